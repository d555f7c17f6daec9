/*
 * Defines a field-less message whose protobuf body is zero bytes, with the same send and receive
 * plumbing as the other message classes here. Send passes a fresh empty instance to Packet.Sender.
 * Received instances reach handlers on the static Received event, which is shared across
 * instances, through InvokeReceivedEvent. The copy, DataRow and dictionary methods have no fields
 * to handle and leave everything unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Threading;

namespace ixtador
{
    [ProtoContract(Name=@"UpdateChenghao_S2C")]
    [global::System.Serializable]
    public class UpdateChenghao_S2C : TFDateRowEntry, ProtoBuf.IExtensible
    {
        public delegate void ReceiveHandler(UpdateChenghao_S2C obj, object data);
        /// <summary>
        /// Shared handler list for all instances; null until someone subscribes.
        /// </summary>
        private static ReceiveHandler receivedHandlers;
        public static event ReceiveHandler Received
        {
            add
            {
                // Retries CompareExchange until no other thread has changed the list since the
                // snapshot, so concurrent subscriptions are kept.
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
                // Mirror of add. The field returns to null when the last handler leaves.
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
            // Nothing to set, so the empty instance is sent as is.
            UpdateChenghao_S2C obj = new UpdateChenghao_S2C();

            Packet.Sender.Send(obj);
        }

        static public void InvokeReceivedEvent(UpdateChenghao_S2C obj, object data)
        {
            // A no-op without subscribers. Otherwise each handler runs in subscription order on
            // the caller's thread.
            if (receivedHandlers != null)
                receivedHandlers(obj, data);
        }

        public void CopyBy(UpdateChenghao_S2C obj)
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
            // Always empty for this field-less message.
            return d;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
