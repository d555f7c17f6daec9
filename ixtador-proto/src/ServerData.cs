/*
 * Defines a protobuf-net message with four values under tags 1 to 4: the string Qudao, the
 * integers ZuigaoZaixianRenshu and PingjunZaixianRenshu, and the long Time. Send packs all four
 * into a new instance for Packet.Sender. InvokeReceivedEvent relays received instances to the
 * static Received event. FillByDataRow and FillDataRowBySelf move each value between object and
 * DataRow only where a column of the matching name exists. GetPropertyAndValuePairs adds the four
 * values in tag order.
 */
namespace ixtador
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerData")]
  public class ServerData : TFDateRowEntry, global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Plain field copy of a string reference, two ints and a long. No change notifications are
    /// raised.
    /// </summary>
    public void CopyBy(ServerData obj)
    {
      _Qudao = obj._Qudao;
      _ZuigaoZaixianRenshu = obj._ZuigaoZaixianRenshu;
      _PingjunZaixianRenshu = obj._PingjunZaixianRenshu;
      _Time = obj._Time;
    }

    public ServerData() {}

    private string _Qudao;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Qudao", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual string Qudao
    {
      get { return _Qudao; }
      set
      {
        if(_Qudao!=value)
        {
          _Qudao = value;
     InvokePropertyChanged(1, "Qudao", value);
        }
      }
    }
    private int _ZuigaoZaixianRenshu;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ZuigaoZaixianRenshu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int ZuigaoZaixianRenshu
    {
      get { return _ZuigaoZaixianRenshu; }
      set
      {
        if(_ZuigaoZaixianRenshu!=value)
        {
          _ZuigaoZaixianRenshu = value;
     InvokePropertyChanged(2, "ZuigaoZaixianRenshu", value);
        }
      }
    }
    private int _PingjunZaixianRenshu;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"PingjunZaixianRenshu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int PingjunZaixianRenshu
    {
      get { return _PingjunZaixianRenshu; }
      set
      {
        if(_PingjunZaixianRenshu!=value)
        {
          _PingjunZaixianRenshu = value;
     InvokePropertyChanged(3, "PingjunZaixianRenshu", value);
        }
      }
    }
    private long _Time;
    /// <summary>
    /// Time is a long with TwosComplement format, so it travels as a 64-bit varint. Values beyond
    /// int range survive here, unlike in the two int fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long Time
    {
      get { return _Time; }
      set
      {
        // Each setter raises InvokePropertyChanged with the same number as its ProtoMember tag,
        // here 4. If a tag is ever changed, change the notification number with it so they stay
        // paired.
        if(_Time!=value)
        {
          _Time = value;
     InvokePropertyChanged(4, "Time", value);
        }
      }
    }
    public delegate void ReceiveHandler(ServerData obj, object data);
    public static event ServerData.ReceiveHandler Received;
    /// <summary>
    /// Parameters map one to one, in order, onto tags 1 to 4. The fields are set directly, so no
    /// notifications fire while the message is built.
    /// </summary>
    public static void Send(string qudao, int zuigaozaixianrenshu, int pingjunzaixianrenshu, long time)
    {
      var obj = new ServerData();
      obj._Qudao = qudao;
      obj._ZuigaoZaixianRenshu = zuigaozaixianrenshu;
      obj._PingjunZaixianRenshu = pingjunzaixianrenshu;
      obj._Time = time;
      Packet.Sender.Send(obj);
    }

    public static void InvokeReceivedEvent(ServerData obj, object data)
    {
      if (Received != null) Received(obj, data);
    }

    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      var _columns = row.Table.Columns;
          if (_columns.Contains("Qudao"))
            _Qudao = (string)ChangeType(row["Qudao"], typeof(string));
          if (_columns.Contains("ZuigaoZaixianRenshu"))
            _ZuigaoZaixianRenshu = (int)ChangeType(row["ZuigaoZaixianRenshu"], typeof(int));
          if (_columns.Contains("PingjunZaixianRenshu"))
            _PingjunZaixianRenshu = (int)ChangeType(row["PingjunZaixianRenshu"], typeof(int));
          // The (long) cast unboxes, so ChangeType must return a boxed long exactly. A boxed int
          // would throw InvalidCastException.
          if (_columns.Contains("Time"))
            _Time = (long)ChangeType(row["Time"], typeof(long));
    
    }

    /// <summary>
    /// The ref parameter would allow replacing the caller's row, but this body only writes into it.
    /// Columns missing from the table are skipped, and any other columns are left untouched.
    /// </summary>
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      var _columns = row.Table.Columns;
          if (_columns.Contains("Qudao"))
            row["Qudao"] = Qudao;
          if (_columns.Contains("ZuigaoZaixianRenshu"))
            row["ZuigaoZaixianRenshu"] = ZuigaoZaixianRenshu;
          if (_columns.Contains("PingjunZaixianRenshu"))
            row["PingjunZaixianRenshu"] = PingjunZaixianRenshu;
          if (_columns.Contains("Time"))
            row["Time"] = Time;
    }

    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      var _pairs = new global::System.Collections.Generic.Dictionary<string, object>();
      _pairs.Add("Qudao", Qudao);
      _pairs.Add("ZuigaoZaixianRenshu", ZuigaoZaixianRenshu);
      _pairs.Add("PingjunZaixianRenshu", PingjunZaixianRenshu);
      _pairs.Add("Time", Time);
      return _pairs;
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return null;
    }
  }

}
