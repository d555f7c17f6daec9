/*
 * Defines a protobuf-net message that carries a flat list of BattleMonsterHpInfo entries, each a
 * monster id with its HP, under the optional tag 1. Unlike BattleRequestMonsterHp, the entries are
 * not grouped under a FubenId. The list has no DataRow mapping, and the pair dictionary exposes it
 * by reference. Send builds the message and hands it to Packet.Sender; incoming instances reach
 * subscribers through InvokeReceivedEvent.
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
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleResultMonsterHp_C2S")]
	public class BattleResultMonsterHp_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public delegate void ReceiveHandler(BattleResultMonsterHp_C2S obj, object data);
		
		private List<BattleMonsterHpInfo> _BattleMonsterHps;
		/// <summary>
		/// The field is optional; a null list is omitted when encoding, and each item is written as
		/// a nested message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BattleMonsterHps", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual List<BattleMonsterHpInfo> BattleMonsterHps
		{
			get { return _BattleMonsterHps; }
			set 
			{
				// Notification happens only when a different list reference is assigned, never for
				// changes to the list's contents.
				if (_BattleMonsterHps != value)
				{
					_BattleMonsterHps = value;
					InvokePropertyChanged(1, "BattleMonsterHps", value);
				}
			}
		}
		private static ReceiveHandler __Handler;
		
		/// <summary>
		/// 收到 BattleResultMonsterHp_C2S 事件
		/// </summary>
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler oldhandler;
				ReceiveHandler comparehandler;
				
				oldhandler = __Handler;
				// If another thread changes __Handler after it was read, CompareExchange returns
				// that newer value, the comparison fails, and the combine is redone on it.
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
					// The last occurrence of value is taken out of the invocation list; if value
					// is absent, the list comes back unchanged.
					ReceiveHandler newhandler = (ReceiveHandler) Delegate.Remove(comparehandler, value);
					oldhandler = Interlocked.CompareExchange<ReceiveHandler>(ref __Handler, newhandler, comparehandler);
				} while (oldhandler != comparehandler);
			}
		}

		/// <summary>
		/// Send 方法
		/// </summary>
		public static void Send(List<BattleMonsterHpInfo> battlemonsterhps)
		{
			var p = new BattleResultMonsterHp_C2S();
			// The list is stored as given, including null, and is not copied.
			p._BattleMonsterHps = battlemonsterhps;
			Packet.Sender.Send(p);
		}

		/// <summary>
		/// 调用 Received 事件
		/// </summary>
		public static void InvokeReceivedEvent(BattleResultMonsterHp_C2S obj, object data)
		{
			// Handlers run one after another on the calling thread, each getting the same obj and
			// data.
			if (__Handler != null)
				__Handler(obj, data);
		}

		/// <summary>
		/// Copy 
		/// by 对象
		/// </summary>
		public void CopyBy(BattleResultMonsterHp_C2S obj)
		{
			// This is a shallow copy: both messages share the list and its entries.
			this._BattleMonsterHps = obj._BattleMonsterHps;
		}
		
		#region override
		public override void FillByDataRow(DataRow row)
		{
			// The list cannot be mapped to a column, so nothing is read from the row.
			DataColumnCollection columns = row.Table.Columns;
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			var dict = new Dictionary<string, object>();
			// The dictionary holds the list reference, not a snapshot of its items.
			dict.Add("BattleMonsterHps", this.BattleMonsterHps);
			return dict;
		}
		#endregion
		#region Implementation of IExtensible
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// No extension object exists here, whether or not createIfMissing is set.
			return null;
		}
		#endregion
	}
}
