/*
 * Carries one integer id as required protobuf field 1. Send builds an instance around the id and
 * hands it to Packet.Sender. Code subscribed to the static Received event is called through
 * InvokeReceivedEvent. The id can also be copied, read from or written to a PrayId DataRow column,
 * or listed as a name/value pair.
 */
namespace ixtador 
{ 
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildPray_C2S")] 
public  class GuildPray_C2S : global::TFDateRowEntry, global::ProtoBuf.IExtensible
{
	private int _PrayId;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PrayId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public virtual int PrayId
	{
		get { return _PrayId; }
		// Ints compare by value, so setting the current id again raises no InvokePropertyChanged.
		set { if(_PrayId!=value)
		{
		_PrayId = value; this.InvokePropertyChanged(1, "PrayId",value);}}
	}
	public delegate void ReceiveHandler(GuildPray_C2S obj, object data);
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
			// CompareExchange succeeds only if the field still equals stateBefore. A concurrent
			// change makes it return the newer value, and the combine is redone.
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
	public static void Send(int prayid)
	{
		GuildPray_C2S obj = new GuildPray_C2S();
		// The backing field is set directly, so building the message raises no change
		// notification.
		obj._PrayId = prayid;
		Packet.Sender.Send(obj);
	}

	public static void InvokeReceivedEvent(GuildPray_C2S obj, object data)
	{
		if (receivedHandler != null)
			receivedHandler(obj, data);
	}
	public void CopyBy(GuildPray_C2S obj)
	{
	this._PrayId=obj._PrayId;
	}
	public override void FillByDataRow(System.Data.DataRow row)
	{
	System.Data.DataColumnCollection columns = row.Table.Columns;
	// ChangeType runs first and its result is unboxed to int. A table without PrayId leaves the id
	// unchanged.
	if (columns.Contains("PrayId")) this._PrayId=(int)ChangeType(row["PrayId"], typeof(int));
	}

	public override void FillDataRowBySelf(ref System.Data.DataRow row)
	{
	System.Data.DataColumnCollection columns = row.Table.Columns;
	if (columns.Contains("PrayId")) row["PrayId"] = this.PrayId;
	}

	public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
	{
		System.Collections.Generic.Dictionary<string, object> result = new System.Collections.Generic.Dictionary<string, object>();
		// The int is boxed into the object-valued dictionary under the fixed key PrayId.
		result.Add("PrayId", this.PrayId);
		return result;
	}

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}

}
