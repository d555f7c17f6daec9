/*
 * Holds one level row of a progression table as a protobuf-net message with eleven members, tags 1
 * to 11, each a backing field behind a plain property. Unlike the skill record, every member is
 * marked IsRequired, so protobuf-net writes each field even when it is zero, and a serialized
 * instance always carries all eleven tags. Tags not declared here are kept in the extension slot
 * for round trips.
 */
namespace ixtador
{
	public partial class PawnUpdateConfig: ProtoBuf.IExtensible
	{
		/// <summary>
		/// All fields are numbers, so a new instance starts fully zeroed and nothing can be null.
		/// </summary>
		private int _Level;
		private int _NeedExp;
		private int _EffectSkillLev;
		private int _ZhuDongJiNengShengJiSuoRuTongJian;
		private int _SuiJiJiNeng1ShengJiSuoRuTongJian;
		private int _SuiJiJiNeng2ShengJiSuoRuTongJian;
		private int _BeiDongJiNengShengJiSuoRuTongJian;
		private float _ShengJiJiNengCDShiJian;
		private int _ZhuangBeiShengJiSuoRuTongJian;
		private int _JunShiJiNengShengJiTongJian;
		private int _JunshiSuipian;
		private ProtoBuf.IExtension __pbn__extensionData;
		/// <summary>
		/// With IsRequired = true the DefaultValue attribute no longer suppresses writing. A Level
		/// of 0 still emits key 0x08 followed by the byte 0x00, two bytes in total.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NeedExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int NeedExp
		{
			get { return _NeedExp; }
			set { _NeedExp = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"EffectSkillLev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int EffectSkillLev
		{
			get { return _EffectSkillLev; }
			set { _EffectSkillLev = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ZhuDongJiNengShengJiSuoRuTongJian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ZhuDongJiNengShengJiSuoRuTongJian
		{
			get { return _ZhuDongJiNengShengJiSuoRuTongJian; }
			set { _ZhuDongJiNengShengJiSuoRuTongJian = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"SuiJiJiNeng1ShengJiSuoRuTongJian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SuiJiJiNeng1ShengJiSuoRuTongJian
		{
			get { return _SuiJiJiNeng1ShengJiSuoRuTongJian; }
			set { _SuiJiJiNeng1ShengJiSuoRuTongJian = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"SuiJiJiNeng2ShengJiSuoRuTongJian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SuiJiJiNeng2ShengJiSuoRuTongJian
		{
			get { return _SuiJiJiNeng2ShengJiSuoRuTongJian; }
			set { _SuiJiJiNeng2ShengJiSuoRuTongJian = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"BeiDongJiNengShengJiSuoRuTongJian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BeiDongJiNengShengJiSuoRuTongJian
		{
			get { return _BeiDongJiNengShengJiSuoRuTongJian; }
			set { _BeiDongJiNengShengJiSuoRuTongJian = value; }
		}
		/// <summary>
		/// The only float here, sent as a 4-byte fixed32 under key (8 &lt;&lt; 3) | 5 = 0x45.
		/// Because the field is required, even a value of 0 costs five bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"ShengJiJiNengCDShiJian", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ShengJiJiNengCDShiJian
		{
			get { return _ShengJiJiNengCDShiJian; }
			set { _ShengJiJiNengCDShiJian = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"ZhuangBeiShengJiSuoRuTongJian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ZhuangBeiShengJiSuoRuTongJian
		{
			get { return _ZhuangBeiShengJiSuoRuTongJian; }
			set { _ZhuangBeiShengJiSuoRuTongJian = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"JunShiJiNengShengJiTongJian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int JunShiJiNengShengJiTongJian
		{
			get { return _JunShiJiNengShengJiTongJian; }
			set { _JunShiJiNengShengJiTongJian = value; }
		}
		/// <summary>
		/// Tag 11 is the last in use, so another member needs a new tag. If it is marked IsRequired
		/// like the rest, it will be written on every instance.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"JunshiSuipian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int JunshiSuipian
		{
			get { return _JunshiSuipian; }
			set { _JunshiSuipian = value; }
		}
		/// <summary>
		/// Gives protobuf-net access to the unknown-field store, creating the store on demand only
		/// when createIfMissing is true.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}
	}
}
