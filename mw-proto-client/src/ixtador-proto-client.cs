/*
 * Defines four protobuf message types that derive from EntryBase, and gives each a companion
 * _ValidateInfo class holding a static string-to-string dictionary that starts empty. Each message
 * maps its properties to numbered wire fields. After those fields are filled, either by
 * deserializing or by hand, SetKey combines one to three of them into the inherited Key. The
 * setters only store values, so Key reflects the fields as they were at the last SetKey call.
 * Composite keys place fields in decimal slots of a long by multiplying by powers of ten, so keys
 * stay distinct only while the lower fields fit their slots.
 */
namespace ixtador
{
    using global::System;
    using global::ProtoBuf;
    using global::System.Collections.Generic;

    /// <summary>
    /// ProtoContract gives the message the name ItemPath. Serializable also opts the type into .NET
    /// runtime serialization of its fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ItemPath")]
    public class ItemPath : EntryBase, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The public parameterless constructor lets the serializer create an empty instance before
        /// it assigns fields from the stream. Every field starts at zero.
        /// </summary>
        public ItemPath() {}
        private int _DaoJuIDHao;
        /// <summary>
        /// Each ProtoMember number is the field's identity on the wire. Properties 1 to 33 can be
        /// renamed, but changing or reusing a number breaks data that is already encoded.
        /// IsRequired = true makes protobuf-net write the field even when it is zero.
        /// TwosComplement encodes it as a plain varint, so a negative value costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"DaoJuIDHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DaoJuIDHao
        {
            get { return _DaoJuIDHao; }
            set { _DaoJuIDHao = value; }
        }

        /// <summary>
        /// pinzhi01 is the only long field in ItemPath. SetKey uses it to fill the middle six-digit
        /// slot of Key.
        /// </summary>
        private long _pinzhi01;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"pinzhi01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long pinzhi01
        {
            get { return _pinzhi01; }
            set { _pinzhi01 = value; }
        }

        /// <summary>
        /// SetKey adds BaoWuDengJi without scaling, so it fills the lowest six decimal digits of
        /// Key.
        /// </summary>
        private int _BaoWuDengJi;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"BaoWuDengJi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BaoWuDengJi
        {
            get { return _BaoWuDengJi; }
            set { _BaoWuDengJi = value; }
        }

        /// <summary>
        /// SetKey reads none of fields 4 to 33. Two ItemPath records that differ only in these
        /// fields end up with the same Key.
        /// </summary>
        private int _FuBenLuJing1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"FuBenLuJing1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FuBenLuJing1
        {
            get { return _FuBenLuJing1; }
            set { _FuBenLuJing1 = value; }
        }
        
        private int _XianQiZiFuChuan1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"XianQiZiFuChuan1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XianQiZiFuChuan1
        {
            get { return _XianQiZiFuChuan1; }
            set { _XianQiZiFuChuan1 = value; }
        }

        private int _FuBenLuJing2;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"FuBenLuJing2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FuBenLuJing2
        {
            get { return _FuBenLuJing2; }
            set { _FuBenLuJing2 = value; }
        }
        
        private int _XianQiZiFuChuan2;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"XianQiZiFuChuan2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XianQiZiFuChuan2
        {
            get { return _XianQiZiFuChuan2; }
            set { _XianQiZiFuChuan2 = value; }
        }

        private int _FuBenLuJing3;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"FuBenLuJing3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FuBenLuJing3
        {
            get { return _FuBenLuJing3; }
            set { _FuBenLuJing3 = value; }
        }
        
        private int _XianQiZiFuChuan3;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"XianQiZiFuChuan3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XianQiZiFuChuan3
        {
            get { return _XianQiZiFuChuan3; }
            set { _XianQiZiFuChuan3 = value; }
        }

        private int _FuBenLuJing4;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"FuBenLuJing4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FuBenLuJing4
        {
            get { return _FuBenLuJing4; }
            set { _FuBenLuJing4 = value; }
        }
        
