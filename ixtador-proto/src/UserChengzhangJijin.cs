/*
 * Models one entry with a required int Level as protobuf field 1; InitUserChengzhangJijin_S2C
 * sends lists of these. Like the other messages here, it also has its own Send, which builds a
 * fresh instance with the given level. It likewise has a static Received event fed through
 * InvokeReceivedEvent. CopyBy, FillByDataRow, FillDataRowBySelf and GetPropertyAndValuePairs move
 * the single Level value between objects, DataRow columns and a name/value dictionary.
 */
namespace ixtador 
{
/// <summary>
/// 玩家成长基金
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserChengzhangJijin")]
public class UserChengzhangJijin : TFDateRowEntry, global::ProtoBuf.IExtensible
{
	/// <summary>
	/// 级别
	/// </summary>
	private int _Level;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public virtual int Level
	{
		get { return _Level; }
		// Raises InvokePropertyChanged with field number 1 only when the level actually changes: 3
		// to 4 raises it, 4 to 4 does not.
		set { if(_Level != value) {
		_Level = value;
		InvokePropertyChanged(1, "Level", (object)value);
		}
		}
	}

		/// <summary>
		/// 玩家成长基金
		/// </summary>
		public delegate void ReceiveHandler(UserChengzhangJijin obj, object data);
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
		/// <param name="level">级别</param>
		public static void Send(int level)
		{
			var obj = new UserChengzhangJijin();
			obj._Level = level;
			Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(UserChengzhangJijin obj, object data)
		{
		   if(mEventHandlers != null)
			   mEventHandlers(obj, data);
		}

		/// <summary>
		/// 值COPY，不复制Handle
		/// </summary>
		/// <param name="obj"></param>
		public void CopyBy( UserChengzhangJijin obj)
		{
			// A plain value copy; no notification fires.
			_Level = obj._Level;
		}

		public override void FillByDataRow( global::System.Data.DataRow row)
		{
			var columns = row.Table.Columns;
			// Skipped when the table has no Level column, which keeps the current level. The
			// converted value is unboxed to int, so ChangeType must yield a boxed int.
			if(columns.Contains("Level"))
				_Level = (int)ChangeType(row["Level"], typeof(int));
		}

		public override void FillDataRowBySelf( ref global::System.Data.DataRow row)
		{
			var columns = row.Table.Columns;
			// Written through the getter, and only when the column exists.
			if(columns.Contains("Level"))
				row[@"Level"] = Level;
		}

		public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>>  GetPropertyAndValuePairs()
		{
			var collection = new global::System.Collections.Generic.Dictionary<string, object>();
			collection.Add("Level", Level);
			return collection;
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
}

}
