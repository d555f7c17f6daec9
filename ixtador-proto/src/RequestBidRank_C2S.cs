namespace ixtador
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	using System.Threading;

	[Serializable, ProtoContract(Name = @"RequestBidRank_C2S")]
	public class RequestBidRank_C2S: TFDateRowEntry, IExtensible
	{
		/// <summary>
		/// Starts null; with no subscriber, InvokeReceivedEvent returns without calling anything.
		/// </summary>
		private static RequestBidRank_C2S.ReceiveHandler sReceivedEvent = null;

		public static event ReceiveHandler Received
		{
			// Builds the combined chain from a snapshot and retries the compare-and-swap until no
			// other thread has changed the field first.
			add
			{
				RequestBidRank_C2S.ReceiveHandler handler = RequestBidRank_C2S.sReceivedEvent;
				RequestBidRank_C2S.ReceiveHandler handler2;
				do
				{
					handler2 = handler;
					RequestBidRank_C2S.ReceiveHandler value2 = (RequestBidRank_C2S.ReceiveHandler)Delegate.Combine(handler2,value);
					handler = Interlocked.CompareExchange<RequestBidRank_C2S.ReceiveHandler>(ref RequestBidRank_C2S.sReceivedEvent,value2,handler2);
				}
				while(handler != handler2);
			}
			// Removing a handler that was never added leaves the chain unchanged.
			remove
			{
				RequestBidRank_C2S.ReceiveHandler handler = RequestBidRank_C2S.sReceivedEvent;
				RequestBidRank_C2S.ReceiveHandler handler2;
				do
				{
					handler2 = handler;
					RequestBidRank_C2S.ReceiveHandler value2 = (RequestBidRank_C2S.ReceiveHandler)Delegate.Remove(handler2,value);
					handler = Interlocked.CompareExchange<RequestBidRank_C2S.ReceiveHandler>(ref RequestBidRank_C2S.sReceivedEvent,value2,handler2);
				}
				while(handler != handler2);
			}
		}

		public static void Send ()
		{
			var res = new RequestBidRank_C2S() ;
			// Each call creates a new instance, so nothing is kept between sends.
			Packet.Sender.Send(res);
		}
		public static void InvokeReceivedEvent(RequestBidRank_C2S obj , object data)
		{
			if( RequestBidRank_C2S.sReceivedEvent != null ) {RequestBidRank_C2S.sReceivedEvent( obj , data);}
		}
		public delegate void ReceiveHandler(RequestBidRank_C2S obj , object data);

		public void CopyBy(RequestBidRank_C2S obj)
		{ 
		} 
		public override void FillByDataRow(System.Data.DataRow row)
		{ 
			var C = row.Table.Columns;
		} 
		public override void FillDataRowBySelf(ref System.Data.DataRow row)
		{ 
			var C = row.Table.Columns;
		}
		public override System.Collections.Generic.IEnumerable<KeyValuePair<String, System.Object>> GetPropertyAndValuePairs()
		{
			// Empty because the message declares no members.
			var keyAndValue = new System.Collections.Generic.Dictionary<String, System.Object>();
			return keyAndValue ;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
