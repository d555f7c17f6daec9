public sealed partial class mw_proto_serializer0 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes a FubenLog as nine fields in ascending number order, 1 to 9, followed by any
    /// retained unknown fields. Every field is written on every call, including zero and false
    /// values, so output size does not shrink for default values.
    /// </summary>
    private static void Write(ixtador.FubenLog value, ProtoBuf.ProtoWriter writer) {
        // Only the exact FubenLog type is accepted. A subclass is rejected with an exception
        // because this writer only knows the nine base fields, and any extra members of a subclass
        // would otherwise be dropped without notice.
        if (value.GetType() != typeof(ixtador.FubenLog)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.FubenLog), value.GetType());
        }
        // A field header is encoded as (field number << 3) | wire type. Field 1 with Variant (wire
        // type 0) becomes the single byte 0x08, and field 9 becomes 0x48.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Int64 is written as a varint. Small non-negative values take few bytes, but any negative
        // value takes ten bytes because it is sign-extended to 64 bits.
        ProtoBuf.ProtoWriter.WriteInt64(value.ID, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(value.Time, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        // Int32 values are also plain varints, not zigzag-encoded. A negative Type, FubenID or
        // level therefore still costs ten bytes on the wire.
        ProtoBuf.ProtoWriter.WriteInt32(value.Type, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.FubenID, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(value.BeginTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(value.EndTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        // A Boolean is written as varint 0 or 1 under a Variant header.
        ProtoBuf.ProtoWriter.WriteBoolean(value.IsWin, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.UserLevel, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.UserVIPLevel, writer);
        // Unknown fields that Read stored on this object through AppendExtensionData are emitted
        // after the known fields. This lets data with newer field numbers survive a
        // read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Deserializes into the supplied FubenLog, or into a new one when value is null, and returns
    /// the result. Fields that do not appear in the input keep their existing values on a supplied
    /// object.
    /// </summary>
    private static ixtador.FubenLog Read(ixtador.FubenLog value, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message, so the loop consumes
        // exactly one message body. Field headers may arrive in any order.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The object is created only when the first field arrives. NoteObject registers it
            // with the reader at once, before any field values are assigned to it.
            if (value == null) {
                value = new ixtador.FubenLog();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            // Each case assigns directly to the object. If the same field number appears twice,
            // the later value overwrites the earlier one, so an input with field 4 set to 10 and
            // then to 12 ends with FubenID 12.
            switch (field) {
                case 1:
                    value.ID = reader.ReadInt64();
                    break;
                case 2:
                    value.Time = reader.ReadInt64();
                    break;
                case 3:
                    value.Type = reader.ReadInt32();
                    break;
                case 4:
                    value.FubenID = reader.ReadInt32();
                    break;
                case 5:
                    value.BeginTime = reader.ReadInt64();
                    break;
                case 6:
                    value.EndTime = reader.ReadInt64();
                    break;
                case 7:
                    value.IsWin = reader.ReadBoolean();
                    break;
                case 8:
                    value.UserLevel = reader.ReadInt32();
                    break;
                case 9:
                    value.UserVIPLevel = reader.ReadInt32();
                    break;
                default:
                    // Field numbers outside 1 to 9 are kept as extension data rather than skipped.
                    // Write then re-emits them through AppendExtensionData.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message still produces a default FubenLog instead of null, so callers always
        // receive an object.
        if (value == null) {
            value = new ixtador.FubenLog();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes nothing, so the message body for this handler type is always empty, whatever the
    /// handler holds.
    /// </summary>
    private static void Write(ixtador.FubenLog.ReceiveHandler value, ProtoBuf.ProtoWriter writer) {
    }
    /// <summary>
    /// This handler type cannot be created by the reader. Deserialization only works when an
    /// existing instance is passed in, and that instance is returned without any change.
    /// </summary>
    private static ixtador.FubenLog.ReceiveHandler Read(ixtador.FubenLog.ReceiveHandler value, ProtoBuf.ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            if (value == null) {
                // The reader has no way to construct the type. Any field that arrives with no
                // target instance throws an exception instead of being skipped.
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.FubenLog.ReceiveHandler));
            }
            // All field contents are discarded, whatever their number or wire type. The supplied
            // instance is therefore never modified.
            reader.SkipField();
        }
        // This check also covers an empty message with no target instance. Because of it, the
        // method can never return null.
        if (value == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.FubenLog.ReceiveHandler));
        }
        return value;
    }
    /// <summary>
    /// Writes ID, Time and PlayerLevel as fields 1 to 3, all as Variant, then any retained unknown
    /// fields. As with the other log types, a subclass is rejected before anything is written.
    /// </summary>
    private static void Write(ixtador.UserLevelLog value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(ixtador.UserLevelLog)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserLevelLog), value.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(value.ID, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(value.Time, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.PlayerLevel, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads fields 1 to 3 in any order and creates the object lazily. Unknown numbers are routed
    /// to extension data, and an empty input yields a default instance.
    /// </summary>
    private static ixtador.UserLevelLog Read(ixtador.UserLevelLog value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new ixtador.UserLevelLog();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.ID = reader.ReadInt64();
                    break;
                case 2:
                    value.Time = reader.ReadInt64();
                    break;
                case 3:
                    value.PlayerLevel = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new ixtador.UserLevelLog();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes no fields for this handler, so its encoded form is always an empty body.
    /// </summary>
    private static void Write(ixtador.UserLevelLog.ReceiveHandler value, ProtoBuf.ProtoWriter writer) {
    }
    /// <summary>
    /// Reads with the same rules as the other handlers: the caller must pass an instance, every
    /// field is skipped, and a missing instance throws.
    /// </summary>
    private static ixtador.UserLevelLog.ReceiveHandler Read(ixtador.UserLevelLog.ReceiveHandler value, ProtoBuf.ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            if (value == null) {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserLevelLog.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (value == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserLevelLog.ReceiveHandler));
        }
        return value;
    }
    /// <summary>
    /// Writes eight fields for a JingjichangLog. Field 3 is the only one that can be absent from
    /// the output.
    /// </summary>
    private static void Write(ixtador.JingjichangLog value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(ixtador.JingjichangLog)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.JingjichangLog), value.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(value.ID, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(value.Time, writer);
        // A null TargetID is left out entirely, with no header. Read then keeps whatever TargetID
        // the target object already had, so null and absent cannot be told apart after a round
        // trip.
        string targetId = value.TargetID;
        if (targetId != null) {
            // String fields use wire type 2, which is length-delimited. For field 3 the header
            // byte is (3 << 3) | 2 = 26 (0x1A), followed by the UTF-8 length and the UTF-8 bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(targetId, writer);
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.OldPaiming, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.NewPaiming, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(value.IsWin, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.UserLevel, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.UserVIPLevel, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Mirrors the Write method for this type: fields 1 to 8 map to the same members. Numbers
    /// outside that range are saved as extension data.
    /// </summary>
    private static ixtador.JingjichangLog Read(ixtador.JingjichangLog value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new ixtador.JingjichangLog();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.ID = reader.ReadInt64();
                    break;
                case 2:
                    value.Time = reader.ReadInt64();
                    break;
                case 3:
                    // TargetID is assigned only when a non-null string is read. A null result
                    // therefore leaves the current value in place.
                    string targetId = reader.ReadString();
                    if (targetId != null) {
                        value.TargetID = targetId;
                    }
                    break;
                case 4:
                    value.OldPaiming = reader.ReadInt32();
                    break;
                case 5:
                    value.NewPaiming = reader.ReadInt32();
                    break;
                case 6:
                    value.IsWin = reader.ReadBoolean();
                    break;
                case 7:
                    value.UserLevel = reader.ReadInt32();
                    break;
                case 8:
                    value.UserVIPLevel = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new ixtador.JingjichangLog();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Produces an empty body for this handler, because no members are written.
    /// </summary>
    private static void Write(ixtador.JingjichangLog.ReceiveHandler value, ProtoBuf.ProtoWriter writer) {
    }
    /// <summary>
    /// The caller must supply the handler instance. Fields are skipped, and a null target throws
    /// whether the message has fields or is empty.
    /// </summary>
    private static ixtador.JingjichangLog.ReceiveHandler Read(ixtador.JingjichangLog.ReceiveHandler value, ProtoBuf.ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            if (value == null) {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.JingjichangLog.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (value == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.JingjichangLog.ReceiveHandler));
        }
        return value;
    }
    /// <summary>
    /// Writes ID, Time, TaskID and Xuhao as Variant fields 1 to 4, always all four, then any
    /// retained unknown fields.
    /// </summary>
    private static void Write(ixtador.TaskLog value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(ixtador.TaskLog)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.TaskLog), value.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(value.ID, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(value.Time, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.TaskID, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.Xuhao, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads fields 1 to 4 in any order onto the supplied or lazily created TaskLog. Repeated field
    /// numbers follow a last-one-wins rule.
    /// </summary>
    private static ixtador.TaskLog Read(ixtador.TaskLog value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new ixtador.TaskLog();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.ID = reader.ReadInt64();
                    break;
                case 2:
                    value.Time = reader.ReadInt64();
                    break;
                case 3:
                    value.TaskID = reader.ReadInt32();
                    break;
                case 4:
                    value.Xuhao = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new ixtador.TaskLog();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// No members are written, so this handler always encodes as an empty message.
    /// </summary>
    private static void Write(ixtador.TaskLog.ReceiveHandler value, ProtoBuf.ProtoWriter writer) {
    }
    /// <summary>
    /// Skips every incoming field and returns the instance it was given. It throws when no instance
    /// is supplied, because the type cannot be constructed here.
    /// </summary>
    private static ixtador.TaskLog.ReceiveHandler Read(ixtador.TaskLog.ReceiveHandler value, ProtoBuf.ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            if (value == null) {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.TaskLog.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (value == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.TaskLog.ReceiveHandler));
        }
        return value;
    }
    /// <summary>
    /// Writes ID, Time and Count as Variant fields 1 to 3. Qudao is written as field 4 only when it
    /// is not null.
    /// </summary>
    private static void Write(ixtador.OnlineUsersCountLog value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(ixtador.OnlineUsersCountLog)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.OnlineUsersCountLog), value.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(value.ID, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(value.Time, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.Count, writer);
        // Qudao is read once into a local, so the null check and the value that is written are the
        // same reference.
        string qudao = value.Qudao;
        if (qudao != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(qudao, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the four known fields in any order. Any other field number is preserved as extension
    /// data so that Write can emit it again.
    /// </summary>
    private static ixtador.OnlineUsersCountLog Read(ixtador.OnlineUsersCountLog value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new ixtador.OnlineUsersCountLog();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.ID = reader.ReadInt64();
                    break;
                case 2:
                    value.Time = reader.ReadInt64();
                    break;
                case 3:
                    value.Count = reader.ReadInt32();
                    break;
                case 4:
                    // Qudao is overwritten only by a non-null string. Otherwise the existing value
                    // is kept.
                    string qudao = reader.ReadString();
                    if (qudao != null) {
                        value.Qudao = qudao;
                    }
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new ixtador.OnlineUsersCountLog();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes an empty body for this handler.
    /// </summary>
    private static void Write(ixtador.OnlineUsersCountLog.ReceiveHandler value, ProtoBuf.ProtoWriter writer) {
    }
    /// <summary>
    /// Requires an existing instance. All fields are skipped, and the unchanged instance is
    /// returned.
    /// </summary>
    private static ixtador.OnlineUsersCountLog.ReceiveHandler Read(ixtador.OnlineUsersCountLog.ReceiveHandler value, ProtoBuf.ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            if (value == null) {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.OnlineUsersCountLog.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (value == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.OnlineUsersCountLog.ReceiveHandler));
        }
        return value;
    }
    /// <summary>
    /// Field numbering for MailLog differs from the other logs. Field 1 is MailID and Time is field
    /// 4, and each string is paired with a Boolean flag in the field right after it (2/3, 5/6,
    /// 7/8). Renumbering any of these would break data that is already encoded.
    /// </summary>
    private static void Write(ixtador.MailLog value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(ixtador.MailLog)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.MailLog), value.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(value.MailID, writer);
        // Each of the three strings is written only when it is non-null. Its paired Boolean flag
        // is always written, so a message can carry a flag with no matching string.
        string sender = value.Sender;
        if (sender != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(sender, writer);
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        // IsSenderUseAsID is written as field 3 even when Sender was omitted, because flags do not
        // depend on their string being present.
        ProtoBuf.ProtoWriter.WriteBoolean(value.IsSenderUseAsID, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(value.Time, writer);
        string title = value.Title;
        if (title != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(title, writer);
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(value.IsTitleUseAsID, writer);
        string content = value.Content;
        if (content != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(content, writer);
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(value.IsContentUseAsID, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the eight MailLog fields by the same numbers that Write uses. Time is taken from field
    /// 4, not field 2.
    /// </summary>
    private static ixtador.MailLog Read(ixtador.MailLog value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new ixtador.MailLog();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.MailID = reader.ReadInt64();
                    break;
                case 2:
                    // Each of Sender, Title and Content is assigned only on a non-null read, so
                    // existing text on a supplied object is not cleared by a null.
                    string sender = reader.ReadString();
                    if (sender != null) {
                        value.Sender = sender;
                    }
                    break;
                case 3:
                    value.IsSenderUseAsID = reader.ReadBoolean();
                    break;
                case 4:
                    value.Time = reader.ReadInt64();
                    break;
                case 5:
                    string title = reader.ReadString();
                    if (title != null) {
                        value.Title = title;
                    }
                    break;
                case 6:
                    value.IsTitleUseAsID = reader.ReadBoolean();
                    break;
                case 7:
                    string content = reader.ReadString();
                    if (content != null) {
                        value.Content = content;
                    }
                    break;
                case 8:
                    value.IsContentUseAsID = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new ixtador.MailLog();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(ixtador.MailLog.ReceiveHandler value, ProtoBuf.ProtoWriter writer) {
    }
    private static ixtador.MailLog.ReceiveHandler Read(ixtador.MailLog.ReceiveHandler value, ProtoBuf.ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            if (value == null) {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.MailLog.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (value == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.MailLog.ReceiveHandler));
        }
        return value;
    }
    /// <summary>
    /// Writes MailID and Time as fields 1 and 2, which matches the MailLog numbering for MailID but
    /// not its field 4 for Time. Retained unknown fields are appended after them.
    /// </summary>
    private static void Write(ixtador.MailLingquLog value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(ixtador.MailLingquLog)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.MailLingquLog), value.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(value.MailID, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(value.Time, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads MailID from field 1 and Time from field 2. Every other number goes to extension data,
    /// and an empty input gives a default object.
    /// </summary>
    private static ixtador.MailLingquLog Read(ixtador.MailLingquLog value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new ixtador.MailLingquLog();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.MailID = reader.ReadInt64();
                    break;
                case 2:
                    value.Time = reader.ReadInt64();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new ixtador.MailLingquLog();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes no fields, so a MailLingquLog handler always encodes as an empty body.
    /// </summary>
    private static void Write(ixtador.MailLingquLog.ReceiveHandler value, ProtoBuf.ProtoWriter writer) {
    }
}
