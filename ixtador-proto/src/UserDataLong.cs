/*
 * Pairs an int DataType with a 64-bit DataValue as required protobuf fields 1 and 2, and copies
 * them between instances, DataRow columns and a key-value map. Send wraps the arguments in a new
 * instance for Packet.Sender. InvokeReceivedEvent passes an incoming instance, with its extra data
 * object, to the handlers on the static Received event. DataValue's conversions use long
 * throughout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;
using static ixtador.Packet;
namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UserDataLong")]
	public class UserDataLong : TFDateRowEntry, IExtensible
	{
		private int _DataType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"DataType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int DataType
		{
			get { return _DataType; }
			set { if (_DataType != value) { _DataType = value; InvokePropertyChanged(1, "DataType", value);} }
		}
		private long _DataValue;
		/// <summary>
		/// A long varint holds up to 64 bits: 5,000,000,000 needs five bytes, and any negative
		/// value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DataValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long DataValue
		{
			get { return _DataValue; }
			// Compared by value, so setting 10 over 10 raises no notification.
			set { if (_DataValue != value) { _DataValue = value; InvokePropertyChanged(2, "DataValue", value);} }
		}
		public delegate void ReceiveHandler(UserDataLong obj, object data);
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
		public static void Send(int datatype, long datavalue)
		{
			UserDataLong my_arg = new UserDataLong();
			my_arg._DataType = datatype;
			my_arg._DataValue = datavalue;
			Packet.Sender.Send(my_arg);			
		}
		public static void InvokeReceivedEvent(UserDataLong obj, object data)
		{
			// Every handler receives the same obj reference, so a change one handler makes is
			// visible to the handlers after it.
			if(receivedHandler != null)
				receivedHandler(obj, data);
		}
		public void CopyBy(UserDataLong obj)
		{
			this._DataType = obj._DataType;
			this._DataValue = obj._DataValue;
		}
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			if(columns.Contains("DataType")) this._DataType = (int)ChangeType(row["DataType"], typeof(int));
			// The cast unboxes to long, so ChangeType must return a boxed long; a boxed int would
			// throw InvalidCastException.
			if(columns.Contains("DataValue")) this._DataValue = (long)ChangeType(row["DataValue"], typeof(long));
		}
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			if(columns.Contains("DataType")) row["DataType"]= this.DataType;
			// The long is boxed into the cell, and the column's DataType decides whether the
			// DataRow accepts or converts it.
			if(columns.Contains("DataValue")) row["DataValue"]= this.DataValue;
		}
		public override IEnumerable<System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dic = new Dictionary<string, object>();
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
