/*
 * Mail carries one mail record as eight fields that protobuf-net serializes under fixed field
 * numbers 1 to 8, all marked required. It also copies those fields to and from a DataRow and
 * reports changes to them. Each setter writes its backing field only when the value differs, then
 * calls the inherited InvokePropertyChanged with the field's number, name and new value. The
 * constructor subscribes Mail_PropertyChanged to the inherited PropertyValueChanged event, which
 * relays the property name to standard PropertyChanged handlers added through the interface
 * methods. Send, CopyBy and FillByDataRow write backing fields directly, so they raise no change
 * notifications; received mails reach static Received subscribers through InvokeReceivedEvent.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ixtador
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mail")]
  [global::Ty.TyBindableType]
  public class Mail : TFDateRowEntry, global::Ty.INotifyPropertyValueChanged, global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Handlers are added and removed only through the two explicit interface methods below. The
    /// field is null while no handler is attached, which Mail_PropertyChanged checks before
    /// raising.
    /// </summary>
    private global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    private long _MailID;
    private string _Sender;
    private bool _IsSenderUseAsID;
    private long _Time;
    private string _Title;
    private bool _IsTitleUseAsID;
    private string _Content;
    private bool _IsContentUseAsID;

    public Mail()
    {
      // Every instance subscribes the same static method, and the sender argument tells that
      // method which Mail to notify.
      PropertyValueChanged += new PropertyChangedHandler(Mail_PropertyChanged);
    }

    private static void Mail_PropertyChanged(object sender, int propertyID, string propertyName, object propertyValue)
    {
      // Senders that are not a Mail are ignored. Only propertyName reaches PropertyChanged
      // listeners; propertyID and propertyValue are dropped.
      Mail obj = sender as Mail;
      if (obj == null)
        return;

      if(obj.PropertyChanged != null)
        obj.PropertyChanged(obj, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }

    void global::Ty.INotifyPropertyValueChanged.AddNotifyPropertyValueChangedEventHandler(global::System.ComponentModel.PropertyChangedEventHandler handler)
    {
      // Null handlers are skipped rather than combined into the delegate.
      if (handler != null)
        this.PropertyChanged += handler;
    }

    void global::Ty.INotifyPropertyValueChanged.RemoveNotifyPropertyValueChangedEventHandler(global::System.ComponentModel.PropertyChangedEventHandler handler)
    {
      if (handler != null)
        this.PropertyChanged -= handler;
    }

    /// <summary>
    /// TwosComplement writes the long as a plain varint, so a negative MailID takes ten bytes on
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long MailID
    {
      get { return _MailID; }
      set
      {
        // This guard stops assigning an equal value from raising a notification. The same pattern
        // repeats in every setter; for the string properties, != compares contents, so setting
        // Sender from "a" to another "a" raises nothing.
        if(_MailID != value)
        {
          _MailID = value;
          this.InvokePropertyChanged(1, "MailID", value);
        }
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Sender", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual string Sender
    {
      get { return _Sender; }
      set
      {
        if(_Sender != value)
        {
          _Sender = value;
          this.InvokePropertyChanged(2, "Sender", value);
        }
      }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"IsSenderUseAsID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual bool IsSenderUseAsID
    {
      get { return _IsSenderUseAsID; }
      set
      {
        if(_IsSenderUseAsID != value)
        {
          _IsSenderUseAsID = value;
          this.InvokePropertyChanged(3, "IsSenderUseAsID", value);
        }
      }
    }

    /// <summary>
    /// Time uses the same varint encoding as MailID. Its unit is not fixed by this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long Time
    {
      get { return _Time; }
      set
      {
        if(_Time != value)
        {
          _Time = value;
          this.InvokePropertyChanged(4, "Time", value);
        }
      }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual string Title
    {
      get { return _Title; }
      set
      {
        if(_Title != value)
        {
          _Title = value;
          this.InvokePropertyChanged(5, "Title", value);
        }
      }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"IsTitleUseAsID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual bool IsTitleUseAsID
    {
      get { return _IsTitleUseAsID; }
      set
      {
        if(_IsTitleUseAsID != value)
        {
          _IsTitleUseAsID = value;
          this.InvokePropertyChanged(6, "IsTitleUseAsID", value);
        }
      }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual string Content
    {
      get { return _Content; }
      set
      {
        if(_Content != value)
        {
          _Content = value;
          this.InvokePropertyChanged(7, "Content", value);
        }
      }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"IsContentUseAsID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual bool IsContentUseAsID
    {
      get { return _IsContentUseAsID; }
      set
      {
        if(_IsContentUseAsID != value)
        {
          _IsContentUseAsID = value;
          this.InvokePropertyChanged(8, "IsContentUseAsID", value);
        }
      }
    }

    /// <summary>
    /// Received is static, so a subscriber hears every received Mail, not the mails of one
    /// instance.
    /// </summary>
    public delegate void ReceiveHandler(Mail obj, object data);
    private static ReceiveHandler _Received;
    public static event ReceiveHandler Received
    {
      add
      {
        ReceiveHandler origin;
        // This is a lock-free add. It reads the current list and combines the new handler into it.
        // CompareExchange stores the result only if _Received still equals origin; if another
        // thread changed it first, computer differs from origin and the loop retries with the
        // newer list.
        ReceiveHandler computer = _Received;
        do {
           origin = computer;
           ReceiveHandler newVal = (ReceiveHandler)global::System.Delegate.Combine(origin, value);
           computer = System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref _Received, newVal, origin);
        } while (computer != origin);
      }
      remove
      {
        ReceiveHandler origin;
        ReceiveHandler computer = _Received;
        do {
           origin = computer;
           // Removal follows the same retry loop. Removing a handler that was never added leaves
           // the list as it was.
           ReceiveHandler newVal = (ReceiveHandler)global::System.Delegate.Remove(origin, value);
           computer = System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref _Received, newVal, origin);
        } while (computer != origin);
      }
    }

    public static void Send(long mailid, string sender, bool issenderuseasid, long time, string title, bool istitleuseasid, string content, bool iscontentuseasid)
    {
      // The fields are set directly instead of through the setters, so building the outgoing mail
      // raises no change notifications.
      Mail obj = new Mail();
      obj._MailID = mailid;
      obj._Sender = sender;
      obj._IsSenderUseAsID = issenderuseasid;
      obj._Time = time;
      obj._Title = title;
      obj._IsTitleUseAsID = istitleuseasid;
      obj._Content = content;
      obj._IsContentUseAsID = iscontentuseasid;
      // The finished instance is passed to Packet.Sender.Send for transmission.
      Packet.Sender.Send(obj);
    }

    public static void InvokeReceivedEvent(Mail obj, object data)
    {
      // With no subscribers the call does nothing. Otherwise each handler runs on the caller's
      // thread, in the order it was added.
      if (_Received != null)
        _Received(obj, data);
    }

    public void CopyBy(Mail obj)
    {
      // This is a field-by-field copy that bypasses the setters, so listeners on this instance are
      // not told of the new values. A null obj throws NullReferenceException.
      _MailID = obj._MailID;
      _Sender = obj._Sender;
      _IsSenderUseAsID = obj._IsSenderUseAsID;
      _Time = obj._Time;
      _Title = obj._Title;
      _IsTitleUseAsID = obj._IsTitleUseAsID;
      _Content = obj._Content;
      _IsContentUseAsID = obj._IsContentUseAsID;
    }

    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      // A field is read only when its column exists in the row's table. Fields without a matching
      // column keep their current values, so a partial table updates part of the object. Values go
      // through TFDateRowEntry.ChangeType and are written straight to the backing fields.
      global::System.Data.DataColumnCollection columns = row.Table.Columns;
      if(columns.Contains("MailID"))
        _MailID = (long)TFDateRowEntry.ChangeType(row["MailID"], typeof(long));
      if(columns.Contains("Sender"))
        _Sender = (string)TFDateRowEntry.ChangeType(row["Sender"], typeof(string));
      if(columns.Contains("IsSenderUseAsID"))
        _IsSenderUseAsID = (bool)TFDateRowEntry.ChangeType(row["IsSenderUseAsID"], typeof(bool));
      if(columns.Contains("Time"))
        _Time = (long)TFDateRowEntry.ChangeType(row["Time"], typeof(long));
      if(columns.Contains("Title"))
        _Title = (string)TFDateRowEntry.ChangeType(row["Title"], typeof(string));
      if(columns.Contains("IsTitleUseAsID"))
        _IsTitleUseAsID = (bool)TFDateRowEntry.ChangeType(row["IsTitleUseAsID"], typeof(bool));
      if(columns.Contains("Content"))
        _Content = (string)TFDateRowEntry.ChangeType(row["Content"], typeof(string));
      if(columns.Contains("IsContentUseAsID"))
        _IsContentUseAsID = (bool)TFDateRowEntry.ChangeType(row["IsContentUseAsID"], typeof(bool));
    }

    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      global::System.Data.DataColumnCollection columns = row.Table.Columns;
      // This writes values through the getters, again only into columns the table has. Columns
      // with other names are left untouched.
      if(columns.Contains("MailID"))
        row["MailID"] = this.MailID;
      if(columns.Contains("Sender"))
        row["Sender"] = this.Sender;
      if(columns.Contains("IsSenderUseAsID"))
        row["IsSenderUseAsID"] = this.IsSenderUseAsID;
      if(columns.Contains("Time"))
        row["Time"] = this.Time;
      if(columns.Contains("Title"))
        row["Title"] = this.Title;
      if(columns.Contains("IsTitleUseAsID"))
        row["IsTitleUseAsID"] = this.IsTitleUseAsID;
      if(columns.Contains("Content"))
        row["Content"] = this.Content;
      if(columns.Contains("IsContentUseAsID"))
        row["IsContentUseAsID"] = this.IsContentUseAsID;
    }

    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      // The keys match the DataRow column names used above. They are all distinct, so none of
      // these Add calls can throw for a duplicate key.
      global::System.Collections.Generic.Dictionary<string, object> pairs = new global::System.Collections.Generic.Dictionary<string,object>();
      pairs.Add("MailID", this.MailID);
      pairs.Add("Sender", this.Sender);
      pairs.Add("IsSenderUseAsID", this.IsSenderUseAsID);
      pairs.Add("Time", this.Time);
      pairs.Add("Title", this.Title);
      pairs.Add("IsTitleUseAsID", this.IsTitleUseAsID);
      pairs.Add("Content", this.Content);
      pairs.Add("IsContentUseAsID", this.IsContentUseAsID);
      return pairs;
    }

    #region IExtensible
    /// <summary>
    /// Returning null supplies no extension storage, so protobuf-net has nowhere to keep fields it
    /// does not recognise when deserializing.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
    #endregion
  }

}

#pragma warning restore CS1591, CS0612, CS3021
