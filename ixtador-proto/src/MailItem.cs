/*
 * Defines a message of a long MailID followed by four int fields (ItemTemplateID, ItemCount,
 * ItemQuality, ItemLevel) under protobuf tags 1 to 5. Values come in through the setters, the
 * static Send, CopyBy or FillByDataRow. They go out through ixtador.Packet.Sender.Send,
 * FillDataRowBySelf and GetPropertyAndValuePairs. In this class only the setters call
 * InvokePropertyChanged, and each other path writes the backing fields directly. Received handlers
 * are stored statically, so one subscription hears every instance passed to InvokeReceivedEvent.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
#pragma warning disable 1591, 0612
namespace ixtador
{
    [global::ProtoBuf.ProtoContract(Name=@"MailItem")]
    [global::System.Serializable]
    public  partial class MailItem : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        #region 属性定义  Defined Properties
        /// <summary>
        /// Fields start at 0, and because every tag is required, these zeros are still written when
        /// an unchanged instance is serialized.
        /// </summary>
        private   long _MailID;
        private   int _ItemTemplateID;
        private   int _ItemCount;
        private   int _ItemQuality;
        private   int _ItemLevel;
        #endregion 属性定义
        
        #region 属性  Properties
        /// <summary>
        /// Tag numbers, not names, identify fields on the wire, so renaming a property keeps the
        /// format, but renumbering breaks exchange with peers using the old numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long MailID
        {
            get { return this._MailID; }
            set 
            { 
                // The check compares values; e.g. setting MailID to 42 when it already holds 42
                // skips InvokePropertyChanged.
                if (this._MailID != value)
                {
                    this._MailID = value;
                    this.InvokePropertyChanged(1, @"MailID", value);
                }
            }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ItemTemplateID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ItemTemplateID
        {
            get { return this._ItemTemplateID; }
            set 
            { 
                if (this._ItemTemplateID != value)
                {
                    this._ItemTemplateID = value;
                    this.InvokePropertyChanged(2, @"ItemTemplateID", value);
                }
            }
        }
        /// <summary>
        /// TwosComplement encodes negatives as ten-byte varints, while a small count such as 3
        /// takes one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ItemCount
        {
            get { return this._ItemCount; }
            set 
            { 
                if (this._ItemCount != value)
                {
                    this._ItemCount = value;
                    this.InvokePropertyChanged(3, @"ItemCount", value);
                }
            }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ItemQuality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ItemQuality
        {
            get { return this._ItemQuality; }
            set 
            { 
                if (this._ItemQuality != value)
                {
                    this._ItemQuality = value;
                    this.InvokePropertyChanged(4, @"ItemQuality", value);
                }
            }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"ItemLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ItemLevel
        {
            get { return this._ItemLevel; }
            set 
            { 
                if (this._ItemLevel != value)
                {
                    this._ItemLevel = value;
                    this.InvokePropertyChanged(5, @"ItemLevel", value);
                }
            }
        }
        #endregion 属性
        
        #region 事件  Events
        public delegate void ReceiveHandler(MailItem obj, object data);
        private static ReceiveHandler _Received;
        public static event ReceiveHandler Received
        {
            // Delegate.Combine appends, so the same handler added twice runs twice; each remove
            // takes out only its last occurrence.
            add { _Received = (ReceiveHandler)Delegate.Combine(_Received, value); }
            remove { _Received = (ReceiveHandler)Delegate.Remove(_Received, value); }
        }
        #endregion 事件
        
        #region 方法  Methods
        /// <summary>
        /// Arguments go straight into the fields in parameter order, bypassing the setters, before
        /// the object is passed to ixtador.Packet.Sender.Send.
        /// </summary>
        public static void Send(long mailid, int itemtemplateid, int itemcount, int itemquality, int itemlevel)
        {
            MailItem obj = new MailItem();
            obj._MailID = mailid;
            obj._ItemTemplateID = itemtemplateid;
            obj._ItemCount = itemcount;
            obj._ItemQuality = itemquality;
            obj._ItemLevel = itemlevel;
            ixtador.Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(MailItem obj, object data)
        {
            // With no handler this does nothing; an exception in one handler stops those after it.
            if (_Received != null) _Received(obj, data);
        }
        /// <summary>
        /// All five fields are value types, so the copy leaves the two objects independent, and no
        /// change notification fires.
        /// </summary>
        public void CopyBy(MailItem obj)
        {
            this._MailID = obj._MailID;
            this._ItemTemplateID = obj._ItemTemplateID;
            this._ItemCount = obj._ItemCount;
            this._ItemQuality = obj._ItemQuality;
            this._ItemLevel = obj._ItemLevel;
        }
        /// <summary>
        /// Missing columns leave fields untouched, so a table with only ItemTemplateID and
        /// ItemCount updates just those two.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            var columns = row.Table.Columns;
            // This unboxing cast succeeds only if ChangeType returns a boxed long.
            if (columns.Contains("MailID")) this._MailID = (long)TFDateRowEntry.ChangeType(row["MailID"], typeof(long));
            if (columns.Contains("ItemTemplateID")) this._ItemTemplateID = (int)TFDateRowEntry.ChangeType(row["ItemTemplateID"], typeof(int));
            if (columns.Contains("ItemCount")) this._ItemCount = (int)TFDateRowEntry.ChangeType(row["ItemCount"], typeof(int));
            if (columns.Contains("ItemQuality")) this._ItemQuality = (int)TFDateRowEntry.ChangeType(row["ItemQuality"], typeof(int));
            if (columns.Contains("ItemLevel")) this._ItemLevel = (int)TFDateRowEntry.ChangeType(row["ItemLevel"], typeof(int));
        }
        /// <summary>
        /// Reads through the getters and writes only into existing columns; with a table lacking
        /// ItemLevel, that value is simply not stored.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("MailID")) row["MailID"] = this.MailID;
            if (columns.Contains("ItemTemplateID")) row["ItemTemplateID"] = this.ItemTemplateID;
            if (columns.Contains("ItemCount")) row["ItemCount"] = this.ItemCount;
            if (columns.Contains("ItemQuality")) row["ItemQuality"] = this.ItemQuality;
            if (columns.Contains("ItemLevel")) row["ItemLevel"] = this.ItemLevel;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // With values 42, 1001, 3, 2 and 10, a new dictionary holds MailID=42L,
            // ItemTemplateID=1001, ItemCount=3, ItemQuality=2 and ItemLevel=10 as boxed values.
            var res = new Dictionary<string, object>();
            res.Add("MailID", this.MailID);
            res.Add("ItemTemplateID", this.ItemTemplateID);
            res.Add("ItemCount", this.ItemCount);
            res.Add("ItemQuality", this.ItemQuality);
            res.Add("ItemLevel", this.ItemLevel);
            return res;
        }
        #endregion 方法
        #region Implementation of IExtensible
        /// <summary>
        /// Returns null even when asked to create one, so no extension object is attached.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
        #endregion		
    }
}
#pragma warning restore 1591, 0612
