/*
 * Holds an Int64 PrayTime and an Int32 PrayType as protobuf-net tags 1 and 2, both required and
 * varint-encoded. Send builds an instance and passes it to Packet.Sender. InvokeReceivedEvent
 * hands a received instance, plus a data value chosen by the caller, to every Received subscriber.
 * The property setters notify through InvokePropertyChanged with the tag number and name, while
 * CopyBy and FillByDataRow assign fields directly without notification.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;

using ProtoBuf;

namespace ixtador
{

// 祈福
#region GuildPrayDataInfo

[ ProtoContract(Name = @"GuildPrayDataInfo") ]
[Serializable]
public class GuildPrayDataInfo : TFDateRowEntry, IExtensible
{

	public delegate void ReceiveHandler(GuildPrayDataInfo obj, object data);
	private static ReceiveHandler receivedHandlers;

	public static event ReceiveHandler Received
	{
		// Lock-free add: the combine is retried until no other thread has replaced
		// receivedHandlers between the read and the swap.
		add
		{
			ReceiveHandler _event = receivedHandlers;
			ReceiveHandler exchangeValue;

			do
			{
				exchangeValue = _event;

				ReceiveHandler newEvent =
					(ReceiveHandler)Delegate.Combine(exchangeValue, value);

				_event = Interlocked.CompareExchange(
					ref receivedHandlers, newEvent, exchangeValue);
			}
			while (_event != exchangeValue);
		}

		remove
		{
			ReceiveHandler _event = receivedHandlers;
			ReceiveHandler exchangeValue;

			do
			{
				exchangeValue = _event;

				// Removing a handler that was never added returns the same delegate, so the swap
				// succeeds and nothing changes.
				ReceiveHandler newEvent =
					(ReceiveHandler)Delegate.Remove(exchangeValue, value);

				_event = Interlocked.CompareExchange(
					ref receivedHandlers, newEvent, exchangeValue);
			}
			while (_event != exchangeValue);
		}
	}

	public static void Send( Int64 praytime, Int32 praytype )
	{
		GuildPrayDataInfo sentObj = new GuildPrayDataInfo();
		sentObj._PrayTime = praytime;
		sentObj._PrayType = praytype;

		Packet.Sender.Send( sentObj );
	}

	public static void InvokeReceivedEvent( GuildPrayDataInfo obj, object data )
	{
		// A handler that throws stops the call, and the handlers after it in the list do not run.
		if ( receivedHandlers != null )
		{
			receivedHandlers( obj, data );
		}
	}


	public void CopyBy( GuildPrayDataInfo obj )
	{
		this._PrayTime = obj._PrayTime;
		this._PrayType = obj._PrayType;
	}


	private Int64 _PrayTime;
	[ ProtoMember( 1, IsRequired = true, 
		      Name=@"PrayTime", DataFormat = DataFormat.TwosComplement)]

	public virtual Int64 PrayTime
	{
		get
		{
			return _PrayTime;
		}
		set
		{
			if ( this._PrayTime != value )
			{
				this._PrayTime = value;
				InvokePropertyChanged( 1, "PrayTime", value );
			}
		}
	}

	private Int32 _PrayType;
	[ ProtoMember( 2, IsRequired = true, 
		      Name=@"PrayType", DataFormat = DataFormat.TwosComplement)]

	public virtual Int32 PrayType
	{
		get
		{
			return _PrayType;
		}
		set
		{
			// Setting PrayType to its current value (for example 2 to 2) skips the notification;
			// changing it from 2 to 3 passes tag 2, the name and 3 to InvokePropertyChanged.
			if ( this._PrayType != value )
			{
				this._PrayType = value;
				InvokePropertyChanged( 2, "PrayType", value );
			}
		}
	}

	public override void FillByDataRow( DataRow row )
	{
		DataColumnCollection cols = row.Table.Columns;

		if ( cols.Contains( "PrayTime" ) )
			this._PrayTime = (Int64)ChangeType( row["PrayTime"], typeof(Int64));


		if ( cols.Contains( "PrayType" ) )
			this._PrayType = (Int32)ChangeType( row["PrayType"], typeof(Int32));

	}

	/// <summary>
	/// Missing columns are skipped, and the row is filled through the getters.
	/// </summary>
	public override void FillDataRowBySelf( ref DataRow row )
	{
		DataColumnCollection cols = row.Table.Columns;

		if ( cols.Contains( "PrayTime" ) )
			row["PrayTime"] = this.PrayTime;


		if ( cols.Contains( "PrayType" ) )
			row["PrayType"] = this.PrayType;

	}

	public override IEnumerable<KeyValuePair<string, Object>> GetPropertyAndValuePairs()
	{
		Dictionary<string, Object> vDictionary = new Dictionary<string, Object>();

		vDictionary.Add("PrayTime", PrayTime);

		vDictionary.Add("PrayType", PrayType);

		return vDictionary;
	}
	#region Implement Interface IExtensible

	IExtension IExtensible.GetExtensionObject( bool createIfMissing )
	{ 
		return null; 
	}

	#endregion
}



#endregion

}
