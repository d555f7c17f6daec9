/*
 * Defines protobuf-net message contracts for friend features: lists of Friend records or ID
 * strings, single friend IDs, a friend request answer with an agree flag, and a record of give and
 * claim activity with a daily count. Every class follows one pattern. Private fields sit behind
 * properties that call InvokePropertyChanged only when the value really changes. A static Send
 * fills the fields directly and passes the new object to ixtador.Packet.Sender. A static Received
 * event is raised through InvokeReceivedEvent. The TFDateRowEntry overrides map scalar fields to
 * same-named DataRow columns and to a name-to-value dictionary.
 */
namespace ixtador
{
    /// <summary>
    /// 二人关系消息
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InitRecommendedFriend_S2C")]
    public partial class InitRecommendedFriend_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds the list reference itself, not a copy. Send and CopyBy store whatever list they
        /// are given, so later edits to that list show through this message.
        /// </summary>
        private global::System.Collections.Generic.List<Friend> _FriendList;
        /// <summary>
        /// Tag 1 is this field's identity on the wire. Renumbering it breaks compatibility with
        /// peers that use the existing schema.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FriendList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual global::System.Collections.Generic.List<Friend> FriendList
        {
            get { return _FriendList; }
            set
            {
                // For a List, != compares references. Assigning a new list with the same items
                // raises the notification. Reassigning the same list, or editing it in place with
                // Add or Remove, raises nothing.
                if ( _FriendList != value)
                {
                    _FriendList = value;
                    // Passes tag 1, the same number as the ProtoMember attribute, together with
                    // the property name and the new value.
                    InvokePropertyChanged(1, "FriendList", value);
                }
            }
        }

        /// <summary>
        /// The event is static, so one handler list serves every instance of this type. Subscribers
        /// see each message of this type, whichever object carries it.
        /// </summary>
        public static event ReceiveHandler Received;
        public delegate void ReceiveHandler(InitRecommendedFriend_S2C obj, object data);

