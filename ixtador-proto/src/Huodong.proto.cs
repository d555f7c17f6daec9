/*
 * Protobuf message of two int fields, HuodongID at tag 1 and Flag at tag 2. Helpers send it, raise
 * a static Received event for decoded instances, copy the fields, and map them to and from DataRow
 * columns of the same names. Property setters announce changes through InvokePropertyChanged,
 * while Send, CopyBy and FillByDataRow write the backing fields and announce nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ProtoBuf;
namespace ixtador{
	[global::ProtoBuf.ProtoContract(Name=@"Huodong")]
	[Serializable]
	public class Huodong : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public Huodong() {}
		
		public delegate void ReceiveHandler(Huodong obj , object data);
		private static ReceiveHandler receivedHandler;
		/// <summary>
		/// Subscribers live in one static delegate shared by all instances. Each add or remove
		/// retries CompareExchange until it swaps against the value it read, so two threads
		/// subscribing at once both end up in the list.
		/// </summary>
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler tmpEventHandler = receivedHandler;
				ReceiveHandler oldEventHandler;
                do
                {
                    oldEventHandler = tmpEventHandler;
                    ReceiveHandler newEventHandler = (ReceiveHandler)System.Delegate.Combine(oldEventHandler, value);
                    tmpEventHandler = System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref receivedHandler, newEventHandler, oldEventHandler);
                }while (tmpEventHandler != oldEventHandler);
			}
			remove
			{
				ReceiveHandler tmpEventHandler = receivedHandler;
				ReceiveHandler oldEventHandler;
                do
                {
                    oldEventHandler = tmpEventHandler;
                    ReceiveHandler newEventHandler = (ReceiveHandler)System.Delegate.Remove(oldEventHandler, value);
                    tmpEventHandler = System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref receivedHandler, newEventHandler, oldEventHandler);
                }while (tmpEventHandler != oldEventHandler);
			}
		}
		
		private int _HuodongID;
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative id such as -1 takes ten bytes.
		/// IsRequired makes the field written even when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"HuodongID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int HuodongID
		{
			get
			{
				return this._HuodongID;
			}
			set
			{
				// Setting the same value again, say 5 over 5, raises no change notice.
				if (this._HuodongID != value)
				{
					this._HuodongID = value;

					InvokePropertyChanged(1, "HuodongID", value);
				}
			}
		}
		private int _Flag;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Flag
		{
			get
			{
				return this._Flag;
			}
			set
			{
				if (this._Flag != value)
				{
					this._Flag = value;

					InvokePropertyChanged(2, "Flag", value);
				}
			}
		}
		
		public static void Send(int huodongid,int flag)
		{
			Huodong obj = new Huodong();
			obj._HuodongID = huodongid;
			obj._Flag = flag;

			Packet.Sender.Send(obj);
		}
		
		public static void InvokeReceivedEvent(Huodong obj, object data)
		{
			if (receivedHandler != null) receivedHandler(obj, data);
		}
		
		public void CopyBy(Huodong obj)
		{
			_HuodongID = obj._HuodongID;
			_Flag = obj._Flag;
		}

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			// The cell goes through ChangeType and is cast to int; a missing column keeps the old
			// value.
			if (cols.Contains("HuodongID")) _HuodongID = (int)ChangeType(row["HuodongID"], typeof(int));
			if (cols.Contains("Flag")) _Flag = (int)ChangeType(row["Flag"], typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if (cols.Contains("HuodongID")) row["HuodongID"] = HuodongID;
			if (cols.Contains("Flag")) row["Flag"] = Flag;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> pairs = new Dictionary<string,object>();
			// Keys match the proto member names and the column names used above.
			pairs.Add("HuodongID", HuodongID);
			pairs.Add("Flag", Flag);
			return pairs;
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
        }
	}
}
