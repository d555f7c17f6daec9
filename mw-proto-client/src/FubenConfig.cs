/*
 * Holds one settings row keyed by ID as sixty-eight protobuf-net members: sixty-four int, three
 * float and one string, each a plain property over a private field. Tags 1 to 68 follow the order
 * the fields are declared, with no gaps. The properties appear in a different order, which does
 * not change the encoding because members are matched by tag. Tags 14 to 49 form eighteen Pro and
 * DropID pairs in three groups of six. SetKey copies ID into the Key inherited from EntryBase; no
 * setter calls it, so it must run after ID is assigned or loaded.
 */
namespace ixtador
{
    using ProtoBuf;
    using System;

    [ProtoContract(Name="FubenConfig"), Serializable]
    public class FubenConfig : EntryBase, IExtensible
    {
        /// <summary>
        /// The nth field declared here is tag n, from _ID as tag 1 to _FubenDescription as tag 68,
        /// so a new field appended at the end would take tag 69 without disturbing existing tags.
        /// </summary>
        private int _ID;
        private int _fubeilei;
        private int _ZhangjieName;
        private int _GuankaName;
        /// <summary>
        /// The only reference-typed field, so it starts as null, while every other field starts as
        /// zero.
        /// </summary>
        private string _MapResName;
        private int _Xulie;
        private int _meitiancishu;
        private int _Cishu;
        private int _Level;
        private int _CostXingdongli;
        private int _ZhugongLevel;
        private int _Shixian;
        private int _FightCount;
        /// <summary>
        /// Each Pro field is followed by its DropID field, and each pair takes consecutive tags.
        /// For group g and slot i, Pro is tag 14 + 12*(g-1) + 2*(i-1) and DropID is one more, so g
        /// = 2 and i = 6 give tags 36 and 37.
        /// </summary>
        private int _Enemy11Pro;
        private int _Enmey11DropID;
        private int _Enemy12Pro;
        private int _Enmey12DropID;
        private int _Enemy13Pro;
        private int _Enmey13DropID;
        private int _Enemy14Pro;
        private int _Enmey14DropID;
        private int _Enemy15Pro;
        private int _Enmey15DropID;
        private int _Enemy16Pro;
        private int _Enmey16DropID;
        private int _Enemy21Pro;
        /// <summary>
        /// This pair's DropID is spelled Enemy21DropID while its neighbours use the Enmey prefix;
        /// anything that refers to these members by name has to use each spelling as written.
        /// </summary>
        private int _Enemy21DropID;
        private int _Enemy22Pro;
        private int _Enmey22DropID;
        private int _Enemy23Pro;
        private int _Enmey23DropID;
        private int _Enemy24Pro;
        private int _Enmey24DropID;
        private int _Enemy25Pro;
        private int _Enmey25DropID;
        private int _Enemy26Pro;
        private int _Enmey26DropID;
        private int _Enemy31Pro;
        private int _Enmey31DropID;
        private int _Enemy32Pro;
        private int _Enmey32DropID;
        private int _Enemy33Pro;
        private int _Enmey33DropID;
        private int _Enemy34Pro;
        private int _Enmey34DropID;
        private int _Enemy35Pro;
        private int _Enmey35DropID;
        private int _Enemy36Pro;
        private int _Enmey36DropID;
        /// <summary>
        /// Tags 50 to 68 continue after the enemy pairs in this same declaration order.
        /// </summary>
        private int _BOSSChuChangDuiHuaKuang;
        private int _BOSSSiWangDuiHuaKuang;
        private int _EnemyZhenfa;
        private int _FuBenBOSSIDHao;
        private int _KeZhaomuWujiang;
        /// <summary>
        /// One of three float fields, each tagged FixedSize, so each is written as a four-byte
        /// value rather than a varint.
        /// </summary>
        private float _ZhaomuJilv;
        private int _CostYuanBao;
        private float _YuanBaoDiShengJiLue;
        private int _CostMoney;
        private float _TongJianDiShengJiLue;
        private int _ZhaomuFail;
        private int _ShengliJunzhuWeiming;
        private int _ShengliWujiangJingyan;
        private int _ShibaiJunzhuWeiming;
        private int _ShibaiWujiangJingyan;
        private int _SaoDangEWaiJiangLi;
        private int _ShengliVIPJingyan;
        private int _ShibaiVIPJingyan;
        private int _FubenDescription;

