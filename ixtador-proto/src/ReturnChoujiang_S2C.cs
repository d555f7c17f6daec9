/*
 * Defines a protobuf-net message with no fields, so only its type tells it apart. Send transmits
 * an empty instance, and InvokeReceivedEvent passes a received one to the static Received
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"ReturnChoujiang_S2C")]
    public class ReturnChoujiang_S2C : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(ReturnChoujiang_S2C obj, object data);
        public static event ReceiveHandler Received;

        public static void Send()
        {
            ReturnChoujiang_S2C obj = new ReturnChoujiang_S2C();
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(ReturnChoujiang_S2C obj, object data)
        {
            if (Received != null)
                Received(obj, data);
        }

        /// <summary>
        /// There is nothing to copy, because the class declares no fields.
        /// </summary>
        public void CopyBy(ReturnChoujiang_S2C obj)
        {
        }
        public override void FillByDataRow(DataRow row)
        {
            var cols = row.Table.Columns;
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var cols = row.Table.Columns;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // Always returns an empty dictionary.
            var rst = new Dictionary<string, object>();
            return rst;
        }

        #region Implementation of IExtensible
        /// <summary>
        /// Returns null whatever createIfMissing is, so no extension object is ever given to
        /// protobuf-net.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
        #endregion
    }
}
