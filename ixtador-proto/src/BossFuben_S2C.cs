/*
 * Wraps a list of BossFuben entries as protobuf field 1, with the same send, receive-event, copy
 * and row-mapping helpers that the other message classes here use. Send puts the caller's list
 * into a new instance and passes it to Packet.Sender. Received instances go to subscribers of the
 * static Received event through InvokeReceivedEvent. The list has no DataRow column mapping, so
 * both row methods leave the row and the message as they are.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Threading;

namespace ixtador
{
    [ProtoContract(Name=@"BossFuben_S2C")]
    [global::System.Serializable]
    public class BossFuben_S2C : TFDateRowEntry, ProtoBuf.IExtensible
    {
        private List<ixtador.BossFuben> _BossFubenIDList;
        /// <summary>
        /// Each element is written as its own length-delimited submessage under key byte 0x0A. A
        /// null or empty list writes nothing for this field.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"BossFubenIDList", DataFormat = ProtoBuf.DataFormat.Default)]
        public virtual List<ixtador.BossFuben> BossFubenIDList
        {
            get { return _BossFubenIDList; }
            set
            {
                // Compares list references, not contents. Assigning a different list with the same
                // items still raises the notification, while editing the current list in place
                // raises none.
                if (_BossFubenIDList != value)
                {
                    _BossFubenIDList = value;
                    InvokePropertyChanged(1, "BossFubenIDList", value);
                }
            }
        }

        public delegate void ReceiveHandler(BossFuben_S2C obj, object data);
        private static ReceiveHandler receivedHandlers;
        public static event ReceiveHandler Received
        {
            add
            {
                // Lock-free subscribe: it retries CompareExchange until the field still holds the
                // snapshot that the combined delegate was built from.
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
                // Same retry loop as subscribe. Removing a handler that was never added leaves the
                // list unchanged.
                ReceiveHandler acquired = receivedHandlers;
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

        static public void Send(List<ixtador.BossFuben> bossfubenidlist)
        {
            BossFuben_S2C obj = new BossFuben_S2C();
            // Stores the caller's own list, not a copy, and skips the setter's notification.
            obj._BossFubenIDList = bossfubenidlist;

            Packet.Sender.Send(obj);
        }

        static public void InvokeReceivedEvent(BossFuben_S2C obj, object data)
        {
            // Handlers run synchronously in the order they subscribed; the call is a no-op with
            // none.
            if (receivedHandlers != null)
                receivedHandlers(obj, data);
        }

        public void CopyBy(BossFuben_S2C obj)
        {
            // After this call both messages share one list object, so a change through either one
            // is seen by both.
            this._BossFubenIDList = obj._BossFubenIDList;
        }


        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
        }


        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> d = new Dictionary<string, object>(); 
            // The value is the list reference itself and may be null.
            d.Add(@"BossFubenIDList", this.BossFubenIDList);
            return d;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
