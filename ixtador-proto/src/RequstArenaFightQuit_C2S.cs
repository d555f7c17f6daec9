/*
 * Defines a protobuf message with no fields, so its arrival alone is the signal. Send transmits a
 * fresh empty instance through Packet.Sender, and InvokeReceivedEvent passes received ones to the
 * static Received subscribers. The copy, DataRow and property-listing members have nothing to
 * transfer.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace ixtador
{
    /// <summary>
    /// 请求退出竞技场战斗
    ///
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"RequstArenaFightQuit_C2S")]
    public class RequstArenaFightQuit_C2S : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(RequstArenaFightQuit_C2S obj, object data);
        static ReceiveHandler s_Received;
        public static event ReceiveHandler Received
        {
            // Compare-and-swap subscribe: combines with the delegate last read and retries if
            // another thread replaced s_Received first.
            add
            {
                ReceiveHandler handler;
                ReceiveHandler receiveHandler = s_Received;
                do
                {
                    handler = receiveHandler;
                    ReceiveHandler value2 = (ReceiveHandler)Delegate.Combine(handler, value);
                    receiveHandler = System.Threading.Interlocked.CompareExchange(ref s_Received, value2, handler);
                }
                while ((object)receiveHandler != handler);
            }
            // Same retry loop for remove. A handler that is not subscribed leaves the list as it
            // was.
            remove
            {
                ReceiveHandler handler;
                ReceiveHandler receiveHandler = s_Received;
                do
                {
                    handler = receiveHandler;
                    ReceiveHandler value2 = (ReceiveHandler)Delegate.Remove(handler, value);
                    receiveHandler = System.Threading.Interlocked.CompareExchange(ref s_Received, value2, handler);
                }
                while ((object)receiveHandler != handler);
            }
        }
        public static void Send()
        {
            // Takes no arguments and holds no state, so each call sends a new, empty instance.
            RequstArenaFightQuit_C2S obj = new RequstArenaFightQuit_C2S();
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(RequstArenaFightQuit_C2S obj, object data)
        {
            // Nothing is raised when no handler is attached.
            if (s_Received == null)
                return;
            s_Received(obj, data);
        }
        /// <summary>
        /// With no fields, any two instances are interchangeable, so there is nothing to copy.
        /// </summary>
        public void CopyBy(RequstArenaFightQuit_C2S obj)
        {
        }

        /// <summary>
        /// No columns are mapped in either direction, so rows and the object are left unchanged.
        /// </summary>
        public override void FillByDataRow(global::System.Data.DataRow _row)
        {
            global::System.Data.DataColumnCollection cols = _row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow _row)
        {
            global::System.Data.DataColumnCollection cols = _row.Table.Columns;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // Returns an empty dictionary rather than null, so callers can enumerate it without a
            // null check.
            var values = new Dictionary<string, object>();
            return values;
        }
        /// <summary>
        /// Returns null for every call, so no extension object is ever supplied.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
    }
}
