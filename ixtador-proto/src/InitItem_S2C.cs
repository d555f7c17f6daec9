/*
 * Wraps a list of ixtador.Item in a protobuf-net message. Send fills a fresh instance and passes
 * it to Packet.Sender. Code that decodes an instance passes it to InvokeReceivedEvent, which calls
 * the handlers gathered in the static Received event. Items is its only serialized field, at tag
 * 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;


namespace ixtador
{
[global::System.Serializable, ProtoContract(Name=@"InitItem_S2C")]
public class InitItem_S2C : TFDateRowEntry, IExtensible
{
    /// <summary>
    /// Serialized as a repeated field under tag 1; each Item is encoded with its own contract.
    /// </summary>
    private System.Collections.Generic.List<ixtador.Item> _Items;
    [ProtoMember(1, IsRequired = false, Name=@"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual System.Collections.Generic.List<ixtador.Item> Items
    {
        get { return _Items; }
        set
        {
            if (this._Items != value)
            {
                this._Items = value;
                InvokePropertyChanged(1 , "Items", value);
            }
        }
    }
    private static ReceiveHandler mFiredObject;

    public delegate void ReceiveHandler(InitItem_S2C obj, object data);
        public static event ReceiveHandler Received
        {
        add
        {
        ReceiveHandler tempFiredEventHandler;
        ReceiveHandler firedEventHandler;
        ReceiveHandler currentFiredEventHandler = mFiredObject;
        do
        {
        tempFiredEventHandler = currentFiredEventHandler;
        firedEventHandler = (ReceiveHandler)Delegate.Combine(tempFiredEventHandler, value);
        currentFiredEventHandler = Interlocked.CompareExchange(ref mFiredObject, firedEventHandler, tempFiredEventHandler);
        } while ((object)tempFiredEventHandler != (object)currentFiredEventHandler);
        }
        remove
        {
        ReceiveHandler tempFiredEventHandler;
        ReceiveHandler firedEventHandler;
        ReceiveHandler currentFiredEventHandler = mFiredObject;
        do
        {
        tempFiredEventHandler = currentFiredEventHandler;
        firedEventHandler = (ReceiveHandler)Delegate.Remove(tempFiredEventHandler, value);
        currentFiredEventHandler = Interlocked.CompareExchange(ref mFiredObject, firedEventHandler, tempFiredEventHandler);
        } while ((object)tempFiredEventHandler != (object)currentFiredEventHandler);
        }
        }

        public static void Send(List<ixtador.Item> items)
        {
            var inst = new InitItem_S2C();
            inst._Items = items;
            Packet.Sender.Send(inst);
        }

        public static void InvokeReceivedEvent(InitItem_S2C obj, object data)
        {
            if (mFiredObject != null)
                mFiredObject(obj, data);
        }

        /// <summary>
        /// CopyBy is a shallow copy: afterwards both instances refer to one list object, and a null
        /// obj throws NullReferenceException.
        /// </summary>
        public void CopyBy(InitItem_S2C obj)
        {
            this._Items = obj._Items;
        }

        /// <summary>
        /// Only the column collection is read; the row leaves Items as it was.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            var dc = row.Table.Columns;

        }

        /// <summary>
        /// The row is left untouched; ref allows replacing it, but nothing here assigns it.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var dc = row.Table.Columns;

        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // A new dictionary is built on each call. The value under "Items" is the live list,
            // not a copy, and may be null.
            var _ret = new Dictionary<string, object>();
            _ret.Add("Items", this.Items);
            return _ret;
        }

        /// <summary>
        /// Returns null whatever createIfMissing says.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return default(IExtension);
        }
    }
}
