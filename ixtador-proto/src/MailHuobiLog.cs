/*
 * Holds one log record of five numbers (ID, MailID, Time, HuobiID, HuobiCount) and moves it
 * between protobuf messages, DataRow rows and a name-to-value dictionary. Send fills a new
 * instance's backing fields and hands it to Packet.Sender. Code that receives one passes it to
 * InvokeReceivedEvent, which calls the handlers added through the static Received event. Because
 * _handler is static, every subscriber hears about every instance. Public setters report real
 * changes through the inherited InvokePropertyChanged, while Send, CopyBy and FillByDataRow write
 * the backing fields directly and report nothing.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Threading;
using System.Data;

using ProtoBuf;
using ProtoBuf.Meta;


namespace ixtador
{
    /// <summary>
    /// The contract name and the field numbers 1 to 5 set the wire format, so renumbering a member
    /// stops it matching messages encoded before the change.
    /// </summary>
    [ProtoContract(Name = "MailHuobiLog")]
    [Serializable]
    public class MailHuobiLog : global::TFDateRowEntry, ILog, global::ProtoBuf.IExtensible
    {
        private long _ID;
        private long _MailID;
        private long _Time;
        private int _HuobiID;
        private int _HuobiCount;
        /// <summary>
        /// Reads Time as a count of 100-nanosecond ticks from the start of year 1, the meaning
        /// DateTime(long) gives it. Time = 0 yields DateTime.MinValue, and a negative value or one
        /// above DateTime.MaxValue.Ticks throws ArgumentOutOfRangeException.
        /// </summary>
        DateTime ILog.GetTime()
        {
            return new DateTime(Time);
        }
    
        /// <summary>
        /// IsRequired makes protobuf-net write the field even when it is zero. TwosComplement
        /// encodes it as a plain varint, so a negative ID takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        public virtual long ID
        {
            get { return _ID; }
            set
            {
                // Returning before the assignment keeps InvokePropertyChanged from firing when
                // nothing changes: setting ID to 5 twice raises one notification, tagged with
                // field number 1.
                if (_ID == value){ return; }

                    _ID = value;
                InvokePropertyChanged(1, "ID", value);
            }
        }
    
    
        [ProtoMember(2, IsRequired = true, Name = @"MailID", DataFormat = DataFormat.TwosComplement)]
        public virtual long MailID
        {
            get { return _MailID; }
            set
            {
                if (_MailID == value){ return; }

                    _MailID = value;
                InvokePropertyChanged(2, "MailID", value);
            }
        }
    
    
        [ProtoMember(3, IsRequired = true, Name = @"Time", DataFormat = DataFormat.TwosComplement)]
        public virtual long Time
        {
            get { return _Time; }
            set
            {
                if (_Time == value){ return; }

                    _Time = value;
                InvokePropertyChanged(3, "Time", value);
            }
        }
    
    
        [ProtoMember(4, IsRequired = true, Name = @"HuobiID", DataFormat = DataFormat.TwosComplement)]
        public virtual int HuobiID
        {
            get { return _HuobiID; }
            set
            {
                if (_HuobiID == value){ return; }

                    _HuobiID = value;
                InvokePropertyChanged(4, "HuobiID", value);
            }
        }
    
    
        [ProtoMember(5, IsRequired = true, Name = @"HuobiCount", DataFormat = DataFormat.TwosComplement)]
        public virtual int HuobiCount
        {
            get { return _HuobiCount; }
            set
            {
                if (_HuobiCount == value){ return; }

                    _HuobiCount = value;
                InvokePropertyChanged(5, "HuobiCount", value);
            }
        }
    
        #region IDelegateHandler
        public delegate void ReceiveHandler(MailHuobiLog obj, object data);
        static ReceiveHandler _handler = null;
        public static event ReceiveHandler Received
        {
            // Subscribes without a lock. Delegate.Combine builds a new delegate, and
            // CompareExchange stores it only if _handler still equals the value the combine
            // started from. If another thread changed _handler meanwhile, the loop retries from
            // the value it found. Remove on the next line works the same way with Delegate.Remove.
            add { ReceiveHandler handler = _handler;ReceiveHandler comparand;do{comparand = handler;ReceiveHandler value2 = (ReceiveHandler)Delegate.Combine(comparand, value);handler = System.Threading.Interlocked.CompareExchange(ref _handler, value2, comparand);}while(handler != comparand); }
            remove { ReceiveHandler handler = _handler;ReceiveHandler comparand;do{comparand = handler;ReceiveHandler value2 = (ReceiveHandler)Delegate.Remove(comparand, value);handler = System.Threading.Interlocked.CompareExchange(ref _handler, value2, comparand);}while(handler != comparand); }
        }
        #endregion

        #region Send
        public static void Send(long id, long mailid, long time, int huobiid, int huobicount)
        {
            // Setting fields directly rather than through the properties means building the
            // outgoing record raises no change notifications.
            MailHuobiLog trans__proto__ = new MailHuobiLog();
            trans__proto__._ID = id;
            trans__proto__._MailID = mailid;
            trans__proto__._Time = time;
            trans__proto__._HuobiID = huobiid;
            trans__proto__._HuobiCount = huobicount;
            Packet.Sender.Send(trans__proto__);
        }
        #endregion
 
        #region InvokeReceivedEvent
        public static void InvokeReceivedEvent(MailHuobiLog obj, object data)
        {
            // Handlers run synchronously, in subscription order, on the caller's thread. An
            // exception from one stops the rest and reaches the caller.
            if (_handler != null) _handler(obj, data);
        }
        #endregion    
        
        #region CopyBy
        public void CopyBy(MailHuobiLog obj)
        {
            // Copies without notifications; a null obj throws NullReferenceException.
            _ID = obj._ID;
            _MailID = obj._MailID;
            _Time = obj._Time;
            _HuobiID = obj._HuobiID;
            _HuobiCount = obj._HuobiCount;
        }
        #endregion
 
        #region FillByDataRow, FillDataRowBySelf, GetPropertyAndValuePairs
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            // A column missing from the table leaves its field unchanged. The unboxing cast needs
            // ChangeType to return exactly a boxed long, or it throws InvalidCastException.
            if (cols.Contains("ID") == true) _ID = ((System.Int64)TFDateRowEntry.ChangeType(row["ID"], typeof(System.Int64)));
            if (cols.Contains("MailID") == true) _MailID = ((System.Int64)TFDateRowEntry.ChangeType(row["MailID"], typeof(System.Int64)));
            if (cols.Contains("Time") == true) _Time = ((System.Int64)TFDateRowEntry.ChangeType(row["Time"], typeof(System.Int64)));
            if (cols.Contains("HuobiID") == true) _HuobiID = ((System.Int32)TFDateRowEntry.ChangeType(row["HuobiID"], typeof(System.Int32)));
            if (cols.Contains("HuobiCount") == true) _HuobiCount = ((System.Int32)TFDateRowEntry.ChangeType(row["HuobiCount"], typeof(System.Int32)));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            if (cols.Contains("ID") == true) row["ID"] = ID;
            if (cols.Contains("MailID") == true) row["MailID"] = MailID;
            if (cols.Contains("Time") == true) row["Time"] = Time;
            if (cols.Contains("HuobiID") == true) row["HuobiID"] = HuobiID;
            if (cols.Contains("HuobiCount") == true) row["HuobiCount"] = HuobiCount;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("ID", ID);
            dict.Add("MailID", MailID);
            dict.Add("Time", Time);
            dict.Add("HuobiID", HuobiID);
            dict.Add("HuobiCount", HuobiCount);
            return dict;
        }
        #endregion
        
        #region IExtensible
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returns null even when createIfMissing is true, so an instance keeps no extension
            // data.
            return null;
        }
        #endregion
        
	}
}

#pragma warning restore 1591
