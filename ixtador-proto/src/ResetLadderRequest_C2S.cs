/*
 * Defines a client-to-server request with no fields, where receiving the message type is the
 * entire request. Send builds an empty instance and passes it to the shared packet sender.
 * InvokeReceivedEvent passes an instance on to the static Received subscribers. The copy, row and
 * key-value methods have no fields to handle and return without effect.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    /// <summary>
    /// 客户端请求重置俩德尔挑战
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name="ResetLadderRequest_C2S")]
    public class ResetLadderRequest_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        #region Property

        #endregion
        #region Event
        /// <summary>
        /// 客户端请求重置俩德尔挑战 - 事件
        /// </summary>
        public static event ReceiveHandler Received;
        public static void Send()
        {
            // Nothing is set before sending, because the message carries no values.
            ResetLadderRequest_C2S r = new ResetLadderRequest_C2S();
            ixtador.Packet.Sender.Send(r);
        }
        #endregion
        public delegate void ReceiveHandler(ResetLadderRequest_C2S obj, object data);
        public static void InvokeReceivedEvent(ResetLadderRequest_C2S obj, object data)
        {
            ReceiveHandler handler = Received;
            // The handler is read once into a local, so a subscriber removed at the same moment
            // cannot cause a null call.
            if (handler != null) handler(obj, data);
        }
        public void CopyBy(ResetLadderRequest_C2S obj)
        {
        }
        public override void FillByDataRow(DataRow row)
        {
            // The row's columns are looked up but none is read, so the instance is not changed.
            DataColumnCollection columns = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // Returns a new, empty dictionary on each call, which is zero pairs rather than null.
            Dictionary<string, object> valuePair = new Dictionary<string, object>();
            return valuePair;
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
