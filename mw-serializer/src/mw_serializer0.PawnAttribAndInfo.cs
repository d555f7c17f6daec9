/*
 * Converts game configuration messages to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter, as part of a TypeModel subclass. Read builds or fills a
 * PawnAttribConfig by pulling field headers one at a time and routing each field number to a
 * member. Write emits a PawnInfoConfig field by field in ascending field-number order, then
 * appends any extension data carried on the message. Read and Write act independently and share no
 * state beyond the reader or writer passed in.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class mw_serializer0 : TypeModel
{
    /// <summary>
    /// Loops until ReadFieldHeader returns zero or less, which marks the end of the message. A
    /// non-null message passed in is filled in place, so fields missing from the input keep their
    /// existing values instead of being reset.
    /// </summary>
    private static ixtador.PawnAttribConfig Read(ixtador.PawnAttribConfig message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created only when the first field arrives, and NoteObject registers
            // it with the reader before any member is set, so the reader can track the object for
            // the rest of the read.
            if (message == null)
            {
                message = new ixtador.PawnAttribConfig();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                // Each field number maps to one member. Integer members use ReadInt32 and the
                // PerLv, Crit and MoveSpeed members use ReadSingle. A field number that appears
                // twice is simply assigned twice; if field 2 arrives with 5 and then 7, Level ends
                // as 7.
                case 1: message.ID = reader.ReadInt32(); break;
                case 2: message.Level = reader.ReadInt32(); break;
                case 3: message.Str = reader.ReadInt32(); break;
                case 4: message.Dex = reader.ReadInt32(); break;
                case 5: message.Int = reader.ReadInt32(); break;
                case 6: message.StrPerLv = reader.ReadSingle(); break;
                case 7: message.DexPerLv = reader.ReadSingle(); break;
                case 8: message.IntPerLv = reader.ReadSingle(); break;
                case 9: message.MaxHP = reader.ReadInt32(); break;
                case 10: message.PAtt = reader.ReadInt32(); break;
                case 11: message.PDef = reader.ReadInt32(); break;
                case 12: message.MFactor = reader.ReadInt32(); break;
                case 13: message.MDef = reader.ReadInt32(); break;
                case 14: message.HPReSpeed = reader.ReadInt32(); break;
                case 15: message.MPReSpeed = reader.ReadInt32(); break;
                case 16: message.CritProp = reader.ReadSingle(); break;
                case 17: message.CritNum = reader.ReadSingle(); break;
                case 18: message.HitNum = reader.ReadInt32(); break;
                case 19: message.MissNum = reader.ReadInt32(); break;
                case 20: message.HPStolen = reader.ReadInt32(); break;
                case 21: message.MoveSpeed = reader.ReadSingle(); break;
                // Field numbers outside 1 to 21 are not discarded; they are stored on the message
                // as extension data and reading continues with the next header.
                default: reader.AppendExtensionData(message); break;
            }
        }
        // Handles input with no fields at all: the loop body never runs, so a fresh default
        // PawnAttribConfig is created, noted and returned rather than null.
        if (message == null)
        {
            message = new ixtador.PawnAttribConfig();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes fields 1 to 53 in order. Integers, booleans, enums and floats are always written,
    /// even when zero or false. String fields are written only when non-null.
    /// </summary>
    private static void Write(ixtador.PawnInfoConfig message, ProtoWriter writer)
    {
        // Requires the exact runtime type. A subclass instance is rejected with an exception,
        // because this routine knows only the fields declared here and would otherwise drop the
        // subclass's extra data.
        if (message.GetType() != typeof(ixtador.PawnInfoConfig))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.PawnInfoConfig), message.GetType());
        }

        // ID and Name are written as varints even when they are 0, so a reader sees them
        // explicitly instead of falling back to a default.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.ID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.Name, writer);

        // A null string omits both the header and the value, so field 3 is absent from the output.
        // An empty string is non-null and is still written as a zero-length field.
        string shanWuJiangBanJuanXiang = message.ShanWuJiangBanJuanXiang;
        if (shanWuJiangBanJuanXiang != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(shanWuJiangBanJuanXiang, writer);
        }
        string headIcon1 = message.HeadIcon1;
        if (headIcon1 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(headIcon1, writer);
        }
        string modelName1 = message.ModelName1;
        if (modelName1 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(modelName1, writer);
        }
        string leftWeapon1 = message.LeftWeapon1;
        if (leftWeapon1 != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(leftWeapon1, writer);
        }
        string rightWeapon1 = message.RightWeapon1;
        if (rightWeapon1 != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(rightWeapon1, writer);
        }
        string eWuJiangBanJuanXiang = message.EWuJiangBanJuanXiang;
        if (eWuJiangBanJuanXiang != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(eWuJiangBanJuanXiang, writer);
        }
        string headIcon2 = message.HeadIcon2;
        if (headIcon2 != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(headIcon2, writer);
        }
        string modelName2 = message.ModelName2;
        if (modelName2 != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(modelName2, writer);
        }
        string leftWeapon2 = message.LeftWeapon2;
        if (leftWeapon2 != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(leftWeapon2, writer);
        }
        string rightWeapon2 = message.RightWeapon2;
        if (rightWeapon2 != null)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(rightWeapon2, writer);
        }
        string bornSound = message.BornSound;
        if (bornSound != null)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(bornSound, writer);
        }

        // Booleans go out as varints under field 14 and field 17, with the int fields 15 and 16
        // between them, matching the ascending field-number order.
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(message.Gender, writer);
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.HunBoDan, writer);
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.WuJiangJinJieDaoJuID, writer);
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(message.SingleFight, writer);

        // The header for field 18 is written before the range check, so a RangeType outside 1 to 2
        // throws partway through the message. For example, 2 is written as the int 2, while 0 or 3
        // throws.
        ixtador.Enums.AttackRangeType rangeType = message.RangeType;
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
        if ((int)rangeType >= 1 && (int)rangeType <= 2)
            ProtoWriter.WriteInt32((int)rangeType, writer);
        else
            ProtoWriter.ThrowEnumException(writer, rangeType);

        // MainType accepts only 0 through 4. Any other value throws after header 19 is already
        // written.
        ixtador.Enums.PawnMainType mainType = message.MainType;
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
        if ((int)mainType >= 0 && (int)mainType <= 4)
            ProtoWriter.WriteInt32((int)mainType, writer);
        else
            ProtoWriter.ThrowEnumException(writer, mainType);

        // DefType accepts only 0 through 7. DefTypeShow follows as a plain int with no range
        // check.
        ixtador.Enums.SkillDefineType defType = message.DefType;
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
        if ((int)defType >= 0 && (int)defType <= 7)
            ProtoWriter.WriteInt32((int)defType, writer);
        else
            ProtoWriter.ThrowEnumException(writer, defType);

        ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.DefTypeShow, writer);
        ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.Attack, writer);
        // Float fields use the Fixed32 wire type, so each one takes four bytes after its header
        // whatever its value, including 0.
        ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(message.AttackTime, writer);
        ProtoWriter.WriteFieldHeader(24, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(message.AttackProp, writer);
        ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.BigSkill, writer);
        ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(message.BigSkillTime, writer);
        ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(message.BigSkillProp, writer);
        ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.Skill1, writer);
        ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(message.Skill1Time, writer);
        ProtoWriter.WriteFieldHeader(30, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(message.Skill1Prop, writer);
        ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.Skill2, writer);
        ProtoWriter.WriteFieldHeader(32, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(message.Skill2Time, writer);
        ProtoWriter.WriteFieldHeader(33, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(message.Skill2Prop, writer);
        ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.Skill3, writer);
        // Skill3 is followed only by a Prop field under 35, with no Time field. Numbering goes
        // straight on to 36, and the three skill groups do not share one layout.
        ProtoWriter.WriteFieldHeader(35, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(message.Skill3Prop, writer);
        ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.BeiDongJiNengJieSuoTiaoJian, writer);
        ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.Relation, writer);
        ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.zhenying, writer);
        ProtoWriter.WriteFieldHeader(39, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.DianJiangSiXianQi, writer);
        ProtoWriter.WriteFieldHeader(40, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.WuJiangZiZhi, writer);
        ProtoWriter.WriteFieldHeader(41, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(message.HangWeiShiJian, writer);
        ProtoWriter.WriteFieldHeader(42, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(message.DaoJiShiJian, writer);
        ProtoWriter.WriteFieldHeader(43, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(message.SiWangShiJian, writer);

        // DeathSound and AttSound follow the same rule as the earlier strings: they are omitted
        // when null and written when empty.
        string deathSound = message.DeathSound;
        if (deathSound != null)
        {
            ProtoWriter.WriteFieldHeader(44, WireType.String, writer);
            ProtoWriter.WriteString(deathSound, writer);
        }
        string attSound = message.AttSound;
        if (attSound != null)
        {
            ProtoWriter.WriteFieldHeader(45, WireType.String, writer);
            ProtoWriter.WriteString(attSound, writer);
        }

        // The six zhuangbei values take consecutive field numbers 46 through 51 as plain varints.
        ProtoWriter.WriteFieldHeader(46, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.zhuangbei1, writer);
        ProtoWriter.WriteFieldHeader(47, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.zhuangbei2, writer);
        ProtoWriter.WriteFieldHeader(48, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.zhuangbei3, writer);
        ProtoWriter.WriteFieldHeader(49, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.zhuangbei4, writer);
        ProtoWriter.WriteFieldHeader(50, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.zhuangbei5, writer);
        ProtoWriter.WriteFieldHeader(51, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.zhuangbei6, writer);
        ProtoWriter.WriteFieldHeader(52, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.WuJiangMaoShuZiFuChuanBiao, writer);
        ProtoWriter.WriteFieldHeader(53, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.TypeDesciption, writer);

        // Runs after all known fields, so any extension data held on the message is emitted at the
        // end of the output, after field 53.
        ProtoWriter.AppendExtensionData(message, writer);
    }
}
