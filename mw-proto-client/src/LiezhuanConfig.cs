/*
 * Holds one row of a configuration table as a protobuf-net contract: 71 private fields, each
 * exposed through a get/set property whose ProtoMember attribute fixes its field number and wire
 * encoding. The properties contain no logic, so values pass straight from the protobuf reader into
 * the backing fields and back out when the row is written. After ID holds its final value, SetKey
 * copies it into the base-class Key so the row can be looked up by that number. A companion class
 * holds a static string-to-string dictionary that starts empty.
 */
namespace ixtador {
    using ProtoBuf;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The contract Name sets the message name protobuf-net uses for this type, while Serializable
    /// separately opts the class into .NET runtime serialization of its private fields.
    /// </summary>
    [Serializable, ProtoContract(Name="LiezhuanConfig")]
    public class LiezhuanConfig : EntryBase, IExtensible {
        /// <summary>
        /// Backing fields are declared roughly alphabetically, not in tag order; only the
        /// ProtoMember tags on the properties decide the wire layout, so reordering these
        /// declarations leaves the encoded bytes unchanged.
        /// </summary>
        private int _BOSSChuChangDuiHuaKuang;
        private int _BOSSSiWangDuiHuaKuang;
        private int _CostMoney;
        private int _CostXingdongli;
        private int _CostYuanBao;
        /// <summary>
        /// The Pro and drop-ID fields form 18 slots named 11–16, 21–26 and 31–36, each slot having
        /// one Pro value and one drop ID.
        /// </summary>
        private int _Enemy11Pro;
        private int _Enemy12Pro;
        private int _Enemy13Pro;
        private int _Enemy14Pro;
        private int _Enemy15Pro;
        private int _Enemy16Pro;
        /// <summary>
        /// Slot 21's drop field is spelled Enemy21DropID, while every other slot's drop field
        /// begins with Enmey; code that reads a slot by name must use each spelling exactly as
        /// declared.
        /// </summary>
        private int _Enemy21DropID;
        private int _Enemy21Pro;
        private int _Enemy22Pro;
        private int _Enemy23Pro;
        private int _Enemy24Pro;
        private int _Enemy25Pro;
        private int _Enemy26Pro;
        private int _Enemy31Pro;
        private int _Enemy32Pro;
        private int _Enemy33Pro;
        private int _Enemy34Pro;
        private int _Enemy35Pro;
        private int _Enemy36Pro;
        private int _EnemyZhenfa;
        private int _Enmey11DropID;
        private int _Enmey12DropID;
        private int _Enmey13DropID;
        private int _Enmey14DropID;
        private int _Enmey15DropID;
        private int _Enmey16DropID;
        private int _Enmey22DropID;
        private int _Enmey23DropID;
        private int _Enmey24DropID;
        private int _Enmey25DropID;
        private int _Enmey26DropID;
        private int _Enmey31DropID;
        private int _Enmey32DropID;
        private int _Enmey33DropID;
        private int _Enmey34DropID;
        private int _Enmey35DropID;
        private int _Enmey36DropID;
        private int _FightCount;
        private int _FuBenBOSSIDHao;
        /// <summary>
        /// The four string fields start as null, while the int and float fields start at 0; a
        /// string holds a value only once it has been assigned or read from the wire.
        /// </summary>
        private string _guanqiatu;
        private int _ID;
        private int _KeZhaomuWujiang;
        private int _kaiqitiaojian01;
        private int _kaiqitiaojian02;
        private int _Level;
        private int _liezhuanfubenming;
        private int _liezhuanjuqingID;
        private int _liezhuanwujiangID;
        private string _MapResName;
        private int _meitiancishu;
        private int _ShengliJunzhuWeiming;
        private int _ShengliWujiangJingyan;
        private int _ZhaomuFail;
        private int _ShibaiJunzhuWeiming;
        private int _ShibaiWujiangJingyan;
        private int _Shixian;
        private int _TongJianDiShengBeiShu;
        /// <summary>
        /// Three fields are float: this one, _YuanBaoDiShengJiLue and _ZhaomuJilv. All three are
        /// written as fixed 4-byte values.
        /// </summary>
        private float _TongJianDiShengJiLue;
        private string _touxiangkuang;
        private int _TuiJianZhanDouLi;
        private int _Xulie01;
        private int _YuanBaoDiShengBeiShu;
        private float _YuanBaoDiShengJiLue;
        private int _zhenying01;
        private string _zhenyingtu;
        private float _ZhaomuJilv;


