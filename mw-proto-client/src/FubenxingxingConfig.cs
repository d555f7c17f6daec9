    /*
     * Holds one row of a six-column integer table as a protobuf-net contract with required tags 1
     * to 6, all varint-encoded. SetKey keys the row on ID alone. It must be called after ID is
     * set, because the property setter does not refresh Key. FubenxingxingConfig_ValidateInfo
     * carries a separate static dictionary that starts empty.
     */
    using System; using ProtoBuf.Meta; using System.Collections; using System.Collections.Generic; using System.Linq; 
    namespace ixtador
    {
        /// <summary>
        ///  Config: FubenxingxingConfig
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FubenxingxingConfig")]
        public class FubenxingxingConfig : EntryBase, global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Returning null leaves no storage for unknown tags, so when incoming data carries
            /// tags beyond 6, those fields are dropped on read.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
                return null;
            }

            /// <summary>
            /// 字段：ID，主键 ，格式：000000【int】
            /// </summary>            
            private int _ID;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ID
            {
                get { return _ID;}
                set { _ID = value;}
            }

            /// <summary>
            /// 字段：zhangjieID，格式：210【int】
            /// </summary>            
            private int _zhangjieID;
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"zhangjieID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int zhangjieID
            {
                get { return _zhangjieID;}
                set { _zhangjieID = value;}
            }

            /// <summary>
            /// 字段：fubeilei，格式：3，副本类型【int】
            /// </summary>            
            private int _fubeilei;
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"fubeilei", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int fubeilei
            {
                get { return _fubeilei;}
                set { _fubeilei = value;}
            }

            /// <summary>
            /// 字段：xingxing，格式：1【int】
            /// </summary>            
            private int _xingxing;
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"xingxing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int xingxing
            {
                get { return _xingxing;}
                set { _xingxing = value;}
            }

            /// <summary>
            /// 字段：diaoluoID，格式：00000，掉落数据包【int】
            /// </summary>            
            private int _diaoluoID;
            /// <summary>
            /// Like every int member here this is a varint, so leading zeros in a five-digit style
            /// id are not stored: a value of 12 is written as the single byte 0x0C after key byte
            /// 0x28 ((5&lt;&lt;3)|0).
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"diaoluoID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int diaoluoID
            {
                get { return _diaoluoID;}
                set { _diaoluoID = value;}
            }

            /// <summary>
            /// 字段：wujiangID，格式：12345，剧情出现武将ID【int】
            /// </summary>            
            private int _wujiangID;
            [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"wujiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int wujiangID
            {
                get { return _wujiangID;}
                set { _wujiangID = value;}
            }


            /// <summary>
            /// Key is a copy of ID taken at call time, so changing ID afterwards leaves Key on the
            /// old value until SetKey runs again.
            /// </summary>
            public override void SetKey()
            {
                Key = ID;
            }


        }

        /// <summary>
        ///  验证集合：FubenxingxingConfig 
        /// </summary>
        public class FubenxingxingConfig_ValidateInfo
        {
            /// <summary>
            /// The dictionary is shared, mutable and initially empty, and any code may add entries
            /// or swap the whole dictionary because the field is public static and not readonly.
            /// </summary>
            public static Dictionary<string, string> m_validateDefine = new Dictionary<string,string>();
        }
    }
