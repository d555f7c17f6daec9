/*
 * Serializes and deserializes game configuration records to and from the protobuf wire format, as
 * static Read and Write pairs on a protobuf-net TypeModel. Each Write checks the exact runtime
 * type. It then emits every property as a field header followed by its value, in ascending
 * field-number order, and finishes by replaying any stored unknown fields. Each Read loops over
 * field headers until the reader reports the end of the message and assigns the matching property.
 * Unknown fields are kept as extension data. The field numbers in a Write and its matching Read
 * must stay identical, or values land in the wrong properties.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class mw_serializer0 : TypeModel
{
    /// <summary>
    /// Fills an ItemDropItemConfig from the reader and returns it. When called with null it builds
    /// a fresh object; otherwise it overwrites fields on the instance passed in. Fields 1 to 8 are
    /// all read as 32-bit integers. A field absent from the input keeps whatever value the instance
    /// already had, or the constructor default for a new object.
    /// </summary>
    private static global::ixtador.ItemDropItemConfig Read(global::ixtador.ItemDropItemConfig instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 once the current message is exhausted, which ends the loop.
        // Any positive value is the field number taken from the key, so a key byte of 0x10 yields
        // field 2 (0x10 >> 3 = 2, wire type 0).
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
        case 1:
            {
                // Creation is deferred until the first field arrives. The new object is registered
                // with the reader through NoteObject before any of its fields are set. Every case
                // repeats this guard because any field may come first in the stream.
                if (instance == null) { instance = new global::ixtador.ItemDropItemConfig(); ProtoReader.NoteObject(instance, source); }
                // If field 1 appears twice in the stream, the second ReadInt32 overwrites the
                // first, so the last occurrence wins; the same holds for every case.
                instance.DiaoLaBiaoIDHao = source.ReadInt32();
                break;
            }
        case 2:
            {
                if (instance == null) { instance = new global::ixtador.ItemDropItemConfig(); ProtoReader.NoteObject(instance, source); }
                instance.BianHao = source.ReadInt32();
                break;
            }
        case 3:
            {
                if (instance == null) { instance = new global::ixtador.ItemDropItemConfig(); ProtoReader.NoteObject(instance, source); }
                instance.DiaoLaDaoJuIDHao = source.ReadInt32();
                break;
            }
        case 4:
            {
                if (instance == null) { instance = new global::ixtador.ItemDropItemConfig(); ProtoReader.NoteObject(instance, source); }
                instance.PinZhi = source.ReadInt32();
                break;
            }
        case 5:
            {
                if (instance == null) { instance = new global::ixtador.ItemDropItemConfig(); ProtoReader.NoteObject(instance, source); }
                instance.DengJi = source.ReadInt32();
                break;
            }
        case 6:
            {
                if (instance == null) { instance = new global::ixtador.ItemDropItemConfig(); ProtoReader.NoteObject(instance, source); }
                instance.DiaoLaShuLiang = source.ReadInt32();
                break;
            }
        case 7:
            {
                if (instance == null) { instance = new global::ixtador.ItemDropItemConfig(); ProtoReader.NoteObject(instance, source); }
                instance.DiaoLaJiLue = source.ReadInt32();
                break;
            }
        case 8:
            {
                if (instance == null) { instance = new global::ixtador.ItemDropItemConfig(); ProtoReader.NoteObject(instance, source); }
                // DropID is field 8. ItemDropWujiangConfig below has no counterpart to it, and its
                // numbering stops at 6.
                instance.DropID = source.ReadInt32();
                break;
            }
        default:
            {
                // Any field number not listed above, for example field 9, is not discarded.
                // AppendExtensionData copies its raw bytes into the instance's extension store, so
                // a Write that calls ProtoWriter.AppendExtensionData can emit them again.
                if (instance == null) { instance = new global::ixtador.ItemDropItemConfig(); ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
            }
        }
        // Instance is still null here only when the message had no fields at all, for example a
        // zero-length embedded message. A default object is still created and noted, so this
        // method never returns null.
        if (instance == null) { instance = new global::ixtador.ItemDropItemConfig(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Emits all six ItemDropWujiangConfig properties as varint fields 1 to 6, in the numbering
    /// that the Read below expects. Zero values are written rather than skipped. An all-zero object
    /// therefore still produces six key/value pairs: twelve bytes, before any extension data.
    /// </summary>
    private static void Write(global::ixtador.ItemDropWujiangConfig instance, ProtoWriter dest)
    {
        // Only the exact declared type is accepted, and a derived class is rejected by
        // ThrowUnexpectedSubtype. A null instance fails earlier, at the GetType call, with a
        // NullReferenceException.
        if ((object)instance.GetType() != (object)typeof(global::ixtador.ItemDropWujiangConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ItemDropWujiangConfig), instance.GetType());
        global::System.Int32 val = instance.DiaoLaBiaoIDHao;
        // The header is the key (field << 3) | wire type. For field 1 with Variant (0) that is 8,
        // written as a single byte before the value.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Under varint encoding a negative Int32 is sign-extended to 64 bits, so it takes ten
        // bytes. A value of 300 takes two bytes (0xAC 0x02).
        ProtoWriter.WriteInt32(val, dest);
        global::System.Int32 val2 = instance.DiaoLaWuJiangID;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val2, dest);
        global::System.Int32 val3 = instance.DengJi;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val3, dest);
        global::System.Int32 val4 = instance.LunHui;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val4, dest);
        global::System.Int32 val5 = instance.DiaoLaShuLiang;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val5, dest);
        global::System.Int32 val6 = instance.DiaoLaJiLue;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val6, dest);
        // Runs last, so unknown fields captured by Read are written after the known ones and data
        // this model does not map survives a round trip.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the Write above field by field. All six properties share the Variant wire type, so
    /// nothing in the stream distinguishes them except the field number, which must match the
    /// number each was written under.
    /// </summary>
    private static global::ixtador.ItemDropWujiangConfig Read(global::ixtador.ItemDropWujiangConfig instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
        case 1:
            {
                if (instance == null) { instance = new global::ixtador.ItemDropWujiangConfig(); ProtoReader.NoteObject(instance, source); }
                instance.DiaoLaBiaoIDHao = source.ReadInt32();
                break;
            }
        case 2:
            {
                if (instance == null) { instance = new global::ixtador.ItemDropWujiangConfig(); ProtoReader.NoteObject(instance, source); }
                instance.DiaoLaWuJiangID = source.ReadInt32();
                break;
            }
        case 3:
            {
                if (instance == null) { instance = new global::ixtador.ItemDropWujiangConfig(); ProtoReader.NoteObject(instance, source); }
                instance.DengJi = source.ReadInt32();
                break;
            }
        case 4:
            {
                if (instance == null) { instance = new global::ixtador.ItemDropWujiangConfig(); ProtoReader.NoteObject(instance, source); }
                instance.LunHui = source.ReadInt32();
                break;
            }
        case 5:
            {
                if (instance == null) { instance = new global::ixtador.ItemDropWujiangConfig(); ProtoReader.NoteObject(instance, source); }
                instance.DiaoLaShuLiang = source.ReadInt32();
                break;
            }
        case 6:
            {
                if (instance == null) { instance = new global::ixtador.ItemDropWujiangConfig(); ProtoReader.NoteObject(instance, source); }
                instance.DiaoLaJiLue = source.ReadInt32();
                break;
            }
        default:
            {
                if (instance == null) { instance = new global::ixtador.ItemDropWujiangConfig(); ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if (instance == null) { instance = new global::ixtador.ItemDropWujiangConfig(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes twenty properties as fields 1 to 20, all as varint Int32 except field 15, which is a
    /// 32-bit float. The keys for fields 16 and above need two bytes instead of one, so those
    /// fields cost one extra byte each.
    /// </summary>
    private static void Write(global::ixtador.ItemFumoAttrConfig instance, ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::ixtador.ItemFumoAttrConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ItemFumoAttrConfig), instance.GetType());
        global::System.Int32 val = instance.BaowuID;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        global::System.Int32 val2 = instance.FumoLevel;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val2, dest);
        global::System.Int32 val3 = instance.PinzhiLimit;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val3, dest);
        global::System.Int32 val4 = instance.Tongqian;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val4, dest);
        global::System.Int32 val5 = instance.NeedFumoValue;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val5, dest);
        global::System.Int32 val6 = instance.QuickYuanbao;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val6, dest);
        global::System.Int32 val7 = instance.wuli01;
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val7, dest);
        global::System.Int32 val8 = instance.minjie01;
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val8, dest);
        global::System.Int32 val9 = instance.zhili01;
        ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val9, dest);
        global::System.Int32 val10 = instance.shengmingzhi01;
        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val10, dest);
        global::System.Int32 val11 = instance.wuligongji01;
        ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val11, dest);
        global::System.Int32 val12 = instance.wulifangyu01;
        ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val12, dest);
        global::System.Int32 val13 = instance.fashushanghai01;
        ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val13, dest);
        global::System.Int32 val14 = instance.fashufangyu01;
        ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val14, dest);
        global::System.Single val15 = instance.baojigailv01;
        // Single values use the Fixed32 wire type (5), so the key for field 15 is (15 << 3) | 5 =
        // 125. The value always occupies exactly four little-endian bytes whatever its magnitude,
        // so 0.0f still costs five bytes in total.
        ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(val15, dest);
        global::System.Int32 val16 = instance.shengminghuifusudu01;
        // From field 16 onward the key (16 << 3) = 128 no longer fits in seven bits, so it is
        // encoded as the two-byte varint 0x80 0x01.
        ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val16, dest);
        global::System.Int32 val17 = instance.fashuhuifusudu01;
        ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val17, dest);
        global::System.Int32 val18 = instance.HitNum;
        ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val18, dest);
        global::System.Int32 val19 = instance.MissNum;
        ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val19, dest);
        global::System.Int32 val20 = instance.HPStolen;
        ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val20, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the twenty fields written above. Every case uses ReadInt32 except field 15, matching
    /// its Fixed32 float encoding.
    /// </summary>
    private static global::ixtador.ItemFumoAttrConfig Read(global::ixtador.ItemFumoAttrConfig instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
        case 1:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.BaowuID = source.ReadInt32();
                break;
            }
        case 2:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.FumoLevel = source.ReadInt32();
                break;
            }
        case 3:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.PinzhiLimit = source.ReadInt32();
                break;
            }
        case 4:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.Tongqian = source.ReadInt32();
                break;
            }
        case 5:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.NeedFumoValue = source.ReadInt32();
                break;
            }
        case 6:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.QuickYuanbao = source.ReadInt32();
                break;
            }
        case 7:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.wuli01 = source.ReadInt32();
                break;
            }
        case 8:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.minjie01 = source.ReadInt32();
                break;
            }
        case 9:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.zhili01 = source.ReadInt32();
                break;
            }
        case 10:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.shengmingzhi01 = source.ReadInt32();
                break;
            }
        case 11:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.wuligongji01 = source.ReadInt32();
                break;
            }
        case 12:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.wulifangyu01 = source.ReadInt32();
                break;
            }
        case 13:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.fashushanghai01 = source.ReadInt32();
                break;
            }
        case 14:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.fashufangyu01 = source.ReadInt32();
                break;
            }
        case 15:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                // ReadSingle pairs with WriteSingle. The four IEEE bytes are carried unchanged, so
                // a float such as 0.1f reads back bit for bit.
                instance.baojigailv01 = source.ReadSingle();
                break;
            }
        case 16:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.shengminghuifusudu01 = source.ReadInt32();
                break;
            }
        case 17:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.fashuhuifusudu01 = source.ReadInt32();
                break;
            }
        case 18:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.HitNum = source.ReadInt32();
                break;
            }
        case 19:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.MissNum = source.ReadInt32();
                break;
            }
        case 20:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                instance.HPStolen = source.ReadInt32();
                break;
            }
        default:
            {
                if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if (instance == null) { instance = new global::ixtador.ItemFumoAttrConfig(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes the item definition as fields 1 to 23: ten integer fields, two optional strings at 11
    /// and 12, then eleven more integers. The integers are always written, and the two strings are
    /// the only fields that can be left out of the output.
    /// </summary>
    private static void Write(global::ixtador.ItemInfoConfig instance, ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::ixtador.ItemInfoConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ItemInfoConfig), instance.GetType());
        global::System.Int32 val = instance.DaoJuIDHao;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        global::System.Int32 val2 = instance.DaoJuLeiBie;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val2, dest);
        global::System.Int32 val3 = instance.DaoJuMingChen;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val3, dest);
        global::System.Int32 val4 = instance.LeiXing;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val4, dest);
        global::System.Int32 val5 = instance.KeZhuangBei;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val5, dest);
        global::System.Int32 val6 = instance.KeShiYong;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val6, dest);
        global::System.Int32 val7 = instance.KeXiangQian;
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val7, dest);
        global::System.Int32 val8 = instance.BeFumoMaterial;
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val8, dest);
        global::System.Int32 val9 = instance.BeFumo;
        ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val9, dest);
        global::System.Int32 val10 = instance.GuokuRank;
        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val10, dest);
        // A null string is left out entirely, with no header, because the String wire type has no
        // null marker. An empty string, by contrast, is written as a header followed by a zero
        // length byte.
        if(instance.DaoJuTuBiaoZiYuan != null)
        {
            global::System.String val11 = instance.DaoJuTuBiaoZiYuan;
            // String fields use wire type 2 (length-delimited), so the key for field 11 is (11 <<
            // 3) | 2 = 90. It is followed by a varint byte count and the UTF-8 bytes, so "abc"
            // becomes 90, 3, then three bytes.
            ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val11, dest);
        }
        if(instance.SuiPianTuBiaoZiYuan != null)
        {
            global::System.String val12 = instance.SuiPianTuBiaoZiYuan;
            ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val12, dest);
        }
        // Field 13 follows the optional strings, so the output stays in ascending field order
        // whether or not fields 11 and 12 were written.
        global::System.Int32 val13 = instance.pinzhi01;
        ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val13, dest);
        global::System.Int32 val14 = instance.BaoWuSuiPianID;
        ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val14, dest);
        global::System.Int32 val15 = instance.PinZhiDiShengRuQiuSuiPianShuLiang;
        ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val15, dest);
        global::System.Int32 val16 = instance.PinZhiYingXiangDengJiXiaWen;
        ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val16, dest);
        global::System.Int32 val17 = instance.PinZhiYingXiangDengJiShangWen;
        ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val17, dest);
        global::System.Int32 val18 = instance.baoshikong1;
        ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val18, dest);
        global::System.Int32 val19 = instance.baoshikong2;
        ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val19, dest);
        global::System.Int32 val20 = instance.baoshikong3;
        ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val20, dest);
        global::System.Int32 val21 = instance.baoshikong4;
        ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val21, dest);
        global::System.Int32 val22 = instance.baoshikong5;
        ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val22, dest);
        global::System.Int32 val23 = instance.baoshikong6;
        ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val23, dest);
        // Appended after field 23, so preserved unknown fields follow every known one.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
