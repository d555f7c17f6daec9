/*
 * Carries an int TargetWuJiangID, a long ItemTemplateID and an int Count as protobuf-net tags 3, 4
 * and 5; tags 1 and 2 are not used by this type. Send sets the backing fields from its arguments
 * and passes the instance to Packet.Sender. Decoded instances reach subscribers through
 * InvokeReceivedEvent and the static Received event. The same three values can be loaded from or
 * stored into DataRow columns named after the properties, and are listed by
 * GetPropertyAndValuePairs.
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
	/// UseItemWithYuanbao_C2S
	/// </summary>
[global::System.Serializable, ProtoContract(Name=@"UseItemWithYuanbao_C2S")]
public class UseItemWithYuanbao_C2S : TFDateRowEntry, IExtensible
{
    private int _TargetWuJiangID = default(int);
    /// <summary>
    /// The wire format identifies fields by their tag numbers. Changing 3 here without changing the
    /// peer's contract would make the value land in a different or unknown field.
    /// </summary>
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
    private long _ItemTemplateID = default(long);
    /// <summary>
    /// IsRequired forces this field onto the wire even when it is 0. For example, ItemTemplateID =
    /// 0 still emits the key byte 0x20 (tag 4 &lt;&lt; 3) followed by 0x00.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"ItemTemplateID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long ItemTemplateID
    {
        get { return _ItemTemplateID; }
        set
        {
            if (this._ItemTemplateID != value)
            {
                this._ItemTemplateID = value;
                InvokePropertyChanged(4 , "ItemTemplateID", value);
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
    private static ReceiveHandler mFiredObject;

    public delegate void ReceiveHandler(UseItemWithYuanbao_C2S obj, object data);
        public static event ReceiveHandler Received
        {
        add
        {
        ReceiveHandler tempFiredEventHandler;
        ReceiveHandler firedEventHandler;
        ReceiveHandler currentFiredEventHandler = mFiredObject;
        // The loop exits only when the exchange saw the value it started from, which means this
        // pass's combined delegate was stored.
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
        /// Parameters map one-to-one onto tags 3, 4 and 5 in order; nothing is validated before
        /// sending.
        /// </summary>
        public static void Send(int targetwujiangid, long itemtemplateid, int count)
        {
            var inst = new UseItemWithYuanbao_C2S();
            inst._TargetWuJiangID = targetwujiangid;
            inst._ItemTemplateID = itemtemplateid;
            inst._Count = count;
            Packet.Sender.Send(inst);
        }

        public static void InvokeReceivedEvent(UseItemWithYuanbao_C2S obj, object data)
        {
            // Skipped when nothing is subscribed; handlers run on the caller's thread.
            if (mFiredObject != null)
                mFiredObject(obj, data);
        }

        /// <summary>
        /// Overwrites this instance field by field from obj; property-changed listeners are not
        /// told.
        /// </summary>
        public void CopyBy(UseItemWithYuanbao_C2S obj)
        {
            this._TargetWuJiangID = obj._TargetWuJiangID;
            this._ItemTemplateID = obj._ItemTemplateID;
            this._Count = obj._Count;
        }

        public override void FillByDataRow(DataRow row)
        {
            var dc = row.Table.Columns;
            // ChangeType converts the column value, and the unboxing cast then needs exactly a
            // boxed int. A column missing from the table leaves its field untouched.
            if (dc.Contains("TargetWuJiangID")) { this._TargetWuJiangID = (int)TFDateRowEntry.ChangeType(row["TargetWuJiangID"], typeof(int)); }
            if (dc.Contains("ItemTemplateID")) { this._ItemTemplateID = (long)TFDateRowEntry.ChangeType(row["ItemTemplateID"], typeof(long)); }
            if (dc.Contains("Count")) { this._Count = (int)TFDateRowEntry.ChangeType(row["Count"], typeof(int)); }

        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            var dc = row.Table.Columns;
            // Writes happen only for columns the table already defines; no columns are added.
            if (dc.Contains("TargetWuJiangID")) { row["TargetWuJiangID"] = this.TargetWuJiangID; }
            if (dc.Contains("ItemTemplateID")) { row["ItemTemplateID"] = this.ItemTemplateID; }
            if (dc.Contains("Count")) { row["Count"] = this.Count; }

        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // A fresh dictionary is built on each call, so callers may modify it without affecting
            // this message.
            var _ret = new Dictionary<string, object>();
            _ret.Add("TargetWuJiangID", this.TargetWuJiangID);
            _ret.Add("ItemTemplateID", this.ItemTemplateID);
            _ret.Add("Count", this.Count);
            return _ret;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return default(IExtension);
        }
    }
}
