#pragma warning disable CS0612, CS0618, CS1591, CS3021, CS8073, CS8981
public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Write is private, so only members of mw_serializer0 can call it. It emits only the fields,
    /// with no length prefix or enclosing header, so any framing is left to the caller. A null obj
    /// fails at the first GetType call with a NullReferenceException. No default values are
    /// suppressed: a zero int or a 0.0f float is still written with its header. Every call
    /// therefore produces fields 1 to 3 and 5 to 23, plus field 4 whenever Icon is not null.
    /// </summary>
    private static void Write(global::ixtador.YuanfenConfig obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The comparison is exact, not an is-check. A subclass instance fails it, and
        // ThrowUnexpectedSubtype raises an exception before any byte reaches dest, so this method
        // only ever serializes a plain YuanfenConfig.
        if (obj.GetType() != typeof(global::ixtador.YuanfenConfig))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.YuanfenConfig), obj.GetType());
        }
        // Each int field goes out as a varint. Under the protobuf encoding, a non-negative value
        // such as 5 takes one byte, while a negative int32 is sign-extended to 64 bits and takes
        // ten bytes.
        int tmp1 = (int)(obj.ID);
        // A field header packs the field number and the wire type as (number << 3) | type. Field 1
        // with Variant (type 0) is the single byte 0x08, so ID = 5 becomes the two bytes 08 05.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
        // Field numbers must stay in step with whatever reader decodes this type, because a reader
        // matches values by number, not by member name.
        int tmp2 = (int)(obj.wujiangID);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
        int tmp3 = (int)(obj.nameID);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
        // Icon is the only field that can be left out. When it is null, neither a header nor a
        // value is written, so a reader sees field 4 as absent.
        string tmp4 = obj.Icon;
        if (tmp4 is not null)
        {
            // Wire type String (2) means length-delimited: the header byte (4 << 3) | 2 = 0x22,
            // then a varint byte count, then the UTF-8 bytes. So "ab" would be written as 22 02 61
            // 62.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
        }
        // Because of the (int) cast, the wire value is the member converted to int, whatever the
        // member's declared type.
        int tmp5 = (int)(obj.yuanfenleixing);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
        int tmp6 = (int)(obj.zuhejinengID);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
        // Fields 7 to 10 form the first of four groups with the same shape. Fields 11 to 14, 15 to
        // 18 and 19 to 22 repeat it for the next sets of members.
        int tmp7 = (int)(obj.guanxiwujiang1ID);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
        global::ixtador.Enums.EffectType tmp8 = obj.guanxi1shuxing;
        // The header for field 8 is written before the switch picks the value. If the default
        // branch throws, dest already holds this header with no value after it.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        switch (tmp8)
        {
            // Each named EffectType member maps to a fixed wire number here, rather than the enum
            // being cast to int. The encoding therefore depends on which member names are listed,
            // not on their numeric values in C#. ET_None goes out as 0 and ET_HPStolen as 23.
            case global::ixtador.Enums.EffectType.ET_None:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_Str:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_Dex:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_Int:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_HP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PAtt:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PDef:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MDef:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MFact:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_HPResume:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MPResume:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_CritProp:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_CritNum:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MoveSpeed:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_SkillNum:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PreMP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PDam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)17, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MDam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PDamReduce:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MDamReduce:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_HitNum:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MissNum:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_HPStolen:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
                break;
            default:
                // Any value outside these 24 names, such as an int cast to EffectType that matches
                // no member, reaches ThrowEnumException, which receives dest and the offending
                // value. A newly added EffectType member also lands here until a case for it is
                // added to all four switches.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp8);
                break;
        }
        // Field 9 goes through the int cast instead of a switch, so any value, named or not, is
        // written without a check.
        int tmp9 = (int)(obj.guanxi1leixing);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp9, dest);
        float tmp10 = obj.guanxi1qiangdu;
        // Floats use wire type Fixed32 (5): the header (10 << 3) | 5 = 0x55, then the value as
        // four little-endian IEEE 754 bytes. For example, 1.5f becomes 55 00 00 C0 3F.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(tmp10, dest);
        // Field 11 opens the second group, mirroring field 7.
        int tmp11 = (int)(obj.guanxiwujiang2ID);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp11, dest);
        global::ixtador.Enums.EffectType tmp12 = obj.guanxi2shuxing;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        // This switch repeats the mapping used for field 8. Changing one of the four switches
        // without the others would give the groups different encodings for the same EffectType.
        switch (tmp12)
        {
            case global::ixtador.Enums.EffectType.ET_None:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_Str:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_Dex:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_Int:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_HP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PAtt:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PDef:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MDef:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MFact:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_HPResume:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MPResume:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_CritProp:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_CritNum:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MoveSpeed:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_SkillNum:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PreMP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PDam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)17, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MDam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PDamReduce:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MDamReduce:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_HitNum:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MissNum:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_HPStolen:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
                break;
            default:
                // An unnamed guanxi2shuxing value throws here, after the field 12 header has
                // already gone to dest.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp12);
                break;
        }
        // Field 13 mirrors field 9: a plain int with no range check.
        int tmp13 = (int)(obj.guanxi2leixing);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp13, dest);
        float tmp14 = obj.guanxi2qiangdu;
        // Field 14 uses the same Fixed32 layout as field 10, so it is always four bytes whatever
        // the value.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(tmp14, dest);
        // Field 15 is the last number whose header fits in one byte: (15 << 3) | 0 = 0x78.
        int tmp15 = (int)(obj.guanxiwujiang3ID);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp15, dest);
        global::ixtador.Enums.EffectType tmp16 = obj.guanxi3shuxing;
        // From field 16 on, headers take two varint bytes: (16 << 3) | 0 = 128 encodes as 80 01.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
        // Third copy of the EffectType mapping, here for guanxi3shuxing.
        switch (tmp16)
        {
            case global::ixtador.Enums.EffectType.ET_None:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_Str:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_Dex:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_Int:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_HP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PAtt:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PDef:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MDef:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MFact:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_HPResume:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MPResume:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_CritProp:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_CritNum:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MoveSpeed:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_SkillNum:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PreMP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PDam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)17, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MDam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PDamReduce:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MDamReduce:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_HitNum:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MissNum:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_HPStolen:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
                break;
            default:
                // An unnamed guanxi3shuxing value throws here, with the field 16 header already
                // written.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp16);
                break;
        }
        // Field 17 mirrors fields 9 and 13.
        int tmp17 = (int)(obj.guanxi3leixing);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp17, dest);
        float tmp18 = obj.guanxi3qiangdu;
        // The field 18 header is (18 << 3) | 5 = 149, written as the two bytes 95 01 before the
        // four float bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(tmp18, dest);
        // Field 19 opens the fourth and last group, mirroring fields 7, 11 and 15.
        int tmp19 = (int)(obj.guanxiwujiang4ID);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp19, dest);
        global::ixtador.Enums.EffectType tmp20 = obj.guanxi4shuxing;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
        // Fourth copy of the EffectType mapping, here for guanxi4shuxing.
        switch (tmp20)
        {
            case global::ixtador.Enums.EffectType.ET_None:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_Str:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_Dex:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_Int:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_HP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PAtt:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PDef:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MDef:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MFact:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_HPResume:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MPResume:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_CritProp:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_CritNum:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MoveSpeed:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_SkillNum:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PreMP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PDam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)17, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MDam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_PDamReduce:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MDamReduce:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_HitNum:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_MissNum:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
                break;
            case global::ixtador.Enums.EffectType.ET_HPStolen:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
                break;
            default:
                // An unnamed guanxi4shuxing value throws here, after the field 20 header.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp20);
                break;
        }
        // Field 21 is again a plain int with no range check.
        int tmp21 = (int)(obj.guanxi4leixing);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp21, dest);
        float tmp22 = obj.guanxi4qiangdu;
        // The field 22 header is (22 << 3) | 5 = 181, written as B5 01, followed by four float
        // bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(tmp22, dest);
        int tmp23 = (int)(obj.zifuchuanID);
        // Field 23 is the highest number written. Its header is (23 << 3) | 0 = 184, encoded as B8
        // 01. With zifuchuanID = 300, the value varint is AC 02, so the field is B8 01 AC 02.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp23, dest);
        // Extension data goes last, after field 23. protobuf-net writes whatever extension bytes
        // obj's IExtensible implementation supplies, so fields beyond these 23 that obj holds can
        // be carried through. When it supplies none, nothing more is written.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
#pragma warning restore CS0612, CS0618, CS1591, CS3021, CS8073, CS8981
