/*
 * Defines the wire messages for an arena exchange as protobuf contract classes that also map to
 * table rows. Each class holds its fields behind properties that report a change, with its
 * protobuf field number, only when the stored reference or value differs. Each class owns one
 * static handler chain; InvokeReceivedEvent calls that chain with an incoming object, and Send
 * builds a fresh instance and hands it to Packet.Sender. CopyBy, FillByDataRow, FillDataRowBySelf
 * and GetPropertyAndValuePairs move the field values to and from another object, a DataRow or a
 * name/value dictionary.
 */
namespace ixtador;

/// <summary>
/// Message pairing one required Wujiang with optional lists of ArenaItem and Skill; only the
/// Wujiang part takes part in the DataRow mapping below.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract(Name=@"ArenaWuJiang")]
public class ArenaWuJiang : TFDateRowEntry, global::ProtoBuf.IExtensible
{
    public ArenaWuJiang() {}

    /// <summary>
    /// Backing field that Send, CopyBy and FillByDataRow write directly, so those paths raise no
    /// property change notification.
    /// </summary>
    private Wujiang _WuJiang;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"WuJiang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual Wujiang WuJiang
    {
        get { return _WuJiang; }
        set
         {
             // Compares references only, so assigning the same instance again raises nothing, and
             // changes made inside the existing Wujiang object are never reported here.
             if (!ReferenceEquals(_WuJiang, value))
             {
                 _WuJiang = value;
                 // Reports the protobuf field number together with the property name and new
                 // value, so a listener can key on either one.
                 this.InvokePropertyChanged(1,"WuJiang", value);
             }
         }
    }

    /// <summary>
    /// Optional list, field 2; it stays null until something assigns it, and nothing here creates
    /// an empty list.
    /// </summary>
    private global::System.Collections.Generic.List<ArenaItem> _Items;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual global::System.Collections.Generic.List<ArenaItem> Items
    {
        get { return _Items; }
        set
         {
             // List does not overload the equality operator, so this is a reference test: adding
             // or removing items in the current list raises no notification, only swapping in a
             // different list object does.
             if (_Items != value)
             {
                 _Items = value;
                 this.InvokePropertyChanged(2,"Items", value);
             }
         }
    }

    /// <summary>
    /// Optional list of Skill, field 3, handled exactly like Items: a reference check in the setter
    /// and no DataRow column.
    /// </summary>
    private global::System.Collections.Generic.List<Skill> _Skills;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual global::System.Collections.Generic.List<Skill> Skills
    {
        get { return _Skills; }
        set
         {
             if (_Skills != value)
             {
                 _Skills = value;
                 this.InvokePropertyChanged(3,"Skills", value);
             }
         }
    }

    /// <summary>
    /// 接收事件委托
    /// </summary>
    /// <param name="obj">收到的对象</param>
    /// <param name="data">发送者通过扩展参数传递的数据</param>
    public delegate void ReceiveHandler(ArenaWuJiang obj, object data);
    /// <summary>
    /// One static chain per message type, shared by every instance, so a subscription receives all
    /// incoming ArenaWuJiang objects and not those of one instance.
    /// </summary>
    private static ReceiveHandler receivedHandler;
    public static event ReceiveHandler Received {
        add { 
			ReceiveHandler handler;
			ReceiveHandler previous;
			// Lock-free add: take a snapshot, build the combined chain, and store it only if the
			// field still holds the snapshot.
			handler = receivedHandler;
			do { 
				previous = handler;
				ReceiveHandler value2 = (ReceiveHandler) global::System.Delegate.Combine(previous, value);
				// CompareExchange returns what the field held; if that is not the snapshot,
				// another thread changed the chain in between and the loop retries on the newer
				// value. Example: with A stored, threads adding B and C at once give A+B from the
				// first swap, then the second thread sees A+B, loops, and stores A+B+C, so neither
				// add is lost.
				handler = global::System.Threading.Interlocked.CompareExchange(ref receivedHandler, value2, previous);
			} while (handler != previous);
		}
		remove { 
			ReceiveHandler handler2;
			ReceiveHandler previous2;
			handler2 = receivedHandler;
			do { 
				previous2 = handler2;
				// Delegate.Remove drops the last occurrence of the handler, so from A+B+A removing
				// A leaves A+B; removing a handler that is not in the chain gives back the same
				// chain, and removing the only handler leaves null.
				ReceiveHandler value3 = (ReceiveHandler) global::System.Delegate.Remove(previous2, value);
				handler2 = global::System.Threading.Interlocked.CompareExchange(ref receivedHandler, value3, previous2);
			} while (handler2 != previous2);
		}
    }
    /// <summary>
    /// 发送消息
    /// </summary>
	public static void Send(global::ixtador.Wujiang wujiang, global::System.Collections.Generic.List<global::ixtador.ArenaItem> items, global::System.Collections.Generic.List<global::ixtador.Skill> skills)
    {
        // Builds a new instance for every call and fills the backing fields directly, so a sent
        // message never raises property change notifications; null lists are passed on as null.
        var ins = new ArenaWuJiang();
        
        
        ins._WuJiang = wujiang;
        
        
        ins._Items = items;
        
        
        ins._Skills = skills;
        
        
        // Encoding and delivery of the message are left entirely to Packet.Sender; this method
        // neither waits for a reply nor returns a result.
        Packet.Sender.Send(ins);
    }
    /// <summary>
    /// 用底层网络接收协议后，引发数据树收到网络包的特定事件
    /// </summary>
    public static void InvokeReceivedEvent(ArenaWuJiang obj, object data)
    {
		// With no subscribers the call does nothing; otherwise every handler runs synchronously on
		// the calling thread in subscription order, and an exception from one handler stops the
		// handlers after it.
		if (receivedHandler != null)
		{
			receivedHandler(obj, data);
		}
    }

