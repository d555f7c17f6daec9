/*
 * Reading and writing routines that turn the protocol-buffer wire format into these message
 * objects and back, using the ProtoBuf reader and writer. Each Read loops over field headers until
 * ReadFieldHeader returns 0, switches on the field number, and creates the target object only when
 * it first needs one, registering it with the reader through NoteObject. Fields it does not know
 * are kept as extension data on the object, and each full message Write appends that data after
 * its known fields, so unknown fields survive a read-then-write round trip. Repeated sub-message
 * fields are read in one do/while pass that keeps consuming entries while the next header carries
 * the same field number. The nested ReceiveHandler types have Write bodies that emit nothing, and
 * their Read bodies skip every field and never construct an instance.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    public sealed partial class mw_proto_serializer0 : global::ProtoBuf.Meta.TypeModel
    {

        /// <summary>
        /// Decodes InitChoujiang_S2C. Field 1 is a repeated Choujiang sub-message and every other
        /// field number goes to extension data. If a caller passes an existing instance it is
        /// filled in place, otherwise one is created on the first field, or at the end if there
        /// were none.
        /// </summary>
        private static ixtador.InitChoujiang_S2C Read(ixtador.InitChoujiang_S2C obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop; inside a sub-item this stops at the sub-item's length boundary, not at the
            // end of the stream.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The object is created here rather than up front so a caller-supplied
                        // instance is reused; NoteObject registers the new instance with the
                        // reader before its fields are filled.
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.InitChoujiang_S2C(), source);
                        var tmp1 = obj;
                        // tmp3 keeps the list reference exactly as found on the object, so the
                        // code can tell later whether it had to make a new list.
                        var tmp2 = tmp1.Choujiangs;
                        var tmp3 = tmp2;
                        if (tmp2 == null) tmp2 = new global::System.Collections.Generic.List<ixtador.Choujiang>();
                        // The field number of the header just read is kept so the loop below can
                        // keep taking entries only while the next header repeats that same number.
                        int fieldNumber = source.FieldNumber;
                        do {
                            
                            var tmp4 = tmp2;
                            // StartSubItem and EndSubItem bracket one length-delimited element;
                            // the nested Read is given null so it builds a fresh Choujiang for
                            // every entry.
                            var tmp5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp6 = Read((ixtador.Choujiang)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp5, source);
                            tmp4.Add(tmp6);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        // When the object already had a list, that list was filled in place and
                        // needs no reassignment; only a newly created list is stored back on the
                        // object.
                        var tmp7 = ReferenceEquals(tmp3, tmp2) ? null : tmp2;
                        if (tmp7 != null) tmp1.Choujiangs = tmp7;
                        continue;
                    // Unknown field numbers still need an object to hold the extension data, so
                    // the instance is created here too before the raw field is stored.
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.InitChoujiang_S2C(), source);
                        // break leaves only the switch; the while loop then reads the next header,
                        // just as the continue statements in the other cases do.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // A message with no fields at all still yields a new, empty instance rather than null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.InitChoujiang_S2C(), source);
            return obj;
        }

        /// <summary>
        /// Writing a ReceiveHandler emits no fields, so if one is nested as a sub-item its body is
        /// empty.
        /// </summary>
        private static void Write(ixtador.InitChoujiang_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
            
        }

        /// <summary>
        /// Decodes a ReceiveHandler. No field numbers are recognized, so every field is skipped. An
        /// instance is never created here: when the caller passes null, the method calls
        /// ThrowCannotCreateInstance, either on the first field or, for empty input, after the
        /// loop.
        /// </summary>
        private static ixtador.InitChoujiang_S2C.ReceiveHandler Read(ixtador.InitChoujiang_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        // The null check comes before SkipField, so with no instance the method
                        // does not consume the field.
                        if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.InitChoujiang_S2C.ReceiveHandler));
                        source.SkipField();
                        break;
                }
            }
            if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.InitChoujiang_S2C.ReceiveHandler));
            return obj;
        }

        /// <summary>
        /// Encodes InitChoujiangHunxia_S2C. The exact-type check makes the method call
        /// ThrowUnexpectedSubtype for any subclass instead of writing only the base fields.
        /// </summary>
        private static void Write(ixtador.InitChoujiangHunxia_S2C obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ixtador.InitChoujiangHunxia_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitChoujiangHunxia_S2C), obj.GetType());
            var tmp1 = obj.List;
            // A null List writes no field 1 at all, and an empty list writes nothing either, so on
            // the wire the two cases look the same.
            if (tmp1 != null)
            {
                var tmp2 = tmp1;
                using (var tmp3 = tmp2.GetEnumerator())
                {
                    while (tmp3.MoveNext())
                    {
                        var tmp4 = tmp3.Current;
                        // Each element gets its own header with wire type String, the
                        // length-delimited form, so the repeated field is written unpacked, one
                        // entry per element.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        // The token from StartSubItem lets EndSubItem complete the
                        // length-delimited entry once the nested Write has put the element's
                        // fields.
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp4, dest);
                        Write(tmp4, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            // Extension data is written after the known field, so fields kept from an earlier read
            // are sent out again.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes InitChoujiangHunxia_S2C: field 1 builds the HunxiaWujiangHunposhi list,
        /// following the same list rules as the InitChoujiang_S2C reader above.
        /// </summary>
        private static ixtador.InitChoujiangHunxia_S2C Read(ixtador.InitChoujiangHunxia_S2C obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.InitChoujiangHunxia_S2C(), source);
                        var tmp1 = obj;
                        var tmp2 = tmp1.List;
                        var tmp3 = tmp2;
                        // If the object already carries a list, new entries are appended to it;
                        // they do not replace it.
                        if (tmp2 == null) tmp2 = new global::System.Collections.Generic.List<ixtador.HunxiaWujiangHunposhi>();
                        int fieldNumber = source.FieldNumber;
                        do {
                            
                            var tmp4 = tmp2;
                            var tmp5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each entry is decoded into a new HunxiaWujiangHunposhi, because null
                            // is passed as the target.
                            var tmp6 = Read((ixtador.HunxiaWujiangHunposhi)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp5, source);
                            tmp4.Add(tmp6);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        // Assigning back only a newly made list keeps a list object that was
                        // already present, so any other holder of that list sees the added
                        // entries.
                        var tmp7 = ReferenceEquals(tmp3, tmp2) ? null : tmp2;
                        if (tmp7 != null) tmp1.List = tmp7;
                        continue;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.InitChoujiangHunxia_S2C(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // With an empty payload the result is a new instance whose List is whatever the
            // constructor leaves there.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.InitChoujiangHunxia_S2C(), source);
            return obj;
        }

        /// <summary>
        /// Writes nothing, just as the other ReceiveHandler writers do.
        /// </summary>
        private static void Write(ixtador.InitChoujiangHunxia_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
            
        }

        /// <summary>
        /// Decodes nothing and creates nothing. The caller must supply the instance, or
        /// ThrowCannotCreateInstance is reached.
        /// </summary>
        private static ixtador.InitChoujiangHunxia_S2C.ReceiveHandler Read(ixtador.InitChoujiangHunxia_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.InitChoujiangHunxia_S2C.ReceiveHandler));
                        source.SkipField();
                        break;
                }
            }
            if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.InitChoujiangHunxia_S2C.ReceiveHandler));
            return obj;
        }

        /// <summary>
        /// Encodes ItemLevelUpCailiaoInfo: GUID as field 1 (Int64) and Count as field 2 (Int32),
        /// both as varints. Both are written even when zero, so a default value still costs a
        /// header and a byte on the wire.
        /// </summary>
        private static void Write(ixtador.ItemLevelUpCailiaoInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ixtador.ItemLevelUpCailiaoInfo)) ThrowUnexpectedSubtype(typeof(ixtador.ItemLevelUpCailiaoInfo), obj.GetType());
            var tmp1 = obj.GUID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(tmp1, dest);
            var tmp2 = obj.Count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // Under the standard varint encoding a negative Int32 is sign-extended to 64 bits and
            // takes ten bytes; for example, a Count of -1 is written as ten bytes after its
            // header.
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes ItemLevelUpCailiaoInfo. If field 1 or 2 appears more than once, each later value
        /// overwrites the earlier one, so the last value wins.
        /// </summary>
        private static ixtador.ItemLevelUpCailiaoInfo Read(ixtador.ItemLevelUpCailiaoInfo obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ItemLevelUpCailiaoInfo(), source);
                        // The varint is read as a 64-bit value, matching the WriteInt64 used for
                        // GUID on the writing side.
                        obj.GUID = source.ReadInt64();
                        continue;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ItemLevelUpCailiaoInfo(), source);
                        // Count is read back as Int32, which matches the ten-byte form WriteInt32
                        // uses for negative values.
                        obj.Count = source.ReadInt32();
                        continue;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ItemLevelUpCailiaoInfo(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ItemLevelUpCailiaoInfo(), source);
            return obj;
        }

        /// <summary>
        /// Emits nothing; this handler type carries no wire fields.
        /// </summary>
        private static void Write(ixtador.ItemLevelUpCailiaoInfo.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
            
        }

        /// <summary>
        /// Skips all fields and calls ThrowCannotCreateInstance when no instance is given, just as
        /// the other ReceiveHandler readers do.
        /// </summary>
        private static ixtador.ItemLevelUpCailiaoInfo.ReceiveHandler Read(ixtador.ItemLevelUpCailiaoInfo.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.ItemLevelUpCailiaoInfo.ReceiveHandler));
                        source.SkipField();
                        break;
                }
            }
            if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.ItemLevelUpCailiaoInfo.ReceiveHandler));
            return obj;
        }

        /// <summary>
        /// Encodes BaoshiLevelUp_C2S: TargetGUID always as field 1, then each entry of CailiaoInfos
        /// as its own field-2 sub-message, encoded by the ItemLevelUpCailiaoInfo writer above.
        /// </summary>
        private static void Write(ixtador.BaoshiLevelUp_C2S obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ixtador.BaoshiLevelUp_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.BaoshiLevelUp_C2S), obj.GetType());
            var tmp1 = obj.TargetGUID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(tmp1, dest);
            // A null CailiaoInfos is skipped; the target GUID has already been written at this
            // point regardless.
            var tmp2 = obj.CailiaoInfos;
            if (tmp2 != null)
            {
                var tmp3 = tmp2;
                using (var tmp4 = tmp3.GetEnumerator())
                {
                    while (tmp4.MoveNext())
                    {
                        var tmp5 = tmp4.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp5, dest);
                        // Each element goes through the ItemLevelUpCailiaoInfo writer, which calls
                        // ThrowUnexpectedSubtype when handed a subclass.
                        Write(tmp5, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            // Unknown fields kept on the outer message follow all of the field-2 entries.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes BaoshiLevelUp_C2S: field 1 sets TargetGUID, field 2 gathers
        /// ItemLevelUpCailiaoInfo entries into CailiaoInfos, and anything else is kept as extension
        /// data.
        /// </summary>
        private static ixtador.BaoshiLevelUp_C2S Read(ixtador.BaoshiLevelUp_C2S obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BaoshiLevelUp_C2S(), source);
                        obj.TargetGUID = source.ReadInt64();
                        continue;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BaoshiLevelUp_C2S(), source);
                        var tmp1 = obj;
                        var tmp2 = tmp1.CailiaoInfos;
                        var tmp3 = tmp2;
                        if (tmp2 == null) tmp2 = new global::System.Collections.Generic.List<ixtador.ItemLevelUpCailiaoInfo>();
                        // The do/while below has already been given its first field-2 header by
                        // the outer loop, so it reads one entry before it checks for more.
                        int fieldNumber = source.FieldNumber;
                        do {
                            
                            var tmp4 = tmp2;
                            var tmp5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each material entry is read by the ItemLevelUpCailiaoInfo reader
                            // inside its own sub-item bounds, so a short or malformed entry cannot
                            // run into the fields that follow.
                            var tmp6 = Read((ixtador.ItemLevelUpCailiaoInfo)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp5, source);
                            tmp4.Add(tmp6);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        var tmp7 = ReferenceEquals(tmp3, tmp2) ? null : tmp2;
                        // The list is stored only when it was created here; an existing
                        // CailiaoInfos list has already been extended in place.
                        if (tmp7 != null) tmp1.CailiaoInfos = tmp7;
                        continue;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BaoshiLevelUp_C2S(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty payload produces a new instance with TargetGUID left at its default.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BaoshiLevelUp_C2S(), source);
            return obj;
        }

        /// <summary>
        /// No output for the handler type.
        /// </summary>
        private static void Write(ixtador.BaoshiLevelUp_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
            
        }

        /// <summary>
        /// Reads no fields and does not construct the handler.
        /// </summary>
        private static ixtador.BaoshiLevelUp_C2S.ReceiveHandler Read(ixtador.BaoshiLevelUp_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.BaoshiLevelUp_C2S.ReceiveHandler));
                        source.SkipField();
                        break;
                }
            }
            if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.BaoshiLevelUp_C2S.ReceiveHandler));
            return obj;
        }

        /// <summary>
        /// Encodes ZhuangbeiLevelUp_C2S: TargetGUID as field 1 (Int64) and ToMaxLevel as field 2,
        /// both always written.
        /// </summary>
        private static void Write(ixtador.ZhuangbeiLevelUp_C2S obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ixtador.ZhuangbeiLevelUp_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.ZhuangbeiLevelUp_C2S), obj.GetType());
            var tmp1 = obj.TargetGUID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(tmp1, dest);
            var tmp2 = obj.ToMaxLevel;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // The boolean is written as a varint, 1 for true and 0 for false, so a false value
            // still puts a header and a zero byte on the wire.
            global::ProtoBuf.ProtoWriter.WriteBoolean(tmp2, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes ZhuangbeiLevelUp_C2S; a missing field 2 leaves ToMaxLevel at whatever value the
        /// constructor or the supplied instance holds.
        /// </summary>
        private static ixtador.ZhuangbeiLevelUp_C2S Read(ixtador.ZhuangbeiLevelUp_C2S obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ZhuangbeiLevelUp_C2S(), source);
                        obj.TargetGUID = source.ReadInt64();
                        continue;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ZhuangbeiLevelUp_C2S(), source);
                        // ReadBoolean takes the varint written by WriteBoolean on the writing
                        // side.
                        obj.ToMaxLevel = source.ReadBoolean();
                        continue;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ZhuangbeiLevelUp_C2S(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ZhuangbeiLevelUp_C2S(), source);
            return obj;
        }

        /// <summary>
        /// Emits nothing.
        /// </summary>
        private static void Write(ixtador.ZhuangbeiLevelUp_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
            
        }

        /// <summary>
        /// Skips every field and requires a caller-supplied instance.
        /// </summary>
        private static ixtador.ZhuangbeiLevelUp_C2S.ReceiveHandler Read(ixtador.ZhuangbeiLevelUp_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.ZhuangbeiLevelUp_C2S.ReceiveHandler));
                        source.SkipField();
                        break;
                }
            }
            if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.ZhuangbeiLevelUp_C2S.ReceiveHandler));
            return obj;
        }

        /// <summary>
        /// Encodes ZhuangbeiLevelupAll_C2S, which has one known field: WujiangId as an Int32 varint
        /// on field 1, always written.
        /// </summary>
        private static void Write(ixtador.ZhuangbeiLevelupAll_C2S obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ixtador.ZhuangbeiLevelupAll_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.ZhuangbeiLevelupAll_C2S), obj.GetType());
            var tmp1 = obj.WujiangId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes ZhuangbeiLevelupAll_C2S. Field 1 sets WujiangId, the last occurrence wins, and
        /// other numbers go to extension data.
        /// </summary>
        private static ixtador.ZhuangbeiLevelupAll_C2S Read(ixtador.ZhuangbeiLevelupAll_C2S obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ZhuangbeiLevelupAll_C2S(), source);
                        obj.WujiangId = source.ReadInt32();
                        continue;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ZhuangbeiLevelupAll_C2S(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ZhuangbeiLevelupAll_C2S(), source);
            return obj;
        }

        /// <summary>
        /// Emits nothing.
        /// </summary>
        private static void Write(ixtador.ZhuangbeiLevelupAll_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
            
        }

        /// <summary>
        /// Skips every field and requires a caller-supplied instance.
        /// </summary>
        private static ixtador.ZhuangbeiLevelupAll_C2S.ReceiveHandler Read(ixtador.ZhuangbeiLevelupAll_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.ZhuangbeiLevelupAll_C2S.ReceiveHandler));
                        source.SkipField();
                        break;
                }
            }
            if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.ZhuangbeiLevelupAll_C2S.ReceiveHandler));
            return obj;
        }

        /// <summary>
        /// ZhuangbeiLevelupAllDone_S2C has no known fields, so after the type check the only output
        /// is whatever extension data the object holds, which may be nothing.
        /// </summary>
        private static void Write(ixtador.ZhuangbeiLevelupAllDone_S2C obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ixtador.ZhuangbeiLevelupAllDone_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.ZhuangbeiLevelupAllDone_S2C), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Every incoming field is unknown here, so each one is kept as extension data; the result
        /// is always a non-null instance.
        /// </summary>
        private static ixtador.ZhuangbeiLevelupAllDone_S2C Read(ixtador.ZhuangbeiLevelupAllDone_S2C obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ZhuangbeiLevelupAllDone_S2C(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ZhuangbeiLevelupAllDone_S2C(), source);
            return obj;
        }

        /// <summary>
        /// Emits nothing.
        /// </summary>
        private static void Write(ixtador.ZhuangbeiLevelupAllDone_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
            
        }

        /// <summary>
        /// Skips every field and requires a caller-supplied instance.
        /// </summary>
        private static ixtador.ZhuangbeiLevelupAllDone_S2C.ReceiveHandler Read(ixtador.ZhuangbeiLevelupAllDone_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.ZhuangbeiLevelupAllDone_S2C.ReceiveHandler));
                        source.SkipField();
                        break;
                }
            }
            if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.ZhuangbeiLevelupAllDone_S2C.ReceiveHandler));
            return obj;
        }

        /// <summary>
        /// Encodes ItemJinhua_C2S as a single field-1 Int64 TargetGUID, followed by any extension
        /// data.
        /// </summary>
        private static void Write(ixtador.ItemJinhua_C2S obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ixtador.ItemJinhua_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.ItemJinhua_C2S), obj.GetType());
            var tmp1 = obj.TargetGUID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(tmp1, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes ItemJinhua_C2S: field 1 sets TargetGUID, and all other fields are kept so they
        /// can be written out again.
        /// </summary>
        private static ixtador.ItemJinhua_C2S Read(ixtador.ItemJinhua_C2S obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ItemJinhua_C2S(), source);
                        obj.TargetGUID = source.ReadInt64();
                        continue;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ItemJinhua_C2S(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ItemJinhua_C2S(), source);
            return obj;
        }

        /// <summary>
        /// Emits nothing.
        /// </summary>
        private static void Write(ixtador.ItemJinhua_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
            
        }

        /// <summary>
        /// Skips every field and requires a caller-supplied instance.
        /// </summary>
        private static ixtador.ItemJinhua_C2S.ReceiveHandler Read(ixtador.ItemJinhua_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.ItemJinhua_C2S.ReceiveHandler));
                        source.SkipField();
                        break;
                }
            }
            if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.ItemJinhua_C2S.ReceiveHandler));
            return obj;
        }

        /// <summary>
        /// Encodes ItemZhaichuBaoshi_C2S in the same layout as ItemJinhua_C2S: one Int64 TargetGUID
        /// on field 1, then extension data.
        /// </summary>
        private static void Write(ixtador.ItemZhaichuBaoshi_C2S obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ixtador.ItemZhaichuBaoshi_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.ItemZhaichuBaoshi_C2S), obj.GetType());
            var tmp1 = obj.TargetGUID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(tmp1, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes ItemZhaichuBaoshi_C2S; TargetGUID is read as Int64, the width used when writing
        /// it.
        /// </summary>
        private static ixtador.ItemZhaichuBaoshi_C2S Read(ixtador.ItemZhaichuBaoshi_C2S obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ItemZhaichuBaoshi_C2S(), source);
                        obj.TargetGUID = source.ReadInt64();
                        continue;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ItemZhaichuBaoshi_C2S(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ItemZhaichuBaoshi_C2S(), source);
            return obj;
        }

        /// <summary>
        /// Emits nothing.
        /// </summary>
        private static void Write(ixtador.ItemZhaichuBaoshi_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
            
        }

        /// <summary>
        /// Skips every field and requires a caller-supplied instance.
        /// </summary>
        private static ixtador.ItemZhaichuBaoshi_C2S.ReceiveHandler Read(ixtador.ItemZhaichuBaoshi_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.ItemZhaichuBaoshi_C2S.ReceiveHandler));
                        source.SkipField();
                        break;
                }
            }
            if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.ItemZhaichuBaoshi_C2S.ReceiveHandler));
            return obj;
        }

        /// <summary>
        /// Encodes BuyBagCapacity_C2S: Count as an Int32 varint on field 1, written even when zero,
        /// with negative values taking ten bytes.
        /// </summary>
        private static void Write(ixtador.BuyBagCapacity_C2S obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ixtador.BuyBagCapacity_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.BuyBagCapacity_C2S), obj.GetType());
            var tmp1 = obj.Count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes BuyBagCapacity_C2S: field 1 sets Count, and other numbers are kept as extension
        /// data.
        /// </summary>
        private static ixtador.BuyBagCapacity_C2S Read(ixtador.BuyBagCapacity_C2S obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BuyBagCapacity_C2S(), source);
                        obj.Count = source.ReadInt32();
                        continue;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BuyBagCapacity_C2S(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BuyBagCapacity_C2S(), source);
            return obj;
        }

        /// <summary>
        /// Emits nothing.
        /// </summary>
        private static void Write(ixtador.BuyBagCapacity_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoWriter dest)
        {
            
        }

        /// <summary>
        /// Skips every field and requires a caller-supplied instance.
        /// </summary>
        private static ixtador.BuyBagCapacity_C2S.ReceiveHandler Read(ixtador.BuyBagCapacity_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoReader source)
        {
            
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.BuyBagCapacity_C2S.ReceiveHandler));
                        source.SkipField();
                        break;
                }
            }
            if (obj == null) ThrowCannotCreateInstance(typeof(ixtador.BuyBagCapacity_C2S.ReceiveHandler));
            return obj;
        }

        /// <summary>
        /// ItemLianhuaFinish_S2C has no known fields to write; the exact-type check still calls
        /// ThrowUnexpectedSubtype for subclasses before any extension data is appended.
        /// </summary>
        private static void Write(ixtador.ItemLianhuaFinish_S2C obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ixtador.ItemLianhuaFinish_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.ItemLianhuaFinish_S2C), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

    }


#pragma warning restore CS1591, CS0612, CS3021, IDE1006
