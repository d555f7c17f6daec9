/*
 * Ties a long MailID to four int fields, WujiangID, WujiangLevel, WujiangLunhui and WujiangJinjie,
 * under protobuf tags 1 to 5. The object moves between three forms. One is the protobuf wire form
 * set by the ProtoMember attributes. Another is a DataRow whose column names equal the property
 * names, and the third is a name-to-value dictionary. The static Send passes a filled instance to
 * ixtador.Packet.Sender.Send, and the static Received event fires when InvokeReceivedEvent is
 * called.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
#pragma warning disable 1591, 0612
namespace ixtador
{
    [global::ProtoBuf.ProtoContract(Name=@"MailWujiang")]
    [global::System.Serializable]
    public  partial class MailWujiang : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        #region 属性定义  Defined Properties
        /// <summary>
        /// These fields start at 0; Send, CopyBy and FillByDataRow write them without the
        /// notification the setters raise.
        /// </summary>
        private   long _MailID;
        private   int _WujiangID;
        private   int _WujiangLevel;
        private   int _WujiangLunhui;
        private   int _WujiangJinjie;
        #endregion 属性定义
        
        #region 属性  Properties
        /// <summary>
        /// IsRequired = true makes the field written even at its default, so a MailID of 0 still
        /// appears on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long MailID
        {
            get { return this._MailID; }
            set 
            { 
                // Only a differing value reaches InvokePropertyChanged, which gets the tag, the
                // name and the new value, e.g. (1, MailID, 15L).
                if (this._MailID != value)
                {
                    this._MailID = value;
                    this.InvokePropertyChanged(1, @"MailID", value);
                }
            }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"WujiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int WujiangID
        {
            get { return this._WujiangID; }
            set 
            { 
                if (this._WujiangID != value)
                {
                    this._WujiangID = value;
                    this.InvokePropertyChanged(2, @"WujiangID", value);
                }
            }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"WujiangLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int WujiangLevel
        {
            get { return this._WujiangLevel; }
            set 
            { 
                if (this._WujiangLevel != value)
                {
                    this._WujiangLevel = value;
                    this.InvokePropertyChanged(3, @"WujiangLevel", value);
                }
            }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"WujiangLunhui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int WujiangLunhui
        {
            get { return this._WujiangLunhui; }
            set 
            { 
                if (this._WujiangLunhui != value)
                {
                    this._WujiangLunhui = value;
                    this.InvokePropertyChanged(4, @"WujiangLunhui", value);
                }
            }
        }
        /// <summary>
        /// Tag 5 is the highest used; a new field needs an unused tag such as 6 so decoders without
        /// it can skip it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"WujiangJinjie", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int WujiangJinjie
        {
            get { return this._WujiangJinjie; }
            set 
            { 
                if (this._WujiangJinjie != value)
                {
                    this._WujiangJinjie = value;
                    this.InvokePropertyChanged(5, @"WujiangJinjie", value);
                }
            }
        }
        #endregion 属性
        
        #region 事件  Events
        public delegate void ReceiveHandler(MailWujiang obj, object data);
        private static ReceiveHandler _Received;
        public static event ReceiveHandler Received
        {
            // Combine and Remove build new delegate chains; removing a handler never added leaves
            // the chain unchanged.
            add { _Received = (ReceiveHandler)Delegate.Combine(_Received, value); }
            remove { _Received = (ReceiveHandler)Delegate.Remove(_Received, value); }
        }
        #endregion 事件
        
        #region 方法  Methods
        public static void Send(long mailid, int wujiangid, int wujianglevel, int wujianglunhui, int wujiangjinjie)
        {
            MailWujiang obj = new MailWujiang();
            obj._MailID = mailid;
            obj._WujiangID = wujiangid;
            obj._WujiangLevel = wujianglevel;
            obj._WujiangLunhui = wujianglunhui;
            obj._WujiangJinjie = wujiangjinjie;
            ixtador.Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(MailWujiang obj, object data)
        {
            // _Received is null until the first add and again after the last remove, so this then
            // does nothing.
            if (_Received != null) _Received(obj, data);
        }
        /// <summary>
        /// All five fields are value types, so later edits to either object leave the other as it
        /// was; a null argument throws NullReferenceException.
        /// </summary>
        public void CopyBy(MailWujiang obj)
        {
            this._MailID = obj._MailID;
            this._WujiangID = obj._WujiangID;
            this._WujiangLevel = obj._WujiangLevel;
            this._WujiangLunhui = obj._WujiangLunhui;
            this._WujiangJinjie = obj._WujiangJinjie;
        }
        /// <summary>
        /// A column is read only if the row's table defines it; e.g. a table with just WujiangID
        /// and WujiangLevel updates those two and keeps the other three fields.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("MailID")) this._MailID = (long)TFDateRowEntry.ChangeType(row["MailID"], typeof(long));
            if (columns.Contains("WujiangID")) this._WujiangID = (int)TFDateRowEntry.ChangeType(row["WujiangID"], typeof(int));
            if (columns.Contains("WujiangLevel")) this._WujiangLevel = (int)TFDateRowEntry.ChangeType(row["WujiangLevel"], typeof(int));
            if (columns.Contains("WujiangLunhui")) this._WujiangLunhui = (int)TFDateRowEntry.ChangeType(row["WujiangLunhui"], typeof(int));
            if (columns.Contains("WujiangJinjie")) this._WujiangJinjie = (int)TFDateRowEntry.ChangeType(row["WujiangJinjie"], typeof(int));
        }
        /// <summary>
        /// Uses the same five column names as FillByDataRow; extra columns in the table are left as
        /// they were.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("MailID")) row["MailID"] = this.MailID;
            if (columns.Contains("WujiangID")) row["WujiangID"] = this.WujiangID;
            if (columns.Contains("WujiangLevel")) row["WujiangLevel"] = this.WujiangLevel;
            if (columns.Contains("WujiangLunhui")) row["WujiangLunhui"] = this.WujiangLunhui;
            if (columns.Contains("WujiangJinjie")) row["WujiangJinjie"] = this.WujiangJinjie;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // Each call builds a new dictionary of boxed copies, so later property changes do not
            // alter a dictionary already returned.
            var res = new Dictionary<string, object>();
            res.Add("MailID", this.MailID);
            res.Add("WujiangID", this.WujiangID);
            res.Add("WujiangLevel", this.WujiangLevel);
            res.Add("WujiangLunhui", this.WujiangLunhui);
            res.Add("WujiangJinjie", this.WujiangJinjie);
            return res;
        }
        #endregion 方法
        #region Implementation of IExtensible
        /// <summary>
        /// No extension object is supplied, whatever createIfMissing says.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
        #endregion		
    }
}
#pragma warning restore 1591, 0612
