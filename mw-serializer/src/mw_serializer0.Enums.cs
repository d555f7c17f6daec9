/*
 * Converts several game enums to protobuf varint numbers and back using explicit branch tables,
 * with one private static Write and one Read overload per enum type; C# overload resolution picks
 * the overload from the enum parameter's type. Each Write emits a field-1 header with the Variant
 * wire type, then writes an integer chosen by comparing the value with named members in order.
 * Each Read takes one int32 from the reader and switches it back to a member. The numbers are
 * literals in this code, so a Write and its Read must use the same numbering or values will not
 * survive a round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Reflection.Emit;

/// <summary>
/// Serializer type: mw_serializer0 .
/// </summary>
public sealed partial class mw_serializer0 : TypeModel
{
    /// <summary>
    /// Encodes an EffectType by walking an if/else chain from ET_None to ET_HPStolen and writing
    /// that member's position, 0 through 23. The number comes from this chain, not from the enum's
    /// underlying value, so renumbering the enum leaves the wire form unchanged. Reordering,
    /// inserting or removing branches here changes the wire form, and the EffectType Read below
    /// must then be changed to match.
    /// </summary>
    private static void Write(global::ixtador.Enums.EffectType value, ProtoWriter writer)
    {
        // The header goes out before the value is checked, so an unmatched value reaches
        // ThrowEnumException after the field-1 header is already on the writer. Under protobuf
        // encoding this header is (1 << 3) | 0 = 8, a single byte 0x08.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Branch order only sets how many equality tests run before a match. ET_None matches on
        // the first test, and ET_HPStolen, the last member, needs 24 tests. Only the literal
        // numbers, not the test order, must stay aligned with Read.
        if (value == global::ixtador.Enums.EffectType.ET_None)
        {
            // Writing 0 for ET_None still emits the header and a zero byte, 0x08 0x00. The field
            // is therefore present on the wire, not left out as a default.
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_Str)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_Dex)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_Int)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_HP)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_PAtt)
        {
            ProtoWriter.WriteInt32(5, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_PDef)
        {
            ProtoWriter.WriteInt32(6, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_MDef)
        {
            ProtoWriter.WriteInt32(7, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_MFact)
        {
            ProtoWriter.WriteInt32(8, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_HPResume)
        {
            // Numbers from here up are positions in this chain, not anything derived from the
            // member names. ET_HPResume is 9 simply because it is the tenth branch.
            ProtoWriter.WriteInt32(9, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_MPResume)
        {
            ProtoWriter.WriteInt32(10, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_CritProp)
        {
            ProtoWriter.WriteInt32(11, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_CritNum)
        {
            ProtoWriter.WriteInt32(12, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_MoveSpeed)
        {
            ProtoWriter.WriteInt32(13, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_SkillNum)
        {
            ProtoWriter.WriteInt32(14, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_MP)
        {
            ProtoWriter.WriteInt32(15, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_PreMP)
        {
            ProtoWriter.WriteInt32(16, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_PDam)
        {
            ProtoWriter.WriteInt32(17, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_MDam)
        {
            ProtoWriter.WriteInt32(18, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_PDamReduce)
        {
            ProtoWriter.WriteInt32(19, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_MDamReduce)
        {
            ProtoWriter.WriteInt32(20, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_HitNum)
        {
            ProtoWriter.WriteInt32(21, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_MissNum)
        {
            ProtoWriter.WriteInt32(22, writer);
        }
        else if (value == global::ixtador.Enums.EffectType.ET_HPStolen)
        {
            // 23 is below 128, so its varint is one byte, 0x17. With the header, the whole field
            // takes two bytes, 0x08 0x17.
            ProtoWriter.WriteInt32(23, writer);
        }
        else
        {
            // Any EffectType that is not one of the 24 listed members lands here, for example a
            // value made by casting an arbitrary integer. Nothing is written for the number; the
            // value is passed to ProtoWriter.ThrowEnumException together with this writer.
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Decodes one EffectType from the reader's current varint. It reads no field header, so the
    /// caller must already have consumed the header that Write emits before calling this. Cases 0
    /// to 23 must mirror the Write chain above exactly.
    /// </summary>
    private static global::ixtador.Enums.EffectType Read(global::ixtador.Enums.EffectType value, ProtoReader reader)
    {
        // Initialising the local keeps it definitely assigned on every path the compiler sees,
        // including the default branch. Each listed case overwrites it before the return.
        global::ixtador.Enums.EffectType EffectType = default(global::ixtador.Enums.EffectType);
        // ReadInt32 takes the varint as a signed 32-bit value. A stored 0x17 comes back as 23,
        // which selects ET_HPStolen below.
        int wireValue = reader.ReadInt32();

        // This switch is the inverse of the Write chain: case n yields the member that Write
        // encodes as n. For example, ET_MoveSpeed is written as 13, and 13 is read back as
        // ET_MoveSpeed.
        switch (wireValue)
        {
            case 0:
                EffectType = global::ixtador.Enums.EffectType.ET_None;
                break;
            case 1:
                EffectType = global::ixtador.Enums.EffectType.ET_Str;
                break;
            case 2:
                EffectType = global::ixtador.Enums.EffectType.ET_Dex;
                break;
            case 3:
                EffectType = global::ixtador.Enums.EffectType.ET_Int;
                break;
            case 4:
                EffectType = global::ixtador.Enums.EffectType.ET_HP;
                break;
            case 5:
                EffectType = global::ixtador.Enums.EffectType.ET_PAtt;
                break;
            case 6:
                EffectType = global::ixtador.Enums.EffectType.ET_PDef;
                break;
            case 7:
                EffectType = global::ixtador.Enums.EffectType.ET_MDef;
                break;
            case 8:
                EffectType = global::ixtador.Enums.EffectType.ET_MFact;
                break;
            case 9:
                EffectType = global::ixtador.Enums.EffectType.ET_HPResume;
                break;
            case 10:
                EffectType = global::ixtador.Enums.EffectType.ET_MPResume;
                break;
            case 11:
                EffectType = global::ixtador.Enums.EffectType.ET_CritProp;
                break;
            case 12:
                EffectType = global::ixtador.Enums.EffectType.ET_CritNum;
                break;
            case 13:
                EffectType = global::ixtador.Enums.EffectType.ET_MoveSpeed;
                break;
            case 14:
                EffectType = global::ixtador.Enums.EffectType.ET_SkillNum;
                break;
            case 15:
                EffectType = global::ixtador.Enums.EffectType.ET_MP;
                break;
            case 16:
                EffectType = global::ixtador.Enums.EffectType.ET_PreMP;
                break;
            case 17:
                EffectType = global::ixtador.Enums.EffectType.ET_PDam;
                break;
            case 18:
                EffectType = global::ixtador.Enums.EffectType.ET_MDam;
                break;
            case 19:
                EffectType = global::ixtador.Enums.EffectType.ET_PDamReduce;
                break;
            case 20:
                EffectType = global::ixtador.Enums.EffectType.ET_MDamReduce;
                break;
            case 21:
                EffectType = global::ixtador.Enums.EffectType.ET_HitNum;
                break;
            case 22:
                EffectType = global::ixtador.Enums.EffectType.ET_MissNum;
                break;
            case 23:
                EffectType = global::ixtador.Enums.EffectType.ET_HPStolen;
                break;
            default:
                // Any number without a case, such as 24 or a negative value, is passed to
                // ThrowEnumException along with the EffectType type and the raw number. It is not
                // mapped to any member.
                reader.ThrowEnumException(typeof(global::ixtador.Enums.EffectType), wireValue);
                break;
        }

        return EffectType;
    }

    /// <summary>
    /// Encodes MissionType in the same header-then-number form, using 0 for MIIISON_None through 4
    /// for Carnival. These five numbers must match the cases in the MissionType Read below.
    /// </summary>
    private static void Write(global::ixtador.Enums.MissionType value, ProtoWriter writer)
    {
        // Every Write here uses field 1 with the Variant wire type. An encoded MissionType
        // therefore has the same shape on the wire as an encoded EffectType, one header byte
        // followed by one number byte. Which enum the bytes mean depends only on which Read the
        // caller picks.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == global::ixtador.Enums.MissionType.MIIISON_None)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.MissionType.Richang)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.MissionType.Chengjiu)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == global::ixtador.Enums.MissionType.Guild)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == global::ixtador.Enums.MissionType.Carnival)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else
        {
            // Reached for any MissionType value outside the five named members; no number is
            // written for it.
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Reverses the MissionType Write over 0 to 4, so 3 yields Guild and 4 yields Carnival. Like
    /// the other Reads, it expects the reader to be positioned on the value, past the field header.
    /// </summary>
    private static global::ixtador.Enums.MissionType Read(global::ixtador.Enums.MissionType value, ProtoReader reader)
    {
        global::ixtador.Enums.MissionType EnumUnion = default(global::ixtador.Enums.MissionType);
        int wireValue = reader.ReadInt32();

        switch (wireValue)
        {
            case 0:
                EnumUnion = global::ixtador.Enums.MissionType.MIIISON_None;
                break;
            case 1:
                EnumUnion = global::ixtador.Enums.MissionType.Richang;
                break;
            case 2:
                EnumUnion = global::ixtador.Enums.MissionType.Chengjiu;
                break;
            case 3:
                EnumUnion = global::ixtador.Enums.MissionType.Guild;
                break;
            case 4:
                EnumUnion = global::ixtador.Enums.MissionType.Carnival;
                break;
            default:
                // An unknown number, for example 5, is reported with typeof(MissionType), so the
                // exception identifies which enum failed to decode.
                reader.ThrowEnumException(typeof(global::ixtador.Enums.MissionType), wireValue);
                break;
        }

        return EnumUnion;
    }

    /// <summary>
    /// Encodes MissionTag, which has only three legal numbers: 0 for MISSION_TAG_None, 1 for
    /// GuildFubenFinish and 2 for GuildFubenMvp.
    /// </summary>
    private static void Write(global::ixtador.Enums.MissionTag value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == global::ixtador.Enums.MissionTag.MISSION_TAG_None)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.MissionTag.GuildFubenFinish)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.MissionTag.GuildFubenMvp)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else
        {
            // Any MissionTag other than the three branches above goes to the enum-exception helper
            // instead of being written.
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Mirrors the MissionTag Write: a stored 2 comes back as GuildFubenMvp, and 3 or higher has no
    /// case.
    /// </summary>
    private static global::ixtador.Enums.MissionTag Read(global::ixtador.Enums.MissionTag value, ProtoReader reader)
    {
        global::ixtador.Enums.MissionTag EnumUnion = default(global::ixtador.Enums.MissionTag);
        int wireValue = reader.ReadInt32();

        switch (wireValue)
        {
            case 0:
                EnumUnion = global::ixtador.Enums.MissionTag.MISSION_TAG_None;
                break;
            case 1:
                EnumUnion = global::ixtador.Enums.MissionTag.GuildFubenFinish;
                break;
            case 2:
                EnumUnion = global::ixtador.Enums.MissionTag.GuildFubenMvp;
                break;
            default:
                // Out-of-range numbers are rejected, not clamped, so data carrying a tag number
                // this switch lacks fails at read time.
                reader.ThrowEnumException(typeof(global::ixtador.Enums.MissionTag), wireValue);
                break;
        }

        return EnumUnion;
    }

    /// <summary>
    /// Encodes EquipType with Weapon at 0 and Neck at 5. This chain has no none-style member, so a
    /// 0 on the wire means Weapon for this enum, and the Read below must keep that meaning.
    /// </summary>
    private static void Write(global::ixtador.Enums.EquipType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == global::ixtador.Enums.EquipType.Weapon)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.EquipType.SecWea)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.EquipType.Head)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == global::ixtador.Enums.EquipType.Body)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == global::ixtador.Enums.EquipType.Feet)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else if (value == global::ixtador.Enums.EquipType.Neck)
        {
            ProtoWriter.WriteInt32(5, writer);
        }
        else
        {
            // Reached for any EquipType outside the six slots listed above.
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Reverses the EquipType Write over 0 to 5: 0 yields Weapon, 5 yields Neck, and 6 or more
    /// falls to the default branch.
    /// </summary>
    private static global::ixtador.Enums.EquipType Read(global::ixtador.Enums.EquipType value, ProtoReader reader)
    {
        global::ixtador.Enums.EquipType EnumUnion = default(global::ixtador.Enums.EquipType);
        int wireValue = reader.ReadInt32();

        switch (wireValue)
        {
            case 0:
                EnumUnion = global::ixtador.Enums.EquipType.Weapon;
                break;
            case 1:
                EnumUnion = global::ixtador.Enums.EquipType.SecWea;
                break;
            case 2:
                EnumUnion = global::ixtador.Enums.EquipType.Head;
                break;
            case 3:
                EnumUnion = global::ixtador.Enums.EquipType.Body;
                break;
            case 4:
                EnumUnion = global::ixtador.Enums.EquipType.Feet;
                break;
            case 5:
                EnumUnion = global::ixtador.Enums.EquipType.Neck;
                break;
            default:
                reader.ThrowEnumException(typeof(global::ixtador.Enums.EquipType), wireValue);
                break;
        }

        return EnumUnion;
    }

    /// <summary>
    /// Encodes one of 21 CutSceneFunction members, CS_ChangeScene as 0 through CS_ShowPet as 20.
    /// The chain is tested top to bottom, so members near the end cost more comparisons.
    /// </summary>
    private static void Write(global::ixtador.Enums.CutSceneFunction value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == global::ixtador.Enums.CutSceneFunction.CS_ChangeScene)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_FadeOut)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_FadeIn)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_Wait)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_Talk)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_PlayAnimation)
        {
            ProtoWriter.WriteInt32(5, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_Move)
        {
            ProtoWriter.WriteInt32(6, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_FadeText)
        {
            ProtoWriter.WriteInt32(7, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_SpawnNPC)
        {
            ProtoWriter.WriteInt32(8, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_MoveCamera)
        {
            ProtoWriter.WriteInt32(9, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_RemoveNPC)
        {
            ProtoWriter.WriteInt32(10, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_HideMonsters)
        {
            ProtoWriter.WriteInt32(11, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_CameraAnimation)
        {
            ProtoWriter.WriteInt32(12, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_PlayBgm)
        {
            ProtoWriter.WriteInt32(13, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_StopBgm)
        {
            ProtoWriter.WriteInt32(14, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_CameraShake)
        {
            ProtoWriter.WriteInt32(15, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_PlayEffect)
        {
            ProtoWriter.WriteInt32(16, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_PlaySkill)
        {
            ProtoWriter.WriteInt32(17, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_Teleport)
        {
            ProtoWriter.WriteInt32(18, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_HidePet)
        {
            ProtoWriter.WriteInt32(19, writer);
        }
        else if (value == global::ixtador.Enums.CutSceneFunction.CS_ShowPet)
        {
            ProtoWriter.WriteInt32(20, writer);
        }
        else
        {
            // A CutSceneFunction not covered by the 21 branches, such as one cast from an
            // arbitrary integer, is reported here.
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Decodes a CutSceneFunction; its cases must stay in step with the Write chain. For example,
    /// if CS_Teleport moved away from 18, data already stored with 18 would decode to a different
    /// member or fail.
    /// </summary>
    private static global::ixtador.Enums.CutSceneFunction Read(global::ixtador.Enums.CutSceneFunction value, ProtoReader reader)
    {
        global::ixtador.Enums.CutSceneFunction EnumUnion = default(global::ixtador.Enums.CutSceneFunction);
        int wireValue = reader.ReadInt32();

        switch (wireValue)
        {
            case 0:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_ChangeScene;
                break;
            case 1:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_FadeOut;
                break;
            case 2:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_FadeIn;
                break;
            case 3:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_Wait;
                break;
            case 4:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_Talk;
                break;
            case 5:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_PlayAnimation;
                break;
            case 6:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_Move;
                break;
            case 7:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_FadeText;
                break;
            case 8:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_SpawnNPC;
                break;
            case 9:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_MoveCamera;
                break;
            case 10:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_RemoveNPC;
                break;
            case 11:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_HideMonsters;
                break;
            case 12:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_CameraAnimation;
                break;
            case 13:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_PlayBgm;
                break;
            case 14:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_StopBgm;
                break;
            case 15:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_CameraShake;
                break;
            case 16:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_PlayEffect;
                break;
            case 17:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_PlaySkill;
                break;
            case 18:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_Teleport;
                break;
            case 19:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_HidePet;
                break;
            case 20:
                EnumUnion = global::ixtador.Enums.CutSceneFunction.CS_ShowPet;
                break;
            default:
                // Any number outside 0 to 20 reaches here together with the CutSceneFunction type,
                // so a bad cut-scene step is reported rather than silently mapped.
                reader.ThrowEnumException(typeof(global::ixtador.Enums.CutSceneFunction), wireValue);
                break;
        }

        return EnumUnion;
    }

    /// <summary>
    /// Encodes ItemType as 0 for IT_Equip through 7 for IT_Drug, in the shared field-1 varint form.
    /// As with EquipType, 0 is a real member here, not a none value.
    /// </summary>
    private static void Write(global::ixtador.Enums.ItemType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == global::ixtador.Enums.ItemType.IT_Equip)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.ItemType.IT_Quest)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.ItemType.IT_Scroll)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == global::ixtador.Enums.ItemType.IT_Treasure)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == global::ixtador.Enums.ItemType.IT_Medal)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else if (value == global::ixtador.Enums.ItemType.IT_Cost)
        {
            ProtoWriter.WriteInt32(5, writer);
        }
        else if (value == global::ixtador.Enums.ItemType.IT_Comm)
        {
            ProtoWriter.WriteInt32(6, writer);
        }
        else if (value == global::ixtador.Enums.ItemType.IT_Drug)
        {
            ProtoWriter.WriteInt32(7, writer);
        }
        else
        {
            // Any ItemType beyond the eight listed members is reported here, and no number is
            // written.
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Inverse of the ItemType Write: for example, 2 yields IT_Scroll, 7 yields IT_Drug, and 8
    /// reaches the default branch.
    /// </summary>
    private static global::ixtador.Enums.ItemType Read(global::ixtador.Enums.ItemType value, ProtoReader reader)
    {
        global::ixtador.Enums.ItemType EnumUnion = default(global::ixtador.Enums.ItemType);
        int wireValue = reader.ReadInt32();

        switch (wireValue)
        {
            case 0:
                EnumUnion = global::ixtador.Enums.ItemType.IT_Equip;
                break;
            case 1:
                EnumUnion = global::ixtador.Enums.ItemType.IT_Quest;
                break;
            case 2:
                EnumUnion = global::ixtador.Enums.ItemType.IT_Scroll;
                break;
            case 3:
                EnumUnion = global::ixtador.Enums.ItemType.IT_Treasure;
                break;
            case 4:
                EnumUnion = global::ixtador.Enums.ItemType.IT_Medal;
                break;
            case 5:
                EnumUnion = global::ixtador.Enums.ItemType.IT_Cost;
                break;
            case 6:
                EnumUnion = global::ixtador.Enums.ItemType.IT_Comm;
                break;
            case 7:
                EnumUnion = global::ixtador.Enums.ItemType.IT_Drug;
                break;
            default:
                reader.ThrowEnumException(typeof(global::ixtador.Enums.ItemType), wireValue);
                break;
        }

        return EnumUnion;
    }

    /// <summary>
    /// Encodes ItemQualityType from IQT_Normal at 0 to IQT_Legend at 4. The wire number follows the
    /// order of this chain, not the enum's underlying values.
    /// </summary>
    private static void Write(global::ixtador.Enums.ItemQualityType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == global::ixtador.Enums.ItemQualityType.IQT_Normal)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.ItemQualityType.IQT_Good)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.ItemQualityType.IQT_Perfect)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == global::ixtador.Enums.ItemQualityType.IQT_Excellent)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == global::ixtador.Enums.ItemQualityType.IQT_Legend)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Maps 0 to 4 back to quality members; for instance, 3 becomes IQT_Excellent and 1 becomes
    /// IQT_Good.
    /// </summary>
    private static global::ixtador.Enums.ItemQualityType Read(global::ixtador.Enums.ItemQualityType value, ProtoReader reader)
    {
        global::ixtador.Enums.ItemQualityType EnumUnion = default(global::ixtador.Enums.ItemQualityType);
        int wireValue = reader.ReadInt32();

        switch (wireValue)
        {
            case 0:
                EnumUnion = global::ixtador.Enums.ItemQualityType.IQT_Normal;
                break;
            case 1:
                EnumUnion = global::ixtador.Enums.ItemQualityType.IQT_Good;
                break;
            case 2:
                EnumUnion = global::ixtador.Enums.ItemQualityType.IQT_Perfect;
                break;
            case 3:
                EnumUnion = global::ixtador.Enums.ItemQualityType.IQT_Excellent;
                break;
            case 4:
                EnumUnion = global::ixtador.Enums.ItemQualityType.IQT_Legend;
                break;
            default:
                // Quality numbers of 5 or above, or negative ones, have no case and are rejected
                // with the ItemQualityType type.
                reader.ThrowEnumException(typeof(global::ixtador.Enums.ItemQualityType), wireValue);
                break;
        }

        return EnumUnion;
    }

    /// <summary>
    /// Encodes GuildPositionType, NoneGuildPosition as 0 through President as 4. The five numbers
    /// must match the Read that follows.
    /// </summary>
    private static void Write(global::ixtador.Enums.GuildPositionType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == global::ixtador.Enums.GuildPositionType.NoneGuildPosition)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.GuildPositionType.Member)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.GuildPositionType.Senior)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == global::ixtador.Enums.GuildPositionType.VicePresident)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == global::ixtador.Enums.GuildPositionType.President)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Reverses the GuildPositionType Write: 2 yields Senior, 4 yields President, and any other
    /// number goes to the default branch.
    /// </summary>
    private static global::ixtador.Enums.GuildPositionType Read(global::ixtador.Enums.GuildPositionType value, ProtoReader reader)
    {
        global::ixtador.Enums.GuildPositionType EnumUnion = default(global::ixtador.Enums.GuildPositionType);
        int wireValue = reader.ReadInt32();

        switch (wireValue)
        {
            case 0:
                EnumUnion = global::ixtador.Enums.GuildPositionType.NoneGuildPosition;
                break;
            case 1:
                EnumUnion = global::ixtador.Enums.GuildPositionType.Member;
                break;
            case 2:
                EnumUnion = global::ixtador.Enums.GuildPositionType.Senior;
                break;
            case 3:
                EnumUnion = global::ixtador.Enums.GuildPositionType.VicePresident;
                break;
            case 4:
                EnumUnion = global::ixtador.Enums.GuildPositionType.President;
                break;
            default:
                reader.ThrowEnumException(typeof(global::ixtador.Enums.GuildPositionType), wireValue);
                break;
        }

        return EnumUnion;
    }

    /// <summary>
    /// Encodes FailType starting from FAIL_QUEST at 0 and ending with FAIL_COMM at 7. There is no
    /// none member, so a 0 on the wire decodes to FAIL_QUEST.
    /// </summary>
    private static void Write(global::ixtador.Enums.FailType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == global::ixtador.Enums.FailType.FAIL_QUEST)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.FailType.FAIL_BAG)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.FailType.FAIL_EQUIP)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == global::ixtador.Enums.FailType.FAIL_ENHANCEEQUIP)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == global::ixtador.Enums.FailType.FAIL_SKILLPLATE)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else if (value == global::ixtador.Enums.FailType.FAIL_PET)
        {
            ProtoWriter.WriteInt32(5, writer);
        }
        else if (value == global::ixtador.Enums.FailType.FAIL_PVPRANK)
        {
            ProtoWriter.WriteInt32(6, writer);
        }
        else if (value == global::ixtador.Enums.FailType.FAIL_COMM)
        {
            ProtoWriter.WriteInt32(7, writer);
        }
        else
        {
            // Any FailType that matches none of the eight branches is reported through the
            // writer's enum-exception helper.
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Mirrors the FailType Write: 6 yields FAIL_PVPRANK, 7 yields FAIL_COMM, and 8 or more is
    /// rejected.
    /// </summary>
    private static global::ixtador.Enums.FailType Read(global::ixtador.Enums.FailType value, ProtoReader reader)
    {
        global::ixtador.Enums.FailType EnumUnion = default(global::ixtador.Enums.FailType);
        int wireValue = reader.ReadInt32();

        switch (wireValue)
        {
            case 0:
                EnumUnion = global::ixtador.Enums.FailType.FAIL_QUEST;
                break;
            case 1:
                EnumUnion = global::ixtador.Enums.FailType.FAIL_BAG;
                break;
            case 2:
                EnumUnion = global::ixtador.Enums.FailType.FAIL_EQUIP;
                break;
            case 3:
                EnumUnion = global::ixtador.Enums.FailType.FAIL_ENHANCEEQUIP;
                break;
            case 4:
                EnumUnion = global::ixtador.Enums.FailType.FAIL_SKILLPLATE;
                break;
            case 5:
                EnumUnion = global::ixtador.Enums.FailType.FAIL_PET;
                break;
            case 6:
                EnumUnion = global::ixtador.Enums.FailType.FAIL_PVPRANK;
                break;
            case 7:
                EnumUnion = global::ixtador.Enums.FailType.FAIL_COMM;
                break;
            default:
                reader.ThrowEnumException(typeof(global::ixtador.Enums.FailType), wireValue);
                break;
        }

        return EnumUnion;
    }

    /// <summary>
    /// Encodes NPCFuncType, NPCFUNC_NONE as 0 through NPCFUNC_ACTIVATION_CODE as 9, using the same
    /// field-1 header and chain-position numbering as the other Writes.
    /// </summary>
    private static void Write(global::ixtador.Enums.NPCFuncType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == global::ixtador.Enums.NPCFuncType.NPCFUNC_NONE)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == global::ixtador.Enums.NPCFuncType.NPCFUNC_PET)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == global::ixtador.Enums.NPCFuncType.NPCFUNC_ITEM)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == global::ixtador.Enums.NPCFuncType.NPCFUNC_EQUIP)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == global::ixtador.Enums.NPCFuncType.NPCFUNC_SECRET)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else if (value == global::ixtador.Enums.NPCFuncType.NPCFUNC_SKILL)
        {
            ProtoWriter.WriteInt32(5, writer);
        }
        else if (value == global::ixtador.Enums.NPCFuncType.NPCFUNC_BADGE)
        {
            ProtoWriter.WriteInt32(6, writer);
        }
        else if (value == global::ixtador.Enums.NPCFuncType.NPCFUNC_STORAGE)
        {
            ProtoWriter.WriteInt32(7, writer);
        }
        else if (value == global::ixtador.Enums.NPCFuncType.NPCFUNC_MEDAL)
        {
            ProtoWriter.WriteInt32(8, writer);
        }
        else if (value == global::ixtador.Enums.NPCFuncType.NPCFUNC_ACTIVATION_CODE)
        {
            // 9 is the highest number this chain writes. It still fits in one varint byte, so with
            // the header the field is 0x08 0x09.
            ProtoWriter.WriteInt32(9, writer);
        }
        else
        {
            // Any NPCFuncType outside the ten branches reaches here after the header has already
            // been written; it is handed to ThrowEnumException instead of being written as a
            // number.
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }
}
