/*
 * Carries a list of JunshiJineng values as optional protobuf field 1 on a TFDateRowEntry. The
 * static Send wraps a caller's list and passes it to Packet.Sender.Send, and InvokeReceivedEvent
 * hands incoming instances to the handlers on the static Received event. The list also travels
 * through CopyBy and GetPropertyAndValuePairs.
 */
using System;
using ProtoBuf;
using System.Data;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ixtador
{
	[global::System.Serializable, ProtoContract(Name=@"InitJunshiJineng_S2C")]
	public class InitJunshiJineng_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public delegate void ReceiveHandler(InitJunshiJineng_S2C obj, object data);
		static ReceiveHandler mo;
		private List<JunshiJineng> _List;

		[ProtoMember(1, IsRequired = false, Name=@"List", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual List<JunshiJineng> List
		{
			get { return this._List; }
			set {
				// List<T> does not overload !=, so this is a reference check: adding items to the
				// current list raises no notification, only assigning a different list object
				// does.
				if(this._List!=value)
				{
				this._List = value;
				InvokePropertyChanged((int)1,"List",value);
				}
			}
		}

		public static event ReceiveHandler Received {
		add { 
			ReceiveHandler handler2;
			ReceiveHandler handler = mo;
			do
			{
				handler2 = handler;
				// Same compare-and-swap retry as for subscribing elsewhere: the combined chain
				// replaces mo only if mo still holds the snapshot read before Delegate.Combine.
				ReceiveHandler value2 = (ReceiveHandler)global::System.Delegate.Combine(handler2, value);
				handler = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mo, value2, handler2);
			} while (handler != handler2);	
		}
		remove {
			ReceiveHandler handler2;
			ReceiveHandler handler = mo;
			do
			{
				handler2 = handler;
				ReceiveHandler value2 = (ReceiveHandler)global::System.Delegate.Remove(handler2, value);
				handler = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mo, value2, handler2);
			} while (handler != handler2);
		}
		}

		public static void Send(List<JunshiJineng> list)
		{
			InitJunshiJineng_S2C obj = new InitJunshiJineng_S2C ();
			
			// The caller's list object itself is stored, so changes the caller makes to it
			// afterwards are visible through List.
			obj._List = list;

            Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(InitJunshiJineng_S2C obj, object data)
		{
			if (mo!=null) mo(obj, data);
		}

		public void CopyBy(InitJunshiJineng_S2C obj)
		{
			// Both instances end up sharing one list object; a null obj throws
			// NullReferenceException.
			_List = obj._List;
		}

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection rc = row.Table.Columns;
		}

		/// 用自身成员填充 Row
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection rc = row.Table.Columns;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string,object> val = new Dictionary<string, object>();
			val.Add("List", List);
			return val;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