        /// <summary>
        /// Writes the backing field instead of the FriendList property, so building a message this
        /// way raises no property-changed notification.
        /// </summary>
        public static void Send(global::System.Collections.Generic.List<Friend> friendlist)
        {
            InitRecommendedFriend_S2C obj = new InitRecommendedFriend_S2C();
            obj._FriendList = friendlist;
            ixtador.Packet.Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(InitRecommendedFriend_S2C obj, global::System.Object data)
        {
            // Raises the event only when at least one handler is attached. Invoking a null
            // delegate would throw NullReferenceException.
            if (Received != null)
                Received(obj, data);
        }

        public void CopyBy(InitRecommendedFriend_S2C obj)
        {
            // Shallow copy: both messages end up sharing one List<Friend>. Setting the field
            // directly also means no change notification is raised.
            _FriendList = obj._FriendList;
        }

        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            var columns = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            var columns = row.Table.Columns;
        }

        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            global::System.Collections.Generic.Dictionary<string, object> dic = new global::System.Collections.Generic.Dictionary<string, object>();
            // Reads through the getter, so the dictionary holds the current list reference, which
            // may be null. Dictionary.Add throws on a duplicate key, so each property name may
            // appear only once.
            dic.Add("FriendList", FriendList);
            return dic;
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Supplies no extension object, so no extension storage is attached to this message.
            return null;
        }
    }

}
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DeleteFriend_C2S")]
    public partial class DeleteFriend_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private string _FriendID;
        /// <summary>
        /// The name FriendID is used three ways: as the wire name, as the DataRow column read and
        /// written below, and as the dictionary key. Renaming it means changing all of them
        /// together.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FriendID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string FriendID
        {
            get { return _FriendID; }
            set
            {
                // Strings compare by value here. Setting "a" and then a separately built "a" fires
                // the notification only once.
                if (_FriendID != value)
                {
                    _FriendID = value;
                    InvokePropertyChanged(1, "FriendID", value);
                }
            }
        }

        public static event ReceiveHandler Received;
        public delegate void ReceiveHandler(DeleteFriend_C2S obj, object data);

        /// <summary>
        /// Builds a fresh message on every call. The ID is stored exactly as given, null included.
        /// </summary>
        public static void Send(string friendid)
        {
            DeleteFriend_C2S obj = new DeleteFriend_C2S();
            obj._FriendID = friendid;
            ixtador.Packet.Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(DeleteFriend_C2S obj, global::System.Object data)
        {
            if (Received != null)
                Received(obj, data);
        }

        public void CopyBy(DeleteFriend_C2S obj)
        {
            // Copies the ID directly, bypassing the setter, so listeners on this instance are not
            // told about the change.
            _FriendID = obj._FriendID;
        }

        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            var columns = row.Table.Columns;
            // Skips columns missing from the table, so the field keeps its previous value. A row
            // from a table without a FriendID column leaves _FriendID untouched.
            if (columns.Contains("FriendID"))
                _FriendID = (string)ChangeType(row["FriendID"], typeof(string));

        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            var columns = row.Table.Columns;
            // Writes through the getter into the existing row. The ref parameter is never
            // reassigned; only the row's cell changes.
            if (columns.Contains("FriendID"))
                row["FriendID"] = FriendID;

        }

        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            global::System.Collections.Generic.Dictionary<string, object> dic = new global::System.Collections.Generic.Dictionary<string, object>();
            dic.Add("FriendID", FriendID);
            return dic;
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DeleteFriend_S2C")]
    public partial class DeleteFriend_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has the same single field and tag as DeleteFriend_C2S. The two types differ in contract
        /// name and class, which keeps their events and handlers apart.
        /// </summary>
        private string _FriendID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FriendID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string FriendID
        {
            get { return _FriendID; }
            set
            {
                if (_FriendID != value)
                {
                    _FriendID = value;
                    InvokePropertyChanged(1, "FriendID", value);
                }
            }
        }

        /// <summary>
        /// This event is separate from DeleteFriend_C2S.Received, so a handler attached to one
        /// never sees messages of the other.
        /// </summary>
        public static event ReceiveHandler Received;
        public delegate void ReceiveHandler(DeleteFriend_S2C obj, object data);

        public static void Send(string friendid)
        {
            DeleteFriend_S2C obj = new DeleteFriend_S2C();
            obj._FriendID = friendid;
            ixtador.Packet.Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(DeleteFriend_S2C obj, global::System.Object data)
        {
            if (Received != null)
                Received(obj, data);
        }

        public void CopyBy(DeleteFriend_S2C obj)
        {
            _FriendID = obj._FriendID;
        }

        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            var columns = row.Table.Columns;
            // Converts the cell through the base class's ChangeType, then casts to string. A null
            // result gives a null ID rather than an exception.
            if (columns.Contains("FriendID"))
                _FriendID = (string)ChangeType(row["FriendID"], typeof(string));

        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            var columns = row.Table.Columns;
            // Writes only when the table has the column, the same check FillByDataRow uses, so
            // tables without it are left unchanged.
            if (columns.Contains("FriendID"))
                row["FriendID"] = FriendID;

        }

        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            global::System.Collections.Generic.Dictionary<string, object> dic = new global::System.Collections.Generic.Dictionary<string, object>();
            // The key matches the column name used by both DataRow methods, so one name identifies
            // the field in all three places.
            dic.Add("FriendID", FriendID);
            return dic;
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
namespace ixtador
{
    /// <summary>
    /// 申请好友相关消息
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InitFriendRequest_S2C")]
    public partial class InitFriendRequest_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Uses the same Friend element type as InitRecommendedFriend_S2C, so both lists carry the
        /// same record shape.
        /// </summary>
        private global::System.Collections.Generic.List<Friend> _FriendRequestList;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FriendRequestList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual global::System.Collections.Generic.List<Friend> FriendRequestList
        {
            get { return _FriendRequestList; }
            set
            {
                // A reference check: FriendRequestList = FriendRequestList fires nothing, and
                // list.Add on the current list never reaches this setter.
                if ( _FriendRequestList != value)
                {
                    _FriendRequestList = value;
                    InvokePropertyChanged(1, "FriendRequestList", value);
                }
            }
        }

        public static event ReceiveHandler Received;
        public delegate void ReceiveHandler(InitFriendRequest_S2C obj, object data);

