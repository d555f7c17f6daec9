/*
 * Holds the outcome of a guild join check as a GuildJoinVerifyResultType plus an admin user name,
 * encoded as protobuf fields 1 and 2, both marked required. Send fills the two fields and passes
 * the instance to Packet.Sender. A received instance reaches the handlers of the static Received
 * event through InvokeReceivedEvent. The class can also be loaded from a DataRow and written back
 * to one by column name. Both setters call InvokePropertyChanged with the field's tag and name
 * only when the value really changes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Data;

namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildJoinVerifyResultToUser_S2C")]
	public  class GuildJoinVerifyResultToUser_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		
		private GuildJoinVerifyResultType _VerifyResult;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"VerifyResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual GuildJoinVerifyResultType VerifyResult
		{
			get { return _VerifyResult; }
			set 
			{ 
				if( this._VerifyResult == value )
					return;

				this._VerifyResult = value;

				InvokePropertyChanged( 1 , "VerifyResult" , value );
			}
		}

		
		private string _AdminUserName;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AdminUserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string AdminUserName
		{
			get { return _AdminUserName; }
			set 
			{ 
				// Strings compare by value here, so assigning an equal string held by another
				// object raises no change notification.
				if( this._AdminUserName == value )
					return;

				this._AdminUserName = value;

				InvokePropertyChanged( 2 , "AdminUserName" , value );
			}
		}

		public delegate void ReceiveHandler(GuildJoinVerifyResultToUser_S2C obj, object data);
		private static GuildJoinVerifyResultToUser_S2C.ReceiveHandler receivedHandler;
		public static event GuildJoinVerifyResultToUser_S2C.ReceiveHandler Received 
		{
			add 
			{
				GuildJoinVerifyResultToUser_S2C.ReceiveHandler cp;
				GuildJoinVerifyResultToUser_S2C.ReceiveHandler ch;
				do 
				{
					ch = receivedHandler;
					cp = (GuildJoinVerifyResultToUser_S2C.ReceiveHandler)Delegate.Combine(ch, value);
				} while (Interlocked.CompareExchange<GuildJoinVerifyResultToUser_S2C.ReceiveHandler>(
					ref receivedHandler, cp, ch) != ch);
			}
			remove 
			{
				GuildJoinVerifyResultToUser_S2C.ReceiveHandler ch;
				GuildJoinVerifyResultToUser_S2C.ReceiveHandler cm;
				do 
				{
					cm = receivedHandler;
					ch = (GuildJoinVerifyResultToUser_S2C.ReceiveHandler)Delegate.Remove(cm, value);
				} while (Interlocked.CompareExchange<GuildJoinVerifyResultToUser_S2C.ReceiveHandler>(
					ref receivedHandler, ch, cm) != cm);
			}
		}
		/// <summary>
		/// The fields are set directly, so building the message raises no property-changed
		/// notification.
		/// </summary>
		public static void Send(GuildJoinVerifyResultType verifyresult, string adminusername)
		{
			
			GuildJoinVerifyResultToUser_S2C t =new GuildJoinVerifyResultToUser_S2C();
			t._VerifyResult = verifyresult;
			t._AdminUserName = adminusername;
			Packet.Sender.Send( t );
		}
		public static void InvokeReceivedEvent(GuildJoinVerifyResultToUser_S2C obj, object data )
		{
			if( receivedHandler != null )
				receivedHandler( obj , data );
			
		}
		public void CopyBy( GuildJoinVerifyResultToUser_S2C obj)
		{
			
			_VerifyResult = obj._VerifyResult;
			_AdminUserName = obj._AdminUserName;
		}
		override public void FillByDataRow( DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			// Each column is read only if the table has it, and a missing column leaves the
			// current field value in place. Values loaded here bypass the setters, so no
			// InvokePropertyChanged fires.
			if(columns.Contains( "VerifyResult"))
			{
				_VerifyResult  = (GuildJoinVerifyResultType) TFDateRowEntry.ChangeType( row[ "VerifyResult"], typeof(GuildJoinVerifyResultType) );
			}
			
			if(columns.Contains( "AdminUserName"))
			{
				_AdminUserName  = (System.String) TFDateRowEntry.ChangeType( row[ "AdminUserName"], typeof(System.String) );
			}
			
		}
		override public void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			
			// Writing goes through the properties and touches only columns that exist; the other
			// columns of the row stay as they were.
			if( columns.Contains( "VerifyResult") )
			{
				row[ "VerifyResult"] = VerifyResult;
			}
			
			if( columns.Contains( "AdminUserName") )
			{
				row[ "AdminUserName"] = AdminUserName;
			}
			
		}
		override public IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string,object> pnvs=new Dictionary<string, object>();
			
			// The keys match the property names and the DataRow column names used above.
			pnvs.Add("VerifyResult",VerifyResult);
			pnvs.Add("AdminUserName",AdminUserName);
			return pnvs;
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
