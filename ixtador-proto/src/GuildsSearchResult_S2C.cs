/*
 * Carries a list of OtherGuildInfo entries as optional protobuf field 1. Send wraps a caller's
 * list and hands it to Packet.Sender. Code subscribed to the static Received event receives
 * instances through InvokeReceivedEvent. The list appears only in the name/value listing, since
 * neither DataRow method maps a column.
 */
namespace ixtador 
{ 
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildsSearchResult_S2C")] 
public  class GuildsSearchResult_S2C : global::TFDateRowEntry, global::ProtoBuf.IExtensible
{
	private global::System.Collections.Generic.List<OtherGuildInfo> _Guilds;
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Guilds", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public virtual global::System.Collections.Generic.List<OtherGuildInfo> Guilds
	{
		get { return _Guilds; }
		// List != compares references. A new list with the same entries still notifies, while
		// changing the current list's items does not.
		set { if(_Guilds!=value)
		{
		_Guilds = value; this.InvokePropertyChanged(1, "Guilds",value);}}
	}
	public delegate void ReceiveHandler(GuildsSearchResult_S2C obj, object data);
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
			// Each pass retries the combine until CompareExchange confirms that no other thread
			// changed the handler in between.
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
	public static void Send(System.Collections.Generic.List<OtherGuildInfo> guilds)
	{
		GuildsSearchResult_S2C obj = new GuildsSearchResult_S2C();
		// The list is stored by reference, not copied, so later edits by the caller show through
		// this instance.
		obj._Guilds = guilds;
		Packet.Sender.Send(obj);
	}

	public static void InvokeReceivedEvent(GuildsSearchResult_S2C obj, object data)
	{
		if (receivedHandler != null)
			receivedHandler(obj, data);
	}
	public void CopyBy(GuildsSearchResult_S2C obj)
	{
	// After this call both instances hold the same list object.
	this._Guilds=obj._Guilds;
	}
	public override void FillByDataRow(System.Data.DataRow row)
	{
	// Nothing maps the list to a column, so a row leaves this instance unchanged.
	System.Data.DataColumnCollection columns = row.Table.Columns;
	}

	public override void FillDataRowBySelf(ref System.Data.DataRow row)
	{
	System.Data.DataColumnCollection columns = row.Table.Columns;
	}

	public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
	{
		System.Collections.Generic.Dictionary<string, object> result = new System.Collections.Generic.Dictionary<string, object>();
		// The pair holds the live list reference, or null if none was set.
		result.Add("Guilds", this.Guilds);
		return result;
	}

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}

}
