/*
 * Defines protobuf-net message contracts for chat and friend traffic, each a TFDateRowEntry
 * subclass built on the same pattern. Each property is backed by a private field and calls
 * InvokePropertyChanged with its proto tag only when the value actually changes. The static Send
 * helpers, CopyBy and FillByDataRow write the fields directly and so raise no notifications.
 * Outgoing messages are built and passed to Packet.Sender.Send, and incoming ones reach
 * subscribers through a static, per-type Received event fired by InvokeReceivedEvent, while
 * FillByDataRow and FillDataRowBySelf map fields to same-named DataTable columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using ixtador;
namespace ixtador
{
/// <summary>
/// Server-to-client chat message carrying a chat type, a sender id, the text and the sender's
/// display name. Every member is marked IsRequired, so protobuf-net writes each one even when it
/// holds its default value.
/// </summary>
[Serializable, ProtoContract(Name="Chat_S2C")]
public class Chat_S2C : TFDateRowEntry, IExtensible
{
	private ChatType _ChatType;
	/// <summary>
	/// Tag 1 is both the wire field number and the id passed to InvokePropertyChanged, so
	/// renumbering it breaks compatibility with peers and with any listener that keys on the tag.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name="ChatType", DataFormat = DataFormat.Default)]
	public virtual ChatType ChatType
	{
	  get { return _ChatType; }
	  set
	  {
	  	// Assigning the value the field already holds raises no notification, so repeated
	  	// identical sets are silent.
	  	if( _ChatType != value )
	  	{
		    _ChatType = value;
		    this.InvokePropertyChanged (1, "ChatType", value);
	    }
	  }
	}

	private string _SourceUserStrId;
	[ProtoMember(2, IsRequired = true, Name="SourceUserStrId", DataFormat = DataFormat.Default)]
	public virtual string SourceUserStrId
	{
	  get { return _SourceUserStrId; }
	  set
	  {
	  	// For strings, != compares contents, so assigning an equal but distinct string instance
	  	// raises nothing, and null to null is also silent.
	  	if( _SourceUserStrId != value )
	  	{
		    _SourceUserStrId = value;
		    this.InvokePropertyChanged (2, "SourceUserStrId", value);
	    }
	  }
	}

	private string _ChatContent;
	[ProtoMember(3, IsRequired = true, Name="ChatContent", DataFormat = DataFormat.Default)]
	public virtual string ChatContent
	{
	  get { return _ChatContent; }
	  set
	  {
	  	if( _ChatContent != value )
	  	{
		    _ChatContent = value;
		    this.InvokePropertyChanged (3, "ChatContent", value);
	    }
	  }
	}

	private string _SourceUserName;
	[ProtoMember(4, IsRequired = true, Name="SourceUserName", DataFormat = DataFormat.Default)]
	public virtual string SourceUserName
	{
	  get { return _SourceUserName; }
	  set
	  {
	  	if( _SourceUserName != value )
	  	{
		    _SourceUserName = value;
		    this.InvokePropertyChanged (4, "SourceUserName", value);
	    }
	  }
	}
	
	/// <summary>
	/// The event is static, so one handler list is shared by every Chat_S2C instance, and a
	/// subscriber stays referenced until it unsubscribes.
	/// </summary>
	static public event ReceiveHandler Received;
	/// <summary>
	/// Writes the fields rather than the properties, so the fresh object raises no property-change
	/// notifications before it is handed to Packet.Sender.Send. Arguments are stored as given,
	/// including null strings.
	/// </summary>
	static public void Send ( ChatType chattype, string sourceuserstrid, string chatcontent, string sourceusername  )
	{
		Chat_S2C obj = new Chat_S2C ();
		obj._ChatType=chattype;
		obj._SourceUserStrId=sourceuserstrid;
		obj._ChatContent=chatcontent;
		obj._SourceUserName=sourceusername;

		Packet.Sender.Send (obj);
	}
	
	/// <summary>
	/// With no subscribers the call does nothing; data is passed through to handlers untouched.
	/// </summary>
	static public void InvokeReceivedEvent ( Chat_S2C obj , object data )
	{
		if( Received != null )
			Received (obj, data);
	}
	
	public delegate void ReceiveHandler ( Chat_S2C obj , object data );
	
	/// <summary>
	/// Copies field by field without change notifications, and a null obj throws
	/// NullReferenceException on the first access.
	/// </summary>
	public void CopyBy ( Chat_S2C obj )
	{
		_ChatType = obj._ChatType;

		_SourceUserStrId = obj._SourceUserStrId;

		_ChatContent = obj._ChatContent;

		_SourceUserName = obj._SourceUserName;

	}
	
	/// <summary>
	/// Each column is optional: a missing column leaves its field unchanged, so a row holding only
	/// ChatContent updates just the text. The inherited ChangeType converts each cell, and the cast
	/// turns its result into the field type.
	/// </summary>
	public override void FillByDataRow (DataRow row)
	{

		DataColumnCollection columns = row.Table.Columns;
		if ( columns.Contains("ChatType") )
			_ChatType = (ChatType)ChangeType (row["ChatType"], typeof(ChatType)); 

		if ( columns.Contains("SourceUserStrId") )
			_SourceUserStrId = (string)ChangeType (row["SourceUserStrId"], typeof(string)); 

		if ( columns.Contains("ChatContent") )
			_ChatContent = (string)ChangeType (row["ChatContent"], typeof(string)); 

		if ( columns.Contains("SourceUserName") )
			_SourceUserName = (string)ChangeType (row["SourceUserName"], typeof(string)); 

	}
	/// <summary>
	/// Reads values through the getters and writes only the columns the table has. The row passed
	/// by ref is never replaced, only its cells are set.
	/// </summary>
	public override void FillDataRowBySelf (ref DataRow row)
	{

		DataColumnCollection columns = row.Table.Columns;
		if ( columns.Contains ("ChatType"))
			row["ChatType"] = this.ChatType;

		if ( columns.Contains ("SourceUserStrId"))
			row["SourceUserStrId"] = SourceUserStrId;

		if ( columns.Contains ("ChatContent"))
			row["ChatContent"] = ChatContent;

		if ( columns.Contains ("SourceUserName"))
			row["SourceUserName"] = SourceUserName;

	}
	
	/// <summary>
	/// Builds a new Dictionary on each call, keyed by the same names as the columns and contract
	/// members, so callers can modify it without affecting the message.
	/// </summary>
	public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs ()
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		dict.Add ("ChatType", ChatType);
		dict.Add ("SourceUserStrId", SourceUserStrId);
		dict.Add ("ChatContent", ChatContent);
		dict.Add ("SourceUserName", SourceUserName);

		return dict;
	}

	/// <summary>
	/// Returns null whatever createIfMissing is, so no extension object is ever supplied for this
	/// message.
	/// </summary>
	IExtension IExtensible.GetExtensionObject (bool createIfMissing)
	{
		return null;
	}
}


/// <summary>
/// Server-to-client reply pairing a ChatType with a Result flag, built on the same pattern as
/// Chat_S2C.
/// </summary>
[Serializable, ProtoContract(Name="ChatResult_S2C")]
public class ChatResult_S2C : TFDateRowEntry, IExtensible
{
	private ChatType _ChatType;
	[ProtoMember(1, IsRequired = true, Name="ChatType", DataFormat = DataFormat.Default)]
	public virtual ChatType ChatType
	{
	  get { return _ChatType; }
	  set
	  {
	  	if( _ChatType != value )
	  	{
		    _ChatType = value;
		    this.InvokePropertyChanged (1, "ChatType", value);
	    }
	  }
	}

	/// <summary>
	/// Because Result is required, false is still written to the wire rather than omitted as a
	/// default.
	/// </summary>
	private bool _Result;
	[ProtoMember(2, IsRequired = true, Name="Result", DataFormat = DataFormat.Default)]
	public virtual bool Result
	{
	  get { return _Result; }
	  set
	  {
	  	if( _Result != value )
	  	{
		    _Result = value;
		    this.InvokePropertyChanged (2, "Result", value);
	    }
	  }
	}
	
	static public event ReceiveHandler Received;
	static public void Send ( ChatType chattype, bool result  )
	{
		ChatResult_S2C obj = new ChatResult_S2C ();
		obj._ChatType=chattype;
		obj._Result=result;

		Packet.Sender.Send (obj);
	}
	
	static public void InvokeReceivedEvent ( ChatResult_S2C obj , object data )
	{
		if( Received != null )
			Received (obj, data);
	}
	
	public delegate void ReceiveHandler ( ChatResult_S2C obj , object data );
	
	public void CopyBy ( ChatResult_S2C obj )
	{
		_ChatType = obj._ChatType;

		_Result = obj._Result;

	}
	
	public override void FillByDataRow (DataRow row)
	{

		DataColumnCollection columns = row.Table.Columns;
		if ( columns.Contains("ChatType") )
			_ChatType = (ChatType)ChangeType (row["ChatType"], typeof(ChatType)); 

		// The (bool) cast unboxes ChangeType's result: a null result throws
		// NullReferenceException, and a boxed value of any other type throws InvalidCastException.
		if ( columns.Contains("Result") )
			_Result = (bool)ChangeType (row["Result"], typeof(bool)); 

	}
	public override void FillDataRowBySelf (ref DataRow row)
	{

		DataColumnCollection columns = row.Table.Columns;
		if ( columns.Contains ("ChatType"))
			row["ChatType"] = this.ChatType;

		if ( columns.Contains ("Result"))
			row["Result"] = Result;

	}
	
	public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs ()
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		dict.Add ("ChatType", ChatType);
		dict.Add ("Result", Result);

		return dict;
	}

	IExtension IExtensible.GetExtensionObject (bool createIfMissing)
	{
		return null;
	}
}


/// <summary>
/// Message carrying a friend id and an integer friend type, with the usual Send, Received and
/// row-mapping members.
/// </summary>
[Serializable, ProtoContract(Name="FriendInfo")]
public class FriendInfo : TFDateRowEntry, IExtensible
{
	private string _FriendID;
	[ProtoMember(1, IsRequired = true, Name="FriendID", DataFormat = DataFormat.Default)]
	public virtual string FriendID
	{
	  get { return _FriendID; }
	  set
	  {
	  	if( _FriendID != value )
	  	{
		    _FriendID = value;
		    this.InvokePropertyChanged (1, "FriendID", value);
	    }
	  }
	}

	private int _FriendType;
	/// <summary>
	/// TwosComplement encodes the int as a plain varint: FriendType 5 takes one byte, but -1 takes
	/// ten. Switching to ZigZag would change the wire format seen by peers.
	/// </summary>
	[ProtoMember(2, IsRequired = true, Name="FriendType", DataFormat = DataFormat.TwosComplement)]
	public virtual int FriendType
	{
	  get { return _FriendType; }
	  set
	  {
	  	if( _FriendType != value )
	  	{
		    _FriendType = value;
		    this.InvokePropertyChanged (2, "FriendType", value);
	    }
	  }
	}
	
	static public event ReceiveHandler Received;
	static public void Send ( string friendid, int friendtype  )
	{
		FriendInfo obj = new FriendInfo ();
		obj._FriendID=friendid;
		obj._FriendType=friendtype;

		Packet.Sender.Send (obj);
	}
	
	static public void InvokeReceivedEvent ( FriendInfo obj , object data )
	{
		if( Received != null )
			Received (obj, data);
	}
	
	public delegate void ReceiveHandler ( FriendInfo obj , object data );
	
	public void CopyBy ( FriendInfo obj )
	{
		_FriendID = obj._FriendID;

		_FriendType = obj._FriendType;

	}
	
	public override void FillByDataRow (DataRow row)
	{

		DataColumnCollection columns = row.Table.Columns;
		if ( columns.Contains("FriendID") )
			_FriendID = (string)ChangeType (row["FriendID"], typeof(string)); 

		// The unbox requires ChangeType to return exactly a boxed int; for example, a boxed long
		// would throw InvalidCastException.
		if ( columns.Contains("FriendType") )
			_FriendType = (int)ChangeType (row["FriendType"], typeof(int)); 

	}
	public override void FillDataRowBySelf (ref DataRow row)
	{

		DataColumnCollection columns = row.Table.Columns;
		if ( columns.Contains ("FriendID"))
			row["FriendID"] = FriendID;

		if ( columns.Contains ("FriendType"))
			row["FriendType"] = FriendType;

	}
	
	public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs ()
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		dict.Add ("FriendID", FriendID);
		dict.Add ("FriendType", FriendType);

		return dict;
	}

	IExtension IExtensible.GetExtensionObject (bool createIfMissing)
	{
		return null;
	}
}


/// <summary>
/// Carries the same FriendID and FriendType members as FriendInfo plus an OtherUserInfo and a list
/// of ArenaWuJiang. It is a separate contract, not a subclass, and only the list is optional.
/// </summary>
[Serializable, ProtoContract(Name="Friend")]
public class Friend : TFDateRowEntry, IExtensible
{
	private string _FriendID;
	[ProtoMember(1, IsRequired = true, Name="FriendID", DataFormat = DataFormat.Default)]
	public virtual string FriendID
	{
	  get { return _FriendID; }
	  set
	  {
	  	if( _FriendID != value )
	  	{
		    _FriendID = value;
		    this.InvokePropertyChanged (1, "FriendID", value);
	    }
	  }
	}

	private int _FriendType;
	[ProtoMember(2, IsRequired = true, Name="FriendType", DataFormat = DataFormat.TwosComplement)]
	public virtual int FriendType
	{
	  get { return _FriendType; }
	  set
	  {
	  	if( _FriendType != value )
	  	{
		    _FriendType = value;
		    this.InvokePropertyChanged (2, "FriendType", value);
	    }
	  }
	}

	private OtherUserInfo _UserInfo;
	[ProtoMember(3, IsRequired = true, Name="UserInfo", DataFormat = DataFormat.Default)]
	public virtual OtherUserInfo UserInfo
	{
	  get { return _UserInfo; }
	  set
	  {
	  	if( _UserInfo != value )
	  	{
		    _UserInfo = value;
		    this.InvokePropertyChanged (3, "UserInfo", value);
	    }
	  }
	}

	/// <summary>
	/// Repeated member with IsRequired false; an empty list writes no elements, so a receiver
	/// cannot tell an empty list from an absent one.
	/// </summary>
	private List<ArenaWuJiang> _WujiangList;
	[ProtoMember(4, IsRequired = false, Name="WujiangList", DataFormat = DataFormat.Default)]
	public virtual List<ArenaWuJiang> WujiangList
	{
	  get { return _WujiangList; }
	  set
	  {
	  	// List != compares references, so changing the same list in place and assigning it back
	  	// raises no notification.
	  	if( _WujiangList != value )
	  	{
		    _WujiangList = value;
		    this.InvokePropertyChanged (4, "WujiangList", value);
	    }
	  }
	}
	
	static public event ReceiveHandler Received;
	static public void Send ( string friendid, int friendtype, OtherUserInfo userinfo, List<ArenaWuJiang> wujianglist  )
	{
		Friend obj = new Friend ();
		obj._FriendID=friendid;
		obj._FriendType=friendtype;
		obj._UserInfo=userinfo;
		// Stores the caller's references, not copies of the user info or the list.
		obj._WujiangList=wujianglist;

		Packet.Sender.Send (obj);
	}
	
	static public void InvokeReceivedEvent ( Friend obj , object data )
	{
		if( Received != null )
			Received (obj, data);
	}
	
	public delegate void ReceiveHandler ( Friend obj , object data );
	
	public void CopyBy ( Friend obj )
	{
		_FriendID = obj._FriendID;

		_FriendType = obj._FriendType;

		// The copy shares the UserInfo and list references with the source, so changing the list
		// through one object is visible through the other.
		_UserInfo = obj._UserInfo;

		_WujiangList = obj._WujiangList;

	}
	
	/// <summary>
	/// Only FriendID, FriendType and UserInfo columns are mapped here and in FillDataRowBySelf;
	/// WujiangList is reached only through its property and GetPropertyAndValuePairs.
	/// </summary>
	public override void FillByDataRow (DataRow row)
	{

		DataColumnCollection columns = row.Table.Columns;
		if ( columns.Contains("FriendID") )
			_FriendID = (string)ChangeType (row["FriendID"], typeof(string)); 

		if ( columns.Contains("FriendType") )
			_FriendType = (int)ChangeType (row["FriendType"], typeof(int)); 

		// The UserInfo cell is converted by ChangeType to OtherUserInfo before the cast.
		if ( columns.Contains("UserInfo") )
			_UserInfo = (OtherUserInfo)ChangeType (row["UserInfo"], typeof(OtherUserInfo)); 

	}
	public override void FillDataRowBySelf (ref DataRow row)
	{

		DataColumnCollection columns = row.Table.Columns;
		if ( columns.Contains ("FriendID"))
			row["FriendID"] = FriendID;

		if ( columns.Contains ("FriendType"))
			row["FriendType"] = FriendType;

		if ( columns.Contains ("UserInfo"))
			row["UserInfo"] = UserInfo;

	}
	
	public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs ()
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		dict.Add ("FriendID", FriendID);
		dict.Add ("FriendType", FriendType);
		dict.Add ("UserInfo", UserInfo);
		dict.Add ("WujiangList", WujiangList);

		return dict;
	}

	IExtension IExtensible.GetExtensionObject (bool createIfMissing)
	{
		return null;
	}
}


/// <summary>
/// Client-to-server request that names a friend by FriendID and FriendType together with an IsName
/// flag. All three members are required on the wire.
/// </summary>
[Serializable, ProtoContract(Name="RequestFriend_C2S")]
public class RequestFriend_C2S : TFDateRowEntry, IExtensible
{
	private string _FriendID;
	[ProtoMember(1, IsRequired = true, Name="FriendID", DataFormat = DataFormat.Default)]
	public virtual string FriendID
	{
	  get { return _FriendID; }
	  set
	  {
	  	if( _FriendID != value )
	  	{
		    _FriendID = value;
		    this.InvokePropertyChanged (1, "FriendID", value);
	    }
	  }
	}

	private int _FriendType;
	[ProtoMember(2, IsRequired = true, Name="FriendType", DataFormat = DataFormat.TwosComplement)]
	public virtual int FriendType
	{
	  get { return _FriendType; }
	  set
	  {
	  	if( _FriendType != value )
	  	{
		    _FriendType = value;
		    this.InvokePropertyChanged (2, "FriendType", value);
	    }
	  }
	}

	private bool _IsName;
	[ProtoMember(3, IsRequired = true, Name="IsName", DataFormat = DataFormat.Default)]
	public virtual bool IsName
	{
	  get { return _IsName; }
	  set
	  {
	  	if( _IsName != value )
	  	{
		    _IsName = value;
		    this.InvokePropertyChanged (3, "IsName", value);
	    }
	  }
	}
	
	static public event ReceiveHandler Received;
	static public void Send ( string friendid, int friendtype, bool isname  )
	{
		// Built through fields, like the other Send helpers, so no change events fire before
		// sending.
		RequestFriend_C2S obj = new RequestFriend_C2S ();
		obj._FriendID=friendid;
		obj._FriendType=friendtype;
		obj._IsName=isname;

		Packet.Sender.Send (obj);
	}
	
	static public void InvokeReceivedEvent ( RequestFriend_C2S obj , object data )
	{
		if( Received != null )
			Received (obj, data);
	}
	
	public delegate void ReceiveHandler ( RequestFriend_C2S obj , object data );
	
	public void CopyBy ( RequestFriend_C2S obj )
	{
		_FriendID = obj._FriendID;

		_FriendType = obj._FriendType;

		_IsName = obj._IsName;

	}
	
	public override void FillByDataRow (DataRow row)
	{

		DataColumnCollection columns = row.Table.Columns;
		if ( columns.Contains("FriendID") )
			_FriendID = (string)ChangeType (row["FriendID"], typeof(string)); 

		if ( columns.Contains("FriendType") )
			_FriendType = (int)ChangeType (row["FriendType"], typeof(int)); 

		// Same unboxing rule as the other bool members: ChangeType must return a boxed bool.
		if ( columns.Contains("IsName") )
			_IsName = (bool)ChangeType (row["IsName"], typeof(bool)); 

	}
	public override void FillDataRowBySelf (ref DataRow row)
	{

		DataColumnCollection columns = row.Table.Columns;
		if ( columns.Contains ("FriendID"))
			row["FriendID"] = FriendID;

		if ( columns.Contains ("FriendType"))
			row["FriendType"] = FriendType;

		if ( columns.Contains ("IsName"))
			row["IsName"] = IsName;

	}
	
	public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs ()
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		dict.Add ("FriendID", FriendID);
		dict.Add ("FriendType", FriendType);
		dict.Add ("IsName", IsName);

		return dict;
	}

	IExtension IExtensible.GetExtensionObject (bool createIfMissing)
	{
		return null;
	}
}


/// <summary>
/// Server-to-client message carrying a whole list of Friend entries as one optional repeated
/// member.
/// </summary>
[Serializable, ProtoContract(Name="InitFriend_S2C")]
public class InitFriend_S2C : TFDateRowEntry, IExtensible
{
	private List<Friend> _FriendList;
	[ProtoMember(1, IsRequired = false, Name="FriendList", DataFormat = DataFormat.Default)]
	public virtual List<Friend> FriendList
	{
	  get { return _FriendList; }
	  set
	  {
	  	if( _FriendList != value )
	  	{
		    _FriendList = value;
		    this.InvokePropertyChanged (1, "FriendList", value);
	    }
	  }
	}
	
	static public event ReceiveHandler Received;
	static public void Send ( List<Friend> friendlist  )
	{
		InitFriend_S2C obj = new InitFriend_S2C ();
		obj._FriendList=friendlist;

		Packet.Sender.Send (obj);
	}
	
	static public void InvokeReceivedEvent ( InitFriend_S2C obj , object data )
	{
		if( Received != null )
			Received (obj, data);
	}
	
	public delegate void ReceiveHandler ( InitFriend_S2C obj , object data );
	
	/// <summary>
	/// Shares the source's list reference instead of copying its elements.
	/// </summary>
	public void CopyBy ( InitFriend_S2C obj )
	{
		_FriendList = obj._FriendList;

	}
	
	/// <summary>
	/// Fetches the column collection but reads nothing, so FriendList is never filled from a row;
	/// it travels only through protobuf, its property, or GetPropertyAndValuePairs.
	/// </summary>
	public override void FillByDataRow (DataRow row)
	{

		DataColumnCollection columns = row.Table.Columns;
	}
	/// <summary>
	/// Writes no cells; any FriendList column in the table keeps whatever it held before.
	/// </summary>
	public override void FillDataRowBySelf (ref DataRow row)
	{

		DataColumnCollection columns = row.Table.Columns;
	}
	
	public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs ()
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		dict.Add ("FriendList", FriendList);

		return dict;
	}

	IExtension IExtensible.GetExtensionObject (bool createIfMissing)
	{
		return null;
	}
}


/// <summary>
/// Client-to-server message with no members; it serializes to an empty body, so its type alone
/// carries the meaning.
/// </summary>
[Serializable, ProtoContract(Name="RequestRecommendedFriend_C2S")]
public class RequestRecommendedFriend_C2S : TFDateRowEntry, IExtensible
{
	
	static public event ReceiveHandler Received;
	/// <summary>
	/// Sends a new empty instance each time, since there are no arguments to store.
	/// </summary>
	static public void Send (   )
	{
		RequestRecommendedFriend_C2S obj = new RequestRecommendedFriend_C2S ();

		Packet.Sender.Send (obj);
	}
	
	static public void InvokeReceivedEvent ( RequestRecommendedFriend_C2S obj , object data )
	{
		if( Received != null )
			Received (obj, data);
	}
	
	public delegate void ReceiveHandler ( RequestRecommendedFriend_C2S obj , object data );
	
	/// <summary>
	/// Nothing to copy, because the message holds no state.
	/// </summary>
	public void CopyBy ( RequestRecommendedFriend_C2S obj )
	{
	}
	
	public override void FillByDataRow (DataRow row)
	{

		DataColumnCollection columns = row.Table.Columns;
	}
	public override void FillDataRowBySelf (ref DataRow row)
	{

		DataColumnCollection columns = row.Table.Columns;
	}
	
	/// <summary>
	/// Returns an empty dictionary, never null, so callers can enumerate it without checking.
	/// </summary>
	public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs ()
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();

		return dict;
	}

	IExtension IExtensible.GetExtensionObject (bool createIfMissing)
	{
		return null;
	}
}
}