        public static void Send(global::System.Collections.Generic.List<Friend> friendrequestlist)
        {
            InitFriendRequest_S2C obj = new InitFriendRequest_S2C();
            // Stores the list by reference with no copy. A null argument is accepted and stays
            // null.
            obj._FriendRequestList = friendrequestlist;
            ixtador.Packet.Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(InitFriendRequest_S2C obj, global::System.Object data)
        {
            if (Received != null)
                Received(obj, data);
        }

        public void CopyBy(InitFriendRequest_S2C obj)
        {
            // Both objects share one list afterwards, so clearing it through one empties it for
            // the other.
            _FriendRequestList = obj._FriendRequestList;
        }

        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            var columns = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            var columns = row.Table.Columns;
        }

        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            global::System.Collections.Generic.Dictionary<string, object> dic = new global::System.Collections.Generic.Dictionary<string, object>();
            // The value is the live list object, so changing it through the dictionary changes
            // this message as well.
            dic.Add("FriendRequestList", FriendRequestList);
            return dic;
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HandleRequestFriend_C2S")]
    public partial class HandleRequestFriend_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Identifies the friend whose request is being handled. It travels together with _isAgree
        /// as tags 1 and 2.
        /// </summary>
        private string _FriendID;
        /// <summary>
        /// Starts as false, so a message created with new and never assigned carries false.
        /// </summary>
        private bool _isAgree;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FriendID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string FriendID
        {
            get { return _FriendID; }
            set
            {
                if (_FriendID != value)
                {
                    _FriendID = value;
                    InvokePropertyChanged(1, "FriendID", value);
                }
            }
        }
        /// <summary>
        /// IsRequired = true makes protobuf-net write the flag even when it is false, the default
        /// for bool. The receiver therefore always gets an explicit value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isAgree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual bool isAgree
        {
            get { return _isAgree; }
            set
            {
                // A value comparison: setting true twice in a row fires the notification only on
                // the first call.
                if (_isAgree != value)
                {
                    _isAgree = value;
                    InvokePropertyChanged(2, "isAgree", value);
                }
            }
        }

        public static event ReceiveHandler Received;
        public delegate void ReceiveHandler(HandleRequestFriend_C2S obj, object data);

