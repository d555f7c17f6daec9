    /*
     * Maps protobuf-net tags 1 to 3 onto an int ID and two strings, and keys the row on ID through
     * SetKey. SetKey must run after ID is filled, because the ID setter does not update Key.
     */
    using System; using ProtoBuf.Meta; using System.Collections; using System.Collections.Generic; using System.Linq; 
    namespace ixtador
    {
        /// <summary>
        ///  Config: GMConfig
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GMConfig")]
        public class GMConfig : EntryBase, global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// A null extension object means there is no buffer for extra fields, so unrecognised
            /// tags are discarded when reading.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
                return null;
            }

            /// <summary>
            /// 字段：ID，主键 ，格式：0000【int】
            /// </summary>            
            private int _ID;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ID
            {
                get { return _ID;}
                set { _ID = value;}
            }

            /// <summary>
            /// 字段：Func【string】
            /// </summary>            
            private string _Func;
            /// <summary>
            /// This is a required string at tag 2, written as key byte 0x12 ((2&lt;&lt;3)|2), then
            /// a varint length, then the UTF-8 bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"Func", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Func
            {
                get { return _Func;}
                set { _Func = value;}
            }

            /// <summary>
            /// 字段：Sub，格式：看变量【string】
            /// </summary>            
            private string _Sub;
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"Sub", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Sub
            {
                get { return _Sub;}
                set { _Sub = value;}
            }


            /// <summary>
            /// Key equals ID, so GMConfig rows with duplicate IDs cannot be told apart by Key.
            /// </summary>
            public override void SetKey()
            {
                Key = ID;
            }


        }

        /// <summary>
        ///  验证集合：GMConfig 
        /// </summary>
        public class GMConfig_ValidateInfo
        {
            /// <summary>
            /// The dictionary starts empty, is shared process-wide and can be reassigned, since the
            /// field is not readonly.
            /// </summary>
            public static Dictionary<string, string> m_validateDefine = new Dictionary<string,string>();
        }
    }
