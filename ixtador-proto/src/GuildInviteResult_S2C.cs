namespace ixtador
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	using System.Threading;

	[Serializable, ProtoContract(Name = @"GuildInviteResult_S2C")]
	public class GuildInviteResult_S2C: TFDateRowEntry, IExtensible
	{
		private InviteStatus _Status;
		[ProtoMember(1, IsRequired = true, Name = @"Status", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual InviteStatus Status
		{
			get{ return _Status; }
			// Raises the notification with field number 1 only when the status actually changes.
			set{ if(_Status != value) { _Status = value; this.InvokePropertyChanged(1, "Status", value); } }
		}

		/// <summary>
		/// Shared by all instances and all threads, and starts with no subscribers.
		/// </summary>
		private static GuildInviteResult_S2C.ReceiveHandler sReceivedEvent = null;

		public static event ReceiveHandler Received
		{
			// Lock-free subscribe: CompareExchange installs the combined chain only over an
			// unchanged snapshot, and otherwise the loop repeats.
			add
			{
				GuildInviteResult_S2C.ReceiveHandler handler = GuildInviteResult_S2C.sReceivedEvent;
				GuildInviteResult_S2C.ReceiveHandler handler2;
				do
				{
					handler2 = handler;
					GuildInviteResult_S2C.ReceiveHandler value2 = (GuildInviteResult_S2C.ReceiveHandler)Delegate.Combine(handler2,value);
					handler = Interlocked.CompareExchange<GuildInviteResult_S2C.ReceiveHandler>(ref GuildInviteResult_S2C.sReceivedEvent,value2,handler2);
				}
				while(handler != handler2);
			}
			remove
			{
				GuildInviteResult_S2C.ReceiveHandler handler = GuildInviteResult_S2C.sReceivedEvent;
				GuildInviteResult_S2C.ReceiveHandler handler2;
				do
				{
					handler2 = handler;
					GuildInviteResult_S2C.ReceiveHandler value2 = (GuildInviteResult_S2C.ReceiveHandler)Delegate.Remove(handler2,value);
					handler = Interlocked.CompareExchange<GuildInviteResult_S2C.ReceiveHandler>(ref GuildInviteResult_S2C.sReceivedEvent,value2,handler2);
				}
				while(handler != handler2);
			}
		}

		public static void Send ( InviteStatus status)
		{
			var res = new GuildInviteResult_S2C() ;
			res._Status = status ;
			// The setter is bypassed, so building the outgoing message raises no notification.
			Packet.Sender.Send(res);
		}
		public static void InvokeReceivedEvent(GuildInviteResult_S2C obj , object data)
		{
			// Every subscribed handler gets the same obj and data, in subscription order.
			if( GuildInviteResult_S2C.sReceivedEvent != null ) {GuildInviteResult_S2C.sReceivedEvent( obj , data);}
		}
		public delegate void ReceiveHandler(GuildInviteResult_S2C obj , object data);

		public void CopyBy(GuildInviteResult_S2C obj)
		{ 
			_Status =obj._Status ;
		} 
		public override void FillByDataRow(System.Data.DataRow row)
		{ 
			var C = row.Table.Columns;
			if(C.Contains("Status")){
				// ChangeType must yield an InviteStatus from the stored cell; a table without the
				// column leaves Status as it was.
				_Status = (InviteStatus)ChangeType(row["Status"],typeof(InviteStatus ));
			}
		} 
		public override void FillDataRowBySelf(ref System.Data.DataRow row)
		{ 
			var C = row.Table.Columns;
			if(C.Contains("Status")){
				// Writes the current status through its getter.
				row["Status"] = this.Status;
			}
		}
		public override System.Collections.Generic.IEnumerable<KeyValuePair<String, System.Object>> GetPropertyAndValuePairs()
		{
			var keyAndValue = new System.Collections.Generic.Dictionary<String, System.Object>();
			keyAndValue.Add("Status", this.Status);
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
