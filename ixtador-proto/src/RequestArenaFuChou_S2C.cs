/*
 * Carries one required ArenaUser, Target (protobuf tag 1), as a nested message. Send wraps the
 * given user and passes it to Packet.Sender, and received instances go to the static Received
 * subscribers through InvokeReceivedEvent. Target is also exchanged with a DataRow column of the
 * same name, and its setter reports changes with tag 1.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace ixtador
{
    /// <summary>
    /// S2C添加复仇对象
    ///
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"RequestArenaFuChou_S2C")]
    public class RequestArenaFuChou_S2C : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(RequestArenaFuChou_S2C obj, object data);
        static ReceiveHandler s_Received;
        public static event ReceiveHandler Received
        {
            // Lock-free add: the loop retries whenever CompareExchange shows that s_Received
            // changed after it was read.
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
            // Same loop for remove. Removing the last handler leaves s_Received null.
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
        public static void Send(global::ixtador.ArenaUser target)
        {
            RequestArenaFuChou_S2C obj = new RequestArenaFuChou_S2C();
            // Stores the given ArenaUser by reference and skips the setter's notification.
            obj._Target = target;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(RequestArenaFuChou_S2C obj, object data)
        {
            // Returns without doing anything when no handler is subscribed.
            if (s_Received == null)
                return;
            s_Received(obj, data);
        }
        public void CopyBy(RequestArenaFuChou_S2C obj)
        {
            // After this call both objects hold the same ArenaUser instance.
            _Target = obj._Target;
        }
        private global::ixtador.ArenaUser _Target;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Target", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual global::ixtador.ArenaUser Target
        {
            get { return _Target; }
            set
            {
                if (_Target != value)
                {
                    _Target = value;
                    InvokePropertyChanged(1, "Target", value);
                }
            }
        }

        public override void FillByDataRow(global::System.Data.DataRow _row)
        {
            global::System.Data.DataColumnCollection cols = _row.Table.Columns;
            // The cell value passes through ChangeType and is then cast to ArenaUser. A missing
            // column leaves Target as it was.
            if (cols.Contains(@"Target"))
                _Target = (global::ixtador.ArenaUser)ChangeType(_row[@"Target"], typeof(global::ixtador.ArenaUser));
        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow _row)
        {
            global::System.Data.DataColumnCollection cols = _row.Table.Columns;
            // Stores the ArenaUser object itself in the cell, not a serialized form.
            if (cols.Contains(@"Target"))
                _row[@"Target"] = Target;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var values = new Dictionary<string, object>();
            // The key matches the protobuf member name.
            values.Add("Target", this.Target);
            return values;
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
    }
}
