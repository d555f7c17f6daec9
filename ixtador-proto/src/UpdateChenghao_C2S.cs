/*
 * Carries one int, ChenghaoId, as required protobuf field 1, with send, receive-event, copy,
 * DataRow and dictionary helpers. Send stores the id in a new instance and passes it to
 * Packet.Sender. InvokeReceivedEvent hands received instances to handlers on the static Received
 * event shared by all instances. FillByDataRow and FillDataRowBySelf move the id to and from a
 * ChenghaoId column when the table has one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Threading;

namespace ixtador
{
    [ProtoContract(Name=@"UpdateChenghao_C2S")]
    [global::System.Serializable]
    public class UpdateChenghao_C2S : TFDateRowEntry, ProtoBuf.IExtensible
    {
        private int _ChenghaoId;
        /// <summary>
        /// Required varint under key 0x08, written even when it is 0. Id 300 encodes as 08 AC 02,
        /// because a varint splits 300 into the seven-bit groups 0x2C and 0x02 and sets the
        /// continuation bit on the first.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"ChenghaoId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ChenghaoId
        {
            get { return _ChenghaoId; }
            set
            {
                // Only a changed value raises InvokePropertyChanged with tag 1.
                if (_ChenghaoId != value)
                {
                    _ChenghaoId = value;
                    InvokePropertyChanged(1, "ChenghaoId", value);
                }
            }
        }

        public delegate void ReceiveHandler(UpdateChenghao_C2S obj, object data);
        private static ReceiveHandler receivedHandlers;
        public static event ReceiveHandler Received
        {
            add
            {
                // Lock-free subscribe: if another thread swapped the delegate first,
                // CompareExchange returns that value and the combine is repeated on it.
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
                // Same loop for removal; removing a handler that is not present leaves the list
                // unchanged.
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

        static public void Send(int chenghaoid)
        {
            UpdateChenghao_C2S obj = new UpdateChenghao_C2S();
            // Sets the field directly, so no change notification fires.
            obj._ChenghaoId = chenghaoid;

            Packet.Sender.Send(obj);
        }

        static public void InvokeReceivedEvent(UpdateChenghao_C2S obj, object data)
        {
            // Handlers run synchronously in order; a throwing handler prevents later ones from
            // running.
            if (receivedHandlers != null)
                receivedHandlers(obj, data);
        }

        public void CopyBy(UpdateChenghao_C2S obj)
        {
            // Bypasses the setter; obj must not be null.
            this._ChenghaoId = obj._ChenghaoId;
        }


        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // Without the column the id keeps its current value. With it, the cell goes through
            // TFDateRowEntry.ChangeType and is then cast to Int32.
            if(columns.Contains("ChenghaoId")) 
                this._ChenghaoId = (Int32)TFDateRowEntry.ChangeType(row["ChenghaoId"], typeof(Int32));
        }


        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if(columns.Contains("ChenghaoId")) 
                row["ChenghaoId"] = this.ChenghaoId;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> d = new Dictionary<string, object>(); 
            // The int is boxed, so the dictionary holds a copy of the current value.
            d.Add(@"ChenghaoId", this.ChenghaoId);
            return d;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
