/*
 * Carries a list of ixtador.Item values as a protobuf-net message. The static Send builds an
 * instance and hands it to Packet.Sender. Code that decodes an incoming instance passes it to
 * InvokeReceivedEvent, which calls the handlers attached to the static Received event. The
 * subscriber list lives in one static field, so every instance of the type shares it. The DataRow
 * overrides change neither the row nor the instance, and GetPropertyAndValuePairs exposes Items
 * under its property name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;


namespace ixtador
{
	/// <summary>
	/// AddItem_S2C
	/// </summary>
[global::System.Serializable, ProtoContract(Name=@"AddItem_S2C")]
public class AddItem_S2C : TFDateRowEntry, IExtensible
{
    private System.Collections.Generic.List<ixtador.Item> _Items;
    [ProtoMember(1, IsRequired = false, Name=@"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual System.Collections.Generic.List<ixtador.Item> Items
    {
        get { return _Items; }
        set
        {
            // The check compares references, so assigning the same list object raises no
            // notification, while a different list with equal contents does. Adding to the current
            // list never notifies.
            if (this._Items != value)
            {
                this._Items = value;
                // The 1 passed here matches the ProtoMember tag above.
                InvokePropertyChanged(1 , "Items", value);
            }
        }
    }
    private static ReceiveHandler mFiredObject;

    public delegate void ReceiveHandler(AddItem_S2C obj, object data);
        public static event ReceiveHandler Received
        {
        add
        {
        ReceiveHandler tempFiredEventHandler;
        ReceiveHandler firedEventHandler;
        ReceiveHandler currentFiredEventHandler = mFiredObject;
        // Lock-free update: if another thread swapped mFiredObject after it was read,
        // CompareExchange returns that newer value instead of storing, and the loop retries by
        // combining onto it. For example, two threads both read null, A stores h1, B's exchange
        // fails and returns h1, and B's next pass stores h1+h2.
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
            var inst = new AddItem_S2C();
            // Writes the field directly, so no property-changed notification is raised for this
            // outgoing instance.
            inst._Items = items;
            Packet.Sender.Send(inst);
        }

        public static void InvokeReceivedEvent(AddItem_S2C obj, object data)
        {
            if (mFiredObject != null)
                mFiredObject(obj, data);
        }

        public void CopyBy(AddItem_S2C obj)
        {
            this._Items = obj._Items;
        }

        public override void FillByDataRow(DataRow row)
        {
            var dc = row.Table.Columns;

        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            var dc = row.Table.Columns;

        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var _ret = new Dictionary<string, object>();
            _ret.Add("Items", this.Items);
            return _ret;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return default(IExtension);
        }
    }
}
