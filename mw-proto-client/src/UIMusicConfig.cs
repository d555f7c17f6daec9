/*
 * Holds one record pairing an integer ID with a string Name for protobuf-net, keyed on ID through
 * SetKey.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ixtador
{
    ///语音包名,[ProtoContract] 
    [Serializable, ProtoContract(Name = @"UIMusicConfig")]
    public class UIMusicConfig : EntryBase, global::ProtoBuf.IExtensible
    {
        private int _ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _Name;
        /// <summary>
        /// DataFormat.Default stores Name as a length-prefixed UTF-8 string. Nothing here gives it
        /// a starting value, so a new object holds null until Name is set or read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

        /// <summary>
        /// Call this after ID is set, because Key does not follow later changes to ID.
        /// </summary>
        public override void SetKey()
        {
            this.Key = ID;
        }

    }

    ///1	ID	序号	Int32	1
    ///2	Name	语音包名	String	
    public class UIMusicConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();
    }
}
