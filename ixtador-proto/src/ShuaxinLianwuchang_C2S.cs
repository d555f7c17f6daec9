/*
 * Defines a message with no fields: its protobuf body is zero bytes. It keeps the same send,
 * receive-event and helper members as the other messages here. Send hands a fresh empty instance
 * to Packet.Sender. InvokeReceivedEvent passes received instances to handlers on the shared static
 * Received event. The copy, row and dictionary methods have no data to move, so they change
 * nothing and return an empty dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Threading;

namespace ixtador
{
    [ProtoContract(Name=@"ShuaxinLianwuchang_C2S")]
    [global::System.Serializable]
    public class ShuaxinLianwuchang_C2S : TFDateRowEntry, ProtoBuf.IExtensible
    {
        public delegate void ReceiveHandler(ShuaxinLianwuchang_C2S obj, object data);
        /// <summary>
        /// Shared by all instances; null while there are no subscribers.
        /// </summary>
        private static ReceiveHandler receivedHandlers;
        public static event ReceiveHandler Received
        {
            add
            {
                // Lock-free add: it retries until CompareExchange confirms that the field still
                // holds the snapshot that the combined delegate was built from.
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
                // Same loop for removal. Delegate.Remove yields null when the last handler is
                // removed.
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

        static public void Send()
        {
            // A new instance has nothing to fill, so it goes straight to the sender.
            ShuaxinLianwuchang_C2S obj = new ShuaxinLianwuchang_C2S();

            Packet.Sender.Send(obj);
        }

        static public void InvokeReceivedEvent(ShuaxinLianwuchang_C2S obj, object data)
        {
            // Does nothing when no one is subscribed. Otherwise handlers run in subscription order
            // on the calling thread.
            if (receivedHandlers != null)
                receivedHandlers(obj, data);
        }

        public void CopyBy(ShuaxinLianwuchang_C2S obj)
        {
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
            // Always empty, since the message declares no properties.
            return d;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
