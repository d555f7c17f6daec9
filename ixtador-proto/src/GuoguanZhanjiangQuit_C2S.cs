/*
 * Defines a protobuf message with no fields, so sending it conveys only its type. Send builds a
 * fresh instance and hands it to Packet.Sender. Incoming instances reach subscribers through
 * InvokeReceivedEvent, which raises the static Received event. The data-row and property-pair
 * members meet the TFDateRowEntry overrides but have nothing to fill or list.
 */
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuoguanZhanjiangQuit_C2S")]
    public class GuoguanZhanjiangQuit_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {

        public delegate void ReceiveHandler(GuoguanZhanjiangQuit_C2S obj, object data);
        public static event ReceiveHandler Received;
        public static void Send()
        {
            var pb = new global::ixtador.GuoguanZhanjiangQuit_C2S();
            ixtador.Packet.Sender.Send(pb);
        }

        public static void InvokeReceivedEvent(GuoguanZhanjiangQuit_C2S obj, object data)
        {
            // The handler is read once into a local, so a subscriber removed between the null
            // check and the call cannot cause a null invocation.
            var handler = Received;
            if (handler != null)
                handler(obj, data);
        }

        public void CopyBy(GuoguanZhanjiangQuit_C2S obj)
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
