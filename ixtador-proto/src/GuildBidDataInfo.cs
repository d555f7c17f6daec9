/*
 * Holds one bid message made of a player id, a bid index and an amount, which protobuf-net
 * serializes under field tags 1 to 3. The static Send builds an outgoing copy and hands it to
 * Packet.Sender. Incoming copies reach subscribers when InvokeReceivedEvent is called with the
 * object and an extra data value. The properties raise change notifications through
 * InvokePropertyChanged, while Send, CopyBy and FillByDataRow write the backing fields directly
 * and raise none. FillByDataRow, FillDataRowBySelf and GetPropertyAndValuePairs map the same three
 * names to DataRow columns and to key/value pairs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;

using ProtoBuf;

namespace ixtador
{

// 竞价数据
#region GuildBidDataInfo

[ ProtoContract(Name = @"GuildBidDataInfo") ]
[Serializable]
public class GuildBidDataInfo : TFDateRowEntry, IExtensible
{

	public delegate void ReceiveHandler(GuildBidDataInfo obj, object data);
	/// <summary>
	/// Shared by every instance; null means no subscriber. The add and remove accessors replace it
	/// with a new delegate rather than changing it in place.
	/// </summary>
	private static ReceiveHandler receivedHandlers;

	public static event ReceiveHandler Received
	{
		add
		{
			ReceiveHandler _event = receivedHandlers;
			ReceiveHandler exchangeValue;

			// Compare-and-swap loop: if another thread changed receivedHandlers after it was read,
			// CompareExchange returns that newer value, the test below fails and the combine is
			// retried on it, so no concurrent subscription is lost.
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

				// Delegate.Remove drops the last matching entry in the list. A handler that was
				// never subscribed leaves the list as it was, and removing the only handler leaves
				// null.
				ReceiveHandler newEvent =
					(ReceiveHandler)Delegate.Remove(exchangeValue, value);

				_event = Interlocked.CompareExchange(
					ref receivedHandlers, newEvent, exchangeValue);
			}
			while (_event != exchangeValue);
		}
	}

	public static void Send( String playerid, Int32 bidindex, Int32 yuanbaoamount )
	{
		GuildBidDataInfo sentObj = new GuildBidDataInfo();
		sentObj._PlayerId = playerid;
		sentObj._BidIndex = bidindex;
		sentObj._YuanbaoAmount = yuanbaoamount;

		Packet.Sender.Send( sentObj );
	}

	public static void InvokeReceivedEvent( GuildBidDataInfo obj, object data )
	{
		if ( receivedHandlers != null )
		{
			receivedHandlers( obj, data );
		}
	}


	public void CopyBy( GuildBidDataInfo obj )
	{
		this._PlayerId = obj._PlayerId;
		this._BidIndex = obj._BidIndex;
		this._YuanbaoAmount = obj._YuanbaoAmount;
	}


	private String _PlayerId;
	[ ProtoMember( 1, IsRequired = true, 
		      Name=@"PlayerId", DataFormat = DataFormat.Default)]

	public virtual String PlayerId
	{
		get
		{
			return _PlayerId;
		}
		set
		{
			// Strings compare by value here, so assigning an equal string raises no notification.
			if ( this._PlayerId != value )
			{
				this._PlayerId = value;
				InvokePropertyChanged( 1, "PlayerId", value );
			}
		}
	}

	private Int32 _BidIndex;
	[ ProtoMember( 2, IsRequired = true, 
		      Name=@"BidIndex", DataFormat = DataFormat.TwosComplement)]

	public virtual Int32 BidIndex
	{
		get
		{
			return _BidIndex;
		}
		set
		{
			if ( this._BidIndex != value )
			{
				this._BidIndex = value;
				InvokePropertyChanged( 2, "BidIndex", value );
			}
		}
	}

	private Int32 _YuanbaoAmount;
	[ ProtoMember( 3, IsRequired = true, 
		      Name=@"YuanbaoAmount", DataFormat = DataFormat.TwosComplement)]

	public virtual Int32 YuanbaoAmount
	{
		get
		{
			return _YuanbaoAmount;
		}
		set
		{
			if ( this._YuanbaoAmount != value )
			{
				this._YuanbaoAmount = value;
				InvokePropertyChanged( 3, "YuanbaoAmount", value );
			}
		}
	}

	public override void FillByDataRow( DataRow row )
	{
		DataColumnCollection cols = row.Table.Columns;

		if ( cols.Contains( "PlayerId" ) )
			this._PlayerId = (String)ChangeType( row["PlayerId"], typeof(String));


		if ( cols.Contains( "BidIndex" ) )
			this._BidIndex = (Int32)ChangeType( row["BidIndex"], typeof(Int32));


		if ( cols.Contains( "YuanbaoAmount" ) )
			this._YuanbaoAmount = (Int32)ChangeType( row["YuanbaoAmount"], typeof(Int32));

	}

	public override void FillDataRowBySelf( ref DataRow row )
	{
		DataColumnCollection cols = row.Table.Columns;

		if ( cols.Contains( "PlayerId" ) )
			row["PlayerId"] = this.PlayerId;


		if ( cols.Contains( "BidIndex" ) )
			row["BidIndex"] = this.BidIndex;


		if ( cols.Contains( "YuanbaoAmount" ) )
			row["YuanbaoAmount"] = this.YuanbaoAmount;

	}

	public override IEnumerable<KeyValuePair<string, Object>> GetPropertyAndValuePairs()
	{
		Dictionary<string, Object> vDictionary = new Dictionary<string, Object>();

		vDictionary.Add("PlayerId", PlayerId);

		vDictionary.Add("BidIndex", BidIndex);

		vDictionary.Add("YuanbaoAmount", YuanbaoAmount);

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
