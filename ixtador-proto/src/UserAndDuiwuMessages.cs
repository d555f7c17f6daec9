/*
 * Defines protobuf-net message classes, each pairing a few serialized fields with helpers for
 * sending, receiving, copying and moving values to and from System.Data rows. Sending goes through
 * a static Send that builds a fresh instance, writes its backing fields directly and hands the
 * object to Packet.Sender.Send. Receiving runs the other way: a caller passes an object to the
 * static InvokeReceivedEvent, which raises that class's own static Received event. Property
 * setters call the inherited InvokePropertyChanged only when the new value differs, while Send,
 * CopyBy and FillByDataRow write fields without raising it. Duiwu is both a message of its own and
 * the element type of the list carried by InitDuiwu_S2C.
 */
namespace ixtador
{
  #region Stub Methods (建议你不要直接调用这里的属性和方法，而是在你的代码里实现一个业务方法调用这里的），当这个stub被重新生成时你应该创建一个新文件来重新打包它。
  #pragma warning disable 1591

  /// <summary>
  /// 用户移动指令 ，
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserMove_C2S")]
  public class UserMove_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
  {
  
    #region 成员属性

    /// <summary>
    /// 属性名：PositionX
    /// 属性描述：X坐标
    /// </summary>
    private float _PositionX;

    /// <summary>
    /// 属性名：PositionX
    /// 属性描述：X坐标
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PositionX", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual float PositionX
    {
        // Both floats use DataFormat.Default, which protobuf encodes as fixed 32-bit, and
        // IsRequired makes protobuf-net write them even when zero: one tag byte plus four value
        // bytes each, so a move body is 10 bytes whatever the coordinates.
        set
        {
            // Only a value different from the stored one raises a notification, so assigning 1.5f
            // twice raises it once; NaN never equals itself, so assigning NaN raises it on every
            // call.
            if (this._PositionX != value)
            {
                this._PositionX = value;
                // The first argument matches the ProtoMember tag 2 above; keep the two numbers the
                // same if the field is renumbered.
                InvokePropertyChanged(2, "PositionX", value);
            }
        }
	get { return this._PositionX; }
    }

    /// <summary>
    /// 属性名：PositionZ
    /// 属性描述：Z坐标
    /// </summary>
    private float _PositionZ;

    /// <summary>
    /// 属性名：PositionZ
    /// 属性描述：Z坐标
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"PositionZ", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual float PositionZ
    {
        set
        {
            if (this._PositionZ != value)
            {
                this._PositionZ = value;
                // Same change check as PositionX, with tag 3; this message has no tag 1, so its
                // field numbers start at 2.
                InvokePropertyChanged(3, "PositionZ", value);
            }
        }
	get { return this._PositionZ; }
    }

    #endregion

    #region 静态接收事件和接收函数调用

    /// <summary>
    /// 在对应 Packet 和 Extension类 中声明接收事件委托, 这样建议不直接调用函数名来发送。
    /// </summary>
    /// <param name="obj">收到的数据</param>
    /// <param name="data">客户自定义的用来传输的数据</param>
    public delegate void ReceiveHandler(UserMove_C2S obj, object data);

    /// <summary>
    /// 接收Reflector到的自己的数据事件, 建议使用
    /// </summary>
    public static event ReceiveHandler Received = null;

    /// <summary>
    /// 发送（无返回值）不建议直接调用
    /// </summary>
    /// <param name="@positionx">X坐标</param>
    /// <param name="@positionz">Z坐标</param>
    public static void Send(float @positionx, float @positionz)
    {
      // A new object is built on every call, so two sends never share an instance.
      var Variable = new UserMove_C2S();
      // Writing the backing fields directly means no InvokePropertyChanged fires while the
      // outgoing message is built.
      Variable._PositionX = @positionx;
      Variable._PositionZ = @positionz;
      // Send returns nothing, so whatever Packet.Sender.Send does with the object is not reported
      // back to the caller.
      Packet.Sender.Send(Variable);
    }

    /// <summary>
    /// 收到自己的协议数据后触发所有静态事件执行 (不建议实现类除外)
    /// </summary>
    /// <param name="obj">接收到的数据对象</param>
    /// <param name="data">客户自定义的用来传输的数据，静态数据接收事件的第二个参数</param>
    public static void InvokeReceivedEvent(UserMove_C2S obj, object data)
    {
        // Received is static, so every subscriber sees every UserMove_C2S passed in here,
        // whichever instance it came from; with no subscriber the call does nothing.
        if (Received != null)
            Received(obj, data);
    }
    #endregion

    #region 复制，填充函数

    /// <summary>
    /// 从源对象复制数据到自己 (不建议直接调用)
    /// </summary>
    /// <param name="obj">源</param>
    public void CopyBy(UserMove_C2S obj)
    {
        // CopyBy skips the setters, so the target raises no change notification even when values
        // differ; a null obj throws NullReferenceException here.
        _PositionX = obj._PositionX;
         _PositionZ = obj._PositionZ;
     }

