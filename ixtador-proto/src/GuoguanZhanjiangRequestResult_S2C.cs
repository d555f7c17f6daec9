/*
 * Defines a protobuf-net message holding one required integer, Result, with a static Received
 * event that passes decoded instances to subscribers. Send creates the instance and passes it to
 * Packet.Sender without raising a property-change notification. Handlers are kept in one static
 * multicast delegate. They are added and removed through lock-free compare-and-swap loops and
 * invoked synchronously by InvokeReceivedEvent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;


namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuoguanZhanjiangRequestResult_S2C")]
	public class GuoguanZhanjiangRequestResult_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public GuoguanZhanjiangRequestResult_S2C() {}
		
		private int _Result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Result
		{
			get { return _Result; }
			set 
			{
				if( _Result != value)
				{
					_Result = value;
					InvokePropertyChanged( 1, @"Result", value);
				}
				
			}
		}

		#region 接收事件处理
		public delegate void ReceiveHandler(GuoguanZhanjiangRequestResult_S2C obj, object data);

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
				// Delegate.Remove drops only the last matching occurrence and returns the list
				// unchanged when the handler is absent; for example, subscribing h twice and
				// removing it once leaves h called once per message.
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
	
		public static void Send(int result)
		{
			GuoguanZhanjiangRequestResult_S2C _msg =  new GuoguanZhanjiangRequestResult_S2C();
			_msg._Result = result;
			Packet.Sender.Send(_msg);
		}

		public static void InvokeReceivedEvent(GuoguanZhanjiangRequestResult_S2C obj, object data)
		{
			// With no subscribers the call does nothing; otherwise each handler runs on the
			// caller's thread, and an exception from one stops the handlers after it.
			if (_callback != null)
			{
				_callback(obj, data);
			}
		}
		#endregion

		public void CopyBy(GuoguanZhanjiangRequestResult_S2C obj)
		{
			_Result = obj._Result;
		}

		#region 将对象转换为DataRow与动态对象和DataRow的转换
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			// A missing column leaves Result unchanged, so a partial row updates only what it
			// contains; the (int) unbox throws InvalidCastException unless ChangeType returns a
			// boxed int.
			if(cols.Contains("Result")) _Result = (int)ChangeType( row["Result"] , typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if(cols.Contains("Result")) row["Result"] = Result;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dicPair = new Dictionary<string, object>();
			dicPair.Add("Result", Result);
			return dicPair;
		}
		#endregion

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
}
