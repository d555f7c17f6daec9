/*
 * Defines a protobuf-net message that pairs an integer JsonType with a string JsonData. The static
 * Send sends it through Packet.Sender, and InvokeReceivedEvent hands it to Received subscribers.
 * The string is carried as an opaque value and nothing here parses it. DataRow loading and saving
 * match columns by the property names, and each member is also reported as a name/value pair.
 */
namespace ixtador
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HuodongData_S2C")]
  public class HuodongData_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
  {
    public void CopyBy(HuodongData_S2C obj)
    {
      _JsonType = obj._JsonType;
      _JsonData = obj._JsonData;
    }

    public HuodongData_S2C() {}

    private int _JsonType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"JsonType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int JsonType
    {
      get { return _JsonType; }
      set
      {
        if(_JsonType!=value)
        {
          _JsonType = value;
     InvokePropertyChanged(1, "JsonType", value);
        }
      }
    }
    private string _JsonData;
    /// <summary>
    /// DataFormat.Default writes the string as a length-delimited protobuf field under tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"JsonData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual string JsonData
    {
      get { return _JsonData; }
      set
      {
        // String != compares contents, so assigning an equal but separate string raises no
        // notification. Changing from null to any string raises one notification.
        if(_JsonData!=value)
        {
          _JsonData = value;
     InvokePropertyChanged(2, "JsonData", value);
        }
      }
    }
    public delegate void ReceiveHandler(HuodongData_S2C obj, object data);
    public static event HuodongData_S2C.ReceiveHandler Received;
    public static void Send(int jsontype, string jsondata)
    {
      var obj = new HuodongData_S2C();
      obj._JsonType = jsontype;
      obj._JsonData = jsondata;
      Packet.Sender.Send(obj);
    }

    public static void InvokeReceivedEvent(HuodongData_S2C obj, object data)
    {
      // Received is static, so every subscriber sees every received instance, whichever caller
      // raised it. With no subscribers the call does nothing.
      if (Received != null) Received(obj, data);
    }

    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      var _columns = row.Table.Columns;
          if (_columns.Contains("JsonType"))
            _JsonType = (int)ChangeType(row["JsonType"], typeof(int));
          // The column value passes through the base ChangeType helper before the string cast.
          // That helper decides which stored column types are accepted.
          if (_columns.Contains("JsonData"))
            _JsonData = (string)ChangeType(row["JsonData"], typeof(string));
    
    }

    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      var _columns = row.Table.Columns;
          if (_columns.Contains("JsonType"))
            row["JsonType"] = JsonType;
          if (_columns.Contains("JsonData"))
            row["JsonData"] = JsonData;
    }

    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      var _pairs = new global::System.Collections.Generic.Dictionary<string, object>();
      _pairs.Add("JsonType", JsonType);
      _pairs.Add("JsonData", JsonData);
      return _pairs;
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return null;
    }
  }

}
