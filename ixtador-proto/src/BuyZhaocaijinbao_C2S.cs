/*
 * Defines a protobuf message with no fields, so the message type is the whole payload. Send builds
 * a fresh instance and hands it to Packet.Sender. Incoming instances reach subscribers through
 * InvokeReceivedEvent, which calls the handlers added to the static Received event.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using static ixtador.Packet;
using System.Data;
using System.Threading;
namespace ixtador
{
    [global::ProtoBuf.ProtoContract(Name=@"BuyZhaocaijinbao_C2S")]
    [Serializable]
    public  class BuyZhaocaijinbao_C2S:TFDateRowEntry,  IExtensible
    {
    

        public delegate void ReceiveHandler(BuyZhaocaijinbao_C2S obj, object data);
        /// <summary>
        /// One multicast delegate shared by every instance of the class; it is null while nobody is
        /// subscribed.
        /// </summary>
        private static ReceiveHandler _Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler original, current;
                // Compare-and-swap loop: the new chain is built from a snapshot and stored only if
                // no other thread changed _Received in the meantime; otherwise the loop retries
                // with the fresh value, so concurrent adds are not lost.
                do
                {
                    original = _Received;
                    var newValue = (ReceiveHandler)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref _Received, newValue, original);
                } while (current != original);
            }
            remove
            {
                ReceiveHandler original, current;
                do
                {
                    original = _Received;
                    var newValue = (ReceiveHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref _Received, newValue, original);
                } while (current != original);
            }
        }
        public static void Send()
        {
            var rt = new BuyZhaocaijinbao_C2S();

            Packet.Sender.Send(rt);
        }

        public static void InvokeReceivedEvent(BuyZhaocaijinbao_C2S obj,object data)
        {
            // The ?. makes a call with no subscribers do nothing; handlers run in the order they
            // were added.
            _Received?.Invoke(obj,data);
        }
        public void CopyBy(BuyZhaocaijinbao_C2S obj)
        {
        }

        public override void FillByDataRow(DataRow row)
        {
            var columns = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            var columns = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var rt = new Dictionary<string, object>();
            return rt;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