    /// <summary>
    /// 将对象的值复制到当前对象
    /// </summary>
    /// <param name="obj">源对象</param>
    public void CopyBy(ArenaWuJiang obj)
    {
        
        
        // Shallow copy: after this both objects hold the same Wujiang and the same list instances,
        // so an item added through one shows up in the other; a null source throws
        // NullReferenceException.
        _WuJiang = obj._WuJiang;
        
        
        _Items = obj._Items;
        
        
        _Skills = obj._Skills;
        
    }
    /// <summary>
    /// 将当前行表示的对象，用DataRow里的数据填充一遍
    /// </summary>
    /// <param name="row">包含用于填充本对象的字段的数据精密表行</param>
    public override void FillByDataRow(System.Data.DataRow row)
    {
        // A column that the row's table lacks is skipped, so the matching field keeps its current
        // value and no exception is raised.
        System.Data.DataColumnCollection columns = row.Table.Columns;
    	// Only WuJiang is read from the row; Items and Skills have no columns and are never filled
    	// from a DataRow.
    	if (columns.Contains("WuJiang")) { _WuJiang = (Wujiang)TFDateRowEntry.ChangeType(row["WuJiang"], typeof(Wujiang)); }
    }
    /// <summary>
    /// 根据本对象的内容，修改DataRow的内容
    /// </summary>
    /// <param name="row">包含被当前对象设置字段的数据精密表行</param>
    public override void FillDataRowBySelf(ref System.Data.DataRow row)
    {
        System.Data.DataColumnCollection columns = row.Table.Columns;
        // Writes through the getter and only into an existing column; the row is passed by
        // reference but is never replaced, so the caller's row object stays the same.
        if (columns.Contains("WuJiang")) { row["WuJiang"] = WuJiang; }
    }
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
        // Yields all three properties under their property names, including null lists; the lists
        // are handed out by reference and not copied.
        var obj = new global::System.Collections.Generic.Dictionary<string, object>();
		obj.Add("WuJiang", WuJiang);
		obj.Add("Items", Items);
		obj.Add("Skills", Skills);
        return obj;
    }
    /// <summary>
    /// Always returns null whatever createIfMissing is, so no extension data is kept on this
    /// object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => null;
}

/// <summary>
/// Item entry of three integers; Level and Quality carry declared defaults, unlike the required
/// TemplateID.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract(Name=@"ArenaItem")]
public class ArenaItem : TFDateRowEntry, global::ProtoBuf.IExtensible
{
    public ArenaItem() {}

    private int _TemplateID;
    /// <summary>
    /// TwosComplement writes the int as a plain varint, so a negative TemplateID takes ten bytes on
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TemplateID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int TemplateID
    {
        get { return _TemplateID; }
        set
         {
             if (_TemplateID != value)
             {
                 _TemplateID = value;
                 this.InvokePropertyChanged(1,"TemplateID", value);
             }
         }
    }

