/*
 * Defines a protobuf-net message with no fields. Sending it carries no data, so the message type
 * itself is the whole content. Send builds an empty instance and passes it to Packet.Sender. The
 * static Received event is updated with compare-and-swap, and InvokeReceivedEvent calls its
 * handlers. The DataRow and dictionary methods have no values to move.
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
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleSaodangResult_S2C")]
	public class BattleSaodangResult_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// This is null until the first subscription, and null again once the last handler is
		/// removed.
		/// </summary>
		private static ReceiveHandler __Handler;
		
		public delegate void ReceiveHandler(BattleSaodangResult_S2C obj, object data);
		
		/// <summary>
		/// 收到 BattleSaodangResult_S2C 事件
		/// </summary>
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler oldhandler;
				ReceiveHandler comparehandler;
				
				oldhandler = __Handler;
				// Retries until CompareExchange stores the combined delegate over an unchanged
				// snapshot.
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
					// Delegate.Remove leaves the delegate unchanged when value was never added.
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
			var p = new BattleSaodangResult_S2C();
			// The instance has no fields, so its encoded body is empty.
			Packet.Sender.Send(p);
		}

		/// <summary>
		/// 调用 Received 事件
		/// </summary>
		public static void InvokeReceivedEvent(BattleSaodangResult_S2C obj, object data)
		{
			// Handlers get the obj as passed, along with the caller's data.
			if (__Handler != null)
				__Handler(obj, data);
		}

		/// <summary>
		/// Copy 
		/// by 对象
		/// </summary>
		public void CopyBy(BattleSaodangResult_S2C obj)
		{
		}
		
		#region override
		public override void FillByDataRow(DataRow row)
		{
			// There is no column to read; the row is only inspected for its table.
			DataColumnCollection columns = row.Table.Columns;
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			var dict = new Dictionary<string, object>();
			// Always empty, since the type has no fields.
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
