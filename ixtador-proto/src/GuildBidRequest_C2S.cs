namespace ixtador
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	using System.Threading;

	[Serializable, ProtoContract(Name = @"GuildBidRequest_C2S")]
	public class GuildBidRequest_C2S: TFDateRowEntry, IExtensible
	{
		private int _MoneyAmount;
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative amount takes ten bytes on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"MoneyAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int MoneyAmount
		{
			get{ return _MoneyAmount; }
			set{ if(_MoneyAmount != value) { _MoneyAmount = value; this.InvokePropertyChanged(1, "MoneyAmount", value); } }
		}

		private static GuildBidRequest_C2S.ReceiveHandler sReceivedEvent = null;

		public static event ReceiveHandler Received
		{
			// Lock-free subscribe: the loop retries until CompareExchange finds the field still
			// equal to the snapshot the new chain was built from.
			add
			{
				GuildBidRequest_C2S.ReceiveHandler handler = GuildBidRequest_C2S.sReceivedEvent;
				GuildBidRequest_C2S.ReceiveHandler handler2;
				do
				{
					handler2 = handler;
					GuildBidRequest_C2S.ReceiveHandler value2 = (GuildBidRequest_C2S.ReceiveHandler)Delegate.Combine(handler2,value);
					handler = Interlocked.CompareExchange<GuildBidRequest_C2S.ReceiveHandler>(ref GuildBidRequest_C2S.sReceivedEvent,value2,handler2);
				}
				while(handler != handler2);
			}
			remove
			{
				GuildBidRequest_C2S.ReceiveHandler handler = GuildBidRequest_C2S.sReceivedEvent;
				GuildBidRequest_C2S.ReceiveHandler handler2;
				do
				{
					handler2 = handler;
					GuildBidRequest_C2S.ReceiveHandler value2 = (GuildBidRequest_C2S.ReceiveHandler)Delegate.Remove(handler2,value);
					handler = Interlocked.CompareExchange<GuildBidRequest_C2S.ReceiveHandler>(ref GuildBidRequest_C2S.sReceivedEvent,value2,handler2);
				}
				while(handler != handler2);
			}
		}

		public static void Send ( int moneyamount)
		{
			var res = new GuildBidRequest_C2S() ;
			// Nothing checks the range, so zero or a negative amount is sent as given.
			res._MoneyAmount = moneyamount ;
			Packet.Sender.Send(res);
		}
		public static void InvokeReceivedEvent(GuildBidRequest_C2S obj , object data)
		{
			// Passes obj and data unchanged to every handler, in subscription order.
			if( GuildBidRequest_C2S.sReceivedEvent != null ) {GuildBidRequest_C2S.sReceivedEvent( obj , data);}
		}
		public delegate void ReceiveHandler(GuildBidRequest_C2S obj , object data);

		public void CopyBy(GuildBidRequest_C2S obj)
		{ 
			_MoneyAmount =obj._MoneyAmount ;
		} 
		public override void FillByDataRow(System.Data.DataRow row)
		{ 
			var C = row.Table.Columns;
			// ChangeType converts the stored value to int; without the column the amount keeps its
			// current value, such as 0 on a new instance.
			if(C.Contains("MoneyAmount"))_MoneyAmount = (int)ChangeType(row["MoneyAmount"],typeof(int ));
		} 
		public override void FillDataRowBySelf(ref System.Data.DataRow row)
		{ 
			var C = row.Table.Columns;
			// The value is read through the getter and written into the row as a boxed int.
			if(C.Contains("MoneyAmount"))row["MoneyAmount"]=MoneyAmount;
		}
		public override System.Collections.Generic.IEnumerable<KeyValuePair<String, System.Object>> GetPropertyAndValuePairs()
		{
			var keyAndValue = new System.Collections.Generic.Dictionary<String, System.Object>();
			keyAndValue.Add("MoneyAmount", MoneyAmount);
			return keyAndValue ;
		}

		/// <summary>
		/// Returns null whatever createIfMissing says, so this message has no extension storage.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
