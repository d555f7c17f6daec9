/*
 * Describes one log entry: an Int64 LogTime, an Int32 UIndex, an Int32 StringId and a String
 * ParamString, serialized by protobuf-net under tags 1 to 4, all marked required. GuildLog_S2C
 * carries a list of these objects, so the same contract is used both on its own and nested inside
 * that message. Send, InvokeReceivedEvent and the Received event follow the same static path as
 * the other messages. CopyBy, FillByDataRow, FillDataRowBySelf and GetPropertyAndValuePairs move
 * the four values between instances, DataRow columns and a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;

using ProtoBuf;

namespace ixtador
{

// 日志结构
#region GuildLogInfo

[ ProtoContract(Name = @"GuildLogInfo") ]
[Serializable]
public class GuildLogInfo : TFDateRowEntry, IExtensible
{

	public delegate void ReceiveHandler(GuildLogInfo obj, object data);
	/// <summary>
	/// Static and shared by all instances; a handler stays subscribed until it is removed through
	/// the event.
	/// </summary>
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

				// If another thread swaps in a new delegate first, CompareExchange returns that
				// delegate instead of exchangeValue, and the loop combines again on top of it.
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

	public static void Send( Int64 logtime, Int32 uindex, Int32 stringid, String paramstring )
	{
		GuildLogInfo sentObj = new GuildLogInfo();
		sentObj._LogTime = logtime;
		sentObj._UIndex = uindex;
		sentObj._StringId = stringid;
		sentObj._ParamString = paramstring;

		Packet.Sender.Send( sentObj );
	}

	public static void InvokeReceivedEvent( GuildLogInfo obj, object data )
	{
		if ( receivedHandlers != null )
		{
			receivedHandlers( obj, data );
		}
	}


	/// <summary>
	/// ParamString copies the string reference; strings are immutable, so the two objects cannot
	/// affect each other through it.
	/// </summary>
	public void CopyBy( GuildLogInfo obj )
	{
		this._LogTime = obj._LogTime;
		this._UIndex = obj._UIndex;
		this._StringId = obj._StringId;
		this._ParamString = obj._ParamString;
	}


	private Int64 _LogTime;
	[ ProtoMember( 1, IsRequired = true, 
		      Name=@"LogTime", DataFormat = DataFormat.TwosComplement)]

	public virtual Int64 LogTime
	{
		get
		{
			return _LogTime;
		}
		set
		{
			if ( this._LogTime != value )
			{
				this._LogTime = value;
				InvokePropertyChanged( 1, "LogTime", value );
			}
		}
	}

	private Int32 _UIndex;
	[ ProtoMember( 2, IsRequired = true, 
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
				InvokePropertyChanged( 2, "UIndex", value );
			}
		}
	}

	private Int32 _StringId;
	[ ProtoMember( 3, IsRequired = true, 
		      Name=@"StringId", DataFormat = DataFormat.TwosComplement)]

	public virtual Int32 StringId
	{
		get
		{
			return _StringId;
		}
		set
		{
			if ( this._StringId != value )
			{
				this._StringId = value;
				InvokePropertyChanged( 3, "StringId", value );
			}
		}
	}

	private String _ParamString;
	/// <summary>
	/// DataFormat.Default writes the string as length-prefixed UTF-8.
	/// </summary>
	[ ProtoMember( 4, IsRequired = true, 
		      Name=@"ParamString", DataFormat = DataFormat.Default)]

	public virtual String ParamString
	{
		get
		{
			return _ParamString;
		}
		set
		{
			// String inequality compares contents, so only a real change, including one to or from
			// null, fires the notification.
			if ( this._ParamString != value )
			{
				this._ParamString = value;
				InvokePropertyChanged( 4, "ParamString", value );
			}
		}
	}

	public override void FillByDataRow( DataRow row )
	{
		DataColumnCollection cols = row.Table.Columns;

		if ( cols.Contains( "LogTime" ) )
			this._LogTime = (Int64)ChangeType( row["LogTime"], typeof(Int64));


		if ( cols.Contains( "UIndex" ) )
			this._UIndex = (Int32)ChangeType( row["UIndex"], typeof(Int32));


		if ( cols.Contains( "StringId" ) )
			this._StringId = (Int32)ChangeType( row["StringId"], typeof(Int32));


		// Each field is filled only when its column exists. Missing columns keep the current
		// value, and no change notification is raised.
		if ( cols.Contains( "ParamString" ) )
			this._ParamString = (String)ChangeType( row["ParamString"], typeof(String));

	}

	public override void FillDataRowBySelf( ref DataRow row )
	{
		DataColumnCollection cols = row.Table.Columns;

		if ( cols.Contains( "LogTime" ) )
			row["LogTime"] = this.LogTime;


		if ( cols.Contains( "UIndex" ) )
			row["UIndex"] = this.UIndex;


		if ( cols.Contains( "StringId" ) )
			row["StringId"] = this.StringId;


		if ( cols.Contains( "ParamString" ) )
			row["ParamString"] = this.ParamString;

	}

	/// <summary>
	/// Returns a Dictionary viewed as key/value pairs, holding the current property values under
	/// the same names as the DataRow columns.
	/// </summary>
	public override IEnumerable<KeyValuePair<string, Object>> GetPropertyAndValuePairs()
	{
		Dictionary<string, Object> vDictionary = new Dictionary<string, Object>();

		vDictionary.Add("LogTime", LogTime);

		vDictionary.Add("UIndex", UIndex);

		vDictionary.Add("StringId", StringId);

		vDictionary.Add("ParamString", ParamString);

		return vDictionary;
	}
	#region Implement Interface IExtensible

	IExtension IExtensible.GetExtensionObject( bool createIfMissing )
	{ 
		// Returns null even when createIfMissing is true, so no extension object exists to hold
		// fields outside this contract.
		return null; 
	}

	#endregion
}



#endregion

}