    /// <summary>
    /// The initializer matches DefaultValue(1): a new instance reads 1 for Level, and a serializer
    /// that honours DefaultValue can omit Level when it is 1 and still read back 1 because the
    /// field starts at 1.
    /// </summary>
    private int _Level = 1;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(1)]
    public virtual int Level
    {
        get { return _Level; }
        set
         {
             // Integers compare by value, so setting Level to the value it already has, for
             // example 1 on a new instance, raises no notification.
             if (_Level != value)
             {
                 _Level = value;
                 this.InvokePropertyChanged(2,"Level", value);
             }
         }
    }

    /// <summary>
    /// Quality starts at 0 and declares 0 as its default, the same value the field would have
    /// without the initializer.
    /// </summary>
    private int _Quality = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0)]
    public virtual int Quality
    {
        get { return _Quality; }
        set
         {
             if (_Quality != value)
             {
                 _Quality = value;
                 this.InvokePropertyChanged(3,"Quality", value);
             }
         }
    }

    /// <summary>
    /// 接收事件委托
    /// </summary>
    /// <param name="obj">收到的对象</param>
    /// <param name="data">发送者通过扩展参数传递的数据</param>
    public delegate void ReceiveHandler(ArenaItem obj, object data);
    private static ReceiveHandler receivedHandler;
    public static event ReceiveHandler Received {
        add { 
			ReceiveHandler handler;
			ReceiveHandler previous;
			handler = receivedHandler;
			do { 
				previous = handler;
				ReceiveHandler value2 = (ReceiveHandler) global::System.Delegate.Combine(previous, value);
				handler = global::System.Threading.Interlocked.CompareExchange(ref receivedHandler, value2, previous);
			} while (handler != previous);
		}
		remove { 
			ReceiveHandler handler2;
			ReceiveHandler previous2;
			handler2 = receivedHandler;
			do { 
				previous2 = handler2;
				ReceiveHandler value3 = (ReceiveHandler) global::System.Delegate.Remove(previous2, value);
				handler2 = global::System.Threading.Interlocked.CompareExchange(ref receivedHandler, value3, previous2);
			} while (handler2 != previous2);
		}
    }
    /// <summary>
    /// 发送消息
    /// </summary>
	public static void Send(int templateid, int level, int quality)
    {
        // The constructor applies Level 1 and Quality 0, but the parameters overwrite both at
        // once, so the defaults only matter for objects built another way.
        var ins = new ArenaItem();
        
        
        ins._TemplateID = templateid;
        
        
        ins._Level = level;
        
        
        ins._Quality = quality;
        
        
        // Sends the three values exactly as given; nothing here checks ranges or that TemplateID
        // is set.
        Packet.Sender.Send(ins);
    }
    /// <summary>
    /// 用底层网络接收协议后，引发数据树收到网络包的特定事件
    /// </summary>
    public static void InvokeReceivedEvent(ArenaItem obj, object data)
    {
		// Calls the ArenaItem chain only, which is separate from the chains of the other message
		// types, even when an ArenaItem arrives inside an ArenaWuJiang list.
		if (receivedHandler != null)
		{
			receivedHandler(obj, data);
		}
    }

    /// <summary>
    /// 将对象的值复制到当前对象
    /// </summary>
    /// <param name="obj">源对象</param>
    public void CopyBy(ArenaItem obj)
    {
        
        
        // All three fields are value types, so this copy leaves nothing shared with the source.
        _TemplateID = obj._TemplateID;
        
        
        _Level = obj._Level;
        
        
        _Quality = obj._Quality;
        
    }
    /// <summary>
    /// 将当前行表示的对象，用DataRow里的数据填充一遍
    /// </summary>
    /// <param name="row">包含用于填充本对象的字段的数据精密表行</param>
    public override void FillByDataRow(System.Data.DataRow row)
    {
        System.Data.DataColumnCollection columns = row.Table.Columns;
        // Each of the three columns is optional on its own: for a table with only a Level column,
        // Level is read and TemplateID and Quality keep their current values.
        if (columns.Contains("TemplateID")) { _TemplateID = (int)TFDateRowEntry.ChangeType(row["TemplateID"], typeof(int)); }
        if (columns.Contains("Level")) { _Level = (int)TFDateRowEntry.ChangeType(row["Level"], typeof(int)); }
        if (columns.Contains("Quality")) { _Quality = (int)TFDateRowEntry.ChangeType(row["Quality"], typeof(int)); }
    }
    /// <summary>
    /// 根据本对象的内容，修改DataRow的内容
    /// </summary>
    /// <param name="row">包含被当前对象设置字段的数据精密表行</param>
    public override void FillDataRowBySelf(ref System.Data.DataRow row)
    {
        System.Data.DataColumnCollection columns = row.Table.Columns;
        // Writes each property that has a matching column; columns with other names in the row are
        // left untouched.
        if (columns.Contains("TemplateID")) { row["TemplateID"] = TemplateID; }
        if (columns.Contains("Level")) { row["Level"] = Level; }
        if (columns.Contains("Quality")) { row["Quality"] = Quality; }
    }
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
        var obj = new global::System.Collections.Generic.Dictionary<string, object>();
		// Returns all three integers boxed, under the same names used for the DataRow columns.
		obj.Add("TemplateID", TemplateID);
		obj.Add("Level", Level);
		obj.Add("Quality", Quality);
        return obj;
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => null;
}

/// <summary>
/// Message holding only an optional list of ArenaUser; since that list has no column, the DataRow
/// methods of this class move no data.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract(Name=@"RequestArenaTargets_S2C")]
public class RequestArenaTargets_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
{
    public RequestArenaTargets_S2C() {}

    private global::System.Collections.Generic.List<ArenaUser> _Targets;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Targets", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual global::System.Collections.Generic.List<ArenaUser> Targets
    {
        get { return _Targets; }
        set
         {
             // Reference check as in the other list properties: changing the contents of the
             // current list is not reported.
             if (_Targets != value)
             {
                 _Targets = value;
                 this.InvokePropertyChanged(1,"Targets", value);
             }
         }
    }

