/*
 * Protobuf message holding one int, ID at tag 1. A static Send fills it and passes the message to
 * Packet.Sender, and InvokeReceivedEvent raises a static Received event with the decoded message
 * and an extra data object. The value can also be copied from another instance, read from or
 * written to an "ID" DataRow column, and listed under the key "ID".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ProtoBuf;
namespace ixtador{
	[global::ProtoBuf.ProtoContract(Name=@"YueQianDaoLeijiLingjiang_C2S")]
	[Serializable]
	public class YueQianDaoLeijiLingjiang_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public YueQianDaoLeijiLingjiang_C2S() {}
		
		public delegate void ReceiveHandler(YueQianDaoLeijiLingjiang_C2S obj , object data);
		private static ReceiveHandler receivedHandler;
		/// <summary>
		/// Subscribers share one static delegate. Updates use a CompareExchange retry loop, so
		/// concurrent add and remove calls do not overwrite each other.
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
		
		private int _ID;
		/// <summary>
		/// IsRequired makes an ID of 0 still appear on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Unchanged values skip InvokePropertyChanged.
				if (this._ID != value)
				{
					this._ID = value;

					InvokePropertyChanged(1, "ID", value);
				}
			}
		}
		
		public static void Send(int id)
		{
			YueQianDaoLeijiLingjiang_C2S obj = new YueQianDaoLeijiLingjiang_C2S();
			// Bypasses the setter, so no change notice fires.
			obj._ID = id;

			Packet.Sender.Send(obj);
		}
		
		public static void InvokeReceivedEvent(YueQianDaoLeijiLingjiang_C2S obj, object data)
		{
			// Runs every subscriber synchronously; does nothing when none have been added.
			if (receivedHandler != null) receivedHandler(obj, data);
		}
		
		public void CopyBy(YueQianDaoLeijiLingjiang_C2S obj)
		{
			_ID = obj._ID;
		}

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			// Without an ID column the field stays as it was.
			if (cols.Contains("ID")) _ID = (int)ChangeType(row["ID"], typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			// Writes the current value through the getter.
			if (cols.Contains("ID")) row["ID"] = ID;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> pairs = new Dictionary<string,object>();
			pairs.Add("ID", ID);
			return pairs;
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
        }
	}
}
