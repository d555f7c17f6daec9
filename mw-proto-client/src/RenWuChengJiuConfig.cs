/*
 * Describes one configuration row of eighteen protobuf-net fields, tags 1 to 18, mostly integers,
 * with three enums and one string. protobuf-net fills the properties when reading a message and
 * reads them back when writing one. SetKey then combines ID and XuLiHao into the inherited Key.
 * Key is computed only when SetKey is called, so it must run after the properties are set and
 * again after ID or XuLiHao change.
 */
using System;
using ProtoBuf;

namespace  ixtador
{
	[Serializable, ProtoContract(Name=@"RenWuChengJiuConfig")]
	public class RenWuChengJiuConfig : EntryBase, IExtensible
	{
		private int _ID;
		private int _XuLiHao;
		/// <summary>
		/// The three enum fields go on the wire as their underlying integer values, so renumbering
		/// enum members changes what stored data means.
		/// </summary>
		private Enums.MissionType _RenwuType;
		private Enums.MissionTag _RenwuTag;
		private int _LinWuMingChenZiFuChuan;
		private int _LinWuMaoShuZiFuChuan;
		private Enums.IconAtlasType _AtlasNum;
		private string _Icon;
		private int _LimitTime;
		private int _bijiao;
		private int _jishu01;
		private int _ZhiYinJiTaBiao;
		private int _xianshi01;
		private int _junzhuweiming01;
		private int _wujiang01;
		private int _JiangLiDaoJuBiaoID;
		private int _JiangLiChenHaoID;
		private int _DiaoZhuaiUI;
		/// <summary>
		/// Every integer and enum member below is IsRequired, so protobuf-net writes it even when
		/// it holds 0. TwosComplement is a plain varint, where a negative value takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"XuLiHao", DataFormat = DataFormat.TwosComplement)]
		public int XuLiHao
		{
			get { return _XuLiHao; }
			set { _XuLiHao = value; }
		}

		[ProtoMember(3, IsRequired = true, Name=@"RenwuType", DataFormat = DataFormat.TwosComplement)]
		public Enums.MissionType RenwuType
		{
			get { return _RenwuType; }
			set { _RenwuType = value; }
		}

		[ProtoMember(4, IsRequired = true, Name=@"RenwuTag", DataFormat = DataFormat.TwosComplement)]
		public Enums.MissionTag RenwuTag
		{
			get { return _RenwuTag; }
			set { _RenwuTag = value; }
		}

		[ProtoMember(5, IsRequired = true, Name=@"LinWuMingChenZiFuChuan", DataFormat = DataFormat.TwosComplement)]
		public int LinWuMingChenZiFuChuan
		{
			get { return _LinWuMingChenZiFuChuan; }
			set { _LinWuMingChenZiFuChuan = value; }
		}

		[ProtoMember(6, IsRequired = true, Name=@"LinWuMaoShuZiFuChuan", DataFormat = DataFormat.TwosComplement)]
		public int LinWuMaoShuZiFuChuan
		{
			get { return _LinWuMaoShuZiFuChuan; }
			set { _LinWuMaoShuZiFuChuan = value; }
		}

		[ProtoMember(7, IsRequired = true, Name=@"AtlasNum", DataFormat = DataFormat.TwosComplement)]
		public Enums.IconAtlasType AtlasNum
		{
			get { return _AtlasNum; }
			set { _AtlasNum = value; }
		}

		/// <summary>
		/// This is the only string field; DataFormat.Default sends it as length-prefixed UTF-8 text
		/// rather than a varint.
		/// </summary>
		[ProtoMember(8, IsRequired = true, Name=@"Icon", DataFormat = DataFormat.Default)]
		public string Icon
		{
			get { return _Icon; }
			set { _Icon = value; }
		}

		[ProtoMember(9, IsRequired = true, Name=@"LimitTime", DataFormat = DataFormat.TwosComplement)]
		public int LimitTime
		{
			get { return _LimitTime; }
			set { _LimitTime = value; }
		}

		[ProtoMember(10, IsRequired = true, Name=@"bijiao", DataFormat = DataFormat.TwosComplement)]
		public int bijiao
		{
			get { return _bijiao; }
			set { _bijiao = value; }
		}

		[ProtoMember(11, IsRequired = true, Name=@"jishu01", DataFormat = DataFormat.TwosComplement)]
		public int jishu01
		{
			get { return _jishu01; }
			set { _jishu01 = value; }
		}

		[ProtoMember(12, IsRequired = true, Name=@"ZhiYinJiTaBiao", DataFormat = DataFormat.TwosComplement)]
		public int ZhiYinJiTaBiao
		{
			get { return _ZhiYinJiTaBiao; }
			set { _ZhiYinJiTaBiao = value; }
		}

		[ProtoMember(13, IsRequired = true, Name=@"xianshi01", DataFormat = DataFormat.TwosComplement)]
		public int xianshi01
		{
			get { return _xianshi01; }
			set { _xianshi01 = value; }
		}

		[ProtoMember(14, IsRequired = true, Name=@"junzhuweiming01", DataFormat = DataFormat.TwosComplement)]
		public int junzhuweiming01
		{
			get { return _junzhuweiming01; }
			set { _junzhuweiming01 = value; }
		}

		[ProtoMember(15, IsRequired = true, Name=@"wujiang01", DataFormat = DataFormat.TwosComplement)]
		public int wujiang01
		{
			get { return _wujiang01; }
			set { _wujiang01 = value; }
		}

		[ProtoMember(16, IsRequired = true, Name=@"JiangLiDaoJuBiaoID", DataFormat = DataFormat.TwosComplement)]
		public int JiangLiDaoJuBiaoID
		{
			get { return _JiangLiDaoJuBiaoID; }
			set { _JiangLiDaoJuBiaoID = value; }
		}

		[ProtoMember(17, IsRequired = true, Name=@"JiangLiChenHaoID", DataFormat = DataFormat.TwosComplement)]
		public int JiangLiChenHaoID
		{
			get { return _JiangLiChenHaoID; }
			set { _JiangLiChenHaoID = value; }
		}

		[ProtoMember(18, IsRequired = true, Name=@"DiaoZhuaiUI", DataFormat = DataFormat.TwosComplement)]
		public int DiaoZhuaiUI
		{
			get { return _DiaoZhuaiUI; }
			set { _DiaoZhuaiUI = value; }
		}

		/// <summary>
		/// Returning null gives protobuf-net no extension store, so fields with tags it doesn't
		/// recognise are not kept when the object is written again.
		/// </summary>
		IExtension IExtensible.GetExtensionObject( bool createIfMissing )
		{
			return null;
		}
		public override void SetKey()
		{
			// The l suffix makes the product a long, so it cannot overflow int: ID 12 and XuLiHao
			// 3 give 12000000003. Keys are unique per pair only while XuLiHao stays within 0 to
			// 999999999.
			Key = ID * 1000000000l + XuLiHao;
		}
	}
}