        /// <summary>
        /// Reports no extension object and ignores createIfMissing, so instances never carry
        /// extension data.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        /// <summary>
        /// Key is set only here, from ID. Changing ID afterwards leaves Key unchanged until this
        /// runs again, and two rows with the same ID yield the same Key.
        /// </summary>
        public override void SetKey()
        {
            base.Key = this.ID;
        }

        /// <summary>
        /// Declared first among the properties but tagged 50, and members are matched by tag, so
        /// this position changes nothing on the wire. Its key, (50 &lt;&lt; 3) = 400, is written as
        /// 0x90 0x03.
        /// </summary>
        [ProtoMember(50, IsRequired=true, Name="BOSSChuChangDuiHuaKuang", DataFormat=DataFormat.TwosComplement)]
        public int BOSSChuChangDuiHuaKuang
        {
            get
            {
                return this._BOSSChuChangDuiHuaKuang;
            }
            set
            {
                this._BOSSChuChangDuiHuaKuang = value;
            }
        }

        /// <summary>
        /// Tag 51; its key, (51 &lt;&lt; 3) = 408, is written as 0x98 0x03, and as with every int
        /// here, a required zero is still sent.
        /// </summary>
        [ProtoMember(51, IsRequired=true, Name="BOSSSiWangDuiHuaKuang", DataFormat=DataFormat.TwosComplement)]
        public int BOSSSiWangDuiHuaKuang
        {
            get
            {
                return this._BOSSSiWangDuiHuaKuang;
            }
            set
            {
                this._BOSSSiWangDuiHuaKuang = value;
            }
        }

        /// <summary>
        /// TwosComplement writes a plain varint: 5 takes one byte and 300 takes two (0xAC 0x02).
        /// Any negative value, such as -1, takes ten bytes because it is sign-extended to 64 bits.
        /// </summary>
        [ProtoMember(10, IsRequired=true, Name="CostXingdongli", DataFormat=DataFormat.TwosComplement)]
        public int CostXingdongli
        {
            get
            {
                return this._CostXingdongli;
            }
            set
            {
                this._CostXingdongli = value;
            }
        }

        /// <summary>
        /// 0x3a is tag 58, between YuanBaoDiShengJiLue at 57 and TongJianDiShengJiLue at 59; hex
        /// and decimal tag numbers mean the same thing.
        /// </summary>
        [ProtoMember(0x3a, IsRequired=true, Name="CostMoney", DataFormat=DataFormat.TwosComplement)]
        public int CostMoney
        {
            get
            {
                return this._CostMoney;
            }
            set
            {
                this._CostMoney = value;
            }
        }

        /// <summary>
        /// 0x38 is tag 56, which follows ZhaomuJilv at 0x37 (55).
        /// </summary>
        [ProtoMember(0x38, IsRequired=true, Name="CostYuanBao", DataFormat=DataFormat.TwosComplement)]
        public int CostYuanBao
        {
            get
            {
                return this._CostYuanBao;
            }
            set
            {
                this._CostYuanBao = value;
            }
        }

        /// <summary>
        /// Tag 8; IsRequired means a zero here is still written as a key byte and a value byte
        /// rather than being left out.
        /// </summary>
        [ProtoMember(8, IsRequired=true, Name="Cishu", DataFormat=DataFormat.TwosComplement)]
        public int Cishu
        {
            get
            {
                return this._Cishu;
            }
            set
            {
                this._Cishu = value;
            }
        }

        /// <summary>
        /// Tag 14 opens the enemy pairs; its key, (14 &lt;&lt; 3) | 0 = 112, still fits in the
        /// single byte 0x70.
        /// </summary>
        [ProtoMember(14, IsRequired=true, Name="Enemy11Pro", DataFormat=DataFormat.TwosComplement)]
        public int Enemy11Pro
        {
            get
            {
                return this._Enemy11Pro;
            }
            set
            {
                this._Enemy11Pro = value;
            }
        }

