/*
 * Converts several configuration record types to and from the protocol buffer wire format through
 * protobuf-net's ProtoReader and ProtoWriter, as static helpers on a partial TypeModel subclass.
 * Each Read method pulls field headers until the reader reports none left and switches on the
 * field number to set one property. It creates the target object lazily, so a caller may pass null
 * or pass an existing instance to merge into. Each Write method rejects derived types, emits the
 * fields in ascending field-number order with a wire type matching the property's type, and ends
 * with the object's extension data. Unknown fields met while reading are kept as extension data on
 * the object, which the Write methods emit again through AppendExtensionData.
 */
using System;

public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a NoobGuideConfig from the reader's current message, merging into obj when one is
    /// given and creating a fresh instance otherwise. The result is never null, because the check
    /// after the loop creates an empty object when the message has no fields. If a field repeats in
    /// the stream, the later occurrence overwrites the earlier value, since each case simply
    /// assigns.
    /// </summary>
    private static ixtador.NoobGuideConfig Read(ixtador.NoobGuideConfig obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader yields the next field number, and a value of zero or less ends the loop,
        // which is how the end of this message is detected. For example, a header byte of 0x08
        // decodes to field 1 with wire type varint (1 << 3 | 0).
        while ((field = reader.ReadFieldHeader()) > 0)
        switch (field)
        {
            // Any field number not listed below, such as 26 or higher, lands here; the object must
            // exist first so the unknown bytes have somewhere to be stored.
            default:
                if(obj == null) {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    // NoteObject registers the new instance with the reader before any field is
                    // applied, which protobuf-net uses for objects it tracks by reference; the
                    // same three-step creation is repeated in every case below.
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                // The unknown field's bytes are stored on the object rather than dropped. The
                // break leaves only the switch, so the while loop still moves on to the next
                // header.
                reader.AppendExtensionData(obj);
                break;
            case 1:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                // A null string from the reader leaves NoobGuideGroup at whatever value obj
                // already had, so merging into an existing object keeps its previous text; every
                // string field in these Read methods follows the same pattern.
                string noobGuideGroup = reader.ReadString();
                if (noobGuideGroup != null)
                    obj.NoobGuideGroup = noobGuideGroup;
                continue;
            case 2:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                // Reads a varint-encoded Int32; field 2 with wire type varint has the header byte
                // 0x10 (2 << 3 | 0).
                obj.ZhugongLevel = reader.ReadInt32();
                continue;
            case 3:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.Step = reader.ReadInt32();
                continue;
            case 4:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                // Group is the only 64-bit field in this type and is read with ReadInt64, so
                // values beyond the Int32 range are kept intact here.
                obj.Group = reader.ReadInt64();
                continue;
            case 5:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                // IsOver is read as a plain Int32 rather than a bool, so whatever integer the data
                // carries is stored unchanged.
                obj.IsOver = reader.ReadInt32();
                continue;
            case 6:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.Type = reader.ReadInt32();
                continue;
            case 7:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                string talkHalfHead = reader.ReadString();
                if (talkHalfHead != null)
                    obj.TalkHalfHead = talkHalfHead;
                continue;
            case 8:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.IsTalkHeadLeft = reader.ReadInt32();
                continue;
            case 9:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                // Fields 9 to 19 and field 21 are floats read with ReadSingle, which takes the
                // 4-byte fixed32 encoding; field 9's header is 0x4D (9 << 3 | 5).
                obj.BgPosX = reader.ReadSingle();
                continue;
            case 10:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.BgPosY = reader.ReadSingle();
                continue;
            case 11:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.BtnPosX = reader.ReadSingle();
                continue;
            case 12:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.BtnPosY = reader.ReadSingle();
                continue;
            case 13:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.HeadPosX = reader.ReadSingle();
                continue;
            case 14:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.HeadPosY = reader.ReadSingle();
                continue;
            case 15:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.LblPosX = reader.ReadSingle();
                continue;
            case 16:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.LblPosY = reader.ReadSingle();
                continue;
            case 17:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.ArrowPosX = reader.ReadSingle();
                continue;
            case 18:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.ArrowPosY = reader.ReadSingle();
                continue;
            case 19:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.ArrowRotateZ = reader.ReadSingle();
                continue;
            case 20:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                // Field numbers from 16 upward need two header bytes: field 20 as a varint gives
                // 20 << 3 = 160, written as 0xA0 0x01.
                obj.NPCID = reader.ReadInt32();
                continue;
            case 21:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.PreWaitTime = reader.ReadSingle();
                continue;
            case 22:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                string biaoqing = reader.ReadString();
                if (biaoqing != null)
                    obj.Biaoqing = biaoqing;
                continue;
            case 23:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                string manhuaZiyuan = reader.ReadString();
                if (manhuaZiyuan != null)
                    obj.ManhuaZiyuan = manhuaZiyuan;
                continue;
            case 24:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                string yuyin01 = reader.ReadString();
                if (yuyin01 != null)
                    obj.yuyin01 = yuyin01;
                continue;
            case 25:
                if (obj == null)
                {
                    ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                // Description is read as an Int32, not text, in field 25, the highest number this
                // type handles; anything above falls to the default case.
                obj.Description = reader.ReadInt32();
                continue;
        }
        // Reached with obj still null only when the stream had no fields at all and no instance
        // was passed in; without this the method would return null for an empty message.
        if(obj == null) {
            ixtador.NoobGuideConfig tmp = new ixtador.NoobGuideConfig();
            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        return obj;
    }

    /// <summary>
    /// Writes every NPCConfig property as a protocol buffer field, numbers 1 through 13 in order.
    /// Numeric fields are written unconditionally, even when they hold zero, while string fields
    /// are skipped when null, so reading the output back leaves those strings at their defaults.
    /// </summary>
    private static void Write(ixtador.NPCConfig obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact NPCConfig type is accepted; an instance of a subclass throws through
        // ThrowUnexpectedSubtype, since this method knows only NPCConfig's own fields.
        if(((object)obj).GetType() != typeof(ixtador.NPCConfig))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.NPCConfig), ((object)obj).GetType());
        // val and f0 are scratch locals reused for each integer and float field in turn.
        int val;
        float f0;
        val = obj.NPCIDHao;
        // Each field is a header followed by its value: field 1 as a varint has header 0x08, so an
        // NPCIDHao of 5 is written as the bytes 0x08 0x05.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        val = obj.NPCMingChen;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        // A null string writes nothing at all, not an empty field; an empty string is not null and
        // is written with length zero under header 0x1A (3 << 3 | 2).
        if(obj.NPCTouXiangZiYuan != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.NPCTouXiangZiYuan, writer);
        }
        if(obj.NPCMoXingZiYuan != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.NPCMoXingZiYuan, writer);
        }
        if(obj.NPCZuoShouWuQiZiYuan != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.NPCZuoShouWuQiZiYuan, writer);
        }
        if(obj.NPCYouShouWuQiZiYuan != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.NPCYouShouWuQiZiYuan, writer);
        }
        if(obj.ChuXianDeTuMingChen != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.ChuXianDeTuMingChen, writer);
        }
        f0 = obj.ChuXianZuoBiaoX;
        // Fixed32 tells readers to expect exactly four bytes, which matches WriteSingle; field 8's
        // header is 0x45 (8 << 3 | 5), followed by the float's four bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(f0, writer);
        f0 = obj.ChuXianZuoBiaoY;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(f0, writer);
        f0 = obj.ChuXianZuoBiaoZ;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(f0, writer);
        f0 = obj.MianChaoFangXiang;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(f0, writer);
        // A negative Int32 written as a varint is sign-extended to ten bytes, so negative values
        // here take far more space than small positive ones.
        val = obj.ChuFaFangShi;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        val = obj.GongNeng;
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        // Extension data that Read collected for unknown field numbers is written last, after
        // field 13, so those fields survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors Write for NPCConfig: field numbers 1 to 13 map back to the same properties, and the
    /// order of fields in the stream does not matter because each case assigns independently.
    /// </summary>
    private static ixtador.NPCConfig Read(ixtador.NPCConfig obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        switch (field)
        {
            // Field numbers outside 1 to 13 are preserved as extension data on the object, which
            // is created first if needed.
            default:
                if(obj == null) {
                    ixtador.NPCConfig tmp = new ixtador.NPCConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                reader.AppendExtensionData(obj);
                break;
            case 1:
                if (obj == null)
                {
                    ixtador.NPCConfig tmp = new ixtador.NPCConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.NPCIDHao = reader.ReadInt32();
                continue;
            case 2:
                if (obj == null)
                {
                    ixtador.NPCConfig tmp = new ixtador.NPCConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.NPCMingChen = reader.ReadInt32();
                continue;
            case 3:
                if (obj == null)
                {
                    ixtador.NPCConfig tmp = new ixtador.NPCConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                // The four resource strings and the map name (fields 3 to 7) each keep the
                // existing value when ReadString yields null.
                string touXiangZiYuan = reader.ReadString();
                if (touXiangZiYuan != null)
                    obj.NPCTouXiangZiYuan = touXiangZiYuan;
                continue;
            case 4:
                if (obj == null)
                {
                    ixtador.NPCConfig tmp = new ixtador.NPCConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                string moXingZiYuan = reader.ReadString();
                if (moXingZiYuan != null)
                    obj.NPCMoXingZiYuan = moXingZiYuan;
                continue;
            case 5:
                if (obj == null)
                {
                    ixtador.NPCConfig tmp = new ixtador.NPCConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                string zuoShouWuQiZiYuan = reader.ReadString();
                if (zuoShouWuQiZiYuan != null)
                    obj.NPCZuoShouWuQiZiYuan = zuoShouWuQiZiYuan;
                continue;
            case 6:
                if (obj == null)
                {
                    ixtador.NPCConfig tmp = new ixtador.NPCConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                string youShouWuQiZiYuan = reader.ReadString();
                if (youShouWuQiZiYuan != null)
                    obj.NPCYouShouWuQiZiYuan = youShouWuQiZiYuan;
                continue;
            case 7:
                if (obj == null)
                {
                    ixtador.NPCConfig tmp = new ixtador.NPCConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                string chuXianDeTuMingChen = reader.ReadString();
                if (chuXianDeTuMingChen != null)
                    obj.ChuXianDeTuMingChen = chuXianDeTuMingChen;
                continue;
            case 8:
                if (obj == null)
                {
                    ixtador.NPCConfig tmp = new ixtador.NPCConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                // Coordinates and facing (fields 8 to 11) are the floats that Write emits with
                // wire type Fixed32, so each takes four bytes after its header.
                obj.ChuXianZuoBiaoX = reader.ReadSingle();
                continue;
            case 9:
                if (obj == null)
                {
                    ixtador.NPCConfig tmp = new ixtador.NPCConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.ChuXianZuoBiaoY = reader.ReadSingle();
                continue;
            case 10:
                if (obj == null)
                {
                    ixtador.NPCConfig tmp = new ixtador.NPCConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.ChuXianZuoBiaoZ = reader.ReadSingle();
                continue;
            case 11:
                if (obj == null)
                {
                    ixtador.NPCConfig tmp = new ixtador.NPCConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.MianChaoFangXiang = reader.ReadSingle();
                continue;
            case 12:
                if (obj == null)
                {
                    ixtador.NPCConfig tmp = new ixtador.NPCConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.ChuFaFangShi = reader.ReadInt32();
                continue;
            case 13:
                if (obj == null)
                {
                    ixtador.NPCConfig tmp = new ixtador.NPCConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.GongNeng = reader.ReadInt32();
                continue;
        }
        // Guarantees a non-null NPCConfig even when the message was empty, for example a
        // zero-length nested message.
        if(obj == null) {
            ixtador.NPCConfig tmp = new ixtador.NPCConfig();
            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        return obj;
    }

    /// <summary>
    /// Writes OpenTipConfig fields 1 to 8 in order, checking the enum in field 3 against the four
    /// IconAtlasType members listed here before writing it.
    /// </summary>
    private static void Write(ixtador.OpenTipConfig obj, ProtoBuf.ProtoWriter writer)
    {
        // As in the other Write methods, a subclass instance is refused, because only
        // OpenTipConfig's own fields would be written.
        if(((object)obj).GetType() != typeof(ixtador.OpenTipConfig))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.OpenTipConfig), ((object)obj).GetType());
        int val;
        ixtador.Enums.IconAtlasType e0;
        float f0;
        val = obj.ID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        if(obj.Icon != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.Icon, writer);
        }
        // The header for field 3 is written before the value is checked, so an unlisted enum value
        // throws after the header is already in the output.
        e0 = obj.AtlasNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        // Each listed member is written as its own integer value through WriteInt32 under the
        // varint header 0x18 (3 << 3 | 0).
        switch (e0)
        {
            default:
                // Values other than the four listed members, such as an arbitrary integer cast to
                // the enum, throw instead of being written.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, e0);
                break;
            case ixtador.Enums.IconAtlasType.IconAtlas_None:
                ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.Enums.IconAtlasType.IconAtlas_None, writer);
                break;
            case ixtador.Enums.IconAtlasType.IconAtlas_Head:
                ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.Enums.IconAtlasType.IconAtlas_Head, writer);
                break;
            case ixtador.Enums.IconAtlasType.IconAtlas_Fuben:
                ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.Enums.IconAtlasType.IconAtlas_Fuben, writer);
                break;
            case ixtador.Enums.IconAtlasType.IconAtlas_Item:
                ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.Enums.IconAtlasType.IconAtlas_Item, writer);
                break;
        }
        val = obj.Condition;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        val = obj.Value01;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        // xPos and yPos are fixed32 floats; field 6's header is 0x35 (6 << 3 | 5).
        f0 = obj.xPos;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(f0, writer);
        f0 = obj.yPos;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(f0, writer);
        val = obj.Description;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        // Unknown fields kept by Read are appended after field 8.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an OpenTipConfig, turning the wire integer of field 3 into an IconAtlasType member
    /// through an explicit table instead of a cast.
    /// </summary>
    private static ixtador.OpenTipConfig Read(ixtador.OpenTipConfig obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the decoded enum; it starts at the enum's default and is set on every field-3
        // read, or the reader throws before it is assigned to the object.
        ixtador.Enums.IconAtlasType tmpEnum00 = default(ixtador.Enums.IconAtlasType);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        switch (field)
        {
            default:
                if(obj == null) {
                    ixtador.OpenTipConfig tmp = new ixtador.OpenTipConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                reader.AppendExtensionData(obj);
                break;
            case 1:
                if (obj == null)
                {
                    ixtador.OpenTipConfig tmp = new ixtador.OpenTipConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.ID = reader.ReadInt32();
                continue;
            case 2:
                if (obj == null)
                {
                    ixtador.OpenTipConfig tmp = new ixtador.OpenTipConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                string icon = reader.ReadString();
                if (icon != null)
                    obj.Icon = icon;
                continue;
            case 3:
                if (obj == null)
                {
                    ixtador.OpenTipConfig tmp = new ixtador.OpenTipConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                // The wire carries the enum as a plain Int32; for example a wire value of 2 maps
                // to IconAtlas_Fuben below.
                int enumValue = reader.ReadInt32();
                switch (enumValue)
                {
                    case 0: tmpEnum00 = ixtador.Enums.IconAtlasType.IconAtlas_None; break;
                    case 1: tmpEnum00 = ixtador.Enums.IconAtlasType.IconAtlas_Head; break;
                    case 2: tmpEnum00 = ixtador.Enums.IconAtlasType.IconAtlas_Fuben; break;
                    case 3: tmpEnum00 = ixtador.Enums.IconAtlasType.IconAtlas_Item; break;
                    // Integers outside 0 to 3 go to ThrowEnumException, so unknown atlas kinds
                    // fail the read instead of yielding an undefined enum value.
                    default: reader.ThrowEnumException(typeof(ixtador.Enums.IconAtlasType), enumValue); break;
                }
                obj.AtlasNum = tmpEnum00;
                continue;
            case 4:
                if (obj == null)
                {
                    ixtador.OpenTipConfig tmp = new ixtador.OpenTipConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.Condition = reader.ReadInt32();
                continue;
            case 5:
                if (obj == null)
                {
                    ixtador.OpenTipConfig tmp = new ixtador.OpenTipConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.Value01 = reader.ReadInt32();
                continue;
            case 6:
                if (obj == null)
                {
                    ixtador.OpenTipConfig tmp = new ixtador.OpenTipConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.xPos = reader.ReadSingle();
                continue;
            case 7:
                if (obj == null)
                {
                    ixtador.OpenTipConfig tmp = new ixtador.OpenTipConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.yPos = reader.ReadSingle();
                continue;
            case 8:
                if (obj == null)
                {
                    ixtador.OpenTipConfig tmp = new ixtador.OpenTipConfig();
                    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                obj.Description = reader.ReadInt32();
                continue;
        }
        // Covers an empty message read with a null obj, so the caller always gets an instance
        // back.
        if(obj == null) {
            ixtador.OpenTipConfig tmp = new ixtador.OpenTipConfig();
            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        return obj;
    }

    /// <summary>
    /// Writes PawnAttribConfig fields 1 to 21 in order: base stats and combat values as varint
    /// Int32, and per-level growth, crit and movement values as fixed32 floats. Every field is
    /// written even when zero, as this type has no string fields to skip.
    /// </summary>
    private static void Write(ixtador.PawnAttribConfig obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(ixtador.PawnAttribConfig))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.PawnAttribConfig), ((object)obj).GetType());
        int val;
        float f0;
        val = obj.ID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        val = obj.Level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        val = obj.Str;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        val = obj.Dex;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        val = obj.Int;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        // StrPerLv, DexPerLv and IntPerLv (fields 6 to 8) are floats, unlike the integer base
        // stats in fields 3 to 5.
        f0 = obj.StrPerLv;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(f0, writer);
        f0 = obj.DexPerLv;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(f0, writer);
        f0 = obj.IntPerLv;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(f0, writer);
        val = obj.MaxHP;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        val = obj.PAtt;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        val = obj.PDef;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        val = obj.MFactor;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        val = obj.MDef;
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        val = obj.HPReSpeed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        val = obj.MPReSpeed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        // Field 16 is the first here whose header needs two varint bytes: 16 << 3 | 5 is 133,
        // written as 0x85 0x01.
        f0 = obj.CritProp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(f0, writer);
        f0 = obj.CritNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(f0, writer);
        val = obj.HitNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        val = obj.MissNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        val = obj.HPStolen;
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        // MoveSpeed is field 21, the last known field, so any extension data follows directly
        // after its four bytes.
        f0 = obj.MoveSpeed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(f0, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
