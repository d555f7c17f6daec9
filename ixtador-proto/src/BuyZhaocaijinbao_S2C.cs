/*
 * Carries a single required int, Yuanbao, as protobuf field 1, and pairs it with the same
 * class-wide Received event pattern used by the other messages here. Send fills the backing field
 * directly and hands the message to Packet.Sender. FillByDataRow, FillDataRowBySelf and
 * GetPropertyAndValuePairs move that one value between the object, a DataRow column named Yuanbao,
 * and a name/value dictionary.
 */
namespace ixtador 
{
/// <summary>
/// 购买招财进宝
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyZhaocaijinbao_S2C")]
public class BuyZhaocaijinbao_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
{
	/// <summary>
	/// 需要的总元宝
	/// </summary>
	private int _Yuanbao;
	/// <summary>
	/// IsRequired makes the value go on the wire even when it is 0. TwosComplement encodes it as a
	/// plain varint, so a negative value costs ten bytes.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Yuanbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public virtual int Yuanbao
	{
		get { return _Yuanbao; }
		// Notification fires only on a real change: setting 50 when it already holds 50 raises
		// nothing. The first argument matches the protobuf field number.
		set { if(_Yuanbao != value) {
		_Yuanbao = value;
		InvokePropertyChanged(1, "Yuanbao", (object)value);
		}
		}
	}

		/// <summary>
		/// 购买招财进宝
		/// </summary>
		public delegate void ReceiveHandler(BuyZhaocaijinbao_S2C obj, object data);
		static ReceiveHandler mEventHandlers;
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler current = mEventHandlers;
				ReceiveHandler previous;
				do
				{
					previous = current;
					ReceiveHandler combined = (ReceiveHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEventHandlers, combined, previous);
				}
				while ((object)current != (object)previous);
			}

			remove
			{
				ReceiveHandler current = mEventHandlers;
				ReceiveHandler previous;
				do
				{
					previous = current;
					ReceiveHandler reduced = (ReceiveHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEventHandlers, reduced, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		/// <summary>
		/// 发出一个包
		/// </summary>
		/// <param name="yuanbao">需要的总元宝</param>
		public static void Send(int yuanbao)
		{
			var obj = new BuyZhaocaijinbao_S2C();
			// Writing the field rather than the property skips InvokePropertyChanged on the fresh
			// object.
			obj._Yuanbao = yuanbao;
			Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(BuyZhaocaijinbao_S2C obj, object data)
		{
		   if(mEventHandlers != null)
			   mEventHandlers(obj, data);
		}

		/// <summary>
		/// 值COPY，不复制Handle
		/// </summary>
		/// <param name="obj"></param>
		public void CopyBy( BuyZhaocaijinbao_S2C obj)
		{
			_Yuanbao = obj._Yuanbao;
		}

		public override void FillByDataRow( global::System.Data.DataRow row)
		{
			var columns = row.Table.Columns;
			// A table without a Yuanbao column leaves the current value as it was rather than
			// resetting it.
			if(columns.Contains("Yuanbao"))
				_Yuanbao = (int)ChangeType(row["Yuanbao"], typeof(int));
		}

		public override void FillDataRowBySelf( ref global::System.Data.DataRow row)
		{
			var columns = row.Table.Columns;
			if(columns.Contains("Yuanbao"))
				row[@"Yuanbao"] = Yuanbao;
		}

		public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>>  GetPropertyAndValuePairs()
		{
			var collection = new global::System.Collections.Generic.Dictionary<string, object>();
			collection.Add("Yuanbao", Yuanbao);
			return collection;
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
}

}
