/*
 * Declares a message with no fields. Send passes a new, empty instance to Packet.Sender, and
 * receivers learn of an incoming one through the static Received event once InvokeReceivedEvent is
 * called. The copy, row and dictionary methods have no members to move, so they change nothing,
 * and GetPropertyAndValuePairs returns an empty dictionary.
 */
namespace ixtador 
{
/// <summary>
/// 玩家封号
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserForbid_S2C")]
public class UserForbid_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
{
		/// <summary>
		/// 玩家封号
		/// </summary>
		public delegate void ReceiveHandler(UserForbid_S2C obj, object data);
		static ReceiveHandler mEventHandlers;
		public static event ReceiveHandler Received
		{
			add
			{
				// Lock-free add: if CompareExchange finds the field changed since it was read, the
				// loop combines again onto the newer value, so concurrent subscribers do not
				// overwrite each other.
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
			var obj = new UserForbid_S2C();
			// Each call builds a new instance, so nothing is shared between sends.
			Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(UserForbid_S2C obj, object data)
		{
		   if(mEventHandlers != null)
			   mEventHandlers(obj, data);
		}

		/// <summary>
		/// 值COPY，不复制Handle
		/// </summary>
		/// <param name="obj"></param>
		public void CopyBy( UserForbid_S2C obj)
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
