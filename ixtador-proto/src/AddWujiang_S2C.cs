/*
 * Carries a list of Wujiang objects as protobuf field 1 and exposes a static event for incoming
 * copies of it. Send builds an instance around the caller's list and hands it to Packet.Sender.
 * Code that receives one calls InvokeReceivedEvent, which passes it to every subscriber.
 * Subscriptions live in one static delegate shared by all instances and updated without locks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;
using static ixtador.Packet;
namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="AddWujiang_S2C")]
	public class AddWujiang_S2C : TFDateRowEntry, IExtensible
	{
		private List<Wujiang> _wujiang;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"wujiang", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual List<Wujiang> wujiang
		{
			get { return _wujiang; }
			// Equality is by reference, so assigning a different list with identical contents
			// still raises the change notification, while adding items to the current list raises
			// none.
			set { if (ReferenceEquals(_wujiang,value) == false) { _wujiang = value; InvokePropertyChanged(1, "wujiang", value);} }
		}
		public delegate void ReceiveHandler(AddWujiang_S2C obj, object data);
		private static ReceiveHandler receivedHandler;
		public static event ReceiveHandler Received
		{
		    // Retries until no other thread has replaced the delegate between the read and the
		    // swap, so concurrent subscribers are not lost.
		    add
		    {
		        ReceiveHandler _prev;
		        ReceiveHandler _now = receivedHandler;
		        do
		        {
		            _prev = _now;
		            ReceiveHandler _temp = (ReceiveHandler)Delegate.Combine(_prev, value);
		            _now = Interlocked.CompareExchange(ref receivedHandler, _temp, _prev);
		        } while (_now != _prev);
		    }
		    remove
		    {
		        ReceiveHandler _prev;
		        ReceiveHandler _now = receivedHandler;
		        do
		        {
		            _prev = _now;
		            ReceiveHandler _temp = (ReceiveHandler)Delegate.Remove(_prev, value);
		            _now = Interlocked.CompareExchange(ref receivedHandler, _temp, _prev);
		        } while (_now != _prev);
		    }
		}
		public static void Send(List<Wujiang> wujiang)
		{
			AddWujiang_S2C my_arg = new AddWujiang_S2C();
			// Writes the field directly and skips the setter, so no change notification fires for
			// this fresh instance.
			my_arg._wujiang = wujiang;
			Packet.Sender.Send(my_arg);			
		}
		public static void InvokeReceivedEvent(AddWujiang_S2C obj, object data)
		{
			if(receivedHandler != null)
				receivedHandler(obj, data);
		}
		public void CopyBy(AddWujiang_S2C obj)
		{
			// Both instances then share one list object, so later edits through either are seen by
			// both.
			this._wujiang = obj._wujiang;
		}
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
		}
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
		}
		public override IEnumerable<System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dic = new Dictionary<string, object>();
			dic.Add("wujiang", wujiang);
			return dic;
		}
		#region IExtensible Members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
		  return null;
		}
		#endregion
	}
}
