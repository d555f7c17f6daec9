/*
 * Defines a protobuf-net message with no fields, so sending one carries only its type and an empty
 * body. Send builds the instance and passes it to Packet.Sender. The static Received event keeps
 * subscribers by compare-and-swap, and InvokeReceivedEvent calls them with the decoded instance.
 * The row methods and the pair dictionary have nothing to carry.
 */
using ProtoBuf;
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Threading;
using static ixtador.Packet;
namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestBattleMonsterHp_C2S")]
	public class RequestBattleMonsterHp_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null until someone subscribes, and null again once every handler is removed.
		/// </summary>
		private static ReceiveHandler __Handler;
		
		public delegate void ReceiveHandler(RequestBattleMonsterHp_C2S obj, object data);
		
		/// <summary>
		/// 收到 RequestBattleMonsterHp_C2S 事件
		/// </summary>
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler oldhandler;
				ReceiveHandler comparehandler;
				
				oldhandler = __Handler;
				// The loop repeats until __Handler is swapped from the exact snapshot the new
				// delegate was built on, so concurrent adds survive.
				do
				{
					comparehandler = oldhandler;
					ReceiveHandler newhandler = (ReceiveHandler) Delegate.Combine(comparehandler, value);
					oldhandler = Interlocked.CompareExchange<ReceiveHandler>(ref __Handler, newhandler, comparehandler);
				} while (oldhandler != comparehandler);
			}
			remove
			{
				ReceiveHandler oldhandler;
				ReceiveHandler comparehandler;
				
				oldhandler = __Handler;
				do
				{
					comparehandler = oldhandler;
					// Delegate.Remove takes out the last matching entry; an absent handler leaves
					// the delegate unchanged.
					ReceiveHandler newhandler = (ReceiveHandler) Delegate.Remove(comparehandler, value);
					oldhandler = Interlocked.CompareExchange<ReceiveHandler>(ref __Handler, newhandler, comparehandler);
				} while (oldhandler != comparehandler);
			}
		}

		/// <summary>
		/// Send 方法
		/// </summary>
		public static void Send()
		{
			var p = new RequestBattleMonsterHp_C2S();
			// Nothing is filled in before sending, since the type holds no data.
			Packet.Sender.Send(p);
		}

		/// <summary>
		/// 调用 Received 事件
		/// </summary>
		public static void InvokeReceivedEvent(RequestBattleMonsterHp_C2S obj, object data)
		{
			// Returns without doing anything when there are no subscribers.
			if (__Handler != null)
				__Handler(obj, data);
		}

		/// <summary>
		/// Copy 
		/// by 对象
		/// </summary>
		public void CopyBy(RequestBattleMonsterHp_C2S obj)
		{
		}
		
		#region override
		public override void FillByDataRow(DataRow row)
		{
			// No columns are read, and this object does not change.
			DataColumnCollection columns = row.Table.Columns;
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			var dict = new Dictionary<string, object>();
			// Empty in every case, because there are no fields.
			return dict;
		}
		#endregion
		#region Implementation of IExtensible
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// No extension object is returned.
			return null;
		}
		#endregion
	}
}
