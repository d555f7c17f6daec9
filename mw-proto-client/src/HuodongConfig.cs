/*
 * Holds one protobuf-net record of five required values, the integer GuoDongID and four floats,
 * together with a static table that attaches annotation strings to three of its property names.
 * protobuf-net fills the values through the properties, and SetKey then copies GuoDongID into the
 * inherited Key. Key therefore matches GuoDongID only when SetKey runs after the last change to
 * GuoDongID.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, ProtoContract(Name = @"HuodongConfig")]
    public class HuodongConfig : EntryBase, global::ProtoBuf.IExtensible
    {
        private int _GuoDongID;

        /// <summary>
        /// Tag 1 is written as a varint, and IsRequired makes protobuf-net write it even when the
        /// value is 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"GuoDongID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuoDongID
        {
            get => this._GuoDongID;
            set => this._GuoDongID = value;
        }

        private float _ChongZhiShiJianDian;

        /// <summary>
        /// Tags 2 to 5 are floats written as fixed four-byte values. Data already written depends
        /// on these tag numbers, so renumbering any of them breaks reading that data.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"ChongZhiShiJianDian", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float ChongZhiShiJianDian
        {
            get => this._ChongZhiShiJianDian;
            set => this._ChongZhiShiJianDian = value;
        }

        private float _KaiShiShiJianDian;

        [ProtoMember(3, IsRequired = true, Name = @"KaiShiShiJianDian", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float KaiShiShiJianDian
        {
            get => this._KaiShiShiJianDian;
            set => this._KaiShiShiJianDian = value;
        }

        private float _JiShuShiJianDian;

        [ProtoMember(4, IsRequired = true, Name = @"JiShuShiJianDian", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float JiShuShiJianDian
        {
            get => this._JiShuShiJianDian;
            set => this._JiShuShiJianDian = value;
        }

        private float _ShuZhi;

        [ProtoMember(5, IsRequired = true, Name = @"ShuZhi", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float ShuZhi
        {
            get => this._ShuZhi;
            set => this._ShuZhi = value;
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        public override void SetKey()
        {
            this.Key = this.GuoDongID;
        }
    }

    public class HuodongConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;

        static HuodongConfig_ValidateInfo()
        {
            // Keys are HuodongConfig property names, and Add throws on a repeated name. GuoDongID
            // and ShuZhi get no entry.
            m_validateDefine = new Dictionary<string, string>();
            m_validateDefine.Add("ChongZhiShiJianDian", "小时");
            m_validateDefine.Add("KaiShiShiJianDian", "小时");
            m_validateDefine.Add("JiShuShiJianDian", "小时");
        }
    }
}
