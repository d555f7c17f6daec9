/*
 * Defines a protobuf-net message that carries one required integer Result. It round-trips through
 * a DataRow column named Result and appears under that name in the pair dictionary. The setter
 * raises InvokePropertyChanged with tag 1 only on a real change. Send and CopyBy set the field
 * directly and raise nothing. Received handlers are held in a static delegate updated by
 * compare-and-swap and are invoked through InvokeReceivedEvent.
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
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleResult_S2C")]
	public class BattleResult_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public delegate void ReceiveHandler(BattleResult_S2C obj, object data);
		
		private int _Result;
		/// <summary>
		/// Because the field is required, a Result of 0 is still written. The two's-complement
		/// varint makes a negative value ten bytes long.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Result
		{
			get { return _Result; }
			set 
			{
				// Setting the same value again raises no notification.
				if (_Result != value)
				{
					_Result = value;
					InvokePropertyChanged(1, "Result", value);
				}
			}
		}
		private static ReceiveHandler __Handler;
		
		/// <summary>
		/// 收到 BattleResult_S2C 事件
		/// </summary>
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler oldhandler;
				ReceiveHandler comparehandler;
				
				oldhandler = __Handler;
				// This loop keeps subscriptions atomic: the new delegate is published only if
				// __Handler still matches the snapshot it was built from.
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
					// When the last subscriber leaves, Delegate.Remove yields null.
					ReceiveHandler newhandler = (ReceiveHandler) Delegate.Remove(comparehandler, value);
					oldhandler = Interlocked.CompareExchange<ReceiveHandler>(ref __Handler, newhandler, comparehandler);
				} while (oldhandler != comparehandler);
			}
		}

		/// <summary>
		/// Send 方法
		/// </summary>
		public static void Send(int result)
		{
			var p = new BattleResult_S2C();
			// The field is written directly, so the outgoing message raises no notification.
			p._Result = result;
			Packet.Sender.Send(p);
		}

		/// <summary>
		/// 调用 Received 事件
		/// </summary>
		public static void InvokeReceivedEvent(BattleResult_S2C obj, object data)
		{
			// Does nothing when nobody is subscribed.
			if (__Handler != null)
				__Handler(obj, data);
		}

		/// <summary>
		/// Copy 
		/// by 对象
		/// </summary>
		public void CopyBy(BattleResult_S2C obj)
		{
			// Copies the value only, with no notification.
			this._Result = obj._Result;
		}
		
		#region override
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;

			// If the table has no Result column, the current value stays as it is.
			if (columns.Contains("Result")) _Result = (int)TFDateRowEntry.ChangeType(row["Result"], typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;

			// Reads through the getter; a table without a Result column is left unchanged.
			if (columns.Contains("Result")) row["Result"] = this.Result;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			var dict = new Dictionary<string, object>();
			dict.Add("Result", this.Result);
			return dict;
		}
		#endregion
		#region Implementation of IExtensible
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// No extension object is provided.
			return null;
		}
		#endregion
	}
}