        /// <summary>
        /// Tag 15 is the last tag whose key fits in one byte: (15 &lt;&lt; 3) = 120, written as
        /// 0x78.
        /// </summary>
        [ProtoMember(15, IsRequired=true, Name="Enmey11DropID", DataFormat=DataFormat.TwosComplement)]
        public int Enmey11DropID
        {
            get
            {
                return this._Enmey11DropID;
            }
            set
            {
                this._Enmey11DropID = value;
            }
        }

        /// <summary>
        /// From tag 16 on, each key needs two bytes: (16 &lt;&lt; 3) = 128 is written as 0x80 0x01.
        /// </summary>
        [ProtoMember(16, IsRequired=true, Name="Enemy12Pro", DataFormat=DataFormat.TwosComplement)]
        public int Enemy12Pro
        {
            get
            {
                return this._Enemy12Pro;
            }
            set
            {
                this._Enemy12Pro = value;
            }
        }

        [ProtoMember(17, IsRequired=true, Name="Enmey12DropID", DataFormat=DataFormat.TwosComplement)]
        public int Enmey12DropID
        {
            get
            {
                return this._Enmey12DropID;
            }
            set
            {
                this._Enmey12DropID = value;
            }
        }

        [ProtoMember(18, IsRequired=true, Name="Enemy13Pro", DataFormat=DataFormat.TwosComplement)]
        public int Enemy13Pro
        {
            get
            {
                return this._Enemy13Pro;
            }
            set
            {
                this._Enemy13Pro = value;
            }
        }

        [ProtoMember(19, IsRequired=true, Name="Enmey13DropID", DataFormat=DataFormat.TwosComplement)]
        public int Enmey13DropID
        {
            get
            {
                return this._Enmey13DropID;
            }
            set
            {
                this._Enmey13DropID = value;
            }
        }

        [ProtoMember(20, IsRequired=true, Name="Enemy14Pro", DataFormat=DataFormat.TwosComplement)]
        public int Enemy14Pro
        {
            get
            {
                return this._Enemy14Pro;
            }
            set
            {
                this._Enemy14Pro = value;
            }
        }

        [ProtoMember(21, IsRequired=true, Name="Enmey14DropID", DataFormat=DataFormat.TwosComplement)]
        public int Enmey14DropID
        {
            get
            {
                return this._Enmey14DropID;
            }
            set
            {
                this._Enmey14DropID = value;
            }
        }

        [ProtoMember(22, IsRequired=true, Name="Enemy15Pro", DataFormat=DataFormat.TwosComplement)]
        public int Enemy15Pro
        {
            get
            {
                return this._Enemy15Pro;
            }
            set
            {
                this._Enemy15Pro = value;
            }
        }

        [ProtoMember(23, IsRequired=true, Name="Enmey15DropID", DataFormat=DataFormat.TwosComplement)]
        public int Enmey15DropID
        {
            get
            {
                return this._Enmey15DropID;
            }
            set
            {
                this._Enmey15DropID = value;
            }
        }

        [ProtoMember(24, IsRequired=true, Name="Enemy16Pro", DataFormat=DataFormat.TwosComplement)]
        public int Enemy16Pro
        {
            get
            {
                return this._Enemy16Pro;
            }
            set
            {
                this._Enemy16Pro = value;
            }
        }

        [ProtoMember(25, IsRequired=true, Name="Enmey16DropID", DataFormat=DataFormat.TwosComplement)]
        public int Enmey16DropID
        {
            get
            {
                return this._Enmey16DropID;
            }
            set
            {
                this._Enmey16DropID = value;
            }
        }

        /// <summary>
        /// Enemy21Pro at tag 26 starts the second group of six pairs, exactly 12 tags after
        /// Enemy11Pro.
        /// </summary>
        [ProtoMember(26, IsRequired=true, Name="Enemy21Pro", DataFormat=DataFormat.TwosComplement)]
        public int Enemy21Pro
        {
            get
            {
                return this._Enemy21Pro;
            }
            set
            {
                this._Enemy21Pro = value;
            }
        }

        [ProtoMember(27, IsRequired=true, Name="Enemy21DropID", DataFormat=DataFormat.TwosComplement)]
        public int Enemy21DropID
        {
            get
            {
                return this._Enemy21DropID;
            }
            set
            {
                this._Enemy21DropID = value;
            }
        }

        [ProtoMember(28, IsRequired=true, Name="Enemy22Pro", DataFormat=DataFormat.TwosComplement)]
        public int Enemy22Pro
        {
            get
            {
                return this._Enemy22Pro;
            }
            set
            {
                this._Enemy22Pro = value;
            }
        }

