/*
 * Carries a list of long values named GUID as a protobuf-net message. Send packs the list into a
 * new instance for Packet.Sender. Received instances reach subscribers through InvokeReceivedEvent
 * and the static Received event. Handlers are kept in one static delegate shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;


namespace ixtador
{
	/// <summary>
	/// DeleteItem_S2C
	/// </summary>
[global::System.Serializable, ProtoContract(Name=@"DeleteItem_S2C")]
public class DeleteItem_S2C : TFDateRowEntry, IExtensible
{
    /// <summary>
    /// Null until set. Send and CopyBy store the caller's list reference, so later changes to that
    /// list show through this message.
    /// </summary>
    private System.Collections.Generic.List<long> _GUID;
    [ProtoMember(1, IsRequired = false, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual System.Collections.Generic.List<long> GUID
    {
        get { return this._GUID; }
        set
        {
            if (this._GUID != value)
            {
                this._GUID = value;
                InvokePropertyChanged(1 , "GUID", value);
            }
        }
    }
    private static ReceiveHandler mFiredObject;

    public delegate void ReceiveHandler(DeleteItem_S2C obj, object data);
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
        // Delegate.Remove drops the last matching entry of the invocation list and returns the
        // list unchanged when the handler was never added. Removing the only handler gives null,
        // which InvokeReceivedEvent treats as no subscribers.
        firedEventHandler = (ReceiveHandler)Delegate.Remove(tempFiredEventHandler, value);
        currentFiredEventHandler = Interlocked.CompareExchange(ref mFiredObject, firedEventHandler, tempFiredEventHandler);
        } while ((object)tempFiredEventHandler != (object)currentFiredEventHandler);
        }
        }

        public static void Send(List<long> guid)
        {
            var inst = new DeleteItem_S2C();
            inst._GUID = guid;
            Packet.Sender.Send(inst);
        }

        public static void InvokeReceivedEvent(DeleteItem_S2C obj, object data)
        {
            // With no subscribers this does nothing. Otherwise handlers run synchronously on the
            // calling thread in subscription order, and an exception from one stops the rest and
            // reaches the caller.
            if (mFiredObject != null)
                mFiredObject(obj, data);
        }

        public void CopyBy(DeleteItem_S2C obj)
        {
            this._GUID = obj._GUID;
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
            _ret.Add("GUID", this.GUID);
            return _ret;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return default(IExtension);
        }
    }
}
