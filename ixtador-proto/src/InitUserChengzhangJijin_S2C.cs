/*
 * Wraps a list of UserChengzhangJijin entries as optional protobuf field 1 and exposes the static
 * Received event for incoming copies. Only the list reference moves between objects: Send, CopyBy
 * and the property setter all store the caller's list without copying it, so later edits to that
 * list show through every holder. The DataRow methods map no columns, which leaves the list out of
 * row conversions. GetPropertyAndValuePairs still reports the list under its property name.
 */
namespace ixtador 
{
/// <summary>
/// 玩家成长基金信息返回
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InitUserChengzhangJijin_S2C")]
public class InitUserChengzhangJijin_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
{
	private global::System.Collections.Generic.List<UserChengzhangJijin> _ChengzhangJijinList;
	/// <summary>
	/// Being optional, a null or empty list puts nothing on the wire for field 1.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ChengzhangJijinList", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public virtual global::System.Collections.Generic.List<UserChengzhangJijin> ChengzhangJijinList
	{
		get { return _ChengzhangJijinList; }
		// The comparison is by reference, so adding items to the current list raises no change
		// notification; only assigning a different list instance does.
		set {  if(_ChengzhangJijinList != value) {
		_ChengzhangJijinList = value;
		InvokePropertyChanged(1, "ChengzhangJijinList", (object)value);
		}
		}
	}

		/// <summary>
		/// 玩家成长基金信息返回
		/// </summary>
		public delegate void ReceiveHandler(InitUserChengzhangJijin_S2C obj, object data);
		static ReceiveHandler mEventHandlers;
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler current = mEventHandlers;
				ReceiveHandler previous;
				do
				{
					previous = current;
					ReceiveHandler combined = (ReceiveHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEventHandlers, combined, previous);
				}
				while ((object)current != (object)previous);
			}

			remove
			{
				ReceiveHandler current = mEventHandlers;
				ReceiveHandler previous;
				do
				{
					previous = current;
					ReceiveHandler reduced = (ReceiveHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEventHandlers, reduced, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		/// <summary>
		/// 发出一个包
		/// </summary>
		public static void Send(global::System.Collections.Generic.List<UserChengzhangJijin> chengzhangjijinlist)
		{
			var obj = new InitUserChengzhangJijin_S2C();
			obj._ChengzhangJijinList = chengzhangjijinlist;
			Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(InitUserChengzhangJijin_S2C obj, object data)
		{
		   if(mEventHandlers != null)
			   mEventHandlers(obj, data);
		}

		/// <summary>
		/// 值COPY，不复制Handle
		/// </summary>
		/// <param name="obj"></param>
		public void CopyBy( InitUserChengzhangJijin_S2C obj)
		{
			// Both objects now share one list, and this throws if obj is null.
			_ChengzhangJijinList = obj._ChengzhangJijinList;
		}

		public override void FillByDataRow( global::System.Data.DataRow row)
		{
			var columns = row.Table.Columns;
		}

		public override void FillDataRowBySelf( ref global::System.Data.DataRow row)
		{
			var columns = row.Table.Columns;
		}

		public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>>  GetPropertyAndValuePairs()
		{
			var collection = new global::System.Collections.Generic.Dictionary<string, object>();
			// The value is null when no list was ever set.
			collection.Add("ChengzhangJijinList", ChengzhangJijinList);
			return collection;
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
}

}
