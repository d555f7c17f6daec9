/*
 * Holds one integer Id as required protobuf field 1 in ZigZag format. The static Send builds an
 * instance and hands it to Packet.Sender.Send, and InvokeReceivedEvent delivers incoming instances
 * to subscribers of the static Received event. The Id can also be moved to and from a DataRow
 * column named Id, copied from another instance, or reported as a single name and value pair.
 */
using System;
using ProtoBuf;
using System.Data;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ixtador
{
	[global::System.Serializable, ProtoContract(Name=@"JunshiJinengLevelUp_C2S")]
	public class JunshiJinengLevelUp_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public delegate void ReceiveHandler(JunshiJinengLevelUp_C2S obj, object data);
		static ReceiveHandler mr;
		private int _Id;

		/// <summary>
		/// ZigZag maps signed to unsigned before varint encoding so that small negatives stay
		/// short: 0 becomes 0, -1 becomes 1, 1 becomes 2, -2 becomes 3.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public virtual int Id
		{
			get { return this._Id; }
			set {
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
			ReceiveHandler handler = mr;
			do
			{
				// Retry until CompareExchange confirms that mr still held the snapshot the new
				// chain was built from.
				handler2 = handler;
				ReceiveHandler value2 = (ReceiveHandler)global::System.Delegate.Combine(handler2, value);
				handler = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mr, value2, handler2);
			} while (handler != handler2);	
		}
		remove {
			ReceiveHandler handler2;
			ReceiveHandler handler = mr;
			do
			{
				handler2 = handler;
				ReceiveHandler value2 = (ReceiveHandler)global::System.Delegate.Remove(handler2, value);
				handler = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mr, value2, handler2);
			} while (handler != handler2);
		}
		}

		public static void Send(global::System.Int32 id)
		{
			JunshiJinengLevelUp_C2S obj = new JunshiJinengLevelUp_C2S ();
			
			// Writing the backing field skips InvokePropertyChanged for the fresh message.
			obj._Id = id;

            Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(JunshiJinengLevelUp_C2S obj, object data)
		{
			if (mr!=null) mr(obj, data);
		}

		public void CopyBy(JunshiJinengLevelUp_C2S obj)
		{
			_Id = obj._Id;
		}

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection rc = row.Table.Columns;
			// Read only when the column exists; the result of ChangeType is unboxed to int, so it
			// must come back as a boxed int or the cast throws.
			if (rc.Contains("Id")) _Id = (int)ChangeType(row["Id"], typeof(int));
		}

		/// 用自身成员填充 Row
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection rc = row.Table.Columns;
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