        /// <summary>
        /// Parameters follow tag order: friendid fills tag 1 and isagree fills tag 2.
        /// </summary>
        public static void Send(string friendid, bool isagree)
        {
            HandleRequestFriend_C2S obj = new HandleRequestFriend_C2S();
            obj._FriendID = friendid;
            obj._isAgree = isagree;
            ixtador.Packet.Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(HandleRequestFriend_C2S obj, global::System.Object data)
        {
            if (Received != null)
                Received(obj, data);
        }

        /// <summary>
        /// Copies both fields. Any field added to this class must also be handled here, in Send, in
        /// both DataRow methods and in GetPropertyAndValuePairs.
        /// </summary>
        public void CopyBy(HandleRequestFriend_C2S obj)
        {
            _FriendID = obj._FriendID;
            _isAgree = obj._isAgree;
        }

        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("FriendID"))
                _FriendID = (string)ChangeType(row["FriendID"], typeof(string));
            // The cast unboxes, so ChangeType must return a boxed bool. A null or differently
            // typed result throws here, while the string cast above accepts null.
            if (columns.Contains("isAgree"))
                _isAgree = (bool)ChangeType(row["isAgree"], typeof(bool));

        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("FriendID"))
                row["FriendID"] = FriendID;
            if (columns.Contains("isAgree"))
                row["isAgree"] = isAgree;

        }

        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            global::System.Collections.Generic.Dictionary<string, object> dic = new global::System.Collections.Generic.Dictionary<string, object>();
            dic.Add("FriendID", FriendID);
            // The bool is boxed into the object-valued dictionary, so readers must unbox it as
            // bool.
            dic.Add("isAgree", isAgree);
            return dic;
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HandleRequestFriend_S2C")]
    public partial class HandleRequestFriend_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries plain ID strings rather than Friend records, so receivers get only identifiers.
        /// </summary>
        private global::System.Collections.Generic.List<string> _FriendIDs;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FriendIDs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual global::System.Collections.Generic.List<string> FriendIDs
        {
            get { return _FriendIDs; }
            set
            {
                // Reference comparison again: a new list with identical strings still raises the
                // notification.
                if ( _FriendIDs != value)
                {
                    _FriendIDs = value;
                    InvokePropertyChanged(1, "FriendIDs", value);
                }
            }
        }

        public static event ReceiveHandler Received;
        public delegate void ReceiveHandler(HandleRequestFriend_S2C obj, object data);

        /// <summary>
        /// Takes the caller's list as is. Empty and null lists are both accepted and stored
        /// unchanged.
        /// </summary>
        public static void Send(global::System.Collections.Generic.List<string> friendids)
        {
            HandleRequestFriend_S2C obj = new HandleRequestFriend_S2C();
            obj._FriendIDs = friendids;
            ixtador.Packet.Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(HandleRequestFriend_S2C obj, global::System.Object data)
        {
            if (Received != null)
                Received(obj, data);
        }

        public void CopyBy(HandleRequestFriend_S2C obj)
        {
            // Shares the source's list instead of duplicating it.
            _FriendIDs = obj._FriendIDs;
        }

        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            var columns = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            var columns = row.Table.Columns;
        }

        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            global::System.Collections.Generic.Dictionary<string, object> dic = new global::System.Collections.Generic.Dictionary<string, object>();
            // The entry holds the live list, which may be null.
            dic.Add("FriendIDs", FriendIDs);
            return dic;
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
namespace ixtador
{
    /// <summary>
    /// 好友送体力及索取体力相关消息
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FriendActivityInfo")]
    public partial class FriendActivityInfo : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Marked required like the other scalar fields in this class. It is stored and sent
        /// exactly as set, with no check on its content.
        /// </summary>
        private string _SourceUserId;
        /// <summary>
        /// Kept as a raw long. This class applies no unit, range or ordering check between GiveTime
        /// and GotTime.
        /// </summary>
        private long _GiveTime;
        private long _GotTime;
        /// <summary>
        /// Any int is accepted, including negative values. No daily limit is enforced in this
        /// class.
        /// </summary>
        private int _TodayCount;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SourceUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string SourceUserId
        {
            get { return _SourceUserId; }
            set
            {
                if (_SourceUserId != value)
                {
                    _SourceUserId = value;
                    InvokePropertyChanged(1, "SourceUserId", value);
                }
            }
        }
        /// <summary>
        /// TwosComplement encodes the value as a plain varint. Small non-negative numbers take a
        /// few bytes, while any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"GiveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long GiveTime
        {
            get { return _GiveTime; }
            set
            {
                if (_GiveTime != value)
                {
                    _GiveTime = value;
                    InvokePropertyChanged(2, "GiveTime", value);
                }
            }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"GotTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long GotTime
        {
            get { return _GotTime; }
            set
            {
                if (_GotTime != value)
                {
                    _GotTime = value;
                    InvokePropertyChanged(3, "GotTime", value);
                }
            }
        }
        /// <summary>
        /// Uses the same encoding as the two time fields, so a negative count would also take ten
        /// bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"TodayCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int TodayCount
        {
            get { return _TodayCount; }
            set
            {
                if (_TodayCount != value)
                {
                    _TodayCount = value;
                    InvokePropertyChanged(4, "TodayCount", value);
                }
            }
        }

        public static event ReceiveHandler Received;
        public delegate void ReceiveHandler(FriendActivityInfo obj, object data);

        /// <summary>
        /// Arguments follow tag order 1 to 4. All four fields are set directly, so no notification
        /// fires for any of them.
        /// </summary>
        public static void Send(string sourceuserid, long givetime, long gottime, int todaycount)
        {
            FriendActivityInfo obj = new FriendActivityInfo();
            obj._SourceUserId = sourceuserid;
            obj._GiveTime = givetime;
            obj._GotTime = gottime;
            obj._TodayCount = todaycount;
            ixtador.Packet.Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(FriendActivityInfo obj, global::System.Object data)
        {
            if (Received != null)
                Received(obj, data);
        }

        /// <summary>
        /// Copies all four fields. The string is shared by reference, while the three numbers are
        /// copied as values.
        /// </summary>
        public void CopyBy(FriendActivityInfo obj)
        {
            _SourceUserId = obj._SourceUserId;
            _GiveTime = obj._GiveTime;
            _GotTime = obj._GotTime;
            _TodayCount = obj._TodayCount;
        }

        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("SourceUserId"))
                _SourceUserId = (string)ChangeType(row["SourceUserId"], typeof(string));
            // The cast unboxes and needs exactly a boxed long. For example, a boxed int 5 returned
            // by ChangeType would throw InvalidCastException, so ChangeType must produce long for
            // this to succeed.
            if (columns.Contains("GiveTime"))
                _GiveTime = (long)ChangeType(row["GiveTime"], typeof(long));
            if (columns.Contains("GotTime"))
                _GotTime = (long)ChangeType(row["GotTime"], typeof(long));
            // The same unboxing rule applies: only a boxed int passes this cast.
            if (columns.Contains("TodayCount"))
                _TodayCount = (int)ChangeType(row["TodayCount"], typeof(int));

        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            var columns = row.Table.Columns;
            // Each column is written only if present, so a table holding just TodayCount receives
            // only that value.
            if (columns.Contains("SourceUserId"))
                row["SourceUserId"] = SourceUserId;
            if (columns.Contains("GiveTime"))
                row["GiveTime"] = GiveTime;
            if (columns.Contains("GotTime"))
                row["GotTime"] = GotTime;
            if (columns.Contains("TodayCount"))
                row["TodayCount"] = TodayCount;

        }

        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            global::System.Collections.Generic.Dictionary<string, object> dic = new global::System.Collections.Generic.Dictionary<string, object>();
            // Callers should not rely on the dictionary's enumeration order matching this
            // insertion order.
            dic.Add("SourceUserId", SourceUserId);
            dic.Add("GiveTime", GiveTime);
            dic.Add("GotTime", GotTime);
            dic.Add("TodayCount", TodayCount);
            return dic;
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GiveFriendActivity_C2S")]
    public partial class GiveFriendActivity_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Uses the name FriendUserId rather than FriendID, so its DataRow column and dictionary
        /// key must also be FriendUserId.
        /// </summary>
        private string _FriendUserId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FriendUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string FriendUserId
        {
            get { return _FriendUserId; }
            set
            {
                if (_FriendUserId != value)
                {
                    _FriendUserId = value;
                    InvokePropertyChanged(1, "FriendUserId", value);
                }
            }
        }

