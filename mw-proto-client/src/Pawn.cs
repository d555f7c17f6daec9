/*
 * Declares protobuf-net message contracts for three pawn configuration tables: per-level attribute
 * rows, per-pawn descriptive rows, and a relation row that has no fields. Each contract pairs with
 * a `_ValidateInfo` class whose static dictionary maps property names to free-text notes. Those
 * dictionaries are filled once, in static constructors, before first use. The two row types
 * derived from `EntryBase` override `SetKey` to fill the inherited `Key` from their identifying
 * fields. Code outside these classes must call `SetKey` after a row is deserialized or edited,
 * because nothing here calls it.
 */
using System.Collections.Generic;

namespace ixtador
{
    #region PawnAttribConfig
    /// <summary>
    /// One row of attribute data for a pawn at one level. A row is identified by the pair of `ID`
    /// and `Level`, so one pawn can have many rows. The contract name pins the message name
    /// protobuf-net uses, so renaming the C# class does not change it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PawnAttribConfig")]
    public class PawnAttribConfig : EntryBase, global::ProtoBuf.IExtensible
    {
        public PawnAttribConfig() { }

        /// <summary>
        /// The first half of the composite key built in `SetKey`. Rows with the same `ID` but
        /// different `Level` values stay distinct there.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Tag numbers, not property names, identify fields on the wire, so tags 1 to 21 must keep
        /// their values. `IsRequired = true` makes protobuf-net write the field even when it holds
        /// the default 0. `TwosComplement` stores an int as a plain varint, so a negative value
        /// costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// The second half of the composite key. `SetKey` keeps distinct `(ID, Level)` pairs apart
        /// only while `Level` stays in 0 to 999,999,999. A `Level` of 1,000,000,000 or a negative
        /// `Level` spills into a neighbouring ID's range.
        /// </summary>
        private int _Level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        /// <summary>
        /// Base values for three stats at the row's level, each an int with its own tag from 3 to
        /// 5.
        /// </summary>
        private int _Str;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Str", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Str
        {
            get { return _Str; }
            set { _Str = value; }
        }
        private int _Dex;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Dex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Dex
        {
            get { return _Dex; }
            set { _Dex = value; }
        }
        private int _Int;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Int", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Int
        {
            get { return _Int; }
            set { _Int = value; }
        }
        /// <summary>
        /// The three per-level values are floats, unlike the int stats above them. `FixedSize`
        /// writes each as a 4-byte little-endian IEEE value, so fractional amounts survive a round
        /// trip unchanged.
        /// </summary>
        private float _StrPerLv;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"StrPerLv", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float StrPerLv
        {
            get { return _StrPerLv; }
            set { _StrPerLv = value; }
        }
        private float _DexPerLv;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"DexPerLv", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float DexPerLv
        {
            get { return _DexPerLv; }
            set { _DexPerLv = value; }
        }
        private float _IntPerLv;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"IntPerLv", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float IntPerLv
        {
            get { return _IntPerLv; }
            set { _IntPerLv = value; }
        }
        /// <summary>
        /// Ints for tags 9 to 15 follow, each required and varint-encoded like the earlier ints.
        /// Changing any of them to float would also change its wire type and break data already
        /// written.
        /// </summary>
        private int _MaxHP;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"MaxHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxHP
        {
            get { return _MaxHP; }
            set { _MaxHP = value; }
        }
        private int _PAtt;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"PAtt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PAtt
        {
            get { return _PAtt; }
            set { _PAtt = value; }
        }
        private int _PDef;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"PDef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PDef
        {
            get { return _PDef; }
            set { _PDef = value; }
        }
        private int _MFactor;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"MFactor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MFactor
        {
            get { return _MFactor; }
            set { _MFactor = value; }
        }
        private int _MDef;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"MDef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MDef
        {
            get { return _MDef; }
            set { _MDef = value; }
        }
        private int _HPReSpeed;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"HPReSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HPReSpeed
        {
            get { return _HPReSpeed; }
            set { _HPReSpeed = value; }
        }
        private int _MPReSpeed;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"MPReSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MPReSpeed
        {
            get { return _MPReSpeed; }
            set { _MPReSpeed = value; }
        }
        /// <summary>
        /// Two fixed-size floats sit between the int fields. The wire format only requires the
        /// declared type and `DataFormat` to match the data being read, so mixing them here is
        /// allowed.
        /// </summary>
        private float _CritProp;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"CritProp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float CritProp
        {
            get { return _CritProp; }
            set { _CritProp = value; }
        }
        private float _CritNum;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"CritNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float CritNum
        {
            get { return _CritNum; }
            set { _CritNum = value; }
        }
        /// <summary>
        /// Tags 18 to 20 go back to varint ints. The order of tags follows the column order of the
        /// table, not the type of each field.
        /// </summary>
        private int _HitNum;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"HitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HitNum
        {
            get { return _HitNum; }
            set { _HitNum = value; }
        }
        private int _MissNum;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"MissNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MissNum
        {
            get { return _MissNum; }
            set { _MissNum = value; }
        }
        private int _HPStolen;
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"HPStolen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HPStolen
        {
            get { return _HPStolen; }
            set { _HPStolen = value; }
        }
        /// <summary>
        /// Tag 21 is the highest tag this contract uses. A new field needs a fresh tag, because
        /// reusing a number would make old data decode into the wrong property.
        /// </summary>
        private float _MoveSpeed;
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name = @"MoveSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float MoveSpeed
        {
            get { return _MoveSpeed; }
            set { _MoveSpeed = value; }
        }
        /// <summary>
        /// Returning null gives protobuf-net no extension object to hold fields whose tags the
        /// class does not declare. Such fields are therefore not kept on the instance after
        /// reading, even with `createIfMissing` true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
        /// <summary>
        /// Packs both identifying fields into one number, with `ID` scaled by 10^9 so `Level` fills
        /// the low nine decimal digits. For example, `ID` 12 and `Level` 3 give 12 × 1,000,000,000
        /// + 3 = 12,000,000,003.
        /// </summary>
        public override void SetKey()
        {
            // The cast to long must come before the multiply. Without it, the product is computed
            // in int and overflows for any `ID` of 3 or more: 3 × 10^9 exceeds int's maximum of
            // 2,147,483,647.
            Key = (long)ID * 1000000000 + Level;
        }
    }
    /// <summary>
    /// Companion metadata for `PawnAttribConfig`. Its dictionary is keyed by property name and
    /// holds a note for that property.
    /// </summary>
    public class PawnAttribConfig_ValidateInfo
    {
        /// <summary>
        /// The field is public, static and mutable, so every caller shares the same instance. The
        /// static constructor assigns it before any static member of this class is first used, so
        /// it is not null when read.
        /// </summary>
        public static Dictionary<string, string> m_validateDefine;

