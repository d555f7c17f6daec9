/*
 * Protobuf message with two int fields, Head at tag 1 and Model at tag 2, which BuyHeadInfo_S2C
 * embeds as a single value and InitHeadInfo_S2C as a list. It can also be sent alone through Send.
 * Received instances reach subscribers of its own static Received event through
 * InvokeReceivedEvent. DataRow and dictionary helpers map both fields by property name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ProtoBuf;
namespace ixtador{
	[global::ProtoBuf.ProtoContract(Name=@"UserHeadInfo")]
	[Serializable]
	public class UserHeadInfo : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public UserHeadInfo() {}
		
		public delegate void ReceiveHandler(UserHeadInfo obj , object data);
		private static ReceiveHandler receivedHandler;
		/// <summary>
		/// Each add or remove computes a new delegate from a snapshot and retries the
		/// CompareExchange until the snapshot is still current, so concurrent changes are not lost.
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
		/// <summary>
		/// IsRequired makes Head written even at 0. TwosComplement makes a negative value such as
		/// -2 take ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Head
		{
			get
			{
				return this._Head;
			}
			set
			{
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
				// Assigning the current value, such as 3 over 3, is ignored and reports nothing.
				if (this._Model != value)
				{
					this._Model = value;

					InvokePropertyChanged(2, "Model", value);
				}
			}
		}
		
		public static void Send(int head,int model)
		{
			UserHeadInfo obj = new UserHeadInfo();
			obj._Head = head;
			obj._Model = model;

			Packet.Sender.Send(obj);
		}
		
		public static void InvokeReceivedEvent(UserHeadInfo obj, object data)
		{
			if (receivedHandler != null) receivedHandler(obj, data);
		}
		
		public void CopyBy(UserHeadInfo obj)
		{
			// Plain value copy of both ints; no change notice is raised.
			_Head = obj._Head;
			_Model = obj._Model;
		}

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			// The cell goes through ChangeType and an int cast; a missing column keeps the old
			// value.
			if (cols.Contains("Head")) _Head = (int)ChangeType(row["Head"], typeof(int));
			if (cols.Contains("Model")) _Model = (int)ChangeType(row["Model"], typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if (cols.Contains("Head")) row["Head"] = Head;
			if (cols.Contains("Model")) row["Model"] = Model;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> pairs = new Dictionary<string,object>();
			// Keys follow the property names, matching the DataRow column names above.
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
