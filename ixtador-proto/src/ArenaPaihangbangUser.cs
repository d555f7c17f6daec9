/*
 * Declares a protobuf-net message that pairs a required ArenaUser (tag 1) with a required int
 * OldJifen (tag 2), and it is the element type of the Users list in ArenaPaiHangBang_S2C. Each
 * property setter raises InvokePropertyChanged with the same number as its ProtoMember tag, but
 * only when the value actually changes. Send, CopyBy and FillByDataRow assign the backing fields
 * directly, so they update state without any notification. Received and InvokeReceivedEvent form a
 * static handler list for this type, shared by every instance.
 */
namespace ixtador
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaPaihangbangUser")]
  public class ArenaPaihangbangUser : global::TFDateRowEntry, global::ProtoBuf.IExtensible
  {
    private ArenaUser _ArenaUser;
    private int _OldJifen;      
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ArenaUser", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual ArenaUser ArenaUser
    {
      get {return _ArenaUser;}
      set 
      {
        if (this._ArenaUser != value)
        {
          this._ArenaUser = value;
          this.InvokePropertyChanged(1, "ArenaUser", value);
        }
      }
    }

    /// <summary>
    /// TwosComplement writes the int as a plain varint: 300 takes two bytes, while any negative
    /// value such as -1 takes ten. IsRequired makes protobuf-net write the field even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"OldJifen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int OldJifen
    {
      get {return _OldJifen;}
      set 
      {
        if (this._OldJifen != value)
        {
          this._OldJifen = value;
          this.InvokePropertyChanged(2, "OldJifen", value);
        }
      }
    }

    public delegate void ReceiveHandler(ArenaPaihangbangUser obj, object data);      
    private static ReceiveHandler _received;
    
    public static void Send(ArenaUser arenauser, int oldjifen)
    {
      ArenaPaihangbangUser obj = new ArenaPaihangbangUser();
      obj._ArenaUser = arenauser;
      obj._OldJifen = oldjifen;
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

    public static void InvokeReceivedEvent(ArenaPaihangbangUser obj, object data)
    {
      if (_received != null)
        _received(obj, data);
    }

    /// <summary>
    /// Copies field by field without raising change notifications; since ArenaUser is a reference,
    /// both objects then share one ArenaUser instance. A null obj throws NullReferenceException.
    /// </summary>
    public void CopyBy(ArenaPaihangbangUser obj)
    {
      this._ArenaUser = obj._ArenaUser;
      this._OldJifen = obj._OldJifen;
    }

    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      global::System.Data.DataColumnCollection cols = row.Table.Columns;
      // Each column is read only if the table has it, so a missing column leaves the field's
      // current value; a present value goes through TFDateRowEntry.ChangeType before the cast.
      if (cols.Contains("ArenaUser")) this._ArenaUser = (ArenaUser)global::TFDateRowEntry.ChangeType(row["ArenaUser"], typeof(ArenaUser));
      if (cols.Contains("OldJifen")) this._OldJifen = (int)global::TFDateRowEntry.ChangeType(row["OldJifen"], typeof(int));
    }
    
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      global::System.Data.DataColumnCollection cols = row.Table.Columns;
      // Writes through the getters, and only to columns the table already defines; no column is
      // added.
      if (cols.Contains("ArenaUser")) row["ArenaUser"] = this.ArenaUser;
      if (cols.Contains("OldJifen")) row["OldJifen"] = OldJifen;
    }

    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()  
    {
      global::System.Collections.Generic.Dictionary<string, object> propertyAndValue = new global::System.Collections.Generic.Dictionary<string, object>();
      propertyAndValue.Add("ArenaUser", ArenaUser);
      propertyAndValue.Add("OldJifen", OldJifen);
      return propertyAndValue;
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
