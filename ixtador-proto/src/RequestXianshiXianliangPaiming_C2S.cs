/*
 * Sends one required long, Batch, as protobuf field 1, and keeps the same static Received
 * subscription pattern as the other messages here. Batch is the only member that row conversion,
 * copying and the name/value dictionary deal with. RequestXianshiXianliangPaiming_S2C carries a
 * Batch member of the same name as its field 2.
 */
namespace ixtador 
{
/// <summary>
///  限时限量  请求排名
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestXianshiXianliangPaiming_C2S")]
public class RequestXianshiXianliangPaiming_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
{
	/// <summary>
	/// 批次
	/// </summary>
	private long _Batch;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Batch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public virtual long Batch
	{
		get { return _Batch; }
		set { if(_Batch != value) {
		_Batch = value;
		InvokePropertyChanged(1, "Batch", (object)value);
		}
		}
	}

		/// <summary>
		///  限时限量  请求排名
		/// </summary>
		public delegate void ReceiveHandler(RequestXianshiXianliangPaiming_C2S obj, object data);
		static ReceiveHandler mEventHandlers;
		public static event ReceiveHandler Received
		{
			add
			{
				// Subscription retries until CompareExchange confirms that no other thread
				// replaced the handler list between the read and the write. Each pass starts from
				// the value that thread left.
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
					// Removing a handler that was never added yields the same delegate, so the
					// exchange succeeds at once and nothing changes. Removing the only handler
					// leaves the field null.
					ReceiveHandler reduced = (ReceiveHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mEventHandlers, reduced, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		/// <summary>
		/// 发出一个包
		/// </summary>
		/// <param name="batch">批次</param>
		public static void Send(long batch)
		{
			var obj = new RequestXianshiXianliangPaiming_C2S();
			obj._Batch = batch;
			Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(RequestXianshiXianliangPaiming_C2S obj, object data)
		{
		   // The null check skips raising when nobody has subscribed; otherwise handlers run
		   // synchronously in subscription order.
		   if(mEventHandlers != null)
			   mEventHandlers(obj, data);
		}

		/// <summary>
		/// 值COPY，不复制Handle
		/// </summary>
		/// <param name="obj"></param>
		public void CopyBy( RequestXianshiXianliangPaiming_C2S obj)
		{
			_Batch = obj._Batch;
		}

		public override void FillByDataRow( global::System.Data.DataRow row)
		{
			var columns = row.Table.Columns;
			if(columns.Contains("Batch"))
				_Batch = (long)ChangeType(row["Batch"], typeof(long));
		}

		public override void FillDataRowBySelf( ref global::System.Data.DataRow row)
		{
			var columns = row.Table.Columns;
			if(columns.Contains("Batch"))
				row[@"Batch"] = Batch;
		}

		public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>>  GetPropertyAndValuePairs()
		{
			var collection = new global::System.Collections.Generic.Dictionary<string, object>();
			collection.Add("Batch", Batch);
			return collection;
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
}

}
