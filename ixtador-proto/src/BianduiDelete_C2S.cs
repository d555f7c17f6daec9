/*
 * Carries one string, BianduiName, as protobuf field 1, and gives it a send helper, a receive
 * event, a copy method and DataRow mappings. Send builds a fresh instance and hands it to
 * Packet.Sender. Incoming instances reach subscribers through InvokeReceivedEvent, which fires the
 * static Received event; its handler list is shared by every instance of the class. FillByDataRow
 * and FillDataRowBySelf move the value to and from a DataRow column of the same name, and
 * GetPropertyAndValuePairs exposes it as one name/value pair.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Threading;

namespace ixtador
{
    [ProtoContract(Name=@"BianduiDelete_C2S")]
    [global::System.Serializable]
    public class BianduiDelete_C2S : TFDateRowEntry, ProtoBuf.IExtensible
    {
        private string _BianduiName;
        /// <summary>
        /// On the wire this is key byte 0x0A (tag 1, length-delimited), then the UTF-8 length and
        /// bytes; "ab" encodes as 0A 02 61 62.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"BianduiName", DataFormat = ProtoBuf.DataFormat.Default)]
        public virtual string BianduiName
        {
            get { return _BianduiName; }
            set
            {
                // String != compares text, not references, so assigning an equal string does not
                // call InvokePropertyChanged.
                if (_BianduiName != value)
                {
                    _BianduiName = value;
                    InvokePropertyChanged(1, "BianduiName", value);
                }
            }
        }

        public delegate void ReceiveHandler(BianduiDelete_C2S obj, object data);
        /// <summary>
        /// Shared by all instances of the class; it is null while nobody is subscribed.
        /// </summary>
        private static ReceiveHandler receivedHandlers;
        public static event ReceiveHandler Received
        {
            add
            {
                // Lock-free add: take a snapshot, build the combined delegate and publish it only
                // if the field still holds that snapshot. CompareExchange returns what it found,
                // so if another thread changed the field in the meantime, the loop retries from
                // that newer value and no concurrent subscription is lost.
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
                // Uses the same retry scheme as add. Delegate.Remove leaves the list unchanged
                // when the handler is absent, and it yields null when the last handler is removed.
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

        static public void Send(string bianduiname)
        {
            BianduiDelete_C2S obj = new BianduiDelete_C2S();
            // Writes the backing field rather than the property, so building the message raises no
            // change notification.
            obj._BianduiName = bianduiname;

            Packet.Sender.Send(obj);
        }

        static public void InvokeReceivedEvent(BianduiDelete_C2S obj, object data)
        {
            // Does nothing without subscribers. Otherwise handlers run synchronously in
            // subscription order, and an exception in one of them skips the handlers after it.
            if (receivedHandlers != null)
                receivedHandlers(obj, data);
        }

        public void CopyBy(BianduiDelete_C2S obj)
        {
            // Copies the field directly and bypasses the setter; obj must not be null.
            this._BianduiName = obj._BianduiName;
        }


        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // A missing column leaves the field as it was. A present value goes through
            // TFDateRowEntry.ChangeType before the cast.
            if(columns.Contains("BianduiName")) 
                this._BianduiName = (String)TFDateRowEntry.ChangeType(row["BianduiName"], typeof(String));
        }


        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if(columns.Contains("BianduiName")) 
                row["BianduiName"] = this.BianduiName;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> d = new Dictionary<string, object>(); 
            d.Add(@"BianduiName", this.BianduiName);
            return d;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // createIfMissing is ignored. With no extension object, protobuf-net has nowhere to
            // keep fields this contract does not declare.
            return null;
        }
    }
}
