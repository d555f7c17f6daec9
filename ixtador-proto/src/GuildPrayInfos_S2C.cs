/*
 * Carries a list of GuildPrayInfo entries as optional protobuf field 1. Send wraps a caller's list
 * and passes it to Packet.Sender. Subscribers to the static Received event get instances through
 * InvokeReceivedEvent. The list shows up only in the name/value listing, because the DataRow
 * methods map no columns.
 */
namespace ixtador 
{ 
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildPrayInfos_S2C")] 
public  class GuildPrayInfos_S2C : global::TFDateRowEntry, global::ProtoBuf.IExtensible
{
	private global::System.Collections.Generic.List<GuildPrayInfo> _GuildPrayInfos;
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GuildPrayInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public virtual global::System.Collections.Generic.List<GuildPrayInfo> GuildPrayInfos
	{
		get { return _GuildPrayInfos; }
		// List != compares references. Assigning a different list with equal contents still
		// notifies, while adding to the current list never does.
		set { if(_GuildPrayInfos!=value)
		{
		_GuildPrayInfos = value; this.InvokePropertyChanged(1, "GuildPrayInfos",value);}}
	}
	public delegate void ReceiveHandler(GuildPrayInfos_S2C obj, object data);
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
			// The combined delegate is stored only if no other thread replaced the handler since
			// it was read; otherwise the loop retries.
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
	public static void Send(System.Collections.Generic.List<GuildPrayInfo> guildprayinfos)
	{
		GuildPrayInfos_S2C obj = new GuildPrayInfos_S2C();
		// The caller's list is stored by reference, so later changes the caller makes to it are
		// visible through this instance.
		obj._GuildPrayInfos = guildprayinfos;
		Packet.Sender.Send(obj);
	}

	public static void InvokeReceivedEvent(GuildPrayInfos_S2C obj, object data)
	{
		if (receivedHandler != null)
			receivedHandler(obj, data);
	}
	public void CopyBy(GuildPrayInfos_S2C obj)
	{
	// Both instances then share one list object, so an item added through either shows in both.
	this._GuildPrayInfos=obj._GuildPrayInfos;
	}
	public override void FillByDataRow(System.Data.DataRow row)
	{
	// With no column mapped for the list, filling from a row leaves this instance unchanged.
	System.Data.DataColumnCollection columns = row.Table.Columns;
	}

	public override void FillDataRowBySelf(ref System.Data.DataRow row)
	{
	System.Data.DataColumnCollection columns = row.Table.Columns;
	}

	public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
	{
		System.Collections.Generic.Dictionary<string, object> result = new System.Collections.Generic.Dictionary<string, object>();
		// The value is the live list reference, or null if none was set.
		result.Add("GuildPrayInfos", this.GuildPrayInfos);
		return result;
	}

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}

}
