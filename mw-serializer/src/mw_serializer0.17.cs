public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a Lunhui into protobuf wire format. Nine int32 properties are written in field
    /// order 1 to 9, each as a varint. Any unknown fields kept from an earlier read are then
    /// appended. Zero values are still emitted, because no default-value check is made before
    /// writing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protobuf-net", "3.0.0.0")]
    private static void Write(ixtador.Lunhui instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Rejects any instance whose runtime type is not exactly Lunhui. Only the fields listed
        // below would be written, so data held by a subtype would otherwise be dropped without
        // notice.
        if(instance.GetType() != typeof(ixtador.Lunhui)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.Lunhui), instance.GetType());
        {
            var tmp = instance.ID;
            // The header for field 1 with varint wire type is the single byte (1 << 3) | 0 = 0x08.
            // With ID = 5, the whole field encodes as the two bytes 0x08 0x05.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // A negative int32 is sign-extended to 64 bits before varint encoding, so a value such
            // as -1 takes ten bytes on the wire instead of one.
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            var tmp = instance.Quality;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            var tmp = instance.LunHuiRuQiuWuJiangHunBoDan;
            // Field 3 uses the same varint header form, (3 << 3) | 0 = 0x18. Field numbers here
            // must stay in step with the switch cases in Read, or values land in the wrong
            // property.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            var tmp = instance.Kind;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            var tmp = instance.StrAdd;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            var tmp = instance.DexAdd;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            var tmp = instance.IntAdd;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            var tmp = instance.LvUpMoneyType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            var tmp = instance.LvUpMoney;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        // Re-emits the raw bytes of fields this type did not recognise when it was read. Data
        // written under a newer schema therefore passes through unchanged, and it follows the
        // known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Deserializes a Lunhui, merging onto the given instance when one is passed. Properties whose
    /// fields are absent from the stream keep their current values. A field that appears twice ends
    /// up holding the last value read.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protobuf-net", "3.0.0.0")]
    private static ixtador.Lunhui Read(ixtador.Lunhui instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the current message, which ends the loop.
        // Each positive result is a field number that the switch dispatches on.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // The object is created lazily on the first field and registered through
                    // NoteObject so the reader can track it. Every case repeats this check because
                    // any field, including an unknown one, may arrive first.
                    if(instance == null) { instance = new ixtador.Lunhui(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.ID = source.ReadInt32();
                    break;
                case 2:
                    if(instance == null) { instance = new ixtador.Lunhui(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.Quality = source.ReadInt32();
                    break;
                case 3:
                    if(instance == null) { instance = new ixtador.Lunhui(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.LunHuiRuQiuWuJiangHunBoDan = source.ReadInt32();
                    break;
                case 4:
                    if(instance == null) { instance = new ixtador.Lunhui(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.Kind = source.ReadInt32();
                    break;
                case 5:
                    if(instance == null) { instance = new ixtador.Lunhui(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.StrAdd = source.ReadInt32();
                    break;
                case 6:
                    if(instance == null) { instance = new ixtador.Lunhui(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.DexAdd = source.ReadInt32();
                    break;
                case 7:
                    if(instance == null) { instance = new ixtador.Lunhui(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.IntAdd = source.ReadInt32();
                    break;
                case 8:
                    if(instance == null) { instance = new ixtador.Lunhui(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.LvUpMoneyType = source.ReadInt32();
                    break;
                case 9:
                    if(instance == null) { instance = new ixtador.Lunhui(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.LvUpMoney = source.ReadInt32();
                    break;
                // Unknown field numbers are neither rejected nor discarded. They are stored on the
                // instance through AppendExtensionData, and Write later appends them again.
                default:
                    if(instance == null) { instance = new ixtador.Lunhui(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        // A message with no fields still produces a fresh Lunhui here, so the method never returns
        // null even when it is given a null instance.
        if(instance == null) { instance = new ixtador.Lunhui(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Serializes a MapMusicConfig: ID as an int32 varint in field 1, then MapName, Normal and Boss
    /// as strings in fields 2 to 4, followed by any retained unknown fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protobuf-net", "3.0.0.0")]
    private static void Write(ixtador.MapMusicConfig instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Same exact-type guard as the other writers: a subtype instance throws rather than being
        // written with only these four fields.
        if(instance.GetType() != typeof(ixtador.MapMusicConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.MapMusicConfig), instance.GetType());
        {
            var tmp = instance.ID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            var tmp = instance.MapName;
            // A null string is omitted entirely rather than encoded. On read, the property then
            // keeps whatever value the target object already had. An empty string is still
            // written, as a zero-length field.
            if(tmp != null)
            {
                // The string wire type is length-delimited, so the header is (2 << 3) | 2 = 0x12.
                // WriteString then writes the UTF-8 byte count as a varint, then the bytes; "ab"
                // becomes 0x12 0x02 0x61 0x62.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            var tmp = instance.Normal;
            if(tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            var tmp = instance.Boss;
            if(tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Deserializes a MapMusicConfig with the same lazy creation and merge rules as the Lunhui
    /// reader. String fields are assigned only when the read yields a non-null value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protobuf-net", "3.0.0.0")]
    private static ixtador.MapMusicConfig Read(ixtador.MapMusicConfig instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // The loop ends when ReadFieldHeader reports zero at the end of the message. Fields may
        // arrive in any order, and each is matched purely by its number.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new ixtador.MapMusicConfig(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.ID = source.ReadInt32();
                    break;
                case 2:
                    if(instance == null) { instance = new ixtador.MapMusicConfig(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    {
                        // ReadString consumes the length prefix and that many UTF-8 bytes. The
                        // reader then stands at the next field header.
                        var tmp = source.ReadString();
                        // The null check means a null result leaves any existing MapName untouched
                        // instead of clearing it.
                        if(tmp != null) instance.MapName = tmp;
                    }
                    break;
                case 3:
                    if(instance == null) { instance = new ixtador.MapMusicConfig(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    {
                        var tmp = source.ReadString();
                        if(tmp != null) instance.Normal = tmp;
                    }
                    break;
                case 4:
                    if(instance == null) { instance = new ixtador.MapMusicConfig(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    {
                        var tmp = source.ReadString();
                        if(tmp != null) instance.Boss = tmp;
                    }
                    break;
                // Any field number other than 1 to 4 is kept as extension data, so a config
                // carrying extra fields survives a read-then-write round trip.
                default:
                    if(instance == null) { instance = new ixtador.MapMusicConfig(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        // Guarantees a non-null MapMusicConfig even for an empty message.
        if(instance == null) { instance = new ixtador.MapMusicConfig(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Serializes a Name1Config as two fields: ID as a varint in field 1 and pingbi as a
    /// length-delimited string in field 2, written only when it is not null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protobuf-net", "3.0.0.0")]
    private static void Write(ixtador.Name1Config instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(ixtador.Name1Config)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.Name1Config), instance.GetType());
        {
            var tmp = instance.ID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            var tmp = instance.pingbi;
            if(tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Deserializes a Name1Config, merging field 1 into ID and field 2 into pingbi. Other field
    /// numbers are stored as extension data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protobuf-net", "3.0.0.0")]
    private static ixtador.Name1Config Read(ixtador.Name1Config instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new ixtador.Name1Config(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.ID = source.ReadInt32();
                    break;
                case 2:
                    if(instance == null) { instance = new ixtador.Name1Config(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    {
                        var tmp = source.ReadString();
                        // A null read result keeps the previous pingbi value rather than
                        // overwriting it.
                        if(tmp != null) instance.pingbi = tmp;
                    }
                    break;
                default:
                    if(instance == null) { instance = new ixtador.Name1Config(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        if(instance == null) { instance = new ixtador.Name1Config(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Serializes a NameConfig: ID in field 1, then four string properties in fields 2 to 5, each
    /// skipped when null. The same numbers must match the switch in Read.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protobuf-net", "3.0.0.0")]
    private static void Write(ixtador.NameConfig instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(ixtador.NameConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.NameConfig), instance.GetType());
        {
            var tmp = instance.ID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            var tmp = instance.Zhongwen;
            if(tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            var tmp = instance.TDZhongwen;
            if(tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            // Field 4 header is (4 << 3) | 2 = 0x22.
            var tmp = instance.ChT;
            if(tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            var tmp = instance.Yuenanwen;
            if(tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Deserializes a NameConfig. Each of the four string cases assigns only on a non-null read, so
    /// a partial message updates just the strings it contains.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protobuf-net", "3.0.0.0")]
    private static ixtador.NameConfig Read(ixtador.NameConfig instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new ixtador.NameConfig(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.ID = source.ReadInt32();
                    break;
                case 2:
                    if(instance == null) { instance = new ixtador.NameConfig(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    {
                        var tmp = source.ReadString();
                        if(tmp != null) instance.Zhongwen = tmp;
                    }
                    break;
                case 3:
                    if(instance == null) { instance = new ixtador.NameConfig(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    {
                        var tmp = source.ReadString();
                        if(tmp != null) instance.TDZhongwen = tmp;
                    }
                    break;
                case 4:
                    if(instance == null) { instance = new ixtador.NameConfig(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    {
                        var tmp = source.ReadString();
                        if(tmp != null) instance.ChT = tmp;
                    }
                    break;
                case 5:
                    if(instance == null) { instance = new ixtador.NameConfig(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    {
                        var tmp = source.ReadString();
                        if(tmp != null) instance.Yuenanwen = tmp;
                    }
                    break;
                // Unrecognised fields become extension data on the instance, which the NameConfig
                // writer re-emits after field 5.
                default:
                    if(instance == null) { instance = new ixtador.NameConfig(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        if(instance == null) { instance = new ixtador.NameConfig(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Serializes a NewChengzhangjijinConfig as two varint fields. This type has no ID property:
    /// field 1 carries Level and field 2 carries RewardID.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protobuf-net", "3.0.0.0")]
    private static void Write(ixtador.NewChengzhangjijinConfig instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(ixtador.NewChengzhangjijinConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.NewChengzhangjijinConfig), instance.GetType());
        {
            var tmp = instance.Level;
            // Header 0x08 for Level; with Level = 3 and RewardID = 7 the message body is 0x08 0x03
            // 0x10 0x07.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            var tmp = instance.RewardID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Deserializes a NewChengzhangjijinConfig. Field 1 fills Level, field 2 fills RewardID, and
    /// any other number is kept as extension data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protobuf-net", "3.0.0.0")]
    private static ixtador.NewChengzhangjijinConfig Read(ixtador.NewChengzhangjijinConfig instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new ixtador.NewChengzhangjijinConfig(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.Level = source.ReadInt32();
                    break;
                case 2:
                    if(instance == null) { instance = new ixtador.NewChengzhangjijinConfig(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.RewardID = source.ReadInt32();
                    break;
                default:
                    if(instance == null) { instance = new ixtador.NewChengzhangjijinConfig(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        // An empty message yields a default instance, so callers always receive an object.
        if(instance == null) { instance = new ixtador.NewChengzhangjijinConfig(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Serializes a NoobGuideConfig across fields 1 to 25, mixing null-skipped strings, int32 and
    /// int64 varints, and floats written as fixed 32-bit values. Numeric fields are written
    /// unconditionally.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protobuf-net", "3.0.0.0")]
    private static void Write(ixtador.NoobGuideConfig instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Exact-type guard: a derived instance throws instead of being written partially.
        if(instance.GetType() != typeof(ixtador.NoobGuideConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.NoobGuideConfig), instance.GetType());
        {
            var tmp = instance.NoobGuideGroup;
            if(tmp != null)
            {
                // Field 1 here is a string, not an int, so its header is (1 << 3) | 2 = 0x0A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            var tmp = instance.ZhugongLevel;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            var tmp = instance.Step;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            var tmp = instance.Group;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            // Group is written with WriteInt64, still as a varint, so a reader must treat field 4
            // as 64-bit. The value 4294967296 (2^32) needs five varint bytes and would not fit an
            // int32.
            global::ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
        }
        {
            var tmp = instance.IsOver;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            // IsOver goes out as a plain int32 varint, so any integer value is carried, not just 0
            // or 1.
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            var tmp = instance.Type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            var tmp = instance.TalkHalfHead;
            if(tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            var tmp = instance.IsTalkHeadLeft;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            var tmp = instance.BgPosX;
            // A float uses the fixed 32-bit wire type. The header is (9 << 3) | 5 = 0x4D, followed
            // by four little-endian IEEE 754 bytes. Even 0.0f costs five bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
        }
        {
            var tmp = instance.BgPosY;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
        }
        {
            var tmp = instance.BtnPosX;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
        }
        {
            var tmp = instance.BtnPosY;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
        }
        {
            var tmp = instance.HeadPosX;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
        }
        {
            var tmp = instance.HeadPosY;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
        }
        {
            var tmp = instance.LblPosX;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Fixed32, dest);
            // Field 15 is the last whose header fits in one byte: (15 << 3) | 5 = 125 = 0x7D.
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
        }
        {
            var tmp = instance.LblPosY;
            // From field 16 onward the header is a two-byte varint: (16 << 3) | 5 = 133 encodes as
            // 0x85 0x01.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
        }
        {
            var tmp = instance.ArrowPosX;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
        }
        {
            var tmp = instance.ArrowPosY;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
        }
        {
            var tmp = instance.ArrowRotateZ;
            // ArrowRotateZ is stored as a raw float, so any value, negative or beyond 360, is
            // preserved bit for bit.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
        }
        {
            var tmp = instance.NPCID;
            // The varint header for field 20 is (20 << 3) | 0 = 160, which encodes as 0xA0 0x01.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            var tmp = instance.PreWaitTime;
            // PreWaitTime uses the fixed 32-bit float encoding, with header (21 << 3) | 5 = 173,
            // encoded as 0xAD 0x01.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
        }
        {
            var tmp = instance.Biaoqing;
            if(tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            var tmp = instance.ManhuaZiyuan;
            if(tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            var tmp = instance.yuyin01;
            if(tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            var tmp = instance.Description;
            // Description is written as an int32 varint, not as text. Its header is (25 << 3) | 0
            // = 200, encoded as 0xC8 0x01.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        // Unknown fields retained from a previous read follow field 25, keeping extra data intact
        // when the config is written back.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
