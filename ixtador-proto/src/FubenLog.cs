/*
 * Defines four protobuf-serializable log records that share one pattern: each property setter
 * writes its backing field and reports the change to the base class only when the value differs. A
 * static Send fills a new instance's backing fields directly and hands it to Packet.Sender, while
 * InvokeReceivedEvent passes a received instance to the handlers that the Received event collects
 * in a static, per-class delegate field. FillByDataRow and FillDataRowBySelf map fields to and
 * from DataRow columns of the same name, skipping columns the table lacks. GetTime reads the long
 * Time value as DateTime ticks.
 */
namespace ixtador {
  /// <summary>
  /// The contract name is what protobuf uses to identify the message, so it should stay unchanged
  /// even if the class is renamed.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FubenLog")]
  public class FubenLog : global::TFDateRowEntry, ixtador.ILog, global::ProtoBuf.IExtensible
  {
    
    #region Implements ILog

    /// <summary>
    /// The DateTime(long) constructor counts Time in 100-nanosecond ticks, so Time = 10,000,000
    /// gives one second past DateTime.MinValue; a negative value or one above
    /// DateTime.MaxValue.Ticks throws ArgumentOutOfRangeException.
    /// </summary>
    global::System.DateTime ixtador.ILog.GetTime() {
      return new System.DateTime(this.Time);
    }

    #endregion
    
    private long _ID;
    /// <summary>
    /// Member numbers 1 to 9 are the wire keys, and IsRequired makes protobuf-net write a field
    /// even when it holds its default. TwosComplement is plain varint encoding, so a negative value
    /// takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long ID
    {
      get { return _ID; }
      set {
        // The equality guard means that assigning the current value again, such as setting ID from
        // 5 to 5, raises no change notification.
        if (!_ID.Equals(value)) {
          _ID = value;
          // The number passed here matches the ProtoMember number of the same property, so a new
          // member should keep the two in step.
          this.InvokePropertyChanged(1, "ID", value);
        }
      }
    }
    
    private long _Time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long Time
    {
      get { return _Time; }
      set {
        if (!_Time.Equals(value)) {
          _Time = value;
          this.InvokePropertyChanged(2, "Time", value);
        }
      }
    }
    
    private int _Type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int Type
    {
      get { return _Type; }
      set {
        if (!_Type.Equals(value)) {
          _Type = value;
          this.InvokePropertyChanged(3, "Type", value);
        }
      }
    }
    
    private int _FubenID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"FubenID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int FubenID
    {
      get { return _FubenID; }
      set {
        if (!_FubenID.Equals(value)) {
          _FubenID = value;
          this.InvokePropertyChanged(4, "FubenID", value);
        }
      }
    }
    
    private long _BeginTime;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"BeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long BeginTime
    {
      get { return _BeginTime; }
      set {
        if (!_BeginTime.Equals(value)) {
          _BeginTime = value;
          this.InvokePropertyChanged(5, "BeginTime", value);
        }
      }
    }
    
    private long _EndTime;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"EndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long EndTime
    {
      get { return _EndTime; }
      set {
        if (!_EndTime.Equals(value)) {
          _EndTime = value;
          this.InvokePropertyChanged(6, "EndTime", value);
        }
      }
    }
    
    private bool _IsWin;
    /// <summary>
    /// A bool uses the Default format and goes on the wire as a varint of 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"IsWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual bool IsWin
    {
      get { return _IsWin; }
      set {
        if (!_IsWin.Equals(value)) {
          _IsWin = value;
          this.InvokePropertyChanged(7, "IsWin", value);
        }
      }
    }
    
    private int _UserLevel;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"UserLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int UserLevel
    {
      get { return _UserLevel; }
      set {
        if (!_UserLevel.Equals(value)) {
          _UserLevel = value;
          this.InvokePropertyChanged(8, "UserLevel", value);
        }
      }
    }
    
