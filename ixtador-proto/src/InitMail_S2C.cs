/*
 * Builds and carries a message of four lists (Mail, MailItem, MailHuobi and MailWujiang entries)
 * under protobuf tags 1 to 4. The static Send fills a new instance's fields and passes it to
 * ixtador.Packet.Sender.Send. A received instance reaches subscribers of the static Received event
 * when InvokeReceivedEvent is called with it. The setters report changes through
 * InvokePropertyChanged, but Send and CopyBy write the fields directly and report nothing.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
#pragma warning disable 1591, 0612
namespace ixtador
{
    [global::ProtoBuf.ProtoContract(Name=@"InitMail_S2C")]
    [global::System.Serializable]
    public  partial class InitMail_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        #region 属性定义  Defined Properties
        private   List<Mail> _MailList;
        private   List<MailItem> _MailItemList;
        private   List<MailHuobi> _MailHuobiList;
        private   List<MailWujiang> _MailWujiangList;
        #endregion 属性定义
        
        #region 属性  Properties
        /// <summary>
        /// Tag 1 is a repeated field of nested messages; a null list and an empty list both write
        /// no entries, so a receiver cannot tell them apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MailList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<Mail> MailList
        {
            get { return this._MailList; }
            set 
            { 
                // List inequality here is by reference, so assigning a different list with the
                // same contents still notifies, while adding to the current list never does.
                if (this._MailList != value)
                {
                    this._MailList = value;
                    this.InvokePropertyChanged(1, @"MailList", value);
                }
            }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MailItemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<MailItem> MailItemList
        {
            get { return this._MailItemList; }
            set 
            { 
                if (this._MailItemList != value)
                {
                    this._MailItemList = value;
                    this.InvokePropertyChanged(2, @"MailItemList", value);
                }
            }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MailHuobiList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<MailHuobi> MailHuobiList
        {
            get { return this._MailHuobiList; }
            set 
            { 
                if (this._MailHuobiList != value)
                {
                    this._MailHuobiList = value;
                    this.InvokePropertyChanged(3, @"MailHuobiList", value);
                }
            }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MailWujiangList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<MailWujiang> MailWujiangList
        {
            get { return this._MailWujiangList; }
            set 
            { 
                if (this._MailWujiangList != value)
                {
                    this._MailWujiangList = value;
                    this.InvokePropertyChanged(4, @"MailWujiangList", value);
                }
            }
        }
        #endregion 属性
        
        #region 事件  Events
        public delegate void ReceiveHandler(InitMail_S2C obj, object data);
        /// <summary>
        /// Static, so one handler chain serves every instance of this message type; removing the
        /// last handler sets it back to null.
        /// </summary>
        private static ReceiveHandler _Received;
        public static event ReceiveHandler Received
        {
            add { _Received = (ReceiveHandler)Delegate.Combine(_Received, value); }
            remove { _Received = (ReceiveHandler)Delegate.Remove(_Received, value); }
        }
        #endregion 事件
        
        #region 方法  Methods
        /// <summary>
        /// The lists are stored as given, not copied, and no change notification is raised because
        /// the fields are written directly.
        /// </summary>
        public static void Send(List<Mail> maillist, List<MailItem> mailitemlist, List<MailHuobi> mailhuobilist, List<MailWujiang> mailwujianglist)
        {
            InitMail_S2C obj = new InitMail_S2C();
            obj._MailList = maillist;
            obj._MailItemList = mailitemlist;
            obj._MailHuobiList = mailhuobilist;
            obj._MailWujiangList = mailwujianglist;
            ixtador.Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(InitMail_S2C obj, object data)
        {
            // The null check covers the no-subscriber case; handlers run in subscription order,
            // and one that throws stops those after it.
            if (_Received != null) _Received(obj, data);
        }
        /// <summary>
        /// Afterwards both objects share the same four list instances, so an edit through one is
        /// seen through the other; a null obj throws NullReferenceException.
        /// </summary>
        public void CopyBy(InitMail_S2C obj)
        {
            this._MailList = obj._MailList;
            this._MailItemList = obj._MailItemList;
            this._MailHuobiList = obj._MailHuobiList;
            this._MailWujiangList = obj._MailWujiangList;
        }
        public override void FillByDataRow(DataRow row)
        {
            var columns = row.Table.Columns;
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var columns = row.Table.Columns;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // A new dictionary is built on each call; its values are the current list references,
            // so a null list appears as a null value.
            var res = new Dictionary<string, object>();
            res.Add("MailList", this.MailList);
            res.Add("MailItemList", this.MailItemList);
            res.Add("MailHuobiList", this.MailHuobiList);
            res.Add("MailWujiangList", this.MailWujiangList);
            return res;
        }
        #endregion 方法
        #region Implementation of IExtensible
        /// <summary>
        /// Returns null even when createIfMissing is true, so no extension object is kept for this
        /// message.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
        #endregion		
    }
}
#pragma warning restore 1591, 0612
