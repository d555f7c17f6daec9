/*
 * Maps a record of two required integers, TianShu and DiaoLaBiaoID, to a protobuf-net contract as
 * fields 1 and 2. SetKey copies TianShu into the EntryBase Key so the record can be found by it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ixtador
{
    ///时间段理包信息,[ProtoContract] 
    [Serializable, ProtoContract(Name = @"ShijianduanLibaoConfig")]
    public class ShijianduanLibaoConfig : EntryBase, global::ProtoBuf.IExtensible
    {
        private int _TianShu;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"TianShu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TianShu
        {
            get { return _TianShu; }
            set { _TianShu = value; }
        }
        private int _DiaoLaBiaoID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"DiaoLaBiaoID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DiaoLaBiaoID
        {
            get { return _DiaoLaBiaoID; }
            set { _DiaoLaBiaoID = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

        /// <summary>
        /// Key is a copy taken when this runs, so call it after TianShu is filled, for instance
        /// after deserializing, and again if TianShu changes. Records with equal TianShu get equal
        /// keys.
        /// </summary>
        public override void SetKey()
        {
            this.Key = TianShu;
        }

    }

    ///1	TianShu	天数	Int32	1
    ///2	DiaoLaBiaoID	掉落表ID	Int32	9000
    public class ShijianduanLibaoConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();
    }
}
