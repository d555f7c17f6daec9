/*
 * Wraps a list of Wujiang objects named Players in protobuf field 1, with a static Send that packs
 * a caller's list into a new instance and passes it to Packet.Sender. Received handlers are held
 * in one static delegate per class, so every instance shares them, and InvokeReceivedEvent is the
 * entry point that runs them. No member here copies the list; each one passes the same reference
 * along.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;
using static ixtador.Packet;
namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Init_Wujiang_S2C")]
	public class Init_Wujiang_S2C : TFDateRowEntry, IExtensible
	{
		private List<Wujiang> _Players;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Players", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual List<Wujiang> Players
		{
			get { return _Players; }
			// A new list reference raises InvokePropertyChanged with field number 1; reassigning
			// the same reference, or editing its items, does not.
			set { if (ReferenceEquals(_Players,value) == false) { _Players = value; InvokePropertyChanged(1, "Players", value);} }
		}
		public delegate void ReceiveHandler(Init_Wujiang_S2C obj, object data);
		private static ReceiveHandler receivedHandler;
		public static event ReceiveHandler Received
		{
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
		    // Delegate.Remove drops the last matching registration; removing a handler that was
		    // never added leaves the delegate unchanged, and removing the final one leaves it
		    // null.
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
		public static void Send(List<Wujiang> players)
		{
			Init_Wujiang_S2C my_arg = new Init_Wujiang_S2C();
			my_arg._Players = players;
			Packet.Sender.Send(my_arg);			
		}
		public static void InvokeReceivedEvent(Init_Wujiang_S2C obj, object data)
		{
			// Does nothing when nobody has subscribed; otherwise handlers run in subscription
			// order on the calling thread, and an exception in one stops the rest.
			if(receivedHandler != null)
				receivedHandler(obj, data);
		}
		public void CopyBy(Init_Wujiang_S2C obj)
		{
			this._Players = obj._Players;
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
			// The key matches the protobuf member name; the value is the live list, not a
			// snapshot.
			dic.Add("Players", Players);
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
