/*
 * Encodes and decodes guild invite and join messages in protobuf wire format, as one part of a
 * TypeModel serializer that pairs a static Write with a static Read for each message type. Each
 * message Write rejects derived types, emits its fields in ascending field-number order, and then
 * appends any unknown fields kept from an earlier read. Each message Read loops over field
 * headers, creates its target lazily, and stores unknown field numbers as extension data. Nested
 * and repeated messages are framed with StartSubItem/EndSubItem and handed to the Write or Read
 * overload for the element type. The nested ReceiveHandler types carry no fields and can only be
 * read into an instance the caller supplies.
 */
using ixtador;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981

public sealed partial class mw_proto_serializer0 : TypeModel
{
    #region Generated Serializers
    /// <summary>
    /// Serializes the client verify result: the Verified flag as varint field 1, then GuildId as
    /// varint field 2.
    /// </summary>
    private static void Write(GuildInviteVerifyResult_C2S obj, ProtoWriter dest)
    {
        // The field list below matches only this exact type, so a derived instance is passed to
        // ThrowUnexpectedSubtype instead of being written.
        if (obj.GetType() != typeof(GuildInviteVerifyResult_C2S))
            ThrowUnexpectedSubtype(typeof(GuildInviteVerifyResult_C2S), obj.GetType());
        var val__Verified = obj.Verified;
        // Written with no default check, so a false flag still produces a header and a zero byte,
        // and the receiver sees an explicit value.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(val__Verified, dest);

        var val__GuildId = obj.GuildId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // Int32 uses plain varint encoding: an id of 300 takes two bytes, while a negative id
        // takes ten, because it is sign-extended to 64 bits.
        ProtoWriter.WriteInt32(val__GuildId, dest);
        // Re-emits the unknown fields that an earlier Read stored on obj, so a message that is
        // read and written again keeps fields this code does not map.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Merges fields from source into obj, or into a new instance when obj is null; a later
    /// occurrence of a field overwrites the value set by an earlier one.
    /// </summary>
    private static GuildInviteVerifyResult_C2S Read(GuildInviteVerifyResult_C2S obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends
        // the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created on the first field of any kind and registered with
                    // NoteObject; the same guard appears in every case because any field may come
                    // first on the wire.
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // If field 1 appears twice, the second value overwrites the first, so the last
                    // one on the wire wins.
                    obj.Verified = source.ReadBoolean();
                    break;
                case 2:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.GuildId = source.ReadInt32();
                    break;
                // Unknown field numbers are stored on obj as extension data, and the matching
                // Write emits them again.
                default:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message never enters the switch, so the instance is created here instead; for
        // this reason, this Read never returns null.
        if (obj is null)
        {
            obj = new();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Adds no bytes to dest and performs no subtype check, so an instance is encoded only by
    /// whatever framing the caller writes.
    /// </summary>
    private static void Write(GuildInviteVerifyResult_C2S.ReceiveHandler obj, ProtoWriter dest)
    {

    }
    /// <summary>
    /// Unlike the message readers, this one never constructs its target: a null obj goes to
    /// ThrowCannotCreateInstance whether or not any field is present, and a supplied obj is
    /// returned as it was passed in.
    /// </summary>
    private static GuildInviteVerifyResult_C2S.ReceiveHandler Read(GuildInviteVerifyResult_C2S.ReceiveHandler obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj is null)
                ThrowCannotCreateInstance(typeof(GuildInviteVerifyResult_C2S.ReceiveHandler));
            // Each field is discarded, because the handler maps no field numbers and keeps no
            // extension data.
            source.SkipField();
        }
        if (obj is null)
            ThrowCannotCreateInstance(typeof(GuildInviteVerifyResult_C2S.ReceiveHandler));
        return obj;
    }
    /// <summary>
    /// Only GuildId is written, under field number 2; number 1 is not written for this server
    /// message.
    /// </summary>
    private static void Write(GuildInviteVerifyResult_S2C obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GuildInviteVerifyResult_S2C))
            ThrowUnexpectedSubtype(typeof(GuildInviteVerifyResult_S2C), obj.GetType());
        var val__GuildId = obj.GuildId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val__GuildId, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 2 is the only number mapped here, so a field 1 in the input is kept as extension data
    /// rather than set on a property.
    /// </summary>
    private static GuildInviteVerifyResult_S2C Read(GuildInviteVerifyResult_S2C obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 2:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.GuildId = source.ReadInt32();
                    break;
                default:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null)
        {
            obj = new();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    private static void Write(GuildInviteVerifyResult_S2C.ReceiveHandler obj, ProtoWriter dest)
    {

    }
    /// <summary>
    /// Same contract as the other ReceiveHandler readers: a caller-supplied obj is required, and
    /// all fields are skipped.
    /// </summary>
    private static GuildInviteVerifyResult_S2C.ReceiveHandler Read(GuildInviteVerifyResult_S2C.ReceiveHandler obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj is null)
                ThrowCannotCreateInstance(typeof(GuildInviteVerifyResult_S2C.ReceiveHandler));
            source.SkipField();
        }
        if (obj is null)
            ThrowCannotCreateInstance(typeof(GuildInviteVerifyResult_S2C.ReceiveHandler));
        return obj;
    }
    /// <summary>
    /// The join request from the client carries only GuildId, as varint field 1.
    /// </summary>
    private static void Write(GuildJoinRequest_C2S obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GuildJoinRequest_C2S))
            ThrowUnexpectedSubtype(typeof(GuildJoinRequest_C2S), obj.GetType());
        var val__GuildId = obj.GuildId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val__GuildId, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Uses the same lazy-create-and-merge pattern as the other message readers, with only field 1
    /// mapped.
    /// </summary>
    private static GuildJoinRequest_C2S Read(GuildJoinRequest_C2S obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.GuildId = source.ReadInt32();
                    break;
                default:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null)
        {
            obj = new();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    private static void Write(GuildJoinRequest_C2S.ReceiveHandler obj, ProtoWriter dest)
    {

    }
    private static GuildJoinRequest_C2S.ReceiveHandler Read(GuildJoinRequest_C2S.ReceiveHandler obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj is null)
                ThrowCannotCreateInstance(typeof(GuildJoinRequest_C2S.ReceiveHandler));
            source.SkipField();
        }
        if (obj is null)
            ThrowCannotCreateInstance(typeof(GuildJoinRequest_C2S.ReceiveHandler));
        return obj;
    }
    /// <summary>
    /// UserId is optional on the wire: a null value writes no field 1 at all, while GuildId in
    /// field 2 is always written.
    /// </summary>
    private static void Write(GuildJoinRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GuildJoinRequest))
            ThrowUnexpectedSubtype(typeof(GuildJoinRequest), obj.GetType());
        var val__UserId = obj.UserId;
        if (val__UserId is not null)
        {
            // WireType.String marks a length-delimited field, so WriteString follows the header
            // with the UTF-8 byte count and then the bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(val__UserId, dest);
        }
        var val__GuildId = obj.GuildId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val__GuildId, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static GuildJoinRequest Read(GuildJoinRequest obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // If ReadString yields null, the ?? keeps the UserId the object already had
                    // instead of clearing it.
                    obj.UserId = source.ReadString() ?? obj.UserId;
                    break;
                case 2:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.GuildId = source.ReadInt32();
                    break;
                default:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null)
        {
            obj = new();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    private static void Write(GuildJoinRequest.ReceiveHandler obj, ProtoWriter dest)
    {

    }
    /// <summary>
    /// Requires an existing instance, exactly like the other handler readers.
    /// </summary>
    private static GuildJoinRequest.ReceiveHandler Read(GuildJoinRequest.ReceiveHandler obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj is null)
                ThrowCannotCreateInstance(typeof(GuildJoinRequest.ReceiveHandler));
            source.SkipField();
        }
        if (obj is null)
            ThrowCannotCreateInstance(typeof(GuildJoinRequest.ReceiveHandler));
        return obj;
    }
    /// <summary>
    /// Writes three fields: the optional UserId string, the IsRequestValid flag (always written),
    /// and UserInfo as optional nested message field 3.
    /// </summary>
    private static void Write(GuildJoinRequestData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GuildJoinRequestData))
            ThrowUnexpectedSubtype(typeof(GuildJoinRequestData), obj.GetType());
        var val__UserId = obj.UserId;
        if (val__UserId is not null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(val__UserId, dest);
        }
        var val__IsRequestValid = obj.IsRequestValid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(val__IsRequestValid, dest);
        var val__UserInfo = obj.UserInfo;
        if (val__UserInfo is not null)
        {
            // A nested message is length-delimited. StartSubItem opens the section and returns a
            // token, and EndSubItem closes it with that same token, so the two calls must stay
            // paired around the nested Write.
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(val__UserInfo, dest);
            // Overload resolution on the type of UserInfo selects the Write for that type in this
            // serializer.
            Write(val__UserInfo, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static GuildJoinRequestData Read(GuildJoinRequestData obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.UserId = source.ReadString() ?? obj.UserId;
                    break;
                case 2:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.IsRequestValid = source.ReadBoolean();
                    break;
                case 3:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // The current UserInfo is handed to the nested Read as its starting object, in
                    // the same way the readers here take their obj argument.
                    var oldVal__UserInfo = obj.UserInfo;
                    // StartSubItem bounds the reader to the field's length prefix, so the nested
                    // Read's header loop stops at the sub-message boundary and does not consume
                    // the outer fields.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    var newVal__UserInfo = Read(oldVal__UserInfo, source);
                    ProtoReader.EndSubItem(token, source);
                    // Only a non-null result replaces the property; otherwise the earlier UserInfo
                    // stays in place.
                    if (newVal__UserInfo is not null)
                    {
                        obj.UserInfo = newVal__UserInfo;
                    }
                    break;
                default:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null)
        {
            obj = new();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    private static void Write(GuildJoinRequestData.ReceiveHandler obj, ProtoWriter dest)
    {

    }
    private static GuildJoinRequestData.ReceiveHandler Read(GuildJoinRequestData.ReceiveHandler obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj is null)
                ThrowCannotCreateInstance(typeof(GuildJoinRequestData.ReceiveHandler));
            source.SkipField();
        }
        if (obj is null)
            ThrowCannotCreateInstance(typeof(GuildJoinRequestData.ReceiveHandler));
        return obj;
    }
    /// <summary>
    /// Each list element becomes its own field-1 sub-message. A null list and an empty list both
    /// write nothing, so a reader cannot tell them apart.
    /// </summary>
    private static void Write(GuildJoinRequests_S2C obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GuildJoinRequests_S2C))
            ThrowUnexpectedSubtype(typeof(GuildJoinRequests_S2C), obj.GetType());
        var val__GuildJoinRequests = obj.GuildJoinRequests;
        if (val__GuildJoinRequests is not null)
            foreach (var item in val__GuildJoinRequests)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                // Resolves to the GuildJoinRequestData Write above, which writes the element's
                // UserId, IsRequestValid and UserInfo.
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static GuildJoinRequests_S2C Read(GuildJoinRequests_S2C obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Items are appended to the list already on obj when there is one, so reading
                    // into a populated object extends its list rather than replacing it.
                    var oldVal__GuildJoinRequests = obj.GuildJoinRequests;
                    // The current field number is kept so that TryReadFieldHeader can consume
                    // consecutive field-1 elements inside this one case, stopping at the first
                    // header that has a different number.
                    var int_fieldNumber_this = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passing default means each element starts as a fresh object, and nothing
                        // is merged into existing entries.
                        var newVal__GuildJoinRequests = Read(default(GuildJoinRequestData), source);
                        ProtoReader.EndSubItem(token, source);
                        (oldVal__GuildJoinRequests ??= new()).Add(newVal__GuildJoinRequests);
                    }
                    while (source.TryReadFieldHeader(int_fieldNumber_this));
                    // If obj already had a list, the items were added to it in place and nothing
                    // is assigned. If the list was null, ??= created a new one, which is then
                    // stored. Example: with GuildJoinRequests null and two field-1 elements, a new
                    // two-item list is assigned; with an existing one-item list, that same list
                    // now holds three items.
                    List<ixtador.GuildJoinRequestData>? newVal_out__GuildJoinRequests = ReferenceEquals(obj.GuildJoinRequests, oldVal__GuildJoinRequests) ? null : oldVal__GuildJoinRequests;
                    if (newVal_out__GuildJoinRequests is not null)
                    {
                        obj.GuildJoinRequests = newVal_out__GuildJoinRequests;
                    }
                    break;
                default:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null)
        {
            obj = new();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    private static void Write(GuildJoinRequests_S2C.ReceiveHandler obj, ProtoWriter dest)
    {

    }
    private static GuildJoinRequests_S2C.ReceiveHandler Read(GuildJoinRequests_S2C.ReceiveHandler obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj is null)
                ThrowCannotCreateInstance(typeof(GuildJoinRequests_S2C.ReceiveHandler));
            source.SkipField();
        }
        if (obj is null)
            ThrowCannotCreateInstance(typeof(GuildJoinRequests_S2C.ReceiveHandler));
        return obj;
    }
    /// <summary>
    /// Ids are written unpacked, as one varint field-1 header per id; for example, [5, 7] becomes
    /// header, 5, header, 7. A null list writes nothing.
    /// </summary>
    private static void Write(GuildJoinRequestsToUser_S2C obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GuildJoinRequestsToUser_S2C))
            ThrowUnexpectedSubtype(typeof(GuildJoinRequestsToUser_S2C), obj.GetType());
        var val__GuildIds = obj.GuildIds;
        if (val__GuildIds is not null)
            foreach (var item in val__GuildIds)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
            }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static GuildJoinRequestsToUser_S2C Read(GuildJoinRequestsToUser_S2C obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    var oldVal__GuildIds = obj.GuildIds;
                    // Accepts both encodings of a repeated int: a packed, length-delimited block
                    // of varints, or the separate field-1 entries that the Write above produces.
                    if (source.WireType == WireType.String)
                    {
                        var token = ProtoReader.StartSubItem(source);
                        // HasSubValue reports whether another varint remains inside the packed
                        // block, so values are read until its length is used up.
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            (oldVal__GuildIds ??= new()).Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        // The first value's header has already been consumed. The do-while reads
                        // that value, then continues while the next header is field 1 again.
                        // Example: header 1, 5, header 1, 7, header 2 yields 5 and 7 and leaves
                        // the last header for the outer loop.
                        var int_fieldNumber_this = source.FieldNumber;
                        do
                        {
                            (oldVal__GuildIds ??= new()).Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(int_fieldNumber_this));
                    }
                    // Follows the same rule as GuildJoinRequests: a list created here is assigned
                    // to obj, while an existing list has already been extended in place.
                    List<int>? newVal_out__GuildIds = ReferenceEquals(obj.GuildIds, oldVal__GuildIds) ? null : oldVal__GuildIds;
                    if (newVal_out__GuildIds is not null)
                    {
                        obj.GuildIds = newVal_out__GuildIds;
                    }
                    break;
                default:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null)
        {
            obj = new();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    private static void Write(GuildJoinRequestsToUser_S2C.ReceiveHandler obj, ProtoWriter dest)
    {

    }
    private static GuildJoinRequestsToUser_S2C.ReceiveHandler Read(GuildJoinRequestsToUser_S2C.ReceiveHandler obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj is null)
                ThrowCannotCreateInstance(typeof(GuildJoinRequestsToUser_S2C.ReceiveHandler));
            source.SkipField();
        }
        if (obj is null)
            ThrowCannotCreateInstance(typeof(GuildJoinRequestsToUser_S2C.ReceiveHandler));
        return obj;
    }
    /// <summary>
    /// UserId is written only when it is non-null; Verified is always written, even when false.
    /// </summary>
    private static void Write(GuildJoinVerifyResult_C2S obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GuildJoinVerifyResult_C2S))
            ThrowUnexpectedSubtype(typeof(GuildJoinVerifyResult_C2S), obj.GetType());
        var val__UserId = obj.UserId;
        if (val__UserId is not null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(val__UserId, dest);
        }
        var val__Verified = obj.Verified;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(val__Verified, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static GuildJoinVerifyResult_C2S Read(GuildJoinVerifyResult_C2S obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.UserId = source.ReadString() ?? obj.UserId;
                    break;
                case 2:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.Verified = source.ReadBoolean();
                    break;
                default:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null)
        {
            obj = new();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    private static void Write(GuildJoinVerifyResult_C2S.ReceiveHandler obj, ProtoWriter dest)
    {

    }
    private static GuildJoinVerifyResult_C2S.ReceiveHandler Read(GuildJoinVerifyResult_C2S.ReceiveHandler obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj is null)
                ThrowCannotCreateInstance(typeof(GuildJoinVerifyResult_C2S.ReceiveHandler));
            source.SkipField();
        }
        if (obj is null)
            ThrowCannotCreateInstance(typeof(GuildJoinVerifyResult_C2S.ReceiveHandler));
        return obj;
    }
    private static void Write(GuildJoinVerifyResultToUser_S2C obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GuildJoinVerifyResultToUser_S2C))
            ThrowUnexpectedSubtype(typeof(GuildJoinVerifyResultToUser_S2C), obj.GetType());
        var val__VerifyResult = obj.VerifyResult;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // The enum is mapped to fixed wire values 1 to 4 by member rather than cast, so the wire
        // numbers do not depend on the enum's underlying values.
        switch (val__VerifyResult)
        {
            case GuildJoinVerifyResultType.JoinVerified: ProtoWriter.WriteInt32(1, dest); break;
            case GuildJoinVerifyResultType.JoinNotVerified: ProtoWriter.WriteInt32(2, dest); break;
            case GuildJoinVerifyResultType.JoinFailInCd: ProtoWriter.WriteInt32(3, dest); break;
            case GuildJoinVerifyResultType.AlreadyJoinOther: ProtoWriter.WriteInt32(4, dest); break;
            // Values outside the four named members, such as an unnamed number cast to the enum,
            // go to ThrowEnumException.
            default: ProtoWriter.ThrowEnumException(dest, val__VerifyResult); break;
        }

        var val__AdminUserName = obj.AdminUserName;
        if (val__AdminUserName is not null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(val__AdminUserName, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static GuildJoinVerifyResultToUser_S2C Read(GuildJoinVerifyResultToUser_S2C obj, ProtoReader source)
    {
        // Declared outside the loop and assigned to obj only when field 1 arrives, so a message
        // without field 1 leaves VerifyResult as the instance already had it.
        ixtador.GuildJoinVerifyResultType newVal__VerifyResult = default;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    int val = source.ReadInt32();
                    // Reverses the Write mapping: wire values 1 to 4 map back to the four members,
                    // and any other number, including 0, goes to ThrowEnumException. Example: a
                    // wire value of 3 becomes JoinFailInCd.
                    switch (val)
                    {
                        case 1: newVal__VerifyResult = ixtador.GuildJoinVerifyResultType.JoinVerified; break;
                        case 2: newVal__VerifyResult = ixtador.GuildJoinVerifyResultType.JoinNotVerified; break;
                        case 3: newVal__VerifyResult = ixtador.GuildJoinVerifyResultType.JoinFailInCd; break;
                        case 4: newVal__VerifyResult = ixtador.GuildJoinVerifyResultType.AlreadyJoinOther; break;
                        default: source.ThrowEnumException(typeof(ixtador.GuildJoinVerifyResultType), val); break;
                    }
                    obj.VerifyResult = newVal__VerifyResult;
                    break;
                case 2:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // AdminUserName keeps its existing value when ReadString yields null, matching
                    // the UserId handling elsewhere in this file.
                    obj.AdminUserName = source.ReadString() ?? obj.AdminUserName;
                    break;
                default:
                    if (obj is null)
                    {
                        obj = new();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null)
        {
            obj = new();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Like the other ReceiveHandler writers, this one adds no bytes to dest.
    /// </summary>
    private static void Write(GuildJoinVerifyResultToUser_S2C.ReceiveHandler obj, ProtoWriter dest)
    {

    }
    #endregion
}
