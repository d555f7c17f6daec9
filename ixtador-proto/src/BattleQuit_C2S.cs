/*
 * Carries a message with no fields. Send builds a blank instance and hands it to Packet.Sender,
 * and the receiving side passes an instance to subscribers of the static Received event through
 * InvokeReceivedEvent. The DataRow and dictionary conversions required by the base type have
 * nothing to map. Rows are left untouched, and the dictionary comes back empty.
 */
namespace ixtador {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    [Serializable, ProtoBuf.ProtoContract(Name="BattleQuit_C2S")]
    public class BattleQuit_C2S : TFDateRowEntry, ProtoBuf.IExtensible
    {
        public static event ReceiveHandler Received;

        public static void Send()
        {
            BattleQuit_C2S sendObj = new BattleQuit_C2S();
            Packet.Sender.Send(sendObj);
        }

        /// <summary>
        /// Does nothing when no handler is subscribed. Otherwise every handler gets the message and
        /// the caller's extra data unchanged.
        /// </summary>
        public static void InvokeReceivedEvent(BattleQuit_C2S obj, object data)
        {
            if (Received != null)
            {
                Received(obj, data);
            }
        }

        public void CopyBy(BattleQuit_C2S obj)
        {
        }

        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            return dictionary;
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        public delegate void ReceiveHandler(ixtador.BattleQuit_C2S obj, object data);
    }
    
}
