    /*
     * Describes one table row for protobuf-net: nine required members on tags 1 to 9, including
     * two enum-typed members and one float. GuanghuanID and GuanghuanLevel together form the row's
     * key. SetKey packs the pair into one number so that several levels under the same GuanghuanID
     * get distinct keys. It reads both properties at call time, so it belongs after
     * deserialization or after either property changes. The companion ValidateInfo class holds an
     * empty static dictionary.
     */
    using System; using ProtoBuf.Meta; using System.Collections; using System.Collections.Generic; using System.Linq; 
    namespace ixtador
    {
        /// <summary>
        ///  Config: GuanghuanConfig
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuanghuanConfig")]
        public class GuanghuanConfig : EntryBase, global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Returning null means there is no extension store, so tags outside 1 to 9 are dropped
            /// on read.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
                return null;
            }

            /// <summary>
            /// 字段：GuanghuanID，格式：12300000 光环ID【int】
            /// </summary>            
            private int _GuanghuanID;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"GuanghuanID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int GuanghuanID
            {
                get { return _GuanghuanID;}
                set { _GuanghuanID = value;}
            }

            /// <summary>
            /// 字段：GuanghuanLevel，格式：12300000 光环等级【int】
            /// </summary>            
            private int _GuanghuanLevel;
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"GuanghuanLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int GuanghuanLevel
            {
                get { return _GuanghuanLevel;}
                set { _GuanghuanLevel = value;}
            }

            /// <summary>
            /// 字段：Name，格式：3001 名称【int】
            /// </summary>            
            private int _Name;
            /// <summary>
            /// Name is declared as an int, not text, so it carries a number and is written as a
            /// varint like the other int members.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Name
            {
                get { return _Name;}
                set { _Name = value;}
            }

            /// <summary>
            /// 字段：GuanghuanIcon，格式：guanghuan_1 光环图标ID【string】
            /// </summary>            
            private string _GuanghuanIcon;
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"GuanghuanIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string GuanghuanIcon
            {
                get { return _GuanghuanIcon;}
                set { _GuanghuanIcon = value;}
            }

            /// <summary>
            /// 字段：Area，光环所效果的英雄的范围（Slot_guanghuan_Area）（1、2、3排）【Enums.SlotGuanghuanArea】
            /// </summary>            
            private Enums.SlotGuanghuanArea _Area;
            /// <summary>
            /// Enum members with TwosComplement travel as their integer value, so reader and writer
            /// must agree on the numbering of Enums.SlotGuanghuanArea; renumbering that enum's
            /// members changes what stored data means.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"Area", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public Enums.SlotGuanghuanArea Area
            {
                get { return _Area;}
                set { _Area = value;}
            }

            /// <summary>
            /// 字段：AttribType1【Enums.PawnAttribType】
            /// </summary>            
            private Enums.PawnAttribType _AttribType1;
            [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"AttribType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public Enums.PawnAttribType AttribType1
            {
                get { return _AttribType1;}
                set { _AttribType1 = value;}
            }

            /// <summary>
            /// 字段：ValueType1【Enums.NumAddType】
            /// </summary>            
            private Enums.NumAddType _ValueType1;
            [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"ValueType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public Enums.NumAddType ValueType1
            {
                get { return _ValueType1;}
                set { _ValueType1 = value;}
            }

            /// <summary>
            /// 字段：Value1【float】
            /// </summary>            
            private float _Value1;
            /// <summary>
            /// This float uses wire type 5, with key byte 0x45 ((8&lt;&lt;3)|5) and four bytes, so
            /// 0.5 and 1000 cost the same space. The class does not combine Value1 with ValueType1
            /// or AttribType1; the three are only stored side by side.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"Value1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float Value1
            {
                get { return _Value1;}
                set { _Value1 = value;}
            }

            /// <summary>
            /// 字段：GuanghuanDiscription，格式：3002 描述【int】
            /// </summary>            
            private int _GuanghuanDiscription;
            [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = @"GuanghuanDiscription", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int GuanghuanDiscription
            {
                get { return _GuanghuanDiscription;}
                set { _GuanghuanDiscription = value;}
            }


            public override void SetKey()
            {
                // GuanghuanID is widened to long before multiplying, so int overflow cannot occur:
                // ID 12300000 at level 2 gives 12,300,000,000,000,002. Levels must stay between 0
                // and 999,999,999 for keys to remain distinct, because a level of 1,000,000,000
                // gives the same key as the next ID at level 0.
                Key = GuanghuanID*1000000000L + GuanghuanLevel;
            }


        }

        /// <summary>
        ///  验证集合：GuanghuanConfig 
        /// </summary>
        public class GuanghuanConfig_ValidateInfo
        {
            /// <summary>
            /// Empty, public, static and not readonly, so the dictionary is shared and replaceable
            /// by any caller.
            /// </summary>
            public static Dictionary<string, string> m_validateDefine = new Dictionary<string,string>();
        }
    }
