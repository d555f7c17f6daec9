public sealed partial class mw_proto_serializer0 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Builds or fills a GuildAssignPosition_C2S from the reader. Field 1 is the target user
        /// string, field 2 is the position as an int32, and any other field number is kept as
        /// extension data. The loop ends when ReadFieldHeader returns 0, which marks the end of
        /// this message or sub-item. If the caller passes an existing instance, its properties are
        /// overwritten one field at a time, so fields absent from the stream keep their earlier
        /// values.
        /// </summary>
        private static global::ixtador.GuildAssignPosition_C2S Read(global::ixtador.GuildAssignPosition_C2S instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        // The instance is created lazily on the first field seen. NoteObject
                        // registers it with the reader straight away, so the reader's reference
                        // tracking can see it before its fields are filled.
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildAssignPosition_C2S();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::ixtador.GuildAssignPosition_C2S obj1 = instance;
                        string str2 = source.ReadString();
                        // A null string leaves TargetUserID as it was instead of clearing it. An
                        // empty string on the wire is still non-null and is assigned.
                        if (str2 != null) obj1.TargetUserID = str2;
                        else
                        {}
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildAssignPosition_C2S();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The position is read as a plain int32. A negative position arrives as a
                        // ten-byte varint and still decodes to the same negative number.
                        instance.Position = source.ReadInt32();
                        break;
                    }
                    default:
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildAssignPosition_C2S();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown field numbers are stored on the instance instead of being
                        // discarded. A later Write emits them again through AppendExtensionData,
                        // so a message carrying extra fields survives a round trip.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty message with no instance from the caller still yields a freshly constructed
            // object, so this method never returns null.
            if (instance == null)
            {
                instance = new global::ixtador.GuildAssignPosition_C2S();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Handler values carry no serialized fields in this model, so writing one adds no bytes to
        /// the stream.
        /// </summary>
        private static void Write(global::ixtador.GuildAssignPosition_C2S.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
        {}

        /// <summary>
        /// This reader never constructs the handler type. If no instance is passed in,
        /// ThrowCannotCreateInstance raises as soon as a field arrives or, for an empty stream,
        /// after the loop. If an instance is passed in, every field is skipped and the same object
        /// is returned unchanged.
        /// </summary>
        private static global::ixtador.GuildAssignPosition_C2S.ReceiveHandler Read(global::ixtador.GuildAssignPosition_C2S.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildAssignPosition_C2S.ReceiveHandler));
                    instance = default(global::ixtador.GuildAssignPosition_C2S.ReceiveHandler);
                }
                // SkipField consumes the field's payload according to its wire type, so the reader
                // stays aligned on the next header.
                source.SkipField();
            }
            if (instance == null)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildAssignPosition_C2S.ReceiveHandler));
                instance = null;
            }
            return instance;
        }

        /// <summary>
        /// Serializes a GuildChangeStringParam_C2S in this order: field 1 is the parameter kind as
        /// a varint, field 2 is the new value as a length-delimited string, and any stored
        /// extension fields follow. Fields go out in ascending number order, but Read accepts them
        /// in any order.
        /// </summary>
        private static void Write(global::ixtador.GuildChangeStringParam_C2S instance, ProtoBuf.ProtoWriter dest)
        {
            // The type must match exactly. A derived type could carry state this method does not
            // know how to write, so it is rejected through ThrowUnexpectedSubtype.
            if (instance.GetType() != typeof(global::ixtador.GuildChangeStringParam_C2S))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GuildChangeStringParam_C2S), instance.GetType());
            }
            global::ixtador.GuildChangeParmType num = instance.ParamType;
            // Field 1 with wire type Variant encodes as the single header byte 0x08, which is (1
            // << 3) | 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // Only kinds 1 through 4 are accepted. For example, ParamType 3 is written as varint
            // 3, while 0 (the value of default(GuildChangeParmType)) or 5 goes to
            // ThrowEnumException.
            switch ((int)num)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)num, dest);
                    break;
                default:
                    // ThrowEnumException raises, so an invalid kind stops the write before field 2
                    // or any extension data is emitted.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, num);
                    break;
            }
            string str1 = instance.NewValue;
            // A null NewValue emits nothing for field 2, so the reading side leaves its own
            // NewValue at whatever its constructor set. An empty string is still written, as
            // header 0x12 followed by length 0.
            if (str1 == null)
            {}
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str1, dest);
            }
            // Re-emits the fields that an earlier Read stored because it did not recognize their
            // numbers.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Mirrors the Write above. Field 1 must be a known kind, field 2 is the string value, and
        /// every other field number becomes extension data. If a field repeats, its last occurrence
        /// wins.
        /// </summary>
        private static global::ixtador.GuildChangeStringParam_C2S Read(global::ixtador.GuildChangeStringParam_C2S instance, global::ProtoBuf.ProtoReader source)
        {
            // ok is shared across loop iterations and changes only when a valid kind is read. Its
            // value is then copied to ParamType after the inner switch.
            global::ixtador.GuildChangeParmType ok = default(global::ixtador.GuildChangeParmType);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildChangeStringParam_C2S();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::ixtador.GuildChangeStringParam_C2S obj1 = instance;
                        int num1 = source.ReadInt32();
                        // The same 1 to 4 range as in Write is enforced. An unknown kind in the
                        // stream therefore makes the whole read fail through ThrowEnumException
                        // instead of storing an undefined enum value.
                        switch (num1)
                        {
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                                ok = (global::ixtador.GuildChangeParmType)num1;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::ixtador.GuildChangeParmType), num1);
                                break;
                        }
                        obj1.ParamType = ok;
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildChangeStringParam_C2S();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::ixtador.GuildChangeStringParam_C2S obj2 = instance;
                        string str2 = source.ReadString();
                        // A null string keeps the earlier NewValue in place. An empty string is
                        // assigned as is.
                        if (str2 != null) obj2.NewValue = str2;
                        else
                        {}
                        break;
                    }
                    default:
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildChangeStringParam_C2S();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Any field number other than 1 or 2 is copied raw onto the instance, so
                        // Write can reproduce it later.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::ixtador.GuildChangeStringParam_C2S();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        private static void Write(global::ixtador.GuildChangeStringParam_C2S.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
        {}

        /// <summary>
        /// Follows the same rules as the other handler readers. It needs an instance supplied by
        /// the caller and skips every field it meets.
        /// </summary>
        private static global::ixtador.GuildChangeStringParam_C2S.ReceiveHandler Read(global::ixtador.GuildChangeStringParam_C2S.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildChangeStringParam_C2S.ReceiveHandler));
                    instance = default(global::ixtador.GuildChangeStringParam_C2S.ReceiveHandler);
                }
                source.SkipField();
            }
            if (instance == null)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildChangeStringParam_C2S.ReceiveHandler));
                instance = null;
            }
            return instance;
        }

        /// <summary>
        /// Writes GuildChangeIntParam_C2S with the same field 1 kind check as the string variant.
        /// Only field 2 differs: it is carried as a varint int32 instead of a string.
        /// </summary>
        private static void Write(global::ixtador.GuildChangeIntParam_C2S instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::ixtador.GuildChangeIntParam_C2S))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GuildChangeIntParam_C2S), instance.GetType());
            }
            global::ixtador.GuildChangeParmType num = instance.ParamType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch ((int)num)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)num, dest);
                    break;
                default:
                    // Raises on kinds outside 1 to 4, so neither field 2 nor any extension data is
                    // written for an invalid kind.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, num);
                    break;
            }
            // Unlike a string field, the int value is always written, even when it is 0. That case
            // produces header byte 0x10 followed by 0x00, two bytes in total.
            int num1 = instance.NewValue;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads the kind through the same 1 to 4 check as the string variant, and reads the new
        /// value as an int32. Unknown field numbers are kept as extension data.
        /// </summary>
        private static global::ixtador.GuildChangeIntParam_C2S Read(global::ixtador.GuildChangeIntParam_C2S instance, global::ProtoBuf.ProtoReader source)
        {
            global::ixtador.GuildChangeParmType ok = default(global::ixtador.GuildChangeParmType);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildChangeIntParam_C2S();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::ixtador.GuildChangeIntParam_C2S obj1 = instance;
                        int num1 = source.ReadInt32();
                        // For example, a varint of 2 becomes kind 2 and is stored. A varint of 7
                        // throws, and ParamType is left untouched.
                        switch (num1)
                        {
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                                ok = (global::ixtador.GuildChangeParmType)num1;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::ixtador.GuildChangeParmType), num1);
                                break;
                        }
                        obj1.ParamType = ok;
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildChangeIntParam_C2S();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // If field 2 appears more than once, the last value is kept, because each
                        // occurrence overwrites the property.
                        instance.NewValue = source.ReadInt32();
                        break;
                    }
                    default:
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildChangeIntParam_C2S();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::ixtador.GuildChangeIntParam_C2S();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        private static void Write(global::ixtador.GuildChangeIntParam_C2S.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
        {}

        /// <summary>
        /// Handler reader for the int-parameter message. It throws unless an instance is supplied
        /// and otherwise skips all fields.
        /// </summary>
        private static global::ixtador.GuildChangeIntParam_C2S.ReceiveHandler Read(global::ixtador.GuildChangeIntParam_C2S.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildChangeIntParam_C2S.ReceiveHandler));
                    instance = default(global::ixtador.GuildChangeIntParam_C2S.ReceiveHandler);
                }
                source.SkipField();
            }
            if (instance == null)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildChangeIntParam_C2S.ReceiveHandler));
                instance = null;
            }
            return instance;
        }

        /// <summary>
        /// RequestGuildInfo_C2S has no fields of its own in this model. After the exact-type check,
        /// the only output is whatever extension data an earlier Read stored on the instance, so a
        /// newly constructed instance writes no bytes.
        /// </summary>
        private static void Write(global::ixtador.RequestGuildInfo_C2S instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::ixtador.RequestGuildInfo_C2S))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.RequestGuildInfo_C2S), instance.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// With no known fields, every header read is routed to AppendExtensionData. The returned
        /// object therefore holds the raw unknown fields, and an empty stream gives a blank new
        /// instance.
        /// </summary>
        private static global::ixtador.RequestGuildInfo_C2S Read(global::ixtador.RequestGuildInfo_C2S instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    instance = new global::ixtador.RequestGuildInfo_C2S();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // AppendExtensionData consumes the field's payload as it copies it, which keeps
                // the next ReadFieldHeader aligned.
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new global::ixtador.RequestGuildInfo_C2S();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        private static void Write(global::ixtador.RequestGuildInfo_C2S.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
        {}

        /// <summary>
        /// Handler reader for the guild-info request. It has the same create-or-throw and
        /// skip-everything behavior as the other handler readers.
        /// </summary>
        private static global::ixtador.RequestGuildInfo_C2S.ReceiveHandler Read(global::ixtador.RequestGuildInfo_C2S.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.RequestGuildInfo_C2S.ReceiveHandler));
                    instance = default(global::ixtador.RequestGuildInfo_C2S.ReceiveHandler);
                }
                source.SkipField();
            }
            if (instance == null)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.RequestGuildInfo_C2S.ReceiveHandler));
                instance = null;
            }
            return instance;
        }

        /// <summary>
        /// Serializes GuildBidDataInfo. Field 1 is the player id, written only when non-null.
        /// Fields 2 and 3 are the bid index and the yuanbao amount, both int32 varints written even
        /// when they are zero.
        /// </summary>
        private static void Write(global::ixtador.GuildBidDataInfo instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::ixtador.GuildBidDataInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GuildBidDataInfo), instance.GetType());
            }
            string str1 = instance.PlayerId;
            if (str1 == null)
            {}
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str1, dest);
            }
            // Worked example: BidIndex 2 writes 0x10 0x02. YuanbaoAmount 300 writes header 0x18,
            // then 0xAC 0x02, because the low seven bits of 300 are 0x2C (sent with the
            // continuation bit set) and 300 >> 7 is 2.
            int num1 = instance.BidIndex;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            int num2 = instance.YuanbaoAmount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Fields may arrive in any order, and each one overwrites the matching property. A missing
        /// field keeps the value already on the instance, or the constructor's value on a fresh
        /// one.
        /// </summary>
        private static global::ixtador.GuildBidDataInfo Read(global::ixtador.GuildBidDataInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildBidDataInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::ixtador.GuildBidDataInfo obj1 = instance;
                        string str2 = source.ReadString();
                        // A null string keeps the earlier PlayerId. An empty string is assigned.
                        if (str2 != null) obj1.PlayerId = str2;
                        else
                        {}
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildBidDataInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.BidIndex = source.ReadInt32();
                        break;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildBidDataInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.YuanbaoAmount = source.ReadInt32();
                        break;
                    }
                    default:
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildBidDataInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::ixtador.GuildBidDataInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        private static void Write(global::ixtador.GuildBidDataInfo.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
        {}

        /// <summary>
        /// Handler reader for bid entries. It throws when asked to create an instance and skips
        /// every field of a supplied one.
        /// </summary>
        private static global::ixtador.GuildBidDataInfo.ReceiveHandler Read(global::ixtador.GuildBidDataInfo.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildBidDataInfo.ReceiveHandler));
                    instance = default(global::ixtador.GuildBidDataInfo.ReceiveHandler);
                }
                source.SkipField();
            }
            if (instance == null)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildBidDataInfo.ReceiveHandler));
                instance = null;
            }
            return instance;
        }

        /// <summary>
        /// Writes GuildExp as field 1 ExpTime (int64), field 2 Exp (int32) and field 3 UIndex
        /// (int32). All three are written unconditionally, then any extension data.
        /// </summary>
        private static void Write(global::ixtador.GuildExp instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::ixtador.GuildExp))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GuildExp), instance.GetType());
            }
            // The time is written with WriteInt64, so values beyond the int32 range keep their
            // full width. The reader must use ReadInt64 for field 1 to match, with the header byte
            // 0x08 in front.
            long num1 = instance.ExpTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(num1, dest);
            int num2 = instance.Exp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            int num3 = instance.UIndex;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Read counterpart of the GuildExp writer. Field 1 is read with ReadInt64, and fields 2
        /// and 3 with ReadInt32. Changing a field's width on one side only would make the two sides
        /// stop matching.
        /// </summary>
        private static global::ixtador.GuildExp Read(global::ixtador.GuildExp instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildExp();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.ExpTime = source.ReadInt64();
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildExp();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.Exp = source.ReadInt32();
                        break;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildExp();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.UIndex = source.ReadInt32();
                        break;
                    }
                    default:
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildExp();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::ixtador.GuildExp();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        private static void Write(global::ixtador.GuildExp.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
        {}

        /// <summary>
        /// Handler reader for experience entries. It follows the same create-or-throw rule as the
        /// other handler readers.
        /// </summary>
        private static global::ixtador.GuildExp.ReceiveHandler Read(global::ixtador.GuildExp.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildExp.ReceiveHandler));
                    instance = default(global::ixtador.GuildExp.ReceiveHandler);
                }
                source.SkipField();
            }
            if (instance == null)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildExp.ReceiveHandler));
                instance = null;
            }
            return instance;
        }

        /// <summary>
        /// GuildPrayDataInfo layout: field 1 PrayTime as int64, field 2 PrayType as int32, then
        /// extension data. Unlike the enum kind fields above, PrayType is a plain integer with no
        /// range check.
        /// </summary>
        private static void Write(global::ixtador.GuildPrayDataInfo instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::ixtador.GuildPrayDataInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GuildPrayDataInfo), instance.GetType());
            }
            long num1 = instance.PrayTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(num1, dest);
            int num2 = instance.PrayType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Read counterpart of the pray writer. PrayType is accepted as any int32 value without
        /// validation, and unknown fields are kept.
        /// </summary>
        private static global::ixtador.GuildPrayDataInfo Read(global::ixtador.GuildPrayDataInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildPrayDataInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // PrayTime is read at 64 bits to match WriteInt64 in the writer.
                        instance.PrayTime = source.ReadInt64();
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildPrayDataInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.PrayType = source.ReadInt32();
                        break;
                    }
                    default:
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildPrayDataInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::ixtador.GuildPrayDataInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        private static void Write(global::ixtador.GuildPrayDataInfo.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
        {}

        /// <summary>
        /// Handler reader for pray entries. It has the same create-or-throw and skip-everything
        /// behavior as the other handler readers.
        /// </summary>
        private static global::ixtador.GuildPrayDataInfo.ReceiveHandler Read(global::ixtador.GuildPrayDataInfo.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildPrayDataInfo.ReceiveHandler));
                    instance = default(global::ixtador.GuildPrayDataInfo.ReceiveHandler);
                }
                source.SkipField();
            }
            if (instance == null)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildPrayDataInfo.ReceiveHandler));
                instance = null;
            }
            return instance;
        }

        /// <summary>
        /// GuildLogInfo layout: field 1 LogTime (int64), field 2 UIndex and field 3 StringId
        /// (int32), and field 4 ParamString only when non-null. This is also the element writer
        /// used for each entry of the GuildLog_S2C list.
        /// </summary>
        private static void Write(global::ixtador.GuildLogInfo instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::ixtador.GuildLogInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GuildLogInfo), instance.GetType());
            }
            long num1 = instance.LogTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(num1, dest);
            int num2 = instance.UIndex;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            int num3 = instance.StringId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            // For example, ParamString "" yields header 0x22 and length 0, while null yields
            // nothing. The reader therefore cannot tell null apart from an unset field.
            string str4 = instance.ParamString;
            if (str4 == null)
            {}
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str4, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// The GuildLog_S2C reader also calls this method, with a null instance for each list
        /// entry, so every entry gets a freshly constructed GuildLogInfo.
        /// </summary>
        private static global::ixtador.GuildLogInfo Read(global::ixtador.GuildLogInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildLogInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // LogTime is read at 64 bits, matching the WriteInt64 used for field 1.
                        instance.LogTime = source.ReadInt64();
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildLogInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.UIndex = source.ReadInt32();
                        break;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildLogInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.StringId = source.ReadInt32();
                        break;
                    }
                    case 4:
                    {
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildLogInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::ixtador.GuildLogInfo obj1 = instance;
                        string str2 = source.ReadString();
                        // A null string keeps the earlier ParamString. An empty string is
                        // assigned.
                        if (str2 != null) obj1.ParamString = str2;
                        else
                        {}
                        break;
                    }
                    default:
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildLogInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::ixtador.GuildLogInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        private static void Write(global::ixtador.GuildLogInfo.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
        {}

        /// <summary>
        /// Handler reader for log entries. It throws unless an instance is supplied and otherwise
        /// skips all fields.
        /// </summary>
        private static global::ixtador.GuildLogInfo.ReceiveHandler Read(global::ixtador.GuildLogInfo.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildLogInfo.ReceiveHandler));
                    instance = default(global::ixtador.GuildLogInfo.ReceiveHandler);
                }
                source.SkipField();
            }
            if (instance == null)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildLogInfo.ReceiveHandler));
                instance = null;
            }
            return instance;
        }

        /// <summary>
        /// Writes GuildLog_S2C as a repeated field 1, with one length-delimited GuildLogInfo per
        /// list element, in list order. A null list and an empty list both produce no field 1 at
        /// all.
        /// </summary>
        private static void Write(global::ixtador.GuildLog_S2C instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::ixtador.GuildLog_S2C))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GuildLog_S2C), instance.GetType());
            }
            System.Collections.Generic.List<global::ixtador.GuildLogInfo> val1 = instance.GuildLogs;
            if (val1 == null)
            {}
            else
            {
                System.Collections.Generic.List<global::ixtador.GuildLogInfo> val2 = val1;
                foreach (global::ixtador.GuildLogInfo val3 in val2)
                {
                    // Each entry gets its own header, which is the unpacked repeated form. A list
                    // of three entries therefore emits three 0x0A headers.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested write so the writer can
                    // produce the length prefix for the entry's bytes. Each StartSubItem must be
                    // matched by an EndSubItem given the token it returned.
                    ProtoBuf.SubItemToken val4 = ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
                    Write(val3, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(val4, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Read counterpart of the log writer. Every field 1 entry is appended to a single list,
        /// and anything else is kept as extension data.
        /// </summary>
        private static global::ixtador.GuildLog_S2C Read(global::ixtador.GuildLog_S2C instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildLog_S2C();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::ixtador.GuildLog_S2C obj1 = instance;
                        // val3 remembers the list as it was found on the object. Comparing it with
                        // val2 afterwards shows whether a new list had to be created.
                        System.Collections.Generic.List<global::ixtador.GuildLogInfo> val2 = obj1.GuildLogs;
                        System.Collections.Generic.List<global::ixtador.GuildLogInfo> val3 = val2;
                        if (val2 == null)
                        {
                             val2 = new System.Collections.Generic.List<global::ixtador.GuildLogInfo>();
                        }
                        // num is set to the current field number so the inner loop can keep
                        // reading entries while the next header carries the same field.
                        num = source.FieldNumber;
                        // TryReadFieldHeader consumes the next header only when it has the same
                        // field number. Otherwise it leaves the header for the outer loop. For
                        // example, with headers 1, 1, 2, two entries are read here and field 2
                        // goes to the outer switch.
                        do
                        {
                            // The sub-item token limits the nested Read to this entry's length
                            // prefix. Its ReadFieldHeader then returns 0 at the entry's end
                            // instead of running into the outer message.
                            ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::ixtador.GuildLogInfo item = Read(default(global::ixtador.GuildLogInfo), source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            val2.Add(item);
                        }
                        while (source.TryReadFieldHeader(num));
                        // If the object already had a list, the entries were appended to it in
                        // place and no assignment is needed. Only a newly created list is stored
                        // back. A field 1 run that appears again later, or a list already on a
                        // passed-in instance, is therefore merged into rather than replaced.
                        System.Collections.Generic.List<global::ixtador.GuildLogInfo> val1 = object.ReferenceEquals(val3, val2) ? null : val2;
                        if (val1 != null) obj1.GuildLogs = val1;
                        else
                        {}
                        break;
                    }
                    default:
                        if (instance == null)
                        {
                            instance = new global::ixtador.GuildLog_S2C();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty stream gives a new GuildLog_S2C whose GuildLogs is whatever its constructor
            // sets. A null list and an empty list from Write both read back this way.
            if (instance == null)
            {
                instance = new global::ixtador.GuildLog_S2C();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        private static void Write(global::ixtador.GuildLog_S2C.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
        {}

        /// <summary>
        /// Handler reader for the log message. It throws unless an instance is supplied and
        /// otherwise skips every field.
        /// </summary>
        private static global::ixtador.GuildLog_S2C.ReceiveHandler Read(global::ixtador.GuildLog_S2C.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildLog_S2C.ReceiveHandler));
                    instance = default(global::ixtador.GuildLog_S2C.ReceiveHandler);
                }
                source.SkipField();
            }
            if (instance == null)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildLog_S2C.ReceiveHandler));
                instance = null;
            }
            return instance;
        }
    }