    /// <summary>
    /// 接收事件委托
    /// </summary>
    /// <param name="obj">收到的对象</param>
    /// <param name="data">发送者通过扩展参数传递的数据</param>
    public delegate void ReceiveHandler(RequestArenaTargets_S2C obj, object data);
    /// <summary>
    /// Static chain for this message type alone; subscribing here does not receive any of the other
    /// messages in this file.
    /// </summary>
    private static ReceiveHandler receivedHandler;
    public static event ReceiveHandler Received {
        // Same compare-and-swap add as the other message types: retry until the combined chain is
        // stored over an unchanged snapshot.
        add { 
			ReceiveHandler handler;
			ReceiveHandler previous;
			handler = receivedHandler;
			do { 
				previous = handler;
				ReceiveHandler value2 = (ReceiveHandler) global::System.Delegate.Combine(previous, value);
				handler = global::System.Threading.Interlocked.CompareExchange(ref receivedHandler, value2, previous);
			} while (handler != previous);
		}
		remove { 
			ReceiveHandler handler2;
			ReceiveHandler previous2;
			handler2 = receivedHandler;
			do { 
				previous2 = handler2;
				ReceiveHandler value3 = (ReceiveHandler) global::System.Delegate.Remove(previous2, value);
				handler2 = global::System.Threading.Interlocked.CompareExchange(ref receivedHandler, value3, previous2);
			} while (handler2 != previous2);
		}
    }
    /// <summary>
    /// 发送消息
    /// </summary>
	public static void Send(global::System.Collections.Generic.List<global::ixtador.ArenaUser> targets)
    {
        var ins = new RequestArenaTargets_S2C();
        
        
        // The caller's list is stored by reference, so changing it before Packet.Sender has
        // encoded the message changes what this instance holds.
        ins._Targets = targets;
        
        
        Packet.Sender.Send(ins);
    }
    /// <summary>
    /// 用底层网络接收协议后，引发数据树收到网络包的特定事件
    /// </summary>
    public static void InvokeReceivedEvent(RequestArenaTargets_S2C obj, object data)
    {
		if (receivedHandler != null)
		{
			// Runs handlers in subscription order on the caller's thread; nothing is queued or
			// deferred.
			receivedHandler(obj, data);
		}
    }

    /// <summary>
    /// 将对象的值复制到当前对象
    /// </summary>
    /// <param name="obj">源对象</param>
    public void CopyBy(RequestArenaTargets_S2C obj)
    {
        
        
        // Shares the source's list instance rather than copying its elements.
        _Targets = obj._Targets;
        
    }
    /// <summary>
    /// 将当前行表示的对象，用DataRow里的数据填充一遍
    /// </summary>
    /// <param name="row">包含用于填充本对象的字段的数据精密表行</param>
    public override void FillByDataRow(System.Data.DataRow row)
    {
        // Reads the column collection but maps nothing, so filling from a row leaves Targets
        // unchanged.
        System.Data.DataColumnCollection columns = row.Table.Columns;
    }
    /// <summary>
    /// 根据本对象的内容，修改DataRow的内容
    /// </summary>
    /// <param name="row">包含被当前对象设置字段的数据精密表行</param>
    public override void FillDataRowBySelf(ref System.Data.DataRow row)
    {
        // Likewise writes nothing into the row, so a row built from this object carries no
        // targets.
        System.Data.DataColumnCollection columns = row.Table.Columns;
    }
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
        var obj = new global::System.Collections.Generic.Dictionary<string, object>();
		// Only way, apart from the property, to read the targets by name, and it returns the list
		// itself.
		obj.Add("Targets", Targets);
        return obj;
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => null;
}

/// <summary>
/// Single-field message naming a target by string; targetID is marked required.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract(Name=@"RequestArenaFight_C2S")]
public class RequestArenaFight_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
{
    public RequestArenaFight_C2S() {}

    private string _targetID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"targetID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual string targetID
    {
        get { return _targetID; }
        set
         {
             // String overloads equality to compare content, so assigning an equal string held in
             // another instance raises no notification, unlike the list properties which compare
             // references.
             if (_targetID != value)
             {
                 _targetID = value;
                 this.InvokePropertyChanged(1,"targetID", value);
             }
         }
    }

