/*
 * Converts item configuration objects to and from the protobuf wire format, as static helpers
 * inside a protobuf-net TypeModel. Each Read method loops over field headers from a ProtoReader.
 * It creates the target object on the first header if none was passed in, and assigns each known
 * field number to its member. Any other field number goes into the object's extension data. Each
 * Write method first rejects subclasses. It then emits every known member as a header plus value
 * in ascending field-number order, and finally re-emits the stored extension data. A message read
 * and then written this way keeps fields this code does not know.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class mw_serializer0 : TypeModel {
    /// <summary>
    /// Fills an ItemAttribConfig from the reader and returns it. If the caller passes an existing
    /// instance, the stream is merged into it, and members whose field numbers never appear keep
    /// their prior values. Field numbers 1 to 47 map one-to-one to members; the rest go to
    /// extension data.
    /// </summary>
    private static ixtador.ItemAttribConfig Read(ixtador.ItemAttribConfig value, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 when the current message or length-bounded sub-message ends,
        // which stops the loop. Each positive result is a field number whose payload must be
        // consumed before the next header is read.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Every case repeats the lazy creation, so the object exists before its first
                // member is set, whichever field arrives first. NoteObject registers the new
                // instance with the reader right after construction, before any member is read. If
                // a field number appears twice, the later value overwrites the earlier one. Field
                // 1 as a varint arrives with header byte (1<<3)|0 = 0x08.
                case 1: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.BaoWuShuXingIDHao = source.ReadInt32(); continue;
                case 2: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.BaoWuDengJi = source.ReadInt32(); continue;
                case 3: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.XiangQianBaoDanShengJiRuQiuNengLiangZhi = source.ReadInt32(); continue;
                case 4: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.BaoWuShengJiRuQiuTongJian = source.ReadInt32(); continue;
                case 5: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.shoujiatongqian01 = source.ReadInt32(); continue;
                case 6: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.FumoValue = source.ReadInt32(); continue;
                case 7: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.wuli01 = source.ReadInt32(); continue;
                case 8: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.minjie01 = source.ReadInt32(); continue;
                case 9: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.zhili01 = source.ReadInt32(); continue;
                case 10: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.shengmingzhi01 = source.ReadInt32(); continue;
                case 11: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.wuligongji01 = source.ReadInt32(); continue;
                case 12: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.wulifangyu01 = source.ReadInt32(); continue;
                case 13: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.fashushanghai01 = source.ReadInt32(); continue;
                case 14: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.fashufangyu01 = source.ReadInt32(); continue;
                // Field 15 is read as a float rather than an int. ReadSingle decodes it according
                // to the wire type carried in the header just read.
                case 15: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.baojigailv01 = source.ReadSingle(); continue;
                case 16: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.shengminghuifusudu01 = source.ReadInt32(); continue;
                case 17: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.fashuhuifusudu01 = source.ReadInt32(); continue;
                case 18: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.HitNum = source.ReadInt32(); continue;
                case 19: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.MissNum = source.ReadInt32(); continue;
                case 20: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.HPStolen = source.ReadInt32(); continue;
                // Fields 21 through 35 are all read as floats, while most other numbered fields
                // here are 32-bit integers. Changing a member's type requires changing the
                // matching Read call, or the payload will be decoded with the wrong width.
                case 21: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.wuli01Add = source.ReadSingle(); continue;
                case 22: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.minjie01Add = source.ReadSingle(); continue;
                case 23: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.zhili01Add = source.ReadSingle(); continue;
                case 24: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.shengmingzhi01Add = source.ReadSingle(); continue;
                case 25: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.wuligongji01Add = source.ReadSingle(); continue;
                case 26: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.wulifangyu01Add = source.ReadSingle(); continue;
                case 27: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.fashushanghai01Add = source.ReadSingle(); continue;
                case 28: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.fashufangyu01Add = source.ReadSingle(); continue;
                case 29: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.baojigailv01Add = source.ReadSingle(); continue;
                case 30: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.shengminghuifusudu01Add = source.ReadSingle(); continue;
                case 31: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.fashuhuifusudu01Add = source.ReadSingle(); continue;
                case 32: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.HitNumAdd = source.ReadSingle(); continue;
                case 33: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.MissNumAdd = source.ReadSingle(); continue;
                case 34: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.HPStolenAdd = source.ReadSingle(); continue;
                case 35: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.baojibeishu01 = source.ReadSingle(); continue;
                case 36: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.yidongsudu01 = source.ReadInt32(); continue;
                // Field numbers above 15 need a header of more than one byte. For example, field
                // 37 with varint wire type gives 37<<3 = 296, encoded as 0xA8 0x02.
                case 37: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.wujiangjingyanzhi01 = source.ReadInt32(); continue;
                case 38: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.jiaxingdongli = source.ReadInt32(); continue;
                case 39: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.jiaJingli = source.ReadInt32(); continue;
                case 40: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.jiajingjichang = source.ReadInt32(); continue;
                case 41: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.zhugongjingyan = source.ReadInt32(); continue;
                case 42: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.VIPjingyan = source.ReadInt32(); continue;
                case 43: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.RechargeYuanbao = source.ReadInt32(); continue;
                case 44: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.DropID = source.ReadInt32(); continue;
                case 45: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.DropTimes = source.ReadInt32(); continue;
                case 46: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.DaoJuShuiMengIDHao = source.ReadInt32(); continue;
                // Field 47 is the highest number handled. Its varint header is 47<<3 = 376,
                // written on the wire as the two bytes 0xF8 0x02.
                case 47: if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); } value.ShuXingShuiMengID = source.ReadInt32(); continue;
                default:
                    // The instance is also created for unknown fields. A stream that holds only
                    // unrecognised fields therefore still produces an object able to keep them.
                    if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); }
                    // AppendExtensionData consumes the unknown field's payload and stores it on
                    // the object. Without this the reader would stay positioned inside the
                    // payload, and the next header read would be misparsed.
                    source.AppendExtensionData(value);
                    // This break only leaves the switch, so the while loop carries on with the
                    // next header, just like the continue used in the known cases.
                    break;
            }
        }
        // Covers an empty message, where the loop never runs. The caller then receives a
        // default-constructed, registered instance instead of null.
        if (value == null) { value = new ixtador.ItemAttribConfig(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Serialises an ItemAutoSellConfig as a single varint field 1 followed by any extension data.
    /// The value must be non-null, because GetType is called on it first.
    /// </summary>
    private static void Write(ixtador.ItemAutoSellConfig value, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass would lose any members it adds, because only
        // the fields listed below are written, so it is rejected by throwing.
        if(value.GetType() != typeof(ixtador.ItemAutoSellConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ItemAutoSellConfig), value.GetType());
        int num;
        num = value.ID;
        // The field is written even when ID is 0, because no default check is made. With ID = 5
        // the output is 0x08 0x05, while a negative ID takes ten bytes, since WriteInt32
        // sign-extends varints.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        // Unknown fields kept by the matching Read are appended after the known ones. A
        // read-then-write round trip therefore does not drop them.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads field 1 into ID and sends every other field number to extension data. Like the other
    /// Read methods, it returns a non-null instance even for an empty message.
    /// </summary>
    private static ixtador.ItemAutoSellConfig Read(ixtador.ItemAutoSellConfig value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: if (value == null) { value = new ixtador.ItemAutoSellConfig(); ProtoReader.NoteObject(value, source); } value.ID = source.ReadInt32(); continue;
                default:
                    if (value == null) { value = new ixtador.ItemAutoSellConfig(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message yields a fresh ItemAutoSellConfig whose ID keeps its constructor
        // default.
        if (value == null) { value = new ixtador.ItemAutoSellConfig(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes ItemBaoshiUpdateConfig as three varint int32 fields numbered 1 to 3, in the same
    /// order the matching Read expects. Zero values are still emitted.
    /// </summary>
    private static void Write(ixtador.ItemBaoshiUpdateConfig value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(ixtador.ItemBaoshiUpdateConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ItemBaoshiUpdateConfig), value.GetType());
        int num;
        num = value.LeiXingIDHao;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = value.JiBieIDHao;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = value.GeChengSuoRuBiYong;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Mirror of the Write above: fields 1, 2 and 3 set the three integer members, and anything
    /// else is kept as extension data.
    /// </summary>
    private static ixtador.ItemBaoshiUpdateConfig Read(ixtador.ItemBaoshiUpdateConfig value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: if (value == null) { value = new ixtador.ItemBaoshiUpdateConfig(); ProtoReader.NoteObject(value, source); } value.LeiXingIDHao = source.ReadInt32(); continue;
                case 2: if (value == null) { value = new ixtador.ItemBaoshiUpdateConfig(); ProtoReader.NoteObject(value, source); } value.JiBieIDHao = source.ReadInt32(); continue;
                case 3: if (value == null) { value = new ixtador.ItemBaoshiUpdateConfig(); ProtoReader.NoteObject(value, source); } value.GeChengSuoRuBiYong = source.ReadInt32(); continue;
                default:
                    if (value == null) { value = new ixtador.ItemBaoshiUpdateConfig(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new ixtador.ItemBaoshiUpdateConfig(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes ItemDaojuConfig as fields 1 to 4: integer fields 1, 2 and 4, and string field 3. Only
    /// the string field may be skipped.
    /// </summary>
    private static void Write(ixtador.ItemDaojuConfig value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(ixtador.ItemDaojuConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ItemDaojuConfig), value.GetType());
        int num;
        num = value.HuoBiID;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = value.DaoJuMingChen;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        {
            // A null string writes nothing for field 3. Reading the output back then leaves
            // DaoJuTuBiaoZiYuan at whatever the new object starts with. A non-null string gets
            // header 0x1A, which is (3<<3)|2, followed by its byte length and bytes, so an empty
            // string becomes 0x1A 0x00.
            var tmp = value.DaoJuTuBiaoZiYuan;
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(tmp, dest);
            }
        }
        // Field 4 is written after the optional string, so the field numbers stay in ascending
        // order whether or not field 3 is present.
        num = value.HuoBiDaoJuShuiMeng;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    private static ixtador.ItemDaojuConfig Read(ixtador.ItemDaojuConfig value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: if (value == null) { value = new ixtador.ItemDaojuConfig(); ProtoReader.NoteObject(value, source); } value.HuoBiID = source.ReadInt32(); continue;
                case 2: if (value == null) { value = new ixtador.ItemDaojuConfig(); ProtoReader.NoteObject(value, source); } value.DaoJuMingChen = source.ReadInt32(); continue;
                // Only a non-null result replaces the member, so a null from ReadString leaves the
                // existing or default value in place.
                case 3: if (value == null) { value = new ixtador.ItemDaojuConfig(); ProtoReader.NoteObject(value, source); } { var tmp = source.ReadString(); if (tmp != null) value.DaoJuTuBiaoZiYuan = tmp; } continue;
                case 4: if (value == null) { value = new ixtador.ItemDaojuConfig(); ProtoReader.NoteObject(value, source); } value.HuoBiDaoJuShuiMeng = source.ReadInt32(); continue;
                default:
                    if (value == null) { value = new ixtador.ItemDaojuConfig(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new ixtador.ItemDaojuConfig(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes ItemDropDaojuConfig as six varint int32 fields numbered 1 to 6. Every field is
    /// emitted unconditionally, including zeros and negatives.
    /// </summary>
    private static void Write(ixtador.ItemDropDaojuConfig value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(ixtador.ItemDropDaojuConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ItemDropDaojuConfig), value.GetType());
        int num;
        num = value.DiaoLaBiaoIDHao;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = value.BianHao;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = value.DiaoLaHuoBiIDHao;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = value.DiaoLaShuLiang;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = value.DiaoLaJiLue;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        // DropID is field 6 in this type. Field numbers belong to each message type separately, so
        // they must match this type's Read, not ItemAttribConfig, where DropID is field 44.
        num = value.DropID;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads fields 1 to 6 back into the same members the Write above emits. Missing fields keep
    /// their existing or default values, and repeated fields keep the last value read.
    /// </summary>
    private static ixtador.ItemDropDaojuConfig Read(ixtador.ItemDropDaojuConfig value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: if (value == null) { value = new ixtador.ItemDropDaojuConfig(); ProtoReader.NoteObject(value, source); } value.DiaoLaBiaoIDHao = source.ReadInt32(); continue;
                case 2: if (value == null) { value = new ixtador.ItemDropDaojuConfig(); ProtoReader.NoteObject(value, source); } value.BianHao = source.ReadInt32(); continue;
                case 3: if (value == null) { value = new ixtador.ItemDropDaojuConfig(); ProtoReader.NoteObject(value, source); } value.DiaoLaHuoBiIDHao = source.ReadInt32(); continue;
                case 4: if (value == null) { value = new ixtador.ItemDropDaojuConfig(); ProtoReader.NoteObject(value, source); } value.DiaoLaShuLiang = source.ReadInt32(); continue;
                case 5: if (value == null) { value = new ixtador.ItemDropDaojuConfig(); ProtoReader.NoteObject(value, source); } value.DiaoLaJiLue = source.ReadInt32(); continue;
                case 6: if (value == null) { value = new ixtador.ItemDropDaojuConfig(); ProtoReader.NoteObject(value, source); } value.DropID = source.ReadInt32(); continue;
                default:
                    if (value == null) { value = new ixtador.ItemDropDaojuConfig(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new ixtador.ItemDropDaojuConfig(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes ItemDropItemConfig as eight varint int32 fields numbered 1 to 8, then its extension
    /// data. The field order matches the numbering, and each value is written even when zero.
    /// </summary>
    private static void Write(ixtador.ItemDropItemConfig value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(ixtador.ItemDropItemConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ItemDropItemConfig), value.GetType());
        int num;
        num = value.DiaoLaBiaoIDHao;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = value.BianHao;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = value.DiaoLaDaoJuIDHao;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = value.PinZhi;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = value.DengJi;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = value.DiaoLaShuLiang;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = value.DiaoLaJiLue;
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = value.DropID;
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        // Extension data is written last, after field 8. Any unknown fields stored on the object
        // therefore follow the known ones in the output.
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