    private int _UserVIPLevel;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"UserVIPLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int UserVIPLevel
    {
      get { return _UserVIPLevel; }
      set {
        if (!_UserVIPLevel.Equals(value)) {
          _UserVIPLevel = value;
          this.InvokePropertyChanged(9, "UserVIPLevel", value);
        }
      }
    }
    
    /// <summary>
    /// The data argument is passed to handlers exactly as InvokeReceivedEvent receives it; this
    /// class neither reads nor changes it.
    /// </summary>
    public delegate void ReceiveHandler(ixtador.FubenLog obj, object data);
    
    /// <summary>
    /// Because this field is static, all instances share a single handler list, while each of the
    /// four classes keeps its own.
    /// </summary>
    private static ReceiveHandler receivedHandlers;
    
    public static event ReceiveHandler Received {
      add {
        // The loop builds the combined delegate from the value it last read and stores it only if
        // the field still holds that value. If another thread changed the field first,
        // CompareExchange returns the newer value and the loop retries from it, so no subscription
        // is lost.
        ReceiveHandler before, current = ixtador.FubenLog.receivedHandlers;
        do {
          before = current;
          // When no handler is registered yet, before is null and Combine returns value, so the
          // first subscriber becomes the whole list.
          ReceiveHandler after = (ReceiveHandler)global::System.Delegate.Combine(before, value);
          current = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref ixtador.FubenLog.receivedHandlers, after, before);
        } while (!object.ReferenceEquals(current, before));
      }
      remove {
        ReceiveHandler before, current = ixtador.FubenLog.receivedHandlers;
        do {
          before = current;
          // Removing the last handler makes Remove return null, which puts the field back to its
          // empty state. Removing a handler that is not in the list returns before unchanged, so
          // the exchange still succeeds and the loop ends.
          ReceiveHandler after = (ReceiveHandler)global::System.Delegate.Remove(before, value);
          current = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref ixtador.FubenLog.receivedHandlers, after, before);
        } while (!object.ReferenceEquals(current, before));
      }
    }
    
    /// <summary>
    /// Each argument is written to the backing field of the same name before the instance is passed
    /// to Packet.Sender.Send. No instance is kept or returned.
    /// </summary>
    public static void Send(long id, long time, int type, int fubenid, long begintime, long endtime, bool iswin, int userlevel, int userviplevel) {
      ixtador.FubenLog classInstance = new ixtador.FubenLog();
      
      // Writing the fields directly, rather than through the properties, means that building the
      // message raises no property-change notifications.
      classInstance._ID = id;
      classInstance._Time = time;
      classInstance._Type = type;
      classInstance._FubenID = fubenid;
      classInstance._BeginTime = begintime;
      classInstance._EndTime = endtime;
      classInstance._IsWin = iswin;
      classInstance._UserLevel = userlevel;
      classInstance._UserVIPLevel = userviplevel;
      
      Packet.Sender.Send(classInstance);
    }
    
    public static void InvokeReceivedEvent(ixtador.FubenLog obj, object data) {
      // The call does nothing when nobody has subscribed. Otherwise the handlers run synchronously
      // on the calling thread in subscription order, and an exception from one handler stops the
      // ones after it.
      if (ixtador.FubenLog.receivedHandlers != null) ixtador.FubenLog.receivedHandlers(obj, data);
    }
    
    /// <summary>
    /// Copies every field from obj into this instance without raising notifications; a null obj
    /// throws NullReferenceException at the first read.
    /// </summary>
    public void CopyBy(ixtador.FubenLog obj) {
      _ID = obj._ID;
      _Time = obj._Time;
      _Type = obj._Type;
      _FubenID = obj._FubenID;
      _BeginTime = obj._BeginTime;
      _EndTime = obj._EndTime;
      _IsWin = obj._IsWin;
      _UserLevel = obj._UserLevel;
      _UserVIPLevel = obj._UserVIPLevel;
    }
    
    public override void FillByDataRow(global::System.Data.DataRow row) {
      // Only columns present in the row's table are read, so a table with a subset of the columns
      // updates only those fields and leaves the rest unchanged. The fields are set without
      // notifications.
      global::System.Data.DataColumnCollection columns = row.Table.Columns;
      if (columns.Contains(@"ID"))
        _ID = (long)global::TFDateRowEntry.ChangeType(row[@"ID"], typeof(long));
      if (columns.Contains(@"Time"))
        _Time = (long)global::TFDateRowEntry.ChangeType(row[@"Time"], typeof(long));
      if (columns.Contains(@"Type"))
        _Type = (int)global::TFDateRowEntry.ChangeType(row[@"Type"], typeof(int));
      if (columns.Contains(@"FubenID"))
        _FubenID = (int)global::TFDateRowEntry.ChangeType(row[@"FubenID"], typeof(int));
      if (columns.Contains(@"BeginTime"))
        _BeginTime = (long)global::TFDateRowEntry.ChangeType(row[@"BeginTime"], typeof(long));
      if (columns.Contains(@"EndTime"))
        _EndTime = (long)global::TFDateRowEntry.ChangeType(row[@"EndTime"], typeof(long));
      if (columns.Contains(@"IsWin"))
        _IsWin = (bool)global::TFDateRowEntry.ChangeType(row[@"IsWin"], typeof(bool));
      if (columns.Contains(@"UserLevel"))
        _UserLevel = (int)global::TFDateRowEntry.ChangeType(row[@"UserLevel"], typeof(int));
      if (columns.Contains(@"UserVIPLevel"))
        _UserVIPLevel = (int)global::TFDateRowEntry.ChangeType(row[@"UserVIPLevel"], typeof(int));
    }
    
    /// <summary>
    /// The reverse of FillByDataRow: each property whose column exists is written into the row, and
    /// the others are skipped. The row reference itself is never replaced, even though it is passed
    /// by ref.
    /// </summary>
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row) {
      global::System.Data.DataColumnCollection columns = row.Table.Columns;
      if (columns.Contains(@"ID"))
          row[@"ID"] = this.ID;
      if (columns.Contains(@"Time"))
          row[@"Time"] = this.Time;
      if (columns.Contains(@"Type"))
          row[@"Type"] = this.Type;
      if (columns.Contains(@"FubenID"))
          row[@"FubenID"] = this.FubenID;
      if (columns.Contains(@"BeginTime"))
          row[@"BeginTime"] = this.BeginTime;
      if (columns.Contains(@"EndTime"))
          row[@"EndTime"] = this.EndTime;
      if (columns.Contains(@"IsWin"))
          row[@"IsWin"] = this.IsWin;
      if (columns.Contains(@"UserLevel"))
          row[@"UserLevel"] = this.UserLevel;
      if (columns.Contains(@"UserVIPLevel"))
          row[@"UserVIPLevel"] = this.UserVIPLevel;
    }
    
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs() {
      // Each call builds a new dictionary keyed by property name with boxed values, so callers may
      // change it freely. Because the keys are distinct, Add cannot throw here.
      global::System.Collections.Generic.Dictionary<string, object> pairs = new global::System.Collections.Generic.Dictionary<string, object>();
      pairs.Add(@"ID", this.ID);
      pairs.Add(@"Time", this.Time);
      pairs.Add(@"Type", this.Type);
      pairs.Add(@"FubenID", this.FubenID);
      pairs.Add(@"BeginTime", this.BeginTime);
      pairs.Add(@"EndTime", this.EndTime);
      pairs.Add(@"IsWin", this.IsWin);
      pairs.Add(@"UserLevel", this.UserLevel);
      pairs.Add(@"UserVIPLevel", this.UserVIPLevel);
      return pairs;
    }
    
    #region Implement of IExtensible by code generator
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      // No extension object is supplied, even when createIfMissing is true, so there is nowhere to
      // keep protobuf fields beyond the declared members.
      return null;
    }
    
    #endregion
  }
  
  /// <summary>
  /// Uses the same pattern as FubenLog, with three members; its message name on the wire is
  /// UserLevelLog.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserLevelLog")]
  public class UserLevelLog : global::TFDateRowEntry, ixtador.ILog, global::ProtoBuf.IExtensible
  {
    
    #region Implements ILog

    global::System.DateTime ixtador.ILog.GetTime() {
      // Time is again read as ticks, with the same range limits as in FubenLog.GetTime.
      return new System.DateTime(this.Time);
    }

    #endregion
    
    private long _ID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long ID
    {
      get { return _ID; }
      set {
        if (!_ID.Equals(value)) {
          _ID = value;
          this.InvokePropertyChanged(1, "ID", value);
        }
      }
    }
    
    private long _Time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long Time
    {
      get { return _Time; }
      set {
        if (!_Time.Equals(value)) {
          _Time = value;
          this.InvokePropertyChanged(2, "Time", value);
        }
      }
    }
    
    private int _PlayerLevel;
    /// <summary>
    /// PlayerLevel is wire member 3, and its setter reports number 3 to match.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"PlayerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int PlayerLevel
    {
      get { return _PlayerLevel; }
      set {
        if (!_PlayerLevel.Equals(value)) {
          _PlayerLevel = value;
          this.InvokePropertyChanged(3, "PlayerLevel", value);
        }
      }
    }
    
    public delegate void ReceiveHandler(ixtador.UserLevelLog obj, object data);
    
    /// <summary>
    /// This field is separate from FubenLog's, so subscribing here never receives FubenLog
    /// messages.
    /// </summary>
    private static ReceiveHandler receivedHandlers;
    
    public static event ReceiveHandler Received {
      add {
        // The same compare-and-retry loop as in FubenLog, applied to this class's handler field.
        ReceiveHandler before, current = ixtador.UserLevelLog.receivedHandlers;
        do {
          before = current;
          ReceiveHandler after = (ReceiveHandler)global::System.Delegate.Combine(before, value);
          current = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref ixtador.UserLevelLog.receivedHandlers, after, before);
        } while (!object.ReferenceEquals(current, before));
      }
      remove {
        ReceiveHandler before, current = ixtador.UserLevelLog.receivedHandlers;
        do {
          before = current;
          ReceiveHandler after = (ReceiveHandler)global::System.Delegate.Remove(before, value);
          current = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref ixtador.UserLevelLog.receivedHandlers, after, before);
        } while (!object.ReferenceEquals(current, before));
      }
    }
    
    /// <summary>
    /// The message is sent with exactly three fields set, each stored without change notifications.
    /// </summary>
    public static void Send(long id, long time, int playerlevel) {
      ixtador.UserLevelLog classInstance = new ixtador.UserLevelLog();
      
      classInstance._ID = id;
      classInstance._Time = time;
      classInstance._PlayerLevel = playerlevel;
      
      Packet.Sender.Send(classInstance);
    }
    
    public static void InvokeReceivedEvent(ixtador.UserLevelLog obj, object data) {
      // Does nothing when no handler is registered; otherwise every subscriber receives obj and
      // data unchanged.
      if (ixtador.UserLevelLog.receivedHandlers != null) ixtador.UserLevelLog.receivedHandlers(obj, data);
    }
    
    /// <summary>
    /// Copies all three fields directly; the properties' notifications are bypassed.
    /// </summary>
    public void CopyBy(ixtador.UserLevelLog obj) {
      _ID = obj._ID;
      _Time = obj._Time;
      _PlayerLevel = obj._PlayerLevel;
    }
    
    public override void FillByDataRow(global::System.Data.DataRow row) {
      // A missing column leaves its field as it was, for example an unchanged PlayerLevel when the
      // table has only ID and Time.
      global::System.Data.DataColumnCollection columns = row.Table.Columns;
      if (columns.Contains(@"ID"))
        _ID = (long)global::TFDateRowEntry.ChangeType(row[@"ID"], typeof(long));
      if (columns.Contains(@"Time"))
        _Time = (long)global::TFDateRowEntry.ChangeType(row[@"Time"], typeof(long));
      if (columns.Contains(@"PlayerLevel"))
        _PlayerLevel = (int)global::TFDateRowEntry.ChangeType(row[@"PlayerLevel"], typeof(int));
    }
    
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row) {
      // Writes only the columns the table defines, reading values through the properties.
      global::System.Data.DataColumnCollection columns = row.Table.Columns;
      if (columns.Contains(@"ID"))
          row[@"ID"] = this.ID;
      if (columns.Contains(@"Time"))
          row[@"Time"] = this.Time;
      if (columns.Contains(@"PlayerLevel"))
          row[@"PlayerLevel"] = this.PlayerLevel;
    }
    
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs() {
      // Returns three pairs, one for each member, in a new dictionary.
      global::System.Collections.Generic.Dictionary<string, object> pairs = new global::System.Collections.Generic.Dictionary<string, object>();
      pairs.Add(@"ID", this.ID);
      pairs.Add(@"Time", this.Time);
      pairs.Add(@"PlayerLevel", this.PlayerLevel);
      return pairs;
    }
    
    #region Implement of IExtensible by code generator
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      // Returns null, as FubenLog does, so no extension data is attached.
      return null;
    }
    
    #endregion
  }
  
  /// <summary>
  /// Eight members, including the only reference-type field in these classes, TargetID.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JingjichangLog")]
  public class JingjichangLog : global::TFDateRowEntry, ixtador.ILog, global::ProtoBuf.IExtensible
  {
    
    #region Implements ILog

    global::System.DateTime ixtador.ILog.GetTime() {
      // The same tick conversion as in the other GetTime implementations.
      return new System.DateTime(this.Time);
    }

    #endregion
    
    private long _ID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long ID
    {
      get { return _ID; }
      set {
        if (!_ID.Equals(value)) {
          _ID = value;
          this.InvokePropertyChanged(1, "ID", value);
        }
      }
    }
    
    private long _Time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long Time
    {
      get { return _Time; }
      set {
        if (!_Time.Equals(value)) {
          _Time = value;
          this.InvokePropertyChanged(2, "Time", value);
        }
      }
    }
    
    private string _TargetID;
    /// <summary>
    /// A string in the Default format is written as length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"TargetID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual string TargetID
    {
      get { return _TargetID; }
      set {
        // For strings, != compares content, so assigning an equal string from elsewhere raises
        // nothing. Going between null and a non-null value does count as a change.
        if (_TargetID != value) {
          _TargetID = value;
          this.InvokePropertyChanged(3, "TargetID", value);
        }
      }
    }
    
    private int _OldPaiming;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"OldPaiming", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int OldPaiming
    {
      get { return _OldPaiming; }
      set {
        if (!_OldPaiming.Equals(value)) {
          _OldPaiming = value;
          this.InvokePropertyChanged(4, "OldPaiming", value);
        }
      }
    }
    
    private int _NewPaiming;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"NewPaiming", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int NewPaiming
    {
      get { return _NewPaiming; }
      set {
        if (!_NewPaiming.Equals(value)) {
          _NewPaiming = value;
          this.InvokePropertyChanged(5, "NewPaiming", value);
        }
      }
    }
    
    private bool _IsWin;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"IsWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual bool IsWin
    {
      get { return _IsWin; }
      set {
        if (!_IsWin.Equals(value)) {
          _IsWin = value;
          this.InvokePropertyChanged(6, "IsWin", value);
        }
      }
    }
    
    private int _UserLevel;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"UserLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int UserLevel
    {
      get { return _UserLevel; }
      set {
        if (!_UserLevel.Equals(value)) {
          _UserLevel = value;
          this.InvokePropertyChanged(7, "UserLevel", value);
        }
      }
    }
    
    private int _UserVIPLevel;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"UserVIPLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int UserVIPLevel
    {
      get { return _UserVIPLevel; }
      set {
        if (!_UserVIPLevel.Equals(value)) {
          _UserVIPLevel = value;
          this.InvokePropertyChanged(8, "UserVIPLevel", value);
        }
      }
    }
    
    /// <summary>
    /// The handler type is specific to this class, so handlers cannot be shared with the other log
    /// types.
    /// </summary>
    public delegate void ReceiveHandler(ixtador.JingjichangLog obj, object data);
    
    private static ReceiveHandler receivedHandlers;
    
    public static event ReceiveHandler Received {
      add {
        // This is the same lock-free combine loop as in the other classes, acting on this class's
        // field.
        ReceiveHandler before, current = ixtador.JingjichangLog.receivedHandlers;
        do {
          before = current;
          ReceiveHandler after = (ReceiveHandler)global::System.Delegate.Combine(before, value);
          current = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref ixtador.JingjichangLog.receivedHandlers, after, before);
        } while (!object.ReferenceEquals(current, before));
      }
      remove {
        ReceiveHandler before, current = ixtador.JingjichangLog.receivedHandlers;
        do {
          before = current;
          ReceiveHandler after = (ReceiveHandler)global::System.Delegate.Remove(before, value);
          current = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref ixtador.JingjichangLog.receivedHandlers, after, before);
        } while (!object.ReferenceEquals(current, before));
      }
    }
    
    /// <summary>
    /// targetid is stored as given, including null.
    /// </summary>
    public static void Send(long id, long time, string targetid, int oldpaiming, int newpaiming, bool iswin, int userlevel, int userviplevel) {
      ixtador.JingjichangLog classInstance = new ixtador.JingjichangLog();
      
      classInstance._ID = id;
      classInstance._Time = time;
      classInstance._TargetID = targetid;
      classInstance._OldPaiming = oldpaiming;
      classInstance._NewPaiming = newpaiming;
      classInstance._IsWin = iswin;
      classInstance._UserLevel = userlevel;
      classInstance._UserVIPLevel = userviplevel;
      
      Packet.Sender.Send(classInstance);
    }
    
    public static void InvokeReceivedEvent(ixtador.JingjichangLog obj, object data) {
      // The handlers get the same obj reference, so changes one handler makes to it are visible to
      // the handlers after it.
      if (ixtador.JingjichangLog.receivedHandlers != null) ixtador.JingjichangLog.receivedHandlers(obj, data);
    }
    
    public void CopyBy(ixtador.JingjichangLog obj) {
      _ID = obj._ID;
      _Time = obj._Time;
      // Only the string reference is copied; because strings are immutable, later changes to
      // either object cannot affect the other.
      _TargetID = obj._TargetID;
      _OldPaiming = obj._OldPaiming;
      _NewPaiming = obj._NewPaiming;
      _IsWin = obj._IsWin;
      _UserLevel = obj._UserLevel;
      _UserVIPLevel = obj._UserVIPLevel;
    }
    
    public override void FillByDataRow(global::System.Data.DataRow row) {
      // Columns are matched by exact name, and each one present overwrites its field.
      global::System.Data.DataColumnCollection columns = row.Table.Columns;
      if (columns.Contains(@"ID"))
        _ID = (long)global::TFDateRowEntry.ChangeType(row[@"ID"], typeof(long));
      if (columns.Contains(@"Time"))
        _Time = (long)global::TFDateRowEntry.ChangeType(row[@"Time"], typeof(long));
      if (columns.Contains(@"TargetID"))
        _TargetID = (string)global::TFDateRowEntry.ChangeType(row[@"TargetID"], typeof(string));
      if (columns.Contains(@"OldPaiming"))
        _OldPaiming = (int)global::TFDateRowEntry.ChangeType(row[@"OldPaiming"], typeof(int));
      if (columns.Contains(@"NewPaiming"))
        _NewPaiming = (int)global::TFDateRowEntry.ChangeType(row[@"NewPaiming"], typeof(int));
      if (columns.Contains(@"IsWin"))
        _IsWin = (bool)global::TFDateRowEntry.ChangeType(row[@"IsWin"], typeof(bool));
      if (columns.Contains(@"UserLevel"))
        _UserLevel = (int)global::TFDateRowEntry.ChangeType(row[@"UserLevel"], typeof(int));
      if (columns.Contains(@"UserVIPLevel"))
        _UserVIPLevel = (int)global::TFDateRowEntry.ChangeType(row[@"UserVIPLevel"], typeof(int));
    }
    
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row) {
      // Same column-by-column write as in the other classes, covering all eight members.
      global::System.Data.DataColumnCollection columns = row.Table.Columns;
      if (columns.Contains(@"ID"))
          row[@"ID"] = this.ID;
      if (columns.Contains(@"Time"))
          row[@"Time"] = this.Time;
      if (columns.Contains(@"TargetID"))
          row[@"TargetID"] = this.TargetID;
      if (columns.Contains(@"OldPaiming"))
          row[@"OldPaiming"] = this.OldPaiming;
      if (columns.Contains(@"NewPaiming"))
          row[@"NewPaiming"] = this.NewPaiming;
      if (columns.Contains(@"IsWin"))
          row[@"IsWin"] = this.IsWin;
      if (columns.Contains(@"UserLevel"))
          row[@"UserLevel"] = this.UserLevel;
      if (columns.Contains(@"UserVIPLevel"))
          row[@"UserVIPLevel"] = this.UserVIPLevel;
    }
    
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs() {
      // Dictionary values may be null, so a null TargetID is returned as a pair with a null value.
      global::System.Collections.Generic.Dictionary<string, object> pairs = new global::System.Collections.Generic.Dictionary<string, object>();
      pairs.Add(@"ID", this.ID);
      pairs.Add(@"Time", this.Time);
      pairs.Add(@"TargetID", this.TargetID);
      pairs.Add(@"OldPaiming", this.OldPaiming);
      pairs.Add(@"NewPaiming", this.NewPaiming);
      pairs.Add(@"IsWin", this.IsWin);
      pairs.Add(@"UserLevel", this.UserLevel);
      pairs.Add(@"UserVIPLevel", this.UserVIPLevel);
      return pairs;
    }
    
    #region Implement of IExtensible by code generator
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      // No extension store is provided, matching the other log types.
      return null;
    }
    
    #endregion
  }
  
  /// <summary>
  /// Four members, the smallest field set apart from UserLevelLog.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskLog")]
  public class TaskLog : global::TFDateRowEntry, ixtador.ILog, global::ProtoBuf.IExtensible
  {
    
    #region Implements ILog

    global::System.DateTime ixtador.ILog.GetTime() {
      // Time is converted as ticks here too, and values out of range throw.
      return new System.DateTime(this.Time);
    }

    #endregion
    
    private long _ID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long ID
    {
      get { return _ID; }
      set {
        if (!_ID.Equals(value)) {
          _ID = value;
          this.InvokePropertyChanged(1, "ID", value);
        }
      }
    }
    
    private long _Time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long Time
    {
      get { return _Time; }
      set {
        if (!_Time.Equals(value)) {
          _Time = value;
          this.InvokePropertyChanged(2, "Time", value);
        }
      }
    }
    
    private int _TaskID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"TaskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int TaskID
    {
      get { return _TaskID; }
      set {
        if (!_TaskID.Equals(value)) {
          _TaskID = value;
          this.InvokePropertyChanged(3, "TaskID", value);
        }
      }
    }
    
    private int _Xuhao;
    /// <summary>
    /// Xuhao is wire member 4, and its setter passes 4 to InvokePropertyChanged to match.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Xuhao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int Xuhao
    {
      get { return _Xuhao; }
      set {
        if (!_Xuhao.Equals(value)) {
          _Xuhao = value;
          this.InvokePropertyChanged(4, "Xuhao", value);
        }
      }
    }
    
    public delegate void ReceiveHandler(ixtador.TaskLog obj, object data);
    
    /// <summary>
    /// A per-class static list; TaskLog subscribers see only TaskLog messages.
    /// </summary>
    private static ReceiveHandler receivedHandlers;
    
    public static event ReceiveHandler Received {
      add {
        // A compare-and-retry loop guards against concurrent subscribers overwriting one another.
        ReceiveHandler before, current = ixtador.TaskLog.receivedHandlers;
        do {
          before = current;
          ReceiveHandler after = (ReceiveHandler)global::System.Delegate.Combine(before, value);
          current = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref ixtador.TaskLog.receivedHandlers, after, before);
        } while (!object.ReferenceEquals(current, before));
      }
      remove {
        ReceiveHandler before, current = ixtador.TaskLog.receivedHandlers;
        do {
          before = current;
          ReceiveHandler after = (ReceiveHandler)global::System.Delegate.Remove(before, value);
          current = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref ixtador.TaskLog.receivedHandlers, after, before);
        } while (!object.ReferenceEquals(current, before));
      }
    }
    
    /// <summary>
    /// Builds the four-field message and sends it at once, without raising change notifications.
    /// </summary>
    public static void Send(long id, long time, int taskid, int xuhao) {
      ixtador.TaskLog classInstance = new ixtador.TaskLog();
      
      classInstance._ID = id;
      classInstance._Time = time;
      classInstance._TaskID = taskid;
      classInstance._Xuhao = xuhao;
      
      Packet.Sender.Send(classInstance);
    }
    
    public static void InvokeReceivedEvent(ixtador.TaskLog obj, object data) {
      // A call with no subscribers is silently ignored.
      if (ixtador.TaskLog.receivedHandlers != null) ixtador.TaskLog.receivedHandlers(obj, data);
    }
    
    /// <summary>
    /// Replaces all four fields with those of obj, which must not be null.
    /// </summary>
    public void CopyBy(ixtador.TaskLog obj) {
      _ID = obj._ID;
      _Time = obj._Time;
      _TaskID = obj._TaskID;
      _Xuhao = obj._Xuhao;
    }
    
    public override void FillByDataRow(global::System.Data.DataRow row) {
      // Each column found is converted with ChangeType and unboxed to the field type; absent
      // columns leave their fields unchanged.
      global::System.Data.DataColumnCollection columns = row.Table.Columns;
      if (columns.Contains(@"ID"))
        _ID = (long)global::TFDateRowEntry.ChangeType(row[@"ID"], typeof(long));
      if (columns.Contains(@"Time"))
        _Time = (long)global::TFDateRowEntry.ChangeType(row[@"Time"], typeof(long));
      if (columns.Contains(@"TaskID"))
        _TaskID = (int)global::TFDateRowEntry.ChangeType(row[@"TaskID"], typeof(int));
      if (columns.Contains(@"Xuhao"))
        _Xuhao = (int)global::TFDateRowEntry.ChangeType(row[@"Xuhao"], typeof(int));
    }
    
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row) {
      // The row must already belong to a table, because its Columns collection is read through
      // row.Table.
      global::System.Data.DataColumnCollection columns = row.Table.Columns;
      if (columns.Contains(@"ID"))
          row[@"ID"] = this.ID;
      if (columns.Contains(@"Time"))
          row[@"Time"] = this.Time;
      if (columns.Contains(@"TaskID"))
          row[@"TaskID"] = this.TaskID;
      if (columns.Contains(@"Xuhao"))
          row[@"Xuhao"] = this.Xuhao;
    }
    
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs() {
      // The keys match the column names that FillDataRowBySelf uses.
      global::System.Collections.Generic.Dictionary<string, object> pairs = new global::System.Collections.Generic.Dictionary<string, object>();
      pairs.Add(@"ID", this.ID);
      pairs.Add(@"Time", this.Time);
      pairs.Add(@"TaskID", this.TaskID);
      pairs.Add(@"Xuhao", this.Xuhao);
      return pairs;
    }
    
    #region Implement of IExtensible by code generator
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      // Returns null, so no extension data is kept for TaskLog either.
      return null;
    }
    
    #endregion
  }
}
