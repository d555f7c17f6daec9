/*
 * Describes one protobuf-net record of six required integers, identified by the pair
 * DiaoLaBiaoIDHao and BianHao. One DiaoLaBiaoIDHao value can therefore own many rows that are told
 * apart by BianHao. SetKey folds the pair into the inherited Key, while the other four values are
 * stored as read and are not checked. The companion annotation table stays empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, ProtoContract(Name = @"ItemDropDaojuConfig")]
    public class ItemDropDaojuConfig : EntryBase, global::ProtoBuf.IExtensible
    {
        private int _DiaoLaBiaoIDHao;

        [ProtoMember(1, IsRequired = true, Name = @"DiaoLaBiaoIDHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DiaoLaBiaoIDHao
        {
            get => this._DiaoLaBiaoIDHao;
            set => this._DiaoLaBiaoIDHao = value;
        }

        private int _BianHao;

        [ProtoMember(2, IsRequired = true, Name = @"BianHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BianHao
        {
            get => this._BianHao;
            set => this._BianHao = value;
        }

        private int _DiaoLaHuoBiIDHao;

        [ProtoMember(3, IsRequired = true, Name = @"DiaoLaHuoBiIDHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DiaoLaHuoBiIDHao
        {
            get => this._DiaoLaHuoBiIDHao;
            set => this._DiaoLaHuoBiIDHao = value;
        }

        private int _DiaoLaShuLiang;

        [ProtoMember(4, IsRequired = true, Name = @"DiaoLaShuLiang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DiaoLaShuLiang
        {
            get => this._DiaoLaShuLiang;
            set => this._DiaoLaShuLiang = value;
        }

        private int _DiaoLaJiLue;

        [ProtoMember(5, IsRequired = true, Name = @"DiaoLaJiLue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DiaoLaJiLue
        {
            get => this._DiaoLaJiLue;
            set => this._DiaoLaJiLue = value;
        }

        private int _DropID;

        [ProtoMember(6, IsRequired = true, Name = @"DropID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DropID
        {
            get => this._DropID;
            set => this._DropID = value;
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        public override void SetKey()
        {
            // For DiaoLaBiaoIDHao 7 and BianHao 15, the key is 7,000,000,015. The L suffix makes
            // the product a long, so a first part of 3,000 gives 3,000,000,000,000 instead of
            // wrapping. BianHao must stay between 0 and 999,999,999, or it overlaps the next
            // DiaoLaBiaoIDHao.
            this.Key = this.DiaoLaBiaoIDHao * 1000000000L + this.BianHao;
        }
    }

    public class ItemDropDaojuConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;

        static ItemDropDaojuConfig_ValidateInfo()
        {
            // The table is empty but not null, so lookups simply find nothing.
            m_validateDefine = new Dictionary<string, string>();
        }
    }
}
