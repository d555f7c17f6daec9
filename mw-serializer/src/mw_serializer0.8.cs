public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds or fills a HuodongConfig from a protobuf stream. If obj is non-null, the fields found
    /// in the stream overwrite its values and the others keep their current values. If obj is null,
    /// an instance is created only when it is first needed. The result is never null: an empty
    /// stream still yields a default-constructed instance.
    /// </summary>
    private static global::ixtador.HuodongConfig Read(global::ixtador.HuodongConfig obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns the next field number and returns 0 at the end of the message or
        // sub-message, so the loop stops there. If a field number repeats, each occurrence
        // overwrites the last, so the final value in the stream wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    // Each case checks for null before assigning because the caller may pass null.
                    // The same lazy-creation block is repeated so that the first field read,
                    // whichever number it has, creates the instance.
                    if (obj == null) {
                        global::ixtador.HuodongConfig val = new global::ixtador.HuodongConfig();
                        // NoteObject registers the new instance with the reader before any field
                        // is assigned. This keeps reference tracking in protobuf-net pointing at
                        // the same object that is returned.
                        global::ProtoBuf.ProtoReader.NoteObject(val, source);
                        obj = val;
                    }
                    // Field 1 is read as a 32-bit integer. Write sends it as a Variant: 300
                    // becomes header byte 0x08 followed by 0xAC 0x02.
                    obj.GuoDongID = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) {
                        global::ixtador.HuodongConfig val2 = new global::ixtador.HuodongConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(val2, source);
                        obj = val2;
                    }
                    // Fields 2 to 5 are 32-bit floats. They match the Fixed32 wire type that Write
                    // uses for these fields, so each value takes exactly four bytes.
                    obj.ChongZhiShiJianDian = source.ReadSingle();
                    continue;
                case 3:
                    if (obj == null) {
                        global::ixtador.HuodongConfig val3 = new global::ixtador.HuodongConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(val3, source);
                        obj = val3;
                    }
                    obj.KaiShiShiJianDian = source.ReadSingle();
                    continue;
                case 4:
                    if (obj == null) {
                        global::ixtador.HuodongConfig val4 = new global::ixtador.HuodongConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(val4, source);
                        obj = val4;
                    }
                    obj.JiShuShiJianDian = source.ReadSingle();
                    continue;
                case 5:
                    if (obj == null) {
                        global::ixtador.HuodongConfig val5 = new global::ixtador.HuodongConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(val5, source);
                        obj = val5;
                    }
                    obj.ShuZhi = source.ReadSingle();
                    continue;
            }
            // This point is reached only for a field number outside 1 to 5, because every known
            // case ends with continue. The instance is created here too, so that the unknown data
            // has an object to attach to.
            if (obj == null) {
                global::ixtador.HuodongConfig val6 = new global::ixtador.HuodongConfig();
                global::ProtoBuf.ProtoReader.NoteObject(val6, source);
                obj = val6;
            }
            // AppendExtensionData keeps the unrecognised field with the object instead of
            // discarding it. Write later re-emits it, so a newer sender's extra fields survive a
            // round trip through this type.
            source.AppendExtensionData(obj);
        }
        // The loop never runs for an empty message, so obj is still null here when the caller
        // passed null. A default instance is created so that the caller never receives null.
        if (obj == null) {
            global::ixtador.HuodongConfig val7 = new global::ixtador.HuodongConfig();
            global::ProtoBuf.ProtoReader.NoteObject(val7, source);
            obj = val7;
        }
        // Returns either the caller's instance, now updated, or the newly created one. Callers
        // that passed an instance should use the return value rather than assume a new object was
        // made.
        return obj;
    }

    /// <summary>
    /// Reads a guoguanzhanjiangnandu message using the same pattern as the HuodongConfig reader.
    /// The object is created lazily and merged into if one is given, the last duplicate wins,
    /// unknown fields go to extension data, and an empty stream yields a default instance.
    /// </summary>
    private static global::ixtador.guoguanzhanjiangnandu Read(global::ixtador.guoguanzhanjiangnandu obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val, source);
                        obj = val;
                    }
                    // Field 1 stands alone. Fields 2 to 31 form ten groups of three, and each
                    // group holds an int shang, an int xia and a float factor sharing one suffix.
                    obj.paiming01 = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val2 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val2, source);
                        obj = val2;
                    }
                    // The suffix counts down as the field number rises: for suffix k, shang is
                    // field 3*(10-k)+2, xia is the next field and factor the one after. For k = 10
                    // that gives fields 2, 3 and 4; for k = 1 it gives 29, 30 and 31.
                    obj.shang10 = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val3 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val3, source);
                        obj = val3;
                    }
                    obj.xia10 = source.ReadInt32();
                    continue;
                case 4:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val4 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val4, source);
                        obj = val4;
                    }
                    // Every factor field, that is field numbers 4, 7, 10 and so on up to 31, is
                    // read as a float. The shang and xia fields between them are read as integers.
                    // Changing a property's type here without matching the writer would misread
                    // the wire data.
                    obj.factor10 = source.ReadSingle();
                    continue;
                case 5:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val5 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val5, source);
                        obj = val5;
                    }
                    obj.shang9 = source.ReadInt32();
                    continue;
                case 6:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val6 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val6, source);
                        obj = val6;
                    }
                    obj.xia9 = source.ReadInt32();
                    continue;
                case 7:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val7 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val7, source);
                        obj = val7;
                    }
                    obj.factor9 = source.ReadSingle();
                    continue;
                case 8:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val8 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val8, source);
                        obj = val8;
                    }
                    obj.shang8 = source.ReadInt32();
                    continue;
                case 9:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val9 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val9, source);
                        obj = val9;
                    }
                    obj.xia8 = source.ReadInt32();
                    continue;
                case 10:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val10 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val10, source);
                        obj = val10;
                    }
                    // Field 10 is still below 16, so a header written for it fits in one byte.
                    // From field 16 on, each header needs two bytes.
                    obj.factor8 = source.ReadSingle();
                    continue;
                case 11:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val11 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val11, source);
                        obj = val11;
                    }
                    obj.shang7 = source.ReadInt32();
                    continue;
                case 12:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val12 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val12, source);
                        obj = val12;
                    }
                    obj.xia7 = source.ReadInt32();
                    continue;
                case 13:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val13 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val13, source);
                        obj = val13;
                    }
                    obj.factor7 = source.ReadSingle();
                    continue;
                case 14:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val14 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val14, source);
                        obj = val14;
                    }
                    obj.shang6 = source.ReadInt32();
                    continue;
                case 15:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val15 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val15, source);
                        obj = val15;
                    }
                    obj.xia6 = source.ReadInt32();
                    continue;
                case 16:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val16 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val16, source);
                        obj = val16;
                    }
                    obj.factor6 = source.ReadSingle();
                    continue;
                case 17:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val17 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val17, source);
                        obj = val17;
                    }
                    obj.shang5 = source.ReadInt32();
                    continue;
                case 18:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val18 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val18, source);
                        obj = val18;
                    }
                    obj.xia5 = source.ReadInt32();
                    continue;
                case 19:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val19 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val19, source);
                        obj = val19;
                    }
                    obj.factor5 = source.ReadSingle();
                    continue;
                case 20:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val20 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val20, source);
                        obj = val20;
                    }
                    obj.shang4 = source.ReadInt32();
                    continue;
                case 21:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val21 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val21, source);
                        obj = val21;
                    }
                    obj.xia4 = source.ReadInt32();
                    continue;
                case 22:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val22 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val22, source);
                        obj = val22;
                    }
                    obj.factor4 = source.ReadSingle();
                    continue;
                case 23:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val23 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val23, source);
                        obj = val23;
                    }
                    obj.shang3 = source.ReadInt32();
                    continue;
                case 24:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val24 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val24, source);
                        obj = val24;
                    }
                    obj.xia3 = source.ReadInt32();
                    continue;
                case 25:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val25 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val25, source);
                        obj = val25;
                    }
                    obj.factor3 = source.ReadSingle();
                    continue;
                case 26:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val26 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val26, source);
                        obj = val26;
                    }
                    obj.shang2 = source.ReadInt32();
                    continue;
                case 27:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val27 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val27, source);
                        obj = val27;
                    }
                    obj.xia2 = source.ReadInt32();
                    continue;
                case 28:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val28 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val28, source);
                        obj = val28;
                    }
                    obj.factor2 = source.ReadSingle();
                    continue;
                case 29:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val29 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val29, source);
                        obj = val29;
                    }
                    obj.shang1 = source.ReadInt32();
                    continue;
                case 30:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val30 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val30, source);
                        obj = val30;
                    }
                    obj.xia1 = source.ReadInt32();
                    continue;
                case 31:
                    if (obj == null) {
                        global::ixtador.guoguanzhanjiangnandu val31 = new global::ixtador.guoguanzhanjiangnandu();
                        global::ProtoBuf.ProtoReader.NoteObject(val31, source);
                        obj = val31;
                    }
                    // Field 31 is the last known field. It completes the group with suffix 1,
                    // which is the final group in the descending order.
                    obj.factor1 = source.ReadSingle();
                    continue;
            }
            // Any field number above 31, or one that is not listed, reaches here. The data is kept
            // as extension data rather than making the read fail.
            if (obj == null) {
                global::ixtador.guoguanzhanjiangnandu val32 = new global::ixtador.guoguanzhanjiangnandu();
                global::ProtoBuf.ProtoReader.NoteObject(val32, source);
                obj = val32;
            }
            source.AppendExtensionData(obj);
        }
        // The same empty-stream fallback as in the HuodongConfig reader. It guarantees a non-null
        // result even when the message carried no fields.
        if (obj == null) {
            global::ixtador.guoguanzhanjiangnandu val33 = new global::ixtador.guoguanzhanjiangnandu();
            global::ProtoBuf.ProtoReader.NoteObject(val33, source);
            obj = val33;
        }
        return obj;
    }

    /// <summary>
    /// Writes a HuodongConfig as fields 1 to 5 in ascending order, then its extension data. Every
    /// field is written on every call, even when its value is zero, so the output always holds all
    /// five fields. obj must not be null, because the first line calls GetType on it.
    /// </summary>
    private static void Write(global::ixtador.HuodongConfig obj, global::ProtoBuf.ProtoWriter dest) {
        // Instances of a derived type are rejected by throwing, instead of being written as the
        // base type. Writing them as the base type would silently drop the derived type's own
        // data.
        if (obj.GetType() != typeof(global::ixtador.HuodongConfig)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.HuodongConfig), obj.GetType());
        }
        int guoDongID = obj.GuoDongID;
        // The header byte is (field << 3) | wire type. For field 1 with Variant (0), that gives
        // 0x08. A negative GuoDongID still encodes, but as a ten-byte varint, because int32 values
        // are sign-extended to 64 bits.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(guoDongID, dest);
        float chongZhiShiJianDian = obj.ChongZhiShiJianDian;
        // Fixed32 is wire type 5, so the header for field 2 is (2 << 3) | 5 = 0x15. It is followed
        // by the float's four little-endian bytes, whatever the value.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(chongZhiShiJianDian, dest);
        float kaiShiShiJianDian = obj.KaiShiShiJianDian;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(kaiShiShiJianDian, dest);
        float jiShuShiJianDian = obj.JiShuShiJianDian;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(jiShuShiJianDian, dest);
        float shuZhi = obj.ShuZhi;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(shuZhi, dest);
        // Extension data is written last, so unknown fields kept by Read come after fields 1 to 5.
        // Readers match fields by number, so this position does not change how the message
        // decodes.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Writes an ItemAttribConfig as 47 fields in ascending order, with every field written on
    /// every call, followed by the extension data. Integer properties go out as Variant and float
    /// properties as Fixed32. A reader must use the same field-to-type pairing to decode them.
    /// </summary>
    private static void Write(global::ixtador.ItemAttribConfig obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::ixtador.ItemAttribConfig)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ItemAttribConfig), obj.GetType());
        }
        // Fields 1 to 4 are integers identifying the item and its upgrade values. Like all the
        // Variant fields here, a value of 0 is still written, as the header plus one 0x00 byte.
        int baoWuShuXingIDHao = obj.BaoWuShuXingIDHao;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(baoWuShuXingIDHao, dest);
        int baoWuDengJi = obj.BaoWuDengJi;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(baoWuDengJi, dest);
        int xiangQianBaoDanShengJiRuQiuNengLiangZhi = obj.XiangQianBaoDanShengJiRuQiuNengLiangZhi;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(xiangQianBaoDanShengJiRuQiuNengLiangZhi, dest);
        int baoWuShengJiRuQiuTongJian = obj.BaoWuShengJiRuQiuTongJian;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(baoWuShengJiRuQiuTongJian, dest);
        // The local variable is named without the 01 suffix, but it holds shoujiatongqian01, which
        // is written as field 5.
        int shoujiatongqian = obj.shoujiatongqian01;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(shoujiatongqian, dest);
        int fumoValue = obj.FumoValue;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(fumoValue, dest);
        // Fields 7 to 20 are base values. Each one has a float counterpart 14 field numbers
        // higher, so wuli01 at field 7 pairs with wuli01Add at field 21, and HPStolen at field 20
        // pairs with HPStolenAdd at field 34.
        int wuli = obj.wuli01;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(wuli, dest);
        int minjie = obj.minjie01;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(minjie, dest);
        int zhili = obj.zhili01;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(zhili, dest);
        int shengmingzhi = obj.shengmingzhi01;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(shengmingzhi, dest);
        int wuligongji = obj.wuligongji01;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(wuligongji, dest);
        int wulifangyu = obj.wulifangyu01;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(wulifangyu, dest);
        int fashushanghai = obj.fashushanghai01;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(fashushanghai, dest);
        int fashufangyu = obj.fashufangyu01;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(fashufangyu, dest);
        // baojigailv01 is the only float among fields 7 to 20. It uses Fixed32 while its
        // neighbours use Variant, so the two wire types are interleaved within this range.
        float baojigailv = obj.baojigailv01;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(baojigailv, dest);
        int shengminghuifusudu = obj.shengminghuifusudu01;
        // Field 16 is the first field whose header no longer fits in one byte: (16 << 3) | 0 =
        // 128, which is written as the varint 0x80 0x01. The same two-byte header applies to every
        // later field up to 2047.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(shengminghuifusudu, dest);
        int fashuhuifusudu = obj.fashuhuifusudu01;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(fashuhuifusudu, dest);
        int hitNum = obj.HitNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(hitNum, dest);
        int missNum = obj.MissNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(missNum, dest);
        int hPStolen = obj.HPStolen;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(hPStolen, dest);
        // The local variables with a trailing 2 hold the Add properties, not a second copy of the
        // base value. Here wuli2 carries wuli01Add as field 21.
        float wuli2 = obj.wuli01Add;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(wuli2, dest);
        float minjie2 = obj.minjie01Add;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(minjie2, dest);
        float zhili2 = obj.zhili01Add;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(zhili2, dest);
        float shengmingzhi2 = obj.shengmingzhi01Add;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(shengmingzhi2, dest);
        float wuligongji2 = obj.wuligongji01Add;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(wuligongji2, dest);
        float wulifangyu2 = obj.wulifangyu01Add;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(wulifangyu2, dest);
        float fashushanghai2 = obj.fashushanghai01Add;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(fashushanghai2, dest);
        float fashufangyu2 = obj.fashufangyu01Add;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(fashufangyu2, dest);
        float baojigailv2 = obj.baojigailv01Add;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(baojigailv2, dest);
        float shengminghuifusudu2 = obj.shengminghuifusudu01Add;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(shengminghuifusudu2, dest);
        float fashuhuifusudu2 = obj.fashuhuifusudu01Add;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(fashuhuifusudu2, dest);
        // HitNumAdd, MissNumAdd and HPStolenAdd are floats, even though their base fields 18 to 20
        // are integers. Fields 32 to 34 therefore use Fixed32.
        float hitNum2 = obj.HitNumAdd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(hitNum2, dest);
        float missNum2 = obj.MissNumAdd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(missNum2, dest);
        float hPStolen2 = obj.HPStolenAdd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(hPStolen2, dest);
        // Field 35 is a float with no base or Add partner. It breaks the +14 pairing that covers
        // fields 7 to 34.
        float baojibeishu = obj.baojibeishu01;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(baojibeishu, dest);
        // Fields 36 to 47 all go out as Variant integers. A negative value in any of them takes
        // ten bytes on the wire instead of one to five.
        int yidongsudu = obj.yidongsudu01;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(yidongsudu, dest);
        int wujiangjingyanzhi = obj.wujiangjingyanzhi01;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(wujiangjingyanzhi, dest);
        int jiaxingdongli = obj.jiaxingdongli;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(jiaxingdongli, dest);
        int jiaJingli = obj.jiaJingli;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(jiaJingli, dest);
        int jiajingjichang = obj.jiajingjichang;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(jiajingjichang, dest);
        int zhugongjingyan = obj.zhugongjingyan;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(zhugongjingyan, dest);
        int vIPjingyan = obj.VIPjingyan;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(vIPjingyan, dest);
        int rechargeYuanbao = obj.RechargeYuanbao;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(rechargeYuanbao, dest);
        int dropID = obj.DropID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(dropID, dest);
        int dropTimes = obj.DropTimes;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(dropTimes, dest);
        // Fields 46 and 47 are the last known fields. A reader that knows only up to field 45
        // would send them to its own extension data rather than lose them, in the same way Read
        // does in this class.
        int daoJuShuiMengIDHao = obj.DaoJuShuiMengIDHao;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(daoJuShuiMengIDHao, dest);
        int shuXingShuiMengID = obj.ShuXingShuiMengID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(shuXingShuiMengID, dest);
        // Unknown fields kept from an earlier read are appended after field 47. A config that was
        // read and written back therefore keeps data this class does not model.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