        [ProtoMember(29, IsRequired=true, Name="Enmey22DropID", DataFormat=DataFormat.TwosComplement)]
        public int Enmey22DropID
        {
            get
            {
                return this._Enmey22DropID;
            }
            set
            {
                this._Enmey22DropID = value;
            }
        }

        [ProtoMember(30, IsRequired=true, Name="Enemy23Pro", DataFormat=DataFormat.TwosComplement)]
        public int Enemy23Pro
        {
            get
            {
                return this._Enemy23Pro;
            }
            set
            {
                this._Enemy23Pro = value;
            }
        }

        [ProtoMember(31, IsRequired=true, Name="Enmey23DropID", DataFormat=DataFormat.TwosComplement)]
        public int Enmey23DropID
        {
            get
            {
                return this._Enmey23DropID;
            }
            set
            {
                this._Enmey23DropID = value;
            }
        }

        [ProtoMember(32, IsRequired=true, Name="Enemy24Pro", DataFormat=DataFormat.TwosComplement)]
        public int Enemy24Pro
        {
            get
            {
                return this._Enemy24Pro;
            }
            set
            {
                this._Enemy24Pro = value;
            }
        }

        [ProtoMember(33, IsRequired=true, Name="Enmey24DropID", DataFormat=DataFormat.TwosComplement)]
        public int Enmey24DropID
        {
            get
            {
                return this._Enmey24DropID;
            }
            set
            {
                this._Enmey24DropID = value;
            }
        }

        [ProtoMember(34, IsRequired=true, Name="Enemy25Pro", DataFormat=DataFormat.TwosComplement)]
        public int Enemy25Pro
        {
            get
            {
                return this._Enemy25Pro;
            }
            set
            {
                this._Enemy25Pro = value;
            }
        }

        [ProtoMember(35, IsRequired=true, Name="Enmey25DropID", DataFormat=DataFormat.TwosComplement)]
        public int Enmey25DropID
        {
            get
            {
                return this._Enmey25DropID;
            }
            set
            {
                this._Enmey25DropID = value;
            }
        }

        [ProtoMember(36, IsRequired=true, Name="Enemy26Pro", DataFormat=DataFormat.TwosComplement)]
        public int Enemy26Pro
        {
            get
            {
                return this._Enemy26Pro;
            }
            set
            {
                this._Enemy26Pro = value;
            }
        }

        [ProtoMember(37, IsRequired=true, Name="Enmey26DropID", DataFormat=DataFormat.TwosComplement)]
        public int Enmey26DropID
        {
            get
            {
                return this._Enmey26DropID;
            }
            set
            {
                this._Enmey26DropID = value;
            }
        }

        /// <summary>
        /// Enemy31Pro at tag 38 starts the third group, 12 tags after Enemy21Pro.
        /// </summary>
        [ProtoMember(38, IsRequired=true, Name="Enemy31Pro", DataFormat=DataFormat.TwosComplement)]
        public int Enemy31Pro
        {
            get
            {
                return this._Enemy31Pro;
            }
            set
            {
                this._Enemy31Pro = value;
            }
        }

        [ProtoMember(39, IsRequired=true, Name="Enmey31DropID", DataFormat=DataFormat.TwosComplement)]
        public int Enmey31DropID
        {
            get
            {
                return this._Enmey31DropID;
            }
            set
            {
                this._Enmey31DropID = value;
            }
        }

        [ProtoMember(40, IsRequired=true, Name="Enemy32Pro", DataFormat=DataFormat.TwosComplement)]
        public int Enemy32Pro
        {
            get
            {
                return this._Enemy32Pro;
            }
            set
            {
                this._Enemy32Pro = value;
            }
        }

        [ProtoMember(41, IsRequired=true, Name="Enmey32DropID", DataFormat=DataFormat.TwosComplement)]
        public int Enmey32DropID
        {
            get
            {
                return this._Enmey32DropID;
            }
            set
            {
                this._Enmey32DropID = value;
            }
        }

        [ProtoMember(42, IsRequired=true, Name="Enemy33Pro", DataFormat=DataFormat.TwosComplement)]
        public int Enemy33Pro
        {
            get
            {
                return this._Enemy33Pro;
            }
            set
            {
                this._Enemy33Pro = value;
            }
        }

