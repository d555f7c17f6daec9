/*
 * Defines a protobuf-net message with an optional list of LadderFuben as field 1 and a required
 * int, DropSeed, as field 2, plus static helpers to send it and to raise its Received event. Send
 * fills both backing fields and hands the packet to ixtador.Packet.Sender. InvokeReceivedEvent
 * passes incoming packets to the shared static handlers. Only DropSeed maps to a DataRow column;
 * the list is left out of both row methods but is included in GetPropertyAndValuePairs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using ProtoBuf;

namespace ixtador
{
	[global::System.Serializable, ProtoContract(Name=@"LadderFubenSaodang_S2C")]
	public class LadderFubenSaodang_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public LadderFubenSaodang_S2C() {}
		
		private System.Collections.Generic.List<LadderFuben> _Fubens = default(System.Collections.Generic.List<LadderFuben>);
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Fubens", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual System.Collections.Generic.List<LadderFuben> Fubens
		{
			get
			{
				return _Fubens;
			}
			set
			{
				// Compared by reference: changing the contents of the list already held raises no
				// InvokePropertyChanged; only assigning a different list does.
				if (!Object.ReferenceEquals(_Fubens, value))
				{
					this._Fubens = value;
					this.InvokePropertyChanged((ushort)1, "Fubens", value);
				}
			}
		}
		
		private int _DropSeed = default(int);
		
		/// <summary>
		/// Marked required, so protobuf-net writes DropSeed even when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DropSeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int DropSeed
		{
			get
			{
				return _DropSeed;
			}
			set
			{
				if (this._DropSeed != value)
				{
					this._DropSeed = value;
					this.InvokePropertyChanged((ushort)2, "DropSeed", value);
				}
			}
		}
		
		public delegate void ReceiveHandler(LadderFubenSaodang_S2C obj ,object data);
		private static ReceiveHandler receiveHandler;
		
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler orig;
				ReceiveHandler save;
				orig = receiveHandler;
				do {
					save = orig;
					ReceiveHandler newv =(ReceiveHandler)Delegate.Combine(save, value);
					orig = Interlocked.CompareExchange<ReceiveHandler>(ref receiveHandler, newv, save);
				} while (orig != save);
			}
			remove
			{
				ReceiveHandler orig;
				ReceiveHandler save;
				orig = receiveHandler;
				do {
					save = orig;	
					ReceiveHandler newv =(ReceiveHandler)Delegate.Remove(save, value);
					orig = Interlocked.CompareExchange<ReceiveHandler>(ref receiveHandler, newv, save);
				} while (orig != save);
			}
		}
		
		public static void Send(System.Collections.Generic.List<LadderFuben> fubens, int dropseed)
		{
			LadderFubenSaodang_S2C packet = new LadderFubenSaodang_S2C();
			// Stores the caller's list reference, so later changes the caller makes to that list
			// show up in this packet.
			packet._Fubens = fubens;
			packet._DropSeed = dropseed;
			ixtador.Packet.Sender.Send(packet);
			
		}
		
		public static void InvokeReceivedEvent(LadderFubenSaodang_S2C obj, object data)
		{ReceiveHandler newv = receiveHandler;
			if (newv != null)
				newv(obj ,data);}
		
		public void CopyBy(LadderFubenSaodang_S2C obj)
		{			_Fubens = obj._Fubens;
			_DropSeed = obj._DropSeed;
			
		}

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			// Leaves DropSeed unchanged when the row's table has no DropSeed column.
			if (cols.Contains("DropSeed")) _DropSeed = (int)TFDateRowEntry.ChangeType(row["DropSeed"], typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if (cols.Contains("DropSeed")) row["DropSeed"] = DropSeed;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dict = new Dictionary<string, object>();
			dict.Add("Fubens", Fubens);
			dict.Add("DropSeed", DropSeed);
			return dict;
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
