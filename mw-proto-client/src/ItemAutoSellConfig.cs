/*
 * Declares a protobuf-net record whose only content is the required integer ID at tag 1, along
 * with an empty companion annotation table.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, ProtoContract(Name = @"ItemAutoSellConfig")]
    public class ItemAutoSellConfig : EntryBase, global::ProtoBuf.IExtensible
    {
        private int _ID;

        [ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get => this._ID;
            set => this._ID = value;
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        public override void SetKey()
        {
            // Key takes ID unchanged, so two records with the same ID give equal keys, and Key is
            // only updated when SetKey runs.
            this.Key = this.ID;
        }
    }

    public class ItemAutoSellConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;

        static ItemAutoSellConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
        }
    }
}
