/*
 * Defines a protobuf message that carries one guild's bid: the guild's info, a rank and a money
 * amount. Property setters raise a change notification with the field number only when the new
 * value differs. Send, CopyBy and FillByDataRow write the backing fields directly and raise none.
 * Send builds a fresh instance and hands it to Packet.Sender, and InvokeReceivedEvent passes
 * incoming messages to handlers on the static Received event. The DataRow methods map each field
 * to a column of the same name and skip any column the table lacks.
 */
namespace ixtador
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	using System.Threading;

	[Serializable, ProtoContract(Name = @"GuildBidInfo")]
	public class GuildBidInfo: TFDateRowEntry, IExtensible
	{
		private OtherGuildInfo _GuildInfo;
		[ProtoMember(1, IsRequired = true, Name = @"GuildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual OtherGuildInfo GuildInfo
		{
			get{ return _GuildInfo; }
			set{ if(_GuildInfo != value) { _GuildInfo = value; this.InvokePropertyChanged(1, "GuildInfo", value); } }
		}

		private int _GuildRank;
		[ProtoMember(2, IsRequired = true, Name = @"GuildRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int GuildRank
		{
			get{ return _GuildRank; }
			set{ if(_GuildRank != value) { _GuildRank = value; this.InvokePropertyChanged(2, "GuildRank", value); } }
		}

		private int _MoneyAmount;
		[ProtoMember(3, IsRequired = true, Name = @"MoneyAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int MoneyAmount
		{
			get{ return _MoneyAmount; }
			set{ if(_MoneyAmount != value) { _MoneyAmount = value; this.InvokePropertyChanged(3, "MoneyAmount", value); } }
		}

		/// <summary>
		/// One handler chain is shared by all instances and threads; null means nobody has
		/// subscribed.
		/// </summary>
		private static GuildBidInfo.ReceiveHandler sReceivedEvent = null;

		public static event ReceiveHandler Received
		{
			// Lock-free subscribe: Combine builds a new delegate from a snapshot, and
			// CompareExchange installs it only if the field still holds that snapshot. Otherwise
			// the loop retries with the newer value, so a concurrent add or remove is not lost.
			add
			{
				GuildBidInfo.ReceiveHandler handler = GuildBidInfo.sReceivedEvent;
				GuildBidInfo.ReceiveHandler handler2;
				do
				{
					handler2 = handler;
					GuildBidInfo.ReceiveHandler value2 = (GuildBidInfo.ReceiveHandler)Delegate.Combine(handler2,value);
					handler = Interlocked.CompareExchange<GuildBidInfo.ReceiveHandler>(ref GuildBidInfo.sReceivedEvent,value2,handler2);
				}
				while(handler != handler2);
			}
			// Delegate.Remove drops the last matching occurrence, and removing a handler that was
			// never added leaves the chain unchanged.
			remove
			{
				GuildBidInfo.ReceiveHandler handler = GuildBidInfo.sReceivedEvent;
				GuildBidInfo.ReceiveHandler handler2;
				do
				{
					handler2 = handler;
					GuildBidInfo.ReceiveHandler value2 = (GuildBidInfo.ReceiveHandler)Delegate.Remove(handler2,value);
					handler = Interlocked.CompareExchange<GuildBidInfo.ReceiveHandler>(ref GuildBidInfo.sReceivedEvent,value2,handler2);
				}
				while(handler != handler2);
			}
		}

		/// <summary>
		/// The setters are bypassed, so filling the outgoing message raises no change notification.
		/// </summary>
		public static void Send ( OtherGuildInfo guildinfo ,  int guildrank ,  int moneyamount)
		{
			var res = new GuildBidInfo() ;
			res._GuildInfo = guildinfo ;
			res._GuildRank = guildrank ;
			res._MoneyAmount = moneyamount ;
			Packet.Sender.Send(res);
		}
		public static void InvokeReceivedEvent(GuildBidInfo obj , object data)
		{
			// Handlers run synchronously on the caller's thread in subscription order, and an
			// exception thrown by one stops the rest.
			if( GuildBidInfo.sReceivedEvent != null ) {GuildBidInfo.sReceivedEvent( obj , data);}
		}
		public delegate void ReceiveHandler(GuildBidInfo obj , object data);

		public void CopyBy(GuildBidInfo obj)
		{ 
			// Copies field by field without the setters, so no notification fires on this
			// instance.
			_GuildInfo =obj._GuildInfo ;
			_GuildRank =obj._GuildRank ;
			_MoneyAmount =obj._MoneyAmount ;
		} 
		public override void FillByDataRow(System.Data.DataRow row)
		{ 
			// A column missing from the table leaves its field unchanged, so a row holding only
			// MoneyAmount updates only MoneyAmount.
			var C = row.Table.Columns;
			if(C.Contains("GuildInfo")){
				_GuildInfo = (OtherGuildInfo)ChangeType(row["GuildInfo"],typeof(OtherGuildInfo ));
			}
			if(C.Contains("GuildRank")){
				_GuildRank = (int)ChangeType(row["GuildRank"],typeof(int ));
			}
			if(C.Contains("MoneyAmount")){
				_MoneyAmount = (int)ChangeType(row["MoneyAmount"],typeof(int ));
			}
		} 
		public override void FillDataRowBySelf(ref System.Data.DataRow row)
		{ 
			var C = row.Table.Columns;
			if(C.Contains("GuildInfo")){
				row["GuildInfo"] = this.GuildInfo;
			}
			if(C.Contains("GuildRank")){
				row["GuildRank"] = this.GuildRank;
			}
			if(C.Contains("MoneyAmount")){
				row["MoneyAmount"]=MoneyAmount;
			}
		}
		public override System.Collections.Generic.IEnumerable<KeyValuePair<String, System.Object>> GetPropertyAndValuePairs()
		{
			// The keys are the same strings used as DataRow column names above.
			var keyAndValue = new System.Collections.Generic.Dictionary<String, System.Object>();
			keyAndValue.Add("GuildInfo", this.GuildInfo);
			keyAndValue.Add("GuildRank", this.GuildRank);
			keyAndValue.Add("MoneyAmount", MoneyAmount);
			return keyAndValue ;
		}

		/// <summary>
		/// Returns null whatever createIfMissing says, so no extension object is ever supplied.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
