/*
 * Defines a protocol message with no data fields. Send builds an empty instance and passes it to
 * Packet.Sender. Incoming instances reach subscribers through the static Received event whenever
 * InvokeReceivedEvent is called. All subscriber state lives in one static delegate field shared by
 * every instance of the class. The row and dictionary conversions have no members to map, so they
 * leave rows untouched and return an empty collection.
 */
namespace ixtador 
{
/// <summary>
/// 玩家购买成长基金
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyChengzhangJijin_C2S")]
public class BuyChengzhangJijin_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
{
		/// <summary>
		/// 玩家购买成长基金
		/// </summary>
		public delegate void ReceiveHandler(BuyChengzhangJijin_C2S obj, object data);
		static ReceiveHandler mEventHandlers;
		public static event ReceiveHandler Received
		{
			add
			{
				// Lock-free subscribe: combine onto a snapshot, then publish with CompareExchange
				// only if the field still holds that snapshot. If another thread changed it in the
				// meantime, retry from the value it returned, so no concurrent subscription is
				// lost.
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
		public static void Send()
		{
			var obj = new BuyChengzhangJijin_C2S();
			Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(BuyChengzhangJijin_C2S obj, object data)
		{
		   if(mEventHandlers != null)
			   mEventHandlers(obj, data);
		}

		/// <summary>
		/// 值COPY，不复制Handle
		/// </summary>
		/// <param name="obj"></param>
		public void CopyBy( BuyChengzhangJijin_C2S obj)
		{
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
			return collection;
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
}

}
