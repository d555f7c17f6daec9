/*
 * Defines a protobuf-net message that has no fields, so its type alone is what gets sent. Send
 * builds an empty instance and passes it to Packet.Sender. The static Received event holds
 * subscribers updated by a compare-and-swap loop, and InvokeReceivedEvent calls them. The DataRow
 * methods and the pair dictionary have nothing to map.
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
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuyGuildBattleCount_C2S")]
	public class BuyGuildBattleCount_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Shared across all instances; null means nobody is subscribed.
		/// </summary>
		private static ReceiveHandler __Handler;
		
		public delegate void ReceiveHandler(BuyGuildBattleCount_C2S obj, object data);
		
		/// <summary>
		/// 收到 BuyGuildBattleCount_C2S 事件
		/// </summary>
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler oldhandler;
				ReceiveHandler comparehandler;
				
				oldhandler = __Handler;
				// Combines with the snapshot and publishes the result only if __Handler is still
				// that snapshot; otherwise it retries with the newer value.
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
					// Taking out the final handler leaves __Handler null.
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
			var p = new BuyGuildBattleCount_C2S();
			// No values are set, because the message has no fields.
			Packet.Sender.Send(p);
		}

		/// <summary>
		/// 调用 Received 事件
		/// </summary>
		public static void InvokeReceivedEvent(BuyGuildBattleCount_C2S obj, object data)
		{
			// This call is a no-op when there are no subscribers.
			if (__Handler != null)
				__Handler(obj, data);
		}

		/// <summary>
		/// Copy 
		/// by 对象
		/// </summary>
		public void CopyBy(BuyGuildBattleCount_C2S obj)
		{
		}
		
		#region override
		public override void FillByDataRow(DataRow row)
		{
			// There are no columns to read, so the row is not touched.
			DataColumnCollection columns = row.Table.Columns;
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			// Nothing is written back, and the row stays unchanged.
			DataColumnCollection columns = row.Table.Columns;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			var dict = new Dictionary<string, object>();
			// The dictionary returned is always empty.
			return dict;
		}
		#endregion
		#region Implementation of IExtensible
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Returns null for either createIfMissing value.
			return null;
		}
		#endregion
	}
}
