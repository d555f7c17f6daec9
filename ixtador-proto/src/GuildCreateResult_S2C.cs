namespace ixtador
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	using System.Threading;

	[Serializable, ProtoContract(Name = @"GuildCreateResult_S2C")]
	public class GuildCreateResult_S2C: TFDateRowEntry, IExtensible
	{
		private GuildCreateResult _Result;
		[ProtoMember(1, IsRequired = true, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual GuildCreateResult Result
		{
			get{ return _Result; }
			// The notification fires only when the value differs, and it carries field number 1
			// and the name Result.
			set{ if(_Result != value) { _Result = value; this.InvokePropertyChanged(1, "Result", value); } }
		}

		/// <summary>
		/// One handler chain is shared by every instance; null means no subscribers.
		/// </summary>
		private static GuildCreateResult_S2C.ReceiveHandler sReceivedEvent = null;

		public static event ReceiveHandler Received
		{
			// Builds the combined chain from a snapshot and retries whenever another thread
			// changed the field first.
			add
			{
				GuildCreateResult_S2C.ReceiveHandler handler = GuildCreateResult_S2C.sReceivedEvent;
				GuildCreateResult_S2C.ReceiveHandler handler2;
				do
				{
					handler2 = handler;
					GuildCreateResult_S2C.ReceiveHandler value2 = (GuildCreateResult_S2C.ReceiveHandler)Delegate.Combine(handler2,value);
					handler = Interlocked.CompareExchange<GuildCreateResult_S2C.ReceiveHandler>(ref GuildCreateResult_S2C.sReceivedEvent,value2,handler2);
				}
				while(handler != handler2);
			}
			// Removal uses the same retry loop, and removing a handler that is not in the chain
			// leaves the chain unchanged.
			remove
			{
				GuildCreateResult_S2C.ReceiveHandler handler = GuildCreateResult_S2C.sReceivedEvent;
				GuildCreateResult_S2C.ReceiveHandler handler2;
				do
				{
					handler2 = handler;
					GuildCreateResult_S2C.ReceiveHandler value2 = (GuildCreateResult_S2C.ReceiveHandler)Delegate.Remove(handler2,value);
					handler = Interlocked.CompareExchange<GuildCreateResult_S2C.ReceiveHandler>(ref GuildCreateResult_S2C.sReceivedEvent,value2,handler2);
				}
				while(handler != handler2);
			}
		}

		public static void Send ( GuildCreateResult result)
		{
			var res = new GuildCreateResult_S2C() ;
			// Setting the field directly keeps Send from raising a change notification.
			res._Result = result ;
			Packet.Sender.Send(res);
		}
		public static void InvokeReceivedEvent(GuildCreateResult_S2C obj , object data)
		{
			// With no subscribers this call does nothing.
			if( GuildCreateResult_S2C.sReceivedEvent != null ) {GuildCreateResult_S2C.sReceivedEvent( obj , data);}
		}
		public delegate void ReceiveHandler(GuildCreateResult_S2C obj , object data);

		public void CopyBy(GuildCreateResult_S2C obj)
		{ 
			_Result =obj._Result ;
		} 
		public override void FillByDataRow(System.Data.DataRow row)
		{ 
			var C = row.Table.Columns;
			if(C.Contains("Result")){
				// ChangeType has to turn the stored cell into a GuildCreateResult; without the
				// column the current value stays.
				_Result = (GuildCreateResult)ChangeType(row["Result"],typeof(GuildCreateResult ));
			}
		} 
		public override void FillDataRowBySelf(ref System.Data.DataRow row)
		{ 
			var C = row.Table.Columns;
			if(C.Contains("Result")){
				row["Result"] = this.Result;
			}
		}
		public override System.Collections.Generic.IEnumerable<KeyValuePair<String, System.Object>> GetPropertyAndValuePairs()
		{
			var keyAndValue = new System.Collections.Generic.Dictionary<String, System.Object>();
			// Stores the current value, boxed, under the key Result.
			keyAndValue.Add("Result", this.Result);
			return keyAndValue ;
		}

		/// <summary>
		/// Returns null whatever createIfMissing says.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
