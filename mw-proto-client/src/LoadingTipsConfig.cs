/*
 * Describes a two-int protobuf-net row, ID at tag 1 and NameID at tag 2, whose SetKey copies ID
 * into the base-class Key, plus a companion class with a static, initially empty string-to-string
 * dictionary.
 */
namespace ixtador {
    using ProtoBuf;
    using System;
    using System.Collections.Generic;

    [Serializable, ProtoContract(Name="LoadingTipsConfig")]
    public class LoadingTipsConfig : EntryBase, IExtensible {
        private int _ID;
        private int _NameID;

        /// <summary>
        /// Run this after ID is final; Key receives the value ID has at the moment of the call.
        /// </summary>
        public override void SetKey() {
            Key = ID;
        }

        /// <summary>
        /// Always returns null, so the row never holds an extension object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }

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

        [ProtoMember(2, IsRequired=true, Name="NameID", DataFormat=DataFormat.TwosComplement)]
        public int NameID
        {
            get
            {
                return this._NameID;
            }
            set
            {
                this._NameID = value;
            }
        }
    }

    public class LoadingTipsConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();
    }
}