        static PawnAttribConfig_ValidateInfo()
        {
            // No notes are defined for the attribute table, so lookups find an empty dictionary
            // rather than a null one.
            m_validateDefine = new Dictionary<string, string>();
        }
    }

    #endregion


    #region PawnInfoConfig
    /// <summary>
    /// One descriptive row per pawn, keyed by `ID` alone. It covers asset strings, flags, enum
    /// classifications, skill slots with timings, and six int slots.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PawnInfoConfig")]
    public class PawnInfoConfig : EntryBase, global::ProtoBuf.IExtensible
    {
        public PawnInfoConfig() { }

        /// <summary>
        /// The sole key field. `SetKey` copies it directly, so two rows with the same `ID` get the
        /// same `Key`.
        /// </summary>
        private int _ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// `Name` is stored as an int, not a string, and is encoded as a varint like the other
        /// ints.
        /// </summary>
        private int _Name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// Tags 3 to 13 are strings, stored length-prefixed as UTF-8 under `DataFormat.Default`.
        /// The two groups of five, tags 3 to 7 and 8 to 12, hold parallel sets of names
        /// distinguished by the suffixes 1 and 2.
        /// </summary>
        private string _ShanWuJiangBanJuanXiang;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ShanWuJiangBanJuanXiang", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ShanWuJiangBanJuanXiang
        {
            get { return _ShanWuJiangBanJuanXiang; }
            set { _ShanWuJiangBanJuanXiang = value; }
        }
        private string _HeadIcon1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"HeadIcon1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string HeadIcon1
        {
            get { return _HeadIcon1; }
            set { _HeadIcon1 = value; }
        }
        private string _ModelName1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"ModelName1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ModelName1
        {
            get { return _ModelName1; }
            set { _ModelName1 = value; }
        }
        private string _LeftWeapon1;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"LeftWeapon1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string LeftWeapon1
        {
            get { return _LeftWeapon1; }
            set { _LeftWeapon1 = value; }
        }
        private string _RightWeapon1;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"RightWeapon1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string RightWeapon1
        {
            get { return _RightWeapon1; }
            set { _RightWeapon1 = value; }
        }
        private string _EWuJiangBanJuanXiang;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"EWuJiangBanJuanXiang", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string EWuJiangBanJuanXiang
        {
            get { return _EWuJiangBanJuanXiang; }
            set { _EWuJiangBanJuanXiang = value; }
        }
        private string _HeadIcon2;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"HeadIcon2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string HeadIcon2
        {
            get { return _HeadIcon2; }
            set { _HeadIcon2 = value; }
        }
        private string _ModelName2;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"ModelName2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ModelName2
        {
            get { return _ModelName2; }
            set { _ModelName2 = value; }
        }
        private string _LeftWeapon2;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"LeftWeapon2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string LeftWeapon2
        {
            get { return _LeftWeapon2; }
            set { _LeftWeapon2 = value; }
        }
        private string _RightWeapon2;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"RightWeapon2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string RightWeapon2
        {
            get { return _RightWeapon2; }
            set { _RightWeapon2 = value; }
        }
        private string _BornSound;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"BornSound", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string BornSound
        {
            get { return _BornSound; }
            set { _BornSound = value; }
        }
        /// <summary>
        /// A bool under `Default` is written as a varint of 0 or 1, so it costs one byte plus the
        /// tag.
        /// </summary>
        private bool _Gender;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"Gender", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }
        /// <summary>
        /// Tags 15 and 16 are int values written as varints.
        /// </summary>
        private int _HunBoDan;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"HunBoDan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HunBoDan
        {
            get { return _HunBoDan; }
            set { _HunBoDan = value; }
        }
        private int _WuJiangJinJieDaoJuID;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"WuJiangJinJieDaoJuID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WuJiangJinJieDaoJuID
        {
            get { return _WuJiangJinJieDaoJuID; }
            set { _WuJiangJinJieDaoJuID = value; }
        }
        private bool _SingleFight;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"SingleFight", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool SingleFight
        {
            get { return _SingleFight; }
            set { _SingleFight = value; }
        }
        /// <summary>
        /// Enum fields go on the wire as their underlying integer values. Reordering or renumbering
        /// members of these enums changes how stored rows decode.
        /// </summary>
        private Enums.AttackRangeType _RangeType;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"RangeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Enums.AttackRangeType RangeType
        {
            get { return _RangeType; }
            set { _RangeType = value; }
        }
        private Enums.PawnMainType _MainType;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"MainType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Enums.PawnMainType MainType
        {
            get { return _MainType; }
            set { _MainType = value; }
        }
        private Enums.SkillDefineType _DefType;
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"DefType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Enums.SkillDefineType DefType
        {
            get { return _DefType; }
            set { _DefType = value; }
        }
        /// <summary>
        /// `DefTypeShow` is a plain int, kept separate from the enum-typed `DefType` above.
        /// </summary>
        private int _DefTypeShow;
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name = @"DefTypeShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DefTypeShow
        {
            get { return _DefTypeShow; }
            set { _DefTypeShow = value; }
        }
        private int _Attack;
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name = @"Attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Attack
        {
            get { return _Attack; }
            set { _Attack = value; }
        }
        /// <summary>
        /// Each skill slot from `Attack` to `Skill2` is a triple: an int, a `Time` float and a
        /// `Prop` float, in consecutive tags. `Attack` uses 22 to 24, `BigSkill` 25 to 27, `Skill1`
        /// 28 to 30, and `Skill2` 31 to 33.
        /// </summary>
        private float _AttackTime;
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name = @"AttackTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float AttackTime
        {
            get { return _AttackTime; }
            set { _AttackTime = value; }
        }
        private float _AttackProp;
        [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name = @"AttackProp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float AttackProp
        {
            get { return _AttackProp; }
            set { _AttackProp = value; }
        }
        private int _BigSkill;
        [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name = @"BigSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BigSkill
        {
            get { return _BigSkill; }
            set { _BigSkill = value; }
        }
        private float _BigSkillTime;
        [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name = @"BigSkillTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float BigSkillTime
        {
            get { return _BigSkillTime; }
            set { _BigSkillTime = value; }
        }
        private float _BigSkillProp;
        [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name = @"BigSkillProp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float BigSkillProp
        {
            get { return _BigSkillProp; }
            set { _BigSkillProp = value; }
        }
        private int _Skill1;
        [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name = @"Skill1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Skill1
        {
            get { return _Skill1; }
            set { _Skill1 = value; }
        }
        private float _Skill1Time;
        [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name = @"Skill1Time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Skill1Time
        {
            get { return _Skill1Time; }
            set { _Skill1Time = value; }
        }
        private float _Skill1Prop;
        [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name = @"Skill1Prop", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Skill1Prop
        {
            get { return _Skill1Prop; }
            set { _Skill1Prop = value; }
        }
        private int _Skill2;
        [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name = @"Skill2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Skill2
        {
            get { return _Skill2; }
            set { _Skill2 = value; }
        }
        private float _Skill2Time;
        [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name = @"Skill2Time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Skill2Time
        {
            get { return _Skill2Time; }
            set { _Skill2Time = value; }
        }
        private float _Skill2Prop;
        [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name = @"Skill2Prop", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Skill2Prop
        {
            get { return _Skill2Prop; }
            set { _Skill2Prop = value; }
        }
        /// <summary>
        /// `Skill3` breaks the triple pattern. It has only a `Prop` float, so its tags are 34 and
        /// 35, and the next field takes 36.
        /// </summary>
        private int _Skill3;
        [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name = @"Skill3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Skill3
        {
            get { return _Skill3; }
            set { _Skill3 = value; }
        }
        private float _Skill3Prop;
        [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name = @"Skill3Prop", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Skill3Prop
        {
            get { return _Skill3Prop; }
            set { _Skill3Prop = value; }
        }
        private int _BeiDongJiNengJieSuoTiaoJian;
        [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name = @"BeiDongJiNengJieSuoTiaoJian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BeiDongJiNengJieSuoTiaoJian
        {
            get { return _BeiDongJiNengJieSuoTiaoJian; }
            set { _BeiDongJiNengJieSuoTiaoJian = value; }
        }
        /// <summary>
        /// The following ints up to tag 40 are plain varints. The validate dictionary attaches
        /// notes to `BeiDongJiNengJieSuoTiaoJian`, `DianJiangSiXianQi` and `WuJiangZiZhi`.
        /// </summary>
        private int _Relation;
        [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name = @"Relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Relation
        {
            get { return _Relation; }
            set { _Relation = value; }
        }
        private int _zhenying;
        [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name = @"zhenying", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zhenying
        {
            get { return _zhenying; }
            set { _zhenying = value; }
        }
        private int _DianJiangSiXianQi;
        [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name = @"DianJiangSiXianQi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DianJiangSiXianQi
        {
            get { return _DianJiangSiXianQi; }
            set { _DianJiangSiXianQi = value; }
        }
        private int _WuJiangZiZhi;
        [global::ProtoBuf.ProtoMember(40, IsRequired = true, Name = @"WuJiangZiZhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WuJiangZiZhi
        {
            get { return _WuJiangZiZhi; }
            set { _WuJiangZiZhi = value; }
        }
        /// <summary>
        /// Three fixed-size floats at tags 41 to 43. `SiWangShiJian` also has an entry in the
        /// validate dictionary.
        /// </summary>
        private float _HangWeiShiJian;
        [global::ProtoBuf.ProtoMember(41, IsRequired = true, Name = @"HangWeiShiJian", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float HangWeiShiJian
        {
            get { return _HangWeiShiJian; }
            set { _HangWeiShiJian = value; }
        }
        private float _DaoJiShiJian;
        [global::ProtoBuf.ProtoMember(42, IsRequired = true, Name = @"DaoJiShiJian", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float DaoJiShiJian
        {
            get { return _DaoJiShiJian; }
            set { _DaoJiShiJian = value; }
        }
        private float _SiWangShiJian;
        [global::ProtoBuf.ProtoMember(43, IsRequired = true, Name = @"SiWangShiJian", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float SiWangShiJian
        {
            get { return _SiWangShiJian; }
            set { _SiWangShiJian = value; }
        }
        /// <summary>
        /// Two more length-prefixed strings at tags 44 and 45, separate from the asset string block
        /// at tags 3 to 13.
        /// </summary>
        private string _DeathSound;
        [global::ProtoBuf.ProtoMember(44, IsRequired = true, Name = @"DeathSound", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DeathSound
        {
            get { return _DeathSound; }
            set { _DeathSound = value; }
        }
        private string _AttSound;
        [global::ProtoBuf.ProtoMember(45, IsRequired = true, Name = @"AttSound", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AttSound
        {
            get { return _AttSound; }
            set { _AttSound = value; }
        }
        /// <summary>
        /// Six int slots at tags 46 to 51, numbered in the same order as their suffixes 1 to 6.
        /// </summary>
        private int _zhuangbei1;
        [global::ProtoBuf.ProtoMember(46, IsRequired = true, Name = @"zhuangbei1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zhuangbei1
        {
            get { return _zhuangbei1; }
            set { _zhuangbei1 = value; }
        }
        private int _zhuangbei2;
        [global::ProtoBuf.ProtoMember(47, IsRequired = true, Name = @"zhuangbei2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zhuangbei2
        {
            get { return _zhuangbei2; }
            set { _zhuangbei2 = value; }
        }
        private int _zhuangbei3;
        [global::ProtoBuf.ProtoMember(48, IsRequired = true, Name = @"zhuangbei3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zhuangbei3
        {
            get { return _zhuangbei3; }
            set { _zhuangbei3 = value; }
        }
        private int _zhuangbei4;
        [global::ProtoBuf.ProtoMember(49, IsRequired = true, Name = @"zhuangbei4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zhuangbei4
        {
            get { return _zhuangbei4; }
            set { _zhuangbei4 = value; }
        }
        private int _zhuangbei5;
        [global::ProtoBuf.ProtoMember(50, IsRequired = true, Name = @"zhuangbei5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zhuangbei5
        {
            get { return _zhuangbei5; }
            set { _zhuangbei5 = value; }
        }
        private int _zhuangbei6;
        [global::ProtoBuf.ProtoMember(51, IsRequired = true, Name = @"zhuangbei6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zhuangbei6
        {
            get { return _zhuangbei6; }
            set { _zhuangbei6 = value; }
        }
        private int _WuJiangMaoShuZiFuChuanBiao;
        [global::ProtoBuf.ProtoMember(52, IsRequired = true, Name = @"WuJiangMaoShuZiFuChuanBiao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WuJiangMaoShuZiFuChuanBiao
        {
            get { return _WuJiangMaoShuZiFuChuanBiao; }
            set { _WuJiangMaoShuZiFuChuanBiao = value; }
        }
        /// <summary>
        /// Tag 53 is the highest tag this contract uses. The property name `TypeDesciption` is also
        /// written as the member's `Name`, so it must stay spelled this way to keep matching.
        /// </summary>
        private int _TypeDesciption;
        [global::ProtoBuf.ProtoMember(53, IsRequired = true, Name = @"TypeDesciption", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TypeDesciption
        {
            get { return _TypeDesciption; }
            set { _TypeDesciption = value; }
        }
        /// <summary>
        /// As in the attribute contract, null means fields with undeclared tags are not kept on the
        /// instance after reading.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
        /// <summary>
        /// Uses the single `ID` as the key. For example, `ID` 1001 gives `Key` 1001, and two rows
        /// with `ID` 1001 end up with equal keys.
        /// </summary>
        public override void SetKey()
        {
            Key = ID;
        }
    }
    /// <summary>
    /// Companion metadata for `PawnInfoConfig`, holding a note string for several of its
    /// properties.
    /// </summary>
    public class PawnInfoConfig_ValidateInfo
    {
        /// <summary>
        /// The field is shared and mutable like its counterpart above. It is filled by the static
        /// constructor before first access.
        /// </summary>
        public static Dictionary<string, string> m_validateDefine;

        static PawnInfoConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            // Each key must match a property name of `PawnInfoConfig` exactly. `Dictionary.Add`
            // throws `ArgumentException` on a duplicate key, and an exception thrown in a static
            // constructor surfaces as `TypeInitializationException` on every later access to the
            // class.
            m_validateDefine.Add("MainType", "Str Dex Int");
            // The value strings are free text stored as given. Only the keys follow a fixed rule.
            m_validateDefine.Add("BeiDongJiNengJieSuoTiaoJian", "(武将轮回次数)");
            m_validateDefine.Add("DianJiangSiXianQi", "1显示,0不显示");
            m_validateDefine.Add("WuJiangZiZhi", "现为轮回");
            m_validateDefine.Add("SiWangShiJian", "都增加了0.2秒");
        }
    }

    #endregion


    #region PawnRelationConfig
    /// <summary>
    /// A contract with no members, so it serializes as an empty message and every field in incoming
    /// data falls to the extension hook below. Unlike the other two types, it does not derive from
    /// `EntryBase` and has no `SetKey`.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PawnRelationConfig")]
    public class PawnRelationConfig : global::ProtoBuf.IExtensible
    {
        public PawnRelationConfig() { }
        /// <summary>
        /// Returning null here means a deserialized instance keeps none of the fields read from the
        /// data.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    /// <summary>
    /// Companion metadata for `PawnRelationConfig`, following the same pattern as the other two
    /// validate classes.
    /// </summary>
    public class PawnRelationConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;

        static PawnRelationConfig_ValidateInfo()
        {
            // No entries are added, so callers see an empty dictionary rather than null.
            m_validateDefine = new Dictionary<string, string>();
        }
    }

    #endregion
}
