/*
 * Protobuf message of two int fields, Head at tag 1 and Model at tag 2. A static Send fills the
 * fields and passes the message to Packet.Sender, and InvokeReceivedEvent raises a static Received
 * event for incoming instances. CopyBy, FillByDataRow and FillDataRowBySelf move both values
 * between messages or to DataRow columns named after the properties, and GetPropertyAndValuePairs
 * lists them by the same names. Only the property setters raise change notices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ProtoBuf;
namespace ixtador{
	[global::ProtoBuf.ProtoContract(Name=@"UserBuyHead_C2S")]
	[Serializable]
	public class UserBuyHead_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public UserBuyHead_C2S() {}
		
		public delegate void ReceiveHandler(UserBuyHead_C2S obj , object data);
		private static ReceiveHandler receivedHandler;
		/// <summary>
		/// Lock-free subscription: the loop retries until CompareExchange finds the delegate it
		/// read, so a handler added from another thread at the same moment is not dropped.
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
		
		private int _Head;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Head
		{
			get
			{
				return this._Head;
			}
			set
			{
				// Only a new value is stored and reported to InvokePropertyChanged, along with its
				// tag and name.
				if (this._Head != value)
				{
					this._Head = value;

					InvokePropertyChanged(1, "Head", value);
				}
			}
		}
		private int _Model;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Model
		{
			get
			{
				return this._Model;
			}
			set
			{
				if (this._Model != value)
				{
					this._Model = value;

					InvokePropertyChanged(2, "Model", value);
				}
			}
		}
		
		public static void Send(int head,int model)
		{
			UserBuyHead_C2S obj = new UserBuyHead_C2S();
			// Fields are set directly, so building the message raises no change notices.
			obj._Head = head;
			obj._Model = model;

			Packet.Sender.Send(obj);
		}
		
		public static void InvokeReceivedEvent(UserBuyHead_C2S obj, object data)
		{
			if (receivedHandler != null) receivedHandler(obj, data);
		}
		
		public void CopyBy(UserBuyHead_C2S obj)
		{
			_Head = obj._Head;
			_Model = obj._Model;
		}

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			// Each column is optional; a row with only Head leaves Model as it was.
			if (cols.Contains("Head")) _Head = (int)ChangeType(row["Head"], typeof(int));
			if (cols.Contains("Model")) _Model = (int)ChangeType(row["Model"], typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			// Writes go through the getters; columns absent from the row are skipped.
			if (cols.Contains("Head")) row["Head"] = Head;
			if (cols.Contains("Model")) row["Model"] = Model;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> pairs = new Dictionary<string,object>();
			pairs.Add("Head", Head);
			pairs.Add("Model", Model);
			return pairs;
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
        }
	}
}
