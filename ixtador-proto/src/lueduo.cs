/*
 * Defines protobuf-net message classes. Each class pairs its serializable members with a static
 * Received event and a static Send helper. Send builds a fresh instance, fills its backing fields
 * and passes it to Packet.Sender.Send. InvokeReceivedEvent passes an instance and an extra data
 * value to the handlers registered on that class's own Received event. Each class also overrides
 * the TFDateRowEntry methods, which copy members to and from a DataRow by column name and list
 * them as name/value pairs. Property setters call InvokePropertyChanged with the member's proto
 * tag only when the value differs, while Send, CopyBy and FillByDataRow write the fields directly.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ixtador
{
    /// <summary>
    /// Message with one string member, TargetUserID, at proto tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LueduoRequest_C2S")]
    public class LueduoRequest_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private string _TargetUserID;
        /// <summary>
        /// IsRequired = true makes protobuf-net write this member even when it holds its default
        /// value.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"TargetUserID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string TargetUserID
        {
            get { return _TargetUserID; }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // object raises no change. The 1 passed to InvokePropertyChanged is the same
                // number as the proto tag above.
                if (_TargetUserID != value)
                {
                    _TargetUserID = value;
                    InvokePropertyChanged((int)1, "TargetUserID", value);
                }
            }
        }

        /// <summary>
        /// data is whatever the caller of InvokeReceivedEvent supplies; nothing in these classes
        /// reads it.
        /// </summary>
        public delegate void ReceiveHandler(LueduoRequest_C2S obj, object data);
        /// <summary>
        /// Static, so there is one handler chain per message class, shared by all instances; it
        /// stays null while no handler is registered.
        /// </summary>
        static ReceiveHandler _Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler cur, cmp;
                // Lock-free add: take a snapshot, build a new combined delegate from it (delegates
                // are immutable), and store it only if the field still holds the snapshot. If
                // another thread changed _Received in between, CompareExchange returns that newer
                // value, the test fails and the loop retries from it, so no concurrent add or
                // remove is lost.
                do
                {
                    cur = _Received; cmp = cur + value;
                }
                while (System.Threading.Interlocked.CompareExchange(ref _Received, cmp, cur) != cur);
            }
            remove
            {
                ReceiveHandler cur, cmp;
                // Same retry scheme for removal. Subtracting a handler that is not in the chain
                // leaves the chain as it was, and removing the last handler sets the field back to
                // null. If one handler was added twice, a single removal takes off only its last
                // occurrence.
                do
                {
                    cur = _Received; cmp = cur - value;
                }
                while (System.Threading.Interlocked.CompareExchange(ref _Received, cmp, cur) != cur);
            }
        }

        /// <summary>
        /// Because the field is set directly, InvokePropertyChanged does not run here. A null
        /// targetuserid is passed on unchanged.
        /// </summary>
        public static void Send(string targetuserid)
        {

            var p = new LueduoRequest_C2S();
            p._TargetUserID = targetuserid;
            Packet.Sender.Send(p);

        }

        /// <summary>
        /// Runs the handlers synchronously on the calling thread, in order of registration, with
        /// obj and data. It does nothing when none are registered. An exception thrown by one
        /// handler stops the handlers after it.
        /// </summary>
        public static void InvokeReceivedEvent(LueduoRequest_C2S obj, object data) { if (_Received != null) _Received(obj, data); }


        /// <summary>
        /// Copies the field without raising InvokePropertyChanged; a null obj throws
        /// NullReferenceException.
        /// </summary>
        public void CopyBy(LueduoRequest_C2S obj)
        {
            _TargetUserID = obj._TargetUserID;
        }


        #region Implement of TFDateRowEntry

        /// <summary>
        /// Reads only the columns that the row's table has. If a column is missing, the field keeps
        /// its current value. Each value goes through the base class's ChangeType before the cast.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;

            if (cols.Contains("TargetUserID"))
                _TargetUserID = (string)ChangeType(row["TargetUserID"], typeof(string));

        }

        /// <summary>
        /// Writes through the property getter and skips absent columns. row is taken by ref but is
        /// never reassigned here.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;

            if (cols.Contains("TargetUserID"))
                row["TargetUserID"] = TargetUserID;
        }

        /// <summary>
        /// Builds a new dictionary on each call, keyed by property name, so callers can change it
        /// without touching this instance.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> result = new Dictionary<string, object>();

            result.Add("TargetUserID", this.TargetUserID);

            return result;
        }

        #endregion


        /// <summary>
        /// Returning null, even when createIfMissing is true, gives protobuf-net no extension
        /// object for this instance, so no unrecognised fields are kept on it.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
    }

    /// <summary>
    /// This class has no members, so its serialized body has no fields, and every TFDateRowEntry
    /// override here has nothing to read or write.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LueduoRequest_S2C")]
    public class LueduoRequest_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {

        public delegate void ReceiveHandler(LueduoRequest_S2C obj, object data);
        static ReceiveHandler _Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler cur, cmp;
                do
                {
                    cur = _Received; cmp = cur + value;
                }
                while (System.Threading.Interlocked.CompareExchange(ref _Received, cmp, cur) != cur);
            }
            remove
            {
                ReceiveHandler cur, cmp;
                do
                {
                    cur = _Received; cmp = cur - value;
                }
                while (System.Threading.Interlocked.CompareExchange(ref _Received, cmp, cur) != cur);
            }
        }

        /// <summary>
        /// Sends a new, field-less instance; there are no arguments because there is nothing to
        /// fill.
        /// </summary>
        public static void Send()
        {

            var p = new LueduoRequest_S2C();
            Packet.Sender.Send(p);

        }

        /// <summary>
        /// Same dispatch as the other classes, but through this class's own static chain, so
        /// handlers registered on other message types are not called.
        /// </summary>
        public static void InvokeReceivedEvent(LueduoRequest_S2C obj, object data) { if (_Received != null) _Received(obj, data); }


        /// <summary>
        /// Nothing to copy, and obj is never dereferenced, so a null argument is accepted.
        /// </summary>
        public void CopyBy(LueduoRequest_S2C obj)
        {
        }


        #region Implement of TFDateRowEntry

        /// <summary>
        /// Only fetches the column collection. The row is not read, and the instance is left
        /// unchanged.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;

        }

        /// <summary>
        /// Leaves the row's values untouched.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
        }

        /// <summary>
        /// Returns an empty dictionary, never null.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> result = new Dictionary<string, object>();

            return result;
        }

        #endregion


        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
    }

    /// <summary>
    /// Message with Result at tag 1 and WujiangIDList at tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LueduoResult_C2S")]
    public class LueduoResult_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private bool _Result;
        private List<int> _WujiangIDList;
        /// <summary>
        /// Because IsRequired is true, a false Result is still written to the stream instead of
        /// being omitted as the default.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual bool Result
        {
            get { return _Result; }
            set
            {
                // A plain bool comparison, so setting the same value twice raises only one change.
                if (this._Result != value)
                {
                    this._Result = value;
                    InvokePropertyChanged((int)1, "Result", value);
                }
            }
        }

        /// <summary>
        /// IsPacked is not set, so each int in the list is written as its own tag-2 entry; for
        /// example, three items produce three entries.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"WujiangIDList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<int> WujiangIDList
        {
            get { return _WujiangIDList; }
            set
            {
                // List<int> does not overload !=, so this compares references. Assigning a
                // different list with the same items still raises a change, while adding to or
                // removing from the current list raises none.
                if (_WujiangIDList != value)
                {
                    _WujiangIDList = value;
                    InvokePropertyChanged((int)2, "WujiangIDList", value);
                }
            }
        }

        public delegate void ReceiveHandler(LueduoResult_C2S obj, object data);
        static ReceiveHandler _Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler cur, cmp;
                do
                {
                    cur = _Received; cmp = cur + value;
                }
                while (System.Threading.Interlocked.CompareExchange(ref _Received, cmp, cur) != cur);
            }
            remove
            {
                ReceiveHandler cur, cmp;
                do
                {
                    cur = _Received; cmp = cur - value;
                }
                while (System.Threading.Interlocked.CompareExchange(ref _Received, cmp, cur) != cur);
            }
        }

        /// <summary>
        /// The caller's list is stored by reference, not copied. Any change the caller makes to it
        /// before the message is serialized is reflected in what gets written.
        /// </summary>
        public static void Send(bool result, List<int> wujiangidlist)
        {

            var p = new LueduoResult_C2S();
            p._Result = result;
            p._WujiangIDList = wujiangidlist;
            Packet.Sender.Send(p);

        }

        public static void InvokeReceivedEvent(LueduoResult_C2S obj, object data) { if (_Received != null) _Received(obj, data); }


        /// <summary>
        /// Shallow copy: afterwards both instances share one WujiangIDList object.
        /// </summary>
        public void CopyBy(LueduoResult_C2S obj)
        {
            _Result = obj._Result;
            _WujiangIDList = obj._WujiangIDList;
        }


        #region Implement of TFDateRowEntry

        /// <summary>
        /// Only Result is read from the row. WujiangIDList has no column mapping and keeps its
        /// current value.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;

            if (cols.Contains("Result"))
                _Result = (bool)ChangeType(row["Result"], typeof(bool));

        }

        /// <summary>
        /// Likewise writes only Result, even if the table has a WujiangIDList column.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;

            if (cols.Contains("Result"))
                row["Result"] = Result;
        }

        /// <summary>
        /// Unlike the row methods, this includes WujiangIDList, added as the list object itself,
        /// which may be null.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> result = new Dictionary<string, object>();

            result.Add("Result", this.Result);
            result.Add("WujiangIDList", this.WujiangIDList);

            return result;
        }

        #endregion


        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
    }

    /// <summary>
    /// Member-less message, laid out like LueduoRequest_S2C, with its own separate Received chain.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LueduoResult_S2C")]
    public class LueduoResult_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {

        public delegate void ReceiveHandler(LueduoResult_S2C obj, object data);
        static ReceiveHandler _Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler cur, cmp;
                do
                {
                    cur = _Received; cmp = cur + value;
                }
                while (System.Threading.Interlocked.CompareExchange(ref _Received, cmp, cur) != cur);
            }
            remove
            {
                ReceiveHandler cur, cmp;
                do
                {
                    cur = _Received; cmp = cur - value;
                }
                while (System.Threading.Interlocked.CompareExchange(ref _Received, cmp, cur) != cur);
            }
        }

        /// <summary>
        /// Sends an instance whose body has no fields.
        /// </summary>
        public static void Send()
        {

            var p = new LueduoResult_S2C();
            Packet.Sender.Send(p);

        }

        public static void InvokeReceivedEvent(LueduoResult_S2C obj, object data) { if (_Received != null) _Received(obj, data); }


        /// <summary>
        /// Empty, so a null obj causes no error.
        /// </summary>
        public void CopyBy(LueduoResult_S2C obj)
        {
        }


        #region Implement of TFDateRowEntry

        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;

        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
        }

        /// <summary>
        /// Always an empty dictionary.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> result = new Dictionary<string, object>();

            return result;
        }

        #endregion


        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
    }

    /// <summary>
    /// Member-less request: Send takes no arguments and the row overrides do nothing with the row.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LueduoFindTarget_C2S")]
    public class LueduoFindTarget_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {

        public delegate void ReceiveHandler(LueduoFindTarget_C2S obj, object data);
        static ReceiveHandler _Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler cur, cmp;
                do
                {
                    cur = _Received; cmp = cur + value;
                }
                while (System.Threading.Interlocked.CompareExchange(ref _Received, cmp, cur) != cur);
            }
            remove
            {
                ReceiveHandler cur, cmp;
                do
                {
                    cur = _Received; cmp = cur - value;
                }
                while (System.Threading.Interlocked.CompareExchange(ref _Received, cmp, cur) != cur);
            }
        }

        public static void Send()
        {

            var p = new LueduoFindTarget_C2S();
            Packet.Sender.Send(p);

        }

        /// <summary>
        /// Handlers registered on LueduoFindTarget_S2C are a separate chain and are not reached
        /// from here.
        /// </summary>
        public static void InvokeReceivedEvent(LueduoFindTarget_C2S obj, object data) { if (_Received != null) _Received(obj, data); }


        public void CopyBy(LueduoFindTarget_C2S obj)
        {
        }


        #region Implement of TFDateRowEntry

        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;

        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> result = new Dictionary<string, object>();

            return result;
        }

        #endregion


        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
    }

    /// <summary>
    /// Same layout as LueduoRequest_C2S, except that its single string member at tag 1 is named
    /// UserTargetID.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LueduoGetTarget_C2S")]
    public class LueduoGetTarget_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private string _UserTargetID;
        [ProtoMember(1, IsRequired = true, Name = @"UserTargetID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string UserTargetID
        {
            get { return _UserTargetID; }
            set
            {
                // An equal string value causes no InvokePropertyChanged call.
                if (_UserTargetID != value)
                {
                    _UserTargetID = value;
                    InvokePropertyChanged((int)1, "UserTargetID", value);
                }
            }
        }

        public delegate void ReceiveHandler(LueduoGetTarget_C2S obj, object data);
        static ReceiveHandler _Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler cur, cmp;
                do
                {
                    cur = _Received; cmp = cur + value;
                }
                while (System.Threading.Interlocked.CompareExchange(ref _Received, cmp, cur) != cur);
            }
            remove
            {
                ReceiveHandler cur, cmp;
                do
                {
                    cur = _Received; cmp = cur - value;
                }
                while (System.Threading.Interlocked.CompareExchange(ref _Received, cmp, cur) != cur);
            }
        }

        /// <summary>
        /// Sets the backing field directly, so no change notification fires before the message is
        /// passed to Packet.Sender.Send.
        /// </summary>
        public static void Send(string usertargetid)
        {

            var p = new LueduoGetTarget_C2S();
            p._UserTargetID = usertargetid;
            Packet.Sender.Send(p);

        }

        public static void InvokeReceivedEvent(LueduoGetTarget_C2S obj, object data) { if (_Received != null) _Received(obj, data); }


        /// <summary>
        /// A null obj throws NullReferenceException.
        /// </summary>
        public void CopyBy(LueduoGetTarget_C2S obj)
        {
            _UserTargetID = obj._UserTargetID;
        }


        #region Implement of TFDateRowEntry

        /// <summary>
        /// If the table has no UserTargetID column, the current value is kept.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;

            if (cols.Contains("UserTargetID"))
                _UserTargetID = (string)ChangeType(row["UserTargetID"], typeof(string));

        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;

            if (cols.Contains("UserTargetID"))
                row["UserTargetID"] = UserTargetID;
        }

        /// <summary>
        /// Always holds exactly one entry, UserTargetID, whose value may be null.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> result = new Dictionary<string, object>();

            result.Add("UserTargetID", this.UserTargetID);

            return result;
        }

        #endregion


        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
    }

    /// <summary>
    /// Six members at tags 1 to 6. As well as being a message in its own right, this class is the
    /// element type of LueduoFindTarget_S2C.Targets.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LueduoTarget")]
    public class LueduoTarget : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private global::ixtador.UserInfo_S2C _UserInfo;
        private string _UserID;
        private int _Zhizong2;
        private int _MingPanCiShu;
        private JunshiJineng _JunShiJi;
        private List<ArenaWuJiang> _WujiangList;
        [ProtoMember(1, IsRequired = true, Name = @"UserInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual global::ixtador.UserInfo_S2C UserInfo
        {
            get { return _UserInfo; }
            set
            {
                if (this._UserInfo != value)
                {
                    this._UserInfo = value;
                    InvokePropertyChanged((int)1, "UserInfo", value);
                }
            }
        }

        [ProtoMember(2, IsRequired = true, Name = @"UserID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string UserID
        {
            get { return _UserID; }
            set
            {
                if (_UserID != value)
                {
                    _UserID = value;
                    InvokePropertyChanged((int)2, "UserID", value);
                }
            }
        }

        /// <summary>
        /// TwosComplement encodes the int as a plain varint. For example, 300 takes two bytes, but
        /// any negative value takes ten because it is sign-extended to 64 bits.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"Zhizong2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Zhizong2
        {
            get { return _Zhizong2; }
            set
            {
                if (this._Zhizong2 != value)
                {
                    this._Zhizong2 = value;
                    InvokePropertyChanged((int)3, "Zhizong2", value);
                }
            }
        }

        /// <summary>
        /// Uses the same encoding as Zhizong2, so negative values also cost ten bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"MingPanCiShu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int MingPanCiShu
        {
            get { return _MingPanCiShu; }
            set
            {
                if (this._MingPanCiShu != value)
                {
                    this._MingPanCiShu = value;
                    InvokePropertyChanged((int)4, "MingPanCiShu", value);
                }
            }
        }

        [ProtoMember(5, IsRequired = true, Name = @"JunShiJi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual JunshiJineng JunShiJi
        {
            get { return _JunShiJi; }
            set
            {
                if (_JunShiJi != value)
                {
                    _JunShiJi = value;
                    InvokePropertyChanged((int)5, "JunShiJi", value);
                }
            }
        }

        /// <summary>
        /// This is the only member of the class that is not marked IsRequired.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"WujiangList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<ArenaWuJiang> WujiangList
        {
            get { return _WujiangList; }
            set
            {
                // This is a reference comparison, as for the other lists in this file, so changing
                // items inside the current list raises no change.
                if (_WujiangList != value)
                {
                    _WujiangList = value;
                    InvokePropertyChanged((int)6, "WujiangList", value);
                }
            }
        }

        public delegate void ReceiveHandler(LueduoTarget obj, object data);
        static ReceiveHandler _Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler cur, cmp;
                do
                {
                    cur = _Received; cmp = cur + value;
                }
                while (System.Threading.Interlocked.CompareExchange(ref _Received, cmp, cur) != cur);
            }
            remove
            {
                ReceiveHandler cur, cmp;
                do
                {
                    cur = _Received; cmp = cur - value;
                }
                while (System.Threading.Interlocked.CompareExchange(ref _Received, cmp, cur) != cur);
            }
        }

        /// <summary>
        /// Each value is stored as given. The list is shared with the caller rather than copied.
        /// </summary>
        public static void Send(UserInfo_S2C userinfo, string userid, int zhizong2, int mingpancishu, JunshiJineng junshiji, List<ArenaWuJiang> wujianglist)
        {

            var p = new LueduoTarget();
            p._UserInfo = userinfo;
            p._UserID = userid;
            p._Zhizong2 = zhizong2;
            p._MingPanCiShu = mingpancishu;
            p._JunShiJi = junshiji;
            p._WujiangList = wujianglist;
            Packet.Sender.Send(p);

        }

        public static void InvokeReceivedEvent(LueduoTarget obj, object data) { if (_Received != null) _Received(obj, data); }


        /// <summary>
        /// Shallow copy of all six fields; the WujiangList object ends up shared between the two
        /// instances.
        /// </summary>
        public void CopyBy(LueduoTarget obj)
        {
            _UserInfo = obj._UserInfo;
            _UserID = obj._UserID;
            _Zhizong2 = obj._Zhizong2;
            _MingPanCiShu = obj._MingPanCiShu;
            _JunShiJi = obj._JunShiJi;
            _WujiangList = obj._WujiangList;
        }


        #region Implement of TFDateRowEntry

        /// <summary>
        /// Reads up to five columns; WujiangList has no column mapping. For example, a table with
        /// only UserID and Zhizong2 columns updates just those two fields and leaves the other four
        /// unchanged.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;

            if (cols.Contains("UserInfo"))
                _UserInfo = (UserInfo_S2C)ChangeType(row["UserInfo"], typeof(UserInfo_S2C));
            if (cols.Contains("UserID"))
                _UserID = (string)ChangeType(row["UserID"], typeof(string));
            if (cols.Contains("Zhizong2"))
                _Zhizong2 = (int)ChangeType(row["Zhizong2"], typeof(int));
            if (cols.Contains("MingPanCiShu"))
                _MingPanCiShu = (int)ChangeType(row["MingPanCiShu"], typeof(int));
            if (cols.Contains("JunShiJi"))
                _JunShiJi = (JunshiJineng)ChangeType(row["JunShiJi"], typeof(JunshiJineng));

        }

        /// <summary>
        /// Mirrors FillByDataRow: the same five columns, written through the getters, with
        /// WujiangList left out.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;

            if (cols.Contains("UserInfo"))
                row["UserInfo"] = UserInfo;
            if (cols.Contains("UserID"))
                row["UserID"] = UserID;
            if (cols.Contains("Zhizong2"))
                row["Zhizong2"] = Zhizong2;
            if (cols.Contains("MingPanCiShu"))
                row["MingPanCiShu"] = MingPanCiShu;
            if (cols.Contains("JunShiJi"))
                row["JunShiJi"] = JunShiJi;
        }

        /// <summary>
        /// Lists all six members, including WujiangList, which the row methods skip.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> result = new Dictionary<string, object>();

            result.Add("UserInfo", this.UserInfo);
            result.Add("UserID", this.UserID);
            result.Add("Zhizong2", this.Zhizong2);
            result.Add("MingPanCiShu", this.MingPanCiShu);
            result.Add("JunShiJi", this.JunShiJi);
            result.Add("WujiangList", this.WujiangList);

            return result;
        }

        #endregion


        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
    }

    /// <summary>
    /// Carries LueduoTarget entries under tag 1. Each entry is serialized as a nested message using
    /// LueduoTarget's own contract.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LueduoFindTarget_S2C")]
    public class LueduoFindTarget_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private List<global::ixtador.LueduoTarget> _Targets;
        [ProtoMember(1, IsRequired = false, Name = @"Targets", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<global::ixtador.LueduoTarget> Targets
        {
            get { return _Targets; }
            set
            {
                // Reference comparison: rebuilding an equal list still raises a change.
                if (_Targets != value)
                {
                    _Targets = value;
                    InvokePropertyChanged((int)1, "Targets", value);
                }
            }
        }

        public delegate void ReceiveHandler(LueduoFindTarget_S2C obj, object data);
        static ReceiveHandler _Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler cur, cmp;
                do
                {
                    cur = _Received; cmp = cur + value;
                }
                while (System.Threading.Interlocked.CompareExchange(ref _Received, cmp, cur) != cur);
            }
            remove
            {
                ReceiveHandler cur, cmp;
                do
                {
                    cur = _Received; cmp = cur - value;
                }
                while (System.Threading.Interlocked.CompareExchange(ref _Received, cmp, cur) != cur);
            }
        }

        /// <summary>
        /// The list is stored by reference, and null is accepted without any check here.
        /// </summary>
        public static void Send(List<ixtador.LueduoTarget> targets)
        {

            var p = new LueduoFindTarget_S2C();
            p._Targets = targets;
            Packet.Sender.Send(p);

        }

        public static void InvokeReceivedEvent(LueduoFindTarget_S2C obj, object data) { if (_Received != null) _Received(obj, data); }


        /// <summary>
        /// Both instances then share one Targets list and the same LueduoTarget objects in it.
        /// </summary>
        public void CopyBy(LueduoFindTarget_S2C obj)
        {
            _Targets = obj._Targets;
        }


        #region Implement of TFDateRowEntry

        /// <summary>
        /// Targets has no column mapping, so this override does not read the row.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;

        }

        /// <summary>
        /// Does not write to the row.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
        }

        /// <summary>
        /// Targets is reported here even though the row methods ignore it.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> result = new Dictionary<string, object>();

            result.Add("Targets", this.Targets);

            return result;
        }

        #endregion


        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
    }
}
