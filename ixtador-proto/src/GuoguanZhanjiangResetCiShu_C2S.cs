/*
 * Declares a field-less protobuf message whose arrival is the whole signal. Send passes a new
 * empty instance to Packet.Sender, and InvokeReceivedEvent forwards any received instance and its
 * accompanying data to the static Received event. CopyBy, the DataRow methods and
 * GetPropertyAndValuePairs exist to satisfy TFDateRowEntry and carry no values.
 */
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuoguanZhanjiangResetCiShu_C2S")]
    public class GuoguanZhanjiangResetCiShu_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {

        public delegate void ReceiveHandler(GuoguanZhanjiangResetCiShu_C2S obj, object data);
        /// <summary>
        /// The event is static, so every subscriber sees every received instance of this message,
        /// not just one object's.
        /// </summary>
        public static event ReceiveHandler Received;
        public static void Send()
        {
            var pb = new global::ixtador.GuoguanZhanjiangResetCiShu_C2S();
            ixtador.Packet.Sender.Send(pb);
        }

        public static void InvokeReceivedEvent(GuoguanZhanjiangResetCiShu_C2S obj, object data)
        {
            // Copying to a local before the check keeps the call from failing if the last handler
            // unsubscribes on another thread.
            var handler = Received;
            if (handler != null)
                handler(obj, data);
        }

        public void CopyBy(GuoguanZhanjiangResetCiShu_C2S obj)
        {
        }

        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            var cols = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            var cols = row.Table.Columns;
        }

        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            return new global::System.Collections.Generic.Dictionary<string, object>
		    {
            };
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
