/*
 * Converts arena messages to and from the protobuf wire format through Write and Read overloads:
 * one pair per message type and one pair per nested ReceiveHandler type, chosen by overload
 * resolution on the static type of the first argument. Write emits each known field as a header
 * plus value, then replays any unknown fields captured earlier. Read loops over field headers
 * until the reader reports 0, dispatches on field number, and keeps unrecognized fields as
 * extension data. Instances are created lazily inside Read, so passing an existing object merges
 * new fields into it, while passing null yields a fresh instance even for empty input. Nested
 * messages and list elements reuse the same overloads inside matched StartSubItem/EndSubItem
 * calls.
 */
#pragma warning disable CS1591, CS0612, CS3021
using System;
public sealed partial class mw_proto_serializer0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// This message has no declared fields, so the only bytes written are unknown fields that an
    /// earlier Read stored on this instance; a freshly constructed instance serializes to zero
    /// bytes.
    /// </summary>
    private static void Write(ixtador.BuyArenaFightCount_C2S obj, ProtoBuf.ProtoWriter dest)
    {
        // Requires an exact type match. An instance of a derived class fails here before any byte
        // reaches dest, because this overload knows only this type's layout. obj must be non-null,
        // since GetType is called on it.
        if (((object)obj).GetType() != typeof(ixtador.BuyArenaFightCount_C2S))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BuyArenaFightCount_C2S), ((object)obj).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Returns obj with unknown fields appended when obj is non-null; otherwise it builds and
    /// returns a new instance.
    /// </summary>
    private static ixtador.BuyArenaFightCount_C2S Read(ixtador.BuyArenaFightCount_C2S obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; each positive value is the field number just read.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // The instance is created on the first field rather than up front. NoteObject
            // registers it with the reader before any content is stored, so reference tracking
            // sees the same object that is finally returned.
            if (obj == null) { ixtador.BuyArenaFightCount_C2S tmp = new ixtador.BuyArenaFightCount_C2S(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
            // Every field is unknown to this type, so each one is kept as extension data for Write
            // to re-emit instead of being dropped.
            source.AppendExtensionData(obj);
        }
        // Covers empty input: with no fields the loop never runs, and a default instance is still
        // returned, so callers never receive null from this overload.
        if (obj == null) { ixtador.BuyArenaFightCount_C2S tmp = new ixtador.BuyArenaFightCount_C2S(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Writes nothing, so a handler always serializes to a zero-length payload and carries no data
    /// over the wire.
    /// </summary>
    private static void Write(ixtador.BuyArenaFightCount_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// A handler cannot be constructed here, so the caller must supply one. With null input this
    /// throws even for an empty stream, at the check after the loop.
    /// </summary>
    private static ixtador.BuyArenaFightCount_C2S.ReceiveHandler Read(ixtador.BuyArenaFightCount_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BuyArenaFightCount_C2S.ReceiveHandler));
            // Unlike the message types, handlers keep no extension data, so each field's content
            // is skipped and discarded.
            source.SkipField();
        }
        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BuyArenaFightCount_C2S.ReceiveHandler));
        return obj;
    }
    /// <summary>
    /// Same exact-type rule as the other field-less messages; only replayed unknown fields reach
    /// dest.
    /// </summary>
    private static void Write(ixtador.BuyArenaFightCount_S2C obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ixtador.BuyArenaFightCount_S2C))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BuyArenaFightCount_S2C), ((object)obj).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.BuyArenaFightCount_S2C Read(ixtador.BuyArenaFightCount_S2C obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { ixtador.BuyArenaFightCount_S2C tmp = new ixtador.BuyArenaFightCount_S2C(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
            source.AppendExtensionData(obj);
        }
        if (obj == null) { ixtador.BuyArenaFightCount_S2C tmp = new ixtador.BuyArenaFightCount_S2C(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    private static void Write(ixtador.BuyArenaFightCount_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// A supplied handler comes back as the same reference, unchanged by any skipped fields.
    /// </summary>
    private static ixtador.BuyArenaFightCount_S2C.ReceiveHandler Read(ixtador.BuyArenaFightCount_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BuyArenaFightCount_S2C.ReceiveHandler));
            source.SkipField();
        }
        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BuyArenaFightCount_S2C.ReceiveHandler));
        return obj;
    }
    /// <summary>
    /// Field-less as well, so a round trip through Read and Write preserves only the unknown
    /// fields.
    /// </summary>
    private static void Write(ixtador.ResetArenaFightCD_C2S obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ixtador.ResetArenaFightCD_C2S))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ResetArenaFightCD_C2S), ((object)obj).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.ResetArenaFightCD_C2S Read(ixtador.ResetArenaFightCD_C2S obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { ixtador.ResetArenaFightCD_C2S tmp = new ixtador.ResetArenaFightCD_C2S(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
            source.AppendExtensionData(obj);
        }
        if (obj == null) { ixtador.ResetArenaFightCD_C2S tmp = new ixtador.ResetArenaFightCD_C2S(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    private static void Write(ixtador.ResetArenaFightCD_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Returns the caller's handler untouched; the loop only advances the reader past the payload.
    /// </summary>
    private static ixtador.ResetArenaFightCD_C2S.ReceiveHandler Read(ixtador.ResetArenaFightCD_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ResetArenaFightCD_C2S.ReceiveHandler));
            source.SkipField();
        }
        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ResetArenaFightCD_C2S.ReceiveHandler));
        return obj;
    }
    private static void Write(ixtador.ResetArenaFightCD_S2C obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ixtador.ResetArenaFightCD_S2C))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ResetArenaFightCD_S2C), ((object)obj).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.ResetArenaFightCD_S2C Read(ixtador.ResetArenaFightCD_S2C obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { ixtador.ResetArenaFightCD_S2C tmp = new ixtador.ResetArenaFightCD_S2C(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
            source.AppendExtensionData(obj);
        }
        if (obj == null) { ixtador.ResetArenaFightCD_S2C tmp = new ixtador.ResetArenaFightCD_S2C(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    private static void Write(ixtador.ResetArenaFightCD_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    private static ixtador.ResetArenaFightCD_S2C.ReceiveHandler Read(ixtador.ResetArenaFightCD_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ResetArenaFightCD_S2C.ReceiveHandler));
            source.SkipField();
        }
        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ResetArenaFightCD_S2C.ReceiveHandler));
        return obj;
    }
    /// <summary>
    /// Nothing but extension data is written for this request type.
    /// </summary>
    private static void Write(ixtador.GetArenaFightRewards_C2S obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ixtador.GetArenaFightRewards_C2S))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GetArenaFightRewards_C2S), ((object)obj).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.GetArenaFightRewards_C2S Read(ixtador.GetArenaFightRewards_C2S obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { ixtador.GetArenaFightRewards_C2S tmp = new ixtador.GetArenaFightRewards_C2S(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
            source.AppendExtensionData(obj);
        }
        if (obj == null) { ixtador.GetArenaFightRewards_C2S tmp = new ixtador.GetArenaFightRewards_C2S(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    private static void Write(ixtador.GetArenaFightRewards_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    private static ixtador.GetArenaFightRewards_C2S.ReceiveHandler Read(ixtador.GetArenaFightRewards_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GetArenaFightRewards_C2S.ReceiveHandler));
            source.SkipField();
        }
        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GetArenaFightRewards_C2S.ReceiveHandler));
        return obj;
    }
    /// <summary>
    /// Like its request counterpart, this response declares no fields, so its wire form is just its
    /// replayed unknown fields.
    /// </summary>
    private static void Write(ixtador.GetArenaFightRewards_S2C obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ixtador.GetArenaFightRewards_S2C))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GetArenaFightRewards_S2C), ((object)obj).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.GetArenaFightRewards_S2C Read(ixtador.GetArenaFightRewards_S2C obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { ixtador.GetArenaFightRewards_S2C tmp = new ixtador.GetArenaFightRewards_S2C(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
            source.AppendExtensionData(obj);
        }
        if (obj == null) { ixtador.GetArenaFightRewards_S2C tmp = new ixtador.GetArenaFightRewards_S2C(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    private static void Write(ixtador.GetArenaFightRewards_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    private static ixtador.GetArenaFightRewards_S2C.ReceiveHandler Read(ixtador.GetArenaFightRewards_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GetArenaFightRewards_S2C.ReceiveHandler));
            source.SkipField();
        }
        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GetArenaFightRewards_S2C.ReceiveHandler));
        return obj;
    }
    /// <summary>
    /// Emits fields in ascending order 1 to 4, then unknown fields. Time, IsWin and IsAttack are
    /// always written, even when zero or false; TargetPlayerID is skipped only when null.
    /// </summary>
    private static void Write(ixtador.ArenaJilu obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ixtador.ArenaJilu))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ArenaJilu), ((object)obj).GetType());
        }
        long tmp1 = ((ixtador.ArenaJilu)obj).Time;
        // The header byte is (1 << 3) | 0 = 0x08 for varint field 1; a Time of 300 then follows as
        // the two varint bytes 0xAC 0x02.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(tmp1, dest);
        string tmp2 = ((ixtador.ArenaJilu)obj).TargetPlayerID;
        // A null ID writes no field 2 at all. An empty string writes header 0x12 followed by a
        // length of 0, so the two cases stay distinguishable on the wire.
        if (tmp2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
        }
        bool tmp3 = ((ixtador.ArenaJilu)obj).IsWin;
        // Booleans are varints of 0 or 1, so IsWin true gives the two bytes 0x18 0x01.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(tmp3, dest);
        bool tmp4 = ((ixtador.ArenaJilu)obj).IsAttack;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(tmp4, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fields may arrive in any order and may repeat. For scalar fields a later occurrence
    /// overwrites an earlier one, and fields absent from the input leave whatever obj already held.
    /// </summary>
    private static ixtador.ArenaJilu Read(ixtador.ArenaJilu obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Every case creates the instance before storing anything, so the object exists as
            // soon as any field, known or unknown, appears.
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) { ixtador.ArenaJilu tmp = new ixtador.ArenaJilu(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        ((ixtador.ArenaJilu)obj).Time = source.ReadInt64();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) { ixtador.ArenaJilu tmp = new ixtador.ArenaJilu(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        string tmp2 = source.ReadString();
                        // The null check leaves the current TargetPlayerID in place if the reader
                        // yields no string.
                        if (tmp2 != null) ((ixtador.ArenaJilu)obj).TargetPlayerID = tmp2;
                        break;
                    }
                case 3:
                    {
                        if (obj == null) { ixtador.ArenaJilu tmp = new ixtador.ArenaJilu(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        ((ixtador.ArenaJilu)obj).IsWin = source.ReadBoolean();
                        break;
                    }
                case 4:
                    {
                        if (obj == null) { ixtador.ArenaJilu tmp = new ixtador.ArenaJilu(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        ((ixtador.ArenaJilu)obj).IsAttack = source.ReadBoolean();
                        break;
                    }
                default:
                    {
                        // Any field number outside 1 to 4 is stored as extension data, so Write
                        // can emit it again after field 4.
                        if (obj == null) { ixtador.ArenaJilu tmp = new ixtador.ArenaJilu(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null) { ixtador.ArenaJilu tmp = new ixtador.ArenaJilu(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    private static void Write(ixtador.ArenaJilu.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// As with the other handler readers, the supplied instance is required and returned as is.
    /// </summary>
    private static ixtador.ArenaJilu.ReceiveHandler Read(ixtador.ArenaJilu.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ArenaJilu.ReceiveHandler));
            source.SkipField();
        }
        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ArenaJilu.ReceiveHandler));
        return obj;
    }
    /// <summary>
    /// Nested messages use the length-delimited wire type. Each is framed by StartSubItem and
    /// EndSubItem, which let the writer put the child's byte length before its content.
    /// </summary>
    private static void Write(ixtador.ArenaJiluWithTargetUserInfo obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ixtador.ArenaJiluWithTargetUserInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ArenaJiluWithTargetUserInfo), ((object)obj).GetType());
        }
        // A null Jilu omits field 1 entirely; Read then leaves that property as it was.
        ixtador.ArenaJilu tmp1 = ((ixtador.ArenaJiluWithTargetUserInfo)obj).Jilu;
        if (tmp1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
            // Resolves to the ArenaJilu overload, which applies its own exact-type check to the
            // nested object.
            Write(tmp1, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ixtador.UserInfo_S2C tmp2 = ((ixtador.ArenaJiluWithTargetUserInfo)obj).TargetUserInfo;
        if (tmp2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
            // Delegates to the UserInfo_S2C overload of Write. The token from StartSubItem must be
            // handed to EndSubItem before the next field header is written.
            Write(tmp2, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        int tmp3 = ((ixtador.ArenaJiluWithTargetUserInfo)obj).Paiming;
        // Paiming is a plain varint, so 5 becomes 0x18 0x05. Any negative value takes ten bytes,
        // because int32 varints are sign-extended to 64 bits.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.ArenaJiluWithTargetUserInfo Read(ixtador.ArenaJiluWithTargetUserInfo obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // One token variable serves both nested cases. Each StartSubItem is matched by
            // EndSubItem within the same case, before the next header is read.
            ProtoBuf.SubItemToken token;
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) { ixtador.ArenaJiluWithTargetUserInfo tmp = new ixtador.ArenaJiluWithTargetUserInfo(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        // Passing the current Jilu into Read merges a repeated field 1 into the
                        // existing object rather than replacing it; when the property is null,
                        // Read creates a new one.
                        ixtador.ArenaJilu tmp2 = ((ixtador.ArenaJiluWithTargetUserInfo)obj).Jilu;
                        // StartSubItem reads the length prefix and limits the inner Read to that
                        // many bytes, so the nested loop sees 0 at the child's end instead of
                        // running into the parent's next field.
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        ixtador.ArenaJilu tmp3 = Read(tmp2, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Reassignment matters only when Read created a new object; for a merged
                        // object it stores the same reference again.
                        if (tmp3 != null) ((ixtador.ArenaJiluWithTargetUserInfo)obj).Jilu = tmp3;
                        break;
                    }
                case 2:
                    {
                        if (obj == null) { ixtador.ArenaJiluWithTargetUserInfo tmp = new ixtador.ArenaJiluWithTargetUserInfo(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        ixtador.UserInfo_S2C tmp2 = ((ixtador.ArenaJiluWithTargetUserInfo)obj).TargetUserInfo;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Same merge rule as field 1: an existing TargetUserInfo receives the new
                        // fields, and a null one is replaced by the instance Read builds.
                        ixtador.UserInfo_S2C tmp3 = Read(tmp2, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (tmp3 != null) ((ixtador.ArenaJiluWithTargetUserInfo)obj).TargetUserInfo = tmp3;
                        break;
                    }
                case 3:
                    {
                        if (obj == null) { ixtador.ArenaJiluWithTargetUserInfo tmp = new ixtador.ArenaJiluWithTargetUserInfo(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        ((ixtador.ArenaJiluWithTargetUserInfo)obj).Paiming = source.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null) { ixtador.ArenaJiluWithTargetUserInfo tmp = new ixtador.ArenaJiluWithTargetUserInfo(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null) { ixtador.ArenaJiluWithTargetUserInfo tmp = new ixtador.ArenaJiluWithTargetUserInfo(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    private static void Write(ixtador.ArenaJiluWithTargetUserInfo.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    private static ixtador.ArenaJiluWithTargetUserInfo.ReceiveHandler Read(ixtador.ArenaJiluWithTargetUserInfo.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ArenaJiluWithTargetUserInfo.ReceiveHandler));
            source.SkipField();
        }
        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ArenaJiluWithTargetUserInfo.ReceiveHandler));
        return obj;
    }
    /// <summary>
    /// The repeated field is written unpacked: each element gets its own field-1 header and length
    /// prefix. A list of three entries yields three field-1 records in a row, and a null or empty
    /// list writes none.
    /// </summary>
    private static void Write(ixtador.ArenaJilu_S2C obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ixtador.ArenaJilu_S2C))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ArenaJilu_S2C), ((object)obj).GetType());
        }
        System.Collections.Generic.List<ixtador.ArenaJiluWithTargetUserInfo> tmp1 = ((ixtador.ArenaJilu_S2C)obj).JiluList;
        if (tmp1 != null)
        {
            foreach (var tmp2 in tmp1)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
                // Each element must be non-null and of the exact element type, as the
                // ArenaJiluWithTargetUserInfo overload requires.
                Write(tmp2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.ArenaJilu_S2C Read(ixtador.ArenaJilu_S2C obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) { ixtador.ArenaJilu_S2C tmp = new ixtador.ArenaJilu_S2C(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        // The current list is kept in tmp1Source so the code can tell afterwards
                        // whether it filled the existing list or a new one.
                        var tmp1 = ((ixtador.ArenaJilu_S2C)obj).JiluList;
                        var tmp1Source = tmp1;
                        // When the property is null a new list is built; when it is non-null,
                        // elements are appended to it in place, after any it already held.
                        if (tmp1 == null) tmp1 = new System.Collections.Generic.List<ixtador.ArenaJiluWithTargetUserInfo>();
                        // source.FieldNumber still holds 1 here. It is saved so the do loop can
                        // consume every following record with the same number.
                        int fieldNumber1 = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element is read with null, so every record produces a fresh
                            // instance and never merges into an earlier element.
                            ixtador.ArenaJiluWithTargetUserInfo tmp2 = Read((ixtador.ArenaJiluWithTargetUserInfo)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            System.Collections.Generic.List<ixtador.ArenaJiluWithTargetUserInfo> tmp3 = tmp1;
                            tmp3.Add(tmp2);
                        }
                        while (source.TryReadFieldHeader(fieldNumber1));
                        // tmp4 is null exactly when the existing list was filled in place, so the
                        // setter runs only for a newly created list. A later non-adjacent run of
                        // field 1 then finds that list on the property and appends to it.
                        var tmp4 = ReferenceEquals(tmp1Source, tmp1) ? null : tmp1;
                        if (tmp4 != null) ((ixtador.ArenaJilu_S2C)obj).JiluList = tmp4;
                        break;
                    }
                default:
                    {
                        if (obj == null) { ixtador.ArenaJilu_S2C tmp = new ixtador.ArenaJilu_S2C(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        // Field numbers other than 1 are kept as extension data and replayed after
                        // the list by Write.
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null) { ixtador.ArenaJilu_S2C tmp = new ixtador.ArenaJilu_S2C(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    private static void Write(ixtador.ArenaJilu_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    private static ixtador.ArenaJilu_S2C.ReceiveHandler Read(ixtador.ArenaJilu_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ArenaJilu_S2C.ReceiveHandler));
            source.SkipField();
        }
        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ArenaJilu_S2C.ReceiveHandler));
        return obj;
    }
    /// <summary>
    /// This request declares no fields; its wire form holds only unknown fields previously read
    /// into it.
    /// </summary>
    private static void Write(ixtador.RequstArenaJiluZhandou_C2S obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ixtador.RequstArenaJiluZhandou_C2S))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.RequstArenaJiluZhandou_C2S), ((object)obj).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.RequstArenaJiluZhandou_C2S Read(ixtador.RequstArenaJiluZhandou_C2S obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { ixtador.RequstArenaJiluZhandou_C2S tmp = new ixtador.RequstArenaJiluZhandou_C2S(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
            source.AppendExtensionData(obj);
        }
        if (obj == null) { ixtador.RequstArenaJiluZhandou_C2S tmp = new ixtador.RequstArenaJiluZhandou_C2S(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    private static void Write(ixtador.RequstArenaJiluZhandou_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// The handler is never created here, so null input throws instead of yielding an instance.
    /// </summary>
    private static ixtador.RequstArenaJiluZhandou_C2S.ReceiveHandler Read(ixtador.RequstArenaJiluZhandou_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequstArenaJiluZhandou_C2S.ReceiveHandler));
            source.SkipField();
        }
        if (obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequstArenaJiluZhandou_C2S.ReceiveHandler));
        return obj;
    }
    /// <summary>
    /// ZhandouTime and Seed are always emitted as varints on fields 1 and 2; the two byte arrays on
    /// fields 3 and 4 are emitted only when non-null.
    /// </summary>
    private static void Write(ixtador.ArenaJiluZhandou_S2C obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ixtador.ArenaJiluZhandou_S2C))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ArenaJiluZhandou_S2C), ((object)obj).GetType());
        }
        long tmp1 = ((ixtador.ArenaJiluZhandou_S2C)obj).ZhandouTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(tmp1, dest);
        int tmp2 = ((ixtador.ArenaJiluZhandou_S2C)obj).Seed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
        byte[] tmp3 = ((ixtador.ArenaJiluZhandou_S2C)obj).AttackData;
        if (tmp3 != null)
        {
            // Byte arrays are written length-delimited and unchanged. An empty array still
            // produces header 0x1A with a length of 0, unlike a null one, which writes nothing.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(tmp3, dest);
        }
        byte[] tmp4 = ((ixtador.ArenaJiluZhandou_S2C)obj).DefenceData;
        if (tmp4 != null)
        {
            // Field 4 uses header (4 << 3) | 2 = 0x22; DefenceData follows the same null rule as
            // AttackData.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(tmp4, dest);
        }
        // Unknown fields are appended after field 4, so replayed records always follow the known
        // fields, whatever position they held in the input.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
