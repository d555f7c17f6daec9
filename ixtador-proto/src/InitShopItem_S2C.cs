/*
 * Defines a protobuf-net message that holds a list of ShopItem values under tag 1. Send sends the
 * list whole through Packet.Sender, and InvokeReceivedEvent delivers incoming instances to
 * Received subscribers. Unlike the scalar messages, it takes no part in DataRow mapping. Both row
 * methods read the column collection and then leave the row and the object unchanged.
 */
namespace ixtador
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InitShopItem_S2C")]
  public class InitShopItem_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
  {
    public void CopyBy(InitShopItem_S2C obj)
    {
      // Copies the list reference, not its items. Both instances share one list afterwards, so
      // later edits through either are seen by both.
      _ShopItems = obj._ShopItems;
    }

    public InitShopItem_S2C() {}

    private System.Collections.Generic.List<ixtador.ShopItem> _ShopItems;
    /// <summary>
    /// The field is not required, so it may be absent. Nothing here creates a list, so ShopItems
    /// can stay null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ShopItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual System.Collections.Generic.List<ixtador.ShopItem> ShopItems
    {
      get { return _ShopItems; }
      set
      {
        // The comparison is by reference. Adding items to the existing list raises no
        // notification; only assigning a different list does.
        if(_ShopItems!=value)
        {
          _ShopItems = value;
     InvokePropertyChanged(1, "ShopItems", value);
        }
      }
    }
    public delegate void ReceiveHandler(InitShopItem_S2C obj, object data);
    public static event InitShopItem_S2C.ReceiveHandler Received;
    public static void Send(System.Collections.Generic.List<ixtador.ShopItem> shopitems)
    {
      var obj = new InitShopItem_S2C();
      // The caller's list is stored as is, not copied, so changing it before the send completes
      // changes what is sent.
      obj._ShopItems = shopitems;
      Packet.Sender.Send(obj);
    }

    public static void InvokeReceivedEvent(InitShopItem_S2C obj, object data)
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
      var _pairs = new global::System.Collections.Generic.Dictionary<string, object>();
      // The reported value is the list object itself, possibly null, not a snapshot of its items.
      _pairs.Add("ShopItems", ShopItems);
      return _pairs;
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return null;
    }
  }

}