        /// <summary>
        /// A property's numeric suffix does not match its field number. XianQiZiFuChuan9 is field
        /// 11 and XianQiZiFuChuan4 is field 15, so match the wire layout by number, not by name.
        /// </summary>
        private int _XianQiZiFuChuan9;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"XianQiZiFuChuan9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XianQiZiFuChuan9
        {
            get { return _XianQiZiFuChuan9; }
            set { _XianQiZiFuChuan9 = value; }
        }

        private int _FuBenLuJing5;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"FuBenLuJing5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FuBenLuJing5
        {
            get { return _FuBenLuJing5; }
            set { _FuBenLuJing5 = value; }
        }
        
        private int _XianQiZiFuChuan10;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"XianQiZiFuChuan10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XianQiZiFuChuan10
        {
            get { return _XianQiZiFuChuan10; }
            set { _XianQiZiFuChuan10 = value; }
        }
        
        private int _SanJuDingLi;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"SanJuDingLi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SanJuDingLi
        {
            get { return _SanJuDingLi; }
            set { _SanJuDingLi = value; }
        }
        
        private int _XianQiZiFuChuan4;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"XianQiZiFuChuan4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XianQiZiFuChuan4
        {
            get { return _XianQiZiFuChuan4; }
            set { _XianQiZiFuChuan4 = value; }
        }
        
        private int _LianWuChang;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"LianWuChang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LianWuChang
        {
            get { return _LianWuChang; }
            set { _LianWuChang = value; }
        }
        
        private int _XianQiZiFuChuan5;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"XianQiZiFuChuan5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XianQiZiFuChuan5
        {
            get { return _XianQiZiFuChuan5; }
            set { _XianQiZiFuChuan5 = value; }
        }
        
        private int _HeiFuShangRen;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"HeiFuShangRen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HeiFuShangRen
        {
            get { return _HeiFuShangRen; }
            set { _HeiFuShangRen = value; }
        }
        
        private int _XianQiZiFuChuan6;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"XianQiZiFuChuan6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XianQiZiFuChuan6
        {
            get { return _XianQiZiFuChuan6; }
            set { _XianQiZiFuChuan6 = value; }
        }
        
        private int _RongYuShangRen;
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"RongYuShangRen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RongYuShangRen
        {
            get { return _RongYuShangRen; }
            set { _RongYuShangRen = value; }
        }

        /// <summary>
        /// The Name here is XianQiZiFu7, which lacks the Chuan that its neighbours carry; field 25
        /// is spelled the same way. Any lookup by name must use these spellings exactly.
        /// </summary>
        private int _XianQiZiFu7;
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name = @"XianQiZiFu7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XianQiZiFu7
        {
            get { return _XianQiZiFu7; }
            set { _XianQiZiFu7 = value; }
        }


        private int _LueDuiShangRen;
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name = @"LueDuiShangRen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LueDuiShangRen
        {
            get { return _LueDuiShangRen; }
            set { _LueDuiShangRen = value; }
        }

        private int _XianQiZiFuChuan8;
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name = @"XianQiZiFuChuan8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XianQiZiFuChuan8
        {
            get { return _XianQiZiFuChuan8; }
            set { _XianQiZiFuChuan8 = value; }
        }

