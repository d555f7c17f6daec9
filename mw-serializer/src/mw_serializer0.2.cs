/*
 * Converts several config record types to and from the protocol buffers wire format using
 * protobuf-net's ProtoWriter and ProtoReader, as static Write and Read methods on a partial
 * TypeModel. Each Write rejects any runtime subtype, emits the members under fixed field numbers
 * in ascending order, and ends by appending the object's extension data. Each Read loops over
 * field headers, creates and registers the target object when the first field arrives if none was
 * passed in, and assigns members by field number. Unrecognised fields are kept as extension data
 * so a later Write can emit them again. Within each Write/Read pair, the field numbers, wire types
 * and enum-to-integer tables must agree, or a round trip puts data in the wrong member or throws.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class mw_serializer0 : TypeModel {
    /// <summary>
    /// Writes fields 1 to 11 of a ChongZhiConfig. Fields 8 to 10 are strings and the others are
    /// Int32, so the output is an int block, then the strings, then the last int at field 11.
    /// </summary>
    private static void Write(global::ixtador.ChongZhiConfig obj, ProtoWriter dest)
    {
        // Compares the exact runtime type, so an instance of a derived type is rejected instead of
        // being written with only these members.
        if(obj.GetType() != typeof(global::ixtador.ChongZhiConfig)) ThrowUnexpectedSubtype(typeof(global::ixtador.ChongZhiConfig), obj.GetType());
        int val = obj.ChongZhiIDHao;
        // Every int field gets a header and value, even when the value is zero. No default is
        // skipped, so field 1 always appears on the wire.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // The value is a varint. Values from 0 to 127 take one byte, but a negative Int32 such as
        // -1 is sign-extended to ten bytes under protobuf's int32 encoding.
        ProtoWriter.WriteInt32(val, dest);
        int val0 = obj.CashType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
        int val1 = obj.ChongZhiJinE;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val1, dest);
        int val2 = obj.gold;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val2, dest);
        int val3 = obj.ZengSongYuanBao;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val3, dest);
        int val4 = obj.ShouChongJiangLi;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val4, dest);
        int val5 = obj.chongzhilei;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val5, dest);
        string val6 = obj.ItemID;
        // A null string is left out completely, header included. On reading, the member keeps
        // whatever value the reader's instance already had.
        if(val6 != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(val6, dest);
        }
        string val7 = obj.ZiYuanTuBiao;
        if(val7 != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(val7, dest);
        }
        string val8 = obj.ShangPinMingChen;
        if(val8 != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            ProtoWriter.WriteString(val8, dest);
        }
        int val9 = obj.MaoShuZiFuChuanBiao;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val9, dest);
        // Runs after all known fields, so unknown fields captured by an earlier Read follow fields
        // 1 to 11 in the output.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fills obj when it is passed in, so values already present are kept for any field the stream
    /// does not contain. When obj is null, the method returns a new instance.
    /// </summary>
    private static global::ixtador.ChongZhiConfig Read(global::ixtador.ChongZhiConfig obj, ProtoReader source)
    {
        int field;
        // The whole if/else chain below is the body of this unbraced while loop. ReadFieldHeader
        // returns 0 at the end of the message, which stops the loop, and control then reaches the
        // null check after the chain.
        while((field = source.ReadFieldHeader()) > 0)
        if(field == 1) {if(obj==null){global::ixtador.ChongZhiConfig __newInst = new global::ixtador.ChongZhiConfig();ProtoReader.NoteObject(__newInst, source);obj = __newInst;}
            // If field 1 occurs twice in the stream, the later value overwrites the earlier one,
            // so the last occurrence wins.
            obj.ChongZhiIDHao = source.ReadInt32();
        }
        else if(field == 2) {if(obj==null){global::ixtador.ChongZhiConfig __newInst0 = new global::ixtador.ChongZhiConfig();ProtoReader.NoteObject(__newInst0, source);obj = __newInst0;}
            obj.CashType = source.ReadInt32();
        }
        else if(field == 3) {if(obj==null){global::ixtador.ChongZhiConfig __newInst1 = new global::ixtador.ChongZhiConfig();ProtoReader.NoteObject(__newInst1, source);obj = __newInst1;}
            obj.ChongZhiJinE = source.ReadInt32();
        }
        else if(field == 4) {if(obj==null){global::ixtador.ChongZhiConfig __newInst2 = new global::ixtador.ChongZhiConfig();ProtoReader.NoteObject(__newInst2, source);obj = __newInst2;}
            obj.gold = source.ReadInt32();
        }
        else if(field == 5) {if(obj==null){global::ixtador.ChongZhiConfig __newInst3 = new global::ixtador.ChongZhiConfig();ProtoReader.NoteObject(__newInst3, source);obj = __newInst3;}
            obj.ZengSongYuanBao = source.ReadInt32();
        }
        else if(field == 6) {if(obj==null){global::ixtador.ChongZhiConfig __newInst4 = new global::ixtador.ChongZhiConfig();ProtoReader.NoteObject(__newInst4, source);obj = __newInst4;}
            obj.ShouChongJiangLi = source.ReadInt32();
        }
        else if(field == 7) {if(obj==null){global::ixtador.ChongZhiConfig __newInst5 = new global::ixtador.ChongZhiConfig();ProtoReader.NoteObject(__newInst5, source);obj = __newInst5;}
            obj.chongzhilei = source.ReadInt32();
        }
        else if(field == 8) {if(obj==null){global::ixtador.ChongZhiConfig __newInst6 = new global::ixtador.ChongZhiConfig();ProtoReader.NoteObject(__newInst6, source);obj = __newInst6;}
            string __assign_8 = source.ReadString();
            // Assigns only a non-null result, so a null read cannot erase an existing ItemID.
            if(__assign_8 != null)
            {
            obj.ItemID = __assign_8;
            }
            
        }
        else if(field == 9) {if(obj==null){global::ixtador.ChongZhiConfig __newInst7 = new global::ixtador.ChongZhiConfig();ProtoReader.NoteObject(__newInst7, source);obj = __newInst7;}
            string __assign_9 = source.ReadString();
            if(__assign_9 != null)
            {
            obj.ZiYuanTuBiao = __assign_9;
            }
            
        }
        else if(field == 10) {if(obj==null){global::ixtador.ChongZhiConfig __newInst8 = new global::ixtador.ChongZhiConfig();ProtoReader.NoteObject(__newInst8, source);obj = __newInst8;}
            string __assign_10 = source.ReadString();
            if(__assign_10 != null)
            {
            obj.ShangPinMingChen = __assign_10;
            }
            
        }
        else if(field == 11) {if(obj==null){global::ixtador.ChongZhiConfig __newInst9 = new global::ixtador.ChongZhiConfig();ProtoReader.NoteObject(__newInst9, source);obj = __newInst9;}
            obj.MaoShuZiFuChuanBiao = source.ReadInt32();
        }
        else {if(obj==null){global::ixtador.ChongZhiConfig __newInst10 = new global::ixtador.ChongZhiConfig();ProtoReader.NoteObject(__newInst10, source);obj = __newInst10;}
            // Any field number other than 1 to 11 is stored as extension data instead of being
            // skipped. The cast throws InvalidCastException if the type does not implement
            // IExtensible.
            source.AppendExtensionData((IExtensible)obj);
        }

        // Reached when the stream had no fields at all, for example a zero-length payload. The
        // caller then gets a fresh default instance instead of null.
        if (obj == null){obj = new global::ixtador.ChongZhiConfig();ProtoReader.NoteObject(obj, source);}
        return obj;
    }
    /// <summary>
    /// Writes a DamFactorConfig. Field 1 is an int ID, fields 2 and 3 are enums converted through
    /// explicit tables, and field 4 is a float.
    /// </summary>
    private static void Write(global::ixtador.DamFactorConfig obj, ProtoWriter dest)
    {
        // An exact-type check, as in the other Write methods.
        if(obj.GetType() != typeof(global::ixtador.DamFactorConfig)) ThrowUnexpectedSubtype(typeof(global::ixtador.DamFactorConfig), obj.GetType());
        int val = obj.ID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        global::ixtador.Enums.SkillDamageType val0 = obj.AttackType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // Each enum member is mapped to a fixed integer here instead of being cast, so reordering
        // the enum does not change the wire value. For example, SDT_Fire is always written as 4.
        switch(val0)
        {
        case global::ixtador.Enums.SkillDamageType.SDT_None:
            {
        ProtoWriter.WriteInt32(0, dest);
            } break;
        case global::ixtador.Enums.SkillDamageType.SDT_PAtt:
            {
        ProtoWriter.WriteInt32(1, dest);
            } break;
        case global::ixtador.Enums.SkillDamageType.SDT_MAtt:
            {
        ProtoWriter.WriteInt32(2, dest);
            } break;
        case global::ixtador.Enums.SkillDamageType.SDT_Ice:
            {
        ProtoWriter.WriteInt32(3, dest);
            } break;
        case global::ixtador.Enums.SkillDamageType.SDT_Fire:
            {
        ProtoWriter.WriteInt32(4, dest);
            } break;
        case global::ixtador.Enums.SkillDamageType.SDT_Poison:
            {
        ProtoWriter.WriteInt32(5, dest);
            } break;
        case global::ixtador.Enums.SkillDamageType.SDT_Lightening:
            {
        ProtoWriter.WriteInt32(6, dest);
            } break;
            // An undefined value, such as an integer cast to SkillDamageType that matches no case,
            // throws. The header for field 2 has already been written by then.
            default: ProtoWriter.ThrowEnumException(dest, val0); break;
        }
        global::ixtador.Enums.SkillDefineType val1 = obj.DefType;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        // This table has eight entries, numbered 0 to 7, and differs from the attack table.
        // SDeT_Ice is written as 4, whereas SDT_Ice is 3.
        switch(val1)
        {
        case global::ixtador.Enums.SkillDefineType.SDeT_None:
            {
        ProtoWriter.WriteInt32(0, dest);
            } break;
        case global::ixtador.Enums.SkillDefineType.SDeT_Normal:
            {
        ProtoWriter.WriteInt32(1, dest);
            } break;
        case global::ixtador.Enums.SkillDefineType.SDeT_PImmune:
            {
        ProtoWriter.WriteInt32(2, dest);
            } break;
        case global::ixtador.Enums.SkillDefineType.SDeT_MImmune:
            {
        ProtoWriter.WriteInt32(3, dest);
            } break;
        case global::ixtador.Enums.SkillDefineType.SDeT_Ice:
            {
        ProtoWriter.WriteInt32(4, dest);
            } break;
        case global::ixtador.Enums.SkillDefineType.SDeT_Fire:
            {
        ProtoWriter.WriteInt32(5, dest);
            } break;
        case global::ixtador.Enums.SkillDefineType.SDeT_Poison:
            {
        ProtoWriter.WriteInt32(6, dest);
            } break;
        case global::ixtador.Enums.SkillDefineType.SDeT_Lightening:
            {
        ProtoWriter.WriteInt32(7, dest);
            } break;
            default: ProtoWriter.ThrowEnumException(dest, val1); break;
        }
        float val2 = obj.Factor;
        // A float uses Fixed32, so it always takes four bytes on the wire whatever its value, for
        // example 1.5f.
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(val2, dest);
        // Unknown fields saved on this object by a Read are appended after field 4.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a DamFactorConfig. The same lazy creation, last-one-wins and extension-data rules
    /// apply as in the other Read methods.
    /// </summary>
    private static global::ixtador.DamFactorConfig Read(global::ixtador.DamFactorConfig obj, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        if(field == 1) {if(obj==null){global::ixtador.DamFactorConfig __newInst = new global::ixtador.DamFactorConfig();ProtoReader.NoteObject(__newInst, source);obj = __newInst;}
            obj.ID = source.ReadInt32();
        }
        else if(field == 2) {if(obj==null){global::ixtador.DamFactorConfig __newInst0 = new global::ixtador.DamFactorConfig();ProtoReader.NoteObject(__newInst0, source);obj = __newInst0;}
            // A local alias of obj. Because obj is already non-null here, it points at the same
            // instance.
            global::ixtador.DamFactorConfig obj0 = obj;
            int sw0 = source.ReadInt32();
            // Turns the wire integer back into an enum through the inverse of the table in Write.
            // For example, 4 becomes SDT_Fire, while 7 throws because this table stops at 6.
            switch(sw0)
            {
            case 0:
                obj0.AttackType = global::ixtador.Enums.SkillDamageType.SDT_None;
                break;
            case 1:
                obj0.AttackType = global::ixtador.Enums.SkillDamageType.SDT_PAtt;
                break;
            case 2:
                obj0.AttackType = global::ixtador.Enums.SkillDamageType.SDT_MAtt;
                break;
            case 3:
                obj0.AttackType = global::ixtador.Enums.SkillDamageType.SDT_Ice;
                break;
            case 4:
                obj0.AttackType = global::ixtador.Enums.SkillDamageType.SDT_Fire;
                break;
            case 5:
                obj0.AttackType = global::ixtador.Enums.SkillDamageType.SDT_Poison;
                break;
            case 6:
                obj0.AttackType = global::ixtador.Enums.SkillDamageType.SDT_Lightening;
                break;
            default:
                source.ThrowEnumException(typeof(global::ixtador.Enums.SkillDamageType), sw0);
                break;
                    }
        }
        else if(field == 3) {if(obj==null){global::ixtador.DamFactorConfig __newInst1 = new global::ixtador.DamFactorConfig();ProtoReader.NoteObject(__newInst1, source);obj = __newInst1;}
            global::ixtador.DamFactorConfig obj1 = obj;
            int sw1 = source.ReadInt32();
            // The defence table accepts 0 to 7. A value of 7 is valid here even though it would
            // throw for field 2.
            switch(sw1)
            {
            case 0:
                obj1.DefType = global::ixtador.Enums.SkillDefineType.SDeT_None;
                break;
            case 1:
                obj1.DefType = global::ixtador.Enums.SkillDefineType.SDeT_Normal;
                break;
            case 2:
                obj1.DefType = global::ixtador.Enums.SkillDefineType.SDeT_PImmune;
                break;
            case 3:
                obj1.DefType = global::ixtador.Enums.SkillDefineType.SDeT_MImmune;
                break;
            case 4:
                obj1.DefType = global::ixtador.Enums.SkillDefineType.SDeT_Ice;
                break;
            case 5:
                obj1.DefType = global::ixtador.Enums.SkillDefineType.SDeT_Fire;
                break;
            case 6:
                obj1.DefType = global::ixtador.Enums.SkillDefineType.SDeT_Poison;
                break;
            case 7:
                obj1.DefType = global::ixtador.Enums.SkillDefineType.SDeT_Lightening;
                break;
            default:
                source.ThrowEnumException(typeof(global::ixtador.Enums.SkillDefineType), sw1);
                break;
                    }
        }
        else if(field == 4) {if(obj==null){global::ixtador.DamFactorConfig __newInst2 = new global::ixtador.DamFactorConfig();ProtoReader.NoteObject(__newInst2, source);obj = __newInst2;}
            // Must match the Fixed32 wire type that Write uses for field 4.
            obj.Factor = source.ReadSingle();
        }
        else {if(obj==null){global::ixtador.DamFactorConfig __newInst3 = new global::ixtador.DamFactorConfig();ProtoReader.NoteObject(__newInst3, source);obj = __newInst3;}
            // Fields other than 1 to 4 are kept as extension data.
            source.AppendExtensionData((IExtensible)obj);
        }

        if (obj == null){obj = new global::ixtador.DamFactorConfig();ProtoReader.NoteObject(obj, source);}
        return obj;
    }
    /// <summary>
    /// Writes a DefTypeConfig: an int ID at field 1, an optional Icon string at field 2 and an int
    /// Description at field 3.
    /// </summary>
    private static void Write(global::ixtador.DefTypeConfig obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::ixtador.DefTypeConfig)) ThrowUnexpectedSubtype(typeof(global::ixtador.DefTypeConfig), obj.GetType());
        int val = obj.ID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        string val0 = obj.Icon;
        // Icon is left out when null, so field 2 can be absent while fields 1 and 3 are always
        // present.
        if(val0 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(val0, dest);
        }
        int val1 = obj.Description;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val1, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a DefTypeConfig. A missing or null Icon leaves the existing value in place.
    /// </summary>
    private static global::ixtador.DefTypeConfig Read(global::ixtador.DefTypeConfig obj, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        if(field == 1) {if(obj==null){global::ixtador.DefTypeConfig __newInst = new global::ixtador.DefTypeConfig();ProtoReader.NoteObject(__newInst, source);obj = __newInst;}
            obj.ID = source.ReadInt32();
        }
        else if(field == 2) {if(obj==null){global::ixtador.DefTypeConfig __newInst0 = new global::ixtador.DefTypeConfig();ProtoReader.NoteObject(__newInst0, source);obj = __newInst0;}
            string __assign_0 = source.ReadString();
            // Only a non-null string replaces Icon.
            if(__assign_0 != null)
            {
            obj.Icon = __assign_0;
            }
            
        }
        else if(field == 3) {if(obj==null){global::ixtador.DefTypeConfig __newInst1 = new global::ixtador.DefTypeConfig();ProtoReader.NoteObject(__newInst1, source);obj = __newInst1;}
            obj.Description = source.ReadInt32();
        }
        else {if(obj==null){global::ixtador.DefTypeConfig __newInst2 = new global::ixtador.DefTypeConfig();ProtoReader.NoteObject(__newInst2, source);obj = __newInst2;}
            // Field numbers above 3 are kept as extension data.
            source.AppendExtensionData((IExtensible)obj);
        }

        // An empty message still produces an instance.
        if (obj == null){obj = new global::ixtador.DefTypeConfig();ProtoReader.NoteObject(obj, source);}
        return obj;
    }
    /// <summary>
    /// Writes a DialogConfig. Its four int fields (1, 2, 4 and 6) are always written, and its two
    /// string fields (3 and 5) only when non-null.
    /// </summary>
    private static void Write(global::ixtador.DialogConfig obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::ixtador.DialogConfig)) ThrowUnexpectedSubtype(typeof(global::ixtador.DialogConfig), obj.GetType());
        int val = obj.ID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        int val0 = obj.Number;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
        string val1 = obj.WuJiangBanJuanXiang;
        // A null WuJiangBanJuanXiang produces no field 3 at all.
        if(val1 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(val1, dest);
        }
        int val2 = obj.LorR;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val2, dest);
        string val3 = obj.WuJiangBiaoQing;
        // A null WuJiangBiaoQing produces no field 5 at all.
        if(val3 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(val3, dest);
        }
        int val4 = obj.DialogID;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val4, dest);
        // Unknown fields kept from an earlier read follow field 6.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a DialogConfig. Fields may arrive in any order, because each header is dispatched on
    /// its own.
    /// </summary>
    private static global::ixtador.DialogConfig Read(global::ixtador.DialogConfig obj, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        if(field == 1) {if(obj==null){global::ixtador.DialogConfig __newInst = new global::ixtador.DialogConfig();ProtoReader.NoteObject(__newInst, source);obj = __newInst;}
            obj.ID = source.ReadInt32();
        }
        else if(field == 2) {if(obj==null){global::ixtador.DialogConfig __newInst0 = new global::ixtador.DialogConfig();ProtoReader.NoteObject(__newInst0, source);obj = __newInst0;}
            obj.Number = source.ReadInt32();
        }
        else if(field == 3) {if(obj==null){global::ixtador.DialogConfig __newInst1 = new global::ixtador.DialogConfig();ProtoReader.NoteObject(__newInst1, source);obj = __newInst1;}
            string __assign_1 = source.ReadString();
            // Only a non-null string replaces WuJiangBanJuanXiang.
            if(__assign_1 != null)
            {
            obj.WuJiangBanJuanXiang = __assign_1;
            }
            
        }
        else if(field == 4) {if(obj==null){global::ixtador.DialogConfig __newInst2 = new global::ixtador.DialogConfig();ProtoReader.NoteObject(__newInst2, source);obj = __newInst2;}
            obj.LorR = source.ReadInt32();
        }
        else if(field == 5) {if(obj==null){global::ixtador.DialogConfig __newInst3 = new global::ixtador.DialogConfig();ProtoReader.NoteObject(__newInst3, source);obj = __newInst3;}
            string __assign_5 = source.ReadString();
            // Only a non-null string replaces WuJiangBiaoQing.
            if(__assign_5 != null)
            {
            obj.WuJiangBiaoQing = __assign_5;
            }
            
        }
        else if(field == 6) {if(obj==null){global::ixtador.DialogConfig __newInst4 = new global::ixtador.DialogConfig();ProtoReader.NoteObject(__newInst4, source);obj = __newInst4;}
            obj.DialogID = source.ReadInt32();
        }
        else {if(obj==null){global::ixtador.DialogConfig __newInst5 = new global::ixtador.DialogConfig();ProtoReader.NoteObject(__newInst5, source);obj = __newInst5;}
            // Numbers other than 1 to 6 are kept as extension data.
            source.AppendExtensionData((IExtensible)obj);
        }

        // Covers a message with no fields.
        if (obj == null){obj = new global::ixtador.DialogConfig();ProtoReader.NoteObject(obj, source);}
        return obj;
    }
    /// <summary>
    /// Writes a DropGroupConfig as three Int32 varints: GroupID, DropID and DropCount at fields 1
    /// to 3.
    /// </summary>
    private static void Write(global::ixtador.DropGroupConfig obj, ProtoWriter dest)
    {
        // Exact-type check, as elsewhere.
        if(obj.GetType() != typeof(global::ixtador.DropGroupConfig)) ThrowUnexpectedSubtype(typeof(global::ixtador.DropGroupConfig), obj.GetType());
        int val = obj.GroupID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        int val0 = obj.DropID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
        int val1 = obj.DropCount;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val1, dest);
        // Any extension data comes after field 3.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a DropGroupConfig. Each of fields 1 to 3 sets one int member, with the last occurrence
    /// winning.
    /// </summary>
    private static global::ixtador.DropGroupConfig Read(global::ixtador.DropGroupConfig obj, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        if(field == 1) {if(obj==null){global::ixtador.DropGroupConfig __newInst = new global::ixtador.DropGroupConfig();ProtoReader.NoteObject(__newInst, source);obj = __newInst;}
            obj.GroupID = source.ReadInt32();
        }
        else if(field == 2) {if(obj==null){global::ixtador.DropGroupConfig __newInst0 = new global::ixtador.DropGroupConfig();ProtoReader.NoteObject(__newInst0, source);obj = __newInst0;}
            obj.DropID = source.ReadInt32();
        }
        else if(field == 3) {if(obj==null){global::ixtador.DropGroupConfig __newInst1 = new global::ixtador.DropGroupConfig();ProtoReader.NoteObject(__newInst1, source);obj = __newInst1;}
            obj.DropCount = source.ReadInt32();
        }
        else {if(obj==null){global::ixtador.DropGroupConfig __newInst2 = new global::ixtador.DropGroupConfig();ProtoReader.NoteObject(__newInst2, source);obj = __newInst2;}
            // Unknown numbers are kept as extension data.
            source.AppendExtensionData((IExtensible)obj);
        }

        // A zero-field message yields a new default instance.
        if (obj == null){obj = new global::ixtador.DropGroupConfig();ProtoReader.NoteObject(obj, source);}
        return obj;
    }
    /// <summary>
    /// Writes a FateWheelConfig under fields 1 to 14, always emitting every field. Fields 1 to 11,
    /// 13 and 14 are Int32 varints, and field 12 is a float.
    /// </summary>
    private static void Write(global::ixtador.FateWheelConfig obj, ProtoWriter dest)
    {
        // Exact-type check, as in the other Write methods.
        if(obj.GetType() != typeof(global::ixtador.FateWheelConfig)) ThrowUnexpectedSubtype(typeof(global::ixtador.FateWheelConfig), obj.GetType());
        int val = obj.ZoneID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        int val0 = obj.Star;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
        int val1 = obj.Tongqian;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val1, dest);
        int val2 = obj.wuli;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val2, dest);
        int val3 = obj.minjie;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val3, dest);
        int val4 = obj.zhili;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val4, dest);
        int val5 = obj.shengmingzhi;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val5, dest);
        int val6 = obj.wuligongji;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val6, dest);
        int val7 = obj.wulifangyu;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val7, dest);
        int val8 = obj.fashushanghai;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val8, dest);
        int val9 = obj.fashufangyu;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val9, dest);
        float val10 = obj.baojigailv;
        // Field 12 is the type's only Fixed32 field, so any reader must take it as four bytes and
        // not as a varint.
        ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(val10, dest);
        int val11 = obj.shengminghuifusudu;
        // The int fields resume after the float, at fields 13 and 14.
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val11, dest);
        int val12 = obj.fashuhuifusudu;
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val12, dest);
        // Unknown fields held on the object are written after field 14.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
