public sealed partial class mw_proto_serializer0: ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds or fills a HuodongUserData_S2C from the reader's current message. It reads field
    /// headers until the reader reports none left (zero), places repeated field 1 into
    /// HuodongUserDataList, and keeps every other field number as extension data. The instance is
    /// created only when first needed, so a caller-supplied obj is filled in place, while null
    /// yields a new object.
    /// </summary>
    private static ixtador.HuodongUserData_S2C Read(ixtador.HuodongUserData_S2C obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the message or sub-item being read, which is
        // the only exit from this loop.
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            // Field 1 is the repeated HuodongUserData entry. Every other field number drops
            // through to the extension-data path below.
            if(fieldNumber != 1) {} else {
                // A new instance is made only when the caller passed null and no earlier field has
                // already created one. Later fields then reuse the same object.
                if((object)obj == null) {
                    ixtador.HuodongUserData_S2C created = new ixtador.HuodongUserData_S2C();
                    // The new instance is registered with the reader as soon as it exists, before
                    // any field is stored into it.
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                ixtador.HuodongUserData_S2C target = obj;
                // An existing list is kept and added to, so a populated object passed in gets the
                // new entries appended after its old ones rather than replacing them.
                System.Collections.Generic.List<ixtador.HuodongUserData> list = target.HuodongUserDataList;
                System.Collections.Generic.List<ixtador.HuodongUserData> originalList = list;
                if(list == null) {
                    list = new System.Collections.Generic.List<ixtador.HuodongUserData>();
                }
                // The field number is saved so that the loop below keeps reading only while the
                // next header carries the same number.
                int listFieldNumber = reader.FieldNumber;
                // Each entry is a length-delimited sub-message. Consecutive entries with the same
                // field number are read in one pass; for example, three field-1 headers in a row
                // give three iterations and a list of three.
                do {
                    System.Collections.Generic.List<ixtador.HuodongUserData> currentList = list;
                    // StartSubItem limits reading to this entry's bytes and EndSubItem closes it,
                    // so the nested Read cannot run past the entry into the outer message.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Null is passed so that every entry gets its own fresh HuodongUserData rather
                    // than overwriting a shared one.
                    ixtador.HuodongUserData item = Read((ixtador.HuodongUserData)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    currentList.Add(item);
                } while(reader.TryReadFieldHeader(listFieldNumber));
                // The property setter runs only when the list was freshly made here. A list that
                // already existed was changed in place, so assigning it back is skipped.
                System.Collections.Generic.List<ixtador.HuodongUserData> newList = (object)originalList==(object)list ? null : list;
                if(newList != null) {
                    target.HuodongUserDataList = newList;
                } else {}
                continue;
            }
            // Any field number other than 1 still forces the object to exist, because its bytes
            // must be stored on it.
            if((object)obj == null) {
                ixtador.HuodongUserData_S2C created = new ixtador.HuodongUserData_S2C();
                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                obj = created;
            }
            // Unrecognised fields are kept on the object through IExtensible, so a later Write can
            // emit them again.
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        // An empty message, or one containing no fields, still returns a new instance, so this
        // method never returns null.
        if((object)obj == null) {
            ixtador.HuodongUserData_S2C created = new ixtador.HuodongUserData_S2C();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// ReceiveHandler has no serialised members, so writing one emits nothing at all.
    /// </summary>
    private static void Write(ixtador.HuodongUserData_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter writer) {}
    /// <summary>
    /// Reads a ReceiveHandler by discarding every field. It never creates an instance, so it only
    /// succeeds when the caller supplies one, and that same object is returned unchanged.
    /// </summary>
    private static ixtador.HuodongUserData_S2C.ReceiveHandler Read(ixtador.HuodongUserData_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) {
                // Reached on the first field when no instance was supplied.
                // ThrowCannotCreateInstance raises an exception, which ends the read.
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.HuodongUserData_S2C.ReceiveHandler));
                obj = null;
            }
            // Fields are skipped without being kept, unlike the message types above, which store
            // unknown fields as extension data.
            reader.SkipField();
        }
        // Covers the empty-message case: with no fields and no supplied instance, the read still
        // fails here.
        if((object)obj == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.HuodongUserData_S2C.ReceiveHandler));
            obj = null;
        }
        return obj;
    }
    /// <summary>
    /// Writes HuodongIsGetAwards as two varint fields, with HuodongID as field 1 and Batch as field
    /// 2, followed by any stored extension data.
    /// </summary>
    private static void Write(ixtador.HuodongIsGetAwards obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype raise
        // an exception before any bytes are written.
        if((object)obj.GetType() != (object)typeof(ixtador.HuodongIsGetAwards)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.HuodongIsGetAwards), obj.GetType());
        }
        // Both fields are written even when zero. For example, HuodongID 0 emits the tag byte 0x08
        // (field 1 shifted left three, wire type 0) followed by the value byte 0x00.
        long huodongId = obj.HuodongID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(huodongId, writer);
        // Field 2 uses tag byte 0x10. A Batch of 300 follows as the two varint bytes 0xAC 0x02.
        long batch = obj.Batch;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(batch, writer);
        // Extension data goes last, so unknown fields picked up by Read follow the known ones in
        // the output.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Fills HuodongIsGetAwards from fields 1 and 2, keeping every other field as extension data.
    /// When a field number appears twice, the later value overwrites the earlier one; for example,
    /// field 1 carrying 5 and then 9 leaves HuodongID at 9.
    /// </summary>
    private static ixtador.HuodongIsGetAwards Read(ixtador.HuodongIsGetAwards obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if(fieldNumber != 1) {} else {
                // Same lazy creation as in the other readers: nothing is created until a field
                // actually arrives.
                if((object)obj == null) {
                    ixtador.HuodongIsGetAwards created = new ixtador.HuodongIsGetAwards();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // Field 1 is read as a signed 64-bit varint to match the WriteInt64 used by Write.
                obj.HuodongID = reader.ReadInt64();
                continue;
            }
            // Field 2 follows the same steps and sets Batch.
            if(fieldNumber != 2) {} else {
                if((object)obj == null) {
                    ixtador.HuodongIsGetAwards created = new ixtador.HuodongIsGetAwards();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                obj.Batch = reader.ReadInt64();
                continue;
            }
            // Any field number other than 1 or 2 is stored rather than dropped.
            if((object)obj == null) {
                ixtador.HuodongIsGetAwards created = new ixtador.HuodongIsGetAwards();
                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                obj = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        // A message without fields still yields an instance whose HuodongID and Batch stay at
        // whatever the constructor set.
        if((object)obj == null) {
            ixtador.HuodongIsGetAwards created = new ixtador.HuodongIsGetAwards();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Nothing is written for this handler type.
    /// </summary>
    private static void Write(ixtador.HuodongIsGetAwards.ReceiveHandler obj, ProtoBuf.ProtoWriter writer) {}
    /// <summary>
    /// As with the other handlers, a null obj makes the read throw, and any fields present are
    /// skipped.
    /// </summary>
    private static ixtador.HuodongIsGetAwards.ReceiveHandler Read(ixtador.HuodongIsGetAwards.ReceiveHandler obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) {
                // Throws on the first field when no handler instance was supplied.
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.HuodongIsGetAwards.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        // Also throws for an empty message when no instance was supplied.
        if((object)obj == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.HuodongIsGetAwards.ReceiveHandler));
            obj = null;
        }
        return obj;
    }
    /// <summary>
    /// Writes each HuodongIsGetAwardsList entry as a separate field-1 sub-message, then any
    /// extension data.
    /// </summary>
    private static void Write(ixtador.HuodongIsGetAwards_S2C obj, ProtoBuf.ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.HuodongIsGetAwards_S2C)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.HuodongIsGetAwards_S2C), obj.GetType());
        }
        System.Collections.Generic.List<ixtador.HuodongIsGetAwards> list = obj.HuodongIsGetAwardsList;
        // A null list writes no field-1 entries, and so does an empty list, since the loop body
        // never runs. On reading, both forms come back without any list being assigned.
        if(list == null) {} else {
            System.Collections.Generic.List<ixtador.HuodongIsGetAwards> items = list;
            using(System.Collections.Generic.List<ixtador.HuodongIsGetAwards>.Enumerator enumerator = items.GetEnumerator()) {
                while(enumerator.MoveNext()) {
                    ixtador.HuodongIsGetAwards item = enumerator.Current;
                    // Each entry gets its own header with wire type String (length-delimited). The
                    // entries are not packed, which matches the one-entry-per-header loop in Read.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested Write so the writer can put
                    // the entry's byte length in front of its body.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
                    // Resolves to the HuodongIsGetAwards overload, which rejects derived entry
                    // types.
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Extension data is written after all list entries.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads repeated field 1 into HuodongIsGetAwardsList, following the same list-reuse and append
    /// rules as the other repeated-field readers.
    /// </summary>
    private static ixtador.HuodongIsGetAwards_S2C Read(ixtador.HuodongIsGetAwards_S2C obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if(fieldNumber != 1) {} else {
                if((object)obj == null) {
                    ixtador.HuodongIsGetAwards_S2C created = new ixtador.HuodongIsGetAwards_S2C();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                ixtador.HuodongIsGetAwards_S2C target = obj;
                // A list already on the object receives the decoded entries at its end.
                System.Collections.Generic.List<ixtador.HuodongIsGetAwards> list = target.HuodongIsGetAwardsList;
                System.Collections.Generic.List<ixtador.HuodongIsGetAwards> originalList = list;
                if(list == null) {
                    list = new System.Collections.Generic.List<ixtador.HuodongIsGetAwards>();
                }
                // Saved so that TryReadFieldHeader only consumes headers with this same number. A
                // different header is left for the outer loop to dispatch.
                int listFieldNumber = reader.FieldNumber;
                do {
                    System.Collections.Generic.List<ixtador.HuodongIsGetAwards> currentList = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each entry is decoded by the HuodongIsGetAwards reader above inside its own
                    // sub-item.
                    ixtador.HuodongIsGetAwards item = Read((ixtador.HuodongIsGetAwards)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    currentList.Add(item);
                } while(reader.TryReadFieldHeader(listFieldNumber));
                // Reference comparison: when the original was null, originalList differs from
                // list, so the new list is assigned. When a list already existed, the two are the
                // same object and nothing is assigned.
                System.Collections.Generic.List<ixtador.HuodongIsGetAwards> newList = (object)originalList==(object)list ? null : list;
                if(newList != null) {
                    target.HuodongIsGetAwardsList = newList;
                } else {}
                continue;
            }
            // Other field numbers create the object if needed and are then kept as extension data.
            if((object)obj == null) {
                ixtador.HuodongIsGetAwards_S2C created = new ixtador.HuodongIsGetAwards_S2C();
                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                obj = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        // Guarantees a non-null result, even for an empty message.
        if((object)obj == null) {
            ixtador.HuodongIsGetAwards_S2C created = new ixtador.HuodongIsGetAwards_S2C();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes nothing, since the handler has no encoded members.
    /// </summary>
    private static void Write(ixtador.HuodongIsGetAwards_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter writer) {}
    /// <summary>
    /// Fails through ThrowCannotCreateInstance whenever no instance was supplied, and otherwise
    /// skips every field.
    /// </summary>
    private static ixtador.HuodongIsGetAwards_S2C.ReceiveHandler Read(ixtador.HuodongIsGetAwards_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.HuodongIsGetAwards_S2C.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if((object)obj == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.HuodongIsGetAwards_S2C.ReceiveHandler));
            obj = null;
        }
        return obj;
    }
    /// <summary>
    /// Writes HuodongLingqu_C2S as HuodongID in field 1 and Batch in field 2, both as 64-bit
    /// varints. This is the same wire layout as HuodongIsGetAwards, so bytes from one type decode
    /// as the other.
    /// </summary>
    private static void Write(ixtador.HuodongLingqu_C2S obj, ProtoBuf.ProtoWriter writer) {
        // A subclass instance is refused before anything is written.
        if((object)obj.GetType() != (object)typeof(ixtador.HuodongLingqu_C2S)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.HuodongLingqu_C2S), obj.GetType());
        }
        // Written even at zero. A negative value becomes a ten-byte varint, because the signed
        // value is not zigzag-encoded.
        long huodongId = obj.HuodongID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(huodongId, writer);
        long batch = obj.Batch;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(batch, writer);
        // Unknown fields captured earlier are written back after the two known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes fields 1 and 2 into HuodongID and Batch. Every other field number is kept as
    /// extension data.
    /// </summary>
    private static ixtador.HuodongLingqu_C2S Read(ixtador.HuodongLingqu_C2S obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if(fieldNumber != 1) {} else {
                if((object)obj == null) {
                    ixtador.HuodongLingqu_C2S created = new ixtador.HuodongLingqu_C2S();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // A repeated field-1 header overwrites the previous HuodongID value.
                obj.HuodongID = reader.ReadInt64();
                continue;
            }
            if(fieldNumber != 2) {} else {
                if((object)obj == null) {
                    ixtador.HuodongLingqu_C2S created = new ixtador.HuodongLingqu_C2S();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // Batch follows the same rule: the last occurrence wins.
                obj.Batch = reader.ReadInt64();
                continue;
            }
            // Runs for any field number other than 1 or 2.
            if((object)obj == null) {
                ixtador.HuodongLingqu_C2S created = new ixtador.HuodongLingqu_C2S();
                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                obj = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        // An empty message still produces a new HuodongLingqu_C2S.
        if((object)obj == null) {
            ixtador.HuodongLingqu_C2S created = new ixtador.HuodongLingqu_C2S();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// The handler type contributes no bytes.
    /// </summary>
    private static void Write(ixtador.HuodongLingqu_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter writer) {}
    /// <summary>
    /// Skips every field. It returns the supplied handler, or throws when none was supplied.
    /// </summary>
    private static ixtador.HuodongLingqu_C2S.ReceiveHandler Read(ixtador.HuodongLingqu_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) {
                // Throws here on the first field if obj is null.
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.HuodongLingqu_C2S.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if((object)obj == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.HuodongLingqu_C2S.ReceiveHandler));
            obj = null;
        }
        return obj;
    }
    /// <summary>
    /// Writes the six int32 members of ChoujiangItem as varint fields 1 through 6, in that order,
    /// then extension data.
    /// </summary>
    private static void Write(ixtador.ChoujiangItem obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact ChoujiangItem type is written. A subtype raises an exception.
        if((object)obj.GetType() != (object)typeof(ixtador.ChoujiangItem)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ChoujiangItem), obj.GetType());
        }
        // Each member is written unconditionally, so even an all-zero item costs twelve bytes: six
        // one-byte tags and six one-byte zero values.
        int templateId = obj.TemplateID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // WriteInt32 with Variant sign-extends negative values. For example, a TemplateID of -1
        // takes ten value bytes instead of one.
        ProtoBuf.ProtoWriter.WriteInt32(templateId, writer);
        int count = obj.Count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(count, writer);
        int level = obj.Level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        int quality = obj.Quality;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(quality, writer);
        int wujiangId = obj.WujiangID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(wujiangId, writer);
        // HuobiID is field 6, tag byte 0x30 (6 shifted left three, wire type 0).
        int huobiId = obj.HuobiID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(huobiId, writer);
        // Trailing unknown fields from a previous Read are re-emitted here.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Maps fields 1 to 6 onto TemplateID, Count, Level, Quality, WujiangID and HuobiID. Fields may
    /// arrive in any order, and members whose field is absent keep their constructor values.
    /// </summary>
    private static ixtador.ChoujiangItem Read(ixtador.ChoujiangItem obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if(fieldNumber != 1) {} else {
                if((object)obj == null) {
                    ixtador.ChoujiangItem created = new ixtador.ChoujiangItem();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // Read as int32 to match WriteInt32. A later duplicate of field 1 replaces this
                // value.
                obj.TemplateID = reader.ReadInt32();
                continue;
            }
            if(fieldNumber != 2) {} else {
                if((object)obj == null) {
                    ixtador.ChoujiangItem created = new ixtador.ChoujiangItem();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // Field 2 sets Count.
                obj.Count = reader.ReadInt32();
                continue;
            }
            if(fieldNumber != 3) {} else {
                if((object)obj == null) {
                    ixtador.ChoujiangItem created = new ixtador.ChoujiangItem();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // Field 3 sets Level.
                obj.Level = reader.ReadInt32();
                continue;
            }
            if(fieldNumber != 4) {} else {
                if((object)obj == null) {
                    ixtador.ChoujiangItem created = new ixtador.ChoujiangItem();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // Field 4 sets Quality.
                obj.Quality = reader.ReadInt32();
                continue;
            }
            if(fieldNumber != 5) {} else {
                if((object)obj == null) {
                    ixtador.ChoujiangItem created = new ixtador.ChoujiangItem();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // Field 5 sets WujiangID.
                obj.WujiangID = reader.ReadInt32();
                continue;
            }
            if(fieldNumber != 6) {} else {
                if((object)obj == null) {
                    ixtador.ChoujiangItem created = new ixtador.ChoujiangItem();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // Field 6 sets HuobiID.
                obj.HuobiID = reader.ReadInt32();
                continue;
            }
            // Field numbers 7 and above, and 0 and below if the reader passes them, end up here as
            // extension data.
            if((object)obj == null) {
                ixtador.ChoujiangItem created = new ixtador.ChoujiangItem();
                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                obj = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        // Returns a fresh item for an empty sub-message, which is how an all-default entry inside
        // an item list is decoded.
        if((object)obj == null) {
            ixtador.ChoujiangItem created = new ixtador.ChoujiangItem();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// No bytes are written for this handler.
    /// </summary>
    private static void Write(ixtador.ChoujiangItem.ReceiveHandler obj, ProtoBuf.ProtoWriter writer) {}
    /// <summary>
    /// Discards all fields, and requires a supplied instance to avoid the throw.
    /// </summary>
    private static ixtador.ChoujiangItem.ReceiveHandler Read(ixtador.ChoujiangItem.ReceiveHandler obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ChoujiangItem.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if((object)obj == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ChoujiangItem.ReceiveHandler));
            obj = null;
        }
        return obj;
    }
    /// <summary>
    /// Writes Seq as field 1 and HunposhiID as field 2, both as int32 varints, followed by
    /// extension data.
    /// </summary>
    private static void Write(ixtador.HunxiaWujiangHunposhi obj, ProtoBuf.ProtoWriter writer) {
        // A derived instance is rejected before any output.
        if((object)obj.GetType() != (object)typeof(ixtador.HunxiaWujiangHunposhi)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.HunxiaWujiangHunposhi), obj.GetType());
        }
        // Seq is written even when zero. A Seq of 1 emits 0x08 0x01.
        int seq = obj.Seq;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(seq, writer);
        int hunposhiId = obj.HunposhiID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(hunposhiId, writer);
        // Extension data follows the two known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes Seq from field 1 and HunposhiID from field 2. Other fields are retained as extension
    /// data, and a repeated field keeps its last value.
    /// </summary>
    private static ixtador.HunxiaWujiangHunposhi Read(ixtador.HunxiaWujiangHunposhi obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if(fieldNumber != 1) {} else {
                if((object)obj == null) {
                    ixtador.HunxiaWujiangHunposhi created = new ixtador.HunxiaWujiangHunposhi();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // Matches the WriteInt32 used by Write.
                obj.Seq = reader.ReadInt32();
                continue;
            }
            if(fieldNumber != 2) {} else {
                if((object)obj == null) {
                    ixtador.HunxiaWujiangHunposhi created = new ixtador.HunxiaWujiangHunposhi();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // HunposhiID comes from field 2.
                obj.HunposhiID = reader.ReadInt32();
                continue;
            }
            // Any other field number forces creation and is stored on the object.
            if((object)obj == null) {
                ixtador.HunxiaWujiangHunposhi created = new ixtador.HunxiaWujiangHunposhi();
                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                obj = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        // Ensures a non-null return for an empty message.
        if((object)obj == null) {
            ixtador.HunxiaWujiangHunposhi created = new ixtador.HunxiaWujiangHunposhi();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes nothing for the handler.
    /// </summary>
    private static void Write(ixtador.HunxiaWujiangHunposhi.ReceiveHandler obj, ProtoBuf.ProtoWriter writer) {}
    /// <summary>
    /// Skips all fields and throws when obj is null.
    /// </summary>
    private static ixtador.HunxiaWujiangHunposhi.ReceiveHandler Read(ixtador.HunxiaWujiangHunposhi.ReceiveHandler obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) {
                // The throw happens before any field is skipped.
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.HunxiaWujiangHunposhi.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if((object)obj == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.HunxiaWujiangHunposhi.ReceiveHandler));
            obj = null;
        }
        return obj;
    }
    /// <summary>
    /// Writes every ChoujiangItem in ItemList as its own length-delimited field-1 entry, then
    /// extension data.
    /// </summary>
    private static void Write(ixtador.InitChoujiangItem_S2C obj, ProtoBuf.ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitChoujiangItem_S2C)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.InitChoujiangItem_S2C), obj.GetType());
        }
        // When ItemList is null or empty, no field-1 entries are written.
        System.Collections.Generic.List<ixtador.ChoujiangItem> list = obj.ItemList;
        if(list == null) {} else {
            System.Collections.Generic.List<ixtador.ChoujiangItem> items = list;
            using(System.Collections.Generic.List<ixtador.ChoujiangItem>.Enumerator enumerator = items.GetEnumerator()) {
                while(enumerator.MoveNext()) {
                    ixtador.ChoujiangItem item = enumerator.Current;
                    // One header per entry, so three items give three separate field-1 records.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // The writer frames each entry so the reader can tell where one ChoujiangItem
                    // ends.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
                    // Delegates to the ChoujiangItem writer, which writes all six fields of each
                    // entry.
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Extension data is appended after the list.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Collects field-1 entries into ItemList, appending to any list already present. Other fields
    /// become extension data.
    /// </summary>
    private static ixtador.InitChoujiangItem_S2C Read(ixtador.InitChoujiangItem_S2C obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if(fieldNumber != 1) {} else {
                if((object)obj == null) {
                    ixtador.InitChoujiangItem_S2C created = new ixtador.InitChoujiangItem_S2C();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                ixtador.InitChoujiangItem_S2C target = obj;
                // Reusing the existing list means that reading into an already-filled object adds
                // to it rather than replacing it.
                System.Collections.Generic.List<ixtador.ChoujiangItem> list = target.ItemList;
                System.Collections.Generic.List<ixtador.ChoujiangItem> originalList = list;
                if(list == null) {
                    list = new System.Collections.Generic.List<ixtador.ChoujiangItem>();
                }
                // Used to pull consecutive field-1 entries without returning to the outer loop
                // each time.
                int listFieldNumber = reader.FieldNumber;
                do {
                    System.Collections.Generic.List<ixtador.ChoujiangItem> currentList = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // A null target makes the ChoujiangItem reader create a separate object for
                    // each entry.
                    ixtador.ChoujiangItem item = Read((ixtador.ChoujiangItem)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    currentList.Add(item);
                } while(reader.TryReadFieldHeader(listFieldNumber));
                // The assignment happens only when this method created the list itself.
                System.Collections.Generic.List<ixtador.ChoujiangItem> newList = (object)originalList==(object)list ? null : list;
                if(newList != null) {
                    target.ItemList = newList;
                } else {}
                continue;
            }
            // Field numbers other than 1 create the object if needed and are stored.
            if((object)obj == null) {
                ixtador.InitChoujiangItem_S2C created = new ixtador.InitChoujiangItem_S2C();
                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                obj = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        // An empty message yields an instance whose ItemList is whatever the constructor set.
        if((object)obj == null) {
            ixtador.InitChoujiangItem_S2C created = new ixtador.InitChoujiangItem_S2C();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// The handler has no fields to write.
    /// </summary>
    private static void Write(ixtador.InitChoujiangItem_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter writer) {}
    /// <summary>
    /// Throws without a supplied instance, and otherwise skips all fields and returns obj.
    /// </summary>
    private static ixtador.InitChoujiangItem_S2C.ReceiveHandler Read(ixtador.InitChoujiangItem_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) {
                // Raised on the first field when obj is null.
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitChoujiangItem_S2C.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if((object)obj == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitChoujiangItem_S2C.ReceiveHandler));
            obj = null;
        }
        return obj;
    }
    /// <summary>
    /// Writes Items as repeated length-delimited field-1 entries through the Item overload, then
    /// extension data.
    /// </summary>
    private static void Write(ixtador.InitItem_S2C obj, ProtoBuf.ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitItem_S2C)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.InitItem_S2C), obj.GetType());
        }
        // A null Items list writes only extension data.
        System.Collections.Generic.List<ixtador.Item> list = obj.Items;
        if(list == null) {} else {
            System.Collections.Generic.List<ixtador.Item> items = list;
            using(System.Collections.Generic.List<ixtador.Item>.Enumerator enumerator = items.GetEnumerator()) {
                while(enumerator.MoveNext()) {
                    ixtador.Item item = enumerator.Current;
                    // Each Item gets its own field-1 header with wire type String.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
                    // The Item overload encodes each entry's body between the Start and End
                    // sub-item calls.
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Extension data is written last.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads field-1 Item entries into Items, appending to an existing list or assigning a new one.
    /// All other fields are kept as extension data.
    /// </summary>
    private static ixtador.InitItem_S2C Read(ixtador.InitItem_S2C obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if(fieldNumber != 1) {} else {
                if((object)obj == null) {
                    ixtador.InitItem_S2C created = new ixtador.InitItem_S2C();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                ixtador.InitItem_S2C target = obj;
                // A list that is already set is extended in place.
                System.Collections.Generic.List<ixtador.Item> list = target.Items;
                System.Collections.Generic.List<ixtador.Item> originalList = list;
                if(list == null) {
                    list = new System.Collections.Generic.List<ixtador.Item>();
                }
                // Only headers with this number continue the loop below. Any other header goes
                // back to the outer dispatch.
                int listFieldNumber = reader.FieldNumber;
                do {
                    System.Collections.Generic.List<ixtador.Item> currentList = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each Item is built fresh by the Item reader inside its own sub-item bounds.
                    ixtador.Item item = Read((ixtador.Item)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    currentList.Add(item);
                } while(reader.TryReadFieldHeader(listFieldNumber));
                // Non-null only when this method made the list, which is the one case where the
                // setter must be called.
                System.Collections.Generic.List<ixtador.Item> newList = (object)originalList==(object)list ? null : list;
                if(newList != null) {
                    target.Items = newList;
                } else {}
                continue;
            }
            // Fields other than 1 are preserved as extension data.
            if((object)obj == null) {
                ixtador.InitItem_S2C created = new ixtador.InitItem_S2C();
                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                obj = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        // Guarantees a non-null InitItem_S2C.
        if((object)obj == null) {
            ixtador.InitItem_S2C created = new ixtador.InitItem_S2C();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes nothing.
    /// </summary>
    private static void Write(ixtador.InitItem_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter writer) {}
    /// <summary>
    /// Skips every field, and throws when no handler object is supplied.
    /// </summary>
    private static ixtador.InitItem_S2C.ReceiveHandler Read(ixtador.InitItem_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) {
                // A null obj fails here on the first field.
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitItem_S2C.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if((object)obj == null) {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitItem_S2C.ReceiveHandler));
            obj = null;
        }
        return obj;
    }
    /// <summary>
    /// Writes Items as repeated field-1 Item sub-messages, then extension data. Its encoding
    /// matches InitItem_S2C field for field.
    /// </summary>
    private static void Write(ixtador.AddItem_S2C obj, ProtoBuf.ProtoWriter writer) {
        // Refuses derived types before writing.
        if((object)obj.GetType() != (object)typeof(ixtador.AddItem_S2C)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.AddItem_S2C), obj.GetType());
        }
        // A null or empty Items list produces no field-1 entries.
        System.Collections.Generic.List<ixtador.Item> list = obj.Items;
        if(list == null) {} else {
            System.Collections.Generic.List<ixtador.Item> items = list;
            using(System.Collections.Generic.List<ixtador.Item>.Enumerator enumerator = items.GetEnumerator()) {
                while(enumerator.MoveNext()) {
                    ixtador.Item item = enumerator.Current;
                    // Entries are length-delimited and not packed, one header per Item.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // Start and End bracket the nested Write so the entry's length can be
                    // recorded.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Unknown fields from an earlier Read are emitted after the entries.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads field-1 Item entries into Items and keeps every other field as extension data. When an
    /// existing AddItem_S2C is passed in, the decoded Items are appended after those it already
    /// holds.
    /// </summary>
    private static ixtador.AddItem_S2C Read(ixtador.AddItem_S2C obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if(fieldNumber != 1) {} else {
                if((object)obj == null) {
                    ixtador.AddItem_S2C created = new ixtador.AddItem_S2C();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                ixtador.AddItem_S2C target = obj;
                // An existing list is kept, so the method appends rather than replaces.
                System.Collections.Generic.List<ixtador.Item> list = target.Items;
                System.Collections.Generic.List<ixtador.Item> originalList = list;
                if(list == null) {
                    list = new System.Collections.Generic.List<ixtador.Item>();
                }
                // The current field number (1) bounds the inner loop to consecutive Item entries.
                int listFieldNumber = reader.FieldNumber;
                do {
                    System.Collections.Generic.List<ixtador.Item> currentList = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Null is passed so that each decoded Item is a distinct object.
                    ixtador.Item item = Read((ixtador.Item)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    currentList.Add(item);
                } while(reader.TryReadFieldHeader(listFieldNumber));
                // The setter runs only when the list was created in this call; otherwise the
                // existing list has already been updated.
                System.Collections.Generic.List<ixtador.Item> newList = (object)originalList==(object)list ? null : list;
                if(newList != null) {
                    target.Items = newList;
                } else {}
                continue;
            }
            // Other field numbers create the object if needed before their bytes are stored.
            if((object)obj == null) {
                ixtador.AddItem_S2C created = new ixtador.AddItem_S2C();
                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                obj = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        // An empty message still returns a new AddItem_S2C.
        if((object)obj == null) {
            ixtador.AddItem_S2C created = new ixtador.AddItem_S2C();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }
}
