/*
 * Defines a protobuf-net message with a bool IsSuccess under tag 1 and an int ReturnMsg under tag
 * 2. Send builds it from both values for Packet.Sender. InvokeReceivedEvent forwards received
 * instances to the static Received event. Both values map to same-named DataRow columns when those
 * columns exist, and both appear as name/value pairs.
 */
namespace ixtador
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UseGiftTypeReturn_S2C")]
  public class UseGiftTypeReturn_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
  {
    public void CopyBy(UseGiftTypeReturn_S2C obj)
    {
      _IsSuccess = obj._IsSuccess;
      _ReturnMsg = obj._ReturnMsg;
    }

    public UseGiftTypeReturn_S2C() {}

    private bool _IsSuccess;
    /// <summary>
    /// A bool with DataFormat.Default is encoded as a protobuf varint of 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IsSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual bool IsSuccess
    {
      get { return _IsSuccess; }
      set
      {
        // A new instance starts with IsSuccess false, so setting false first raises nothing, while
        // setting true raises one notification.
        if(_IsSuccess!=value)
        {
          _IsSuccess = value;
     InvokePropertyChanged(1, "IsSuccess", value);
        }
      }
    }
    private int _ReturnMsg;
    /// <summary>
    /// Sent as a varint. With TwosComplement, a negative ReturnMsg such as -1 takes ten bytes on
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ReturnMsg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int ReturnMsg
    {
      get { return _ReturnMsg; }
      set
      {
        if(_ReturnMsg!=value)
        {
          _ReturnMsg = value;
     InvokePropertyChanged(2, "ReturnMsg", value);
        }
      }
    }
    public delegate void ReceiveHandler(UseGiftTypeReturn_S2C obj, object data);
    public static event UseGiftTypeReturn_S2C.ReceiveHandler Received;
    public static void Send(bool issuccess, int returnmsg)
    {
      var obj = new UseGiftTypeReturn_S2C();
      obj._IsSuccess = issuccess;
      obj._ReturnMsg = returnmsg;
      Packet.Sender.Send(obj);
    }

    public static void InvokeReceivedEvent(UseGiftTypeReturn_S2C obj, object data)
    {
      // Subscribers run synchronously, in subscription order, on the calling thread. An exception
      // in one handler stops the rest from running.
      if (Received != null) Received(obj, data);
    }

    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      var _columns = row.Table.Columns;
          // The (bool) cast unboxes the helper's result, so it must come back as a boxed bool. A
          // boxed int such as 1 would throw InvalidCastException.
          if (_columns.Contains("IsSuccess"))
            _IsSuccess = (bool)ChangeType(row["IsSuccess"], typeof(bool));
          if (_columns.Contains("ReturnMsg"))
            _ReturnMsg = (int)ChangeType(row["ReturnMsg"], typeof(int));
    
    }

    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      var _columns = row.Table.Columns;
          if (_columns.Contains("IsSuccess"))
            row["IsSuccess"] = IsSuccess;
          if (_columns.Contains("ReturnMsg"))
            row["ReturnMsg"] = ReturnMsg;
    }

    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      var _pairs = new global::System.Collections.Generic.Dictionary<string, object>();
      _pairs.Add("IsSuccess", IsSuccess);
      _pairs.Add("ReturnMsg", ReturnMsg);
      return _pairs;
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return null;
    }
  }

}
