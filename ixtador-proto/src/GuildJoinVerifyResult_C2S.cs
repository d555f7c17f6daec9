/*
 * Carries a user id and a verified flag as a protobuf message with field tags 1 and 2. Send builds
 * an instance and hands it to Packet.Sender. Incoming instances reach handlers through the static
 * Received event when InvokeReceivedEvent is called. The same two values can be loaded from a
 * DataRow or written to one by column name, and listed as name-value pairs. Each property setter
 * reports a change together with its protobuf tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ixtador;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildJoinVerifyResult_C2S")]
    public class GuildJoinVerifyResult_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        public delegate void ReceiveHandler(GuildJoinVerifyResult_C2S obj, object data);
        /// <summary>
        /// Received is static, so one subscriber list is shared by every instance.
        /// </summary>
        public static event ReceiveHandler Received;
        private string _UserId = default(string);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"UserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string UserId
        {
            get { return this._UserId; }
            set
            {
                // A change notice is raised only when the value actually differs, so assigning the
                // same id twice notifies once.
                if (((this._UserId != value)))
                {
                    this._UserId = value;
                    this.InvokePropertyChanged(1, "UserId", value);
                }
            }
        }
        private bool _Verified = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Verified", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual bool Verified
        {
            get { return this._Verified; }
            set
            {
                if (((this._Verified != value)))
                {
                    this._Verified = value;
                    this.InvokePropertyChanged(2, "Verified", value);
                }
            }
        }
        /// <summary>
        /// Util for send
        /// </summary>
        public static void Send(string userid, bool verified)
        {
            GuildJoinVerifyResult_C2S pack = new GuildJoinVerifyResult_C2S();
            
            // Backing fields are set directly, so no property-change notice is raised for a
            // freshly built packet.
            pack._UserId = userid;
            pack._Verified = verified;
            Packet.Sender.Send(pack);
        }
        
        public static void InvokeReceivedEvent(GuildJoinVerifyResult_C2S obj, object data)
        {
            // With no subscribers Received is null and the call does nothing.
            if (Received != null) Received(obj, data);
        }
        public void CopyBy(GuildJoinVerifyResult_C2S obj)
        {
            // Fields are copied directly, so no change notices fire, and obj must not be null.
            this._UserId = obj._UserId;
            this._Verified = obj._Verified;
        }
        //FillByDataRow
        public override void FillByDataRow(DataRow row)
        {
            {
                DataColumnCollection columns = row.Table.Columns;
                // A column missing from the table leaves the current value untouched. For example,
                // a row with only a Verified column keeps the existing UserId.
                if(columns.Contains("UserId"))
                    this._UserId = (string) ChangeType(row["UserId"], typeof(string));
                if(columns.Contains("Verified"))
                    this._Verified = (bool) ChangeType(row["Verified"], typeof(bool));
            }
        }
        
        //FillDataRowBySelf
        public override void FillDataRowBySelf(ref DataRow row)
        {
            {
                DataColumnCollection columns = row.Table.Columns;
                // Values are read through the properties and written only to columns that exist.
                if(columns.Contains("UserId"))
                    row["UserId"] = this.UserId;
                if(columns.Contains("Verified"))
                    row["Verified"] = this.Verified;
            }
        }

        //GetPropertyAndValuePairs
        public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            // Add throws on a duplicate key, and each name appears once here, so the result holds
            // exactly two entries.
            pairs.Add("UserId", this.UserId);
            pairs.Add("Verified", this.Verified);
            return pairs;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returning null means no extension storage is provided.
            return null;
        }
    }
}
