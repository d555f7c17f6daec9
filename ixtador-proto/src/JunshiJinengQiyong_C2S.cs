/*
 * Holds one integer Id as required, ZigZag-encoded protobuf field 1. The static Send wraps an id
 * and passes the message to Packet.Sender.Send, and InvokeReceivedEvent calls whatever handlers
 * are combined in the static Received event. DataRow, copy and name-value overrides let the same
 * Id be read or written outside protobuf.
 */
using System;
using ProtoBuf;
using System.Data;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ixtador
{
	[global::System.Serializable, ProtoContract(Name=@"JunshiJinengQiyong_C2S")]
	public class JunshiJinengQiyong_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public delegate void ReceiveHandler(JunshiJinengQiyong_C2S obj, object data);
		static ReceiveHandler ms;
		private int _Id;

		/// <summary>
		/// ZigZag interleaves signs, so -3 encodes as 5 and 3 as 6, each fitting in a single byte.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public virtual int Id
		{
			get { return this._Id; }
			set {
				// Reassigning the current Id is a no-op and raises no change notification.
				if(this._Id!=value)
				{
				this._Id = value;
				InvokePropertyChanged((int)1,"Id",value);
				}
			}
		}

		public static event ReceiveHandler Received {
		add { 
			ReceiveHandler handler2;
			ReceiveHandler handler = ms;
			do
			{
				handler2 = handler;
				ReceiveHandler value2 = (ReceiveHandler)global::System.Delegate.Combine(handler2, value);
				handler = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref ms, value2, handler2);
			} while (handler != handler2);	
		}
		remove {
			ReceiveHandler handler2;
			ReceiveHandler handler = ms;
			do
			{
				// Unsubscribe with the same snapshot-and-swap retry; removing a handler that was
				// never added leaves ms unchanged.
				handler2 = handler;
				ReceiveHandler value2 = (ReceiveHandler)global::System.Delegate.Remove(handler2, value);
				handler = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref ms, value2, handler2);
			} while (handler != handler2);
		}
		}

		public static void Send(global::System.Int32 id)
		{
			JunshiJinengQiyong_C2S obj = new JunshiJinengQiyong_C2S ();
			
			obj._Id = id;

            Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(JunshiJinengQiyong_C2S obj, object data)
		{
			if (ms!=null) ms(obj, data);
		}

		public void CopyBy(JunshiJinengQiyong_C2S obj)
		{
			// Copies the field directly without notification; a null obj throws
			// NullReferenceException.
			_Id = obj._Id;
		}

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection rc = row.Table.Columns;
			if (rc.Contains("Id")) _Id = (int)ChangeType(row["Id"], typeof(int));
		}

		/// 用自身成员填充 Row
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection rc = row.Table.Columns;
			// Writes through the getter into the Id column only; other columns of the row are left
			// as they were.
			if (rc.Contains("Id")) row["Id"] = this.Id;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string,object> val = new Dictionary<string, object>();
			val.Add("Id", Id);
			return val;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
