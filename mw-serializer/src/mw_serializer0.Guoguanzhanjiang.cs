/*
 * Converts several ixtador types to and from the protobuf wire format through static Read and
 * Write methods on a TypeModel subclass. Each Write checks that the runtime type matches exactly.
 * It then emits fields in ascending field-number order: int32 as varints, floats as Fixed32, and
 * strings length-delimited only when non-null, ending with any extension data stored on the
 * instance. Each Read loops over field headers until ReadFieldHeader returns zero or less,
 * creating and registering the instance on the first header. It dispatches by field number and
 * moves unknown numbers into extension data, so a later Write can emit them again.
 */
using Microsoft.CSharp;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.CodeDom.Compiler;

public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a guoguanzhanjiang from six int32 fields numbered 1 to 6. When instance is non-null it
    /// is updated in place and returned, so fields absent from the stream keep their prior values.
    /// When it is null, a new object is built on the first field header.
    /// </summary>
    private static global::ixtador.guoguanzhanjiang Read(global::ixtador.guoguanzhanjiang instance, global::ProtoBuf.ProtoReader source)
    {
        // num holds the current field number; ReadFieldHeader returns zero or less at the end of
        // the message, which stops the loop.
        int num;
        // Fields may arrive in any order and may repeat, and each case assigns directly. If field
        // 1 appears twice with values 5 and then 9, GuanKaIDHao ends as 9.
        while((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    // The instance is created only on the first header, and NoteObject registers
                    // it with the reader before any property is set. Every case repeats this guard
                    // because any field number can be the first to arrive.
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiang(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.GuanKaIDHao = source.ReadInt32();
                    continue;
                case 2:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiang(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.GuanKaMingChen = source.ReadInt32();
                    continue;
                case 3:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiang(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.GuanKaDiaoLaID = source.ReadInt32();
                    continue;
                case 4:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiang(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.QingLiJiangLiJunZhuWeiMing = source.ReadInt32();
                    continue;
                case 5:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiang(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.QingLiJiangLiCanZhanWuJiangJingYanZhi = source.ReadInt32();
                    continue;
                case 6:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiang(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.QingLiJiangLiTongJian = source.ReadInt32();
                    continue;
                default:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiang(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Field numbers without a case, for example a field 7, are not discarded. They
                    // are stored in the instance's extension data, which a Write can put back into
                    // the output through AppendExtensionData.
                    source.AppendExtensionData(instance);
                    continue;
            }
        // Reached when the message held no fields and no instance was passed in; creating one here
        // means the method never returns null.
        if (instance == null) { instance = new global::ixtador.guoguanzhanjiang(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes the fifteen fields of a guoguanzhanjiangjiqiren in field-number order. The int32
    /// fields are written even when zero, while the single string field, number 4, is skipped when
    /// null. instance must be non-null, since GetType is called on it directly.
    /// </summary>
    private static void Write(global::ixtador.guoguanzhanjiangjiqiren instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted: a subclass instance makes ThrowUnexpectedSubtype throw.
        // This method reads only the base type's members, so it would not write the subclass's
        // own.
        if(((object)instance).GetType() != typeof(global::ixtador.guoguanzhanjiangjiqiren)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.guoguanzhanjiangjiqiren), ((object)instance).GetType());
        int num = instance.JiQiRenIDHao;
        // The header encodes the field number and wire type as (number << 3) | type; for field 1
        // as Variant that is (1 << 3) | 0 = 8, a single byte. A negative int32 written as a varint
        // takes ten bytes on the wire.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.BaiMing;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.JunZhuNiChenZiFuChuanID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // A null string writes neither header nor value, so the field is absent and a Read leaves
        // JunZhuTouXiangZiYuanMing as it was. When present, its key is (4 << 3) | 2 = 34.
        string str = instance.JunZhuTouXiangZiYuanMing;
        if(str != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        num = instance.JunZhuJueLiID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // Fields 6 to 15 hold five ID and DengJi pairs: WuJiang k uses 2k + 4 for its ID and 2k +
        // 5 for its DengJi, so WuJiang3 gets 10 and 11. The Read below relies on these exact
        // numbers, so renumbering one side alone sends values to the wrong properties.
        num = instance.WuJiang1ID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.WuJiang1DengJi;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.WuJiang2ID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.WuJiang2DengJi;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.WuJiang3ID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.WuJiang3DengJi;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.WuJiang4ID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.WuJiang4DengJi;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.WuJiang5ID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.WuJiang5DengJi;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // Unknown fields captured by the matching Read are appended after the known ones, so data
        // this model does not map survives a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Counterpart of the Write above: the same fifteen numbers map to the same properties, so both
    /// methods must change together when a field is added or renumbered.
    /// </summary>
    private static global::ixtador.guoguanzhanjiangjiqiren Read(global::ixtador.guoguanzhanjiangjiqiren instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        string str;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                // Trace for a message with fields 1, 2 and 16 and a null instance: header 1
                // creates and registers the object and sets JiQiRenIDHao, and 2 sets BaiMing.
                // Field 16 goes to the default case, and the next ReadFieldHeader returns 0 and
                // ends the loop.
                case 1:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiangjiqiren(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.JiQiRenIDHao = source.ReadInt32();
                    continue;
                case 2:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiangjiqiren(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.BaiMing = source.ReadInt32();
                    continue;
                case 3:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiangjiqiren(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.JunZhuNiChenZiFuChuanID = source.ReadInt32();
                    continue;
                case 4:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiangjiqiren(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // The value is assigned only when ReadString gives a non-null result;
                    // otherwise the property keeps what the instance already held.
                    str = source.ReadString();
                    if(str != null) instance.JunZhuTouXiangZiYuanMing = str;
                    continue;
                case 5:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiangjiqiren(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.JunZhuJueLiID = source.ReadInt32();
                    continue;
                case 6:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiangjiqiren(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.WuJiang1ID = source.ReadInt32();
                    continue;
                case 7:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiangjiqiren(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.WuJiang1DengJi = source.ReadInt32();
                    continue;
                case 8:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiangjiqiren(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.WuJiang2ID = source.ReadInt32();
                    continue;
                case 9:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiangjiqiren(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.WuJiang2DengJi = source.ReadInt32();
                    continue;
                case 10:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiangjiqiren(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.WuJiang3ID = source.ReadInt32();
                    continue;
                case 11:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiangjiqiren(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.WuJiang3DengJi = source.ReadInt32();
                    continue;
                case 12:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiangjiqiren(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.WuJiang4ID = source.ReadInt32();
                    continue;
                case 13:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiangjiqiren(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.WuJiang4DengJi = source.ReadInt32();
                    continue;
                case 14:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiangjiqiren(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.WuJiang5ID = source.ReadInt32();
                    continue;
                case 15:
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiangjiqiren(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.WuJiang5DengJi = source.ReadInt32();
                    continue;
                default:
                    // Unrecognized numbers such as 16 are kept in extension data instead of
                    // raising an error.
                    if(instance == null) { instance = new global::ixtador.guoguanzhanjiangjiqiren(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    continue;
            }
        // An empty message yields a freshly constructed object on which this method has set no
        // properties.
        if (instance == null) { instance = new global::ixtador.guoguanzhanjiangjiqiren(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a GuoguanzhanjiangMap as five int32 fields (1 to 5), nine optional strings (6 to 14)
    /// and a final int32 at 15. Every key here fits in one byte: the largest, field 15 as String,
    /// is (15 &lt;&lt; 3) | 2 = 122, below 128.
    /// </summary>
    private static void Write(global::ixtador.GuoguanzhanjiangMap instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::ixtador.GuoguanzhanjiangMap)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GuoguanzhanjiangMap), ((object)instance).GetType());
        int num = instance.ID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.MapType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.Seq;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.PosX;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.PosY;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // Each string property is checked on its own, so any subset of the nine can be null. With
        // only PuTongLuXian1 and zhangjieditu set, just fields 6 and 14 appear between integer
        // fields 5 and 15.
        string str = instance.PuTongLuXian1;
        if(str != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        str = instance.PuTongLuXian2;
        if (str != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        str = instance.PuTongLuXian3;
        if (str != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        str = instance.JingYingLuXian1;
        if (str != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        str = instance.JingYingLuXian2;
        if (str != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        str = instance.JingYingLuXian3;
        if (str != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        str = instance.beijingtu01;
        if (str != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        str = instance.beijingtu02;
        if (str != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        str = instance.zhangjieditu;
        if (str != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        // kaiqi01 is written last among the known fields to keep ascending number order. The Read
        // below accepts fields in any order, so this order only affects the exact bytes produced.
        num = instance.kaiqi01;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // Extension data follows field 15, so re-emitted unknown fields come after every known one
        // in the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the map type's fifteen fields. Integer fields 1 to 5 and 15 are assigned directly, and
    /// string fields 6 to 14 are assigned only when a non-null string comes back.
    /// </summary>
    private static global::ixtador.GuoguanzhanjiangMap Read(global::ixtador.GuoguanzhanjiangMap instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        string str;
        // Each iteration handles exactly one field; every case ends in continue, so none falls
        // through into the next.
        while((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(instance == null) { instance = new global::ixtador.GuoguanzhanjiangMap(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.ID = source.ReadInt32();
                    continue;
                case 2:
                    if(instance == null) { instance = new global::ixtador.GuoguanzhanjiangMap(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.MapType = source.ReadInt32();
                    continue;
                case 3:
                    if(instance == null) { instance = new global::ixtador.GuoguanzhanjiangMap(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.Seq = source.ReadInt32();
                    continue;
                case 4:
                    if(instance == null) { instance = new global::ixtador.GuoguanzhanjiangMap(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.PosX = source.ReadInt32();
                    continue;
                case 5:
                    if(instance == null) { instance = new global::ixtador.GuoguanzhanjiangMap(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.PosY = source.ReadInt32();
                    continue;
                case 6:
                    if(instance == null) { instance = new global::ixtador.GuoguanzhanjiangMap(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    str = source.ReadString();
                    if(str != null) instance.PuTongLuXian1 = str;
                    continue;
                case 7:
                    if(instance == null) { instance = new global::ixtador.GuoguanzhanjiangMap(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    str = source.ReadString();
                    if(str != null) instance.PuTongLuXian2 = str;
                    continue;
                case 8:
                    if(instance == null) { instance = new global::ixtador.GuoguanzhanjiangMap(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    str = source.ReadString();
                    if(str != null) instance.PuTongLuXian3 = str;
                    continue;
                case 9:
                    if(instance == null) { instance = new global::ixtador.GuoguanzhanjiangMap(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    str = source.ReadString();
                    if(str != null) instance.JingYingLuXian1 = str;
                    continue;
                case 10:
                    if(instance == null) { instance = new global::ixtador.GuoguanzhanjiangMap(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    str = source.ReadString();
                    if(str != null) instance.JingYingLuXian2 = str;
                    continue;
                case 11:
                    if(instance == null) { instance = new global::ixtador.GuoguanzhanjiangMap(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    str = source.ReadString();
                    if(str != null) instance.JingYingLuXian3 = str;
                    continue;
                case 12:
                    if(instance == null) { instance = new global::ixtador.GuoguanzhanjiangMap(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    str = source.ReadString();
                    if(str != null) instance.beijingtu01 = str;
                    continue;
                case 13:
                    if(instance == null) { instance = new global::ixtador.GuoguanzhanjiangMap(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    str = source.ReadString();
                    if(str != null) instance.beijingtu02 = str;
                    continue;
                case 14:
                    if(instance == null) { instance = new global::ixtador.GuoguanzhanjiangMap(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    str = source.ReadString();
                    if(str != null) instance.zhangjieditu = str;
                    continue;
                case 15:
                    if(instance == null) { instance = new global::ixtador.GuoguanzhanjiangMap(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.kaiqi01 = source.ReadInt32();
                    continue;
                default:
                    if(instance == null) { instance = new global::ixtador.GuoguanzhanjiangMap(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    continue;
            }
        // With no passed-in instance and no fields in the message, the new map object is returned
        // as constructed.
        if (instance == null) { instance = new global::ixtador.GuoguanzhanjiangMap(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a guoguanzhanjiangnandu as paiming01 at field 1, followed by ten triples of shang,
    /// xia and factor taken from index 10 down to 1. For index k the triple uses field numbers 32 -
    /// 3k, 33 - 3k and 34 - 3k; for k = 7 that gives 11, 12 and 13, matching shang7, xia7 and
    /// factor7.
    /// </summary>
    private static void Write(global::ixtador.guoguanzhanjiangnandu instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::ixtador.guoguanzhanjiangnandu)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.guoguanzhanjiangnandu), ((object)instance).GetType());
        int num = instance.paiming01;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.shang10;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.xia10;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // The factor values are floats written as Fixed32, so each takes exactly four bytes after
        // its header, whatever the value; the key for field 4 is (4 << 3) | 5 = 37.
        float num2 = instance.factor10;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        num = instance.shang9;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.xia9;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num2 = instance.factor9;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        num = instance.shang8;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.xia8;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num2 = instance.factor8;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        num = instance.shang7;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.xia7;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num2 = instance.factor7;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        num = instance.shang6;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.xia6;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // From field 16 on, keys no longer fit in one byte: field 16 as Fixed32 gives (16 << 3) |
        // 5 = 133, above 127, so it is encoded as a two-byte varint.
        num2 = instance.factor6;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        num = instance.shang5;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.xia5;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num2 = instance.factor5;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        num = instance.shang4;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.xia4;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num2 = instance.factor4;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        num = instance.shang3;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.xia3;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num2 = instance.factor3;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        num = instance.shang2;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.xia2;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num2 = instance.factor2;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        // The last triple, for index 1, takes fields 29 to 31. A new field for this type needs a
        // number above 31 to avoid colliding with these, and any Read of this type must map the
        // same numbers back.
        num = instance.shang1;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = instance.xia1;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num2 = instance.factor1;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        // Unknown fields stored on the instance are written after field 31, the highest number
        // mapped here.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