    /// <summary>
    /// 把DataRow对象中的值填充到成员变量中 (不建议直接调用)
    /// </summary>
    /// <param name="row">DataRow对象</param>
    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      // Columns are matched by exact name, so a table holding only PositionX updates X and leaves
      // _PositionZ at its previous value.
      var columnCollection = row.Table.Columns;
      if (columnCollection.Contains("PositionX")) // 忽略DataTable中不存在的字段
	    this._PositionX = (float)ChangeType(row["PositionX"], typeof(float));
      if (columnCollection.Contains("PositionZ")) // 忽略DataTable中不存在的字段
	    this._PositionZ = (float)ChangeType(row["PositionZ"], typeof(float));
    }

    /// <summary>
    /// 把自己的成员变量属性值填充到Row中 (不建议直接调用)
    /// </summary>
    /// <param name="row">DataRow对象</param>
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      // Values are read through the getters and stored in the row as boxed floats; a column the
      // table lacks is skipped, never added.
      var columnCollection = row.Table.Columns;
      if (columnCollection.Contains("PositionX")) // 忽略DataTable中不存在的字段
	    row["PositionX"] = PositionX;
      if (columnCollection.Contains("PositionZ")) // 忽略DataTable中不存在的字段
	    row["PositionZ"] = PositionZ;
    }

    #endregion

    #region Object 属性，值 枚举
    /// <summary>
    /// （方便枚举类）枚举属性名和属性值
    /// </summary>
    /// <returns>属性名和属性值对，属性部分的值完全当对象，请根据自己需要类型转换，而不是从字符串转换</returns>
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string,object>> GetPropertyAndValuePairs()
    {
      // A new dictionary is built on each call, so a caller may change it without touching this
      // object; the values are boxed copies of the two floats.
      var dict = new global::System.Collections.Generic.Dictionary<string,object>();
      dict.Add("PositionX", PositionX);
      dict.Add("PositionZ", PositionZ);
      return dict;
    }
    #endregion

    #region IExtensible 成员
    /// <summary>
    /// Returns null whatever createIfMissing is, so this object keeps no extension store.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }
    #endregion

  }

    /// <summary>
  /// 用户改名成功指令 ，
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserChangeName_C2S")]
  public class UserChangeName_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
  {
  
    #region 成员属性

    /// <summary>
    /// 属性名：NewName
    /// 属性描述：新名字
    /// </summary>
    private string _NewName;

    /// <summary>
    /// 属性名：NewName
    /// 属性描述：新名字
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NewName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual string NewName
    {
        set
        {
            // For strings != compares contents, so assigning an equal string held in another
            // instance raises nothing, while going from null to any string raises a notification.
            if (this._NewName != value)
            {
                this._NewName = value;
                InvokePropertyChanged(2, "NewName", value);
            }
        }
	get { return this._NewName; }
    }

    #endregion

    #region 静态接收事件和接收函数调用

    /// <summary>
    /// 在对应 Packet 和 Extension类 中声明接收事件委托, 这样建议不直接调用函数名来发送。
    /// </summary>
    /// <param name="obj">收到的数据</param>
    /// <param name="data">客户自定义的用来传输的数据</param>
    public delegate void ReceiveHandler(UserChangeName_C2S obj, object data);

    /// <summary>
    /// 接收Reflector到的自己的数据事件, 建议使用
    /// </summary>
    public static event ReceiveHandler Received = null;

    /// <summary>
    /// 发送（无返回值）不建议直接调用
    /// </summary>
    /// <param name="@newname">新名字</param>
    public static void Send(string @newname)
    {
      // The new object starts with a null name until the next line assigns it.
      var Variable = new UserChangeName_C2S();
      // The reference is stored as given, null included, with no length or content check.
      Variable._NewName = @newname;
      Packet.Sender.Send(Variable);
    }

    /// <summary>
    /// 收到自己的协议数据后触发所有静态事件执行 (不建议实现类除外)
    /// </summary>
    /// <param name="obj">接收到的数据对象</param>
    /// <param name="data">客户自定义的用来传输的数据，静态数据接收事件的第二个参数</param>
    public static void InvokeReceivedEvent(UserChangeName_C2S obj, object data)
    {
        if (Received != null)
            Received(obj, data);
    }
    #endregion

    #region 复制，填充函数

    /// <summary>
    /// 从源对象复制数据到自己 (不建议直接调用)
    /// </summary>
    /// <param name="obj">源</param>
    public void CopyBy(UserChangeName_C2S obj)
    {
        // Strings are immutable, so sharing the reference with obj already gives an independent
        // copy.
        _NewName = obj._NewName;
     }

    /// <summary>
    /// 把DataRow对象中的值填充到成员变量中 (不建议直接调用)
    /// </summary>
    /// <param name="row">DataRow对象</param>
    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      var columnCollection = row.Table.Columns;
      // The (string) cast succeeds only if ChangeType returns a string or null; any other type
      // throws InvalidCastException.
      if (columnCollection.Contains("NewName")) // 忽略DataTable中不存在的字段
	    this._NewName = (string)ChangeType(row["NewName"], typeof(string));
    }

    /// <summary>
    /// 把自己的成员变量属性值填充到Row中 (不建议直接调用)
    /// </summary>
    /// <param name="row">DataRow对象</param>
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      // NewName is written through its getter, so a null name goes into the row as a null object.
      var columnCollection = row.Table.Columns;
      if (columnCollection.Contains("NewName")) // 忽略DataTable中不存在的字段
	    row["NewName"] = NewName;
    }

    #endregion

    #region Object 属性，值 枚举
    /// <summary>
    /// （方便枚举类）枚举属性名和属性值
    /// </summary>
    /// <returns>属性名和属性值对，属性部分的值完全当对象，请根据自己需要类型转换，而不是从字符串转换</returns>
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string,object>> GetPropertyAndValuePairs()
    {
      var dict = new global::System.Collections.Generic.Dictionary<string,object>();
      dict.Add("NewName", NewName);
      return dict;
    }
    #endregion

    #region IExtensible 成员
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }
    #endregion

  }

    /// <summary>
  /// 用户换头像指令 ，
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserChangeHead_C2S")]
  public class UserChangeHead_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
  {
  
    #region 成员属性

    /// <summary>
    /// 属性名：NewHead
    /// 属性描述：新头像编号
    /// </summary>
    private int _NewHead;

    /// <summary>
    /// 属性名：NewHead
    /// 属性描述：新头像编号
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"NewHead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int NewHead
    {
        // NewHead is tag 1 with TwosComplement, a plain varint: 5 encodes in one byte, but a
        // negative value such as -1 takes ten bytes on the wire.
        set
        {
            if (this._NewHead != value)
            {
                this._NewHead = value;
                InvokePropertyChanged(1, "NewHead", value);
            }
        }
	get { return this._NewHead; }
    }

    /// <summary>
    /// 属性名：NewModle
    /// 属性描述：新头像类型
    /// </summary>
    private int _NewModle;

    /// <summary>
    /// 属性名：NewModle
    /// 属性描述：新头像类型
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NewModle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int NewModle
    {
        set
        {
            if (this._NewModle != value)
            {
                this._NewModle = value;
                // Tag 2 here pairs with ProtoMember(2) on NewModle, just as tag 1 pairs with
                // NewHead; keep both numbers matched.
                InvokePropertyChanged(2, "NewModle", value);
            }
        }
	get { return this._NewModle; }
    }

    #endregion

    #region 静态接收事件和接收函数调用

    /// <summary>
    /// 在对应 Packet 和 Extension类 中声明接收事件委托, 这样建议不直接调用函数名来发送。
    /// </summary>
    /// <param name="obj">收到的数据</param>
    /// <param name="data">客户自定义的用来传输的数据</param>
    public delegate void ReceiveHandler(UserChangeHead_C2S obj, object data);

    /// <summary>
    /// 接收Reflector到的自己的数据事件, 建议使用
    /// </summary>
    public static event ReceiveHandler Received = null;

    /// <summary>
    /// 发送（无返回值）不建议直接调用
    /// </summary>
    /// <param name="@newhead">新头像编号</param>
    /// <param name="@newmodle">新头像类型</param>
    public static void Send(int @newhead, int @newmodle)
    {
      // Neither int is range-checked, so any value, negative ones included, is sent as given.
      var Variable = new UserChangeHead_C2S();
      Variable._NewHead = @newhead;
      Variable._NewModle = @newmodle;
      Packet.Sender.Send(Variable);
    }

    /// <summary>
    /// 收到自己的协议数据后触发所有静态事件执行 (不建议实现类除外)
    /// </summary>
    /// <param name="obj">接收到的数据对象</param>
    /// <param name="data">客户自定义的用来传输的数据，静态数据接收事件的第二个参数</param>
    public static void InvokeReceivedEvent(UserChangeHead_C2S obj, object data)
    {
        // Subscribers get the same object reference that was passed in, so one handler changing it
        // is seen by the handlers after it.
        if (Received != null)
            Received(obj, data);
    }
    #endregion

    #region 复制，填充函数

    /// <summary>
    /// 从源对象复制数据到自己 (不建议直接调用)
    /// </summary>
    /// <param name="obj">源</param>
    public void CopyBy(UserChangeHead_C2S obj)
    {
        // Both ints are copied by value, so later changes to obj do not reach this object.
        _NewHead = obj._NewHead;
         _NewModle = obj._NewModle;
     }

    /// <summary>
    /// 把DataRow对象中的值填充到成员变量中 (不建议直接调用)
    /// </summary>
    /// <param name="row">DataRow对象</param>
    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      var columnCollection = row.Table.Columns;
      // (int) unboxes the result of ChangeType, which works only for a boxed int; a boxed long
      // would throw InvalidCastException.
      if (columnCollection.Contains("NewHead")) // 忽略DataTable中不存在的字段
	    this._NewHead = (int)ChangeType(row["NewHead"], typeof(int));
      if (columnCollection.Contains("NewModle")) // 忽略DataTable中不存在的字段
	    this._NewModle = (int)ChangeType(row["NewModle"], typeof(int));
    }

    /// <summary>
    /// 把自己的成员变量属性值填充到Row中 (不建议直接调用)
    /// </summary>
    /// <param name="row">DataRow对象</param>
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      var columnCollection = row.Table.Columns;
      // Each column is checked on its own, so a table with only NewModle gets that value and no
      // NewHead entry.
      if (columnCollection.Contains("NewHead")) // 忽略DataTable中不存在的字段
	    row["NewHead"] = NewHead;
      if (columnCollection.Contains("NewModle")) // 忽略DataTable中不存在的字段
	    row["NewModle"] = NewModle;
    }

    #endregion

    #region Object 属性，值 枚举
    /// <summary>
    /// （方便枚举类）枚举属性名和属性值
    /// </summary>
    /// <returns>属性名和属性值对，属性部分的值完全当对象，请根据自己需要类型转换，而不是从字符串转换</returns>
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string,object>> GetPropertyAndValuePairs()
    {
      // Add throws on a duplicate key; the two keys here are distinct, so each call yields exactly
      // two pairs.
      var dict = new global::System.Collections.Generic.Dictionary<string,object>();
      dict.Add("NewHead", NewHead);
      dict.Add("NewModle", NewModle);
      return dict;
    }
    #endregion

    #region IExtensible 成员
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }
    #endregion

  }

    /// <summary>
  /// 用户更改结果指令 ，
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserChangeResult_S2C")]
  public class UserChangeResult_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
  {
  
    #region 成员属性

    /// <summary>
    /// 属性名：Result
    /// 属性描述：0 成功， 1  失败
    /// </summary>
    private int _Result;

    /// <summary>
    /// 属性名：Result
    /// 属性描述：0 成功， 1  失败
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int Result
    {
        set
        {
            // Nothing here limits Result to the two values its comment names; 2 would be stored,
            // notified and sent unchanged.
            if (this._Result != value)
            {
                this._Result = value;
                InvokePropertyChanged(1, "Result", value);
            }
        }
	get { return this._Result; }
    }

    #endregion

    #region 静态接收事件和接收函数调用

    /// <summary>
    /// 在对应 Packet 和 Extension类 中声明接收事件委托, 这样建议不直接调用函数名来发送。
    /// </summary>
    /// <param name="obj">收到的数据</param>
    /// <param name="data">客户自定义的用来传输的数据</param>
    public delegate void ReceiveHandler(UserChangeResult_S2C obj, object data);

    /// <summary>
    /// 接收Reflector到的自己的数据事件, 建议使用
    /// </summary>
    public static event ReceiveHandler Received = null;

    /// <summary>
    /// 发送（无返回值）不建议直接调用
    /// </summary>
    /// <param name="@result">0 成功， 1  失败</param>
    public static void Send(int @result)
    {
      // Result is set directly on the new object, so an outgoing 0 never raises a notification
      // even though it is also the field's default.
      var Variable = new UserChangeResult_S2C();
      Variable._Result = @result;
      Packet.Sender.Send(Variable);
    }

    /// <summary>
    /// 收到自己的协议数据后触发所有静态事件执行 (不建议实现类除外)
    /// </summary>
    /// <param name="obj">接收到的数据对象</param>
    /// <param name="data">客户自定义的用来传输的数据，静态数据接收事件的第二个参数</param>
    public static void InvokeReceivedEvent(UserChangeResult_S2C obj, object data)
    {
        // Received for this class is separate from the other classes' events; a UserChangeName_C2S
        // handler never sees this message.
        if (Received != null)
            Received(obj, data);
    }
    #endregion

    #region 复制，填充函数

    /// <summary>
    /// 从源对象复制数据到自己 (不建议直接调用)
    /// </summary>
    /// <param name="obj">源</param>
    public void CopyBy(UserChangeResult_S2C obj)
    {
        // A plain int copy; obj is left untouched.
        _Result = obj._Result;
     }

    /// <summary>
    /// 把DataRow对象中的值填充到成员变量中 (不建议直接调用)
    /// </summary>
    /// <param name="row">DataRow对象</param>
    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      var columnCollection = row.Table.Columns;
      // When the column is absent _Result keeps its current value, which is 0 on a newly built
      // object.
      if (columnCollection.Contains("Result")) // 忽略DataTable中不存在的字段
	    this._Result = (int)ChangeType(row["Result"], typeof(int));
    }

    /// <summary>
    /// 把自己的成员变量属性值填充到Row中 (不建议直接调用)
    /// </summary>
    /// <param name="row">DataRow对象</param>
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      var columnCollection = row.Table.Columns;
      // The row gets the boxed int; a missing Result column leaves the row unchanged.
      if (columnCollection.Contains("Result")) // 忽略DataTable中不存在的字段
	    row["Result"] = Result;
    }

    #endregion

    #region Object 属性，值 枚举
    /// <summary>
    /// （方便枚举类）枚举属性名和属性值
    /// </summary>
    /// <returns>属性名和属性值对，属性部分的值完全当对象，请根据自己需要类型转换，而不是从字符串转换</returns>
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string,object>> GetPropertyAndValuePairs()
    {
      var dict = new global::System.Collections.Generic.Dictionary<string,object>();
      // The value is boxed, so the caller casts back to int rather than parsing a string.
      dict.Add("Result", Result);
      return dict;
    }
    #endregion

    #region IExtensible 成员
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }
    #endregion

  }

    /// <summary>
  /// 阵法 ，
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Duiwu")]
  public class Duiwu : TFDateRowEntry, global::ProtoBuf.IExtensible
  {
  
    #region 成员属性

    /// <summary>
    /// 属性名：DuiwuID
    /// 属性描述：阵法id,对应char表中的阵法id
    /// </summary>
    private int _DuiwuID;

    /// <summary>
    /// 属性名：DuiwuID
    /// 属性描述：阵法id,对应char表中的阵法id
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"DuiwuID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int DuiwuID
    {
        set
        {
            // DuiwuID notifies with tag 1 and WujiangID with tag 2; one Duiwu carries one pair of
            // the two IDs.
            if (this._DuiwuID != value)
            {
                this._DuiwuID = value;
                InvokePropertyChanged(1, "DuiwuID", value);
            }
        }
	get { return this._DuiwuID; }
    }

    /// <summary>
    /// 属性名：WujiangID
    /// 属性描述：武将ID,对应武将id
    /// </summary>
    private int _WujiangID;

    /// <summary>
    /// 属性名：WujiangID
    /// 属性描述：武将ID,对应武将id
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"WujiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int WujiangID
    {
        set
        {
            if (this._WujiangID != value)
            {
                this._WujiangID = value;
                InvokePropertyChanged(2, "WujiangID", value);
            }
        }
	get { return this._WujiangID; }
    }

    #endregion

    #region 静态接收事件和接收函数调用

    /// <summary>
    /// 在对应 Packet 和 Extension类 中声明接收事件委托, 这样建议不直接调用函数名来发送。
    /// </summary>
    /// <param name="obj">收到的数据</param>
    /// <param name="data">客户自定义的用来传输的数据</param>
    public delegate void ReceiveHandler(Duiwu obj, object data);

    /// <summary>
    /// 接收Reflector到的自己的数据事件, 建议使用
    /// </summary>
    public static event ReceiveHandler Received = null;

    /// <summary>
    /// 发送（无返回值）不建议直接调用
    /// </summary>
    /// <param name="@duiwuid">阵法id,对应char表中的阵法id</param>
    /// <param name="@wujiangid">武将ID,对应武将id</param>
    public static void Send(int @duiwuid, int @wujiangid)
    {
      // Duiwu can also be sent on its own, not only as an element of InitDuiwu_S2C.Duiwus.
      var Variable = new Duiwu();
      Variable._DuiwuID = @duiwuid;
      Variable._WujiangID = @wujiangid;
      Packet.Sender.Send(Variable);
    }

    /// <summary>
    /// 收到自己的协议数据后触发所有静态事件执行 (不建议实现类除外)
    /// </summary>
    /// <param name="obj">接收到的数据对象</param>
    /// <param name="data">客户自定义的用来传输的数据，静态数据接收事件的第二个参数</param>
    public static void InvokeReceivedEvent(Duiwu obj, object data)
    {
        // The static Received here fires only for Duiwu objects passed to this method, not for
        // those arriving inside an InitDuiwu_S2C list.
        if (Received != null)
            Received(obj, data);
    }
    #endregion

    #region 复制，填充函数

    /// <summary>
    /// 从源对象复制数据到自己 (不建议直接调用)
    /// </summary>
    /// <param name="obj">源</param>
    public void CopyBy(Duiwu obj)
    {
        // Both IDs are value copies, so a Duiwu copied into a list entry stays fixed when obj
        // changes later.
        _DuiwuID = obj._DuiwuID;
         _WujiangID = obj._WujiangID;
     }

    /// <summary>
    /// 把DataRow对象中的值填充到成员变量中 (不建议直接调用)
    /// </summary>
    /// <param name="row">DataRow对象</param>
    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      var columnCollection = row.Table.Columns;
      // A row holding only DuiwuID updates that field and keeps the previous WujiangID.
      if (columnCollection.Contains("DuiwuID")) // 忽略DataTable中不存在的字段
	    this._DuiwuID = (int)ChangeType(row["DuiwuID"], typeof(int));
      if (columnCollection.Contains("WujiangID")) // 忽略DataTable中不存在的字段
	    this._WujiangID = (int)ChangeType(row["WujiangID"], typeof(int));
    }

    /// <summary>
    /// 把自己的成员变量属性值填充到Row中 (不建议直接调用)
    /// </summary>
    /// <param name="row">DataRow对象</param>
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      var columnCollection = row.Table.Columns;
      // Both IDs are written through their getters; a table missing one column still gets the
      // other.
      if (columnCollection.Contains("DuiwuID")) // 忽略DataTable中不存在的字段
	    row["DuiwuID"] = DuiwuID;
      if (columnCollection.Contains("WujiangID")) // 忽略DataTable中不存在的字段
	    row["WujiangID"] = WujiangID;
    }

    #endregion

    #region Object 属性，值 枚举
    /// <summary>
    /// （方便枚举类）枚举属性名和属性值
    /// </summary>
    /// <returns>属性名和属性值对，属性部分的值完全当对象，请根据自己需要类型转换，而不是从字符串转换</returns>
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string,object>> GetPropertyAndValuePairs()
    {
      var dict = new global::System.Collections.Generic.Dictionary<string,object>();
      // The two pairs come from the getters, so they reflect the values at the time of the call.
      dict.Add("DuiwuID", DuiwuID);
      dict.Add("WujiangID", WujiangID);
      return dict;
    }
    #endregion

    #region IExtensible 成员
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }
    #endregion

  }

    /// <summary>
  /// 初始化阵法 ，
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InitDuiwu_S2C")]
  public class InitDuiwu_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
  {
  
    #region 成员属性

    /// <summary>
    /// 属性名：Duiwus
    /// 属性描述：阵法
    /// </summary>
    private global::System.Collections.Generic.List<global::ixtador.Duiwu> _Duiwus;

    /// <summary>
    /// 属性名：Duiwus
    /// 属性描述：阵法
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Duiwus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual global::System.Collections.Generic.List<global::ixtador.Duiwu> Duiwus
    {
        set
        {
            // For a List, != compares references: swapping in a new list with the same elements
            // raises a notification, while Add or Remove on the current list raises none.
            if (this._Duiwus != value)
            {
                this._Duiwus = value;
                InvokePropertyChanged(1, "Duiwus", value);
            }
        }
	get { return this._Duiwus; }
    }

    #endregion

    #region 静态接收事件和接收函数调用

    /// <summary>
    /// 在对应 Packet 和 Extension类 中声明接收事件委托, 这样建议不直接调用函数名来发送。
    /// </summary>
    /// <param name="obj">收到的数据</param>
    /// <param name="data">客户自定义的用来传输的数据</param>
    public delegate void ReceiveHandler(InitDuiwu_S2C obj, object data);

    /// <summary>
    /// 接收Reflector到的自己的数据事件, 建议使用
    /// </summary>
    public static event ReceiveHandler Received = null;

    /// <summary>
    /// 发送（无返回值）不建议直接调用
    /// </summary>
    /// <param name="@duiwus">阵法</param>
    public static void Send(global::System.Collections.Generic.List<global::ixtador.Duiwu> @duiwus)
    {
      var Variable = new InitDuiwu_S2C();
      // The caller's list is stored by reference, not copied, so edits made to it after Send reach
      // the same object handed to Packet.Sender; a null list gives protobuf-net nothing to write
      // for field 1.
      Variable._Duiwus = @duiwus;
      Packet.Sender.Send(Variable);
    }

    /// <summary>
    /// 收到自己的协议数据后触发所有静态事件执行 (不建议实现类除外)
    /// </summary>
    /// <param name="obj">接收到的数据对象</param>
    /// <param name="data">客户自定义的用来传输的数据，静态数据接收事件的第二个参数</param>
    public static void InvokeReceivedEvent(InitDuiwu_S2C obj, object data)
    {
        // Handlers get the list inside obj as it is; an empty or null Duiwus reaches them
        // unchanged.
        if (Received != null)
            Received(obj, data);
    }
    #endregion

    #region 复制，填充函数

    /// <summary>
    /// 从源对象复制数据到自己 (不建议直接调用)
    /// </summary>
    /// <param name="obj">源</param>
    public void CopyBy(InitDuiwu_S2C obj)
    {
        // Both objects end up sharing one list, so adding a Duiwu through either one shows in the
        // other.
        _Duiwus = obj._Duiwus;
     }

    /// <summary>
    /// 把DataRow对象中的值填充到成员变量中 (不建议直接调用)
    /// </summary>
    /// <param name="row">DataRow对象</param>
    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      // No column maps to the list field, so filling from a row leaves Duiwus as it was.
      var columnCollection = row.Table.Columns;
    }

    /// <summary>
    /// 把自己的成员变量属性值填充到Row中 (不建议直接调用)
    /// </summary>
    /// <param name="row">DataRow对象</param>
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      // Nothing is written to the row either, so Duiwus never reaches a DataTable through this
      // method.
      var columnCollection = row.Table.Columns;
    }

    #endregion

    #region Object 属性，值 枚举
    /// <summary>
    /// （方便枚举类）枚举属性名和属性值
    /// </summary>
    /// <returns>属性名和属性值对，属性部分的值完全当对象，请根据自己需要类型转换，而不是从字符串转换</returns>
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string,object>> GetPropertyAndValuePairs()
    {
      var dict = new global::System.Collections.Generic.Dictionary<string,object>();
      // The value is the live list reference, possibly null, not a snapshot; a caller that edits
      // it edits this message.
      dict.Add("Duiwus", Duiwus);
      return dict;
    }
    #endregion

    #region IExtensible 成员
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }
    #endregion

  }

    /// <summary>
  /// 保存阵法 ，
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SaveDuiwu_C2S")]
  public class SaveDuiwu_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
  {
  
    #region 成员属性

    /// <summary>
    /// 属性名：DuiwuType
    /// 属性描述：阵法id,10_1的10
    /// </summary>
    private int _DuiwuType;

    /// <summary>
    /// 属性名：DuiwuType
    /// 属性描述：阵法id,10_1的10
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"DuiwuType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int DuiwuType
    {
        set
        {
            // DuiwuType is a single int with tag 1, notified only when it actually changes.
            if (this._DuiwuType != value)
            {
                this._DuiwuType = value;
                InvokePropertyChanged(1, "DuiwuType", value);
            }
        }
	get { return this._DuiwuType; }
    }

    /// <summary>
    /// 属性名：WujiangIDList
    /// 属性描述：武将ID
    /// </summary>
    private global::System.Collections.Generic.List<int> _WujiangIDList;

    /// <summary>
    /// 属性名：WujiangIDList
    /// 属性描述：武将ID
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"WujiangIDList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual global::System.Collections.Generic.List<int> WujiangIDList
    {
        set
        {
            // The list is not packed, so each element carries its own tag: the IDs 3, 7 and 9 take
            // one tag byte plus one value byte each, six bytes in all; replacing the list
            // notifies, editing it in place does not.
            if (this._WujiangIDList != value)
            {
                this._WujiangIDList = value;
                InvokePropertyChanged(2, "WujiangIDList", value);
            }
        }
	get { return this._WujiangIDList; }
    }

    #endregion

    #region 静态接收事件和接收函数调用

    /// <summary>
    /// 在对应 Packet 和 Extension类 中声明接收事件委托, 这样建议不直接调用函数名来发送。
    /// </summary>
    /// <param name="obj">收到的数据</param>
    /// <param name="data">客户自定义的用来传输的数据</param>
    public delegate void ReceiveHandler(SaveDuiwu_C2S obj, object data);

    /// <summary>
    /// 接收Reflector到的自己的数据事件, 建议使用
    /// </summary>
    public static event ReceiveHandler Received = null;

    /// <summary>
    /// 发送（无返回值）不建议直接调用
    /// </summary>
    /// <param name="@duiwutype">阵法id,10_1的10</param>
    /// <param name="@wujiangidlist">武将ID</param>
    public static void Send(int @duiwutype, global::System.Collections.Generic.List<int> @wujiangidlist)
    {
      // Build order does not matter here: the two fields are independent and neither setter runs.
      var Variable = new SaveDuiwu_C2S();
      Variable._DuiwuType = @duiwutype;
      // The list is kept by reference, so the caller should not reuse it for another message
      // before the send is done with it.
      Variable._WujiangIDList = @wujiangidlist;
      Packet.Sender.Send(Variable);
    }

    /// <summary>
    /// 收到自己的协议数据后触发所有静态事件执行 (不建议实现类除外)
    /// </summary>
    /// <param name="obj">接收到的数据对象</param>
    /// <param name="data">客户自定义的用来传输的数据，静态数据接收事件的第二个参数</param>
    public static void InvokeReceivedEvent(SaveDuiwu_C2S obj, object data)
    {
        // With no subscriber a received SaveDuiwu_C2S is simply dropped by this method.
        if (Received != null)
            Received(obj, data);
    }
    #endregion

    #region 复制，填充函数

    /// <summary>
    /// 从源对象复制数据到自己 (不建议直接调用)
    /// </summary>
    /// <param name="obj">源</param>
    public void CopyBy(SaveDuiwu_C2S obj)
    {
        _DuiwuType = obj._DuiwuType;
         // The int is copied by value but the list is shared by reference, so later edits to obj's
         // list show up in this one.
         _WujiangIDList = obj._WujiangIDList;
     }

    /// <summary>
    /// 把DataRow对象中的值填充到成员变量中 (不建议直接调用)
    /// </summary>
    /// <param name="row">DataRow对象</param>
    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      var columnCollection = row.Table.Columns;
      // Only DuiwuType has a column mapping; WujiangIDList is never filled from a row.
      if (columnCollection.Contains("DuiwuType")) // 忽略DataTable中不存在的字段
	    this._DuiwuType = (int)ChangeType(row["DuiwuType"], typeof(int));
    }

    /// <summary>
    /// 把自己的成员变量属性值填充到Row中 (不建议直接调用)
    /// </summary>
    /// <param name="row">DataRow对象</param>
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      var columnCollection = row.Table.Columns;
      // Only DuiwuType goes into the row; the ID list has no column and is left out.
      if (columnCollection.Contains("DuiwuType")) // 忽略DataTable中不存在的字段
	    row["DuiwuType"] = DuiwuType;
    }

    #endregion

    #region Object 属性，值 枚举
    /// <summary>
    /// （方便枚举类）枚举属性名和属性值
    /// </summary>
    /// <returns>属性名和属性值对，属性部分的值完全当对象，请根据自己需要类型转换，而不是从字符串转换</returns>
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string,object>> GetPropertyAndValuePairs()
    {
      var dict = new global::System.Collections.Generic.Dictionary<string,object>();
      dict.Add("DuiwuType", DuiwuType);
      // Unlike the row methods, the pairs include WujiangIDList, given as the list reference
      // itself.
      dict.Add("WujiangIDList", WujiangIDList);
      return dict;
    }
    #endregion

    #region IExtensible 成员
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }
    #endregion

  }

    /// <summary>
  /// 新手指引通知服务器更改新手步骤 ，
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpdateXinshouzhiyin_C2S")]
  public class UpdateXinshouzhiyin_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
  {
  
    #region 成员属性

    /// <summary>
    /// 属性名：Step
    /// 属性描述：新手步骤
    /// </summary>
    private long _Step;

    /// <summary>
    /// 属性名：Step
    /// 属性描述：新手步骤
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long Step
    {
        set
        {
            // Step is a long with TwosComplement, so values up to 127 take one byte and a full
            // 64-bit value up to ten.
            if (this._Step != value)
            {
                this._Step = value;
                InvokePropertyChanged(1, "Step", value);
            }
        }
	get { return this._Step; }
    }

    #endregion

    #region 静态接收事件和接收函数调用

    /// <summary>
    /// 在对应 Packet 和 Extension类 中声明接收事件委托, 这样建议不直接调用函数名来发送。
    /// </summary>
    /// <param name="obj">收到的数据</param>
    /// <param name="data">客户自定义的用来传输的数据</param>
    public delegate void ReceiveHandler(UpdateXinshouzhiyin_C2S obj, object data);

    /// <summary>
    /// 接收Reflector到的自己的数据事件, 建议使用
    /// </summary>
    public static event ReceiveHandler Received = null;

    /// <summary>
    /// 发送（无返回值）不建议直接调用
    /// </summary>
    /// <param name="@step">新手步骤</param>
    public static void Send(long @step)
    {
      // The step is sent as given; nothing here checks that it moves forward from an earlier
      // value.
      var Variable = new UpdateXinshouzhiyin_C2S();
      Variable._Step = @step;
      Packet.Sender.Send(Variable);
    }

    /// <summary>
    /// 收到自己的协议数据后触发所有静态事件执行 (不建议实现类除外)
    /// </summary>
    /// <param name="obj">接收到的数据对象</param>
    /// <param name="data">客户自定义的用来传输的数据，静态数据接收事件的第二个参数</param>
    public static void InvokeReceivedEvent(UpdateXinshouzhiyin_C2S obj, object data)
    {
        // Handlers receive the object with Step already set by whoever built it, not through the
        // setter.
        if (Received != null)
            Received(obj, data);
    }
    #endregion

    #region 复制，填充函数

    /// <summary>
    /// 从源对象复制数据到自己 (不建议直接调用)
    /// </summary>
    /// <param name="obj">源</param>
    public void CopyBy(UpdateXinshouzhiyin_C2S obj)
    {
        // A long copy by value; obj keeps its own Step.
        _Step = obj._Step;
     }

    /// <summary>
    /// 把DataRow对象中的值填充到成员变量中 (不建议直接调用)
    /// </summary>
    /// <param name="row">DataRow对象</param>
    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      var columnCollection = row.Table.Columns;
      // (long) unboxes, so ChangeType has to hand back a boxed long; a boxed int would throw here.
      if (columnCollection.Contains("Step")) // 忽略DataTable中不存在的字段
	    this._Step = (long)ChangeType(row["Step"], typeof(long));
    }

    /// <summary>
    /// 把自己的成员变量属性值填充到Row中 (不建议直接调用)
    /// </summary>
    /// <param name="row">DataRow对象</param>
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      var columnCollection = row.Table.Columns;
      // Step goes into the row as a boxed long, so the column type should accept 64-bit values.
      if (columnCollection.Contains("Step")) // 忽略DataTable中不存在的字段
	    row["Step"] = Step;
    }

    #endregion

    #region Object 属性，值 枚举
    /// <summary>
    /// （方便枚举类）枚举属性名和属性值
    /// </summary>
    /// <returns>属性名和属性值对，属性部分的值完全当对象，请根据自己需要类型转换，而不是从字符串转换</returns>
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string,object>> GetPropertyAndValuePairs()
    {
      var dict = new global::System.Collections.Generic.Dictionary<string,object>();
      // The single pair holds the boxed long, read through the getter at call time.
      dict.Add("Step", Step);
      return dict;
    }
    #endregion

    #region IExtensible 成员
    /// <summary>
    /// As in the other messages, null is returned whatever createIfMissing is, so no extension data
    /// is stored here.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }
    #endregion

  }


  #pragma warning restore 1591
  #endregion

}