        /// <summary>
        /// Key receives the value ID has at the moment of the call and does not follow later
        /// changes to ID. For example, a row keyed while ID is 5 and then given ID 6 still has Key
        /// 5 until SetKey runs again, so this must be called after ID is final.
        /// </summary>
        public override void SetKey() {
            Key = ID;
        }

        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference. It
        /// returns null whatever createIfMissing is, so this row never creates or holds an
        /// extension object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }

        /// <summary>
        /// Tag 0x35 is field 53, the first of the block 53–71 that follows the enemy slots. Because
        /// IsRequired is set, protobuf-net writes the value even when it is 0 instead of omitting
        /// it.
        /// </summary>
        [ProtoMember(0x35, IsRequired=true, Name="BOSSChuChangDuiHuaKuang", DataFormat=DataFormat.TwosComplement)]
        public int BOSSChuChangDuiHuaKuang
        {
            get
            {
                return _BOSSChuChangDuiHuaKuang;
            }
            set
            {
                _BOSSChuChangDuiHuaKuang = value;
            }
        }

        /// <summary>
        /// Field 54. TwosComplement writes the int as a plain varint: a value such as 100 takes one
        /// byte, 300 takes two, and any negative value takes ten.
        /// </summary>
        [ProtoMember(0x36, IsRequired=true, Name="BOSSSiWangDuiHuaKuang", DataFormat=DataFormat.TwosComplement)]
        public int BOSSSiWangDuiHuaKuang
        {
            get
            {
                return _BOSSSiWangDuiHuaKuang;
            }
            set
            {
                _BOSSSiWangDuiHuaKuang = value;
            }
        }


