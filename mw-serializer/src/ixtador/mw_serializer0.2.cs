/*
 * Converts a set of config records and enums to and from the protocol buffers wire format, using
 * protobuf-net's low-level ProtoWriter and ProtoReader through static Write/Read pairs in a
 * partial TypeModel subclass. Each Write emits the declared fields as numbered headers plus values
 * in ascending field order, then re-emits any unknown fields stored on the object. Each Read loops
 * over field headers until the reader reports none left, dispatches on the field number, and
 * creates the target object when the first field arrives or the message ends. Enum-typed values
 * are checked against the members listed in each switch, both on write and on read. The field
 * numbers in each Write must match the case labels in the paired Read, or values land in the wrong
 * property or end up as extension data.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes the declared fields of a RenWuChengJiuConfig as field numbers 1 to 18. Every
        /// integer and enum field is written even when its value is zero, so each encoded record
        /// carries all of them; field 8 is the only one that can be left out. obj must not be null,
        /// since its runtime type is read before anything else.
        /// </summary>
        private static void Write(global::ixtador.RenWuChengJiuConfig obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type passes: an instance of a derived type fails here before any
            // bytes are written, because the fixed field list below covers only this type's
            // members.
            if ((object)obj.GetType() != (object)typeof(global::ixtador.RenWuChengJiuConfig)) ThrowUnexpectedSubtype(typeof(global::ixtador.RenWuChengJiuConfig), obj.GetType());
            var val_ID = obj.ID;
            // A field header packs the number and wire type into one varint as (number << 3) |
            // wireType. With Variant, which is 0, field 1 becomes the single byte 8.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // WriteInt32 uses plain varint encoding. For example, 150 becomes the two bytes 0x96
            // 0x01, while a negative value such as -1 takes ten bytes because it is sign-extended
            // to 64 bits first.
            global::ProtoBuf.ProtoWriter.WriteInt32(val_ID, writer);
            var val_XuLiHao = obj.XuLiHao;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_XuLiHao, writer);
            var val_RenwuType = obj.RenwuType;
            // The header for field 3 is (3 << 3) | 0 = 24. It is written before the switch checks
            // the value, so an out-of-range value fails after the header is already on the writer.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            // Only the five listed MissionType members are accepted, and each case writes that
            // member's own integer value, so the wire carries the number, not the name. Any other
            // value, for example an arbitrary int cast to MissionType, reaches the default branch
            // and is rejected.
            switch (val_RenwuType)
            {
                case global::ixtador.Enums.MissionType.MIIISON_None:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.MissionType.MIIISON_None, writer);
                    break;
                case global::ixtador.Enums.MissionType.Richang:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.MissionType.Richang, writer);
                    break;
                case global::ixtador.Enums.MissionType.Chengjiu:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.MissionType.Chengjiu, writer);
                    break;
                case global::ixtador.Enums.MissionType.Guild:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.MissionType.Guild, writer);
                    break;
                case global::ixtador.Enums.MissionType.Carnival:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.MissionType.Carnival, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val_RenwuType);
                    break;
            }
            // RenwuTag accepts only its three listed members, with the same order of steps as
            // field 3: header first, then validation.
            var val_RenwuTag = obj.RenwuTag;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            switch (val_RenwuTag)
            {
                case global::ixtador.Enums.MissionTag.MISSION_TAG_None:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.MissionTag.MISSION_TAG_None, writer);
                    break;
                case global::ixtador.Enums.MissionTag.GuildFubenFinish:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.MissionTag.GuildFubenFinish, writer);
                    break;
                case global::ixtador.Enums.MissionTag.GuildFubenMvp:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.MissionTag.GuildFubenMvp, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val_RenwuTag);
                    break;
            }
            // Fields 5 and 6 are Int32 properties and go out as varints, exactly like field 1.
            var val_LinWuMingChenZiFuChuan = obj.LinWuMingChenZiFuChuan;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_LinWuMingChenZiFuChuan, writer);
            var val_LinWuMaoShuZiFuChuan = obj.LinWuMaoShuZiFuChuan;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_LinWuMaoShuZiFuChuan, writer);
            // AtlasNum is validated against its four listed IconAtlasType members. As with the
            // other enum fields, the field 7 header is already written when an unlisted value is
            // rejected.
            var val_AtlasNum = obj.AtlasNum;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            switch (val_AtlasNum)
            {
                case global::ixtador.Enums.IconAtlasType.IconAtlas_None:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.IconAtlasType.IconAtlas_None, writer);
                    break;
                case global::ixtador.Enums.IconAtlasType.IconAtlas_Head:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.IconAtlasType.IconAtlas_Head, writer);
                    break;
                case global::ixtador.Enums.IconAtlasType.IconAtlas_Fuben:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.IconAtlasType.IconAtlas_Fuben, writer);
                    break;
                case global::ixtador.Enums.IconAtlasType.IconAtlas_Item:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.IconAtlasType.IconAtlas_Item, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val_AtlasNum);
                    break;
            }
            // Icon is the only reference-typed field in this record and the only one written
            // conditionally. A null Icon produces no field 8 at all, while an empty string is
            // still written: header 66, from (8 << 3) | 2, followed by a length of 0.
            var val_Icon = obj.Icon;
            if (val_Icon != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val_Icon, writer);
            }
            // Fields 9 to 18 are all Int32 with the Variant wire type and are written
            // unconditionally in ascending order. From field 16 on, the header no longer fits in
            // one byte: (16 << 3) | 0 = 128 is encoded as the varint bytes 0x80 0x01.
            var val_LimitTime = obj.LimitTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_LimitTime, writer);
            var val_bijiao = obj.bijiao;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_bijiao, writer);
            var val_jishu01 = obj.jishu01;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_jishu01, writer);
            var val_ZhiYinJiTaBiao = obj.ZhiYinJiTaBiao;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_ZhiYinJiTaBiao, writer);
            var val_xianshi01 = obj.xianshi01;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_xianshi01, writer);
            var val_junzhuweiming01 = obj.junzhuweiming01;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_junzhuweiming01, writer);
            var val_wujiang01 = obj.wujiang01;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_wujiang01, writer);
            var val_JiangLiDaoJuBiaoID = obj.JiangLiDaoJuBiaoID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_JiangLiDaoJuBiaoID, writer);
            var val_JiangLiChenHaoID = obj.JiangLiChenHaoID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_JiangLiChenHaoID, writer);
            var val_DiaoZhuaiUI = obj.DiaoZhuaiUI;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_DiaoZhuaiUI, writer);
            // Re-emits fields that an earlier Read stored on this object because their numbers
            // were not recognised, so unknown data survives a read-then-write round trip. These
            // fields come after the known ones, so the output order can differ from the input that
            // produced them.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Fills obj from the reader, or builds a new instance when obj is null, and returns it.
        /// Fields may arrive in any order. If a number repeats, the later value overwrites the
        /// earlier one, and a field missing from the input leaves its property as it was on obj or
        /// as the constructor set it.
        /// </summary>
        private static global::ixtador.RenWuChengJiuConfig Read(global::ixtador.RenWuChengJiuConfig obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns the next field number, or zero when the current message has
            // no more fields, which ends the loop. The reader also keeps the wire type from that
            // header for the ReadInt32 or ReadString call that follows.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // Creation is checked in every case rather than once before the loop, so
                        // an instance is only built when there is input or the message ends.
                        // NoteObject registers the fresh instance with the reader right away,
                        // before any of its properties are set.
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        obj.ID = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        obj.XuLiHao = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        // The target reference is captured before the integer is read and
                        // converted. The property is assigned only after the switch, so an
                        // unrecognised value raises the enum error without changing RenwuType.
                        global::ixtador.RenWuChengJiuConfig renwuTypeTarget = obj;
                        global::ixtador.Enums.MissionType renwuType = default(global::ixtador.Enums.MissionType);
                        // The raw integer is matched against the five MissionType values. For
                        // example, the integer written for Guild maps back to Guild, and any
                        // number the switch does not list goes to the default branch.
                        int renwuTypeValue = reader.ReadInt32();
                        switch (renwuTypeValue)
                        {
                            case (int)global::ixtador.Enums.MissionType.MIIISON_None:
                                renwuType = global::ixtador.Enums.MissionType.MIIISON_None;
                                break;
                            case (int)global::ixtador.Enums.MissionType.Richang:
                                renwuType = global::ixtador.Enums.MissionType.Richang;
                                break;
                            case (int)global::ixtador.Enums.MissionType.Chengjiu:
                                renwuType = global::ixtador.Enums.MissionType.Chengjiu;
                                break;
                            case (int)global::ixtador.Enums.MissionType.Guild:
                                renwuType = global::ixtador.Enums.MissionType.Guild;
                                break;
                            case (int)global::ixtador.Enums.MissionType.Carnival:
                                renwuType = global::ixtador.Enums.MissionType.Carnival;
                                break;
                            default:
                                // Unlisted values are rejected rather than kept as raw numbers, so
                                // input that uses a MissionType member not listed here cannot be
                                // read by this method.
                                reader.ThrowEnumException(typeof(global::ixtador.Enums.MissionType), renwuTypeValue);
                                break;
                        }
                        renwuTypeTarget.RenwuType = renwuType;
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        global::ixtador.RenWuChengJiuConfig renwuTagTarget = obj;
                        global::ixtador.Enums.MissionTag renwuTag = default(global::ixtador.Enums.MissionTag);
                        // Same conversion as field 3, for the three MissionTag members; any other
                        // integer is rejected before RenwuTag is assigned.
                        int renwuTagValue = reader.ReadInt32();
                        switch (renwuTagValue)
                        {
                            case (int)global::ixtador.Enums.MissionTag.MISSION_TAG_None:
                                renwuTag = global::ixtador.Enums.MissionTag.MISSION_TAG_None;
                                break;
                            case (int)global::ixtador.Enums.MissionTag.GuildFubenFinish:
                                renwuTag = global::ixtador.Enums.MissionTag.GuildFubenFinish;
                                break;
                            case (int)global::ixtador.Enums.MissionTag.GuildFubenMvp:
                                renwuTag = global::ixtador.Enums.MissionTag.GuildFubenMvp;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::ixtador.Enums.MissionTag), renwuTagValue);
                                break;
                        }
                        renwuTagTarget.RenwuTag = renwuTag;
                        break;
                    case 5:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        obj.LinWuMingChenZiFuChuan = reader.ReadInt32();
                        break;
                    case 6:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        obj.LinWuMaoShuZiFuChuan = reader.ReadInt32();
                        break;
                    case 7:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        global::ixtador.RenWuChengJiuConfig atlasNumTarget = obj;
                        global::ixtador.Enums.IconAtlasType atlasNum = default(global::ixtador.Enums.IconAtlasType);
                        // Same conversion for the four IconAtlasType members; the assignment to
                        // AtlasNum follows only a successful match.
                        int atlasNumValue = reader.ReadInt32();
                        switch (atlasNumValue)
                        {
                            case (int)global::ixtador.Enums.IconAtlasType.IconAtlas_None:
                                atlasNum = global::ixtador.Enums.IconAtlasType.IconAtlas_None;
                                break;
                            case (int)global::ixtador.Enums.IconAtlasType.IconAtlas_Head:
                                atlasNum = global::ixtador.Enums.IconAtlasType.IconAtlas_Head;
                                break;
                            case (int)global::ixtador.Enums.IconAtlasType.IconAtlas_Fuben:
                                atlasNum = global::ixtador.Enums.IconAtlasType.IconAtlas_Fuben;
                                break;
                            case (int)global::ixtador.Enums.IconAtlasType.IconAtlas_Item:
                                atlasNum = global::ixtador.Enums.IconAtlasType.IconAtlas_Item;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::ixtador.Enums.IconAtlasType), atlasNumValue);
                                break;
                        }
                        atlasNumTarget.AtlasNum = atlasNum;
                        break;
                    case 8:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        global::ixtador.RenWuChengJiuConfig iconTarget = obj;
                        // ReadString is followed by a null check, so a null result never replaces
                        // an existing Icon. An empty string, by contrast, is assigned: a record
                        // written with Icon set to "" reads back as "", not as null.
                        string icon = reader.ReadString();
                        if (icon != null)
                        {
                            iconTarget.Icon = icon;
                        }
                        break;
                    case 9:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        obj.LimitTime = reader.ReadInt32();
                        break;
                    case 10:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        obj.bijiao = reader.ReadInt32();
                        break;
                    case 11:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        obj.jishu01 = reader.ReadInt32();
                        break;
                    case 12:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        obj.ZhiYinJiTaBiao = reader.ReadInt32();
                        break;
                    case 13:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        obj.xianshi01 = reader.ReadInt32();
                        break;
                    case 14:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        obj.junzhuweiming01 = reader.ReadInt32();
                        break;
                    case 15:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        obj.wujiang01 = reader.ReadInt32();
                        break;
                    case 16:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        obj.JiangLiDaoJuBiaoID = reader.ReadInt32();
                        break;
                    case 17:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        obj.JiangLiChenHaoID = reader.ReadInt32();
                        break;
                    case 18:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        obj.DiaoZhuaiUI = reader.ReadInt32();
                        break;
                    // Unknown field numbers, for example a field 19 from a longer field list, are
                    // not dropped but stored on obj as extension data, which the matching Write
                    // re-emits. This branch also forces creation, so a message holding only
                    // unknown fields still yields an instance.
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty message never enters the loop body, so this final check still produces a
            // new, registered instance with every property at its constructor value. As a result,
            // this method never returns null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RenWuChengJiuConfig(), reader);
            return obj;
        }
        /// <summary>
        /// Writes the three Int32 fields of a sanzudingli as numbers 1 to 3, each unconditionally,
        /// then any stored unknown fields. The exact-type rule is the same as for the first record:
        /// a derived instance is rejected before output.
        /// </summary>
        private static void Write(global::ixtador.sanzudingli obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(global::ixtador.sanzudingli)) ThrowUnexpectedSubtype(typeof(global::ixtador.sanzudingli), obj.GetType());
            var val_SanJuDingLiIDHao = obj.SanJuDingLiIDHao;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_SanJuDingLiIDHao, writer);
            var val_ZhouJiKaiQi = obj.ZhouJiKaiQi;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_ZhouJiKaiQi, writer);
            var val_ZhangjieName = obj.ZhangjieName;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_ZhangjieName, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Mirrors the three-field layout of the Write above. Any other number, such as 4, becomes
        /// extension data on obj, and an empty message returns a new instance at its constructor
        /// values.
        /// </summary>
        private static global::ixtador.sanzudingli Read(global::ixtador.sanzudingli obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.sanzudingli(), reader);
                        obj.SanJuDingLiIDHao = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.sanzudingli(), reader);
                        obj.ZhouJiKaiQi = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.sanzudingli(), reader);
                        obj.ZhangjieName = reader.ReadInt32();
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.sanzudingli(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.sanzudingli(), reader);
            return obj;
        }
        /// <summary>
        /// Writes six Int32 fields as numbers 1 to 6, none skipped. An object with all six at zero
        /// still encodes to 12 bytes: the one-byte headers 8, 16, 24, 32, 40 and 48, each followed
        /// by the one-byte varint 0.
        /// </summary>
        private static void Write(global::ixtador.ShangChengConfig obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(global::ixtador.ShangChengConfig)) ThrowUnexpectedSubtype(typeof(global::ixtador.ShangChengConfig), obj.GetType());
            var val_ID = obj.ID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_ID, writer);
            var val_DaoJuIDHao = obj.DaoJuIDHao;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_DaoJuIDHao, writer);
            var val_PinZhi = obj.PinZhi;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_PinZhi, writer);
            var val_DengJi = obj.DengJi;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_DengJi, writer);
            var val_SellType = obj.SellType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_SellType, writer);
            var val_ChanJia = obj.ChanJia;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_ChanJia, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads the six-field layout back. Each known number sets one property, repeated numbers
        /// keep the last value, and unknown numbers go to extension data; the result is never null.
        /// </summary>
        private static global::ixtador.ShangChengConfig Read(global::ixtador.ShangChengConfig obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ShangChengConfig(), reader);
                        obj.ID = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ShangChengConfig(), reader);
                        obj.DaoJuIDHao = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ShangChengConfig(), reader);
                        obj.PinZhi = reader.ReadInt32();
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ShangChengConfig(), reader);
                        obj.DengJi = reader.ReadInt32();
                        break;
                    case 5:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ShangChengConfig(), reader);
                        obj.SellType = reader.ReadInt32();
                        break;
                    case 6:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ShangChengConfig(), reader);
                        obj.ChanJia = reader.ReadInt32();
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ShangChengConfig(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ShangChengConfig(), reader);
            return obj;
        }
        /// <summary>
        /// Writes four Int32 fields as numbers 1 to 4, all unconditionally. An all-zero object
        /// therefore encodes to 8 bytes: headers 8, 16, 24 and 32, each followed by a zero byte.
        /// </summary>
        private static void Write(global::ixtador.ShangdianConfig obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(global::ixtador.ShangdianConfig)) ThrowUnexpectedSubtype(typeof(global::ixtador.ShangdianConfig), obj.GetType());
            var val_ShangchengID = obj.ShangchengID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_ShangchengID, writer);
            var val_LiZhiID = obj.LiZhiID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_LiZhiID, writer);
            var val_DiaoLaBiaoID = obj.DiaoLaBiaoID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_DiaoLaBiaoID, writer);
            var val_MoneyType = obj.MoneyType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_MoneyType, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads the four-field layout back with the same rules as the other record readers: any
        /// field order, last value wins, unknown numbers kept as extension data, and a non-null
        /// result.
        /// </summary>
        private static global::ixtador.ShangdianConfig Read(global::ixtador.ShangdianConfig obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ShangdianConfig(), reader);
                        obj.ShangchengID = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ShangdianConfig(), reader);
                        obj.LiZhiID = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ShangdianConfig(), reader);
                        obj.DiaoLaBiaoID = reader.ReadInt32();
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ShangdianConfig(), reader);
                        obj.MoneyType = reader.ReadInt32();
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ShangdianConfig(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ShangdianConfig(), reader);
            return obj;
        }
        /// <summary>
        /// Enums has no fields of its own in this model, so only stored extension data is written.
        /// An Enums instance with none produces an empty message, which the matching Read turns
        /// back into a new instance.
        /// </summary>
        private static void Write(global::ixtador.Enums obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(global::ixtador.Enums)) ThrowUnexpectedSubtype(typeof(global::ixtador.Enums), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Every incoming field is treated as unknown and appended to obj as extension data,
        /// whatever its number. A Read followed by a Write therefore passes the data through
        /// without interpreting it.
        /// </summary>
        private static global::ixtador.Enums Read(global::ixtador.Enums obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                // The instance is created on the first field, so AppendExtensionData always has a
                // target.
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.Enums(), reader);
                reader.AppendExtensionData(obj);
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.Enums(), reader);
            return obj;
        }
        /// <summary>
        /// Encodes a bare TaskType as a one-field message: field 1 with the Variant wire type,
        /// holding the member's integer value. Only the five listed members are accepted; anything
        /// else is rejected after the header has already been written.
        /// </summary>
        private static void Write(global::ixtador.Enums.TaskType value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case global::ixtador.Enums.TaskType.Kill:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.TaskType.Kill, writer);
                    break;
                case global::ixtador.Enums.TaskType.Scene:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.TaskType.Scene, writer);
                    break;
                case global::ixtador.Enums.TaskType.Talk:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.TaskType.Talk, writer);
                    break;
                case global::ixtador.Enums.TaskType.GetItem:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.TaskType.GetItem, writer);
                    break;
                case global::ixtador.Enums.TaskType.Lesson:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.TaskType.Lesson, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        /// <summary>
        /// Reads the integer directly, with no field-header call, so the caller must already have
        /// consumed the header. Each listed integer maps to its own member and every other integer
        /// is rejected.
        /// </summary>
        private static global::ixtador.Enums.TaskType Read(global::ixtador.Enums.TaskType value, global::ProtoBuf.ProtoReader reader)
        {
            int enumValue = reader.ReadInt32();
            switch (enumValue)
            {
                case (int)global::ixtador.Enums.TaskType.Kill: return global::ixtador.Enums.TaskType.Kill;
                case (int)global::ixtador.Enums.TaskType.Scene: return global::ixtador.Enums.TaskType.Scene;
                case (int)global::ixtador.Enums.TaskType.Talk: return global::ixtador.Enums.TaskType.Talk;
                case (int)global::ixtador.Enums.TaskType.GetItem: return global::ixtador.Enums.TaskType.GetItem;
                case (int)global::ixtador.Enums.TaskType.Lesson: return global::ixtador.Enums.TaskType.Lesson;
                default: reader.ThrowEnumException(typeof(global::ixtador.Enums.TaskType), enumValue); return default(global::ixtador.Enums.TaskType);
            }
        }
        /// <summary>
        /// Same scheme as the TaskType writer: the field 1 header comes first, then one of the six
        /// listed BattlePos members as its integer value. Any other value is rejected once the
        /// header is out.
        /// </summary>
        private static void Write(global::ixtador.Enums.BattlePos value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case global::ixtador.Enums.BattlePos.FL:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.BattlePos.FL, writer);
                    break;
                case global::ixtador.Enums.BattlePos.FM:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.BattlePos.FM, writer);
                    break;
                case global::ixtador.Enums.BattlePos.FR:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.BattlePos.FR, writer);
                    break;
                case global::ixtador.Enums.BattlePos.BL:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.BattlePos.BL, writer);
                    break;
                case global::ixtador.Enums.BattlePos.BM:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.BattlePos.BM, writer);
                    break;
                case global::ixtador.Enums.BattlePos.BR:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.BattlePos.BR, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        /// <summary>
        /// Maps the integer back to one of the six BattlePos members. The reader must already be
        /// positioned past the header; any integer not listed is rejected.
        /// </summary>
        private static global::ixtador.Enums.BattlePos Read(global::ixtador.Enums.BattlePos value, global::ProtoBuf.ProtoReader reader)
        {
            int enumValue = reader.ReadInt32();
            switch (enumValue)
            {
                case (int)global::ixtador.Enums.BattlePos.FL: return global::ixtador.Enums.BattlePos.FL;
                case (int)global::ixtador.Enums.BattlePos.FM: return global::ixtador.Enums.BattlePos.FM;
                case (int)global::ixtador.Enums.BattlePos.FR: return global::ixtador.Enums.BattlePos.FR;
                case (int)global::ixtador.Enums.BattlePos.BL: return global::ixtador.Enums.BattlePos.BL;
                case (int)global::ixtador.Enums.BattlePos.BM: return global::ixtador.Enums.BattlePos.BM;
                case (int)global::ixtador.Enums.BattlePos.BR: return global::ixtador.Enums.BattlePos.BR;
                default: reader.ThrowEnumException(typeof(global::ixtador.Enums.BattlePos), enumValue); return default(global::ixtador.Enums.BattlePos);
            }
        }
        /// <summary>
        /// Writes field 1 and then the integer of Near or Far. Those two members are the only ones
        /// accepted.
        /// </summary>
        private static void Write(global::ixtador.Enums.AttackRangeType value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case global::ixtador.Enums.AttackRangeType.Near:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.AttackRangeType.Near, writer);
                    break;
                case global::ixtador.Enums.AttackRangeType.Far:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.AttackRangeType.Far, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        /// <summary>
        /// Accepts only the integers of Near and Far; like the other bare enum readers, it expects
        /// the header to have been read already.
        /// </summary>
        private static global::ixtador.Enums.AttackRangeType Read(global::ixtador.Enums.AttackRangeType value, global::ProtoBuf.ProtoReader reader)
        {
            int enumValue = reader.ReadInt32();
            switch (enumValue)
            {
                case (int)global::ixtador.Enums.AttackRangeType.Near: return global::ixtador.Enums.AttackRangeType.Near;
                case (int)global::ixtador.Enums.AttackRangeType.Far: return global::ixtador.Enums.AttackRangeType.Far;
                default: reader.ThrowEnumException(typeof(global::ixtador.Enums.AttackRangeType), enumValue); return default(global::ixtador.Enums.AttackRangeType);
            }
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
