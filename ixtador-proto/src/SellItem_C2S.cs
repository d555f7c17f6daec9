/*
 * Carries a long GUID and an int Count as a protobuf-net message at tags 2 and 3; tag 1 is not
 * used by this type. Send fills the fields straight from its arguments and passes the instance to
 * Packet.Sender. Received instances go to Received subscribers via InvokeReceivedEvent. Unlike the
 * list-carrying messages, both fields round-trip through DataRow columns of the same names and are
 * listed by GetPropertyAndValuePairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading;
using ProtoBuf;


namespace ixtador
{
	/// <summary>
	/// SellItem_C2S
	/// </summary>
[global::System.Serializable, ProtoContract(Name=@"SellItem_C2S")]
public class SellItem_C2S : TFDateRowEntry, IExtensible
{
    private long _GUID = default(long);
    /// <summary>
    /// IsRequired makes the field be written even at 0. TwosComplement encodes it as a plain
    /// varint, so negative values take ten bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long GUID
    {
        get { return this._GUID; }
        set
        {
            if (this._GUID != value)
            {
                this._GUID = value;
                InvokePropertyChanged(2 , "GUID", value);
            }
        }
    }
    private int _Count = default(int);
    /// <summary>
    /// Worked encoding: Count = 300 gives the key byte 0x18 (tag 3 &lt;&lt; 3, wire type 0)
    /// followed by 0xAC 0x02, low seven bits first, with the high bit marking continuation.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int Count
    {
        get { return _Count; }
        set
        {
            if (this._Count != value)
            {
                this._Count = value;
                InvokePropertyChanged(3 , "Count", value);
            }
        }
    }
    private static ReceiveHandler mFiredObject;

    public delegate void ReceiveHandler(SellItem_C2S obj, object data);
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

        /// <summary>
        /// There is no check of guid or count; zero or negative counts go out as given.
        /// </summary>
        public static void Send(long guid, int count)
        {
            var inst = new SellItem_C2S();
            inst._GUID = guid;
            inst._Count = count;
            Packet.Sender.Send(inst);
        }

        public static void InvokeReceivedEvent(SellItem_C2S obj, object data)
        {
            if (mFiredObject != null)
                mFiredObject(obj, data);
        }

        public void CopyBy(SellItem_C2S obj)
        {
            this._GUID = obj._GUID;
            this._Count = obj._Count;
        }

        public override void FillByDataRow(DataRow row)
        {
            var dc = row.Table.Columns;
            // A column absent from the table leaves its field at the previous value. The cast
            // unboxes, so ChangeType must return a boxed long here or the cast throws
            // InvalidCastException.
            if (dc.Contains("GUID")) { this._GUID = (long)TFDateRowEntry.ChangeType(row["GUID"], typeof(long)); }
            if (dc.Contains("Count")) { this._Count = (int)TFDateRowEntry.ChangeType(row["Count"], typeof(int)); }

        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            var dc = row.Table.Columns;
            // Writes through the getters. Only columns present in the row's table are touched, and
            // other columns keep their values.
            if (dc.Contains("GUID")) { row["GUID"] = this.GUID; }
            if (dc.Contains("Count")) { row["Count"] = this.Count; }

        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var _ret = new Dictionary<string, object>();
            _ret.Add("GUID", this.GUID);
            _ret.Add("Count", this.Count);
            return _ret;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return default(IExtension);
        }
    }
}