        /// <summary>
        /// Field 62 (0x3e) sits between the YuanBao fields at 60–61 and the TongJian fields at
        /// 63–64, not beside the other Cost fields at tags 14 and 59.
        /// </summary>
        [ProtoMember(0x3e, IsRequired=true, Name="CostMoney", DataFormat=DataFormat.TwosComplement)]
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
        /// Field 14 is among tags 1–15, whose key (field number shifted left three bits, plus the
        /// wire type) fits in one byte. For example, 14 gives (14&lt;&lt;3)|0 = 112, which is below
        /// 128.
        /// </summary>
        [ProtoMember(14, IsRequired=true, Name="CostXingdongli", DataFormat=DataFormat.TwosComplement)]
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
        /// Field 59 (0x3b). The neighbouring tags 60 and 61 hold YuanBaoDiShengJiLue and
        /// YuanBaoDiShengBeiShu.
        /// </summary>
        [ProtoMember(0x3b, IsRequired=true, Name="CostYuanBao", DataFormat=DataFormat.TwosComplement)]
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
        /// Field 17 (0x11) opens the enemy block, tags 17–52. Each slot takes an odd tag for its
        /// Pro value and the next even tag for its drop ID, so slot 11 uses 17 and 18, and slot 36
        /// ends at 51 and 52.
        /// </summary>
        [ProtoMember(0x11, IsRequired=true, Name="Enemy11Pro", DataFormat=DataFormat.TwosComplement)]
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
        /// Field 19 (0x13). Its drop ID, Enmey12DropID, is field 20.
        /// </summary>
        [ProtoMember(0x13, IsRequired=true, Name="Enemy12Pro", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Field 21 (0x15), paired with Enmey13DropID at 22.
        /// </summary>
        [ProtoMember(0x15, IsRequired=true, Name="Enemy13Pro", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Field 23 (0x17), paired with Enmey14DropID at 24.
        /// </summary>
        [ProtoMember(0x17, IsRequired=true, Name="Enemy14Pro", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x19, IsRequired=true, Name="Enemy15Pro", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Field 27 (0x1b) closes the 11–16 row. Its drop ID at 28 is the last tag before slot 21
        /// begins.
        /// </summary>
        [ProtoMember(0x1b, IsRequired=true, Name="Enemy16Pro", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Field 30, the even tag right after Enemy21Pro at 29. It follows the same odd/even
        /// pattern as every other slot despite its different spelling.
        /// </summary>
        [ProtoMember(30, IsRequired=true, Name="Enemy21DropID", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Field 29 (0x1d) is the first tag of the 21–26 row.
        /// </summary>
        [ProtoMember(0x1d, IsRequired=true, Name="Enemy21Pro", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x1f, IsRequired=true, Name="Enemy22Pro", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x21, IsRequired=true, Name="Enemy23Pro", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x23, IsRequired=true, Name="Enemy24Pro", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x25, IsRequired=true, Name="Enemy25Pro", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Field 39 (0x27) closes the 21–26 row, with Enmey26DropID at 40.
        /// </summary>
        [ProtoMember(0x27, IsRequired=true, Name="Enemy26Pro", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Field 41 (0x29) starts the 31–36 row, which ends with Enmey36DropID at 52.
        /// </summary>
        [ProtoMember(0x29, IsRequired=true, Name="Enemy31Pro", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x2b, IsRequired=true, Name="Enemy32Pro", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x2d, IsRequired=true, Name="Enemy33Pro", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x2f, IsRequired=true, Name="Enemy34Pro", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x31, IsRequired=true, Name="Enemy35Pro", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x33, IsRequired=true, Name="Enemy36Pro", DataFormat=DataFormat.TwosComplement)]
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
        /// Field 55 (0x37) lies between the two BOSS fields at 53–54 and FuBenBOSSIDHao at 56.
        /// </summary>
        [ProtoMember(0x37, IsRequired=true, Name="EnemyZhenfa", DataFormat=DataFormat.TwosComplement)]
        public int EnemyZhenfa
        {
            get
            {
                return _EnemyZhenfa;
            }
            set
            {
                _EnemyZhenfa = value;
            }
        }

        /// <summary>
        /// Field 18 (0x12), the even partner of Enemy11Pro at 17.
        /// </summary>
        [ProtoMember(0x12, IsRequired=true, Name="Enmey11DropID", DataFormat=DataFormat.TwosComplement)]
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
        /// Field 20 is given in decimal while its neighbours use hex; 20 equals 0x14, which keeps
        /// the even-tag pattern.
        /// </summary>
        [ProtoMember(20, IsRequired=true, Name="Enmey12DropID", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x16, IsRequired=true, Name="Enmey13DropID", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x18, IsRequired=true, Name="Enmey14DropID", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x1a, IsRequired=true, Name="Enmey15DropID", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x1c, IsRequired=true, Name="Enmey16DropID", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x20, IsRequired=true, Name="Enmey22DropID", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x22, IsRequired=true, Name="Enmey23DropID", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x24, IsRequired=true, Name="Enmey24DropID", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x26, IsRequired=true, Name="Enmey25DropID", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x28, IsRequired=true, Name="Enmey26DropID", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x2a, IsRequired=true, Name="Enmey31DropID", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x2c, IsRequired=true, Name="Enmey32DropID", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x2e, IsRequired=true, Name="Enmey33DropID", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x30, IsRequired=true, Name="Enmey34DropID", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Field 50 is written in decimal; it equals 0x32 and is the even partner of Enemy35Pro at
        /// 49.
        /// </summary>
        [ProtoMember(50, IsRequired=true, Name="Enmey35DropID", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x34, IsRequired=true, Name="Enmey36DropID", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Field 15 is the last tag whose key still fits in one byte: (15&lt;&lt;3)|0 = 120.
        /// </summary>
        [ProtoMember(15, IsRequired=true, Name="FightCount", DataFormat=DataFormat.TwosComplement)]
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
        /// Field 56 (0x38), the last of the four tags 53–56 that precede the Zhaomu and cost
        /// fields.
        /// </summary>
        [ProtoMember(0x38, IsRequired=true, Name="FuBenBOSSIDHao", DataFormat=DataFormat.TwosComplement)]
        public int FuBenBOSSIDHao
        {
            get
            {
                return _FuBenBOSSIDHao;
            }
            set
            {
                _FuBenBOSSIDHao = value;
            }
        }

        /// <summary>
        /// Field 7. Strings use DataFormat.Default, which protobuf writes as a length prefix
        /// followed by UTF-8 bytes; a 10-character ASCII value costs 1 key byte, 1 length byte and
        /// 10 data bytes.
        /// </summary>
        [ProtoMember(7, IsRequired=true, Name="guanqiatu", DataFormat=DataFormat.Default)]
        public string guanqiatu
        {
            get
            {
                return this._guanqiatu;
            }
            set
            {
                this._guanqiatu = value;
            }
        }



        /// <summary>
        /// Field 1. SetKey reads this value, so it must be assigned or deserialized before SetKey
        /// is called.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="ID", DataFormat=DataFormat.TwosComplement)]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                this._ID = value;
            }
        }



        /// <summary>
        /// Field 57 (0x39). ZhaomuJilv follows at 58, and ZhaomuFail is further along at 65.
        /// </summary>
        [ProtoMember(0x39, IsRequired=true, Name="KeZhaomuWujiang", DataFormat=DataFormat.TwosComplement)]
        public int KeZhaomuWujiang
        {
            get
            {
                return _KeZhaomuWujiang;
            }
            set
            {
                _KeZhaomuWujiang = value;
            }
        }

        [ProtoMember(11, IsRequired=true, Name="kaiqitiaojian01", DataFormat=DataFormat.TwosComplement)]
        public int kaiqitiaojian01
        {
            get
            {
                return this._kaiqitiaojian01;
            }
            set
            {
                this._kaiqitiaojian01 = value;
            }
        }

        [ProtoMember(12, IsRequired=true, Name="kaiqitiaojian02", DataFormat=DataFormat.TwosComplement)]
        public int kaiqitiaojian02
        {
            get
            {
                return this._kaiqitiaojian02;
            }
            set
            {
                this._kaiqitiaojian02 = value;
            }
        }

        [ProtoMember(13, IsRequired=true, Name="Level", DataFormat=DataFormat.TwosComplement)]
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
        /// Field 6 holds an int, unlike the string fields at the nearby tags 3, 4, 7 and 8.
        /// </summary>
        [ProtoMember(6, IsRequired=true, Name="liezhuanfubenming", DataFormat=DataFormat.TwosComplement)]
        public int liezhuanfubenming
        {
            get
            {
                return this._liezhuanfubenming;
            }
            set
            {
                this._liezhuanfubenming = value;
            }
        }

        /// <summary>
        /// Field 71 (0x47) is the highest tag in the contract. Tags 1–71 are each used exactly
        /// once, so a new member needs 72 or above to avoid clashing with an existing field.
        /// </summary>
        [ProtoMember(0x47, IsRequired=true, Name="liezhuanjuqingID", DataFormat=DataFormat.TwosComplement)]
        public int liezhuanjuqingID
        {
            get
            {
                return this._liezhuanjuqingID;
            }
            set
            {
                this._liezhuanjuqingID = value;
            }
        }

        [ProtoMember(5, IsRequired=true, Name="liezhuanwujiangID", DataFormat=DataFormat.TwosComplement)]
        public int liezhuanwujiangID
        {
            get
            {
                return this._liezhuanwujiangID;
            }
            set
            {
                this._liezhuanwujiangID = value;
            }
        }

        /// <summary>
        /// Field 8, the last string tag. All four strings sit within tags 3–8.
        /// </summary>
        [ProtoMember(8, IsRequired=true, Name="MapResName", DataFormat=DataFormat.Default)]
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

        [ProtoMember(10, IsRequired=true, Name="meitiancishu", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Fields 66–69 (0x42–0x45) hold, in order, ShengliJunzhuWeiming, ShengliWujiangJingyan,
        /// ShibaiJunzhuWeiming and ShibaiWujiangJingyan.
        /// </summary>
        [ProtoMember(0x42, IsRequired=true, Name="ShengliJunzhuWeiming", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x43, IsRequired=true, Name="ShengliWujiangJingyan", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Field 16 (0x10) is the first tag whose key needs two bytes: (16&lt;&lt;3)|0 = 128, which
        /// no longer fits in a single seven-bit varint byte.
        /// </summary>
        [ProtoMember(0x10, IsRequired=true, Name="Shixian", DataFormat=DataFormat.TwosComplement)]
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
        /// Field 68 (0x44) comes after the two Shengli tags 66–67, even though it is declared after
        /// Shixian here.
        /// </summary>
        [ProtoMember(0x44, IsRequired=true, Name="ShibaiJunzhuWeiming", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(0x45, IsRequired=true, Name="ShibaiWujiangJingyan", DataFormat=DataFormat.TwosComplement)]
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
        /// Field 64 (0x40) follows the float TongJianDiShengJiLue at 63 in tag order, although it
        /// is declared above it.
        /// </summary>
        [ProtoMember(0x40, IsRequired=true, Name="TongJianDiShengBeiShu", DataFormat=DataFormat.TwosComplement)]
        public int TongJianDiShengBeiShu
        {
            get
            {
                return this._TongJianDiShengBeiShu;
            }
            set
            {
                this._TongJianDiShengBeiShu = value;
            }
        }

        /// <summary>
        /// FixedSize on a float writes exactly 4 bytes with wire type 5 whatever the value, so 0.5
        /// and 1e30 cost the same, plus a two-byte key for field 63.
        /// </summary>
        [ProtoMember(0x3f, IsRequired=true, Name="TongJianDiShengJiLue", DataFormat=DataFormat.FixedSize)]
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
        /// Field 4, a string read and written as length-prefixed UTF-8.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="touxiangkuang", DataFormat=DataFormat.Default)]
        public string touxiangkuang
        {
            get
            {
                return this._touxiangkuang;
            }
            set
            {
                this._touxiangkuang = value;
            }
        }

        /// <summary>
        /// Field 70 is written in decimal; it equals 0x46.
        /// </summary>
        [ProtoMember(70, IsRequired=true, Name="TuiJianZhanDouLi", DataFormat=DataFormat.TwosComplement)]
        public int TuiJianZhanDouLi
        {
            get
            {
                return this._TuiJianZhanDouLi;
            }
            set
            {
                this._TuiJianZhanDouLi = value;
            }
        }

        [ProtoMember(9, IsRequired=true, Name="Xulie01", DataFormat=DataFormat.TwosComplement)]
        public int Xulie01
        {
            get
            {
                return this._Xulie01;
            }
            set
            {
                this._Xulie01 = value;
            }
        }

        /// <summary>
        /// Field 61 (0x3d), an int varint placed right after the float at 60.
        /// </summary>
        [ProtoMember(0x3d, IsRequired=true, Name="YuanBaoDiShengBeiShu", DataFormat=DataFormat.TwosComplement)]
        public int YuanBaoDiShengBeiShu
        {
            get
            {
                return this._YuanBaoDiShengBeiShu;
            }
            set
            {
                this._YuanBaoDiShengBeiShu = value;
            }
        }

        /// <summary>
        /// Field 60 is written in decimal (0x3c) and, like the other floats, is always 4 bytes on
        /// the wire.
        /// </summary>
        [ProtoMember(60, IsRequired=true, Name="YuanBaoDiShengJiLue", DataFormat=DataFormat.FixedSize)]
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
        /// Field 2, an int between ID at 1 and the string zhenyingtu at 3.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="zhenying01", DataFormat=DataFormat.TwosComplement)]
        public int zhenying01
        {
            get
            {
                return this._zhenying01;
            }
            set
            {
                this._zhenying01 = value;
            }
        }


        [ProtoMember(3, IsRequired=true, Name="zhenyingtu", DataFormat=DataFormat.Default)]
        public string zhenyingtu
        {
            get
            {
                return this._zhenyingtu;
            }
            set
            {
                this._zhenyingtu = value;
            }
        }



        /// <summary>
        /// Field 58 (0x3a), a fixed 4-byte float.
        /// </summary>
        [ProtoMember(0x3a, IsRequired=true, Name="ZhaomuJilv", DataFormat=DataFormat.FixedSize)]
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

        /// <summary>
        /// Field 65 (0x41) is an int varint, unlike the float ZhaomuJilv at 58.
        /// </summary>
        [ProtoMember(0x41, IsRequired=true, Name="ZhaomuFail", DataFormat=DataFormat.TwosComplement)]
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
    }

    /// <summary>
    /// One dictionary is shared by every user in the process. It is created empty when the type
    /// initializes, and nothing here adds entries, so it holds only what other code puts in.
    /// </summary>
    public class LiezhuanConfig_ValidateInfo
    {
        /// <summary>
        /// Dictionary rejects a null key, throws on Add of an existing key, and throws
        /// KeyNotFoundException from the indexer for an absent key, whereas TryGetValue returns
        /// false.
        /// </summary>
        public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();
    }


}
