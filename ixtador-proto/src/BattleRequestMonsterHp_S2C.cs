/*
 * Defines a protobuf-net message whose only field, the optional tag 1, is a list of
 * BattleRequestMonsterHp groups. Each group carries a FubenId and its own list of monster HP
 * entries, so one packet can cover several FubenIds. The type maps no DataRow columns: both row
 * methods fetch the column collection and then stop. Received subscription uses a compare-and-swap
 * loop, and InvokeReceivedEvent fires it.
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
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleRequestMonsterHp_S2C")]
	public class BattleRequestMonsterHp_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public delegate void ReceiveHandler(BattleRequestMonsterHp_S2C obj, object data);
		
		private List<BattleRequestMonsterHp> _BattleRequestMonsterHps;
		/// <summary>
		/// The field is optional, so a null list is left out of the encoded message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BattleRequestMonsterHps", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual List<BattleRequestMonsterHp> BattleRequestMonsterHps
		{
			get { return _BattleRequestMonsterHps; }
			set 
			{
				// This is a reference comparison. Assigning the same list again does nothing, and
				// editing its items raises no notification.
				if (_BattleRequestMonsterHps != value)
				{
					_BattleRequestMonsterHps = value;
					InvokePropertyChanged(1, "BattleRequestMonsterHps", value);
				}
			}
		}
		private static ReceiveHandler __Handler;
		
		/// <summary>
		/// 收到 BattleRequestMonsterHp_S2C 事件
		/// </summary>
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler oldhandler;
				ReceiveHandler comparehandler;
				
				oldhandler = __Handler;
				// The loop retries with whatever value CompareExchange returns until the swap
				// succeeds against an unchanged snapshot, so concurrent adds are kept.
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
					// Removing a handler that is not subscribed returns the current delegate
					// unchanged, so the loop ends after one pass.
					ReceiveHandler newhandler = (ReceiveHandler) Delegate.Remove(comparehandler, value);
					oldhandler = Interlocked.CompareExchange<ReceiveHandler>(ref __Handler, newhandler, comparehandler);
				} while (oldhandler != comparehandler);
			}
		}

		/// <summary>
		/// Send 方法
		/// </summary>
		public static void Send(List<BattleRequestMonsterHp> battlerequestmonsterhps)
		{
			var p = new BattleRequestMonsterHp_S2C();
			// The list is assigned without the setter, so no change notification is raised.
			p._BattleRequestMonsterHps = battlerequestmonsterhps;
			Packet.Sender.Send(p);
		}

		/// <summary>
		/// 调用 Received 事件
		/// </summary>
		public static void InvokeReceivedEvent(BattleRequestMonsterHp_S2C obj, object data)
		{
			// This returns right away when there are no subscribers.
			if (__Handler != null)
				__Handler(obj, data);
		}

		/// <summary>
		/// Copy 
		/// by 对象
		/// </summary>
		public void CopyBy(BattleRequestMonsterHp_S2C obj)
		{
			// The reference is copied, so both messages now point at one list and its nested
			// groups.
			this._BattleRequestMonsterHps = obj._BattleRequestMonsterHps;
		}
		
		#region override
		public override void FillByDataRow(DataRow row)
		{
			// Only the column collection is fetched; neither the row nor this object changes.
			DataColumnCollection columns = row.Table.Columns;
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			var dict = new Dictionary<string, object>();
			// The only entry is the list itself, or null.
			dict.Add("BattleRequestMonsterHps", this.BattleRequestMonsterHps);
			return dict;
		}
		#endregion
		#region Implementation of IExtensible
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// No extension object is returned, for either value of createIfMissing.
			return null;
		}
		#endregion
	}
}