    /// <summary>
    /// 接收事件委托
    /// </summary>
    /// <param name="obj">收到的对象</param>
    /// <param name="data">发送者通过扩展参数传递的数据</param>
    public delegate void ReceiveHandler(RequestArenaFight_C2S obj, object data);
    /// <summary>
    /// Own static chain; a handler added for the reply type further down does not see these.
    /// </summary>
    private static ReceiveHandler receivedHandler;
    public static event ReceiveHandler Received {
        add { 
			ReceiveHandler handler;
			ReceiveHandler previous;
			handler = receivedHandler;
			do { 
				previous = handler;
				// Combine keeps existing handlers first, so a handler added later runs after the
				// earlier ones.
				ReceiveHandler value2 = (ReceiveHandler) global::System.Delegate.Combine(previous, value);
				handler = global::System.Threading.Interlocked.CompareExchange(ref receivedHandler, value2, previous);
			} while (handler != previous);
		}
		remove { 
			ReceiveHandler handler2;
			ReceiveHandler previous2;
			handler2 = receivedHandler;
			do { 
				previous2 = handler2;
				ReceiveHandler value3 = (ReceiveHandler) global::System.Delegate.Remove(previous2, value);
				handler2 = global::System.Threading.Interlocked.CompareExchange(ref receivedHandler, value3, previous2);
			} while (handler2 != previous2);
		}
    }
    /// <summary>
    /// 发送消息
    /// </summary>
	public static void Send(string targetid)
    {
        var ins = new RequestArenaFight_C2S();
        
        
        // A null or empty targetid is stored as given; nothing checks it before sending.
        ins._targetID = targetid;
        
        
        Packet.Sender.Send(ins);
    }
    /// <summary>
    /// 用底层网络接收协议后，引发数据树收到网络包的特定事件
    /// </summary>
    public static void InvokeReceivedEvent(RequestArenaFight_C2S obj, object data)
    {
		if (receivedHandler != null)
		{
			// The handler receives the same object that was passed in, so any change a handler
			// makes is seen by the handlers after it.
			receivedHandler(obj, data);
		}
    }

    /// <summary>
    /// 将对象的值复制到当前对象
    /// </summary>
    /// <param name="obj">源对象</param>
    public void CopyBy(RequestArenaFight_C2S obj)
    {
        
        
        // Strings cannot be changed in place, so sharing the reference here has the same effect as
        // copying it.
        _targetID = obj._targetID;
        
    }
    /// <summary>
    /// 将当前行表示的对象，用DataRow里的数据填充一遍
    /// </summary>
    /// <param name="row">包含用于填充本对象的字段的数据精密表行</param>
    public override void FillByDataRow(System.Data.DataRow row)
    {
        System.Data.DataColumnCollection columns = row.Table.Columns;
    	// Reads targetID from the row when the column exists; the cell value goes through
    	// ChangeType before the cast to string.
    	if (columns.Contains("targetID")) { _targetID = (string)TFDateRowEntry.ChangeType(row["targetID"], typeof(string)); }
    }
    /// <summary>
    /// 根据本对象的内容，修改DataRow的内容
    /// </summary>
    /// <param name="row">包含被当前对象设置字段的数据精密表行</param>
    public override void FillDataRowBySelf(ref System.Data.DataRow row)
    {
        System.Data.DataColumnCollection columns = row.Table.Columns;
        // Writes the current targetID, null included, into the column when it exists.
        if (columns.Contains("targetID")) { row["targetID"] = targetID; }
    }
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
        var obj = new global::System.Collections.Generic.Dictionary<string, object>();
		obj.Add("targetID", targetID);
        return obj;
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => null;
}

[System.Serializable]
[global::ProtoBuf.ProtoContract(Name=@"RequestArenaFight_S2C")]
public class RequestArenaFight_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
{
    public RequestArenaFight_S2C() {}

    /// <summary>
    /// Required boolean; a new instance holds false until it is set or received.
    /// </summary>
    private bool _Result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual bool Result
    {
        get { return _Result; }
        set
         {
             // Booleans compare by value, so assigning false to a new instance raises no
             // notification.
             if (_Result != value)
             {
                 _Result = value;
                 this.InvokePropertyChanged(1,"Result", value);
             }
         }
    }

    /// <summary>
    /// 接收事件委托
    /// </summary>
    /// <param name="obj">收到的对象</param>
    /// <param name="data">发送者通过扩展参数传递的数据</param>
    public delegate void ReceiveHandler(RequestArenaFight_S2C obj, object data);
    /// <summary>
    /// Static chain for this reply type alone, separate from the request type above.
    /// </summary>
    private static ReceiveHandler receivedHandler;
    public static event ReceiveHandler Received {
        add { 
			ReceiveHandler handler;
			ReceiveHandler previous;
			handler = receivedHandler;
			do { 
				previous = handler;
				ReceiveHandler value2 = (ReceiveHandler) global::System.Delegate.Combine(previous, value);
				// If the swap fails because another thread changed the chain, the loop recombines
				// onto the newer chain instead of overwriting it.
				handler = global::System.Threading.Interlocked.CompareExchange(ref receivedHandler, value2, previous);
			} while (handler != previous);
		}
		remove { 
			ReceiveHandler handler2;
			ReceiveHandler previous2;
			handler2 = receivedHandler;
			do { 
				previous2 = handler2;
				ReceiveHandler value3 = (ReceiveHandler) global::System.Delegate.Remove(previous2, value);
				handler2 = global::System.Threading.Interlocked.CompareExchange(ref receivedHandler, value3, previous2);
			} while (handler2 != previous2);
		}
    }
    /// <summary>
    /// 发送消息
    /// </summary>
	public static void Send(bool result)
    {
        var ins = new RequestArenaFight_S2C();
        
        
        // Stored straight into the field, so no change notification is raised for the message
        // being sent.
        ins._Result = result;
        
        
        Packet.Sender.Send(ins);
    }
    /// <summary>
    /// 用底层网络接收协议后，引发数据树收到网络包的特定事件
    /// </summary>
    public static void InvokeReceivedEvent(RequestArenaFight_S2C obj, object data)
    {
		if (receivedHandler != null)
		{
			// Handlers run only when at least one is subscribed; a reply arriving with none
			// attached is dropped at this point.
			receivedHandler(obj, data);
		}
    }

