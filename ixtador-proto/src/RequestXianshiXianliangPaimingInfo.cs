/*
 * Holds one ranking entry: a required name string as field 1 and a required long time as field 2.
 * It follows the same pattern as the other messages: a class-wide Received event, a Send that sets
 * fields directly, and conversions to and from DataRow columns and a name/value dictionary.
 * Instances appear as list items inside RequestXianshiXianliangPaiming_S2C, though Send can also
 * put one on the wire alone. Each conversion handles the two members independently, so a row with
 * only one matching column updates only that member.
 */
namespace ixtador 
{
/// <summary>
///  限时限量  请求排名玩家信息
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestXianshiXianliangPaimingInfo")]
public class RequestXianshiXianliangPaimingInfo : TFDateRowEntry, global::ProtoBuf.IExtensible
{
	/// <summary>
	/// 玩家名字
	/// </summary>
	private string _UserName;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public virtual string UserName
	{
		get { return _UserName; }
		// For strings, != compares contents, so assigning an equal but distinct string raises no
		// notification.
		set { if(_UserName != value) {
		_UserName = value;
		InvokePropertyChanged(1, "UserName", (object)value);
		}
		}
	}
	/// <summary>
	/// 时间
	/// </summary>
	private long _Time;
	/// <summary>
	/// Stored as a plain varint, so a negative time takes ten bytes on the wire.
	/// </summary>
	[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public virtual long Time
	{
		get { return _Time; }
		set { if(_Time != value) {
		_Time = value;
		InvokePropertyChanged(2, "Time", (object)value);
		}
		}
	}

		/// <summary>
		///  限时限量  请求排名玩家信息
		/// </summary>
		public delegate void ReceiveHandler(RequestXianshiXianliangPaimingInfo obj, object data);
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
		/// <param name="username">玩家名字</param>
		/// <param name="time">时间</param>
		public static void Send(string username, long time)
		{
			var obj = new RequestXianshiXianliangPaimingInfo();
			// Both fields are set directly, so building the message raises no change
			// notifications.
			obj._UserName = username;
			obj._Time = time;
			Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(RequestXianshiXianliangPaimingInfo obj, object data)
		{
		   if(mEventHandlers != null)
			   mEventHandlers(obj, data);
		}

		/// <summary>
		/// 值COPY，不复制Handle
		/// </summary>
		/// <param name="obj"></param>
		public void CopyBy( RequestXianshiXianliangPaimingInfo obj)
		{
			// Copies both values without raising notifications; the static Received subscribers
			// are not part of the copy.
			_UserName = obj._UserName;
			_Time = obj._Time;
		}

		public override void FillByDataRow( global::System.Data.DataRow row)
		{
			var columns = row.Table.Columns;
			if(columns.Contains("UserName"))
				_UserName = (string)ChangeType(row["UserName"], typeof(string));
			if(columns.Contains("Time"))
				_Time = (long)ChangeType(row["Time"], typeof(long));
		}

		public override void FillDataRowBySelf( ref global::System.Data.DataRow row)
		{
			var columns = row.Table.Columns;
			// Values are read through the getters and written only into columns the table already
			// has. The row itself is never reassigned, even though it is passed by ref.
			if(columns.Contains("UserName"))
				row[@"UserName"] = UserName;
			if(columns.Contains("Time"))
				row[@"Time"] = Time;
		}

		public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>>  GetPropertyAndValuePairs()
		{
			var collection = new global::System.Collections.Generic.Dictionary<string, object>();
			collection.Add("UserName", UserName);
			collection.Add("Time", Time);
			return collection;
		}

		/// <summary>
		/// Returns null whatever createIfMissing is, so the object offers no storage for extension
		/// data.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
}

}
