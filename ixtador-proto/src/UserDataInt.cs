/*
 * Pairs an integer DataType with an integer DataValue, both required protobuf fields, and moves
 * them between the wire, DataRow columns and a name-to-value map. Send creates an instance from
 * the two arguments and passes it to Packet.Sender. Arriving instances are handed to
 * InvokeReceivedEvent, which runs the handlers attached to the static Received event. Because the
 * handler list is static, a subscription made anywhere receives every instance passed in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;
using static ixtador.Packet;
namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UserDataInt")]
	public class UserDataInt : TFDateRowEntry, IExtensible
	{
		private int _DataType;
		/// <summary>
		/// With TwosComplement the int is written as a varint: DataType 300 takes two bytes, and
		/// any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"DataType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int DataType
		{
			get { return _DataType; }
			set { if (_DataType != value) { _DataType = value; InvokePropertyChanged(1, "DataType", value);} }
		}
		private int _DataValue;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DataValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int DataValue
		{
			get { return _DataValue; }
			set { if (_DataValue != value) { _DataValue = value; InvokePropertyChanged(2, "DataValue", value);} }
		}
		public delegate void ReceiveHandler(UserDataInt obj, object data);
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
		    // Uses the same compare-and-retry loop as add, so an add and a remove racing on
		    // different threads both take effect.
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
		public static void Send(int datatype, int datavalue)
		{
			UserDataInt my_arg = new UserDataInt();
			// Backing fields are assigned directly, bypassing the setters and their notifications.
			my_arg._DataType = datatype;
			my_arg._DataValue = datavalue;
			Packet.Sender.Send(my_arg);			
		}
		public static void InvokeReceivedEvent(UserDataInt obj, object data)
		{
			if(receivedHandler != null)
				receivedHandler(obj, data);
		}
		public void CopyBy(UserDataInt obj)
		{
			this._DataType = obj._DataType;
			this._DataValue = obj._DataValue;
		}
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			// Missing columns are skipped. The unboxing cast to int throws if ChangeType returns
			// any other type, such as a boxed long.
			if(columns.Contains("DataType")) this._DataType = (int)ChangeType(row["DataType"], typeof(int));
			if(columns.Contains("DataValue")) this._DataValue = (int)ChangeType(row["DataValue"], typeof(int));
		}
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			if(columns.Contains("DataType")) row["DataType"]= this.DataType;
			if(columns.Contains("DataValue")) row["DataValue"]= this.DataValue;
		}
		public override IEnumerable<System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dic = new Dictionary<string, object>();
			// Values are boxed ints, and the keys match both the DataRow column names and the
			// protobuf member names.
			dic.Add("DataType", DataType);
			dic.Add("DataValue", DataValue);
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
