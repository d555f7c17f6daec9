

/*
 * A log entry of ten numeric fields that travels as a protobuf-net message and can be mirrored
 * into a DataRow. The static Send fills a new instance's fields and passes it to Packet.Sender.
 * Received instances are dispatched to subscribers of the static Received event through
 * InvokeReceivedEvent. FillByDataRow, FillDataRowBySelf and GetPropertyAndValuePairs all use the
 * same ten names, which equal the property names, so a row column or dictionary key is picked up
 * only when spelled exactly that way. The ILog view turns the Time field into a DateTime.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using ProtoBuf;
namespace ixtador
{
    /// <summary>
    /// 得到道具的log
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name = @"GetItemLog")]
    [System.SerializableAttribute()]
    public class GetItemLog : TFDateRowEntry, ProtoBuf.IExtensible, ixtador.ILog
    {
//##### extends begin #####

        System.DateTime ILog.GetTime()
        {
            // Time is read as DateTime ticks of 100 nanoseconds: Time = 0 gives DateTime.MinValue,
            // and each 10,000,000 ticks adds one second. A negative value, or one above
            // DateTime.MaxValue.Ticks, makes the constructor throw ArgumentOutOfRangeException.
            return new DateTime(Time);
        }
//#### extends end ####
        private long _ID = default(long);
        /// <summary>
        /// Tags 1 to 10 below identify the fields on the wire and must match the receiving side.
        /// IsRequired makes each field be written even when it holds zero. TwosComplement writes a
        /// plain varint, so a negative value costs ten bytes.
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
                    // The first argument repeats the field's protobuf tag. The call happens only
                    // when the stored value actually changes, so assigning the value the field
                    // already holds raises nothing.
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
        private int _ItemGetCount = default(int);
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"ItemGetCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ItemGetCount
        {
            get { return _ItemGetCount; }
            set
            {
                if (_ItemGetCount != value)
                {
                    _ItemGetCount = value;
                    InvokePropertyChanged(6, "ItemGetCount", value);
                }
            }
        }
        private int _ItemAfterGetCount = default(int);
        [ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"ItemAfterGetCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ItemAfterGetCount
        {
            get { return _ItemAfterGetCount; }
            set
            {
                if (_ItemAfterGetCount != value)
                {
                    _ItemAfterGetCount = value;
                    InvokePropertyChanged(7, "ItemAfterGetCount", value);
                }
            }
        }
        private int _HuodeFangshi = default(int);
        [ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"HuodeFangshi", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int HuodeFangshi
        {
            get { return _HuodeFangshi; }
            set
            {
                if (_HuodeFangshi != value)
                {
                    _HuodeFangshi = value;
                    InvokePropertyChanged(8, "HuodeFangshi", value);
                }
            }
        }
        private int _PlayerLevel = default(int);
        [ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = @"PlayerLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int PlayerLevel
        {
            get { return _PlayerLevel; }
            set
            {
                if (_PlayerLevel != value)
                {
                    _PlayerLevel = value;
                    InvokePropertyChanged(9, "PlayerLevel", value);
                }
            }
        }
        private long _HuobiLogID = default(long);
        [ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name = @"HuobiLogID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual long HuobiLogID
        {
            get { return _HuobiLogID; }
            set
            {
                if (_HuobiLogID != value)
                {
                    _HuobiLogID = value;
                    InvokePropertyChanged(10, "HuobiLogID", value);
                }
            }
        }
        /// <summary>
        /// 事件委托
        /// </summary>
        public delegate void ReceiveHandler(GetItemLog obj, object data);
        private static ReceiveHandler receiveHandler;
        public static event ReceiveHandler Received
        {
            add
            {
                // Each attempt combines the handler into a snapshot of receiveHandler and
                // publishes the result with CompareExchange only if the field still holds that
                // snapshot. A concurrent add or remove makes the exchange fail, and the loop
                // retries with the fresh value.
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
                // Removal uses the same retry loop. Removing a handler that was never added leaves
                // the invocation list unchanged, and removing the last one sets receiveHandler to
                // null.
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
        public static void Send( long id, long time, int itemid, int itemlevel, int itemquality, int itemgetcount, int itemaftergetcount, int huodefangshi, int playerlevel, long huobilogid)
        {
            // The fields are set directly rather than through the properties, so no change
            // notifications are raised. The parameters map one-to-one, in order, onto tags 1 to
            // 10.
            GetItemLog proto = new GetItemLog();
            proto._ID = id;
            proto._Time = time;
            proto._ItemID = itemid;
            proto._ItemLevel = itemlevel;
            proto._ItemQuality = itemquality;
            proto._ItemGetCount = itemgetcount;
            proto._ItemAfterGetCount = itemaftergetcount;
            proto._HuodeFangshi = huodefangshi;
            proto._PlayerLevel = playerlevel;
            proto._HuobiLogID = huobilogid;
            Packet.Sender.Send(proto);
        }
        /// <summary>
        /// 触发事件
        /// </summary>
        public static void InvokeReceivedEvent(GetItemLog obj, object data)
        {
            // With no subscribers the call does nothing. Otherwise every handler runs
            // synchronously on the caller's thread, and an exception thrown by one handler stops
            // the handlers after it.
            if (receiveHandler != null)
                receiveHandler(obj, data);
        }
        /// <summary>
        /// 浅拷贝
        /// </summary>
        public void CopyBy(GetItemLog obj)
        {
            // Every field is a long or an int, so this shallow copy copies every value. It
            // bypasses the setters and raises no change notifications, and a null obj throws
            // NullReferenceException.
            _ID = obj._ID;
            _Time = obj._Time;
            _ItemID = obj._ItemID;
            _ItemLevel = obj._ItemLevel;
            _ItemQuality = obj._ItemQuality;
            _ItemGetCount = obj._ItemGetCount;
            _ItemAfterGetCount = obj._ItemAfterGetCount;
            _HuodeFangshi = obj._HuodeFangshi;
            _PlayerLevel = obj._PlayerLevel;
            _HuobiLogID = obj._HuobiLogID;
        }
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection rowColumns = row.Table.Columns;
            // A column absent from the row's table is skipped and its field keeps its old value,
            // so a partial row updates only the fields it names. Each value goes through
            // ChangeType and is cast to the field's exact type, Int64 or Int32. The setters are
            // not used.
            if (rowColumns.Contains("ID")) this._ID = (System.Int64)ChangeType(row["ID"], typeof(System.Int64));
            if (rowColumns.Contains("Time")) this._Time = (System.Int64)ChangeType(row["Time"], typeof(System.Int64));
            if (rowColumns.Contains("ItemID")) this._ItemID = (System.Int32)ChangeType(row["ItemID"], typeof(System.Int32));
            if (rowColumns.Contains("ItemLevel")) this._ItemLevel = (System.Int32)ChangeType(row["ItemLevel"], typeof(System.Int32));
            if (rowColumns.Contains("ItemQuality")) this._ItemQuality = (System.Int32)ChangeType(row["ItemQuality"], typeof(System.Int32));
            if (rowColumns.Contains("ItemGetCount")) this._ItemGetCount = (System.Int32)ChangeType(row["ItemGetCount"], typeof(System.Int32));
            if (rowColumns.Contains("ItemAfterGetCount")) this._ItemAfterGetCount = (System.Int32)ChangeType(row["ItemAfterGetCount"], typeof(System.Int32));
            if (rowColumns.Contains("HuodeFangshi")) this._HuodeFangshi = (System.Int32)ChangeType(row["HuodeFangshi"], typeof(System.Int32));
            if (rowColumns.Contains("PlayerLevel")) this._PlayerLevel = (System.Int32)ChangeType(row["PlayerLevel"], typeof(System.Int32));
            if (rowColumns.Contains("HuobiLogID")) this._HuobiLogID = (System.Int64)ChangeType(row["HuobiLogID"], typeof(System.Int64));

//##### filldatarowbyself begin #####
//##### filldatarowbyself end #####
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection rowColumns = row.Table.Columns;
            // Properties are written only into columns the table already has. No column is added,
            // and the row reference itself is never replaced, even though the parameter is ref.
            if (rowColumns.Contains("ID")) row["ID"] = this.ID;
            if (rowColumns.Contains("Time")) row["Time"] = this.Time;
            if (rowColumns.Contains("ItemID")) row["ItemID"] = this.ItemID;
            if (rowColumns.Contains("ItemLevel")) row["ItemLevel"] = this.ItemLevel;
            if (rowColumns.Contains("ItemQuality")) row["ItemQuality"] = this.ItemQuality;
            if (rowColumns.Contains("ItemGetCount")) row["ItemGetCount"] = this.ItemGetCount;
            if (rowColumns.Contains("ItemAfterGetCount")) row["ItemAfterGetCount"] = this.ItemAfterGetCount;
            if (rowColumns.Contains("HuodeFangshi")) row["HuodeFangshi"] = this.HuodeFangshi;
            if (rowColumns.Contains("PlayerLevel")) row["PlayerLevel"] = this.PlayerLevel;
            if (rowColumns.Contains("HuobiLogID")) row["HuobiLogID"] = this.HuobiLogID;
//##### filldatarowbyself begin #####
//##### filldatarowbyself end #####
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
	    {
            // Builds a new dictionary on each call, in tag order, with each value boxed as a long
            // or an int.
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("ID", this.ID);
            dict.Add("Time", this.Time);
            dict.Add("ItemID", this.ItemID);
            dict.Add("ItemLevel", this.ItemLevel);
            dict.Add("ItemQuality", this.ItemQuality);
            dict.Add("ItemGetCount", this.ItemGetCount);
            dict.Add("ItemAfterGetCount", this.ItemAfterGetCount);
            dict.Add("HuodeFangshi", this.HuodeFangshi);
            dict.Add("PlayerLevel", this.PlayerLevel);
            dict.Add("HuobiLogID", this.HuobiLogID);
		    return dict;
	    }

        #region IExtensible 成员
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returns null whatever createIfMissing is, so this object keeps no protobuf extension
            // data of its own.
            return null;
        }
        #endregion
    }
}
