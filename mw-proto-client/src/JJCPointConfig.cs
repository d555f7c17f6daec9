/*
 * Describes one protobuf-net record with two required integers, Point and DropID, which derives
 * from EntryBase and publishes Point as its Key through SetKey. A companion class holds a static
 * field-description dictionary that starts out empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"JJCPointConfig")]
    public class JJCPointConfig : EntryBase, global::ProtoBuf.IExtensible
    {
        public JJCPointConfig() {}
        
        private int _Point;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Point
        {
            get { return _Point; }
            set { _Point = value; }
        }
        private int _DropID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DropID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DropID
        {
            get { return _DropID; }
            set { _DropID = value; }
        }
  
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

        /// <summary>
        /// Copies Point into Key at the moment of the call. A later change to Point does not update
        /// Key, so call this after the fields are filled.
        /// </summary>
        public override void SetKey()
        {
            Key = Point;
        }
    }
    public class JJCPointConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;

        /// <summary>
        /// Runs before the field is first read, so the first read already finds an allocated, empty
        /// dictionary.
        /// </summary>
        static JJCPointConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
        }
    }

}
