/*
 * Serializes and deserializes the ixtador guild rank and guild fuben messages to and from the
 * protobuf wire format, as part of the partial TypeModel class mw_proto_serializer0. Each message
 * type has a Write/Read pair. Write rejects subclasses, emits the known fields in ascending
 * field-number order, then re-emits any unknown fields stored on the object. Read loops over field
 * headers, creates the instance when the first field arrives, and keeps unrecognized fields as
 * extension data. Messages nest by calling the matching overload inside a length-delimited
 * sub-item, and repeated fields gather consecutive entries into a list. Each nested ReceiveHandler
 * type writes no bytes and can only be read into an instance the caller supplies.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class mw_proto_serializer0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// This request has no known fields, so its encoding is only the unknown fields a previous Read
    /// stored on it. With no stored extension data it writes nothing at all.
    /// </summary>
    private static void Write(ixtador.RequestGuildRank_C2S instance, global::ProtoBuf.ProtoWriter dest)
    {
        // GetType needs a non-null instance. A null here throws NullReferenceException before any
        // byte is written.
        var type = instance.GetType();

        // Only the exact type is accepted, because this method writes none of a subclass's own
        // members. A derived instance therefore fails loudly instead of being written as the base
        // message.
        if (type != typeof(ixtador.RequestGuildRank_C2S))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.RequestGuildRank_C2S), type);
        }

        // Re-emits the unknown fields an earlier Read kept on this instance, so a message passing
        // through this code keeps fields it does not recognize.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// The caller passes either an existing instance to merge into or null to get a new one. The
    /// result is never null.
    /// </summary>
    private static ixtador.RequestGuildRank_C2S Read(ixtador.RequestGuildRank_C2S instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the data or of the enclosing sub-item, which
        // ends the loop. Every positive value is a field number to dispatch.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    // The message declares no fields, so every incoming field lands in this
                    // default branch. Its bytes are kept as extension data rather than dropped.
                    if (instance is not null)
                    {
                        source.AppendExtensionData(instance);
                    }
                    else
                    {
                        // The instance is created only when the first field arrives. NoteObject
                        // records it with the reader straight after construction, before any field
                        // data is applied to it.
                        var __pb__instance = instance = new ixtador.RequestGuildRank_C2S();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        source.AppendExtensionData(instance);
                    }

                    break;
            }
        }

        // An empty payload never enters the loop. In that case this still produces a new, empty
        // object instead of returning null.
        if (instance is null)
        {
            var __pb__instance = instance = new ixtador.RequestGuildRank_C2S();
            global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
        }

        return instance;
    }

    /// <summary>
    /// A handler has no fields and no extension data here, so writing one produces zero bytes. If
    /// nested as a sub-item, it would appear as a zero-length message.
    /// </summary>
    private static void Write(ixtador.RequestGuildRank_C2S.ReceiveHandler instance, global::ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// Unlike the message Read methods, this never constructs a handler. The caller must supply
    /// one, and any fields sent for it are skipped rather than stored.
    /// </summary>
    private static ixtador.RequestGuildRank_C2S.ReceiveHandler Read(ixtador.RequestGuildRank_C2S.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        // SkipField consumes the field's value according to its wire type, so the
                        // next ReadFieldHeader starts on a header.
                        source.SkipField();
                    }
                    else
                    {
                        // With no instance to fill, reading stops by throwing. A handler can
                        // therefore never be produced from null.
                        global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestGuildRank_C2S.ReceiveHandler));
                        instance = default;
                        source.SkipField();
                    }

                    break;
            }
        }

        if (instance is null)
        {
            // Reached when the payload is empty and no handler was passed. A null input fails here
            // too instead of being returned.
            global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestGuildRank_C2S.ReceiveHandler));
            instance = default;
        }

        return instance;
    }

    /// <summary>
    /// Same layout as RequestGuildRank_C2S: an exact-type check, then only the stored unknown
    /// fields.
    /// </summary>
    private static void Write(ixtador.RequestGuildInviteRank_C2S instance, global::ProtoBuf.ProtoWriter dest)
    {
        var type = instance.GetType();

        if (type != typeof(ixtador.RequestGuildInviteRank_C2S))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.RequestGuildInviteRank_C2S), type);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Every incoming field is unknown to this message and ends up in its extension data. An empty
    /// payload yields a new empty instance.
    /// </summary>
    private static ixtador.RequestGuildInviteRank_C2S Read(ixtador.RequestGuildInviteRank_C2S instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        source.AppendExtensionData(instance);
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.RequestGuildInviteRank_C2S();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        source.AppendExtensionData(instance);
                    }

                    break;
            }
        }

        if (instance is null)
        {
            var __pb__instance = instance = new ixtador.RequestGuildInviteRank_C2S();
            global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
        }

        return instance;
    }

    private static void Write(ixtador.RequestGuildInviteRank_C2S.ReceiveHandler instance, global::ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// Skips all fields when an existing handler is supplied, and throws when none is.
    /// </summary>
    private static ixtador.RequestGuildInviteRank_C2S.ReceiveHandler Read(ixtador.RequestGuildInviteRank_C2S.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        source.SkipField();
                    }
                    else
                    {
                        global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestGuildInviteRank_C2S.ReceiveHandler));
                        instance = default;
                        source.SkipField();
                    }

                    break;
            }
        }

        if (instance is null)
        {
            global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestGuildInviteRank_C2S.ReceiveHandler));
            instance = default;
        }

        return instance;
    }

    /// <summary>
    /// Writes Rank as field 1, GuildInfo as field 2 only when present, WeekGuildExp as field 3,
    /// then stored unknown fields. For example, Rank 5, no GuildInfo and WeekGuildExp 300 encode as
    /// 08 05 18 AC 02.
    /// </summary>
    private static void Write(ixtador.GuildRank instance, global::ProtoBuf.ProtoWriter dest)
    {
        var type = instance.GetType();

        if (type != typeof(ixtador.GuildRank))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuildRank), type);
        }

        // Rank is written even when it is 0, costing two bytes, so output from this writer always
        // contains field 1.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // WriteInt32 under the Variant wire type encodes any negative value as ten bytes, as
        // standard protobuf int32 does.
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.Rank, dest);
        // A null GuildInfo is left out entirely. A reader merging into an existing object then
        // keeps its old GuildInfo rather than clearing it.
        if (instance.GuildInfo is not null)
        {
            // Field 2 uses the length-delimited String wire type, giving header byte 0x12, because
            // the nested message is prefixed by its byte length.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // StartSubItem opens the length-delimited block. The returned token must be handed to
            // EndSubItem, which closes the block and fixes its length, so these calls must stay
            // paired and nested.
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.GuildInfo, dest);
            // Resolves to the Write overload that matches GuildInfo's declared type.
            Write(instance.GuildInfo, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        // Field 3 as a varint has header byte 0x18, and WeekGuildExp is written unconditionally,
        // just like Rank.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.WeekGuildExp, dest);

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Fields may arrive in any order. A scalar field that appears twice overwrites the earlier
    /// value, so the last Rank or WeekGuildExp in the stream wins.
    /// </summary>
    private static ixtador.GuildRank Read(ixtador.GuildRank instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        // Unknown field numbers, such as a field 4 from a newer sender, are stored
                        // here. Write emits them again after field 3.
                        source.AppendExtensionData(instance);
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.GuildRank();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        source.AppendExtensionData(instance);
                    }

                    break;
                case 1:
                    // Whichever field comes first triggers construction of the instance, so every
                    // case repeats the create-if-null step.
                    if (instance is not null)
                    {
                        instance.Rank = source.ReadInt32();
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.GuildRank();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        instance.Rank = source.ReadInt32();
                    }

                    break;
                case 2:
                    // GuildInfo is merged rather than replaced: the current value goes to the
                    // nested Read, so fields missing from the sub-message keep their old values.
                    if (instance is null)
                    {
                        var __pb__instance = instance = new ixtador.GuildRank();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                    }

                    var me = instance;
                    var oldVal = me.GuildInfo;
                    // StartSubItem reads the length prefix and bounds the reader to it. The nested
                    // Read's loop therefore stops at the sub-message boundary instead of also
                    // consuming GuildRank's field 3.
                    var sub_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Calls the Read overload for GuildInfo's type with the old value, which may
                    // be null when no GuildInfo was set.
                    var __pb__Read = Read(oldVal, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(sub_token, source);
                    // Only a non-null result is assigned, so reading never sets an existing
                    // GuildInfo back to null.
                    if (__pb__Read is not null)
                    {
                        me.GuildInfo = __pb__Read;
                    }

                    break;
                case 3:
                    if (instance is not null)
                    {
                        instance.WeekGuildExp = source.ReadInt32();
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.GuildRank();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        instance.WeekGuildExp = source.ReadInt32();
                    }

                    break;
            }
        }

        // A GuildRank with no fields on the wire comes back as a new object whose Rank and
        // WeekGuildExp keep the values its constructor gave them.
        if (instance is null)
        {
            var __pb__instance = instance = new ixtador.GuildRank();
            global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
        }

        return instance;
    }

    /// <summary>
    /// A GuildRank handler contributes no bytes.
    /// </summary>
    private static void Write(ixtador.GuildRank.ReceiveHandler instance, global::ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// Throws when no handler is supplied. Otherwise it skips every field and returns the handler
    /// it was given.
    /// </summary>
    private static ixtador.GuildRank.ReceiveHandler Read(ixtador.GuildRank.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        source.SkipField();
                    }
                    else
                    {
                        global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildRank.ReceiveHandler));
                        instance = default;
                        source.SkipField();
                    }

                    break;
            }
        }

        if (instance is null)
        {
            global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildRank.ReceiveHandler));
            instance = default;
        }

        return instance;
    }

    /// <summary>
    /// Emits each list entry as its own field-1 sub-message, in list order. A list of three ranks
    /// produces three consecutive length-delimited entries, each with header byte 0x0A.
    /// </summary>
    private static void Write(ixtador.GuildRank_S2C instance, global::ProtoBuf.ProtoWriter dest)
    {
        var type = instance.GetType();

        if (type != typeof(ixtador.GuildRank_S2C))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuildRank_S2C), type);
        }

        // A null list and an empty list both write no field 1, so a reader cannot tell the two
        // apart.
        if (instance.GuildRanks is not null)
        {
            foreach (var item in instance.GuildRanks)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // Each entry goes through the GuildRank Write above. Because of its GetType call,
                // a null entry in the list throws NullReferenceException.
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the repeated field 1 into GuildRanks and keeps any other field as extension data.
    /// </summary>
    private static ixtador.GuildRank_S2C Read(ixtador.GuildRank_S2C instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        source.AppendExtensionData(instance);
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.GuildRank_S2C();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        source.AppendExtensionData(instance);
                    }

                    break;
                case 1:
                    // The response is created before the list is touched, so the list below always
                    // has an object to belong to.
                    if (instance is null)
                    {
                        var __pb__instance = instance = new ixtador.GuildRank_S2C();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                    }

                    var me = instance;
                    // An existing list is appended to, not replaced. Reading into a populated
                    // instance therefore merges the new entries after the old ones.
                    var oldVal = me.GuildRanks;
                    var newVal = oldVal ?? new System.Collections.Generic.List<ixtador.GuildRank>();
                    // Captures the current field number so the loop below keeps going only while
                    // the next header repeats it.
                    var fieldNumber_l = source.FieldNumber;
                    // TryReadFieldHeader at the loop's end consumes the next header only when it
                    // carries the same field number. For example, headers 1, 1, 1, 4 give three
                    // entries in this pass, and field 4 then goes back to the outer loop.
                    do
                    {
                        var sub_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each entry is read into a fresh GuildRank and never merged into an
                        // element already in the list. The cast to GuildRank picks the right
                        // overload for the null argument.
                        var item = Read((ixtador.GuildRank)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(sub_token, source);
                        newVal.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber_l));
                    // If the list already existed it was filled in place, so the result is null
                    // and the property is not reassigned. Only a newly created list is stored on
                    // the instance.
                    var __pb__Read = ReferenceEquals(oldVal, newVal) ? null : newVal;
                    if (__pb__Read is not null)
                    {
                        me.GuildRanks = __pb__Read;
                    }

                    break;
            }
        }

        // An empty payload returns a new response without assigning GuildRanks.
        if (instance is null)
        {
            var __pb__instance = instance = new ixtador.GuildRank_S2C();
            global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
        }

        return instance;
    }

    /// <summary>
    /// A GuildRank_S2C handler contributes no bytes.
    /// </summary>
    private static void Write(ixtador.GuildRank_S2C.ReceiveHandler instance, global::ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// Like the other handler reads, this requires an existing handler and discards every field it
    /// sees.
    /// </summary>
    private static ixtador.GuildRank_S2C.ReceiveHandler Read(ixtador.GuildRank_S2C.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        source.SkipField();
                    }
                    else
                    {
                        global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildRank_S2C.ReceiveHandler));
                        instance = default;
                        source.SkipField();
                    }

                    break;
            }
        }

        if (instance is null)
        {
            global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildRank_S2C.ReceiveHandler));
            instance = default;
        }

        return instance;
    }

    /// <summary>
    /// Writes ExpTime as a 64-bit varint in field 1 and GuildExp as a 32-bit varint in field 2,
    /// both unconditionally. For example, ExpTime 1 and GuildExp 10 encode as 08 01 10 0A.
    /// </summary>
    private static void Write(ixtador.PlayerGuildExp instance, global::ProtoBuf.ProtoWriter dest)
    {
        var type = instance.GetType();

        if (type != typeof(ixtador.PlayerGuildExp))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.PlayerGuildExp), type);
        }

        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // WriteInt64 covers the full long range. Values up to 127 take one byte after the header,
        // and each further 7 bits adds a byte.
        global::ProtoBuf.ProtoWriter.WriteInt64(instance.ExpTime, dest);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.GuildExp, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Read uses the same widths as Write: field 1 as Int64 and field 2 as Int32. Any other field
    /// number is kept as extension data.
    /// </summary>
    private static ixtador.PlayerGuildExp Read(ixtador.PlayerGuildExp instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        source.AppendExtensionData(instance);
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.PlayerGuildExp();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        source.AppendExtensionData(instance);
                    }

                    break;
                case 1:
                    if (instance is not null)
                    {
                        instance.ExpTime = source.ReadInt64();
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.PlayerGuildExp();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        instance.ExpTime = source.ReadInt64();
                    }

                    break;
                case 2:
                    if (instance is not null)
                    {
                        instance.GuildExp = source.ReadInt32();
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.PlayerGuildExp();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        instance.GuildExp = source.ReadInt32();
                    }

                    break;
            }
        }

        // With no fields present, ExpTime and GuildExp keep their constructor values on the new
        // instance.
        if (instance is null)
        {
            var __pb__instance = instance = new ixtador.PlayerGuildExp();
            global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
        }

        return instance;
    }

    /// <summary>
    /// A PlayerGuildExp handler contributes no bytes.
    /// </summary>
    private static void Write(ixtador.PlayerGuildExp.ReceiveHandler instance, global::ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// Throws for a null handler and skips all fields for a supplied one.
    /// </summary>
    private static ixtador.PlayerGuildExp.ReceiveHandler Read(ixtador.PlayerGuildExp.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        source.SkipField();
                    }
                    else
                    {
                        global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.PlayerGuildExp.ReceiveHandler));
                        instance = default;
                        source.SkipField();
                    }

                    break;
            }
        }

        if (instance is null)
        {
            global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.PlayerGuildExp.ReceiveHandler));
            instance = default;
        }

        return instance;
    }

    /// <summary>
    /// A single-field message: FightTime as a 64-bit varint in field 1, then stored unknown fields.
    /// For example, FightTime 200 encodes as 08 C8 01.
    /// </summary>
    private static void Write(ixtador.PlayerGuildFubenTime instance, global::ProtoBuf.ProtoWriter dest)
    {
        var type = instance.GetType();

        if (type != typeof(ixtador.PlayerGuildFubenTime))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.PlayerGuildFubenTime), type);
        }

        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(instance.FightTime, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 sets FightTime, any other number is kept as extension data, and an empty input
    /// yields a new instance.
    /// </summary>
    private static ixtador.PlayerGuildFubenTime Read(ixtador.PlayerGuildFubenTime instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        source.AppendExtensionData(instance);
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.PlayerGuildFubenTime();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        source.AppendExtensionData(instance);
                    }

                    break;
                case 1:
                    if (instance is not null)
                    {
                        instance.FightTime = source.ReadInt64();
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.PlayerGuildFubenTime();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        instance.FightTime = source.ReadInt64();
                    }

                    break;
            }
        }

        if (instance is null)
        {
            var __pb__instance = instance = new ixtador.PlayerGuildFubenTime();
            global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
        }

        return instance;
    }

    /// <summary>
    /// A PlayerGuildFubenTime handler contributes no bytes.
    /// </summary>
    private static void Write(ixtador.PlayerGuildFubenTime.ReceiveHandler instance, global::ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// Requires an existing handler; fields sent for it are skipped.
    /// </summary>
    private static ixtador.PlayerGuildFubenTime.ReceiveHandler Read(ixtador.PlayerGuildFubenTime.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        source.SkipField();
                    }
                    else
                    {
                        global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.PlayerGuildFubenTime.ReceiveHandler));
                        instance = default;
                        source.SkipField();
                    }

                    break;
            }
        }

        if (instance is null)
        {
            global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.PlayerGuildFubenTime.ReceiveHandler));
            instance = default;
        }

        return instance;
    }

    /// <summary>
    /// Writes FubenId, MonsterId and MonsterHp as fields 1 to 3, always all three. For example, 1,
    /// 2 and 300 encode as 08 01 10 02 18 AC 02.
    /// </summary>
    private static void Write(ixtador.GuildFubenMonsterHp instance, global::ProtoBuf.ProtoWriter dest)
    {
        var type = instance.GetType();

        if (type != typeof(ixtador.GuildFubenMonsterHp))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuildFubenMonsterHp), type);
        }

        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.FubenId, dest);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.MonsterId, dest);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        // MonsterHp is an int32 varint, so a negative value would take ten bytes on the wire.
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.MonsterHp, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// All three fields are independent scalars. When merging into an existing object, only the
    /// fields present on the wire change, and the others keep what the instance already held.
    /// </summary>
    private static ixtador.GuildFubenMonsterHp Read(ixtador.GuildFubenMonsterHp instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        source.AppendExtensionData(instance);
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.GuildFubenMonsterHp();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        source.AppendExtensionData(instance);
                    }

                    break;
                case 1:
                    if (instance is not null)
                    {
                        instance.FubenId = source.ReadInt32();
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.GuildFubenMonsterHp();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        instance.FubenId = source.ReadInt32();
                    }

                    break;
                case 2:
                    if (instance is not null)
                    {
                        instance.MonsterId = source.ReadInt32();
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.GuildFubenMonsterHp();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        instance.MonsterId = source.ReadInt32();
                    }

                    break;
                case 3:
                    if (instance is not null)
                    {
                        instance.MonsterHp = source.ReadInt32();
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.GuildFubenMonsterHp();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        instance.MonsterHp = source.ReadInt32();
                    }

                    break;
            }
        }

        if (instance is null)
        {
            var __pb__instance = instance = new ixtador.GuildFubenMonsterHp();
            global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
        }

        return instance;
    }

    /// <summary>
    /// A GuildFubenMonsterHp handler contributes no bytes.
    /// </summary>
    private static void Write(ixtador.GuildFubenMonsterHp.ReceiveHandler instance, global::ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// Throws when the handler is null and skips all of its fields otherwise.
    /// </summary>
    private static ixtador.GuildFubenMonsterHp.ReceiveHandler Read(ixtador.GuildFubenMonsterHp.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        source.SkipField();
                    }
                    else
                    {
                        global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildFubenMonsterHp.ReceiveHandler));
                        instance = default;
                        source.SkipField();
                    }

                    break;
            }
        }

        if (instance is null)
        {
            global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildFubenMonsterHp.ReceiveHandler));
            instance = default;
        }

        return instance;
    }

    /// <summary>
    /// Writes FubenId in field 1 and TodayNum in field 2, even when zero. For example, FubenId 3
    /// and TodayNum 0 encode as 08 03 10 00.
    /// </summary>
    private static void Write(ixtador.GuildFubenNum instance, global::ProtoBuf.ProtoWriter dest)
    {
        var type = instance.GetType();

        if (type != typeof(ixtador.GuildFubenNum))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuildFubenNum), type);
        }

        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.FubenId, dest);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.TodayNum, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 fills FubenId and field 2 fills TodayNum. Any other field is kept, and an empty
    /// input produces a new instance.
    /// </summary>
    private static ixtador.GuildFubenNum Read(ixtador.GuildFubenNum instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        source.AppendExtensionData(instance);
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.GuildFubenNum();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        source.AppendExtensionData(instance);
                    }

                    break;
                case 1:
                    if (instance is not null)
                    {
                        instance.FubenId = source.ReadInt32();
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.GuildFubenNum();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        instance.FubenId = source.ReadInt32();
                    }

                    break;
                case 2:
                    if (instance is not null)
                    {
                        instance.TodayNum = source.ReadInt32();
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.GuildFubenNum();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        instance.TodayNum = source.ReadInt32();
                    }

                    break;
            }
        }

        if (instance is null)
        {
            var __pb__instance = instance = new ixtador.GuildFubenNum();
            global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
        }

        return instance;
    }

    /// <summary>
    /// A GuildFubenNum handler contributes no bytes.
    /// </summary>
    private static void Write(ixtador.GuildFubenNum.ReceiveHandler instance, global::ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// Requires an existing handler; fields sent for it are skipped.
    /// </summary>
    private static ixtador.GuildFubenNum.ReceiveHandler Read(ixtador.GuildFubenNum.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        source.SkipField();
                    }
                    else
                    {
                        global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildFubenNum.ReceiveHandler));
                        instance = default;
                        source.SkipField();
                    }

                    break;
            }
        }

        if (instance is null)
        {
            global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildFubenNum.ReceiveHandler));
            instance = default;
        }

        return instance;
    }

    /// <summary>
    /// Uses the same list layout as GuildRank_S2C, with each GuildFubenNum as one field-1
    /// sub-message. For example, entries {1, 2} and {3, 0} encode as 0A 04 08 01 10 02 0A 04 08 03
    /// 10 00.
    /// </summary>
    private static void Write(ixtador.GuildFubenNum_S2C instance, global::ProtoBuf.ProtoWriter dest)
    {
        var type = instance.GetType();

        if (type != typeof(ixtador.GuildFubenNum_S2C))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuildFubenNum_S2C), type);
        }

        // A null list writes no field 1, the same as an empty list.
        if (instance.GuildFubenNums is not null)
        {
            foreach (var item in instance.GuildFubenNums)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // Each entry goes through the GuildFubenNum Write, so a null entry fails at its
                // GetType call.
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the repeated field 1 into GuildFubenNums. Entries that arrive in separate runs, split
    /// by other fields, all end up in the same list.
    /// </summary>
    private static ixtador.GuildFubenNum_S2C Read(ixtador.GuildFubenNum_S2C instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        source.AppendExtensionData(instance);
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.GuildFubenNum_S2C();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        source.AppendExtensionData(instance);
                    }

                    break;
                case 1:
                    if (instance is null)
                    {
                        var __pb__instance = instance = new ixtador.GuildFubenNum_S2C();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                    }

                    var me = instance;
                    var oldVal = me.GuildFubenNums;
                    // An existing list is reused and appended to. A new list is created, and later
                    // assigned, only when the property is null.
                    var newVal = oldVal ?? new System.Collections.Generic.List<ixtador.GuildFubenNum>();
                    // The saved number limits the do-while below to consecutive field-1 headers.
                    var fieldNumber_l = source.FieldNumber;
                    do
                    {
                        var sub_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each entry is a new GuildFubenNum read inside its own length-bounded
                        // sub-item.
                        var item = Read((ixtador.GuildFubenNum)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(sub_token, source);
                        newVal.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber_l));
                    // A reused list yields null here, so the property is reassigned only when this
                    // pass created the list.
                    var __pb__Read = ReferenceEquals(oldVal, newVal) ? null : newVal;
                    if (__pb__Read is not null)
                    {
                        me.GuildFubenNums = __pb__Read;
                    }

                    break;
            }
        }

        if (instance is null)
        {
            var __pb__instance = instance = new ixtador.GuildFubenNum_S2C();
            global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
        }

        return instance;
    }

    /// <summary>
    /// A GuildFubenNum_S2C handler contributes no bytes.
    /// </summary>
    private static void Write(ixtador.GuildFubenNum_S2C.ReceiveHandler instance, global::ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// Throws for a null handler and skips every field for a supplied one.
    /// </summary>
    private static ixtador.GuildFubenNum_S2C.ReceiveHandler Read(ixtador.GuildFubenNum_S2C.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        source.SkipField();
                    }
                    else
                    {
                        global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildFubenNum_S2C.ReceiveHandler));
                        instance = default;
                        source.SkipField();
                    }

                    break;
            }
        }

        if (instance is null)
        {
            global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildFubenNum_S2C.ReceiveHandler));
            instance = default;
        }

        return instance;
    }

    /// <summary>
    /// The reset request carries only FubenId in field 1. For example, FubenId 7 encodes as 08 07.
    /// </summary>
    private static void Write(ixtador.GuildFubenReset_C2S instance, global::ProtoBuf.ProtoWriter dest)
    {
        var type = instance.GetType();

        if (type != typeof(ixtador.GuildFubenReset_C2S))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuildFubenReset_C2S), type);
        }

        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.FubenId, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 sets FubenId and every other field is kept as extension data. A request with no
    /// fields still comes back as a new instance.
    /// </summary>
    private static ixtador.GuildFubenReset_C2S Read(ixtador.GuildFubenReset_C2S instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        source.AppendExtensionData(instance);
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.GuildFubenReset_C2S();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        source.AppendExtensionData(instance);
                    }

                    break;
                case 1:
                    if (instance is not null)
                    {
                        instance.FubenId = source.ReadInt32();
                    }
                    else
                    {
                        var __pb__instance = instance = new ixtador.GuildFubenReset_C2S();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
                        instance.FubenId = source.ReadInt32();
                    }

                    break;
            }
        }

        if (instance is null)
        {
            var __pb__instance = instance = new ixtador.GuildFubenReset_C2S();
            global::ProtoBuf.ProtoReader.NoteObject(__pb__instance, source);
        }

        return instance;
    }

    /// <summary>
    /// A GuildFubenReset_C2S handler contributes no bytes.
    /// </summary>
    private static void Write(ixtador.GuildFubenReset_C2S.ReceiveHandler instance, global::ProtoBuf.ProtoWriter dest)
    {
    }

    /// <summary>
    /// Requires an existing handler; fields sent for it are skipped.
    /// </summary>
    private static ixtador.GuildFubenReset_C2S.ReceiveHandler Read(ixtador.GuildFubenReset_C2S.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance is not null)
                    {
                        source.SkipField();
                    }
                    else
                    {
                        global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildFubenReset_C2S.ReceiveHandler));
                        instance = default;
                        source.SkipField();
                    }

                    break;
            }
        }

        if (instance is null)
        {
            global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildFubenReset_C2S.ReceiveHandler));
            instance = default;
        }

        return instance;
    }

    /// <summary>
    /// Maps each GuildExpRewardType member to its wire number under field 1: TwentyPercentReward to
    /// 1, FiftyPercentReward to 2, HundredPercentReward to 3. The numbers come from this switch,
    /// not from the enum's underlying values.
    /// </summary>
    private static void Write(ixtador.GuildExpRewardType value, global::ProtoBuf.ProtoWriter dest)
    {
        // The header is written before the value is checked, so an unmapped value throws after
        // field 1's header has already reached the writer.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case ixtador.GuildExpRewardType.TwentyPercentReward:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case ixtador.GuildExpRewardType.FiftyPercentReward:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case ixtador.GuildExpRewardType.HundredPercentReward:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                // Any value other than the three listed members, such as an integer cast to the
                // enum, raises the enum exception instead of writing a number.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
}
