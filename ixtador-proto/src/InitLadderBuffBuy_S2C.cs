/*
 * Defines a server-to-client message that holds a list of integer buff identifiers in BuffIDList,
 * serialized by protobuf-net under tag 1. Send wraps a caller's list in a new instance and passes
 * it to the shared packet sender. InvokeReceivedEvent forwards an instance to the static Received
 * subscribers. The list is carried by reference throughout: Send, CopyBy and
 * GetPropertyAndValuePairs all pass on the same List object rather than a copy, and the DataRow
 * methods read and write no column for it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    /// <summary>
    /// 初始化购买俩德尔Buff的列表
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name="InitLadderBuffBuy_S2C")]
    public class InitLadderBuffBuy_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        #region Property

        /// <summary>
        /// Has no initializer, so a newly constructed instance holds null until a list is assigned;
        /// check it before enumerating.
        /// </summary>
        private List<int> _BuffIDList;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="BuffIDList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<int> BuffIDList
        {
            get { return _BuffIDList; }
            set
            {
                // This compares references, so a different list with equal contents still counts
                // as a change and raises the notification.
                if (_BuffIDList == value)
                    return;
                _BuffIDList = value;
                InvokePropertyChanged(1, "BuffIDList", value);
            }
        }

        #endregion
        #region Event
        /// <summary>
        /// 初始化购买俩德尔Buff的列表 - 事件
        /// </summary>
        public static event ReceiveHandler Received;
        public static void Send(List<Int32> buffidlist)
        {
            InitLadderBuffBuy_S2C r = new InitLadderBuffBuy_S2C();
            // The caller's list is stored as is, so changing it before the sender serializes it
            // changes what goes out.
            r._BuffIDList = buffidlist;
            ixtador.Packet.Sender.Send(r);
        }
        #endregion
        public delegate void ReceiveHandler(InitLadderBuffBuy_S2C obj, object data);
        public static void InvokeReceivedEvent(InitLadderBuffBuy_S2C obj, object data)
        {
            ReceiveHandler handler = Received;
            if (handler != null) handler(obj, data);
        }
        public void CopyBy(InitLadderBuffBuy_S2C obj)
        {
            // Both instances now share one list, and an item added through either one is visible
            // through the other.
            this._BuffIDList = obj._BuffIDList;
        }
        public override void FillByDataRow(DataRow row)
        {
            // No column is read for the list, so a row never changes BuffIDList.
            DataColumnCollection columns = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> valuePair = new Dictionary<string, object>();
            // Stores the live list reference, possibly null, not a snapshot.
            valuePair.Add("BuffIDList", this.BuffIDList);
            return valuePair;
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
