/*
 * Defines a protobuf-net message carrying a repeated list of integer IDs, with a static Received
 * event that passes decoded instances to subscribers. Send wraps the caller's list by reference
 * rather than copying it, then hands the message to Packet.Sender. The DataRow methods neither
 * read nor write the list, so only the protobuf encoding and the name/value dictionary carry it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;


namespace ixtador
{
	/// <summary>
	/// 挑战请求
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuoguanZhanjiangRequest_C2S")]
	public class GuoguanZhanjiangRequest_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public GuoguanZhanjiangRequest_C2S() {}
		
		/// <summary>
		/// Null until set; an empty or null list encodes no elements for field 1, and a decoded
		/// message without elements can leave this null.
		/// </summary>
		private System.Collections.Generic.List<int> _WujiangIDList;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"WujiangIDList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual System.Collections.Generic.List<int> WujiangIDList
		{
			get { return _WujiangIDList; }
			set 
			{
				if( _WujiangIDList != value)
				{
					_WujiangIDList = value;
					InvokePropertyChanged( 1, @"WujiangIDList", value);
				}
				
			}
		}

		#region 接收事件处理
		public delegate void ReceiveHandler(GuoguanZhanjiangRequest_C2S obj, object data);

		private static ReceiveHandler _callback;
		public static event ReceiveHandler Received
		{
			add 
			{
				ReceiveHandler initialHandler;
				ReceiveHandler assumedHandler = _callback;
	            
				do
				{
					// initialHandler records the value this attempt is built on; the loop ends
					// only when CompareExchange confirms _callback still held that value at the
					// moment nextHandler was stored.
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
	
		public static void Send(System.Collections.Generic.List<int> wujiangidlist)
		{
			GuoguanZhanjiangRequest_C2S _msg =  new GuoguanZhanjiangRequest_C2S();
			_msg._WujiangIDList = wujiangidlist;
			Packet.Sender.Send(_msg);
		}

		public static void InvokeReceivedEvent(GuoguanZhanjiangRequest_C2S obj, object data)
		{
			if (_callback != null)
			{
				_callback(obj, data);
			}
		}
		#endregion

		public void CopyBy(GuoguanZhanjiangRequest_C2S obj)
		{
			// Shallow copy: both messages then share one list, and the setter is bypassed, so no
			// change notification fires.
			_WujiangIDList = obj._WujiangIDList;
		}

		#region 将对象转换为DataRow与动态对象和DataRow的转换
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dicPair = new Dictionary<string, object>();
			dicPair.Add("WujiangIDList", WujiangIDList);
			return dicPair;
		}
		#endregion

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
}
