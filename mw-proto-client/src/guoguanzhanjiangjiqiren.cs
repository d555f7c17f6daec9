/*
 * Declares a protobuf-net message of fifteen required members: fourteen ints encoded as varints
 * and one string at tag 4. Tags 6 to 15 form five ID and DengJi pairs, one pair per numbered
 * WuJiang member. After the fields are filled, SetKey copies JiQiRenIDHao into the Key inherited
 * from EntryBase. A companion class carries a static string dictionary that starts empty.
 */
namespace ixtador
{
	using global::System;
	using global::System.IO;
	using global::System.Threading;
	using global::System.Diagnostics;
	using global::ProtoBuf;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Text;

	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"guoguanzhanjiangjiqiren")]
	public class guoguanzhanjiangjiqiren : EntryBase, global::ProtoBuf.IExtensible
	{
		public guoguanzhanjiangjiqiren() {}

		private int _JiQiRenIDHao;
		/// <summary>
		/// This is tag 1 and the source of Key. It is written even when 0 because it is required.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"JiQiRenIDHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JiQiRenIDHao
		{
			get { return _JiQiRenIDHao; }
			set { _JiQiRenIDHao = value; }
		}
		private int _BaiMing;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BaiMing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BaiMing
		{
			get { return _BaiMing; }
			set { _BaiMing = value; }
		}
		private int _JunZhuNiChenZiFuChuanID;
		/// <summary>
		/// JunZhuNiChenZiFuChuanID is an int on tag 3, sent as a varint, not a string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"JunZhuNiChenZiFuChuanID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JunZhuNiChenZiFuChuanID
		{
			get { return _JunZhuNiChenZiFuChuanID; }
			set { _JunZhuNiChenZiFuChuanID = value; }
		}
		private string _JunZhuTouXiangZiYuanMing;
		/// <summary>
		/// The only string member is length-delimited on tag 4, with key byte (4 &lt;&lt; 3) | 2 =
		/// 0x22. It is null on a fresh instance until assigned.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"JunZhuTouXiangZiYuanMing", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string JunZhuTouXiangZiYuanMing
		{
			get { return _JunZhuTouXiangZiYuanMing; }
			set { _JunZhuTouXiangZiYuanMing = value; }
		}
		private int _JunZhuJueLiID;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"JunZhuJueLiID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JunZhuJueLiID
		{
			get { return _JunZhuJueLiID; }
			set { _JunZhuJueLiID = value; }
		}
		private int _WuJiang1ID;
		/// <summary>
		/// Pair layout: WuJiang n ID sits at tag 4 + 2n and its DengJi at tag 5 + 2n. So n = 1
		/// gives tags 6 and 7, and n = 5 gives tags 14 and 15. Each pair is two independent fields,
		/// and nothing here ties one to the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"WuJiang1ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang1ID
		{
			get { return _WuJiang1ID; }
			set { _WuJiang1ID = value; }
		}
		private int _WuJiang1DengJi;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"WuJiang1DengJi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang1DengJi
		{
			get { return _WuJiang1DengJi; }
			set { _WuJiang1DengJi = value; }
		}
		private int _WuJiang2ID;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"WuJiang2ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang2ID
		{
			get { return _WuJiang2ID; }
			set { _WuJiang2ID = value; }
		}
		private int _WuJiang2DengJi;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"WuJiang2DengJi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang2DengJi
		{
			get { return _WuJiang2DengJi; }
			set { _WuJiang2DengJi = value; }
		}
		private int _WuJiang3ID;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"WuJiang3ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang3ID
		{
			get { return _WuJiang3ID; }
			set { _WuJiang3ID = value; }
		}
		private int _WuJiang3DengJi;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"WuJiang3DengJi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang3DengJi
		{
			get { return _WuJiang3DengJi; }
			set { _WuJiang3DengJi = value; }
		}
		private int _WuJiang4ID;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"WuJiang4ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang4ID
		{
			get { return _WuJiang4ID; }
			set { _WuJiang4ID = value; }
		}
		private int _WuJiang4DengJi;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"WuJiang4DengJi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang4DengJi
		{
			get { return _WuJiang4DengJi; }
			set { _WuJiang4DengJi = value; }
		}
		private int _WuJiang5ID;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"WuJiang5ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang5ID
		{
			get { return _WuJiang5ID; }
			set { _WuJiang5ID = value; }
		}
		private int _WuJiang5DengJi;
		/// <summary>
		/// Tag 15 is the last number whose key fits in one byte: (15 &lt;&lt; 3) | 0 = 120. Any
		/// member added later would start at tag 16 with a two-byte key.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"WuJiang5DengJi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang5DengJi
		{
			get { return _WuJiang5DengJi; }
			set { _WuJiang5DengJi = value; }
		}

		/// <summary>
		/// With no extension object, fields carrying unknown tags are not preserved.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return null; }

		/// <summary>
		/// Key is taken only from JiQiRenIDHao; the five WuJiang pairs play no part in it.
		/// Reassigning JiQiRenIDHao later needs another SetKey call.
		/// </summary>
		public override void SetKey() {Key = JiQiRenIDHao;}
	}
	
	public class guoguanzhanjiangjiqiren_ValidateInfo
	{
		/// <summary>
		/// A static dictionary shared by all callers, initially empty.
		/// </summary>
		public static Dictionary<string,string> m_validateDefine = new Dictionary<string, string>();
		
	}
}
