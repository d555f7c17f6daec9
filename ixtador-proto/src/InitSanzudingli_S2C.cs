/*
 * Carries a list of Sanzudingli records as protobuf field 1, each record being the three-int
 * message defined alongside it. Send wraps the caller's list in a new instance for Packet.Sender.
 * InvokeReceivedEvent delivers received instances to handlers on the static Received event, which
 * every instance shares. The list has no DataRow mapping, so both row methods leave the row and
 * the message untouched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Threading;

namespace ixtador
{
    [ProtoContract(Name=@"InitSanzudingli_S2C")]
    [global::System.Serializable]
    public class InitSanzudingli_S2C : TFDateRowEntry, ProtoBuf.IExtensible
    {
        private List<ixtador.Sanzudingli> _SanzudingliList;
        /// <summary>
        /// Each record is a length-delimited submessage under key 0x0A. Because its three fields
        /// are required, even zeros are written. FubenLeixingID 2, Count 5 and Reset 0 become 08 02
        /// 10 05 18 00, wrapped as 0A 06 08 02 10 05 18 00.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"SanzudingliList", DataFormat = ProtoBuf.DataFormat.Default)]
        public virtual List<ixtador.Sanzudingli> SanzudingliList
        {
            get { return _SanzudingliList; }
            set
            {
                // Notifies only when a different list object is assigned, since list != compares
                // references.
                if (_SanzudingliList != value)
                {
                    _SanzudingliList = value;
                    InvokePropertyChanged(1, "SanzudingliList", value);
                }
            }
        }

        public delegate void ReceiveHandler(InitSanzudingli_S2C obj, object data);
        private static ReceiveHandler receivedHandlers;
        public static event ReceiveHandler Received
        {
            add
            {
                // Lock-free subscribe: the combined delegate is published only if the field still
                // equals the snapshot, and otherwise the loop retries from the value
                // CompareExchange returned.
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
                // Same scheme for unsubscribe; the field drops to null when no handlers remain.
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

        static public void Send(List<ixtador.Sanzudingli> sanzudinglilist)
        {
            InitSanzudingli_S2C obj = new InitSanzudingli_S2C();
            // Keeps the caller's list rather than a copy and raises no change notification.
            obj._SanzudingliList = sanzudinglilist;

            Packet.Sender.Send(obj);
        }

        static public void InvokeReceivedEvent(InitSanzudingli_S2C obj, object data)
        {
            // Handlers are called one after another on the current thread.
            if (receivedHandlers != null)
                receivedHandlers(obj, data);
        }

        public void CopyBy(InitSanzudingli_S2C obj)
        {
            // Shallow copy: the list object is shared between the two messages.
            this._SanzudingliList = obj._SanzudingliList;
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
            d.Add(@"SanzudingliList", this.SanzudingliList);
            // The value is the list reference and may be null.
            return d;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
