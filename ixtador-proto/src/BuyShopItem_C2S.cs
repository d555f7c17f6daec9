/*
 * Defines a protobuf-net message that carries an item ID and a count under tags 1 and 2. The
 * static Send call builds the message and hands it to Packet.Sender in one step.
 * InvokeReceivedEvent passes incoming instances to subscribers of the static Received event. The
 * same two values can also be loaded from or written to a System.Data.DataRow by column name, and
 * reported as name/value pairs.
 */
namespace ixtador
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyShopItem_C2S")]
  public class BuyShopItem_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Copies both backing fields straight from obj, so no change notification is raised for either
    /// value.
    /// </summary>
    public void CopyBy(BuyShopItem_C2S obj)
    {
      _ID = obj._ID;
      _Count = obj._Count;
    }

    public BuyShopItem_C2S() {}

    private int _ID;
    /// <summary>
    /// Tag 1 is the wire identity of ID. Changing it breaks compatibility with peers that share
    /// this contract, but renaming the property does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int ID
    {
      get { return _ID; }
      set
      {
        // Notification fires only on a real change. Setting ID from 5 to 5 raises nothing, while
        // setting it from 5 to 7 raises one InvokePropertyChanged with tag 1.
        if(_ID!=value)
        {
          _ID = value;
     InvokePropertyChanged(1, "ID", value);
        }
      }
    }
    private int _Count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int Count
    {
      get { return _Count; }
      set
      {
        if(_Count!=value)
        {
          _Count = value;
     InvokePropertyChanged(2, "Count", value);
        }
      }
    }
    public delegate void ReceiveHandler(BuyShopItem_C2S obj, object data);
    public static event BuyShopItem_C2S.ReceiveHandler Received;
    /// <summary>
    /// Fills the fields directly instead of going through the setters, so building the outgoing
    /// message raises no property-change notification.
    /// </summary>
    public static void Send(int id, int count)
    {
      var obj = new BuyShopItem_C2S();
      obj._ID = id;
      obj._Count = count;
      Packet.Sender.Send(obj);
    }

    public static void InvokeReceivedEvent(BuyShopItem_C2S obj, object data)
    {
      if (Received != null) Received(obj, data);
    }

    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      var _columns = row.Table.Columns;
          // A missing column leaves the current field as it was. If a table holds only an ID
          // column, _ID is updated and _Count is kept.
          if (_columns.Contains("ID"))
            _ID = (int)ChangeType(row["ID"], typeof(int));
          if (_columns.Contains("Count"))
            _Count = (int)ChangeType(row["Count"], typeof(int));
    
    }

    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      var _columns = row.Table.Columns;
          if (_columns.Contains("ID"))
            row["ID"] = ID;
          if (_columns.Contains("Count"))
            row["Count"] = Count;
    }

    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      var _pairs = new global::System.Collections.Generic.Dictionary<string, object>();
      _pairs.Add("ID", ID);
      _pairs.Add("Count", Count);
      return _pairs;
    }

    /// <summary>
    /// Returns null even when createIfMissing is true, so this type never supplies an extension
    /// object to protobuf-net.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return null;
    }
  }

}
