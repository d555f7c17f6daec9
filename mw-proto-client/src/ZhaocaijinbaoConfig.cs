/*
 * Holds one row of a table as a protobuf-net contract with four required int members tagged 1 to
 * 4: Level, CostYuanbao, LeastReward and MostReward. SetKey copies Level into the Key inherited
 * from EntryBase, so Level keys the row. The companion ZhaocaijinbaoConfig_ValidateInfo class
 * creates its static tip map once in its static constructor and adds no entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace ixtador
{
    [global::System.Serializable, ProtoContract(Name = @"ZhaocaijinbaoConfig")]
    public class ZhaocaijinbaoConfig : EntryBase , global::ProtoBuf.IExtensible
    {
        public ZhaocaijinbaoConfig() { }

        private int _Level;
        /// <summary>
        /// Level doubles as the key, so two rows sharing a Level get the same Key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private int _CostYuanbao;
        /// <summary>
        /// These ints are written as varints, so their size on the wire grows with the value; 100
        /// fits in one byte and 300 takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"CostYuanbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CostYuanbao
        {
            get { return _CostYuanbao; }
            set { _CostYuanbao = value; }
        }
        private int _LeastReward;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"LeastReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LeastReward
        {
            get { return _LeastReward; }
            set { _LeastReward = value; }
        }
        private int _MostReward;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"MostReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MostReward
        {
            get { return _MostReward; }
            set { _MostReward = value; }
        }

        /// <summary>
        /// Returns null for any createIfMissing, so no extension object is supplied.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        //-----------------------------------------------------------------------
        // 由以下代码构建FinalTable需要的Key
        public override void SetKey()
        {
            // Key picks up Level's value only when this runs; a later change to Level is not seen
            // until SetKey is called again.
            Key = Level;
        }
    }

    //-----------------------------------------------------------------------------------
    public class ZhaocaijinbaoConfig_ValidateInfo
    {
        //临时性使用数组的方式,定义表格字段的校验信息
        //	以控件的ID作为key,指示控件的Tip信息
        public static Dictionary<string, string> m_validateDefine;

        static ZhaocaijinbaoConfig_ValidateInfo()
        {
            // The map is created but stays empty, so a lookup here finds no tip for any field
            // unless other code adds one.
            m_validateDefine = new Dictionary<string, string>();
        }
    }

} //end namespace ixtador
