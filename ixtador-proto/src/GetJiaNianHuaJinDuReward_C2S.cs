/*
 * Defines a client-to-server protobuf message with no fields. Send builds an empty instance and
 * passes it to Sender.Send. A static Received event, shared by every instance and updated without
 * locks, lets listeners be called through InvokeReceivedEvent. The DataRow and property-pair
 * overrides have nothing to map, because the type declares no members.
 */
using System;
using System.Data;
using System.Threading;
using System.Collections.Generic;
using ProtoBuf;
using static ixtador.Packet;
namespace ixtador
{
[Serializable, ProtoContract(Name = "GetJiaNianHuaJinDuReward_C2S")]
public class GetJiaNianHuaJinDuReward_C2S : TFDateRowEntry, IExtensible
{
    
	
	public delegate void ReceiveHandler(GetJiaNianHuaJinDuReward_C2S obj, object data);          // 事件处理器
	/// <summary>
	/// Multicast delegate shared by all instances; it is null while no handler is attached.
	/// </summary>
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
				comparand = original_value;
				// Builds a combined delegate from the snapshot and stores it only if the field
				// still holds that snapshot; if another thread changed it in between, the loop
				// retries with the newer value, so no subscription is lost.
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
				// Delegate.Remove yields null once the last handler is gone, which makes
				// InvokeReceivedEvent do nothing.
				tmp_handlers = (ReceiveHandler)Delegate.Remove(comparand, value);
				original_value = Interlocked.CompareExchange(ref Received__Handlers, tmp_handlers, comparand);
			} while ((object)original_value != (object)comparand);
		}
	}

    static public void Send()
    {
    	GetJiaNianHuaJinDuReward_C2S p = new GetJiaNianHuaJinDuReward_C2S();
        Sender.Send(p);
    }
    
    static public void InvokeReceivedEvent(GetJiaNianHuaJinDuReward_C2S obj, object data) {if (Received__Handlers != null) Received__Handlers(obj, data); }
    public void CopyBy(GetJiaNianHuaJinDuReward_C2S obj)
    {
    }
    public override void FillByDataRow(DataRow row)
    {
        // The message has no fields, so no column is read.
        DataColumnCollection columnCollection = row.Table.Columns;
    }
    public override void FillDataRowBySelf(ref DataRow row)
    {
        DataColumnCollection columnCollection = row.Table.Columns;
    }

    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
        Dictionary<string, object> pairs = new Dictionary<string, object>();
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
