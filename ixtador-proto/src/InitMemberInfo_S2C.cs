/*
 * Packs a list of MemberChange entries as protobuf field 1 of one message. Send builds the message
 * and passes it to Packet.Sender, and InvokeReceivedEvent delivers incoming instances to the
 * static Received subscribers. The list is held by reference throughout: Send stores the caller's
 * list, CopyBy shares the source's list, and GetPropertyAndValuePairs returns it under
 * "MemberChanges". The MemberChanges setter is the only path that calls InvokePropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Data;

namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InitMemberInfo_S2C")]
	public  class InitMemberInfo_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		
		private global::System.Collections.Generic.List<MemberChange> _MemberChanges;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MemberChanges", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual global::System.Collections.Generic.List<MemberChange> MemberChanges
		{
			get { return _MemberChanges; }
			set 
			{ 
				// The comparison is by reference: assigning the same list again does nothing,
				// while a different list with equal contents still calls InvokePropertyChanged
				// with tag 1.
				if( this._MemberChanges == value )
					return;

				this._MemberChanges = value;

				InvokePropertyChanged( 1 , "MemberChanges" , value );
			}
		}

		public delegate void ReceiveHandler(InitMemberInfo_S2C obj, object data);
		private static InitMemberInfo_S2C.ReceiveHandler receivedHandler;
		public static event InitMemberInfo_S2C.ReceiveHandler Received 
		{
			add 
			{
				InitMemberInfo_S2C.ReceiveHandler cp;
				InitMemberInfo_S2C.ReceiveHandler ch;
				do 
				{
					ch = receivedHandler;
					cp = (InitMemberInfo_S2C.ReceiveHandler)Delegate.Combine(ch, value);
				} while (Interlocked.CompareExchange<InitMemberInfo_S2C.ReceiveHandler>(
					ref receivedHandler, cp, ch) != ch);
			}
			// The removal loop repeats until receivedHandler is swapped from the exact value it
			// read, so an add and a remove running at the same time cannot overwrite each other.
			remove 
			{
				InitMemberInfo_S2C.ReceiveHandler ch;
				InitMemberInfo_S2C.ReceiveHandler cm;
				do 
				{
					cm = receivedHandler;
					ch = (InitMemberInfo_S2C.ReceiveHandler)Delegate.Remove(cm, value);
				} while (Interlocked.CompareExchange<InitMemberInfo_S2C.ReceiveHandler>(
					ref receivedHandler, ch, cm) != cm);
			}
		}
		public static void Send(global::System.Collections.Generic.List<MemberChange> memberchanges)
		{
			
			InitMemberInfo_S2C t =new InitMemberInfo_S2C();
			t._MemberChanges = memberchanges;
			Packet.Sender.Send( t );
		}
		public static void InvokeReceivedEvent(InitMemberInfo_S2C obj, object data )
		{
			if( receivedHandler != null )
				receivedHandler( obj , data );
			
		}
		public void CopyBy( InitMemberInfo_S2C obj)
		{
			
			_MemberChanges = obj._MemberChanges;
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
			// Each call builds a new dictionary holding one entry.
			Dictionary<string,object> pnvs=new Dictionary<string, object>();
			
			pnvs.Add("MemberChanges",MemberChanges);
			return pnvs;
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
