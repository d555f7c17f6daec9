/*
 * Defines a protobuf-net message that pairs one target id (tag 1) with an optional list of
 * ItemLevelUpCailiaoInfo entries (tag 2). It is sent through the static Send and seen by listeners
 * through the static Received event via InvokeReceivedEvent. Only TargetGUID maps to and from
 * DataRow columns, while the list appears only in serialization and in GetPropertyAndValuePairs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"BaoshiLevelUp_C2S")]
    public class BaoshiLevelUp_C2S : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(BaoshiLevelUp_C2S obj, object data);
        public static event ReceiveHandler Received;

        private long _TargetGUID;
        [ProtoMember(1, IsRequired = true, Name = @"TargetGUID", DataFormat = DataFormat.TwosComplement)]
        public virtual long TargetGUID
        {
            get
            {
                return _TargetGUID;
            }
            set
            {
                if (this._TargetGUID != value)
                {
                    this._TargetGUID = value;
                    InvokePropertyChanged(1, @"TargetGUID", value);
                }
            }
        }

        private List<ItemLevelUpCailiaoInfo> _CailiaoInfos;
        /// <summary>
        /// Not required, so a null list is left off the wire. Each element is serialized with the
        /// element type's own tags.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"CailiaoInfos", DataFormat = DataFormat.Default)]
        public virtual List<ItemLevelUpCailiaoInfo> CailiaoInfos
        {
            get
            {
                return _CailiaoInfos;
            }
            set
            {
                // The comparison is by reference, so adding items to the current list calls no
                // InvokePropertyChanged. Only assigning a different list instance does.
                if (this._CailiaoInfos != value)
                {
                    this._CailiaoInfos = value;
                    InvokePropertyChanged(2, @"CailiaoInfos", value);
                }
            }
        }
        public static void Send(long targetguid, List<ItemLevelUpCailiaoInfo> cailiaoinfos)
        {
            BaoshiLevelUp_C2S obj = new BaoshiLevelUp_C2S();
            obj._TargetGUID = targetguid;
            // The caller's list reference is stored, not copied.
            obj._CailiaoInfos = cailiaoinfos;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(BaoshiLevelUp_C2S obj, object data)
        {
            if (Received != null)
                Received(obj, data);
        }

        public void CopyBy(BaoshiLevelUp_C2S obj)
        {
            this._TargetGUID = obj._TargetGUID;
            // Both instances end up sharing one list, so edits made through either one are seen by
            // both.
            this._CailiaoInfos = obj._CailiaoInfos;
        }
        public override void FillByDataRow(DataRow row)
        {
            var cols = row.Table.Columns;
            // CailiaoInfos has no column mapping, so a round trip through FillByDataRow and
            // FillDataRowBySelf keeps only TargetGUID.
            if (cols.Contains(@"TargetGUID")) _TargetGUID = (long)ChangeType(row["TargetGUID"], typeof(long));
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var cols = row.Table.Columns;
            if (cols.Contains(@"TargetGUID")) row["TargetGUID"] = this.TargetGUID;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var rst = new Dictionary<string, object>();
            rst.Add(@"TargetGUID", this.TargetGUID);
            rst.Add(@"CailiaoInfos", this.CailiaoInfos);
            return rst;
        }

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
        #endregion
    }
}
