/*
 * Defines a client-to-server protobuf message that carries one integer ID, which static Send fills
 * and passes to Sender.Send. The ID property raises InvokePropertyChanged with field number 1 only
 * when the value changes. Send and CopyBy write the backing field directly and raise nothing. A
 * static Received event, shared by all instances and updated without locks, fires through
 * InvokeReceivedEvent. The DataRow and pair methods map the same value under the column name "ID".
 */
using System;
using System.Data;
using System.Threading;
using System.Collections.Generic;
using ProtoBuf;
using static ixtador.Packet;
namespace ixtador
{
[Serializable, ProtoContract(Name = "GetTaskReward_C2S")]
public class GetTaskReward_C2S : TFDateRowEntry, IExtensible
{
    private int _ID;
    /// <summary>
    /// Field 1 is always serialized; TwosComplement writes a plain varint, so a negative ID takes
    /// ten bytes on the wire.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = "ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int ID
    {
    	get { return _ID; }
        set
        {
            // An unchanged value returns early, so setting 5 twice raises the notification once.
            if (_ID == value) return;
            _ID = value;
            InvokePropertyChanged(1, "ID", value);
        }
    }
	
	public delegate void ReceiveHandler(GetTaskReward_C2S obj, object data);          // 事件处理器
	private static ReceiveHandler Received__Handlers; // 事件列表
	public static event ReceiveHandler Received             // Received 事件
	{
		add
		{
			ReceiveHandler tmp_handlers;
			ReceiveHandler original_value = Received__Handlers;
			ReceiveHandler comparand;
			do
			{
				// Retries until the swap happens against an unchanged snapshot, so concurrent
				// subscribers are not dropped.
				comparand = original_value;
				tmp_handlers = (ReceiveHandler)Delegate.Combine(comparand, value);
				original_value = Interlocked.CompareExchange(ref Received__Handlers, tmp_handlers, comparand);
			} while ((object)original_value != (object)comparand);
		}
		remove
		{
			ReceiveHandler tmp_handlers;
			ReceiveHandler original_value = Received__Handlers;
			ReceiveHandler comparand;
			do
			{
				comparand = original_value;
				tmp_handlers = (ReceiveHandler)Delegate.Remove(comparand, value);
				original_value = Interlocked.CompareExchange(ref Received__Handlers, tmp_handlers, comparand);
			} while ((object)original_value != (object)comparand);
		}
	}

    static public void Send(int id)
    {
    	GetTaskReward_C2S p = new GetTaskReward_C2S();
        // Writes the backing field, so building the outgoing packet raises no change notification.
        p._ID = id;
        Sender.Send(p);
    }
    
    static public void InvokeReceivedEvent(GetTaskReward_C2S obj, object data) {if (Received__Handlers != null) Received__Handlers(obj, data); }
    public void CopyBy(GetTaskReward_C2S obj)
    {
        this._ID = obj._ID;
    }
    public override void FillByDataRow(DataRow row)
    {
        DataColumnCollection columnCollection = row.Table.Columns;
        // A table without an ID column leaves _ID unchanged; a present value is converted to int
        // through ChangeType.
        if (columnCollection.Contains("ID")) _ID = (int)ChangeType(row["ID"], typeof(int));
    }
    public override void FillDataRowBySelf(ref DataRow row)
    {
        DataColumnCollection columnCollection = row.Table.Columns;
        // Skipped when the table has no ID column, so rows from other schemas are left as they
        // are.
        if (columnCollection.Contains("ID")) row["ID"] = this.ID;
    }

    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
        Dictionary<string, object> pairs = new Dictionary<string, object>();
        pairs.Add("ID", this.ID);
        return pairs;
    }

    #region IExtensible 成员

	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return null;
	}

    #endregion
}
}
