    /*
     * Describes one row of a parameter table, serialized by protobuf-net over required tags 1 to
     * 10: two ints, five strings, one bool and two four-byte floats. Unlike the single-ID tables,
     * SetKey builds a composite key from ID and CanShuLiZhi, so rows that share an ID still get
     * distinct keys as long as CanShuLiZhi differs. Both values must be set before SetKey runs,
     * and changing either one later leaves Key stale. GMParameters_ValidateInfo supplies a static,
     * initially empty dictionary.
     */
    using System; using ProtoBuf.Meta; using System.Collections; using System.Collections.Generic; using System.Linq; 
    namespace ixtador
    {
        /// <summary>
        ///  Config: GMParameters
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GMParameters")]
        public class GMParameters : EntryBase, global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Because the extension object is null, tags outside 1 to 10 are not preserved when
            /// data is read.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
                return null;
            }

            /// <summary>
            /// 字段：ID，主键 ，格式：1【int】
            /// </summary>            
            private int _ID;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ID
            {
                get { return _ID;}
                set { _ID = value;}
            }

            /// <summary>
            /// 字段：CanShuLiZhi，格式：1【int】
            /// </summary>            
            private int _CanShuLiZhi;
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"CanShuLiZhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int CanShuLiZhi
            {
                get { return _CanShuLiZhi;}
                set { _CanShuLiZhi = value;}
            }

            /// <summary>
            /// 字段：MaoShu，格式：评论栏：先解释GM参数（可录入文字 ，XianQiLiShiFouZhuaiHuanZiFuChuan=否时：参数类型选择整型（i）时 限制数值区间请查看参数区间表，格式 最小值-最大值 如-5-136 ，参数类型选择布尔（b）时 显示 是 否，显示逻辑：LuoJiZhiShiFouZhuaiHuan=是时：HuanFuTiShiTiaoJian=i时 限制数值区间请查看参数区间表，格式 最小值-最大值 如-5-136 ，HuanFuTiShiTiaoJian=t时  显示文本 ，LuoJiZhiShiFouZhuaiHuan=否时：ZhiLi=i时 限制数值区间请查看参数区间表，格式 最小值-最大值 如-5-136 ，ZhiLi=t时： 显示文本 ）【string】
            /// </summary>            
            private string _MaoShu;
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"MaoShu", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string MaoShu
            {
                get { return _MaoShu;}
                set { _MaoShu = value;}
            }

            /// <summary>
            /// 字段：GuanLianShuJuBiao，格式：xml【string】
            /// </summary>            
            private string _GuanLianShuJuBiao;
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"GuanLianShuJuBiao", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string GuanLianShuJuBiao
            {
                get { return _GuanLianShuJuBiao;}
                set { _GuanLianShuJuBiao = value;}
            }

            /// <summary>
            /// 字段：XianQiLi，枚举，格式：1【string】
            /// </summary>            
            private string _XianQiLi;
            [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"XianQiLi", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string XianQiLi
            {
                get { return _XianQiLi;}
                set { _XianQiLi = value;}
            }

            /// <summary>
            /// 字段：XianQiLiShiFouZhuaiHuanZiFuChuan，格式：1【bool】
            /// </summary>            
            private bool _XianQiLiShiFouZhuaiHuanZiFuChuan;
            /// <summary>
            /// A bool with DataFormat.Default is written as a varint 0 or 1 after key byte 0x30
            /// ((6&lt;&lt;3)|0), and IsRequired makes false go out explicitly instead of being
            /// omitted.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"XianQiLiShiFouZhuaiHuanZiFuChuan", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool XianQiLiShiFouZhuaiHuanZiFuChuan
            {
                get { return _XianQiLiShiFouZhuaiHuanZiFuChuan;}
                set { _XianQiLiShiFouZhuaiHuanZiFuChuan = value;}
            }

            /// <summary>
            /// 字段：ZhiLi，格式：t【string】
            /// </summary>            
            private string _ZhiLi;
            [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"ZhiLi", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string ZhiLi
            {
                get { return _ZhiLi;}
                set { _ZhiLi = value;}
            }

            /// <summary>
            /// 字段：ShaiShua，输入方式，筛选玩家操作时使用，格式：dangqiantushi【string】
            /// </summary>            
            private string _ShaiShua;
            [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"ShaiShua", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string ShaiShua
            {
                get { return _ShaiShua;}
                set { _ShaiShua = value;}
            }

            /// <summary>
            /// 字段：ZhiLiShuZhiXiaWen，ZhiLi 为 i 是的下文，格式：100-100000【float】
            /// </summary>            
            private float _ZhiLiShuZhiXiaWen;
            /// <summary>
            /// FixedSize floats use wire type 5 and always take exactly four bytes after key byte
            /// 0x4D ((9&lt;&lt;3)|5), whatever the value. As a float, this member cannot hold every
            /// integer above 16,777,216 exactly, though values in the hundreds or tens of thousands
            /// are held exactly.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = @"ZhiLiShuZhiXiaWen", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float ZhiLiShuZhiXiaWen
            {
                get { return _ZhiLiShuZhiXiaWen;}
                set { _ZhiLiShuZhiXiaWen = value;}
            }

            /// <summary>
            /// 字段：ZhiLiShuZhiShangWen，格式：100-100000【float】
            /// </summary>            
            private float _ZhiLiShuZhiShangWen;
            /// <summary>
            /// Tag 10 uses the same four-byte layout, with key byte 0x55 ((10&lt;&lt;3)|5).
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name = @"ZhiLiShuZhiShangWen", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float ZhiLiShuZhiShangWen
            {
                get { return _ZhiLiShuZhiShangWen;}
                set { _ZhiLiShuZhiShangWen = value;}
            }


            /// <summary>
            /// ID is multiplied as a long because of the L suffix, so the product cannot overflow:
            /// even int.MaxValue times 1,000,000,000 is about 2.1×10^18, below long.MaxValue at
            /// about 9.2×10^18. For example, ID 3 with CanShuLiZhi 7 gives 3,000,000,007. Keys stay
            /// distinct only while CanShuLiZhi lies between 0 and 999,999,999: ID 2 with
            /// 1,000,000,000 and ID 3 with 0 both give 3,000,000,000, and ID 1 with -1 equals ID 0
            /// with 999,999,999.
            /// </summary>
            public override void SetKey()
            {
                Key = ID*1000000000L + CanShuLiZhi;
            }


        }

        /// <summary>
        ///  验证集合：GMParameters 
        /// </summary>
        public class GMParameters_ValidateInfo
        {
            /// <summary>
            /// Static shared dictionary that starts empty, and it can be replaced because the field
            /// is not readonly.
            /// </summary>
            public static Dictionary<string, string> m_validateDefine = new Dictionary<string,string>();
        }
    }
