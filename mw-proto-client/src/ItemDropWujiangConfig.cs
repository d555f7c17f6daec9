/*
 * Declares a protobuf-net contract with six int fields, tags 1 to 6, and derives a long Key from
 * the first two of them in SetKey. ItemDropWujiangConfig_ValidateInfo pairs it with a static
 * string-to-string map that stays empty here.
 */
using System;
using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"ItemDropWujiangConfig")]
    public class ItemDropWujiangConfig : EntryBase, IExtensible
    {
		public ItemDropWujiangConfig () {}
		
		private int _DiaoLaBiaoIDHao;
 		private int _DiaoLaWuJiangID;
 		private int _DengJi;
 		private int _LunHui;
 		private int _DiaoLaShuLiang;
 		private int _DiaoLaJiLue;

		/// <summary>
		/// IsRequired makes protobuf-net write the field even when it is 0, and TwosComplement
		/// encodes it as a plain varint, so a negative value takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"DiaoLaBiaoIDHao", DataFormat = DataFormat.TwosComplement)]		
		public int DiaoLaBiaoIDHao
		{
			get { return _DiaoLaBiaoIDHao; }
			set { _DiaoLaBiaoIDHao = value; }
		}


		[ProtoMember(2, IsRequired = true, Name = @"DiaoLaWuJiangID", DataFormat = DataFormat.TwosComplement)]		
		public int DiaoLaWuJiangID
		{
			get { return _DiaoLaWuJiangID; }
			set { _DiaoLaWuJiangID = value; }
		}


		[ProtoMember(3, IsRequired = true, Name = @"DengJi", DataFormat = DataFormat.TwosComplement)]		
		public int DengJi
		{
			get { return _DengJi; }
			set { _DengJi = value; }
		}


		[ProtoMember(4, IsRequired = true, Name = @"LunHui", DataFormat = DataFormat.TwosComplement)]		
		public int LunHui
		{
			get { return _LunHui; }
			set { _LunHui = value; }
		}


		[ProtoMember(5, IsRequired = true, Name = @"DiaoLaShuLiang", DataFormat = DataFormat.TwosComplement)]		
		public int DiaoLaShuLiang
		{
			get { return _DiaoLaShuLiang; }
			set { _DiaoLaShuLiang = value; }
		}


		[ProtoMember(6, IsRequired = true, Name = @"DiaoLaJiLue", DataFormat = DataFormat.TwosComplement)]		
		public int DiaoLaJiLue
		{
			get { return _DiaoLaJiLue; }
			set { _DiaoLaJiLue = value; }
		}


        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
		
		public override void SetKey()
		{
            // Widening to long before multiplying keeps the product from overflowing int:
            // DiaoLaBiaoIDHao 7 and DiaoLaWuJiangID 42 give 7000000042. Two rows get distinct keys
            // only while DiaoLaWuJiangID stays within 0 to 999999999.
            Key = (long)DiaoLaBiaoIDHao * 1000000000L + (long)DiaoLaWuJiangID;
		}
    }
        
	public class ItemDropWujiangConfig_ValidateInfo
    {
		public static global::System.Collections.Generic.Dictionary<string, string> m_validateDefine;

		static ItemDropWujiangConfig_ValidateInfo()
		{
            m_validateDefine = new global::System.Collections.Generic.Dictionary<string, string>();
		}
    }
}
