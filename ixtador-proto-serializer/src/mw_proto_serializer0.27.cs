/*
 * Converts game network messages to and from the protobuf wire format, with one static Write and
 * one static Read per message type, all built on the ProtoBuf library's ProtoWriter and
 * ProtoReader. Each Write rejects subclasses, then emits known fields in ascending field-number
 * order and finally re-emits any stored unknown fields. Each Read loops over field headers until
 * the reader returns 0, creates the target object the first time it needs one, and registers it
 * with NoteObject. Repeated fields append to the list the object already holds. Task entries are
 * nested sub-messages handled by the Task overloads. ChatType values map to fixed wire numbers,
 * and the ReceiveHandler types carry no fields.
 */
using ixtador;
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;


public sealed partial class mw_proto_serializer0 : TypeModel {
	
	/// <summary>
	/// The body is empty, so a handler contributes no bytes to the output.
	/// </summary>
	private static void Write(ixtador.GetAllFriendGiftActivity_C2S.ReceiveHandler obj, ProtoWriter dest) {
	}
	
	/// <summary>
	/// This type has no fields to fill, so the method needs an existing instance to return. Given
	/// an instance, it skips every incoming field and returns the instance unchanged. Given null,
	/// it throws, whether or not the input holds any fields.
	/// </summary>
	private static ixtador.GetAllFriendGiftActivity_C2S.ReceiveHandler Read(ixtador.GetAllFriendGiftActivity_C2S.ReceiveHandler obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			// The check sits inside the loop, so a null target fails at the first field instead of
			// after the whole stream has been consumed.
			if (obj == null) {
				TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GetAllFriendGiftActivity_C2S.ReceiveHandler));
				obj = null;
			}
			// SkipField consumes the payload according to its wire type, so the next
			// ReadFieldHeader lands on a real header.
			source.SkipField();
		}
		// Input with zero fields never enters the loop and reaches this check directly, so an
		// empty payload with a null target also throws.
		if (obj == null) {
			TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GetAllFriendGiftActivity_C2S.ReceiveHandler));
			obj = null;
		}
		return obj;
	}
	
	/// <summary>
	/// The exact-type check rejects derived instances, because this writer only knows the base
	/// type's members.
	/// </summary>
	private static void Write(ixtador.HandleAllFriendRequest_C2S obj, ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(ixtador.HandleAllFriendRequest_C2S))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.HandleAllFriendRequest_C2S), ((object)obj).GetType());
		}
		// IsAgree is written as field 1 on every call, even when it is false. True encodes as
		// bytes 08 01, where the header 08 is (1 << 3) | 0 for varint. False encodes as 08 00.
		bool value = obj.IsAgree;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(value, dest);
		// Unknown fields captured by an earlier Read are written back after the known fields, so a
		// read and rewrite keeps data this model does not understand.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the loop. The
	/// returned number selects the case in the switch.
	/// </summary>
	private static ixtador.HandleAllFriendRequest_C2S Read(ixtador.HandleAllFriendRequest_C2S obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			default:
				{
					// Every case creates the object on demand, because the caller may pass null
					// and the first field decides when construction happens.
					if (obj == null)
					{
						ixtador.HandleAllFriendRequest_C2S obj2 = new ixtador.HandleAllFriendRequest_C2S();
						ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					// An unrecognised field number is stored on the object as extension data
					// instead of being discarded, so the matching Write can emit it again.
					source.AppendExtensionData(obj);
					break;
				}
			case 1:
				{
					if (obj == null)
					{
						ixtador.HandleAllFriendRequest_C2S obj3 = new ixtador.HandleAllFriendRequest_C2S();
						ProtoReader.NoteObject(obj3, source);
						obj = obj3;
					}
					// If field 1 appears more than once, each read overwrites the previous one, so
					// the last value wins.
					obj.IsAgree = source.ReadBoolean();
					break;
				}
			}
		}
		// An empty payload still yields a new default instance, so IsAgree reads as false.
		if (obj == null)
		{
			ixtador.HandleAllFriendRequest_C2S obj4 = new ixtador.HandleAllFriendRequest_C2S();
			ProtoReader.NoteObject(obj4, source);
			obj = obj4;
		}
		return obj;
	}
	
	private static void Write(ixtador.HandleAllFriendRequest_C2S.ReceiveHandler obj, ProtoWriter dest) {
	}
	
	private static ixtador.HandleAllFriendRequest_C2S.ReceiveHandler Read(ixtador.HandleAllFriendRequest_C2S.ReceiveHandler obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (obj == null) {
				TypeModel.ThrowCannotCreateInstance(typeof(ixtador.HandleAllFriendRequest_C2S.ReceiveHandler));
				obj = null;
			}
			source.SkipField();
		}
		if (obj == null) {
			TypeModel.ThrowCannotCreateInstance(typeof(ixtador.HandleAllFriendRequest_C2S.ReceiveHandler));
			obj = null;
		}
		return obj;
	}
	
	/// <summary>
	/// FriendUserIds is written unpacked: each string gets its own field-1 header with the String
	/// wire type. For example, ["a","b"] becomes 0A 01 61 0A 01 62. A null list and an empty list
	/// both produce no field-1 bytes.
	/// </summary>
	private static void Write(ixtador.InitFriendActivityGiven_S2C obj, ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(ixtador.InitFriendActivityGiven_S2C))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.InitFriendActivityGiven_S2C), ((object)obj).GetType());
		}
		List<string> list = obj.FriendUserIds;
		if (list != null)
		{
			List<string>.Enumerator enumerator = list.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					string value = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(value, dest);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Decodes FriendUserIds from one or more field-1 entries. Any other field number goes to
	/// extension data.
	/// </summary>
	private static ixtador.InitFriendActivityGiven_S2C Read(ixtador.InitFriendActivityGiven_S2C obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			default:
				{
					if (obj == null)
					{
						ixtador.InitFriendActivityGiven_S2C obj2 = new ixtador.InitFriendActivityGiven_S2C();
						ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					source.AppendExtensionData(obj);
					break;
				}
			case 1:
				{
					if (obj == null)
					{
						ixtador.InitFriendActivityGiven_S2C obj3 = new ixtador.InitFriendActivityGiven_S2C();
						ProtoReader.NoteObject(obj3, source);
						obj = obj3;
					}
					ixtador.InitFriendActivityGiven_S2C initFriendActivityGiven_S2C = obj;
					// The object's existing list is reused when present, so decoded ids are
					// appended to what it already holds rather than replacing it.
					List<string> list = initFriendActivityGiven_S2C.FriendUserIds;
					// The original reference is kept so the code can tell later whether a fresh
					// list had to be created.
					List<string> list2 = list;
					if (list == null)
					{
						list = new List<string>();
					}
					// The current field number is captured so TryReadFieldHeader keeps consuming
					// back-to-back entries of the same number in one pass. A different number
					// stops the loop, and its header is left for the outer ReadFieldHeader.
					int fieldNumber = source.FieldNumber;
					do
					{
						list.Add(source.ReadString());
					}
					while (source.TryReadFieldHeader(fieldNumber));
					// The list is assigned back only when it was newly created. For example, a
					// null property followed by two entries gets a new two-item list. A property
					// holding ["x"] followed by entry "y" is filled in place to ["x","y"], with no
					// assignment.
					List<string> list3 = ((object)list2 == list ? null : list);
					if (list3 != null)
					{
						initFriendActivityGiven_S2C.FriendUserIds = list3;
					}
					break;
				}
			}
		}
		if (obj == null)
		{
			ixtador.InitFriendActivityGiven_S2C obj4 = new ixtador.InitFriendActivityGiven_S2C();
			ProtoReader.NoteObject(obj4, source);
			obj = obj4;
		}
		return obj;
	}
	
	/// <summary>
	/// Nothing is written, since the handler has no fields.
	/// </summary>
	private static void Write(ixtador.InitFriendActivityGiven_S2C.ReceiveHandler obj, ProtoWriter dest) {
	}
	
	/// <summary>
	/// Needs a non-null instance, because the handler cannot be created here. Incoming fields are
	/// skipped and the given instance is returned.
	/// </summary>
	private static ixtador.InitFriendActivityGiven_S2C.ReceiveHandler Read(ixtador.InitFriendActivityGiven_S2C.ReceiveHandler obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (obj == null) {
				TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitFriendActivityGiven_S2C.ReceiveHandler));
				obj = null;
			}
			source.SkipField();
		}
		if (obj == null) {
			TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitFriendActivityGiven_S2C.ReceiveHandler));
			obj = null;
		}
		return obj;
	}
	
	/// <summary>
	/// Uses the same layout as the friend-id message above: each element of FriendUserIds is
	/// written as a separate field-1 string, and nothing is written for a null list.
	/// </summary>
	private static void Write(ixtador.InitFriendActivityCanGet_S2C obj, ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(ixtador.InitFriendActivityCanGet_S2C))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.InitFriendActivityCanGet_S2C), ((object)obj).GetType());
		}
		List<string> list = obj.FriendUserIds;
		if (list != null)
		{
			List<string>.Enumerator enumerator = list.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					string value = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(value, dest);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reading appends field-1 strings to the existing list, or to a new list that is then assigned
	/// to the property. Other fields become extension data.
	/// </summary>
	private static ixtador.InitFriendActivityCanGet_S2C Read(ixtador.InitFriendActivityCanGet_S2C obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			default:
				{
					if (obj == null)
					{
						ixtador.InitFriendActivityCanGet_S2C obj2 = new ixtador.InitFriendActivityCanGet_S2C();
						ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					source.AppendExtensionData(obj);
					break;
				}
			case 1:
				{
					if (obj == null)
					{
						ixtador.InitFriendActivityCanGet_S2C obj3 = new ixtador.InitFriendActivityCanGet_S2C();
						ProtoReader.NoteObject(obj3, source);
						obj = obj3;
					}
					ixtador.InitFriendActivityCanGet_S2C initFriendActivityCanGet_S2C = obj;
					List<string> list = initFriendActivityCanGet_S2C.FriendUserIds;
					List<string> list2 = list;
					if (list == null)
					{
						list = new List<string>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						list.Add(source.ReadString());
					}
					while (source.TryReadFieldHeader(fieldNumber));
					// A non-null list3 means the list was created during this read and must be
					// stored on the object.
					List<string> list3 = ((object)list2 == list ? null : list);
					if (list3 != null)
					{
						initFriendActivityCanGet_S2C.FriendUserIds = list3;
					}
					break;
				}
			}
		}
		if (obj == null)
		{
			ixtador.InitFriendActivityCanGet_S2C obj4 = new ixtador.InitFriendActivityCanGet_S2C();
			ProtoReader.NoteObject(obj4, source);
			obj = obj4;
		}
		return obj;
	}
	
	/// <summary>
	/// The handler has no fields, so nothing is written.
	/// </summary>
	private static void Write(ixtador.InitFriendActivityCanGet_S2C.ReceiveHandler obj, ProtoWriter dest) {
	}
	
	/// <summary>
	/// Throws when obj is null. Otherwise every field is skipped and obj is returned as passed in.
	/// </summary>
	private static ixtador.InitFriendActivityCanGet_S2C.ReceiveHandler Read(ixtador.InitFriendActivityCanGet_S2C.ReceiveHandler obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (obj == null) {
				TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitFriendActivityCanGet_S2C.ReceiveHandler));
				obj = null;
			}
			source.SkipField();
		}
		if (obj == null) {
			TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitFriendActivityCanGet_S2C.ReceiveHandler));
			obj = null;
		}
		return obj;
	}
	
	/// <summary>
	/// Writes the unpacked field-1 id list, then ActivityTodayGot as field 2.
	/// </summary>
	private static void Write(ixtador.InitFriendActivityGot_S2C obj, ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(ixtador.InitFriendActivityGot_S2C))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.InitFriendActivityGot_S2C), ((object)obj).GetType());
		}
		List<string> list = obj.FriendUserIds;
		if (list != null)
		{
			List<string>.Enumerator enumerator = list.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					string value = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(value, dest);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		// ActivityTodayGot is written on every call as an int32 varint. A value of 3 encodes as 10
		// 03. Under the protobuf int32 rule a negative value is sign-extended and takes ten bytes.
		int activityTodayGot = obj.ActivityTodayGot;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(activityTodayGot, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 appends ids to the list, and field 2 sets ActivityTodayGot. Fields may arrive in any
	/// order, and for field 2 the last occurrence wins.
	/// </summary>
	private static ixtador.InitFriendActivityGot_S2C Read(ixtador.InitFriendActivityGot_S2C obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			default:
				{
					if (obj == null)
					{
						ixtador.InitFriendActivityGot_S2C obj2 = new ixtador.InitFriendActivityGot_S2C();
						ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					source.AppendExtensionData(obj);
					break;
				}
			case 1:
				{
					if (obj == null)
					{
						ixtador.InitFriendActivityGot_S2C obj3 = new ixtador.InitFriendActivityGot_S2C();
						ProtoReader.NoteObject(obj3, source);
						obj = obj3;
					}
					ixtador.InitFriendActivityGot_S2C initFriendActivityGot_S2C = obj;
					List<string> list = initFriendActivityGot_S2C.FriendUserIds;
					List<string> list2 = list;
					if (list == null)
					{
						list = new List<string>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						list.Add(source.ReadString());
					}
					while (source.TryReadFieldHeader(fieldNumber));
					// The list is reassigned only when it was created during this read, not when
					// the object already held one.
					List<string> list3 = ((object)list2 == list ? null : list);
					if (list3 != null)
					{
						initFriendActivityGot_S2C.FriendUserIds = list3;
					}
					break;
				}
			case 2:
				{
					if (obj == null)
					{
						ixtador.InitFriendActivityGot_S2C obj4 = new ixtador.InitFriendActivityGot_S2C();
						ProtoReader.NoteObject(obj4, source);
						obj = obj4;
					}
					obj.ActivityTodayGot = source.ReadInt32();
					break;
				}
			}
		}
		if (obj == null)
		{
			ixtador.InitFriendActivityGot_S2C obj5 = new ixtador.InitFriendActivityGot_S2C();
			ProtoReader.NoteObject(obj5, source);
			obj = obj5;
		}
		return obj;
	}
	
	/// <summary>
	/// The handler has no fields, so nothing is written.
	/// </summary>
	private static void Write(ixtador.InitFriendActivityGot_S2C.ReceiveHandler obj, ProtoWriter dest) {
	}
	
	/// <summary>
	/// The handler is never constructed here: a null obj throws, and a supplied obj is returned
	/// after all fields are skipped.
	/// </summary>
	private static ixtador.InitFriendActivityGot_S2C.ReceiveHandler Read(ixtador.InitFriendActivityGot_S2C.ReceiveHandler obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (obj == null) {
				TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitFriendActivityGot_S2C.ReceiveHandler));
				obj = null;
			}
			source.SkipField();
		}
		if (obj == null) {
			TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitFriendActivityGot_S2C.ReceiveHandler));
			obj = null;
		}
		return obj;
	}
	
	/// <summary>
	/// Uses the same single-field layout: each id in FriendUserIds is written as its own field-1
	/// string, and a null list adds nothing.
	/// </summary>
	private static void Write(ixtador.InitFriendRequested_S2C obj, ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(ixtador.InitFriendRequested_S2C))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.InitFriendRequested_S2C), ((object)obj).GetType());
		}
		List<string> list = obj.FriendUserIds;
		if (list != null)
		{
			List<string>.Enumerator enumerator = list.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					string value = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(value, dest);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Repeated field-1 strings accumulate into FriendUserIds. Any other field number is kept as
	/// extension data.
	/// </summary>
	private static ixtador.InitFriendRequested_S2C Read(ixtador.InitFriendRequested_S2C obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			default:
				{
					if (obj == null)
					{
						ixtador.InitFriendRequested_S2C obj2 = new ixtador.InitFriendRequested_S2C();
						ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					source.AppendExtensionData(obj);
					break;
				}
			case 1:
				{
					if (obj == null)
					{
						ixtador.InitFriendRequested_S2C obj3 = new ixtador.InitFriendRequested_S2C();
						ProtoReader.NoteObject(obj3, source);
						obj = obj3;
					}
					ixtador.InitFriendRequested_S2C initFriendRequested_S2C = obj;
					List<string> list = initFriendRequested_S2C.FriendUserIds;
					List<string> list2 = list;
					if (list == null)
					{
						list = new List<string>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						list.Add(source.ReadString());
					}
					while (source.TryReadFieldHeader(fieldNumber));
					// Assignment happens only for a newly created list. An existing list has
					// already been filled in place.
					List<string> list3 = ((object)list2 == list ? null : list);
					if (list3 != null)
					{
						initFriendRequested_S2C.FriendUserIds = list3;
					}
					break;
				}
			}
		}
		if (obj == null)
		{
			ixtador.InitFriendRequested_S2C obj4 = new ixtador.InitFriendRequested_S2C();
			ProtoReader.NoteObject(obj4, source);
			obj = obj4;
		}
		return obj;
	}
	
	/// <summary>
	/// The handler has no fields, so nothing is written.
	/// </summary>
	private static void Write(ixtador.InitFriendRequested_S2C.ReceiveHandler obj, ProtoWriter dest) {
	}
	
	/// <summary>
	/// Requires a caller-supplied instance. A null obj throws, whether or not any fields are
	/// present.
	/// </summary>
	private static ixtador.InitFriendRequested_S2C.ReceiveHandler Read(ixtador.InitFriendRequested_S2C.ReceiveHandler obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (obj == null) {
				TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitFriendRequested_S2C.ReceiveHandler));
				obj = null;
			}
			source.SkipField();
		}
		if (obj == null) {
			TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitFriendRequested_S2C.ReceiveHandler));
			obj = null;
		}
		return obj;
	}
	
	/// <summary>
	/// Writes the enum as field 1 with a varint value. Each member maps to a fixed wire number from
	/// 1 to 6, and any other value goes to ThrowEnumException.
	/// </summary>
	private static void Write(ixtador.ChatType obj, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (obj)
		{
		case ixtador.ChatType.None:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case ixtador.ChatType.PrivateChat:
			ProtoWriter.WriteInt32(2, dest);
			break;
		case ixtador.ChatType.World:
			ProtoWriter.WriteInt32(3, dest);
			break;
		case ixtador.ChatType.City:
			ProtoWriter.WriteInt32(4, dest);
			break;
		case ixtador.ChatType.Anouncement:
			ProtoWriter.WriteInt32(5, dest);
			break;
		case ixtador.ChatType.Guild:
			ProtoWriter.WriteInt32(6, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, obj);
			break;
		}
	}
	
	/// <summary>
	/// The incoming value parameter is not used: the result comes entirely from the wire number.
	/// Reading 3 yields World. Numbers outside 1 to 6, including 0, go to ThrowEnumException.
	/// </summary>
	private static ixtador.ChatType Read(ixtador.ChatType value, ProtoReader source) {
		ixtador.ChatType result = default(ixtador.ChatType);
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
			result = ixtador.ChatType.None;
			break;
		case 2:
			result = ixtador.ChatType.PrivateChat;
			break;
		case 3:
			result = ixtador.ChatType.World;
			break;
		case 4:
			result = ixtador.ChatType.City;
			break;
		case 5:
			result = ixtador.ChatType.Anouncement;
			break;
		case 6:
			result = ixtador.ChatType.Guild;
			break;
		default:
			source.ThrowEnumException(typeof(ixtador.ChatType), num);
			break;
		}
		return result;
	}
	
	/// <summary>
	/// Each Task is written as a length-delimited sub-message under field 1. The order of steps
	/// matters: first the header, then StartSubItem, then the Task body, then EndSubItem with the
	/// same token, which closes that sub-message's length.
	/// </summary>
	private static void Write(ixtador.InitTask_S2C obj, ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(ixtador.InitTask_S2C))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.InitTask_S2C), ((object)obj).GetType());
		}
		List<ixtador.Task> list = obj.Tasks;
		if (list != null)
		{
			List<ixtador.Task>.Enumerator enumerator = list.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					ixtador.Task current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					// The token returned here must be passed unchanged to EndSubItem, which pairs
					// each start with its end even for nested Tasks.
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 entries are read as nested Task sub-messages and appended to Tasks. Other field
	/// numbers become extension data.
	/// </summary>
	private static ixtador.InitTask_S2C Read(ixtador.InitTask_S2C obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			default:
				{
					if (obj == null)
					{
						ixtador.InitTask_S2C obj2 = new ixtador.InitTask_S2C();
						ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					source.AppendExtensionData(obj);
					break;
				}
			case 1:
				{
					if (obj == null)
					{
						ixtador.InitTask_S2C obj3 = new ixtador.InitTask_S2C();
						ProtoReader.NoteObject(obj3, source);
						obj = obj3;
					}
					ixtador.InitTask_S2C initTask_S2C = obj;
					List<ixtador.Task> list = initTask_S2C.Tasks;
					List<ixtador.Task> list2 = list;
					if (list == null)
					{
						list = new List<ixtador.Task>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						List<ixtador.Task> list3 = list;
						// StartSubItem limits the reader to this entry's length, so the Task Read
						// sees end-of-message at the entry's boundary. EndSubItem then restores
						// the outer limit.
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Passing null makes the Task reader build a new Task for each entry.
						ixtador.Task item = Read((ixtador.Task)null, source);
						ProtoReader.EndSubItem(token, source);
						list3.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					// The list is assigned back only when it was created here. An existing Tasks
					// list receives the items in place.
					List<ixtador.Task> list4 = ((object)list2 == list ? null : list);
					if (list4 != null)
					{
						initTask_S2C.Tasks = list4;
					}
					break;
				}
			}
		}
		if (obj == null)
		{
			ixtador.InitTask_S2C obj4 = new ixtador.InitTask_S2C();
			ProtoReader.NoteObject(obj4, source);
			obj = obj4;
		}
		return obj;
	}
	
	/// <summary>
	/// The handler has no fields, so nothing is written.
	/// </summary>
	private static void Write(ixtador.InitTask_S2C.ReceiveHandler obj, ProtoWriter dest) {
	}
	
	/// <summary>
	/// Fails for a null obj, because the handler is not created here. A supplied obj is returned
	/// after its fields are skipped.
	/// </summary>
	private static ixtador.InitTask_S2C.ReceiveHandler Read(ixtador.InitTask_S2C.ReceiveHandler obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (obj == null) {
				TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitTask_S2C.ReceiveHandler));
				obj = null;
			}
			source.SkipField();
		}
		if (obj == null) {
			TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitTask_S2C.ReceiveHandler));
			obj = null;
		}
		return obj;
	}
	
	/// <summary>
	/// ID is written on every call as field 1 varint. An ID of 0 still produces 08 00.
	/// </summary>
	private static void Write(ixtador.GetTaskReward_C2S obj, ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(ixtador.GetTaskReward_C2S))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GetTaskReward_C2S), ((object)obj).GetType());
		}
		int iD = obj.ID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(iD, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 sets ID, with the last occurrence winning. Other fields are kept as extension data,
	/// and an empty payload yields a default instance.
	/// </summary>
	private static ixtador.GetTaskReward_C2S Read(ixtador.GetTaskReward_C2S obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			default:
				{
					if (obj == null)
					{
						ixtador.GetTaskReward_C2S obj2 = new ixtador.GetTaskReward_C2S();
						ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					source.AppendExtensionData(obj);
					break;
				}
			case 1:
				{
					if (obj == null)
					{
						ixtador.GetTaskReward_C2S obj3 = new ixtador.GetTaskReward_C2S();
						ProtoReader.NoteObject(obj3, source);
						obj = obj3;
					}
					obj.ID = source.ReadInt32();
					break;
				}
			}
		}
		if (obj == null)
		{
			ixtador.GetTaskReward_C2S obj4 = new ixtador.GetTaskReward_C2S();
			ProtoReader.NoteObject(obj4, source);
			obj = obj4;
		}
		return obj;
	}
	
	/// <summary>
	/// The handler has no fields, so nothing is written.
	/// </summary>
	private static void Write(ixtador.GetTaskReward_C2S.ReceiveHandler obj, ProtoWriter dest) {
	}
	
	/// <summary>
	/// A null obj throws. Otherwise incoming fields are skipped and obj is returned.
	/// </summary>
	private static ixtador.GetTaskReward_C2S.ReceiveHandler Read(ixtador.GetTaskReward_C2S.ReceiveHandler obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (obj == null) {
				TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GetTaskReward_C2S.ReceiveHandler));
				obj = null;
			}
			source.SkipField();
		}
		if (obj == null) {
			TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GetTaskReward_C2S.ReceiveHandler));
			obj = null;
		}
		return obj;
	}
	
	/// <summary>
	/// This message defines no known fields, so the only output is whatever extension data the
	/// object carries.
	/// </summary>
	private static void Write(ixtador.GetJiaNianHuaJinDuReward_C2S obj, ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(ixtador.GetJiaNianHuaJinDuReward_C2S))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GetJiaNianHuaJinDuReward_C2S), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// With no known field numbers, the switch has only a default branch, so every incoming field
	/// is stored as extension data. An empty payload still returns a new instance.
	/// </summary>
	private static ixtador.GetJiaNianHuaJinDuReward_C2S Read(ixtador.GetJiaNianHuaJinDuReward_C2S obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			default:
				{
					if (obj == null)
					{
						ixtador.GetJiaNianHuaJinDuReward_C2S obj2 = new ixtador.GetJiaNianHuaJinDuReward_C2S();
						ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null)
		{
			ixtador.GetJiaNianHuaJinDuReward_C2S obj3 = new ixtador.GetJiaNianHuaJinDuReward_C2S();
			ProtoReader.NoteObject(obj3, source);
			obj = obj3;
		}
		return obj;
	}
	
	/// <summary>
	/// The handler has no fields, so nothing is written.
	/// </summary>
	private static void Write(ixtador.GetJiaNianHuaJinDuReward_C2S.ReceiveHandler obj, ProtoWriter dest) {
	}
	
	/// <summary>
	/// Requires an existing instance. A null obj throws, and otherwise fields are skipped.
	/// </summary>
	private static ixtador.GetJiaNianHuaJinDuReward_C2S.ReceiveHandler Read(ixtador.GetJiaNianHuaJinDuReward_C2S.ReceiveHandler obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (obj == null) {
				TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GetJiaNianHuaJinDuReward_C2S.ReceiveHandler));
				obj = null;
			}
			source.SkipField();
		}
		if (obj == null) {
			TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GetJiaNianHuaJinDuReward_C2S.ReceiveHandler));
			obj = null;
		}
		return obj;
	}
	
	/// <summary>
	/// Writes the fields in ascending order: 1 to 7, then 14 to 16. The numbers 8 to 13 are not
	/// emitted here. All numeric fields are written even when they are zero.
	/// </summary>
	private static void Write(ixtador.UserInfo_S2C obj, ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(ixtador.UserInfo_S2C))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserInfo_S2C), ((object)obj).GetType());
		}
		int modle = obj.Modle;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(modle, dest);
		int head = obj.Head;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(head, dest);
		// Name is the only conditional field: a null Name writes nothing, so a reader cannot tell
		// null from absent.
		string name = obj.Name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		int weiming = obj.Weiming;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(weiming, dest);
		int vIP = obj.VIP;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(vIP, dest);
		// Floats use the Fixed32 wire type, which is always four little-endian bytes after the
		// header, unlike the variable-length ints around them.
		float positionX = obj.PositionX;
		ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(positionX, dest);
		float positionZ = obj.PositionZ;
		ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(positionZ, dest);
		int chenghao = obj.Chenghao;
		ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
		ProtoWriter.WriteInt32(chenghao, dest);
		int jingJiChangPaiMing = obj.JingJiChangPaiMing;
		ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
		ProtoWriter.WriteInt32(jingJiChangPaiMing, dest);
		// LastLoginTime is written as an int64 varint under field 16. Because the field number is
		// above 15, its header takes two bytes: 80 01.
		long lastLoginTime = obj.LastLoginTime;
		ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
		ProtoWriter.WriteInt64(lastLoginTime, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
