/*
 * Defines a protobuf-net record of fourteen required int fields: ID, WuJiangJieShuID,
 * LvUpMoneyType, LvUpMoney, xuqiusuipian, six numbered zhuangbei fields and three Add fields.
 * Unlike the single-field keys elsewhere, SetKey packs ID and WuJiangJieShuID into one long. Two
 * records with the same ID but a different WuJiangJieShuID therefore get different keys. SetKey
 * must run after deserialization, since Key is a snapshot. jinjie_ValidateInfo keeps a static
 * description dictionary that starts empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"jinjie")]
    public class jinjie : EntryBase, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net constructs instances through this parameterless constructor before it sets
        /// properties by tag.
        /// </summary>
        public jinjie() {}

        private int _ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _WuJiangJieShuID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"WuJiangJieShuID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WuJiangJieShuID
        {
            get { return _WuJiangJieShuID; }
            set { _WuJiangJieShuID = value; }
        }
        private int _LvUpMoneyType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"LvUpMoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LvUpMoneyType
        {
            get { return _LvUpMoneyType; }
            set { _LvUpMoneyType = value; }
        }
        private int _LvUpMoney;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"LvUpMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LvUpMoney
        {
            get { return _LvUpMoney; }
            set { _LvUpMoney = value; }
        }
        private int _xuqiusuipian;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"xuqiusuipian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int xuqiusuipian
        {
            get { return _xuqiusuipian; }
            set { _xuqiusuipian = value; }
        }
        /// <summary>
        /// Tags 6 to 11 belong to zhuangbei1 through zhuangbei6 in order. The tag, not the property
        /// name, identifies each field on the wire.
        /// </summary>
        private int _zhuangbei1;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"zhuangbei1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zhuangbei1
        {
            get { return _zhuangbei1; }
            set { _zhuangbei1 = value; }
        }
        private int _zhuangbei2;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"zhuangbei2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zhuangbei2
        {
            get { return _zhuangbei2; }
            set { _zhuangbei2 = value; }
        }
        private int _zhuangbei3;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"zhuangbei3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zhuangbei3
        {
            get { return _zhuangbei3; }
            set { _zhuangbei3 = value; }
        }
        private int _zhuangbei4;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"zhuangbei4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zhuangbei4
        {
            get { return _zhuangbei4; }
            set { _zhuangbei4 = value; }
        }
        private int _zhuangbei5;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"zhuangbei5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zhuangbei5
        {
            get { return _zhuangbei5; }
            set { _zhuangbei5 = value; }
        }
        private int _zhuangbei6;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"zhuangbei6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zhuangbei6
        {
            get { return _zhuangbei6; }
            set { _zhuangbei6 = value; }
        }
        /// <summary>
        /// The three Add fields use tags 12 to 14. Like every field here, they are written even
        /// when zero because IsRequired is set.
        /// </summary>
        private int _StrAdd;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"StrAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StrAdd
        {
            get { return _StrAdd; }
            set { _StrAdd = value; }
        }
        private int _DexAdd;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"DexAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DexAdd
        {
            get { return _DexAdd; }
            set { _DexAdd = value; }
        }
        private int _IntAdd;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"IntAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int IntAdd
        {
            get { return _IntAdd; }
            set { _IntAdd = value; }
        }

        /// <summary>
        /// With no extension object, input tags beyond 14 are dropped rather than stored on the
        /// record.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

        public override void SetKey()
        {
            // The literal is long, so the product is computed in 64 bits. For example, ID 3 with
            // WuJiangJieShuID 12 gives 3,000,000,012, and even int.MaxValue times 1,000,000,000
            // (about 2.1e18) stays below the long limit of about 9.2e18. The pair stays distinct
            // and recoverable only while WuJiangJieShuID lies in 0 to 999,999,999. ID 1 with
            // 1,000,000,000 and ID 2 with 0 both give 2,000,000,000.
            Key = ID * 1000000000L + WuJiangJieShuID;
        }
    }
    public class jinjie_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;

        /// <summary>
        /// Runs once before first use of the type and leaves an allocated but empty dictionary.
        /// </summary>
        static jinjie_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
        }
    }

}
