/*
 * Decodes FubenConfig messages from a protobuf-net ProtoReader, and encodes and decodes FubenMap
 * messages with ProtoWriter and ProtoReader, as static methods on a partial TypeModel subclass.
 * Each Read loops over field headers until the reader reports the end of the message. It
 * dispatches on the field number, assigns the matching property, and routes any number it does not
 * know into the instance's extension data. Both Read methods create their target on the first
 * header and register it with the reader through NoteObject, so a caller may pass null or pass an
 * existing instance to merge into. The FubenMap Write emits fields 1 to 15 in ascending order and
 * then replays stored extension data, which its Read counterpart accepts.
 */
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a FubenConfig from the current message of source and returns it. instance may be null;
    /// then a new object is made on the first field seen or, for an empty message, after the loop.
    /// When instance is non-null, its values stay unless the stream carries their field, so reading
    /// into a prepared object merges rather than replaces. Field 5 is a string, fields 55, 57 and
    /// 59 are floats read with ReadSingle, and every other field from 1 to 68 is read as Int32.
    /// </summary>
    private static ixtador.FubenConfig Read(ixtador.FubenConfig instance, ProtoReader source)
    {
        // Holds the number decoded from each tag; a value of zero or less ends the loop.
        int fieldNumber;
        // ReadFieldHeader returns the field number from the key, which is the number shifted left
        // by three bits with the wire type in the low three bits; the single byte 0x50 decodes as
        // field 10, wire type 0 (varint). It returns 0 at the end of the message, which stops the
        // loop. A field that appears twice is simply assigned twice, so the later value wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // Every case follows the same two steps: make sure an instance exists, then read
                // exactly one value for the field.
                case 1:
                    // The null test is repeated in every case so that whichever field arrives
                    // first creates the object, since protobuf does not require fields to arrive
                    // in number order.
                    if (object.ReferenceEquals(instance, null))
                    {
                        // NoteObject registers the fresh object with the reader as soon as it
                        // exists, before any property is set; the reader's reference tracking
                        // works from this registration.
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    // ReadInt32 decodes the value according to the wire type in the header; for a
                    // varint, the bytes 0xAC 0x02 give 300.
                    instance.ID = source.ReadInt32();
                    break;
                case 2:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.fubeilei = source.ReadInt32();
                    break;
                case 3:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.ZhangjieName = source.ReadInt32();
                    break;
                case 4:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.GuankaName = source.ReadInt32();
                    break;
                case 5:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    {
                        // The braces scope value to this case, so it cannot leak into other cases
                        // of the switch.
                        string value = source.ReadString();
                        // A null result leaves MapResName unchanged, so a reused instance keeps
                        // its previous name; an empty string, by contrast, is assigned.
                        if ((value) != null)
                        {
                            instance.MapResName = (value);
                        }
                    }
                    break;
                case 6:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Xulie = source.ReadInt32();
                    break;
                case 7:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.meitiancishu = source.ReadInt32();
                    break;
                case 8:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Cishu = source.ReadInt32();
                    break;
                case 9:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Level = source.ReadInt32();
                    break;
                case 10:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.CostXingdongli = source.ReadInt32();
                    break;
                case 11:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.ZhugongLevel = source.ReadInt32();
                    break;
                case 12:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Shixian = source.ReadInt32();
                    break;
                case 13:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.FightCount = source.ReadInt32();
                    break;
                case 14:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    // Fields 14 to 49 form eighteen pairs, an even-numbered Pro value followed by
                    // an odd-numbered DropID value, for the name groups 11 to 16, 21 to 26 and 31
                    // to 36. Only the number travels on the wire, not the property name, so each
                    // number must match the one the writer used.
                    instance.Enemy11Pro = source.ReadInt32();
                    break;
                case 15:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enmey11DropID = source.ReadInt32();
                    break;
                // From field 16 upward the key no longer fits in one byte: field 16 as a varint
                // has key 128, written as 0x80 0x01, while fields 1 to 15 need one byte.
                case 16:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enemy12Pro = source.ReadInt32();
                    break;
                case 17:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enmey12DropID = source.ReadInt32();
                    break;
                case 18:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enemy13Pro = source.ReadInt32();
                    break;
                case 19:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enmey13DropID = source.ReadInt32();
                    break;
                case 20:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enemy14Pro = source.ReadInt32();
                    break;
                case 21:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enmey14DropID = source.ReadInt32();
                    break;
                case 22:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enemy15Pro = source.ReadInt32();
                    break;
                case 23:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enmey15DropID = source.ReadInt32();
                    break;
                case 24:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enemy16Pro = source.ReadInt32();
                    break;
                case 25:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enmey16DropID = source.ReadInt32();
                    break;
                case 26:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enemy21Pro = source.ReadInt32();
                    break;
                case 27:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    // Field 27 assigns Enemy21DropID, while the other DropID properties in this
                    // block begin with Enmey. The wire number 27 alone decides which property
                    // receives the value.
                    instance.Enemy21DropID = source.ReadInt32();
                    break;
                case 28:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enemy22Pro = source.ReadInt32();
                    break;
                case 29:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enmey22DropID = source.ReadInt32();
                    break;
                case 30:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enemy23Pro = source.ReadInt32();
                    break;
                case 31:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enmey23DropID = source.ReadInt32();
                    break;
                case 32:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enemy24Pro = source.ReadInt32();
                    break;
                case 33:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enmey24DropID = source.ReadInt32();
                    break;
                case 34:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enemy25Pro = source.ReadInt32();
                    break;
                case 35:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enmey25DropID = source.ReadInt32();
                    break;
                case 36:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enemy26Pro = source.ReadInt32();
                    break;
                case 37:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enmey26DropID = source.ReadInt32();
                    break;
                case 38:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enemy31Pro = source.ReadInt32();
                    break;
                case 39:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enmey31DropID = source.ReadInt32();
                    break;
                case 40:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enemy32Pro = source.ReadInt32();
                    break;
                case 41:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enmey32DropID = source.ReadInt32();
                    break;
                case 42:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enemy33Pro = source.ReadInt32();
                    break;
                case 43:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enmey33DropID = source.ReadInt32();
                    break;
                case 44:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enemy34Pro = source.ReadInt32();
                    break;
                case 45:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enmey34DropID = source.ReadInt32();
                    break;
                case 46:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enemy35Pro = source.ReadInt32();
                    break;
                case 47:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enmey35DropID = source.ReadInt32();
                    break;
                case 48:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enemy36Pro = source.ReadInt32();
                    break;
                case 49:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.Enmey36DropID = source.ReadInt32();
                    break;
                // Fields 50 to 54 follow the enemy pairs as plain Int32 values, read the same way
                // as fields 1 to 13.
                case 50:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.BOSSChuChangDuiHuaKuang = source.ReadInt32();
                    break;
                case 51:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.BOSSSiWangDuiHuaKuang = source.ReadInt32();
                    break;
                case 52:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.EnemyZhenfa = source.ReadInt32();
                    break;
                case 53:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.FuBenBOSSIDHao = source.ReadInt32();
                    break;
                case 54:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.KeZhaomuWujiang = source.ReadInt32();
                    break;
                case 55:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    // Field 55 is decoded with ReadSingle and gives a float rather than an int, so
                    // the sender must encode it as a float for it to be read as intended; fields
                    // 57 and 59 work the same way.
                    instance.ZhaomuJilv = source.ReadSingle();
                    break;
                case 56:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.CostYuanBao = source.ReadInt32();
                    break;
                case 57:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.YuanBaoDiShengJiLue = source.ReadSingle();
                    break;
                case 58:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.CostMoney = source.ReadInt32();
                    break;
                case 59:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    // Field 59 is the last float; from field 60 onward every value is Int32 again.
                    instance.TongJianDiShengJiLue = source.ReadSingle();
                    break;
                case 60:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.ZhaomuFail = source.ReadInt32();
                    break;
                case 61:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    // Fields 61 to 67 are independent Int32 values. Each is set only if its own
                    // number appears, so one of a Shengli and Shibai pair may arrive without the
                    // other.
                    instance.ShengliJunzhuWeiming = source.ReadInt32();
                    break;
                case 62:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.ShengliWujiangJingyan = source.ReadInt32();
                    break;
                case 63:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.ShibaiJunzhuWeiming = source.ReadInt32();
                    break;
                case 64:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.ShibaiWujiangJingyan = source.ReadInt32();
                    break;
                case 65:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.SaoDangEWaiJiangLi = source.ReadInt32();
                    break;
                case 66:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.ShengliVIPJingyan = source.ReadInt32();
                    break;
                case 67:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    instance.ShibaiVIPJingyan = source.ReadInt32();
                    break;
                case 68:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    // Field 68 is the highest number this method knows; as a varint its key is
                    // 544, written as the two bytes 0xA0 0x04.
                    instance.FubenDescription = source.ReadInt32();
                    break;
                // Any field number not listed above, such as 69 or higher, lands here instead of
                // being lost, and it still creates the instance first.
                default:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
                    }
                    // AppendExtensionData takes an IExtensible and stores the raw field on the
                    // instance, so FubenConfig implements that interface. A later write that
                    // replays extension data can emit the field again.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached when the message had no fields at all, for example a zero-length embedded
        // message. The method still returns a fresh, registered FubenConfig with default values
        // rather than null.
        if (object.ReferenceEquals(instance, null))
        {
            ProtoReader.NoteObject(instance = new ixtador.FubenConfig(), source);
        }
        // Whenever instance was passed in non-null, the returned reference is that same object.
        return instance;
    }
    /// <summary>
    /// Encodes a FubenMap as fields 1 to 15 in ascending order, then its stored extension data. The
    /// five leading Int32 fields and field 15 are written on every call; the nine string fields 6
    /// to 14 are written only when non-null. instance must not be null, because the first statement
    /// calls GetType on it.
    /// </summary>
    private static void Write(ixtador.FubenMap instance, ProtoWriter dest)
    {
        // Only an exact FubenMap is accepted. A subclass instance reaches ThrowUnexpectedSubtype,
        // which throws, since this method writes only FubenMap's own fields.
        if (instance.GetType() != typeof(ixtador.FubenMap))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.FubenMap), instance.GetType());
        }
        // number is reused for every Int32 field, and none is checked against zero, so an ID of 0
        // still produces a header and a one-byte value.
        int number = instance.ID;
        // WriteFieldHeader(1, Variant) emits the key (1 << 3) | 0 = 8, the single byte 0x08. A
        // header and its value must be written as a pair, in this order.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // As a varint, a positive int such as 300 takes two bytes, 0xAC 0x02, while a negative int
        // is sign-extended and takes ten bytes.
        ProtoWriter.WriteInt32(number, dest);
        number = instance.MapType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(number, dest);
        number = instance.Seq;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(number, dest);
        number = instance.PosX;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(number, dest);
        number = instance.PosY;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(number, dest);
        // value is reused for all nine string fields, 6 to 14, which are written in the order of
        // their field numbers.
        string value = instance.PuTongLuXian1;
        // A null string is omitted entirely, header included. The reader never sees such a field,
        // so a fresh FubenMap keeps the property's default and a reused one keeps its old value.
        // An empty string is still written, as a key plus a zero length.
        if ((value) != null)
        {
            // WireType.String marks a length-prefixed value: for field 6 the key is (6 << 3) | 2 =
            // 50, followed by the UTF-8 byte count and then the bytes.
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        value = instance.PuTongLuXian2;
        if ((value) != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        value = instance.PuTongLuXian3;
        if ((value) != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        value = instance.JingYingLuXian1;
        if ((value) != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        value = instance.JingYingLuXian2;
        if ((value) != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        value = instance.JingYingLuXian3;
        if ((value) != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        // Fields 12 to 14 follow the same null rule as fields 6 to 11.
        value = instance.beijingtu01;
        if ((value) != null)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        value = instance.beijingtu02;
        if ((value) != null)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        value = instance.zhangjieditu;
        if ((value) != null)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        // kaiqi01 is the only Int32 after the strings and, like fields 1 to 5, is written even
        // when zero.
        number = instance.kaiqi01;
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
        ProtoWriter.WriteInt32(number, dest);
        // Extension data captured by an earlier Read is appended after field 15, so unknown fields
        // survive a read-then-write round trip. They are placed after the known fields, wherever
        // they first appeared.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes fields 1 to 15 into a FubenMap, creating it on demand as the FubenConfig reader
    /// does, and accepts the fields in any order. Fields 1 to 5 and 15 are Int32 values, fields 6
    /// to 14 are strings, and other numbers go to extension data.
    /// </summary>
    private static ixtador.FubenMap Read(ixtador.FubenMap instance, ProtoReader source)
    {
        int fieldNumber;
        // The loop runs until ReadFieldHeader returns 0. A message from the Write above yields
        // headers 1 to 15 in order, minus any string fields that were null.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenMap(), source);
                    }
                    // ID takes the wire value with no range check; any Int32, including a negative
                    // one, is stored as is.
                    instance.ID = source.ReadInt32();
                    break;
                case 2:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenMap(), source);
                    }
                    instance.MapType = source.ReadInt32();
                    break;
                case 3:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenMap(), source);
                    }
                    instance.Seq = source.ReadInt32();
                    break;
                case 4:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenMap(), source);
                    }
                    instance.PosX = source.ReadInt32();
                    break;
                case 5:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenMap(), source);
                    }
                    instance.PosY = source.ReadInt32();
                    break;
                case 6:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenMap(), source);
                    }
                    {
                        // Each string case declares value inside its own braces, so all nine cases
                        // can use the same local name.
                        string value = source.ReadString();
                        // Matches the null rule in Write: a null read leaves PuTongLuXian1
                        // untouched instead of clearing it.
                        if ((value) != null)
                        {
                            instance.PuTongLuXian1 = (value);
                        }
                    }
                    break;
                case 7:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenMap(), source);
                    }
                    {
                        string value = source.ReadString();
                        if ((value) != null)
                        {
                            instance.PuTongLuXian2 = (value);
                        }
                    }
                    break;
                case 8:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenMap(), source);
                    }
                    {
                        string value = source.ReadString();
                        if ((value) != null)
                        {
                            instance.PuTongLuXian3 = (value);
                        }
                    }
                    break;
                case 9:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenMap(), source);
                    }
                    {
                        string value = source.ReadString();
                        if ((value) != null)
                        {
                            instance.JingYingLuXian1 = (value);
                        }
                    }
                    break;
                case 10:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenMap(), source);
                    }
                    {
                        string value = source.ReadString();
                        if ((value) != null)
                        {
                            instance.JingYingLuXian2 = (value);
                        }
                    }
                    break;
                case 11:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenMap(), source);
                    }
                    {
                        string value = source.ReadString();
                        if ((value) != null)
                        {
                            instance.JingYingLuXian3 = (value);
                        }
                    }
                    break;
                case 12:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenMap(), source);
                    }
                    {
                        string value = source.ReadString();
                        if ((value) != null)
                        {
                            instance.beijingtu01 = (value);
                        }
                    }
                    break;
                case 13:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenMap(), source);
                    }
                    {
                        string value = source.ReadString();
                        if ((value) != null)
                        {
                            instance.beijingtu02 = (value);
                        }
                    }
                    break;
                case 14:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenMap(), source);
                    }
                    {
                        string value = source.ReadString();
                        if ((value) != null)
                        {
                            instance.zhangjieditu = (value);
                        }
                    }
                    break;
                case 15:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenMap(), source);
                    }
                    // Field 15 is read as Int32, matching the WriteInt32 used for kaiqi01 in
                    // Write.
                    instance.kaiqi01 = source.ReadInt32();
                    break;
                // Numbers outside 1 to 15 still create the instance first, so a message made only
                // of unknown fields returns a non-null FubenMap that holds them.
                default:
                    if (object.ReferenceEquals(instance, null))
                    {
                        ProtoReader.NoteObject(instance = new ixtador.FubenMap(), source);
                    }
                    // Stores the unknown field on the instance; Write later emits it through
                    // ProtoWriter.AppendExtensionData after field 15.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Covers the empty message, where no case ran and instance is still null.
        if (object.ReferenceEquals(instance, null))
        {
            ProtoReader.NoteObject(instance = new ixtador.FubenMap(), source);
        }
        // Returns either the caller's object updated in place or the one created and registered
        // above.
        return instance;
    }
}
