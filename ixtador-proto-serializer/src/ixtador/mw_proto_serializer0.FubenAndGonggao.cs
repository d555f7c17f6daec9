/*
 * Reads and writes protobuf wire data for a group of ixtador message types, with static Read and
 * Write overloads inside the partial mw_proto_serializer0 type model. Each Read loops over field
 * headers from a ProtoReader and creates the target object lazily on the first field, or at the
 * end if no field arrives. It registers that object with NoteObject and stores unknown field
 * numbers as extension data. Each Write with fields rejects subclasses, emits the known fields in
 * ascending field-number order, then appends the stored extension data. Liezhuan_S2C,
 * InitLianwuchangDrop_S2C and Gonggao_S2C nest their elements by calling the LiezhuanFuben,
 * LianwuchangDrop and GonggaoArg overloads between StartSubItem and EndSubItem. The ReceiveHandler
 * overloads write nothing and only skip fields on read.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    public sealed partial class mw_proto_serializer0 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Merges wire fields into obj when the caller passes one, and otherwise builds a new
        /// instance. The result is never null, because the final check creates an empty message
        /// when the input held no fields.
        /// </summary>
        private static global::ixtador.GetFubenStarAwards_C2S Read(global::ixtador.GetFubenStarAwards_C2S obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message or at the current sub-item
            // boundary, which ends the loop. Any positive value is the field number of the next
            // entry.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        // The object is created here only on the first field, so an instance
                        // passed in by the caller is filled in place. NoteObject registers the new
                        // instance with the reader before any field is assigned.
                        if (obj is null)
                        {
                            obj = new global::ixtador.GetFubenStarAwards_C2S();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // A scalar field that appears more than once keeps the last value read.
                        // For example, AwardID arriving as 3 and then 9 leaves 9.
                        obj.AwardID = source.ReadInt32();
                        break;
                    }

                    default:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.GetFubenStarAwards_C2S();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Unknown field numbers are kept as extension data on obj rather than
                        // dropped. A Write of the same object can then re-emit them after its
                        // known fields.
                        source.AppendExtensionData(obj);
                        break;
                    }

                }
            }
            // Zero fields still yield a fresh default instance, so a zero-length payload decodes
            // to an empty message instead of null.
            if (obj is null)
            {
                obj = new global::ixtador.GetFubenStarAwards_C2S();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        /// <summary>
        /// Emits no bytes, so a handler value serializes as a zero-length message.
        /// </summary>
        private static void Write(global::ixtador.GetFubenStarAwards_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
        }
        /// <summary>
        /// A handler is never constructed here. When obj is null this throws through
        /// ThrowCannotCreateInstance, whether or not the input has fields. When obj is supplied,
        /// every field is skipped and obj comes back unchanged.
        /// </summary>
        private static global::ixtador.GetFubenStarAwards_C2S.ReceiveHandler Read(global::ixtador.GetFubenStarAwards_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (obj is null) global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GetFubenStarAwards_C2S.ReceiveHandler));
                // SkipField consumes the payload of whatever wire type the header announced. This
                // keeps the reader aligned on the next header.
                source.SkipField();
            }
            if (obj is null) global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GetFubenStarAwards_C2S.ReceiveHandler));
            return obj;
        }
        private static void Write(global::ixtador.InitFubenStarAwards_S2C obj, global::ProtoBuf.ProtoWriter dest)
        {
            // The exact-type check makes a derived instance throw instead of being written with
            // only the fields listed here.
            if (obj.GetType() != typeof(global::ixtador.InitFubenStarAwards_S2C)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.InitFubenStarAwards_S2C), obj.GetType());
            // A null list writes nothing for field 1, and so does an empty one. A reader therefore
            // cannot tell a null list from an empty list.
            if (obj.AwardIDList is object)
            {
                var basevalues = obj.AwardIDList;
                // Writes the list in unpacked form, with one header per element. For example, [5,
                // 7] becomes bytes 08 05 08 07, where 08 is field 1 with the varint wire type.
                foreach (var value in basevalues)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            // Extension data always follows the known fields, so re-emitted unknown fields come
            // after field 1.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Accepts field 1 in both packed and unpacked form, even though the matching Write only
        /// produces the unpacked form.
        /// </summary>
        private static global::ixtador.InitFubenStarAwards_S2C Read(global::ixtador.InitFubenStarAwards_S2C obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.InitFubenStarAwards_S2C();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // The existing list is reused, so values append to whatever obj already
                        // held. Several separate occurrences of field 1 in one message all
                        // accumulate into the same list.
                        var __baseValues = (global::System.Collections.Generic.List<int>)(obj.AwardIDList);
                        var __baseValues_orig = __baseValues;
                        if (__baseValues is null) __baseValues = new global::System.Collections.Generic.List<int>();
                        // The String wire type here means the packed form: one length prefix
                        // followed by back-to-back varints. For example, 0A 02 05 07 decodes to
                        // [5, 7].
                        if (source.WireType is global::ProtoBuf.WireType.String)
                        {
                            var __baseToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) __baseValues.Add(source.ReadInt32());
                            // EndSubItem checks that the packed block was consumed exactly to its
                            // length and returns the reader to the enclosing message.
                            global::ProtoBuf.ProtoReader.EndSubItem(__baseToken, source);
                        }
                        else
                        {
                            // In the unpacked form, the header of the first value is already
                            // consumed. TryReadFieldHeader consumes the next header only when it
                            // carries this same field number. A run such as 08 05 08 07 is drained
                            // in one pass, and any other field is left for the outer loop.
                            var __baseFieldNumber = source.FieldNumber;
                            do
                            {
                                __baseValues.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(__baseFieldNumber));
                        }
                        // Only a newly created list is assigned back to the property. If obj
                        // already had a list, it was extended in place and the setter is not
                        // called.
                        var __basenewValues = __baseValues_orig == (object)__baseValues ? null : __baseValues;
                        if (__basenewValues is object) obj.AwardIDList = __basenewValues;
                        break;
                    }

                    default:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.InitFubenStarAwards_S2C();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }

                }
            }
            if (obj is null)
            {
                obj = new global::ixtador.InitFubenStarAwards_S2C();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        private static void Write(global::ixtador.InitFubenStarAwards_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
        }
        private static global::ixtador.InitFubenStarAwards_S2C.ReceiveHandler Read(global::ixtador.InitFubenStarAwards_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (obj is null) global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitFubenStarAwards_S2C.ReceiveHandler));
                source.SkipField();
            }
            if (obj is null) global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitFubenStarAwards_S2C.ReceiveHandler));
            return obj;
        }
        /// <summary>
        /// Both integers are written unconditionally, with no skipping of zero values. LiezhuanId 0
        /// and CishuToday 0 still emit 08 00 10 00, where 10 is field 2 with the varint wire type.
        /// </summary>
        private static void Write(global::ixtador.LiezhuanFuben obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::ixtador.LiezhuanFuben)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LiezhuanFuben), obj.GetType());
            var __value = obj.LiezhuanId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            var __value2 = obj.CishuToday;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value2, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Fields may arrive in any order. A field absent from the input keeps whatever value the
        /// constructor left, because only fields that are present are assigned.
        /// </summary>
        private static global::ixtador.LiezhuanFuben Read(global::ixtador.LiezhuanFuben obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.LiezhuanFuben();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Repeated occurrences overwrite one another, so the last LiezhuanId in
                        // the payload wins.
                        obj.LiezhuanId = source.ReadInt32();
                        break;
                    }

                    case 2:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.LiezhuanFuben();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.CishuToday = source.ReadInt32();
                        break;
                    }

                    default:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.LiezhuanFuben();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }

                }
            }
            if (obj is null)
            {
                obj = new global::ixtador.LiezhuanFuben();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        private static void Write(global::ixtador.LiezhuanFuben.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
        }
        /// <summary>
        /// Behaves like the other handler readers: it throws without an instance and otherwise
        /// skips every field.
        /// </summary>
        private static global::ixtador.LiezhuanFuben.ReceiveHandler Read(global::ixtador.LiezhuanFuben.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (obj is null) global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LiezhuanFuben.ReceiveHandler));
                source.SkipField();
            }
            if (obj is null) global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LiezhuanFuben.ReceiveHandler));
            return obj;
        }
        private static void Write(global::ixtador.Liezhuan_S2C obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::ixtador.Liezhuan_S2C)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.Liezhuan_S2C), obj.GetType());
            // A null LiezhuanFubens writes no field 1 at all. Each element otherwise becomes its
            // own length-delimited entry under field 1.
            if (obj.LiezhuanFubens is object)
            {
                var basevalues = obj.LiezhuanFubens;
                foreach (var value in basevalues)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested write, which lets the writer
                    // produce the length prefix for this element.
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    // Overload resolution picks the LiezhuanFuben Write, which itself rejects
                    // subclasses of the element type.
                    Write(value, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Rebuilds the list from consecutive field-1 sub-messages and appends to any list obj
        /// already holds.
        /// </summary>
        private static global::ixtador.Liezhuan_S2C Read(global::ixtador.Liezhuan_S2C obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.Liezhuan_S2C();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        var __baseValues = (global::System.Collections.Generic.List<global::ixtador.LiezhuanFuben>)(obj.LiezhuanFubens);
                        var __baseValues_orig = __baseValues;
                        if (__baseValues is null) __baseValues = new global::System.Collections.Generic.List<global::ixtador.LiezhuanFuben>();
                        // This reader has no packed branch. Each element must arrive as a separate
                        // length-delimited field-1 entry.
                        var __baseFieldNumber = source.FieldNumber;
                        do
                        {
                            // StartSubItem reads the element's length prefix and limits the inner
                            // Read to those bytes. The inner header loop stops at that boundary,
                            // and EndSubItem moves the reader past it.
                            var __baseItem = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the inner Read build a fresh element each time,
                            // so incoming data never merges into an element already in the list.
                            var __basenewValue = Read((global::ixtador.LiezhuanFuben)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(__baseItem, source);
                            // The inner Read always returns an instance, which the null-forgiving
                            // operator states.
                            __baseValues.Add(__basenewValue!);
                        }
                        while (source.TryReadFieldHeader(__baseFieldNumber));
                        var __basenewValues = __baseValues_orig == (object)__baseValues ? null : __baseValues;
                        // When obj already had a list, the list grew in place. Only a list created
                        // at 249 is stored back.
                        if (__basenewValues is object) obj.LiezhuanFubens = __basenewValues;
                        break;
                    }

                    default:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.Liezhuan_S2C();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }

                }
            }
            if (obj is null)
            {
                obj = new global::ixtador.Liezhuan_S2C();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        private static void Write(global::ixtador.Liezhuan_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
        }
        private static global::ixtador.Liezhuan_S2C.ReceiveHandler Read(global::ixtador.Liezhuan_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (obj is null) global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.Liezhuan_S2C.ReceiveHandler));
                source.SkipField();
            }
            if (obj is null) global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.Liezhuan_S2C.ReceiveHandler));
            return obj;
        }
        /// <summary>
        /// Writes the same shape as LiezhuanFuben. Two varint fields are always emitted, then any
        /// extension data.
        /// </summary>
        private static void Write(global::ixtador.LianwuchangDrop obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::ixtador.LianwuchangDrop)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LianwuchangDrop), obj.GetType());
            // LinghunshiID goes under field 1 and DropCountToday under field 2. A value of 0 is
            // still written, for example as 08 00.
            var __value = obj.LinghunshiID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            var __value2 = obj.DropCountToday;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value2, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes the two integer fields. Last value wins per field, and unknown fields go to
        /// extension data.
        /// </summary>
        private static global::ixtador.LianwuchangDrop Read(global::ixtador.LianwuchangDrop obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.LianwuchangDrop();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.LinghunshiID = source.ReadInt32();
                        break;
                    }

                    case 2:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.LianwuchangDrop();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.DropCountToday = source.ReadInt32();
                        break;
                    }

                    default:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.LianwuchangDrop();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }

                }
            }
            if (obj is null)
            {
                obj = new global::ixtador.LianwuchangDrop();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        private static void Write(global::ixtador.LianwuchangDrop.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
        }
        /// <summary>
        /// Throws when no instance is supplied. Otherwise it discards every field and returns obj
        /// as given.
        /// </summary>
        private static global::ixtador.LianwuchangDrop.ReceiveHandler Read(global::ixtador.LianwuchangDrop.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (obj is null) global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LianwuchangDrop.ReceiveHandler));
                source.SkipField();
            }
            if (obj is null) global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LianwuchangDrop.ReceiveHandler));
            return obj;
        }
        private static void Write(global::ixtador.InitLianwuchangDrop_S2C obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::ixtador.InitLianwuchangDrop_S2C)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.InitLianwuchangDrop_S2C), obj.GetType());
            // Each non-null list entry is written as a nested LianwuchangDrop message under field
            // 1. A null list produces no field 1.
            if (obj.LianwuchangDropList is object)
            {
                var basevalues = obj.LianwuchangDropList;
                foreach (var value in basevalues)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // The token returned here must be passed to the matching EndSubItem for the
                    // length prefix of this element to be completed.
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    Write(value, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Collects field-1 sub-messages into LianwuchangDropList, using the same in-place append
        /// rule as the other list readers.
        /// </summary>
        private static global::ixtador.InitLianwuchangDrop_S2C Read(global::ixtador.InitLianwuchangDrop_S2C obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.InitLianwuchangDrop_S2C();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        var __baseValues = (global::System.Collections.Generic.List<global::ixtador.LianwuchangDrop>)(obj.LianwuchangDropList);
                        var __baseValues_orig = __baseValues;
                        if (__baseValues is null) __baseValues = new global::System.Collections.Generic.List<global::ixtador.LianwuchangDrop>();
                        // Remembers the field number so that TryReadFieldHeader only continues
                        // while consecutive entries are still field 1.
                        var __baseFieldNumber = source.FieldNumber;
                        do
                        {
                            var __baseItem = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element decodes into a new LianwuchangDrop, because null is
                            // passed instead of an existing object.
                            var __basenewValue = Read((global::ixtador.LianwuchangDrop)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(__baseItem, source);
                            __baseValues.Add(__basenewValue!);
                        }
                        while (source.TryReadFieldHeader(__baseFieldNumber));
                        // A newly allocated list is stored. A pre-existing list was filled in
                        // place and is left as the same reference.
                        var __basenewValues = __baseValues_orig == (object)__baseValues ? null : __baseValues;
                        if (__basenewValues is object) obj.LianwuchangDropList = __basenewValues;
                        break;
                    }

                    default:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.InitLianwuchangDrop_S2C();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }

                }
            }
            if (obj is null)
            {
                obj = new global::ixtador.InitLianwuchangDrop_S2C();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        private static void Write(global::ixtador.InitLianwuchangDrop_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
        }
        private static global::ixtador.InitLianwuchangDrop_S2C.ReceiveHandler Read(global::ixtador.InitLianwuchangDrop_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (obj is null) global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitLianwuchangDrop_S2C.ReceiveHandler));
                source.SkipField();
            }
            if (obj is null) global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitLianwuchangDrop_S2C.ReceiveHandler));
            return obj;
        }
        /// <summary>
        /// Writes one varint field. FubenID is emitted under field 1 even when it is 0, giving 08
        /// 00.
        /// </summary>
        private static void Write(global::ixtador.ResetEliteFubenNum_C2S obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::ixtador.ResetEliteFubenNum_C2S)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ResetEliteFubenNum_C2S), obj.GetType());
            var __value = obj.FubenID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Any FubenID occurrence overwrites the previous one. A payload without field 1 keeps the
        /// constructor's FubenID.
        /// </summary>
        private static global::ixtador.ResetEliteFubenNum_C2S Read(global::ixtador.ResetEliteFubenNum_C2S obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.ResetEliteFubenNum_C2S();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.FubenID = source.ReadInt32();
                        break;
                    }

                    default:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.ResetEliteFubenNum_C2S();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }

                }
            }
            if (obj is null)
            {
                obj = new global::ixtador.ResetEliteFubenNum_C2S();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        private static void Write(global::ixtador.ResetEliteFubenNum_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
        }
        /// <summary>
        /// Like every handler reader in this file, it refuses to create an instance and skips all
        /// fields.
        /// </summary>
        private static global::ixtador.ResetEliteFubenNum_C2S.ReceiveHandler Read(global::ixtador.ResetEliteFubenNum_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (obj is null) global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ResetEliteFubenNum_C2S.ReceiveHandler));
                source.SkipField();
            }
            if (obj is null) global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ResetEliteFubenNum_C2S.ReceiveHandler));
            return obj;
        }
        private static void Write(global::ixtador.GonggaoArg obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::ixtador.GonggaoArg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GonggaoArg), obj.GetType());
            var __value = obj.ParseType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Enum members map to wire values through this explicit switch, not through their
            // underlying C# numbers. None writes 1, NameID writes 2 and WujiangID writes 3.
            switch (__value)
            {
                case global::ixtador.GonggaoArgParseType.None:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::ixtador.GonggaoArgParseType.NameID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::ixtador.GonggaoArgParseType.WujiangID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                // Any other ParseType value, such as an integer cast to the enum, is passed to
                // ThrowEnumException instead of being written.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __value);
                    break;
            }
            var __value2 = obj.Content;
            // A null Content omits field 2. An empty string is still written, as 12 00.
            if (__value2 is object)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__value2, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes ParseType through the inverse of the Write mapping, then Content. Unknown field
        /// numbers go to extension data.
        /// </summary>
        private static global::ixtador.GonggaoArg Read(global::ixtador.GonggaoArg obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.GonggaoArg();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // This starts at the enum default, but each accepted raw value overwrites
                        // it before it is stored.
                        var __parseType = default(global::ixtador.GonggaoArgParseType);
                        var __rawParseType = source.ReadInt32();
                        // Converts the raw wire number to a member. For example, 2 gives NameID
                        // and 3 gives WujiangID. Any number outside 1 to 3 goes to
                        // ThrowEnumException.
                        switch (__rawParseType)
                        {
                            case 1:
                                __parseType = global::ixtador.GonggaoArgParseType.None;
                                break;
                            case 2:
                                __parseType = global::ixtador.GonggaoArgParseType.NameID;
                                break;
                            case 3:
                                __parseType = global::ixtador.GonggaoArgParseType.WujiangID;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::ixtador.GonggaoArgParseType), __rawParseType);
                                break;
                        }
                        obj.ParseType = __parseType;
                        break;
                    }

                    case 2:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.GonggaoArg();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        var __content = source.ReadString();
                        // Only a non-null string read from the wire replaces Content. When field 2
                        // is absent, Content keeps its prior value.
                        if (__content is object) obj.Content = __content;
                        break;
                    }

                    default:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.GonggaoArg();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }

                }
            }
            if (obj is null)
            {
                obj = new global::ixtador.GonggaoArg();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        private static void Write(global::ixtador.GonggaoArg.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
        }
        private static global::ixtador.GonggaoArg.ReceiveHandler Read(global::ixtador.GonggaoArg.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (obj is null) global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GonggaoArg.ReceiveHandler));
                source.SkipField();
            }
            if (obj is null) global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GonggaoArg.ReceiveHandler));
            return obj;
        }
        /// <summary>
        /// Writes ID under field 1 on every call, then each args entry as a nested GonggaoArg under
        /// field 2, then extension data.
        /// </summary>
        private static void Write(global::ixtador.Gonggao_S2C obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::ixtador.Gonggao_S2C)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.Gonggao_S2C), obj.GetType());
            var __value = obj.ID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            // A null args list emits no field 2. An empty list also emits nothing, so both decode
            // the same way.
            if (obj.args is object)
            {
                var basevalues = obj.args;
                foreach (var value in basevalues)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    // Delegates to the GonggaoArg Write, so an element with an unmapped ParseType
                    // throws partway through this message.
                    Write(value, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads ID as a scalar and args as a run of GonggaoArg sub-messages. Several runs of field
        /// 2 in one payload append to the same list.
        /// </summary>
        private static global::ixtador.Gonggao_S2C Read(global::ixtador.Gonggao_S2C obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.Gonggao_S2C();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.ID = source.ReadInt32();
                        break;
                    }

                    case 2:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.Gonggao_S2C();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        var __baseValues = (global::System.Collections.Generic.List<global::ixtador.GonggaoArg>)(obj.args);
                        var __baseValues_orig = __baseValues;
                        if (__baseValues is null) __baseValues = new global::System.Collections.Generic.List<global::ixtador.GonggaoArg>();
                        // Only consecutive field-2 entries are consumed in this pass. An
                        // interleaved field 1 ends the run and is handled by the outer switch.
                        var __baseFieldNumber = source.FieldNumber;
                        do
                        {
                            var __baseItem = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // A fresh GonggaoArg is decoded per entry. Its ParseType and Content
                            // come only from that entry's bytes.
                            var __basenewValue = Read((global::ixtador.GonggaoArg)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(__baseItem, source);
                            __baseValues.Add(__basenewValue!);
                        }
                        while (source.TryReadFieldHeader(__baseFieldNumber));
                        var __basenewValues = __baseValues_orig == (object)__baseValues ? null : __baseValues;
                        // The setter runs only when the list was created at 668. An existing args
                        // list is mutated in place.
                        if (__basenewValues is object) obj.args = __basenewValues;
                        break;
                    }

                    default:
                    {
                        if (obj is null)
                        {
                            obj = new global::ixtador.Gonggao_S2C();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }

                }
            }
            if (obj is null)
            {
                obj = new global::ixtador.Gonggao_S2C();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        private static void Write(global::ixtador.Gonggao_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
        }
        /// <summary>
        /// Throws on a null obj even for empty input. With an instance, every incoming field is
        /// skipped.
        /// </summary>
        private static global::ixtador.Gonggao_S2C.ReceiveHandler Read(global::ixtador.Gonggao_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (obj is null) global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.Gonggao_S2C.ReceiveHandler));
                source.SkipField();
            }
            if (obj is null) global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.Gonggao_S2C.ReceiveHandler));
            return obj;
        }
        /// <summary>
        /// Writes Content under field 1 only when it is non-null, then appends extension data. A
        /// null Content yields a message holding only the extension data.
        /// </summary>
        private static void Write(global::ixtador.GonggaoString_S2C obj, global::ProtoBuf.ProtoWriter dest)
        {
            // A subclass of GonggaoString_S2C makes this throw instead of being written as the
            // base type.
            if (obj.GetType() != typeof(global::ixtador.GonggaoString_S2C)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GonggaoString_S2C), obj.GetType());
            var __value = obj.Content;
            if (__value is object)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__value, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