    /// <summary>
    /// 将对象的值复制到当前对象
    /// </summary>
    /// <param name="obj">源对象</param>
    public void CopyBy(RequestArenaFight_S2C obj)
    {
        
        
        _Result = obj._Result;
        
    }
    /// <summary>
    /// 将当前行表示的对象，用DataRow里的数据填充一遍
    /// </summary>
    /// <param name="row">包含用于填充本对象的字段的数据精密表行</param>
    public override void FillByDataRow(System.Data.DataRow row)
    {
        System.Data.DataColumnCollection columns = row.Table.Columns;
    	// Maps the Result column when present; ChangeType must yield a bool, or the cast throws.
    	if (columns.Contains("Result")) { _Result = (bool)TFDateRowEntry.ChangeType(row["Result"], typeof(bool)); }
    }
    /// <summary>
    /// 根据本对象的内容，修改DataRow的内容
    /// </summary>
    /// <param name="row">包含被当前对象设置字段的数据精密表行</param>
    public override void FillDataRowBySelf(ref System.Data.DataRow row)
    {
        System.Data.DataColumnCollection columns = row.Table.Columns;
        // Writes Result only; a table without that column gets nothing from this object.
        if (columns.Contains("Result")) { row["Result"] = Result; }
    }
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
        var obj = new global::System.Collections.Generic.Dictionary<string, object>();
		obj.Add("Result", Result);
        return obj;
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => null;
}

[System.Serializable]
[global::ProtoBuf.ProtoContract(Name=@"ArenaFightResult_C2S")]
public class ArenaFightResult_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
{
    public ArenaFightResult_C2S() {}

    /// <summary>
    /// Required boolean; it is the only field of this message with a DataRow column.
    /// </summary>
    private bool _IsWin;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IsWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual bool IsWin
    {
        get { return _IsWin; }
        set
         {
             if (_IsWin != value)
             {
                 _IsWin = value;
                 this.InvokePropertyChanged(1,"IsWin", value);
             }
         }
    }

    /// <summary>
    /// Optional list of integers; like the other lists it is compared by reference and has no
    /// DataRow column.
    /// </summary>
    private global::System.Collections.Generic.List<int> _WujiangIDList;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"WujiangIDList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual global::System.Collections.Generic.List<int> WujiangIDList
    {
        get { return _WujiangIDList; }
        set
         {
             // Replacing the list with another list holding the same numbers still raises a
             // notification, because only references are compared.
             if (_WujiangIDList != value)
             {
                 _WujiangIDList = value;
                 this.InvokePropertyChanged(2,"WujiangIDList", value);
             }
         }
    }

    /// <summary>
    /// 接收事件委托
    /// </summary>
    /// <param name="obj">收到的对象</param>
    /// <param name="data">发送者通过扩展参数传递的数据</param>
    public delegate void ReceiveHandler(ArenaFightResult_C2S obj, object data);
    /// <summary>
    /// Static chain for this message type, shared by every instance of it.
    /// </summary>
    private static ReceiveHandler receivedHandler;
    public static event ReceiveHandler Received {
        add { 
			ReceiveHandler handler;
			ReceiveHandler previous;
			handler = receivedHandler;
			do { 
				previous = handler;
				ReceiveHandler value2 = (ReceiveHandler) global::System.Delegate.Combine(previous, value);
				// The stored chain is treated as immutable: each add builds a new delegate and
				// swaps it in, so a caller already invoking the old chain is not disturbed.
				handler = global::System.Threading.Interlocked.CompareExchange(ref receivedHandler, value2, previous);
			} while (handler != previous);
		}
		remove { 
			ReceiveHandler handler2;
			ReceiveHandler previous2;
			handler2 = receivedHandler;
			do { 
				previous2 = handler2;
				ReceiveHandler value3 = (ReceiveHandler) global::System.Delegate.Remove(previous2, value);
				// A failed swap on removal retries the same way as on add, so concurrent add and
				// remove calls both take effect.
				handler2 = global::System.Threading.Interlocked.CompareExchange(ref receivedHandler, value3, previous2);
			} while (handler2 != previous2);
		}
    }
    /// <summary>
    /// 发送消息
    /// </summary>
	public static void Send(bool iswin, global::System.Collections.Generic.List<int> wujiangidlist)
    {
        var ins = new ArenaFightResult_C2S();
        
        
        ins._IsWin = iswin;
        
        
        // A null list is sent as null; the list reference is kept, not copied.
        ins._WujiangIDList = wujiangidlist;
        
        
        Packet.Sender.Send(ins);
    }
    /// <summary>
    /// 用底层网络接收协议后，引发数据树收到网络包的特定事件
    /// </summary>
    public static void InvokeReceivedEvent(ArenaFightResult_C2S obj, object data)
    {
		if (receivedHandler != null)
		{
			// Each handler gets the object together with the extra data passed in, unchanged.
			receivedHandler(obj, data);
		}
    }

