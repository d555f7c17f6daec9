    /*
     * Describes one row of a table as a protobuf-net contract: six int and nine string members,
     * each bound to a fixed wire tag from 1 to 15 and marked required, so zero or default values
     * are still written. The row is keyed by SetKey, which copies ID into the inherited Key at the
     * moment it is called. The ID setter leaves Key alone, so SetKey has to run after ID is
     * filled, for example after deserialization, and again after any later change to ID.
     * FubenMap_ValidateInfo holds one static string dictionary shared by every caller.
     */
    using System; using ProtoBuf.Meta; using System.Collections; using System.Collections.Generic; using System.Linq; 
    namespace ixtador
    {
        /// <summary>
        ///  Config: FubenMap
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FubenMap")]
        public class FubenMap : EntryBase, global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Returning null gives protobuf-net no extension store for this object, so fields with
            /// tags other than 1 to 15 found while reading are not kept, and they are absent if the
            /// object is written back out; the createIfMissing flag is ignored.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
                return null;
            }

            /// <summary>
            /// 字段：ID，主键，副本ID【int】
            /// </summary>            
            private int _ID;
            /// <summary>
            /// Tag 1 with TwosComplement is a plain varint: ID 1002 is written as key byte 0x08
            /// ((1&lt;&lt;3)|0) followed by 0xEA 0x07, and a negative ID is sign-extended and takes
            /// ten bytes. Tag numbers, not property names, identify members on the wire, so
            /// renumbering tags breaks reading data already written.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ID
            {
                get { return _ID;}
                set { _ID = value;}
            }

            /// <summary>
            /// 字段：MapType，枚举，副本典型【P:普通 J:精英】【int】
            /// </summary>            
            private int _MapType;
            /// <summary>
            /// IsRequired = true makes protobuf-net write this member even when it holds 0, so a
            /// zero MapType still appears on the wire instead of being skipped as a default.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"MapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int MapType
            {
                get { return _MapType;}
                set { _MapType = value;}
            }

            /// <summary>
            /// 字段：Seq，前置索引，副本前置限制【int】
            /// </summary>            
            private int _Seq;
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"Seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Seq
            {
                get { return _Seq;}
                set { _Seq = value;}
            }

            /// <summary>
            /// 字段：PosX，X坐标，地图中显示副本的X坐标【int】
            /// </summary>            
            private int _PosX;
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"PosX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int PosX
            {
                get { return _PosX;}
                set { _PosX = value;}
            }

            /// <summary>
            /// 字段：PosY，Y坐标，地图中显示副本的Y坐标【int】
            /// </summary>            
            private int _PosY;
            [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"PosY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int PosY
            {
                get { return _PosY;}
                set { _PosY = value;}
            }

            /// <summary>
            /// 字段：PuTongLuXian1，副本路线【string】
            /// </summary>            
            private string _PuTongLuXian1;
            /// <summary>
            /// Strings use the length-delimited wire type 2: tag 6 gives key byte 0x32
            /// ((6&lt;&lt;3)|2), followed by the UTF-8 byte count as a varint and then the bytes
            /// themselves.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"PuTongLuXian1", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string PuTongLuXian1
            {
                get { return _PuTongLuXian1;}
                set { _PuTongLuXian1 = value;}
            }

            /// <summary>
            /// 字段：PuTongLuXian2，副本路线【string】
            /// </summary>            
            private string _PuTongLuXian2;
            [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"PuTongLuXian2", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string PuTongLuXian2
            {
                get { return _PuTongLuXian2;}
                set { _PuTongLuXian2 = value;}
            }

            /// <summary>
            /// 字段：PuTongLuXian3，副本路线【string】
            /// </summary>            
            private string _PuTongLuXian3;
            [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"PuTongLuXian3", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string PuTongLuXian3
            {
                get { return _PuTongLuXian3;}
                set { _PuTongLuXian3 = value;}
            }

            /// <summary>
            /// 字段：JingYingLuXian1，副本路线【string】
            /// </summary>            
            private string _JingYingLuXian1;
            /// <summary>
            /// Tags 9 to 11 keep the same string layout, and every tag in this contract is below
            /// 16, so each key fits in a single byte.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = @"JingYingLuXian1", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string JingYingLuXian1
            {
                get { return _JingYingLuXian1;}
                set { _JingYingLuXian1 = value;}
            }

            /// <summary>
            /// 字段：JingYingLuXian2，副本路线【string】
            /// </summary>            
            private string _JingYingLuXian2;
            [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name = @"JingYingLuXian2", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string JingYingLuXian2
            {
                get { return _JingYingLuXian2;}
                set { _JingYingLuXian2 = value;}
            }

            /// <summary>
            /// 字段：JingYingLuXian3，副本路线【string】
            /// </summary>            
            private string _JingYingLuXian3;
            [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name = @"JingYingLuXian3", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string JingYingLuXian3
            {
                get { return _JingYingLuXian3;}
                set { _JingYingLuXian3 = value;}
            }

            /// <summary>
            /// 字段：beijingtu01，副本地图底层【string】
            /// </summary>            
            private string _beijingtu01;
            [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = true, Name = @"beijingtu01", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string beijingtu01
            {
                get { return _beijingtu01;}
                set { _beijingtu01 = value;}
            }

            /// <summary>
            /// 字段：beijingtu02，副本地图底层【string】
            /// </summary>            
            private string _beijingtu02;
            [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = true, Name = @"beijingtu02", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string beijingtu02
            {
                get { return _beijingtu02;}
                set { _beijingtu02 = value;}
            }

            /// <summary>
            /// 字段：zhangjieditu，副本地图显示图片【string】
            /// </summary>            
            private string _zhangjieditu;
            [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = true, Name = @"zhangjieditu", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string zhangjieditu
            {
                get { return _zhangjieditu;}
                set { _zhangjieditu = value;}
            }

            /// <summary>
            /// 字段：kaiqi01，副本开启条件-主角等级，副本开启条件，-开始探索时【int】
            /// </summary>            
            private int _kaiqi01;
            /// <summary>
            /// Tag 15 is the last tag whose key still fits in one byte, because (15&lt;&lt;3)|0 =
            /// 120 is below 128; a member added at tag 16 or above would need a two-byte key.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = true, Name = @"kaiqi01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int kaiqi01
            {
                get { return _kaiqi01;}
                set { _kaiqi01 = value;}
            }


            /// <summary>
            /// Key takes ID unchanged, so rows are told apart by ID alone, and two rows that share
            /// an ID end up with equal keys.
            /// </summary>
            public override void SetKey()
            {
                Key = ID;
            }


        }

        /// <summary>
        ///  验证集合：FubenMap 
        /// </summary>
        public class FubenMap_ValidateInfo
        {
            /// <summary>
            /// This field is static and not readonly, so one dictionary is shared by all code in
            /// the process and can be filled or replaced from anywhere; it starts empty, and
            /// Dictionary does not support concurrent writes from several threads.
            /// </summary>
            public static Dictionary<string, string> m_validateDefine = new Dictionary<string,string>();
        }
    }
