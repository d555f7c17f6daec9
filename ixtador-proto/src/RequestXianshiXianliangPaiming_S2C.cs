/*
 * Returns a list of RequestXianshiXianliangPaimingInfo entries as optional field 1, together with
 * a required long Batch as field 2. Batch takes full part in row conversion, but the list does
 * not: FillByDataRow and FillDataRowBySelf touch only a Batch column, whereas
 * GetPropertyAndValuePairs reports both members. The list is held by reference throughout, so
 * Send, the setter and CopyBy never copy it. The static Received event is shared by every instance
 * of this class.
 */
namespace ixtador 
{
/// <summary>
///  限时限量  请求排名响应
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestXianshiXianliangPaiming_S2C")]
public class RequestXianshiXianliangPaiming_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
{
	/// <summary>
	/// 信息列表
	/// </summary>
	private global::System.Collections.Generic.List<RequestXianshiXianliangPaimingInfo> _RequestXianshiXianliangPaimingInfoList;
	/// <summary>
	/// Each entry is written as an embedded message; an empty or null list writes nothing for field
	/// 1.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RequestXianshiXianliangPaimingInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public virtual global::System.Collections.Generic.List<RequestXianshiXianliangPaimingInfo> RequestXianshiXianliangPaimingInfoList
	{
		get { return _RequestXianshiXianliangPaimingInfoList; }
		// Reference comparison: replacing items inside the current list raises no notification.
		set {  if(_RequestXianshiXianliangPaimingInfoList != value) {
		_RequestXianshiXianliangPaimingInfoList = value;
		InvokePropertyChanged(1, "RequestXianshiXianliangPaimingInfoList", (object)value);
		}
		}
	}
	/// <summary>
	/// 批次
	/// </summary>
	private long _Batch;
	/// <summary>
	/// Field 2 is marked IsRequired, so it is always written, even when the batch is 0.
	/// </summary>
	[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Batch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public virtual long Batch
	{
		get { return _Batch; }
		set { if(_Batch != value) {
		_Batch = value;
		InvokePropertyChanged(2, "Batch", (object)value);
		}
		}
	}

		/// <summary>
		///  限时限量  请求排名响应
		/// </summary>
		public delegate void ReceiveHandler(RequestXianshiXianliangPaiming_S2C obj, object data);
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
		/// <param name="requestxianshixianliangpaiminginfolist">信息列表</param>
		/// <param name="batch">批次</param>
		public static void Send(global::System.Collections.Generic.List<RequestXianshiXianliangPaimingInfo> requestxianshixianliangpaiminginfolist, long batch)
		{
			var obj = new RequestXianshiXianliangPaiming_S2C();
			// Fields are assigned directly, so no change notification is raised for the new
			// object.
			obj._RequestXianshiXianliangPaimingInfoList = requestxianshixianliangpaiminginfolist;
			obj._Batch = batch;
			Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(RequestXianshiXianliangPaiming_S2C obj, object data)
		{
		   // Handlers run one after another on the calling thread, and an exception from one stops
		   // the rest.
		   if(mEventHandlers != null)
			   mEventHandlers(obj, data);
		}

		/// <summary>
		/// 值COPY，不复制Handle
		/// </summary>
		/// <param name="obj"></param>
		public void CopyBy( RequestXianshiXianliangPaiming_S2C obj)
		{
			// Shares the list instance with obj rather than copying its entries.
			_RequestXianshiXianliangPaimingInfoList = obj._RequestXianshiXianliangPaimingInfoList;
			_Batch = obj._Batch;
		}

		public override void FillByDataRow( global::System.Data.DataRow row)
		{
			var columns = row.Table.Columns;
			// Only Batch has a column mapping; the list is left as it was, whatever the row holds.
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
			// The dictionary holds the list reference itself, which may be null.
			collection.Add("RequestXianshiXianliangPaimingInfoList", RequestXianshiXianliangPaimingInfoList);
			collection.Add("Batch", Batch);
			return collection;
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
}

}
