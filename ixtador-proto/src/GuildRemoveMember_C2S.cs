/*
 * Carries a single target user id string as protobuf field 1 of a message named
 * GuildRemoveMember_C2S. Send wraps the id and passes it to Packet.Sender, and InvokeReceivedEvent
 * hands incoming instances to the static Received handlers. CopyBy, FillByDataRow and
 * FillDataRowBySelf move the id between instances and a DataRow column called "TargetUserId".
 * GetPropertyAndValuePairs reports the id under the same name.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Data;

namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildRemoveMember_C2S")]
	public  class GuildRemoveMember_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		
		private string _TargetUserId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TargetUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string TargetUserId
		{
			get { return _TargetUserId; }
			set 
			{ 
				// Assigning an id equal to the stored one returns early and raises nothing.
				if( this._TargetUserId == value )
					return;

				this._TargetUserId = value;

				InvokePropertyChanged( 1 , "TargetUserId" , value );
			}
		}

		public delegate void ReceiveHandler(GuildRemoveMember_C2S obj, object data);
		private static GuildRemoveMember_C2S.ReceiveHandler receivedHandler;
		public static event GuildRemoveMember_C2S.ReceiveHandler Received 
		{
			// Subscribing retries until its compare-and-swap succeeds, so handlers added at the
			// same time on other threads are not lost.
			add 
			{
				GuildRemoveMember_C2S.ReceiveHandler cp;
				GuildRemoveMember_C2S.ReceiveHandler ch;
				do 
				{
					ch = receivedHandler;
					cp = (GuildRemoveMember_C2S.ReceiveHandler)Delegate.Combine(ch, value);
				} while (Interlocked.CompareExchange<GuildRemoveMember_C2S.ReceiveHandler>(
					ref receivedHandler, cp, ch) != ch);
			}
			remove 
			{
				GuildRemoveMember_C2S.ReceiveHandler ch;
				GuildRemoveMember_C2S.ReceiveHandler cm;
				do 
				{
					cm = receivedHandler;
					ch = (GuildRemoveMember_C2S.ReceiveHandler)Delegate.Remove(cm, value);
				} while (Interlocked.CompareExchange<GuildRemoveMember_C2S.ReceiveHandler>(
					ref receivedHandler, ch, cm) != cm);
			}
		}
		public static void Send(string targetuserid)
		{
			
			GuildRemoveMember_C2S t =new GuildRemoveMember_C2S();
			t._TargetUserId = targetuserid;
			Packet.Sender.Send( t );
		}
		/// <summary>
		/// The data argument is passed unchanged to every handler together with the message.
		/// </summary>
		public static void InvokeReceivedEvent(GuildRemoveMember_C2S obj, object data )
		{
			if( receivedHandler != null )
				receivedHandler( obj , data );
			
		}
		public void CopyBy( GuildRemoveMember_C2S obj)
		{
			
			_TargetUserId = obj._TargetUserId;
		}
		override public void FillByDataRow( DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			// The id is read only if the column exists; otherwise it keeps its current value.
			// Setting the field directly skips InvokePropertyChanged.
			if(columns.Contains( "TargetUserId"))
			{
				_TargetUserId  = (System.String) TFDateRowEntry.ChangeType( row[ "TargetUserId"], typeof(System.String) );
			}
			
		}
		override public void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			
			// If the table has no TargetUserId column, the row is left unchanged.
			if( columns.Contains( "TargetUserId") )
			{
				row[ "TargetUserId"] = TargetUserId;
			}
			
		}
		override public IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string,object> pnvs=new Dictionary<string, object>();
			
			pnvs.Add("TargetUserId",TargetUserId);
			return pnvs;
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
