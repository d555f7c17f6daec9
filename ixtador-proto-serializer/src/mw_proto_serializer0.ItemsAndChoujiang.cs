/*
 * Converts the item and lottery protocol messages to and from the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader. Each message type has a Write/Read overload pair.
 * Write checks the exact runtime type, emits the known fields in field-number order and then
 * re-emits any stored unknown fields. Read loops over field headers until the reader returns zero,
 * creates the target on the first field, and routes unrecognised field numbers into the object's
 * extension data. The nested ReceiveHandler types map no fields. InitChoujiang_S2C's Write calls
 * the Choujiang Write for each list element and nests it as a length-delimited sub-message.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class mw_proto_serializer0 : TypeModel {
	/// <summary>
	/// Writes no bytes, so a handler value serializes as an empty message body. obj is never
	/// dereferenced here, so a null argument causes no error in this method.
	/// </summary>
	private static void Write(global::ixtador.AddItem_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest) {

	}
	/// <summary>
	/// Consumes the whole message by skipping every field, because a handler has no mapped fields.
	/// The method never allocates an instance. When obj is null it calls ThrowCannotCreateInstance,
	/// and if that call returns, obj stays at its default. A non-null obj passed in comes back
	/// unchanged.
	/// </summary>
	private static global::ixtador.AddItem_S2C.ReceiveHandler Read(global::ixtador.AddItem_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source) {
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-message, which ends
		// the loop.
		while ((field = source.ReadFieldHeader()) > 0) {
			// Inside the loop, this check runs before the first field is skipped. On an empty
			// message the loop body never runs, and the check after the loop covers that case
			// instead.
			if (obj == (global::ixtador.AddItem_S2C.ReceiveHandler)null) {
				ThrowCannotCreateInstance(typeof(global::ixtador.AddItem_S2C.ReceiveHandler));
				obj = default(global::ixtador.AddItem_S2C.ReceiveHandler);
			}
			// SkipField discards the payload according to its wire type, which keeps the reader
			// aligned on the next header.
			source.SkipField();
		}
		if (obj == (global::ixtador.AddItem_S2C.ReceiveHandler)null) {
			ThrowCannotCreateInstance(typeof(global::ixtador.AddItem_S2C.ReceiveHandler));
			obj = default(global::ixtador.AddItem_S2C.ReceiveHandler);
		}
		return obj;
	}
	/// <summary>
	/// Writes each GUID as its own field-1 varint rather than as one packed block. A null list and
	/// an empty list both write nothing for field 1. For GUID = [5, 300] the output is 08 05 08 AC
	/// 02: tag 08 is field 1 with wire type 0, and 300 encodes as AC 02.
	/// </summary>
	private static void Write(global::ixtador.DeleteItem_S2C obj, ProtoBuf.ProtoWriter dest) {
		// Requires an exact type match: an instance of a derived type goes to
		// ThrowUnexpectedSubtype instead of being written as the base. obj must be non-null,
		// because GetType on a null reference throws.
		if (((object)obj).GetType() != typeof(global::ixtador.DeleteItem_S2C)) {
			ThrowUnexpectedSubtype(typeof(global::ixtador.DeleteItem_S2C), ((object)obj).GetType());
		}
		List<long> guids = obj.GUID;
		if (guids == null) {
		}
		else {
			using (List<long>.Enumerator enumerator = guids.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					// Elements are written in list order, and Read appends them in wire order, so
					// a round trip keeps the sequence.
					long current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteInt64(current, dest);
				}
			}
		}
		// Re-emits any unknown fields captured during Read, after the known fields, so data this
		// code does not map survives a read-then-write round trip.
		ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
	}
	/// <summary>
	/// Accepts field 1 in both packed and unpacked encodings and appends the values to GUID. Any
	/// other field number goes to extension data. When obj already holds a list, the decoded values
	/// are added to it in place rather than replacing its contents.
	/// </summary>
	private static global::ixtador.DeleteItem_S2C Read(global::ixtador.DeleteItem_S2C obj, ProtoBuf.ProtoReader source) {
		int field = default(int);
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field) {
				default:
					// The instance is created only when the first field arrives and is registered
					// with the reader through NoteObject before any data is stored on it.
					if (obj == (global::ixtador.DeleteItem_S2C)null) {
						obj = new global::ixtador.DeleteItem_S2C();
						ProtoReader.NoteObject((object)obj, source);
					}
					// Stores the raw field in the object's extension data, which Write appends
					// back after the known fields.
					source.AppendExtensionData((IExtensible)obj);
					break;
				case 1: {
					if (obj == (global::ixtador.DeleteItem_S2C)null) {
						global::ixtador.DeleteItem_S2C created = new global::ixtador.DeleteItem_S2C();
						ProtoReader.NoteObject((object)created, source);
						obj = created;
					}
					global::ixtador.DeleteItem_S2C message = obj;
					List<long> guids = message.GUID;
					// Keeps the list reference as found, so the code below can tell whether a new
					// list had to be made.
					List<long> original = guids;
					if (guids == null) {
						guids = new List<long>();
					}
					// A wire type other than String means unpacked repeated values.
					// TryReadFieldHeader consumes the next header only when it has the same field
					// number, so a run of consecutive field-1 entries is read in one pass. Any
					// other header is left for the outer loop.
					if (source.WireType != ProtoBuf.WireType.String) {
						int fieldNumber = source.FieldNumber;
						do {
							guids.Add(source.ReadInt64());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else {
						// Wire type String is the packed form: one length prefix followed by
						// back-to-back varints. For example, 0A 03 05 AC 02 decodes to 5 and 300.
						// HasSubValue stops at the end of the prefixed length, and EndSubItem
						// returns the reader to the enclosing message's bounds.
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
							guids.Add(source.ReadInt64());
						}
						ProtoReader.EndSubItem(token, source);
					}
					// The property is assigned only when a new list was created because GUID was
					// null; an existing list was filled in place and needs no assignment. Field 1
					// appearing several times, packed or unpacked, keeps appending to the same
					// list.
					List<long> assigned = (object)original == guids ? null : guids;
					if (assigned != null) {
						message.GUID = assigned;
					}
					break;
				}
			}
		}
		// An empty message still yields a fresh, registered instance rather than null.
		if (obj == (global::ixtador.DeleteItem_S2C)null) {
			global::ixtador.DeleteItem_S2C created = new global::ixtador.DeleteItem_S2C();
			ProtoReader.NoteObject((object)created, source);
			obj = created;
		}
		return obj;
	}

	private static void Write(global::ixtador.DeleteItem_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest) {

	}
	/// <summary>
	/// Behaves like the other handler readers: only the header loop and SkipField advance the
	/// reader, and the method never allocates.
	/// </summary>
	private static global::ixtador.DeleteItem_S2C.ReceiveHandler Read(global::ixtador.DeleteItem_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			if (obj == (global::ixtador.DeleteItem_S2C.ReceiveHandler)null) {
				ThrowCannotCreateInstance(typeof(global::ixtador.DeleteItem_S2C.ReceiveHandler));
				obj = default(global::ixtador.DeleteItem_S2C.ReceiveHandler);
			}
			source.SkipField();
		}
		if (obj == (global::ixtador.DeleteItem_S2C.ReceiveHandler)null) {
			ThrowCannotCreateInstance(typeof(global::ixtador.DeleteItem_S2C.ReceiveHandler));
			obj = default(global::ixtador.DeleteItem_S2C.ReceiveHandler);
		}
		return obj;
	}
	/// <summary>
	/// Writes all three fields unconditionally, zeros included, so a GUID of 0 still costs the two
	/// bytes 08 00. The wire order is field 1, 2, 3, followed by any retained unknown fields.
	/// </summary>
	private static void Write(global::ixtador.UpdateItem_S2C obj, ProtoBuf.ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(global::ixtador.UpdateItem_S2C)) {
			ThrowUnexpectedSubtype(typeof(global::ixtador.UpdateItem_S2C), ((object)obj).GetType());
		}
		long guid = obj.GUID;
		ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt64(guid, dest);
		int propertyID = obj.PropertyID;
		ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt32(propertyID, dest);
		long propertyValue = obj.PropertyValue;
		ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt64(propertyValue, dest);
		ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
	}
	/// <summary>
	/// Each known field overwrites its property, so if a field number repeats, the last value read
	/// wins. Properties whose fields are absent keep the values they already had, which on a fresh
	/// instance are the constructor's.
	/// </summary>
	private static global::ixtador.UpdateItem_S2C Read(global::ixtador.UpdateItem_S2C obj, ProtoBuf.ProtoReader source) {
		int field = default(int);
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field) {
				default:
					if (obj == (global::ixtador.UpdateItem_S2C)null) {
						obj = new global::ixtador.UpdateItem_S2C();
						ProtoReader.NoteObject((object)obj, source);
					}
					source.AppendExtensionData((IExtensible)obj);
					break;
				case 1:
					if (obj == (global::ixtador.UpdateItem_S2C)null) {
						obj = new global::ixtador.UpdateItem_S2C();
						ProtoReader.NoteObject((object)obj, source);
					}
					obj.GUID = source.ReadInt64();
					break;
				case 2:
					if (obj == (global::ixtador.UpdateItem_S2C)null) {
						obj = new global::ixtador.UpdateItem_S2C();
						ProtoReader.NoteObject((object)obj, source);
					}
					// PropertyID is read as a 32-bit value and PropertyValue as a 64-bit one.
					// These widths match Write, and the two methods must change together.
					obj.PropertyID = source.ReadInt32();
					break;
				case 3:
					if (obj == (global::ixtador.UpdateItem_S2C)null) {
						obj = new global::ixtador.UpdateItem_S2C();
						ProtoReader.NoteObject((object)obj, source);
					}
					obj.PropertyValue = source.ReadInt64();
					break;
			}
		}
		// Without this, an UpdateItem_S2C message with no fields would return null to the caller.
		if (obj == (global::ixtador.UpdateItem_S2C)null) {
			obj = new global::ixtador.UpdateItem_S2C();
			ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}

	private static void Write(global::ixtador.UpdateItem_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest) {

	}
	private static global::ixtador.UpdateItem_S2C.ReceiveHandler Read(global::ixtador.UpdateItem_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			if (obj == (global::ixtador.UpdateItem_S2C.ReceiveHandler)null) {
				ThrowCannotCreateInstance(typeof(global::ixtador.UpdateItem_S2C.ReceiveHandler));
				obj = default(global::ixtador.UpdateItem_S2C.ReceiveHandler);
			}
			source.SkipField();
		}
		if (obj == (global::ixtador.UpdateItem_S2C.ReceiveHandler)null) {
			ThrowCannotCreateInstance(typeof(global::ixtador.UpdateItem_S2C.ReceiveHandler));
			obj = default(global::ixtador.UpdateItem_S2C.ReceiveHandler);
		}
		return obj;
	}
	/// <summary>
	/// Field numbers start at 2 and nothing is written under field 1; Read sends an incoming field
	/// 1 to extension data like any unmapped number. TargetWuJiangID and Count are 32-bit varints,
	/// while GUID and TargetItemID are 64-bit.
	/// </summary>
	private static void Write(global::ixtador.UseItem_C2S obj, ProtoBuf.ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(global::ixtador.UseItem_C2S)) {
			ThrowUnexpectedSubtype(typeof(global::ixtador.UseItem_C2S), ((object)obj).GetType());
		}
		long guid = obj.GUID;
		ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt64(guid, dest);
		int targetWuJiangID = obj.TargetWuJiangID;
		ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt32(targetWuJiangID, dest);
		long targetItemID = obj.TargetItemID;
		ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt64(targetItemID, dest);
		int count = obj.Count;
		ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt32(count, dest);
		ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
	}
	/// <summary>
	/// Mirrors Write's field numbers 2 to 5. A field number read here with a different width from
	/// the one Write used would decode into the wrong range, so both sides must stay in step.
	/// </summary>
	private static global::ixtador.UseItem_C2S Read(global::ixtador.UseItem_C2S obj, ProtoBuf.ProtoReader source) {
		int field = default(int);
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field) {
				default:
					if (obj == (global::ixtador.UseItem_C2S)null) {
						obj = new global::ixtador.UseItem_C2S();
						ProtoReader.NoteObject((object)obj, source);
					}
					source.AppendExtensionData((IExtensible)obj);
					break;
				case 2:
					if (obj == (global::ixtador.UseItem_C2S)null) {
						obj = new global::ixtador.UseItem_C2S();
						ProtoReader.NoteObject((object)obj, source);
					}
					obj.GUID = source.ReadInt64();
					break;
				case 3:
					if (obj == (global::ixtador.UseItem_C2S)null) {
						obj = new global::ixtador.UseItem_C2S();
						ProtoReader.NoteObject((object)obj, source);
					}
					obj.TargetWuJiangID = source.ReadInt32();
					break;
				case 4:
					if (obj == (global::ixtador.UseItem_C2S)null) {
						obj = new global::ixtador.UseItem_C2S();
						ProtoReader.NoteObject((object)obj, source);
					}
					obj.TargetItemID = source.ReadInt64();
					break;
				case 5:
					if (obj == (global::ixtador.UseItem_C2S)null) {
						obj = new global::ixtador.UseItem_C2S();
						ProtoReader.NoteObject((object)obj, source);
					}
					// Count is stored as sent; this method rejects no zero or negative value.
					obj.Count = source.ReadInt32();
					break;
			}
		}
		if (obj == (global::ixtador.UseItem_C2S)null) {
			obj = new global::ixtador.UseItem_C2S();
			ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}

	private static void Write(global::ixtador.UseItem_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest) {

	}
	private static global::ixtador.UseItem_C2S.ReceiveHandler Read(global::ixtador.UseItem_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			if (obj == (global::ixtador.UseItem_C2S.ReceiveHandler)null) {
				ThrowCannotCreateInstance(typeof(global::ixtador.UseItem_C2S.ReceiveHandler));
				obj = default(global::ixtador.UseItem_C2S.ReceiveHandler);
			}
			source.SkipField();
		}
		if (obj == (global::ixtador.UseItem_C2S.ReceiveHandler)null) {
			ThrowCannotCreateInstance(typeof(global::ixtador.UseItem_C2S.ReceiveHandler));
			obj = default(global::ixtador.UseItem_C2S.ReceiveHandler);
		}
		return obj;
	}
	/// <summary>
	/// Uses field numbers 3 to 5 only, leaving fields 1 and 2 unmapped. The item is identified by
	/// ItemTemplateID rather than by a GUID, and a Count of 0 is still written.
	/// </summary>
	private static void Write(global::ixtador.UseItemWithYuanbao_C2S obj, ProtoBuf.ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(global::ixtador.UseItemWithYuanbao_C2S)) {
			ThrowUnexpectedSubtype(typeof(global::ixtador.UseItemWithYuanbao_C2S), ((object)obj).GetType());
		}
		int targetWuJiangID = obj.TargetWuJiangID;
		ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt32(targetWuJiangID, dest);
		long itemTemplateID = obj.ItemTemplateID;
		ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt64(itemTemplateID, dest);
		int count = obj.Count;
		ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt32(count, dest);
		ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
	}
	/// <summary>
	/// Fields 1 and 2, if a peer sends them, land in extension data and are written back by Write
	/// after fields 3 to 5.
	/// </summary>
	private static global::ixtador.UseItemWithYuanbao_C2S Read(global::ixtador.UseItemWithYuanbao_C2S obj, ProtoBuf.ProtoReader source) {
		int field = default(int);
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field) {
				default:
					if (obj == (global::ixtador.UseItemWithYuanbao_C2S)null) {
						obj = new global::ixtador.UseItemWithYuanbao_C2S();
						ProtoReader.NoteObject((object)obj, source);
					}
					source.AppendExtensionData((IExtensible)obj);
					break;
				case 3:
					if (obj == (global::ixtador.UseItemWithYuanbao_C2S)null) {
						obj = new global::ixtador.UseItemWithYuanbao_C2S();
						ProtoReader.NoteObject((object)obj, source);
					}
					obj.TargetWuJiangID = source.ReadInt32();
					break;
				case 4:
					if (obj == (global::ixtador.UseItemWithYuanbao_C2S)null) {
						obj = new global::ixtador.UseItemWithYuanbao_C2S();
						ProtoReader.NoteObject((object)obj, source);
					}
					obj.ItemTemplateID = source.ReadInt64();
					break;
				case 5:
					if (obj == (global::ixtador.UseItemWithYuanbao_C2S)null) {
						obj = new global::ixtador.UseItemWithYuanbao_C2S();
						ProtoReader.NoteObject((object)obj, source);
					}
					obj.Count = source.ReadInt32();
					break;
			}
		}
		if (obj == (global::ixtador.UseItemWithYuanbao_C2S)null) {
			obj = new global::ixtador.UseItemWithYuanbao_C2S();
			ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}

	private static void Write(global::ixtador.UseItemWithYuanbao_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest) {

	}
	private static global::ixtador.UseItemWithYuanbao_C2S.ReceiveHandler Read(global::ixtador.UseItemWithYuanbao_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			if (obj == (global::ixtador.UseItemWithYuanbao_C2S.ReceiveHandler)null) {
				ThrowCannotCreateInstance(typeof(global::ixtador.UseItemWithYuanbao_C2S.ReceiveHandler));
				obj = default(global::ixtador.UseItemWithYuanbao_C2S.ReceiveHandler);
			}
			source.SkipField();
		}
		if (obj == (global::ixtador.UseItemWithYuanbao_C2S.ReceiveHandler)null) {
			ThrowCannotCreateInstance(typeof(global::ixtador.UseItemWithYuanbao_C2S.ReceiveHandler));
			obj = default(global::ixtador.UseItemWithYuanbao_C2S.ReceiveHandler);
		}
		return obj;
	}
	/// <summary>
	/// Writes GUID as field 2 and Count as field 3. Both are always present on the wire, even when
	/// zero.
	/// </summary>
	private static void Write(global::ixtador.SellItem_C2S obj, ProtoBuf.ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(global::ixtador.SellItem_C2S)) {
			ThrowUnexpectedSubtype(typeof(global::ixtador.SellItem_C2S), ((object)obj).GetType());
		}
		long guid = obj.GUID;
		ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt64(guid, dest);
		int count = obj.Count;
		ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt32(count, dest);
		ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
	}
	/// <summary>
	/// An unknown field placed between fields 2 and 3 does not disturb them: the switch handles
	/// each header independently of order.
	/// </summary>
	private static global::ixtador.SellItem_C2S Read(global::ixtador.SellItem_C2S obj, ProtoBuf.ProtoReader source) {
		int field = default(int);
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field) {
				default:
					if (obj == (global::ixtador.SellItem_C2S)null) {
						obj = new global::ixtador.SellItem_C2S();
						ProtoReader.NoteObject((object)obj, source);
					}
					source.AppendExtensionData((IExtensible)obj);
					break;
				case 2:
					if (obj == (global::ixtador.SellItem_C2S)null) {
						obj = new global::ixtador.SellItem_C2S();
						ProtoReader.NoteObject((object)obj, source);
					}
					obj.GUID = source.ReadInt64();
					break;
				case 3:
					if (obj == (global::ixtador.SellItem_C2S)null) {
						obj = new global::ixtador.SellItem_C2S();
						ProtoReader.NoteObject((object)obj, source);
					}
					obj.Count = source.ReadInt32();
					break;
			}
		}
		if (obj == (global::ixtador.SellItem_C2S)null) {
			obj = new global::ixtador.SellItem_C2S();
			ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}

	private static void Write(global::ixtador.SellItem_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest) {

	}
	private static global::ixtador.SellItem_C2S.ReceiveHandler Read(global::ixtador.SellItem_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			if (obj == (global::ixtador.SellItem_C2S.ReceiveHandler)null) {
				ThrowCannotCreateInstance(typeof(global::ixtador.SellItem_C2S.ReceiveHandler));
				obj = default(global::ixtador.SellItem_C2S.ReceiveHandler);
			}
			source.SkipField();
		}
		if (obj == (global::ixtador.SellItem_C2S.ReceiveHandler)null) {
			ThrowCannotCreateInstance(typeof(global::ixtador.SellItem_C2S.ReceiveHandler));
			obj = default(global::ixtador.SellItem_C2S.ReceiveHandler);
		}
		return obj;
	}
	/// <summary>
	/// Writes the three GUIDs as fields 2, 3 and 4 in that order. They are separate scalar
	/// properties, not a repeated field, so exactly three values go out.
	/// </summary>
	private static void Write(global::ixtador.BaoshiHecheng_C2S obj, ProtoBuf.ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(global::ixtador.BaoshiHecheng_C2S)) {
			ThrowUnexpectedSubtype(typeof(global::ixtador.BaoshiHecheng_C2S), ((object)obj).GetType());
		}
		long guid1 = obj.GUID1;
		ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt64(guid1, dest);
		long guid2 = obj.GUID2;
		ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt64(guid2, dest);
		long guid3 = obj.GUID3;
		ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt64(guid3, dest);
		ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
	}
	/// <summary>
	/// A message missing one of the three fields leaves that property unchanged rather than zeroing
	/// it.
	/// </summary>
	private static global::ixtador.BaoshiHecheng_C2S Read(global::ixtador.BaoshiHecheng_C2S obj, ProtoBuf.ProtoReader source) {
		int field = default(int);
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field) {
				default:
					if (obj == (global::ixtador.BaoshiHecheng_C2S)null) {
						obj = new global::ixtador.BaoshiHecheng_C2S();
						ProtoReader.NoteObject((object)obj, source);
					}
					source.AppendExtensionData((IExtensible)obj);
					break;
				case 2:
					if (obj == (global::ixtador.BaoshiHecheng_C2S)null) {
						obj = new global::ixtador.BaoshiHecheng_C2S();
						ProtoReader.NoteObject((object)obj, source);
					}
					obj.GUID1 = source.ReadInt64();
					break;
				case 3:
					if (obj == (global::ixtador.BaoshiHecheng_C2S)null) {
						obj = new global::ixtador.BaoshiHecheng_C2S();
						ProtoReader.NoteObject((object)obj, source);
					}
					obj.GUID2 = source.ReadInt64();
					break;
				case 4:
					if (obj == (global::ixtador.BaoshiHecheng_C2S)null) {
						obj = new global::ixtador.BaoshiHecheng_C2S();
						ProtoReader.NoteObject((object)obj, source);
					}
					obj.GUID3 = source.ReadInt64();
					break;
			}
		}
		if (obj == (global::ixtador.BaoshiHecheng_C2S)null) {
			obj = new global::ixtador.BaoshiHecheng_C2S();
			ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}

	private static void Write(global::ixtador.BaoshiHecheng_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest) {

	}
	private static global::ixtador.BaoshiHecheng_C2S.ReceiveHandler Read(global::ixtador.BaoshiHecheng_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			if (obj == (global::ixtador.BaoshiHecheng_C2S.ReceiveHandler)null) {
				ThrowCannotCreateInstance(typeof(global::ixtador.BaoshiHecheng_C2S.ReceiveHandler));
				obj = default(global::ixtador.BaoshiHecheng_C2S.ReceiveHandler);
			}
			source.SkipField();
		}
		if (obj == (global::ixtador.BaoshiHecheng_C2S.ReceiveHandler)null) {
			ThrowCannotCreateInstance(typeof(global::ixtador.BaoshiHecheng_C2S.ReceiveHandler));
			obj = default(global::ixtador.BaoshiHecheng_C2S.ReceiveHandler);
		}
		return obj;
	}
	/// <summary>
	/// A single-field message with ChoujiangType as a field-2 varint. A ChoujiangType of 1 produces
	/// 10 01, where tag 0x10 is field 2 with wire type 0.
	/// </summary>
	private static void Write(global::ixtador.Choujiang_C2S obj, ProtoBuf.ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(global::ixtador.Choujiang_C2S)) {
			ThrowUnexpectedSubtype(typeof(global::ixtador.Choujiang_C2S), ((object)obj).GetType());
		}
		int choujiangType = obj.ChoujiangType;
		ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt32(choujiangType, dest);
		ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
	}
	/// <summary>
	/// Field 1 is unmapped here as well and is kept as extension data.
	/// </summary>
	private static global::ixtador.Choujiang_C2S Read(global::ixtador.Choujiang_C2S obj, ProtoBuf.ProtoReader source) {
		int field = default(int);
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field) {
				default:
					if (obj == (global::ixtador.Choujiang_C2S)null) {
						obj = new global::ixtador.Choujiang_C2S();
						ProtoReader.NoteObject((object)obj, source);
					}
					source.AppendExtensionData((IExtensible)obj);
					break;
				case 2:
					if (obj == (global::ixtador.Choujiang_C2S)null) {
						obj = new global::ixtador.Choujiang_C2S();
						ProtoReader.NoteObject((object)obj, source);
					}
					obj.ChoujiangType = source.ReadInt32();
					break;
			}
		}
		if (obj == (global::ixtador.Choujiang_C2S)null) {
			obj = new global::ixtador.Choujiang_C2S();
			ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}

	private static void Write(global::ixtador.Choujiang_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest) {

	}
	private static global::ixtador.Choujiang_C2S.ReceiveHandler Read(global::ixtador.Choujiang_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			if (obj == (global::ixtador.Choujiang_C2S.ReceiveHandler)null) {
				ThrowCannotCreateInstance(typeof(global::ixtador.Choujiang_C2S.ReceiveHandler));
				obj = default(global::ixtador.Choujiang_C2S.ReceiveHandler);
			}
			source.SkipField();
		}
		if (obj == (global::ixtador.Choujiang_C2S.ReceiveHandler)null) {
			ThrowCannotCreateInstance(typeof(global::ixtador.Choujiang_C2S.ReceiveHandler));
			obj = default(global::ixtador.Choujiang_C2S.ReceiveHandler);
		}
		return obj;
	}
	/// <summary>
	/// Maps no fields, so the only bytes written are those retained in extension data. A freshly
	/// constructed instance writes nothing.
	/// </summary>
	private static void Write(global::ixtador.ReturnChoujiang_S2C obj, ProtoBuf.ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(global::ixtador.ReturnChoujiang_S2C)) {
			ThrowUnexpectedSubtype(typeof(global::ixtador.ReturnChoujiang_S2C), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
	}
	/// <summary>
	/// Every field goes straight to extension data without a switch, so whatever the peer sent is
	/// preserved for re-writing.
	/// </summary>
	private static global::ixtador.ReturnChoujiang_S2C Read(global::ixtador.ReturnChoujiang_S2C obj, ProtoBuf.ProtoReader source) {
		int field = default(int);
		while ((field = source.ReadFieldHeader()) > 0) {
			if (obj == (global::ixtador.ReturnChoujiang_S2C)null) {
				obj = new global::ixtador.ReturnChoujiang_S2C();
				ProtoReader.NoteObject((object)obj, source);
			}
			// The reader's AppendExtensionData consumes the whole current field, so no SkipField
			// is needed before the next header.
			source.AppendExtensionData((IExtensible)obj);
		}
		if (obj == (global::ixtador.ReturnChoujiang_S2C)null) {
			obj = new global::ixtador.ReturnChoujiang_S2C();
			ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}

	private static void Write(global::ixtador.ReturnChoujiang_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest) {

	}
	private static global::ixtador.ReturnChoujiang_S2C.ReceiveHandler Read(global::ixtador.ReturnChoujiang_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			if (obj == (global::ixtador.ReturnChoujiang_S2C.ReceiveHandler)null) {
				ThrowCannotCreateInstance(typeof(global::ixtador.ReturnChoujiang_S2C.ReceiveHandler));
				obj = default(global::ixtador.ReturnChoujiang_S2C.ReceiveHandler);
			}
			source.SkipField();
		}
		if (obj == (global::ixtador.ReturnChoujiang_S2C.ReceiveHandler)null) {
			ThrowCannotCreateInstance(typeof(global::ixtador.ReturnChoujiang_S2C.ReceiveHandler));
			obj = default(global::ixtador.ReturnChoujiang_S2C.ReceiveHandler);
		}
		return obj;
	}
	/// <summary>
	/// Writes Type, Time and Count as fields 1 to 3. It serves both for a top-level Choujiang and
	/// as the per-element writer for InitChoujiang_S2C, where the caller supplies the surrounding
	/// length prefix.
	/// </summary>
	private static void Write(global::ixtador.Choujiang obj, ProtoBuf.ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(global::ixtador.Choujiang)) {
			ThrowUnexpectedSubtype(typeof(global::ixtador.Choujiang), ((object)obj).GetType());
		}
		int type = obj.Type;
		ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt32(type, dest);
		long time = obj.Time;
		ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt64(time, dest);
		int count = obj.Count;
		ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt32(count, dest);
		ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
	}
	/// <summary>
	/// Reads the same three fields. When it is called for a nested element, ReadFieldHeader returns
	/// 0 at the end of the sub-message, not at the end of the outer stream.
	/// </summary>
	private static global::ixtador.Choujiang Read(global::ixtador.Choujiang obj, ProtoBuf.ProtoReader source) {
		int field = default(int);
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field) {
				default:
					if (obj == (global::ixtador.Choujiang)null) {
						obj = new global::ixtador.Choujiang();
						ProtoReader.NoteObject((object)obj, source);
					}
					source.AppendExtensionData((IExtensible)obj);
					break;
				case 1:
					if (obj == (global::ixtador.Choujiang)null) {
						obj = new global::ixtador.Choujiang();
						ProtoReader.NoteObject((object)obj, source);
					}
					obj.Type = source.ReadInt32();
					break;
				case 2:
					if (obj == (global::ixtador.Choujiang)null) {
						obj = new global::ixtador.Choujiang();
						ProtoReader.NoteObject((object)obj, source);
					}
					// Time is read as a signed 64-bit varint, with no unit conversion or range
					// check here.
					obj.Time = source.ReadInt64();
					break;
				case 3:
					if (obj == (global::ixtador.Choujiang)null) {
						obj = new global::ixtador.Choujiang();
						ProtoReader.NoteObject((object)obj, source);
					}
					obj.Count = source.ReadInt32();
					break;
			}
		}
		if (obj == (global::ixtador.Choujiang)null) {
			obj = new global::ixtador.Choujiang();
			ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}

	private static void Write(global::ixtador.Choujiang.ReceiveHandler obj, ProtoBuf.ProtoWriter dest) {

	}
	private static global::ixtador.Choujiang.ReceiveHandler Read(global::ixtador.Choujiang.ReceiveHandler obj, ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			if (obj == (global::ixtador.Choujiang.ReceiveHandler)null) {
				ThrowCannotCreateInstance(typeof(global::ixtador.Choujiang.ReceiveHandler));
				obj = default(global::ixtador.Choujiang.ReceiveHandler);
			}
			source.SkipField();
		}
		if (obj == (global::ixtador.Choujiang.ReceiveHandler)null) {
			ThrowCannotCreateInstance(typeof(global::ixtador.Choujiang.ReceiveHandler));
			obj = default(global::ixtador.Choujiang.ReceiveHandler);
		}
		return obj;
	}
	/// <summary>
	/// Writes each list element as a separate field-1 length-delimited entry. A null or empty list
	/// writes no field 1 at all.
	/// </summary>
	private static void Write(global::ixtador.InitChoujiang_S2C obj, ProtoBuf.ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(global::ixtador.InitChoujiang_S2C)) {
			ThrowUnexpectedSubtype(typeof(global::ixtador.InitChoujiang_S2C), ((object)obj).GetType());
		}
		List<global::ixtador.Choujiang> choujiangs = obj.Choujiangs;
		if (choujiangs == null) {
		}
		else {
			foreach (global::ixtador.Choujiang item in choujiangs) {
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				// StartSubItem opens a length-delimited scope for this element and EndSubItem
				// closes it and records its length. The element's fields must be written between
				// the two calls.
				SubItemToken token = ProtoWriter.StartSubItem((object)item, dest);
				// Resolves to the Choujiang overload, so an element whose runtime type derives
				// from Choujiang reaches ThrowUnexpectedSubtype.
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
	}
}
