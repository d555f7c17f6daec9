/*
 * Carries a list of integer guild ids as one protobuf message in field 1. The static Send builds
 * the message and passes it to Packet.Sender, and InvokeReceivedEvent hands a received instance to
 * subscribers of the static Received event. The property setter calls InvokePropertyChanged only
 * when a different list reference is assigned; Send and CopyBy write the field directly and raise
 * nothing. The event's subscriber list is static, so every instance and every thread shares it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Data;

namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildJoinRequestsToUser_S2C")]
	public  class GuildJoinRequestsToUser_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		
		private global::System.Collections.Generic.List<int> _GuildIds;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GuildIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual global::System.Collections.Generic.List<int> GuildIds
		{
			get { return _GuildIds; }
			set 
			{ 
				// Lists compare by reference here, so changing the items of the stored list never
				// reaches InvokePropertyChanged.
				if( this._GuildIds == value )
					return;

				this._GuildIds = value;

				InvokePropertyChanged( 1 , "GuildIds" , value );
			}
		}

		public delegate void ReceiveHandler(GuildJoinRequestsToUser_S2C obj, object data);
		private static GuildJoinRequestsToUser_S2C.ReceiveHandler receivedHandler;
		public static event GuildJoinRequestsToUser_S2C.ReceiveHandler Received 
		{
			add 
			{
				GuildJoinRequestsToUser_S2C.ReceiveHandler cp;
				GuildJoinRequestsToUser_S2C.ReceiveHandler ch;
				// Subscribing takes no lock: the combined delegate is stored only if
				// receivedHandler still holds the value just read, and otherwise the loop reads it
				// again and retries.
				do 
				{
					ch = receivedHandler;
					cp = (GuildJoinRequestsToUser_S2C.ReceiveHandler)Delegate.Combine(ch, value);
				} while (Interlocked.CompareExchange<GuildJoinRequestsToUser_S2C.ReceiveHandler>(
					ref receivedHandler, cp, ch) != ch);
			}
			remove 
			{
				GuildJoinRequestsToUser_S2C.ReceiveHandler ch;
				GuildJoinRequestsToUser_S2C.ReceiveHandler cm;
				do 
				{
					cm = receivedHandler;
					ch = (GuildJoinRequestsToUser_S2C.ReceiveHandler)Delegate.Remove(cm, value);
				} while (Interlocked.CompareExchange<GuildJoinRequestsToUser_S2C.ReceiveHandler>(
					ref receivedHandler, ch, cm) != cm);
			}
		}
		public static void Send(global::System.Collections.Generic.List<int> guildids)
		{
			
			GuildJoinRequestsToUser_S2C t =new GuildJoinRequestsToUser_S2C();
			// The caller's list reference is stored as given, with no copy.
			t._GuildIds = guildids;
			Packet.Sender.Send( t );
		}
		public static void InvokeReceivedEvent(GuildJoinRequestsToUser_S2C obj, object data )
		{
			if( receivedHandler != null )
				receivedHandler( obj , data );
			
		}
		public void CopyBy( GuildJoinRequestsToUser_S2C obj)
		{
			
			// After this the two instances share one list, so an edit through either one shows in
			// both.
			_GuildIds = obj._GuildIds;
		}
		override public void FillByDataRow( DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
		}
		override public void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
		}
		override public IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string,object> pnvs=new Dictionary<string, object>();
			
			pnvs.Add("GuildIds",GuildIds);
			return pnvs;
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