        [ProtoMember(43, IsRequired=true, Name="Enmey33DropID", DataFormat=DataFormat.TwosComplement)]
        public int Enmey33DropID
        {
            get
            {
                return this._Enmey33DropID;
            }
            set
            {
                this._Enmey33DropID = value;
            }
        }

        [ProtoMember(44, IsRequired=true, Name="Enemy34Pro", DataFormat=DataFormat.TwosComplement)]
        public int Enemy34Pro
        {
            get
            {
                return this._Enemy34Pro;
            }
            set
            {
                this._Enemy34Pro = value;
            }
        }

        [ProtoMember(45, IsRequired=true, Name="Enmey34DropID", DataFormat=DataFormat.TwosComplement)]
        public int Enmey34DropID
        {
            get
            {
                return this._Enmey34DropID;
            }
            set
            {
                this._Enmey34DropID = value;
            }
        }

        [ProtoMember(46, IsRequired=true, Name="Enemy35Pro", DataFormat=DataFormat.TwosComplement)]
        public int Enemy35Pro
        {
            get
            {
                return this._Enemy35Pro;
            }
            set
            {
                this._Enemy35Pro = value;
            }
        }

        [ProtoMember(47, IsRequired=true, Name="Enmey35DropID", DataFormat=DataFormat.TwosComplement)]
        public int Enmey35DropID
        {
            get
            {
                return this._Enmey35DropID;
            }
            set
            {
                this._Enmey35DropID = value;
            }
        }

        [ProtoMember(48, IsRequired=true, Name="Enemy36Pro", DataFormat=DataFormat.TwosComplement)]
        public int Enemy36Pro
        {
            get
            {
                return this._Enemy36Pro;
            }
            set
            {
                this._Enemy36Pro = value;
            }
        }

        /// <summary>
        /// Tag 49 closes the pairs: 3 groups × 6 pairs × 2 members = 36 tags, 14 through 49.
        /// </summary>
        [ProtoMember(49, IsRequired=true, Name="Enmey36DropID", DataFormat=DataFormat.TwosComplement)]
        public int Enmey36DropID
        {
            get
            {
                return this._Enmey36DropID;
            }
            set
            {
                this._Enmey36DropID = value;
            }
        }

        [ProtoMember(52, IsRequired=true, Name="EnemyZhenfa", DataFormat=DataFormat.TwosComplement)]
        public int EnemyZhenfa
        {
            get
            {
                return this._EnemyZhenfa;
            }
            set
            {
                this._EnemyZhenfa = value;
            }
        }

        /// <summary>
        /// Tag 13, the last member before the enemy pairs begin at 14.
        /// </summary>
        [ProtoMember(13, IsRequired=true, Name="FightCount", DataFormat=DataFormat.TwosComplement)]
        public int FightCount
        {
            get
            {
                return this._FightCount;
            }
            set
            {
                this._FightCount = value;
            }
        }

        /// <summary>
        /// Tag 53, read back only by its tag number; the Name string labels the member but is not
        /// part of the binary encoding.
        /// </summary>
        [ProtoMember(53, IsRequired=true, Name="FuBenBOSSIDHao", DataFormat=DataFormat.TwosComplement)]
        public int FuBenBOSSIDHao
        {
            get
            {
                return this._FuBenBOSSIDHao;
            }
            set
            {
                this._FuBenBOSSIDHao = value;
            }
        }

        /// <summary>
        /// Tag 68 is the highest; its key, 68 &lt;&lt; 3 = 544, is written as 0xA0 0x04.
        /// </summary>
        [ProtoMember(68, IsRequired=true, Name="FubenDescription", DataFormat=DataFormat.TwosComplement)]
        public int FubenDescription
        {
            get
            {
                return this._FubenDescription;
            }
            set
            {
                this._FubenDescription = value;
            }
        }

        /// <summary>
        /// Tag 4, declared as int, so it carries a number, unlike the string member MapResName at
        /// tag 5.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="GuankaName", DataFormat=DataFormat.TwosComplement)]
        public int GuankaName
        {
            get
            {
                return this._GuankaName;
            }
            set
            {
                this._GuankaName = value;
            }
        }

