

/*
 * Chenghao carries two integers, ChenghaoID and Status, as a protobuf-net message that can also be
 * copied to and from a DataRow. The static Send builds an outgoing message and hands it to
 * Packet.Sender. Incoming messages reach listeners only through InvokeReceivedEvent, which calls
 * every subscriber of the static Received event. A related ChenghaoInfoConfig is looked up lazily
 * through one static handler shared by all instances, and each instance caches its result until
 * ResetConfig clears it.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using ProtoBuf;
namespace ixtador
{
    /// <summary>
    /// Chenghao
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name = @"Chenghao")]
    [System.SerializableAttribute()]
    public class Chenghao : TFDateRowEntry, ProtoBuf.IExtensible, ixtador.IResetConfig
    {
//##### extends begin #####

        private ChenghaoInfoConfig chenghaoInfoConfig;
        /// <summary>
        /// Computed on first read by calling GetChenghaoInfoConfigHandle with this instance, then
        /// cached. While the handler is unset, or when it returns null, the getter returns null and
        /// tries the lookup again on the next read.
        /// </summary>
        public ChenghaoInfoConfig ChenghaoInfoConfig
        {
            get
            {
                if (this.chenghaoInfoConfig == null && null != GetChenghaoInfoConfigHandle)
                    this.chenghaoInfoConfig = GetChenghaoInfoConfigHandle(this);

                return this.chenghaoInfoConfig;
            }
        }
        /// <summary>
        /// One lookup function serves every Chenghao instance. Replacing it does not refresh
        /// configs already cached; each instance needs ResetConfig for that.
        /// </summary>
        static System.Func<Chenghao, ChenghaoInfoConfig> getChenghaoInfoConfigHandle;
        public static System.Func<Chenghao, ChenghaoInfoConfig> GetChenghaoInfoConfigHandle
        {
            set { getChenghaoInfoConfigHandle = value; }
            get { return getChenghaoInfoConfigHandle; }
        }
        #region IResetConfg接口
        /// <summary>
        /// Drops the cached config so the next read of ChenghaoInfoConfig calls the lookup handler
        /// again.
        /// </summary>
        public void ResetConfig()
        {
            this.chenghaoInfoConfig = null;
        }
        #endregion

//#### extends end ####
        private int _ChenghaoID = default(int);
        /// <summary>
        /// Tag 1 identifies the field on the wire. IsRequired makes the field be written even when
        /// it is zero, and TwosComplement writes a plain varint, so a negative value takes ten
        /// bytes.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ChenghaoID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ChenghaoID
        {
            get { return _ChenghaoID; }
            set
            {
                if (_ChenghaoID != value)
                {
                    _ChenghaoID = value;
                    InvokePropertyChanged(1, "ChenghaoID", value);
                }
            }
        }
        private int _Status = default(int);
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"Status", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Status
        {
            get { return _Status; }
            set
            {
                if (_Status != value)
                {
                    _Status = value;
                    InvokePropertyChanged(2, "Status", value);
                }
            }
        }
        /// <summary>
        /// 事件委托
        /// </summary>
        public delegate void ReceiveHandler(Chenghao obj, object data);
        private static ReceiveHandler receiveHandler;
        public static event ReceiveHandler Received
        {
            add
            {
                // Lock-free subscription: the combined delegate is stored only if receiveHandler
                // still equals the snapshot. If another thread changed it in the meantime, the
                // loop retries with the newer value, so no concurrent add or remove is lost.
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
        public static void Send( int chenghaoid, int status)
        {
            // Writes the backing fields directly, so building the message raises no
            // property-change notifications.
            Chenghao proto = new Chenghao();
            proto._ChenghaoID = chenghaoid;
            proto._Status = status;
            Packet.Sender.Send(proto);
        }
        /// <summary>
        /// 触发事件
        /// </summary>
        public static void InvokeReceivedEvent(Chenghao obj, object data)
        {
            // Does nothing when nobody is subscribed; otherwise each handler runs synchronously on
            // the caller's thread, in subscription order.
            if (receiveHandler != null)
                receiveHandler(obj, data);
        }
        /// <summary>
        /// 浅拷贝
        /// </summary>
        public void CopyBy(Chenghao obj)
        {
            _ChenghaoID = obj._ChenghaoID;
            _Status = obj._Status;
        }
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection rowColumns = row.Table.Columns;
            // Only columns present in the row's table are read, and a field whose column is
            // missing keeps its current value. The fields are assigned without the setters, so no
            // change notifications fire.
            if (rowColumns.Contains("ChenghaoID")) this._ChenghaoID = (System.Int32)ChangeType(row["ChenghaoID"], typeof(System.Int32));
            if (rowColumns.Contains("Status")) this._Status = (System.Int32)ChangeType(row["Status"], typeof(System.Int32));

//##### filldatarowbyself begin #####
//##### filldatarowbyself end #####
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection rowColumns = row.Table.Columns;
            if (rowColumns.Contains("ChenghaoID")) row["ChenghaoID"] = this.ChenghaoID;
            if (rowColumns.Contains("Status")) row["Status"] = this.Status;
//##### filldatarowbyself begin #####
//##### filldatarowbyself end #####
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
	    {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("ChenghaoID", this.ChenghaoID);
            dict.Add("Status", this.Status);
		    return dict;
	    }

        #region IExtensible 成员
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }
}
