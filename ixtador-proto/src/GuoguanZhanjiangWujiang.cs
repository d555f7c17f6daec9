/*
 * Defines a protobuf-net message describing one entry with an integer ID, an IsEnemy flag and HP
 * and MP values, all four required on the wire. It is the element type of the two lists in
 * InitGuoguanZhanjiang_S2C. Like the other messages, it has a static Received event, a Send helper
 * and DataRow conversion. Each property setter raises InvokePropertyChanged with its ProtoMember
 * tag and name only when the value actually changes. Send, CopyBy and FillByDataRow write the
 * fields directly and raise nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;


namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuoguanZhanjiangWujiang")]
	public class GuoguanZhanjiangWujiang : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public GuoguanZhanjiangWujiang() {}
		
		private int _WujiangID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"WujiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int WujiangID
		{
			get { return _WujiangID; }
			set 
			{
				if( _WujiangID != value)
				{
					_WujiangID = value;
					InvokePropertyChanged( 1, @"WujiangID", value);
				}
				
			}
		}

		private bool _IsEnemy;
		/// <summary>
		/// Bool fields encode as a varint 0 or 1; because the field is required, false is still
		/// written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IsEnemy", DataFormat = ProtoBuf.DataFormat.Default)]
		public virtual bool IsEnemy
		{
			get { return _IsEnemy; }
			set 
			{
				if( _IsEnemy != value)
				{
					_IsEnemy = value;
					InvokePropertyChanged( 2, @"IsEnemy", value);
				}
				
			}
		}

		private int _HP;
		/// <summary>
		/// HP and MP are plain ints with no range check here; with TwosComplement a negative value
		/// such as -1 costs ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"HP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int HP
		{
			get { return _HP; }
			set 
			{
				// The tag passed to InvokePropertyChanged matches the ProtoMember number, 3 for
				// HP, as it does in every setter of these messages.
				if( _HP != value)
				{
					_HP = value;
					InvokePropertyChanged( 3, @"HP", value);
				}
				
			}
		}

		private int _MP;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int MP
		{
			get { return _MP; }
			set 
			{
				if( _MP != value)
				{
					_MP = value;
					InvokePropertyChanged( 4, @"MP", value);
				}
				
			}
		}

		#region 接收事件处理
		public delegate void ReceiveHandler(GuoguanZhanjiangWujiang obj, object data);

		private static ReceiveHandler _callback;
		public static event ReceiveHandler Received
		{
			add 
			{
				ReceiveHandler initialHandler;
				ReceiveHandler assumedHandler = _callback;
	            
				do
				{
					initialHandler = assumedHandler;
					ReceiveHandler nextHandler = (ReceiveHandler)Delegate.Combine(initialHandler, value);
					assumedHandler = System.Threading.Interlocked.CompareExchange(ref _callback, nextHandler, initialHandler);
				}
				while (assumedHandler != initialHandler);
			}
			remove 
			{
				ReceiveHandler initialHandler;
				ReceiveHandler assumedHandler = _callback;
	            
				do
				{
					initialHandler = assumedHandler;
					ReceiveHandler nextHandler = (ReceiveHandler) Delegate.Remove(initialHandler, value);
					assumedHandler = System.Threading.Interlocked.CompareExchange(ref _callback, nextHandler, initialHandler);
				}
				while (assumedHandler != initialHandler);
			}
		}
	
		public static void Send(int wujiangid, bool isenemy, int hp, int mp)
		{
			// Fields are set directly, so building the message fires no change notifications.
			GuoguanZhanjiangWujiang _msg =  new GuoguanZhanjiangWujiang();
			_msg._WujiangID = wujiangid;
			_msg._IsEnemy = isenemy;
			_msg._HP = hp;
			_msg._MP = mp;
			Packet.Sender.Send(_msg);
		}

		public static void InvokeReceivedEvent(GuoguanZhanjiangWujiang obj, object data)
		{
			if (_callback != null)
			{
				_callback(obj, data);
			}
		}
		#endregion

		public void CopyBy(GuoguanZhanjiangWujiang obj)
		{
			_WujiangID = obj._WujiangID;
			_IsEnemy = obj._IsEnemy;
			_HP = obj._HP;
			_MP = obj._MP;
		}

		#region 将对象转换为DataRow与动态对象和DataRow的转换
		/// <summary>
		/// Each column is optional and read on its own: a row with only HP and MP columns updates
		/// those two and leaves WujiangID and IsEnemy as they were.
		/// </summary>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if(cols.Contains("WujiangID")) _WujiangID = (int)ChangeType( row["WujiangID"] , typeof(int));
			if(cols.Contains("IsEnemy")) _IsEnemy = (bool)ChangeType( row["IsEnemy"] , typeof(bool));
			if(cols.Contains("HP")) _HP = (int)ChangeType( row["HP"] , typeof(int));
			if(cols.Contains("MP")) _MP = (int)ChangeType( row["MP"] , typeof(int));
		}

		/// <summary>
		/// Writes through the getters and skips any property whose column the table lacks; the row
		/// reference itself is never reassigned, despite the ref parameter.
		/// </summary>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if(cols.Contains("WujiangID")) row["WujiangID"] = WujiangID;
			if(cols.Contains("IsEnemy")) row["IsEnemy"] = IsEnemy;
			if(cols.Contains("HP")) row["HP"] = HP;
			if(cols.Contains("MP")) row["MP"] = MP;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dicPair = new Dictionary<string, object>();
			dicPair.Add("WujiangID", WujiangID);
			dicPair.Add("IsEnemy", IsEnemy);
			dicPair.Add("HP", HP);
			dicPair.Add("MP", MP);
			return dicPair;
		}
		#endregion

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
}
