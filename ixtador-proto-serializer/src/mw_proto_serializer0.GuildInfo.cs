/*
 * Static protobuf-net routines that turn the guild messages into wire bytes and back, one Write
 * and one Read per message class, with each member tied to a fixed field number. Every Write first
 * rejects any runtime type other than the exact declared class. It then emits its fields in
 * ascending number and ends by appending unknown fields kept from an earlier read. Every Read
 * loops over field headers until none remain, creates its object on the first field (or at the end
 * for an empty message) and registers it with the reader, and sends unmatched field numbers to
 * extension data. Nested messages are framed by paired StartSubItem and EndSubItem tokens, and the
 * reward enum maps to wire numbers 1, 2 and 3 in both directions. The ReceiveHandler overloads
 * carry no fields: Write emits nothing and Read cannot build an instance.
 */
using ProtoBuf.Meta;
using System;
public sealed partial class mw_proto_serializer0 : TypeModel
{
    /// <summary>
    /// Reads a GuildInfo.ReceiveHandler, which has no mapped fields. A supplied instance comes back
    /// unchanged after every field is skipped, while a null value throws because no instance can be
    /// created.
    /// </summary>
    private static ixtador.GuildInfo.ReceiveHandler Read(ixtador.GuildInfo.ReceiveHandler value, ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader yields 0 once the message or current sub-item has no bytes left, which
        // ends the loop.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                // This helper throws, so a null value with even one field present ends the read
                // with an exception before SkipField runs.
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildInfo.ReceiveHandler));
                value = default(ixtador.GuildInfo.ReceiveHandler);
            }
            // Each field is discarded whatever its number or wire type; nothing is stored on the
            // instance or kept as extension data.
            source.SkipField();
        }
        if (value == null)
        {
            // Covers the empty-message case: no fields and no supplied instance still throws
            // rather than returning null.
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildInfo.ReceiveHandler));
            value = default(ixtador.GuildInfo.ReceiveHandler);
        }
        return value;
    }
    /// <summary>
    /// Writes an InitGuildInfo_S2C. obj must be non-null, because GetType is called on it before
    /// anything else.
    /// </summary>
    private static void Write(ixtador.InitGuildInfo_S2C obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact class is accepted; a derived instance throws, since this routine writes
        // only this class's own field layout.
        if ((object)((object)obj).GetType() != (object)typeof(ixtador.InitGuildInfo_S2C))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.InitGuildInfo_S2C), ((object)obj).GetType());
        }
        ixtador.GuildInfo tmp = obj.GuildInfo;
        // A null GuildInfo writes nothing for field 1, so a reader sees the field as absent and
        // keeps its own value.
        if ((object)tmp != null)
        {
            // Field 1 is length-delimited: header byte (1 << 3) | 2 = 0x0A, then the sub-message
            // length, then its bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // StartSubItem reserves the length prefix and EndSubItem fills it once the nested
            // fields are written, so the two calls must stay paired around the inner Write.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Re-emits unknown fields captured by an earlier Read so they survive a read-write round
        // trip; obj has to implement IExtensible for this cast to succeed.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads an InitGuildInfo_S2C and merges into value when one is supplied. Only field 1 is
    /// mapped; every other number goes to extension data.
    /// </summary>
    private static ixtador.InitGuildInfo_S2C Read(ixtador.InitGuildInfo_S2C value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            ixtador.InitGuildInfo_S2C tmp1 = new ixtador.InitGuildInfo_S2C();
                            // Registers the new instance with the reader as soon as it exists,
                            // before any of its fields are filled.
                            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                            value = tmp1;
                        }
                        ixtador.InitGuildInfo_S2C target = value;
                        // The current GuildInfo is passed in so the nested Read can fill that
                        // object rather than start from nothing.
                        ixtador.GuildInfo current = value.GuildInfo;
                        // StartSubItem limits the reader to field 1's length prefix, so the nested
                        // Read stops at the sub-message end. EndSubItem then restores the outer
                        // limit.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        ixtador.GuildInfo read = Read(current, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // The property is set only for a non-null result, so a null from the
                        // nested Read keeps whatever GuildInfo was already there.
                        if (read != null)
                        {
                            target.GuildInfo = read;
                        }
                    }
                    // continue skips the extension-data path below, which only unmatched field
                    // numbers reach.
                    continue;
            }
            if (value == null)
            {
                ixtador.InitGuildInfo_S2C tmp2 = new ixtador.InitGuildInfo_S2C();
                ProtoBuf.ProtoReader.NoteObject((object)tmp2, source);
                value = tmp2;
            }
            // Unknown fields are stored on the instance instead of being dropped, which is why the
            // instance must exist before this call.
            source.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        // An empty message with no value supplied still returns a fresh instance, so this reader
        // never returns null.
        if (value == null)
        {
            ixtador.InitGuildInfo_S2C tmp2 = new ixtador.InitGuildInfo_S2C();
            ProtoBuf.ProtoReader.NoteObject((object)tmp2, source);
            value = tmp2;
        }
        return value;
    }
    /// <summary>
    /// A ReceiveHandler has no wire fields, so writing one emits no bytes at all.
    /// </summary>
    private static void Write(ixtador.InitGuildInfo_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Same shape as the GuildInfo.ReceiveHandler reader: all fields are skipped, and a null value
    /// throws instead of being created.
    /// </summary>
    private static ixtador.InitGuildInfo_S2C.ReceiveHandler Read(ixtador.InitGuildInfo_S2C.ReceiveHandler value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitGuildInfo_S2C.ReceiveHandler));
                value = default(ixtador.InitGuildInfo_S2C.ReceiveHandler);
            }
            source.SkipField();
        }
        if (value == null)
        {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitGuildInfo_S2C.ReceiveHandler));
            value = default(ixtador.InitGuildInfo_S2C.ReceiveHandler);
        }
        return value;
    }
    /// <summary>
    /// Writes the single RewardType field. Unlike strings and sub-messages it is written
    /// unconditionally, so the field is always present unless the write throws.
    /// </summary>
    private static void Write(ixtador.GuildRequestExpReward_C2S obj, ProtoBuf.ProtoWriter dest)
    {
        if ((object)((object)obj).GetType() != (object)typeof(ixtador.GuildRequestExpReward_C2S))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuildRequestExpReward_C2S), ((object)obj).GetType());
        }
        ixtador.GuildExpRewardType rewardType = obj.RewardType;
        // The header byte 0x08 is written before the value is checked. When the value is rejected
        // below, that header is already in dest.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Fixed wire numbers: TwentyPercentReward is 1, FiftyPercentReward is 2,
        // HundredPercentReward is 3. The number sent comes from this switch, not from a cast of
        // the enum.
        switch (rewardType)
        {
            case ixtador.GuildExpRewardType.TwentyPercentReward:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case ixtador.GuildExpRewardType.FiftyPercentReward:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case ixtador.GuildExpRewardType.HundredPercentReward:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                // Any other value, such as one cast from an out-of-range integer, makes
                // ThrowEnumException throw, so no unmapped number is written.
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, rewardType);
                break;
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads a GuildRequestExpReward_C2S. If field 1 appears more than once, each occurrence
    /// overwrites RewardType, so the last one wins.
    /// </summary>
    private static ixtador.GuildRequestExpReward_C2S Read(ixtador.GuildRequestExpReward_C2S value, ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop and assigned only by the switch; its default branch throws, so
        // a rejected number never reaches the assignment below.
        ixtador.GuildExpRewardType rewardType = default(ixtador.GuildExpRewardType);
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            ixtador.GuildRequestExpReward_C2S tmp1 = new ixtador.GuildRequestExpReward_C2S();
                            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                            value = tmp1;
                        }
                        ixtador.GuildRequestExpReward_C2S target = value;
                        // Reads the varint as an int32. For example, wire bytes 08 02 give 2,
                        // which maps to FiftyPercentReward.
                        int tmp2 = source.ReadInt32();
                        switch (tmp2)
                        {
                            case 1:
                                rewardType = ixtador.GuildExpRewardType.TwentyPercentReward;
                                break;
                            case 2:
                                rewardType = ixtador.GuildExpRewardType.FiftyPercentReward;
                                break;
                            case 3:
                                rewardType = ixtador.GuildExpRewardType.HundredPercentReward;
                                break;
                            default:
                                // Wire numbers outside 1 to 3, including 0, are rejected here
                                // rather than stored as an undefined enum value.
                                source.ThrowEnumException(typeof(ixtador.GuildExpRewardType), tmp2);
                                break;
                        }
                        target.RewardType = rewardType;
                    }
                    continue;
            }
            if (value == null)
            {
                ixtador.GuildRequestExpReward_C2S tmp1 = new ixtador.GuildRequestExpReward_C2S();
                ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                value = tmp1;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        if (value == null)
        {
            ixtador.GuildRequestExpReward_C2S tmp1 = new ixtador.GuildRequestExpReward_C2S();
            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
            value = tmp1;
        }
        return value;
    }
    /// <summary>
    /// No fields to write, so no bytes are emitted.
    /// </summary>
    private static void Write(ixtador.GuildRequestExpReward_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Skips every field. A null value throws, either on the first field or at the end.
    /// </summary>
    private static ixtador.GuildRequestExpReward_C2S.ReceiveHandler Read(ixtador.GuildRequestExpReward_C2S.ReceiveHandler value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildRequestExpReward_C2S.ReceiveHandler));
                value = default(ixtador.GuildRequestExpReward_C2S.ReceiveHandler);
            }
            source.SkipField();
        }
        if (value == null)
        {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildRequestExpReward_C2S.ReceiveHandler));
            value = default(ixtador.GuildRequestExpReward_C2S.ReceiveHandler);
        }
        return value;
    }
    /// <summary>
    /// Writes the Rewards list as repeated field 1, with one header and one varint per element in
    /// list order. The packed form is never used here.
    /// </summary>
    private static void Write(ixtador.GuildExpReward_S2C obj, ProtoBuf.ProtoWriter dest)
    {
        if ((object)((object)obj).GetType() != (object)typeof(ixtador.GuildExpReward_S2C))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuildExpReward_S2C), ((object)obj).GetType());
        }
        System.Collections.Generic.List<ixtador.GuildExpRewardType> tmp = obj.Rewards;
        // A null list and an empty list both produce no bytes for field 1, so a reader cannot tell
        // them apart.
        if (tmp != null)
        {
            System.Collections.Generic.List<ixtador.GuildExpRewardType> items = tmp;
            using (System.Collections.Generic.List<ixtador.GuildExpRewardType>.Enumerator enumerator = items.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ixtador.GuildExpRewardType reward = enumerator.Current;
                    // Example: the list TwentyPercentReward, HundredPercentReward,
                    // FiftyPercentReward becomes bytes 08 01 08 03 08 02.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    switch (reward)
                    {
                        case ixtador.GuildExpRewardType.TwentyPercentReward:
                            ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                            break;
                        case ixtador.GuildExpRewardType.FiftyPercentReward:
                            ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                            break;
                        case ixtador.GuildExpRewardType.HundredPercentReward:
                            ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                            break;
                        default:
                            // An invalid element throws partway through, after the earlier
                            // elements and this element's header are already in dest.
                            ProtoBuf.ProtoWriter.ThrowEnumException(dest, reward);
                            break;
                    }
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads a GuildExpReward_S2C. Field 1 is accepted both unpacked, with one header per element,
    /// and packed, as one length-delimited block of varints. Elements are appended to any list
    /// already on the instance.
    /// </summary>
    private static ixtador.GuildExpReward_S2C Read(ixtador.GuildExpReward_S2C value, ProtoBuf.ProtoReader source)
    {
        // Shared by both decoding branches. Every element either assigns it in the switch or
        // throws, so no element reuses the previous element's value.
        ixtador.GuildExpRewardType reward = default(ixtador.GuildExpRewardType);
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            ixtador.GuildExpReward_S2C tmp1 = new ixtador.GuildExpReward_S2C();
                            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                            value = tmp1;
                        }
                        ixtador.GuildExpReward_S2C target = value;
                        System.Collections.Generic.List<ixtador.GuildExpRewardType> list = target.Rewards;
                        // Keeps the original reference so the code can later tell whether a new
                        // list was created and must be stored back.
                        System.Collections.Generic.List<ixtador.GuildExpRewardType> original = list;
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<ixtador.GuildExpRewardType>();
                        }
                        // Any wire type other than length-delimited is decoded as unpacked
                        // varints; Variant is the form the Write above emits.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            // Saved so TryReadFieldHeader keeps consuming consecutive headers for
                            // this same field. The first header with a different number ends the
                            // run and is left for the outer loop.
                            int fieldNumber = source.FieldNumber;
                            // A do-while is used because the outer loop has already consumed the
                            // first element's header. Example: 08 01 08 03 08 02 adds three
                            // elements in one pass through this branch.
                            do
                            {
                                System.Collections.Generic.List<ixtador.GuildExpRewardType> items = list;
                                int tmp2 = source.ReadInt32();
                                switch (tmp2)
                                {
                                    case 1:
                                        reward = ixtador.GuildExpRewardType.TwentyPercentReward;
                                        break;
                                    case 2:
                                        reward = ixtador.GuildExpRewardType.FiftyPercentReward;
                                        break;
                                    case 3:
                                        reward = ixtador.GuildExpRewardType.HundredPercentReward;
                                        break;
                                    default:
                                        source.ThrowEnumException(typeof(ixtador.GuildExpRewardType), tmp2);
                                        break;
                                }
                                // Appended in wire order, so duplicate rewards are kept as
                                // separate entries.
                                items.Add(reward);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // Packed form: StartSubItem bounds reading to the block length.
                            // Example: 0A 03 01 03 02 gives TwentyPercentReward,
                            // HundredPercentReward, FiftyPercentReward.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Loops while bytes remain in the block, so a zero-length block (0A
                            // 00) adds nothing, yet the field still counts as read.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                System.Collections.Generic.List<ixtador.GuildExpRewardType> items = list;
                                int tmp3 = source.ReadInt32();
                                switch (tmp3)
                                {
                                    case 1:
                                        reward = ixtador.GuildExpRewardType.TwentyPercentReward;
                                        break;
                                    case 2:
                                        reward = ixtador.GuildExpRewardType.FiftyPercentReward;
                                        break;
                                    case 3:
                                        reward = ixtador.GuildExpRewardType.HundredPercentReward;
                                        break;
                                    default:
                                        source.ThrowEnumException(typeof(ixtador.GuildExpRewardType), tmp3);
                                        break;
                                }
                                items.Add(reward);
                            }
                            // Must receive the token from StartSubItem above; this restores the
                            // outer limit so the next header is read from the enclosing message.
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        // If the instance already had a list, elements went into that same list
                        // and no assignment is needed. Only a newly made list is stored back, and
                        // an empty new list is stored as well.
                        System.Collections.Generic.List<ixtador.GuildExpRewardType> assigned = (object)original == (object)list ? null : list;
                        if (assigned != null)
                        {
                            target.Rewards = assigned;
                        }
                    }
                    continue;
            }
            if (value == null)
            {
                ixtador.GuildExpReward_S2C tmp1 = new ixtador.GuildExpReward_S2C();
                ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                value = tmp1;
            }
            // Unmatched field numbers are preserved as extension data, which the Write above
            // re-emits through AppendExtensionData.
            source.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        if (value == null)
        {
            // With no fields and no supplied value, Rewards is left as the constructor sets it.
            ixtador.GuildExpReward_S2C tmp1 = new ixtador.GuildExpReward_S2C();
            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
            value = tmp1;
        }
        return value;
    }
    private static void Write(ixtador.GuildExpReward_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    private static ixtador.GuildExpReward_S2C.ReceiveHandler Read(ixtador.GuildExpReward_S2C.ReceiveHandler value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildExpReward_S2C.ReceiveHandler));
                value = default(ixtador.GuildExpReward_S2C.ReceiveHandler);
            }
            source.SkipField();
        }
        if (value == null)
        {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildExpReward_S2C.ReceiveHandler));
            value = default(ixtador.GuildExpReward_S2C.ReceiveHandler);
        }
        return value;
    }
    /// <summary>
    /// Same single-field enum layout as GuildRequestExpReward_C2S: field 1 is a varint with wire
    /// numbers 1 to 3, and any other value throws.
    /// </summary>
    private static void Write(ixtador.GuildRewardDataInfo obj, ProtoBuf.ProtoWriter dest)
    {
        if ((object)((object)obj).GetType() != (object)typeof(ixtador.GuildRewardDataInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuildRewardDataInfo), ((object)obj).GetType());
        }
        ixtador.GuildExpRewardType rewardType = obj.RewardType;
        // As in the other enum writers, the header is written before the value is validated.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (rewardType)
        {
            case ixtador.GuildExpRewardType.TwentyPercentReward:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case ixtador.GuildExpRewardType.FiftyPercentReward:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case ixtador.GuildExpRewardType.HundredPercentReward:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, rewardType);
                break;
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Mirrors the GuildRequestExpReward_C2S reader, so identical bytes decode the same way; for
    /// example, 08 03 gives HundredPercentReward.
    /// </summary>
    private static ixtador.GuildRewardDataInfo Read(ixtador.GuildRewardDataInfo value, ProtoBuf.ProtoReader source)
    {
        ixtador.GuildExpRewardType rewardType = default(ixtador.GuildExpRewardType);
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            ixtador.GuildRewardDataInfo tmp1 = new ixtador.GuildRewardDataInfo();
                            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                            value = tmp1;
                        }
                        ixtador.GuildRewardDataInfo target = value;
                        // A repeated field 1 overwrites RewardType, and an unmapped number such as
                        // 4 throws before the assignment below.
                        int tmp3 = source.ReadInt32();
                        switch (tmp3)
                        {
                            case 1:
                                rewardType = ixtador.GuildExpRewardType.TwentyPercentReward;
                                break;
                            case 2:
                                rewardType = ixtador.GuildExpRewardType.FiftyPercentReward;
                                break;
                            case 3:
                                rewardType = ixtador.GuildExpRewardType.HundredPercentReward;
                                break;
                            default:
                                source.ThrowEnumException(typeof(ixtador.GuildExpRewardType), tmp3);
                                break;
                        }
                        target.RewardType = rewardType;
                    }
                    continue;
            }
            if (value == null)
            {
                ixtador.GuildRewardDataInfo tmp1 = new ixtador.GuildRewardDataInfo();
                ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                value = tmp1;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        if (value == null)
        {
            ixtador.GuildRewardDataInfo tmp1 = new ixtador.GuildRewardDataInfo();
            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
            value = tmp1;
        }
        return value;
    }
    /// <summary>
    /// No fields to write, so no bytes are emitted.
    /// </summary>
    private static void Write(ixtador.GuildRewardDataInfo.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Skips every field. A null value throws because no instance can be created.
    /// </summary>
    private static ixtador.GuildRewardDataInfo.ReceiveHandler Read(ixtador.GuildRewardDataInfo.ReceiveHandler value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildRewardDataInfo.ReceiveHandler));
                value = default(ixtador.GuildRewardDataInfo.ReceiveHandler);
            }
            source.SkipField();
        }
        if (value == null)
        {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildRewardDataInfo.ReceiveHandler));
            value = default(ixtador.GuildRewardDataInfo.ReceiveHandler);
        }
        return value;
    }
    /// <summary>
    /// Writes fields 1 to 5 in order. PlayerId is a length-delimited string left out when null; the
    /// four int32 varints after it are written even when zero.
    /// </summary>
    private static void Write(ixtador.GuildMemberInfo obj, ProtoBuf.ProtoWriter dest)
    {
        if ((object)((object)obj).GetType() != (object)typeof(ixtador.GuildMemberInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuildMemberInfo), ((object)obj).GetType());
        }
        string tmp = obj.PlayerId;
        // Only null is left out. An empty PlayerId still writes header 0x0A with length 0, so a
        // reader stores an empty string.
        if (tmp != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp, dest);
        }
        int guildId = obj.GuildId;
        // Example: GuildId 300 becomes header 0x10, that is (2 << 3) | 0, followed by varint bytes
        // AC 02.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        // WriteInt32 sign-extends negative values, so a negative int here takes ten varint bytes
        // on the wire.
        ProtoBuf.ProtoWriter.WriteInt32(guildId, dest);
        int memberPosition = obj.MemberPosition;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(memberPosition, dest);
        int weekGuildExp = obj.WeekGuildExp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(weekGuildExp, dest);
        int weekGuildFubenCishu = obj.WeekGuildFubenCishu;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(weekGuildFubenCishu, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads GuildMemberInfo fields by number in whatever order they arrive. A repeated field
    /// overwrites the earlier value, and absent fields keep whatever value already held.
    /// </summary>
    private static ixtador.GuildMemberInfo Read(ixtador.GuildMemberInfo value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            ixtador.GuildMemberInfo tmp1 = new ixtador.GuildMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                            value = tmp1;
                        }
                        ixtador.GuildMemberInfo target = value;
                        string tmp3 = source.ReadString();
                        // PlayerId is assigned only for a non-null result, matching the writer's
                        // rule of leaving out null strings.
                        if (tmp3 != null)
                        {
                            target.PlayerId = tmp3;
                        }
                    }
                    continue;
                case 2:
                    {
                        if (value == null)
                        {
                            ixtador.GuildMemberInfo tmp1 = new ixtador.GuildMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                            value = tmp1;
                        }
                        // The varint goes straight into the property with no range check, so any
                        // int32 the peer sends is accepted, including negatives.
                        value.GuildId = source.ReadInt32();
                    }
                    continue;
                case 3:
                    {
                        if (value == null)
                        {
                            ixtador.GuildMemberInfo tmp1 = new ixtador.GuildMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                            value = tmp1;
                        }
                        value.MemberPosition = source.ReadInt32();
                    }
                    continue;
                case 4:
                    {
                        if (value == null)
                        {
                            ixtador.GuildMemberInfo tmp1 = new ixtador.GuildMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                            value = tmp1;
                        }
                        value.WeekGuildExp = source.ReadInt32();
                    }
                    continue;
                case 5:
                    {
                        if (value == null)
                        {
                            ixtador.GuildMemberInfo tmp1 = new ixtador.GuildMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                            value = tmp1;
                        }
                        // Same unchecked int32 assignment as fields 2 to 4; all four are plain
                        // varints.
                        value.WeekGuildFubenCishu = source.ReadInt32();
                    }
                    continue;
            }
            // Field numbers other than 1 to 5 end up here and are kept as extension data on the
            // instance.
            if (value == null)
            {
                ixtador.GuildMemberInfo tmp1 = new ixtador.GuildMemberInfo();
                ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                value = tmp1;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        if (value == null)
        {
            ixtador.GuildMemberInfo tmp1 = new ixtador.GuildMemberInfo();
            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
            value = tmp1;
        }
        return value;
    }
    private static void Write(ixtador.GuildMemberInfo.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    private static ixtador.GuildMemberInfo.ReceiveHandler Read(ixtador.GuildMemberInfo.ReceiveHandler value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildMemberInfo.ReceiveHandler));
                value = default(ixtador.GuildMemberInfo.ReceiveHandler);
            }
            source.SkipField();
        }
        if (value == null)
        {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildMemberInfo.ReceiveHandler));
            value = default(ixtador.GuildMemberInfo.ReceiveHandler);
        }
        return value;
    }
    /// <summary>
    /// Writes GuildId, GuildName, GuildIcon, MemberCount, GuildLocation and Level as fields 1 to 6.
    /// The two strings are skipped when null; the four ints are always written.
    /// </summary>
    private static void Write(ixtador.OtherGuildInfo obj, ProtoBuf.ProtoWriter dest)
    {
        if ((object)((object)obj).GetType() != (object)typeof(ixtador.OtherGuildInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.OtherGuildInfo), ((object)obj).GetType());
        }
        int guildId = obj.GuildId;
        // Header byte 0x08 for field 1 as a varint, so a GuildId of 0 still costs two bytes: 08
        // 00.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(guildId, dest);
        string guildName = obj.GuildName;
        // A null name writes nothing, while an empty string writes header 0x12 and length 0, so a
        // reader can tell the two apart.
        if (guildName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(guildName, dest);
        }
        int guildIcon = obj.GuildIcon;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(guildIcon, dest);
        int memberCount = obj.MemberCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(memberCount, dest);
        string guildLocation = obj.GuildLocation;
        if (guildLocation != null)
        {
            // Field 5 header is (5 << 3) | 2 = 0x2A, followed by the UTF-8 length and bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(guildLocation, dest);
        }
        int level = obj.Level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(level, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Same lazy-creation and overwrite-per-field scheme as the GuildMemberInfo reader, applied to
    /// field numbers 1 to 6.
    /// </summary>
    private static ixtador.OtherGuildInfo Read(ixtador.OtherGuildInfo value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            ixtador.OtherGuildInfo tmp1 = new ixtador.OtherGuildInfo();
                            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                            value = tmp1;
                        }
                        value.GuildId = source.ReadInt32();
                    }
                    continue;
                case 2:
                    {
                        if (value == null)
                        {
                            ixtador.OtherGuildInfo tmp1 = new ixtador.OtherGuildInfo();
                            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                            value = tmp1;
                        }
                        ixtador.OtherGuildInfo target = value;
                        string tmp3 = source.ReadString();
                        // GuildName is assigned only for a non-null result; an empty string from
                        // the wire is stored as is.
                        if (tmp3 != null)
                        {
                            target.GuildName = tmp3;
                        }
                    }
                    continue;
                case 3:
                    {
                        if (value == null)
                        {
                            ixtador.OtherGuildInfo tmp1 = new ixtador.OtherGuildInfo();
                            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                            value = tmp1;
                        }
                        value.GuildIcon = source.ReadInt32();
                    }
                    continue;
                case 4:
                    {
                        if (value == null)
                        {
                            ixtador.OtherGuildInfo tmp1 = new ixtador.OtherGuildInfo();
                            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                            value = tmp1;
                        }
                        value.MemberCount = source.ReadInt32();
                    }
                    continue;
                case 5:
                    {
                        if (value == null)
                        {
                            ixtador.OtherGuildInfo tmp1 = new ixtador.OtherGuildInfo();
                            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                            value = tmp1;
                        }
                        ixtador.OtherGuildInfo target = value;
                        string tmp4 = source.ReadString();
                        // Same rule for GuildLocation: only a non-null result replaces the current
                        // value.
                        if (tmp4 != null)
                        {
                            target.GuildLocation = tmp4;
                        }
                    }
                    continue;
                case 6:
                    {
                        if (value == null)
                        {
                            ixtador.OtherGuildInfo tmp1 = new ixtador.OtherGuildInfo();
                            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                            value = tmp1;
                        }
                        // Level is taken without a range check, like the other int32 fields in
                        // this message.
                        value.Level = source.ReadInt32();
                    }
                    continue;
            }
            if (value == null)
            {
                ixtador.OtherGuildInfo tmp1 = new ixtador.OtherGuildInfo();
                ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                value = tmp1;
            }
            // Unmatched numbers, such as a field 7 from a peer with a longer layout, are kept as
            // extension data instead of failing the read.
            source.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        if (value == null)
        {
            ixtador.OtherGuildInfo tmp1 = new ixtador.OtherGuildInfo();
            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
            value = tmp1;
        }
        return value;
    }
    private static void Write(ixtador.OtherGuildInfo.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    private static ixtador.OtherGuildInfo.ReceiveHandler Read(ixtador.OtherGuildInfo.ReceiveHandler value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.OtherGuildInfo.ReceiveHandler));
                value = default(ixtador.OtherGuildInfo.ReceiveHandler);
            }
            source.SkipField();
        }
        if (value == null)
        {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.OtherGuildInfo.ReceiveHandler));
            value = default(ixtador.OtherGuildInfo.ReceiveHandler);
        }
        return value;
    }
    /// <summary>
    /// Writes MoneyAmount as field 1, always present. For example, 500 becomes bytes 08 F4 03.
    /// </summary>
    private static void Write(ixtador.GuildBidRequest_C2S obj, ProtoBuf.ProtoWriter dest)
    {
        if ((object)((object)obj).GetType() != (object)typeof(ixtador.GuildBidRequest_C2S))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuildBidRequest_C2S), ((object)obj).GetType());
        }
        int moneyAmount = obj.MoneyAmount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(moneyAmount, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads MoneyAmount from the wire without checks; a negative amount decodes as sent. An empty
    /// message returns a new instance left as constructed.
    /// </summary>
    private static ixtador.GuildBidRequest_C2S Read(ixtador.GuildBidRequest_C2S value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            ixtador.GuildBidRequest_C2S tmp1 = new ixtador.GuildBidRequest_C2S();
                            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                            value = tmp1;
                        }
                        // A repeated field 1 overwrites the earlier amount, so the last one on the
                        // wire wins.
                        value.MoneyAmount = source.ReadInt32();
                    }
                    continue;
            }
            if (value == null)
            {
                ixtador.GuildBidRequest_C2S tmp1 = new ixtador.GuildBidRequest_C2S();
                ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
                value = tmp1;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        if (value == null)
        {
            ixtador.GuildBidRequest_C2S tmp1 = new ixtador.GuildBidRequest_C2S();
            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
            value = tmp1;
        }
        return value;
    }
    private static void Write(ixtador.GuildBidRequest_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Skips every field. A null value throws rather than being created.
    /// </summary>
    private static ixtador.GuildBidRequest_C2S.ReceiveHandler Read(ixtador.GuildBidRequest_C2S.ReceiveHandler value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildBidRequest_C2S.ReceiveHandler));
                value = default(ixtador.GuildBidRequest_C2S.ReceiveHandler);
            }
            source.SkipField();
        }
        if (value == null)
        {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuildBidRequest_C2S.ReceiveHandler));
            value = default(ixtador.GuildBidRequest_C2S.ReceiveHandler);
        }
        return value;
    }
    /// <summary>
    /// Writes an OtherGuildInfo sub-message as field 1 when present, then GuildRank and MoneyAmount
    /// as varints 2 and 3, which are always written.
    /// </summary>
    private static void Write(ixtador.GuildBidInfo obj, ProtoBuf.ProtoWriter dest)
    {
        if ((object)((object)obj).GetType() != (object)typeof(ixtador.GuildBidInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuildBidInfo), ((object)obj).GetType());
        }
        ixtador.OtherGuildInfo tmp = obj.GuildInfo;
        if ((object)tmp != null)
        {
            // Header 0x0A marks field 1 as length-delimited; the length written by EndSubItem
            // covers only the nested OtherGuildInfo bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
            // Uses the OtherGuildInfo overload above, so the nested bytes follow its layout of
            // fields 1 to 6 inside the length prefix.
            Write(tmp, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        int guildRank = obj.GuildRank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(guildRank, dest);
        int moneyAmount = obj.MoneyAmount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(moneyAmount, dest);
        // Unknown fields kept from an earlier read are appended after field 3.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
}
