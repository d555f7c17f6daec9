/*
 * Wraps a list of GuildJoinRequestData records as protobuf field 1 of one message. Send builds an
 * instance around a caller's list and passes it to Packet.Sender. InvokeReceivedEvent forwards a
 * received instance, together with a caller-supplied data object, to the handlers on the static
 * Received event. Only the GuildJoinRequests setter calls InvokePropertyChanged, and only when the
 * new reference differs from the stored one. GetPropertyAndValuePairs exposes the same list under
 * the key "GuildJoinRequests".
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Data;

namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildJoinRequests_S2C")]
	public  class GuildJoinRequests_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		
		private global::System.Collections.Generic.List<GuildJoinRequestData> _GuildJoinRequests;
		/// <summary>
		/// Tag 1 identifies this field on the wire, so changing the number stops messages encoded
		/// with the old number from decoding into it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GuildJoinRequests", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual global::System.Collections.Generic.List<GuildJoinRequestData> GuildJoinRequests
		{
			get { return _GuildJoinRequests; }
			set 
			{ 
				if( this._GuildJoinRequests == value )
					return;

				this._GuildJoinRequests = value;

				InvokePropertyChanged( 1 , "GuildJoinRequests" , value );
			}
		}

		public delegate void ReceiveHandler(GuildJoinRequests_S2C obj, object data);
		private static GuildJoinRequests_S2C.ReceiveHandler receivedHandler;
		public static event GuildJoinRequests_S2C.ReceiveHandler Received 
		{
			add 
			{
				GuildJoinRequests_S2C.ReceiveHandler cp;
				GuildJoinRequests_S2C.ReceiveHandler ch;
				do 
				{
					ch = receivedHandler;
					cp = (GuildJoinRequests_S2C.ReceiveHandler)Delegate.Combine(ch, value);
				} while (Interlocked.CompareExchange<GuildJoinRequests_S2C.ReceiveHandler>(
					ref receivedHandler, cp, ch) != ch);
			}
			remove 
			{
				GuildJoinRequests_S2C.ReceiveHandler ch;
				GuildJoinRequests_S2C.ReceiveHandler cm;
				// Unsubscribing uses the same compare-and-swap retry. Removing a handler that was
				// never added leaves the list as it was, and removing the last handler leaves it
				// null.
				do 
				{
					cm = receivedHandler;
					ch = (GuildJoinRequests_S2C.ReceiveHandler)Delegate.Remove(cm, value);
				} while (Interlocked.CompareExchange<GuildJoinRequests_S2C.ReceiveHandler>(
					ref receivedHandler, ch, cm) != cm);
			}
		}
		public static void Send(global::System.Collections.Generic.List<GuildJoinRequestData> guildjoinrequests)
		{
			
			GuildJoinRequests_S2C t =new GuildJoinRequests_S2C();
			t._GuildJoinRequests = guildjoinrequests;
			Packet.Sender.Send( t );
		}
		public static void InvokeReceivedEvent(GuildJoinRequests_S2C obj, object data )
		{
			// With no subscribers the message is dropped without notice.
			if( receivedHandler != null )
				receivedHandler( obj , data );
			
		}
		public void CopyBy( GuildJoinRequests_S2C obj)
		{
			
			_GuildJoinRequests = obj._GuildJoinRequests;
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
			
			pnvs.Add("GuildJoinRequests",GuildJoinRequests);
			return pnvs;
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// This returns null whatever createIfMissing is, so the instance keeps no extension
			// object.
			return null;
		}
	}
}
