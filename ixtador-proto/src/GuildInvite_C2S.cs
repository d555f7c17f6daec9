namespace ixtador
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	using System.Threading;

	[Serializable, ProtoContract(Name = @"GuildInvite_C2S")]
	public class GuildInvite_C2S: TFDateRowEntry, IExtensible
	{
		private string _TargetUserName;
		[ProtoMember(1, IsRequired = true, Name = @"TargetUserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string TargetUserName
		{
			get{ return _TargetUserName; }
			// String != compares content, so assigning the same name again raises no notification.
			set{ if(_TargetUserName != value) { _TargetUserName = value; this.InvokePropertyChanged(1, "TargetUserName", value); } }
		}

		private static GuildInvite_C2S.ReceiveHandler sReceivedEvent = null;

		public static event ReceiveHandler Received
		{
			// Retries until CompareExchange finds the field unchanged since the snapshot, so
			// concurrent subscriptions are not lost.
			add
			{
				GuildInvite_C2S.ReceiveHandler handler = GuildInvite_C2S.sReceivedEvent;
				GuildInvite_C2S.ReceiveHandler handler2;
				do
				{
					handler2 = handler;
					GuildInvite_C2S.ReceiveHandler value2 = (GuildInvite_C2S.ReceiveHandler)Delegate.Combine(handler2,value);
					handler = Interlocked.CompareExchange<GuildInvite_C2S.ReceiveHandler>(ref GuildInvite_C2S.sReceivedEvent,value2,handler2);
				}
				while(handler != handler2);
			}
			// Delegate.Remove drops the last matching occurrence; an unknown handler leaves the
			// chain as it was.
			remove
			{
				GuildInvite_C2S.ReceiveHandler handler = GuildInvite_C2S.sReceivedEvent;
				GuildInvite_C2S.ReceiveHandler handler2;
				do
				{
					handler2 = handler;
					GuildInvite_C2S.ReceiveHandler value2 = (GuildInvite_C2S.ReceiveHandler)Delegate.Remove(handler2,value);
					handler = Interlocked.CompareExchange<GuildInvite_C2S.ReceiveHandler>(ref GuildInvite_C2S.sReceivedEvent,value2,handler2);
				}
				while(handler != handler2);
			}
		}

		public static void Send ( string targetusername)
		{
			var res = new GuildInvite_C2S() ;
			// The name is stored as given, with no check for null or empty text.
			res._TargetUserName = targetusername ;
			Packet.Sender.Send(res);
		}
		public static void InvokeReceivedEvent(GuildInvite_C2S obj , object data)
		{
			// Handlers run synchronously on the caller's thread, in subscription order.
			if( GuildInvite_C2S.sReceivedEvent != null ) {GuildInvite_C2S.sReceivedEvent( obj , data);}
		}
		public delegate void ReceiveHandler(GuildInvite_C2S obj , object data);

		public void CopyBy(GuildInvite_C2S obj)
		{ 
			_TargetUserName =obj._TargetUserName ;
		} 
		public override void FillByDataRow(System.Data.DataRow row)
		{ 
			var C = row.Table.Columns;
			// A missing column leaves the current name unchanged, such as null on a new instance.
			if(C.Contains("TargetUserName"))_TargetUserName = (string)ChangeType(row["TargetUserName"],typeof(string ));
		} 
		public override void FillDataRowBySelf(ref System.Data.DataRow row)
		{ 
			var C = row.Table.Columns;
			if(C.Contains("TargetUserName"))row["TargetUserName"]=TargetUserName;
		}
		public override System.Collections.Generic.IEnumerable<KeyValuePair<String, System.Object>> GetPropertyAndValuePairs()
		{
			var keyAndValue = new System.Collections.Generic.Dictionary<String, System.Object>();
			keyAndValue.Add("TargetUserName", TargetUserName);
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
