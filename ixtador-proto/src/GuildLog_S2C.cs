/*
 * Wraps a list of GuildLogInfo entries as protobuf-net field 1, marked not required so the list
 * may be absent. Send hands a new wrapper to Packet.Sender, and InvokeReceivedEvent passes
 * received ones to subscribers. Unlike the other messages, the DataRow methods here map no
 * columns, so only GetPropertyAndValuePairs exposes the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;

using ProtoBuf;

namespace ixtador
{

// 服务器发送帮会日志
#region GuildLog_S2C

[ ProtoContract(Name = @"GuildLog_S2C") ]
[Serializable]
public class GuildLog_S2C : TFDateRowEntry, IExtensible
{

	public delegate void ReceiveHandler(GuildLog_S2C obj, object data);
	private static ReceiveHandler receivedHandlers;

	public static event ReceiveHandler Received
	{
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

				ReceiveHandler newEvent =
					(ReceiveHandler)Delegate.Remove(exchangeValue, value);

				_event = Interlocked.CompareExchange(
					ref receivedHandlers, newEvent, exchangeValue);
			}
			while (_event != exchangeValue);
		}
	}

	public static void Send( List<GuildLogInfo> guildlogs )
	{
		GuildLog_S2C sentObj = new GuildLog_S2C();
		// The caller's list reference is stored, not a copy.
		sentObj._GuildLogs = guildlogs;

		Packet.Sender.Send( sentObj );
	}

	public static void InvokeReceivedEvent( GuildLog_S2C obj, object data )
	{
		if ( receivedHandlers != null )
		{
			receivedHandlers( obj, data );
		}
	}


	public void CopyBy( GuildLog_S2C obj )
	{
		// Both objects then share one list instance, so adding to or removing from it through
		// either object is seen by the other.
		this._GuildLogs = obj._GuildLogs;
	}


	private List<GuildLogInfo> _GuildLogs;
	[ ProtoMember( 1, IsRequired = false, 
		      Name=@"GuildLogs", DataFormat = DataFormat.Default)]

	public virtual List<GuildLogInfo> GuildLogs
	{
		get
		{
			return _GuildLogs;
		}
		set
		{
			// For a list, != compares references. Assigning a different list with equal contents
			// still fires a notification, and editing the list in place fires none.
			if ( this._GuildLogs != value )
			{
				this._GuildLogs = value;
				InvokePropertyChanged( 1, "GuildLogs", value );
			}
		}
	}

	/// <summary>
	/// No column is read, so the object is left as it was.
	/// </summary>
	public override void FillByDataRow( DataRow row )
	{
		DataColumnCollection cols = row.Table.Columns;

	}

	public override void FillDataRowBySelf( ref DataRow row )
	{
		DataColumnCollection cols = row.Table.Columns;

	}

	public override IEnumerable<KeyValuePair<string, Object>> GetPropertyAndValuePairs()
	{
		Dictionary<string, Object> vDictionary = new Dictionary<string, Object>();

		vDictionary.Add("GuildLogs", GuildLogs);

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
