/*
 * Holds one guild prayer entry (user name, user id, prayer id and prayer count) that protobuf-net
 * can serialize and that can be copied to and from a DataRow. Each property setter raises
 * InvokePropertyChanged with the member's proto field number, but only when the value actually
 * changes. Send builds an instance and passes it to Packet.Sender. Received instances reach
 * subscribers through InvokeReceivedEvent and the static Received event.
 */
using System.Data;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador {
    [System.Serializable, ProtoContract(Name = @"GuildPrayInfo")]
    public class GuildPrayInfo : TFDateRowEntry, IExtensible {
        private string _UserName;

        /// <summary>
        /// The numbers 1 to 4 set the wire layout and are also the ids passed to
        /// InvokePropertyChanged, so renumbering a member changes both.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"UserName", DataFormat = DataFormat.Default)]
        public virtual string UserName {
            get { return _UserName; }
            set {
                // Strings compare by value here, so assigning an equal but distinct string raises
                // no notification.
                if (_UserName != value) {
                    _UserName = value;
                    InvokePropertyChanged(1, "UserName", value);
                }
            }
        }

        private string _UserId;

        [ProtoMember(2, IsRequired = true, Name = @"UserId", DataFormat = DataFormat.Default)]
        public virtual string UserId {
            get { return _UserId; }
            set {
                if (_UserId != value) {
                    _UserId = value;
                    InvokePropertyChanged(2, "UserId", value);
                }
            }
        }

        private int _PrayId;

        [ProtoMember(3, IsRequired = true, Name = @"PrayId", DataFormat = DataFormat.TwosComplement)]
        public virtual int PrayId {
            get { return _PrayId; }
            set {
                if (_PrayId != value) {
                    _PrayId = value;
                    InvokePropertyChanged(3, "PrayId", value);
                }
            }
        }

        private int _PrayCount;

        [ProtoMember(4, IsRequired = true, Name = @"PrayCount", DataFormat = DataFormat.TwosComplement)]
        public virtual int PrayCount {
            get { return _PrayCount; }
            set {
                if (_PrayCount != value) {
                    _PrayCount = value;
                    InvokePropertyChanged(4, "PrayCount", value);
                }
            }
        }

        public delegate void ReceiveHandler(GuildPrayInfo obj, object data);
        /// <summary>
        /// Static, so one subscriber list is shared by every instance.
        /// </summary>
        private static ReceiveHandler gr;

        public static event ReceiveHandler Received {
            // Subscribes without a lock. It combines the new handler with the snapshot r and
            // stores the result only if gr still equals r. If another thread changed gr in the
            // meantime, d differs from r and the loop retries with the fresh value.
            add {
                ReceiveHandler r, d = gr;
                do {
                    r = d;
                    ReceiveHandler b = (ReceiveHandler)System.Delegate.Combine(r, value);
                    d = System.Threading.Interlocked.CompareExchange<ReceiveHandler>(
                        ref gr, b, r);
                } while (d != r);
            }
            // Uses the same retry loop as add, with Delegate.Remove. Removing a handler that was
            // never added leaves the list as it was.
            remove {
                ReceiveHandler r, d = gr;
                do {
                    r = d;
                    ReceiveHandler b = (ReceiveHandler)System.Delegate.Remove(r, value);
                    d = System.Threading.Interlocked.CompareExchange<ReceiveHandler>(
                        ref gr, b, r);
                } while (d != r);
            }
        }

        /// <summary>
        /// Writes the backing fields directly, so loading from a row raises no change
        /// notifications. A field whose column is missing from the table keeps its current value.
        /// </summary>
        override public void FillByDataRow(DataRow row) {
            DataColumnCollection cols = row.Table.Columns;
            if (cols.Contains("UserName"))
                _UserName = (string)ChangeType(row["UserName"], typeof(string));
            if (cols.Contains("UserId"))
                _UserId = (string)ChangeType(row["UserId"], typeof(string));
            if (cols.Contains("PrayId"))
                _PrayId = (int)ChangeType(row["PrayId"], typeof(int));
            if (cols.Contains("PrayCount"))
                _PrayCount = (int)ChangeType(row["PrayCount"], typeof(int));
        }

        /// <summary>
        /// Only columns that exist in the target table are written.
        /// </summary>
        override public void FillDataRowBySelf(ref DataRow row) {
            DataColumnCollection cols = row.Table.Columns;
            if (cols.Contains("UserName"))
                row["UserName"] = UserName;
            if (cols.Contains("UserId"))
                row["UserId"] = UserId;
            if (cols.Contains("PrayId"))
                row["PrayId"] = PrayId;
            if (cols.Contains("PrayCount"))
                row["PrayCount"] = PrayCount;
        }

        /// <summary>
        /// The keys match the column names used by the two DataRow methods.
        /// </summary>
        override public IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs() {
            Dictionary<string, object> d = new Dictionary<string, object>();
            d.Add("UserName", UserName);
            d.Add("UserId", UserId);
            d.Add("PrayId", PrayId);
            d.Add("PrayCount", PrayCount);
            return d;
        }

        /// <summary>
        /// The fields are set directly, so building the outgoing object raises no change
        /// notifications.
        /// </summary>
        public static void Send(string username, string userid, int prayid, int praycount) {
            GuildPrayInfo obj = new GuildPrayInfo();
            obj._UserName = username;
            obj._UserId = userid;
            obj._PrayId = prayid;
            obj._PrayCount = praycount;
            Packet.Sender.Send(obj);
        }

        /// <summary>
        /// With no subscribers, the call does nothing.
        /// </summary>
        public static void InvokeReceivedEvent(GuildPrayInfo obj, object data) {
            if (gr != null)
                gr(obj, data);
        }

        /// <summary>
        /// Copies all four fields without notifications. A null obj throws NullReferenceException.
        /// </summary>
        public void CopyBy(GuildPrayInfo obj) {
            _UserName = obj._UserName;
            _UserId = obj._UserId;
            _PrayId = obj._PrayId;
            _PrayCount = obj._PrayCount;
        }

        /// <summary>
        /// Returns no extension object, so this type has nowhere to keep extension data.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
    }
}
