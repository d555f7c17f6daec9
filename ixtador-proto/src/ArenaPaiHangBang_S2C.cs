/*
 * Declares a protobuf-net message whose single optional field, tag 1, carries a list of
 * ArenaPaihangbangUser entries. The static Send builds an instance around a caller's list and
 * passes it to Packet.Sender.Send. Code elsewhere that holds a received instance can call
 * InvokeReceivedEvent to run the handlers attached through the static Received event. The list
 * travels through protobuf and GetPropertyAndValuePairs but not through the DataRow methods, which
 * read and write no column.
 */
namespace ixtador
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaPaiHangBang_S2C")]
  public class ArenaPaiHangBang_S2C : global::TFDateRowEntry, global::ProtoBuf.IExtensible
  {
    private global::System.Collections.Generic.List<ArenaPaihangbangUser> _Users;      
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Users", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual global::System.Collections.Generic.List<ArenaPaihangbangUser> Users
    {
      get {return _Users;}
      set 
      {
        // List<T> does not overload !=, so this is a reference test: changing the same list's
        // contents and assigning it back raises no InvokePropertyChanged.
        if (this._Users != value)
        {
          this._Users = value;
          this.InvokePropertyChanged(1, "Users", value);
        }
      }
    }

    public delegate void ReceiveHandler(ArenaPaiHangBang_S2C obj, object data);      
    private static ReceiveHandler _received;
    
    public static void Send(global::System.Collections.Generic.List<ArenaPaihangbangUser> users)
    {
      ArenaPaiHangBang_S2C obj = new ArenaPaiHangBang_S2C();
      // Setting the field directly skips the setter, so building the outgoing message raises no
      // change notification; the caller's list is stored by reference, not copied.
      obj._Users = users;
      Packet.Sender.Send(obj);
    }

    public static event ReceiveHandler Received
    {
      add 
      {
        ReceiveHandler tempDeleg;
        ReceiveHandler curDeleg = _received;
        // Lock-free subscribe: Combine builds a new delegate from the snapshot, and
        // CompareExchange stores it only if _received still equals that snapshot; if another
        // thread changed it meanwhile, the returned value differs and the loop retries with the
        // newer one.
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

    public static void InvokeReceivedEvent(ArenaPaiHangBang_S2C obj, object data)
    {
      // Does nothing when no handler is attached; otherwise the handlers run in the order they
      // were added.
      if (_received != null)
        _received(obj, data);
    }

    public void CopyBy(ArenaPaiHangBang_S2C obj)
    {
      this._Users = obj._Users;
    }

    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      global::System.Data.DataColumnCollection cols = row.Table.Columns;
    }
    
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      global::System.Data.DataColumnCollection cols = row.Table.Columns;
    }

    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()  
    {
      global::System.Collections.Generic.Dictionary<string, object> propertyAndValue = new global::System.Collections.Generic.Dictionary<string, object>();
      propertyAndValue.Add("Users", Users);
      return propertyAndValue;
    }

    /// <summary>
    /// Returns null whatever createIfMissing says, so the message gives protobuf-net no extension
    /// object in which to keep unknown fields.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
