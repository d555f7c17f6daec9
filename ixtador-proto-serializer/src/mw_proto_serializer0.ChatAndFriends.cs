/*
 * Hand-written protobuf-net serializers turn chat and friend message types into wire fields and
 * back, one static Write and Read overload per type inside a custom TypeModel. Each Write rejects
 * subclasses, emits known fields in ascending field-number order, skips null references, and then
 * re-emits any stored unknown fields. Each Read loops over field headers and creates the target
 * object lazily on the first field, merging into a caller-supplied instance when one is given.
 * Unrecognised field numbers become extension data, and an empty message still yields a fresh
 * object. Nested messages (OtherUserInfo, ArenaWuJiang, Friend) are written and read as
 * length-delimited sub-items through the matching overloads, chosen by static argument type.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using ixtador;

public sealed partial class mw_proto_serializer0 : TypeModel
{
	/// <summary>
	/// The ChatType enum is not written as its underlying value but mapped to wire values 1 through
	/// 6 in declaration order. For example, World goes out as 3. Field 1 is always written, so even
	/// None produces a header plus the value 1.
	/// </summary>
	private static void Write(ixtador.Chat_S2C a, ProtoWriter b)
	{
		// The exact-type check throws for any derived instance, because this method only knows the
		// base type's fields and would silently drop a subclass's extra data.
		if (a.GetType() != typeof(ixtador.Chat_S2C))
		{
			ThrowUnexpectedSubtype(typeof(ixtador.Chat_S2C), a.GetType());
		}

		ixtador.ChatType chatType = a.ChatType;
		// The header is written before the value switch, so an undefined enum value throws after
		// field 1's header is already in the writer's output.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (chatType)
		{
			case ixtador.ChatType.None:
				ProtoWriter.WriteInt32(1, b);
				break;
			case ixtador.ChatType.PrivateChat:
				ProtoWriter.WriteInt32(2, b);
				break;
			case ixtador.ChatType.World:
				ProtoWriter.WriteInt32(3, b);
				break;
			case ixtador.ChatType.City:
				ProtoWriter.WriteInt32(4, b);
				break;
			case ixtador.ChatType.Anouncement:
				ProtoWriter.WriteInt32(5, b);
				break;
			case ixtador.ChatType.Guild:
				ProtoWriter.WriteInt32(6, b);
				break;
			// Only the six named members reach a case. Any other numeric value cast to ChatType,
			// such as 42, ends in ThrowEnumException.
			default:
				ProtoWriter.ThrowEnumException(b, chatType);
				break;
		}
		string sourceUserStrId = a.SourceUserStrId;
		// A null string is simply left out of the output. An empty string is still written as a
		// zero-length field, so the reader can tell "" from null.
		if (sourceUserStrId != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(sourceUserStrId, b);
		}
		string chatContent = a.ChatContent;
		if (chatContent != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(chatContent, b);
		}
		string sourceUserName = a.SourceUserName;
		if (sourceUserName != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(sourceUserName, b);
		}

		// This must come last: unknown fields captured by a previous Read are appended after the
		// known ones, so a read-then-write round trip keeps them.
		ProtoWriter.AppendExtensionData(a, b);
	}

    /// <summary>
    /// When a is null, a new Chat_S2C is built. When a is non-null, decoded fields overwrite its
    /// properties in place. Fields may arrive in any order, and a repeated field number simply
    /// overwrites the earlier value.
    /// </summary>
    private static ixtador.Chat_S2C Read(ixtador.Chat_S2C a, ProtoReader b)
	{
		// Declared outside the loop so every case-1 occurrence shares it. Its value only matters
		// once case 1 assigns it and copies it into the object.
		ixtador.ChatType chatType = default(ixtador.ChatType);

		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					{
						// The object is created only when the first field arrives. NoteObject
						// registers the new instance with the reader before any of its fields are
						// filled in.
						if (a == null)
						{
							ixtador.Chat_S2C chat_S = new ixtador.Chat_S2C();
							ProtoReader.NoteObject(chat_S, b);
							a = chat_S;
						}
						ixtador.Chat_S2C chat_S2 = a;
						int chatTypeValue = b.ReadInt32();
						// This is the inverse of Write's mapping: wire 1 becomes None and 6
						// becomes Guild. A wire value of 0, or anything above 6, throws instead of
						// producing a default enum.
						switch (chatTypeValue)
						{
							case 1:
								chatType = ixtador.ChatType.None;
								break;
							case 2:
								chatType = ixtador.ChatType.PrivateChat;
								break;
							case 3:
								chatType = ixtador.ChatType.World;
								break;
							case 4:
								chatType = ixtador.ChatType.City;
								break;
							case 5:
								chatType = ixtador.ChatType.Anouncement;
								break;
							case 6:
								chatType = ixtador.ChatType.Guild;
								break;
							default:
								b.ThrowEnumException(typeof(ixtador.ChatType), chatTypeValue);
								break;
						}
						chat_S2.ChatType = chatType;
					}
					continue;
				case 2:
					{
						if (a == null)
						{
							ixtador.Chat_S2C chat_S3 = new ixtador.Chat_S2C();
							ProtoReader.NoteObject(chat_S3, b);
							a = chat_S3;
						}
						ixtador.Chat_S2C chat_S4 = a;
						string text = b.ReadString();
						// A null result leaves the existing property untouched, so merging into an
						// instance whose SourceUserStrId is already set keeps that value.
						if (text != null)
						{
							chat_S4.SourceUserStrId = text;
						}
					}
					continue;
				case 3:
					{
						if (a == null)
						{
							ixtador.Chat_S2C chat_S5 = new ixtador.Chat_S2C();
							ProtoReader.NoteObject(chat_S5, b);
							a = chat_S5;
						}
						ixtador.Chat_S2C chat_S6 = a;
						string text2 = b.ReadString();
						if (text2 != null)
						{
							chat_S6.ChatContent = text2;
						}
					}
					continue;
				case 4:
					{
						if (a == null)
						{
							ixtador.Chat_S2C chat_S7 = new ixtador.Chat_S2C();
							ProtoReader.NoteObject(chat_S7, b);
							a = chat_S7;
						}
						ixtador.Chat_S2C chat_S8 = a;
						string text3 = b.ReadString();
						if (text3 != null)
						{
							chat_S8.SourceUserName = text3;
						}
					}
					continue;
			}
			// Each known case ends in continue, so only field numbers other than 1–4 get here.
			// Their raw bytes are stored on the object for Write to re-emit later.
			if (a == null)
			{
				ixtador.Chat_S2C chat_S9 = new ixtador.Chat_S2C();
				ProtoReader.NoteObject(chat_S9, b);
				a = chat_S9;
			}
			b.AppendExtensionData(a);
		}

		// A message with no fields at all still returns a new Chat_S2C. Its ChatType is the enum
		// default, not a decoded value.
		if (a == null)
		{
			ixtador.Chat_S2C chat_S10 = new ixtador.Chat_S2C();
			ProtoReader.NoteObject(chat_S10, b);
			a = chat_S10;
		}

		return a;
	}

	/// <summary>
	/// The handler type carries no fields, so writing it produces no bytes of its own.
	/// </summary>
	private static void Write(ixtador.Chat_S2C.ReceiveHandler a, ProtoWriter b)
	{
	}

    /// <summary>
    /// This type has no instance the serializer can construct. A null a throws via
    /// ThrowCannotCreateInstance, either at the first field or at the end for an empty message.
    /// With an existing instance, every incoming field is skipped and the same instance is returned
    /// unchanged.
    /// </summary>
    private static ixtador.Chat_S2C.ReceiveHandler Read(ixtador.Chat_S2C.ReceiveHandler a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
			{
				TypeModel.ThrowCannotCreateInstance(typeof(ixtador.Chat_S2C.ReceiveHandler));
				a = null;
			}
			b.SkipField();
		}

		if (a == null)
		{
			TypeModel.ThrowCannotCreateInstance(typeof(ixtador.Chat_S2C.ReceiveHandler));
			a = null;
		}

		return a;
	}

	/// <summary>
	/// Field 1 uses the same 1–6 enum mapping as Chat_S2C. Field 2 is always written, so a false
	/// Result still costs a header and a zero byte.
	/// </summary>
	private static void Write(ixtador.ChatResult_S2C a, ProtoWriter b)
	{
		if (a.GetType() != typeof(ixtador.ChatResult_S2C))
		{
			ThrowUnexpectedSubtype(typeof(ixtador.ChatResult_S2C), a.GetType());
		}

		ixtador.ChatType chatType = a.ChatType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (chatType)
		{
			case ixtador.ChatType.None:
				ProtoWriter.WriteInt32(1, b);
				break;
			case ixtador.ChatType.PrivateChat:
				ProtoWriter.WriteInt32(2, b);
				break;
			case ixtador.ChatType.World:
				ProtoWriter.WriteInt32(3, b);
				break;
			case ixtador.ChatType.City:
				ProtoWriter.WriteInt32(4, b);
				break;
			case ixtador.ChatType.Anouncement:
				ProtoWriter.WriteInt32(5, b);
				break;
			case ixtador.ChatType.Guild:
				ProtoWriter.WriteInt32(6, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, chatType);
				break;
		}

		bool result = a.Result;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteBoolean(result, b);
		
		ProtoWriter.AppendExtensionData(a, b);
	}

    /// <summary>
    /// Mirrors the ChatResult_S2C Write: field 1 goes through the enum mapping and field 2 through
    /// ReadBoolean. Any other field number is kept as extension data.
    /// </summary>
    private static ixtador.ChatResult_S2C Read(ixtador.ChatResult_S2C a, ProtoReader b)
	{
		ixtador.ChatType chatType = default(ixtador.ChatType);

		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					{
						if (a == null)
						{
							ixtador.ChatResult_S2C chatResult_S = new ixtador.ChatResult_S2C();
							ProtoReader.NoteObject(chatResult_S, b);
							a = chatResult_S;
						}
						ixtador.ChatResult_S2C chatResult_S2 = a;
						// Same decoding table as Chat_S2C: wire 2 becomes PrivateChat, and 0 or
						// values above 6 throw.
						int chatTypeValue = b.ReadInt32();
						switch (chatTypeValue)
						{
							case 1:
								chatType = ixtador.ChatType.None;
								break;
							case 2:
								chatType = ixtador.ChatType.PrivateChat;
								break;
							case 3:
								chatType = ixtador.ChatType.World;
								break;
							case 4:
								chatType = ixtador.ChatType.City;
								break;
							case 5:
								chatType = ixtador.ChatType.Anouncement;
								break;
							case 6:
								chatType = ixtador.ChatType.Guild;
								break;
							default:
								b.ThrowEnumException(typeof(ixtador.ChatType), chatTypeValue);
								break;
						}
						chatResult_S2.ChatType = chatType;
					}
					continue;
				case 2:
					{
						if (a == null)
						{
							ixtador.ChatResult_S2C chatResult_S3 = new ixtador.ChatResult_S2C();
							ProtoReader.NoteObject(chatResult_S3, b);
							a = chatResult_S3;
						}
						// ReadBoolean turns a varint into a bool, so an existing Result is
						// overwritten even by a later duplicate field 2.
						a.Result = b.ReadBoolean();
					}
					continue;
			}
			if (a == null)
			{
				ixtador.ChatResult_S2C chatResult_S4 = new ixtador.ChatResult_S2C();
				ProtoReader.NoteObject(chatResult_S4, b);
				a = chatResult_S4;
			}
			b.AppendExtensionData(a);
		}

		if (a == null)
		{
			ixtador.ChatResult_S2C chatResult_S5 = new ixtador.ChatResult_S2C();
			ProtoReader.NoteObject(chatResult_S5, b);
			a = chatResult_S5;
		}

		return a;
	}

	private static void Write(ixtador.ChatResult_S2C.ReceiveHandler a, ProtoWriter b)
	{
	}

    private static ixtador.ChatResult_S2C.ReceiveHandler Read(ixtador.ChatResult_S2C.ReceiveHandler a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
			{
				TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ChatResult_S2C.ReceiveHandler));
				a = null;
			}
			b.SkipField();
		}

		if (a == null)
		{
			TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ChatResult_S2C.ReceiveHandler));
			a = null;
		}

		return a;
	}

	/// <summary>
	/// FriendID is optional on the wire. FriendType is a plain int written unconditionally, with no
	/// enum mapping, so 0 is emitted explicitly.
	/// </summary>
	private static void Write(ixtador.FriendInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(ixtador.FriendInfo))
		{
			ThrowUnexpectedSubtype(typeof(ixtador.FriendInfo), a.GetType());
		}

		string friendID = a.FriendID;
		if (friendID != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(friendID, b);
		}

		int friendType = a.FriendType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		// Under standard protobuf varint encoding, a negative FriendType such as -1 takes ten
		// bytes, while small positive values take one.
		ProtoWriter.WriteInt32(friendType, b);

		ProtoWriter.AppendExtensionData(a, b);
	}

    /// <summary>
    /// Field 1 fills FriendID only when the string is non-null, and field 2 overwrites FriendType.
    /// Any other field is preserved as extension data.
    /// </summary>
    private static ixtador.FriendInfo Read(ixtador.FriendInfo a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					{
						if (a == null)
						{
							ixtador.FriendInfo friendInfo = new ixtador.FriendInfo();
							ProtoReader.NoteObject(friendInfo, b);
							a = friendInfo;
						}
						ixtador.FriendInfo friendInfo2 = a;
						string text = b.ReadString();
						if (text != null)
						{
							friendInfo2.FriendID = text;
						}
					}
					continue;
				case 2:
					{
						if (a == null)
						{
							ixtador.FriendInfo friendInfo3 = new ixtador.FriendInfo();
							ProtoReader.NoteObject(friendInfo3, b);
							a = friendInfo3;
						}
						a.FriendType = b.ReadInt32();
					}
					continue;
			}
			if (a == null)
			{
				ixtador.FriendInfo friendInfo4 = new ixtador.FriendInfo();
				ProtoReader.NoteObject(friendInfo4, b);
				a = friendInfo4;
			}
			b.AppendExtensionData(a);
		}

		if (a == null)
		{
			ixtador.FriendInfo friendInfo5 = new ixtador.FriendInfo();
			ProtoReader.NoteObject(friendInfo5, b);
			a = friendInfo5;
		}

		return a;
	}

	private static void Write(ixtador.FriendInfo.ReceiveHandler a, ProtoWriter b)
	{
	}

    /// <summary>
    /// Like the other handler types, a null a ends in ThrowCannotCreateInstance. A supplied
    /// instance has all of its fields skipped.
    /// </summary>
    private static ixtador.FriendInfo.ReceiveHandler Read(ixtador.FriendInfo.ReceiveHandler a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
			{
				TypeModel.ThrowCannotCreateInstance(typeof(ixtador.FriendInfo.ReceiveHandler));
				a = null;
			}
			b.SkipField();
		}

		if (a == null)
		{
			TypeModel.ThrowCannotCreateInstance(typeof(ixtador.FriendInfo.ReceiveHandler));
			a = null;
		}

		return a;
	}

	/// <summary>
	/// Fields 1 and 2 share FriendInfo's layout. Field 3 is a single nested OtherUserInfo, and
	/// field 4 repeats once per ArenaWuJiang. Both nested kinds use the length-delimited wire type
	/// because they are sub-messages.
	/// </summary>
	private static void Write(ixtador.Friend a, ProtoWriter b)
	{
		if (a.GetType() != typeof(ixtador.Friend))
		{
			ThrowUnexpectedSubtype(typeof(ixtador.Friend), a.GetType());
		}

		string friendID = a.FriendID;
		if (friendID != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(friendID, b);
		}

		int friendType = a.FriendType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(friendType, b);

		ixtador.OtherUserInfo userInfo = a.UserInfo;
		if (userInfo != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			// The token from StartSubItem must be handed back to EndSubItem after the nested
			// Write, so the writer can fix up the nested message's length. Mismatched or skipped
			// EndSubItem calls would leave the output unbalanced.
			SubItemToken val = ProtoWriter.StartSubItem(userInfo, b);
			mw_proto_serializer0.Write(userInfo, b);
			ProtoWriter.EndSubItem(val, b);
		}

		List<ixtador.ArenaWuJiang> wujiangList = a.WujiangList;
		if (wujiangList != null)
		{
			// Every element gets its own field-4 header, so the list is written unpacked. An empty
			// list writes nothing and looks the same on the wire as a null list.
			List<ixtador.ArenaWuJiang>.Enumerator enumerator = wujiangList.GetEnumerator();
			while (enumerator.MoveNext())
			{
				ixtador.ArenaWuJiang current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				SubItemToken val2 = ProtoWriter.StartSubItem(current, b);
				mw_proto_serializer0.Write(current, b);
				ProtoWriter.EndSubItem(val2, b);
			}
		}

		ProtoWriter.AppendExtensionData(a, b);
	}

    private static ixtador.Friend Read(ixtador.Friend a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					{
						if (a == null)
						{
							ixtador.Friend friend = new ixtador.Friend();
							ProtoReader.NoteObject(friend, b);
							a = friend;
						}
						ixtador.Friend friend2 = a;
						string text = b.ReadString();
						if (text != null)
						{
							friend2.FriendID = text;
						}
					}
					continue;
				case 2:
					{
						if (a == null)
						{
							ixtador.Friend friend3 = new ixtador.Friend();
							ProtoReader.NoteObject(friend3, b);
							a = friend3;
						}
						a.FriendType = b.ReadInt32();
					}
					continue;
				case 3:
					{
						if (a == null)
						{
							ixtador.Friend friend4 = new ixtador.Friend();
							ProtoReader.NoteObject(friend4, b);
							a = friend4;
						}
						ixtador.Friend friend5 = a;
						// The current UserInfo is passed in so nested fields merge into it. The
						// result is assigned back only when non-null, so an existing object is
						// kept as well as updated.
						ixtador.OtherUserInfo userInfo = a.UserInfo;
						SubItemToken val = ProtoReader.StartSubItem(b);
						ixtador.OtherUserInfo otherUserInfo = mw_proto_serializer0.Read(userInfo, b);
						ProtoReader.EndSubItem(val, b);
						if (otherUserInfo != null)
						{
							friend5.UserInfo = otherUserInfo;
						}
					}
					continue;
				case 4:
					{
						if (a == null)
						{
							ixtador.Friend friend6 = new ixtador.Friend();
							ProtoReader.NoteObject(friend6, b);
							a = friend6;
						}
						ixtador.Friend friend7 = a;
						// list2 keeps the original reference so the code can later tell whether a
						// new list had to be created.
						List<ixtador.ArenaWuJiang> list = friend7.WujiangList;
						List<ixtador.ArenaWuJiang> list2 = list;
						if (list == null)
						{
							list = new List<ixtador.ArenaWuJiang>();
						}
						// Remembers this field number so the do-while below drains a run of
						// consecutive field-4 entries. TryReadFieldHeader only consumes the next
						// header when it matches this number.
						int fieldNumber2 = b.FieldNumber;
						do
						{
							List<ixtador.ArenaWuJiang> list3 = list;
							SubItemToken val2 = ProtoReader.StartSubItem(b);
							// Passing default means each element is decoded into a new object
							// rather than merged into an existing list entry.
							ixtador.ArenaWuJiang item = mw_proto_serializer0.Read(default(ixtador.ArenaWuJiang), b);
							ProtoReader.EndSubItem(val2, b);
							list3.Add(item);
						}
						while (b.TryReadFieldHeader(fieldNumber2));
						// Suppose WujiangList is null and three consecutive entries arrive. A new
						// list gets 3 items, list2 (null) differs from list, and the new list is
						// assigned. If WujiangList already held 2 items, the 3 are appended in
						// place, giving 5; list2 equals list, so the setter is not called. A later
						// non-adjacent field 4 re-enters this case and appends to the same list.
						List<ixtador.ArenaWuJiang> arenaWuJiangs = ((list2 == list) ? null : list);
						if (arenaWuJiangs != null)
						{
							friend7.WujiangList = arenaWuJiangs;
						}
					}
					continue;
			}

			if (a == null)
			{
				ixtador.Friend friend8 = new ixtador.Friend();
				ProtoReader.NoteObject(friend8, b);
				a = friend8;
			}
			b.AppendExtensionData(a);
		}

		if (a == null)
		{
			ixtador.Friend friend9 = new ixtador.Friend();
			ProtoReader.NoteObject(friend9, b);
			a = friend9;
		}

		return a;
	}

	private static void Write(ixtador.Friend.ReceiveHandler a, ProtoWriter b)
	{
	}

    private static ixtador.Friend.ReceiveHandler Read(ixtador.Friend.ReceiveHandler a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
			{
				TypeModel.ThrowCannotCreateInstance(typeof(ixtador.Friend.ReceiveHandler));
				a = null;
			}
			b.SkipField();
		}

		if (a == null)
		{
			TypeModel.ThrowCannotCreateInstance(typeof(ixtador.Friend.ReceiveHandler));
			a = null;
		}

		return a;
	}

	/// <summary>
	/// Three scalar-or-string fields: FriendID is omitted when null, while FriendType and IsName
	/// are always written, so false and 0 appear explicitly.
	/// </summary>
	private static void Write(ixtador.RequestFriend_C2S a, ProtoWriter b)
	{
		if (a.GetType() != typeof(ixtador.RequestFriend_C2S))
		{
			ThrowUnexpectedSubtype(typeof(ixtador.RequestFriend_C2S), a.GetType());
		}

		string friendID = a.FriendID;
		if (friendID != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(friendID, b);
		}

		int friendType = a.FriendType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(friendType, b);

		bool isName = a.IsName;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteBoolean(isName, b);

		ProtoWriter.AppendExtensionData(a, b);
	}

    /// <summary>
    /// Each of fields 1–3 overwrites the matching property, and anything else is kept as extension
    /// data. An empty message returns a new instance with default values.
    /// </summary>
    private static ixtador.RequestFriend_C2S Read(ixtador.RequestFriend_C2S a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					{
						if (a == null)
						{
							ixtador.RequestFriend_C2S requestFriend_C = new ixtador.RequestFriend_C2S();
							ProtoReader.NoteObject(requestFriend_C, b);
							a = requestFriend_C;
						}
						ixtador.RequestFriend_C2S requestFriend_C2 = a;
						string text = b.ReadString();
						if (text != null)
						{
							requestFriend_C2.FriendID = text;
						}
					}
					continue;
				case 2:
					{
						if (a == null)
						{
							ixtador.RequestFriend_C2S requestFriend_C3 = new ixtador.RequestFriend_C2S();
							ProtoReader.NoteObject(requestFriend_C3, b);
							a = requestFriend_C3;
						}
						a.FriendType = b.ReadInt32();
					}
					continue;
				case 3:
					{
						if (a == null)
						{
							ixtador.RequestFriend_C2S requestFriend_C4 = new ixtador.RequestFriend_C2S();
							ProtoReader.NoteObject(requestFriend_C4, b);
							a = requestFriend_C4;
						}
						a.IsName = b.ReadBoolean();
					}
					continue;
			}

			if (a == null)
			{
				ixtador.RequestFriend_C2S requestFriend_C5 = new ixtador.RequestFriend_C2S();
				ProtoReader.NoteObject(requestFriend_C5, b);
				a = requestFriend_C5;
			}
			b.AppendExtensionData(a);
		}

		if (a == null)
		{
			ixtador.RequestFriend_C2S requestFriend_C6 = new ixtador.RequestFriend_C2S();
			ProtoReader.NoteObject(requestFriend_C6, b);
			a = requestFriend_C6;
		}

		return a;
	}

	private static void Write(ixtador.RequestFriend_C2S.ReceiveHandler a, ProtoWriter b)
	{
	}

    private static ixtador.RequestFriend_C2S.ReceiveHandler Read(ixtador.RequestFriend_C2S.ReceiveHandler a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
			{
				TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestFriend_C2S.ReceiveHandler));
				a = null;
			}
			b.SkipField();
		}

		if (a == null)
		{
			TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestFriend_C2S.ReceiveHandler));
			a = null;
		}

		return a;
	}

	/// <summary>
	/// FriendList is written as an unpacked repeated field 1, each Friend as its own
	/// length-delimited sub-item. A null or empty list writes no fields at all.
	/// </summary>
	private static void Write(ixtador.InitFriend_S2C a, ProtoWriter b)
	{
		if (a.GetType() != typeof(ixtador.InitFriend_S2C))
		{
			ThrowUnexpectedSubtype(typeof(ixtador.InitFriend_S2C), a.GetType());
		}

		List<ixtador.Friend> friendList = a.FriendList;
		if (friendList != null)
		{
			List<ixtador.Friend>.Enumerator enumerator = friendList.GetEnumerator();
			while (enumerator.MoveNext())
			{
				ixtador.Friend current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken val = ProtoWriter.StartSubItem(current, b);
				mw_proto_serializer0.Write(current, b);
				ProtoWriter.EndSubItem(val, b);
			}
		}

		ProtoWriter.AppendExtensionData(a, b);
	}

    /// <summary>
    /// Consecutive field-1 entries are read in one pass and appended to FriendList. The same
    /// original-reference check as Friend's WujiangList decides whether the setter is called.
    /// </summary>
    private static ixtador.InitFriend_S2C Read(ixtador.InitFriend_S2C a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					{
						if (a == null)
						{
							ixtador.InitFriend_S2C initFriend_S = new ixtador.InitFriend_S2C();
							ProtoReader.NoteObject(initFriend_S, b);
							a = initFriend_S;
						}
						ixtador.InitFriend_S2C initFriend_S2 = a;
						List<ixtador.Friend> list = initFriend_S2.FriendList;
						List<ixtador.Friend> list2 = list;
						if (list == null)
						{
							list = new List<ixtador.Friend>();
						}
						// Captures field 1 so the loop keeps reading Friend entries only while the
						// next header repeats it. A different field ends the run and returns
						// control to the outer loop.
						int fieldNumber2 = b.FieldNumber;
						do
						{
							List<ixtador.Friend> list3 = list;
							SubItemToken val = ProtoReader.StartSubItem(b);
							// Each Friend is decoded fresh, which in turn runs the Friend reader's
							// own nested OtherUserInfo and ArenaWuJiang handling for that element.
							ixtador.Friend item = mw_proto_serializer0.Read(default(ixtador.Friend), b);
							ProtoReader.EndSubItem(val, b);
							list3.Add(item);
						}
						while (b.TryReadFieldHeader(fieldNumber2));
						List<ixtador.Friend> friends = ((list2 == list) ? null : list);
						if (friends != null)
						{
							initFriend_S2.FriendList = friends;
						}
					}
					continue;
			}

			if (a == null)
			{
				ixtador.InitFriend_S2C initFriend_S3 = new ixtador.InitFriend_S2C();
				ProtoReader.NoteObject(initFriend_S3, b);
				a = initFriend_S3;
			}
			b.AppendExtensionData(a);
		}

		if (a == null)
		{
			ixtador.InitFriend_S2C initFriend_S4 = new ixtador.InitFriend_S2C();
			ProtoReader.NoteObject(initFriend_S4, b);
			a = initFriend_S4;
		}

		return a;
	}

	private static void Write(ixtador.InitFriend_S2C.ReceiveHandler a, ProtoWriter b)
	{
	}

    private static ixtador.InitFriend_S2C.ReceiveHandler Read(ixtador.InitFriend_S2C.ReceiveHandler a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
			{
				TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitFriend_S2C.ReceiveHandler));
				a = null;
			}
			b.SkipField();
		}

		if (a == null)
		{
			TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitFriend_S2C.ReceiveHandler));
			a = null;
		}

		return a;
	}

	/// <summary>
	/// No known fields exist, so output consists only of stored extension data. A fresh instance
	/// with no extensions serialises to zero bytes.
	/// </summary>
	private static void Write(ixtador.RequestRecommendedFriend_C2S a, ProtoWriter b)
	{
		if (a.GetType() != typeof(ixtador.RequestRecommendedFriend_C2S))
		{
			ThrowUnexpectedSubtype(typeof(ixtador.RequestRecommendedFriend_C2S), a.GetType());
		}

		ProtoWriter.AppendExtensionData(a, b);
	}

    /// <summary>
    /// Every incoming field counts as unknown and is appended as extension data, so nothing in the
    /// message is lost even though no property is set.
    /// </summary>
    private static ixtador.RequestRecommendedFriend_C2S Read(ixtador.RequestRecommendedFriend_C2S a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
			{
				ixtador.RequestRecommendedFriend_C2S requestRecommendedFriend_C = new ixtador.RequestRecommendedFriend_C2S();
				ProtoReader.NoteObject(requestRecommendedFriend_C, b);
				a = requestRecommendedFriend_C;
			}
			b.AppendExtensionData(a);
		}

		if (a == null)
		{
			ixtador.RequestRecommendedFriend_C2S requestRecommendedFriend_C2 = new ixtador.RequestRecommendedFriend_C2S();
			ProtoReader.NoteObject(requestRecommendedFriend_C2, b);
			a = requestRecommendedFriend_C2;
		}

		return a;
	}

	private static void Write(ixtador.RequestRecommendedFriend_C2S.ReceiveHandler a, ProtoWriter b)
	{
	}

    /// <summary>
    /// Null a throws via ThrowCannotCreateInstance. An existing instance has every field skipped
    /// and comes back unchanged.
    /// </summary>
    private static ixtador.RequestRecommendedFriend_C2S.ReceiveHandler Read(ixtador.RequestRecommendedFriend_C2S.ReceiveHandler a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
			{
				TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestRecommendedFriend_C2S.ReceiveHandler));
				a = null;
			}
			b.SkipField();
		}

		if (a == null)
		{
			TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestRecommendedFriend_C2S.ReceiveHandler));
			a = null;
		}

		return a;
	}

	/// <summary>
	/// Same wire layout as InitFriend_S2C: FriendList goes out as repeated field 1, each Friend
	/// length-delimited and written by the Friend overload, followed by any stored extension data.
	/// </summary>
	private static void Write(ixtador.InitRecommendedFriend_S2C a, ProtoWriter b)
	{
		if (a.GetType() != typeof(ixtador.InitRecommendedFriend_S2C))
		{
			ThrowUnexpectedSubtype(typeof(ixtador.InitRecommendedFriend_S2C), a.GetType());
		}

		List<ixtador.Friend> friendList = a.FriendList;
		if (friendList != null)
		{
			List<ixtador.Friend>.Enumerator enumerator = friendList.GetEnumerator();
			while (enumerator.MoveNext())
			{
				ixtador.Friend current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken val = ProtoWriter.StartSubItem(current, b);
				mw_proto_serializer0.Write(current, b);
				ProtoWriter.EndSubItem(val, b);
			}
		}

		ProtoWriter.AppendExtensionData(a, b);
	}
}
