/*
 * Carries one search string as required protobuf field 1. Send wraps the keyword in a new instance
 * and passes it to Packet.Sender. Subscribers to the static Received event are called by
 * InvokeReceivedEvent. The keyword can also be copied from another instance, read from or written
 * to a KeyWord DataRow column, or listed by name.
 */
namespace ixtador 
{ 
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildSearch_C2S")] 
public  class GuildSearch_C2S : global::TFDateRowEntry, global::ProtoBuf.IExtensible
{
	private string _KeyWord;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"KeyWord", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public virtual string KeyWord
	{
		get { return _KeyWord; }
		// String != compares contents, so assigning an equal keyword raises no notification.
		set { if(_KeyWord!=value)
		{
		_KeyWord = value; this.InvokePropertyChanged(1, "KeyWord",value);}}
	}
	public delegate void ReceiveHandler(GuildSearch_C2S obj, object data);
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
			// If another thread swapped the handler after it was read, the returned value differs
			// from stateBefore and the loop combines again on the newer list.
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
			ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Remove(stateBefore, value);
			stateAfter = System.Threading.Interlocked.CompareExchange(ref receivedHandler, value2, stateBefore);
		}
		while (stateAfter != stateBefore);
		}
	}
	public static void Send(string keyword)
	{
		GuildSearch_C2S obj = new GuildSearch_C2S();
		// Setting the backing field directly skips the change notification for the new message.
		obj._KeyWord = keyword;
		Packet.Sender.Send(obj);
	}

	public static void InvokeReceivedEvent(GuildSearch_C2S obj, object data)
	{
		if (receivedHandler != null)
			receivedHandler(obj, data);
	}
	public void CopyBy(GuildSearch_C2S obj)
	{
	this._KeyWord=obj._KeyWord;
	}
	public override void FillByDataRow(System.Data.DataRow row)
	{
	System.Data.DataColumnCollection columns = row.Table.Columns;
	// The cell passes through ChangeType before the string cast. A missing column keeps the
	// current keyword.
	if (columns.Contains("KeyWord")) this._KeyWord=(string)ChangeType(row["KeyWord"], typeof(string));
	}

	public override void FillDataRowBySelf(ref System.Data.DataRow row)
	{
	System.Data.DataColumnCollection columns = row.Table.Columns;
	// The value is read through the property. A table without a KeyWord column is left untouched.
	if (columns.Contains("KeyWord")) row["KeyWord"] = this.KeyWord;
	}

	public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
	{
		System.Collections.Generic.Dictionary<string, object> result = new System.Collections.Generic.Dictionary<string, object>();
		result.Add("KeyWord", this.KeyWord);
		return result;
	}

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}

}
