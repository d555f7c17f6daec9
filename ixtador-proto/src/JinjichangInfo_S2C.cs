/*
 * Declares a protobuf-net message of four required fields: int NumToday, bool IsVictory, long Time
 * and bool IsGetReward, under tags 1 to 4. Like the other messages here it derives from
 * TFDateRowEntry, and its setters raise InvokePropertyChanged with the tag number only on real
 * changes, while Send, CopyBy and FillByDataRow set fields directly. Every field maps to a DataRow
 * column of the same name in both directions and to an entry in GetPropertyAndValuePairs. The
 * static Received event holds the handlers that InvokeReceivedEvent runs for this type.
 */
namespace ixtador
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JinjichangInfo_S2C")]
  public class JinjichangInfo_S2C : global::TFDateRowEntry, global::ProtoBuf.IExtensible
  {
    private int _NumToday;
    private bool _IsVictory;
    private long _Time;
    private bool _IsGetReward;      
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"NumToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int NumToday
    {
      get {return _NumToday;}
      set 
      {
        if (this._NumToday != value)
        {
          this._NumToday = value;
          this.InvokePropertyChanged(1, "NumToday", value);
        }
      }
    }

    /// <summary>
    /// Because the field is required, false is still written as a 0 value rather than left out of
    /// the message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IsVictory", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual bool IsVictory
    {
      get {return _IsVictory;}
      set 
      {
        if (this._IsVictory != value)
        {
          this._IsVictory = value;
          this.InvokePropertyChanged(2, "IsVictory", value);
        }
      }
    }
    
    /// <summary>
    /// Time is a 64-bit TwosComplement varint: small positive values stay short, but any negative
    /// value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long Time
    {
      get {return _Time;}
      set 
      {
        if (this._Time != value)
        {
          this._Time = value;
          this.InvokePropertyChanged(3, "Time", value);
        }
      }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"IsGetReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual bool IsGetReward
    {
      get {return _IsGetReward;}
      set 
      {
        if (this._IsGetReward != value)
        {
          this._IsGetReward = value;
          this.InvokePropertyChanged(4, "IsGetReward", value);
        }
      }
    }

    public delegate void ReceiveHandler(JinjichangInfo_S2C obj, object data);      
    private static ReceiveHandler _received;
    
    /// <summary>
    /// For example Send(3, true, t, false) yields NumToday 3 and IsGetReward false; both are
    /// written, since required fields are sent even at their defaults.
    /// </summary>
    public static void Send(int numtoday, bool isvictory, long time, bool isgetreward)
    {
      JinjichangInfo_S2C obj = new JinjichangInfo_S2C();
      obj._NumToday = numtoday;
      obj._IsVictory = isvictory;
      obj._Time = time;
      obj._IsGetReward = isgetreward;
      Packet.Sender.Send(obj);
    }

    public static event ReceiveHandler Received
    {
      add 
      {
        ReceiveHandler tempDeleg;
        ReceiveHandler curDeleg = _received;
        do
        {
          tempDeleg = curDeleg; 
          ReceiveHandler newDeleg = (ReceiveHandler)global::System.Delegate.Combine(tempDeleg, value); 
          curDeleg = global::System.Threading.Interlocked.CompareExchange(ref _received, newDeleg, tempDeleg); 
        } while (curDeleg != tempDeleg);
      }
      remove 
      {
        ReceiveHandler tempDeleg;
        ReceiveHandler curDeleg = _received;
        do
        {
          tempDeleg = curDeleg; 
          // Remove returns the delegate unchanged when value is not in it; removing the last
          // handler leaves _received null, which InvokeReceivedEvent treats as having no
          // subscribers.
          ReceiveHandler newDeleg = (ReceiveHandler)global::System.Delegate.Remove(tempDeleg, value); 
          curDeleg = global::System.Threading.Interlocked.CompareExchange(ref _received, newDeleg, tempDeleg); 
        } while (curDeleg != tempDeleg);
      }
    }

    /// <summary>
    /// If a handler throws, the handlers after it in the chain do not run and the exception reaches
    /// the caller.
    /// </summary>
    public static void InvokeReceivedEvent(JinjichangInfo_S2C obj, object data)
    {
      if (_received != null)
        _received(obj, data);
    }

    public void CopyBy(JinjichangInfo_S2C obj)
    {
      this._NumToday = obj._NumToday;
      this._IsVictory = obj._IsVictory;
      this._Time = obj._Time;
      this._IsGetReward = obj._IsGetReward;
    }

    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      global::System.Data.DataColumnCollection cols = row.Table.Columns;
      // Columns are optional: a table with only NumToday and Time columns updates those two fields
      // and leaves IsVictory and IsGetReward as they were.
      if (cols.Contains("NumToday")) this._NumToday = (int)global::TFDateRowEntry.ChangeType(row["NumToday"], typeof(int));
      if (cols.Contains("IsVictory")) this._IsVictory = (bool)global::TFDateRowEntry.ChangeType(row["IsVictory"], typeof(bool));
      if (cols.Contains("Time")) this._Time = (long)global::TFDateRowEntry.ChangeType(row["Time"], typeof(long));
      if (cols.Contains("IsGetReward")) this._IsGetReward = (bool)global::TFDateRowEntry.ChangeType(row["IsGetReward"], typeof(bool));
    }
    
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      global::System.Data.DataColumnCollection cols = row.Table.Columns;
      if (cols.Contains("NumToday")) row["NumToday"] = NumToday;
      if (cols.Contains("IsVictory")) row["IsVictory"] = IsVictory;
      if (cols.Contains("Time")) row["Time"] = Time;
      if (cols.Contains("IsGetReward")) row["IsGetReward"] = IsGetReward;
    }

    /// <summary>
    /// Values are boxed into the dictionary, and the keys match the column names the DataRow
    /// methods use.
    /// </summary>
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()  
    {
      global::System.Collections.Generic.Dictionary<string, object> propertyAndValue = new global::System.Collections.Generic.Dictionary<string, object>();
      propertyAndValue.Add("NumToday", NumToday);
      propertyAndValue.Add("IsVictory", IsVictory);
      propertyAndValue.Add("Time", Time);
      propertyAndValue.Add("IsGetReward", IsGetReward);
      return propertyAndValue;
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
