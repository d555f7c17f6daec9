public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads a FateWheelConfig message field by field and returns either the instance passed in,
    /// with the fields found in the stream assigned over its existing values, or a new instance
    /// when obj is null. The object is created only when it is first needed, and it is always
    /// handed to NoteObject straight after construction. Because each case simply assigns, a field
    /// number that appears twice ends up holding the last value read.
    /// </summary>
    private static ixtador.FateWheelConfig Read(ixtador.FateWheelConfig obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns zero or less once the current message or stream is exhausted, so
        // the loop consumes exactly one field per pass. Field numbers here are case labels, so 1
        // through 14 map to known properties, and any other positive number goes to the default
        // case.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1: {
                // The null check is repeated in every case because any field may be the first one
                // present on the wire; whichever arrives first creates the instance.
                if (obj==null) {
                    // NoteObject receives the new instance before any property is set on it, so
                    // the reader learns about the object as soon as it exists rather than after it
                    // is filled in.
                    ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.FateWheelConfig()), source); 
                }
                // ReadInt32 decodes the value using the wire type carried by the header just read;
                // for a varint header of field 1 with payload 5, ZoneID becomes 5.
                obj.ZoneID = source.ReadInt32();
                break;
            }
            case 2: {
                if (obj==null) {
                    ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.FateWheelConfig()), source); 
                }
                // Fields 2 through 11 follow the same pattern as field 1: an int read straight
                // into the matching property.
                obj.Star = source.ReadInt32();
                break;
            }
            case 3: {
                if (obj==null) {
                    ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.FateWheelConfig()), source); 
                }
                obj.Tongqian = source.ReadInt32();
                break;
            }
            case 4: {
                if (obj==null) {
                    ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.FateWheelConfig()), source); 
                }
                obj.wuli = source.ReadInt32();
                break;
            }
            case 5: {
                if (obj==null) {
                    ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.FateWheelConfig()), source); 
                }
                obj.minjie = source.ReadInt32();
                break;
            }
            case 6: {
                if (obj==null) {
                    ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.FateWheelConfig()), source); 
                }
                obj.zhili = source.ReadInt32();
                break;
            }
            case 7: {
                if (obj==null) {
                    ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.FateWheelConfig()), source); 
                }
                obj.shengmingzhi = source.ReadInt32();
                break;
            }
            case 8: {
                if (obj==null) {
                    ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.FateWheelConfig()), source); 
                }
                obj.wuligongji = source.ReadInt32();
                break;
            }
            case 9: {
                if (obj==null) {
                    ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.FateWheelConfig()), source); 
                }
                obj.wulifangyu = source.ReadInt32();
                break;
            }
            case 10: {
                if (obj==null) {
                    ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.FateWheelConfig()), source); 
                }
                obj.fashushanghai = source.ReadInt32();
                break;
            }
            case 11: {
                if (obj==null) {
                    ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.FateWheelConfig()), source); 
                }
                obj.fashufangyu = source.ReadInt32();
                break;
            }
            case 12: {
                if (obj==null) {
                    ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.FateWheelConfig()), source); 
                }
                // Field 12 is the only float in this message; ReadSingle reads a 32-bit value,
                // normally sent with the fixed32 wire type, which occupies four bytes after the
                // header.
                obj.baojigailv = source.ReadSingle();
                break;
            }
            case 13: {
                if (obj==null) {
                    ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.FateWheelConfig()), source); 
                }
                // Fields 13 and 14 return to int reads after the single float field, so the
                // numbering does not group values by type.
                obj.shengminghuifusudu = source.ReadInt32();
                break;
            }
            case 14: {
                if (obj==null) {
                    ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.FateWheelConfig()), source); 
                }
                obj.fashuhuifusudu = source.ReadInt32();
                break;
            }
            // Field numbers this reader does not recognise are not skipped and lost; they are kept
            // on the object, which lets a later write emit them again.
            default: {
                if (obj==null) {
                    ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.FateWheelConfig()), source); 
                }
                // The cast to IExtensible means FateWheelConfig must implement that interface,
                // otherwise this line throws an InvalidCastException as soon as an unknown field
                // arrives.
                source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                break;
            }
        }
        // An empty message never enters the loop body, so this creates a default instance and the
        // method never returns null; a zero-length payload yields a FateWheelConfig with all
        // properties at their defaults.
        if (obj==null) {
            ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.FateWheelConfig()), source); 
        }
        return obj;
    }
    /// <summary>
    /// Writes a FubenConfig as 68 numbered fields in ascending order, followed by any retained
    /// extension data. Every int and float field is written even when its value is zero, and only
    /// the string field 5 can be left out.
    /// </summary>
    private static void Write(ixtador.FubenConfig obj, ProtoBuf.ProtoWriter dest) {
        // The comparison is on the exact runtime Type, so an instance of a class derived from
        // FubenConfig is rejected with an exception rather than written with only the base fields.
        if ((object)obj.GetType()!=(object)typeof(ixtador.FubenConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.FubenConfig), obj.GetType());
        // A varint header byte is the field number shifted left by three OR the wire type, so
        // field 1 with Variant is the single byte 8; an ID of 0 still costs two bytes, header plus
        // one zero byte.
        int num1 = obj.ID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // A negative int written as a varint is sign-extended to 64 bits and takes ten bytes, so
        // negative values make the message noticeably larger than small positive ones.
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        int num2 = obj.fubeilei;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.ZhangjieName;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        int num4 = obj.GuankaName;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        // The string is read into a local once, so the null test and the write both use the same
        // value.
        string str1 = obj.MapResName;
        // A null MapResName produces no field 5 at all, while an empty string still writes the
        // header and a zero length, so a reader can tell the two apart only by the field's
        // presence.
        if (str1!=null) {
            // For field 5 with the String wire type, the header is (5 << 3) | 2, which is 42,
            // followed by a length prefix and the UTF-8 bytes written by WriteString.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str1, dest);
        }
        int num5 = obj.Xulie;
        // Fields 6 through 13 are plain ints written one after another; their order here fixes the
        // byte order of the output but not the meaning, since readers match fields by number.
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        int num6 = obj.meitiancishu;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        int num7 = obj.Cishu;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        int num8 = obj.Level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
        int num9 = obj.CostXingdongli;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
        int num10 = obj.ZhugongLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
        int num11 = obj.Shixian;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num11, dest);
        int num12 = obj.FightCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num12, dest);
        // Fields 14 through 49 come in pairs, a Pro value followed by a DropID value, for the
        // indices 11 to 16, 21 to 26 and 31 to 36; each pair uses two consecutive field numbers,
        // so the pair with index 36 lands on 48 and 49.
        int num13 = obj.Enemy11Pro;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num13, dest);
        int num14 = obj.Enmey11DropID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num14, dest);
        // Starting with field 16 the header no longer fits in one varint byte: (16 << 3) | 0 is
        // 128, which encodes as two bytes, so every header from here on costs one byte more.
        int num15 = obj.Enemy12Pro;
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num15, dest);
        int num16 = obj.Enmey12DropID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num16, dest);
        int num17 = obj.Enemy13Pro;
        ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num17, dest);
        int num18 = obj.Enmey13DropID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num18, dest);
        int num19 = obj.Enemy14Pro;
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num19, dest);
        int num20 = obj.Enmey14DropID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num20, dest);
        int num21 = obj.Enemy15Pro;
        ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num21, dest);
        int num22 = obj.Enmey15DropID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num22, dest);
        int num23 = obj.Enemy16Pro;
        ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num23, dest);
        int num24 = obj.Enmey16DropID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num24, dest);
        // The second group of six pairs starts at field 26, right after field 25 closes the first
        // group, so the numbering runs on without gaps between groups.
        int num25 = obj.Enemy21Pro;
        ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num25, dest);
        int num26 = obj.Enemy21DropID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num26, dest);
        int num27 = obj.Enemy22Pro;
        ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num27, dest);
        int num28 = obj.Enmey22DropID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num28, dest);
        int num29 = obj.Enemy23Pro;
        ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num29, dest);
        int num30 = obj.Enmey23DropID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num30, dest);
        int num31 = obj.Enemy24Pro;
        ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num31, dest);
        int num32 = obj.Enmey24DropID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num32, dest);
        int num33 = obj.Enemy25Pro;
        ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num33, dest);
        int num34 = obj.Enmey25DropID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num34, dest);
        int num35 = obj.Enemy26Pro;
        ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num35, dest);
        int num36 = obj.Enmey26DropID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num36, dest);
        // The third group starts at field 38 and follows the same Pro-then-DropID order as the
        // first two.
        int num37 = obj.Enemy31Pro;
        ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num37, dest);
        int num38 = obj.Enmey31DropID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num38, dest);
        int num39 = obj.Enemy32Pro;
        ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num39, dest);
        int num40 = obj.Enmey32DropID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num40, dest);
        int num41 = obj.Enemy33Pro;
        ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num41, dest);
        int num42 = obj.Enmey33DropID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num42, dest);
        int num43 = obj.Enemy34Pro;
        ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num43, dest);
        int num44 = obj.Enmey34DropID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num44, dest);
        int num45 = obj.Enemy35Pro;
        ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num45, dest);
        int num46 = obj.Enmey35DropID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num46, dest);
        int num47 = obj.Enemy36Pro;
        ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num47, dest);
        int num48 = obj.Enmey36DropID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num48, dest);
        // Fields 50 to 54 are single ints written after the 36 paired fields, before the first
        // float.
        int num49 = obj.BOSSChuChangDuiHuaKuang;
        ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num49, dest);
        int num50 = obj.BOSSSiWangDuiHuaKuang;
        ProtoBuf.ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num50, dest);
        int num51 = obj.EnemyZhenfa;
        ProtoBuf.ProtoWriter.WriteFieldHeader(52, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num51, dest);
        int num52 = obj.FuBenBOSSIDHao;
        ProtoBuf.ProtoWriter.WriteFieldHeader(53, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num52, dest);
        int num53 = obj.KeZhaomuWujiang;
        ProtoBuf.ProtoWriter.WriteFieldHeader(54, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num53, dest);
        float num54 = obj.ZhaomuJilv;
        // Floats use the Fixed32 wire type and always take four bytes after the header; the header
        // for field 55 is (55 << 3) | 5, which is 445 and needs two varint bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(55, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(num54, dest);
        // Fields 55 to 59 alternate between float and int, so the wire type has to change from
        // field to field; writing a float under a Variant header would not match what WriteSingle
        // emits.
        int num55 = obj.CostYuanBao;
        ProtoBuf.ProtoWriter.WriteFieldHeader(56, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num55, dest);
        float num56 = obj.YuanBaoDiShengJiLue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(57, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(num56, dest);
        int num57 = obj.CostMoney;
        ProtoBuf.ProtoWriter.WriteFieldHeader(58, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num57, dest);
        float num58 = obj.TongJianDiShengJiLue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(59, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(num58, dest);
        // Fields 60 to 67 return to plain ints written as varints, with no further floats or
        // strings in the message.
        int num59 = obj.ZhaomuFail;
        ProtoBuf.ProtoWriter.WriteFieldHeader(60, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num59, dest);
        int num60 = obj.ShengliJunzhuWeiming;
        ProtoBuf.ProtoWriter.WriteFieldHeader(61, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num60, dest);
        int num61 = obj.ShengliWujiangJingyan;
        ProtoBuf.ProtoWriter.WriteFieldHeader(62, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num61, dest);
        int num62 = obj.ShibaiJunzhuWeiming;
        ProtoBuf.ProtoWriter.WriteFieldHeader(63, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num62, dest);
        int num63 = obj.ShibaiWujiangJingyan;
        ProtoBuf.ProtoWriter.WriteFieldHeader(64, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num63, dest);
        int num64 = obj.SaoDangEWaiJiangLi;
        ProtoBuf.ProtoWriter.WriteFieldHeader(65, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num64, dest);
        int num65 = obj.ShengliVIPJingyan;
        ProtoBuf.ProtoWriter.WriteFieldHeader(66, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num65, dest);
        int num66 = obj.ShibaiVIPJingyan;
        ProtoBuf.ProtoWriter.WriteFieldHeader(67, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num66, dest);
        // Field 68 is the highest field number written, and it is an int despite its name, written
        // as a varint like the others.
        int num67 = obj.FubenDescription;
        ProtoBuf.ProtoWriter.WriteFieldHeader(68, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num67, dest);
        // Unknown fields kept on the object from an earlier read are appended after all known
        // fields, which requires FubenConfig to implement IExtensible for the cast to succeed.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
}