        /// <summary>
        /// Tag 1 and the value SetKey copies into Key, so rows are told apart by ID alone.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="ID", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Tag 54, the last int before the float and cost members that alternate from 55 to 60.
        /// </summary>
        [ProtoMember(54, IsRequired=true, Name="KeZhaomuWujiang", DataFormat=DataFormat.TwosComplement)]
        public int KeZhaomuWujiang
        {
            get
            {
                return this._KeZhaomuWujiang;
            }
            set
            {
                this._KeZhaomuWujiang = value;
            }
        }

        /// <summary>
        /// Tag 9; like all int members here it uses TwosComplement, so values from 0 to 127 take a
        /// single byte after the key.
        /// </summary>
        [ProtoMember(9, IsRequired=true, Name="Level", DataFormat=DataFormat.TwosComplement)]
        public int Level
        {
            get
            {
                return this._Level;
            }
            set
            {
                this._Level = value;
            }
        }

        /// <summary>
        /// The only string member. DataFormat.Default writes it length-delimited as UTF-8, with the
        /// key (5 &lt;&lt; 3) | 2 = 42 (0x2A) and a length prefix, so a three-character ASCII
        /// string takes five bytes in all.
        /// </summary>
        [ProtoMember(5, IsRequired=true, Name="MapResName", DataFormat=DataFormat.Default)]
        public string MapResName
        {
            get
            {
                return this._MapResName;
            }
            set
            {
                this._MapResName = value;
            }
        }

        /// <summary>
        /// Tag 65, between the Shibai member at 64 and the VIP pair at 66 and 67.
        /// </summary>
        [ProtoMember(65, IsRequired=true, Name="SaoDangEWaiJiangLi", DataFormat=DataFormat.TwosComplement)]
        public int SaoDangEWaiJiangLi
        {
            get
            {
                return this._SaoDangEWaiJiangLi;
            }
            set
            {
                this._SaoDangEWaiJiangLi = value;
            }
        }

        /// <summary>
        /// Tags 61 to 64 alternate Shengli and Shibai members in declaration order; the VIP pair
        /// follows later, at 66 and 67.
        /// </summary>
        [ProtoMember(61, IsRequired=true, Name="ShengliJunzhuWeiming", DataFormat=DataFormat.TwosComplement)]
        public int ShengliJunzhuWeiming
        {
            get
            {
                return this._ShengliJunzhuWeiming;
            }
            set
            {
                this._ShengliJunzhuWeiming = value;
            }
        }

        /// <summary>
        /// Tag 66; together with ShibaiVIPJingyan at 67, it is the last pair before
        /// FubenDescription at 68.
        /// </summary>
        [ProtoMember(66, IsRequired=true, Name="ShengliVIPJingyan", DataFormat=DataFormat.TwosComplement)]
        public int ShengliVIPJingyan
        {
            get
            {
                return this._ShengliVIPJingyan;
            }
            set
            {
                this._ShengliVIPJingyan = value;
            }
        }

        [ProtoMember(62, IsRequired=true, Name="ShengliWujiangJingyan", DataFormat=DataFormat.TwosComplement)]
        public int ShengliWujiangJingyan
        {
            get
            {
                return this._ShengliWujiangJingyan;
            }
            set
            {
                this._ShengliWujiangJingyan = value;
            }
        }

        [ProtoMember(63, IsRequired=true, Name="ShibaiJunzhuWeiming", DataFormat=DataFormat.TwosComplement)]
        public int ShibaiJunzhuWeiming
        {
            get
            {
                return this._ShibaiJunzhuWeiming;
            }
            set
            {
                this._ShibaiJunzhuWeiming = value;
            }
        }

        [ProtoMember(67, IsRequired=true, Name="ShibaiVIPJingyan", DataFormat=DataFormat.TwosComplement)]
        public int ShibaiVIPJingyan
        {
            get
            {
                return this._ShibaiVIPJingyan;
            }
            set
            {
                this._ShibaiVIPJingyan = value;
            }
        }

        [ProtoMember(64, IsRequired=true, Name="ShibaiWujiangJingyan", DataFormat=DataFormat.TwosComplement)]
        public int ShibaiWujiangJingyan
        {
            get
            {
                return this._ShibaiWujiangJingyan;
            }
            set
            {
                this._ShibaiWujiangJingyan = value;
            }
        }

