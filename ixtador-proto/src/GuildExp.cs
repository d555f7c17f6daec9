/*
 * Holds an Int64 ExpTime together with Int32 Exp and UIndex values, mapped to protobuf tags 1 to 3
 * with two's-complement varint encoding. Send builds one and hands it to Packet.Sender, and
 * InvokeReceivedEvent delivers received ones to subscribers. The remaining methods copy the three
 * values between instances, DataRow columns and a name-to-value dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;

using ProtoBuf;

namespace ixtador
{

// 经验
#region GuildExp

[ ProtoContract(Name = @"GuildExp") ]
[Serializable]
public class GuildExp : TFDateRowEntry, IExtensible
{

	/// <summary>
	/// data is an extra value supplied by the caller of InvokeReceivedEvent and passed to every
	/// handler as is.
	/// </summary>
	public delegate void ReceiveHandler(GuildExp obj, object data);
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

	/// <summary>
	/// Writes the backing fields rather than the properties, so building the outgoing object makes
	/// no InvokePropertyChanged calls.
	/// </summary>
	public static void Send( Int64 exptime, Int32 exp, Int32 uindex )
	{
		GuildExp sentObj = new GuildExp();
		sentObj._ExpTime = exptime;
		sentObj._Exp = exp;
		sentObj._UIndex = uindex;

		Packet.Sender.Send( sentObj );
	}

	public static void InvokeReceivedEvent( GuildExp obj, object data )
	{
		if ( receivedHandlers != null )
		{
			receivedHandlers( obj, data );
		}
	}


	public void CopyBy( GuildExp obj )
	{
		this._ExpTime = obj._ExpTime;
		this._Exp = obj._Exp;
		this._UIndex = obj._UIndex;
	}


	private Int64 _ExpTime;
	/// <summary>
	/// TwosComplement encodes values as plain varints: small positive values stay short, but any
	/// negative value such as -1 takes ten bytes.
	/// </summary>
	[ ProtoMember( 1, IsRequired = true, 
		      Name=@"ExpTime", DataFormat = DataFormat.TwosComplement)]

	public virtual Int64 ExpTime
	{
		get
		{
			return _ExpTime;
		}
		set
		{
			if ( this._ExpTime != value )
			{
				this._ExpTime = value;
				InvokePropertyChanged( 1, "ExpTime", value );
			}
		}
	}

	private Int32 _Exp;
	[ ProtoMember( 2, IsRequired = true, 
		      Name=@"Exp", DataFormat = DataFormat.TwosComplement)]

	public virtual Int32 Exp
	{
		get
		{
			return _Exp;
		}
		set
		{
			// Because of this comparison, setting Exp to its current value (for example 5 to 5)
			// raises no notification.
			if ( this._Exp != value )
			{
				this._Exp = value;
				InvokePropertyChanged( 2, "Exp", value );
			}
		}
	}

	private Int32 _UIndex;
	[ ProtoMember( 3, IsRequired = true, 
		      Name=@"UIndex", DataFormat = DataFormat.TwosComplement)]

	public virtual Int32 UIndex
	{
		get
		{
			return _UIndex;
		}
		set
		{
			if ( this._UIndex != value )
			{
				this._UIndex = value;
				InvokePropertyChanged( 3, "UIndex", value );
			}
		}
	}

	public override void FillByDataRow( DataRow row )
	{
		DataColumnCollection cols = row.Table.Columns;

		if ( cols.Contains( "ExpTime" ) )
			this._ExpTime = (Int64)ChangeType( row["ExpTime"], typeof(Int64));


		if ( cols.Contains( "Exp" ) )
			this._Exp = (Int32)ChangeType( row["Exp"], typeof(Int32));


		if ( cols.Contains( "UIndex" ) )
			this._UIndex = (Int32)ChangeType( row["UIndex"], typeof(Int32));

	}

	/// <summary>
	/// Values are read through the getters and absent columns are skipped. Assigning to a column
	/// whose type cannot hold the value makes the DataRow indexer throw.
	/// </summary>
	public override void FillDataRowBySelf( ref DataRow row )
	{
		DataColumnCollection cols = row.Table.Columns;

		if ( cols.Contains( "ExpTime" ) )
			row["ExpTime"] = this.ExpTime;


		if ( cols.Contains( "Exp" ) )
			row["Exp"] = this.Exp;


		if ( cols.Contains( "UIndex" ) )
			row["UIndex"] = this.UIndex;

	}

	/// <summary>
	/// The keys match the column names used by the DataRow methods. Each name is added once, since
	/// Dictionary.Add throws on a duplicate key.
	/// </summary>
	public override IEnumerable<KeyValuePair<string, Object>> GetPropertyAndValuePairs()
	{
		Dictionary<string, Object> vDictionary = new Dictionary<string, Object>();

		vDictionary.Add("ExpTime", ExpTime);

		vDictionary.Add("Exp", Exp);

		vDictionary.Add("UIndex", UIndex);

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
