/*
 * Converts three item-related types to and from the protobuf wire format for a protobuf-net
 * TypeModel: it reads ItemInfoConfig, writes and reads ItemPath, and writes ItemPriceConfig. Each
 * Read method loops over field headers and switches on the field number. It creates the target
 * object lazily on the first field, or after the loop if the message had no fields, and registers
 * it with the reader. Unknown field numbers go to the object's extension data. Each Write method
 * first rejects subclasses, then writes every known field in ascending field-number order, and
 * finally appends any stored extension data, so a Read followed by a Write keeps unrecognised
 * fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ixtador;
public sealed partial class mw_serializer0 : TypeModel
{
    /// <summary>
    /// Fills an ItemInfoConfig from the reader, merging into obj when the caller passes one. Fields
    /// present in the stream overwrite properties, and absent fields keep their current values. If
    /// a field number occurs twice, the later value wins because each case simply assigns.
    /// </summary>
    private static ixtador.ItemInfoConfig Read(ixtador.ItemInfoConfig obj, ProtoReader reader) {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop. The
        // switch works for fields in any order, so the stream does not need to be sorted.
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num) {
            // The null check is repeated in every case because any field may arrive first.
            // NoteObject registers the new instance with the reader before its fields are filled,
            // so the reader can track it as the object under construction.
            case 1: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.DaoJuIDHao = reader.ReadInt32(); break;
            case 2: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.DaoJuLeiBie = reader.ReadInt32(); break;
            case 3: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.DaoJuMingChen = reader.ReadInt32(); break;
            case 4: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.LeiXing = reader.ReadInt32(); break;
            case 5: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.KeZhuangBei = reader.ReadInt32(); break;
            case 6: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.KeShiYong = reader.ReadInt32(); break;
            case 7: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.KeXiangQian = reader.ReadInt32(); break;
            case 8: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.BeFumoMaterial = reader.ReadInt32(); break;
            case 9: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.BeFumo = reader.ReadInt32(); break;
            case 10: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.GuokuRank = reader.ReadInt32(); break;
            case 11:
                if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader);
                // A null result from ReadString leaves DaoJuTuBiaoZiYuan at whatever value it
                // already had. The property is not cleared to null.
                var tmp = reader.ReadString();
                if(tmp != null) {
                    obj.DaoJuTuBiaoZiYuan = tmp;
                }
                break;
            case 12:
                if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader);
                // This is the same pattern as field 11. SuiPianTuBiaoZiYuan keeps its prior value
                // when the read string is null.
                var tmp87 = reader.ReadString();
                if(tmp87 != null) {
                    obj.SuiPianTuBiaoZiYuan = tmp87;
                }
                break;
            // In this type pinzhi01 is read as a 32-bit integer. The ItemPath reader below reads a
            // field of the same name as a 64-bit integer, so the two are decoded differently.
            case 13: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.pinzhi01 = reader.ReadInt32(); break;
            case 14: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.BaoWuSuiPianID = reader.ReadInt32(); break;
            case 15: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.PinZhiDiShengRuQiuSuiPianShuLiang = reader.ReadInt32(); break;
            case 16: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.PinZhiYingXiangDengJiXiaWen = reader.ReadInt32(); break;
            case 17: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.PinZhiYingXiangDengJiShangWen = reader.ReadInt32(); break;
            // Fields 18 to 23 map in sequence to baoshikong1 through baoshikong6. Each one is a
            // plain 32-bit integer.
            case 18: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.baoshikong1 = reader.ReadInt32(); break;
            case 19: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.baoshikong2 = reader.ReadInt32(); break;
            case 20: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.baoshikong3 = reader.ReadInt32(); break;
            case 21: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.baoshikong4 = reader.ReadInt32(); break;
            case 22: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.baoshikong5 = reader.ReadInt32(); break;
            case 23: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader); obj.baoshikong6 = reader.ReadInt32(); break;
            // Any field number not listed above falls through to this case. Examples are 24 or
            // higher, or a number from a newer message layout.
            default:
                if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader);
                // The unknown field is stored on the object rather than dropped, so a later write
                // of the same object can emit it again.
                reader.AppendExtensionData(obj);
                break;
        }
        // This runs when the message contained no fields at all and no object was passed in. For
        // example, a zero-length payload with obj null returns a fresh ItemInfoConfig with default
        // property values, so this method never returns null.
        if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemInfoConfig(), reader);
        return obj;
    }
    /// <summary>
    /// Writes all 33 ItemPath fields, with no check for default values. A zero still costs a header
    /// byte plus a one-byte value. Each Int32 field uses varint encoding, so a negative value takes
    /// 10 bytes on the wire.
    /// </summary>
    private static void Write(ixtador.ItemPath obj, ProtoWriter writer) {
        // Only the exact ItemPath type is accepted. An instance of a derived class throws here
        // before anything is written, because its extra members would have no field numbers in
        // this layout.
        if((object)obj.GetType() != typeof(ItemPath)) TypeModel.ThrowUnexpectedSubtype(typeof(ItemPath), obj.GetType());

        {
            // The header for field 1 with wire type Variant is (1 << 3) | 0 = 0x08. A DaoJuIDHao
            // of 5 is therefore written as the two bytes 0x08 0x05.
            int tmp = (int)obj.DaoJuIDHao;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "DaoJuIDHao"
        }
        {
            // pinzhi01 is widened to long and written as a 64-bit varint with header (2 << 3) | 0
            // = 0x10. This matches ReadInt64 in the ItemPath reader below.
            long tmp = (long)obj.pinzhi01;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(tmp, writer); // field name: "pinzhi01"
        }
        {
            int tmp = (int)obj.BaoWuDengJi;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "BaoWuDengJi"
        }
        {
            int tmp = (int)obj.FuBenLuJing1;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "FuBenLuJing1"
        }
        {
            int tmp = (int)obj.XianQiZiFuChuan1;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "XianQiZiFuChuan1"
        }
        {
            int tmp = (int)obj.FuBenLuJing2;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "FuBenLuJing2"
        }
        {
            int tmp = (int)obj.XianQiZiFuChuan2;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "XianQiZiFuChuan2"
        }
        {
            int tmp = (int)obj.FuBenLuJing3;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "FuBenLuJing3"
        }
        {
            int tmp = (int)obj.XianQiZiFuChuan3;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "XianQiZiFuChuan3"
        }
        {
            int tmp = (int)obj.FuBenLuJing4;
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "FuBenLuJing4"
        }
        {
            // The field numbers, not the numeric suffixes in the property names, link this writer
            // to the reader. Field 11 carries XianQiZiFuChuan9, and the case labels in
            // Read(ItemPath) must use the same numbers for the values to round-trip.
            int tmp = (int)obj.XianQiZiFuChuan9;
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "XianQiZiFuChuan9"
        }
        {
            int tmp = (int)obj.FuBenLuJing5;
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "FuBenLuJing5"
        }
        {
            int tmp = (int)obj.XianQiZiFuChuan10;
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "XianQiZiFuChuan10"
        }
        {
            int tmp = (int)obj.SanJuDingLi;
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "SanJuDingLi"
        }
        {
            int tmp = (int)obj.XianQiZiFuChuan4;
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "XianQiZiFuChuan4"
        }
        {
            // From field 16 on, the header (16 << 3) | 0 = 128 no longer fits in one varint byte
            // and is encoded as 0x80 0x01. From here the headers in this method take two bytes
            // each.
            int tmp = (int)obj.LianWuChang;
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "LianWuChang"
        }
        {
            int tmp = (int)obj.XianQiZiFuChuan5;
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "XianQiZiFuChuan5"
        }
        {
            int tmp = (int)obj.HeiFuShangRen;
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "HeiFuShangRen"
        }
        {
            int tmp = (int)obj.XianQiZiFuChuan6;
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "XianQiZiFuChuan6"
        }
        {
            int tmp = (int)obj.RongYuShangRen;
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "RongYuShangRen"
        }
        {
            int tmp = (int)obj.XianQiZiFu7;
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "XianQiZiFu7"
        }
        {
            int tmp = (int)obj.LueDuiShangRen;
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "LueDuiShangRen"
        }
        {
            int tmp = (int)obj.XianQiZiFuChuan8;
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "XianQiZiFuChuan8"
        }
        {
            int tmp = (int)obj.ShilianTrader;
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "ShilianTrader"
        }
        {
            int tmp = (int)obj.XianQiZiFu11;
            ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "XianQiZiFu11"
        }
        {
            int tmp = (int)obj.GuildTrader;
            ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "GuildTrader"
        }
        {
            int tmp = (int)obj.XianQiZiFuChuan12;
            ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "XianQiZiFuChuan12"
        }
        {
            int tmp = (int)obj.Guoguanzhanjiang;
            ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "Guoguanzhanjiang"
        }
        {
            int tmp = (int)obj.XianQiZiFuChuan13;
            ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "XianQiZiFuChuan13"
        }
        {
            int tmp = (int)obj.Liezhuan;
            ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "Liezhuan"
        }
        {
            int tmp = (int)obj.XianQiZiFuChuan14;
            ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "XianQiZiFuChuan14"
        }
        {
            int tmp = (int)obj.Xunxian;
            ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "Xunxian"
        }
        {
            int tmp = (int)obj.XianQiZiFuChuan15;
            ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "XianQiZiFuChuan15"
        }
        // Extension data captured by Read(ItemPath) is written after the known fields, which
        // preserves fields this layout does not name.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// This mirrors Write(ItemPath) field for field. It merges into obj when one is supplied and
    /// otherwise creates a new ItemPath on the first field.
    /// </summary>
    private static ixtador.ItemPath Read(ixtador.ItemPath obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num) {
            case 1: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.DaoJuIDHao = reader.ReadInt32(); break;
            // Field 2 is decoded as a 64-bit integer to match WriteInt64 in the writer. Every
            // other ItemPath field is decoded as a 32-bit integer.
            case 2: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.pinzhi01 = reader.ReadInt64(); break;
            case 3: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.BaoWuDengJi = reader.ReadInt32(); break;
            case 4: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.FuBenLuJing1 = reader.ReadInt32(); break;
            case 5: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.XianQiZiFuChuan1 = reader.ReadInt32(); break;
            case 6: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.FuBenLuJing2 = reader.ReadInt32(); break;
            case 7: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.XianQiZiFuChuan2 = reader.ReadInt32(); break;
            case 8: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.FuBenLuJing3 = reader.ReadInt32(); break;
            case 9: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.XianQiZiFuChuan3 = reader.ReadInt32(); break;
            case 10: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.FuBenLuJing4 = reader.ReadInt32(); break;
            // Field 11 fills XianQiZiFuChuan9, matching the number the writer gives that property.
            case 11: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.XianQiZiFuChuan9 = reader.ReadInt32(); break;
            case 12: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.FuBenLuJing5 = reader.ReadInt32(); break;
            case 13: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.XianQiZiFuChuan10 = reader.ReadInt32(); break;
            case 14: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.SanJuDingLi = reader.ReadInt32(); break;
            case 15: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.XianQiZiFuChuan4 = reader.ReadInt32(); break;
            case 16: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.LianWuChang = reader.ReadInt32(); break;
            case 17: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.XianQiZiFuChuan5 = reader.ReadInt32(); break;
            case 18: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.HeiFuShangRen = reader.ReadInt32(); break;
            case 19: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.XianQiZiFuChuan6 = reader.ReadInt32(); break;
            case 20: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.RongYuShangRen = reader.ReadInt32(); break;
            case 21: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.XianQiZiFu7 = reader.ReadInt32(); break;
            case 22: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.LueDuiShangRen = reader.ReadInt32(); break;
            case 23: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.XianQiZiFuChuan8 = reader.ReadInt32(); break;
            case 24: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.ShilianTrader = reader.ReadInt32(); break;
            case 25: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.XianQiZiFu11 = reader.ReadInt32(); break;
            case 26: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.GuildTrader = reader.ReadInt32(); break;
            case 27: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.XianQiZiFuChuan12 = reader.ReadInt32(); break;
            // Fields 24 to 33 alternate between a named source property and a
            // XianQiZiFu/XianQiZiFuChuan property, in the same pairs the writer emits.
            case 28: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.Guoguanzhanjiang = reader.ReadInt32(); break;
            case 29: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.XianQiZiFuChuan13 = reader.ReadInt32(); break;
            case 30: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.Liezhuan = reader.ReadInt32(); break;
            case 31: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.XianQiZiFuChuan14 = reader.ReadInt32(); break;
            case 32: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.Xunxian = reader.ReadInt32(); break;
            case 33: if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader); obj.XianQiZiFuChuan15 = reader.ReadInt32(); break;
            // Unrecognised ItemPath fields are kept in extension data, so the next Write(ItemPath)
            // of this object appends them again.
            default:
                if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        // An empty message with no incoming object still produces a new ItemPath, so callers
        // always receive a non-null instance.
        if (obj == null) ProtoReader.NoteObject(obj=new ixtador.ItemPath(), reader);
        return obj;
    }
    /// <summary>
    /// Writes all ten ItemPriceConfig fields in order 1 to 10, followed by extension data. Default
    /// values are written like any other value.
    /// </summary>
    private static void Write(ixtador.ItemPriceConfig obj, ProtoWriter writer) {
        // The same exact-type rule as Write(ItemPath) applies here: a subclass instance throws
        // before any bytes are written.
        if((object)obj.GetType() != typeof(ItemPriceConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(ItemPriceConfig), obj.GetType());

        {
            int tmp = (int)obj.DaoJuID;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "DaoJuID"
        }
        {
            // Only field 2 is widened to a 64-bit varint, as in ItemPath. For example, a PinZhi of
            // 3 encodes as 0x10 0x03.
            long tmp = (long)obj.PinZhi;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(tmp, writer); // field name: "PinZhi"
        }
        {
            int tmp = (int)obj.DengJi;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "DengJi"
        }
        {
            // Fields 4 to 10 each hold a 32-bit price value. A price of 0 is still written, as
            // header 0x20 followed by 0x00 for this field.
            int tmp = (int)obj.TongqianPrice;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "TongqianPrice"
        }
        {
            int tmp = (int)obj.YuanbaoPrice;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "YuanbaoPrice"
        }
        {
            int tmp = (int)obj.RongyuPrice;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "RongyuPrice"
        }
        {
            int tmp = (int)obj.ZizhongPrice;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "ZizhongPrice"
        }
        {
            int tmp = (int)obj.GongxianPrice;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "GongxianPrice"
        }
        {
            int tmp = (int)obj.GongxunPrice;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "GongxunPrice"
        }
        {
            // Field 10 is the last known field. Its header (10 << 3) | 0 = 0x50 still fits in one
            // byte.
            int tmp = (int)obj.ShengwangPrice;
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp, writer); // field name: "ShengwangPrice"
        }
        // Any extension data stored on the object is written after field 10.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
