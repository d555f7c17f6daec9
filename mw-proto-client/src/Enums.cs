#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ixtador
{

    /// <summary>
    /// Enums is a protobuf message type with no fields of its own; it serializes to zero bytes and
    /// serves only as the container and naming scope for the nested enums. In a protobuf schema,
    /// the value names of enums nested in one message share that message's scope. A new member's
    /// Name should therefore stay distinct from every member name in every sibling enum here, for
    /// example not a second plain None beside BuffType.None. Serializable also admits the type to
    /// the runtime's serialization.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Enums")]
    [global::System.Serializable]
    public class Enums : global::ProtoBuf.IExtensible
    {
        public Enums() {}
        
        /// <summary>
        /// Returns null even when createIfMissing is true, so this type offers no extension object
        /// in which unrecognized fields could be stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => null;

        /// <summary>
        /// Has no member with value 0, so default(AttackRangeType), which is what an unassigned C#
        /// field holds, is 0 and matches neither Near nor Far. Code that switches on this type
        /// needs a default branch for that case.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"AttackRangeType")]
        public enum AttackRangeType
        {
            
            /// <summary>
            /// Each Value repeats the member's own constant. Keep the two equal when editing so the
            /// attribute and the enum never disagree about which number stands for the member.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"Near", Value=1)]
            Near = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"Far", Value=2)]
            Far = 2,
        }
        
        /// <summary>
        /// This is the only enum here with a negative member. On the protobuf wire, a negative
        /// int32 enum value is written as a 10-byte varint, while 0 through 27 and 32 each fit in
        /// one byte. Values 28 to 31 are unassigned, so a number in that range names no member.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"AttrType")]
        public enum AttrType
        {
            
            /// <summary>
            /// EXTATTR_NONE is -1 rather than 0, so default(AttrType) is EXTATTR_STR, not
            /// EXTATTR_NONE. A field that was never set therefore reads as EXTATTR_STR; code that
            /// needs "no attribute" has to assign EXTATTR_NONE explicitly.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_NONE", Value=-1)]
            EXTATTR_NONE = -1,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_STR", Value=0)]
            EXTATTR_STR = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_DEX", Value=1)]
            EXTATTR_DEX = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_INT", Value=2)]
            EXTATTR_INT = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_HP", Value=3)]
            EXTATTR_HP = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_PATK", Value=4)]
            EXTATTR_PATK = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_MATK", Value=5)]
            EXTATTR_MATK = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_PDEF", Value=6)]
            EXTATTR_PDEF = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_MDEF", Value=7)]
            EXTATTR_MDEF = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_HIT", Value=8)]
            EXTATTR_HIT = 8,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_CRI", Value=9)]
            EXTATTR_CRI = 9,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_PAR", Value=10)]
            EXTATTR_PAR = 10,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_DOD", Value=11)]
            EXTATTR_DOD = 11,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_RES", Value=12)]
            EXTATTR_RES = 12,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_PEN", Value=13)]
            EXTATTR_PEN = 13,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_CRIX", Value=14)]
            EXTATTR_CRIX = 14,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_PARX", Value=15)]
            EXTATTR_PARX = 15,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_SPEED", Value=16)]
            EXTATTR_SPEED = 16,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_CATK", Value=17)]
            EXTATTR_CATK = 17,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_DAMREVISE", Value=18)]
            EXTATTR_DAMREVISE = 18,
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_DAMANTI", Value=19)]
            EXTATTR_DAMANTI = 19,
            /// <summary>
            /// The PERATTR_ members run from 20 to 27, directly after the EXTATTR_ block of 0 to
            /// 19. Each one repeats the name suffix of EXTATTR_STR through EXTATTR_MDEF, and the
            /// number differs by exactly 20, for example PERATTR_HP 23 against EXTATTR_HP 3.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"PERATTR_STR", Value=20)]
            PERATTR_STR = 20,
            [global::ProtoBuf.ProtoEnum(Name=@"PERATTR_DEX", Value=21)]
            PERATTR_DEX = 21,
            [global::ProtoBuf.ProtoEnum(Name=@"PERATTR_INT", Value=22)]
            PERATTR_INT = 22,
            [global::ProtoBuf.ProtoEnum(Name=@"PERATTR_HP", Value=23)]
            PERATTR_HP = 23,
            [global::ProtoBuf.ProtoEnum(Name=@"PERATTR_PATK", Value=24)]
            PERATTR_PATK = 24,
            [global::ProtoBuf.ProtoEnum(Name=@"PERATTR_MATK", Value=25)]
            PERATTR_MATK = 25,
            [global::ProtoBuf.ProtoEnum(Name=@"PERATTR_PDEF", Value=26)]
            PERATTR_PDEF = 26,
            [global::ProtoBuf.ProtoEnum(Name=@"PERATTR_MDEF", Value=27)]
            PERATTR_MDEF = 27,
            /// <summary>
            /// EXTATTR_BLOOD sits at 32, apart from the other EXTATTR_ values and after the
            /// PERATTR_ block. Code that treats AttrType as the contiguous range 0 to 27, such as a
            /// loop or a fixed-length array, will not reach this member.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"EXTATTR_BLOOD", Value=32)]
            EXTATTR_BLOOD = 32,
        }
        
        /// <summary>
        /// Six members numbered contiguously from 0 to 5, so a value can index a six-slot array
        /// directly. default(BattlePos) is FL.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"BattlePos")]
        public enum BattlePos
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"FL", Value=0)]
            FL = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"FM", Value=1)]
            FM = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"FR", Value=2)]
            FR = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"BL", Value=3)]
            BL = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"BM", Value=4)]
            BM = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"BR", Value=5)]
            BR = 5,
        }
        
        /// <summary>
        /// Three codes, 0 to 2, with BDT_None as the default. NumAddType below uses the same three
        /// numbers with matching None/Num/Perc suffixes, but they are separate types, so moving a
        /// value between them needs an explicit cast.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"BuffDamType")]
        public enum BuffDamType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"BDT_None", Value=0)]
            BDT_None = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"BDT_Num", Value=1)]
            BDT_Num = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"BDT_Perc", Value=2)]
            BDT_Perc = 2,
        }
        
        /// <summary>
        /// The values run contiguously from 0 to 17, and None is 0, so an unset BuffType field
        /// reads as None. The next free number is 18.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"BuffType")]
        public enum BuffType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"None", Value=0)]
            None = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Excited", Value=1)]
            Excited = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"Encourage", Value=2)]
            Encourage = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"Fear", Value=3)]
            Fear = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"Coma", Value=4)]
            Coma = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"Sleep", Value=5)]
            Sleep = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"Fixed", Value=6)]
            Fixed = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"Silence", Value=7)]
            Silence = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"Freeze", Value=8)]
            Freeze = 8,
            [global::ProtoBuf.ProtoEnum(Name=@"Poisoning", Value=9)]
            Poisoning = 9,
            [global::ProtoBuf.ProtoEnum(Name=@"Injuries", Value=10)]
            Injuries = 10,
            [global::ProtoBuf.ProtoEnum(Name=@"Paralysis", Value=11)]
            Paralysis = 11,
            [global::ProtoBuf.ProtoEnum(Name=@"SelfChange", Value=12)]
            SelfChange = 12,
            [global::ProtoBuf.ProtoEnum(Name=@"PImmune", Value=13)]
            PImmune = 13,
            [global::ProtoBuf.ProtoEnum(Name=@"MImmune", Value=14)]
            MImmune = 14,
            [global::ProtoBuf.ProtoEnum(Name=@"OffsetDam", Value=15)]
            OffsetDam = 15,
            [global::ProtoBuf.ProtoEnum(Name=@"ChangeHP", Value=16)]
            ChangeHP = 16,
            [global::ProtoBuf.ProtoEnum(Name=@"ChangeMaxHP", Value=17)]
            ChangeMaxHP = 17,
        }
        
        /// <summary>
        /// Has no None member. Value 0 is CS_ChangeScene, so a CutSceneFunction field left at its
        /// default is indistinguishable from an explicit CS_ChangeScene.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"CutSceneFunction")]
        public enum CutSceneFunction
        {
            
            /// <summary>
            /// The values run contiguously from 0 to 20; the next free number is 21.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"CS_ChangeScene", Value=0)]
            CS_ChangeScene = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_FadeOut", Value=1)]
            CS_FadeOut = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_FadeIn", Value=2)]
            CS_FadeIn = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_Wait", Value=3)]
            CS_Wait = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_Talk", Value=4)]
            CS_Talk = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_PlayAnimation", Value=5)]
            CS_PlayAnimation = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_Move", Value=6)]
            CS_Move = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_FadeText", Value=7)]
            CS_FadeText = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_SpawnNPC", Value=8)]
            CS_SpawnNPC = 8,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_MoveCamera", Value=9)]
            CS_MoveCamera = 9,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_RemoveNPC", Value=10)]
            CS_RemoveNPC = 10,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_HideMonsters", Value=11)]
            CS_HideMonsters = 11,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_CameraAnimation", Value=12)]
            CS_CameraAnimation = 12,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_PlayBgm", Value=13)]
            CS_PlayBgm = 13,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_StopBgm", Value=14)]
            CS_StopBgm = 14,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_CameraShake", Value=15)]
            CS_CameraShake = 15,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_PlayEffect", Value=16)]
            CS_PlayEffect = 16,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_PlaySkill", Value=17)]
            CS_PlaySkill = 17,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_Teleport", Value=18)]
            CS_Teleport = 18,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_HidePet", Value=19)]
            CS_HidePet = 19,
            [global::ProtoBuf.ProtoEnum(Name=@"CS_ShowPet", Value=20)]
            CS_ShowPet = 20,
        }
        
        /// <summary>
        /// Three codes from 0 to 2, with DT_None as the default.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"DamageType")]
        public enum DamageType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"DT_None", Value=0)]
            DT_None = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"DT_Damage", Value=1)]
            DT_Damage = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"DT_Heal", Value=2)]
            DT_Heal = 2,
        }
        
        /// <summary>
        /// Two numbered blocks: ET_ members 0 to 23, then EffectType-prefixed members 101 to 104.
        /// Numbers 24 to 100 are unassigned. All of these values are below 128, so each is written
        /// as a single varint byte.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"EffectType")]
        public enum EffectType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"ET_None", Value=0)]
            ET_None = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_Str", Value=1)]
            ET_Str = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_Dex", Value=2)]
            ET_Dex = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_Int", Value=3)]
            ET_Int = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_HP", Value=4)]
            ET_HP = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_PAtt", Value=5)]
            ET_PAtt = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_PDef", Value=6)]
            ET_PDef = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_MDef", Value=7)]
            ET_MDef = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_MFact", Value=8)]
            ET_MFact = 8,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_HPResume", Value=9)]
            ET_HPResume = 9,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_MPResume", Value=10)]
            ET_MPResume = 10,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_CritProp", Value=11)]
            ET_CritProp = 11,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_CritNum", Value=12)]
            ET_CritNum = 12,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_MoveSpeed", Value=13)]
            ET_MoveSpeed = 13,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_SkillNum", Value=14)]
            ET_SkillNum = 14,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_MP", Value=15)]
            ET_MP = 15,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_PreMP", Value=16)]
            ET_PreMP = 16,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_PDam", Value=17)]
            ET_PDam = 17,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_MDam", Value=18)]
            ET_MDam = 18,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_PDamReduce", Value=19)]
            ET_PDamReduce = 19,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_MDamReduce", Value=20)]
            ET_MDamReduce = 20,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_HitNum", Value=21)]
            ET_HitNum = 21,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_MissNum", Value=22)]
            ET_MissNum = 22,
            [global::ProtoBuf.ProtoEnum(Name=@"ET_HPStolen", Value=23)]
            ET_HPStolen = 23,
            /// <summary>
            /// The 101-to-104 block uses a different naming prefix from the ET_ members above. A
            /// new member should take the next free number of whichever block it belongs to so that
            /// it does not collide with either block.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"EffectTypeMealA", Value=101)]
            EffectTypeMealA = 101,
            [global::ProtoBuf.ProtoEnum(Name=@"EffectTypeMealH", Value=102)]
            EffectTypeMealH = 102,
            [global::ProtoBuf.ProtoEnum(Name=@"EffectTypeMPStole", Value=103)]
            EffectTypeMPStole = 103,
            [global::ProtoBuf.ProtoEnum(Name=@"EffectTypePStole", Value=104)]
            EffectTypePStole = 104,
        }
        
        /// <summary>
        /// Six slots numbered 0 to 5. Weapon is 0, so default(EquipType) is Weapon, not an empty
        /// slot; this enum has no None member.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"EquipType")]
        public enum EquipType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"Weapon", Value=0)]
            Weapon = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"SecWea", Value=1)]
            SecWea = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"Head", Value=2)]
            Head = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"Body", Value=3)]
            Body = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"Feet", Value=4)]
            Feet = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"Neck", Value=5)]
            Neck = 5,
        }
        
        /// <summary>
        /// Eight codes from 0 to 7. FAIL_QUEST is 0, so an unset FailType field reads as
        /// FAIL_QUEST; this enum has no separate "no failure" member.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"FailType")]
        public enum FailType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL_QUEST", Value=0)]
            FAIL_QUEST = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL_BAG", Value=1)]
            FAIL_BAG = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL_EQUIP", Value=2)]
            FAIL_EQUIP = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL_ENHANCEEQUIP", Value=3)]
            FAIL_ENHANCEEQUIP = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL_SKILLPLATE", Value=4)]
            FAIL_SKILLPLATE = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL_PET", Value=5)]
            FAIL_PET = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL_PVPRANK", Value=6)]
            FAIL_PVPRANK = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL_COMM", Value=7)]
            FAIL_COMM = 7,
        }
        
        /// <summary>
        /// Values ascend from 0 to 4 in declaration order, so numeric comparisons such as less-than
        /// follow that order. NoneGuildPosition is the default.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"GuildPositionType")]
        public enum GuildPositionType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"NoneGuildPosition", Value=0)]
            NoneGuildPosition = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Member", Value=1)]
            Member = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"Senior", Value=2)]
            Senior = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"VicePresident", Value=3)]
            VicePresident = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"President", Value=4)]
            President = 4,
        }
        
        /// <summary>
        /// Four codes from 0 to 3, with IconAtlas_None as the default.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"IconAtlasType")]
        public enum IconAtlasType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"IconAtlas_None", Value=0)]
            IconAtlas_None = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"IconAtlas_Head", Value=1)]
            IconAtlas_Head = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"IconAtlas_Fuben", Value=2)]
            IconAtlas_Fuben = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"IconAtlas_Item", Value=3)]
            IconAtlas_Item = 3,
        }
        
        /// <summary>
        /// Five codes from 0 to 4, in the same order as they are declared. IQT_Normal is 0, so it
        /// is also the value of an unset field.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"ItemQualityType")]
        public enum ItemQualityType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"IQT_Normal", Value=0)]
            IQT_Normal = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"IQT_Good", Value=1)]
            IQT_Good = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"IQT_Perfect", Value=2)]
            IQT_Perfect = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"IQT_Excellent", Value=3)]
            IQT_Excellent = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"IQT_Legend", Value=4)]
            IQT_Legend = 4,
        }
        
        /// <summary>
        /// Eight codes from 0 to 7. IT_Equip is 0 and is the default; this enum has no None member.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"ItemType")]
        public enum ItemType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"IT_Equip", Value=0)]
            IT_Equip = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"IT_Quest", Value=1)]
            IT_Quest = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"IT_Scroll", Value=2)]
            IT_Scroll = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"IT_Treasure", Value=3)]
            IT_Treasure = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"IT_Medal", Value=4)]
            IT_Medal = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"IT_Cost", Value=5)]
            IT_Cost = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"IT_Comm", Value=6)]
            IT_Comm = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"IT_Drug", Value=7)]
            IT_Drug = 7,
        }
        
        /// <summary>
        /// Numbered from 500 to 509 and has no member at 0, so default(LessonType) names no member.
        /// Each value needs two varint bytes on the wire; for example, 500 is written as 0xF4 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"LessonType")]
        public enum LessonType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"LESSON_XUNLU", Value=500)]
            LESSON_XUNLU = 500,
            [global::ProtoBuf.ProtoEnum(Name=@"LESSON_QIANGHUA", Value=501)]
            LESSON_QIANGHUA = 501,
            [global::ProtoBuf.ProtoEnum(Name=@"LESSON_HUANSHEN", Value=502)]
            LESSON_HUANSHEN = 502,
            [global::ProtoBuf.ProtoEnum(Name=@"LESSON_PEIYANG", Value=503)]
            LESSON_PEIYANG = 503,
            [global::ProtoBuf.ProtoEnum(Name=@"LESSON_JINENG", Value=504)]
            LESSON_JINENG = 504,
            [global::ProtoBuf.ProtoEnum(Name=@"LESSON_TIANFU", Value=505)]
            LESSON_TIANFU = 505,
            [global::ProtoBuf.ProtoEnum(Name=@"LESSON_BAOSHI", Value=506)]
            LESSON_BAOSHI = 506,
            [global::ProtoBuf.ProtoEnum(Name=@"LESSON_KEYIN", Value=507)]
            LESSON_KEYIN = 507,
            [global::ProtoBuf.ProtoEnum(Name=@"LESSON_LIBAO", Value=508)]
            LESSON_LIBAO = 508,
            [global::ProtoBuf.ProtoEnum(Name=@"LESSON_MOYAO", Value=509)]
            LESSON_MOYAO = 509,
        }
        
        /// <summary>
        /// Three codes from 0 to 2, with MISSION_TAG_None as the default.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"MissionTag")]
        public enum MissionTag
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"MISSION_TAG_None", Value=0)]
            MISSION_TAG_None = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"GuildFubenFinish", Value=1)]
            GuildFubenFinish = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"GuildFubenMvp", Value=2)]
            GuildFubenMvp = 2,
        }
        
        /// <summary>
        /// Five codes from 0 to 4, and the 0 member is the default. Member names are used exactly
        /// as declared, including MIIISON_None.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"MissionType")]
        public enum MissionType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"MIIISON_None", Value=0)]
            MIIISON_None = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Richang", Value=1)]
            Richang = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"Chengjiu", Value=2)]
            Chengjiu = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"Guild", Value=3)]
            Guild = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"Carnival", Value=4)]
            Carnival = 4,
        }
        
        /// <summary>
        /// Ten codes, contiguous from 0 to 9, with NPCFUNC_NONE as the default. The next free
        /// number is 10.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"NPCFuncType")]
        public enum NPCFuncType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"NPCFUNC_NONE", Value=0)]
            NPCFUNC_NONE = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"NPCFUNC_PET", Value=1)]
            NPCFUNC_PET = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"NPCFUNC_ITEM", Value=2)]
            NPCFUNC_ITEM = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"NPCFUNC_EQUIP", Value=3)]
            NPCFUNC_EQUIP = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"NPCFUNC_SECRET", Value=4)]
            NPCFUNC_SECRET = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"NPCFUNC_SKILL", Value=5)]
            NPCFUNC_SKILL = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"NPCFUNC_BADGE", Value=6)]
            NPCFUNC_BADGE = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"NPCFUNC_STORAGE", Value=7)]
            NPCFUNC_STORAGE = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"NPCFUNC_MEDAL", Value=8)]
            NPCFUNC_MEDAL = 8,
            [global::ProtoBuf.ProtoEnum(Name=@"NPCFUNC_ACTIVATION_CODE", Value=9)]
            NPCFUNC_ACTIVATION_CODE = 9,
        }
        
        /// <summary>
        /// Three codes from 0 to 2, with NAT_None as the default. The numbers match BuffDamType,
        /// but the two types are separate.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"NumAddType")]
        public enum NumAddType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"NAT_None", Value=0)]
            NAT_None = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"NAT_Num", Value=1)]
            NAT_Num = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"NAT_Perc", Value=2)]
            NAT_Perc = 2,
        }
        
        /// <summary>
        /// PAT_ members run contiguously from 0 to 13, then MagicCrit jumps to 101, leaving 14 to
        /// 100 unassigned. A range check such as value &lt;= PAT_CritNum excludes MagicCrit.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"PawnAttribType")]
        public enum PawnAttribType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"PAT_None", Value=0)]
            PAT_None = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"PAT_Str", Value=1)]
            PAT_Str = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"PAT_Dex", Value=2)]
            PAT_Dex = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"PAT_Int", Value=3)]
            PAT_Int = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"PAT_PAtt", Value=4)]
            PAT_PAtt = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"PAT_PDef", Value=5)]
            PAT_PDef = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"PAT_MAtt", Value=6)]
            PAT_MAtt = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"PAT_MDef", Value=7)]
            PAT_MDef = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"PAT_HP", Value=8)]
            PAT_HP = 8,
            [global::ProtoBuf.ProtoEnum(Name=@"PAT_MP", Value=9)]
            PAT_MP = 9,
            [global::ProtoBuf.ProtoEnum(Name=@"PAT_HPRe", Value=10)]
            PAT_HPRe = 10,
            [global::ProtoBuf.ProtoEnum(Name=@"PAT_MPRe", Value=11)]
            PAT_MPRe = 11,
            [global::ProtoBuf.ProtoEnum(Name=@"PAT_CritPro", Value=12)]
            PAT_CritPro = 12,
            [global::ProtoBuf.ProtoEnum(Name=@"PAT_CritNum", Value=13)]
            PAT_CritNum = 13,
            /// <summary>
            /// MagicCrit drops the PAT_ prefix that every other member of this enum carries. It is
            /// still below 128, so it is written as a single byte.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"MagicCrit", Value=101)]
            MagicCrit = 101,
        }
        
        /// <summary>
        /// Five codes from 0 to 4, with PMT_None as the default.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"PawnMainType")]
        public enum PawnMainType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"PMT_None", Value=0)]
            PMT_None = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"PMT_Str", Value=1)]
            PMT_Str = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"PMT_Dex", Value=2)]
            PMT_Dex = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"PMT_Int", Value=3)]
            PMT_Int = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"PMT_Assist", Value=4)]
            PMT_Assist = 4,
        }
        
        /// <summary>
        /// Seven codes from 0 to 6. Members with the same suffix in SkillDefineType sit one number
        /// higher, for example SDT_Ice 3 against SDeT_Ice 4. A plain numeric cast between these two
        /// types therefore pairs mismatched members.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"SkillDamageType")]
        public enum SkillDamageType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"SDT_None", Value=0)]
            SDT_None = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"SDT_PAtt", Value=1)]
            SDT_PAtt = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"SDT_MAtt", Value=2)]
            SDT_MAtt = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"SDT_Ice", Value=3)]
            SDT_Ice = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"SDT_Fire", Value=4)]
            SDT_Fire = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"SDT_Poison", Value=5)]
            SDT_Poison = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"SDT_Lightening", Value=6)]
            SDT_Lightening = 6,
        }
        
        /// <summary>
        /// Eight codes from 0 to 7. SDeT_Normal takes 1, which shifts the shared
        /// Ice/Fire/Poison/Lightening suffixes up by one relative to SkillDamageType. SDeT_PImmune
        /// and SDeT_MImmune fill 2 and 3.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"SkillDefineType")]
        public enum SkillDefineType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"SDeT_None", Value=0)]
            SDeT_None = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"SDeT_Normal", Value=1)]
            SDeT_Normal = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"SDeT_PImmune", Value=2)]
            SDeT_PImmune = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"SDeT_MImmune", Value=3)]
            SDeT_MImmune = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"SDeT_Ice", Value=4)]
            SDeT_Ice = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"SDeT_Fire", Value=5)]
            SDeT_Fire = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"SDeT_Poison", Value=6)]
            SDeT_Poison = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"SDeT_Lightening", Value=7)]
            SDeT_Lightening = 7,
        }
        
        /// <summary>
        /// Four codes from 0 to 3. SEPT_Self is 0, so it is the value an unset field carries; this
        /// enum has no None member.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"SkillEffectPosType")]
        public enum SkillEffectPosType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"SEPT_Self", Value=0)]
            SEPT_Self = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"SEPT_Left", Value=1)]
            SEPT_Left = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"SEPT_Center", Value=2)]
            SEPT_Center = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"SEPT_Line", Value=3)]
            SEPT_Line = 3,
        }
        
        /// <summary>
        /// Five codes from 0 to 4, with SET_None as the default. The other four members carry no
        /// prefix, so their Names must stay unique across the whole Enums scope.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"SkillEffectType")]
        public enum SkillEffectType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"SET_None", Value=0)]
            SET_None = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Single", Value=1)]
            Single = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"Line", Value=2)]
            Line = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"All", Value=3)]
            All = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"Explode", Value=4)]
            Explode = 4,
        }
        
        /// <summary>
        /// Numbered from 1 to 6 with no member at 0, so default(SkillPrevType) names no member.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"SkillPrevType")]
        public enum SkillPrevType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"SPT_Kill", Value=1)]
            SPT_Kill = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"SPT_FriendDie", Value=2)]
            SPT_FriendDie = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"SPT_HPLower", Value=3)]
            SPT_HPLower = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"SPT_Attack", Value=4)]
            SPT_Attack = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"SPT_PDamage", Value=5)]
            SPT_PDamage = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"SPT_MDamage", Value=6)]
            SPT_MDamage = 6,
        }
        
        /// <summary>
        /// SRT_ members take 1 to 7, and two SKILL_ members take 101 and 102. There is no member at
        /// 0, so an unset field names no member.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"SkillReleaseType")]
        public enum SkillReleaseType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"SRT_Attack", Value=1)]
            SRT_Attack = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"SRT_BigSkill", Value=2)]
            SRT_BigSkill = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"SRT_Rand", Value=3)]
            SRT_Rand = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"SRT_Passive", Value=4)]
            SRT_Passive = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"SRT_SmallSkill", Value=5)]
            SRT_SmallSkill = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"SRT_Junshi", Value=6)]
            SRT_Junshi = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"SRT_Zuhe", Value=7)]
            SRT_Zuhe = 7,
            /// <summary>
            /// SKILL_BUFF and SKILL_DEBUFF start a second numbered block. Values 8 to 100 remain
            /// free between the two blocks.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"SKILL_BUFF", Value=101)]
            SKILL_BUFF = 101,
            [global::ProtoBuf.ProtoEnum(Name=@"SKILL_DEBUFF", Value=102)]
            SKILL_DEBUFF = 102,
        }
        
        /// <summary>
        /// ST_None is 0 and the default. The plain-named members run from 1 to 9, and the upper
        /// block covers 101 to 105.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"SkillTarget")]
        public enum SkillTarget
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"ST_None", Value=0)]
            ST_None = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Team", Value=1)]
            Team = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"Other", Value=2)]
            Other = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"Enemy", Value=3)]
            Enemy = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"Self", Value=4)]
            Self = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"EnemyFar", Value=5)]
            EnemyFar = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"EnemyMinHP", Value=6)]
            EnemyMinHP = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"TeamMinHP", Value=7)]
            TeamMinHP = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"Rand", Value=8)]
            Rand = 8,
            [global::ProtoBuf.ProtoEnum(Name=@"RandTeam", Value=9)]
            RandTeam = 9,
            /// <summary>
            /// The upper block is declared in the order 102, 103, 105, 101, 104. Only the numeric
            /// Value is written, so the declaration order has no effect on the wire or on the
            /// underlying integers; Enum.GetValues still returns them sorted by value.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"LINE_TARGET", Value=102)]
            LINE_TARGET = 102,
            [global::ProtoBuf.ProtoEnum(Name=@"RANK_TARGET", Value=103)]
            RANK_TARGET = 103,
            [global::ProtoBuf.ProtoEnum(Name=@"SKILL_TARGET_TEAM_ENEMY", Value=105)]
            SKILL_TARGET_TEAM_ENEMY = 105,
            [global::ProtoBuf.ProtoEnum(Name=@"SP_TARGET", Value=101)]
            SP_TARGET = 101,
            [global::ProtoBuf.ProtoEnum(Name=@"SPE_TARGET", Value=104)]
            SPE_TARGET = 104,
        }
        
        /// <summary>
        /// Six codes from 0 to 5, with Area_None as the default.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"SlotGuanghuanArea")]
        public enum SlotGuanghuanArea
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"Area_None", Value=0)]
            Area_None = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Area_Self", Value=1)]
            Area_Self = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"Area_Str", Value=2)]
            Area_Str = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"Area_Dex", Value=3)]
            Area_Dex = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"Area_Int", Value=4)]
            Area_Int = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"Area_All", Value=5)]
            Area_All = 5,
        }
        
        /// <summary>
        /// Numbered from 1 to 3 with no member at 0, so default(TalentType) names no member.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"TalentType")]
        public enum TalentType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"TALENT_ATTACK", Value=1)]
            TALENT_ATTACK = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"TALENT_DEFEND", Value=2)]
            TALENT_DEFEND = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"TALENT_COMMON", Value=3)]
            TALENT_COMMON = 3,
        }
        
        /// <summary>
        /// Five codes from 0 to 4. Kill is 0, so an unset TaskType field reads as Kill; this enum
        /// has no None member.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"TaskType")]
        public enum TaskType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"Kill", Value=0)]
            Kill = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Scene", Value=1)]
            Scene = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"Talk", Value=2)]
            Talk = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"GetItem", Value=3)]
            GetItem = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"Lesson", Value=4)]
            Lesson = 4,
        }
        
        /// <summary>
        /// UI_NULL is 0 and the default. The remaining members fill 1 to 25 with no gaps.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"UILockType")]
        public enum UILockType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"UI_NULL", Value=0)]
            UI_NULL = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_TIANFU", Value=1)]
            UI_TIANFU = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_HUANSHENZHAOHUAN", Value=2)]
            UI_HUANSHENZHAOHUAN = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_QIANGHUA", Value=3)]
            UI_QIANGHUA = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_JUNTUAN", Value=4)]
            UI_JUNTUAN = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_SHEJIAO", Value=5)]
            UI_SHEJIAO = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_GUAJI", Value=6)]
            UI_GUAJI = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_JINJI", Value=7)]
            UI_JINJI = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_PEIYANG", Value=8)]
            UI_PEIYANG = 8,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_TILI", Value=9)]
            UI_TILI = 9,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_BUYYINBI", Value=10)]
            UI_BUYYINBI = 10,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_HUANSHENCHUZHAN", Value=11)]
            UI_HUANSHENCHUZHAN = 11,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_DUORENFUBEN", Value=12)]
            UI_DUORENFUBEN = 12,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_RICHANGRENWU", Value=13)]
            UI_RICHANGRENWU = 13,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_SAODANG", Value=14)]
            UI_SAODANG = 14,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_BOSSFUBEN", Value=15)]
            UI_BOSSFUBEN = 15,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_BAOSHI", Value=16)]
            UI_BAOSHI = 16,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_JINENGXUANZE", Value=17)]
            UI_JINENGXUANZE = 17,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_PAIMINGJIANGLI", Value=18)]
            UI_PAIMINGJIANGLI = 18,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_DAILYREWARD", Value=19)]
            UI_DAILYREWARD = 19,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_JINENGXUEXI", Value=20)]
            UI_JINENGXUEXI = 20,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_KEYIN", Value=21)]
            UI_KEYIN = 21,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_MOYAO", Value=22)]
            UI_MOYAO = 22,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_JINGYING", Value=23)]
            UI_JINGYING = 23,
            [global::ProtoBuf.ProtoEnum(Name=@"UI_MAOXIANDAO", Value=24)]
            UI_MAOXIANDAO = 24,
            /// <summary>
            /// UI_DANCE at 25 is the highest value, so the next free number is 26. Code that sizes
            /// an array by this enum needs 26 slots.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"UI_DANCE", Value=25)]
            UI_DANCE = 25,
        }
        
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
