/*
 * Seven protobuf-net message classes carry a mail ID, a ranking row, a ranking request or a
 * ranking entry with user details and a list. Each one pairs its wire contract with a static Send
 * helper, a static Received event and DataRow mapping. Outgoing data goes through Send, which
 * fills a new instance's backing fields and passes it to Packet.Sender.Send. Incoming instances go
 * through InvokeReceivedEvent to every handler on that type's own static chain. Property setters
 * notify with the protobuf tag only when a value changes, while Send, CopyBy and FillByDataRow
 * write the fields directly without notifying.
 */
namespace ixtador {

    using System;
    using ProtoBuf;
    using System.Collections.Generic;
    
    /// <summary>
    /// The ProtoContract name fixes the schema name on the wire independently of the C# class name;
    /// this message has a single required 64-bit field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LingquMail_C2S")]
    public class LingquMail_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Send, CopyBy and FillByDataRow write this backing field directly, so those paths skip
        /// the change notification that the property setter raises.
        /// </summary>
        private long _MailID;

        /// <summary>
        /// Tag 1 must match the peer's schema. TwosComplement is a plain varint, so a MailID of 5
        /// takes one byte but -1 takes ten. IsRequired makes the field be written even when its
        /// value is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long MailID
        {
            get { return _MailID; }
            set {
                // The guard stops a second notification when the same value is assigned twice, for
                // example 7 and then 7 again.
                if (_MailID != value) {
                    _MailID = value;
                    
                    // The first argument repeats the protobuf tag number, so listeners can key on
                    // either the field number or the name.
                    InvokePropertyChanged(1, "MailID", value);
                }
            }
        }

        /// <summary>
        /// The data argument is passed unchanged from InvokeReceivedEvent to every handler in the
        /// chain.
        /// </summary>
        public delegate void ReceiveHandler(LingquMail_C2S obj, object data);

