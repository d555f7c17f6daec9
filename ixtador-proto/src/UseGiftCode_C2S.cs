/*
 * Defines a protobuf-net message that carries a single string, GiftCode, under tag 1. The static
 * Send wraps a string in a new instance for Packet.Sender. InvokeReceivedEvent passes received
 * instances and their data object to the static Received subscribers. The code can also be read
 * from or written to a DataRow column named GiftCode and reported as one name/value pair.
 */
namespace ixtador
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UseGiftCode_C2S")]
  public class UseGiftCode_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
  {
    public void CopyBy(UseGiftCode_C2S obj)
    {
      _GiftCode = obj._GiftCode;
    }

    public UseGiftCode_C2S() {}

    private string _GiftCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GiftCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual string GiftCode
    {
      get { return _GiftCode; }
      set
      {
        // Compared by string contents. Going from null to null raises nothing, and going from null
        // to any string raises one notification with tag 1.
        if(_GiftCode!=value)
        {
          _GiftCode = value;
     InvokePropertyChanged(1, "GiftCode", value);
        }
      }
    }
    public delegate void ReceiveHandler(UseGiftCode_C2S obj, object data);
    public static event UseGiftCode_C2S.ReceiveHandler Received;
    public static void Send(string giftcode)
    {
      var obj = new UseGiftCode_C2S();
      // The string is stored without checks, so a null or empty code is passed to Packet.Sender as
      // given.
      obj._GiftCode = giftcode;
      Packet.Sender.Send(obj);
    }

    public static void InvokeReceivedEvent(UseGiftCode_C2S obj, object data)
    {
      if (Received != null) Received(obj, data);
    }

    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      var _columns = row.Table.Columns;
          // If the table has no GiftCode column, the current value is kept; on a new instance that
          // value is null.
          if (_columns.Contains("GiftCode"))
            _GiftCode = (string)ChangeType(row["GiftCode"], typeof(string));
    }

    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      var _columns = row.Table.Columns;
          if (_columns.Contains("GiftCode"))
            row["GiftCode"] = GiftCode;
    }

    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      var _pairs = new global::System.Collections.Generic.Dictionary<string, object>();
      _pairs.Add("GiftCode", GiftCode);
      return _pairs;
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return null;
    }
  }

}
