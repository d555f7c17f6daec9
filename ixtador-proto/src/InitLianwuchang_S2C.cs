/*
 * Holds a list of ints, FubenIDList, as protobuf field 1, together with send, receive-event, copy
 * and dictionary helpers. Send places the caller's list in a new instance and hands it to
 * Packet.Sender. InvokeReceivedEvent forwards received instances to handlers on the static
 * Received event, which is shared across instances. There is no column for the list, so the
 * DataRow methods leave the row and the message unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Threading;

namespace ixtador
{
    [ProtoContract(Name=@"InitLianwuchang_S2C")]
    [global::System.Serializable]
    public class InitLianwuchang_S2C : TFDateRowEntry, ProtoBuf.IExtensible
    {
        private List<int> _FubenIDList;
        /// <summary>
        /// Not marked packed, so each int gets its own key byte 0x08 followed by a varint. For
        /// example, [3, 7] encodes as 08 03 08 07, while a negative value such as -1 takes ten
        /// bytes after its key.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"FubenIDList", DataFormat = ProtoBuf.DataFormat.Default)]
        public virtual List<int> FubenIDList
        {
            get { return _FubenIDList; }
            set
            {
                // List != is a reference check; in-place edits to the current list raise no
                // notification.
                if (_FubenIDList != value)
                {
                    _FubenIDList = value;
                    InvokePropertyChanged(1, "FubenIDList", value);
                }
            }
        }

        public delegate void ReceiveHandler(InitLianwuchang_S2C obj, object data);
        private static ReceiveHandler receivedHandlers;
        public static event ReceiveHandler Received
        {
            add
            {
                // Retries until CompareExchange confirms that no other thread replaced the
                // delegate since the snapshot, so concurrent adds are not lost.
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
                // Mirror of add. Delegate.Remove with an unknown handler returns the list
                // unchanged.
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

        static public void Send(List<int> fubenidlist)
        {
            InitLianwuchang_S2C obj = new InitLianwuchang_S2C();
            // Stores the caller's list by reference, bypassing the setter.
            obj._FubenIDList = fubenidlist;

            Packet.Sender.Send(obj);
        }

        static public void InvokeReceivedEvent(InitLianwuchang_S2C obj, object data)
        {
            // Invokes handlers synchronously in subscription order; with none, nothing happens.
            if (receivedHandlers != null)
                receivedHandlers(obj, data);
        }

        public void CopyBy(InitLianwuchang_S2C obj)
        {
            // Both messages then point at the same list.
            this._FubenIDList = obj._FubenIDList;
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
            // Returns the list reference itself, which can be null.
            d.Add(@"FubenIDList", this.FubenIDList);
            return d;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
