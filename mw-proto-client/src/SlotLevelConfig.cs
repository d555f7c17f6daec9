/*
 * Carries one record for protobuf-net: SlotLevel, WujiangLevelLimit and NeedTongqian are required
 * integer fields 1 to 3, and SetKey copies SlotLevel into Key.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ixtador
{
    ///卡槽等级与开启,[ProtoContract] 
    [Serializable, ProtoContract(Name = @"SlotLevelConfig")]
    public class SlotLevelConfig : EntryBase, global::ProtoBuf.IExtensible
    {
        private int _SlotLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"SlotLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SlotLevel
        {
            get { return _SlotLevel; }
            set { _SlotLevel = value; }
        }
        private int _WujiangLevelLimit;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"WujiangLevelLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WujiangLevelLimit
        {
            get { return _WujiangLevelLimit; }
            set { _WujiangLevelLimit = value; }
        }
        private int _NeedTongqian;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"NeedTongqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NeedTongqian
        {
            get { return _NeedTongqian; }
            set { _NeedTongqian = value; }
        }
        /// <summary>
        /// Returning null gives protobuf-net no extension store, so this object keeps only its
        /// three declared members.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

        public override void SetKey()
        {
            this.Key = SlotLevel;
        }

    }

    /// <summary>
    /// Unlike its neighbours, this class has no column listing above it. The dictionary still
    /// starts empty and, being static, is one instance shared by all callers.
    /// </summary>
    public class SlotLevelConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();
    }
}
