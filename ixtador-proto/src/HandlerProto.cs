/*
 * Declares eight protobuf message contracts, each a TFDateRowEntry that carries zero, one or two
 * fields and moves them between the wire, a DataRow and a name-to-value dictionary. Outgoing
 * messages are built by a static Send, which fills backing fields directly and passes the instance
 * to Packet.Sender.Send. Incoming messages reach listeners when a caller passes a decoded instance
 * to the static InvokeReceivedEvent, which raises that class's static Received event. The event is
 * static, so each subscriber hears every instance of its class, and a subscription lasts until it
 * is removed. Property setters call InvokePropertyChanged only when the value actually changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;

#pragma warning disable 0169, 0618

namespace ixtador
{
    /// <summary>
    /// Carries one required string, FriendUserId, under protobuf tag 1, and gives protobuf-net the
    /// class name as its contract name.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"GetFriendGiftActivity_C2S")]
    public class GetFriendGiftActivity_C2S : TFDateRowEntry , IExtensible
    {
        /// <summary>
        /// Signature for Received subscribers: the message instance plus an untyped data object
        /// that InvokeReceivedEvent forwards unchanged.
        /// </summary>
        public delegate void ReceiveHandler(GetFriendGiftActivity_C2S obj, object data);
        /// <summary>
        /// Private backing delegate for Received. It is static, so all instances of this class
        /// share it and it persists for the life of the process.
        /// </summary>
        private static event ReceiveHandler _received;
        /// <summary>
        /// The accessors update _received with a compare-and-swap loop instead of a lock, so
        /// concurrent subscribe and unsubscribe calls cannot overwrite each other's changes.
        /// </summary>
        public static event ReceiveHandler Received {
            add {
                ReceiveHandler handler_tmp;
                // Takes a snapshot of the current list. Delegates are immutable, so Combine builds
                // a new delegate and leaves this snapshot as it is.
                ReceiveHandler handler_current = _received;
                do {
                    handler_tmp = handler_current;
                    ReceiveHandler handler_new = (ReceiveHandler)Delegate.Combine(handler_tmp, value);
                    // CompareExchange stores handler_new only if _received still equals the
                    // snapshot, and returns the value it found. If another thread swapped in a
                    // different delegate in between, the loop retries with that value. Example:
                    // threads A and B both read null. A stores [a]. B's exchange then returns [a]
                    // instead of null, so B loops and stores [a, b].
                    handler_current = System.Threading.Interlocked.CompareExchange(ref _received, handler_new, handler_tmp);
                } while (!ReferenceEquals(handler_current, handler_tmp));
            } remove {
                ReceiveHandler handler_tmp;
                ReceiveHandler handler_current = _received;
                do {
                    handler_tmp = handler_current;
                    // Delegate.Remove drops the last occurrence of value. Removing a handler that
                    // was never added leaves the list unchanged, and removing the only handler
                    // leaves null.
                    ReceiveHandler handler_new = (ReceiveHandler)Delegate.Remove(handler_tmp, value);
                    handler_current = System.Threading.Interlocked.CompareExchange(ref _received, handler_new, handler_tmp);
                } while (!ReferenceEquals(handler_current, handler_tmp));
            }
        }

        /// <summary>
        /// Backing store that Send, CopyBy and FillByDataRow write directly, so those paths raise
        /// no change notification.
        /// </summary>
        private string _FriendUserId;
        /// <summary>
        /// IsRequired = true makes protobuf-net emit this member even when it holds its default.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"FriendUserId",DataFormat = DataFormat.Default)]
        public virtual string FriendUserId
        {
            get { return _FriendUserId; }
            set {
                // String != compares contents, so assigning an equal string held in a different
                // object is ignored.
                if (_FriendUserId != value)
                {
                    _FriendUserId = value;
                    // Reports the change with protobuf tag 1, the property name and the new value
                    // together.
                    this.InvokePropertyChanged(1, "FriendUserId", value);
                }
            }
        }


        /// <summary>
        /// Builds a fresh message and sets the field without going through the setter, so no
        /// notification fires, then hands the message to Packet.Sender.Send. A null id is passed on
        /// as is.
        /// </summary>
        public static void Send(string frienduserid) {

            GetFriendGiftActivity_C2S instance = new GetFriendGiftActivity_C2S();
            instance._FriendUserId = frienduserid;
            
			Packet.Sender.Send(instance);
        }

        /// <summary>
        /// Raises Received with obj and data on the caller's thread, and does nothing when no
        /// handler is attached. An exception thrown by a handler skips the handlers after it and
        /// propagates to the caller.
        /// </summary>
        public static void InvokeReceivedEvent(GetFriendGiftActivity_C2S obj, object data)
        {
            if (GetFriendGiftActivity_C2S._received != null) GetFriendGiftActivity_C2S._received.Invoke(obj, data);
        }

        /// <summary>
        /// Copies field values from obj without raising change notifications. obj must not be null,
        /// because its field is read directly.
        /// </summary>
        public void CopyBy(GetFriendGiftActivity_C2S obj)
        {
            this._FriendUserId = obj._FriendUserId;
        }

        /// <summary>
        /// Reads FriendUserId only when the table defines that column. A row from a table without
        /// it leaves the current value untouched.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;
			if(columns.Contains("FriendUserId")){
				// TFDateRowEntry.ChangeType converts the cell value, and the cast then requires
				// the result to be a string or null.
				this._FriendUserId = (string)TFDateRowEntry.ChangeType(row["FriendUserId"], typeof(string));
			}
			
        }

        /// <summary>
        /// Writes the getter's value into the row only if the column exists. The table's other
        /// columns are left as they are.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;
			if(columns.Contains("FriendUserId")){
				row["FriendUserId"] = this.FriendUserId;
			}
        }

        /// <summary>
        /// Returns a new dictionary on each call, keyed by property name, so a caller may change it
        /// without affecting this message.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> properties = new Dictionary<string, object>();
            properties.Add("FriendUserId", this.FriendUserId);
            return properties;
        }

        #region Implement IExtensible
        /// <summary>
        /// Explicit IExtensible implementation that returns null whatever createIfMissing is, so
        /// there is no extension object in which protobuf-net could keep fields it does not
        /// recognise.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// A message that declares no data members of its own. Its meaning lies entirely in its type
    /// and contract name.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"GiveAllFriendActivity_C2S")]
    public class GiveAllFriendActivity_C2S : TFDateRowEntry , IExtensible
    {
        public delegate void ReceiveHandler(GiveAllFriendActivity_C2S obj, object data);
        private static event ReceiveHandler _received;
        public static event ReceiveHandler Received {
            add {
                ReceiveHandler handler_tmp;
                ReceiveHandler handler_current = _received;
                do {
                    handler_tmp = handler_current;
                    ReceiveHandler handler_new = (ReceiveHandler)Delegate.Combine(handler_tmp, value);
                    handler_current = System.Threading.Interlocked.CompareExchange(ref _received, handler_new, handler_tmp);
                } while (!ReferenceEquals(handler_current, handler_tmp));
            } remove {
                ReceiveHandler handler_tmp;
                ReceiveHandler handler_current = _received;
                do {
                    handler_tmp = handler_current;
                    ReceiveHandler handler_new = (ReceiveHandler)Delegate.Remove(handler_tmp, value);
                    handler_current = System.Threading.Interlocked.CompareExchange(ref _received, handler_new, handler_tmp);
                } while (!ReferenceEquals(handler_current, handler_tmp));
            }
        }



        /// <summary>
        /// Takes no arguments. Each call sends a newly allocated empty instance.
        /// </summary>
        public static void Send() {
            GiveAllFriendActivity_C2S instance = new GiveAllFriendActivity_C2S();
			Packet.Sender.Send(instance);
        }

        /// <summary>
        /// Handlers run in the order they were subscribed. Nothing happens when none are attached.
        /// </summary>
        public static void InvokeReceivedEvent(GiveAllFriendActivity_C2S obj, object data)
        {
            if (GiveAllFriendActivity_C2S._received != null) GiveAllFriendActivity_C2S._received.Invoke(obj, data);
        }

        /// <summary>
        /// Has nothing to copy because the class declares no fields. Unlike the versions that read
        /// fields, calling it with null does not throw.
        /// </summary>
        public void CopyBy(GiveAllFriendActivity_C2S obj)
        {
        }

        /// <summary>
        /// With no fields there is no column to read, so the instance stays unchanged. A null row
        /// still throws here, because row.Table is dereferenced.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;
        }

        /// <summary>
        /// Always returns an empty dictionary.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> properties = new Dictionary<string, object>();
            return properties;
        }

        #region Implement IExtensible
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Another request with no data members. It differs from GiveAllFriendActivity_C2S only in its
    /// type and contract name.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"GetAllFriendGiftActivity_C2S")]
    public class GetAllFriendGiftActivity_C2S : TFDateRowEntry , IExtensible
    {
        public delegate void ReceiveHandler(GetAllFriendGiftActivity_C2S obj, object data);
        private static event ReceiveHandler _received;
        /// <summary>
        /// This static event is separate from those of the other classes. Subscribing here hears
        /// only GetAllFriendGiftActivity_C2S instances.
        /// </summary>
        public static event ReceiveHandler Received {
            add {
                ReceiveHandler handler_tmp;
                ReceiveHandler handler_current = _received;
                do {
                    handler_tmp = handler_current;
                    ReceiveHandler handler_new = (ReceiveHandler)Delegate.Combine(handler_tmp, value);
                    handler_current = System.Threading.Interlocked.CompareExchange(ref _received, handler_new, handler_tmp);
                } while (!ReferenceEquals(handler_current, handler_tmp));
            } remove {
                ReceiveHandler handler_tmp;
                ReceiveHandler handler_current = _received;
                do {
                    handler_tmp = handler_current;
                    ReceiveHandler handler_new = (ReceiveHandler)Delegate.Remove(handler_tmp, value);
                    handler_current = System.Threading.Interlocked.CompareExchange(ref _received, handler_new, handler_tmp);
                } while (!ReferenceEquals(handler_current, handler_tmp));
            }
        }



        /// <summary>
        /// Allocates a new instance on every call. No message is cached or reused.
        /// </summary>
        public static void Send() {
            GetAllFriendGiftActivity_C2S instance = new GetAllFriendGiftActivity_C2S();
			Packet.Sender.Send(instance);
        }

        public static void InvokeReceivedEvent(GetAllFriendGiftActivity_C2S obj, object data)
        {
            if (GetAllFriendGiftActivity_C2S._received != null) GetAllFriendGiftActivity_C2S._received.Invoke(obj, data);
        }

        /// <summary>
        /// Accepts any argument, including null, and does nothing.
        /// </summary>
        public void CopyBy(GetAllFriendGiftActivity_C2S obj)
        {
        }

        public override void FillByDataRow(DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;
        }

        /// <summary>
        /// Leaves the row unchanged. The row is taken by ref to match the base signature but is
        /// never reassigned.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> properties = new Dictionary<string, object>();
            return properties;
        }

        #region Implement IExtensible
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Carries one required bool, IsAgree, under tag 1.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"HandleAllFriendRequest_C2S")]
    public class HandleAllFriendRequest_C2S : TFDateRowEntry , IExtensible
    {
        public delegate void ReceiveHandler(HandleAllFriendRequest_C2S obj, object data);
        private static event ReceiveHandler _received;
        public static event ReceiveHandler Received {
            add {
                ReceiveHandler handler_tmp;
                ReceiveHandler handler_current = _received;
                do {
                    handler_tmp = handler_current;
                    ReceiveHandler handler_new = (ReceiveHandler)Delegate.Combine(handler_tmp, value);
                    handler_current = System.Threading.Interlocked.CompareExchange(ref _received, handler_new, handler_tmp);
                } while (!ReferenceEquals(handler_current, handler_tmp));
            } remove {
                ReceiveHandler handler_tmp;
                ReceiveHandler handler_current = _received;
                do {
                    handler_tmp = handler_current;
                    ReceiveHandler handler_new = (ReceiveHandler)Delegate.Remove(handler_tmp, value);
                    handler_current = System.Threading.Interlocked.CompareExchange(ref _received, handler_new, handler_tmp);
                } while (!ReferenceEquals(handler_current, handler_tmp));
            }
        }

        /// <summary>
        /// Defaults to false, so an instance built without Send or the setter reports false.
        /// </summary>
        private bool _IsAgree;
        /// <summary>
        /// With IsRequired = true, a false value is still serialized instead of being omitted as a
        /// default.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"IsAgree",DataFormat = DataFormat.Default)]
        public virtual bool IsAgree
        {
            get { return _IsAgree; }
            set {
                if (_IsAgree != value)
                {
                    _IsAgree = value;
                    this.InvokePropertyChanged(1, "IsAgree", value);
                }
            }
        }


        /// <summary>
        /// Send(true) and Send(false) each produce one message whose only field is the flag.
        /// </summary>
        public static void Send(bool isagree) {

            HandleAllFriendRequest_C2S instance = new HandleAllFriendRequest_C2S();
            instance._IsAgree = isagree;
            
			Packet.Sender.Send(instance);
        }

        public static void InvokeReceivedEvent(HandleAllFriendRequest_C2S obj, object data)
        {
            if (HandleAllFriendRequest_C2S._received != null) HandleAllFriendRequest_C2S._received.Invoke(obj, data);
        }

        public void CopyBy(HandleAllFriendRequest_C2S obj)
        {
            // Copies the flag by value, so later changes to obj do not reach this instance.
            this._IsAgree = obj._IsAgree;
        }

        public override void FillByDataRow(DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;
			if(columns.Contains("IsAgree")){
				// The cast unboxes the converted value, so ChangeType must return a boxed bool. A
				// null result would make the unboxing throw.
				this._IsAgree = (bool)TFDateRowEntry.ChangeType(row["IsAgree"], typeof(bool));
			}
			
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;
			if(columns.Contains("IsAgree")){
				// Writes the flag, boxed, into the cell.
				row["IsAgree"] = this.IsAgree;
			}
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> properties = new Dictionary<string, object>();
            // The bool is boxed into the object-valued dictionary.
            properties.Add("IsAgree", this.IsAgree);
            return properties;
        }

        #region Implement IExtensible
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Carries an optional list of user id strings under tag 1.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"InitFriendActivityGiven_S2C")]
    public class InitFriendActivityGiven_S2C : TFDateRowEntry , IExtensible
    {
        public delegate void ReceiveHandler(InitFriendActivityGiven_S2C obj, object data);
        private static event ReceiveHandler _received;
        public static event ReceiveHandler Received {
            add {
                ReceiveHandler handler_tmp;
                ReceiveHandler handler_current = _received;
                do {
                    handler_tmp = handler_current;
                    ReceiveHandler handler_new = (ReceiveHandler)Delegate.Combine(handler_tmp, value);
                    handler_current = System.Threading.Interlocked.CompareExchange(ref _received, handler_new, handler_tmp);
                } while (!ReferenceEquals(handler_current, handler_tmp));
            } remove {
                ReceiveHandler handler_tmp;
                ReceiveHandler handler_current = _received;
                do {
                    handler_tmp = handler_current;
                    ReceiveHandler handler_new = (ReceiveHandler)Delegate.Remove(handler_tmp, value);
                    handler_current = System.Threading.Interlocked.CompareExchange(ref _received, handler_new, handler_tmp);
                } while (!ReferenceEquals(handler_current, handler_tmp));
            }
        }

        /// <summary>
        /// Holds a list reference, not a copy. Send, CopyBy and the setter all store the caller's
        /// list itself.
        /// </summary>
        private global::System.Collections.Generic.List<string> _FriendUserIds;
        /// <summary>
        /// IsRequired = false lets the list be left out of the message, and protobuf-net writes
        /// each string as its own tag-1 entry.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"FriendUserIds",DataFormat = DataFormat.Default)]
        public virtual global::System.Collections.Generic.List<string> FriendUserIds
        {
            get { return _FriendUserIds; }
            set {
                // Compares references. Assigning a different list with the same ids still raises
                // the notification, while adding to the current list raises nothing.
                if (_FriendUserIds != value)
                {
                    _FriendUserIds = value;
                    this.InvokePropertyChanged(1, "FriendUserIds", value);
                }
            }
        }


        public static void Send(global::System.Collections.Generic.List<string> frienduserids) {

            InitFriendActivityGiven_S2C instance = new InitFriendActivityGiven_S2C();
            // Stores the caller's list reference directly, including null.
            instance._FriendUserIds = frienduserids;
            
			Packet.Sender.Send(instance);
        }

        public static void InvokeReceivedEvent(InitFriendActivityGiven_S2C obj, object data)
        {
            if (InitFriendActivityGiven_S2C._received != null) InitFriendActivityGiven_S2C._received.Invoke(obj, data);
        }

        public void CopyBy(InitFriendActivityGiven_S2C obj)
        {
            // Shares obj's list rather than cloning it, so an id added through either instance is
            // visible through both.
            this._FriendUserIds = obj._FriendUserIds;
        }

        /// <summary>
        /// The list has no DataRow mapping, so filling from a row leaves FriendUserIds unchanged.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> properties = new Dictionary<string, object>();
            // The value is the live list, or null when none was set.
            properties.Add("FriendUserIds", this.FriendUserIds);
            return properties;
        }

        #region Implement IExtensible
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Same shape as InitFriendActivityGiven_S2C: one optional string list under tag 1, with its
    /// own contract name and its own static event.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"InitFriendActivityCanGet_S2C")]
    public class InitFriendActivityCanGet_S2C : TFDateRowEntry , IExtensible
    {
        public delegate void ReceiveHandler(InitFriendActivityCanGet_S2C obj, object data);
        private static event ReceiveHandler _received;
        public static event ReceiveHandler Received {
            add {
                ReceiveHandler handler_tmp;
                ReceiveHandler handler_current = _received;
                do {
                    handler_tmp = handler_current;
                    ReceiveHandler handler_new = (ReceiveHandler)Delegate.Combine(handler_tmp, value);
                    handler_current = System.Threading.Interlocked.CompareExchange(ref _received, handler_new, handler_tmp);
                } while (!ReferenceEquals(handler_current, handler_tmp));
            } remove {
                ReceiveHandler handler_tmp;
                ReceiveHandler handler_current = _received;
                do {
                    handler_tmp = handler_current;
                    ReceiveHandler handler_new = (ReceiveHandler)Delegate.Remove(handler_tmp, value);
                    handler_current = System.Threading.Interlocked.CompareExchange(ref _received, handler_new, handler_tmp);
                } while (!ReferenceEquals(handler_current, handler_tmp));
            }
        }

        private global::System.Collections.Generic.List<string> _FriendUserIds;
        [ProtoMember(1, IsRequired = false, Name = @"FriendUserIds",DataFormat = DataFormat.Default)]
        public virtual global::System.Collections.Generic.List<string> FriendUserIds
        {
            get { return _FriendUserIds; }
            set {
                // A reference comparison, so assigning the same list object again is ignored.
                if (_FriendUserIds != value)
                {
                    _FriendUserIds = value;
                    this.InvokePropertyChanged(1, "FriendUserIds", value);
                }
            }
        }


        public static void Send(global::System.Collections.Generic.List<string> frienduserids) {

            InitFriendActivityCanGet_S2C instance = new InitFriendActivityCanGet_S2C();
            instance._FriendUserIds = frienduserids;
            
			Packet.Sender.Send(instance);
        }

        /// <summary>
        /// Calls only the handlers attached to this class's Received. Handlers on
        /// InitFriendActivityGiven_S2C are not called, even though the payloads have the same
        /// shape.
        /// </summary>
        public static void InvokeReceivedEvent(InitFriendActivityCanGet_S2C obj, object data)
        {
            if (InitFriendActivityCanGet_S2C._received != null) InitFriendActivityCanGet_S2C._received.Invoke(obj, data);
        }

        public void CopyBy(InitFriendActivityCanGet_S2C obj)
        {
            // Afterwards both instances point to one list, so clearing it through obj also empties
            // it here.
            this._FriendUserIds = obj._FriendUserIds;
        }

        public override void FillByDataRow(DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;
        }

        /// <summary>
        /// No column is written for the list, so the row stays as it was.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> properties = new Dictionary<string, object>();
            // Adds the list reference itself, so callers see later changes to it through the
            // dictionary.
            properties.Add("FriendUserIds", this.FriendUserIds);
            return properties;
        }

        #region Implement IExtensible
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Pairs an optional list of ids (tag 1) with a required int, ActivityTodayGot (tag 2). It is
    /// the only class here with two fields.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"InitFriendActivityGot_S2C")]
    public class InitFriendActivityGot_S2C : TFDateRowEntry , IExtensible
    {
        public delegate void ReceiveHandler(InitFriendActivityGot_S2C obj, object data);
        private static event ReceiveHandler _received;
        public static event ReceiveHandler Received {
            add {
                ReceiveHandler handler_tmp;
                ReceiveHandler handler_current = _received;
                do {
                    handler_tmp = handler_current;
                    ReceiveHandler handler_new = (ReceiveHandler)Delegate.Combine(handler_tmp, value);
                    handler_current = System.Threading.Interlocked.CompareExchange(ref _received, handler_new, handler_tmp);
                } while (!ReferenceEquals(handler_current, handler_tmp));
            } remove {
                ReceiveHandler handler_tmp;
                ReceiveHandler handler_current = _received;
                do {
                    handler_tmp = handler_current;
                    ReceiveHandler handler_new = (ReceiveHandler)Delegate.Remove(handler_tmp, value);
                    handler_current = System.Threading.Interlocked.CompareExchange(ref _received, handler_new, handler_tmp);
                } while (!ReferenceEquals(handler_current, handler_tmp));
            }
        }

        private global::System.Collections.Generic.List<string> _FriendUserIds;
        [ProtoMember(1, IsRequired = false, Name = @"FriendUserIds",DataFormat = DataFormat.Default)]
        public virtual global::System.Collections.Generic.List<string> FriendUserIds
        {
            get { return _FriendUserIds; }
            set {
                if (_FriendUserIds != value)
                {
                    _FriendUserIds = value;
                    this.InvokePropertyChanged(1, "FriendUserIds", value);
                }
            }
        }
        /// <summary>
        /// A plain int with no range check in this class. The setter, Send and FillByDataRow all
        /// accept negative values.
        /// </summary>
        private int _ActivityTodayGot;
        /// <summary>
        /// TwosComplement writes the int as a standard varint. For example, 5 becomes the single
        /// byte 0x05, while a negative value takes ten bytes because it is sign-extended to 64
        /// bits.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"ActivityTodayGot",DataFormat = DataFormat.TwosComplement)]
        public virtual int ActivityTodayGot
        {
            get { return _ActivityTodayGot; }
            set {
                if (_ActivityTodayGot != value)
                {
                    _ActivityTodayGot = value;
                    // Reported with tag 2, so the notification tag matches the ProtoMember tag.
                    this.InvokePropertyChanged(2, "ActivityTodayGot", value);
                }
            }
        }


        /// <summary>
        /// Sets both fields directly. For example, Send(ids, 3) yields FriendUserIds = ids and
        /// ActivityTodayGot = 3, with no change notifications.
        /// </summary>
        public static void Send(global::System.Collections.Generic.List<string> frienduserids, int activitytodaygot) {

            InitFriendActivityGot_S2C instance = new InitFriendActivityGot_S2C();
            instance._FriendUserIds = frienduserids;
            instance._ActivityTodayGot = activitytodaygot;
            
			Packet.Sender.Send(instance);
        }

        public static void InvokeReceivedEvent(InitFriendActivityGot_S2C obj, object data)
        {
            if (InitFriendActivityGot_S2C._received != null) InitFriendActivityGot_S2C._received.Invoke(obj, data);
        }

        public void CopyBy(InitFriendActivityGot_S2C obj)
        {
            // The list is shared by reference, while the int is copied by value.
            this._FriendUserIds = obj._FriendUserIds;
            this._ActivityTodayGot = obj._ActivityTodayGot;
        }

        /// <summary>
        /// Only the count has a column mapping. The list is never read from a row.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;
			if(columns.Contains("ActivityTodayGot")){
				// ChangeType's result is unboxed as int, so it must come back as a boxed int
				// exactly. A boxed long, for instance, would throw InvalidCastException.
				this._ActivityTodayGot = (int)TFDateRowEntry.ChangeType(row["ActivityTodayGot"], typeof(int));
			}
			
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;
			if(columns.Contains("ActivityTodayGot")){
				// Written through the getter, so the row receives the current count. The list has
				// no column and is skipped.
				row["ActivityTodayGot"] = this.ActivityTodayGot;
			}
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> properties = new Dictionary<string, object>();
            // Two entries: the live list reference and the boxed count.
            properties.Add("FriendUserIds", this.FriendUserIds);
            properties.Add("ActivityTodayGot", this.ActivityTodayGot);
            return properties;
        }

        #region Implement IExtensible
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Another single-list message: one optional string list under tag 1, with its own contract
    /// name and event.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"InitFriendRequested_S2C")]
    public class InitFriendRequested_S2C : TFDateRowEntry , IExtensible
    {
        public delegate void ReceiveHandler(InitFriendRequested_S2C obj, object data);
        private static event ReceiveHandler _received;
        public static event ReceiveHandler Received {
            add {
                ReceiveHandler handler_tmp;
                ReceiveHandler handler_current = _received;
                do {
                    handler_tmp = handler_current;
                    ReceiveHandler handler_new = (ReceiveHandler)Delegate.Combine(handler_tmp, value);
                    handler_current = System.Threading.Interlocked.CompareExchange(ref _received, handler_new, handler_tmp);
                } while (!ReferenceEquals(handler_current, handler_tmp));
            } remove {
                ReceiveHandler handler_tmp;
                ReceiveHandler handler_current = _received;
                do {
                    handler_tmp = handler_current;
                    ReceiveHandler handler_new = (ReceiveHandler)Delegate.Remove(handler_tmp, value);
                    handler_current = System.Threading.Interlocked.CompareExchange(ref _received, handler_new, handler_tmp);
                } while (!ReferenceEquals(handler_current, handler_tmp));
            }
        }

        /// <summary>
        /// Null until assigned, and holds the caller's list by reference.
        /// </summary>
        private global::System.Collections.Generic.List<string> _FriendUserIds;
        [ProtoMember(1, IsRequired = false, Name = @"FriendUserIds",DataFormat = DataFormat.Default)]
        public virtual global::System.Collections.Generic.List<string> FriendUserIds
        {
            get { return _FriendUserIds; }
            set {
                if (_FriendUserIds != value)
                {
                    _FriendUserIds = value;
                    this.InvokePropertyChanged(1, "FriendUserIds", value);
                }
            }
        }


        public static void Send(global::System.Collections.Generic.List<string> frienduserids) {

            InitFriendRequested_S2C instance = new InitFriendRequested_S2C();
            // Assigns the field directly, so the setter's reference check and notification are
            // skipped.
            instance._FriendUserIds = frienduserids;
            
			Packet.Sender.Send(instance);
        }

        /// <summary>
        /// Handlers receive obj exactly as passed, with no copy made. A handler that edits
        /// FriendUserIds therefore changes it for the handlers called after it.
        /// </summary>
        public static void InvokeReceivedEvent(InitFriendRequested_S2C obj, object data)
        {
            if (InitFriendRequested_S2C._received != null) InitFriendRequested_S2C._received.Invoke(obj, data);
        }

        public void CopyBy(InitFriendRequested_S2C obj)
        {
            // Shares the list with obj rather than copying its elements.
            this._FriendUserIds = obj._FriendUserIds;
        }

        /// <summary>
        /// Leaves this instance unchanged, whatever columns the row has.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> properties = new Dictionary<string, object>();
            properties.Add("FriendUserIds", this.FriendUserIds);
            return properties;
        }

        #region Implement IExtensible
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Carries an optional list of Task objects under tag 1. protobuf-net serializes each item
    /// according to how Task itself is declared.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"InitTask_S2C")]
    public class InitTask_S2C : TFDateRowEntry , IExtensible
    {
        public delegate void ReceiveHandler(InitTask_S2C obj, object data);
        private static event ReceiveHandler _received;
        public static event ReceiveHandler Received {
            add {
                ReceiveHandler handler_tmp;
                ReceiveHandler handler_current = _received;
                do {
                    handler_tmp = handler_current;
                    ReceiveHandler handler_new = (ReceiveHandler)Delegate.Combine(handler_tmp, value);
                    handler_current = System.Threading.Interlocked.CompareExchange(ref _received, handler_new, handler_tmp);
                } while (!ReferenceEquals(handler_current, handler_tmp));
            } remove {
                ReceiveHandler handler_tmp;
                ReceiveHandler handler_current = _received;
                do {
                    handler_tmp = handler_current;
                    ReceiveHandler handler_new = (ReceiveHandler)Delegate.Remove(handler_tmp, value);
                    handler_current = System.Threading.Interlocked.CompareExchange(ref _received, handler_new, handler_tmp);
                } while (!ReferenceEquals(handler_current, handler_tmp));
            }
        }

        /// <summary>
        /// Holds references to the caller's Task objects. This class never clones the list or its
        /// items.
        /// </summary>
        private global::System.Collections.Generic.List<Task> _Tasks;
        [ProtoMember(1, IsRequired = false, Name = @"Tasks",DataFormat = DataFormat.Default)]
        public virtual global::System.Collections.Generic.List<Task> Tasks
        {
            get { return _Tasks; }
            set {
                // Reference comparison only, so editing a Task inside the current list raises no
                // notification.
                if (_Tasks != value)
                {
                    _Tasks = value;
                    this.InvokePropertyChanged(1, "Tasks", value);
                }
            }
        }


        /// <summary>
        /// Stores the list as given, including null, and sends it.
        /// </summary>
        public static void Send(global::System.Collections.Generic.List<Task> tasks) {

            InitTask_S2C instance = new InitTask_S2C();
            instance._Tasks = tasks;
            
			Packet.Sender.Send(instance);
        }

        public static void InvokeReceivedEvent(InitTask_S2C obj, object data)
        {
            if (InitTask_S2C._received != null) InitTask_S2C._received.Invoke(obj, data);
        }

        public void CopyBy(InitTask_S2C obj)
        {
            // Afterwards both instances share one list and the same Task objects.
            this._Tasks = obj._Tasks;
        }

        public override void FillByDataRow(DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;
        }

        /// <summary>
        /// Tasks have no column mapping, so the row is left unchanged.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> properties = new Dictionary<string, object>();
            // The value is the live list, so callers iterating it see later additions.
            properties.Add("Tasks", this.Tasks);
            return properties;
        }

        #region Implement IExtensible
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }

}