        /// <summary>
        /// Tag 12; its key, (12 &lt;&lt; 3) = 96, is the single byte 0x60.
        /// </summary>
        [ProtoMember(12, IsRequired=true, Name="Shixian", DataFormat=DataFormat.TwosComplement)]
        public int Shixian
        {
            get
            {
                return this._Shixian;
            }
            set
            {
                this._Shixian = value;
            }
        }

        /// <summary>
        /// Tag 59 with wire type 5: the key, (59 &lt;&lt; 3) | 5 = 477, is written as 0xDD 0x03,
        /// then the four float bytes follow, six bytes in all.
        /// </summary>
        [ProtoMember(59, IsRequired=true, Name="TongJianDiShengJiLue", DataFormat=DataFormat.FixedSize)]
        public float TongJianDiShengJiLue
        {
            get
            {
                return this._TongJianDiShengJiLue;
            }
            set
            {
                this._TongJianDiShengJiLue = value;
            }
        }

        /// <summary>
        /// Tag 6; with its one-byte key (6 &lt;&lt; 3 = 48, 0x30), a value of 200 is written in
        /// three bytes: 0x30 0xC8 0x01.
        /// </summary>
        [ProtoMember(6, IsRequired=true, Name="Xulie", DataFormat=DataFormat.TwosComplement)]
        public int Xulie
        {
            get
            {
                return this._Xulie;
            }
            set
            {
                this._Xulie = value;
            }
        }

        /// <summary>
        /// Tag 57. The three FixedSize floats sit at tags 55, 57 and 59, and each is followed by an
        /// int tag.
        /// </summary>
        [ProtoMember(57, IsRequired=true, Name="YuanBaoDiShengJiLue", DataFormat=DataFormat.FixedSize)]
        public float YuanBaoDiShengJiLue
        {
            get
            {
                return this._YuanBaoDiShengJiLue;
            }
            set
            {
                this._YuanBaoDiShengJiLue = value;
            }
        }

        /// <summary>
        /// Tag 3, declared as int like GuankaName at tag 4, so both carry numbers rather than text.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="ZhangjieName", DataFormat=DataFormat.TwosComplement)]
        public int ZhangjieName
        {
            get
            {
                return this._ZhangjieName;
            }
            set
            {
                this._ZhangjieName = value;
            }
        }

        /// <summary>
        /// Tag 60, the int that follows the last float at 59.
        /// </summary>
        [ProtoMember(60, IsRequired=true, Name="ZhaomuFail", DataFormat=DataFormat.TwosComplement)]
        public int ZhaomuFail
        {
            get
            {
                return this._ZhaomuFail;
            }
            set
            {
                this._ZhaomuFail = value;
            }
        }

        /// <summary>
        /// 0x37 is tag 55, the first of the three float members.
        /// </summary>
        [ProtoMember(0x37, IsRequired=true, Name="ZhaomuJilv", DataFormat=DataFormat.FixedSize)]
        public float ZhaomuJilv
        {
            get
            {
                return this._ZhaomuJilv;
            }
            set
            {
                this._ZhaomuJilv = value;
            }
        }

        [ProtoMember(11, IsRequired=true, Name="ZhugongLevel", DataFormat=DataFormat.TwosComplement)]
        public int ZhugongLevel
        {
            get
            {
                return this._ZhugongLevel;
            }
            set
            {
                this._ZhugongLevel = value;
            }
        }

        /// <summary>
        /// Tag 2, though placed near the end of the class; the order of properties in the source
        /// has no effect because members are matched by tag.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="fubeilei", DataFormat=DataFormat.TwosComplement)]
        public int fubeilei
        {
            get
            {
                return this._fubeilei;
            }
            set
            {
                this._fubeilei = value;
            }
        }

        /// <summary>
        /// Tag 7 and the last property in the class. Changing a tag number, not moving the
        /// property, is what would stop previously written data from reading back into it.
        /// </summary>
        [ProtoMember(7, IsRequired=true, Name="meitiancishu", DataFormat=DataFormat.TwosComplement)]
        public int meitiancishu
        {
            get
            {
                return this._meitiancishu;
            }
            set
            {
                this._meitiancishu = value;
            }
        }
    }
}
