public sealed partial class mw_proto_serializer0 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads a ReceiveHandler message body until the reader reports no further field header. No
    /// instance is ever created here: a null value with any field present, or a null value with an
    /// empty body, ends in ThrowCannotCreateInstance. Only a caller that supplies an existing
    /// instance gets it back, unchanged.
    /// </summary>
    private static ixtador.UserFeedback_C2S.ReceiveHandler Read(ixtador.UserFeedback_C2S.ReceiveHandler value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            // With no instance to read into, the first field header found triggers the throw, so a
            // null value can never consume any field.
            if (value == null) {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserFeedback_C2S.ReceiveHandler));
                value = null;
            }
            // When an instance was supplied, every field is discarded by SkipField without
            // touching the object, whatever its number or wire type.
            reader.SkipField();
        }
        // This covers an empty body (ReadFieldHeader returned 0 at once) when the caller passed
        // null, which also cannot produce an instance.
        if (value == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserFeedback_C2S.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Serializes UserFeedbackResult_S2C as field 1 (Result), followed by any extension data the
    /// object carries.
    /// </summary>
    private static void Write(ixtador.UserFeedbackResult_S2C value, ProtoBuf.ProtoWriter writer) {
        // The comparison is on the exact runtime type, so a subclass instance throws instead of
        // being written with only the base fields.
        if (value.GetType() != typeof(ixtador.UserFeedbackResult_S2C)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserFeedbackResult_S2C), value.GetType());
        }
        bool result = value.Result;
        // Field 1 is written unconditionally, even when Result is false. For example, true encodes
        // as tag byte 0x08 ((1 << 3) | 0 for varint) followed by 0x01, and false as 0x08 0x00.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(result, writer);
        // Unknown fields that the Read method stored on the object are re-emitted after field 1,
        // so they survive a read/write round trip but are placed after the known field.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Fills or creates a UserFeedbackResult_S2C from the current message. The instance is created
    /// lazily on the first field, or at the end when there are none, so a caller-supplied value is
    /// updated in place.
    /// </summary>
    private static ixtador.UserFeedbackResult_S2C Read(ixtador.UserFeedbackResult_S2C value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                // Creation happens inside each branch rather than up front, so an existing value
                // passed in by the caller is reused and only a null one is replaced.
                if (value == null) {
                    ixtador.UserFeedbackResult_S2C created = new ixtador.UserFeedbackResult_S2C();
                    // The new object is registered with the reader right after construction,
                    // before any field is assigned, so reader-side object tracking knows about it
                    // early.
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // A repeated field 1 overwrites the earlier value, so with two occurrences (true,
                // then false) the result is false.
                value.Result = reader.ReadBoolean();
                continue;
            }
            if (value == null) {
                ixtador.UserFeedbackResult_S2C created = new ixtador.UserFeedbackResult_S2C();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            // Any field other than 1 is kept in the object's extension data instead of being
            // dropped, which is what lets the Write method append it again.
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        // A body with no fields at all still yields a freshly constructed, registered instance
        // whose Result is left at its constructor default.
        if (value == null) {
            ixtador.UserFeedbackResult_S2C created = new ixtador.UserFeedbackResult_S2C();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Emits no bytes for the handler type; its Read counterpart likewise skips every field.
    /// </summary>
    private static void Write(ixtador.UserFeedbackResult_S2C.ReceiveHandler value, ProtoBuf.ProtoWriter writer) {
    }
    /// <summary>
    /// Same behavior as the other ReceiveHandler readers: a null value throws on the first field or
    /// on an empty body, and a supplied instance is returned untouched after all fields are
    /// skipped.
    /// </summary>
    private static ixtador.UserFeedbackResult_S2C.ReceiveHandler Read(ixtador.UserFeedbackResult_S2C.ReceiveHandler value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserFeedbackResult_S2C.ReceiveHandler));
                value = null;
            }
            reader.SkipField();
        }
        if (value == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserFeedbackResult_S2C.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Serializes Jijinlingqu as field 1 LingQuID (int32 varint) and field 2 LingQuTag (bool
    /// varint), in that order, then any extension data.
    /// </summary>
    private static void Write(ixtador.Jijinlingqu value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(ixtador.Jijinlingqu)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.Jijinlingqu), value.GetType());
        }
        int lingQuId = value.LingQuID;
        // Written even when zero. For example, LingQuID 300 encodes as tag 0x08 followed by varint
        // bytes 0xAC 0x02. Under protobuf int32 encoding, a negative ID takes ten varint bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(lingQuId, writer);
        bool lingQuTag = value.LingQuTag;
        // Field 2 varint has tag byte (2 << 3) | 0 = 0x10, so LingQuTag true appends 0x10 0x01.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(lingQuTag, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads Jijinlingqu, accepting fields 1 and 2 in any order. Each occurrence overwrites the
    /// property, and every other field number is kept as extension data.
    /// </summary>
    private static ixtador.Jijinlingqu Read(ixtador.Jijinlingqu value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (value == null) {
                    ixtador.Jijinlingqu created = new ixtador.Jijinlingqu();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.LingQuID = reader.ReadInt32();
                continue;
            }
            if (field == 2) {
                if (value == null) {
                    ixtador.Jijinlingqu created = new ixtador.Jijinlingqu();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // Reading field 2 before field 1 is fine, because each branch creates the instance
                // if needed and sets only its own property.
                value.LingQuTag = reader.ReadBoolean();
                continue;
            }
            if (value == null) {
                ixtador.Jijinlingqu created = new ixtador.Jijinlingqu();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            // Fields outside 1 and 2, including ones with unexpected wire types, go into extension
            // data on the instance.
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        // An empty sub-message still produces an instance, which matters when this reader runs for
        // a list element, so the list never receives null.
        if (value == null) {
            ixtador.Jijinlingqu created = new ixtador.Jijinlingqu();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Emits nothing for this handler type.
    /// </summary>
    private static void Write(ixtador.Jijinlingqu.ReceiveHandler value, ProtoBuf.ProtoWriter writer) {
    }
    /// <summary>
    /// A null value throws as soon as any field or the end of the body is reached; a supplied
    /// instance comes back with all fields skipped.
    /// </summary>
    private static ixtador.Jijinlingqu.ReceiveHandler Read(ixtador.Jijinlingqu.ReceiveHandler value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.Jijinlingqu.ReceiveHandler));
                value = null;
            }
            reader.SkipField();
        }
        if (value == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.Jijinlingqu.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Serializes InitJijinlingqu_S2C by writing each list element as a separate length-delimited
    /// field 1, then the message's extension data.
    /// </summary>
    private static void Write(ixtador.InitJijinlingqu_S2C value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(ixtador.InitJijinlingqu_S2C)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.InitJijinlingqu_S2C), value.GetType());
        }
        System.Collections.Generic.List<ixtador.Jijinlingqu> list = value.JijinlingquList;
        // A null list and an empty list both write no field 1 entries, so a reader cannot tell
        // them apart afterwards.
        if (list != null) {
            using (System.Collections.Generic.List<ixtador.Jijinlingqu>.Enumerator enumerator = list.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    ixtador.Jijinlingqu item = enumerator.Current;
                    // One tag per element rather than a packed block. The tag byte is (1 << 3) | 2
                    // = 0x0A, so a three-element list produces three 0x0A-prefixed sub-messages.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested Write so the element's byte
                    // length can be recorded as its prefix. Each token must be closed before the
                    // next element starts.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Extension data follows all list entries.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads InitJijinlingqu_S2C, collecting every field 1 sub-message into JijinlingquList and
    /// storing all other fields as extension data.
    /// </summary>
    private static ixtador.InitJijinlingqu_S2C Read(ixtador.InitJijinlingqu_S2C value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (value == null) {
                    ixtador.InitJijinlingqu_S2C created = new ixtador.InitJijinlingqu_S2C();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // The existing list is read first so that elements are appended to it rather than
                // replacing it, including any items already on a caller-supplied value.
                ixtador.InitJijinlingqu_S2C target = value;
                System.Collections.Generic.List<ixtador.Jijinlingqu> list = target.JijinlingquList;
                System.Collections.Generic.List<ixtador.Jijinlingqu> original = list;
                // A new list is made only when the property is null. In that case it is assigned
                // back after the loop.
                if (list == null) {
                    list = new System.Collections.Generic.List<ixtador.Jijinlingqu>();
                }
                // The current field number is captured so the loop below keeps consuming entries
                // only while the following header carries the same number.
                int fieldNumber = reader.FieldNumber;
                // Runs at least once because the header for the first element has already been
                // read by the outer loop.
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null makes each element a fresh Jijinlingqu rather than reusing an
                    // earlier one.
                    ixtador.Jijinlingqu item = Read((ixtador.Jijinlingqu)null, reader);
                    // EndSubItem must pair with the StartSubItem token to move the reader back to
                    // the outer message at the end of the element's length prefix.
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                // The setter runs only when a new list was created, so an existing list is
                // modified in place without reassignment.
                if (original != list) {
                    target.JijinlingquList = list;
                }
                continue;
            }
            if (value == null) {
                ixtador.InitJijinlingqu_S2C created = new ixtador.InitJijinlingqu_S2C();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            // Non-list fields are preserved in extension data and written back after the list by
            // the Write method.
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        // If no field 1 arrived, the created instance keeps whatever JijinlingquList its
        // constructor set up.
        if (value == null) {
            ixtador.InitJijinlingqu_S2C created = new ixtador.InitJijinlingqu_S2C();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes no bytes for this handler type.
    /// </summary>
    private static void Write(ixtador.InitJijinlingqu_S2C.ReceiveHandler value, ProtoBuf.ProtoWriter writer) {
    }
    /// <summary>
    /// Throws for a null value whenever the body has fields or is empty; skips all fields on a
    /// supplied instance.
    /// </summary>
    private static ixtador.InitJijinlingqu_S2C.ReceiveHandler Read(ixtador.InitJijinlingqu_S2C.ReceiveHandler value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitJijinlingqu_S2C.ReceiveHandler));
                value = null;
            }
            reader.SkipField();
        }
        if (value == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitJijinlingqu_S2C.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Serializes UserLingQuChengZhangJiJin_C2S as its single field 1 LingQuID, written even when
    /// zero, then extension data.
    /// </summary>
    private static void Write(ixtador.UserLingQuChengZhangJiJin_C2S value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(ixtador.UserLingQuChengZhangJiJin_C2S)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserLingQuChengZhangJiJin_C2S), value.GetType());
        }
        int lingQuId = value.LingQuID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(lingQuId, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads UserLingQuChengZhangJiJin_C2S. The last field 1 wins and every other field is stored
    /// as extension data.
    /// </summary>
    private static ixtador.UserLingQuChengZhangJiJin_C2S Read(ixtador.UserLingQuChengZhangJiJin_C2S value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (value == null) {
                    ixtador.UserLingQuChengZhangJiJin_C2S created = new ixtador.UserLingQuChengZhangJiJin_C2S();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // For example, bytes 0x08 0x05 set LingQuID to 5. A later 0x08 0x07 in the same
                // body changes it to 7.
                value.LingQuID = reader.ReadInt32();
                continue;
            }
            if (value == null) {
                ixtador.UserLingQuChengZhangJiJin_C2S created = new ixtador.UserLingQuChengZhangJiJin_C2S();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        // An empty body still gives an instance with LingQuID at its constructor default.
        if (value == null) {
            ixtador.UserLingQuChengZhangJiJin_C2S created = new ixtador.UserLingQuChengZhangJiJin_C2S();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Emits nothing for the handler type.
    /// </summary>
    private static void Write(ixtador.UserLingQuChengZhangJiJin_C2S.ReceiveHandler value, ProtoBuf.ProtoWriter writer) {
    }
    /// <summary>
    /// Only a caller-supplied instance survives; with null, any field or an empty body leads to
    /// ThrowCannotCreateInstance.
    /// </summary>
    private static ixtador.UserLingQuChengZhangJiJin_C2S.ReceiveHandler Read(ixtador.UserLingQuChengZhangJiJin_C2S.ReceiveHandler value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserLingQuChengZhangJiJin_C2S.ReceiveHandler));
                value = null;
            }
            reader.SkipField();
        }
        if (value == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserLingQuChengZhangJiJin_C2S.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Serializes RecTime as field 1 TimeType (int32) and field 2 Time (int64), both as varints and
    /// both always written, then extension data.
    /// </summary>
    private static void Write(ixtador.RecTime value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(ixtador.RecTime)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.RecTime), value.GetType());
        }
        int timeType = value.TimeType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(timeType, writer);
        long time = value.Time;
        // Time uses the same 0x10 tag as any field-2 varint. For example, Time 1 appends 0x10
        // 0x01, and a negative Time takes ten varint bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(time, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads RecTime with fields 1 and 2 in any order, last occurrence winning, and unknown fields
    /// kept as extension data.
    /// </summary>
    private static ixtador.RecTime Read(ixtador.RecTime value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (value == null) {
                    ixtador.RecTime created = new ixtador.RecTime();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.TimeType = reader.ReadInt32();
                continue;
            }
            if (field == 2) {
                if (value == null) {
                    ixtador.RecTime created = new ixtador.RecTime();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // ReadInt64 is paired with the WriteInt64 above. Reading the value as int32 would
                // not fit values beyond the 32-bit range.
                value.Time = reader.ReadInt64();
                continue;
            }
            if (value == null) {
                ixtador.RecTime created = new ixtador.RecTime();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        // Guarantees a non-null RecTime even for an empty sub-message, so a RecTimes list built
        // from this reader holds no null entries.
        if (value == null) {
            ixtador.RecTime created = new ixtador.RecTime();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// No output for this handler type.
    /// </summary>
    private static void Write(ixtador.RecTime.ReceiveHandler value, ProtoBuf.ProtoWriter writer) {
    }
    /// <summary>
    /// A null value cannot be filled: it throws on any field or on an empty body.
    /// </summary>
    private static ixtador.RecTime.ReceiveHandler Read(ixtador.RecTime.ReceiveHandler value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RecTime.ReceiveHandler));
                value = null;
            }
            reader.SkipField();
        }
        if (value == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RecTime.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Serializes UserRecTime_S2C by emitting each RecTimes element as its own length-prefixed
    /// field 1 sub-message, then extension data.
    /// </summary>
    private static void Write(ixtador.UserRecTime_S2C value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(ixtador.UserRecTime_S2C)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserRecTime_S2C), value.GetType());
        }
        System.Collections.Generic.List<ixtador.RecTime> list = value.RecTimes;
        if (list != null) {
            using (System.Collections.Generic.List<ixtador.RecTime>.Enumerator enumerator = list.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    ixtador.RecTime item = enumerator.Current;
                    // A null element in the list is passed straight to StartSubItem and the nested
                    // Write. Nothing here filters it out.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads UserRecTime_S2C, appending every field 1 sub-message to RecTimes and keeping other
    /// fields as extension data.
    /// </summary>
    private static ixtador.UserRecTime_S2C Read(ixtador.UserRecTime_S2C value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (value == null) {
                    ixtador.UserRecTime_S2C created = new ixtador.UserRecTime_S2C();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                ixtador.UserRecTime_S2C target = value;
                // Appends to the list already on the instance when there is one. Reading twice
                // into the same object therefore accumulates elements, for example 2 + 3 giving 5.
                System.Collections.Generic.List<ixtador.RecTime> list = target.RecTimes;
                System.Collections.Generic.List<ixtador.RecTime> original = list;
                if (list == null) {
                    list = new System.Collections.Generic.List<ixtador.RecTime>();
                }
                int fieldNumber = reader.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    ixtador.RecTime item = Read((ixtador.RecTime)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                // Assigns the list back only when it was created here.
                if (original != list) {
                    target.RecTimes = list;
                }
                continue;
            }
            if (value == null) {
                ixtador.UserRecTime_S2C created = new ixtador.UserRecTime_S2C();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        if (value == null) {
            ixtador.UserRecTime_S2C created = new ixtador.UserRecTime_S2C();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes nothing for this handler type.
    /// </summary>
    private static void Write(ixtador.UserRecTime_S2C.ReceiveHandler value, ProtoBuf.ProtoWriter writer) {
    }
    /// <summary>
    /// Follows the same rule as the other handler readers: null input throws, and a supplied
    /// instance is returned with all fields skipped.
    /// </summary>
    private static ixtador.UserRecTime_S2C.ReceiveHandler Read(ixtador.UserRecTime_S2C.ReceiveHandler value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserRecTime_S2C.ReceiveHandler));
                value = null;
            }
            reader.SkipField();
        }
        if (value == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserRecTime_S2C.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Serializes UserLevelReward as field 1 RewardID (int32 varint, written even when zero) plus
    /// extension data.
    /// </summary>
    private static void Write(ixtador.UserLevelReward value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(ixtador.UserLevelReward)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserLevelReward), value.GetType());
        }
        int rewardId = value.RewardID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(rewardId, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads UserLevelReward. The last field 1 sets RewardID and other fields become extension
    /// data.
    /// </summary>
    private static ixtador.UserLevelReward Read(ixtador.UserLevelReward value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (value == null) {
                    ixtador.UserLevelReward created = new ixtador.UserLevelReward();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.RewardID = reader.ReadInt32();
                continue;
            }
            if (value == null) {
                ixtador.UserLevelReward created = new ixtador.UserLevelReward();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        // An empty body still returns a registered new instance.
        if (value == null) {
            ixtador.UserLevelReward created = new ixtador.UserLevelReward();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// No bytes for this handler type.
    /// </summary>
    private static void Write(ixtador.UserLevelReward.ReceiveHandler value, ProtoBuf.ProtoWriter writer) {
    }
    /// <summary>
    /// Null input with any field or an empty body throws; a supplied instance is returned
    /// unchanged.
    /// </summary>
    private static ixtador.UserLevelReward.ReceiveHandler Read(ixtador.UserLevelReward.ReceiveHandler value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserLevelReward.ReceiveHandler));
                value = null;
            }
            reader.SkipField();
        }
        if (value == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserLevelReward.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Serializes InitUserLevelRewards_S2C as one length-delimited field 1 entry per
    /// LevelRewardList element. A null or empty list emits none.
    /// </summary>
    private static void Write(ixtador.InitUserLevelRewards_S2C value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(ixtador.InitUserLevelRewards_S2C)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.InitUserLevelRewards_S2C), value.GetType());
        }
        System.Collections.Generic.List<ixtador.UserLevelReward> list = value.LevelRewardList;
        if (list != null) {
            using (System.Collections.Generic.List<ixtador.UserLevelReward>.Enumerator enumerator = list.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    ixtador.UserLevelReward item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads InitUserLevelRewards_S2C, collecting field 1 sub-messages into LevelRewardList, with
    /// the same reuse and append rules as the other list readers.
    /// </summary>
    private static ixtador.InitUserLevelRewards_S2C Read(ixtador.InitUserLevelRewards_S2C value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (value == null) {
                    ixtador.InitUserLevelRewards_S2C created = new ixtador.InitUserLevelRewards_S2C();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                ixtador.InitUserLevelRewards_S2C target = value;
                System.Collections.Generic.List<ixtador.UserLevelReward> list = target.LevelRewardList;
                System.Collections.Generic.List<ixtador.UserLevelReward> original = list;
                // A list is created only when the property is null, and only then is it assigned
                // back below.
                if (list == null) {
                    list = new System.Collections.Generic.List<ixtador.UserLevelReward>();
                }
                int fieldNumber = reader.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each element is read into a new UserLevelReward, since null is passed as the
                    // starting value.
                    ixtador.UserLevelReward item = Read((ixtador.UserLevelReward)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                // Skipped when the existing list was extended in place.
                if (original != list) {
                    target.LevelRewardList = list;
                }
                continue;
            }
            if (value == null) {
                ixtador.InitUserLevelRewards_S2C created = new ixtador.InitUserLevelRewards_S2C();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        if (value == null) {
            ixtador.InitUserLevelRewards_S2C created = new ixtador.InitUserLevelRewards_S2C();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Emits nothing for this handler type.
    /// </summary>
    private static void Write(ixtador.InitUserLevelRewards_S2C.ReceiveHandler value, ProtoBuf.ProtoWriter writer) {
    }
    /// <summary>
    /// Throws for null input; skips every field when an instance is supplied.
    /// </summary>
    private static ixtador.InitUserLevelRewards_S2C.ReceiveHandler Read(ixtador.InitUserLevelRewards_S2C.ReceiveHandler value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitUserLevelRewards_S2C.ReceiveHandler));
                value = null;
            }
            reader.SkipField();
        }
        if (value == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitUserLevelRewards_S2C.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Serializes UserGetLevelReward_C2S as field 1 ID, always written, then extension data.
    /// </summary>
    private static void Write(ixtador.UserGetLevelReward_C2S value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(ixtador.UserGetLevelReward_C2S)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserGetLevelReward_C2S), value.GetType());
        }
        int id = value.ID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads UserGetLevelReward_C2S. Repeated field 1 leaves the last ID, and unknown fields are
    /// stored as extension data.
    /// </summary>
    private static ixtador.UserGetLevelReward_C2S Read(ixtador.UserGetLevelReward_C2S value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (value == null) {
                    ixtador.UserGetLevelReward_C2S created = new ixtador.UserGetLevelReward_C2S();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // For example, 0x08 0x03 sets ID to 3.
                value.ID = reader.ReadInt32();
                continue;
            }
            if (value == null) {
                ixtador.UserGetLevelReward_C2S created = new ixtador.UserGetLevelReward_C2S();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        if (value == null) {
            ixtador.UserGetLevelReward_C2S created = new ixtador.UserGetLevelReward_C2S();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// No bytes for this handler type.
    /// </summary>
    private static void Write(ixtador.UserGetLevelReward_C2S.ReceiveHandler value, ProtoBuf.ProtoWriter writer) {
    }
    /// <summary>
    /// Only a caller-supplied instance can be returned; null throws on any field or on an empty
    /// body.
    /// </summary>
    private static ixtador.UserGetLevelReward_C2S.ReceiveHandler Read(ixtador.UserGetLevelReward_C2S.ReceiveHandler value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserGetLevelReward_C2S.ReceiveHandler));
                value = null;
            }
            reader.SkipField();
        }
        if (value == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserGetLevelReward_C2S.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// BuyZhaocaijinbao_C2S has no known fields, so its encoding is just whatever extension data
    /// the object holds, which may be zero bytes.
    /// </summary>
    private static void Write(ixtador.BuyZhaocaijinbao_C2S value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(ixtador.BuyZhaocaijinbao_C2S)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BuyZhaocaijinbao_C2S), value.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// With no known field numbers, every field read is moved into extension data on the instance,
    /// which is created at the first field or at the end.
    /// </summary>
    private static ixtador.BuyZhaocaijinbao_C2S Read(ixtador.BuyZhaocaijinbao_C2S value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                ixtador.BuyZhaocaijinbao_C2S created = new ixtador.BuyZhaocaijinbao_C2S();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        // An empty body, the usual encoding of this message, still yields a new instance.
        if (value == null) {
            ixtador.BuyZhaocaijinbao_C2S created = new ixtador.BuyZhaocaijinbao_C2S();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes nothing for this handler type.
    /// </summary>
    private static void Write(ixtador.BuyZhaocaijinbao_C2S.ReceiveHandler value, ProtoBuf.ProtoWriter writer) {
    }
    /// <summary>
    /// As with the other handler readers, a null value throws and a supplied one comes back with
    /// its fields skipped.
    /// </summary>
    private static ixtador.BuyZhaocaijinbao_C2S.ReceiveHandler Read(ixtador.BuyZhaocaijinbao_C2S.ReceiveHandler value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BuyZhaocaijinbao_C2S.ReceiveHandler));
                value = null;
            }
            reader.SkipField();
        }
        if (value == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BuyZhaocaijinbao_C2S.ReceiveHandler));
            value = null;
        }
        return value;
    }
    /// <summary>
    /// Serializes BuyZhaocaijinbao_S2C as field 1 Yuanbao (int32 varint), written even when zero,
    /// followed by extension data.
    /// </summary>
    private static void Write(ixtador.BuyZhaocaijinbao_S2C value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(ixtador.BuyZhaocaijinbao_S2C)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BuyZhaocaijinbao_S2C), value.GetType());
        }
        int yuanbao = value.Yuanbao;
        // For example, Yuanbao 150 encodes as 0x08 0x96 0x01.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(yuanbao, writer);
        // Unknown fields kept on the object are written after Yuanbao.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
}
