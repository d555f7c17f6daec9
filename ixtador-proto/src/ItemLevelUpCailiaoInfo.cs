/*
 * Defines a protobuf-net record of a 64-bit GUID (tag 1) and an int Count (tag 2). It is the
 * element type of BaoshiLevelUp_C2S.CailiaoInfos and can also be sent alone through its static
 * Send. Setters report real changes through InvokePropertyChanged, CopyBy and FillByDataRow write
 * the backing fields without reporting, and FillDataRowBySelf reads through the getters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"ItemLevelUpCailiaoInfo")]
    public class ItemLevelUpCailiaoInfo : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(ItemLevelUpCailiaoInfo obj, object data);
        public static event ReceiveHandler Received;

        private long _GUID;
        /// <summary>
        /// Both tags are required, so a GUID or Count of zero is still written. Changing either tag
        /// number breaks agreement with the peer's layout.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"GUID", DataFormat = DataFormat.TwosComplement)]
        public virtual long GUID
        {
            get
            {
                return this._GUID;
            }
            set
            {
                if (this._GUID != value)
                {
                    this._GUID = value;
                    InvokePropertyChanged(1, @"GUID", value);
                }
            }
        }

        private int _Count;
        [ProtoMember(2, IsRequired = true, Name = @"Count", DataFormat = DataFormat.TwosComplement)]
        public virtual int Count
        {
            get
            {
                return _Count;
            }
            set
            {
                // An equal value returns without calling InvokePropertyChanged. Setting Count from
                // 3 to 3 reports nothing, while 3 to 4 reports tag 2 with value 4.
                if (this._Count != value)
                {
                    this._Count = value;
                    InvokePropertyChanged(2, @"Count", value);
                }
            }
        }
        public static void Send(long guid, int count)
        {
            ItemLevelUpCailiaoInfo obj = new ItemLevelUpCailiaoInfo();
            obj._GUID = guid;
            obj._Count = count;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(ItemLevelUpCailiaoInfo obj, object data)
        {
            if (Received != null)
                Received(obj, data);
        }

        public void CopyBy(ItemLevelUpCailiaoInfo obj)
        {
            this._GUID = obj._GUID;
            this._Count = obj._Count;
        }
        public override void FillByDataRow(DataRow row)
        {
            var cols = row.Table.Columns;
            // Columns missing from the row's table are skipped, so a row with only GUID leaves
            // Count as it was.
            if (cols.Contains(@"GUID")) this._GUID = (long)ChangeType(row["GUID"], typeof(long));
            if (cols.Contains(@"Count")) _Count = (int)ChangeType(row["Count"], typeof(int));
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var cols = row.Table.Columns;
            if (cols.Contains(@"GUID")) row["GUID"] = this.GUID;
            if (cols.Contains(@"Count")) row["Count"] = this.Count;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var rst = new Dictionary<string, object>();
            // The keys match the property and column names used above.
            rst.Add(@"GUID", this.GUID);
            rst.Add(@"Count", this.Count);
            return rst;
        }

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
        #endregion
    }
}
