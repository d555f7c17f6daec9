/*
 * Carries a setting kind, given as a GuildChangeParmType value, together with a new Int32 value,
 * as a protobuf-net message with tags 1 and 2. The static Send fills the backing fields and passes
 * the object to Packet.Sender. Received objects are dispatched to the Received subscribers through
 * InvokeReceivedEvent. The DataRow and dictionary mappings use the column names ParamType and
 * NewValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;

using ProtoBuf;

namespace ixtador
{

// 帮会更改数值参数发过去
#region GuildChangeIntParam_C2S

[ ProtoContract(Name = @"GuildChangeIntParam_C2S") ]
[Serializable]
public class GuildChangeIntParam_C2S : TFDateRowEntry, IExtensible
{

	public delegate void ReceiveHandler(GuildChangeIntParam_C2S obj, object data);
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

				// CompareExchange writes newEvent only if receivedHandlers still equals
				// exchangeValue, and it returns whatever it found there. A different result means
				// another thread got in first, and the loop retries with that value.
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

	public static void Send( GuildChangeParmType paramtype, Int32 newvalue )
	{
		GuildChangeIntParam_C2S sentObj = new GuildChangeIntParam_C2S();
		sentObj._ParamType = paramtype;
		sentObj._NewValue = newvalue;

		Packet.Sender.Send( sentObj );
	}

	/// <summary>
	/// Runs each subscribed handler in the order it was added, passing obj and data through
	/// unchanged; with no subscriber nothing happens.
	/// </summary>
	public static void InvokeReceivedEvent( GuildChangeIntParam_C2S obj, object data )
	{
		if ( receivedHandlers != null )
		{
			receivedHandlers( obj, data );
		}
	}


	/// <summary>
	/// Copies fields without going through the setters, so no change notification is raised; a null
	/// obj throws NullReferenceException.
	/// </summary>
	public void CopyBy( GuildChangeIntParam_C2S obj )
	{
		this._ParamType = obj._ParamType;
		this._NewValue = obj._NewValue;
	}


	private GuildChangeParmType _ParamType;
	/// <summary>
	/// Tag numbers identify fields on the wire, so changing 1 or 2 breaks compatibility with any
	/// peer that uses the current tags.
	/// </summary>
	[ ProtoMember( 1, IsRequired = true, 
		      Name=@"ParamType", DataFormat = DataFormat.Default)]

	public virtual GuildChangeParmType ParamType
	{
		get
		{
			return _ParamType;
		}
		set
		{
			if ( this._ParamType != value )
			{
				this._ParamType = value;
				InvokePropertyChanged( 1, "ParamType", value );
			}
		}
	}

	private Int32 _NewValue;
	[ ProtoMember( 2, IsRequired = true, 
		      Name=@"NewValue", DataFormat = DataFormat.TwosComplement)]

	public virtual Int32 NewValue
	{
		get
		{
			return _NewValue;
		}
		set
		{
			if ( this._NewValue != value )
			{
				this._NewValue = value;
				InvokePropertyChanged( 2, "NewValue", value );
			}
		}
	}

	public override void FillByDataRow( DataRow row )
	{
		DataColumnCollection cols = row.Table.Columns;

		// The cell value goes through ChangeType and is then cast to the enum; a missing column
		// leaves the field unchanged.
		if ( cols.Contains( "ParamType" ) )
			this._ParamType = (GuildChangeParmType)ChangeType( row["ParamType"], typeof(GuildChangeParmType));


		if ( cols.Contains( "NewValue" ) )
			this._NewValue = (Int32)ChangeType( row["NewValue"], typeof(Int32));

	}

	public override void FillDataRowBySelf( ref DataRow row )
	{
		DataColumnCollection cols = row.Table.Columns;

		if ( cols.Contains( "ParamType" ) )
			row["ParamType"] = this.ParamType;


		if ( cols.Contains( "NewValue" ) )
			row["NewValue"] = this.NewValue;

	}

	public override IEnumerable<KeyValuePair<string, Object>> GetPropertyAndValuePairs()
	{
		Dictionary<string, Object> vDictionary = new Dictionary<string, Object>();

		vDictionary.Add("ParamType", ParamType);

		vDictionary.Add("NewValue", NewValue);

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
