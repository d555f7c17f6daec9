/*
 * Holds a list of ArenaJiluZhandouWujiang entries as a protobuf message with one optional repeated
 * field, tag 1. Send fills a fresh instance and hands it to Packet.Sender. Inbound objects reach
 * subscribers through InvokeReceivedEvent, which fires the static Received event shared by every
 * instance of the type. The property setter reports changes through InvokePropertyChanged, passing
 * the same number as the protobuf tag.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace ixtador
{
    /// <summary>
    /// 战斗明细对象
    ///
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"ArenaJiluZhandouData")]
    public class ArenaJiluZhandouData : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(ArenaJiluZhandouData obj, object data);
        static ReceiveHandler s_Received;
        public static event ReceiveHandler Received
        {
            // Lock-free subscribe: the new delegate is combined with the one last read, and
            // CompareExchange stores it only if s_Received still holds that one. Otherwise
            // CompareExchange returns the newer list and the loop retries with it, so concurrent
            // adds are not lost.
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
            // Uses the same retry loop as add. Delegate.Remove returns the list unchanged for a
            // handler that is not subscribed, and removing the last handler leaves null.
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
        public static void Send(global::System.Collections.Generic.List<ArenaJiluZhandouWujiang> zhandouwujianglist)
        {
            ArenaJiluZhandouData obj = new ArenaJiluZhandouData();
            // Writes the backing field directly, so the outgoing object raises no property-changed
            // notification.
            obj._ZhandouWujiangList = zhandouwujianglist;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(ArenaJiluZhandouData obj, object data)
        {
            // With no subscribers the received object is dropped without error.
            if (s_Received == null)
                return;
            s_Received(obj, data);
        }
        public void CopyBy(ArenaJiluZhandouData obj)
        {
            // Copies the list reference, so both objects then share one list and see each other's
            // edits to it.
            _ZhandouWujiangList = obj._ZhandouWujiangList;
        }
        private List<ArenaJiluZhandouWujiang> _ZhandouWujiangList;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ZhandouWujiangList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual global::System.Collections.Generic.List<ArenaJiluZhandouWujiang> ZhandouWujiangList
        {
            get { return _ZhandouWujiangList; }
            set
            {
                // Compares by reference. Mutating the current list in place, or assigning the same
                // list again, raises no notification.
                if (_ZhandouWujiangList != value)
                {
                    _ZhandouWujiangList = value;
                    InvokePropertyChanged(1, "ZhandouWujiangList", value);
                }
            }
        }

        /// <summary>
        /// Maps no column, so filling from a row leaves the object unchanged; FillDataRowBySelf
        /// likewise writes nothing.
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
            // The key matches the protobuf member name.
            var values = new Dictionary<string, object>();
            values.Add("ZhandouWujiangList", this.ZhandouWujiangList);
            return values;
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
    }
}
