/*
 * Holds one log record of ten values: ID and Time, a string UserID, and seven ints including
 * WujiangID, WujiangOldLevel, WujiangNowLevel, GetExp and Reason. It converts the record between
 * protobuf messages, DataRow rows and a name-to-value dictionary. Send builds an instance from
 * arguments in field-number order and hands it to Packet.Sender. On receipt, InvokeReceivedEvent
 * calls the handlers registered through the static Received event, shared by all instances.
 * Setters raise InvokePropertyChanged only when the value really changes. Send, CopyBy and
 * FillByDataRow bypass the setters and raise nothing. UserID is the one reference-typed field, and
 * it is compared ordinally.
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
    /// Field numbers 1 to 10 and the contract name make up the wire format. Here Time is field 2,
    /// not 3 as in the mail logs, so the numbering of each record type stands on its own.
    /// </summary>
    [ProtoContract(Name = "WujiangLevelLog")]
    [Serializable]
    public class WujiangLevelLog : global::TFDateRowEntry, ILog, global::ProtoBuf.IExtensible
    {
        private long _ID;
        private long _Time;
        /// <summary>
        /// The only reference-typed field; it starts as null until a setter, Send, CopyBy or
        /// FillByDataRow assigns it.
        /// </summary>
        private string _UserID;
        private int _WujiangID;
        private int _WujiangLunhui;
        private int _WujiangJinjie;
        private int _WujiangOldLevel;
        private int _WujiangNowLevel;
        private int _GetExp;
        private int _Reason;
        /// <summary>
        /// Interprets Time as DateTime ticks. A Time of 10,000,000 gives one second after
        /// DateTime.MinValue. A negative Time throws ArgumentOutOfRangeException.
        /// </summary>
        DateTime ILog.GetTime()
        {
            return new DateTime(Time);
        }
    
        [ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        public virtual long ID
        {
            get { return _ID; }
            set
            {
                if (_ID == value){ return; }

                    _ID = value;
                InvokePropertyChanged(1, "ID", value);
            }
        }
    
    
        [ProtoMember(2, IsRequired = true, Name = @"Time", DataFormat = DataFormat.TwosComplement)]
        public virtual long Time
        {
            get { return _Time; }
            set
            {
                if (_Time == value){ return; }

                    _Time = value;
                InvokePropertyChanged(2, "Time", value);
            }
        }
    
    
        /// <summary>
        /// DataFormat.Default writes the string as length-prefixed UTF-8.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"UserID", DataFormat = DataFormat.Default)]
        public virtual string UserID
        {
            get { return _UserID; }
            set
            {
                // An ordinal compare returns 0 for two nulls, so reassigning null raises nothing.
                // Null versus "" and "abc" versus "ABC" both count as changes and raise a
                // notification with field number 3.
                if (string.Compare(_UserID, value, StringComparison.Ordinal) == 0){ return; }

                    _UserID = value;
                InvokePropertyChanged(3, "UserID", value);
            }
        }
    
    
        [ProtoMember(4, IsRequired = true, Name = @"WujiangID", DataFormat = DataFormat.TwosComplement)]
        public virtual int WujiangID
        {
            get { return _WujiangID; }
            set
            {
                if (_WujiangID == value){ return; }

                    _WujiangID = value;
                InvokePropertyChanged(4, "WujiangID", value);
            }
        }
    
    
        [ProtoMember(5, IsRequired = true, Name = @"WujiangLunhui", DataFormat = DataFormat.TwosComplement)]
        public virtual int WujiangLunhui
        {
            get { return _WujiangLunhui; }
            set
            {
                if (_WujiangLunhui == value){ return; }

                    _WujiangLunhui = value;
                InvokePropertyChanged(5, "WujiangLunhui", value);
            }
        }
    
    
        [ProtoMember(6, IsRequired = true, Name = @"WujiangJinjie", DataFormat = DataFormat.TwosComplement)]
        public virtual int WujiangJinjie
        {
            get { return _WujiangJinjie; }
            set
            {
                if (_WujiangJinjie == value){ return; }

                    _WujiangJinjie = value;
                InvokePropertyChanged(6, "WujiangJinjie", value);
            }
        }
    
    
        [ProtoMember(7, IsRequired = true, Name = @"WujiangOldLevel", DataFormat = DataFormat.TwosComplement)]
        public virtual int WujiangOldLevel
        {
            get { return _WujiangOldLevel; }
            set
            {
                if (_WujiangOldLevel == value){ return; }

                    _WujiangOldLevel = value;
                InvokePropertyChanged(7, "WujiangOldLevel", value);
            }
        }
    
    
        [ProtoMember(8, IsRequired = true, Name = @"WujiangNowLevel", DataFormat = DataFormat.TwosComplement)]
        public virtual int WujiangNowLevel
        {
            get { return _WujiangNowLevel; }
            set
            {
                if (_WujiangNowLevel == value){ return; }

                    _WujiangNowLevel = value;
                InvokePropertyChanged(8, "WujiangNowLevel", value);
            }
        }
    
    
        /// <summary>
        /// Notifies with field number 9 only when the stored int differs. Assigning 0 to a new
        /// instance, whose field is already 0, raises nothing.
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name = @"GetExp", DataFormat = DataFormat.TwosComplement)]
        public virtual int GetExp
        {
            get { return _GetExp; }
            set
            {
                if (_GetExp == value){ return; }

                    _GetExp = value;
                InvokePropertyChanged(9, "GetExp", value);
            }
        }
    
    
        /// <summary>
        /// Field 10 is the highest number used. A new member needs a number other than 1 to 10.
        /// </summary>
        [ProtoMember(10, IsRequired = true, Name = @"Reason", DataFormat = DataFormat.TwosComplement)]
        public virtual int Reason
        {
            get { return _Reason; }
            set
            {
                if (_Reason == value){ return; }

                    _Reason = value;
                InvokePropertyChanged(10, "Reason", value);
            }
        }
    
        #region IDelegateHandler
        /// <summary>
        /// Receivers get the record and the opaque data object exactly as handed to
        /// InvokeReceivedEvent.
        /// </summary>
        public delegate void ReceiveHandler(WujiangLevelLog obj, object data);
        static ReceiveHandler _handler = null;
        public static event ReceiveHandler Received
        {
            // Adds a handler by swapping in a combined delegate with CompareExchange, retrying
            // until no other thread has replaced _handler in between. Remove on the next line uses
            // the same retry with Delegate.Remove.
            add { ReceiveHandler handler = _handler;ReceiveHandler comparand;do{comparand = handler;ReceiveHandler value2 = (ReceiveHandler)Delegate.Combine(comparand, value);handler = System.Threading.Interlocked.CompareExchange(ref _handler, value2, comparand);}while(handler != comparand); }
            remove { ReceiveHandler handler = _handler;ReceiveHandler comparand;do{comparand = handler;ReceiveHandler value2 = (ReceiveHandler)Delegate.Remove(comparand, value);handler = System.Threading.Interlocked.CompareExchange(ref _handler, value2, comparand);}while(handler != comparand); }
        }
        #endregion

        #region Send
        /// <summary>
        /// Arguments follow field order 1 to 10. Several adjacent int parameters share a type, so
        /// swapping two of them still compiles and sends the values under the wrong field numbers.
        /// </summary>
        public static void Send(long id, long time, string userid, int wujiangid, int wujianglunhui, int wujiangjinjie, int wujiangoldlevel, int wujiangnowlevel, int getexp, int reason)
        {
            WujiangLevelLog trans__proto__ = new WujiangLevelLog();
            trans__proto__._ID = id;
            trans__proto__._Time = time;
            trans__proto__._UserID = userid;
            trans__proto__._WujiangID = wujiangid;
            trans__proto__._WujiangLunhui = wujianglunhui;
            trans__proto__._WujiangJinjie = wujiangjinjie;
            trans__proto__._WujiangOldLevel = wujiangoldlevel;
            trans__proto__._WujiangNowLevel = wujiangnowlevel;
            trans__proto__._GetExp = getexp;
            trans__proto__._Reason = reason;
            Packet.Sender.Send(trans__proto__);
        }
        #endregion
 
        #region InvokeReceivedEvent
        /// <summary>
        /// Runs the handlers synchronously on the calling thread. If one throws, later handlers are
        /// skipped and the exception reaches the caller.
        /// </summary>
        public static void InvokeReceivedEvent(WujiangLevelLog obj, object data)
        {
            if (_handler != null) _handler(obj, data);
        }
        #endregion    
        
        #region CopyBy
        public void CopyBy(WujiangLevelLog obj)
        {
            _ID = obj._ID;
            _Time = obj._Time;
            // Copies the string reference, so both instances then refer to the same immutable
            // string. The other nine fields are copied by value, and no notifications are raised.
            _UserID = obj._UserID;
            _WujiangID = obj._WujiangID;
            _WujiangLunhui = obj._WujiangLunhui;
            _WujiangJinjie = obj._WujiangJinjie;
            _WujiangOldLevel = obj._WujiangOldLevel;
            _WujiangNowLevel = obj._WujiangNowLevel;
            _GetExp = obj._GetExp;
            _Reason = obj._Reason;
        }
        #endregion
 
        #region FillByDataRow, FillDataRowBySelf, GetPropertyAndValuePairs
        /// <summary>
        /// Reads only the columns the table has and writes backing fields directly, so filling from
        /// a row raises no change notifications.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            if (cols.Contains("ID") == true) _ID = ((System.Int64)TFDateRowEntry.ChangeType(row["ID"], typeof(System.Int64)));
            if (cols.Contains("Time") == true) _Time = ((System.Int64)TFDateRowEntry.ChangeType(row["Time"], typeof(System.Int64)));
            // The cast to System.String needs ChangeType to return a string or null; any other
            // boxed type throws InvalidCastException.
            if (cols.Contains("UserID") == true) _UserID = ((System.String)TFDateRowEntry.ChangeType(row["UserID"], typeof(System.String)));
            if (cols.Contains("WujiangID") == true) _WujiangID = ((System.Int32)TFDateRowEntry.ChangeType(row["WujiangID"], typeof(System.Int32)));
            if (cols.Contains("WujiangLunhui") == true) _WujiangLunhui = ((System.Int32)TFDateRowEntry.ChangeType(row["WujiangLunhui"], typeof(System.Int32)));
            if (cols.Contains("WujiangJinjie") == true) _WujiangJinjie = ((System.Int32)TFDateRowEntry.ChangeType(row["WujiangJinjie"], typeof(System.Int32)));
            if (cols.Contains("WujiangOldLevel") == true) _WujiangOldLevel = ((System.Int32)TFDateRowEntry.ChangeType(row["WujiangOldLevel"], typeof(System.Int32)));
            if (cols.Contains("WujiangNowLevel") == true) _WujiangNowLevel = ((System.Int32)TFDateRowEntry.ChangeType(row["WujiangNowLevel"], typeof(System.Int32)));
            if (cols.Contains("GetExp") == true) _GetExp = ((System.Int32)TFDateRowEntry.ChangeType(row["GetExp"], typeof(System.Int32)));
            if (cols.Contains("Reason") == true) _Reason = ((System.Int32)TFDateRowEntry.ChangeType(row["Reason"], typeof(System.Int32)));
        }

        /// <summary>
        /// Writes each value through its getter into the matching column if the table has one.
        /// Columns the table lacks, and any extra columns it has, are left untouched.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            if (cols.Contains("ID") == true) row["ID"] = ID;
            if (cols.Contains("Time") == true) row["Time"] = Time;
            if (cols.Contains("UserID") == true) row["UserID"] = UserID;
            if (cols.Contains("WujiangID") == true) row["WujiangID"] = WujiangID;
            if (cols.Contains("WujiangLunhui") == true) row["WujiangLunhui"] = WujiangLunhui;
            if (cols.Contains("WujiangJinjie") == true) row["WujiangJinjie"] = WujiangJinjie;
            if (cols.Contains("WujiangOldLevel") == true) row["WujiangOldLevel"] = WujiangOldLevel;
            if (cols.Contains("WujiangNowLevel") == true) row["WujiangNowLevel"] = WujiangNowLevel;
            if (cols.Contains("GetExp") == true) row["GetExp"] = GetExp;
            if (cols.Contains("Reason") == true) row["Reason"] = Reason;
        }

        /// <summary>
        /// Builds a new dictionary of all ten values on each call. The ints and longs are boxed,
        /// and UserID is added as it stands, null included.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("ID", ID);
            dict.Add("Time", Time);
            dict.Add("UserID", UserID);
            dict.Add("WujiangID", WujiangID);
            dict.Add("WujiangLunhui", WujiangLunhui);
            dict.Add("WujiangJinjie", WujiangJinjie);
            dict.Add("WujiangOldLevel", WujiangOldLevel);
            dict.Add("WujiangNowLevel", WujiangNowLevel);
            dict.Add("GetExp", GetExp);
            dict.Add("Reason", Reason);
            return dict;
        }
        #endregion
        
        #region IExtensible
        /// <summary>
        /// Reports no extension object, so the instance holds no extension data.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
        
	}
}

#pragma warning restore 1591
