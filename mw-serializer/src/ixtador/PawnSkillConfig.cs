/*
 * Holds one skill's configuration record as a flat protobuf-net message. Each private field backs
 * a public property, and that property's ProtoMember attribute fixes the field's wire tag (1 to
 * 42) and its encoding. Reading and writing are done entirely by the protobuf-net serializer from
 * these attributes; the class has no logic beyond getters and setters. Every member is optional
 * and carries a DefaultValue, so any property still equal to its default (zero for numbers and
 * enums) is left out of the written message and comes back as that default. Tags the class does
 * not declare go into the extension slot, so they survive a read-then-write round trip.
 */
namespace ixtador
{
	public partial class PawnSkillConfig: ProtoBuf.IExtensible
	{
		/// <summary>
		/// Backing fields are plain storage with no validation. A new instance starts with zero
		/// numbers, the zero value of each enum, and null strings.
		/// </summary>
		private int _ID;
		private int _Name;
		private ixtador.Enums.SkillReleaseType _ReleaseType;
		private int _JiNengJieSuoTiaoJian;
		/// <summary>
		/// Starts null, not the empty string named in the property's DefaultValue. Both null and an
		/// empty string end up unwritten, so on a fresh object an Image absent from the data reads
		/// back as null and callers should allow for that.
		/// </summary>
		private string _Image;
		private int _Level;
		private int _CostMP;
		/// <summary>
		/// Because this is a float, it always takes a fixed 4 bytes on the wire whatever its value,
		/// unlike the int fields, which grow or shrink as varints.
		/// </summary>
		private float _CD;
		private string _AnimName;
		private string _ReleaseSound;
		private string _ReleaseEffect;
		private ixtador.Enums.SkillEffectPosType _EffectPosType;
		private string _HitEffect;
		private float _AttMove;
		private float _DamageTime;
		private float _CastDistance;
		private ixtador.Enums.SkillTarget _TargetType;
		private int _RandTargetNum;
		private ixtador.Enums.SkillEffectType _SkillEffectType;
		private ixtador.Enums.SkillDamageType _SkillDamageType;
		private ixtador.Enums.BuffType _BuffType;
		private float _PMFactor_SD;
		private int _SkillDamage;
		private float _SkillDamageAdd;
		private int _SkillDamagePerc;
		private int _SkillHPStolenPerc;
		private float _BuffTime;
		private string _BuffEffect;
		private ixtador.Enums.EffectType _BuffEffect1;
		private ixtador.Enums.EffectType _BuffEffect2;
		private ixtador.Enums.DamageType _DamType;
		private ixtador.Enums.BuffDamType _BuffDamType;
		private float _PMFactor_OD;
		private float _OnceDamage;
		private float _OnceDamageAdd;
		private float _PMFactor_ID;
		private float _IntervalDamage;
		private float _IntervalDamageAdd;
		private float _IntervalTime;
		private int _CamEffect;
		private int _xianshou01;
		private int _SkillDes;
		/// <summary>
		/// Store for fields read from data whose tags match no property here. protobuf-net fills it
		/// through GetExtensionObject and writes its contents back out, so unknown fields are not
		/// dropped on a round trip. It stays null until first needed.
		/// </summary>
		private ProtoBuf.IExtension __pbn__extensionData;
		/// <summary>
		/// Tag 1 with TwosComplement is a varint. The key byte is (1 &lt;&lt; 3) | 0 = 0x08, and an
		/// ID of 300 follows as two bytes, while any negative value takes ten bytes. The tag
		/// number, not the property name or the Name string, identifies the field on the wire, so
		/// renaming the property is harmless but changing the tag breaks existing data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		/// <summary>
		/// Name is an int, not text; it is stored and encoded exactly like ID, as a varint under
		/// tag 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		/// <summary>
		/// Enum members are written as their underlying integer in varint form. Since the default
		/// is default(...), the member whose value is 0 is never written, and a record missing tag
		/// 3 reads back as that zero member.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ReleaseType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ixtador.Enums.SkillReleaseType))]
		public ixtador.Enums.SkillReleaseType ReleaseType
		{
			get { return _ReleaseType; }
			set { _ReleaseType = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"JiNengJieSuoTiaoJian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int JiNengJieSuoTiaoJian
		{
			get { return _JiNengJieSuoTiaoJian; }
			set { _JiNengJieSuoTiaoJian = value; }
		}
		/// <summary>
		/// Strings use the length-delimited wire type: the key (5 &lt;&lt; 3) | 2 = 42, then the
		/// UTF-8 byte length as a varint, then the bytes. An empty string equals the declared
		/// default and is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Image", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Image
		{
			get { return _Image; }
			set { _Image = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"CostMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CostMP
		{
			get { return _CostMP; }
			set { _CostMP = value; }
		}
		/// <summary>
		/// FixedSize on a float does not change its size, since protobuf floats are always 4-byte
		/// fixed32; the key is (8 &lt;&lt; 3) | 5 = 0x45. A CD of exactly 0 matches the default and
		/// is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"CD", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float CD
		{
			get { return _CD; }
			set { _CD = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"AnimName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string AnimName
		{
			get { return _AnimName; }
			set { _AnimName = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ReleaseSound", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ReleaseSound
		{
			get { return _ReleaseSound; }
			set { _ReleaseSound = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ReleaseEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ReleaseEffect
		{
			get { return _ReleaseEffect; }
			set { _ReleaseEffect = value; }
		}
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"EffectPosType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ixtador.Enums.SkillEffectPosType))]
		public ixtador.Enums.SkillEffectPosType EffectPosType
		{
			get { return _EffectPosType; }
			set { _EffectPosType = value; }
		}
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"HitEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string HitEffect
		{
			get { return _HitEffect; }
			set { _HitEffect = value; }
		}
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"AttMove", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float AttMove
		{
			get { return _AttMove; }
			set { _AttMove = value; }
		}
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"DamageTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float DamageTime
		{
			get { return _DamageTime; }
			set { _DamageTime = value; }
		}
		/// <summary>
		/// From tag 16 up, the field key no longer fits in one byte. For example, (16 &lt;&lt; 3) |
		/// 5 = 133, which is above 127, so the varint key takes two bytes, and this holds for every
		/// member from here to tag 42.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"CastDistance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float CastDistance
		{
			get { return _CastDistance; }
			set { _CastDistance = value; }
		}
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"TargetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ixtador.Enums.SkillTarget))]
		public ixtador.Enums.SkillTarget TargetType
		{
			get { return _TargetType; }
			set { _TargetType = value; }
		}
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"RandTargetNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int RandTargetNum
		{
			get { return _RandTargetNum; }
			set { _RandTargetNum = value; }
		}
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"SkillEffectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ixtador.Enums.SkillEffectType))]
		public ixtador.Enums.SkillEffectType SkillEffectType
		{
			get { return _SkillEffectType; }
			set { _SkillEffectType = value; }
		}
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"SkillDamageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ixtador.Enums.SkillDamageType))]
		public ixtador.Enums.SkillDamageType SkillDamageType
		{
			get { return _SkillDamageType; }
			set { _SkillDamageType = value; }
		}
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"BuffType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ixtador.Enums.BuffType))]
		public ixtador.Enums.BuffType BuffType
		{
			get { return _BuffType; }
			set { _BuffType = value; }
		}
		/// <summary>
		/// The float factors with the _SD, _OD and _ID suffixes (tags 22, 33 and 36) are
		/// independent fields. Nothing in this class ties them to SkillDamage, OnceDamage or
		/// IntervalDamage.
		/// </summary>
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"PMFactor_SD", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float PMFactor_SD
		{
			get { return _PMFactor_SD; }
			set { _PMFactor_SD = value; }
		}
		/// <summary>
		/// SkillDamage is an int varint (tag 23), while SkillDamageAdd next to it is a 4-byte float
		/// (tag 24). Changing either property's C# type also changes its wire type, so it would no
		/// longer match data already written under that tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"SkillDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SkillDamage
		{
			get { return _SkillDamage; }
			set { _SkillDamage = value; }
		}
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"SkillDamageAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float SkillDamageAdd
		{
			get { return _SkillDamageAdd; }
			set { _SkillDamageAdd = value; }
		}
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"SkillDamagePerc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SkillDamagePerc
		{
			get { return _SkillDamagePerc; }
			set { _SkillDamagePerc = value; }
		}
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"SkillHPStolenPerc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SkillHPStolenPerc
		{
			get { return _SkillHPStolenPerc; }
			set { _SkillHPStolenPerc = value; }
		}
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"BuffTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float BuffTime
		{
			get { return _BuffTime; }
			set { _BuffTime = value; }
		}
		/// <summary>
		/// BuffEffect (tag 28) is a string, while BuffEffect1 and BuffEffect2 (tags 29 and 30) are
		/// EffectType enums; despite the similar names they share neither storage nor encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"BuffEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string BuffEffect
		{
			get { return _BuffEffect; }
			set { _BuffEffect = value; }
		}
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"BuffEffect1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ixtador.Enums.EffectType))]
		public ixtador.Enums.EffectType BuffEffect1
		{
			get { return _BuffEffect1; }
			set { _BuffEffect1 = value; }
		}
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"BuffEffect2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ixtador.Enums.EffectType))]
		public ixtador.Enums.EffectType BuffEffect2
		{
			get { return _BuffEffect2; }
			set { _BuffEffect2 = value; }
		}
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"DamType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ixtador.Enums.DamageType))]
		public ixtador.Enums.DamageType DamType
		{
			get { return _DamType; }
			set { _DamType = value; }
		}
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"BuffDamType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ixtador.Enums.BuffDamType))]
		public ixtador.Enums.BuffDamType BuffDamType
		{
			get { return _BuffDamType; }
			set { _BuffDamType = value; }
		}
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"PMFactor_OD", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float PMFactor_OD
		{
			get { return _PMFactor_OD; }
			set { _PMFactor_OD = value; }
		}
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"OnceDamage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float OnceDamage
		{
			get { return _OnceDamage; }
			set { _OnceDamage = value; }
		}
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"OnceDamageAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float OnceDamageAdd
		{
			get { return _OnceDamageAdd; }
			set { _OnceDamageAdd = value; }
		}
		[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"PMFactor_ID", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float PMFactor_ID
		{
			get { return _PMFactor_ID; }
			set { _PMFactor_ID = value; }
		}
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"IntervalDamage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float IntervalDamage
		{
			get { return _IntervalDamage; }
			set { _IntervalDamage = value; }
		}
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"IntervalDamageAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float IntervalDamageAdd
		{
			get { return _IntervalDamageAdd; }
			set { _IntervalDamageAdd = value; }
		}
		/// <summary>
		/// A plain float with no lower bound; zero is also the default, so a record that omits tag
		/// 39 reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"IntervalTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float IntervalTime
		{
			get { return _IntervalTime; }
			set { _IntervalTime = value; }
		}
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"CamEffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CamEffect
		{
			get { return _CamEffect; }
			set { _CamEffect = value; }
		}
		/// <summary>
		/// The Name string matches the property spelling but does not affect the binary encoding,
		/// which keys on tag 41 only.
		/// </summary>
		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"xianshou01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int xianshou01
		{
			get { return _xianshou01; }
			set { _xianshou01 = value; }
		}
		/// <summary>
		/// Tag 42 is the highest in use. A new member added here or in another part of this partial
		/// class needs a tag not already taken, such as 43, because protobuf-net rejects duplicate
		/// field numbers within one type.
		/// </summary>
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"SkillDes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SkillDes
		{
			get { return _SkillDes; }
			set { _SkillDes = value; }
		}
		/// <summary>
		/// Explicit IExtensible implementation that protobuf-net calls to reach the unknown-field
		/// store. Passing createIfMissing as false returns the current store, possibly null, while
		/// true creates one on first use. The field is passed by ref so the helper can assign a
		/// newly created store back into __pbn__extensionData.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}
	}
}
