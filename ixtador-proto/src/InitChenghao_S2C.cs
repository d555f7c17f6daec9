/*
 * Carries a list of Chenghao entries as protobuf field 1, plus helpers to send it, raise a receive
 * event for it, copy it and expose it as a name/value pair. Send wraps the caller's list in a new
 * instance for Packet.Sender. InvokeReceivedEvent passes received instances to handlers on the
 * static Received event, which all instances share. The list is not mapped to any DataRow column,
 * so the row methods change neither the row nor the message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Threading;

namespace ixtador
{
    [ProtoContract(Name=@"InitChenghao_S2C")]
    [global::System.Serializable]
    public class InitChenghao_S2C : TFDateRowEntry, ProtoBuf.IExtensible
    {
        private List<ixtador.Chenghao> _Chenghaos;
        /// <summary>
        /// Repeated submessages: each Chenghao is written separately as key 0x0A plus its
        /// length-prefixed body. A null list contributes no bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"Chenghaos", DataFormat = ProtoBuf.DataFormat.Default)]
        public virtual List<ixtador.Chenghao> Chenghaos
        {
            get { return _Chenghaos; }
            set
            {
                // Uses reference comparison on the list, so only swapping in another list object
                // raises InvokePropertyChanged; adding or removing items does not.
                if (_Chenghaos != value)
                {
                    _Chenghaos = value;
                    InvokePropertyChanged(1, "Chenghaos", value);
                }
            }
        }

        public delegate void ReceiveHandler(InitChenghao_S2C obj, object data);
        private static ReceiveHandler receivedHandlers;
        public static event ReceiveHandler Received
        {
            add
            {
                // Compare-and-swap loop: if another thread subscribes between the read and the
                // swap, CompareExchange returns that thread's delegate and the combine is redone
                // on top of it.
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
                // Same loop for removal. The field becomes null once the last handler is gone.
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

        static public void Send(List<ixtador.Chenghao> chenghaos)
        {
            InitChenghao_S2C obj = new InitChenghao_S2C();
            // The message keeps a reference to the caller's list, and no change notification fires
            // for the new object.
            obj._Chenghaos = chenghaos;

            Packet.Sender.Send(obj);
        }

        static public void InvokeReceivedEvent(InitChenghao_S2C obj, object data)
        {
            // Runs every subscribed handler in order on the calling thread.
            if (receivedHandlers != null)
                receivedHandlers(obj, data);
        }

        public void CopyBy(InitChenghao_S2C obj)
        {
            // Shallow copy: the list is shared, not duplicated.
            this._Chenghaos = obj._Chenghaos;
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
            // The value is the live list reference, or null if none was set.
            d.Add(@"Chenghaos", this.Chenghaos);
            return d;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
