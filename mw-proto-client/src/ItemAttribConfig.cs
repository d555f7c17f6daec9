/*
 * Describes one protobuf-net record of 47 required values, identified by the pair
 * BaoWuShuXingIDHao and BaoWuDengJi, which SetKey folds into the inherited Key as a single number.
 * Tags 7 to 20 hold fourteen base values, and tags 21 to 34 hold one float for each of them, in
 * the same order and with "Add" appended to the name. Tag 35 and tags 36 to 47 follow with no such
 * pairing. The properties only store and return their backing fields, so no value is checked or
 * derived when it is set. The companion ValidateInfo class holds an empty annotation table.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, ProtoContract(Name = @"ItemAttribConfig")]
    public class ItemAttribConfig : EntryBase, global::ProtoBuf.IExtensible
    {
        private int _BaoWuShuXingIDHao;

        /// <summary>
        /// Tags 1 and 2 form the record's identity through SetKey. Changing either one after SetKey
        /// leaves Key stale until SetKey runs again.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"BaoWuShuXingIDHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BaoWuShuXingIDHao
        {
            get => this._BaoWuShuXingIDHao;
            set => this._BaoWuShuXingIDHao = value;
        }

        private int _BaoWuDengJi;

        /// <summary>
        /// BaoWuDengJi is the low part of the composite key, so two records that share
        /// BaoWuShuXingIDHao are told apart only by this value.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"BaoWuDengJi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BaoWuDengJi
        {
            get => this._BaoWuDengJi;
            set => this._BaoWuDengJi = value;
        }

        private int _XiangQianBaoDanShengJiRuQiuNengLiangZhi;

        /// <summary>
        /// Tags 3 to 6 are integers encoded as varints, so small non-negative values take one or
        /// two bytes and a negative value takes ten.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"XiangQianBaoDanShengJiRuQiuNengLiangZhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XiangQianBaoDanShengJiRuQiuNengLiangZhi
        {
            get => this._XiangQianBaoDanShengJiRuQiuNengLiangZhi;
            set => this._XiangQianBaoDanShengJiRuQiuNengLiangZhi = value;
        }

        private int _BaoWuShengJiRuQiuTongJian;

        [ProtoMember(4, IsRequired = true, Name = @"BaoWuShengJiRuQiuTongJian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BaoWuShengJiRuQiuTongJian
        {
            get => this._BaoWuShengJiRuQiuTongJian;
            set => this._BaoWuShengJiRuQiuTongJian = value;
        }

        private int _shoujiatongqian01;

        [ProtoMember(5, IsRequired = true, Name = @"shoujiatongqian01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shoujiatongqian01
        {
            get => this._shoujiatongqian01;
            set => this._shoujiatongqian01 = value;
        }

        private int _FumoValue;

        [ProtoMember(6, IsRequired = true, Name = @"FumoValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FumoValue
        {
            get => this._FumoValue;
            set => this._FumoValue = value;
        }

        private int _wuli01;

        /// <summary>
        /// wuli01 begins the fourteen base values at tags 7 to 20. Each is paired with the tag
        /// fourteen higher: wuli01 at 7 goes with wuli01Add at 21, and HPStolen at 20 goes with
        /// HPStolenAdd at 34.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = @"wuli01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int wuli01
        {
            get => this._wuli01;
            set => this._wuli01 = value;
        }

        private int _minjie01;

        [ProtoMember(8, IsRequired = true, Name = @"minjie01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int minjie01
        {
            get => this._minjie01;
            set => this._minjie01 = value;
        }

        private int _zhili01;

        [ProtoMember(9, IsRequired = true, Name = @"zhili01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zhili01
        {
            get => this._zhili01;
            set => this._zhili01 = value;
        }

        private int _shengmingzhi01;

        [ProtoMember(10, IsRequired = true, Name = @"shengmingzhi01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shengmingzhi01
        {
            get => this._shengmingzhi01;
            set => this._shengmingzhi01 = value;
        }

        private int _wuligongji01;

        [ProtoMember(11, IsRequired = true, Name = @"wuligongji01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int wuligongji01
        {
            get => this._wuligongji01;
            set => this._wuligongji01 = value;
        }

        private int _wulifangyu01;

        [ProtoMember(12, IsRequired = true, Name = @"wulifangyu01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int wulifangyu01
        {
            get => this._wulifangyu01;
            set => this._wulifangyu01 = value;
        }

        private int _fashushanghai01;

        [ProtoMember(13, IsRequired = true, Name = @"fashushanghai01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fashushanghai01
        {
            get => this._fashushanghai01;
            set => this._fashushanghai01 = value;
        }

        private int _fashufangyu01;

        [ProtoMember(14, IsRequired = true, Name = @"fashufangyu01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fashufangyu01
        {
            get => this._fashufangyu01;
            set => this._fashufangyu01 = value;
        }

        private float _baojigailv01;

        /// <summary>
        /// baojigailv01 is the one float among the base values. It is written as four fixed bytes
        /// rather than a varint, so it can carry a fraction where its neighbours cannot.
        /// </summary>
        [ProtoMember(15, IsRequired = true, Name = @"baojigailv01", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float baojigailv01
        {
            get => this._baojigailv01;
            set => this._baojigailv01 = value;
        }

        private int _shengminghuifusudu01;

        /// <summary>
        /// From tag 16 on, the field header no longer fits in one byte. A protobuf key is the tag
        /// shifted left by three bits plus the wire type, so tag 16 gives at least 128, which needs
        /// a two-byte varint, while tag 15 gives at most 127.
        /// </summary>
        [ProtoMember(16, IsRequired = true, Name = @"shengminghuifusudu01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shengminghuifusudu01
        {
            get => this._shengminghuifusudu01;
            set => this._shengminghuifusudu01 = value;
        }

        private int _fashuhuifusudu01;

        [ProtoMember(17, IsRequired = true, Name = @"fashuhuifusudu01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fashuhuifusudu01
        {
            get => this._fashuhuifusudu01;
            set => this._fashuhuifusudu01 = value;
        }

        private int _HitNum;

        [ProtoMember(18, IsRequired = true, Name = @"HitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HitNum
        {
            get => this._HitNum;
            set => this._HitNum = value;
        }

        private int _MissNum;

        /// <summary>
        /// MissNum and HPStolen close the base block at tags 19 and 20, and their "Add" partners
        /// sit at 33 and 34.
        /// </summary>
        [ProtoMember(19, IsRequired = true, Name = @"MissNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MissNum
        {
            get => this._MissNum;
            set => this._MissNum = value;
        }

        private int _HPStolen;

        [ProtoMember(20, IsRequired = true, Name = @"HPStolen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HPStolen
        {
            get => this._HPStolen;
            set => this._HPStolen = value;
        }

        private float _wuli01Add;

        /// <summary>
        /// The "Add" floats repeat the order of tags 7 to 20 at an offset of 14. Both blocks are
        /// contiguous, so a new pair cannot join them without renumbering existing tags, and
        /// renumbering breaks data already written.
        /// </summary>
        [ProtoMember(21, IsRequired = true, Name = @"wuli01Add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float wuli01Add
        {
            get => this._wuli01Add;
            set => this._wuli01Add = value;
        }

        private float _minjie01Add;

        [ProtoMember(22, IsRequired = true, Name = @"minjie01Add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float minjie01Add
        {
            get => this._minjie01Add;
            set => this._minjie01Add = value;
        }

        private float _zhili01Add;

        [ProtoMember(23, IsRequired = true, Name = @"zhili01Add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float zhili01Add
        {
            get => this._zhili01Add;
            set => this._zhili01Add = value;
        }

        private float _shengmingzhi01Add;

        [ProtoMember(24, IsRequired = true, Name = @"shengmingzhi01Add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float shengmingzhi01Add
        {
            get => this._shengmingzhi01Add;
            set => this._shengmingzhi01Add = value;
        }

        private float _wuligongji01Add;

        [ProtoMember(25, IsRequired = true, Name = @"wuligongji01Add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float wuligongji01Add
        {
            get => this._wuligongji01Add;
            set => this._wuligongji01Add = value;
        }

        private float _wulifangyu01Add;

        [ProtoMember(26, IsRequired = true, Name = @"wulifangyu01Add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float wulifangyu01Add
        {
            get => this._wulifangyu01Add;
            set => this._wulifangyu01Add = value;
        }

        private float _fashushanghai01Add;

        [ProtoMember(27, IsRequired = true, Name = @"fashushanghai01Add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float fashushanghai01Add
        {
            get => this._fashushanghai01Add;
            set => this._fashushanghai01Add = value;
        }

        private float _fashufangyu01Add;

        [ProtoMember(28, IsRequired = true, Name = @"fashufangyu01Add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float fashufangyu01Add
        {
            get => this._fashufangyu01Add;
            set => this._fashufangyu01Add = value;
        }

        private float _baojigailv01Add;

        /// <summary>
        /// baojigailv01Add pairs a float with a float, unlike the other "Add" entries, which pair a
        /// float with an int base value.
        /// </summary>
        [ProtoMember(29, IsRequired = true, Name = @"baojigailv01Add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float baojigailv01Add
        {
            get => this._baojigailv01Add;
            set => this._baojigailv01Add = value;
        }

        private float _shengminghuifusudu01Add;

        [ProtoMember(30, IsRequired = true, Name = @"shengminghuifusudu01Add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float shengminghuifusudu01Add
        {
            get => this._shengminghuifusudu01Add;
            set => this._shengminghuifusudu01Add = value;
        }

        private float _fashuhuifusudu01Add;

        [ProtoMember(31, IsRequired = true, Name = @"fashuhuifusudu01Add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float fashuhuifusudu01Add
        {
            get => this._fashuhuifusudu01Add;
            set => this._fashuhuifusudu01Add = value;
        }

        private float _HitNumAdd;

        /// <summary>
        /// HitNumAdd, MissNumAdd and HPStolenAdd are floats while their base values at tags 18 to
        /// 20 are ints, so a partner can hold a fractional amount that its base cannot.
        /// </summary>
        [ProtoMember(32, IsRequired = true, Name = @"HitNumAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float HitNumAdd
        {
            get => this._HitNumAdd;
            set => this._HitNumAdd = value;
        }

        private float _MissNumAdd;

        [ProtoMember(33, IsRequired = true, Name = @"MissNumAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float MissNumAdd
        {
            get => this._MissNumAdd;
            set => this._MissNumAdd = value;
        }

        private float _HPStolenAdd;

        [ProtoMember(34, IsRequired = true, Name = @"HPStolenAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float HPStolenAdd
        {
            get => this._HPStolenAdd;
            set => this._HPStolenAdd = value;
        }

        private float _baojibeishu01;

        /// <summary>
        /// Tag 35 is a float with no counterpart among the base values, and it closes the
        /// fixed-size run that began at tag 21.
        /// </summary>
        [ProtoMember(35, IsRequired = true, Name = @"baojibeishu01", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float baojibeishu01
        {
            get => this._baojibeishu01;
            set => this._baojibeishu01 = value;
        }

        private int _yidongsudu01;

        /// <summary>
        /// Tags 36 to 47 are twelve further integers. All are varint-encoded and required, so each
        /// is written even when it is 0.
        /// </summary>
        [ProtoMember(36, IsRequired = true, Name = @"yidongsudu01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int yidongsudu01
        {
            get => this._yidongsudu01;
            set => this._yidongsudu01 = value;
        }

        private int _wujiangjingyanzhi01;

        [ProtoMember(37, IsRequired = true, Name = @"wujiangjingyanzhi01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int wujiangjingyanzhi01
        {
            get => this._wujiangjingyanzhi01;
            set => this._wujiangjingyanzhi01 = value;
        }

        private int _jiaxingdongli;

        [ProtoMember(38, IsRequired = true, Name = @"jiaxingdongli", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jiaxingdongli
        {
            get => this._jiaxingdongli;
            set => this._jiaxingdongli = value;
        }

        private int _jiaJingli;

        [ProtoMember(39, IsRequired = true, Name = @"jiaJingli", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jiaJingli
        {
            get => this._jiaJingli;
            set => this._jiaJingli = value;
        }

        private int _jiajingjichang;

        [ProtoMember(40, IsRequired = true, Name = @"jiajingjichang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jiajingjichang
        {
            get => this._jiajingjichang;
            set => this._jiajingjichang = value;
        }

        private int _zhugongjingyan;

        [ProtoMember(41, IsRequired = true, Name = @"zhugongjingyan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zhugongjingyan
        {
            get => this._zhugongjingyan;
            set => this._zhugongjingyan = value;
        }

        private int _VIPjingyan;

        [ProtoMember(42, IsRequired = true, Name = @"VIPjingyan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int VIPjingyan
        {
            get => this._VIPjingyan;
            set => this._VIPjingyan = value;
        }

        private int _RechargeYuanbao;

        [ProtoMember(43, IsRequired = true, Name = @"RechargeYuanbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RechargeYuanbao
        {
            get => this._RechargeYuanbao;
            set => this._RechargeYuanbao = value;
        }

        private int _DropID;

        /// <summary>
        /// DropID and DropTimes are stored as plain integers, and nothing in this class looks them
        /// up or checks them against any other table.
        /// </summary>
        [ProtoMember(44, IsRequired = true, Name = @"DropID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DropID
        {
            get => this._DropID;
            set => this._DropID = value;
        }

        private int _DropTimes;

        [ProtoMember(45, IsRequired = true, Name = @"DropTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DropTimes
        {
            get => this._DropTimes;
            set => this._DropTimes = value;
        }

        private int _DaoJuShuiMengIDHao;

        /// <summary>
        /// DaoJuShuiMengIDHao and ShuXingShuiMengID hold the last two tags, 46 and 47. A new field
        /// must take tag 48 or higher so that the existing tags keep their meaning.
        /// </summary>
        [ProtoMember(46, IsRequired = true, Name = @"DaoJuShuiMengIDHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DaoJuShuiMengIDHao
        {
            get => this._DaoJuShuiMengIDHao;
            set => this._DaoJuShuiMengIDHao = value;
        }

        private int _ShuXingShuiMengID;

        [ProtoMember(47, IsRequired = true, Name = @"ShuXingShuiMengID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShuXingShuiMengID
        {
            get => this._ShuXingShuiMengID;
            set => this._ShuXingShuiMengID = value;
        }

        /// <summary>
        /// Returning null gives protobuf-net no object in which to keep fields whose tags this
        /// class does not declare. Such fields are not held on the record and cannot be written
        /// back out.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        public override void SetKey()
        {
            // The L suffix makes the multiplication happen in long, so it cannot wrap as int
            // arithmetic would. For BaoWuShuXingIDHao 25 and BaoWuDengJi 3, the key is
            // 25,000,000,003. Distinct pairs give distinct keys only while BaoWuDengJi stays
            // between 0 and 999,999,999, because larger values spill into the first part.
            this.Key = this.BaoWuShuXingIDHao * 1000000000L + this.BaoWuDengJi;
        }
    }

    public class ItemAttribConfig_ValidateInfo
    {
        /// <summary>
        /// The table is created empty rather than left null, so a lookup by property name finds no
        /// annotation instead of failing on a null dictionary.
        /// </summary>
        public static Dictionary<string, string> m_validateDefine;

        /// <summary>
        /// The static constructor runs once, before the first access to m_validateDefine. The field
        /// stays public and writable, so any caller can replace or fill the table afterward.
        /// </summary>
        static ItemAttribConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
        }
    }
}
