/*
 * Defines a protobuf-net record of eight required int fields with tags 1 to 8, derived from
 * EntryBase so it can be looked up by Key. The serializer builds an instance through the public
 * parameterless constructor and fills each property through its setter. SetKey then copies
 * JiuGuanWuJiangID into Key. JiuGuanConfig_ValidateInfo exposes a static field-description
 * dictionary that starts out empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"JiuGuanConfig")]
    public class JiuGuanConfig : EntryBase, global::ProtoBuf.IExtensible
    {
        public JiuGuanConfig() {}
        
        private int _JiuGuanWuJiangID;
        /// <summary>
        /// Each ProtoMember number is the field's wire tag, so renumbering or reusing a tag breaks
        /// reading data written with the old numbers. IsRequired makes the value be written even
        /// when it is 0, and TwosComplement writes it as a plain varint, where a negative value
        /// takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"JiuGuanWuJiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int JiuGuanWuJiangID
        {
            get { return _JiuGuanWuJiangID; }
            set { _JiuGuanWuJiangID = value; }
        }
        private int _WuJiangID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"WuJiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WuJiangID
        {
            get { return _WuJiangID; }
            set { _WuJiangID = value; }
        }
        private int _zhaomuhuobi;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"zhaomuhuobi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zhaomuhuobi
        {
            get { return _zhaomuhuobi; }
            set { _zhaomuhuobi = value; }
        }
        private int _BiYong;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"BiYong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BiYong
        {
            get { return _BiYong; }
            set { _BiYong = value; }
        }
        private int _ShuaXinJiLue;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"ShuaXinJiLue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShuaXinJiLue
        {
            get { return _ShuaXinJiLue; }
            set { _ShuaXinJiLue = value; }
        }
       private int _Level;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
       private int _Lunhui;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"Lunhui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Lunhui
        {
            get { return _Lunhui; }
            set { _Lunhui = value; }
        }
       private int _Jieshu;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"Jieshu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Jieshu
        {
            get { return _Jieshu; }
            set { _Jieshu = value; }
        }
  
        /// <summary>
        /// Returning null gives the record no extension store, so fields with tags outside 1 to 8
        /// are not kept on the object.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

        /// <summary>
        /// Key receives JiuGuanWuJiangID only when this runs, so call it after deserializing or
        /// after editing that property.
        /// </summary>
        public override void SetKey()
        {
            Key = JiuGuanWuJiangID;
        }
    }
    public class JiuGuanConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;

        static JiuGuanConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
        }
    }

}