        private int _ShilianTrader;
        [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name = @"ShilianTrader", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShilianTrader
        {
            get { return _ShilianTrader; }
            set { _ShilianTrader = value; }
        }

        private int _XianQiZiFu11;
        [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name = @"XianQiZiFu11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XianQiZiFu11
        {
            get { return _XianQiZiFu11; }
            set { _XianQiZiFu11 = value; }
        }

        private int _GuildTrader;
        [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name = @"GuildTrader", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuildTrader
        {
            get { return _GuildTrader; }
            set { _GuildTrader = value; }
        }

        private int _XianQiZiFuChuan12;
        [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name = @"XianQiZiFuChuan12", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XianQiZiFuChuan12
        {
            get { return _XianQiZiFuChuan12; }
            set { _XianQiZiFuChuan12 = value; }
        }

        private int _Guoguanzhanjiang;
        [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name = @"Guoguanzhanjiang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Guoguanzhanjiang
        {
            get { return _Guoguanzhanjiang; }
            set { _Guoguanzhanjiang = value; }
        }

        private int _XianQiZiFuChuan13;
        [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name = @"XianQiZiFuChuan13", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XianQiZiFuChuan13
        {
            get { return _XianQiZiFuChuan13; }
            set { _XianQiZiFuChuan13 = value; }
        }

        private int _Liezhuan;
        [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name = @"Liezhuan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Liezhuan
        {
            get { return _Liezhuan; }
            set { _Liezhuan = value; }
        }

        private int _XianQiZiFuChuan14;
        [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name = @"XianQiZiFuChuan14", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XianQiZiFuChuan14
        {
            get { return _XianQiZiFuChuan14; }
            set { _XianQiZiFuChuan14 = value; }
        }

        private int _Xunxian;
        [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name = @"Xunxian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Xunxian
        {
            get { return _Xunxian; }
            set { _Xunxian = value; }
        }

        private int _XianQiZiFuChuan15;
        [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name = @"XianQiZiFuChuan15", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XianQiZiFuChuan15
        {
            get { return _XianQiZiFuChuan15; }
            set { _XianQiZiFuChuan15 = value; }
        }

        /// <summary>
        /// Returns null whatever createIfMissing is, so the instance supplies no extension object.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
  
    /// <summary>
    /// Key = DaoJuIDHao × 10^12 + pinzhi01 × 10^6 + BaoWuDengJi, computed in long arithmetic
    /// because of the L literals. For example, DaoJuIDHao 3, pinzhi01 2 and BaoWuDengJi 5 give
    /// 3,000,002,000,005. Different rows get different keys only while pinzhi01 and BaoWuDengJi
    /// stay between 0 and 999,999. Outside that range slots collide: pinzhi01 0 with BaoWuDengJi
    /// 1,000,000 gives the same Key as pinzhi01 1 with BaoWuDengJi 0. Because a long tops out near
    /// 9.22 × 10^18, DaoJuIDHao must stay below about 9,223,372 for the product to fit.
    /// </summary>
    public override void SetKey()
    {
        Key = DaoJuIDHao * 1000000000000L + pinzhi01 * 1000000L + BaoWuDengJi;
    }
}

public class ItemPath_ValidateInfo
{
    /// <summary>
    /// m_validateDefine is a public static field, so any code can add entries to it or replace it.
    /// Changes are visible to every user of ItemPath_ValidateInfo in the process.
    /// </summary>
    public static Dictionary<string,string> m_validateDefine;

    /// <summary>
    /// The static constructor runs once, before the class is first used, and leaves the dictionary
    /// empty. Lookups find nothing unless other code adds entries.
    /// </summary>
    static ItemPath_ValidateInfo()
    {
        m_validateDefine = new Dictionary<string, string>();

    }
}
    /// <summary>
    /// ItemPriceConfig follows the same contract rules as ItemPath. Fields 1 to 10 are required and
    /// encoded as varints, and an instance starts with every field at zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ItemPriceConfig")]
    public class ItemPriceConfig : EntryBase, global::ProtoBuf.IExtensible
    {
        public ItemPriceConfig() {}
        private int _DaoJuID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"DaoJuID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DaoJuID
        {
            get { return _DaoJuID; }
            set { _DaoJuID = value; }
        }

        /// <summary>
        /// PinZhi is field 2 and, unlike pinzhi01 in ItemPath, SetKey does not read it.
        /// </summary>
        private long _PinZhi;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"PinZhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long PinZhi
        {
            get { return _PinZhi; }
            set { _PinZhi = value; }
        }

        private int _DengJi;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"DengJi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DengJi
        {
            get { return _DengJi; }
            set { _DengJi = value; }
        }

        /// <summary>
        /// SetKey reads none of fields 4 to 10. Records that differ only in these values share a
        /// Key.
        /// </summary>
        private int _TongqianPrice;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"TongqianPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TongqianPrice
        {
            get { return _TongqianPrice; }
            set { _TongqianPrice = value; }
        }

        private int _YuanbaoPrice;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"YuanbaoPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int YuanbaoPrice
        {
            get { return _YuanbaoPrice; }
            set { _YuanbaoPrice = value; }
        }

        private int _RongyuPrice;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"RongyuPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RongyuPrice
        {
            get { return _RongyuPrice; }
            set { _RongyuPrice = value; }
        }

        private int _ZizhongPrice;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"ZizhongPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ZizhongPrice
        {
            get { return _ZizhongPrice; }
            set { _ZizhongPrice = value; }
        }

        private int _GongxianPrice;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"GongxianPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GongxianPrice
        {
            get { return _GongxianPrice; }
            set { _GongxianPrice = value; }
        }

        private int _GongxunPrice;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"GongxunPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GongxunPrice
        {
            get { return _GongxunPrice; }
            set { _GongxunPrice = value; }
        }

        private int _ShengwangPrice;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"ShengwangPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShengwangPrice
        {
            get { return _ShengwangPrice; }
            set { _ShengwangPrice = value; }
        }

        /// <summary>
        /// Returns null for either value of createIfMissing, so this type also supplies no
        /// extension object.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
  
    /// <summary>
    /// Key = DaoJuID × 10^9 + DengJi, so PinZhi is left out. Records that differ only in PinZhi
    /// collide. For example, DaoJuID 7 and DengJi 3 give 7,000,000,003. Keys stay distinct only
    /// while DengJi is between 0 and 999,999,999, but an int allows up to 2,147,483,647. DengJi
    /// 1,000,000,000 with DaoJuID 0 equals DengJi 0 with DaoJuID 1. The largest int DaoJuID times
    /// 10^9 is about 2.1 × 10^18, which fits in a long.
    /// </summary>
    public override void SetKey()
    {
        Key = DaoJuID * 1000000000L + DengJi;
    }
}

public class ItemPriceConfig_ValidateInfo
{
    /// <summary>
    /// Each _ValidateInfo class has its own static field. This dictionary is separate from the one
    /// in ItemPath_ValidateInfo.
    /// </summary>
    public static Dictionary<string,string> m_validateDefine;

    /// <summary>
    /// Runs once, before the class is first used, and leaves the dictionary empty.
    /// </summary>
    static ItemPriceConfig_ValidateInfo()
    {
        m_validateDefine = new Dictionary<string, string>();

    }
}
    /// <summary>
    /// ItemRewardConfig keys on a single field, and it is the only type here with a floating-point
    /// field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ItemRewardConfig")]
    public class ItemRewardConfig : EntryBase, global::ProtoBuf.IExtensible
    {
        public ItemRewardConfig() {}
        private int _ShiWenJiangLiIDHao;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ShiWenJiangLiIDHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShiWenJiangLiIDHao
        {
            get { return _ShiWenJiangLiIDHao; }
            set { _ShiWenJiangLiIDHao = value; }
        }

        private int _ShiWenJiangLiChongLei;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ShiWenJiangLiChongLei", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShiWenJiangLiChongLei
        {
            get { return _ShiWenJiangLiChongLei; }
            set { _ShiWenJiangLiChongLei = value; }
        }

        private int _ShiYongHuoBi;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ShiYongHuoBi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShiYongHuoBi
        {
            get { return _ShiYongHuoBi; }
            set { _ShiYongHuoBi = value; }
        }

        private int _HuoBiShuLiang;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"HuoBiShuLiang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HuoBiShuLiang
        {
            get { return _HuoBiShuLiang; }
            set { _HuoBiShuLiang = value; }
        }

        private float _ShiWen;
        /// <summary>
        /// ShiWen is the only float and the only field that uses FixedSize. It is written as four
        /// bytes rather than a varint, and because it is required, 0.0 is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"ShiWen", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float ShiWen
        {
            get { return _ShiWen; }
            set { _ShiWen = value; }
        }

        private int _XiaoChuShiWenHuoBi;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"XiaoChuShiWenHuoBi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XiaoChuShiWenHuoBi
        {
            get { return _XiaoChuShiWenHuoBi; }
            set { _XiaoChuShiWenHuoBi = value; }
        }

        private int _XiaoChuShiWenHuoBiShuLiang;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"XiaoChuShiWenHuoBiShuLiang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XiaoChuShiWenHuoBiShuLiang
        {
            get { return _XiaoChuShiWenHuoBiShuLiang; }
            set { _XiaoChuShiWenHuoBiShuLiang = value; }
        }

        /// <summary>
        /// DiaoLaBiaoIDHao and SuiJiHuoDeShuLiang, fields 8 and 9, are ordinary required varints.
        /// SetKey does not read them.
        /// </summary>
        private int _DiaoLaBiaoIDHao;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"DiaoLaBiaoIDHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DiaoLaBiaoIDHao
        {
            get { return _DiaoLaBiaoIDHao; }
            set { _DiaoLaBiaoIDHao = value; }
        }

        private int _SuiJiHuoDeShuLiang;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"SuiJiHuoDeShuLiang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SuiJiHuoDeShuLiang
        {
            get { return _SuiJiHuoDeShuLiang; }
            set { _SuiJiHuoDeShuLiang = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
  
    /// <summary>
    /// Key is ShiWenJiangLiIDHao widened with no scaling. A value of 42 gives Key 42, and the other
    /// eight fields never affect Key.
    /// </summary>
    public override void SetKey()
    {
        // Two records with the same ShiWenJiangLiIDHao get the same Key, whatever their other
        // fields hold.
        Key = ShiWenJiangLiIDHao;
    }
}

public class ItemRewardConfig_ValidateInfo
{
    /// <summary>
    /// This is a separate static dictionary owned by ItemRewardConfig_ValidateInfo. It is public,
    /// so any code can change it.
    /// </summary>
    public static Dictionary<string,string> m_validateDefine;

    /// <summary>
    /// Runs once, before the class is first used, and leaves the dictionary with no entries.
    /// </summary>
    static ItemRewardConfig_ValidateInfo()
    {
        m_validateDefine = new Dictionary<string, string>();

    }
}
    /// <summary>
    /// jinengxulie has three required int fields. The first two form the key and the third is
    /// carried as data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"jinengxulie")]
    public class jinengxulie : EntryBase, global::ProtoBuf.IExtensible
    {
        public jinengxulie() {}
        private int _WuJiangID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"WuJiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WuJiangID
        {
            get { return _WuJiangID; }
            set { _WuJiangID = value; }
        }

        private int _JiNengXuLiHao;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"JiNengXuLiHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int JiNengXuLiHao
        {
            get { return _JiNengXuLiHao; }
            set { _JiNengXuLiHao = value; }
        }

        /// <summary>
        /// SetKey does not read JiNengID, field 3, so changing it leaves the Key unchanged.
        /// </summary>
        private int _JiNengID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"JiNengID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int JiNengID
        {
            get { return _JiNengID; }
            set { _JiNengID = value; }
        }

        /// <summary>
        /// Returns null whatever createIfMissing is, as in the other three types.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
  
    /// <summary>
    /// Key = WuJiangID × 10^9 + JiNengXuLiHao. For example, WuJiangID 12 and JiNengXuLiHao 4 give
    /// 12,000,000,004. JiNengXuLiHao must stay between 0 and 999,999,999 for keys to stay distinct.
    /// Any int WuJiangID times 10^9 fits in a long.
    /// </summary>
    public override void SetKey()
    {
        Key = WuJiangID * 1000000000L + JiNengXuLiHao;
    }
}

public class jinengxulie_ValidateInfo
{
    /// <summary>
    /// This is jinengxulie_ValidateInfo's own public static dictionary, separate from those of the
    /// other three _ValidateInfo classes.
    /// </summary>
    public static Dictionary<string,string> m_validateDefine;

    /// <summary>
    /// Runs once, before the class is first used, and leaves the dictionary empty until other code
    /// fills it.
    /// </summary>
    static jinengxulie_ValidateInfo()
    {
        m_validateDefine = new Dictionary<string, string>();

    }
}
}
