namespace ixtador
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	using System.Threading;

	[Serializable, ProtoContract(Name = @"GuildBidRank_S2C")]
	public class GuildBidRank_S2C: TFDateRowEntry, IExtensible
	{
		private System.Collections.Generic.List<GuildBidInfo> _GuildBidList;
		/// <summary>
		/// The list is never created in this class, so it stays null until it is assigned or
		/// filled.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"GuildBidList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual System.Collections.Generic.List<GuildBidInfo> GuildBidList
		{
			get{ return _GuildBidList; }
			// Only replacing the list raises the notification, because the setter compares
			// references; adding to or removing from the current list does not.
			set{ if(_GuildBidList != value) { _GuildBidList = value; this.InvokePropertyChanged(1, "GuildBidList", value); } }
		}

		private static GuildBidRank_S2C.ReceiveHandler sReceivedEvent = null;

		public static event ReceiveHandler Received
		{
			// Retries the compare-and-swap until the combined delegate replaces the snapshot it
			// was built from.
			add
			{
				GuildBidRank_S2C.ReceiveHandler handler = GuildBidRank_S2C.sReceivedEvent;
				GuildBidRank_S2C.ReceiveHandler handler2;
				do
				{
					handler2 = handler;
					GuildBidRank_S2C.ReceiveHandler value2 = (GuildBidRank_S2C.ReceiveHandler)Delegate.Combine(handler2,value);
					handler = Interlocked.CompareExchange<GuildBidRank_S2C.ReceiveHandler>(ref GuildBidRank_S2C.sReceivedEvent,value2,handler2);
				}
				while(handler != handler2);
			}
			remove
			{
				GuildBidRank_S2C.ReceiveHandler handler = GuildBidRank_S2C.sReceivedEvent;
				GuildBidRank_S2C.ReceiveHandler handler2;
				do
				{
					handler2 = handler;
					GuildBidRank_S2C.ReceiveHandler value2 = (GuildBidRank_S2C.ReceiveHandler)Delegate.Remove(handler2,value);
					handler = Interlocked.CompareExchange<GuildBidRank_S2C.ReceiveHandler>(ref GuildBidRank_S2C.sReceivedEvent,value2,handler2);
				}
				while(handler != handler2);
			}
		}

		public static void Send ( System.Collections.Generic.List<GuildBidInfo> guildbidlist)
		{
			var res = new GuildBidRank_S2C() ;
			// The reference is stored as given, so this message sees any later change the caller
			// makes to that list.
			res._GuildBidList = guildbidlist ;
			Packet.Sender.Send(res);
		}
		public static void InvokeReceivedEvent(GuildBidRank_S2C obj , object data)
		{
			if( GuildBidRank_S2C.sReceivedEvent != null ) {GuildBidRank_S2C.sReceivedEvent( obj , data);}
		}
		public delegate void ReceiveHandler(GuildBidRank_S2C obj , object data);

		public void CopyBy(GuildBidRank_S2C obj)
		{ 
			// After this call both messages share one list; its elements are not copied.
			_GuildBidList =obj._GuildBidList ;
		} 
		public override void FillByDataRow(System.Data.DataRow row)
		{ 
			// No column is mapped, so this method leaves both the row and the message unchanged.
			var C = row.Table.Columns;
		} 
		public override void FillDataRowBySelf(ref System.Data.DataRow row)
		{ 
			var C = row.Table.Columns;
		}
		public override System.Collections.Generic.IEnumerable<KeyValuePair<String, System.Object>> GetPropertyAndValuePairs()
		{
			var keyAndValue = new System.Collections.Generic.Dictionary<String, System.Object>();
			// The whole list goes in as a single value under one key, not entry by entry.
			keyAndValue.Add("GuildBidList", GuildBidList);
			return keyAndValue ;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