        /// <summary>
        /// This field is static, so there is one handler chain per message type, shared by every
        /// instance and thread.
        /// </summary>
        private static ReceiveHandler mEvent;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler oldHandler;
                ReceiveHandler newHandler;
                // Lock-free subscribe: take a snapshot, build a new combined delegate (delegates
                // are immutable), and publish it only if mEvent still holds the snapshot.
                // Otherwise the loop retries with the fresh value.
                do
                {
                    oldHandler = mEvent;
                    // Combining with a null value leaves the chain as it was. Adding the same
                    // handler twice makes it run twice per message.
                    newHandler = (ReceiveHandler)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEvent, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                ReceiveHandler oldHandler;
                ReceiveHandler newHandler;
                // This uses the same compare-and-swap retry as add. Delegate.Remove drops the last
                // occurrence of value and returns the chain unchanged if value is absent, so
                // removing an unknown handler does nothing.
                do
                {
                    oldHandler = mEvent;
                    // Removing the only handler yields null, which InvokeReceivedEvent treats as
                    // having no subscribers.
                    newHandler = (ReceiveHandler)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEvent, newHandler, oldHandler) != oldHandler);
            }
        }


        /// <summary>
        /// Builds a throwaway message and hands it straight to Packet.Sender.Send. The field is set
        /// directly, so no change notification fires.
        /// </summary>
        public static void Send(long mailid)
        {
            LingquMail_C2S msg = new LingquMail_C2S();
            msg._MailID = mailid;
            
            Packet.Sender.Send(msg);
        }
        
        /// <summary>
        /// Handlers run synchronously on the caller's thread in subscription order. An exception in
        /// one handler stops the rest and propagates to the caller.
        /// </summary>
        public static void InvokeReceivedEvent(LingquMail_C2S obj, object data)
        {
            // With no subscribers the message is simply not delivered to anyone.
            if (mEvent == null) return;
            mEvent(obj, data);
            
        }
    
        /// <summary>
        /// Copies the field without notifying. obj must not be null, or the field access throws
        /// NullReferenceException.
        /// </summary>
        public void CopyBy(LingquMail_C2S obj)
        {
            _MailID = obj._MailID;
            
        }
        
        /// <summary>
        /// A column missing from the table leaves the field at its current value, so a partial row
        /// updates only what it contains.
        /// </summary>
        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            global::System.Data.DataColumnCollection Columns = row.Table.Columns;
            // The cast unboxes, so ChangeType must return a boxed long here; a boxed int would
            // throw InvalidCastException.
            if (Columns.Contains("MailID")) _MailID = (long)ChangeType(row["MailID"], typeof(long));
            
        }
        
        /// <summary>
        /// row is passed by ref but never reassigned, so the value is written into the existing
        /// row. The value is read through the property getter.
        /// </summary>
        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            global::System.Data.DataColumnCollection Columns = row.Table.Columns;
            if (Columns.Contains("MailID")) row["MailID"] = MailID;
            
        }
        
        /// <summary>
        /// The keys are the property names, the same strings the DataRow methods use as column
        /// names.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> ret = new Dictionary<string, object>();
            ret.Add("MailID", MailID);
            
            return ret;
        }

        #region IExtensible Members
        /// <summary>
        /// Returning null supplies no extension store, so fields with tags outside the declared
        /// members are not kept for re-serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion

    }
    
    
    /// <summary>
    /// Same shape as LingquMail_C2S under its own contract name. The two types keep separate static
    /// handler chains, so a subscriber to one never sees messages of the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LingquMail_S2C")]
    public class LingquMail_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Send, CopyBy and FillByDataRow write this field directly, bypassing the setter.
        /// </summary>
        private long _MailID;

        /// <summary>
        /// Tags are scoped to each message, so reusing tag 1 in another class does not collide. A
        /// negative ID still costs ten bytes under TwosComplement.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long MailID
        {
            get { return _MailID; }
            set {
                // Equal values are ignored, so only a real change reaches InvokePropertyChanged.
                if (_MailID != value) {
                    _MailID = value;
                    
                    InvokePropertyChanged(1, "MailID", value);
                }
            }
        }

        public delegate void ReceiveHandler(LingquMail_S2C obj, object data);

        /// <summary>
        /// This chain is independent of the one in LingquMail_C2S even though the delegate types
        /// share a name; each is nested in its own class.
        /// </summary>
        private static ReceiveHandler mEvent;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler oldHandler;
                ReceiveHandler newHandler;
                // Retries until the combined delegate is published against an unchanged snapshot,
                // so concurrent subscribers are not lost.
                do
                {
                    oldHandler = mEvent;
                    newHandler = (ReceiveHandler)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEvent, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                ReceiveHandler oldHandler;
                ReceiveHandler newHandler;
                // Concurrent unsubscribes are serialized by the same compare-and-swap loop.
                do
                {
                    oldHandler = mEvent;
                    newHandler = (ReceiveHandler)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEvent, newHandler, oldHandler) != oldHandler);
            }
        }


        /// <summary>
        /// The parameter goes straight into the backing field of a new instance before it is handed
        /// to the sender.
        /// </summary>
        public static void Send(long mailid)
        {
            LingquMail_S2C msg = new LingquMail_S2C();
            msg._MailID = mailid;
            
            Packet.Sender.Send(msg);
        }
        
        /// <summary>
        /// Delivers obj and data to every current handler. With an empty chain the call returns
        /// without doing anything.
        /// </summary>
        public static void InvokeReceivedEvent(LingquMail_S2C obj, object data)
        {
            if (mEvent == null) return;
            mEvent(obj, data);
            
        }
    
        /// <summary>
        /// Field-by-field copy with no notification; obj must be non-null.
        /// </summary>
        public void CopyBy(LingquMail_S2C obj)
        {
            _MailID = obj._MailID;
            
        }
        
        /// <summary>
        /// The MailID column is optional; without it, the current value is kept.
        /// </summary>
        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            global::System.Data.DataColumnCollection Columns = row.Table.Columns;
            if (Columns.Contains("MailID")) _MailID = (long)ChangeType(row["MailID"], typeof(long));
            
        }
        
        /// <summary>
        /// Writes through the getter into the caller's row only when the column exists; a table
        /// without MailID is left untouched.
        /// </summary>
        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            global::System.Data.DataColumnCollection Columns = row.Table.Columns;
            if (Columns.Contains("MailID")) row["MailID"] = MailID;
            
        }
        
        /// <summary>
        /// Returns a single entry keyed "MailID".
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> ret = new Dictionary<string, object>();
            ret.Add("MailID", MailID);
            
            return ret;
        }

        #region IExtensible Members
        /// <summary>
        /// No extension object, so unknown tags are not retained.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion

    }
    
    
    /// <summary>
    /// A one-field message with the same tag, format and required flag as the LingquMail pair,
    /// under its own contract name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeleteMail_C2S")]
    public class DeleteMail_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// FillByDataRow assigns this backing field directly, bypassing the setter's notification.
        /// </summary>
        private long _MailID;

        /// <summary>
        /// Required tag 1 is always written, so a MailID of 0 is still sent explicitly rather than
        /// left out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long MailID
        {
            get { return _MailID; }
            set {
                if (_MailID != value) {
                    _MailID = value;
                    
                    InvokePropertyChanged(1, "MailID", value);
                }
            }
        }

        public delegate void ReceiveHandler(DeleteMail_C2S obj, object data);

        /// <summary>
        /// Static per type: handlers attached here get every DeleteMail_C2S passed to
        /// InvokeReceivedEvent, whichever instance it is.
        /// </summary>
        private static ReceiveHandler mEvent;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler oldHandler;
                ReceiveHandler newHandler;
                // Compare-and-swap loop: when two threads subscribe at once, the loser re-reads
                // mEvent and combines again.
                do
                {
                    oldHandler = mEvent;
                    newHandler = (ReceiveHandler)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEvent, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                ReceiveHandler oldHandler;
                ReceiveHandler newHandler;
                do
                {
                    oldHandler = mEvent;
                    newHandler = (ReceiveHandler)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEvent, newHandler, oldHandler) != oldHandler);
            }
        }


        /// <summary>
        /// Builds the message without notifications and hands it to Packet.Sender.Send.
        /// </summary>
        public static void Send(long mailid)
        {
            DeleteMail_C2S msg = new DeleteMail_C2S();
            msg._MailID = mailid;
            
            Packet.Sender.Send(msg);
        }
        
        public static void InvokeReceivedEvent(DeleteMail_C2S obj, object data)
        {
            // Avoids invoking a null delegate when nobody has subscribed.
            if (mEvent == null) return;
            mEvent(obj, data);
            
        }
    
        public void CopyBy(DeleteMail_C2S obj)
        {
            _MailID = obj._MailID;
            
        }
        
        /// <summary>
        /// Reads only the MailID column and only if present, converting through ChangeType before
        /// the unboxing cast.
        /// </summary>
        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            global::System.Data.DataColumnCollection Columns = row.Table.Columns;
            if (Columns.Contains("MailID")) _MailID = (long)ChangeType(row["MailID"], typeof(long));
            
        }
        
        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            global::System.Data.DataColumnCollection Columns = row.Table.Columns;
            if (Columns.Contains("MailID")) row["MailID"] = MailID;
            
        }
        
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> ret = new Dictionary<string, object>();
            ret.Add("MailID", MailID);
            
            return ret;
        }

        #region IExtensible Members
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion

    }
    
    
    /// <summary>
    /// Mirrors DeleteMail_C2S with its own contract name and its own handler chain.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeleteMail_S2C")]
    public class DeleteMail_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Send, CopyBy and FillByDataRow write this directly, so no change notification is raised
        /// on those paths.
        /// </summary>
        private long _MailID;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long MailID
        {
            get { return _MailID; }
            set {
                if (_MailID != value) {
                    _MailID = value;
                    
                    InvokePropertyChanged(1, "MailID", value);
                }
            }
        }

        public delegate void ReceiveHandler(DeleteMail_S2C obj, object data);

        /// <summary>
        /// A separate static chain from DeleteMail_C2S, so the two types never share handlers.
        /// </summary>
        private static ReceiveHandler mEvent;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler oldHandler;
                ReceiveHandler newHandler;
                do
                {
                    oldHandler = mEvent;
                    newHandler = (ReceiveHandler)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEvent, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                ReceiveHandler oldHandler;
                ReceiveHandler newHandler;
                do
                {
                    oldHandler = mEvent;
                    newHandler = (ReceiveHandler)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEvent, newHandler, oldHandler) != oldHandler);
            }
        }


        /// <summary>
        /// One message is sent per call; nothing is batched or kept here.
        /// </summary>
        public static void Send(long mailid)
        {
            DeleteMail_S2C msg = new DeleteMail_S2C();
            msg._MailID = mailid;
            
            Packet.Sender.Send(msg);
        }
        
        public static void InvokeReceivedEvent(DeleteMail_S2C obj, object data)
        {
            if (mEvent == null) return;
            mEvent(obj, data);
            
        }
    
        /// <summary>
        /// Copying a value-type field leaves the two instances independent afterwards.
        /// </summary>
        public void CopyBy(DeleteMail_S2C obj)
        {
            _MailID = obj._MailID;
            
        }
        
        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            global::System.Data.DataColumnCollection Columns = row.Table.Columns;
            if (Columns.Contains("MailID")) _MailID = (long)ChangeType(row["MailID"], typeof(long));
            
        }
        
        /// <summary>
        /// Only an existing MailID column is written; no columns are added to the table.
        /// </summary>
        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            global::System.Data.DataColumnCollection Columns = row.Table.Columns;
            if (Columns.Contains("MailID")) row["MailID"] = MailID;
            
        }
        
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> ret = new Dictionary<string, object>();
            ret.Add("MailID", MailID);
            
            return ret;
        }

        #region IExtensible Members
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion

    }
    
    
    /// <summary>
    /// Five required fields with tags 1 to 5: four 32-bit integers and one 64-bit UpdateTime.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserPaiming")]
    public class UserPaiming : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The int fields are encoded as TwosComplement varints, so any negative value among them
        /// costs ten bytes on the wire.
        /// </summary>
        private int _PaimingID;
        private int _ZuoriPaiming;
        private int _JinriPaiming;
        private int _PaimingValue;
        private long _UpdateTime;

        /// <summary>
        /// Each property's tag number is also the first argument of its InvokePropertyChanged call,
        /// 1 here and up to 5 for UpdateTime.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PaimingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int PaimingID
        {
            get { return _PaimingID; }
            set {
                // Notifies only on a real change.
                if (_PaimingID != value) {
                    _PaimingID = value;
                    
                    InvokePropertyChanged(1, "PaimingID", value);
                }
            }
        }

        /// <summary>
        /// Tag 2 is required, so the field is sent even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ZuoriPaiming", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ZuoriPaiming
        {
            get { return _ZuoriPaiming; }
            set {
                if (_ZuoriPaiming != value) {
                    _ZuoriPaiming = value;
                    
                    InvokePropertyChanged(2, "ZuoriPaiming", value);
                }
            }
        }

        /// <summary>
        /// Tag 3 is required; the setter reports field number 3 when the value changes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"JinriPaiming", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int JinriPaiming
        {
            get { return _JinriPaiming; }
            set {
                if (_JinriPaiming != value) {
                    _JinriPaiming = value;
                    
                    InvokePropertyChanged(3, "JinriPaiming", value);
                }
            }
        }

        /// <summary>
        /// Tag 4 is an int here, while UserPaihangbang uses tag 3 for a field with the same name.
        /// Tags are per message, so each type has its own numbering.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"PaimingValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int PaimingValue
        {
            get { return _PaimingValue; }
            set {
                if (_PaimingValue != value) {
                    _PaimingValue = value;
                    
                    InvokePropertyChanged(4, "PaimingValue", value);
                }
            }
        }

        /// <summary>
        /// UpdateTime is 64-bit, unlike the other four fields, so its unboxing cast in
        /// FillByDataRow expects a boxed long.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"UpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long UpdateTime
        {
            get { return _UpdateTime; }
            set {
                if (_UpdateTime != value) {
                    _UpdateTime = value;
                    
                    InvokePropertyChanged(5, "UpdateTime", value);
                }
            }
        }

        public delegate void ReceiveHandler(UserPaiming obj, object data);

        private static ReceiveHandler mEvent;
        /// <summary>
        /// Static handler chain for this type, shared across instances.
        /// </summary>
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler oldHandler;
                ReceiveHandler newHandler;
                do
                {
                    oldHandler = mEvent;
                    newHandler = (ReceiveHandler)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEvent, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                ReceiveHandler oldHandler;
                ReceiveHandler newHandler;
                do
                {
                    oldHandler = mEvent;
                    newHandler = (ReceiveHandler)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEvent, newHandler, oldHandler) != oldHandler);
            }
        }


        /// <summary>
        /// The argument order follows tag order 1 to 5. Swapping two int arguments still compiles
        /// but puts the values in the wrong fields.
        /// </summary>
        public static void Send(int paimingid, int zuoripaiming, int jinripaiming, int paimingvalue, long updatetime)
        {
            UserPaiming msg = new UserPaiming();
            msg._PaimingID = paimingid;
            msg._ZuoriPaiming = zuoripaiming;
            msg._JinriPaiming = jinripaiming;
            msg._PaimingValue = paimingvalue;
            msg._UpdateTime = updatetime;
            
            Packet.Sender.Send(msg);
        }
        
        /// <summary>
        /// Runs every handler in turn, or returns at once when none are attached.
        /// </summary>
        public static void InvokeReceivedEvent(UserPaiming obj, object data)
        {
            if (mEvent == null) return;
            mEvent(obj, data);
            
        }
    
        /// <summary>
        /// All five fields are value types, so the copy shares no state with obj afterwards.
        /// </summary>
        public void CopyBy(UserPaiming obj)
        {
            _PaimingID = obj._PaimingID;
            _ZuoriPaiming = obj._ZuoriPaiming;
            _JinriPaiming = obj._JinriPaiming;
            _PaimingValue = obj._PaimingValue;
            _UpdateTime = obj._UpdateTime;
            
        }
        
        /// <summary>
        /// Each column is checked on its own. For example, a row with only PaimingID and UpdateTime
        /// updates those two fields and keeps the other three.
        /// </summary>
        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            global::System.Data.DataColumnCollection Columns = row.Table.Columns;
            // This cast unboxes to int, so ChangeType must produce a boxed int; a boxed long would
            // fail.
            if (Columns.Contains("PaimingID")) _PaimingID = (int)ChangeType(row["PaimingID"], typeof(int));
            if (Columns.Contains("ZuoriPaiming")) _ZuoriPaiming = (int)ChangeType(row["ZuoriPaiming"], typeof(int));
            if (Columns.Contains("JinriPaiming")) _JinriPaiming = (int)ChangeType(row["JinriPaiming"], typeof(int));
            if (Columns.Contains("PaimingValue")) _PaimingValue = (int)ChangeType(row["PaimingValue"], typeof(int));
            // The only long column in this class, so the cast here differs from the four int casts
            // above.
            if (Columns.Contains("UpdateTime")) _UpdateTime = (long)ChangeType(row["UpdateTime"], typeof(long));
            
        }
        
        /// <summary>
        /// Each value is written only if the table has a column of that exact name; the rest of the
        /// row is left as it was.
        /// </summary>
        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            global::System.Data.DataColumnCollection Columns = row.Table.Columns;
            if (Columns.Contains("PaimingID")) row["PaimingID"] = PaimingID;
            if (Columns.Contains("ZuoriPaiming")) row["ZuoriPaiming"] = ZuoriPaiming;
            if (Columns.Contains("JinriPaiming")) row["JinriPaiming"] = JinriPaiming;
            if (Columns.Contains("PaimingValue")) row["PaimingValue"] = PaimingValue;
            if (Columns.Contains("UpdateTime")) row["UpdateTime"] = UpdateTime;
            
        }
        
        /// <summary>
        /// Five entries in tag order; the keys match the column names above.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> ret = new Dictionary<string, object>();
            ret.Add("PaimingID", PaimingID);
            ret.Add("ZuoriPaiming", ZuoriPaiming);
            ret.Add("JinriPaiming", JinriPaiming);
            ret.Add("PaimingValue", PaimingValue);
            ret.Add("UpdateTime", UpdateTime);
            
            return ret;
        }

        #region IExtensible Members
        /// <summary>
        /// Returning null means unknown tags on this message are dropped rather than stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion

    }
    
    
    /// <summary>
    /// A single required int field sent by Send.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestPaihangbang_C2S")]
    public class RequestPaihangbang_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Send and FillByDataRow assign this directly, so they raise no notification.
        /// </summary>
        private int _PaihangbangID;

        /// <summary>
        /// Tag 1, a required int in TwosComplement encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PaihangbangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int PaihangbangID
        {
            get { return _PaihangbangID; }
            set {
                if (_PaihangbangID != value) {
                    _PaihangbangID = value;
                    
                    InvokePropertyChanged(1, "PaihangbangID", value);
                }
            }
        }

        public delegate void ReceiveHandler(RequestPaihangbang_C2S obj, object data);

        private static ReceiveHandler mEvent;
        /// <summary>
        /// A per-type static event with the same lock-free add and remove as the other classes.
        /// </summary>
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler oldHandler;
                ReceiveHandler newHandler;
                do
                {
                    oldHandler = mEvent;
                    newHandler = (ReceiveHandler)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEvent, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                ReceiveHandler oldHandler;
                ReceiveHandler newHandler;
                do
                {
                    oldHandler = mEvent;
                    newHandler = (ReceiveHandler)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEvent, newHandler, oldHandler) != oldHandler);
            }
        }


        /// <summary>
        /// Wraps one int in a new message and sends it.
        /// </summary>
        public static void Send(int paihangbangid)
        {
            RequestPaihangbang_C2S msg = new RequestPaihangbang_C2S();
            msg._PaihangbangID = paihangbangid;
            
            Packet.Sender.Send(msg);
        }
        
        /// <summary>
        /// The data argument is passed through unchanged to each handler.
        /// </summary>
        public static void InvokeReceivedEvent(RequestPaihangbang_C2S obj, object data)
        {
            if (mEvent == null) return;
            mEvent(obj, data);
            
        }
    
        /// <summary>
        /// Plain value copy; obj must not be null.
        /// </summary>
        public void CopyBy(RequestPaihangbang_C2S obj)
        {
            _PaihangbangID = obj._PaihangbangID;
            
        }
        
        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            global::System.Data.DataColumnCollection Columns = row.Table.Columns;
            // The cast unboxes to int, so ChangeType has to return exactly a boxed int.
            if (Columns.Contains("PaihangbangID")) _PaihangbangID = (int)ChangeType(row["PaihangbangID"], typeof(int));
            
        }
        
        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            global::System.Data.DataColumnCollection Columns = row.Table.Columns;
            // Skipped silently when the table has no PaihangbangID column.
            if (Columns.Contains("PaihangbangID")) row["PaihangbangID"] = PaihangbangID;
            
        }
        
        /// <summary>
        /// Returns a single entry for PaihangbangID.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> ret = new Dictionary<string, object>();
            ret.Add("PaihangbangID", PaihangbangID);
            
            return ret;
        }

        #region IExtensible Members
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion

    }
    
    
    /// <summary>
    /// Mixes a nested message, a repeated list, a string and two ints. Only WujiangList is optional
    /// on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserPaihangbang")]
    public class UserPaihangbang : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The reference-type fields (UserInfo, WujiangList, UserID) start as null until something
        /// assigns them.
        /// </summary>
        private UserInfo_S2C _UserInfo;
        private int _Paiming;
        private int _PaimingValue;
        private List<ArenaWuJiang> _WujiangList;
        private string _UserID;

        /// <summary>
        /// DataFormat.Default for a message type nests UserInfo as a length-delimited sub-message
        /// under tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual UserInfo_S2C UserInfo
        {
            get { return _UserInfo; }
            set {
                // The casts to object force a reference comparison, so assigning a different
                // instance with identical contents still notifies.
                if ((object)_UserInfo != (object)value) {
                    _UserInfo = value;
                    
                    InvokePropertyChanged(1, "UserInfo", value);
                }
            }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Paiming", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Paiming
        {
            get { return _Paiming; }
            set {
                if (_Paiming != value) {
                    _Paiming = value;
                    
                    InvokePropertyChanged(2, "Paiming", value);
                }
            }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"PaimingValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int PaimingValue
        {
            get { return _PaimingValue; }
            set {
                if (_PaimingValue != value) {
                    _PaimingValue = value;
                    
                    InvokePropertyChanged(3, "PaimingValue", value);
                }
            }
        }

        /// <summary>
        /// Optional repeated field: a null or empty list puts no tag-4 entries on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"WujiangList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<ArenaWuJiang> WujiangList
        {
            get { return _WujiangList; }
            set {
                // The list is compared by reference, so adding or removing items in the same list
                // never notifies.
                if (_WujiangList != value) {
                    _WujiangList = value;
                    
                    InvokePropertyChanged(4, "WujiangList", value);
                }
            }
        }

        /// <summary>
        /// Tag 5 comes after the optional list in tag order, but it is required like tags 1 to 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"UserID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string UserID
        {
            get { return _UserID; }
            set {
                // String != compares contents, so assigning an equal string from another source
                // does not notify.
                if (_UserID != value) {
                    _UserID = value;
                    
                    InvokePropertyChanged(5, "UserID", value);
                }
            }
        }

        public delegate void ReceiveHandler(UserPaihangbang obj, object data);

        private static ReceiveHandler mEvent;
        /// <summary>
        /// Handlers on this chain receive UserPaihangbang instances only.
        /// </summary>
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler oldHandler;
                ReceiveHandler newHandler;
                do
                {
                    oldHandler = mEvent;
                    newHandler = (ReceiveHandler)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEvent, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                ReceiveHandler oldHandler;
                ReceiveHandler newHandler;
                do
                {
                    oldHandler = mEvent;
                    newHandler = (ReceiveHandler)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEvent, newHandler, oldHandler) != oldHandler);
            }
        }


        /// <summary>
        /// The UserInfo object and list are stored by reference on the new message, not duplicated.
        /// </summary>
        public static void Send(UserInfo_S2C userinfo, int paiming, int paimingvalue, List<ArenaWuJiang> wujianglist, string userid)
        {
            UserPaihangbang msg = new UserPaihangbang();
            msg._UserInfo = userinfo;
            msg._Paiming = paiming;
            msg._PaimingValue = paimingvalue;
            msg._WujiangList = wujianglist;
            msg._UserID = userid;
            
            Packet.Sender.Send(msg);
        }
        
        /// <summary>
        /// Synchronous fan-out; a throwing handler stops the handlers after it.
        /// </summary>
        public static void InvokeReceivedEvent(UserPaihangbang obj, object data)
        {
            if (mEvent == null) return;
            mEvent(obj, data);
            
        }
    
        /// <summary>
        /// Shallow copy: afterwards both instances share the same UserInfo object and WujiangList
        /// list, so changes to one's list are visible through the other.
        /// </summary>
        public void CopyBy(UserPaihangbang obj)
        {
            _UserInfo = obj._UserInfo;
            _Paiming = obj._Paiming;
            _PaimingValue = obj._PaimingValue;
            _WujiangList = obj._WujiangList;
            _UserID = obj._UserID;
            
        }
        
        /// <summary>
        /// WujiangList has no column mapping here or in FillDataRowBySelf, so a row fill leaves the
        /// list as it was.
        /// </summary>
        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            global::System.Data.DataColumnCollection Columns = row.Table.Columns;
            // This is a reference cast, so ChangeType must return a UserInfo_S2C instance or null;
            // any other type throws InvalidCastException.
            if (Columns.Contains("UserInfo")) _UserInfo = (UserInfo_S2C)ChangeType(row["UserInfo"], typeof(UserInfo_S2C));
            if (Columns.Contains("Paiming")) _Paiming = (int)ChangeType(row["Paiming"], typeof(int));
            if (Columns.Contains("PaimingValue")) _PaimingValue = (int)ChangeType(row["PaimingValue"], typeof(int));
            // A cast to string accepts null, so the field can become null here.
            if (Columns.Contains("UserID")) _UserID = (string)ChangeType(row["UserID"], typeof(string));
            
        }
        
        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            global::System.Data.DataColumnCollection Columns = row.Table.Columns;
            // The UserInfo reference itself becomes the cell value, so the column's data type must
            // accept that object.
            if (Columns.Contains("UserInfo")) row["UserInfo"] = UserInfo;
            if (Columns.Contains("Paiming")) row["Paiming"] = Paiming;
            if (Columns.Contains("PaimingValue")) row["PaimingValue"] = PaimingValue;
            if (Columns.Contains("UserID")) row["UserID"] = UserID;
            
        }
        
        /// <summary>
        /// Unlike the DataRow methods, this includes WujiangList, so five entries come back, and
        /// the UserInfo, WujiangList and UserID values may be null.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> ret = new Dictionary<string, object>();
            ret.Add("UserInfo", UserInfo);
            ret.Add("Paiming", Paiming);
            ret.Add("PaimingValue", PaimingValue);
            ret.Add("WujiangList", WujiangList);
            ret.Add("UserID", UserID);
            
            return ret;
        }

        #region IExtensible Members
        /// <summary>
        /// No extension store for this message, so unknown tags are not kept.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion

    }
    
}
