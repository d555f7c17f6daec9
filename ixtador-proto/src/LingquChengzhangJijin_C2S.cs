/*
 * Carries one required integer, Level, as protobuf field 1 and mirrors it to and from a DataRow
 * column of the same name. Send fills a new instance and passes it to Packet.Sender, and receivers
 * call InvokeReceivedEvent to reach handlers registered on the static Received event. The DataRow
 * methods and GetPropertyAndValuePairs all use the key "Level", so renaming it means changing each
 * of them together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;
using static ixtador.Packet;
namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="LingquChengzhangJijin_C2S")]
	public class LingquChengzhangJijin_C2S : TFDateRowEntry, IExtensible
	{
		private int _Level;
		/// <summary>
		/// TwosComplement writes a plain varint: Level 5 takes one byte, while -1 is sign-extended
		/// to ten bytes. IsRequired keeps the field on the wire even when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Level
		{
			get { return _Level; }
			set { if (_Level != value) { _Level = value; InvokePropertyChanged(1, "Level", value);} }
		}
		public delegate void ReceiveHandler(LingquChengzhangJijin_C2S obj, object data);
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
		public static void Send(int level)
		{
			LingquChengzhangJijin_C2S my_arg = new LingquChengzhangJijin_C2S();
			// Sets the backing field, so the base class's change notification is not raised.
			my_arg._Level = level;
			Packet.Sender.Send(my_arg);			
		}
		public static void InvokeReceivedEvent(LingquChengzhangJijin_C2S obj, object data)
		{
			if(receivedHandler != null)
				receivedHandler(obj, data);
		}
		public void CopyBy(LingquChengzhangJijin_C2S obj)
		{
			this._Level = obj._Level;
		}
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			// A row without a Level column leaves the current value untouched. The cast requires
			// ChangeType to return a boxed int; otherwise it throws InvalidCastException.
			if(columns.Contains("Level")) this._Level = (int)ChangeType(row["Level"], typeof(int));
		}
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			// Reads through the property and boxes the int into the cell; the ref parameter row is
			// never reassigned.
			if(columns.Contains("Level")) row["Level"]= this.Level;
		}
		public override IEnumerable<System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dic = new Dictionary<string, object>();
			dic.Add("Level", Level);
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
