public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel
{
    private static void Write(global::ixtador.FubenxingxingConfig obj, ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(global::ixtador.FubenxingxingConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.FubenxingxingConfig), obj.GetType());
        int id = obj.ID;
        // Each int field is written unconditionally, zeros included, as a tag followed by a
        // varint. The tag is (field << 3) | wire type, so field 1 as a varint gives 8. An ID of
        // 150 becomes the bytes 0x08 0x96 0x01, and an ID of 0 still costs 0x08 0x00. The field
        // numbers 1 to 6 must stay matched with the cases in Read below.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        int zhangjieId = obj.zhangjieID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(zhangjieId, dest);
        int fubeilei = obj.fubeilei;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(fubeilei, dest);
        int xingxing = obj.xingxing;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(xingxing, dest);
        int diaoluoId = obj.diaoluoID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(diaoluoId, dest);
        int wujiangId = obj.wujiangID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(wujiangId, dest);
        // Fields that an earlier Read could not map, and so stored through its default branch, are
        // written again here after the known fields. A read followed by a write therefore keeps
        // field numbers this code does not know.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a FubenxingxingConfig by merging into obj when one is passed in, or into a new
    /// instance otherwise. It reads one field header after another until ReadFieldHeader returns 0,
    /// which marks the end of the message. Fields missing from the stream keep their existing
    /// values. If a field number appears twice, the later value overwrites the earlier one.
    /// </summary>
    private static global::ixtador.FubenxingxingConfig Read(global::ixtador.FubenxingxingConfig obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // The instance is created lazily, on the first header, and is registered with
            // NoteObject before any field is assigned. When obj is passed in, this branch is
            // skipped and that object is filled in place.
            if (obj == null)
            {
                global::ixtador.FubenxingxingConfig created = new global::ixtador.FubenxingxingConfig();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }

            switch (fieldNumber)
            {
                case 1:
                    obj.ID = source.ReadInt32();
                    break;
                case 2:
                    obj.zhangjieID = source.ReadInt32();
                    break;
                case 3:
                    obj.fubeilei = source.ReadInt32();
                    break;
                case 4:
                    obj.xingxing = source.ReadInt32();
                    break;
                case 5:
                    obj.diaoluoID = source.ReadInt32();
                    break;
                case 6:
                    obj.wujiangID = source.ReadInt32();
                    break;
                // Unknown field numbers are stored on the object, not dropped, so that Write can
                // emit them again through AppendExtensionData.
                default:
                    source.AppendExtensionData(obj);
                    break;
            }
        }

        // A message with no fields leaves the loop at once with obj still null. This branch
        // creates the instance and registers it the same way the loop does, so callers get an
        // object and never null.
        if (obj == null)
        {
            global::ixtador.FubenxingxingConfig created = new global::ixtador.FubenxingxingConfig();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }

        return obj;
    }
    /// <summary>
    /// Writes GMConfig after the same exact-type check. ID is always written. Func and Sub are
    /// written only when they are non-null.
    /// </summary>
    private static void Write(global::ixtador.GMConfig obj, ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != (object)typeof(global::ixtador.GMConfig))
        {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GMConfig), obj.GetType());
        }
        
        int id = obj.ID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        string func = obj.Func;
        if(func != null)
        {
                // For a length-delimited field the tag is (2 << 3) | 2 = 18, followed by the
                // string's length and its UTF-8 bytes. When func is null, field 2 is left out of
                // the output entirely.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(func, dest);
        }
        
        string sub = obj.Sub;
        if(sub != null)
        {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(sub, dest);
        }
        
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads GMConfig in the same loop shape as the other readers: the object is created lazily,
    /// fields are assigned by number, and unknown numbers are kept as extension data.
    /// </summary>
    private static global::ixtador.GMConfig Read(global::ixtador.GMConfig obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                global::ixtador.GMConfig created = new global::ixtador.GMConfig();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }

            switch (fieldNumber)
            {
                case 1:
                    obj.ID = source.ReadInt32();
                    break;
                case 2:
                    {
                        string func = source.ReadString();
                        // The property is set only when the read returns a non-null string.
                        // Otherwise the value already on obj is left unchanged.
                        if (func != null)
                        {
                            obj.Func = func;
                        }
                        break;
                    }
                case 3:
                    {
                        string sub = source.ReadString();
                        if (sub != null)
                        {
                            obj.Sub = sub;
                        }
                        break;
                    }
                default:
                    source.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null)
        {
            global::ixtador.GMConfig created = new global::ixtador.GMConfig();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }

        return obj;
    }
    /// <summary>
    /// Writes GMParameters in field-number order 1 to 10. The two ints, the bool and the two floats
    /// are always written. Each of the five strings is written only when it is non-null.
    /// </summary>
    private static void Write(global::ixtador.GMParameters obj, ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != (object)typeof(global::ixtador.GMParameters))
        {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GMParameters), obj.GetType());
        }
        
        int id = obj.ID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        int canShuLiZhi = obj.CanShuLiZhi;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(canShuLiZhi, dest);
        string maoShu = obj.MaoShu;
        // A null string produces no field 3 at all. Read then never reaches case 3, so the
        // property keeps whatever value the new or passed-in object already holds.
        if(maoShu != null)
        {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(maoShu, dest);
        }
        
        string guanLianShuJuBiao = obj.GuanLianShuJuBiao;
        if(guanLianShuJuBiao != null)
        {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(guanLianShuJuBiao, dest);
        }
        
        string xianQiLi = obj.XianQiLi;
        if(xianQiLi != null)
        {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(xianQiLi, dest);
        }
        
        bool xianQiLiShiFouZhuaiHuanZiFuChuan = obj.XianQiLiShiFouZhuaiHuanZiFuChuan;
        // The bool is written as a varint, 1 for true and 0 for false. It is emitted even when
        // false.
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(xianQiLiShiFouZhuaiHuanZiFuChuan, dest);
        string zhiLi = obj.ZhiLi;
        if(zhiLi != null)
        {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(zhiLi, dest);
        }
        
        string shaiShua = obj.ShaiShua;
        if(shaiShua != null)
        {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(shaiShua, dest);
        }
        
        float zhiLiShuZhiXiaWen = obj.ZhiLiShuZhiXiaWen;
        // Floats use the Fixed32 wire type, which is always four bytes whatever the value. The tag
        // here is (9 << 3) | 5 = 77, and field 10 below gets (10 << 3) | 5 = 85. Read uses
        // ReadSingle for these fields, so the wire type and the reader must change together.
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(zhiLiShuZhiXiaWen, dest);
        float zhiLiShuZhiShangWen = obj.ZhiLiShuZhiShangWen;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(zhiLiShuZhiShangWen, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads GMParameters. Each case pairs with the wire type Write used for that field: varint for
    /// cases 1, 2 and 6, length-delimited for the string cases, and Fixed32 for cases 9 and 10.
    /// </summary>
    private static global::ixtador.GMParameters Read(global::ixtador.GMParameters obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                global::ixtador.GMParameters created = new global::ixtador.GMParameters();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }

            switch (fieldNumber)
            {
                case 1:
                    obj.ID = source.ReadInt32();
                    break;
                case 2:
                    obj.CanShuLiZhi = source.ReadInt32();
                    break;
                case 3:
                    {
                        string maoShu = source.ReadString();
                        if (maoShu != null)
                        {
                            obj.MaoShu = maoShu;
                        }
                        break;
                    }
                case 4:
                    {
                        string guanLianShuJuBiao = source.ReadString();
                        if (guanLianShuJuBiao != null)
                        {
                            obj.GuanLianShuJuBiao = guanLianShuJuBiao;
                        }
                        break;
                    }
                case 5:
                    {
                        string xianQiLi = source.ReadString();
                        if (xianQiLi != null)
                        {
                            obj.XianQiLi = xianQiLi;
                        }
                        break;
                    }
                case 6:
                    // The varint written by WriteBoolean is read back as a bool, so a written 0 or
                    // 1 becomes false or true.
                    obj.XianQiLiShiFouZhuaiHuanZiFuChuan = source.ReadBoolean();
                    break;
                case 7:
                    {
                        string zhiLi = source.ReadString();
                        if (zhiLi != null)
                        {
                            obj.ZhiLi = zhiLi;
                        }
                        break;
                    }
                case 8:
                    {
                        string shaiShua = source.ReadString();
                        if (shaiShua != null)
                        {
                            obj.ShaiShua = shaiShua;
                        }
                        break;
                    }
                case 9:
                    obj.ZhiLiShuZhiXiaWen = source.ReadSingle();
                    break;
                case 10:
                    obj.ZhiLiShuZhiShangWen = source.ReadSingle();
                    break;
                default:
                    source.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null)
        {
            global::ixtador.GMParameters created = new global::ixtador.GMParameters();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }

        return obj;
    }
    /// <summary>
    /// Writes GuanghuanConfig: three ints, an optional icon string, three enums range-checked as
    /// ints, one float and a final int. The enum bounds hard-coded here must stay equal to those in
    /// Read below. Otherwise a value written could fail to read back, or the reverse.
    /// </summary>
    private static void Write(global::ixtador.GuanghuanConfig obj, ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != (object)typeof(global::ixtador.GuanghuanConfig))
        {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GuanghuanConfig), obj.GetType());
        }
        
        int guanghuanId = obj.GuanghuanID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(guanghuanId, dest);
        int guanghuanLevel = obj.GuanghuanLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(guanghuanLevel, dest);
        int name = obj.Name;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(name, dest);
        string guanghuanIcon = obj.GuanghuanIcon;
        if(guanghuanIcon != null)
        {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(guanghuanIcon, dest);
        }
        
        global::ixtador.Enums.SlotGuanghuanArea area = obj.Area;
        // The header for field 5 is written before the value is checked. The enum is cast to int
        // and must fall in 0 to 5: an Area of 3 is written as the varint 3, while 6 or -1 goes to
        // ThrowEnumException and no value follows the header.
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        int areaValue = (int)area;
        if (areaValue >= 0 && areaValue <= 5)
        {
            ProtoBuf.ProtoWriter.WriteInt32(areaValue, dest);
        }
        else
        {
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, area);
        }

        global::ixtador.Enums.PawnAttribType attribType = obj.AttribType1;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        int attribTypeValue = (int)attribType;
        // The accepted range for AttribType1 is 0 to 13, the same bound Read checks in case 6.
        if (attribTypeValue >= 0 && attribTypeValue <= 13)
        {
            ProtoBuf.ProtoWriter.WriteInt32(attribTypeValue, dest);
        }
        else
        {
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, attribType);
        }

        global::ixtador.Enums.NumAddType valueType = obj.ValueType1;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        int valueTypeValue = (int)valueType;
        // The accepted range for ValueType1 is 0 to 2. For example, 2 is written as the varint 2,
        // and 3 is rejected.
        if (valueTypeValue >= 0 && valueTypeValue <= 2)
        {
            ProtoBuf.ProtoWriter.WriteInt32(valueTypeValue, dest);
        }
        else
        {
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, valueType);
        }

        float value1 = obj.Value1;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(value1, dest);
        int guanghuanDiscription = obj.GuanghuanDiscription;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(guanghuanDiscription, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads GuanghuanConfig. Each enum field is read as an int32 and checked against the same
    /// bounds Write uses, before the cast into the enum type.
    /// </summary>
    private static global::ixtador.GuanghuanConfig Read(global::ixtador.GuanghuanConfig obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                global::ixtador.GuanghuanConfig created = new global::ixtador.GuanghuanConfig();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }

            switch (fieldNumber)
            {
                case 1:
                    obj.GuanghuanID = source.ReadInt32();
                    break;
                case 2:
                    obj.GuanghuanLevel = source.ReadInt32();
                    break;
                case 3:
                    obj.Name = source.ReadInt32();
                    break;
                case 4:
                    {
                        string guanghuanIcon = source.ReadString();
                        if (guanghuanIcon != null)
                        {
                            obj.GuanghuanIcon = guanghuanIcon;
                        }
                        break;
                    }
                case 5:
                    {
                        int areaValue = source.ReadInt32();
                        // The check runs before the cast, so an out-of-range number such as 7 goes
                        // to ThrowEnumException and is never stored in obj.Area. A value in range,
                        // such as 4, is cast and assigned.
                        if (areaValue < 0 || areaValue > 5)
                        {
                            source.ThrowEnumException(typeof(global::ixtador.Enums.SlotGuanghuanArea), areaValue);
                        }
                        obj.Area = (global::ixtador.Enums.SlotGuanghuanArea)areaValue;
                        break;
                    }
                case 6:
                    {
                        int attribTypeValue = source.ReadInt32();
                        // The same check with the bound 13: values 0 to 13 are accepted, and
                        // anything else is reported against PawnAttribType.
                        if (attribTypeValue < 0 || attribTypeValue > 13)
                        {
                            source.ThrowEnumException(typeof(global::ixtador.Enums.PawnAttribType), attribTypeValue);
                        }
                        obj.AttribType1 = (global::ixtador.Enums.PawnAttribType)attribTypeValue;
                        break;
                    }
                case 7:
                    {
                        int valueTypeValue = source.ReadInt32();
                        // Only 0, 1 and 2 pass this check. For example, a 5 read from the stream
                        // is reported through ThrowEnumException with the NumAddType type.
                        if (valueTypeValue < 0 || valueTypeValue > 2)
                        {
                            source.ThrowEnumException(typeof(global::ixtador.Enums.NumAddType), valueTypeValue);
                        }
                        obj.ValueType1 = (global::ixtador.Enums.NumAddType)valueTypeValue;
                        break;
                    }
                case 8:
                    obj.Value1 = source.ReadSingle();
                    break;
                case 9:
                    obj.GuanghuanDiscription = source.ReadInt32();
                    break;
                default:
                    source.AppendExtensionData(obj);
                    break;
            }
        }

        // As in the other readers, a message with no fields still returns a new, registered
        // GuanghuanConfig rather than null.
        if (obj == null)
        {
            global::ixtador.GuanghuanConfig created = new global::ixtador.GuanghuanConfig();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }

        return obj;
    }

}
