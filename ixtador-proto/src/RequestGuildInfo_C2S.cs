/*
 * Defines a message with no fields: the protobuf contract has no members, so each instance
 * serializes as an empty message. Send passes a fresh instance to Packet.Sender, and
 * InvokeReceivedEvent calls the Received subscribers. The copy, DataRow and dictionary methods
 * have nothing to transfer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;

using ProtoBuf;

namespace ixtador
{

// 取帮会信息
#region RequestGuildInfo_C2S

[ ProtoContract(Name = @"RequestGuildInfo_C2S") ]
[Serializable]
public class RequestGuildInfo_C2S : TFDateRowEntry, IExtensible
{

	public delegate void ReceiveHandler(RequestGuildInfo_C2S obj, object data);
	private static ReceiveHandler receivedHandlers;

	public static event ReceiveHandler Received
	{
		add
		{
			// Snapshot of the handler list; the loop below retries until the combined delegate
			// replaces this exact snapshot.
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

	/// <summary>
	/// No value is set before sending, since the type has none.
	/// </summary>
	public static void Send( )
	{
		RequestGuildInfo_C2S sentObj = new RequestGuildInfo_C2S();

		Packet.Sender.Send( sentObj );
	}

	public static void InvokeReceivedEvent( RequestGuildInfo_C2S obj, object data )
	{
		if ( receivedHandlers != null )
		{
			receivedHandlers( obj, data );
		}
	}


	public void CopyBy( RequestGuildInfo_C2S obj )
	{
	}


	public override void FillByDataRow( DataRow row )
	{
		DataColumnCollection cols = row.Table.Columns;

	}

	public override void FillDataRowBySelf( ref DataRow row )
	{
		DataColumnCollection cols = row.Table.Columns;

	}

	/// <summary>
	/// Returns an empty dictionary, never null.
	/// </summary>
	public override IEnumerable<KeyValuePair<string, Object>> GetPropertyAndValuePairs()
	{
		Dictionary<string, Object> vDictionary = new Dictionary<string, Object>();

		return vDictionary;
	}
	#region Implement Interface IExtensible

	IExtension IExtensible.GetExtensionObject( bool createIfMissing )
	{ 
		// No extension object is created, even when createIfMissing is true.
		return null; 
	}

	#endregion
}



#endregion

}
