/*
 * Defines a server-to-client message with no fields and no Property region, where only the message
 * type is meaningful. Send builds an empty instance and passes it to the shared packet sender.
 * InvokeReceivedEvent notifies the static Received subscribers. The copy, row and key-value
 * methods have nothing to transfer and return without effect.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    /// <summary>
    /// 服务器返回已经重置
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name="ResetLadderRequest_S2C")]
    public class ResetLadderRequest_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        #region Event
        /// <summary>
        /// 通知客户端服务器已重置
        /// </summary>
        public static event ReceiveHandler Received;
        public static void Send()
        {
            // The message is sent with no content, because the type itself is the notice.
            ResetLadderRequest_S2C r = new ResetLadderRequest_S2C();
            ixtador.Packet.Sender.Send(r);
        }
        #endregion
        public delegate void ReceiveHandler(ResetLadderRequest_S2C obj, object data);
        public static void InvokeReceivedEvent(ResetLadderRequest_S2C obj, object data)
        {
            ReceiveHandler handler = Received;
            if (handler != null) handler(obj, data);
        }
        /// <summary>
        /// Nothing to copy, so the call has no effect on either instance.
        /// </summary>
        public void CopyBy(ResetLadderRequest_S2C obj)
        {
        }
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            // No column is written, so the row keeps its existing values.
            DataColumnCollection columns = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // Returns a new empty dictionary on each call, so callers can safely enumerate it.
            Dictionary<string, object> valuePair = new Dictionary<string, object>();
            return valuePair;
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
