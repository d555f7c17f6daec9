using ProtoBuf;
using ProtoBuf.Meta;
using System.Reflection.Emit;

/// <summary>
/// Serializer type: mw_serializer0 .
/// </summary>
public sealed partial class mw_serializer0 : TypeModel
{
    /// <summary>
    /// Writes an EffectType as field 1 holding a varint. The wire number is chosen by comparing
    /// against each member rather than by casting, so the protocol is fixed by the numbers in this
    /// chain and not by the enum's own values. The Read switch below must keep the same pairs, or a
    /// round trip returns a different member.
    /// </summary>
    private static void Write(global::ixtador.Enums.EffectType value, ProtoWriter writer)
    {
        // Field 1 with wire type Variant gives the key byte (1 << 3) | 0 = 0x08. The header goes
        // out before the value is matched.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Undefined is wire 0, and each later member counts up by one, through RefreshHpUp at 23.
        if (value == global::ixtador.Enums.EffectType.Undefined)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ObjectHp)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.IncreaseTask)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.FinishTask)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.FailTask)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.UnlockTask)
        {
            ProtoWriter.WriteInt32(5, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.IncreaseTaskProgress)
        {
            ProtoWriter.WriteInt32(6, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.RefreshDamageUp)
        {
            ProtoWriter.WriteInt32(7, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.RefreshDefenseUp)
        {
            ProtoWriter.WriteInt32(8, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.RefreshSpeedUp)
        {
            ProtoWriter.WriteInt32(9, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.RefreshHitRateUp)
        {
            ProtoWriter.WriteInt32(10, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.RefreshDodgeUp)
        {
            ProtoWriter.WriteInt32(11, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.RefreshCriticalHitUp)
        {
            ProtoWriter.WriteInt32(12, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.RefreshCriticalHitResistUp)
        {
            ProtoWriter.WriteInt32(13, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.RefreshCriticalHitDamageUp)
        {
            ProtoWriter.WriteInt32(14, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.RefreshCriticalHitDamageResist)
        {
            ProtoWriter.WriteInt32(15, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.RefreshAttackSpeedUp)
        {
            ProtoWriter.WriteInt32(16, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.RefreshAttackSpeedPercentUP)
        {
            ProtoWriter.WriteInt32(17, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.RefreshDamageUpPercentUp)
        {
            ProtoWriter.WriteInt32(18, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.RefreshSkillAttackUp)
        {
            ProtoWriter.WriteInt32(19, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.RefreshSkillDefenseUp)
        {
            ProtoWriter.WriteInt32(20, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.RefreshSkillAttackUpPercent)
        {
            ProtoWriter.WriteInt32(21, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.RefreshSkillDefenseUpPercent)
        {
            ProtoWriter.WriteInt32(22, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.RefreshHpUp)
        {
            // Example: RefreshHpUp is 23, which is below 128 and so fits in one varint byte. The
            // whole field is then the two bytes 0x08 0x17.
            ProtoWriter.WriteInt32(23, writer);
        }
        else
        {
            // Any value that is not one of the listed members ends here, such as an integer cast
            // to EffectType. ThrowEnumException raises an exception, so no wire number is written
            // after the header.
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Reads the varint payload of the current field as an EffectType. The caller must already have
    /// consumed the field header. The stream carries no type name, so the caller's choice of
    /// overload decides which table turns the number into a member.
    /// </summary>
    private static global::ixtador.Enums.EffectType Read(global::ixtador.Enums.EffectType value, ProtoReader reader)
    {
        // The local has the same name as the enum, so members are reached through global:: to keep
        // them bound to the type.
        global::ixtador.Enums.EffectType EffectType = default(global::ixtador.Enums.EffectType);
        // Only 0 to 23 are accepted. Negative numbers and anything above 23 fall to the default
        // case.
        int wireValue = reader.ReadInt32();

        switch (wireValue)
        {
            case 0:
                EffectType = global::ixtador.Enums.EffectType.Undefined;
                break;
            case 1:
                EffectType = global::ixtador.Enums.EffectType.ObjectHp;
                break;
            case 2:
                EffectType = global::ixtador.Enums.EffectType.IncreaseTask;
                break;
            case 3:
                EffectType = global::ixtador.Enums.EffectType.FinishTask;
                break;
            case 4:
                EffectType = global::ixtador.Enums.EffectType.FailTask;
                break;
            case 5:
                EffectType = global::ixtador.Enums.EffectType.UnlockTask;
                break;
            case 6:
                EffectType = global::ixtador.Enums.EffectType.IncreaseTaskProgress;
                break;
            case 7:
                EffectType = global::ixtador.Enums.EffectType.RefreshDamageUp;
                break;
            case 8:
                EffectType = global::ixtador.Enums.EffectType.RefreshDefenseUp;
                break;
            case 9:
                EffectType = global::ixtador.Enums.EffectType.RefreshSpeedUp;
                break;
            case 10:
                EffectType = global::ixtador.Enums.EffectType.RefreshHitRateUp;
                break;
            case 11:
                EffectType = global::ixtador.Enums.EffectType.RefreshDodgeUp;
                break;
            case 12:
                EffectType = global::ixtador.Enums.EffectType.RefreshCriticalHitUp;
                break;
            case 13:
                EffectType = global::ixtador.Enums.EffectType.RefreshCriticalHitResistUp;
                break;
            case 14:
                EffectType = global::ixtador.Enums.EffectType.RefreshCriticalHitDamageUp;
                break;
            case 15:
                EffectType = global::ixtador.Enums.EffectType.RefreshCriticalHitDamageResist;
                break;
            case 16:
                EffectType = global::ixtador.Enums.EffectType.RefreshAttackSpeedUp;
                break;
            case 17:
                EffectType = global::ixtador.Enums.EffectType.RefreshAttackSpeedPercentUP;
                break;
            case 18:
                EffectType = global::ixtador.Enums.EffectType.RefreshDamageUpPercentUp;
                break;
            case 19:
                EffectType = global::ixtador.Enums.EffectType.RefreshSkillAttackUp;
                break;
            case 20:
                EffectType = global::ixtador.Enums.EffectType.RefreshSkillDefenseUp;
                break;
            case 21:
                EffectType = global::ixtador.Enums.EffectType.RefreshSkillAttackUpPercent;
                break;
            case 22:
                EffectType = global::ixtador.Enums.EffectType.RefreshSkillDefenseUpPercent;
                break;
            case 23:
                EffectType = global::ixtador.Enums.EffectType.RefreshHpUp;
                break;
            // ThrowEnumException throws, so an unknown number never comes back as the
            // default-initialized local.
            default:
                reader.ThrowEnumException(typeof(global::ixtador.Enums.EffectType), wireValue);
                break;
        }

        return EffectType;
    }

    /// <summary>
    /// Writes a MissionType as field 1, with MT_NA through MT_MAINLINE as 0 to 4. The same matching
    /// rules apply as for EffectType, and this table must mirror the Read switch for MissionType.
    /// </summary>
    private static void Write(global::ixtador.Enums.MissionType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // MissionTag also uses the MT_ prefix, but its numbers are separate. Wire 1 is MT_SOLO
        // here and MT_RECOMMEND there.
        if (value == global::ixtador.Enums.MissionType.MT_NA)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.MissionType.MT_SOLO)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.MissionType.MT_PARTY)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == global::ixtador.Enums.MissionType.MT_NPC)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == global::ixtador.Enums.MissionType.MT_MAINLINE)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else
        {
            // An unlisted MissionType throws after the 0x08 header has been written.
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Reads a MissionType from the field's varint. The header must already have been read, and
    /// only 0 to 4 are accepted.
    /// </summary>
    private static global::ixtador.Enums.MissionType Read(global::ixtador.Enums.MissionType value, ProtoReader reader)
    {
        global::ixtador.Enums.MissionType EnumUnion = default(global::ixtador.Enums.MissionType);
        int wireValue = reader.ReadInt32();

        switch (wireValue)
        {
            case 0:
                EnumUnion = global::ixtador.Enums.MissionType.MT_NA;
                break;
            case 1:
                EnumUnion = global::ixtador.Enums.MissionType.MT_SOLO;
                break;
            case 2:
                EnumUnion = global::ixtador.Enums.MissionType.MT_PARTY;
                break;
            case 3:
                EnumUnion = global::ixtador.Enums.MissionType.MT_NPC;
                break;
            case 4:
                EnumUnion = global::ixtador.Enums.MissionType.MT_MAINLINE;
                break;
            default:
                // This throws for any other number, including negative ones, so the
                // default-initialized local is never returned for bad input.
                reader.ThrowEnumException(typeof(global::ixtador.Enums.MissionType), wireValue);
                break;
        }

        return EnumUnion;
    }

    /// <summary>
    /// Writes a MissionTag as field 1, with MT_NONE, MT_RECOMMEND and MT_DAILY as 0, 1 and 2. For
    /// example, MT_DAILY becomes the bytes 0x08 0x02.
    /// </summary>
    private static void Write(global::ixtador.Enums.MissionTag value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == global::ixtador.Enums.MissionTag.MT_NONE)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.MissionTag.MT_RECOMMEND)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.MissionTag.MT_DAILY)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else
        {
            // Values outside the three members throw instead of writing a number.
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Reads a MissionTag from the varint payload. Only 0 to 2 are valid.
    /// </summary>
    private static global::ixtador.Enums.MissionTag Read(global::ixtador.Enums.MissionTag value, ProtoReader reader)
    {
        global::ixtador.Enums.MissionTag EnumUnion = default(global::ixtador.Enums.MissionTag);
        int wireValue = reader.ReadInt32();

        switch (wireValue)
        {
            case 0:
                EnumUnion = global::ixtador.Enums.MissionTag.MT_NONE;
                break;
            case 1:
                EnumUnion = global::ixtador.Enums.MissionTag.MT_RECOMMEND;
                break;
            case 2:
                EnumUnion = global::ixtador.Enums.MissionTag.MT_DAILY;
                break;
            default:
                // Any other wire number throws here.
                reader.ThrowEnumException(typeof(global::ixtador.Enums.MissionTag), wireValue);
                break;
        }

        return EnumUnion;
    }

    /// <summary>
    /// Writes an EquipType as field 1, with ET_NONE through ET_MOUNT_DEFENSE as 0 to 5. For
    /// example, ET_MOUNT_DEFENSE becomes 0x08 0x05.
    /// </summary>
    private static void Write(global::ixtador.Enums.EquipType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == global::ixtador.Enums.EquipType.ET_NONE)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.EquipType.ET_WEAPON)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.EquipType.ET_ARMOR)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == global::ixtador.Enums.EquipType.ET_ACCESSORIES)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == global::ixtador.Enums.EquipType.ET_MOUNT)
        {
            // ET_MOUNT is 4, while IT_MOUNT in ItemType is 7. Weapon, armor and accessories share
            // 1 to 3 in both enums, but the mount numbers differ, so the two enums cannot be
            // converted by wire number.
            ProtoWriter.WriteInt32(4, writer);
        }
        else if (value == global::ixtador.Enums.EquipType.ET_MOUNT_DEFENSE)
        {
            ProtoWriter.WriteInt32(5, writer);
        }
        else
        {
            // An unlisted EquipType throws after the header.
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Reads an EquipType from the varint payload. Only 0 to 5 are valid, and the field header must
    /// already have been consumed.
    /// </summary>
    private static global::ixtador.Enums.EquipType Read(global::ixtador.Enums.EquipType value, ProtoReader reader)
    {
        global::ixtador.Enums.EquipType EnumUnion = default(global::ixtador.Enums.EquipType);
        int wireValue = reader.ReadInt32();

        switch (wireValue)
        {
            case 0:
                EnumUnion = global::ixtador.Enums.EquipType.ET_NONE;
                break;
            case 1:
                EnumUnion = global::ixtador.Enums.EquipType.ET_WEAPON;
                break;
            case 2:
                EnumUnion = global::ixtador.Enums.EquipType.ET_ARMOR;
                break;
            case 3:
                EnumUnion = global::ixtador.Enums.EquipType.ET_ACCESSORIES;
                break;
            case 4:
                EnumUnion = global::ixtador.Enums.EquipType.ET_MOUNT;
                break;
            case 5:
                EnumUnion = global::ixtador.Enums.EquipType.ET_MOUNT_DEFENSE;
                break;
            default:
                // Any other wire number throws.
                reader.ThrowEnumException(typeof(global::ixtador.Enums.EquipType), wireValue);
                break;
        }

        return EnumUnion;
    }

    /// <summary>
    /// Writes a CutSceneFunction as field 1, with CSF_NA through CSF_SOUND_VOLUME as 0 to 20. Every
    /// number stays below 128, so each field is two bytes. For example, CSF_SOUND_VOLUME becomes
    /// 0x08 0x14.
    /// </summary>
    private static void Write(global::ixtador.Enums.CutSceneFunction value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == global::ixtador.Enums.CutSceneFunction.CSF_NA)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_BLACKFADE_SHOW_HIDE)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_BLACKFADE_SHOW_HIDE_WITH_TEXT)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_CAMERASTOP)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_CHANGE_BG)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_CUT_SCENE_START)
        {
            ProtoWriter.WriteInt32(5, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_CUT_SCENE_END)
        {
            ProtoWriter.WriteInt32(6, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_DIALOG_SHOW)
        {
            ProtoWriter.WriteInt32(7, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_DIALOG_CLOSE)
        {
            ProtoWriter.WriteInt32(8, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_DISSOLVE)
        {
            ProtoWriter.WriteInt32(9, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_DISSOLVE_WITH_TEXT)
        {
            ProtoWriter.WriteInt32(10, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_SHAKE)
        {
            ProtoWriter.WriteInt32(11, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_MSGBOX)
        {
            ProtoWriter.WriteInt32(12, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_PLAY_FX)
        {
            ProtoWriter.WriteInt32(13, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_KILL_FX)
        {
            ProtoWriter.WriteInt32(14, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_SOUND_PLAY)
        {
            ProtoWriter.WriteInt32(15, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_SOUND_STOP)
        {
            ProtoWriter.WriteInt32(16, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_SOUND_PAUSE)
        {
            ProtoWriter.WriteInt32(17, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_SOUND_FADE)
        {
            ProtoWriter.WriteInt32(18, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_SOUND_RESUME)
        {
            ProtoWriter.WriteInt32(19, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CSF_SOUND_VOLUME)
        {
            ProtoWriter.WriteInt32(20, writer);
        }
        else
        {
            // An unlisted CutSceneFunction throws after the header.
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Reads a CutSceneFunction from the varint payload. Only 0 to 20 are valid.
    /// </summary>
    private static global::ixtador.Enums.CutSceneFunction Read(global::ixtador.Enums.CutSceneFunction value, ProtoReader reader)
    {
        global::ixtador.Enums.CutSceneFunction EnumUnion = default(global::ixtador.Enums.CutSceneFunction);
        int wireValue = reader.ReadInt32();

        switch (wireValue)
        {
            case 0:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_NA;
                break;
            case 1:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_BLACKFADE_SHOW_HIDE;
                break;
            case 2:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_BLACKFADE_SHOW_HIDE_WITH_TEXT;
                break;
            case 3:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_CAMERASTOP;
                break;
            case 4:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_CHANGE_BG;
                break;
            case 5:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_CUT_SCENE_START;
                break;
            case 6:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_CUT_SCENE_END;
                break;
            case 7:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_DIALOG_SHOW;
                break;
            case 8:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_DIALOG_CLOSE;
                break;
            case 9:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_DISSOLVE;
                break;
            case 10:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_DISSOLVE_WITH_TEXT;
                break;
            case 11:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_SHAKE;
                break;
            case 12:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_MSGBOX;
                break;
            case 13:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_PLAY_FX;
                break;
            case 14:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_KILL_FX;
                break;
            case 15:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_SOUND_PLAY;
                break;
            case 16:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_SOUND_STOP;
                break;
            case 17:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_SOUND_PAUSE;
                break;
            case 18:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_SOUND_FADE;
                break;
            case 19:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_SOUND_RESUME;
                break;
            case 20:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CSF_SOUND_VOLUME;
                break;
            default:
                // Any other wire number throws, so the default-initialized local is not returned
                // for unknown steps.
                reader.ThrowEnumException(typeof(global::ixtador.Enums.CutSceneFunction), wireValue);
                break;
        }

        return EnumUnion;
    }

    /// <summary>
    /// Writes an ItemType as field 1, with IT_NONE through IT_MOUNT as 0 to 7. This table must
    /// match the ItemType Read switch pair for pair.
    /// </summary>
    private static void Write(global::ixtador.Enums.ItemType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == global::ixtador.Enums.ItemType.IT_NONE)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.ItemType.IT_WEAPON)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.ItemType.IT_ARMOR)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == global::ixtador.Enums.ItemType.IT_ACCESSORIES)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == global::ixtador.Enums.ItemType.IT_GIFTPACK)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else if (value == global::ixtador.Enums.ItemType.IT_CONSUMABLE)
        {
            ProtoWriter.WriteInt32(5, writer);
        }
        else if (value == global::ixtador.Enums.ItemType.IT_ITEM)
        {
            // IT_ITEM is 6 and IT_MOUNT is 7. These numbers have no counterpart in EquipType,
            // whose highest value is 5.
            ProtoWriter.WriteInt32(6, writer);
        }
        else if (value == global::ixtador.Enums.ItemType.IT_MOUNT)
        {
            ProtoWriter.WriteInt32(7, writer);
        }
        else
        {
            // An unlisted ItemType throws after the header.
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Reads an ItemType from the varint payload. Only 0 to 7 are valid.
    /// </summary>
    private static global::ixtador.Enums.ItemType Read(global::ixtador.Enums.ItemType value, ProtoReader reader)
    {
        global::ixtador.Enums.ItemType EnumUnion = default(global::ixtador.Enums.ItemType);
        int wireValue = reader.ReadInt32();

        switch (wireValue)
        {
            case 0:
                EnumUnion = global::ixtador.Enums.ItemType.IT_NONE;
                break;
            case 1:
                EnumUnion = global::ixtador.Enums.ItemType.IT_WEAPON;
                break;
            case 2:
                EnumUnion = global::ixtador.Enums.ItemType.IT_ARMOR;
                break;
            case 3:
                EnumUnion = global::ixtador.Enums.ItemType.IT_ACCESSORIES;
                break;
            case 4:
                EnumUnion = global::ixtador.Enums.ItemType.IT_GIFTPACK;
                break;
            case 5:
                EnumUnion = global::ixtador.Enums.ItemType.IT_CONSUMABLE;
                break;
            case 6:
                EnumUnion = global::ixtador.Enums.ItemType.IT_ITEM;
                break;
            case 7:
                EnumUnion = global::ixtador.Enums.ItemType.IT_MOUNT;
                break;
            default:
                // Any other wire number throws.
                reader.ThrowEnumException(typeof(global::ixtador.Enums.ItemType), wireValue);
                break;
        }

        return EnumUnion;
    }

    /// <summary>
    /// Writes an ItemQualityType as field 1, with IQT_NA, IQT_WHITE, IQT_BLUE, IQT_PURPLE and
    /// IQT_ORANGE as 0 to 4. For example, IQT_ORANGE becomes 0x08 0x04.
    /// </summary>
    private static void Write(global::ixtador.Enums.ItemQualityType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == global::ixtador.Enums.ItemQualityType.IQT_NA)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.ItemQualityType.IQT_WHITE)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.ItemQualityType.IQT_BLUE)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == global::ixtador.Enums.ItemQualityType.IQT_PURPLE)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == global::ixtador.Enums.ItemQualityType.IQT_ORANGE)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else
        {
            // An unlisted quality throws after the header.
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Reads an ItemQualityType from the varint payload. Only 0 to 4 are valid.
    /// </summary>
    private static global::ixtador.Enums.ItemQualityType Read(global::ixtador.Enums.ItemQualityType value, ProtoReader reader)
    {
        global::ixtador.Enums.ItemQualityType EnumUnion = default(global::ixtador.Enums.ItemQualityType);
        int wireValue = reader.ReadInt32();

        switch (wireValue)
        {
            case 0:
                EnumUnion = global::ixtador.Enums.ItemQualityType.IQT_NA;
                break;
            case 1:
                EnumUnion = global::ixtador.Enums.ItemQualityType.IQT_WHITE;
                break;
            case 2:
                EnumUnion = global::ixtador.Enums.ItemQualityType.IQT_BLUE;
                break;
            case 3:
                EnumUnion = global::ixtador.Enums.ItemQualityType.IQT_PURPLE;
                break;
            case 4:
                EnumUnion = global::ixtador.Enums.ItemQualityType.IQT_ORANGE;
                break;
            default:
                // Any other wire number throws.
                reader.ThrowEnumException(typeof(global::ixtador.Enums.ItemQualityType), wireValue);
                break;
        }

        return EnumUnion;
    }

    /// <summary>
    /// Writes a GuildPositionType as field 1, with GPT_NONE, GPT_MEMBER, GPT_MANAGER,
    /// GPT_VICE_LEADER and GPT_LEADER as 0 to 4. Both sides must keep this order, because the
    /// numbers are matched exactly.
    /// </summary>
    private static void Write(global::ixtador.Enums.GuildPositionType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == global::ixtador.Enums.GuildPositionType.GPT_NONE)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.GuildPositionType.GPT_MEMBER)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.GuildPositionType.GPT_MANAGER)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == global::ixtador.Enums.GuildPositionType.GPT_VICE_LEADER)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == global::ixtador.Enums.GuildPositionType.GPT_LEADER)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else
        {
            // An unlisted position throws after the header.
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Reads a GuildPositionType from the varint payload. Only 0 to 4 are valid.
    /// </summary>
    private static global::ixtador.Enums.GuildPositionType Read(global::ixtador.Enums.GuildPositionType value, ProtoReader reader)
    {
        global::ixtador.Enums.GuildPositionType EnumUnion = default(global::ixtador.Enums.GuildPositionType);
        int wireValue = reader.ReadInt32();

        switch (wireValue)
        {
            case 0:
                EnumUnion = global::ixtador.Enums.GuildPositionType.GPT_NONE;
                break;
            case 1:
                EnumUnion = global::ixtador.Enums.GuildPositionType.GPT_MEMBER;
                break;
            case 2:
                EnumUnion = global::ixtador.Enums.GuildPositionType.GPT_MANAGER;
                break;
            case 3:
                EnumUnion = global::ixtador.Enums.GuildPositionType.GPT_VICE_LEADER;
                break;
            case 4:
                EnumUnion = global::ixtador.Enums.GuildPositionType.GPT_LEADER;
                break;
            default:
                // Any other wire number throws.
                reader.ThrowEnumException(typeof(global::ixtador.Enums.GuildPositionType), wireValue);
                break;
        }

        return EnumUnion;
    }

    /// <summary>
    /// Writes a FailType as field 1, with FT_NA through FT_INVAILD_DATA as 0 to 7. The member names
    /// are used exactly as the enum spells them.
    /// </summary>
    private static void Write(global::ixtador.Enums.FailType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == global::ixtador.Enums.FailType.FT_NA)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.FailType.FT_INVAILD_REQUEST)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.FailType.FT_INVAILD_REQUEST_USER)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == global::ixtador.Enums.FailType.FT_INVAILD_REQUEST_OPERATION)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == global::ixtador.Enums.FailType.FT_NOT_EXIST_USER)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else if (value == global::ixtador.Enums.FailType.FT_NOT_EXIST_LAYER)
        {
            ProtoWriter.WriteInt32(5, writer);
        }
        else if (value == global::ixtador.Enums.FailType.FT_NOT_INITIALIZED)
        {
            ProtoWriter.WriteInt32(6, writer);
        }
        else if (value == global::ixtador.Enums.FailType.FT_INVAILD_DATA)
        {
            ProtoWriter.WriteInt32(7, writer);
        }
        else
        {
            // An unlisted FailType throws after the header.
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Reads a FailType from the varint payload. Only 0 to 7 are valid, and the field header must
    /// already have been consumed.
    /// </summary>
    private static global::ixtador.Enums.FailType Read(global::ixtador.Enums.FailType value, ProtoReader reader)
    {
        global::ixtador.Enums.FailType EnumUnion = default(global::ixtador.Enums.FailType);
        int wireValue = reader.ReadInt32();

        switch (wireValue)
        {
            case 0:
                EnumUnion = global::ixtador.Enums.FailType.FT_NA;
                break;
            case 1:
                EnumUnion = global::ixtador.Enums.FailType.FT_INVAILD_REQUEST;
                break;
            case 2:
                EnumUnion = global::ixtador.Enums.FailType.FT_INVAILD_REQUEST_USER;
                break;
            case 3:
                EnumUnion = global::ixtador.Enums.FailType.FT_INVAILD_REQUEST_OPERATION;
                break;
            case 4:
                EnumUnion = global::ixtador.Enums.FailType.FT_NOT_EXIST_USER;
                break;
            case 5:
                EnumUnion = global::ixtador.Enums.FailType.FT_NOT_EXIST_LAYER;
                break;
            case 6:
                EnumUnion = global::ixtador.Enums.FailType.FT_NOT_INITIALIZED;
                break;
            case 7:
                EnumUnion = global::ixtador.Enums.FailType.FT_INVAILD_DATA;
                break;
            default:
                // Any other wire number throws.
                reader.ThrowEnumException(typeof(global::ixtador.Enums.FailType), wireValue);
                break;
        }

        return EnumUnion;
    }

    /// <summary>
    /// Writes an NPCFuncType as field 1, with NPCFunc_NA through NPCFunc_Repair as 0 to 9. For
    /// example, NPCFunc_Repair becomes 0x08 0x09.
    /// </summary>
    private static void Write(global::ixtador.Enums.NPCFuncType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == global::ixtador.Enums.NPCFuncType.NPCFunc_NA)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.NPCFuncType.NPCFunc_Store)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.NPCFuncType.NPCFunc_Power)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == global::ixtador.Enums.NPCFuncType.NPCFunc_Mission)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == global::ixtador.Enums.NPCFuncType.NPCFunc_Map)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else if (value == global::ixtador.Enums.NPCFuncType.NPCFunc_Enhance)
        {
            ProtoWriter.WriteInt32(5, writer);
        }
        else if (value == global::ixtador.Enums.NPCFuncType.NPCFunc_Exchange)
        {
            ProtoWriter.WriteInt32(6, writer);
        }
        else if (value == global::ixtador.Enums.NPCFuncType.NPCFunc_Gacha)
        {
            ProtoWriter.WriteInt32(7, writer);
        }
        else if (value == global::ixtador.Enums.NPCFuncType.NPCFunc_Guild)
        {
            ProtoWriter.WriteInt32(8, writer);
        }
        else if (value == global::ixtador.Enums.NPCFuncType.NPCFunc_Repair)
        {
            ProtoWriter.WriteInt32(9, writer);
        }
        else
        {
            // An unlisted NPCFuncType throws after the 0x08 header has been written.
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }
}
