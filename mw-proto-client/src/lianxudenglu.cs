/*
 * Defines the protobuf-net message for a table row of six integers, plus a validation-rule map
 * that starts empty. protobuf-net reads and writes each private field through its property using
 * tags 1 to 6. SetKey then copies ID into the Key inherited from EntryBase. Every field is a
 * required varint, so each appears on the wire even when it is 0.
 */
namespace ixtador
{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;
	
	
	/// <summary>
	/// 连续登录配置表
	/// </summary>
	[Serializable()]
	[ProtoContractAttribute(Name="lianxudenglu")]
	public class lianxudenglu : EntryBase, global::ProtoBuf.IExtensible
	{
		
		private int _ID;
		
		private int _LianDouDeLiuTianShuZiFuChuan;
		
		private int _JianZhiLianXuDeLiuID;
		
		private int _HouZhiLianXuDeLiuID;
		
		private int _SuiJiJiangLiDiaoLaBiaoID;
		
		private int _VIPJiJiShuangBei;
		
		public lianxudenglu()
		{
		}
		
		/// <summary>
		/// The tag numbers, not the long Name strings, decide where each value lands on read. The
		/// Name text only labels the field, so renaming a property is harmless while renumbering a
		/// tag is not. TwosComplement stores negative values as ten-byte varints.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="ID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				this._ID = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="LianDouDeLiuTianShuZiFuChuan", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int LianDouDeLiuTianShuZiFuChuan
		{
			get
			{
				return this._LianDouDeLiuTianShuZiFuChuan;
			}
			set
			{
				this._LianDouDeLiuTianShuZiFuChuan = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name="JianZhiLianXuDeLiuID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int JianZhiLianXuDeLiuID
		{
			get
			{
				return this._JianZhiLianXuDeLiuID;
			}
			set
			{
				this._JianZhiLianXuDeLiuID = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=true, Name="HouZhiLianXuDeLiuID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int HouZhiLianXuDeLiuID
		{
			get
			{
				return this._HouZhiLianXuDeLiuID;
			}
			set
			{
				this._HouZhiLianXuDeLiuID = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=true, Name="SuiJiJiangLiDiaoLaBiaoID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int SuiJiJiangLiDiaoLaBiaoID
		{
			get
			{
				return this._SuiJiJiangLiDiaoLaBiaoID;
			}
			set
			{
				this._SuiJiJiangLiDiaoLaBiaoID = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=true, Name="VIPJiJiShuangBei", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int VIPJiJiShuangBei
		{
			get
			{
				return this._VIPJiJiShuangBei;
			}
			set
			{
				this._VIPJiJiShuangBei = value;
			}
		}
		/// <summary>
		/// With no extension object, protobuf-net discards fields whose tags this class does not
		/// declare, so they are lost if the row is written back out.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
		
		/// <summary>
		/// Key is set nowhere else in this class. If ID is reassigned later, Key keeps the old
		/// value until this runs again.
		/// </summary>
		public override void SetKey()
		{
			this.Key = ID;
		}
	}
	
    public class lianxudenglu_ValidateInfo
    {
        /// <summary>
        /// A single shared dictionary for the whole type, created empty by the static constructor
        /// the first time the class is touched.
        /// </summary>
        public static Dictionary<string, string> m_validateDefine;

        static lianxudenglu_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
        }
    }
}
