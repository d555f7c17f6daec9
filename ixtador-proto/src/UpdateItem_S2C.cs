/*
 * Carries three scalars, a long GUID, an int PropertyID and a long PropertyValue, as protobuf-net
 * tags 1 to 3. Send sets all three backing fields from its arguments without raising change
 * notifications and hands the instance to Packet.Sender. Incoming instances are dispatched to the
 * static Received handlers by InvokeReceivedEvent. FillByDataRow and FillDataRowBySelf copy each
 * field to or from a same-named DataRow column only when the table has it, and
 * GetPropertyAndValuePairs returns all three under their property names.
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
	/// UpdateItem_S2C
	/// </summary>
[global::System.Serializable, ProtoContract(Name=@"UpdateItem_S2C")]
public class UpdateItem_S2C : TFDateRowEntry, IExtensible
{
    private long _GUID = default(long);
    [ProtoMember(1, IsRequired = true, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long GUID
    {
        get { return this._GUID; }
        set
        {
            // Assigning an equal value is a no-op, so listeners see InvokePropertyChanged only for
            // real changes. The first argument repeats the ProtoMember tag.
            if (this._GUID != value)
            {
                this._GUID = value;
                InvokePropertyChanged(1 , "GUID", value);
            }
        }
    }
    private int _PropertyID = default(int);
    [ProtoMember(2, IsRequired = true, Name=@"PropertyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int PropertyID
    {
        get { return _PropertyID; }
        set
        {
            if (this._PropertyID != value)
            {
                this._PropertyID = value;
                InvokePropertyChanged(2 , "PropertyID", value);
            }
        }
    }
    private long _PropertyValue = default(long);
    /// <summary>
    /// PropertyValue uses TwosComplement, so -1, for example, is written as a ten-byte varint,
    /// while small positive values take one byte.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"PropertyValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long PropertyValue
    {
        get { return _PropertyValue; }
        set
        {
            if (this._PropertyValue != value)
            {
                this._PropertyValue = value;
                InvokePropertyChanged(3 , "PropertyValue", value);
            }
        }
    }
    /// <summary>
    /// Static, so handlers are shared across all instances and stay referenced until they are
    /// removed from Received.
    /// </summary>
    private static ReceiveHandler mFiredObject;

    public delegate void ReceiveHandler(UpdateItem_S2C obj, object data);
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
        /// Argument order is guid, propertyid, propertyvalue, matching tags 1 to 3.
        /// </summary>
        public static void Send(long guid, int propertyid, long propertyvalue)
        {
            var inst = new UpdateItem_S2C();
            inst._GUID = guid;
            inst._PropertyID = propertyid;
            inst._PropertyValue = propertyvalue;
            Packet.Sender.Send(inst);
        }

        /// <summary>
        /// Handlers receive the decoded instance and the caller's data argument unchanged.
        /// </summary>
        public static void InvokeReceivedEvent(UpdateItem_S2C obj, object data)
        {
            if (mFiredObject != null)
                mFiredObject(obj, data);
        }

        /// <summary>
        /// Copies all three fields and bypasses the setters, so no change notification fires even
        /// when values differ.
        /// </summary>
        public void CopyBy(UpdateItem_S2C obj)
        {
            this._GUID = obj._GUID;
            this._PropertyID = obj._PropertyID;
            this._PropertyValue = obj._PropertyValue;
        }

        public override void FillByDataRow(DataRow row)
        {
            var dc = row.Table.Columns;
            // Each read is independent: a row with only a GUID column updates _GUID and leaves
            // PropertyID and PropertyValue unchanged.
            if (dc.Contains("GUID")) { this._GUID = (long)TFDateRowEntry.ChangeType(row["GUID"], typeof(long)); }
            if (dc.Contains("PropertyID")) { this._PropertyID = (int)TFDateRowEntry.ChangeType(row["PropertyID"], typeof(int)); }
            if (dc.Contains("PropertyValue")) { this._PropertyValue = (long)TFDateRowEntry.ChangeType(row["PropertyValue"], typeof(long)); }

        }

        /// <summary>
        /// The row object stays the same; only its present columns are assigned.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var dc = row.Table.Columns;
            if (dc.Contains("GUID")) { row["GUID"] = this.GUID; }
            if (dc.Contains("PropertyID")) { row["PropertyID"] = this.PropertyID; }
            if (dc.Contains("PropertyValue")) { row["PropertyValue"] = this.PropertyValue; }

        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // Keys are the property names and match the DataRow column names used above.
            var _ret = new Dictionary<string, object>();
            _ret.Add("GUID", this.GUID);
            _ret.Add("PropertyID", this.PropertyID);
            _ret.Add("PropertyValue", this.PropertyValue);
            return _ret;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return default(IExtension);
        }
    }
}
