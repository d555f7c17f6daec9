/*
 * Carries four scalars, GUID, TargetWuJiangID, TargetItemID and Count, as protobuf-net tags 2 to
 * 5, with tag 1 unused by this type. Send copies its four arguments into a new instance's backing
 * fields, so no change notification fires, and hands the instance to Packet.Sender. A decoded
 * instance is passed to InvokeReceivedEvent, which calls every handler subscribed to the static
 * Received event. The DataRow overrides move each value to or from a same-named column when the
 * table has one, and GetPropertyAndValuePairs adds all four.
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
	/// UseItem_C2S
	/// </summary>
[global::System.Serializable, ProtoContract(Name=@"UseItem_C2S")]
public class UseItem_C2S : TFDateRowEntry, IExtensible
{
    /// <summary>
    /// The long fields at tags 2 and 4 and the int fields at tags 3 and 5 all use TwosComplement
    /// varints, so a negative id would take ten bytes on the wire.
    /// </summary>
    private long _GUID = default(long);
    [ProtoMember(2, IsRequired = true, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long GUID
    {
        get { return this._GUID; }
        set
        {
            // Change test for a value type: writing the current value again raises nothing, and
            // the 2 passed on matches the tag.
            if (this._GUID != value)
            {
                this._GUID = value;
                InvokePropertyChanged(2 , "GUID", value);
            }
        }
    }
    private int _TargetWuJiangID = default(int);
    [ProtoMember(3, IsRequired = true, Name=@"TargetWuJiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int TargetWuJiangID
    {
        get { return _TargetWuJiangID; }
        set
        {
            if (this._TargetWuJiangID != value)
            {
                this._TargetWuJiangID = value;
                InvokePropertyChanged(3 , "TargetWuJiangID", value);
            }
        }
    }
    private long _TargetItemID = default(long);
    [ProtoMember(4, IsRequired = true, Name=@"TargetItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long TargetItemID
    {
        get { return _TargetItemID; }
        set
        {
            if (this._TargetItemID != value)
            {
                this._TargetItemID = value;
                InvokePropertyChanged(4 , "TargetItemID", value);
            }
        }
    }
    private int _Count = default(int);
    [ProtoMember(5, IsRequired = true, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int Count
    {
        get { return _Count; }
        set
        {
            if (this._Count != value)
            {
                this._Count = value;
                InvokePropertyChanged(5 , "Count", value);
            }
        }
    }
    /// <summary>
    /// Holds the combined invocation list; null means no subscribers.
    /// </summary>
    private static ReceiveHandler mFiredObject;

    public delegate void ReceiveHandler(UseItem_C2S obj, object data);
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
        // CompareExchange stores the combined delegate only if mFiredObject still holds the
        // snapshot. Otherwise it returns the newer value, and retrying from that value keeps
        // another thread's concurrent subscription.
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
        // Removing a handler that was never added returns the same delegate, so the exchange
        // succeeds and nothing changes.
        firedEventHandler = (ReceiveHandler)Delegate.Remove(tempFiredEventHandler, value);
        currentFiredEventHandler = Interlocked.CompareExchange(ref mFiredObject, firedEventHandler, tempFiredEventHandler);
        } while ((object)tempFiredEventHandler != (object)currentFiredEventHandler);
        }
        }

        /// <summary>
        /// guid, targetwujiangid, targetitemid and count go to tags 2, 3, 4 and 5 in that order.
        /// Swapping the two long arguments would still compile.
        /// </summary>
        public static void Send(long guid, int targetwujiangid, long targetitemid, int count)
        {
            var inst = new UseItem_C2S();
            inst._GUID = guid;
            inst._TargetWuJiangID = targetwujiangid;
            inst._TargetItemID = targetitemid;
            inst._Count = count;
            Packet.Sender.Send(inst);
        }

        public static void InvokeReceivedEvent(UseItem_C2S obj, object data)
        {
            if (mFiredObject != null)
                mFiredObject(obj, data);
        }

        /// <summary>
        /// Overwrites all four fields from obj without raising notifications; obj must not be null.
        /// </summary>
        public void CopyBy(UseItem_C2S obj)
        {
            this._GUID = obj._GUID;
            this._TargetWuJiangID = obj._TargetWuJiangID;
            this._TargetItemID = obj._TargetItemID;
            this._Count = obj._Count;
        }

        public override void FillByDataRow(DataRow row)
        {
            var dc = row.Table.Columns;
            // Each column is optional: a table holding only Count and GUID leaves the two target
            // fields as they were.
            if (dc.Contains("GUID")) { this._GUID = (long)TFDateRowEntry.ChangeType(row["GUID"], typeof(long)); }
            if (dc.Contains("TargetWuJiangID")) { this._TargetWuJiangID = (int)TFDateRowEntry.ChangeType(row["TargetWuJiangID"], typeof(int)); }
            if (dc.Contains("TargetItemID")) { this._TargetItemID = (long)TFDateRowEntry.ChangeType(row["TargetItemID"], typeof(long)); }
            if (dc.Contains("Count")) { this._Count = (int)TFDateRowEntry.ChangeType(row["Count"], typeof(int)); }

        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            var dc = row.Table.Columns;
            // Values come from the getters and go only into columns the table already has; no
            // column is created.
            if (dc.Contains("GUID")) { row["GUID"] = this.GUID; }
            if (dc.Contains("TargetWuJiangID")) { row["TargetWuJiangID"] = this.TargetWuJiangID; }
            if (dc.Contains("TargetItemID")) { row["TargetItemID"] = this.TargetItemID; }
            if (dc.Contains("Count")) { row["Count"] = this.Count; }

        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // The returned dictionary is new on each call. Its keys match the column names used by
            // the DataRow methods.
            var _ret = new Dictionary<string, object>();
            _ret.Add("GUID", this.GUID);
            _ret.Add("TargetWuJiangID", this.TargetWuJiangID);
            _ret.Add("TargetItemID", this.TargetItemID);
            _ret.Add("Count", this.Count);
            return _ret;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Always null, independent of createIfMissing.
            return default(IExtension);
        }
    }
}
