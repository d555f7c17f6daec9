/*
 * Defines a protobuf-net message that carries one repeated field of GuildFubenNum entries, plus a
 * static event that passes received instances to subscribers. Send builds an instance and hands it
 * to Packet.Sender. Handlers run only when something calls InvokeReceivedEvent. The subscriber
 * list is a single static delegate shared by every instance. It is updated with a compare-and-swap
 * loop, so subscriptions made from several threads do not overwrite one another. The DataRow
 * methods neither read nor write the list, while the name/value dictionary does expose it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;


namespace ixtador
{
	/// <summary>
	/// 返回帮派副本所有副本剩余次数
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildFubenNum_S2C")]
	public class GuildFubenNum_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public GuildFubenNum_S2C() {}
		
		/// <summary>
		/// Null until assigned, since the constructor never creates a list; a decoded message with
		/// no entries can leave it null, so readers should check before iterating.
		/// </summary>
		private System.Collections.Generic.List<GuildFubenNum> _GuildFubenNums;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GuildFubenNums", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual System.Collections.Generic.List<GuildFubenNum> GuildFubenNums
		{
			get { return _GuildFubenNums; }
			set 
			{
				// Compares references, so changing the same list and assigning it back raises no
				// change notification.
				if( _GuildFubenNums != value)
				{
					_GuildFubenNums = value;
					InvokePropertyChanged( 1, @"GuildFubenNums", value);
				}
				
			}
		}

		#region 接收事件处理
		public delegate void ReceiveHandler(GuildFubenNum_S2C obj, object data);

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
	
		public static void Send(System.Collections.Generic.List<GuildFubenNum> guildfubennums)
		{
			GuildFubenNum_S2C _msg =  new GuildFubenNum_S2C();
			// The list is stored by reference rather than copied, and the field is set directly,
			// so no change notification fires.
			_msg._GuildFubenNums = guildfubennums;
			Packet.Sender.Send(_msg);
		}

		public static void InvokeReceivedEvent(GuildFubenNum_S2C obj, object data)
		{
			if (_callback != null)
			{
				_callback(obj, data);
			}
		}
		#endregion

		public void CopyBy(GuildFubenNum_S2C obj)
		{
			_GuildFubenNums = obj._GuildFubenNums;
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
			dicPair.Add("GuildFubenNums", GuildFubenNums);
			return dicPair;
		}
		#endregion

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
}
