/*
 * Defines a protobuf-net message that carries one required integer Result. It maps to and from a
 * DataRow column named Result and appears under that name in the pair dictionary. The setter calls
 * InvokePropertyChanged with tag 1 only when the value differs. Send, CopyBy and FillByDataRow
 * bypass that notification. Received handlers live in one static delegate, changed by
 * compare-and-swap and called through InvokeReceivedEvent.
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
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildBattleResult_S2C")]
	public class GuildBattleResult_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public delegate void ReceiveHandler(GuildBattleResult_S2C obj, object data);
		
		private int _Result;
		/// <summary>
		/// This field is always written, zero included. A two's-complement varint encodes a
		/// negative Result in ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Result
		{
			get { return _Result; }
			set 
			{
				if (_Result != value)
				{
					_Result = value;
					// The value 1 passed here matches the ProtoMember tag.
					InvokePropertyChanged(1, "Result", value);
				}
			}
		}
		private static ReceiveHandler __Handler;
		
		/// <summary>
		/// 收到 GuildBattleResult_S2C 事件
		/// </summary>
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler oldhandler;
				ReceiveHandler comparehandler;
				
				oldhandler = __Handler;
				// If another thread subscribes between the read and the swap, CompareExchange
				// returns its value and the combine is redone on it.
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
					// Removing an absent handler returns the current delegate, and the loop exits
					// after one try.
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
			var p = new GuildBattleResult_S2C();
			// The field is set directly, so no property-changed call is made.
			p._Result = result;
			Packet.Sender.Send(p);
		}

		/// <summary>
		/// 调用 Received 事件
		/// </summary>
		public static void InvokeReceivedEvent(GuildBattleResult_S2C obj, object data)
		{
			// Every subscriber gets the same obj and data, in order of subscription.
			if (__Handler != null)
				__Handler(obj, data);
		}

		/// <summary>
		/// Copy 
		/// by 对象
		/// </summary>
		public void CopyBy(GuildBattleResult_S2C obj)
		{
			// Copies the value only; no notification is raised.
			this._Result = obj._Result;
		}
		
		#region override
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;

			// Reads the value only when the column exists; otherwise the current Result is kept.
			if (columns.Contains("Result")) _Result = (int)TFDateRowEntry.ChangeType(row["Result"], typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;

			// A table without a Result column gets nothing written.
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
			// No extension object is supplied.
			return null;
		}
		#endregion
	}
}
