/*
 * Holds one row of a config table as a protobuf-net contract with 23 tagged members. They run ID,
 * wujiangID, nameID, the string Icon, yuanfenleixing and zuhejinengID, then four relation groups
 * that each hold an int id, an Enums.EffectType, an int and a float, and finally zifuchuanID. The
 * row derives from EntryBase, and SetKey copies ID into the inherited Key, so ID keys the row once
 * SetKey has run. The companion YuanfenConfig_ValidateInfo class builds a static map from control
 * ID to tip text, which this table leaves empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
	/// <summary>
	/// Serializable lets the type pass through .NET serializers besides protobuf-net. The contract
	/// Name fixes the message name protobuf-net uses, separate from the C# class name.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"YuanfenConfig")]
	public class YuanfenConfig : EntryBase , global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Gives the serializer a parameterless way to create an empty row before it fills the
		/// properties.
		/// </summary>
		public YuanfenConfig() { }

		private int _ID;

        /// <summary>
        /// Every member in this row is IsRequired, so protobuf-net writes it even at its default;
        /// an ID of 0 still goes on the wire. TwosComplement stores ints as plain varints, so a
        /// negative value costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		private int _wujiangID;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"wujiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int wujiangID
		{
			get { return _wujiangID; }
			set { _wujiangID = value; }
		}

		private int _nameID;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"nameID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nameID
		{
			get { return _nameID; }
			set { _nameID = value; }
		}

		private string _Icon;

        /// <summary>
        /// Icon is the only string in the row and is null until it is assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Icon
		{
			get { return _Icon; }
			set { _Icon = value; }
		}

		private int _yuanfenleixing;

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"yuanfenleixing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int yuanfenleixing
		{
			get { return _yuanfenleixing; }
			set { _yuanfenleixing = value; }
		}

		private int _zuhejinengID;

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"zuhejinengID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int zuhejinengID
		{
			get { return _zuhejinengID; }
			set { _zuhejinengID = value; }
		}

		private int _guanxiwujiang1ID;

        /// <summary>
        /// Tags 7 to 22 form four relation groups, each with four members in the same order. Group
        /// n uses tags 4n+3 to 4n+6, so group 1 takes 7 to 10 and group 4 takes 19 to 22. A fifth
        /// group could not start at 23, which zifuchuanID already holds.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"guanxiwujiang1ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guanxiwujiang1ID
		{
			get { return _guanxiwujiang1ID; }
			set { _guanxiwujiang1ID = value; }
		}

		private Enums.EffectType _guanxi1shuxing;

        /// <summary>
        /// The EffectType value is written as its underlying integer, so renumbering members of
        /// that enum changes what rows already stored decode to.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"guanxi1shuxing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Enums.EffectType guanxi1shuxing
		{
			get { return _guanxi1shuxing; }
			set { _guanxi1shuxing = value; }
		}

		private int _guanxi1leixing;

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"guanxi1leixing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guanxi1leixing
		{
			get { return _guanxi1leixing; }
			set { _guanxi1leixing = value; }
		}

		private float _guanxi1qiangdu;

        /// <summary>
        /// FixedSize writes the float as a fixed four-byte value, so each of the four float fields
        /// costs the same on the wire whatever it holds.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"guanxi1qiangdu", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float guanxi1qiangdu
		{
			get { return _guanxi1qiangdu; }
			set { _guanxi1qiangdu = value; }
		}

		private int _guanxiwujiang2ID;

        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"guanxiwujiang2ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guanxiwujiang2ID
		{
			get { return _guanxiwujiang2ID; }
			set { _guanxiwujiang2ID = value; }
		}

		private Enums.EffectType _guanxi2shuxing;

        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"guanxi2shuxing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Enums.EffectType guanxi2shuxing
		{
			get { return _guanxi2shuxing; }
			set { _guanxi2shuxing = value; }
		}

		private int _guanxi2leixing;

        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"guanxi2leixing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guanxi2leixing
		{
			get { return _guanxi2leixing; }
			set { _guanxi2leixing = value; }
		}

		private float _guanxi2qiangdu;

        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"guanxi2qiangdu", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float guanxi2qiangdu
		{
			get { return _guanxi2qiangdu; }
			set { _guanxi2qiangdu = value; }
		}

		private int _guanxiwujiang3ID;

        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"guanxiwujiang3ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guanxiwujiang3ID
		{
			get { return _guanxiwujiang3ID; }
			set { _guanxiwujiang3ID = value; }
		}

		private Enums.EffectType _guanxi3shuxing;

        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"guanxi3shuxing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Enums.EffectType guanxi3shuxing
		{
			get { return _guanxi3shuxing; }
			set { _guanxi3shuxing = value; }
		}

		private int _guanxi3leixing;

        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"guanxi3leixing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guanxi3leixing
		{
			get { return _guanxi3leixing; }
			set { _guanxi3leixing = value; }
		}

		private float _guanxi3qiangdu;

        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"guanxi3qiangdu", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float guanxi3qiangdu
		{
			get { return _guanxi3qiangdu; }
			set { _guanxi3qiangdu = value; }
		}

		private int _guanxiwujiang4ID;

        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"guanxiwujiang4ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guanxiwujiang4ID
		{
			get { return _guanxiwujiang4ID; }
			set { _guanxiwujiang4ID = value; }
		}

		private Enums.EffectType _guanxi4shuxing;

        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"guanxi4shuxing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Enums.EffectType guanxi4shuxing
		{
			get { return _guanxi4shuxing; }
			set { _guanxi4shuxing = value; }
		}

		private int _guanxi4leixing;

        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name = @"guanxi4leixing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guanxi4leixing
		{
			get { return _guanxi4leixing; }
			set { _guanxi4leixing = value; }
		}

		private float _guanxi4qiangdu;

        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name = @"guanxi4qiangdu", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float guanxi4qiangdu
		{
			get { return _guanxi4qiangdu; }
			set { _guanxi4qiangdu = value; }
		}

		private int _zifuchuanID;

        /// <summary>
        /// Tag 23 is the highest in use here, and tags 1 to 23 are all taken, so a new member needs
        /// 24 or above.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name = @"zifuchuanID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int zifuchuanID
		{
			get { return _zifuchuanID; }
			set { _zifuchuanID = value; }
		}

		/// <summary>
		/// Supplies no extension object, whatever createIfMissing asks for.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}

		//-----------------------------------------------------------------------
		// 由以下代码构建FinalTable需要的Key
		public override void SetKey()
		{
			// Key takes ID's value only at the moment this runs. If ID changes later, Key keeps
			// the old value until SetKey is called again.
			Key = ID;
		}
	}

	//-----------------------------------------------------------------------------------
	public class YuanfenConfig_ValidateInfo
	{
		//临时性使用数组的方式,定义表格字段的校验信息
		//	以控件的ID作为key,指示控件的Tip信息
		public static Dictionary<string, string> m_validateDefine;

		/// <summary>
		/// Runs once per type, before the first use of m_validateDefine, so the map exists before
		/// any lookup.
		/// </summary>
		static YuanfenConfig_ValidateInfo()
		{
			// Left empty: this table adds no tips, so a lookup here finds nothing unless other
			// code adds entries.
			m_validateDefine = new Dictionary<string, string>();
		}
	}
}
