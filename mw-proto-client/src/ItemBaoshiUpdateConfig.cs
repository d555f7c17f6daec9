/*
 * Holds one protobuf-net record of three required integers. LeiXingIDHao and JiBieIDHao together
 * identify the record, and SetKey folds them into the inherited Key. The companion table gives
 * LeiXingIDHao an annotation that lists the values 1 and 2, but the setter does not enforce that
 * range.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, ProtoContract(Name = @"ItemBaoshiUpdateConfig")]
    public class ItemBaoshiUpdateConfig : EntryBase, global::ProtoBuf.IExtensible
    {
        private int _LeiXingIDHao;

        [ProtoMember(1, IsRequired = true, Name = @"LeiXingIDHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LeiXingIDHao
        {
            get => this._LeiXingIDHao;
            set => this._LeiXingIDHao = value;
        }

        private int _JiBieIDHao;

        [ProtoMember(2, IsRequired = true, Name = @"JiBieIDHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int JiBieIDHao
        {
            get => this._JiBieIDHao;
            set => this._JiBieIDHao = value;
        }

        private int _GeChengSuoRuBiYong;

        [ProtoMember(3, IsRequired = true, Name = @"GeChengSuoRuBiYong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GeChengSuoRuBiYong
        {
            get => this._GeChengSuoRuBiYong;
            set => this._GeChengSuoRuBiYong = value;
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        public override void SetKey()
        {
            // LeiXingIDHao 2 with JiBieIDHao 4 yields 2,000,000,004. The long multiplication
            // cannot wrap, and the second part must stay below 1,000,000,000 to keep keys
            // distinct.
            this.Key = this.LeiXingIDHao * 1000000000L + this.JiBieIDHao;
        }
    }

    public class ItemBaoshiUpdateConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;

        static ItemBaoshiUpdateConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            // Entries are keyed by property name, and Add throws if the same name is added twice.
            m_validateDefine.Add("LeiXingIDHao", "(1=同类,2=异类)");
        }
    }
}
