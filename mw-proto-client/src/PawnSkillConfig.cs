/*
 * Describes one skill record as a protobuf-net contract and pairs it with a table of notes for its
 * fields. PawnSkillConfig has 42 required members with tags 1 to 42. Each is a private field
 * behind a plain get/set property, so reading a record only fills fields. Nothing else happens
 * until SetKey copies ID into the Key inherited from EntryBase. PawnSkillConfig_ValidateInfo
 * stands apart: its static constructor fills a name-to-text dictionary once, and nothing in this
 * file reads that dictionary.
 */
namespace ixtador
{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;
	
	/// <summary>
	/// protobuf-net lays out the data by the ProtoMember tag numbers, not by field order or
	/// property names. Renumbering a member, or changing its type or format, stops data written
	/// with the old layout from reading back into the same properties.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PawnSkillConfig")]
	public class PawnSkillConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The backing fields hold values exactly as read or assigned. The properties add no
		/// checks, so out-of-range numbers, unnamed enum values and null strings pass straight
		/// through.
		/// </summary>
		private int _ID;
		private int _Name;
		/// <summary>
		/// Enum-typed fields such as this one are written as their underlying integer value, not as
		/// a name.
		/// </summary>
		private Enums.SkillReleaseType _ReleaseType;
		private int _JiNengJieSuoTiaoJian;
		private string _Image;
		private int _Level;
		private int _CostMP;
		/// <summary>
		/// _CD is the first float field. Every float member in this class uses FixedSize, which is
		/// the 4-byte fixed32 wire form.
		/// </summary>
		private float _CD;
		private string _AnimName;
		private string _ReleaseSound;
		private string _ReleaseEffect;
		/// <summary>
		/// _EffectPosType, _TargetType and the other enum fields take the same varint encoding as
		/// the int fields.
		/// </summary>
		private Enums.SkillEffectPosType _EffectPosType;
		private string _HitEffect;
		private float _AttMove;
		private float _DamageTime;
		private float _CastDistance;
		private Enums.SkillTarget _TargetType;
		private int _RandTargetNum;
		private Enums.SkillEffectType _SkillEffectType;
		private Enums.SkillDamageType _SkillDamageType;
		private Enums.BuffType _BuffType;
		/// <summary>
		/// The damage block mixes types. SkillDamage and SkillDamagePerc are varint ints, while
		/// PMFactor_SD and SkillDamageAdd are fixed 32-bit floats, so moving a value between them
		/// means changing a wire type.
		/// </summary>
		private float _PMFactor_SD;
		private int _SkillDamage;
		private float _SkillDamageAdd;
		private int _SkillDamagePerc;
		private int _SkillHPStolenPerc;
		private float _BuffTime;
		private string _BuffEffect;
		private Enums.EffectType _BuffEffect1;
		private Enums.EffectType _BuffEffect2;
		private Enums.DamageType _DamType;
		private Enums.BuffDamType _BuffDamType;
		/// <summary>
		/// Each group of three floats, PMFactor, base value and Add, has its own tags (33–35 and
		/// 36–38), so the groups are read independently of one another.
		/// </summary>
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
		/// Tag 1 is the record's ID and the only source of Key in SetKey. IsRequired makes
		/// protobuf-net write it even when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		
		/// <summary>
		/// Name is stored as an integer, not as text, and goes over the wire as a varint like the
		/// other int members.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		/// <summary>
		/// TwosComplement on an enum member encodes its underlying integer as a plain varint, so a
		/// negative value takes ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"ReleaseType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Enums.SkillReleaseType ReleaseType
		{
			get { return _ReleaseType; }
			set { _ReleaseType = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"JiNengJieSuoTiaoJian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JiNengJieSuoTiaoJian
		{
			get { return _JiNengJieSuoTiaoJian; }
			set { _JiNengJieSuoTiaoJian = value; }
		}
		
		/// <summary>
		/// String members use the Default format, which is a length-prefixed UTF-8 value.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"Image", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Image
		{
			get { return _Image; }
			set { _Image = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"CostMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int CostMP
		{
			get { return _CostMP; }
			set { _CostMP = value; }
		}
		
		/// <summary>
		/// FixedSize keeps tag 8 on the 32-bit fixed wire type. Switching the format would change
		/// the wire type, and data written earlier would no longer match.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"CD", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float CD
		{
			get { return _CD; }
			set { _CD = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name=@"AnimName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string AnimName
		{
			get { return _AnimName; }
			set { _AnimName = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name=@"ReleaseSound", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ReleaseSound
		{
			get { return _ReleaseSound; }
			set { _ReleaseSound = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name=@"ReleaseEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ReleaseEffect
		{
			get { return _ReleaseEffect; }
			set { _ReleaseEffect = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = true, Name=@"EffectPosType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Enums.SkillEffectPosType EffectPosType
		{
			get { return _EffectPosType; }
			set { _EffectPosType = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = true, Name=@"HitEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string HitEffect
		{
			get { return _HitEffect; }
			set { _HitEffect = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = true, Name=@"AttMove", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float AttMove
		{
			get { return _AttMove; }
			set { _AttMove = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = true, Name=@"DamageTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float DamageTime
		{
			get { return _DamageTime; }
			set { _DamageTime = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = true, Name=@"CastDistance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float CastDistance
		{
			get { return _CastDistance; }
			set { _CastDistance = value; }
		}

		/// <summary>
		/// TargetType and RandTargetNum are separate members. Nothing in this class ties the count
		/// to the chosen target enum value.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = true, Name=@"TargetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Enums.SkillTarget TargetType
		{
			get { return _TargetType; }
			set { _TargetType = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = true, Name=@"RandTargetNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RandTargetNum
		{
			get { return _RandTargetNum; }
			set { _RandTargetNum = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = true, Name=@"SkillEffectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Enums.SkillEffectType SkillEffectType
		{
			get { return _SkillEffectType; }
			set { _SkillEffectType = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = true, Name=@"SkillDamageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Enums.SkillDamageType SkillDamageType
		{
			get { return _SkillDamageType; }
			set { _SkillDamageType = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = true, Name=@"BuffType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Enums.BuffType BuffType
		{
			get { return _BuffType; }
			set { _BuffType = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = true, Name=@"PMFactor_SD", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float PMFactor_SD
		{
			get { return _PMFactor_SD; }
			set { _PMFactor_SD = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = true, Name=@"SkillDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SkillDamage
		{
			get { return _SkillDamage; }
			set { _SkillDamage = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(24, IsRequired = true, Name=@"SkillDamageAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float SkillDamageAdd
		{
			get { return _SkillDamageAdd; }
			set { _SkillDamageAdd = value; }
		}
		
		/// <summary>
		/// SkillDamagePerc and SkillHPStolenPerc are ints, so these percentages hold whole numbers
		/// only.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(25, IsRequired = true, Name=@"SkillDamagePerc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SkillDamagePerc
		{
			get { return _SkillDamagePerc; }
			set { _SkillDamagePerc = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(26, IsRequired = true, Name=@"SkillHPStolenPerc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SkillHPStolenPerc
		{
			get { return _SkillHPStolenPerc; }
			set { _SkillHPStolenPerc = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(27, IsRequired = true, Name=@"BuffTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float BuffTime
		{
			get { return _BuffTime; }
			set { _BuffTime = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(28, IsRequired = true, Name=@"BuffEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string BuffEffect
		{
			get { return _BuffEffect; }
			set { _BuffEffect = value; }
		}

		/// <summary>
		/// BuffEffect1 and BuffEffect2 share the EffectType enum but sit on separate tags, 29 and
		/// 30, and neither value depends on the other.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(29, IsRequired = true, Name=@"BuffEffect1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Enums.EffectType BuffEffect1
		{
			get { return _BuffEffect1; }
			set { _BuffEffect1 = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(30, IsRequired = true, Name=@"BuffEffect2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Enums.EffectType BuffEffect2
		{
			get { return _BuffEffect2; }
			set { _BuffEffect2 = value; }
		}

		/// <summary>
		/// The codes for DamType and BuffDamType are described by the note text added in
		/// PawnSkillConfig_ValidateInfo. The properties here do not check them.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(31, IsRequired = true, Name=@"DamType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Enums.DamageType DamType
		{
			get { return _DamType; }
			set { _DamType = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(32, IsRequired = true, Name=@"BuffDamType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Enums.BuffDamType BuffDamType
		{
			get { return _BuffDamType; }
			set { _BuffDamType = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(33, IsRequired = true, Name=@"PMFactor_OD", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float PMFactor_OD
		{
			get { return _PMFactor_OD; }
			set { _PMFactor_OD = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(34, IsRequired = true, Name=@"OnceDamage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float OnceDamage
		{
			get { return _OnceDamage; }
			set { _OnceDamage = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(35, IsRequired = true, Name=@"OnceDamageAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float OnceDamageAdd
		{
			get { return _OnceDamageAdd; }
			set { _OnceDamageAdd = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(36, IsRequired = true, Name=@"PMFactor_ID", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float PMFactor_ID
		{
			get { return _PMFactor_ID; }
			set { _PMFactor_ID = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(37, IsRequired = true, Name=@"IntervalDamage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float IntervalDamage
		{
			get { return _IntervalDamage; }
			set { _IntervalDamage = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(38, IsRequired = true, Name=@"IntervalDamageAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float IntervalDamageAdd
		{
			get { return _IntervalDamageAdd; }
			set { _IntervalDamageAdd = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(39, IsRequired = true, Name=@"IntervalTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float IntervalTime
		{
			get { return _IntervalTime; }
			set { _IntervalTime = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(40, IsRequired = true, Name=@"CamEffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int CamEffect
		{
			get { return _CamEffect; }
			set { _CamEffect = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(41, IsRequired = true, Name=@"xianshou01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int xianshou01
		{
			get { return _xianshou01; }
			set { _xianshou01 = value; }
		}

		/// <summary>
		/// Tag 42 is the highest tag in use. A new member needs a tag number not used above, so
		/// that records already written keep their meaning.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(42, IsRequired = true, Name=@"SkillDes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SkillDes
		{
			get { return _SkillDes; }
			set { _SkillDes = value; }
		}

		/// <summary>
		/// Returns null whatever createIfMissing says, so this record never supplies an extension
		/// object.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}

		/// <summary>
		/// Key is assigned only here, and the ID setter does not touch it. SetKey therefore has to
		/// run after ID is filled, for example after reading a record, and again whenever ID
		/// changes. Two records with the same ID end up with the same Key.
		/// </summary>
		public override void SetKey()
		{
			this.Key = (int)this.ID;
		}
	}

    /// <summary>
    /// Holds note text for PawnSkillConfig fields, keyed by the C# member name. The static
    /// dictionary is shared by every caller of the class.
    /// </summary>
    public class PawnSkillConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();

        /// <summary>
        /// The static constructor runs once, before the first access to m_validateDefine.
        /// Dictionary.Add throws on a repeated key, so listing a field twice would make that first
        /// access fail with a TypeInitializationException.
        /// </summary>
        static PawnSkillConfig_ValidateInfo()
        {
            // Keys must match property names exactly, because the default string comparer is
            // ordinal and case-sensitive.
            m_validateDefine.Add("JiNengJieSuoTiaoJian", "(进阶)");
            m_validateDefine.Add("HitEffect", "只有普通攻击的特效会加_s");
            // The DamType note names three codes, 0, 1 and 2. This class only stores the text and
            // checks nothing against it.
            m_validateDefine.Add("DamType", " DT_None = 0; DT_Damage = 1; DT_Heal = 2;");
            // The BuffDamType note gives codes 0 to 2 and a 0-100 range for code 2. Nothing here
            // enforces that range.
            m_validateDefine.Add("BuffDamType", "0 BDT_None,1 BDT_Num,2 BDT_Perc 0-100");
        }
    }
}
