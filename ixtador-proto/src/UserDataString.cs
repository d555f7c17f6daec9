/*
 * Pairs an int DataType with a string DataValue, sent as required protobuf fields 1 and 2, and
 * converts them to and from DataRow columns and a key-value map. Send copies its arguments into a
 * new instance and hands it to Packet.Sender. Incoming instances reach the static Received event
 * through InvokeReceivedEvent. The DataRow methods and GetPropertyAndValuePairs read and write the
 * same two names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;
using static ixtador.Packet;
namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UserDataString")]
	public class UserDataString : TFDateRowEntry, IExtensible
	{
		private int _DataType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"DataType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int DataType
		{
			get { return _DataType; }
			set { if (_DataType != value) { _DataType = value; InvokePropertyChanged(1, "DataType", value);} }
		}
		private string _DataValue;
		/// <summary>
		/// The Default format writes the string as length-prefixed UTF-8, so "abc" takes three
		/// bytes plus one length byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DataValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string DataValue
		{
			get { return _DataValue; }
			// String != compares contents, so assigning a separate string that holds the same text
			// raises no notification.
			set { if (_DataValue != value) { _DataValue = value; InvokePropertyChanged(2, "DataValue", value);} }
		}
		public delegate void ReceiveHandler(UserDataString obj, object data);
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
		public static void Send(int datatype, string datavalue)
		{
			UserDataString my_arg = new UserDataString();
			my_arg._DataType = datatype;
			// The string reference is stored as given; nothing here rejects a null argument.
			my_arg._DataValue = datavalue;
			Packet.Sender.Send(my_arg);			
		}
		public static void InvokeReceivedEvent(UserDataString obj, object data)
		{
			if(receivedHandler != null)
				receivedHandler(obj, data);
		}
		public void CopyBy(UserDataString obj)
		{
			this._DataType = obj._DataType;
			// Strings are immutable, so sharing the reference has the same effect as copying the
			// text.
			this._DataValue = obj._DataValue;
		}
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			if(columns.Contains("DataType")) this._DataType = (int)ChangeType(row["DataType"], typeof(int));
			// A missing column leaves DataValue as it was. The cast succeeds both on null and on a
			// string returned by ChangeType.
			if(columns.Contains("DataValue")) this._DataValue = (string)ChangeType(row["DataValue"], typeof(string));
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
			dic.Add("DataType", DataType);
			// DataValue may appear as null in the map if it was never set.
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
