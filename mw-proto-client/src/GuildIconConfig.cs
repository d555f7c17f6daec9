    /*
     * Binds three required protobuf-net tags, an int ID, a string Icon and an int GuildLevel, and
     * keys the row on ID through SetKey. SetKey must be called once ID is set, because the setter
     * leaves Key unchanged.
     */
    using System; using ProtoBuf.Meta; using System.Collections; using System.Collections.Generic; using System.Linq; 
    namespace ixtador
    {
        /// <summary>
        ///  Config: GuildIconConfig
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildIconConfig")]
        public class GuildIconConfig : EntryBase, global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// There is no extension object, so unknown tags are discarded when reading.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
                return null;
            }

            /// <summary>
            /// 字段：ID，格式：1002 图标ID【int】
            /// </summary>            
            private int _ID;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ID
            {
                get { return _ID;}
                set { _ID = value;}
            }

            /// <summary>
            /// 字段：Icon，格式：guanghuan_1 家族图标ID【string】
            /// </summary>            
            private string _Icon;
            /// <summary>
            /// This is a string at tag 2, written as key byte 0x12 followed by length-prefixed
            /// UTF-8.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Icon
            {
                get { return _Icon;}
                set { _Icon = value;}
            }

            /// <summary>
            /// 字段：GuildLevel，家族等级【int】
            /// </summary>            
            private int _GuildLevel;
            /// <summary>
            /// The value is written as a varint after key byte 0x18 ((3&lt;&lt;3)|0), and
            /// IsRequired keeps a level of 0 on the wire.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"GuildLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int GuildLevel
            {
                get { return _GuildLevel;}
                set { _GuildLevel = value;}
            }


            /// <summary>
            /// Key copies ID, so icon rows with the same ID share one Key.
            /// </summary>
            public override void SetKey()
            {
                Key = ID;
            }


        }

        /// <summary>
        ///  验证集合：GuildIconConfig 
        /// </summary>
        public class GuildIconConfig_ValidateInfo
        {
            /// <summary>
            /// Shared static dictionary that starts empty.
            /// </summary>
            public static Dictionary<string, string> m_validateDefine = new Dictionary<string,string>();
        }
    }
