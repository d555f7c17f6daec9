/*
 * Defines one row of a table as a protobuf-net contract with four required int members tagged 1 to
 * 4: XuHaoID, Time, DiaoLaBiao and TiaoMuMaoShu. SetKey copies XuHaoID into the Key inherited from
 * EntryBase, so XuHaoID keys the row. ZaixianJiangliConfig_ValidateInfo fills its static tip map
 * once, with a single entry keyed "Time" that matches the Time property name.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace ixtador
{
    [global::System.Serializable, ProtoContract(Name = @"ZaixianJiangliConfig")]
    public class ZaixianJiangliConfig : EntryBase  , global::ProtoBuf.IExtensible
    {
        public ZaixianJiangliConfig() { }

        private int _XuHaoID;
        /// <summary>
        /// IsRequired makes protobuf-net write each of these ints even when it is 0, encoded as
        /// plain varints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"XuHaoID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XuHaoID
        {
            get { return _XuHaoID; }
            set { _XuHaoID = value; }
        }
        private int _Time;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        private int _DiaoLaBiao;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"DiaoLaBiao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DiaoLaBiao
        {
            get { return _DiaoLaBiao; }
            set { _DiaoLaBiao = value; }
        }
        private int _TiaoMuMaoShu;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"TiaoMuMaoShu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TiaoMuMaoShu
        {
            get { return _TiaoMuMaoShu; }
            set { _TiaoMuMaoShu = value; }
        }

        /// <summary>
        /// Returns null for any createIfMissing, so the row has no extension store.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        //-----------------------------------------------------------------------
        // 由以下代码构建FinalTable需要的Key
        public override void SetKey()
        {
            // Key takes XuHaoID's value only when this runs, so changing XuHaoID later needs
            // another SetKey call.
            Key = XuHaoID;
        }
    }

    //-----------------------------------------------------------------------------------
    public class ZaixianJiangliConfig_ValidateInfo
    {
        //临时性使用数组的方式,定义表格字段的校验信息
        //	以控件的ID作为key,指示控件的Tip信息
        public static Dictionary<string, string> m_validateDefine;

        static ZaixianJiangliConfig_ValidateInfo()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so each field name can be
            // added only once here.
            m_validateDefine = new Dictionary<string, string>();

            // The key is the property name Time rather than its wire tag; this is the only tip
            // entry for the table.
            m_validateDefine.Add("Time", "分钟");

        }
    }
} //end namespace ixtador
