/*
 * Defines protobuf-net message classes that also map to and from DataTable rows through the
 * TFDateRowEntry base. Every class follows one pattern: private backing fields, virtual properties
 * whose setters call InvokePropertyChanged with the member's tag and name only when the value
 * really changes, a static Send that builds a fresh instance and hands it to Packet.Sender.Send,
 * and a static Received event fired through InvokeReceivedEvent. Where rows are mapped, the column
 * names and dictionary keys are exactly the property names, so a renamed property needs matching
 * column names. LueduoJilu is embedded in LueduoJiluWithTargetUserInfo, and that type is the
 * element type of LueduoJilu_S2C's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Xml.Serialization;
using ProtoBuf;

namespace ixtador
{
    /// <summary>
    /// Carries a single required int, Paiming, as field 1. LueduoCountPaiming_S2C and
    /// LueduoZhizaoPaiming_S2C below have the same one-field layout and differ only in their type
    /// and contract names.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"LueduoPaiming_S2C")]
    public class LueduoPaiming_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Send, CopyBy and FillByDataRow write this field directly, so none of them raises a
        /// property-change notification.
        /// </summary>
        private int _Paiming;
        /// <summary>
        /// TwosComplement writes the int as a plain varint: 5 takes one byte, while -1 is
        /// sign-extended to 64 bits and takes ten. IsRequired makes protobuf-net write the field
        /// even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Paiming", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Paiming
        {
            get { return _Paiming; }
            // The inequality check keeps repeated assignments silent: setting 3 over 3 raises
            // nothing, while setting 4 over 3 calls InvokePropertyChanged(1, "Paiming", 4).
            set { if (this._Paiming != value) { _Paiming = value; InvokePropertyChanged(1, "Paiming", value); } }
        }
        public delegate void ReceiveHandler(LueduoPaiming_S2C obj, object data);
        /// <summary>
        /// The event is static, so every subscriber sees every received object of this type, not
        /// just one instance's.
        /// </summary>
        public static event ReceiveHandler Received;
        /// <summary>
        /// The object is filled through the field rather than the property, so building it fires no
        /// change notification before it is handed to the sender.
        /// </summary>
        public static void Send(int paiming)
        {
            var obj = new LueduoPaiming_S2C();
            obj._Paiming = paiming;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(LueduoPaiming_S2C obj, object data)
        {
            // With no subscribers the event field is null, and calling it directly would throw
            // NullReferenceException; the check turns that case into a no-op.
            if (Received != null)
                Received(obj, data);
        }
        public void CopyBy(LueduoPaiming_S2C obj)
        {
            // Copies the value without notification, so listeners on this instance are not told it
            // changed.
            this._Paiming = obj._Paiming;
        }
        public override void FillByDataRow(DataRow row)
        {
            var coll = row.Table.Columns;
            // A missing column leaves the current value untouched. The cast unboxes, so ChangeType
            // must return a boxed int; any other boxed type throws InvalidCastException.
            if (coll.Contains("Paiming")) _Paiming = (int)ChangeType(row["Paiming"], typeof(int));
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var coll = row.Table.Columns;
            // Reads through the getter and writes only columns the table already has. The row
            // reference itself is never reassigned despite the ref parameter.
            if (coll.Contains("Paiming")) row["Paiming"] = Paiming;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // Builds a new dictionary on every call, so callers may change it freely without
            // affecting this object.
            var ret = new Dictionary<string, object>();
            ret.Add("Paiming", Paiming);
            return ret;
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returns null whatever createIfMissing is, so no extension object is ever supplied.
            return null;
        }
    }
    /// <summary>
    /// Same layout and behavior as LueduoPaiming_S2C, under its own contract name and its own
    /// static Received event.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"LueduoCountPaiming_S2C")]
    public class LueduoCountPaiming_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private int _Paiming;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Paiming", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Paiming
        {
            get { return _Paiming; }
            set { if (this._Paiming != value) { _Paiming = value; InvokePropertyChanged(1, "Paiming", value); } }
        }
        public delegate void ReceiveHandler(LueduoCountPaiming_S2C obj, object data);
        public static event ReceiveHandler Received;
        public static void Send(int paiming)
        {
            var obj = new LueduoCountPaiming_S2C();
            obj._Paiming = paiming;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(LueduoCountPaiming_S2C obj, object data)
        {
            if (Received != null)
                Received(obj, data);
        }
        public void CopyBy(LueduoCountPaiming_S2C obj)
        {
            this._Paiming = obj._Paiming;
        }
        public override void FillByDataRow(DataRow row)
        {
            var coll = row.Table.Columns;
            if (coll.Contains("Paiming")) _Paiming = (int)ChangeType(row["Paiming"], typeof(int));
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var coll = row.Table.Columns;
            if (coll.Contains("Paiming")) row["Paiming"] = Paiming;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var ret = new Dictionary<string, object>();
            ret.Add("Paiming", Paiming);
            return ret;
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
    /// <summary>
    /// Same layout and behavior as LueduoPaiming_S2C, under its own contract name and its own
    /// static Received event.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"LueduoZhizaoPaiming_S2C")]
    public class LueduoZhizaoPaiming_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private int _Paiming;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Paiming", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Paiming
        {
            get { return _Paiming; }
            set { if (this._Paiming != value) { _Paiming = value; InvokePropertyChanged(1, "Paiming", value); } }
        }
        public delegate void ReceiveHandler(LueduoZhizaoPaiming_S2C obj, object data);
        public static event ReceiveHandler Received;
        public static void Send(int paiming)
        {
            var obj = new LueduoZhizaoPaiming_S2C();
            obj._Paiming = paiming;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(LueduoZhizaoPaiming_S2C obj, object data)
        {
            if (Received != null)
                Received(obj, data);
        }
        public void CopyBy(LueduoZhizaoPaiming_S2C obj)
        {
            this._Paiming = obj._Paiming;
        }
        public override void FillByDataRow(DataRow row)
        {
            var coll = row.Table.Columns;
            if (coll.Contains("Paiming")) _Paiming = (int)ChangeType(row["Paiming"], typeof(int));
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var coll = row.Table.Columns;
            if (coll.Contains("Paiming")) row["Paiming"] = Paiming;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var ret = new Dictionary<string, object>();
            ret.Add("Paiming", Paiming);
            return ret;
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
    /// <summary>
    /// Holds eight required fields tagged 1 to 8 in declaration order; Send takes its arguments in
    /// that same order. Sent on its own or embedded as field 1 of LueduoJiluWithTargetUserInfo.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"LueduoJilu")]
    public class LueduoJilu : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private long _Time;
        /// <summary>
        /// The setter compares strings with C#'s value equality, so assigning a different string
        /// object with the same characters raises no notification.
        /// </summary>
        private string _TargetPlayerID;
        private bool _IsWin;
        private bool _IsAttack;
        private int _Lueduo;
        private bool _IsGetAward;
        /// <summary>
        /// The two array fields are compared by reference in their setters, unlike the string
        /// above.
        /// </summary>
        private byte[] _AttackData;
        private byte[] _DefenceData;

        /// <summary>
        /// Same tag, type and format as LueduoGetAwardsInJilu_C2S.Time, so a value read here can be
        /// passed to that message's Send unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long Time
        {
            get { return _Time; }
            set { if (this._Time != value) { _Time = value; InvokePropertyChanged(1, "Time", value); } }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"TargetPlayerID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string TargetPlayerID
        {
            get { return _TargetPlayerID; }
            set { if (this._TargetPlayerID != value) { _TargetPlayerID = value; InvokePropertyChanged(2, "TargetPlayerID", value); } }
        }

        /// <summary>
        /// Under protobuf encoding a bool goes on the wire as a one-byte varint, 0 or 1.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"IsWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual bool IsWin
        {
            get { return _IsWin; }
            set
            {
                if (this._IsWin != value)
                {
                    _IsWin = value;
                    InvokePropertyChanged(3, "IsWin", value);
                }
            }
        }
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"IsAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual bool IsAttack
        {
            get { return _IsAttack; }
            set
            {
                if (this._IsAttack != value)
                {
                    _IsAttack = value;
                    InvokePropertyChanged(4, "IsAttack", value);
                }
            }
        }
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Lueduo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Lueduo
        {
            get { return _Lueduo; }
            set
            {
                if (this._Lueduo != value)
                {
                    _Lueduo = value;
                    InvokePropertyChanged(5, "Lueduo", value);
                }
            }
        }
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"IsGetAward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual bool IsGetAward
        {
            get { return _IsGetAward; }
            set
            {
                if (this._IsGetAward != value)
                {
                    _IsGetAward = value;
                    InvokePropertyChanged(6, "IsGetAward", value);
                }
            }
        }
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"AttackData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual byte[] AttackData
        {
            get { return _AttackData; }
            set
            {
                // Because this is a reference check, filling the same array in place never
                // notifies, while assigning a new array with identical bytes always does.
                if (this._AttackData != value)
                {
                    _AttackData = value;
                    InvokePropertyChanged(7, "AttackData", value);
                }
            }
        }
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"DefenceData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual byte[] DefenceData
        {
            get { return _DefenceData; }
            set
            {
                if (this._DefenceData != value)
                {
                    _DefenceData = value;
                    InvokePropertyChanged(8, "DefenceData", value);
                }
            }
        }

        public delegate void ReceiveHandler(LueduoJilu obj, object data);
        public static event ReceiveHandler Received;
        public static void InvokeReceivedEvent(LueduoJilu obj, object data)
        {
            if (Received != null)
                Received(obj, data);
        }
        /// <summary>
        /// The arrays and string are stored by reference, not copied, so later changes the caller
        /// makes to attackdata or defencedata show through the object.
        /// </summary>
        public static void Send(long time, string targetplayerid, bool iswin, bool isattack, int lueduo, bool isgetaward, byte[] attackdata, byte[] defencedata)
        {
            var obj = new LueduoJilu();
            obj._Time = time;
            obj._TargetPlayerID = targetplayerid;
            obj._IsWin = iswin;
            obj._IsAttack = isattack;
            obj._Lueduo = lueduo;
            obj._IsGetAward = isgetaward;
            obj._AttackData = attackdata;
            obj._DefenceData = defencedata;
            Packet.Sender.Send(obj);
        }
        /// <summary>
        /// A shallow copy: both objects afterwards share the same string and array instances, so
        /// editing an array's bytes through one is seen by the other.
        /// </summary>
        public void CopyBy(LueduoJilu obj)
        {
            this._Time = obj._Time;
            this._TargetPlayerID = obj._TargetPlayerID;
            this._IsWin = obj._IsWin;
            this._IsAttack = obj._IsAttack;
            this._Lueduo = obj._Lueduo;
            this._IsGetAward = obj._IsGetAward;
            this._AttackData = obj._AttackData;
            this._DefenceData = obj._DefenceData;
        }
        public override void FillByDataRow(DataRow row)
        {
            var coll = row.Table.Columns;
            // Each column is read only if present; absent columns keep whatever value the object
            // already had, so a partial table updates only part of the record.
            if (coll.Contains("Time")) _Time = (long)ChangeType(row["Time"], typeof(long));
            if (coll.Contains("TargetPlayerID")) _TargetPlayerID = (string)ChangeType(row["TargetPlayerID"], typeof(string));
            if (coll.Contains("IsWin")) _IsWin = (bool)ChangeType(row["IsWin"], typeof(bool));
            if (coll.Contains("IsAttack")) _IsAttack = (bool)ChangeType(row["IsAttack"], typeof(bool));
            if (coll.Contains("Lueduo")) _Lueduo = (int)ChangeType(row["Lueduo"], typeof(int));
            if (coll.Contains("IsGetAward")) _IsGetAward = (bool)ChangeType(row["IsGetAward"], typeof(bool));
            // DBNull.Value cannot be cast to byte[], so the IsNull check maps it to null first; a
            // non-null cell must already hold a byte[] or the cast throws InvalidCastException.
            if (coll.Contains("AttackData")) _AttackData = row.IsNull("AttackData") ? null : (byte[])row["AttackData"];
            if (coll.Contains("DefenceData")) _DefenceData = row.IsNull("DefenceData") ? null : (byte[])row["DefenceData"];
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var coll = row.Table.Columns;
            if (coll.Contains("Time")) row["Time"] = Time;
            if (coll.Contains("TargetPlayerID")) row["TargetPlayerID"] = TargetPlayerID;
            if (coll.Contains("IsWin")) row["IsWin"] = IsWin;
            if (coll.Contains("IsAttack")) row["IsAttack"] = IsAttack;
            if (coll.Contains("Lueduo")) row["Lueduo"] = Lueduo;
            if (coll.Contains("IsGetAward")) row["IsGetAward"] = IsGetAward;
            // The row receives the array reference itself, so the row and this object share the
            // same bytes afterwards.
            if (coll.Contains("AttackData")) row["AttackData"] = AttackData;
            if (coll.Contains("DefenceData")) row["DefenceData"] = DefenceData;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // The array entries hold the same references as the fields, not copies.
            var ret = new Dictionary<string, object>();
            ret.Add("Time", Time);
            ret.Add("TargetPlayerID", TargetPlayerID);
            ret.Add("IsWin", IsWin);
            ret.Add("IsAttack", IsAttack);
            ret.Add("Lueduo", Lueduo);
            ret.Add("IsGetAward", IsGetAward);
            ret.Add("AttackData", AttackData);
            ret.Add("DefenceData", DefenceData);
            return ret;
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
    /// <summary>
    /// Pairs a LueduoJilu with a UserInfo_S2C, both written as embedded messages under tags 1 and
    /// 2.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"LueduoJiluWithTargetUserInfo")]
    public class LueduoJiluWithTargetUserInfo : TFDateRowEntry, global::ProtoBuf.IExtensible
    {

        private LueduoJilu _Jilu;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Jilu", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual LueduoJilu Jilu
        {
            get { return _Jilu; }
            // LueduoJilu defines no equality operator, so this compares references: assigning a
            // different object with equal values still notifies, and changes made through the held
            // object's own setters do not pass through this setter.
            set { if (this._Jilu != value) { _Jilu = value; InvokePropertyChanged(1, "Jilu", value); } }
        }

        private UserInfo_S2C _TargetUserInfo;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"TargetUserInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual UserInfo_S2C TargetUserInfo
        {
            get { return _TargetUserInfo; }
            set { if (this._TargetUserInfo != value) { _TargetUserInfo = value; InvokePropertyChanged(2, "TargetUserInfo", value); } }
        }

        public delegate void ReceiveHandler(LueduoJiluWithTargetUserInfo obj, object data);
        public static event ReceiveHandler Received;
        /// <summary>
        /// Both arguments are stored by reference, so the message shares them with the caller.
        /// </summary>
        public static void Send(LueduoJilu jilu, UserInfo_S2C targetuserinfo)
        {
            var obj = new LueduoJiluWithTargetUserInfo();
            obj._Jilu = jilu;
            obj._TargetUserInfo = targetuserinfo;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(LueduoJiluWithTargetUserInfo obj, object data)
        {
            if (Received != null)
                Received(obj, data);
        }
        public void CopyBy(LueduoJiluWithTargetUserInfo obj)
        {
            // Shares the nested objects rather than cloning them, so later edits through either
            // wrapper reach the same LueduoJilu.
            this._Jilu = obj._Jilu;
            this._TargetUserInfo = obj._TargetUserInfo;
        }
        public override void FillByDataRow(DataRow row)
        {
            var coll = row.Table.Columns;
            // The cast requires ChangeType to return a LueduoJilu or null; any other object throws
            // InvalidCastException.
            if (coll.Contains("Jilu")) _Jilu = (LueduoJilu)ChangeType(row["Jilu"], typeof(LueduoJilu));
            if (coll.Contains("TargetUserInfo")) _TargetUserInfo = (UserInfo_S2C)ChangeType(row["TargetUserInfo"], typeof(UserInfo_S2C));
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var coll = row.Table.Columns;
            // The row cell receives the object reference, not a flattened copy of its fields.
            if (coll.Contains("Jilu")) row["Jilu"] = Jilu;
            if (coll.Contains("TargetUserInfo")) row["TargetUserInfo"] = TargetUserInfo;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var ret = new Dictionary<string, object>();
            ret.Add("Jilu", Jilu);
            ret.Add("TargetUserInfo", TargetUserInfo);
            return ret;
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
    /// <summary>
    /// Wraps a list of LueduoJiluWithTargetUserInfo as repeated field 1.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"LueduoJilu_S2C")]
    public class LueduoJilu_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private System.Collections.Generic.List<LueduoJiluWithTargetUserInfo> _JiluList;
        /// <summary>
        /// A repeated field is encoded as one entry per element, so a null or empty list puts
        /// nothing on the wire for this tag.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"JiluList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual System.Collections.Generic.List<LueduoJiluWithTargetUserInfo> JiluList
        {
            get { return _JiluList; }
            // Only replacing the list object notifies; adding or removing items on the current
            // list raises nothing.
            set { if (this._JiluList != value) { _JiluList = value; InvokePropertyChanged(1, "JiluList", value); } }
        }
        public delegate void ReceiveHandler(LueduoJilu_S2C obj, object data);
        public static event ReceiveHandler Received;
        public static void Send(System.Collections.Generic.List<LueduoJiluWithTargetUserInfo> jilulist)
        {
            var obj = new LueduoJilu_S2C();
            // The caller's list is stored as is, so items added to it afterwards are part of the
            // message.
            obj._JiluList = jilulist;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(LueduoJilu_S2C obj, object data)
        {
            if (Received != null)
                Received(obj, data);
        }
        public void CopyBy(LueduoJilu_S2C obj)
        {
            // Both objects end up sharing one list instance.
            this._JiluList = obj._JiluList;
        }
        public override void FillByDataRow(DataRow row)
        {
            var coll = row.Table.Columns;
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var coll = row.Table.Columns;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var ret = new Dictionary<string, object>();
            // The value is the list itself, so changes made through the dictionary entry reach
            // this object's list.
            ret.Add("JiluList", JiluList);
            return ret;
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
    /// <summary>
    /// Carries one required long, Time, as field 1.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"LueduoGetAwardsInJilu_C2S")]
    public class LueduoGetAwardsInJilu_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private long _Time;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long Time
        {
            get { return _Time; }
            set { if (this._Time != value) { _Time = value; InvokePropertyChanged(1, "Time", value); } }
        }
        public delegate void ReceiveHandler(LueduoGetAwardsInJilu_C2S obj, object data);
        public static event ReceiveHandler Received;
        /// <summary>
        /// As elsewhere, the field is set directly, so the new object raises no notification before
        /// it is sent.
        /// </summary>
        public static void Send(long time)
        {
            var obj = new LueduoGetAwardsInJilu_C2S();
            obj._Time = time;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(LueduoGetAwardsInJilu_C2S obj, object data)
        {
            if (Received != null)
                Received(obj, data);
        }
        public void CopyBy(LueduoGetAwardsInJilu_C2S obj)
        {
            this._Time = obj._Time;
        }
        public override void FillByDataRow(DataRow row)
        {
            var coll = row.Table.Columns;
            // Same unboxing rule as the other row readers: ChangeType must return a boxed long or
            // the cast throws InvalidCastException.
            if (coll.Contains("Time")) _Time = (long)ChangeType(row["Time"], typeof(long));
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var coll = row.Table.Columns;
            if (coll.Contains("Time")) row["Time"] = Time;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var ret = new Dictionary<string, object>();
            ret.Add("Time", Time);
            return ret;
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
