/*
 * Holds one log record of seven numbers, pairing a MailID with WujiangID, WujiangLevel,
 * WujiangLunhui and WujiangJinjie, plus ID and Time. It converts the record to and from protobuf,
 * DataRow rows and a name-to-value dictionary. Outgoing records are built by Send and passed to
 * Packet.Sender. Incoming ones are fanned out by InvokeReceivedEvent to the handlers registered on
 * the static Received event, which every instance shares. Property setters raise
 * InvokePropertyChanged only on a real change. The bulk paths Send, CopyBy and FillByDataRow write
 * backing fields directly and raise nothing.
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
    /// Members are numbered 1 to 7 on the wire. A new member needs an unused number, and existing
    /// numbers must stay as they are for older messages to decode into the same properties.
    /// </summary>
    [ProtoContract(Name = "MailWujiangLog")]
    [Serializable]
    public class MailWujiangLog : global::TFDateRowEntry, ILog, global::ProtoBuf.IExtensible
    {
        private long _ID;
        private long _MailID;
        private long _Time;
        private int _WujiangID;
        private int _WujiangLevel;
        private int _WujiangLunhui;
        private int _WujiangJinjie;
        /// <summary>
        /// Time is taken as DateTime ticks. For example, Time = 864000000000 (86,400 seconds times
        /// 10,000,000 ticks per second) gives midnight one day after DateTime.MinValue. Values
        /// outside 0 to DateTime.MaxValue.Ticks throw ArgumentOutOfRangeException.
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
    
    
        /// <summary>
        /// TwosComplement writes an int as a sign-extended varint. A WujiangID of -1 costs ten
        /// bytes, while small positive values cost one or two.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"WujiangID", DataFormat = DataFormat.TwosComplement)]
        public virtual int WujiangID
        {
            get { return _WujiangID; }
            set
            {
                // A change from 3 to 4 assigns the field and raises one notification with field
                // number 4 and name "WujiangID". Assigning 4 again returns here with no
                // notification.
                if (_WujiangID == value){ return; }

                    _WujiangID = value;
                InvokePropertyChanged(4, "WujiangID", value);
            }
        }
    
    
        [ProtoMember(5, IsRequired = true, Name = @"WujiangLevel", DataFormat = DataFormat.TwosComplement)]
        public virtual int WujiangLevel
        {
            get { return _WujiangLevel; }
            set
            {
                if (_WujiangLevel == value){ return; }

                    _WujiangLevel = value;
                InvokePropertyChanged(5, "WujiangLevel", value);
            }
        }
    
    
        [ProtoMember(6, IsRequired = true, Name = @"WujiangLunhui", DataFormat = DataFormat.TwosComplement)]
        public virtual int WujiangLunhui
        {
            get { return _WujiangLunhui; }
            set
            {
                if (_WujiangLunhui == value){ return; }

                    _WujiangLunhui = value;
                InvokePropertyChanged(6, "WujiangLunhui", value);
            }
        }
    
    
        [ProtoMember(7, IsRequired = true, Name = @"WujiangJinjie", DataFormat = DataFormat.TwosComplement)]
        public virtual int WujiangJinjie
        {
            get { return _WujiangJinjie; }
            set
            {
                if (_WujiangJinjie == value){ return; }

                    _WujiangJinjie = value;
                InvokePropertyChanged(7, "WujiangJinjie", value);
            }
        }
    
        #region IDelegateHandler
        /// <summary>
        /// The data argument is passed through from InvokeReceivedEvent unchanged; nothing here
        /// reads it.
        /// </summary>
        public delegate void ReceiveHandler(MailWujiangLog obj, object data);
        static ReceiveHandler _handler = null;
        public static event ReceiveHandler Received
        {
            // Combines with a compare-and-swap retry loop, so concurrent subscribers do not lose
            // each other's handlers. Remove follows the same pattern on the next line.
            add { ReceiveHandler handler = _handler;ReceiveHandler comparand;do{comparand = handler;ReceiveHandler value2 = (ReceiveHandler)Delegate.Combine(comparand, value);handler = System.Threading.Interlocked.CompareExchange(ref _handler, value2, comparand);}while(handler != comparand); }
            remove { ReceiveHandler handler = _handler;ReceiveHandler comparand;do{comparand = handler;ReceiveHandler value2 = (ReceiveHandler)Delegate.Remove(comparand, value);handler = System.Threading.Interlocked.CompareExchange(ref _handler, value2, comparand);}while(handler != comparand); }
        }
        #endregion

        #region Send
        public static void Send(long id, long mailid, long time, int wujiangid, int wujianglevel, int wujianglunhui, int wujiangjinjie)
        {
            // A new instance is built on each call and its fields are filled before it reaches the
            // sender.
            MailWujiangLog trans__proto__ = new MailWujiangLog();
            trans__proto__._ID = id;
            trans__proto__._MailID = mailid;
            trans__proto__._Time = time;
            trans__proto__._WujiangID = wujiangid;
            trans__proto__._WujiangLevel = wujianglevel;
            trans__proto__._WujiangLunhui = wujianglunhui;
            trans__proto__._WujiangJinjie = wujiangjinjie;
            Packet.Sender.Send(trans__proto__);
        }
        #endregion
 
        #region InvokeReceivedEvent
        public static void InvokeReceivedEvent(MailWujiangLog obj, object data)
        {
            // With no subscribers this does nothing. Otherwise the multicast delegate calls each
            // handler in the order it was added.
            if (_handler != null) _handler(obj, data);
        }
        #endregion    
        
        #region CopyBy
        public void CopyBy(MailWujiangLog obj)
        {
            // All seven fields are value types, so after the copy this instance shares no state
            // with obj. No change notifications are raised.
            _ID = obj._ID;
            _MailID = obj._MailID;
            _Time = obj._Time;
            _WujiangID = obj._WujiangID;
            _WujiangLevel = obj._WujiangLevel;
            _WujiangLunhui = obj._WujiangLunhui;
            _WujiangJinjie = obj._WujiangJinjie;
        }
        #endregion
 
        #region FillByDataRow, FillDataRowBySelf, GetPropertyAndValuePairs
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            // Each column is read only if the table has it. A table holding just ID and Time
            // updates those two fields and leaves the other five as they were.
            if (cols.Contains("ID") == true) _ID = ((System.Int64)TFDateRowEntry.ChangeType(row["ID"], typeof(System.Int64)));
            if (cols.Contains("MailID") == true) _MailID = ((System.Int64)TFDateRowEntry.ChangeType(row["MailID"], typeof(System.Int64)));
            if (cols.Contains("Time") == true) _Time = ((System.Int64)TFDateRowEntry.ChangeType(row["Time"], typeof(System.Int64)));
            if (cols.Contains("WujiangID") == true) _WujiangID = ((System.Int32)TFDateRowEntry.ChangeType(row["WujiangID"], typeof(System.Int32)));
            if (cols.Contains("WujiangLevel") == true) _WujiangLevel = ((System.Int32)TFDateRowEntry.ChangeType(row["WujiangLevel"], typeof(System.Int32)));
            if (cols.Contains("WujiangLunhui") == true) _WujiangLunhui = ((System.Int32)TFDateRowEntry.ChangeType(row["WujiangLunhui"], typeof(System.Int32)));
            if (cols.Contains("WujiangJinjie") == true) _WujiangJinjie = ((System.Int32)TFDateRowEntry.ChangeType(row["WujiangJinjie"], typeof(System.Int32)));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            // Values are read through the virtual getters, so a subclass override is what lands in
            // the row. Columns the table lacks are skipped. The row reference is used but never
            // reassigned.
            if (cols.Contains("ID") == true) row["ID"] = ID;
            if (cols.Contains("MailID") == true) row["MailID"] = MailID;
            if (cols.Contains("Time") == true) row["Time"] = Time;
            if (cols.Contains("WujiangID") == true) row["WujiangID"] = WujiangID;
            if (cols.Contains("WujiangLevel") == true) row["WujiangLevel"] = WujiangLevel;
            if (cols.Contains("WujiangLunhui") == true) row["WujiangLunhui"] = WujiangLunhui;
            if (cols.Contains("WujiangJinjie") == true) row["WujiangJinjie"] = WujiangJinjie;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // A new dictionary is built on each call, with each value boxed. Its keys are the same
            // names as the DataRow columns above.
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("ID", ID);
            dict.Add("MailID", MailID);
            dict.Add("Time", Time);
            dict.Add("WujiangID", WujiangID);
            dict.Add("WujiangLevel", WujiangLevel);
            dict.Add("WujiangLunhui", WujiangLunhui);
            dict.Add("WujiangJinjie", WujiangJinjie);
            return dict;
        }
        #endregion
        
        #region IExtensible
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // No extension object is ever supplied, whatever createIfMissing says.
            return null;
        }
        #endregion
        
	}
}

#pragma warning restore 1591
