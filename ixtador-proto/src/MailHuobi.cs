/*
 * Defines a message of one long MailID and two int values, HuobiID and HuobiCount, under protobuf
 * tags 1 to 3. The static Send builds an instance and passes it to ixtador.Packet.Sender.Send.
 * InvokeReceivedEvent announces an instance to Received subscribers. FillByDataRow and
 * FillDataRowBySelf move the values to and from DataRow objects, matching columns by property
 * name.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
#pragma warning disable 1591, 0612
namespace ixtador
{
    [global::ProtoBuf.ProtoContract(Name=@"MailHuobi")]
    [global::System.Serializable]
    public  partial class MailHuobi : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        #region 属性定义  Defined Properties
        private   long _MailID;
        private   int _HuobiID;
        private   int _HuobiCount;
        #endregion 属性定义
        
        #region 属性  Properties
        /// <summary>
        /// Required with TwosComplement, so the field is written even when 0, and a negative value
        /// such as -1 takes ten bytes where ZigZag would use one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long MailID
        {
            get { return this._MailID; }
            set 
            { 
                if (this._MailID != value)
                {
                    this._MailID = value;
                    this.InvokePropertyChanged(1, @"MailID", value);
                }
            }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"HuobiID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int HuobiID
        {
            get { return this._HuobiID; }
            set 
            { 
                if (this._HuobiID != value)
                {
                    this._HuobiID = value;
                    this.InvokePropertyChanged(2, @"HuobiID", value);
                }
            }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"HuobiCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int HuobiCount
        {
            get { return this._HuobiCount; }
            set 
            { 
                // Setting the same number again, e.g. 10 over 10, raises no InvokePropertyChanged
                // call; 10 over 9 raises one with tag 3.
                if (this._HuobiCount != value)
                {
                    this._HuobiCount = value;
                    this.InvokePropertyChanged(3, @"HuobiCount", value);
                }
            }
        }
        #endregion 属性
        
        #region 事件  Events
        public delegate void ReceiveHandler(MailHuobi obj, object data);
        private static ReceiveHandler _Received;
        public static event ReceiveHandler Received
        {
            add { _Received = (ReceiveHandler)Delegate.Combine(_Received, value); }
            remove { _Received = (ReceiveHandler)Delegate.Remove(_Received, value); }
        }
        #endregion 事件
        
        #region 方法  Methods
        /// <summary>
        /// The fields are written directly, so the new object raises no change notifications before
        /// it is passed on.
        /// </summary>
        public static void Send(long mailid, int huobiid, int huobicount)
        {
            MailHuobi obj = new MailHuobi();
            obj._MailID = mailid;
            obj._HuobiID = huobiid;
            obj._HuobiCount = huobicount;
            ixtador.Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(MailHuobi obj, object data)
        {
            // Does nothing when no handler is subscribed; otherwise each handler runs in
            // subscription order with the same obj and data.
            if (_Received != null) _Received(obj, data);
        }
        public void CopyBy(MailHuobi obj)
        {
            this._MailID = obj._MailID;
            this._HuobiID = obj._HuobiID;
            this._HuobiCount = obj._HuobiCount;
        }
        /// <summary>
        /// Each column is optional: a row whose table has only MailID and HuobiCount leaves HuobiID
        /// at its current value. Values go through TFDateRowEntry.ChangeType before the cast, and
        /// fields are written directly, so no change is reported.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("MailID")) this._MailID = (long)TFDateRowEntry.ChangeType(row["MailID"], typeof(long));
            if (columns.Contains("HuobiID")) this._HuobiID = (int)TFDateRowEntry.ChangeType(row["HuobiID"], typeof(int));
            if (columns.Contains("HuobiCount")) this._HuobiCount = (int)TFDateRowEntry.ChangeType(row["HuobiCount"], typeof(int));
        }
        /// <summary>
        /// Writes only into columns the row's table already has, so other columns keep their
        /// values; the row reference itself is never replaced despite the ref parameter.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("MailID")) row["MailID"] = this.MailID;
            if (columns.Contains("HuobiID")) row["HuobiID"] = this.HuobiID;
            if (columns.Contains("HuobiCount")) row["HuobiCount"] = this.HuobiCount;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // With MailID 7, HuobiID 2 and HuobiCount 50, the new dictionary holds MailID=7L,
            // HuobiID=2 and HuobiCount=50, each value boxed.
            var res = new Dictionary<string, object>();
            res.Add("MailID", this.MailID);
            res.Add("HuobiID", this.HuobiID);
            res.Add("HuobiCount", this.HuobiCount);
            return res;
        }
        #endregion 方法
        #region Implementation of IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
        #endregion		
    }
}
#pragma warning restore 1591, 0612
