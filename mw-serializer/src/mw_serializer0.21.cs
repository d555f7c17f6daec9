/*
 * Converts a set of config record types to and from the protobuf wire format as part of a
 * protobuf-net TypeModel. Each Write checks that the object is exactly the declared type. It then
 * emits the fields in ascending field-number order, each as a header followed by its payload, and
 * finishes by appending any stored extension data. Int and float fields are written
 * unconditionally; string fields are written only when non-null. Each Read loops over field
 * headers until the reader reports the end of the message. It creates the target lazily, registers
 * it with NoteObject, assigns known fields and routes unknown ones into the object's extension
 * store. A reader and writer for the same type must agree on field numbers and wire types, or
 * decoding throws or misassigns values.
 */
using ixtador;
using ProtoBuf;
public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>ixtador.PawnUpdateConfig</summary>
    private static ixtador.PawnUpdateConfig Read(ixtador.PawnUpdateConfig value, ProtoReader source)
    {
        // Holds the tag number from each header; ReadFieldHeader also records the header's wire
        // type inside the reader, and the ReadInt32 or ReadSingle that follows decodes the payload
        // according to that recorded wire type.
        int fieldNumber;
        // The loop ends once ReadFieldHeader returns zero or less, which marks the end of the
        // message or group. Fields may arrive in any order, and a field number seen twice is
        // simply assigned twice, so the last occurrence wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                    case 1:
            {
            // The instance is created on the first field rather than before the loop, so a
            // caller-supplied object is filled in place and fields absent from the stream keep
            // their prior values. NoteObject registers the new object with the reader before any
            // field is assigned to it.
            if(value == null)
                {
                    PawnUpdateConfig tmp = new PawnUpdateConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                // Field 1 is a varint int32. Under standard protobuf encoding a negative value
                // such as -1 occupies ten bytes on the wire, while small positive values take one
                // or two.
                value.Level = source.ReadInt32();
                continue;
            }                case 2:
            {
            if(value == null)
                {
                    PawnUpdateConfig tmp = new PawnUpdateConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.NeedExp = source.ReadInt32();
                continue;
            }                case 3:
            {
            if(value == null)
                {
                    PawnUpdateConfig tmp = new PawnUpdateConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                // Every case repeats the same null check, because any field number may be the
                // first one in the stream; whichever arrives first creates the object.
                value.EffectSkillLev = source.ReadInt32();
                continue;
            }                case 4:
            {
            if(value == null)
                {
                    PawnUpdateConfig tmp = new PawnUpdateConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.ZhuDongJiNengShengJiSuoRuTongJian = source.ReadInt32();
                continue;
            }                case 5:
            {
            if(value == null)
                {
                    PawnUpdateConfig tmp = new PawnUpdateConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.SuiJiJiNeng1ShengJiSuoRuTongJian = source.ReadInt32();
                continue;
            }                case 6:
            {
            if(value == null)
                {
                    PawnUpdateConfig tmp = new PawnUpdateConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.SuiJiJiNeng2ShengJiSuoRuTongJian = source.ReadInt32();
                continue;
            }                case 7:
            {
            if(value == null)
                {
                    PawnUpdateConfig tmp = new PawnUpdateConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.BeiDongJiNengShengJiSuoRuTongJian = source.ReadInt32();
                continue;
            }                case 8:
            {
            if(value == null)
                {
                    PawnUpdateConfig tmp = new PawnUpdateConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                // Field 8 is the only float in this record and is decoded with ReadSingle rather
                // than ReadInt32. A writer must therefore send it with a float-compatible wire
                // type, as PosRandConfig does below with Fixed32.
                value.ShengJiJiNengCDShiJian = source.ReadSingle();
                continue;
            }                case 9:
            {
            if(value == null)
                {
                    PawnUpdateConfig tmp = new PawnUpdateConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.ZhuangBeiShengJiSuoRuTongJian = source.ReadInt32();
                continue;
            }                case 10:
            {
            if(value == null)
                {
                    PawnUpdateConfig tmp = new PawnUpdateConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.JunShiJiNengShengJiTongJian = source.ReadInt32();
                continue;
            }                case 11:
            {
            if(value == null)
                {
                    PawnUpdateConfig tmp = new PawnUpdateConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                // Field 11 is the highest number this reader knows. Numbers above it, or gaps,
                // fall through to the default branch instead of being rejected.
                value.JunshiSuipian = source.ReadInt32();
                continue;
            }                default:
            {
            // Unknown field numbers are kept rather than discarded. AppendExtensionData copies the
            // raw field into the object's extension storage, which lets a later Write of the same
            // type emit it again unchanged.
            if(value == null)
                {
                    PawnUpdateConfig tmp = new PawnUpdateConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                source.AppendExtensionData(value);
                continue;
            }                }
        }
        // Reached only when the stream contained no fields and no object was passed in. Creating
        // it here means the method never returns null; an empty message yields a PawnUpdateConfig
        // with every member at its default.
        if(value == null)
        {
            PawnUpdateConfig tmp = new PawnUpdateConfig();
            ProtoReader.NoteObject(tmp, source);
            value = tmp;
        }
        return value;
    }
    /// <summary>ixtador.PositionRightConfig</summary>
    private static void Write(ixtador.PositionRightConfig value, ProtoWriter dest)
    {
        // Compares exact runtime types, so an instance of a subclass throws instead of being
        // written under the base layout. The wire layout here covers only this type's declared
        // fields.
        if(value.GetType() != typeof(PositionRightConfig))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PositionRightConfig) , value.GetType());
        }
 // Fields go out in ascending order, 1 through 15, and every int is written even when it is zero.
 // A decoded object therefore receives explicit values for all fifteen fields, not defaults.
 global::System.Int32 tmp2 = value.ID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp2, dest); global::ixtador.Enums.GuildPositionType tmp6 = value.PositionType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // The enum is translated member by member to fixed wire numbers rather than cast. This
        // keeps the wire values at 0 to 4 whatever the enum's own underlying numbers are; for
        // example VicePresident is written as 3.
        switch(tmp6)
        {
            case global::ixtador.Enums.GuildPositionType.NoneGuildPosition: ProtoWriter.WriteInt32(0, dest); break;
            case global::ixtador.Enums.GuildPositionType.Member: ProtoWriter.WriteInt32(1, dest); break;
            case global::ixtador.Enums.GuildPositionType.Senior: ProtoWriter.WriteInt32(2, dest); break;
            case global::ixtador.Enums.GuildPositionType.VicePresident: ProtoWriter.WriteInt32(3, dest); break;
            case global::ixtador.Enums.GuildPositionType.President: ProtoWriter.WriteInt32(4, dest); break;
            // A value that is none of the five listed members, such as an arbitrary int cast to
            // the enum, throws here instead of producing a wire number the reader cannot map back.
            default: ProtoWriter.ThrowEnumException(dest, tmp6); break;
        } global::System.Int32 tmp8 = value.Name;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp8, dest);
 global::System.Int32 tmp10 = value.Invitation;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp10, dest);
 global::System.Int32 tmp12 = value.ChatChannel;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp12, dest);
 global::System.Int32 tmp14 = value.OpenBattle;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp14, dest);
 global::System.Int32 tmp16 = value.ResetBattle;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp16, dest);
 global::System.Int32 tmp18 = value.AgreeJoin;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp18, dest);
 global::System.Int32 tmp20 = value.PositionBid;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp20, dest); global::System.Int32 tmp22 = value.ChangePosition;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp22, dest); global::System.Int32 tmp24 = value.KickOut;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp24, dest); global::System.Int32 tmp26 = value.ChangeNotice;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp26, dest); global::System.Int32 tmp28 = value.GuildSetting;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp28, dest);
 global::System.Int32 tmp30 = value.SacrificeLog;
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp30, dest); global::System.Int32 tmp32 = value.GuildDismiss;
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp32, dest);
        // Runs after all known fields, so any unknown fields captured by a previous Read are
        // appended at the end of the message.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Mirrors the Write above, field for field, with numbers 1 to 15. Only field 2 needs
    /// translation; the others are plain int32 assignments.
    /// </summary>
    private static ixtador.PositionRightConfig Read(ixtador.PositionRightConfig value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                    case 1:
            {
            if(value == null)
                {
                    PositionRightConfig tmp = new PositionRightConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.ID = source.ReadInt32();
                continue;
            }                case 2:
            {
            if(value == null)
                {
                    PositionRightConfig tmp = new PositionRightConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                PositionRightConfig obj = value;
                // The raw wire number is read first and then mapped back to the enum. A wire value
                // of 3 becomes VicePresident through the cast below, and a value such as 7 reaches
                // the default branch and throws, so the enum is never assigned an unmapped number.
                int tmp2 = source.ReadInt32();
                switch((int)tmp2)
                {
                    case 0: tmp2 = (int)global::ixtador.Enums.GuildPositionType.NoneGuildPosition; break;
                    case 1: tmp2 = (int)global::ixtador.Enums.GuildPositionType.Member; break;
                    case 2: tmp2 = (int)global::ixtador.Enums.GuildPositionType.Senior; break;
                    case 3: tmp2 = (int)global::ixtador.Enums.GuildPositionType.VicePresident; break;
                    case 4: tmp2 = (int)global::ixtador.Enums.GuildPositionType.President; break;
                    default: source.ThrowEnumException(typeof(global::ixtador.Enums.GuildPositionType), tmp2); break;
                }
                // The assignment goes through the obj alias, which refers to the same instance as
                // value, so the translated enum lands on the object being built.
                obj.PositionType = (global::ixtador.Enums.GuildPositionType)tmp2;
                continue;
            }                case 3:
            {
            if(value == null)
                {
                    PositionRightConfig tmp = new PositionRightConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.Name = source.ReadInt32();
                continue;
            }                case 4:
            {
            if(value == null)
                {
                    PositionRightConfig tmp = new PositionRightConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.Invitation = source.ReadInt32();
                continue;
            }                case 5:
            {
            if(value == null)
                {
                    PositionRightConfig tmp = new PositionRightConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.ChatChannel = source.ReadInt32();
                continue;
            }                case 6:
            {
            if(value == null)
                {
                    PositionRightConfig tmp = new PositionRightConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.OpenBattle = source.ReadInt32();
                continue;
            }                case 7:
            {
            if(value == null)
                {
                    PositionRightConfig tmp = new PositionRightConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.ResetBattle = source.ReadInt32();
                continue;
            }                case 8:
            {
            if(value == null)
                {
                    PositionRightConfig tmp = new PositionRightConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.AgreeJoin = source.ReadInt32();
                continue;
            }                case 9:
            {
            if(value == null)
                {
                    PositionRightConfig tmp = new PositionRightConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.PositionBid = source.ReadInt32();
                continue;
            }                case 10:
            {
            if(value == null)
                {
                    PositionRightConfig tmp = new PositionRightConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.ChangePosition = source.ReadInt32();
                continue;
            }                case 11:
            {
            if(value == null)
                {
                    PositionRightConfig tmp = new PositionRightConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                // Fields 10 through 15 follow the same int32 pattern. Their numbers must stay in
                // step with the WriteFieldHeader calls above, or values swap silently between
                // members.
                value.KickOut = source.ReadInt32();
                continue;
            }                case 12:
            {
            if(value == null)
                {
                    PositionRightConfig tmp = new PositionRightConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.ChangeNotice = source.ReadInt32();
                continue;
            }                case 13:
            {
            if(value == null)
                {
                    PositionRightConfig tmp = new PositionRightConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.GuildSetting = source.ReadInt32();
                continue;
            }                case 14:
            {
            if(value == null)
                {
                    PositionRightConfig tmp = new PositionRightConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.SacrificeLog = source.ReadInt32();
                continue;
            }                case 15:
            {
            if(value == null)
                {
                    PositionRightConfig tmp = new PositionRightConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.GuildDismiss = source.ReadInt32();
                continue;
            }                default:
            {
            if(value == null)
                {
                    PositionRightConfig tmp = new PositionRightConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                source.AppendExtensionData(value);
                continue;
            }                }
        }
        // For an empty stream with no caller-supplied object, a default PositionRightConfig is
        // created here. Its PositionType is the enum's default value, not one read from the wire.
        if(value == null)
        {
            PositionRightConfig tmp = new PositionRightConfig();
            ProtoReader.NoteObject(tmp, source);
            value = tmp;
        }
        return value;
    }
    /// <summary>ixtador.PosRandConfig</summary>
    private static void Write(ixtador.PosRandConfig value, ProtoWriter dest)
    {
        // Exact-type check, as in the other writers. A subclass instance throws before anything is
        // written to dest.
        if(value.GetType() != typeof(PosRandConfig))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PosRandConfig) , value.GetType());
        }
 // ID is written as a varint first. Position fields 2 and 3 follow as floats, always in the order
 // ID, xPos, zPos.
 global::System.Int32 tmp2 = value.ID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp2, dest);
 global::System.Single tmp4 = value.xPos;
        // Floats use the Fixed32 wire type, so each takes exactly four bytes, little-endian IEEE
        // 754, whatever its magnitude; 0.0f and 1e30f cost the same.
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(tmp4, dest);
 global::System.Single tmp6 = value.zPos;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(tmp6, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the three fields produced by the Write above. Fields 2 and 3 must carry a
    /// float-compatible wire type for ReadSingle to accept them.
    /// </summary>
    private static ixtador.PosRandConfig Read(ixtador.PosRandConfig value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                    case 1:
            {
            if(value == null)
                {
                    PosRandConfig tmp = new PosRandConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.ID = source.ReadInt32();
                continue;
            }                case 2:
            {
            if(value == null)
                {
                    PosRandConfig tmp = new PosRandConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                // ReadSingle decodes the four-byte payload that the writer produced with
                // WriteSingle under Fixed32. No conversion to or from an integer takes place.
                value.xPos = source.ReadSingle();
                continue;
            }                case 3:
            {
            if(value == null)
                {
                    PosRandConfig tmp = new PosRandConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.zPos = source.ReadSingle();
                continue;
            }                default:
            {
            if(value == null)
                {
                    PosRandConfig tmp = new PosRandConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                source.AppendExtensionData(value);
                continue;
            }                }
        }
        // An empty message produces a PosRandConfig with ID 0 and both coordinates 0, not null.
        if(value == null)
        {
            PosRandConfig tmp = new PosRandConfig();
            ProtoReader.NoteObject(tmp, source);
            value = tmp;
        }
        return value;
    }
    /// <summary>ixtador.QudaoConfig</summary>
    private static void Write(ixtador.QudaoConfig value, ProtoWriter dest)
    {
        // Same exact-type guard as the other writers.
        if(value.GetType() != typeof(QudaoConfig))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(QudaoConfig) , value.GetType());
        }
 global::System.Int32 tmp2 = value.PeiZhiID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // The int field is always written, but the string only when it is not null.
        ProtoWriter.WriteInt32(tmp2, dest); global::System.String tmp4 = value.JuDaoMingChen;
        // A null JuDaoMingChen leaves field 2 out of the message entirely. A reader then keeps
        // whatever value its target object already had for that member.
        if((tmp4) != null)
        {
            // Strings use the length-delimited wire type: a varint byte length followed by the
            // text bytes.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(tmp4, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads PeiZhiID as field 1 and JuDaoMingChen as field 2; any other numbers go to extension
    /// storage.
    /// </summary>
    private static ixtador.QudaoConfig Read(ixtador.QudaoConfig value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                    case 1:
            {
            if(value == null)
                {
                    QudaoConfig tmp = new QudaoConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.PeiZhiID = source.ReadInt32();
                continue;
            }                case 2:
            {
            if(value == null)
                {
                    QudaoConfig tmp = new QudaoConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                QudaoConfig obj = value;
                // The string is assigned only when ReadString returned non-null, so an existing
                // value on a caller-supplied object is never overwritten with null.
                string tmp2 = source.ReadString();
                if((tmp2 != null))
                {
                    obj.JuDaoMingChen = tmp2;
                }
                continue;
            }                default:
            {
            if(value == null)
                {
                    QudaoConfig tmp = new QudaoConfig();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                source.AppendExtensionData(value);
                continue;
            }                }
        }
        // An empty message yields a QudaoConfig whose JuDaoMingChen is whatever the type's
        // constructor leaves it as.
        if(value == null)
        {
            QudaoConfig tmp = new QudaoConfig();
            ProtoReader.NoteObject(tmp, source);
            value = tmp;
        }
        return value;
    }
    /// <summary>ixtador.RandomName</summary>
    private static void Write(ixtador.RandomName value, ProtoWriter dest)
    {
        // Exact-type guard; a subclass throws before any bytes are written.
        if(value.GetType() != typeof(RandomName))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RandomName) , value.GetType());
        }
 global::System.Int32 tmp2 = value.ID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Field order on the wire is ID, Name, Type. Name sits in the middle and is skipped when
        // null, so a message can hold fields 1 and 3 only.
        ProtoWriter.WriteInt32(tmp2, dest); global::System.String tmp4 = value.Name;
        if((tmp4) != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(tmp4, dest);
        } global::System.Int32 tmp6 = value.Type;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp6, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Mirror of the RandomName writer. Because Name may be absent, the reader does not depend on
    /// field 2 appearing at all.
    /// </summary>
    private static ixtador.RandomName Read(ixtador.RandomName value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                    case 1:
            {
            if(value == null)
                {
                    RandomName tmp = new RandomName();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.ID = source.ReadInt32();
                continue;
            }                case 2:
            {
            if(value == null)
                {
                    RandomName tmp = new RandomName();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                RandomName obj = value;
                // ReadString consumes the length prefix and the text. The guard below assigns Name
                // only for a non-null result.
                string tmp2 = source.ReadString();
                if((tmp2 != null))
                {
                    obj.Name = tmp2;
                }
                continue;
            }                case 3:
            {
            if(value == null)
                {
                    RandomName tmp = new RandomName();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.Type = source.ReadInt32();
                continue;
            }                default:
            {
            if(value == null)
                {
                    RandomName tmp = new RandomName();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                source.AppendExtensionData(value);
                continue;
            }                }
        }
        // With no fields and no incoming object, a default RandomName is created and returned.
        if(value == null)
        {
            RandomName tmp = new RandomName();
            ProtoReader.NoteObject(tmp, source);
            value = tmp;
        }
        return value;
    }
    /// <summary>ixtador.RefreshCost</summary>
    private static void Write(ixtador.RefreshCost value, ProtoWriter dest)
    {
        // Exact-type guard, as for the other records.
        if(value.GetType() != typeof(RefreshCost))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RefreshCost) , value.GetType());
        }
 // The three int fields function, RefreshTimes and YuanbaoCost go out as varints 1, 2 and 3, each
 // written even when zero.
 global::System.Int32 tmp2 = value.function;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp2, dest); global::System.Int32 tmp4 = value.RefreshTimes;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp4, dest); global::System.Int32 tmp6 = value.YuanbaoCost;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp6, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the three varint fields written above. Unknown numbers are preserved through extension
    /// data rather than rejected.
    /// </summary>
    private static ixtador.RefreshCost Read(ixtador.RefreshCost value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                    case 1:
            {
            if(value == null)
                {
                    RefreshCost tmp = new RefreshCost();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                // The field name function is used exactly as declared on the type.
                value.function = source.ReadInt32();
                continue;
            }                case 2:
            {
            if(value == null)
                {
                    RefreshCost tmp = new RefreshCost();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.RefreshTimes = source.ReadInt32();
                continue;
            }                case 3:
            {
            if(value == null)
                {
                    RefreshCost tmp = new RefreshCost();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.YuanbaoCost = source.ReadInt32();
                continue;
            }                default:
            {
            if(value == null)
                {
                    RefreshCost tmp = new RefreshCost();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                source.AppendExtensionData(value);
                continue;
            }                }
        }
        // An empty message yields a RefreshCost with all three ints at their defaults.
        if(value == null)
        {
            RefreshCost tmp = new RefreshCost();
            ProtoReader.NoteObject(tmp, source);
            value = tmp;
        }
        return value;
    }
    /// <summary>ixtador.RefreshTime</summary>
    private static void Write(ixtador.RefreshTime value, ProtoWriter dest)
    {
        // Exact-type guard; a subclass throws through ThrowUnexpectedSubtype.
        if(value.GetType() != typeof(RefreshTime))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RefreshTime) , value.GetType());
        }
 // Only two varint fields, ShangchengID and ShuaXinShiJian, followed by any preserved extension
 // data.
 global::System.Int32 tmp2 = value.ShangchengID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp2, dest); global::System.Int32 tmp4 = value.ShuaXinShiJian;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp4, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads fields 1 and 2 of RefreshTime. A field 2 sent with a non-varint wire type would be
    /// decoded according to that wire type by ReadInt32, so writers must keep it as Variant.
    /// </summary>
    private static ixtador.RefreshTime Read(ixtador.RefreshTime value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                    case 1:
            {
            if(value == null)
                {
                    RefreshTime tmp = new RefreshTime();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.ShangchengID = source.ReadInt32();
                continue;
            }                case 2:
            {
            if(value == null)
                {
                    RefreshTime tmp = new RefreshTime();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                value.ShuaXinShiJian = source.ReadInt32();
                continue;
            }                default:
            {
            if(value == null)
                {
                    RefreshTime tmp = new RefreshTime();
                    ProtoReader.NoteObject(tmp, source);
                    value = tmp;
                }
                // Unknown fields end up here, so a RefreshTime written later reproduces them after
                // its two known fields.
                source.AppendExtensionData(value);
                continue;
            }                }
        }
        // Reached only for an empty stream with no incoming object. The method still returns a
        // fresh RefreshTime rather than null.
        if(value == null)
        {
            RefreshTime tmp = new RefreshTime();
            ProtoReader.NoteObject(tmp, source);
            value = tmp;
        }
        return value;
    }
}
