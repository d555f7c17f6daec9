/*
 * Describes one protobuf-net record with three required integers, PawnID, SlotID and
 * InitialGuanghuanID, numbered 1 to 3 in that order. SetKey makes PawnID the record's Key, so
 * SlotID plays no part in it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ixtador
{
    ///卡槽属性,[ProtoContract] 
    [Serializable, ProtoContract(Name = @"SlotAttribConfig")]
    public class SlotAttribConfig : EntryBase, global::ProtoBuf.IExtensible
    {
        private int _PawnID;
        /// <summary>
        /// IsRequired makes protobuf-net write the field even when it is 0. TwosComplement encodes
        /// it as a plain varint, so a negative ID takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PawnID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PawnID
        {
            get { return _PawnID; }
            set { _PawnID = value; }
        }
        private int _SlotID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"SlotID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SlotID
        {
            get { return _SlotID; }
            set { _SlotID = value; }
        }
        private int _InitialGuanghuanID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"InitialGuanghuanID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int InitialGuanghuanID
        {
            get { return _InitialGuanghuanID; }
            set { _InitialGuanghuanID = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

        public override void SetKey()
        {
            // Two records with the same PawnID but different SlotID end up with the same Key.
            this.Key = PawnID;
        }

    }

    ///1	PawnID	兵种ID	Int32	1
    ///2	SlotID	卡槽ID	Int32	2
    ///3	InitialGuanghuanID	初始光环ID	Int32	101010
    public class SlotAttribConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();
    }
}
