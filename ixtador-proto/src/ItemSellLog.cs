

/*
 * A six-field log entry exchanged as a protobuf-net message and convertible to and from a DataRow.
 * Send builds an instance from its arguments and gives it to Packet.Sender. Incoming instances
 * reach listeners only when something calls InvokeReceivedEvent, which fans out to the static
 * Received event. The DataRow and dictionary methods share one set of names equal to the property
 * names, and the ILog view exposes Time as a DateTime.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using ProtoBuf;
namespace ixtador
{
    /// <summary>
    /// 道具出售log
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name = @"ItemSellLog")]
    [System.SerializableAttribute()]
    public class ItemSellLog : TFDateRowEntry, ProtoBuf.IExtensible, ixtador.ILog
    {
//##### extends begin #####

        System.DateTime ILog.GetTime()
        {
            // Time counts 100-nanosecond ticks, so for example 600,000,000 is one minute after
            // DateTime.MinValue. Values below zero or above DateTime.MaxValue.Ticks throw
            // ArgumentOutOfRangeException.
            return new DateTime(Time);
        }
//#### extends end ####
        private long _ID = default(long);
        /// <summary>
        /// Wire tags 1 to 6 are fixed per field. Required fields are emitted even at zero, and the
        /// varint encoding (no zigzag) makes negative numbers ten bytes long.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual long ID
        {
            get { return _ID; }
            set
            {
                if (_ID != value)
                {
                    _ID = value;
                    // Notifies with the tag number, the name and the new value, and only when the
                    // value differs from the stored one.
                    InvokePropertyChanged(1, "ID", value);
                }
            }
        }
        private long _Time = default(long);
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"Time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual long Time
        {
            get { return _Time; }
            set
            {
                if (_Time != value)
                {
                    _Time = value;
                    InvokePropertyChanged(2, "Time", value);
                }
            }
        }
        private int _ItemID = default(int);
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"ItemID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ItemID
        {
            get { return _ItemID; }
            set
            {
                if (_ItemID != value)
                {
                    _ItemID = value;
                    InvokePropertyChanged(3, "ItemID", value);
                }
            }
        }
        private int _ItemLevel = default(int);
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"ItemLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ItemLevel
        {
            get { return _ItemLevel; }
            set
            {
                if (_ItemLevel != value)
                {
                    _ItemLevel = value;
                    InvokePropertyChanged(4, "ItemLevel", value);
                }
            }
        }
        private int _ItemQuality = default(int);
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"ItemQuality", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ItemQuality
        {
            get { return _ItemQuality; }
            set
            {
                if (_ItemQuality != value)
                {
                    _ItemQuality = value;
                    InvokePropertyChanged(5, "ItemQuality", value);
                }
            }
        }
        private int _ItemCount = default(int);
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"ItemCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ItemCount
        {
            get { return _ItemCount; }
            set
            {
                if (_ItemCount != value)
                {
                    _ItemCount = value;
                    InvokePropertyChanged(6, "ItemCount", value);
                }
            }
        }
        /// <summary>
        /// 事件委托
        /// </summary>
        public delegate void ReceiveHandler(ItemSellLog obj, object data);
        private static ReceiveHandler receiveHandler;
        public static event ReceiveHandler Received
        {
            add
            {
                // Optimistic update: if another thread swapped receiveHandler between the read and
                // CompareExchange, the returned value differs from the snapshot and the combine is
                // redone on that value.
                ReceiveHandler origin, actual = receiveHandler;
                do
                {
                    origin = actual;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Combine(origin, value);
                    actual = System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref receiveHandler, value2, origin);
                } while (actual != origin);
            }
            remove
            {
                // The same retry pattern for removal. A handler not in the list leaves it as it
                // was, and an emptied list becomes null.
                ReceiveHandler origin, actual = receiveHandler;
                do
                {
                    origin = actual;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Remove(origin, value);
                    actual = System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref receiveHandler, value2, origin);
                } while (actual != origin);
            }
        }
        /// <summary>
        /// 发送消息
        /// </summary>
        public static void Send( long id, long time, int itemid, int itemlevel, int itemquality, int itemcount)
        {
            // Assigns the backing fields, bypassing the setters, so the outgoing instance triggers
            // no InvokePropertyChanged calls.
            ItemSellLog proto = new ItemSellLog();
            proto._ID = id;
            proto._Time = time;
            proto._ItemID = itemid;
            proto._ItemLevel = itemlevel;
            proto._ItemQuality = itemquality;
            proto._ItemCount = itemcount;
            Packet.Sender.Send(proto);
        }
        /// <summary>
        /// 触发事件
        /// </summary>
        public static void InvokeReceivedEvent(ItemSellLog obj, object data)
        {
            // A null handler list means no subscribers and the call returns. Otherwise the
            // handlers run in order on the calling thread.
            if (receiveHandler != null)
                receiveHandler(obj, data);
        }
        /// <summary>
        /// 浅拷贝
        /// </summary>
        public void CopyBy(ItemSellLog obj)
        {
            // All six fields are value types, so the copy shares nothing with obj. No
            // notifications are raised, and a null obj throws.
            _ID = obj._ID;
            _Time = obj._Time;
            _ItemID = obj._ItemID;
            _ItemLevel = obj._ItemLevel;
            _ItemQuality = obj._ItemQuality;
            _ItemCount = obj._ItemCount;
        }
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection rowColumns = row.Table.Columns;
            // Reads only the columns the row's table contains, leaving other fields untouched.
            // Each value is converted with ChangeType, then cast to Int64 or Int32 to match the
            // field.
            if (rowColumns.Contains("ID")) this._ID = (System.Int64)ChangeType(row["ID"], typeof(System.Int64));
            if (rowColumns.Contains("Time")) this._Time = (System.Int64)ChangeType(row["Time"], typeof(System.Int64));
            if (rowColumns.Contains("ItemID")) this._ItemID = (System.Int32)ChangeType(row["ItemID"], typeof(System.Int32));
            if (rowColumns.Contains("ItemLevel")) this._ItemLevel = (System.Int32)ChangeType(row["ItemLevel"], typeof(System.Int32));
            if (rowColumns.Contains("ItemQuality")) this._ItemQuality = (System.Int32)ChangeType(row["ItemQuality"], typeof(System.Int32));
            if (rowColumns.Contains("ItemCount")) this._ItemCount = (System.Int32)ChangeType(row["ItemCount"], typeof(System.Int32));

//##### filldatarowbyself begin #####
//##### filldatarowbyself end #####
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection rowColumns = row.Table.Columns;
            // Writes through the property getters into existing columns only; a column missing
            // from the table is simply not filled.
            if (rowColumns.Contains("ID")) row["ID"] = this.ID;
            if (rowColumns.Contains("Time")) row["Time"] = this.Time;
            if (rowColumns.Contains("ItemID")) row["ItemID"] = this.ItemID;
            if (rowColumns.Contains("ItemLevel")) row["ItemLevel"] = this.ItemLevel;
            if (rowColumns.Contains("ItemQuality")) row["ItemQuality"] = this.ItemQuality;
            if (rowColumns.Contains("ItemCount")) row["ItemCount"] = this.ItemCount;
//##### filldatarowbyself begin #####
//##### filldatarowbyself end #####
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
	    {
            // Returns a fresh dictionary whose keys match the column names used by the two DataRow
            // methods.
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("ID", this.ID);
            dict.Add("Time", this.Time);
            dict.Add("ItemID", this.ItemID);
            dict.Add("ItemLevel", this.ItemLevel);
            dict.Add("ItemQuality", this.ItemQuality);
            dict.Add("ItemCount", this.ItemCount);
		    return dict;
	    }

        #region IExtensible 成员
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // No extension object is ever created or returned, regardless of createIfMissing.
            return null;
        }
        #endregion
    }
}