        /// <summary>
        /// A handler list of its own, independent of the event on FriendActivityInfo.
        /// </summary>
        public static event ReceiveHandler Received;
        public delegate void ReceiveHandler(GiveFriendActivity_C2S obj, object data);

        /// <summary>
        /// Sends a single ID. A null or empty string goes out as given, with no check here.
        /// </summary>
        public static void Send(string frienduserid)
        {
            GiveFriendActivity_C2S obj = new GiveFriendActivity_C2S();
            obj._FriendUserId = frienduserid;
            ixtador.Packet.Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(GiveFriendActivity_C2S obj, global::System.Object data)
        {
            if (Received != null)
                Received(obj, data);
        }

        public void CopyBy(GiveFriendActivity_C2S obj)
        {
            _FriendUserId = obj._FriendUserId;
        }

        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            var columns = row.Table.Columns;
            // Converts through ChangeType and casts to string, so a null result leaves the field
            // null.
            if (columns.Contains("FriendUserId"))
                _FriendUserId = (string)ChangeType(row["FriendUserId"], typeof(string));

        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            var columns = row.Table.Columns;
            // Reads through the getter. A missing column means this message writes nothing to the
            // row.
            if (columns.Contains("FriendUserId"))
                row["FriendUserId"] = FriendUserId;

        }

        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            global::System.Collections.Generic.Dictionary<string, object> dic = new global::System.Collections.Generic.Dictionary<string, object>();
            // Adds one entry, keyed by the same name as the DataRow column.
            dic.Add("FriendUserId", FriendUserId);
            return dic;
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returns null on every call, whatever createIfMissing is, so no extension object is
            // ever created for this message.
            return null;
        }
    }

}
