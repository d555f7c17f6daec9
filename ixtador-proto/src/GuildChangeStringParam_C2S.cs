/*
 * Carries a GuildChangeParmType value and a new string value as required protobuf tags 1 and 2.
 * Send builds an instance from both arguments and passes it to Packet.Sender. Receivers subscribe
 * to the static Received event and are reached through InvokeReceivedEvent. The pair can also be
 * copied from another instance, read from or written to DataRow columns of the same names, or
 * listed by name.
 */
namespace ixtador 
{ 
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildChangeStringParam_C2S")] 
public  class GuildChangeStringParam_C2S : global::TFDateRowEntry, global::ProtoBuf.IExtensible
{
	private GuildChangeParmType _ParamType;
	private string _NewValue;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ParamType", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public virtual GuildChangeParmType ParamType
	{
		get { return _ParamType; }
		// Enums compare by their underlying value, so reassigning the same member raises no
		// notification.
		set { if(_ParamType!=value)
		{
		_ParamType = value; this.InvokePropertyChanged(1, "ParamType",value);}}
	}
	[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NewValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public virtual string NewValue
	{
		get { return _NewValue; }
		// String != compares contents, so only a different text triggers InvokePropertyChanged
		// with tag 2.
		set { if(_NewValue!=value)
		{
		_NewValue = value; this.InvokePropertyChanged(2, "NewValue",value);}}
	}
	public delegate void ReceiveHandler(GuildChangeStringParam_C2S obj, object data);
	private static ReceiveHandler receivedHandler;
	public static event ReceiveHandler Received
	{
		add
		{
		ReceiveHandler stateBefore;
		ReceiveHandler stateAfter = receivedHandler;
		do
		{
			stateBefore = stateAfter;
			ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Combine(stateBefore, value);
			// If another thread changed the handler between the read and the exchange, the result
			// differs from stateBefore and the combine is retried on the current list.
			stateAfter = System.Threading.Interlocked.CompareExchange(ref receivedHandler, value2, stateBefore);
		}
		while (stateAfter != stateBefore);
		}
		remove
		{
		ReceiveHandler stateBefore;
		ReceiveHandler stateAfter = receivedHandler;
		do
		{
			stateBefore = stateAfter;
			// Delegate.Remove drops the last matching entry. Removing a handler that was never
			// added leaves the list as it was.
			ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Remove(stateBefore, value);
			stateAfter = System.Threading.Interlocked.CompareExchange(ref receivedHandler, value2, stateBefore);
		}
		while (stateAfter != stateBefore);
		}
	}
	public static void Send(GuildChangeParmType paramtype, string newvalue)
	{
		GuildChangeStringParam_C2S obj = new GuildChangeStringParam_C2S();
		// These lines set the fields without the property setters, so building the message raises
		// no change events.
		obj._ParamType = paramtype;
		obj._NewValue = newvalue;
		Packet.Sender.Send(obj);
	}

	public static void InvokeReceivedEvent(GuildChangeStringParam_C2S obj, object data)
	{
		if (receivedHandler != null)
			receivedHandler(obj, data);
	}
	public void CopyBy(GuildChangeStringParam_C2S obj)
	{
	this._ParamType=obj._ParamType;
	this._NewValue=obj._NewValue;
	}
	public override void FillByDataRow(System.Data.DataRow row)
	{
	System.Data.DataColumnCollection columns = row.Table.Columns;
	// The cell goes through ChangeType with the enum type before the cast. An absent column leaves
	// ParamType as it was.
	if (columns.Contains("ParamType")) this._ParamType=(GuildChangeParmType)ChangeType(row["ParamType"], typeof(GuildChangeParmType));
	if (columns.Contains("NewValue")) this._NewValue=(string)ChangeType(row["NewValue"], typeof(string));
	}

	public override void FillDataRowBySelf(ref System.Data.DataRow row)
	{
	System.Data.DataColumnCollection columns = row.Table.Columns;
	// Values are read through the properties. Columns the table lacks are skipped, so a partial
	// schema receives only what it has.
	if (columns.Contains("ParamType")) row["ParamType"] = this.ParamType;
	if (columns.Contains("NewValue")) row["NewValue"] = this.NewValue;
	}

	public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
	{
		System.Collections.Generic.Dictionary<string, object> result = new System.Collections.Generic.Dictionary<string, object>();
		result.Add("ParamType", this.ParamType);
		result.Add("NewValue", this.NewValue);
		return result;
	}

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}

}
