/*
 * Wraps a single required string, TargetPlayerID (protobuf tag 1), in a message that Send builds
 * and passes to Packet.Sender. Incoming instances are routed through InvokeReceivedEvent to the
 * static Received event, which is shared by all instances. The same field maps to a DataRow column
 * of that name in both directions, and its setter reports changes with tag 1.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace ixtador
{
    /// <summary>
    /// C2S请求复仇
    ///
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"RequestArenaFuChou_C2S")]
    public class RequestArenaFuChou_C2S : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(RequestArenaFuChou_C2S obj, object data);
        static ReceiveHandler s_Received;
        public static event ReceiveHandler Received
        {
            // Compare-and-swap subscribe: the loop repeats until no other thread has replaced
            // s_Received between reading it and storing the combined delegate.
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
            // Mirrors add. Unsubscribing a handler that was never added changes nothing.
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
        public static void Send(global::System.String targetplayerid)
        {
            RequestArenaFuChou_C2S obj = new RequestArenaFuChou_C2S();
            // Assigns the field directly, so the outgoing object raises no change notification.
            obj._TargetPlayerID = targetplayerid;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(RequestArenaFuChou_C2S obj, object data)
        {
            // Returns early when nothing is subscribed.
            if (s_Received == null)
                return;
            s_Received(obj, data);
        }
        public void CopyBy(RequestArenaFuChou_C2S obj)
        {
            // Strings are immutable, so sharing the reference has the same effect as copying the
            // value.
            _TargetPlayerID = obj._TargetPlayerID;
        }
        private string _TargetPlayerID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"TargetPlayerID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual global::System.String TargetPlayerID
        {
            get { return _TargetPlayerID; }
            set
            {
                // String != compares contents, so assigning an equal string from another source
                // raises no notification. The array and list setters in the other messages compare
                // references instead.
                if (_TargetPlayerID != value)
                {
                    _TargetPlayerID = value;
                    InvokePropertyChanged(1, "TargetPlayerID", value);
                }
            }
        }

        public override void FillByDataRow(global::System.Data.DataRow _row)
        {
            global::System.Data.DataColumnCollection cols = _row.Table.Columns;
            // Converts the cell through ChangeType to string. A missing column leaves
            // TargetPlayerID unchanged.
            if (cols.Contains(@"TargetPlayerID"))
                _TargetPlayerID = (string)ChangeType(_row[@"TargetPlayerID"], typeof(string));
        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow _row)
        {
            global::System.Data.DataColumnCollection cols = _row.Table.Columns;
            // Written only when the table has a TargetPlayerID column.
            if (cols.Contains(@"TargetPlayerID"))
                _row[@"TargetPlayerID"] = TargetPlayerID;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var values = new Dictionary<string, object>();
            // The key matches the protobuf member name.
            values.Add("TargetPlayerID", this.TargetPlayerID);
            return values;
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
    }
}
