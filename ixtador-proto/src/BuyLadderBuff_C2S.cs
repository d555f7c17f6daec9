/*
 * Defines the client-to-server message that carries a single buff identifier, BuffIID, both as a
 * protobuf-net contract and as an entry that maps to a DataRow. Send builds a fresh instance and
 * passes it to the shared packet sender. InvokeReceivedEvent passes an instance on to whoever
 * subscribed to the static Received event. FillByDataRow, FillDataRowBySelf and
 * GetPropertyAndValuePairs move the same single field to and from row and key-value form.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    /// <summary>
    /// 客户端请求购买俩德尔BUFF
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name="BuyLadderBuff_C2S")]
    public class BuyLadderBuff_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        #region Property

        /// <summary>
        /// Backing field; Send and CopyBy write it directly, so those paths skip the setter and
        /// raise no property-changed notification.
        /// </summary>
        private int _BuffIID;
        /// <summary>
        /// Tag 1 is this field's wire identity and must match the peer; IsRequired makes it written
        /// even when the value is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="BuffIID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int BuffIID
        {
            get { return _BuffIID; }
            set
            {
                // Assigning the current value is a no-op, so setting 5 twice raises the
                // notification only once.
                if (_BuffIID == value)
                    return;
                _BuffIID = value;
                InvokePropertyChanged(1, "BuffIID", value);
            }
        }

        #endregion
        #region Event
        /// <summary>
        /// 客户端请求购买俩德尔BUFF - 事件
        /// </summary>
        public static event ReceiveHandler Received;
        public static void Send(int buffiid)
        {
            BuyLadderBuff_C2S r = new BuyLadderBuff_C2S();
            r._BuffIID = buffiid;
            ixtador.Packet.Sender.Send(r);
        }
        #endregion
        public delegate void ReceiveHandler(BuyLadderBuff_C2S obj, object data);
        public static void InvokeReceivedEvent(BuyLadderBuff_C2S obj, object data)
        {
            // Copying the event into a local first means a subscriber removed between the null
            // check and the call cannot turn the invocation into a null call.
            ReceiveHandler handler = Received;
            if (handler != null) handler(obj, data);
        }
        public void CopyBy(BuyLadderBuff_C2S obj)
        {
            this._BuffIID = obj._BuffIID;
        }
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if(columns.Contains("BuffIID")) {
                // A missing column leaves the current value untouched; the converted object is
                // unboxed with a cast to Int32.
                this._BuffIID = (Int32)ChangeType(row["BuffIID"], typeof(Int32));
            }
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if(columns.Contains("BuffIID")) {
                row["BuffIID"] = this.BuffIID;
            }
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> valuePair = new Dictionary<string, object>();
            valuePair.Add("BuffIID", this.BuffIID);
            return valuePair;
        }
        /// <summary>
        /// No extension object is supplied, even when createIfMissing is true.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
