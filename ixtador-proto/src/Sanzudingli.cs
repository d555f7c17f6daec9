/*
 * Holds three ints, FubenLeixingID, Count and Reset, as protobuf fields 1 to 3. The same type is
 * the element of InitSanzudingli_S2C's list and can also be sent on its own through Send. Each
 * setter raises InvokePropertyChanged with its tag and name only on a real change. FillByDataRow
 * and FillDataRowBySelf map each field to a same-named column independently. The static Received
 * event and its handler list are shared by all instances and fired through InvokeReceivedEvent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Threading;

namespace ixtador
{
    [ProtoContract(Name=@"Sanzudingli")]
    [global::System.Serializable]
    public class Sanzudingli : TFDateRowEntry, ProtoBuf.IExtensible
    {
        private int _FubenLeixingID;
        private int _Count;
        private int _Reset;
        /// <summary>
        /// Required varint under key 0x08. It is always written, so 0 encodes as 08 00.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"FubenLeixingID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int FubenLeixingID
        {
            get { return _FubenLeixingID; }
            set
            {
                if (_FubenLeixingID != value)
                {
                    // The change notification passes tag 1, matching the ProtoMember number.
                    _FubenLeixingID = value;
                    InvokePropertyChanged(1, "FubenLeixingID", value);
                }
            }
        }

        /// <summary>
        /// Key byte 0x10 (tag 2, varint). Count 5 encodes as 10 05, and a negative count takes ten
        /// bytes after the key because of two's-complement encoding.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Count", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Count
        {
            get { return _Count; }
            set
            {
                if (_Count != value)
                {
                    _Count = value;
                    InvokePropertyChanged(2, "Count", value);
                }
            }
        }

        /// <summary>
        /// Key byte 0x18 (tag 3, varint). Reset 1 encodes as 18 01.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"Reset", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Reset
        {
            get { return _Reset; }
            set
            {
                if (_Reset != value)
                {
                    _Reset = value;
                    InvokePropertyChanged(3, "Reset", value);
                }
            }
        }

        public delegate void ReceiveHandler(Sanzudingli obj, object data);
        private static ReceiveHandler receivedHandlers;
        public static event ReceiveHandler Received
        {
            add
            {
                // Compare-and-swap retry: if another thread changed the handler list after the
                // snapshot, CompareExchange returns the newer list and the combine is redone on
                // it.
                ReceiveHandler acquired = receivedHandlers;
                ReceiveHandler obj;
                do
                {
                    obj = acquired;
                    ReceiveHandler value2 = (ReceiveHandler)Delegate.Combine(obj, value);
                    acquired = Interlocked.CompareExchange(ref receivedHandlers, value2, obj);
                }
                while ((object)acquired != obj);
            }
            remove
            {
                ReceiveHandler acquired = receivedHandlers;
                // Same retry for removal; removing an absent handler leaves the list as it was.
                ReceiveHandler obj;
                do
                {
                    obj = acquired;
                    ReceiveHandler value2 = (ReceiveHandler)Delegate.Remove(obj, value);
                    acquired = Interlocked.CompareExchange(ref receivedHandlers, value2, obj);
                }
                while ((object)acquired != obj);
            }
        }

        static public void Send(int fubenleixingid, int count, int reset)
        {
            Sanzudingli obj = new Sanzudingli();
            // Fields are set directly, so the new message raises no change notifications before it
            // is handed to Packet.Sender.
            obj._FubenLeixingID = fubenleixingid;
            obj._Count = count;
            obj._Reset = reset;

            Packet.Sender.Send(obj);
        }

        static public void InvokeReceivedEvent(Sanzudingli obj, object data)
        {
            // Runs all handlers synchronously in subscription order; a throwing handler stops the
            // rest.
            if (receivedHandlers != null)
                receivedHandlers(obj, data);
        }

        public void CopyBy(Sanzudingli obj)
        {
            // Copies all three values without going through the setters, so no notifications fire;
            // obj must not be null.
            this._FubenLeixingID = obj._FubenLeixingID;
            this._Count = obj._Count;
            this._Reset = obj._Reset;
        }


        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // Each column is checked on its own. A row with only a Count column of 4 sets Count to
            // 4 and leaves FubenLeixingID and Reset unchanged.
            if(columns.Contains("FubenLeixingID")) 
                this._FubenLeixingID = (Int32)TFDateRowEntry.ChangeType(row["FubenLeixingID"], typeof(Int32));
            if(columns.Contains("Count")) 
                this._Count = (Int32)TFDateRowEntry.ChangeType(row["Count"], typeof(Int32));
            if(columns.Contains("Reset")) 
                this._Reset = (Int32)TFDateRowEntry.ChangeType(row["Reset"], typeof(Int32));
        }


        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // Only columns the table has are written; the others are skipped, not added.
            if(columns.Contains("FubenLeixingID")) 
                row["FubenLeixingID"] = this.FubenLeixingID;
            if(columns.Contains("Count")) 
                row["Count"] = this.Count;
            if(columns.Contains("Reset")) 
                row["Reset"] = this.Reset;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> d = new Dictionary<string, object>(); 
            // The ints are boxed into the dictionary, so later changes to the message are not
            // reflected in it.
            d.Add(@"FubenLeixingID", this.FubenLeixingID);
            d.Add(@"Count", this.Count);
            d.Add(@"Reset", this.Reset);
            return d;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
