/*
 * Reads and writes the guild membership, search and prayer messages in protobuf wire format, as
 * part of a protobuf-net TypeModel. Each message type has a Write and, for most, a Read. Write
 * checks for the exact runtime type, emits the fields in ascending field-number order, then
 * appends any stored extension data. Read loops over field headers, creates the instance lazily on
 * the first field, and keeps unknown fields as extension data so they survive a round trip. Nested
 * messages and list elements call the matching overload between StartSubItem and EndSubItem. The
 * ReceiveHandler overloads carry no data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class mw_proto_serializer0 : TypeModel
{
    /// <summary>
    /// Consumes a ReceiveHandler sub-message without storing anything from it. Every field is
    /// skipped and the caller's instance is returned as given. When no instance is passed in,
    /// ThrowCannotCreateInstance raises a protobuf-net error, either at the first field or, for an
    /// empty payload, after the loop. Decoding this type therefore only succeeds when the caller
    /// supplies the object.
    /// </summary>
    private static global::ixtador.GuildJoinVerifyResultToUser_S2C.ReceiveHandler Read(global::ixtador.GuildJoinVerifyResultToUser_S2C.ReceiveHandler value, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. The field number is not needed because no field is mapped.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ThrowCannotCreateInstance(typeof(global::ixtador.GuildJoinVerifyResultToUser_S2C.ReceiveHandler));
                value = null;
            }
            // SkipField uses the wire type from the header just read to step over the payload,
            // leaving the reader at the next header.
            source.SkipField();
        }
        // Covers an empty payload: with zero fields the loop body never runs, so the null check
        // has to be repeated here.
        if (value == null)
        {
            ThrowCannotCreateInstance(typeof(global::ixtador.GuildJoinVerifyResultToUser_S2C.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Encodes GuildRemoveMember_C2S as field 1 (length-delimited string), followed by any
    /// extension data. value must be non-null, because GetType on null throws
    /// NullReferenceException.
    /// </summary>
    private static void Write(global::ixtador.GuildRemoveMember_C2S value, ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance is reported through
        // ThrowUnexpectedSubtype instead of being written with this type's field layout.
        if (value.GetType() != typeof(global::ixtador.GuildRemoveMember_C2S))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.GuildRemoveMember_C2S), value.GetType());
        }
        string targetUserId = value.TargetUserId;
        // A null TargetUserId emits nothing, so a reader leaves the property at its default. An
        // empty string is still written, as header 0x0A followed by length 0.
        if (targetUserId != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(targetUserId, dest);
        }
        // Re-emits unknown fields that AppendExtensionData captured during an earlier Read, so
        // fields this code does not know pass through unchanged.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Decodes GuildRemoveMember_C2S, filling the passed instance or creating one on demand. Field
    /// 1 sets TargetUserId and every other field is stored as extension data. An empty payload
    /// still yields a fresh instance, never null.
    /// </summary>
    private static global::ixtador.GuildRemoveMember_C2S Read(global::ixtador.GuildRemoveMember_C2S value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Any field number other than 1 is unknown to this message, and it is kept rather than
            // dropped.
            if (fieldNumber != 1)
            {
                if (value == null)
                {
                    value = new global::ixtador.GuildRemoveMember_C2S();
                    // NoteObject registers the new instance with the reader right after
                    // construction, so reference tracking sees it before any of its fields are
                    // read.
                    ProtoReader.NoteObject(value, source);
                }
                // Appends the raw field to the object's extension storage. Write replays it later
                // through ProtoWriter.AppendExtensionData.
                source.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    global::ixtador.GuildRemoveMember_C2S created = new global::ixtador.GuildRemoveMember_C2S();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                global::ixtador.GuildRemoveMember_C2S obj = value;
                string text = source.ReadString();
                // A null result leaves TargetUserId untouched. If field 1 appears twice, the last
                // non-null value wins.
                if (text != null)
                {
                    obj.TargetUserId = text;
                }
            }
        }
        // Reached only when the payload had no fields, so an empty message decodes to a default
        // instance.
        if (value == null)
        {
            global::ixtador.GuildRemoveMember_C2S created = new global::ixtador.GuildRemoveMember_C2S();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// A ReceiveHandler has no serialized state, so nothing is written. As a sub-item it becomes a
    /// zero-length payload.
    /// </summary>
    private static void Write(global::ixtador.GuildRemoveMember_C2S.ReceiveHandler value, ProtoWriter dest)
    {
    }
    /// <summary>
    /// Same skip-everything behaviour as the other ReceiveHandler readers: fields are consumed and
    /// ignored, and a null instance raises the cannot-create error.
    /// </summary>
    private static global::ixtador.GuildRemoveMember_C2S.ReceiveHandler Read(global::ixtador.GuildRemoveMember_C2S.ReceiveHandler value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ThrowCannotCreateInstance(typeof(global::ixtador.GuildRemoveMember_C2S.ReceiveHandler));
                value = null;
            }
            source.SkipField();
        }
        if (value == null)
        {
            ThrowCannotCreateInstance(typeof(global::ixtador.GuildRemoveMember_C2S.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Encodes MemberChange as field 1 ChangeType, field 2 UserId, field 3 UserInfo and field 4
    /// MemberInfo, then extension data. Field 1 is always written; the other three are written only
    /// when non-null.
    /// </summary>
    private static void Write(global::ixtador.MemberChange value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::ixtador.MemberChange))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.MemberChange), value.GetType());
        }
        global::ixtador.ChangeType changeType = value.ChangeType;
        // The header goes out before the switch. An unmapped enum value is therefore detected
        // after the header is already in the output, and ThrowEnumException aborts the write
        // there.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Wire values are not the enum's own numbers: Default is sent as 1, NewMember as 2 and
        // RemoveMember as 3. For example, RemoveMember produces the bytes 0x08 0x03. Any other
        // ChangeType value is rejected.
        switch (changeType)
        {
            case global::ixtador.ChangeType.Default:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case global::ixtador.ChangeType.NewMember:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case global::ixtador.ChangeType.RemoveMember:
                ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, changeType);
                break;
        }
        string userId = value.UserId;
        if (userId != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(userId, dest);
        }
        global::ixtador.UserInfo_S2C userInfo = value.UserInfo;
        if (userInfo != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            // StartSubItem reserves the length prefix for the nested message, and EndSubItem fills
            // it in. The inner Write must therefore run strictly between the two calls and use the
            // same token.
            SubItemToken token = ProtoWriter.StartSubItem(userInfo, dest);
            Write(userInfo, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        global::ixtador.GuildMemberInfo memberInfo = value.MemberInfo;
        if (memberInfo != null)
        {
            // Field 4 uses the same length-delimited framing as field 3. Each sub-message is
            // written by the Write overload for its own type.
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(memberInfo, dest);
            Write(memberInfo, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Decodes MemberChange field by field into the passed instance, creating it on the first
    /// field. Fields 1 to 4 map back to ChangeType, UserId, UserInfo and MemberInfo, and other
    /// fields go to extension data. Fields may arrive in any order.
    /// </summary>
    private static global::ixtador.MemberChange Read(global::ixtador.MemberChange value, ProtoReader source)
    {
        // Holds the last decoded ChangeType. The unmapped branch raises through
        // ThrowEnumException, so the property is only set from a value that one of the three cases
        // assigned.
        global::ixtador.ChangeType changeType = default(global::ixtador.ChangeType);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            global::ixtador.MemberChange created = new global::ixtador.MemberChange();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        global::ixtador.MemberChange target = value;
                        int wireValue = source.ReadInt32();
                        // Reverses the Write mapping: 1 becomes Default, 2 NewMember and 3
                        // RemoveMember. A wire value of 0, or anything above 3, is not mapped and
                        // is reported as an enum error.
                        switch (wireValue)
                        {
                            case 1:
                                changeType = global::ixtador.ChangeType.Default;
                                break;
                            case 2:
                                changeType = global::ixtador.ChangeType.NewMember;
                                break;
                            case 3:
                                changeType = global::ixtador.ChangeType.RemoveMember;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::ixtador.ChangeType), wireValue);
                                break;
                        }
                        target.ChangeType = changeType;
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            global::ixtador.MemberChange created = new global::ixtador.MemberChange();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        global::ixtador.MemberChange target = value;
                        string text = source.ReadString();
                        if (text != null)
                        {
                            target.UserId = text;
                        }
                        break;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            global::ixtador.MemberChange created = new global::ixtador.MemberChange();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        global::ixtador.MemberChange target = value;
                        // The current UserInfo is handed to the nested Read, which may fill that
                        // object instead of allocating a new one.
                        global::ixtador.UserInfo_S2C existing = value.UserInfo;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, so the nested Read's field loop stops at the end of the
                        // sub-message. EndSubItem then restores the outer message.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::ixtador.UserInfo_S2C userInfo = Read(existing, source);
                        ProtoReader.EndSubItem(token, source);
                        // Only a non-null result is assigned; otherwise the property keeps its
                        // previous value.
                        if (userInfo != null)
                        {
                            target.UserInfo = userInfo;
                        }
                        break;
                    }
                case 4:
                    {
                        if (value == null)
                        {
                            global::ixtador.MemberChange created = new global::ixtador.MemberChange();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        global::ixtador.MemberChange target = value;
                        // MemberInfo follows the same pass-existing-then-assign pattern as
                        // UserInfo in field 3.
                        global::ixtador.GuildMemberInfo existing = value.MemberInfo;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::ixtador.GuildMemberInfo guildMemberInfo = Read(existing, source);
                        ProtoReader.EndSubItem(token, source);
                        if (guildMemberInfo != null)
                        {
                            target.MemberInfo = guildMemberInfo;
                        }
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            global::ixtador.MemberChange created = new global::ixtador.MemberChange();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        // Unknown fields are preserved so that Write can send them back out
                        // unchanged.
                        source.AppendExtensionData(value);
                        break;
                    }
            }
        }
        // Empty payload: returns a new default MemberChange instead of null.
        if (value == null)
        {
            global::ixtador.MemberChange created = new global::ixtador.MemberChange();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Nothing is serialized for MemberChange.ReceiveHandler.
    /// </summary>
    private static void Write(global::ixtador.MemberChange.ReceiveHandler value, ProtoWriter dest)
    {
    }
    /// <summary>
    /// Skips every field. Decoding succeeds only when an existing instance is provided.
    /// </summary>
    private static global::ixtador.MemberChange.ReceiveHandler Read(global::ixtador.MemberChange.ReceiveHandler value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ThrowCannotCreateInstance(typeof(global::ixtador.MemberChange.ReceiveHandler));
                value = null;
            }
            source.SkipField();
        }
        if (value == null)
        {
            ThrowCannotCreateInstance(typeof(global::ixtador.MemberChange.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Writes each MemberChange in MemberChanges as its own field-1 sub-message, in list order,
    /// then extension data. A null list and an empty list both write nothing, so a reader cannot
    /// tell them apart.
    /// </summary>
    private static void Write(global::ixtador.InitMemberInfo_S2C value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::ixtador.InitMemberInfo_S2C))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.InitMemberInfo_S2C), value.GetType());
        }
        System.Collections.Generic.List<global::ixtador.MemberChange> memberChanges = value.MemberChanges;
        if (memberChanges != null)
        {
            System.Collections.Generic.List<global::ixtador.MemberChange> list = memberChanges;
            // The list's enumerator throws InvalidOperationException if the list is modified while
            // it is being written.
            using (System.Collections.Generic.List<global::ixtador.MemberChange>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    global::ixtador.MemberChange current = enumerator.Current;
                    // Repeated message fields are not packed: every element gets its own 0x0A
                    // header and length prefix. Three changes therefore produce three separate
                    // field-1 entries.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Decodes InitMemberInfo_S2C, gathering consecutive field-1 entries into MemberChanges. Items
    /// are appended to the existing list if the instance already has one; otherwise a new list is
    /// built and assigned.
    /// </summary>
    private static global::ixtador.InitMemberInfo_S2C Read(global::ixtador.InitMemberInfo_S2C value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (value == null)
                {
                    value = new global::ixtador.InitMemberInfo_S2C();
                    ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    global::ixtador.InitMemberInfo_S2C created = new global::ixtador.InitMemberInfo_S2C();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                global::ixtador.InitMemberInfo_S2C target = value;
                global::System.Collections.Generic.List<global::ixtador.MemberChange> memberChanges = target.MemberChanges;
                // Keeps the list as it was before decoding, so the code can tell afterwards
                // whether a new list was created and needs to be assigned.
                global::System.Collections.Generic.List<global::ixtador.MemberChange> original = memberChanges;
                if (memberChanges == null)
                {
                    memberChanges = new global::System.Collections.Generic.List<global::ixtador.MemberChange>();
                }
                // Captures the current field number (1) so that TryReadFieldHeader below only
                // consumes further headers for the same field.
                int repeatedField = source.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<global::ixtador.MemberChange> items = memberChanges;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Each element starts from null, so the nested Read creates a fresh
                    // MemberChange for it.
                    global::ixtador.MemberChange item = Read((global::ixtador.MemberChange)null, source);
                    ProtoReader.EndSubItem(token, source);
                    // Elements are added in wire order. The loop continues only while the next
                    // header is field 1 again; any other header is left unread for the outer loop.
                    items.Add(item);
                }
                while (source.TryReadFieldHeader(repeatedField));
                // ReferenceEquals is true when the property already held a list and items went
                // straight into it, so no setter call is needed. It is false only when a list was
                // created here. For example, if MemberChanges is null and two entries arrive, a
                // two-item list is assigned once. A later, non-adjacent run of field 1 then
                // appends to that same list.
                global::System.Collections.Generic.List<global::ixtador.MemberChange> result = ((ReferenceEquals(original, memberChanges)) ? null : memberChanges);
                if (result != null)
                {
                    target.MemberChanges = result;
                }
            }
        }
        if (value == null)
        {
            global::ixtador.InitMemberInfo_S2C created = new global::ixtador.InitMemberInfo_S2C();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// InitMemberInfo_S2C.ReceiveHandler writes no bytes.
    /// </summary>
    private static void Write(global::ixtador.InitMemberInfo_S2C.ReceiveHandler value, ProtoWriter dest)
    {
    }
    /// <summary>
    /// Ignores all fields. It needs a caller-supplied instance, because a null value raises the
    /// cannot-create error.
    /// </summary>
    private static global::ixtador.InitMemberInfo_S2C.ReceiveHandler Read(global::ixtador.InitMemberInfo_S2C.ReceiveHandler value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ThrowCannotCreateInstance(typeof(global::ixtador.InitMemberInfo_S2C.ReceiveHandler));
                value = null;
            }
            source.SkipField();
        }
        if (value == null)
        {
            ThrowCannotCreateInstance(typeof(global::ixtador.InitMemberInfo_S2C.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Encodes the search request: KeyWord as field 1 when non-null, then extension data.
    /// </summary>
    private static void Write(global::ixtador.GuildSearch_C2S value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::ixtador.GuildSearch_C2S))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.GuildSearch_C2S), value.GetType());
        }
        string keyWord = value.KeyWord;
        if (keyWord != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(keyWord, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Decodes GuildSearch_C2S with the same lazy-create pattern: field 1 sets KeyWord, anything
    /// else is kept as extension data, and an empty payload yields a new instance.
    /// </summary>
    private static global::ixtador.GuildSearch_C2S Read(global::ixtador.GuildSearch_C2S value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (value == null)
                {
                    value = new global::ixtador.GuildSearch_C2S();
                    ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    global::ixtador.GuildSearch_C2S created = new global::ixtador.GuildSearch_C2S();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                global::ixtador.GuildSearch_C2S obj = value;
                string text = source.ReadString();
                // A null string leaves KeyWord as it was. A repeated field 1 overwrites it.
                if (text != null)
                {
                    obj.KeyWord = text;
                }
            }
        }
        if (value == null)
        {
            global::ixtador.GuildSearch_C2S created = new global::ixtador.GuildSearch_C2S();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// GuildSearch_C2S.ReceiveHandler has nothing to write.
    /// </summary>
    private static void Write(global::ixtador.GuildSearch_C2S.ReceiveHandler value, ProtoWriter dest)
    {
    }
    /// <summary>
    /// Skips all fields and returns the given instance. A null instance is an error.
    /// </summary>
    private static global::ixtador.GuildSearch_C2S.ReceiveHandler Read(global::ixtador.GuildSearch_C2S.ReceiveHandler value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ThrowCannotCreateInstance(typeof(global::ixtador.GuildSearch_C2S.ReceiveHandler));
                value = null;
            }
            source.SkipField();
        }
        if (value == null)
        {
            ThrowCannotCreateInstance(typeof(global::ixtador.GuildSearch_C2S.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Writes every OtherGuildInfo in Guilds as a separate length-delimited field-1 entry, in list
    /// order. A null or empty list contributes no bytes.
    /// </summary>
    private static void Write(global::ixtador.GuildsSearchResult_S2C value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::ixtador.GuildsSearchResult_S2C))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.GuildsSearchResult_S2C), value.GetType());
        }
        System.Collections.Generic.List<global::ixtador.OtherGuildInfo> guilds = value.Guilds;
        if (guilds != null)
        {
            System.Collections.Generic.List<global::ixtador.OtherGuildInfo> list = guilds;
            using (System.Collections.Generic.List<global::ixtador.OtherGuildInfo>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    global::ixtador.OtherGuildInfo current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    // Each element is encoded by the OtherGuildInfo Write overload inside its own
                    // sub-item, so its length prefix covers only that element.
                    Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Collects consecutive field-1 entries into Guilds, decoding each element into a new
    /// OtherGuildInfo. Unknown fields go to extension data.
    /// </summary>
    private static global::ixtador.GuildsSearchResult_S2C Read(global::ixtador.GuildsSearchResult_S2C value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (value == null)
                {
                    value = new global::ixtador.GuildsSearchResult_S2C();
                    ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    global::ixtador.GuildsSearchResult_S2C created = new global::ixtador.GuildsSearchResult_S2C();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                global::ixtador.GuildsSearchResult_S2C target = value;
                global::System.Collections.Generic.List<global::ixtador.OtherGuildInfo> guilds = target.Guilds;
                global::System.Collections.Generic.List<global::ixtador.OtherGuildInfo> original = guilds;
                if (guilds == null)
                {
                    guilds = new global::System.Collections.Generic.List<global::ixtador.OtherGuildInfo>();
                }
                // Fixes the field number for the repeated run, so the inner loop only consumes
                // adjacent field-1 headers.
                int repeatedField = source.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<global::ixtador.OtherGuildInfo> items = guilds;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::ixtador.OtherGuildInfo item = Read((global::ixtador.OtherGuildInfo)null, source);
                    ProtoReader.EndSubItem(token, source);
                    items.Add(item);
                }
                while (source.TryReadFieldHeader(repeatedField));
                // Assigns Guilds only when a new list was created here. An existing list has
                // already been filled in place.
                global::System.Collections.Generic.List<global::ixtador.OtherGuildInfo> result = ((ReferenceEquals(original, guilds)) ? null : guilds);
                if (result != null)
                {
                    target.Guilds = result;
                }
            }
        }
        if (value == null)
        {
            global::ixtador.GuildsSearchResult_S2C created = new global::ixtador.GuildsSearchResult_S2C();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// No bytes are produced for GuildsSearchResult_S2C.ReceiveHandler.
    /// </summary>
    private static void Write(global::ixtador.GuildsSearchResult_S2C.ReceiveHandler value, ProtoWriter dest)
    {
    }
    /// <summary>
    /// Skips every field. A null instance cannot be created and raises an error.
    /// </summary>
    private static global::ixtador.GuildsSearchResult_S2C.ReceiveHandler Read(global::ixtador.GuildsSearchResult_S2C.ReceiveHandler value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ThrowCannotCreateInstance(typeof(global::ixtador.GuildsSearchResult_S2C.ReceiveHandler));
                value = null;
            }
            source.SkipField();
        }
        if (value == null)
        {
            ThrowCannotCreateInstance(typeof(global::ixtador.GuildsSearchResult_S2C.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Writes PrayId as field 1 varint every time, so a zero is sent explicitly. For PrayId 5 the
    /// bytes are 0x08 0x05. A negative id takes ten bytes under protobuf's int32 varint encoding.
    /// </summary>
    private static void Write(global::ixtador.GuildPray_C2S value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::ixtador.GuildPray_C2S))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.GuildPray_C2S), value.GetType());
        }
        int prayId = value.PrayId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(prayId, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Decodes GuildPray_C2S. Field 1 sets PrayId straight from ReadInt32, so on repeated
    /// occurrences the last one wins. Other fields are kept as extension data.
    /// </summary>
    private static global::ixtador.GuildPray_C2S Read(global::ixtador.GuildPray_C2S value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (value == null)
                {
                    value = new global::ixtador.GuildPray_C2S();
                    ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    global::ixtador.GuildPray_C2S created = new global::ixtador.GuildPray_C2S();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.PrayId = source.ReadInt32();
            }
        }
        if (value == null)
        {
            global::ixtador.GuildPray_C2S created = new global::ixtador.GuildPray_C2S();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// GuildPray_C2S.ReceiveHandler serializes to nothing.
    /// </summary>
    private static void Write(global::ixtador.GuildPray_C2S.ReceiveHandler value, ProtoWriter dest)
    {
    }
    /// <summary>
    /// Consumes and discards all fields. It fails on a null instance, because the type cannot be
    /// constructed here.
    /// </summary>
    private static global::ixtador.GuildPray_C2S.ReceiveHandler Read(global::ixtador.GuildPray_C2S.ReceiveHandler value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ThrowCannotCreateInstance(typeof(global::ixtador.GuildPray_C2S.ReceiveHandler));
                value = null;
            }
            source.SkipField();
        }
        if (value == null)
        {
            ThrowCannotCreateInstance(typeof(global::ixtador.GuildPray_C2S.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Encodes one prayer entry. UserName (field 1) and UserId (field 2) are written only when
    /// non-null; PrayId (field 3) and PrayCount (field 4) are always written.
    /// </summary>
    private static void Write(global::ixtador.GuildPrayInfo value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::ixtador.GuildPrayInfo))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.GuildPrayInfo), value.GetType());
        }
        string userName = value.UserName;
        if (userName != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(userName, dest);
        }
        string userId = value.UserId;
        if (userId != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(userId, dest);
        }
        int prayId = value.PrayId;
        // Both int fields are written even when zero. For example, PrayCount 0 still emits 0x20
        // 0x00.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(prayId, dest);
        int prayCount = value.PrayCount;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(prayCount, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Decodes GuildPrayInfo into the passed instance or a lazily created one. Fields 1 to 4 map to
    /// UserName, UserId, PrayId and PrayCount, and any other field is stored as extension data.
    /// </summary>
    private static global::ixtador.GuildPrayInfo Read(global::ixtador.GuildPrayInfo value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            global::ixtador.GuildPrayInfo created = new global::ixtador.GuildPrayInfo();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        global::ixtador.GuildPrayInfo target = value;
                        string text = source.ReadString();
                        if (text != null)
                        {
                            target.UserName = text;
                        }
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            global::ixtador.GuildPrayInfo created = new global::ixtador.GuildPrayInfo();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        global::ixtador.GuildPrayInfo target = value;
                        string text = source.ReadString();
                        if (text != null)
                        {
                            target.UserId = text;
                        }
                        break;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            global::ixtador.GuildPrayInfo created = new global::ixtador.GuildPrayInfo();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        // Integer fields are assigned without a null check, so a later occurrence
                        // replaces an earlier one.
                        value.PrayId = source.ReadInt32();
                        break;
                    }
                case 4:
                    {
                        if (value == null)
                        {
                            global::ixtador.GuildPrayInfo created = new global::ixtador.GuildPrayInfo();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        value.PrayCount = source.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            global::ixtador.GuildPrayInfo created = new global::ixtador.GuildPrayInfo();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        source.AppendExtensionData(value);
                        break;
                    }
            }
        }
        if (value == null)
        {
            global::ixtador.GuildPrayInfo created = new global::ixtador.GuildPrayInfo();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// GuildPrayInfo.ReceiveHandler carries no fields to write.
    /// </summary>
    private static void Write(global::ixtador.GuildPrayInfo.ReceiveHandler value, ProtoWriter dest)
    {
    }
    /// <summary>
    /// Skips every field and requires an existing instance.
    /// </summary>
    private static global::ixtador.GuildPrayInfo.ReceiveHandler Read(global::ixtador.GuildPrayInfo.ReceiveHandler value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ThrowCannotCreateInstance(typeof(global::ixtador.GuildPrayInfo.ReceiveHandler));
                value = null;
            }
            source.SkipField();
        }
        if (value == null)
        {
            ThrowCannotCreateInstance(typeof(global::ixtador.GuildPrayInfo.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Writes each GuildPrayInfo as its own field-1 sub-message through the GuildPrayInfo Write
    /// overload, keeping list order. A null or empty list emits nothing.
    /// </summary>
    private static void Write(global::ixtador.GuildPrayInfos_S2C value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::ixtador.GuildPrayInfos_S2C))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.GuildPrayInfos_S2C), value.GetType());
        }
        System.Collections.Generic.List<global::ixtador.GuildPrayInfo> guildPrayInfos = value.GuildPrayInfos;
        if (guildPrayInfos != null)
        {
            System.Collections.Generic.List<global::ixtador.GuildPrayInfo> list = guildPrayInfos;
            using (System.Collections.Generic.List<global::ixtador.GuildPrayInfo>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    global::ixtador.GuildPrayInfo current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Rebuilds GuildPrayInfos from runs of field-1 entries. Each run is read by the inner
    /// do-while, and runs separated by other fields are appended to the same list.
    /// </summary>
    private static global::ixtador.GuildPrayInfos_S2C Read(global::ixtador.GuildPrayInfos_S2C value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (value == null)
                {
                    value = new global::ixtador.GuildPrayInfos_S2C();
                    ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    global::ixtador.GuildPrayInfos_S2C created = new global::ixtador.GuildPrayInfos_S2C();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                global::ixtador.GuildPrayInfos_S2C target = value;
                global::System.Collections.Generic.List<global::ixtador.GuildPrayInfo> guildPrayInfos = target.GuildPrayInfos;
                global::System.Collections.Generic.List<global::ixtador.GuildPrayInfo> original = guildPrayInfos;
                if (guildPrayInfos == null)
                {
                    guildPrayInfos = new global::System.Collections.Generic.List<global::ixtador.GuildPrayInfo>();
                }
                // Captures the field number of the repeated run, so only directly following
                // field-1 headers are consumed.
                int repeatedField = source.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<global::ixtador.GuildPrayInfo> items = guildPrayInfos;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::ixtador.GuildPrayInfo item = Read((global::ixtador.GuildPrayInfo)null, source);
                    ProtoReader.EndSubItem(token, source);
                    items.Add(item);
                }
                while (source.TryReadFieldHeader(repeatedField));
                // A new list is assigned only when GuildPrayInfos was null on entry. Otherwise the
                // existing list was extended in place.
                global::System.Collections.Generic.List<global::ixtador.GuildPrayInfo> result = ((ReferenceEquals(original, guildPrayInfos)) ? null : guildPrayInfos);
                if (result != null)
                {
                    target.GuildPrayInfos = result;
                }
            }
        }
        if (value == null)
        {
            global::ixtador.GuildPrayInfos_S2C created = new global::ixtador.GuildPrayInfos_S2C();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// GuildPrayInfos_S2C.ReceiveHandler writes nothing.
    /// </summary>
    private static void Write(global::ixtador.GuildPrayInfos_S2C.ReceiveHandler value, ProtoWriter dest)
    {
    }
    /// <summary>
    /// Ignores all fields. A null instance raises the cannot-create error.
    /// </summary>
    private static global::ixtador.GuildPrayInfos_S2C.ReceiveHandler Read(global::ixtador.GuildPrayInfos_S2C.ReceiveHandler value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ThrowCannotCreateInstance(typeof(global::ixtador.GuildPrayInfos_S2C.ReceiveHandler));
                value = null;
            }
            source.SkipField();
        }
        if (value == null)
        {
            ThrowCannotCreateInstance(typeof(global::ixtador.GuildPrayInfos_S2C.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Encodes a position assignment: TargetUserID as field 1 when non-null, and Position as field
    /// 2 always, then extension data. For example, Position 2 gives the bytes 0x10 0x02.
    /// </summary>
    private static void Write(global::ixtador.GuildAssignPosition_C2S value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::ixtador.GuildAssignPosition_C2S))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.GuildAssignPosition_C2S), value.GetType());
        }
        string targetUserID = value.TargetUserID;
        if (targetUserID != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(targetUserID, dest);
        }
        int position = value.Position;
        // Position has no null state, so it is written unconditionally, including 0.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(position, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
