/*
 * Defines a message of an int MsgID, a string MsgContentStr and an int MsgType under protobuf tags
 * 1 to 3. The setters notify through InvokePropertyChanged. The static Send fills a fresh
 * instance's fields and calls ixtador.Packet.Sender.Send. The static Received event is raised by
 * InvokeReceivedEvent. FillByDataRow, FillDataRowBySelf and GetPropertyAndValuePairs map the
 * values to DataRow columns and dictionary keys named after the properties.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
#pragma warning disable 1591, 0612
namespace ixtador
{
    [global::ProtoBuf.ProtoContract(Name=@"ServerFankui_S2C")]
    [global::System.Serializable]
    public  partial class ServerFankui_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        #region 属性定义  Defined Properties
        private   int _MsgID;
        /// <summary>
        /// The only reference-type field here, so unlike the two int fields it can be null.
        /// </summary>
        private   string _MsgContentStr;
        private   int _MsgType;
        #endregion 属性定义
        
        #region 属性  Properties
        /// <summary>
        /// TwosComplement varint: an MsgID of 1 takes one byte, while any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MsgID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int MsgID
        {
            get { return this._MsgID; }
            set 
            { 
                if (this._MsgID != value)
                {
                    this._MsgID = value;
                    this.InvokePropertyChanged(1, @"MsgID", value);
                }
            }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MsgContentStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string MsgContentStr
        {
            get { return this._MsgContentStr; }
            set 
            { 
                // String != compares text, so assigning a different string with the same
                // characters raises no notification, while replacing null with any string does.
                if (this._MsgContentStr != value)
                {
                    this._MsgContentStr = value;
                    this.InvokePropertyChanged(2, @"MsgContentStr", value);
                }
            }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MsgType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int MsgType
        {
            get { return this._MsgType; }
            set 
            { 
                if (this._MsgType != value)
                {
                    this._MsgType = value;
                    this.InvokePropertyChanged(3, @"MsgType", value);
                }
            }
        }
        #endregion 属性
        
        #region 事件  Events
        public delegate void ReceiveHandler(ServerFankui_S2C obj, object data);
        private static ReceiveHandler _Received;
        public static event ReceiveHandler Received
        {
            add { _Received = (ReceiveHandler)Delegate.Combine(_Received, value); }
            remove { _Received = (ReceiveHandler)Delegate.Remove(_Received, value); }
        }
        #endregion 事件
        
        #region 方法  Methods
        /// <summary>
        /// The string is stored as given, and no notification is raised because the fields are
        /// written directly.
        /// </summary>
        public static void Send(int msgid, string msgcontentstr, int msgtype)
        {
            ServerFankui_S2C obj = new ServerFankui_S2C();
            obj._MsgID = msgid;
            obj._MsgContentStr = msgcontentstr;
            obj._MsgType = msgtype;
            ixtador.Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(ServerFankui_S2C obj, object data)
        {
            // Handlers run in subscription order; an exception from one prevents the rest from
            // running.
            if (_Received != null) _Received(obj, data);
        }
        /// <summary>
        /// Strings are immutable, so sharing the MsgContentStr reference with obj cannot let an
        /// edit through one object show in the other.
        /// </summary>
        public void CopyBy(ServerFankui_S2C obj)
        {
            this._MsgID = obj._MsgID;
            this._MsgContentStr = obj._MsgContentStr;
            this._MsgType = obj._MsgType;
        }
        /// <summary>
        /// Each of the three columns is optional; a table with only MsgContentStr updates the text
        /// and keeps MsgID and MsgType.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("MsgID")) this._MsgID = (int)TFDateRowEntry.ChangeType(row["MsgID"], typeof(int));
            if (columns.Contains("MsgContentStr")) this._MsgContentStr = (string)TFDateRowEntry.ChangeType(row["MsgContentStr"], typeof(string));
            if (columns.Contains("MsgType")) this._MsgType = (int)TFDateRowEntry.ChangeType(row["MsgType"], typeof(int));
        }
        /// <summary>
        /// Only existing columns are written, from the property getters; other columns keep their
        /// values.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("MsgID")) row["MsgID"] = this.MsgID;
            if (columns.Contains("MsgContentStr")) row["MsgContentStr"] = this.MsgContentStr;
            if (columns.Contains("MsgType")) row["MsgType"] = this.MsgType;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // With MsgID 3, MsgContentStr "ok" and MsgType 1, a new dictionary holds MsgID=3,
            // MsgContentStr="ok" and MsgType=1.
            var res = new Dictionary<string, object>();
            res.Add("MsgID", this.MsgID);
            res.Add("MsgContentStr", this.MsgContentStr);
            res.Add("MsgType", this.MsgType);
            return res;
        }
        #endregion 方法
        #region Implementation of IExtensible
        /// <summary>
        /// Returns null, so no extension object exists for this message.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
        #endregion		
    }
}
#pragma warning restore 1591, 0612