    /// <summary>
    /// 将对象的值复制到当前对象
    /// </summary>
    /// <param name="obj">源对象</param>
    public void CopyBy(ArenaFightResult_C2S obj)
    {
        
        
        _IsWin = obj._IsWin;
        
        
        // Shares the list instance with the source, so a later change to one list is visible
        // through both objects.
        _WujiangIDList = obj._WujiangIDList;
        
    }
    /// <summary>
    /// 将当前行表示的对象，用DataRow里的数据填充一遍
    /// </summary>
    /// <param name="row">包含用于填充本对象的字段的数据精密表行</param>
    public override void FillByDataRow(System.Data.DataRow row)
    {
        System.Data.DataColumnCollection columns = row.Table.Columns;
    	// Only IsWin is filled from the row; WujiangIDList keeps its current value.
    	if (columns.Contains("IsWin")) { _IsWin = (bool)TFDateRowEntry.ChangeType(row["IsWin"], typeof(bool)); }
    }
    /// <summary>
    /// 根据本对象的内容，修改DataRow的内容
    /// </summary>
    /// <param name="row">包含被当前对象设置字段的数据精密表行</param>
    public override void FillDataRowBySelf(ref System.Data.DataRow row)
    {
        System.Data.DataColumnCollection columns = row.Table.Columns;
        // WujiangIDList is not written, so converting to a row and back loses the list.
        if (columns.Contains("IsWin")) { row["IsWin"] = IsWin; }
    }
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
        var obj = new global::System.Collections.Generic.Dictionary<string, object>();
		obj.Add("IsWin", IsWin);
		// Both fields are returned, so this dictionary is the fuller view when the row mapping
		// leaves the list out.
		obj.Add("WujiangIDList", WujiangIDList);
        return obj;
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => null;
}

/// <summary>
/// Message with no fields; it carries nothing but its own type, so sending and receiving it are the
/// only operations with any effect.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract(Name=@"ArenaFightResult_S2C")]
public class ArenaFightResult_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
{
    public ArenaFightResult_S2C() {}


    /// <summary>
    /// 接收事件委托
    /// </summary>
    /// <param name="obj">收到的对象</param>
    /// <param name="data">发送者通过扩展参数传递的数据</param>
    public delegate void ReceiveHandler(ArenaFightResult_S2C obj, object data);
    /// <summary>
    /// Static chain for this message type; receiving one of these is itself the whole content
    /// handed to handlers.
    /// </summary>
    private static ReceiveHandler receivedHandler;
    public static event ReceiveHandler Received {
        add { 
			ReceiveHandler handler;
			ReceiveHandler previous;
			handler = receivedHandler;
			do { 
				previous = handler;
				ReceiveHandler value2 = (ReceiveHandler) global::System.Delegate.Combine(previous, value);
				// Same lock-free add as the other types: on a lost race the loop combines onto the
				// chain another thread stored.
				handler = global::System.Threading.Interlocked.CompareExchange(ref receivedHandler, value2, previous);
			} while (handler != previous);
		}
		remove { 
			ReceiveHandler handler2;
			ReceiveHandler previous2;
			handler2 = receivedHandler;
			do { 
				previous2 = handler2;
				ReceiveHandler value3 = (ReceiveHandler) global::System.Delegate.Remove(previous2, value);
				handler2 = global::System.Threading.Interlocked.CompareExchange(ref receivedHandler, value3, previous2);
			} while (handler2 != previous2);
		}
    }
    /// <summary>
    /// 发送消息
    /// </summary>
	public static void Send()
    {
        // Sends an empty instance; every call creates a new one.
        var ins = new ArenaFightResult_S2C();
        
        
        Packet.Sender.Send(ins);
    }
    /// <summary>
    /// 用底层网络接收协议后，引发数据树收到网络包的特定事件
    /// </summary>
    public static void InvokeReceivedEvent(ArenaFightResult_S2C obj, object data)
    {
		if (receivedHandler != null)
		{
			// Handlers get a fieldless object, so any meaning they act on comes from its type and
			// the extra data.
			receivedHandler(obj, data);
		}
    }

