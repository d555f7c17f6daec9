/*
 * Converts five record types (jinjie, JiuGuanConfig, JJCPointConfig, JunshiSkill,
 * LadderBuffConfig) to and from the protobuf wire format, with one Write/Read pair per type on the
 * shared partial mw_serializer0 model. Each Write checks the runtime type, emits every member
 * under a fixed field number in ascending order, and then re-emits any stored unknown fields. Each
 * Read loops over field headers, dispatches on the number, creates the instance at first use and
 * assigns the decoded value. A caller may therefore pass an existing object to merge into, or null
 * to get a new one. The field numbers and enum codes in each Write must match its Read for data to
 * round-trip.
 */
using System;
using ProtoBuf;
using ixtador;

public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Serializes a jinjie as fourteen Variant-encoded Int32 fields numbered 1 through 14. Every member
/// is written even when it is zero. Each header here is one byte: field 1 is (1&lt;&lt;3)|0 = 0x08
/// and field 14 is (14&lt;&lt;3)|0 = 0x70. The header is followed by a varint, where 0 takes one
/// byte, 300 takes two and any negative Int32 takes ten.
/// </summary>
private static void Write(jinjie obj, ProtoWriter writer)
{
    // Only the exact type is accepted. A subclass instance throws here instead of being written
    // with just the members listed below.
    if(obj.GetType() != typeof(jinjie)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(jinjie), obj.GetType());
    // Each member is copied into a local, then a header carrying its field number and the Variant
    // wire type is written before the value. The same three-step pattern repeats for every member
    // below.
    int tmp0 = obj.ID;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp0, writer);
    int tmp1 = obj.WuJiangJieShuID;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp1, writer);
    int tmp2 = obj.LvUpMoneyType;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp2, writer);
    int tmp3 = obj.LvUpMoney;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp3, writer);
    int tmp4 = obj.xuqiusuipian;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp4, writer);
    int tmp5 = obj.zhuangbei1;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp5, writer);
    int tmp6 = obj.zhuangbei2;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp6, writer);
    int tmp7 = obj.zhuangbei3;
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp7, writer);
    int tmp8 = obj.zhuangbei4;
    ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp8, writer);
    int tmp9 = obj.zhuangbei5;
    ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp9, writer);
    int tmp10 = obj.zhuangbei6;
    ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp10, writer);
    int tmp11 = obj.StrAdd;
    ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp11, writer);
    int tmp12 = obj.DexAdd;
    ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp12, writer);
    int tmp13 = obj.IntAdd;
    ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp13, writer);
    // Writes back the unknown fields that Read stored on the object through AppendExtensionData,
    // so fields this method does not know about survive a read followed by a write.
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Decodes a jinjie, either filling the passed-in object or, when obj is null, creating one.
/// Members whose field number is absent from the stream keep their current values (the type's
/// defaults for a new object). If a number repeats, the last occurrence wins, because each case
/// simply assigns.
/// </summary>
private static jinjie Read(jinjie obj, ProtoReader reader)
{
    int field;
    // ReadFieldHeader returns the next field number, or zero or less once the current message
    // ends, which stops the loop. The switch is the loop's whole body.
    while ((field = reader.ReadFieldHeader()) > 0)
    switch(field)
    {
        // The instance is created lazily at whichever field arrives first, and NoteObject
        // registers it with the reader right after construction, before any member is assigned.
        // The same guard repeats in every case because the order of fields in the stream is not
        // fixed.
        case 1: if(obj == null) { object __newobj0 = obj = new jinjie(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.ID = reader.ReadInt32();
            break;
        case 2: if(obj == null) { object __newobj0 = obj = new jinjie(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.WuJiangJieShuID = reader.ReadInt32();
            break;
        case 3: if(obj == null) { object __newobj0 = obj = new jinjie(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.LvUpMoneyType = reader.ReadInt32();
            break;
        case 4: if(obj == null) { object __newobj0 = obj = new jinjie(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.LvUpMoney = reader.ReadInt32();
            break;
        case 5: if(obj == null) { object __newobj0 = obj = new jinjie(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.xuqiusuipian = reader.ReadInt32();
            break;
        case 6: if(obj == null) { object __newobj0 = obj = new jinjie(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.zhuangbei1 = reader.ReadInt32();
            break;
        case 7: if(obj == null) { object __newobj0 = obj = new jinjie(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.zhuangbei2 = reader.ReadInt32();
            break;
        case 8: if(obj == null) { object __newobj0 = obj = new jinjie(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.zhuangbei3 = reader.ReadInt32();
            break;
        case 9: if(obj == null) { object __newobj0 = obj = new jinjie(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.zhuangbei4 = reader.ReadInt32();
            break;
        case 10: if(obj == null) { object __newobj0 = obj = new jinjie(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.zhuangbei5 = reader.ReadInt32();
            break;
        case 11: if(obj == null) { object __newobj0 = obj = new jinjie(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.zhuangbei6 = reader.ReadInt32();
            break;
        case 12: if(obj == null) { object __newobj0 = obj = new jinjie(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.StrAdd = reader.ReadInt32();
            break;
        case 13: if(obj == null) { object __newobj0 = obj = new jinjie(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.DexAdd = reader.ReadInt32();
            break;
        case 14: if(obj == null) { object __newobj0 = obj = new jinjie(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.IntAdd = reader.ReadInt32();
            break;
        // Field numbers outside 1–14 are not discarded but kept on the object as extension data,
        // which Write later re-emits after the known fields.
        default:
            if(obj == null) { object __newobj0 = obj = new jinjie(); ProtoReader.NoteObject(__newobj0, reader);}
            reader.AppendExtensionData(obj);
            break;
    }
    // An empty message produces no field headers, so without this guard the method would return
    // null. Here it yields a fresh jinjie with default members instead, so Read never returns
    // null.
    if(obj == null) { object __newobj0 = obj = new jinjie(); ProtoReader.NoteObject(__newobj0, reader);}
    return obj;
}
/// <summary>
/// Uses the same scheme as the jinjie writer, with eight Int32 members numbered 1 through 8, each
/// written unconditionally as a varint.
/// </summary>
private static void Write(JiuGuanConfig obj, ProtoWriter writer)
{
    if(obj.GetType() != typeof(JiuGuanConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(JiuGuanConfig), obj.GetType());
    int tmp0 = obj.JiuGuanWuJiangID;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp0, writer);
    int tmp1 = obj.WuJiangID;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp1, writer);
    int tmp2 = obj.zhaomuhuobi;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp2, writer);
    int tmp3 = obj.BiYong;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp3, writer);
    int tmp4 = obj.ShuaXinJiLue;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp4, writer);
    int tmp5 = obj.Level;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp5, writer);
    int tmp6 = obj.Lunhui;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp6, writer);
    int tmp7 = obj.Jieshu;
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp7, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Mirrors the JiuGuanConfig writer: numbers 1–8 map to the same members, anything else goes to
/// extension data, and a null obj is replaced by a new instance even when the message is empty.
/// </summary>
private static JiuGuanConfig Read(JiuGuanConfig obj, ProtoReader reader)
{
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    switch(field)
    {
        case 1: if(obj == null) { object __newobj0 = obj = new JiuGuanConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.JiuGuanWuJiangID = reader.ReadInt32();
            break;
        case 2: if(obj == null) { object __newobj0 = obj = new JiuGuanConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.WuJiangID = reader.ReadInt32();
            break;
        case 3: if(obj == null) { object __newobj0 = obj = new JiuGuanConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.zhaomuhuobi = reader.ReadInt32();
            break;
        case 4: if(obj == null) { object __newobj0 = obj = new JiuGuanConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.BiYong = reader.ReadInt32();
            break;
        case 5: if(obj == null) { object __newobj0 = obj = new JiuGuanConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.ShuaXinJiLue = reader.ReadInt32();
            break;
        case 6: if(obj == null) { object __newobj0 = obj = new JiuGuanConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.Level = reader.ReadInt32();
            break;
        case 7: if(obj == null) { object __newobj0 = obj = new JiuGuanConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.Lunhui = reader.ReadInt32();
            break;
        case 8: if(obj == null) { object __newobj0 = obj = new JiuGuanConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.Jieshu = reader.ReadInt32();
            break;
        default:
            if(obj == null) { object __newobj0 = obj = new JiuGuanConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            reader.AppendExtensionData(obj);
            break;
    }
    if(obj == null) { object __newobj0 = obj = new JiuGuanConfig(); ProtoReader.NoteObject(__newobj0, reader);}
    return obj;
}
/// <summary>
/// Two Int32 fields, with Point as 1 and DropID as 2. A message with Point 5 and DropID 300 encodes
/// as 08 05 10 AC 02, five bytes before any stored extension data.
/// </summary>
private static void Write(JJCPointConfig obj, ProtoWriter writer)
{
    if(obj.GetType() != typeof(JJCPointConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(JJCPointConfig), obj.GetType());
    int tmp0 = obj.Point;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp0, writer);
    int tmp1 = obj.DropID;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp1, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads the two JJCPointConfig fields. As in the other readers, an unrecognised number is stored
/// as extension data rather than dropped.
/// </summary>
private static JJCPointConfig Read(JJCPointConfig obj, ProtoReader reader)
{
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    switch(field)
    {
        case 1: if(obj == null) { object __newobj0 = obj = new JJCPointConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.Point = reader.ReadInt32();
            break;
        case 2: if(obj == null) { object __newobj0 = obj = new JJCPointConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.DropID = reader.ReadInt32();
            break;
        default:
            if(obj == null) { object __newobj0 = obj = new JJCPointConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            reader.AppendExtensionData(obj);
            break;
    }
    if(obj == null) { object __newobj0 = obj = new JJCPointConfig(); ProtoReader.NoteObject(__newobj0, reader);}
    return obj;
}
/// <summary>
/// Four Int32 members under numbers 1 to 4. The order of these writes fixes the byte order, but
/// Read accepts the fields in any order.
/// </summary>
private static void Write(JunshiSkill obj, ProtoWriter writer)
{
    if(obj.GetType() != typeof(JunshiSkill)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(JunshiSkill), obj.GetType());
    int tmp0 = obj.JiNengID;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp0, writer);
    int tmp1 = obj.JiNengSuiPianID;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp1, writer);
    int tmp2 = obj.JiNengSuiPianShuLiang;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp2, writer);
    int tmp3 = obj.JiNengTeXiao;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp3, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Decodes JunshiSkill with the same lazy creation and merge behaviour as the other readers. Cases
/// 1–4 must stay aligned with the numbers used in its writer.
/// </summary>
private static JunshiSkill Read(JunshiSkill obj, ProtoReader reader)
{
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    switch(field)
    {
        case 1: if(obj == null) { object __newobj0 = obj = new JunshiSkill(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.JiNengID = reader.ReadInt32();
            break;
        case 2: if(obj == null) { object __newobj0 = obj = new JunshiSkill(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.JiNengSuiPianID = reader.ReadInt32();
            break;
        case 3: if(obj == null) { object __newobj0 = obj = new JunshiSkill(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.JiNengSuiPianShuLiang = reader.ReadInt32();
            break;
        case 4: if(obj == null) { object __newobj0 = obj = new JunshiSkill(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.JiNengTeXiao = reader.ReadInt32();
            break;
        default:
            if(obj == null) { object __newobj0 = obj = new JunshiSkill(); ProtoReader.NoteObject(__newobj0, reader);}
            reader.AppendExtensionData(obj);
            break;
    }
    if(obj == null) { object __newobj0 = obj = new JunshiSkill(); ProtoReader.NoteObject(__newobj0, reader);}
    return obj;
}
/// <summary>
/// LadderBuffConfig is the only type here with non-integer members: two enums sent as Variant Int32
/// codes, an optional string and a float. The enum codes are literal constants chosen case by case,
/// so reordering the enum's members does not change the bytes. Adding a member, however, needs a
/// new case both here and in Read.
/// </summary>
private static void Write(LadderBuffConfig obj, ProtoWriter writer)
{
    if(obj.GetType() != typeof(LadderBuffConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LadderBuffConfig), obj.GetType());
    int tmp0 = obj.ID;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp0, writer);
    ixtador.Enums.EffectType tmp1 = obj.BuffType;
    // The header for field 2 is written before the switch picks the code. For example, ET_PAtt is
    // written as 5 and ET_HPStolen as 23.
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    switch(tmp1)
    {
        case ixtador.Enums.EffectType.ET_None:
            ProtoWriter.WriteInt32(0, writer);
            break;
        case ixtador.Enums.EffectType.ET_Str:
            ProtoWriter.WriteInt32(1, writer);
            break;
        case ixtador.Enums.EffectType.ET_Dex:
            ProtoWriter.WriteInt32(2, writer);
            break;
        case ixtador.Enums.EffectType.ET_Int:
            ProtoWriter.WriteInt32(3, writer);
            break;
        case ixtador.Enums.EffectType.ET_HP:
            ProtoWriter.WriteInt32(4, writer);
            break;
        case ixtador.Enums.EffectType.ET_PAtt:
            ProtoWriter.WriteInt32(5, writer);
            break;
        case ixtador.Enums.EffectType.ET_PDef:
            ProtoWriter.WriteInt32(6, writer);
            break;
        case ixtador.Enums.EffectType.ET_MDef:
            ProtoWriter.WriteInt32(7, writer);
            break;
        case ixtador.Enums.EffectType.ET_MFact:
            ProtoWriter.WriteInt32(8, writer);
            break;
        case ixtador.Enums.EffectType.ET_HPResume:
            ProtoWriter.WriteInt32(9, writer);
            break;
        case ixtador.Enums.EffectType.ET_MPResume:
            ProtoWriter.WriteInt32(10, writer);
            break;
        case ixtador.Enums.EffectType.ET_CritProp:
            ProtoWriter.WriteInt32(11, writer);
            break;
        case ixtador.Enums.EffectType.ET_CritNum:
            ProtoWriter.WriteInt32(12, writer);
            break;
        case ixtador.Enums.EffectType.ET_MoveSpeed:
            ProtoWriter.WriteInt32(13, writer);
            break;
        case ixtador.Enums.EffectType.ET_SkillNum:
            ProtoWriter.WriteInt32(14, writer);
            break;
        case ixtador.Enums.EffectType.ET_MP:
            ProtoWriter.WriteInt32(15, writer);
            break;
        case ixtador.Enums.EffectType.ET_PreMP:
            ProtoWriter.WriteInt32(16, writer);
            break;
        case ixtador.Enums.EffectType.ET_PDam:
            ProtoWriter.WriteInt32(17, writer);
            break;
        case ixtador.Enums.EffectType.ET_MDam:
            ProtoWriter.WriteInt32(18, writer);
            break;
        case ixtador.Enums.EffectType.ET_PDamReduce:
            ProtoWriter.WriteInt32(19, writer);
            break;
        case ixtador.Enums.EffectType.ET_MDamReduce:
            ProtoWriter.WriteInt32(20, writer);
            break;
        case ixtador.Enums.EffectType.ET_HitNum:
            ProtoWriter.WriteInt32(21, writer);
            break;
        case ixtador.Enums.EffectType.ET_MissNum:
            ProtoWriter.WriteInt32(22, writer);
            break;
        case ixtador.Enums.EffectType.ET_HPStolen:
            ProtoWriter.WriteInt32(23, writer);
            break;
        // Any value not among the 24 listed members, such as an arbitrary number cast to the enum,
        // throws instead of writing a code that Read could not map back.
        default: ProtoWriter.ThrowEnumException(writer, tmp1); break;
    }
    // BuffIcon is optional on the wire: a null string writes nothing, not even a header, so Read
    // leaves the member at its existing value.
    string tmp2 = obj.BuffIcon;
    if(tmp2 != null)
    {
        // A non-null string is written length-delimited: header byte (3<<3)|2 = 0x1A, then a
        // varint length, then the UTF-8 bytes.
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        ProtoWriter.WriteString(tmp2, writer);
    }
    // Field 4 uses its own three-entry table: BDT_None, BDT_Num and BDT_Perc become 0, 1 and 2,
    // and any other value throws.
    ixtador.Enums.BuffDamType tmp3 = obj.BuffValueType;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    switch(tmp3)
    {
        case ixtador.Enums.BuffDamType.BDT_None:
            ProtoWriter.WriteInt32(0, writer);
            break;
        case ixtador.Enums.BuffDamType.BDT_Num:
            ProtoWriter.WriteInt32(1, writer);
            break;
        case ixtador.Enums.BuffDamType.BDT_Perc:
            ProtoWriter.WriteInt32(2, writer);
            break;
        default: ProtoWriter.ThrowEnumException(writer, tmp3); break;
    }
    // BuffValue is the one Fixed32 field. Its header is (5<<3)|5 = 0x2D, and the float follows as
    // exactly four bytes whatever its value, so Read decodes field 5 with ReadSingle.
    float tmp4 = obj.BuffValue;
    ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(tmp4, writer);
    int tmp5 = obj.Price;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp5, writer);
    // Descrpition is an Int32 member, so it is written as a varint like Price, not as a
    // length-delimited string.
    int tmp6 = obj.Descrpition;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tmp6, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Decodes LadderBuffConfig. The enum cases translate wire codes back through tables that must stay
/// the exact inverse of those in Write, so a code written as 23 reads back as ET_HPStolen.
/// </summary>
private static LadderBuffConfig Read(LadderBuffConfig obj, ProtoReader reader)
{
    int field;
    // tmp holds the raw enum code and is shared by the BuffType and BuffValueType cases. Each case
    // assigns it before use, so no value carries over from one field to the next.
    int tmp;
    while ((field = reader.ReadFieldHeader()) > 0)
    switch(field)
    {
        case 1: if(obj == null) { object __newobj0 = obj = new LadderBuffConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.ID = reader.ReadInt32();
            break;
        case 2: if(obj == null) { object __newobj0 = obj = new LadderBuffConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            // The typed local is taken after the null guard, so the nested switch assigns to the
            // same instance that Read returns.
            LadderBuffConfig __typedObj0 = obj;
            tmp = reader.ReadInt32();
            switch(tmp)
            {
                case 0:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_None; break;
                case 1:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_Str; break;
                case 2:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_Dex; break;
                case 3:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_Int; break;
                case 4:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_HP; break;
                case 5:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_PAtt; break;
                case 6:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_PDef; break;
                case 7:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_MDef; break;
                case 8:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_MFact; break;
                case 9:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_HPResume; break;
                case 10:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_MPResume; break;
                case 11:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_CritProp; break;
                case 12:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_CritNum; break;
                case 13:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_MoveSpeed; break;
                case 14:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_SkillNum; break;
                case 15:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_MP; break;
                case 16:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_PreMP; break;
                case 17:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_PDam; break;
                case 18:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_MDam; break;
                case 19:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_PDamReduce; break;
                case 20:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_MDamReduce; break;
                case 21:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_HitNum; break;
                case 22:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_MissNum; break;
                case 23:  __typedObj0.BuffType = ixtador.Enums.EffectType.ET_HPStolen; break;
                // An unlisted code, such as 24 or a negative number, throws through the reader
                // instead of leaving BuffType unchanged. A stream holding an enum code this table
                // lacks therefore cannot be read.
                default: reader.ThrowEnumException(typeof(ixtador.Enums.EffectType), tmp); break;
            }
            break;
        case 3: if(obj == null) { object __newobj0 = obj = new LadderBuffConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            LadderBuffConfig __typedObj1 = obj;
            // BuffIcon is assigned only when ReadString yields a non-null value. This matches the
            // writer, which skips field 3 entirely for a null BuffIcon.
            string __typedVal0 = reader.ReadString();
            if(__typedVal0 != null) __typedObj1.BuffIcon = __typedVal0;
            break;
        case 4: if(obj == null) { object __newobj0 = obj = new LadderBuffConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            LadderBuffConfig __typedObj2 = obj;
            tmp = reader.ReadInt32();
            switch(tmp)
            {
                case 0:  __typedObj2.BuffValueType = ixtador.Enums.BuffDamType.BDT_None; break;
                case 1:  __typedObj2.BuffValueType = ixtador.Enums.BuffDamType.BDT_Num; break;
                case 2:  __typedObj2.BuffValueType = ixtador.Enums.BuffDamType.BDT_Perc; break;
                // As with BuffType, codes outside 0–2 throw rather than falling back to BDT_None.
                default: reader.ThrowEnumException(typeof(ixtador.Enums.BuffDamType), tmp); break;
            }
            break;
        case 5: if(obj == null) { object __newobj0 = obj = new LadderBuffConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            // Field 5 carries the four-byte float from WriteSingle, decoded here with the matching
            // ReadSingle.
            obj.BuffValue = reader.ReadSingle();
            break;
        case 6: if(obj == null) { object __newobj0 = obj = new LadderBuffConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.Price = reader.ReadInt32();
            break;
        case 7: if(obj == null) { object __newobj0 = obj = new LadderBuffConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            obj.Descrpition = reader.ReadInt32();
            break;
        // Unknown numbers, including any above 7, are kept as extension data and re-emitted by
        // Write after field 7.
        default:
            if(obj == null) { object __newobj0 = obj = new LadderBuffConfig(); ProtoReader.NoteObject(__newobj0, reader);}
            reader.AppendExtensionData(obj);
            break;
    }
    // An empty message still returns a new LadderBuffConfig, whose BuffType, BuffValueType and
    // other members hold the type's own defaults.
    if(obj == null) { object __newobj0 = obj = new LadderBuffConfig(); ProtoReader.NoteObject(__newobj0, reader);}
    return obj;
}
}
