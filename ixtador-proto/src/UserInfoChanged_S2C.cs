/*
 * Defines a two-field protobuf-net message pairing an int identifier with a long value, and the
 * plumbing to send it, announce its arrival and map it to and from an ADO.NET DataRow. Setters
 * call the inherited InvokePropertyChanged only on a real change, while Send, CopyBy and
 * FillByDataRow set the fields directly and raise nothing. Its static Received event, fired
 * through InvokeReceivedEvent, is separate from the one on UserInfo2Changed_S2C, which has the
 * same fields and tags but its own contract name. The shown code puts no range on either field.
 */
namespace ixtador
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ProtoBuf;
    using static ixtador.Packet;
    [Serializable, ProtoContract(Name="UserInfoChanged_S2C")]
    public class UserInfoChanged_S2C : TFDateRowEntry, IExtensible
    {
        private int _PropertyID;
        private long _PropertyValue;
        /// <summary>
        /// Tag 1 is a plain varint: small non-negative ids take one byte, negative ones ten.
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
        /// Tag 2 uses the same plain varint encoding, so a value of 300 takes two bytes and any
        /// negative value takes ten.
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
                // Assigning the value already held is ignored, so no notification is raised.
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
            // The fields are written directly, so Packet.Sender.Send receives the message without
            // any change notifications.
            UserInfoChanged_S2C obj = new UserInfoChanged_S2C();
            obj._PropertyID = propertyid;
            obj._PropertyValue = propertyvalue;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(UserInfoChanged_S2C obj, object data)
        {
            // With no subscribers this does nothing; obj and data reach each handler unchanged.
            if (UserInfoChanged_S2C.Received != null)
            {
                UserInfoChanged_S2C.Received(obj, data);
            }
        }
        public void CopyBy(UserInfoChanged_S2C obj)
        {
            // A plain value copy with no notifications; a null obj throws NullReferenceException.
            this._PropertyID = obj._PropertyID;
            this._PropertyValue = obj._PropertyValue;
        }
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("PropertyID"))
            {
                // Each column is optional, and the unboxing casts need ChangeType to return
                // exactly a boxed int and a boxed long.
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
            // Values are read through the getters into the existing row; columns the table lacks
            // are skipped.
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
            // A new dictionary is built on every call, with both values boxed.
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
        public delegate void ReceiveHandler(UserInfoChanged_S2C obj, object data);
    }
}