    /// <summary>
    /// 将对象的值复制到当前对象
    /// </summary>
    /// <param name="obj">源对象</param>
    public void CopyBy(ArenaFightResult_S2C obj)
    {
        
    }
    /// <summary>
    /// 将当前行表示的对象，用DataRow里的数据填充一遍
    /// </summary>
    /// <param name="row">包含用于填充本对象的字段的数据精密表行</param>
    public override void FillByDataRow(System.Data.DataRow row)
    {
        // No columns are mapped, so neither row method reads or writes anything for this type.
        System.Data.DataColumnCollection columns = row.Table.Columns;
    }
    /// <summary>
    /// 根据本对象的内容，修改DataRow的内容
    /// </summary>
    /// <param name="row">包含被当前对象设置字段的数据精密表行</param>
    public override void FillDataRowBySelf(ref System.Data.DataRow row)
    {
        System.Data.DataColumnCollection columns = row.Table.Columns;
    }
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
        var obj = new global::System.Collections.Generic.Dictionary<string, object>();
        // Returns an empty dictionary, never null, so callers can enumerate it without a check.
        return obj;
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => null;
}

/// <summary>
/// Request with no fields, sent by calling Send with no arguments.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract(Name=@"BuyArenaFightCount_C2S")]
public class BuyArenaFightCount_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
{
    public BuyArenaFightCount_C2S() {}


    /// <summary>
    /// 接收事件委托
    /// </summary>
    /// <param name="obj">收到的对象</param>
    /// <param name="data">发送者通过扩展参数传递的数据</param>
    public delegate void ReceiveHandler(BuyArenaFightCount_C2S obj, object data);
    /// <summary>
    /// Static chain for this message type alone, kept apart from the chains of the other types in
    /// the file.
    /// </summary>
    private static ReceiveHandler receivedHandler;
    public static event ReceiveHandler Received {
        add { 
			ReceiveHandler handler;
			ReceiveHandler previous;
			handler = receivedHandler;
			do { 
				previous = handler;
				ReceiveHandler value2 = (ReceiveHandler) global::System.Delegate.Combine(previous, value);
				// Swaps the combined chain in only if no other thread changed it since the
				// snapshot, and otherwise retries.
				handler = global::System.Threading.Interlocked.CompareExchange(ref receivedHandler, value2, previous);
			} while (handler != previous);
		}
		remove { 
			ReceiveHandler handler2;
			ReceiveHandler previous2;
			handler2 = receivedHandler;
			do { 
				previous2 = handler2;
				ReceiveHandler value3 = (ReceiveHandler) global::System.Delegate.Remove(previous2, value);
				// Removing a handler that was never added leaves the chain as it is and ends the
				// loop on the first pass.
				handler2 = global::System.Threading.Interlocked.CompareExchange(ref receivedHandler, value3, previous2);
			} while (handler2 != previous2);
		}
    }
    /// <summary>
    /// 发送消息
    /// </summary>
	public static void Send()
    {
        // No fields to set; the instance exists only to be handed to Packet.Sender.
        var ins = new BuyArenaFightCount_C2S();
        
        
        Packet.Sender.Send(ins);
    }
    /// <summary>
    /// 用底层网络接收协议后，引发数据树收到网络包的特定事件
    /// </summary>
    public static void InvokeReceivedEvent(BuyArenaFightCount_C2S obj, object data)
    {
		if (receivedHandler != null)
		{
			// Runs every handler of this type in subscription order on the calling thread.
			receivedHandler(obj, data);
		}
    }

    /// <summary>
    /// 将对象的值复制到当前对象
    /// </summary>
    /// <param name="obj">源对象</param>
    public void CopyBy(BuyArenaFightCount_C2S obj)
    {
        
    }
    /// <summary>
    /// 将当前行表示的对象，用DataRow里的数据填充一遍
    /// </summary>
    /// <param name="row">包含用于填充本对象的字段的数据精密表行</param>
    public override void FillByDataRow(System.Data.DataRow row)
    {
        // Maps no columns; the row is only used to reach its table's columns.
        System.Data.DataColumnCollection columns = row.Table.Columns;
    }
    /// <summary>
    /// 根据本对象的内容，修改DataRow的内容
    /// </summary>
    /// <param name="row">包含被当前对象设置字段的数据精密表行</param>
    public override void FillDataRowBySelf(ref System.Data.DataRow row)
    {
        System.Data.DataColumnCollection columns = row.Table.Columns;
    }
    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
        var obj = new global::System.Collections.Generic.Dictionary<string, object>();
        // Empty dictionary, since the type has no properties to report.
        return obj;
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => null;
}
