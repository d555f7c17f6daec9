/*
 * Reads and writes a set of config record types in the protocol buffers wire format through
 * protobuf-net, with one static Write and one static Read overload per type. Each Write first
 * rejects any object whose runtime type is not exactly the declared type. It then emits each
 * mapped field as a header plus a value, in ascending field-number order, and ends by appending
 * any extension data the object holds. Each Read takes field headers from the reader until it
 * returns zero or less and dispatches on the field number. Unrecognised fields go into the
 * object's extension data, so a later Write emits them again. Read either fills in an object
 * passed to it or lazily creates one and registers it with the reader through NoteObject.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ixtador;

public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel
{
    private readonly System.Type[] knownTypes;
    /// <summary>
    /// EntryBase has no mapped fields, so writing one emits only the extension data it holds. The
    /// exact-type check throws for a derived instance, so a derived type cannot be written through
    /// this overload.
    /// </summary>
    private static void Write(global::ixtador.EntryBase value, ProtoBuf.ProtoWriter writer) {if (value.GetType() != typeof(global::ixtador.EntryBase)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.EntryBase), value.GetType());
        // extra
        if (value != null) ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
}
    /// <summary>
    /// With no mapped field, every field present in the input goes into the passed-in object's
    /// extension data. This overload never constructs an EntryBase. A null value therefore fails at
    /// the first field header when there is input, and after the loop when the input is empty.
    /// </summary>
    private static global::ixtador.EntryBase Read(global::ixtador.EntryBase value, ProtoBuf.ProtoReader reader) {
         bool isNull = value == null; int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            // Nothing here can create an EntryBase, so a null target is fatal as soon as any field
            // arrives; with a real object, the field is kept as extension data.
            if (isNull) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.EntryBase));        // else extra
        reader.AppendExtensionData(value);}
        // isNull is still true here only when no object was supplied and the input had no fields,
        // so an empty message also throws instead of returning null.
        if (isNull) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.EntryBase));
        return value;
    }
    /// <summary>
    /// Int32 fields are written unconditionally, with no skipping of default values. An all-zero
    /// AssistInfoConfig still produces seven one-byte headers, each followed by a single zero byte:
    /// 14 bytes plus any extension data.
    /// </summary>
    private static void Write(global::ixtador.AssistInfoConfig value, ProtoBuf.ProtoWriter writer) {if (value.GetType() != typeof(global::ixtador.AssistInfoConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.AssistInfoConfig), value.GetType());
        // The header packs the field number and wire type as (number << 3) | type. Field 1 with
        // Variant (type 0) gives the tag byte 8, and every field number from 1 to 15 fits in one
        // tag byte.
        var z_PawnInfoID = value.PawnInfoID;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_PawnInfoID, writer);var z_SkillLevel = value.SkillLevel;ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_SkillLevel, writer);var z_SuipianNum = value.SuipianNum;ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_SuipianNum, writer);var z_Quality = value.Quality;ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_Quality, writer);var z_PawnAttriLevel = value.PawnAttriLevel;ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_PawnAttriLevel, writer);var z_LvUpMoneyType = value.LvUpMoneyType;ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_LvUpMoneyType, writer);var z_LvUpMoney = value.LvUpMoney;ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_LvUpMoney, writer);
        // extra
        if (value != null) ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
}
    /// <summary>
    /// A non-null value is merged into: fields found in the input overwrite its properties, and
    /// absent fields keep their prior values. A null value is replaced by a new instance on the
    /// first header, and the method returns that instance.
    /// </summary>
    private static global::ixtador.AssistInfoConfig Read(global::ixtador.AssistInfoConfig value, ProtoBuf.ProtoReader reader) {
         bool isNull = value == null; int field;
        // Dispatch by switch means field order in the input does not matter. If a field number
        // appears twice, the later value wins, because each case simply assigns.
        while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {case 1: {
// Every case repeats the lazy-creation guard, so whichever field comes first creates the object
// exactly once. Clearing isNull makes later fields reuse that same object.
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.AssistInfoConfig(), reader); isNull = false;}
value.PawnInfoID = reader.ReadInt32();
break;}case 2: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.AssistInfoConfig(), reader); isNull = false;}
value.SkillLevel = reader.ReadInt32();
break;}case 3: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.AssistInfoConfig(), reader); isNull = false;}
value.SuipianNum = reader.ReadInt32();
break;}case 4: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.AssistInfoConfig(), reader); isNull = false;}
value.Quality = reader.ReadInt32();
break;}case 5: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.AssistInfoConfig(), reader); isNull = false;}
value.PawnAttriLevel = reader.ReadInt32();
break;}case 6: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.AssistInfoConfig(), reader); isNull = false;}
value.LvUpMoneyType = reader.ReadInt32();
break;}case 7: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.AssistInfoConfig(), reader); isNull = false;}
value.LvUpMoney = reader.ReadInt32();
break;}
        // Unknown field numbers also force an instance to exist, because the skipped data has to
        // be stored on an object to be written back out later.
        default: {
            if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.AssistInfoConfig(), reader); isNull = false;}        // else extra
        reader.AppendExtensionData(value);
        break;}}}
        // When no object was supplied and the input had no fields, the method returns a fresh
        // default AssistInfoConfig instead of null. isNull is not cleared because the method
        // returns right after.
        if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.AssistInfoConfig(), reader);}
        return value;
    }
    /// <summary>
    /// Uses the same pattern as the other writers: nine fields numbered 1 to 9, with fields 7 and 8
    /// as strings and the rest as Int32 varints.
    /// </summary>
    private static void Write(global::ixtador.BianqiangConfig value, ProtoBuf.ProtoWriter writer) {if (value.GetType() != typeof(global::ixtador.BianqiangConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.BianqiangConfig), value.GetType());
        var z_ID1 = value.ID1;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_ID1, writer);var z_ID2 = value.ID2;ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_ID2, writer);var z_ID3 = value.ID3;ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_ID3, writer);var z_MaoShu = value.MaoShu;ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_MaoShu, writer);var z_KaiQiDengJi = value.KaiQiDengJi;ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_KaiQiDengJi, writer);var z_KaiQiHouMaoShu = value.KaiQiHouMaoShu;ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        // String fields are length-delimited (wire type 2) and are left out entirely when null.
        // When present, field 7 has the tag byte (7 << 3) | 2 = 58. An empty string is still
        // written, because only null is tested.
        ProtoBuf.ProtoWriter.WriteInt32(z_KaiQiHouMaoShu, writer);var z_Atlas = value.Atlas;if (z_Atlas != null) {ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(z_Atlas, writer);}var z_TuBiao = value.TuBiao;if (z_TuBiao != null) {ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(z_TuBiao, writer);}var z_JianWang = value.JianWang;ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_JianWang, writer);
        // extra
        if (value != null) ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
}
    /// <summary>
    /// Follows the same merge-or-create rules as the other readers. The two string fields go
    /// through locals, so a property is assigned only from a non-null read result.
    /// </summary>
    private static global::ixtador.BianqiangConfig Read(global::ixtador.BianqiangConfig value, ProtoBuf.ProtoReader reader) {
         bool isNull = value == null; int field;
        while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {case 1: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.BianqiangConfig(), reader); isNull = false;}
value.ID1 = reader.ReadInt32();
break;}case 2: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.BianqiangConfig(), reader); isNull = false;}
value.ID2 = reader.ReadInt32();
break;}case 3: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.BianqiangConfig(), reader); isNull = false;}
value.ID3 = reader.ReadInt32();
break;}case 4: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.BianqiangConfig(), reader); isNull = false;}
value.MaoShu = reader.ReadInt32();
break;}case 5: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.BianqiangConfig(), reader); isNull = false;}
value.KaiQiDengJi = reader.ReadInt32();
break;}case 6: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.BianqiangConfig(), reader); isNull = false;}
value.KaiQiHouMaoShu = reader.ReadInt32();
break;}case 7: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.BianqiangConfig(), reader); isNull = false;}
// Only a non-null string replaces the property. When field 7 is missing from the input, Atlas
// keeps whatever the supplied object or the new instance already held.
var z_Atlas = reader.ReadString(); if (z_Atlas != null) value.Atlas = z_Atlas;
break;}case 8: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.BianqiangConfig(), reader); isNull = false;}
// TuBiao follows the same rule as Atlas: a missing field 8 leaves the property untouched, so a
// merge does not clear it.
var z_TuBiao = reader.ReadString(); if (z_TuBiao != null) value.TuBiao = z_TuBiao;
break;}case 9: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.BianqiangConfig(), reader); isNull = false;}
value.JianWang = reader.ReadInt32();
break;}
        default: {
            if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.BianqiangConfig(), reader); isNull = false;}        // else extra
        reader.AppendExtensionData(value);
        break;}}}
        // As in the other readers, input with no fields and no supplied object yields a new
        // default BianqiangConfig.
        if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.BianqiangConfig(), reader);}
        return value;
    }
    /// <summary>
    /// Writes two fields: PeiZhiID as a varint Int32, and Zhi as a float.
    /// </summary>
    private static void Write(global::ixtador.CanShuConfig value, ProtoBuf.ProtoWriter writer) {if (value.GetType() != typeof(global::ixtador.CanShuConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.CanShuConfig), value.GetType());
        var z_PeiZhiID = value.PeiZhiID;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Zhi is written with wire type Fixed32 (type 5), so it always takes four little-endian
        // bytes after the tag byte (2 << 3) | 5 = 21, whatever its value. This differs from the
        // variable-length Int32 fields.
        ProtoBuf.ProtoWriter.WriteInt32(z_PeiZhiID, writer);var z_Zhi = value.Zhi;ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(z_Zhi, writer);
        // extra
        if (value != null) ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
}
    /// <summary>
    /// Mirrors the writer: field 1 is a varint Int32 and field 2 is a 32-bit float. Any other field
    /// number is kept as extension data.
    /// </summary>
    private static global::ixtador.CanShuConfig Read(global::ixtador.CanShuConfig value, ProtoBuf.ProtoReader reader) {
         bool isNull = value == null; int field;
        while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {case 1: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.CanShuConfig(), reader); isNull = false;}
value.PeiZhiID = reader.ReadInt32();
break;}case 2: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.CanShuConfig(), reader); isNull = false;}
// Zhi is read as a 32-bit float, matching the Fixed32 encoding used by Write for field 2.
value.Zhi = reader.ReadSingle();
break;}
        default: {
            if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.CanShuConfig(), reader); isNull = false;}        // else extra
        reader.AppendExtensionData(value);
        break;}}}
        if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.CanShuConfig(), reader);}
        return value;
    }
    /// <summary>
    /// Writes seven Int32 fields numbered 1 to 7, all of them even when zero. Each therefore costs
    /// at least two bytes: one tag byte and at least one value byte.
    /// </summary>
    private static void Write(global::ixtador.CarnivalConfig value, ProtoBuf.ProtoWriter writer) {if (value.GetType() != typeof(global::ixtador.CarnivalConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.CarnivalConfig), value.GetType());
        var z_MajorTag = value.MajorTag;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_MajorTag, writer);var z_MajorTagContent = value.MajorTagContent;ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_MajorTagContent, writer);var z_MinorTag = value.MinorTag;ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_MinorTag, writer);var z_MinorTagContent = value.MinorTagContent;ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_MinorTagContent, writer);var z_ItemRank = value.ItemRank;ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_ItemRank, writer);var z_OpenLevel = value.OpenLevel;ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_OpenLevel, writer);var z_MissionID = value.MissionID;ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_MissionID, writer);
        // extra
        if (value != null) ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
}
    /// <summary>
    /// Field numbers 1 to 7 map to the same properties as in Write. Bytes written with a different
    /// numbering would land in other properties or in extension data.
    /// </summary>
    private static global::ixtador.CarnivalConfig Read(global::ixtador.CarnivalConfig value, ProtoBuf.ProtoReader reader) {
         bool isNull = value == null; int field;
        while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {case 1: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.CarnivalConfig(), reader); isNull = false;}
value.MajorTag = reader.ReadInt32();
break;}case 2: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.CarnivalConfig(), reader); isNull = false;}
value.MajorTagContent = reader.ReadInt32();
break;}case 3: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.CarnivalConfig(), reader); isNull = false;}
value.MinorTag = reader.ReadInt32();
break;}case 4: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.CarnivalConfig(), reader); isNull = false;}
value.MinorTagContent = reader.ReadInt32();
break;}case 5: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.CarnivalConfig(), reader); isNull = false;}
value.ItemRank = reader.ReadInt32();
break;}case 6: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.CarnivalConfig(), reader); isNull = false;}
value.OpenLevel = reader.ReadInt32();
break;}case 7: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.CarnivalConfig(), reader); isNull = false;}
value.MissionID = reader.ReadInt32();
break;}
        default: {
            if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.CarnivalConfig(), reader); isNull = false;}        // else extra
        reader.AppendExtensionData(value);
        break;}}}
        if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.CarnivalConfig(), reader);}
        return value;
    }
    /// <summary>
    /// Writes three Int32 varint fields. Under the protobuf encoding, a value from 0 to 127 takes
    /// one byte, while a negative value written as Int32 takes ten bytes.
    /// </summary>
    private static void Write(global::ixtador.CarnivalLineConfig value, ProtoBuf.ProtoWriter writer) {if (value.GetType() != typeof(global::ixtador.CarnivalLineConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.CarnivalLineConfig), value.GetType());
        var z_JinduPerc = value.JinduPerc;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_JinduPerc, writer);var z_DropItemID = value.DropItemID;ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_DropItemID, writer);var z_DropItemNum = value.DropItemNum;ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_DropItemNum, writer);
        // extra
        if (value != null) ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
}
    /// <summary>
    /// Reads fields 1 to 3 back into the matching properties. Any other number, such as a field 4
    /// from a wider writer, goes into extension data and is written again by Write.
    /// </summary>
    private static global::ixtador.CarnivalLineConfig Read(global::ixtador.CarnivalLineConfig value, ProtoBuf.ProtoReader reader) {
         bool isNull = value == null; int field;
        while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {case 1: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.CarnivalLineConfig(), reader); isNull = false;}
value.JinduPerc = reader.ReadInt32();
break;}case 2: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.CarnivalLineConfig(), reader); isNull = false;}
value.DropItemID = reader.ReadInt32();
break;}case 3: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.CarnivalLineConfig(), reader); isNull = false;}
value.DropItemNum = reader.ReadInt32();
break;}
        default: {
            if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.CarnivalLineConfig(), reader); isNull = false;}        // else extra
        reader.AppendExtensionData(value);
        break;}}}
        if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.CarnivalLineConfig(), reader);}
        return value;
    }
    /// <summary>
    /// The two string fields, 3 and 4, are skipped when null. IsShow and Huodetujing, fields 5 and
    /// 6, are always written as Int32 varints, even when zero.
    /// </summary>
    private static void Write(global::ixtador.ChenghaoInfoConfig value, ProtoBuf.ProtoWriter writer) {if (value.GetType() != typeof(global::ixtador.ChenghaoInfoConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ChenghaoInfoConfig), value.GetType());
        var z_ChenHaoID = value.ChenHaoID;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_ChenHaoID, writer);var z_ChenHaoZiFuChuanID = value.ChenHaoZiFuChuanID;ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_ChenHaoZiFuChuanID, writer);var z_ChenHaoMeiShuZiYuan = value.ChenHaoMeiShuZiYuan;if (z_ChenHaoMeiShuZiYuan != null) {ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(z_ChenHaoMeiShuZiYuan, writer);}var z_ChenHaoTeXiaoZiYuan = value.ChenHaoTeXiaoZiYuan;if (z_ChenHaoTeXiaoZiYuan != null) {ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(z_ChenHaoTeXiaoZiYuan, writer);}var z_IsShow = value.IsShow;ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_IsShow, writer);var z_Huodetujing = value.Huodetujing;ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_Huodetujing, writer);
        // extra
        if (value != null) ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
}
    /// <summary>
    /// Follows the same merge-or-create pattern as the other readers, with string guards on fields
    /// 3 and 4.
    /// </summary>
    private static global::ixtador.ChenghaoInfoConfig Read(global::ixtador.ChenghaoInfoConfig value, ProtoBuf.ProtoReader reader) {
         bool isNull = value == null; int field;
        while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {case 1: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.ChenghaoInfoConfig(), reader); isNull = false;}
value.ChenHaoID = reader.ReadInt32();
break;}case 2: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.ChenghaoInfoConfig(), reader); isNull = false;}
value.ChenHaoZiFuChuanID = reader.ReadInt32();
break;}case 3: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.ChenghaoInfoConfig(), reader); isNull = false;}
// A missing field 3 leaves ChenHaoMeiShuZiYuan as it was, so merging into an existing object keeps
// its earlier string.
var z_ChenHaoMeiShuZiYuan = reader.ReadString(); if (z_ChenHaoMeiShuZiYuan != null) value.ChenHaoMeiShuZiYuan = z_ChenHaoMeiShuZiYuan;
break;}case 4: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.ChenghaoInfoConfig(), reader); isNull = false;}
// Field 4 is handled the same way: the property changes only when a non-null string is read.
var z_ChenHaoTeXiaoZiYuan = reader.ReadString(); if (z_ChenHaoTeXiaoZiYuan != null) value.ChenHaoTeXiaoZiYuan = z_ChenHaoTeXiaoZiYuan;
break;}case 5: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.ChenghaoInfoConfig(), reader); isNull = false;}
value.IsShow = reader.ReadInt32();
break;}case 6: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.ChenghaoInfoConfig(), reader); isNull = false;}
value.Huodetujing = reader.ReadInt32();
break;}
        default: {
            if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.ChenghaoInfoConfig(), reader); isNull = false;}        // else extra
        reader.AppendExtensionData(value);
        break;}}}
        if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.ChenghaoInfoConfig(), reader);}
        return value;
    }
    /// <summary>
    /// Writes four Int32 fields in number order, each even when zero. An all-zero object is
    /// therefore eight bytes plus any extension data.
    /// </summary>
    private static void Write(global::ixtador.chengzhangjijinConfig value, ProtoBuf.ProtoWriter writer) {if (value.GetType() != typeof(global::ixtador.chengzhangjijinConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.chengzhangjijinConfig), value.GetType());
        var z_ChongZhiIDHao = value.ChongZhiIDHao;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_ChongZhiIDHao, writer);var z_ChongZhiHuoDeYuanBaoLeiJi = value.ChongZhiHuoDeYuanBaoLeiJi;ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_ChongZhiHuoDeYuanBaoLeiJi, writer);var z_JiangLiDiaoLaBiaoIDHao = value.JiangLiDiaoLaBiaoIDHao;ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_JiangLiDiaoLaBiaoIDHao, writer);var z_ViewLimitLevel = value.ViewLimitLevel;ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(z_ViewLimitLevel, writer);
        // extra
        if (value != null) ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
}
    /// <summary>
    /// Reads the four Int32 fields by number and routes everything else to extension data.
    /// </summary>
    private static global::ixtador.chengzhangjijinConfig Read(global::ixtador.chengzhangjijinConfig value, ProtoBuf.ProtoReader reader) {
         bool isNull = value == null; int field;
        while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {case 1: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.chengzhangjijinConfig(), reader); isNull = false;}
value.ChongZhiIDHao = reader.ReadInt32();
break;}case 2: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.chengzhangjijinConfig(), reader); isNull = false;}
value.ChongZhiHuoDeYuanBaoLeiJi = reader.ReadInt32();
break;}case 3: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.chengzhangjijinConfig(), reader); isNull = false;}
value.JiangLiDiaoLaBiaoIDHao = reader.ReadInt32();
break;}case 4: {
if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.chengzhangjijinConfig(), reader); isNull = false;}
value.ViewLimitLevel = reader.ReadInt32();
break;}
        default: {
            // Unknown fields here also trigger creation of the object, so their bytes are kept on
            // it.
            if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.chengzhangjijinConfig(), reader); isNull = false;}        // else extra
        reader.AppendExtensionData(value);
        break;}}}
        // If the input held no fields and no object was supplied, a default chengzhangjijinConfig
        // is still returned.
        if (isNull) { ProtoBuf.ProtoReader.NoteObject(value = new global::ixtador.chengzhangjijinConfig(), reader);}
        return value;
    }
}
