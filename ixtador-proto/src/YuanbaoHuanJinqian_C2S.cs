/*
 * Defines a protobuf-net message with no fields. Send hands a new empty instance to Packet.Sender,
 * and InvokeReceivedEvent raises the static Received event for incoming ones. CopyBy, the two
 * DataRow methods and GetPropertyAndValuePairs have no values to move. They leave both sides as
 * they were, and the pair collection comes back empty.
 */
namespace ixtador
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"YuanbaoHuanJinqian_C2S")]
  public class YuanbaoHuanJinqian_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
  {
    public void CopyBy(YuanbaoHuanJinqian_C2S obj)
    {
    }

    public YuanbaoHuanJinqian_C2S() {}
    public delegate void ReceiveHandler(YuanbaoHuanJinqian_C2S obj, object data);
    public static event YuanbaoHuanJinqian_C2S.ReceiveHandler Received;
    /// <summary>
    /// Takes no arguments and builds a fresh instance on every call.
    /// </summary>
    public static void Send()
    {
      var obj = new YuanbaoHuanJinqian_C2S();
      Packet.Sender.Send(obj);
    }

    public static void InvokeReceivedEvent(YuanbaoHuanJinqian_C2S obj, object data)
    {
      if (Received != null) Received(obj, data);
    }

    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      // Only reads the column collection; nothing is assigned because the type has no fields.
      var _columns = row.Table.Columns;
      
    }

    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      var _columns = row.Table.Columns;
    }

    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      var _pairs = new global::System.Collections.Generic.Dictionary<string, object>();
      return _pairs;
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        // Returns null even when createIfMissing is true, so protobuf-net is never given an
        // extension object for this type.
        return null;
    }
  }

}
