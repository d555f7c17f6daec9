/*
 * Converts several ixtador message types to and from the protobuf wire format through static Read
 * and Write overloads on a partial TypeModel, with warning 1591 (missing XML comment) silenced
 * around them. Each Write rejects subclasses, writes its fields by number through ProtoWriter, and
 * ends by re-emitting any unknown fields kept from an earlier read. Each Read loops over field
 * headers, creates its object only when the first field arrives, and fills in or overwrites
 * fields. BehaviorDataCollection holds BehaviorData records as length-delimited sub-items, so its
 * Read and Write call the BehaviorData overloads between StartSubItem and EndSubItem. Enum fields
 * are checked against a fixed list of numbers in both directions, and any other number throws.
 */
#pragma warning disable 1591

using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

public sealed partial class mw_serializer0 : TypeModel
{
    /// <summary>
    /// Decodes one varint as an IconAtlasType. Only the wire numbers 0 to 3 map to a member; each
    /// keeps its own number, so 2 becomes IconAtlas_Fuben.
    /// </summary>
    private static global::ixtador.Enums.IconAtlasType Read(global::ixtador.Enums.IconAtlasType x, ProtoReader source)
    {
        int value = source.ReadInt32();
        switch(value)
        {
            case 0: return global::ixtador.Enums.IconAtlasType.IconAtlas_None;
            case 1: return global::ixtador.Enums.IconAtlasType.IconAtlas_Head;
            case 2: return global::ixtador.Enums.IconAtlasType.IconAtlas_Fuben;
            case 3: return global::ixtador.Enums.IconAtlasType.IconAtlas_Item;
        }
        // Any other number, such as 4 or -1, is reported through the reader's enum exception
        // instead of being cast through unchecked.
        source.ThrowEnumException(typeof(global::ixtador.Enums.IconAtlasType), value);
        // Gives the method a return path after the throwing call, which is required for it to
        // compile.
        return default(global::ixtador.Enums.IconAtlasType);
    }
    /// <summary>
    /// Writes a TFloat as one varint field holding its integer v. Under standard protobuf encoding,
    /// v = 300 becomes tag byte 0x08 followed by 0xAC 0x02.
    /// </summary>
    private static void Write(global::ixtador.TFloat obj, ProtoWriter dest)
    {
        // Only the exact TFloat type is accepted, because a subclass's extra state would be
        // dropped without notice.
        if (obj.GetType() != typeof(global::ixtador.TFloat))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.TFloat), obj.GetType());
        }
        // Field 1 is written even when v is zero, so a zero value still takes two bytes on the
        // wire.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(obj.v, dest);
        // Writes back unknown fields stored on the object by an earlier Read, so a read-then-write
        // round trip keeps data this model does not name.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads TFloat fields until the reader reports no more headers, which happens at the end of
    /// the stream or of the enclosing sub-item. A non-null instance is updated in place rather than
    /// replaced.
    /// </summary>
    private static global::ixtador.TFloat Read(global::ixtador.TFloat instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the boundary, so the loop stops there. If field 1 appears
        // twice, the later value wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    // The object is created only when the first field arrives. NoteObject
                    // registers it with the reader so it can be tracked as the object under
                    // construction.
                    if(instance == null) { instance = new global::ixtador.TFloat(); ProtoReader.NoteObject(instance, source); }
                    instance.v = source.ReadInt32();
                    break;
                default:
                    // Unrecognised field numbers are not skipped. They are stored on the instance
                    // as extension data, and the matching Write appends them again.
                    if(instance == null) { instance = new global::ixtador.TFloat(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message still yields a fresh TFloat with default fields, so callers never get
        // null back.
        if(instance == null) { instance = new global::ixtador.TFloat(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes TTFloat with the same layout as TFloat: one always-present varint field 1 carrying v,
    /// then any kept extension data.
    /// </summary>
    private static void Write(global::ixtador.TTFloat obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ixtador.TTFloat))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.TTFloat), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(obj.v, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads TTFloat exactly as TFloat is read: lazy creation, field 1 into v, unknown fields kept,
    /// and a default object returned for empty input.
    /// </summary>
    private static global::ixtador.TTFloat Read(global::ixtador.TTFloat instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new global::ixtador.TTFloat(); ProtoReader.NoteObject(instance, source); }
                    instance.v = source.ReadInt32();
                    break;
                default:
                    if(instance == null) { instance = new global::ixtador.TTFloat(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::ixtador.TTFloat(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes one BehaviorData record. Fields 1 to 4 are always written, while fields 5 to 17 are
    /// written only when they differ from zero or the empty string.
    /// </summary>
    private static void Write(global::ixtador.BehaviorData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ixtador.BehaviorData))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.BehaviorData), obj.GetType());
        }
        // The time field is written unconditionally, so a record with time 0 still carries tag
        // 0x08 and a zero byte.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(obj.time, dest);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // Each case writes the same number it matched, so the switch only validates the value. A
        // gameBehaviorType cast from 7 reaches the default branch and throws before any bytes for
        // it are written.
        switch((int)obj.gameBehaviorType)
        {
            case 0: ProtoWriter.WriteInt32((int)0, dest); break;
            case 1: ProtoWriter.WriteInt32((int)1, dest); break;
            case 2: ProtoWriter.WriteInt32((int)2, dest); break;
            case 3: ProtoWriter.WriteInt32((int)3, dest); break;
            case 4: ProtoWriter.WriteInt32((int)4, dest); break;
            case 5: ProtoWriter.WriteInt32((int)5, dest); break;
            case 6: ProtoWriter.WriteInt32((int)6, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, obj.gameBehaviorType); break;
        }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        // playerBehaviorType accepts only 0 to 3, a narrower range than the other two enum fields
        // in this record.
        switch((int)obj.playerBehaviorType)
        {
            case 0: ProtoWriter.WriteInt32((int)0, dest); break;
            case 1: ProtoWriter.WriteInt32((int)1, dest); break;
            case 2: ProtoWriter.WriteInt32((int)2, dest); break;
            case 3: ProtoWriter.WriteInt32((int)3, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, obj.playerBehaviorType); break;
        }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        // Platform is always written here, unlike in BehaviorDataCollection, which leaves out the
        // zero value.
        switch((int)obj.platform)
        {
            case 0: ProtoWriter.WriteInt32((int)0, dest); break;
            case 1: ProtoWriter.WriteInt32((int)1, dest); break;
            case 2: ProtoWriter.WriteInt32((int)2, dest); break;
            case 3: ProtoWriter.WriteInt32((int)3, dest); break;
            case 4: ProtoWriter.WriteInt32((int)4, dest); break;
            case 5: ProtoWriter.WriteInt32((int)5, dest); break;
            case 6: ProtoWriter.WriteInt32((int)6, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, obj.platform); break;
        }
        // Zero-valued numeric fields are left out. Because Read leaves absent fields untouched on
        // a new object, a zero written here reads back as the field's default.
        if(obj.runtimeId != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.runtimeId, dest);
        }
        if(obj.sceneId != default(int))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.sceneId, dest);
        }
        // Coordinates are written with WriteInt32. Under standard protobuf varint encoding, a
        // negative value such as -1 is sign-extended to ten bytes rather than zigzag-encoded.
        if(obj.playerPosX != default(int))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.playerPosX, dest);
        }
        if(obj.playerPosY != default(int))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.playerPosY, dest);
        }
        if(obj.playerPosZ != default(int))
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.playerPosZ, dest);
        }
        // Null and empty strings are treated alike and not written. After a round trip, an empty
        // gui comes back as whatever the new object's default is.
        if(obj.gui != null && obj.gui != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            ProtoWriter.WriteString(obj.gui, dest);
        }
        if(obj.mouseX != default(int))
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.mouseX, dest);
        }
        if(obj.mouseY != default(int))
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.mouseY, dest);
        }
        if(obj.key != default(uint))
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.key, dest);
        }
        if(obj.userid != default(int))
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.userid, dest);
        }
        if(obj.username != null && obj.username != "")
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
            ProtoWriter.WriteString(obj.username, dest);
        }
        if(obj.systemInfo != null && obj.systemInfo != "")
        {
            ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
            ProtoWriter.WriteString(obj.systemInfo, dest);
        }
        if(obj.custom != null && obj.custom != "")
        {
            ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
            ProtoWriter.WriteString(obj.custom, dest);
        }
        // Unknown fields come last, after all numbered fields, so known fields are written in
        // ascending order ahead of them.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Rebuilds a BehaviorData record field by field. Fields may arrive in any order, and a
    /// repeated scalar field keeps its last value. Called with null by the collection reader, so
    /// each list item gets its own object.
    /// </summary>
    private static global::ixtador.BehaviorData Read(global::ixtador.BehaviorData instance, ProtoReader source)
    {
        int fieldNumber;

        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
                    instance.time = source.ReadUInt32();
                    break;

                case 2:
                    if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
                    {
                        // The number is checked against the seven GameBehaviorType members 0 to 6.
                        // Any other number throws rather than storing an undefined enum value.
                        int value = source.ReadInt32();
                        switch(value)
                        {
                            case 0: instance.gameBehaviorType = global::ixtador.GameBehaviorType.GBT_None; break;
                            case 1: instance.gameBehaviorType = global::ixtador.GameBehaviorType.GBT_Start; break;
                            case 2: instance.gameBehaviorType = global::ixtador.GameBehaviorType.GBT_GUI; break;
                            case 3: instance.gameBehaviorType = global::ixtador.GameBehaviorType.GBT_CustomLog; break;
                            case 4: instance.gameBehaviorType = global::ixtador.GameBehaviorType.GBT_GameState; break;
                            case 5: instance.gameBehaviorType = global::ixtador.GameBehaviorType.GBT_Quest; break;
                            case 6: instance.gameBehaviorType = global::ixtador.GameBehaviorType.GBT_Lesson; break;
                            default: source.ThrowEnumException(typeof(global::ixtador.GameBehaviorType), value); break;
                        }
                    }
                    break;

                case 3:
                    if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
                    {
                        int value = source.ReadInt32();
                        switch(value)
                        {
                            case 0: instance.playerBehaviorType = global::ixtador.PlayerBehaviorType.PBT_None; break;
                            case 1: instance.playerBehaviorType = global::ixtador.PlayerBehaviorType.PBT_Click; break;
                            case 2: instance.playerBehaviorType = global::ixtador.PlayerBehaviorType.PBT_DoubleClick; break;
                            case 3: instance.playerBehaviorType = global::ixtador.PlayerBehaviorType.PBT_Keyboard; break;
                            default: source.ThrowEnumException(typeof(global::ixtador.PlayerBehaviorType), value); break;
                        }
                    }
                    break;

                case 4:
                    if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
                    {
                        // PlatformType uses the same mapping of 0 to 6 here and in the collection
                        // reader, so both must be changed together if a member is added.
                        int value = source.ReadInt32();
                        switch(value)
                        {
                            case 0: instance.platform = global::ixtador.PlatformType.PLATFORM_Unknown; break;
                            case 1: instance.platform = global::ixtador.PlatformType.PLATFORM_WindowsWebPlayer; break;
                            case 2: instance.platform = global::ixtador.PlatformType.PLATFORM_WindowsEditor; break;
                            case 3: instance.platform = global::ixtador.PlatformType.PLATFORM_OSXWebPlayer; break;
                            case 4: instance.platform = global::ixtador.PlatformType.PLATFORM_OSXEditor; break;
                            case 5: instance.platform = global::ixtador.PlatformType.PLATFORM_IOS; break;
                            case 6: instance.platform = global::ixtador.PlatformType.PLATFORM_ANDROID; break;
                            default: source.ThrowEnumException(typeof(global::ixtador.PlatformType), value); break;
                        }
                    }
                    break;

                case 5:
                    if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
                    instance.runtimeId = source.ReadUInt32();
                    break;

                case 6:
                    if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
                    instance.sceneId = source.ReadInt32();
                    break;

                case 7:
                    if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
                    instance.playerPosX = source.ReadInt32();
                    break;

                case 8:
                    if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
                    instance.playerPosY = source.ReadInt32();
                    break;

                case 9:
                    if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
                    instance.playerPosZ = source.ReadInt32();
                    break;

                case 10:
                    if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
                    {
                        // The field is assigned only when the reader returns a string, so a null
                        // result leaves the earlier value in place.
                        string value = source.ReadString();
                        if (value != null) instance.gui = value;
                    }
                    break;

                case 11:
                    if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
                    instance.mouseX = source.ReadInt32();
                    break;

                case 12:
                    if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
                    instance.mouseY = source.ReadInt32();
                    break;

                case 13:
                    if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
                    instance.key = source.ReadUInt32();
                    break;

                case 14:
                    if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
                    instance.userid = source.ReadInt32();
                    break;

                case 15:
                    if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
                    {
                        string value = source.ReadString();
                        if (value != null) instance.username = value;
                    }
                    break;

                case 16:
                    if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
                    {
                        string value = source.ReadString();
                        if (value != null) instance.systemInfo = value;
                    }
                    break;

                case 17:
                    if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
                    {
                        string value = source.ReadString();
                        if (value != null) instance.custom = value;
                    }
                    break;

                // Unknown field numbers are kept as extension data on the record, so Write can
                // append them again later.
                default:
                    if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // A zero-length message produces a default BehaviorData instead of null.
        if(instance == null) { instance = new global::ixtador.BehaviorData(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a BehaviorDataCollection: runtimeId always as field 1, then each list entry as a
    /// repeated field 2, then the optional header fields and any kept extension data.
    /// </summary>
    private static void Write(global::ixtador.BehaviorDataCollection obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ixtador.BehaviorDataCollection))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.BehaviorDataCollection), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(obj.runtimeId, dest);
        // A null list writes nothing for field 2. An empty list also writes nothing, so both read
        // back the same way.
        if(obj.data != null)
        {
            List<global::ixtador.BehaviorData> localVal = (List<global::ixtador.BehaviorData>)obj.data;
            foreach(global::ixtador.BehaviorData objItem in localVal)
            {
                // Each item gets its own field 2 header with WireType.String, encoded as tag byte
                // 0x12, which marks it as a length-delimited embedded message.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem reserves the item's length prefix, and EndSubItem with the same
                // token fills it in after the nested Write. The three calls must stay in this
                // order, or the prefix will not match the bytes written.
                SubItemToken objToken = ProtoWriter.StartSubItem(objItem, dest);
                Write(objItem, dest);
                ProtoWriter.EndSubItem(objToken, dest);
            }
        }
        if(obj.userid != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.userid, dest);
        }
        if(obj.username != null && obj.username != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(obj.username, dest);
        }
        // default(PlatformType) is the zero member, which Read maps to PLATFORM_Unknown, so an
        // unknown platform is left out of the collection header.
        if(obj.platform != default(global::ixtador.PlatformType))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            switch((int)obj.platform)
            {
                case 0: ProtoWriter.WriteInt32((int)0, dest); break;
                case 1: ProtoWriter.WriteInt32((int)1, dest); break;
                case 2: ProtoWriter.WriteInt32((int)2, dest); break;
                case 3: ProtoWriter.WriteInt32((int)3, dest); break;
                case 4: ProtoWriter.WriteInt32((int)4, dest); break;
                case 5: ProtoWriter.WriteInt32((int)5, dest); break;
                case 6: ProtoWriter.WriteInt32((int)6, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, obj.platform); break;
            }
        }
        // Appends unknown collection-level fields after the known ones.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a BehaviorDataCollection, merging into an instance that is passed in. Each run of
    /// field 2 entries adds items to a list rather than replacing earlier ones.
    /// </summary>
    private static global::ixtador.BehaviorDataCollection Read(global::ixtador.BehaviorDataCollection instance, ProtoReader source)
    {
        int fieldNumber;

        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new global::ixtador.BehaviorDataCollection(); ProtoReader.NoteObject(instance, source); }
                    instance.runtimeId = source.ReadUInt32();
                    break;

                case 2:
                    if(instance == null) { instance = new global::ixtador.BehaviorDataCollection(); ProtoReader.NoteObject(instance, source); }
                    {
                        // Starts from the instance's current list, if any, so items already
                        // present are kept and new ones follow them.
                        List<global::ixtador.BehaviorData> localVal = (List<global::ixtador.BehaviorData>)instance.data;
                        if(localVal == null)
                            localVal = new List<global::ixtador.BehaviorData>();
                        // Remembers the current field number so the loop below can keep reading
                        // entries for as long as the next header repeats it.
                        int field = source.FieldNumber;
                        do
                        {
                            // StartSubItem reads the length prefix and limits the reader to that
                            // item's bytes, so the nested Read stops at the item's end and not at
                            // the end of the collection.
                            SubItemToken objToken = ProtoReader.StartSubItem(source);
                            // Passing null makes the BehaviorData reader create a new record for
                            // each entry. An item with no fields still becomes a default record
                            // rather than null.
                            global::ixtador.BehaviorData newItem = Read((global::ixtador.BehaviorData)null, source);
                            ProtoReader.EndSubItem(objToken, source);
                            // Items are added in the order they appear on the wire, which is the
                            // order Write produced them in.
                            localVal.Add((global::ixtador.BehaviorData)newItem);
                        } while (source.TryReadFieldHeader(field));
                    }
                    break;

                case 3:
                    if(instance == null) { instance = new global::ixtador.BehaviorDataCollection(); ProtoReader.NoteObject(instance, source); }
                    instance.userid = source.ReadInt32();
                    break;

                case 4:
                    if(instance == null) { instance = new global::ixtador.BehaviorDataCollection(); ProtoReader.NoteObject(instance, source); }
                    {
                        string value = source.ReadString();
                        if (value != null) instance.username = value;
                    }
                    break;

                case 5:
                    if(instance == null) { instance = new global::ixtador.BehaviorDataCollection(); ProtoReader.NoteObject(instance, source); }
                    {
                        // Platform numbers outside 0 to 6 throw here, just as in the per-record
                        // reader.
                        int value = source.ReadInt32();
                        switch(value)
                        {
                            case 0: instance.platform = global::ixtador.PlatformType.PLATFORM_Unknown; break;
                            case 1: instance.platform = global::ixtador.PlatformType.PLATFORM_WindowsWebPlayer; break;
                            case 2: instance.platform = global::ixtador.PlatformType.PLATFORM_WindowsEditor; break;
                            case 3: instance.platform = global::ixtador.PlatformType.PLATFORM_OSXWebPlayer; break;
                            case 4: instance.platform = global::ixtador.PlatformType.PLATFORM_OSXEditor; break;
                            case 5: instance.platform = global::ixtador.PlatformType.PLATFORM_IOS; break;
                            case 6: instance.platform = global::ixtador.PlatformType.PLATFORM_ANDROID; break;
                            default: source.ThrowEnumException(typeof(global::ixtador.PlatformType), value); break;
                        }
                    }
                    break;

                default:
                    // Unrecognised collection fields are kept on the instance as extension data
                    // rather than dropped.
                    if(instance == null) { instance = new global::ixtador.BehaviorDataCollection(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Empty input still returns a collection object with default fields.
        if(instance == null) { instance = new global::ixtador.BehaviorDataCollection(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a ServerBehaviorData record: time, uid and type are always written, the four integer
    /// fields only when nonzero, and cmd as raw bytes when present.
    /// </summary>
    private static void Write(global::ixtador.ServerBehaviorData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ixtador.ServerBehaviorData))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.ServerBehaviorData), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(obj.time, dest);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(obj.uid, dest);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        // type accepts only the numbers 1 to 5, 100 to 103 and 200. Zero is not among them, so a
        // type left at 0 throws here.
        switch((int)obj.type)
        {
            case 1: ProtoWriter.WriteInt32((int)1, dest); break;
            case 2: ProtoWriter.WriteInt32((int)2, dest); break;
            case 3: ProtoWriter.WriteInt32((int)3, dest); break;
            case 4: ProtoWriter.WriteInt32((int)4, dest); break;
            case 5: ProtoWriter.WriteInt32((int)5, dest); break;
            // Each accepted number is written unchanged. Here 100 is a single varint byte 0x64
            // after the tag 0x18 for field 3.
            case 100: ProtoWriter.WriteInt32((int)100, dest); break;
            case 101: ProtoWriter.WriteInt32((int)101, dest); break;
            case 102: ProtoWriter.WriteInt32((int)102, dest); break;
            case 103: ProtoWriter.WriteInt32((int)103, dest); break;
            case 200: ProtoWriter.WriteInt32((int)200, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, obj.type); break;
        }
        // The four integer fields follow the usual rule of leaving out zero, so a consumeNum of 0
        // takes no bytes.
        if(obj.value1 != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.value1, dest);
        }
        if(obj.value2 != default(int))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.value2, dest);
        }
        if(obj.consumeType != default(int))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.consumeType, dest);
        }
        if(obj.consumeNum != default(int))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.consumeNum, dest);
        }
        // cmd is checked only for null. An empty array is still written as field 8 with length 0,
        // unlike the strings above, which are dropped when empty.
        if(obj.cmd != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteBytes(obj.cmd, dest);
        }
        // Kept unknown fields are appended last, as in the other Write overloads.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}

#pragma warning restore 1591
