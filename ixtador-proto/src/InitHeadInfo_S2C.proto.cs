/*
 * Protobuf message carrying a list of UserHeadInfo at tag 1, optional on the wire. Helpers send
 * it, notify Received subscribers of decoded instances, copy it, and list its value by name. Its
 * DataRow methods touch no column, so the list moves only through protobuf, CopyBy or the
 * property.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
namespace ixtador{
	[global::ProtoBuf.ProtoContract(Name=@"InitHeadInfo_S2C")]
	[Serializable]
	public class InitHeadInfo_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public InitHeadInfo_S2C() {}
		
		public delegate void ReceiveHandler(InitHeadInfo_S2C obj , object data);
		private static ReceiveHandler receivedHandler;
		/// <summary>
		/// Static handler list updated by a CompareExchange retry loop, so concurrent add and
		/// remove calls do not overwrite one another.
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
		
		private List<UserHeadInfo> _HeadInfos;
		/// <summary>
		/// With IsRequired false, a null list writes nothing, and each element is written as its
		/// own tag-1 entry.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HeadInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual List<UserHeadInfo> HeadInfos
		{
			get
			{
				return this._HeadInfos;
			}
			set
			{
				// List<T> has no equality operator, so this compares references. Adding items to
				// the same list raises no notice; only assigning another list does.
				if (this._HeadInfos != value)
				{
					this._HeadInfos = value;

					InvokePropertyChanged(1, "HeadInfos", value);
				}
			}
		}
		
		public static void Send(List<UserHeadInfo> headinfos)
		{
			InitHeadInfo_S2C obj = new InitHeadInfo_S2C();
			// The caller's list is stored as is, not copied.
			obj._HeadInfos = headinfos;

			Packet.Sender.Send(obj);
		}
		
		public static void InvokeReceivedEvent(InitHeadInfo_S2C obj, object data)
		{
			if (receivedHandler != null) receivedHandler(obj, data);
		}
		
		public void CopyBy(InitHeadInfo_S2C obj)
		{
			// Both messages share one list afterwards.
			_HeadInfos = obj._HeadInfos;
		}

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> pairs = new Dictionary<string,object>();
			// The value is null when no list was set.
			pairs.Add("HeadInfos", HeadInfos);
			return pairs;
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
        }
	}
}
