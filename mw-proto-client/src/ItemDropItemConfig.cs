/*
 * Describes a protobuf-net record built like ItemDropDaojuConfig: the same pair at tags 1 and 2
 * forms the key through the same formula. Here, though, tag 3 is DiaoLaDaoJuIDHao, and two
 * integers, PinZhi and DengJi, sit at tags 4 and 5. DiaoLaShuLiang, DiaoLaJiLue and DropID
 * therefore move to tags 6 to 8 here, against 4 to 6 there, so the two binary forms are not
 * interchangeable even where names match.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, ProtoContract(Name = @"ItemDropItemConfig")]
    public class ItemDropItemConfig : EntryBase, global::ProtoBuf.IExtensible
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

        private int _DiaoLaDaoJuIDHao;

        [ProtoMember(3, IsRequired = true, Name = @"DiaoLaDaoJuIDHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DiaoLaDaoJuIDHao
        {
            get => this._DiaoLaDaoJuIDHao;
            set => this._DiaoLaDaoJuIDHao = value;
        }

        private int _PinZhi;

        [ProtoMember(4, IsRequired = true, Name = @"PinZhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PinZhi
        {
            get => this._PinZhi;
            set => this._PinZhi = value;
        }

        private int _DengJi;

        [ProtoMember(5, IsRequired = true, Name = @"DengJi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DengJi
        {
            get => this._DengJi;
            set => this._DengJi = value;
        }

        private int _DiaoLaShuLiang;

        [ProtoMember(6, IsRequired = true, Name = @"DiaoLaShuLiang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DiaoLaShuLiang
        {
            get => this._DiaoLaShuLiang;
            set => this._DiaoLaShuLiang = value;
        }

        private int _DiaoLaJiLue;

        [ProtoMember(7, IsRequired = true, Name = @"DiaoLaJiLue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DiaoLaJiLue
        {
            get => this._DiaoLaJiLue;
            set => this._DiaoLaJiLue = value;
        }

        private int _DropID;

        [ProtoMember(8, IsRequired = true, Name = @"DropID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DropID
        {
            get => this._DropID;
            set => this._DropID = value;
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returning null leaves no place for fields with undeclared tags, so they are not kept
            // when a record is read.
            return null;
        }

        public override void SetKey()
        {
            // BianHao 0 is a valid low part, so DiaoLaBiaoIDHao 12 with BianHao 0 gives exactly
            // 12,000,000,000. The same pair in this class and in ItemDropDaojuConfig yields the
            // same number.
            this.Key = this.DiaoLaBiaoIDHao * 1000000000L + this.BianHao;
        }
    }

    public class ItemDropItemConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;

        static ItemDropItemConfig_ValidateInfo()
        {
            // The static constructor runs once, before first use, and leaves the table empty.
            m_validateDefine = new Dictionary<string, string>();
        }
    }
}
