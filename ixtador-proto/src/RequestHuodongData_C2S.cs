/*
 * Defines an empty protobuf-net message with no fields. Send hands a fresh, field-less instance to
 * Packet.Sender, and receiving one only raises the static Received event through
 * InvokeReceivedEvent. CopyBy and both DataRow methods have nothing to move, and the pair list
 * comes back empty.
 */
namespace ixtador
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestHuodongData_C2S")]
  public class RequestHuodongData_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
  {
    public void CopyBy(RequestHuodongData_C2S obj)
    {
    }

    public RequestHuodongData_C2S() {}
    public delegate void ReceiveHandler(RequestHuodongData_C2S obj, object data);
    public static event RequestHuodongData_C2S.ReceiveHandler Received;
    /// <summary>
    /// Takes no arguments and builds a new instance on every call; none is reused between sends.
    /// </summary>
    public static void Send()
    {
      var obj = new RequestHuodongData_C2S();
      Packet.Sender.Send(obj);
    }

    public static void InvokeReceivedEvent(RequestHuodongData_C2S obj, object data)
    {
      if (Received != null) Received(obj, data);
    }

    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      var _columns = row.Table.Columns;
      
    }

    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      var _columns = row.Table.Columns;
    }

    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      // Returns an empty but non-null collection, so callers can enumerate it without a null
      // check.
      var _pairs = new global::System.Collections.Generic.Dictionary<string, object>();
      return _pairs;
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return null;
    }
  }

}
