/*
 * Defines a client-to-server request with no fields, so the message type alone is the whole
 * request. Send builds an empty instance and passes it to the shared packet sender.
 * InvokeReceivedEvent hands an instance to the static Received subscribers. The copy, DataRow and
 * key-value methods have no data to move and leave everything as it was.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    /// <summary>
    /// 客户端请求扫荡
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name="LadderFubenSaodang_C2S")]
    public class LadderFubenSaodang_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        #region Property

        #endregion
        #region Event
        /// <summary>
        /// 客户端请求扫荡 - 事件
        /// </summary>
        public static event ReceiveHandler Received;
        public static void Send()
        {
            // The instance is sent as built, because there is nothing to set.
            LadderFubenSaodang_C2S r = new LadderFubenSaodang_C2S();
            ixtador.Packet.Sender.Send(r);
        }
        #endregion
        public delegate void ReceiveHandler(LadderFubenSaodang_C2S obj, object data);
        public static void InvokeReceivedEvent(LadderFubenSaodang_C2S obj, object data)
        {
            ReceiveHandler handler = Received;
            if (handler != null) handler(obj, data);
        }
        /// <summary>
        /// With no fields there is nothing to copy, so the method has no effect.
        /// </summary>
        public void CopyBy(LadderFubenSaodang_C2S obj)
        {
        }
        public override void FillByDataRow(DataRow row)
        {
            // No column is read, so a row never changes this instance.
            DataColumnCollection columns = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // Callers get an empty dictionary, never null, so they can enumerate the result
            // directly.
            Dictionary<string, object> valuePair = new Dictionary<string, object>();
            return valuePair;
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
