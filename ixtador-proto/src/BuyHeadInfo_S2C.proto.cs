/*
 * Protobuf message that carries one UserHeadInfo under tag 1, with helpers to send it, pass
 * received instances to subscribers, copy it, and move its value to and from a DataRow. Send
 * builds an instance and hands it to Packet.Sender. Whoever decodes an incoming one calls
 * InvokeReceivedEvent, which runs every handler added through Received. All instances share the
 * handler list, which is one static field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ProtoBuf;
namespace ixtador{
	[global::ProtoBuf.ProtoContract(Name=@"BuyHeadInfo_S2C")]
	[Serializable]
	public class BuyHeadInfo_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public BuyHeadInfo_S2C() {}
		
		public delegate void ReceiveHandler(BuyHeadInfo_S2C obj , object data);
		private static ReceiveHandler receivedHandler;
		/// <summary>
		/// Subscribers are kept in one static multicast delegate. Add and remove swap in the new
		/// delegate with Interlocked.CompareExchange, and retry if another thread changed it
		/// between the read and the swap, so no concurrent subscription is lost.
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
		
		private UserHeadInfo _HeadInfo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"HeadInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual UserHeadInfo HeadInfo
		{
			get
			{
				return this._HeadInfo;
			}
			set
			{
				// Only a changed reference is stored and announced through InvokePropertyChanged
				// with tag 1.
				if (this._HeadInfo != value)
				{
					this._HeadInfo = value;

					InvokePropertyChanged(1, "HeadInfo", value);
				}
			}
		}
		
		public static void Send(UserHeadInfo headinfo)
		{
			BuyHeadInfo_S2C obj = new BuyHeadInfo_S2C();
			// Sets the field directly, so no property-change notice fires for this new object.
			obj._HeadInfo = headinfo;

			Packet.Sender.Send(obj);
		}
		
		public static void InvokeReceivedEvent(BuyHeadInfo_S2C obj, object data)
		{
			if (receivedHandler != null) receivedHandler(obj, data);
		}
		
		public void CopyBy(BuyHeadInfo_S2C obj)
		{
			// Copies the reference, so both messages share one UserHeadInfo afterwards.
			_HeadInfo = obj._HeadInfo;
		}

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			// A row without a HeadInfo column leaves the current value untouched.
			if (cols.Contains("HeadInfo")) _HeadInfo = (UserHeadInfo)ChangeType(row["HeadInfo"], typeof(UserHeadInfo));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if (cols.Contains("HeadInfo")) row["HeadInfo"] = HeadInfo;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> pairs = new Dictionary<string,object>();
			pairs.Add("HeadInfo", HeadInfo);
			return pairs;
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
        }
	}
}
