/*
 * Defines a protobuf-net message with a single required integer, FubenId, and a static Received
 * event that passes decoded instances to subscribers. Send builds a fresh instance and hands it to
 * Packet.Sender. Handlers run only when InvokeReceivedEvent is called, and they run in the order
 * they subscribed. The event's backing delegate is static, so every subscriber sees every message
 * that is passed through it. FubenId also round-trips through a DataRow column of the same name
 * and through the name/value dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;


namespace ixtador
{
	/// <summary>
	/// 帮派重置副本次数
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildFubenReset_C2S")]
	public class GuildFubenReset_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public GuildFubenReset_C2S() {}
		
		private int _FubenId;
		/// <summary>
		/// Required means the value is written even when it is 0; TwosComplement encodes it as a
		/// plain varint, so 300 takes two bytes and any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FubenId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int FubenId
		{
			get { return _FubenId; }
			set 
			{
				if( _FubenId != value)
				{
					_FubenId = value;
					InvokePropertyChanged( 1, @"FubenId", value);
				}
				
			}
		}

		#region 接收事件处理
		public delegate void ReceiveHandler(GuildFubenReset_C2S obj, object data);

		private static ReceiveHandler _callback;
		public static event ReceiveHandler Received
		{
			add 
			{
				ReceiveHandler initialHandler;
				// Compare-and-swap loop: if another thread changes _callback after it is read,
				// CompareExchange returns the newer delegate, the check fails, and the combine is
				// retried on top of it, so neither handler is lost.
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
	
		public static void Send(int fubenid)
		{
			GuildFubenReset_C2S _msg =  new GuildFubenReset_C2S();
			_msg._FubenId = fubenid;
			Packet.Sender.Send(_msg);
		}

		public static void InvokeReceivedEvent(GuildFubenReset_C2S obj, object data)
		{
			if (_callback != null)
			{
				_callback(obj, data);
			}
		}
		#endregion

		public void CopyBy(GuildFubenReset_C2S obj)
		{
			_FubenId = obj._FubenId;
		}

		#region 将对象转换为DataRow与动态对象和DataRow的转换
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if(cols.Contains("FubenId")) _FubenId = (int)ChangeType( row["FubenId"] , typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if(cols.Contains("FubenId")) row["FubenId"] = FubenId;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dicPair = new Dictionary<string, object>();
			dicPair.Add("FubenId", FubenId);
			return dicPair;
		}
		#endregion

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
}
