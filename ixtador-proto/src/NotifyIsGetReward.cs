/*
 * Declares a protobuf-net message with one required bool, IsGetReward, under tag 1. A flag of the
 * same name is tag 4 of JinjichangInfo_S2C, but this type carries it alone. Send builds and
 * dispatches an instance, and InvokeReceivedEvent runs only the handlers attached to this type's
 * Received event.
 */
namespace ixtador
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotifyIsGetReward")]
  public class NotifyIsGetReward : global::TFDateRowEntry, global::ProtoBuf.IExtensible
  {
    private bool _IsGetReward;      
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IsGetReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual bool IsGetReward
    {
      get {return _IsGetReward;}
      set 
      {
        // The setter raises InvokePropertyChanged(1, ...) only when the flag flips, so setting
        // true twice in a row notifies once.
        if (this._IsGetReward != value)
        {
          this._IsGetReward = value;
          this.InvokePropertyChanged(1, "IsGetReward", value);
        }
      }
    }

    public delegate void ReceiveHandler(NotifyIsGetReward obj, object data);      
    private static ReceiveHandler _received;
    
    public static void Send(bool isgetreward)
    {
      NotifyIsGetReward obj = new NotifyIsGetReward();
      obj._IsGetReward = isgetreward;
      // The flag is set on the field directly, so no change notification fires before
      // Packet.Sender.Send receives the object.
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
          ReceiveHandler newDeleg = (ReceiveHandler)global::System.Delegate.Remove(tempDeleg, value); 
          curDeleg = global::System.Threading.Interlocked.CompareExchange(ref _received, newDeleg, tempDeleg); 
        } while (curDeleg != tempDeleg);
      }
    }

    public static void InvokeReceivedEvent(NotifyIsGetReward obj, object data)
    {
      // When no handler is attached the call does nothing; otherwise each attached handler
      // receives the same obj and data.
      if (_received != null)
        _received(obj, data);
    }

    public void CopyBy(NotifyIsGetReward obj)
    {
      // Copies the flag without notifying; a null obj throws NullReferenceException.
      this._IsGetReward = obj._IsGetReward;
    }

    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      global::System.Data.DataColumnCollection cols = row.Table.Columns;
      // Leaves the flag as it was if the table has no IsGetReward column.
      if (cols.Contains("IsGetReward")) this._IsGetReward = (bool)global::TFDateRowEntry.ChangeType(row["IsGetReward"], typeof(bool));
    }
    
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      global::System.Data.DataColumnCollection cols = row.Table.Columns;
      if (cols.Contains("IsGetReward")) row["IsGetReward"] = IsGetReward;
    }

    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()  
    {
      global::System.Collections.Generic.Dictionary<string, object> propertyAndValue = new global::System.Collections.Generic.Dictionary<string, object>();
      propertyAndValue.Add("IsGetReward", IsGetReward);
      return propertyAndValue;
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
