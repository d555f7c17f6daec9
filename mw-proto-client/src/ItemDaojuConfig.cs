/*
 * Describes one protobuf-net record keyed by the integer HuoBiID, carrying two more integers and
 * one string. SetKey copies HuoBiID into the inherited Key, so Key matches it only after SetKey
 * has run following the last change. The companion annotation table stays empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, ProtoContract(Name = @"ItemDaojuConfig")]
    public class ItemDaojuConfig : EntryBase, global::ProtoBuf.IExtensible
    {
        private int _HuoBiID;

        [ProtoMember(1, IsRequired = true, Name = @"HuoBiID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HuoBiID
        {
            get => this._HuoBiID;
            set => this._HuoBiID = value;
        }

        private int _DaoJuMingChen;

        [ProtoMember(2, IsRequired = true, Name = @"DaoJuMingChen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DaoJuMingChen
        {
            get => this._DaoJuMingChen;
            set => this._DaoJuMingChen = value;
        }

        private string _DaoJuTuBiaoZiYuan;

        /// <summary>
        /// This is the only string field, written length-delimited as UTF-8 under the Default
        /// format. As a reference type, it is null until it is assigned or read from data.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"DaoJuTuBiaoZiYuan", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DaoJuTuBiaoZiYuan
        {
            get => this._DaoJuTuBiaoZiYuan;
            set => this._DaoJuTuBiaoZiYuan = value;
        }

        private int _HuoBiDaoJuShuiMeng;

        [ProtoMember(4, IsRequired = true, Name = @"HuoBiDaoJuShuiMeng", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HuoBiDaoJuShuiMeng
        {
            get => this._HuoBiDaoJuShuiMeng;
            set => this._HuoBiDaoJuShuiMeng = value;
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returning null means fields with undeclared tags are not kept on the record when it
            // is read.
            return null;
        }

        public override void SetKey()
        {
            this.Key = this.HuoBiID;
        }
    }

    public class ItemDaojuConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;

        static ItemDaojuConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
        }
    }
}
