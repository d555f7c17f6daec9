/*
 * Defines a protobuf-net message that holds one monster id and that monster's HP as two required
 * integers. The same two values also map to DataRow columns of the same names. The property
 * setters call InvokePropertyChanged with the field's tag only when the value actually changes.
 * Send, CopyBy and FillByDataRow write the backing fields directly, so they raise no notification.
 * Received subscribers are kept in one static delegate, and InvokeReceivedEvent calls them with
 * the decoded message and a caller-supplied data object.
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
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleMonsterHpInfo")]
	public class BattleMonsterHpInfo : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public delegate void ReceiveHandler(BattleMonsterHpInfo obj, object data);
		
		private int _MonsterId;
		/// <summary>
		/// Tag 1 is written as a two's-complement varint. Because the field is required, it is
		/// written even when it is zero; a negative id such as -1 takes ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MonsterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int MonsterId
		{
			get { return _MonsterId; }
			set 
			{
				if (_MonsterId != value)
				{
					_MonsterId = value;
					// The first argument is the same number as the ProtoMember tag above, so keep
					// the two in step.
					InvokePropertyChanged(1, "MonsterId", value);
				}
			}
		}

		private int _MonsterHp;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MonsterHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int MonsterHp
		{
			get { return _MonsterHp; }
			set 
			{
				if (_MonsterHp != value)
				{
					_MonsterHp = value;
					InvokePropertyChanged(2, "MonsterHp", value);
				}
			}
		}
		/// <summary>
		/// This one delegate is shared by every instance. It is null while nobody is subscribed.
		/// </summary>
		private static ReceiveHandler __Handler;
		
		/// <summary>
		/// 收到 BattleMonsterHpInfo 事件
		/// </summary>
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler oldhandler;
				ReceiveHandler comparehandler;
				
				oldhandler = __Handler;
				// This is a lock-free update. The combined delegate is built from a snapshot and
				// stored only if __Handler still equals that snapshot. If it does not,
				// CompareExchange returns the newer value and the loop retries with it, so two
				// threads subscribing at once cannot overwrite each other.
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
					// Delegate.Remove drops the last matching entry. Removing a handler that was
					// never added leaves the list as it was.
					ReceiveHandler newhandler = (ReceiveHandler) Delegate.Remove(comparehandler, value);
					oldhandler = Interlocked.CompareExchange<ReceiveHandler>(ref __Handler, newhandler, comparehandler);
				} while (oldhandler != comparehandler);
			}
		}

		/// <summary>
		/// Send 方法
		/// </summary>
		public static void Send(int monsterid,int monsterhp)
		{
			var p = new BattleMonsterHpInfo();
			// Assigning fields instead of properties means no property-changed call is made for
			// the outgoing packet.
			p._MonsterId = monsterid;
			p._MonsterHp = monsterhp;
			Packet.Sender.Send(p);
		}

		/// <summary>
		/// 调用 Received 事件
		/// </summary>
		public static void InvokeReceivedEvent(BattleMonsterHpInfo obj, object data)
		{
			// Does nothing when no handler is subscribed. Otherwise each subscriber runs on the
			// calling thread, in the order it subscribed.
			if (__Handler != null)
				__Handler(obj, data);
		}

		/// <summary>
		/// Copy 
		/// by 对象
		/// </summary>
		public void CopyBy(BattleMonsterHpInfo obj)
		{
			// Copies the fields only and raises no change notification.
			this._MonsterId = obj._MonsterId;
			this._MonsterHp = obj._MonsterHp;
		}
		
		#region override
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;

			// A column is read only if the table has it. A missing column keeps the current value:
			// a table with just MonsterHp updates the HP and leaves MonsterId untouched.
			if (columns.Contains("MonsterId")) _MonsterId = (int)TFDateRowEntry.ChangeType(row["MonsterId"], typeof(int));
			if (columns.Contains("MonsterHp")) _MonsterHp = (int)TFDateRowEntry.ChangeType(row["MonsterHp"], typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;

			// Columns the table lacks are skipped; they are not added.
			if (columns.Contains("MonsterId")) row["MonsterId"] = this.MonsterId;
			if (columns.Contains("MonsterHp")) row["MonsterHp"] = this.MonsterHp;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			// A new dictionary is built on each call, keyed by the same names as the DataRow
			// columns.
			var dict = new Dictionary<string, object>();
			dict.Add("MonsterId", this.MonsterId);
			dict.Add("MonsterHp", this.MonsterHp);
			return dict;
		}
		#endregion
		#region Implementation of IExtensible
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// No extension object is supplied, whatever createIfMissing asks for.
			return null;
		}
		#endregion
	}
}
