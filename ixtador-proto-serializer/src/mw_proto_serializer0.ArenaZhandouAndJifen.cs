/*
 * Reads and writes protobuf-net wire data for a set of arena messages, with one Read/Write
 * overload pair per message type on a partial TypeModel. Each Write checks the exact runtime type,
 * then emits known fields in field-number order, then any stored extension data. Each Read loops
 * over field headers until the current message or sub-item ends, and creates the instance only
 * when needed. Nested messages are bracketed with StartSubItem/EndSubItem so they are
 * length-prefixed, and repeated fields are decoded by the element's own Read overload. Every
 * ReceiveHandler overload pair writes nothing and only consumes fields on read.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ixtador;

public sealed partial class mw_proto_serializer0 : TypeModel
{
    /// <summary>
    /// Merges fields into the given instance, or into a new one when null is passed, and returns
    /// it. ReadFieldHeader returns 0 at the end of the current message, which ends the loop.
    /// </summary>
    private static ArenaJiluZhandou_S2C Read(ArenaJiluZhandou_S2C instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Creation waits until the first field arrives so that a caller-supplied instance is
            // updated in place. NoteObject registers the new object with the reader before its
            // fields are read, which protobuf-net needs for reference tracking.
            if (instance == null)
            {
                instance = new ArenaJiluZhandou_S2C();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    // Field 1 is a varint holding a 64-bit value, so it can take up to 10 bytes on
                    // the wire.
                    instance.ZhandouTime = reader.ReadInt64();
                    break;
                case 2:
                    instance.Seed = reader.ReadInt32();
                    break;
                case 3:
                {
                    // AppendBytes adds the incoming bytes to the array already held. If field 3
                    // appears twice, with 2 and then 3 bytes, AttackData ends up with 5 bytes. A
                    // null result leaves the current value unchanged.
                    byte[] attackData = ProtoReader.AppendBytes(instance.AttackData, reader);
                    if (attackData != null)
                    {
                        instance.AttackData = attackData;
                    }
                    break;
                }
                case 4:
                {
                    byte[] defenceData = ProtoReader.AppendBytes(instance.DefenceData, reader);
                    if (defenceData != null)
                    {
                        instance.DefenceData = defenceData;
                    }
                    break;
                }
                default:
                    // Unknown field numbers go into the instance's extension data instead of being
                    // dropped, so a later Write can emit them again.
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // Input with no fields at all still produces a fresh, registered instance, so this method
        // never returns null.
        if (instance == null)
        {
            instance = new ArenaJiluZhandou_S2C();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes no fields, so a handler is encoded as an empty message.
    /// </summary>
    private static void Write(ArenaJiluZhandou_S2C.ReceiveHandler handler, ProtoWriter writer)
    {
    }

    /// <summary>
    /// Never builds a handler. Every field is skipped, and the supplied handler is returned
    /// unchanged. When null is passed, ThrowCannotCreateInstance is called before the first field
    /// would be skipped, or after the loop if the input was empty.
    /// </summary>
    private static ArenaJiluZhandou_S2C.ReceiveHandler Read(ArenaJiluZhandou_S2C.ReceiveHandler handler, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (handler == null)
            {
                ThrowCannotCreateInstance(typeof(ArenaJiluZhandou_S2C.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (handler == null)
        {
            ThrowCannotCreateInstance(typeof(ArenaJiluZhandou_S2C.ReceiveHandler));
        }
        return handler;
    }

    private static void Write(ArenaJiluZhandouWujiangSkill value, ProtoWriter writer)
    {
        // Only the exact declared type is accepted. A subclass goes to ThrowUnexpectedSubtype
        // because its extra members have no field numbers here.
        if (value.GetType() != typeof(ArenaJiluZhandouWujiangSkill))
        {
            ThrowUnexpectedSubtype(typeof(ArenaJiluZhandouWujiangSkill), value.GetType());
        }
        // Both fields are written even when they hold zero. Their tags are 0x08 and 0x10, so ID 5
        // and Level 2 encode as 08 05 10 02. A negative int32 takes 10 bytes as a varint.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.ID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.Level, writer);
        // Extension data goes after the known fields, which keeps the known fields in ascending
        // order.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Works the same way as the other message Reads: the instance is created lazily, field 1 fills
    /// ID, field 2 fills Level, and anything else goes to extension data. A later duplicate of
    /// field 1 or 2 overwrites the earlier value.
    /// </summary>
    private static ArenaJiluZhandouWujiangSkill Read(ArenaJiluZhandouWujiangSkill instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new ArenaJiluZhandouWujiangSkill();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.ID = reader.ReadInt32();
                    break;
                case 2:
                    instance.Level = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new ArenaJiluZhandouWujiangSkill();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(ArenaJiluZhandouWujiangSkill.ReceiveHandler handler, ProtoWriter writer)
    {
    }

    private static ArenaJiluZhandouWujiangSkill.ReceiveHandler Read(ArenaJiluZhandouWujiangSkill.ReceiveHandler handler, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (handler == null)
            {
                ThrowCannotCreateInstance(typeof(ArenaJiluZhandouWujiangSkill.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (handler == null)
        {
            ThrowCannotCreateInstance(typeof(ArenaJiluZhandouWujiangSkill.ReceiveHandler));
        }
        return handler;
    }

    private static void Write(ArenaJiluZhandouWujiang value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(ArenaJiluZhandouWujiang))
        {
            ThrowUnexpectedSubtype(typeof(ArenaJiluZhandouWujiang), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.ID, writer);
        // A null Att omits field 2 entirely. An empty array is still written, with length 0.
        byte[] att = value.Att;
        if (att != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteBytes(att, writer);
        }
        List<ArenaJiluZhandouWujiangSkill> skills = value.Skills;
        if (skills != null)
        {
            // Each skill becomes its own field-3 entry with tag 0x1A, not a packed block. A list
            // of three skills therefore yields three separate length-prefixed entries.
            foreach (ArenaJiluZhandouWujiangSkill skill in skills)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // StartSubItem and EndSubItem must be paired around the nested Write so the writer
                // can fill in the sub-message length. The token ties the two calls together.
                SubItemToken token = ProtoWriter.StartSubItem(skill, writer);
                Write(skill, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static ArenaJiluZhandouWujiang Read(ArenaJiluZhandouWujiang instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new ArenaJiluZhandouWujiang();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.ID = reader.ReadInt32();
                    break;
                case 2:
                {
                    // As with AttackData, repeated field-2 entries are concatenated onto the
                    // existing Att bytes rather than replacing them.
                    byte[] att = ProtoReader.AppendBytes(instance.Att, reader);
                    if (att != null)
                    {
                        instance.Att = att;
                    }
                    break;
                }
                case 3:
                {
                    // An existing list is reused and appended to. Decoding into an instance that
                    // already has skills therefore adds to them instead of replacing them.
                    List<ArenaJiluZhandouWujiangSkill> existing = instance.Skills;
                    List<ArenaJiluZhandouWujiangSkill> skills = existing ?? new List<ArenaJiluZhandouWujiangSkill>();
                    // The do/while consumes every consecutive field-3 entry in one pass.
                    // TryReadFieldHeader moves past the next header only when it matches this
                    // field number. A field-3 entry that comes after some other field re-enters
                    // this case from the outer loop and appends to the same list.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each element is decoded from null, so every entry becomes a new object.
                        // The sub-item token limits the nested Read to that element's bytes.
                        ArenaJiluZhandouWujiangSkill skill = Read((ArenaJiluZhandouWujiangSkill)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        skills.Add(skill);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    // The property is set only when a new list was created here. A reused list has
                    // already been filled in place.
                    if (existing != skills)
                    {
                        instance.Skills = skills;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new ArenaJiluZhandouWujiang();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(ArenaJiluZhandouWujiang.ReceiveHandler handler, ProtoWriter writer)
    {
    }

    private static ArenaJiluZhandouWujiang.ReceiveHandler Read(ArenaJiluZhandouWujiang.ReceiveHandler handler, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (handler == null)
            {
                ThrowCannotCreateInstance(typeof(ArenaJiluZhandouWujiang.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (handler == null)
        {
            ThrowCannotCreateInstance(typeof(ArenaJiluZhandouWujiang.ReceiveHandler));
        }
        return handler;
    }

    /// <summary>
    /// Writes each element of ZhandouWujiangList as a length-delimited field-1 entry, using the
    /// nested Wujiang Write. A null list writes no field 1 at all.
    /// </summary>
    private static void Write(ArenaJiluZhandouData value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(ArenaJiluZhandouData))
        {
            ThrowUnexpectedSubtype(typeof(ArenaJiluZhandouData), value.GetType());
        }
        List<ArenaJiluZhandouWujiang> wujiangList = value.ZhandouWujiangList;
        if (wujiangList != null)
        {
            foreach (ArenaJiluZhandouWujiang wujiang in wujiangList)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(wujiang, writer);
                Write(wujiang, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static ArenaJiluZhandouData Read(ArenaJiluZhandouData instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new ArenaJiluZhandouData();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                {
                    // Follows the same append-and-reuse pattern as the skills list. Each Wujiang
                    // element in turn reads its own nested skills list through the Wujiang Read.
                    List<ArenaJiluZhandouWujiang> existing = instance.ZhandouWujiangList;
                    List<ArenaJiluZhandouWujiang> wujiangList = existing ?? new List<ArenaJiluZhandouWujiang>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ArenaJiluZhandouWujiang wujiang = Read((ArenaJiluZhandouWujiang)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        wujiangList.Add(wujiang);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    if (existing != wujiangList)
                    {
                        instance.ZhandouWujiangList = wujiangList;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new ArenaJiluZhandouData();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(ArenaJiluZhandouData.ReceiveHandler handler, ProtoWriter writer)
    {
    }

    private static ArenaJiluZhandouData.ReceiveHandler Read(ArenaJiluZhandouData.ReceiveHandler handler, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (handler == null)
            {
                ThrowCannotCreateInstance(typeof(ArenaJiluZhandouData.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (handler == null)
        {
            ThrowCannotCreateInstance(typeof(ArenaJiluZhandouData.ReceiveHandler));
        }
        return handler;
    }

    /// <summary>
    /// This message has no known fields. Only stored extension data is written, so a fresh instance
    /// encodes as zero bytes.
    /// </summary>
    private static void Write(RequstArenaFightQuit_C2S value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(RequstArenaFightQuit_C2S))
        {
            ThrowUnexpectedSubtype(typeof(RequstArenaFightQuit_C2S), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static RequstArenaFightQuit_C2S Read(RequstArenaFightQuit_C2S instance, ProtoReader reader)
    {
        // With no known fields, every incoming field is kept as extension data. An instance is
        // still created once at least one field is seen, or at the end if none is.
        while (reader.ReadFieldHeader() > 0)
        {
            if (instance == null)
            {
                instance = new RequstArenaFightQuit_C2S();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new RequstArenaFightQuit_C2S();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(RequstArenaFightQuit_C2S.ReceiveHandler handler, ProtoWriter writer)
    {
    }

    private static RequstArenaFightQuit_C2S.ReceiveHandler Read(RequstArenaFightQuit_C2S.ReceiveHandler handler, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (handler == null)
            {
                ThrowCannotCreateInstance(typeof(RequstArenaFightQuit_C2S.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (handler == null)
        {
            ThrowCannotCreateInstance(typeof(RequstArenaFightQuit_C2S.ReceiveHandler));
        }
        return handler;
    }

    private static void Write(RequestArenaFuChou_C2S value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(RequestArenaFuChou_C2S))
        {
            ThrowUnexpectedSubtype(typeof(RequestArenaFuChou_C2S), value.GetType());
        }
        // A null TargetPlayerID omits field 1. An empty string is written as a zero-length field,
        // so null and empty can be told apart after a round trip.
        string targetPlayerId = value.TargetPlayerID;
        if (targetPlayerId != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(targetPlayerId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static RequestArenaFuChou_C2S Read(RequestArenaFuChou_C2S instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new RequestArenaFuChou_C2S();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                {
                    // A null result keeps whatever TargetPlayerID the instance already held.
                    string targetPlayerId = reader.ReadString();
                    if (targetPlayerId != null)
                    {
                        instance.TargetPlayerID = targetPlayerId;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new RequestArenaFuChou_C2S();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(RequestArenaFuChou_C2S.ReceiveHandler handler, ProtoWriter writer)
    {
    }

    private static RequestArenaFuChou_C2S.ReceiveHandler Read(RequestArenaFuChou_C2S.ReceiveHandler handler, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (handler == null)
            {
                ThrowCannotCreateInstance(typeof(RequestArenaFuChou_C2S.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (handler == null)
        {
            ThrowCannotCreateInstance(typeof(RequestArenaFuChou_C2S.ReceiveHandler));
        }
        return handler;
    }

    private static void Write(RequestArenaFuChou_S2C value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(RequestArenaFuChou_S2C))
        {
            ThrowUnexpectedSubtype(typeof(RequestArenaFuChou_S2C), value.GetType());
        }
        // Target is written as a nested field-1 message through the ArenaUser Write overload. A
        // null Target is omitted.
        ArenaUser target = value.Target;
        if (target != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(target, writer);
            Write(target, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static RequestArenaFuChou_S2C Read(RequestArenaFuChou_S2C instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new RequestArenaFuChou_S2C();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                {
                    // The current Target is passed in, so a repeated field-1 entry merges its
                    // fields into the same ArenaUser object instead of replacing it.
                    ArenaUser existing = instance.Target;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    ArenaUser target = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // A null result leaves the current Target in place.
                    if (target != null)
                    {
                        instance.Target = target;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new RequestArenaFuChou_S2C();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(RequestArenaFuChou_S2C.ReceiveHandler handler, ProtoWriter writer)
    {
    }

    private static RequestArenaFuChou_S2C.ReceiveHandler Read(RequestArenaFuChou_S2C.ReceiveHandler handler, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (handler == null)
            {
                ThrowCannotCreateInstance(typeof(RequestArenaFuChou_S2C.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (handler == null)
        {
            ThrowCannotCreateInstance(typeof(RequestArenaFuChou_S2C.ReceiveHandler));
        }
        return handler;
    }

    private static void Write(JingjichangJifenIsget value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(JingjichangJifenIsget))
        {
            ThrowUnexpectedSubtype(typeof(JingjichangJifenIsget), value.GetType());
        }
        // Jifen is always written, even when it is 0, so the encoded form is at least 2 bytes (08
        // 00) before any extension data.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.Jifen, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Field 1 sets Jifen. If it appears more than once, the last value wins. Other field numbers
    /// go to extension data.
    /// </summary>
    private static JingjichangJifenIsget Read(JingjichangJifenIsget instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new JingjichangJifenIsget();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.Jifen = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new JingjichangJifenIsget();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(JingjichangJifenIsget.ReceiveHandler handler, ProtoWriter writer)
    {
    }

    private static JingjichangJifenIsget.ReceiveHandler Read(JingjichangJifenIsget.ReceiveHandler handler, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (handler == null)
            {
                ThrowCannotCreateInstance(typeof(JingjichangJifenIsget.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (handler == null)
        {
            ThrowCannotCreateInstance(typeof(JingjichangJifenIsget.ReceiveHandler));
        }
        return handler;
    }

    private static void Write(InitJingjichangJifenIsget_S2C value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(InitJingjichangJifenIsget_S2C))
        {
            ThrowUnexpectedSubtype(typeof(InitJingjichangJifenIsget_S2C), value.GetType());
        }
        // Each entry is written as a length-delimited field-1 sub-message. A null list writes
        // nothing, and an empty list also writes nothing.
        List<JingjichangJifenIsget> jifenIsgetList = value.JifenIsgetList;
        if (jifenIsgetList != null)
        {
            foreach (JingjichangJifenIsget jifenIsget in jifenIsgetList)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(jifenIsget, writer);
                Write(jifenIsget, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static InitJingjichangJifenIsget_S2C Read(InitJingjichangJifenIsget_S2C instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new InitJingjichangJifenIsget_S2C();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                {
                    // Same repeated-field pattern as the other lists: an existing list is reused,
                    // consecutive field-1 entries are read in one pass, and each element is
                    // decoded from null.
                    List<JingjichangJifenIsget> existing = instance.JifenIsgetList;
                    List<JingjichangJifenIsget> jifenIsgetList = existing ?? new List<JingjichangJifenIsget>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        JingjichangJifenIsget jifenIsget = Read((JingjichangJifenIsget)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        jifenIsgetList.Add(jifenIsget);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    // The list is assigned back only when it was newly created here.
                    if (existing != jifenIsgetList)
                    {
                        instance.JifenIsgetList = jifenIsgetList;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new InitJingjichangJifenIsget_S2C();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(InitJingjichangJifenIsget_S2C.ReceiveHandler handler, ProtoWriter writer)
    {
    }

    /// <summary>
    /// Like the other handler Reads, this only skips fields and returns the supplied handler. A
    /// null handler leads to ThrowCannotCreateInstance.
    /// </summary>
    private static InitJingjichangJifenIsget_S2C.ReceiveHandler Read(InitJingjichangJifenIsget_S2C.ReceiveHandler handler, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (handler == null)
            {
                ThrowCannotCreateInstance(typeof(InitJingjichangJifenIsget_S2C.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (handler == null)
        {
            ThrowCannotCreateInstance(typeof(InitJingjichangJifenIsget_S2C.ReceiveHandler));
        }
        return handler;
    }
}
