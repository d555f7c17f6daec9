/*
 * Holds three required integers, ID, Property and Value, in protobuf fields 1 to 3. Send packs its
 * three arguments by position into a new instance for Packet.Sender. Incoming instances reach
 * subscribers through InvokeReceivedEvent and the static Received event. The same three column
 * names tie FillByDataRow, FillDataRowBySelf and GetPropertyAndValuePairs together, so a DataRow
 * round trip restores all three values when the table has those columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;
using static ixtador.Packet;
namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Update_Wujiang_S2C")]
	public class Update_Wujiang_S2C : TFDateRowEntry, IExtensible
	{
		private int _ID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int ID
		{
			get { return _ID; }
			set { if (_ID != value) { _ID = value; InvokePropertyChanged(1, "ID", value);} }
		}
		private int _Property;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Property", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Property
		{
			get { return _Property; }
			// Each setter passes its own protobuf field number to InvokePropertyChanged, so
			// Property reports 2 and Value reports 3. Writing the same number again, such as 7
			// over 7, raises nothing.
			set { if (_Property != value) { _Property = value; InvokePropertyChanged(2, "Property", value);} }
		}
		private int _Value;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Value
		{
			get { return _Value; }
			set { if (_Value != value) { _Value = value; InvokePropertyChanged(3, "Value", value);} }
		}
		public delegate void ReceiveHandler(Update_Wujiang_S2C obj, object data);
		private static ReceiveHandler receivedHandler;
		public static event ReceiveHandler Received
		{
		    // Combine builds a new delegate, and CompareExchange installs it only if
		    // receivedHandler still holds _prev; otherwise the loop retries with the newer value.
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
		/// <summary>
		/// Argument order matters: Send(4, 2, 100) yields ID 4, Property 2 and Value 100. Because
		/// the fields are required, all three go on the wire even when they are zero.
		/// </summary>
		public static void Send(int id, int property, int value)
		{
			Update_Wujiang_S2C my_arg = new Update_Wujiang_S2C();
			my_arg._ID = id;
			my_arg._Property = property;
			my_arg._Value = value;
			Packet.Sender.Send(my_arg);			
		}
		public static void InvokeReceivedEvent(Update_Wujiang_S2C obj, object data)
		{
			if(receivedHandler != null)
				receivedHandler(obj, data);
		}
		public void CopyBy(Update_Wujiang_S2C obj)
		{
			// Copies the fields directly, so no change notifications fire on the target.
			this._ID = obj._ID;
			this._Property = obj._Property;
			this._Value = obj._Value;
		}
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			// Each column is checked on its own, so a table with only ID and Value updates those
			// two and keeps the current Property.
			if(columns.Contains("ID")) this._ID = (int)ChangeType(row["ID"], typeof(int));
			if(columns.Contains("Property")) this._Property = (int)ChangeType(row["Property"], typeof(int));
			if(columns.Contains("Value")) this._Value = (int)ChangeType(row["Value"], typeof(int));
		}
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			if(columns.Contains("ID")) row["ID"]= this.ID;
			if(columns.Contains("Property")) row["Property"]= this.Property;
			if(columns.Contains("Value")) row["Value"]= this.Value;
		}
		public override IEnumerable<System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dic = new Dictionary<string, object>();
			dic.Add("ID", ID);
			dic.Add("Property", Property);
			dic.Add("Value", Value);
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
