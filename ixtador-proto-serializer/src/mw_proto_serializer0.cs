/*
 * Converts a set of log and record objects to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one static Write and one static Read per type.
 * The writers for the field-bearing types first reject objects whose runtime type differs from the
 * declared type. They then emit each property as a numbered field header followed by its value,
 * and finally re-emit any unknown fields kept on the object. The matching Read loops over field
 * headers until the reader reports none left, creating the target on the first field if the caller
 * passed null, and returns an object even for an empty message. For the field-less types, Read
 * skips whatever arrives and can only return an instance the caller supplied.
 */
using System;

public sealed partial class mw_proto_serializer0 : global::ProtoBuf.Meta.TypeModel {
	
	private readonly Type[] knownTypes;
	/// <summary>
	/// Writes no fields; it only compares the runtime type of a with the declared type exactly, so
	/// any other type is handed to ThrowUnexpectedSubtype. Because GetType is called on a, a null
	/// argument fails with NullReferenceException before anything is written.
	/// </summary>
	private static void Write(global::ixtador.IResetConfig a, global::ProtoBuf.ProtoWriter b) {
		if (a.GetType() != typeof(global::ixtador.IResetConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.IResetConfig), a.GetType());
	}
	/// <summary>
	/// Carries no fields and never constructs an object. When the caller supplies an instance, each
	/// incoming field is skipped and that same instance is returned unchanged. When a is null,
	/// ThrowCannotCreateInstance is called, either on the first field or, for an empty message,
	/// after the loop.
	/// </summary>
	private static global::ixtador.IResetConfig Read(global::ixtador.IResetConfig a, global::ProtoBuf.ProtoReader b) {
		int num;
		// ReadFieldHeader yields the next field number, and a value of zero or less marks the end
		// of the current message, which ends the loop.
		while ((num = b.ReadFieldHeader()) > 0) {
			// no fields
			if (a == null) { global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.IResetConfig)); a = null; }
			// The payload of the skipped field must be consumed here; otherwise the next
			// ReadFieldHeader would start reading inside that value and misparse the rest of the
			// message.
			b.SkipField();
		}
		// Covers the empty-message case, where the loop body never ran: with no supplied instance
		// there is still nothing to return.
		if (a == null) { global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.IResetConfig)); a = null; }
		return a;
	}
	/// <summary>
	/// Emits ChenghaoID as field 1 and Status as field 2, both as varints, with no skipping of zero
	/// values, so even a default object produces both fields. A header is the field number shifted
	/// left three bits ORed with the wire type. So ChenghaoID = 5 becomes bytes 0x08 0x05, and
	/// Status = 300 becomes 0x10 followed by the two-byte varint 0xAC 0x02. Under the protobuf
	/// standard, a negative int32 written this way is sign-extended and takes ten bytes.
	/// </summary>
	private static void Write(global::ixtador.Chenghao a, global::ProtoBuf.ProtoWriter b) {
		if (a.GetType() != typeof(global::ixtador.Chenghao)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.Chenghao), a.GetType());
			int num = a.ChenghaoID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num, b);
			int num2 = a.Status;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num2, b);
		// Runs after the known fields, so unknown fields captured by an earlier Read are written
		// back and survive a read-then-write round trip. The cast throws InvalidCastException if
		// the object does not implement IExtensible.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Merges into a when the caller passes an instance, and otherwise builds a new Chenghao.
	/// Fields missing from the stream leave the existing property values in place, and if a field
	/// number appears twice the later value overwrites the earlier one.
	/// </summary>
	private static global::ixtador.Chenghao Read(global::ixtador.Chenghao a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			// The position of the default label does not affect matching; field numbers other than
			// 1 and 2 fall to it.
			switch (num) {
				default:
					// Creation is repeated in every branch because whichever field arrives first
					// must allocate the object before anything is stored. NoteObject registers the
					// new instance with the reader straight after construction, before any
					// property is assigned. The raw bytes of the unknown field are then kept in
					// the object's extension data rather than dropped.
					if (a == null) { global::ixtador.Chenghao _ = a = new global::ixtador.Chenghao(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);	// final fallback
					break;
				case 1: {
					if (a == null) { global::ixtador.Chenghao _ = a = new global::ixtador.Chenghao(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					// ReadInt32 decodes the varint that WriteInt32 produced, so the bytes 0xAC
					// 0x02 come back as 300.
					int x2 = (int)b.ReadInt32();
					a.ChenghaoID = x2;
					break;
				}
				case 2: {
					if (a == null) { global::ixtador.Chenghao _ = a = new global::ixtador.Chenghao(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.Status = x2;
					break;
				}
			}
		}
		// Reached when the message held no fields and no instance was supplied. A new default
		// Chenghao is created, so an empty message never yields null here.
		if (a == null) { global::ixtador.Chenghao _ = a = new global::ixtador.Chenghao(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
		return a;
	}
	/// <summary>
	/// Has no type check and never dereferences a, so any instance, including null, produces no
	/// bytes at all.
	/// </summary>
	private static void Write(global::ixtador.Chenghao.ReceiveHandler a, global::ProtoBuf.ProtoWriter b) {
		// nothing to write
	}
	/// <summary>
	/// Uses the same skip-only pattern as the IResetConfig reader: a supplied instance is returned
	/// untouched after every field is skipped, and a null argument leads to
	/// ThrowCannotCreateInstance.
	/// </summary>
	private static global::ixtador.Chenghao.ReceiveHandler Read(global::ixtador.Chenghao.ReceiveHandler a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			// no fields
			if (a == null) { global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.Chenghao.ReceiveHandler)); a = null; }
			// Skipping keeps the reader aligned on the next field header when a supplied instance
			// receives fields it has no place for.
			b.SkipField();
		}
		if (a == null) { global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.Chenghao.ReceiveHandler)); a = null; }
		return a;
	}
	/// <summary>
	/// Same exact-type guard as the IResetConfig writer, with no fields after it; a null argument
	/// throws at GetType.
	/// </summary>
	private static void Write(global::ixtador.ILog a, global::ProtoBuf.ProtoWriter b) {
		if (a.GetType() != typeof(global::ixtador.ILog)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ILog), a.GetType());
	}
	/// <summary>
	/// Never creates an ILog. On null input, ThrowCannotCreateInstance is called either when the
	/// first field shows up or, for an empty message, after the loop; a supplied instance comes
	/// back as is.
	/// </summary>
	private static global::ixtador.ILog Read(global::ixtador.ILog a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			// no fields
			if (a == null) { global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ILog)); a = null; }
			b.SkipField();
		}
		if (a == null) { global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ILog)); a = null; }
		return a;
	}
	/// <summary>
	/// Writes six fields in number order: ID and Time as 64-bit varints (fields 1 and 2), then
	/// ItemID, ItemLevel, ItemQuality and ItemCount as 32-bit varints (fields 3 to 6). For example,
	/// ItemCount = 2 gives header (6 &lt;&lt; 3) | 0 = 0x30 followed by 0x02. A Time of 1000 needs
	/// two bytes, 0xE8 0x07, since its low seven bits are 0x68 with the continuation bit set and
	/// the rest is 7.
	/// </summary>
	private static void Write(global::ixtador.ItemSellLog a, global::ProtoBuf.ProtoWriter b) {
		if (a.GetType() != typeof(global::ixtador.ItemSellLog)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ItemSellLog), a.GetType());
			long num = a.ID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64((long)num, b);
			long num2 = a.Time;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64((long)num2, b);
			int num3 = a.ItemID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num3, b);
			int num4 = a.ItemLevel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num4, b);
			int num5 = a.ItemQuality;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num5, b);
			int num6 = a.ItemCount;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num6, b);
		// Extension data goes after field 6, so output stays ordered known fields first, then any
		// retained unknown ones.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Follows the same lazy-create and merge pattern as the Chenghao reader, mapping fields 1 and
	/// 2 to the long properties and fields 3 to 6 to the int properties. Any other field number
	/// goes to extension data.
	/// </summary>
	private static global::ixtador.ItemSellLog Read(global::ixtador.ItemSellLog a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			switch (num) {
				default:
					if (a == null) { global::ixtador.ItemSellLog _ = a = new global::ixtador.ItemSellLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);	// final fallback
					break;
				case 1: {
					if (a == null) { global::ixtador.ItemSellLog _ = a = new global::ixtador.ItemSellLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					// Fields 1 and 2 are read with ReadInt64 to match the WriteInt64 calls, so
					// values outside the int range are kept intact.
					long x2 = (long)b.ReadInt64();
					a.ID = x2;
					break;
				}
				case 2: {
					if (a == null) { global::ixtador.ItemSellLog _ = a = new global::ixtador.ItemSellLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					long x2 = (long)b.ReadInt64();
					a.Time = x2;
					break;
				}
				case 3: {
					if (a == null) { global::ixtador.ItemSellLog _ = a = new global::ixtador.ItemSellLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.ItemID = x2;
					break;
				}
				case 4: {
					if (a == null) { global::ixtador.ItemSellLog _ = a = new global::ixtador.ItemSellLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.ItemLevel = x2;
					break;
				}
				case 5: {
					if (a == null) { global::ixtador.ItemSellLog _ = a = new global::ixtador.ItemSellLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.ItemQuality = x2;
					break;
				}
				case 6: {
					if (a == null) { global::ixtador.ItemSellLog _ = a = new global::ixtador.ItemSellLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.ItemCount = x2;
					break;
				}
			}
		}
		// An empty ItemSellLog message with no supplied instance still yields a fresh default
		// object.
		if (a == null) { global::ixtador.ItemSellLog _ = a = new global::ixtador.ItemSellLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
		return a;
	}
	/// <summary>
	/// Produces no output and does not inspect a, so null is accepted.
	/// </summary>
	private static void Write(global::ixtador.ItemSellLog.ReceiveHandler a, global::ProtoBuf.ProtoWriter b) {
		// nothing to write
	}
	/// <summary>
	/// Skip-only reader that returns the caller's instance, or calls ThrowCannotCreateInstance when
	/// none is given.
	/// </summary>
	private static global::ixtador.ItemSellLog.ReceiveHandler Read(global::ixtador.ItemSellLog.ReceiveHandler a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			// no fields
			if (a == null) { global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ItemSellLog.ReceiveHandler)); a = null; }
			b.SkipField();
		}
		if (a == null) { global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ItemSellLog.ReceiveHandler)); a = null; }
		return a;
	}
	/// <summary>
	/// Writes ten fields: ID and Time (1, 2) and HuobiLogID (10) as int64, and fields 3 to 9 as
	/// int32. Field numbers up to 15 keep a one-byte header, so (10 &lt;&lt; 3) | 0 = 0x50 is still
	/// a single byte. HuobiLogID is written last, after PlayerLevel, keeping output in ascending
	/// field order.
	/// </summary>
	private static void Write(global::ixtador.GetItemLog a, global::ProtoBuf.ProtoWriter b) {
		if (a.GetType() != typeof(global::ixtador.GetItemLog)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GetItemLog), a.GetType());
			long num = a.ID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64((long)num, b);
			long num2 = a.Time;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64((long)num2, b);
			int num3 = a.ItemID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num3, b);
			int num4 = a.ItemLevel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num4, b);
			int num5 = a.ItemQuality;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num5, b);
			int num6 = a.ItemGetCount;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num6, b);
			int num7 = a.ItemAfterGetCount;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num7, b);
			int num8 = a.HuodeFangshi;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num8, b);
			int num9 = a.PlayerLevel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num9, b);
			long num10 = a.HuobiLogID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64((long)num10, b);
		// Retained unknown fields follow field 10.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Uses the same merge pattern as the other log readers. Each branch's read width has to match
	/// the writer: field 10 is int64 like fields 1 and 2, while fields 3 to 9 are int32.
	/// </summary>
	private static global::ixtador.GetItemLog Read(global::ixtador.GetItemLog a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			switch (num) {
				default:
					if (a == null) { global::ixtador.GetItemLog _ = a = new global::ixtador.GetItemLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);	// final fallback
					break;
				case 1: {
					if (a == null) { global::ixtador.GetItemLog _ = a = new global::ixtador.GetItemLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					long x2 = (long)b.ReadInt64();
					a.ID = x2;
					break;
				}
				case 2: {
					if (a == null) { global::ixtador.GetItemLog _ = a = new global::ixtador.GetItemLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					long x2 = (long)b.ReadInt64();
					a.Time = x2;
					break;
				}
				case 3: {
					if (a == null) { global::ixtador.GetItemLog _ = a = new global::ixtador.GetItemLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.ItemID = x2;
					break;
				}
				case 4: {
					if (a == null) { global::ixtador.GetItemLog _ = a = new global::ixtador.GetItemLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.ItemLevel = x2;
					break;
				}
				case 5: {
					if (a == null) { global::ixtador.GetItemLog _ = a = new global::ixtador.GetItemLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.ItemQuality = x2;
					break;
				}
				case 6: {
					if (a == null) { global::ixtador.GetItemLog _ = a = new global::ixtador.GetItemLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.ItemGetCount = x2;
					break;
				}
				case 7: {
					if (a == null) { global::ixtador.GetItemLog _ = a = new global::ixtador.GetItemLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.ItemAfterGetCount = x2;
					break;
				}
				case 8: {
					if (a == null) { global::ixtador.GetItemLog _ = a = new global::ixtador.GetItemLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.HuodeFangshi = x2;
					break;
				}
				case 9: {
					if (a == null) { global::ixtador.GetItemLog _ = a = new global::ixtador.GetItemLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.PlayerLevel = x2;
					break;
				}
				case 10: {
					if (a == null) { global::ixtador.GetItemLog _ = a = new global::ixtador.GetItemLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					long x2 = (long)b.ReadInt64();
					a.HuobiLogID = x2;
					break;
				}
			}
		}
		// An empty message with no supplied instance yields a new default GetItemLog.
		if (a == null) { global::ixtador.GetItemLog _ = a = new global::ixtador.GetItemLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
		return a;
	}
	/// <summary>
	/// Produces no bytes and never dereferences a.
	/// </summary>
	private static void Write(global::ixtador.GetItemLog.ReceiveHandler a, global::ProtoBuf.ProtoWriter b) {
		// nothing to write
	}
	/// <summary>
	/// Skip-only reader; without a supplied instance it ends in ThrowCannotCreateInstance.
	/// </summary>
	private static global::ixtador.GetItemLog.ReceiveHandler Read(global::ixtador.GetItemLog.ReceiveHandler a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			// no fields
			if (a == null) { global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GetItemLog.ReceiveHandler)); a = null; }
			b.SkipField();
		}
		if (a == null) { global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GetItemLog.ReceiveHandler)); a = null; }
		return a;
	}
	/// <summary>
	/// Writes seven fields: ID and Time as int64 (1, 2), then WujiangID, WujiangLevel,
	/// WujiangLunhui, WujiangJinjie and HuodeFangshi as int32 (3 to 7). HuodeFangshi is field 7
	/// here but field 8 in GetItemLog and field 6 in GetHuobiLog, so the same property name maps to
	/// different field numbers per type.
	/// </summary>
	private static void Write(global::ixtador.GetWujiangLog a, global::ProtoBuf.ProtoWriter b) {
		if (a.GetType() != typeof(global::ixtador.GetWujiangLog)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GetWujiangLog), a.GetType());
			long num = a.ID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64((long)num, b);
			long num2 = a.Time;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64((long)num2, b);
			int num3 = a.WujiangID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num3, b);
			int num4 = a.WujiangLevel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num4, b);
			int num5 = a.WujiangLunhui;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num5, b);
			int num6 = a.WujiangJinjie;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num6, b);
			int num7 = a.HuodeFangshi;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num7, b);
		// Unknown fields kept from an earlier read are written after field 7.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Merging reader for GetWujiangLog; numbers other than 1 to 7 go to extension data.
	/// </summary>
	private static global::ixtador.GetWujiangLog Read(global::ixtador.GetWujiangLog a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			switch (num) {
				default:
					if (a == null) { global::ixtador.GetWujiangLog _ = a = new global::ixtador.GetWujiangLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);	// final fallback
					break;
				case 1: {
					if (a == null) { global::ixtador.GetWujiangLog _ = a = new global::ixtador.GetWujiangLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					long x2 = (long)b.ReadInt64();
					a.ID = x2;
					break;
				}
				case 2: {
					if (a == null) { global::ixtador.GetWujiangLog _ = a = new global::ixtador.GetWujiangLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					long x2 = (long)b.ReadInt64();
					a.Time = x2;
					break;
				}
				case 3: {
					if (a == null) { global::ixtador.GetWujiangLog _ = a = new global::ixtador.GetWujiangLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.WujiangID = x2;
					break;
				}
				case 4: {
					if (a == null) { global::ixtador.GetWujiangLog _ = a = new global::ixtador.GetWujiangLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.WujiangLevel = x2;
					break;
				}
				case 5: {
					if (a == null) { global::ixtador.GetWujiangLog _ = a = new global::ixtador.GetWujiangLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.WujiangLunhui = x2;
					break;
				}
				case 6: {
					if (a == null) { global::ixtador.GetWujiangLog _ = a = new global::ixtador.GetWujiangLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.WujiangJinjie = x2;
					break;
				}
				case 7: {
					if (a == null) { global::ixtador.GetWujiangLog _ = a = new global::ixtador.GetWujiangLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.HuodeFangshi = x2;
					break;
				}
			}
		}
		// An empty message with no supplied instance produces a new default GetWujiangLog.
		if (a == null) { global::ixtador.GetWujiangLog _ = a = new global::ixtador.GetWujiangLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
		return a;
	}
	/// <summary>
	/// Writes nothing, whatever a holds.
	/// </summary>
	private static void Write(global::ixtador.GetWujiangLog.ReceiveHandler a, global::ProtoBuf.ProtoWriter b) {
		// nothing to write
	}
	/// <summary>
	/// Skip-only reader; returns the supplied instance or calls ThrowCannotCreateInstance on null.
	/// </summary>
	private static global::ixtador.GetWujiangLog.ReceiveHandler Read(global::ixtador.GetWujiangLog.ReceiveHandler a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			// no fields
			if (a == null) { global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GetWujiangLog.ReceiveHandler)); a = null; }
			b.SkipField();
		}
		if (a == null) { global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GetWujiangLog.ReceiveHandler)); a = null; }
		return a;
	}
	/// <summary>
	/// Writes seven fields: ID and Time as int64, then HuobiID, HuobiGetCount, HuobiAfterGetCount,
	/// HuodeFangshi and PlayerLevel as int32 (fields 3 to 7).
	/// </summary>
	private static void Write(global::ixtador.GetHuobiLog a, global::ProtoBuf.ProtoWriter b) {
		if (a.GetType() != typeof(global::ixtador.GetHuobiLog)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GetHuobiLog), a.GetType());
			long num = a.ID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64((long)num, b);
			long num2 = a.Time;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64((long)num2, b);
			int num3 = a.HuobiID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num3, b);
			int num4 = a.HuobiGetCount;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num4, b);
			int num5 = a.HuobiAfterGetCount;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num5, b);
			int num6 = a.HuodeFangshi;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num6, b);
			int num7 = a.PlayerLevel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)num7, b);
		// Extension data follows field 7 so a round trip keeps fields this writer does not know.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Merging reader for GetHuobiLog; fields 1 and 2 use ReadInt64 and fields 3 to 7 use
	/// ReadInt32, matching the writer.
	/// </summary>
	private static global::ixtador.GetHuobiLog Read(global::ixtador.GetHuobiLog a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			switch (num) {
				default:
					if (a == null) { global::ixtador.GetHuobiLog _ = a = new global::ixtador.GetHuobiLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);	// final fallback
					break;
				case 1: {
					if (a == null) { global::ixtador.GetHuobiLog _ = a = new global::ixtador.GetHuobiLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					long x2 = (long)b.ReadInt64();
					a.ID = x2;
					break;
				}
				case 2: {
					if (a == null) { global::ixtador.GetHuobiLog _ = a = new global::ixtador.GetHuobiLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					long x2 = (long)b.ReadInt64();
					a.Time = x2;
					break;
				}
				case 3: {
					if (a == null) { global::ixtador.GetHuobiLog _ = a = new global::ixtador.GetHuobiLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.HuobiID = x2;
					break;
				}
				case 4: {
					if (a == null) { global::ixtador.GetHuobiLog _ = a = new global::ixtador.GetHuobiLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.HuobiGetCount = x2;
					break;
				}
				case 5: {
					if (a == null) { global::ixtador.GetHuobiLog _ = a = new global::ixtador.GetHuobiLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.HuobiAfterGetCount = x2;
					break;
				}
				case 6: {
					if (a == null) { global::ixtador.GetHuobiLog _ = a = new global::ixtador.GetHuobiLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.HuodeFangshi = x2;
					break;
				}
				case 7: {
					if (a == null) { global::ixtador.GetHuobiLog _ = a = new global::ixtador.GetHuobiLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					int x2 = (int)b.ReadInt32();
					a.PlayerLevel = x2;
					break;
				}
			}
		}
		// An empty message with no supplied instance yields a new default GetHuobiLog.
		if (a == null) { global::ixtador.GetHuobiLog _ = a = new global::ixtador.GetHuobiLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
		return a;
	}
	/// <summary>
	/// No output and no use of a.
	/// </summary>
	private static void Write(global::ixtador.GetHuobiLog.ReceiveHandler a, global::ProtoBuf.ProtoWriter b) {
		// nothing to write
	}
	/// <summary>
	/// Skip-only reader with the same null handling as the other field-less readers.
	/// </summary>
	private static global::ixtador.GetHuobiLog.ReceiveHandler Read(global::ixtador.GetHuobiLog.ReceiveHandler a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			// no fields
			if (a == null) { global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GetHuobiLog.ReceiveHandler)); a = null; }
			b.SkipField();
		}
		if (a == null) { global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GetHuobiLog.ReceiveHandler)); a = null; }
		return a;
	}
	/// <summary>
	/// Writes ID, LoginTime, DisconnectTime and LoginTimeSpan as int64 varints (fields 1, 2, 3 and
	/// 5), and LoginIP as a length-delimited string at field 4. LoginIP is the only field in this
	/// file that a writer may leave out.
	/// </summary>
	private static void Write(global::ixtador.LoginLog a, global::ProtoBuf.ProtoWriter b) {
		if (a.GetType() != typeof(global::ixtador.LoginLog)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LoginLog), a.GetType());
			long num = a.ID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64((long)num, b);
			long num2 = a.LoginTime;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64((long)num2, b);
			long num3 = a.DisconnectTime;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64((long)num3, b);
			string num4 = a.LoginIP;
			// A null LoginIP writes nothing for field 4, while an empty string still writes header
			// 0x22, which is (4 << 3) | 2, followed by length 0. A three-character ASCII value
			// gives 0x22, 0x03 and then the three bytes.
			if(num4 != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString((string)num4, b);
			}
			// Field 5 comes after the optional field 4, so its header 0x28 is written whether or
			// not LoginIP was present.
			long num5 = a.LoginTimeSpan;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64((long)num5, b);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Reader for LoginLog. Unlike the integer branches, field 4 assigns only when the decoded
	/// string is not null, so otherwise LoginIP keeps its current value.
	/// </summary>
	private static global::ixtador.LoginLog Read(global::ixtador.LoginLog a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			switch (num) {
				default:
					if (a == null) { global::ixtador.LoginLog _ = a = new global::ixtador.LoginLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);	// final fallback
					break;
				case 1: {
					if (a == null) { global::ixtador.LoginLog _ = a = new global::ixtador.LoginLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					long x2 = (long)b.ReadInt64();
					a.ID = x2;
					break;
				}
				case 2: {
					if (a == null) { global::ixtador.LoginLog _ = a = new global::ixtador.LoginLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					long x2 = (long)b.ReadInt64();
					a.LoginTime = x2;
					break;
				}
				case 3: {
					if (a == null) { global::ixtador.LoginLog _ = a = new global::ixtador.LoginLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					long x2 = (long)b.ReadInt64();
					a.DisconnectTime = x2;
					break;
				}
				case 4: {
					if (a == null) { global::ixtador.LoginLog _ = a = new global::ixtador.LoginLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					global::ixtador.LoginLog x1 = a;
					string x2 = b.ReadString();
					// A null result leaves LoginIP as the object already held it, which for a
					// newly created instance is its initial value.
					if (x2 != null) x1.LoginIP = x2;
					break;
				}
				case 5: {
					if (a == null) { global::ixtador.LoginLog _ = a = new global::ixtador.LoginLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
					long x2 = (long)b.ReadInt64();
					a.LoginTimeSpan = x2;
					break;
				}
			}
		}
		// An empty LoginLog message with no supplied instance still returns a new default object.
		if (a == null) { global::ixtador.LoginLog _ = a = new global::ixtador.LoginLog(); global::ProtoBuf.ProtoReader.NoteObject(_, b); }
		return a;
	}
	/// <summary>
	/// Produces no bytes and never dereferences a.
	/// </summary>
	private static void Write(global::ixtador.LoginLog.ReceiveHandler a, global::ProtoBuf.ProtoWriter b) {
		// nothing to write
	}
	/// <summary>
	/// Skip-only reader: a supplied instance comes back after all fields are skipped, and null
	/// input ends in ThrowCannotCreateInstance.
	/// </summary>
	private static global::ixtador.LoginLog.ReceiveHandler Read(global::ixtador.LoginLog.ReceiveHandler a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			// no fields
			if (a == null) { global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LoginLog.ReceiveHandler)); a = null; }
			b.SkipField();
		}
		if (a == null) { global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LoginLog.ReceiveHandler)); a = null; }
		return a;
	}
}
