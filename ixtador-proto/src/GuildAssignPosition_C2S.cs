/*
 * Carries a user id string and an integer position, serialized through protobuf-net as required
 * tags 1 and 2. Send fills a new instance and hands it to Packet.Sender. Incoming instances reach
 * code subscribed to the static Received event when InvokeReceivedEvent is called. The same two
 * values can also be copied from another instance, moved to and from a DataRow, or listed as
 * name/value pairs.
 */
namespace ixtador 
{ 
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildAssignPosition_C2S")] 
public  class GuildAssignPosition_C2S : global::TFDateRowEntry, global::ProtoBuf.IExtensible
{
	private string _TargetUserID;
	private int _Position;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TargetUserID", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public virtual string TargetUserID
	{
		get { return _TargetUserID; }
		// The change notification is raised only when the value differs, and string != compares
		// contents, so assigning an equal string raises nothing.
		set { if(_TargetUserID!=value)
		{
		_TargetUserID = value; this.InvokePropertyChanged(1, "TargetUserID",value);}}
	}
	/// <summary>
	/// TwosComplement writes the int as a plain varint, so a negative position takes ten bytes on
	/// the wire.
	/// </summary>
	[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public virtual int Position
	{
		get { return _Position; }
		set { if(_Position!=value)
		{
		_Position = value; this.InvokePropertyChanged(2, "Position",value);}}
	}
	public delegate void ReceiveHandler(GuildAssignPosition_C2S obj, object data);
	/// <summary>
	/// This one static field is shared by every instance, so each subscriber runs on every
	/// InvokeReceivedEvent call.
	/// </summary>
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
			// CompareExchange stores the combined delegate only if the field still holds
			// stateBefore; otherwise it returns the newer value and the loop combines again on top
			// of that.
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
	public static void Send(string targetuserid, int position)
	{
		GuildAssignPosition_C2S obj = new GuildAssignPosition_C2S();
		// Writing the backing fields directly means no change notification fires while the message
		// is built.
		obj._TargetUserID = targetuserid;
		obj._Position = position;
		Packet.Sender.Send(obj);
	}

	public static void InvokeReceivedEvent(GuildAssignPosition_C2S obj, object data)
	{
		if (receivedHandler != null)
			receivedHandler(obj, data);
	}
	public void CopyBy(GuildAssignPosition_C2S obj)
	{
	this._TargetUserID=obj._TargetUserID;
	this._Position=obj._Position;
	}
	public override void FillByDataRow(System.Data.DataRow row)
	{
	System.Data.DataColumnCollection columns = row.Table.Columns;
	// A missing column leaves the field at its current value. For example, a row holding only
	// Position keeps TargetUserID unchanged.
	if (columns.Contains("TargetUserID")) this._TargetUserID=(string)ChangeType(row["TargetUserID"], typeof(string));
	if (columns.Contains("Position")) this._Position=(int)ChangeType(row["Position"], typeof(int));
	}

	public override void FillDataRowBySelf(ref System.Data.DataRow row)
	{
	System.Data.DataColumnCollection columns = row.Table.Columns;
	if (columns.Contains("TargetUserID")) row["TargetUserID"] = this.TargetUserID;
	if (columns.Contains("Position")) row["Position"] = this.Position;
	}

	public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
	{
		System.Collections.Generic.Dictionary<string, object> result = new System.Collections.Generic.Dictionary<string, object>();
		result.Add("TargetUserID", this.TargetUserID);
		result.Add("Position", this.Position);
		return result;
	}

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}

}
