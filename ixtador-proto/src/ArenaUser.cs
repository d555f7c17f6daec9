/*
 * Declares a protobuf-net message with a UserInfo_S2C, a string UserID, int Paiming, a
 * JunshiJineng value and int MingPanCiShu under required tags 1 to 5, plus an optional list of
 * ArenaWuJiang under tag 6. It is nested inside ArenaPaihangbangUser, and as a TFDateRowEntry it
 * can move between protobuf, DataRow and name/value form. The first five members round-trip
 * through FillByDataRow and FillDataRowBySelf, while WujiangList appears only in protobuf, Send,
 * CopyBy and GetPropertyAndValuePairs. Setters notify through InvokePropertyChanged using their
 * tag numbers; Send, CopyBy and FillByDataRow bypass them.
 */
namespace ixtador
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaUser")]
  public class ArenaUser : global::TFDateRowEntry, global::ProtoBuf.IExtensible
  {
    private UserInfo_S2C _UserInfo;
    private string _UserID;
    private int _Paiming;
    private JunshiJineng _JunShiJi;
    private int _MingPanCiShu;
    private global::System.Collections.Generic.List<ArenaWuJiang> _WujiangList;      
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual UserInfo_S2C UserInfo
    {
      get {return _UserInfo;}
      set 
      {
        if (this._UserInfo != value)
        {
          this._UserInfo = value;
          this.InvokePropertyChanged(1, "UserInfo", value);
        }
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"UserID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual string UserID
    {
      get {return _UserID;}
      set 
      {
        // string overloads !=, so this compares text: assigning an equal string that is a
        // different object raises no notification.
        if (this._UserID != value)
        {
          this._UserID = value;
          this.InvokePropertyChanged(2, "UserID", value);
        }
      }
    }

    /// <summary>
    /// Tags 3 and 5 use TwosComplement, so a Paiming of 1 encodes as a single varint byte, but any
    /// negative value costs ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Paiming", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int Paiming
    {
      get {return _Paiming;}
      set 
      {
        if (this._Paiming != value)
        {
          this._Paiming = value;
          this.InvokePropertyChanged(3, "Paiming", value);
        }
      }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"JunShiJi", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual JunshiJineng JunShiJi
    {
      get {return _JunShiJi;}
      set 
      {
        if (this._JunShiJi != value)
        {
          this._JunShiJi = value;
          this.InvokePropertyChanged(4, "JunShiJi", value);
        }
      }
    }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"MingPanCiShu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int MingPanCiShu
    {
      get {return _MingPanCiShu;}
      set 
      {
        if (this._MingPanCiShu != value)
        {
          this._MingPanCiShu = value;
          this.InvokePropertyChanged(5, "MingPanCiShu", value);
        }
      }
    }

    /// <summary>
    /// The only optional member: with IsRequired false, a null or empty list makes protobuf-net
    /// write nothing for tag 6.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"WujiangList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual global::System.Collections.Generic.List<ArenaWuJiang> WujiangList
    {
      get {return _WujiangList;}
      set 
      {
        if (this._WujiangList != value)
        {
          this._WujiangList = value;
          this.InvokePropertyChanged(6, "WujiangList", value);
        }
      }
    }

    public delegate void ReceiveHandler(ArenaUser obj, object data);      
    private static ReceiveHandler _received;
    
    /// <summary>
    /// The arguments map to fields in tag order; the object and list arguments are stored by
    /// reference, not copied, and no change notification fires.
    /// </summary>
    public static void Send(UserInfo_S2C userinfo, string userid, int paiming, JunshiJineng junshiji, int mingpancishu, global::System.Collections.Generic.List<ArenaWuJiang> wujianglist)
    {
      ArenaUser obj = new ArenaUser();
      obj._UserInfo = userinfo;
      obj._UserID = userid;
      obj._Paiming = paiming;
      obj._JunShiJi = junshiji;
      obj._MingPanCiShu = mingpancishu;
      obj._WujiangList = wujianglist;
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

    public static void InvokeReceivedEvent(ArenaUser obj, object data)
    {
      if (_received != null)
        _received(obj, data);
    }

    /// <summary>
    /// Shallow copy without notifications: afterwards both instances hold the same WujiangList
    /// object, so adding to one list shows in the other.
    /// </summary>
    public void CopyBy(ArenaUser obj)
    {
      this._UserInfo = obj._UserInfo;
      this._UserID = obj._UserID;
      this._Paiming = obj._Paiming;
      this._JunShiJi = obj._JunShiJi;
      this._MingPanCiShu = obj._MingPanCiShu;
      this._WujiangList = obj._WujiangList;
    }

    /// <summary>
    /// WujiangList has no column mapping here, so it keeps whatever value it had before the call.
    /// </summary>
    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      global::System.Data.DataColumnCollection cols = row.Table.Columns;
      if (cols.Contains("UserInfo")) this._UserInfo = (UserInfo_S2C)global::TFDateRowEntry.ChangeType(row["UserInfo"], typeof(UserInfo_S2C));
      if (cols.Contains("UserID")) this._UserID = (string)global::TFDateRowEntry.ChangeType(row["UserID"], typeof(string));
      if (cols.Contains("Paiming")) this._Paiming = (int)global::TFDateRowEntry.ChangeType(row["Paiming"], typeof(int));
      if (cols.Contains("JunShiJi")) this._JunShiJi = (JunshiJineng)global::TFDateRowEntry.ChangeType(row["JunShiJi"], typeof(JunshiJineng));
      if (cols.Contains("MingPanCiShu")) this._MingPanCiShu = (int)global::TFDateRowEntry.ChangeType(row["MingPanCiShu"], typeof(int));
    }
    
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      global::System.Data.DataColumnCollection cols = row.Table.Columns;
      // Only columns the table defines are written, and WujiangList is never written to the row.
      if (cols.Contains("UserInfo")) row["UserInfo"] = UserInfo;
      if (cols.Contains("UserID")) row["UserID"] = UserID;
      if (cols.Contains("Paiming")) row["Paiming"] = Paiming;
      if (cols.Contains("JunShiJi")) row["JunShiJi"] = JunShiJi;
      if (cols.Contains("MingPanCiShu")) row["MingPanCiShu"] = MingPanCiShu;
    }

    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()  
    {
      // Builds a fresh dictionary on each call, so separate results share no state; all six
      // properties are read through their getters.
      global::System.Collections.Generic.Dictionary<string, object> propertyAndValue = new global::System.Collections.Generic.Dictionary<string, object>();
      propertyAndValue.Add("UserInfo", UserInfo);
      propertyAndValue.Add("UserID", UserID);
      propertyAndValue.Add("Paiming", Paiming);
      propertyAndValue.Add("JunShiJi", JunShiJi);
      propertyAndValue.Add("MingPanCiShu", MingPanCiShu);
      propertyAndValue.Add("WujiangList", WujiangList);
      return propertyAndValue;
    }

    /// <summary>
    /// Returns null for either createIfMissing value, so no extension object is offered for unknown
    /// fields.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
