/*
 * Defines a two-field protobuf-net message pairing an int identifier with a long value, with the
 * usual plumbing to send it, announce its arrival and map it to and from an ADO.NET DataRow.
 * Setters call the inherited InvokePropertyChanged only when the value changes, while Send, CopyBy
 * and FillByDataRow write the fields directly. The static Received event, fired by
 * InvokeReceivedEvent, belongs to this class alone, so its subscribers do not see
 * UserInfoChanged_S2C messages even though the two share a layout. The shown code puts no range on
 * either field.
 */
namespace ixtador
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ProtoBuf;
    using static ixtador.Packet;
    [Serializable, ProtoContract(Name="UserInfo2Changed_S2C")]
    public class UserInfo2Changed_S2C : TFDateRowEntry, IExtensible
    {
        private int _PropertyID;
        private long _PropertyValue;
        /// <summary>
        /// Tag 1 is a plain varint; a negative id such as -1 takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="PropertyID", DataFormat=DataFormat.TwosComplement)]
        public virtual int PropertyID
        {
            get
            {
                return this._PropertyID;
            }
            set
            {
                if (this._PropertyID != value)
                {
                    this._PropertyID = value;
                    this.InvokePropertyChanged(1, "PropertyID", value);
                }
            }
        }
        /// <summary>
        /// A long value up to 127 fits in one byte, while any negative value is sign-extended and
        /// takes ten.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="PropertyValue", DataFormat=DataFormat.TwosComplement)]
        public virtual long PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                // An unchanged assignment is skipped, so no notification goes out for it.
                if (this._PropertyValue != value)
                {
                    this._PropertyValue = value;
                    this.InvokePropertyChanged(2, "PropertyValue", value);
                }
            }
        }
        public static event ReceiveHandler Received;
        public static void Send(int propertyid, long propertyvalue)
        {
            // Fields are set directly, so building the outgoing message raises no change
            // notifications.
            UserInfo2Changed_S2C obj = new UserInfo2Changed_S2C();
            obj._PropertyID = propertyid;
            obj._PropertyValue = propertyvalue;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(UserInfo2Changed_S2C obj, object data)
        {
            if (UserInfo2Changed_S2C.Received != null)
            {
                UserInfo2Changed_S2C.Received(obj, data);
            }
        }
        public void CopyBy(UserInfo2Changed_S2C obj)
        {
            // A plain value copy; obj must not be null.
            this._PropertyID = obj._PropertyID;
            this._PropertyValue = obj._PropertyValue;
        }
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("PropertyID"))
            {
                // The casts are unboxings, so ChangeType must return a boxed int here and a boxed
                // long below, or InvalidCastException is thrown; absent columns leave their field
                // untouched.
                this._PropertyID = (int)TFDateRowEntry.ChangeType(row["PropertyID"], typeof(int));
            }
            if (columns.Contains("PropertyValue"))
            {
                this._PropertyValue = (long)TFDateRowEntry.ChangeType(row["PropertyValue"], typeof(long));
            }
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // Only columns the table already has are written; the row is changed in place.
            if (columns.Contains("PropertyID"))
            {
                row["PropertyID"] = this.PropertyID;
            }
            if (columns.Contains("PropertyValue"))
            {
                row["PropertyValue"] = this.PropertyValue;
            }
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // A new dictionary is built on each call with both values boxed.
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("PropertyID", this.PropertyID);
            dictionary.Add("PropertyValue", this.PropertyValue);
            return dictionary;
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // No extension object is supplied, even when createIfMissing is true.
            return null;
        }
        public delegate void ReceiveHandler(UserInfo2Changed_S2C obj, object data);
    }
}
