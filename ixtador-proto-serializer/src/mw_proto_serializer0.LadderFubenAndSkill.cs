/*
 * Converts a set of ladder-fuben and skill message types to and from the protobuf wire format for
 * a protobuf-net TypeModel subclass, with one static Write and one static Read overload per type.
 * Each Read loops over field headers until the reader reports zero, creates its object lazily, and
 * sends unknown field numbers into the object's extension data so they survive the round trip.
 * Each Write checks the exact runtime type, emits the known fields in field-number order, and then
 * appends any stored extension data. Repeated message fields are framed as length-delimited
 * sub-items, and each item is handled by the Read or Write overload for the element type. The
 * nested ReceiveHandler types have Writes that emit nothing and Reads that never create an
 * instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class mw_proto_serializer0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills or creates an InitLadderFuben_S2C from the reader. If obj is non-null the stream is
    /// merged into it, so fields absent from the stream keep their current values. An empty message
    /// still returns a fresh default instance.
    /// </summary>
    private static global::ixtador.InitLadderFuben_S2C Read(global::ixtador.InitLadderFuben_S2C obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Inside a sub-item this stops at the length recorded by StartSubItem, not at the
        // end of the whole stream.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The instance is created only when the first field arrives. It is
                        // registered with NoteObject straight after construction, before any field
                        // is applied to it.
                        if (obj == null) { obj = new global::ixtador.InitLadderFuben_S2C(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        global::System.Collections.Generic.List<global::ixtador.LadderFuben> list = obj.Fubens;
                        // tmp keeps the original reference so the code can tell afterwards whether
                        // the list was replaced.
                        global::System.Collections.Generic.List<global::ixtador.LadderFuben> tmp = list;

                        // An existing list is reused and appended to, not cleared. Reading into an
                        // object that already holds two Fubens, with three more on the wire,
                        // leaves five.
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<global::ixtador.LadderFuben>();
                        }
                        // Records which field number started this run so the loop below only
                        // continues while the same number repeats.
                        int fieldNumber = source.FieldNumber;
                        do
                        { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element is read into a fresh LadderFuben (null is passed in),
                            // bounded by the sub-item token opened just above.
                            global::ixtador.LadderFuben item = Read((global::ixtador.LadderFuben)null , source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // TryReadFieldHeader consumes the next header only if it has the same
                            // field number. For three field-1 items in a row the body runs three
                            // times. A different header is left for the outer while loop.
                            list.Add(item); } while (source.TryReadFieldHeader(fieldNumber));
                        // newList is non-null only when a new list was created above. If
                        // obj.Fubens already existed it was filled in place and is not reassigned.
                        global::System.Collections.Generic.List<global::ixtador.LadderFuben> newList = object.ReferenceEquals(tmp, list) ? null : list;
                        // If field-1 items are split by other fields, the outer loop reaches case
                        // 1 again. By then Fubens is set, so later items join the same list.
                        if (newList != null) obj.Fubens = newList;
                        break;
                    }
                default:
                    {
                        // Any field number other than 1 is kept in the object's extension data
                        // instead of being dropped.
                        if (obj == null) { obj = new global::ixtador.InitLadderFuben_S2C(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                    }
                    break;
            }
        }

        // Reached when the message had no fields at all, for example a zero-length sub-item. The
        // caller then gets a default instance rather than null.
        if (obj == null) { obj = new global::ixtador.InitLadderFuben_S2C(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// A ReceiveHandler has no serialized fields, so writing one produces zero bytes.
    /// </summary>
    private static void Write(global::ixtador.InitLadderFuben_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// ReceiveHandler instances are never constructed here. The caller must pass an existing one,
    /// otherwise the method throws.
    /// </summary>
    private static global::ixtador.InitLadderFuben_S2C.ReceiveHandler Read(global::ixtador.InitLadderFuben_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // This throw fires on the first field when no instance was supplied. When an instance
            // was given, every field is skipped and nothing on it is changed.
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitLadderFuben_S2C.ReceiveHandler));
            source.SkipField();
        }

        // Covers an empty stream with a null obj, where the loop body never ran. A null is never
        // returned.
        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitLadderFuben_S2C.ReceiveHandler));
        return obj;
    }

    /// <summary>
    /// ResetLadderRequest_S2C has no declared fields, so its encoding is only whatever extension
    /// data it carries.
    /// </summary>
    private static void Write(ixtador.ResetLadderRequest_S2C obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance throws here instead of being
        // silently written as its base type.
        if (!object.ReferenceEquals(obj.GetType(), typeof(global::ixtador.ResetLadderRequest_S2C))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ResetLadderRequest_S2C), obj.GetType());
        // Extension data is appended last, so unknown fields captured by an earlier Read are
        // written back after the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Because there are no known fields, every field on the wire goes into extension data. An
    /// empty message still yields a new instance.
    /// </summary>
    private static global::ixtador.ResetLadderRequest_S2C Read(global::ixtador.ResetLadderRequest_S2C obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Each header read here is handed to AppendExtensionData, which consumes that field's
            // payload so the loop can move on to the next header.
            if (obj == null) { obj = new global::ixtador.ResetLadderRequest_S2C(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            source.AppendExtensionData(obj);
        }

        // Ensures an empty message still produces an instance, as in the other Read overloads.
        if (obj == null) { obj = new global::ixtador.ResetLadderRequest_S2C(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Emits nothing, like the other ReceiveHandler Writes.
    /// </summary>
    private static void Write(global::ixtador.ResetLadderRequest_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// Same rule as the other handler Reads: a null obj throws, and any fields are skipped.
    /// </summary>
    private static global::ixtador.ResetLadderRequest_S2C.ReceiveHandler Read(global::ixtador.ResetLadderRequest_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ResetLadderRequest_S2C.ReceiveHandler));
            source.SkipField();
        }

        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ResetLadderRequest_S2C.ReceiveHandler));
        return obj;
    }

    /// <summary>
    /// BuyLadderBuff_C2S carries one int, BuffIID, under field 1.
    /// </summary>
    private static void Write(ixtador.BuyLadderBuff_C2S obj, ProtoBuf.ProtoWriter dest)
    {
        if (!object.ReferenceEquals(obj.GetType(), typeof(global::ixtador.BuyLadderBuff_C2S))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.BuyLadderBuff_C2S), obj.GetType());
        // The value is always written, even when it is 0. A default BuffIID still costs a header
        // byte and a value byte.
        int val = obj.BuffIID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // As a plain varint, negative values take ten bytes on the wire, while small non-negative
        // ones such as 5 take one.
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        // Appended after field 1, so any unknown fields follow the known one.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirrors the Write above. Field 1 sets BuffIID and every other field number is kept as
    /// extension data.
    /// </summary>
    private static global::ixtador.BuyLadderBuff_C2S Read(global::ixtador.BuyLadderBuff_C2S obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) { obj = new global::ixtador.BuyLadderBuff_C2S(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // Reads the value as a varint int32. If field 1 occurs twice, the later
                        // value wins.
                        obj.BuffIID = source.ReadInt32();
                        break;
                    }
                default:
                    {
                        // Unknown fields are preserved so a later Write can reproduce them.
                        if (obj == null) { obj = new global::ixtador.BuyLadderBuff_C2S(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }

        // An empty message returns an instance whose BuffIID is left at whatever the constructor
        // sets.
        if (obj == null) { obj = new global::ixtador.BuyLadderBuff_C2S(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    private static void Write(global::ixtador.BuyLadderBuff_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// Throws unless an instance is supplied, and skips every field it meets.
    /// </summary>
    private static global::ixtador.BuyLadderBuff_C2S.ReceiveHandler Read(global::ixtador.BuyLadderBuff_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.BuyLadderBuff_C2S.ReceiveHandler));
            source.SkipField();
        }

        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.BuyLadderBuff_C2S.ReceiveHandler));
        return obj;
    }

    /// <summary>
    /// Writes FuBenID as field 1 and SaodangCishu as field 3. Field number 2 is not written by this
    /// method.
    /// </summary>
    private static void Write(ixtador.LadderFubenBattleRequest_C2S obj, ProtoBuf.ProtoWriter dest)
    {
        if (!object.ReferenceEquals(obj.GetType(), typeof(global::ixtador.LadderFubenBattleRequest_C2S))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LadderFubenBattleRequest_C2S), obj.GetType());
        int val = obj.FuBenID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        // Both ints are written unconditionally, so zero values still appear on the wire.
        int val2 = obj.SaodangCishu;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Only field numbers 1 and 3 map to properties. A field 2 arriving on the wire falls to
    /// default and is stored as extension data.
    /// </summary>
    private static global::ixtador.LadderFubenBattleRequest_C2S Read(global::ixtador.LadderFubenBattleRequest_C2S obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) { obj = new global::ixtador.LadderFubenBattleRequest_C2S(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // Repeated occurrences overwrite each other, so the last field-1 value in
                        // the stream is kept.
                        obj.FuBenID = source.ReadInt32();
                        break;
                    }
                // Case 3 matches the header number used by the Write above for SaodangCishu.
                case 3:
                    {
                        if (obj == null) { obj = new global::ixtador.LadderFubenBattleRequest_C2S(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.SaodangCishu = source.ReadInt32();
                        break;
                    }
                default:
                    {
                        // Anything besides fields 1 and 3 is kept in extension data.
                        if (obj == null) { obj = new global::ixtador.LadderFubenBattleRequest_C2S(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }

        // With no fields present, both properties stay at their constructor values.
        if (obj == null) { obj = new global::ixtador.LadderFubenBattleRequest_C2S(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    private static void Write(global::ixtador.LadderFubenBattleRequest_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// Same handler pattern: a null obj throws, and a supplied instance is returned unchanged.
    /// </summary>
    private static global::ixtador.LadderFubenBattleRequest_C2S.ReceiveHandler Read(global::ixtador.LadderFubenBattleRequest_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LadderFubenBattleRequest_C2S.ReceiveHandler));
            source.SkipField();
        }

        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LadderFubenBattleRequest_C2S.ReceiveHandler));
        return obj;
    }

    /// <summary>
    /// LadderFubenSaodang_C2S has no known fields, so its bytes consist only of extension data.
    /// </summary>
    private static void Write(ixtador.LadderFubenSaodang_C2S obj, ProtoBuf.ProtoWriter dest)
    {
        if (!object.ReferenceEquals(obj.GetType(), typeof(global::ixtador.LadderFubenSaodang_C2S))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LadderFubenSaodang_C2S), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Every incoming field goes into extension data, and an empty message gives a fresh instance.
    /// </summary>
    private static global::ixtador.LadderFubenSaodang_C2S Read(global::ixtador.LadderFubenSaodang_C2S obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { obj = new global::ixtador.LadderFubenSaodang_C2S(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            source.AppendExtensionData(obj);
        }

        if (obj == null) { obj = new global::ixtador.LadderFubenSaodang_C2S(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    private static void Write(global::ixtador.LadderFubenSaodang_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// A null obj throws; otherwise all fields are skipped.
    /// </summary>
    private static global::ixtador.LadderFubenSaodang_C2S.ReceiveHandler Read(global::ixtador.LadderFubenSaodang_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LadderFubenSaodang_C2S.ReceiveHandler));
            source.SkipField();
        }

        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LadderFubenSaodang_C2S.ReceiveHandler));
        return obj;
    }

    /// <summary>
    /// Writes the Fubens list as repeated field 1, then DropSeed as field 2, then any extension
    /// data.
    /// </summary>
    private static void Write(ixtador.LadderFubenSaodang_S2C obj, ProtoBuf.ProtoWriter dest)
    {
        if (!object.ReferenceEquals(obj.GetType(), typeof(global::ixtador.LadderFubenSaodang_S2C))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LadderFubenSaodang_S2C), obj.GetType());
        {
            global::System.Collections.Generic.List<global::ixtador.LadderFuben> fubens = obj.Fubens;
            // A null list and an empty list both write nothing for field 1. After a round trip,
            // the reader cannot tell the two apart.
            if (fubens != null)
            { global::System.Collections.Generic.List<global::ixtador.LadderFuben> items = fubens;
                foreach (var item in items)
                {
                    // Each element gets its own field-1 header with the length-delimited wire
                    // type, so three Fubens produce three separate headers.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested Write so the element's byte
                    // length can be recorded in front of its payload.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                } }
        }
        // DropSeed is written even when it is 0, after all list items.
        int num = obj.DropSeed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Same list-merging logic as InitLadderFuben_S2C for field 1, plus an int DropSeed under field
    /// 2.
    /// </summary>
    private static global::ixtador.LadderFubenSaodang_S2C Read(global::ixtador.LadderFubenSaodang_S2C obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) { obj = new global::ixtador.LadderFubenSaodang_S2C(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // An existing Fubens list is extended, not replaced. Previously held
                        // entries stay in front of the newly read ones.
                        global::System.Collections.Generic.List<global::ixtador.LadderFuben> list = obj.Fubens;
                        global::System.Collections.Generic.List<global::ixtador.LadderFuben> tmp = list;

                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<global::ixtador.LadderFuben>();
                        }
                        // Field 1 items that appear back to back are read in one pass of the
                        // do-while loop below.
                        int fieldNumber = source.FieldNumber;
                        do
                        { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            global::ixtador.LadderFuben item = Read((global::ixtador.LadderFuben)null , source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Stops as soon as the next header is not field 1, for example when
                            // DropSeed's field 2 follows the list. That header is then handled by
                            // the outer loop.
                            list.Add(item); } while (source.TryReadFieldHeader(fieldNumber));
                        global::System.Collections.Generic.List<global::ixtador.LadderFuben> newList = object.ReferenceEquals(tmp, list) ? null : list;
                        // Only a newly created list needs to be assigned back, because an existing
                        // list was filled in place.
                        if (newList != null) obj.Fubens = newList;
                        break;
                    }
                // DropSeed may also arrive before the list. Since each field is dispatched by
                // number, the order on the wire does not matter.
                case 2:
                    {
                        if (obj == null) { obj = new global::ixtador.LadderFubenSaodang_S2C(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.DropSeed = source.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null) { obj = new global::ixtador.LadderFubenSaodang_S2C(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }

        // For an empty message the list and DropSeed keep their constructor values.
        if (obj == null) { obj = new global::ixtador.LadderFubenSaodang_S2C(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    private static void Write(global::ixtador.LadderFubenSaodang_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// A null obj throws; otherwise fields are skipped and the object is returned unchanged.
    /// </summary>
    private static global::ixtador.LadderFubenSaodang_S2C.ReceiveHandler Read(global::ixtador.LadderFubenSaodang_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LadderFubenSaodang_S2C.ReceiveHandler));
            source.SkipField();
        }

        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LadderFubenSaodang_S2C.ReceiveHandler));
        return obj;
    }

    /// <summary>
    /// This type has no known fields, so only extension data is written.
    /// </summary>
    private static void Write(ixtador.LadderFubenBattleRequestResult_S2C obj, ProtoBuf.ProtoWriter dest)
    {
        if (!object.ReferenceEquals(obj.GetType(), typeof(global::ixtador.LadderFubenBattleRequestResult_S2C))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LadderFubenBattleRequestResult_S2C), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// All fields are kept as extension data, and an empty input gives a fresh instance.
    /// </summary>
    private static global::ixtador.LadderFubenBattleRequestResult_S2C Read(global::ixtador.LadderFubenBattleRequestResult_S2C obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { obj = new global::ixtador.LadderFubenBattleRequestResult_S2C(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            source.AppendExtensionData(obj);
        }

        if (obj == null) { obj = new global::ixtador.LadderFubenBattleRequestResult_S2C(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    private static void Write(global::ixtador.LadderFubenBattleRequestResult_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// A null obj throws; otherwise fields are skipped.
    /// </summary>
    private static global::ixtador.LadderFubenBattleRequestResult_S2C.ReceiveHandler Read(global::ixtador.LadderFubenBattleRequestResult_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LadderFubenBattleRequestResult_S2C.ReceiveHandler));
            source.SkipField();
        }

        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LadderFubenBattleRequestResult_S2C.ReceiveHandler));
        return obj;
    }

    /// <summary>
    /// Writes StarNum as field 1, always, including when it is zero.
    /// </summary>
    private static void Write(ixtador.LadderFubenBattleResult_C2S obj, ProtoBuf.ProtoWriter dest)
    {
        if (!object.ReferenceEquals(obj.GetType(), typeof(global::ixtador.LadderFubenBattleResult_C2S))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LadderFubenBattleResult_C2S), obj.GetType());
        int val = obj.StarNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Field 1 sets StarNum, and any other number goes to extension data.
    /// </summary>
    private static global::ixtador.LadderFubenBattleResult_C2S Read(global::ixtador.LadderFubenBattleResult_C2S obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) { obj = new global::ixtador.LadderFubenBattleResult_C2S(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // If field 1 occurs more than once, the last value is kept.
                        obj.StarNum = source.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null) { obj = new global::ixtador.LadderFubenBattleResult_C2S(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }

        // With no fields, StarNum stays at its constructor value.
        if (obj == null) { obj = new global::ixtador.LadderFubenBattleResult_C2S(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    private static void Write(global::ixtador.LadderFubenBattleResult_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// A null obj throws; otherwise every field is skipped.
    /// </summary>
    private static global::ixtador.LadderFubenBattleResult_C2S.ReceiveHandler Read(global::ixtador.LadderFubenBattleResult_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LadderFubenBattleResult_C2S.ReceiveHandler));
            source.SkipField();
        }

        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LadderFubenBattleResult_C2S.ReceiveHandler));
        return obj;
    }

    /// <summary>
    /// No known fields, so only extension data is written.
    /// </summary>
    private static void Write(ixtador.LadderFubenBattleResult_S2C obj, ProtoBuf.ProtoWriter dest)
    {
        if (!object.ReferenceEquals(obj.GetType(), typeof(global::ixtador.LadderFubenBattleResult_S2C))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LadderFubenBattleResult_S2C), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Every field is preserved as extension data, and an empty message gives a new instance.
    /// </summary>
    private static global::ixtador.LadderFubenBattleResult_S2C Read(global::ixtador.LadderFubenBattleResult_S2C obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { obj = new global::ixtador.LadderFubenBattleResult_S2C(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            source.AppendExtensionData(obj);
        }

        if (obj == null) { obj = new global::ixtador.LadderFubenBattleResult_S2C(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    private static void Write(global::ixtador.LadderFubenBattleResult_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// A null obj throws; otherwise fields are skipped.
    /// </summary>
    private static global::ixtador.LadderFubenBattleResult_S2C.ReceiveHandler Read(global::ixtador.LadderFubenBattleResult_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LadderFubenBattleResult_S2C.ReceiveHandler));
            source.SkipField();
        }

        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LadderFubenBattleResult_S2C.ReceiveHandler));
        return obj;
    }

    /// <summary>
    /// MingPanTiSheng_C2S carries no known fields, so its encoding is only extension data.
    /// </summary>
    private static void Write(ixtador.MingPanTiSheng_C2S obj, ProtoBuf.ProtoWriter dest)
    {
        if (!object.ReferenceEquals(obj.GetType(), typeof(global::ixtador.MingPanTiSheng_C2S))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.MingPanTiSheng_C2S), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Everything read goes to extension data, and an empty input still returns an instance.
    /// </summary>
    private static global::ixtador.MingPanTiSheng_C2S Read(global::ixtador.MingPanTiSheng_C2S obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { obj = new global::ixtador.MingPanTiSheng_C2S(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            source.AppendExtensionData(obj);
        }

        if (obj == null) { obj = new global::ixtador.MingPanTiSheng_C2S(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    private static void Write(global::ixtador.MingPanTiSheng_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// A null obj throws; otherwise all fields are skipped.
    /// </summary>
    private static global::ixtador.MingPanTiSheng_C2S.ReceiveHandler Read(global::ixtador.MingPanTiSheng_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.MingPanTiSheng_C2S.ReceiveHandler));
            source.SkipField();
        }

        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.MingPanTiSheng_C2S.ReceiveHandler));
        return obj;
    }

    /// <summary>
    /// Writes each entry of Skills as its own length-delimited field 1, followed by extension data.
    /// </summary>
    private static void Write(ixtador.InitSkill_S2C obj, ProtoBuf.ProtoWriter dest)
    {
        if (!object.ReferenceEquals(obj.GetType(), typeof(global::ixtador.InitSkill_S2C))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.InitSkill_S2C), obj.GetType());
        {
            global::System.Collections.Generic.List<global::ixtador.Skill> skills = obj.Skills;
            // A null Skills list writes no field-1 entries, which is the same as an empty list.
            if (skills != null)
            { global::System.Collections.Generic.List<global::ixtador.Skill> items = skills;
                foreach (var item in items)
                {
                    // One header per element, so a list of four Skill entries writes four field-1
                    // headers.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                } }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads repeated Skill sub-messages from field 1 into obj.Skills, reusing and appending to an
    /// existing list.
    /// </summary>
    private static global::ixtador.InitSkill_S2C Read(global::ixtador.InitSkill_S2C obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) { obj = new global::ixtador.InitSkill_S2C(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // tmp records the original reference so the list is only reassigned when
                        // one had to be created.
                        global::System.Collections.Generic.List<global::ixtador.Skill> list = obj.Skills;
                        global::System.Collections.Generic.List<global::ixtador.Skill> tmp = list;

                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<global::ixtador.Skill>();
                        }
                        int fieldNumber = source.FieldNumber;
                        do
                        { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            global::ixtador.Skill item = Read((global::ixtador.Skill)null , source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Consecutive field-1 headers are consumed here. A different header
                            // goes back to the outer loop, and a later field-1 run adds to the
                            // same list.
                            list.Add(item); } while (source.TryReadFieldHeader(fieldNumber));
                        global::System.Collections.Generic.List<global::ixtador.Skill> newList = object.ReferenceEquals(tmp, list) ? null : list;
                        // On the first run into a null Skills, the new list is stored, so later
                        // runs in the same message see it as existing.
                        if (newList != null) obj.Skills = newList;
                        break;
                    }
                default:
                    {
                        if (obj == null) { obj = new global::ixtador.InitSkill_S2C(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                    }
                    break;
            }
        }

        // An empty message yields an instance whose Skills is whatever the constructor leaves,
        // possibly null.
        if (obj == null) { obj = new global::ixtador.InitSkill_S2C(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    private static void Write(global::ixtador.InitSkill_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// A null obj throws; otherwise every field is skipped.
    /// </summary>
    private static global::ixtador.InitSkill_S2C.ReceiveHandler Read(global::ixtador.InitSkill_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitSkill_S2C.ReceiveHandler));
            source.SkipField();
        }

        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitSkill_S2C.ReceiveHandler));
        return obj;
    }

    /// <summary>
    /// Uses the same layout as InitSkill_S2C: Skills as repeated length-delimited field 1, then
    /// extension data.
    /// </summary>
    private static void Write(ixtador.UpdateSkillLevel_S2C obj, ProtoBuf.ProtoWriter dest)
    {
        if (!object.ReferenceEquals(obj.GetType(), typeof(global::ixtador.UpdateSkillLevel_S2C))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.UpdateSkillLevel_S2C), obj.GetType());
        {
            global::System.Collections.Generic.List<global::ixtador.Skill> skills = obj.Skills;
            // A null list writes no elements, and no field-1 header is emitted.
            if (skills != null)
            { global::System.Collections.Generic.List<global::ixtador.Skill> items = skills;
                foreach (var item in items)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                } }
        }
        // Unknown fields captured on a previous Read are written after the Skills entries.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
