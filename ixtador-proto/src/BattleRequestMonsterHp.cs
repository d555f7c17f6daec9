/*
 * Defines a protobuf-net message that pairs a FubenId with a list of BattleMonsterHpInfo entries,
 * each serialized as a nested message under tag 2. Only FubenId maps to a DataRow column; the list
 * appears only in GetPropertyAndValuePairs. Setters notify on change through
 * InvokePropertyChanged, while Send, CopyBy and FillByDataRow assign fields directly. The static
 * Received event is maintained with a compare-and-swap loop and fired by InvokeReceivedEvent.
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
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleRequestMonsterHp")]
	public class BattleRequestMonsterHp : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public delegate void ReceiveHandler(BattleRequestMonsterHp obj, object data);
		
		private int _FubenId;
		/// <summary>
		/// FubenId is required, so it is written even when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FubenId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int FubenId
		{
			get { return _FubenId; }
			set 
			{
				if (_FubenId != value)
				{
					_FubenId = value;
					InvokePropertyChanged(1, "FubenId", value);
				}
			}
		}

		private List<BattleMonsterHpInfo> _BattleMonsterHps;
		/// <summary>
		/// This is an optional repeated field; a null list writes nothing for tag 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BattleMonsterHps", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual List<BattleMonsterHpInfo> BattleMonsterHps
		{
			get { return _BattleMonsterHps; }
			set 
			{
				// The check compares list references, not contents. Adding items to the current
				// list raises no notification; only assigning a different list instance does.
				if (_BattleMonsterHps != value)
				{
					_BattleMonsterHps = value;
					InvokePropertyChanged(2, "BattleMonsterHps", value);
				}
			}
		}
		private static ReceiveHandler __Handler;
		
		/// <summary>
		/// 收到 BattleRequestMonsterHp 事件
		/// </summary>
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler oldhandler;
				ReceiveHandler comparehandler;
				
				oldhandler = __Handler;
				// The retry loop repeats until CompareExchange confirms that no other thread
				// replaced __Handler between the read and the write.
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
					// When the last handler is removed, the result is null, which
					// InvokeReceivedEvent treats as having no subscribers.
					ReceiveHandler newhandler = (ReceiveHandler) Delegate.Remove(comparehandler, value);
					oldhandler = Interlocked.CompareExchange<ReceiveHandler>(ref __Handler, newhandler, comparehandler);
				} while (oldhandler != comparehandler);
			}
		}

		/// <summary>
		/// Send 方法
		/// </summary>
		public static void Send(int fubenid,List<BattleMonsterHpInfo> battlemonsterhps)
		{
			var p = new BattleRequestMonsterHp();
			p._FubenId = fubenid;
			// The caller's list is stored, not copied, so the packet and the caller share one
			// instance.
			p._BattleMonsterHps = battlemonsterhps;
			Packet.Sender.Send(p);
		}

		/// <summary>
		/// 调用 Received 事件
		/// </summary>
		public static void InvokeReceivedEvent(BattleRequestMonsterHp obj, object data)
		{
			// Subscribers get the same obj reference, so a change one handler makes to it is seen
			// by the handlers after it.
			if (__Handler != null)
				__Handler(obj, data);
		}

		/// <summary>
		/// Copy 
		/// by 对象
		/// </summary>
		public void CopyBy(BattleRequestMonsterHp obj)
		{
			this._FubenId = obj._FubenId;
			// After the copy, both objects share the same list instance.
			this._BattleMonsterHps = obj._BattleMonsterHps;
		}
		
		#region override
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;

			// The list has no column form, so FubenId is the only value read from the row.
			if (columns.Contains("FubenId")) _FubenId = (int)TFDateRowEntry.ChangeType(row["FubenId"], typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;

			if (columns.Contains("FubenId")) row["FubenId"] = this.FubenId;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			var dict = new Dictionary<string, object>();
			dict.Add("FubenId", this.FubenId);
			// The value is the list reference itself and may be null.
			dict.Add("BattleMonsterHps", this.BattleMonsterHps);
			return dict;
		}
		#endregion
		#region Implementation of IExtensible
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// No extension object is given back here, for either value of createIfMissing.
			return null;
		}
		#endregion
	}
}
