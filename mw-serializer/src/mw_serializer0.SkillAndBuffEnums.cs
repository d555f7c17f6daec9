#pragma warning disable 1591
using System;

public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel
{ 
    /// <summary>
    /// Writes a PawnMainType as field 1. The five members go to 0 through 4 in declaration order.
    /// For example, PMT_Dex produces the tag byte 0x08 and then the varint 0x02. A value that
    /// matches no member, such as a number cast to the enum, reaches ThrowEnumException after the
    /// tag has already been written.
    /// </summary>
    private static void Write(global::ixtador.Enums.PawnMainType value, ProtoBuf.ProtoWriter writer)
    {
        // Field number 1 with the Variant wire type encodes to the single tag byte 0x08 under
        // standard protobuf rules. The matching Read does not read this tag, so the caller on the
        // reading side must already have consumed it before calling Read.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // The chain compares against named members, so renumbering the enum's values does not
        // change the bytes on the wire. Only editing the literals here and in Read does.
        if(value == global::ixtador.Enums.PawnMainType.PMT_None)
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        else if(value == global::ixtador.Enums.PawnMainType.PMT_Str)
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        else if(value == global::ixtador.Enums.PawnMainType.PMT_Dex)
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        else if(value == global::ixtador.Enums.PawnMainType.PMT_Int)
            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        else if(value == global::ixtador.Enums.PawnMainType.PMT_Assist)
            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        else 
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
  
    /// <summary>
    /// Reads the payload of a PawnMainType field back into a member. Wire numbers 0 to 4 map to the
    /// same members that Write emits for them, so a value written and then read comes back
    /// unchanged. Negative numbers, and any number above 4, go to ThrowEnumException.
    /// </summary>
    private static global::ixtador.Enums.PawnMainType Read(global::ixtador.Enums.PawnMainType value, ProtoBuf.ProtoReader reader)
    {
        // The default initializer satisfies C# definite assignment. The compiler cannot see that
        // the ThrowEnumException branch leaves result unset, so the variable must hold a value on
        // every path.
        global::ixtador.Enums.PawnMainType result = default(global::ixtador.Enums.PawnMainType);
        // This reads only the varint payload, with the reader already positioned past the field
        // tag. For example, bytes 0x08 0x03 give num 3 here only if 0x08 was consumed earlier.
        int num = reader.ReadInt32();
        // Trace: num 3 fails the tests for 0, 1 and 2, then matches the fourth test, so result
        // becomes PMT_Int.
        if(num == 0)
            result = global::ixtador.Enums.PawnMainType.PMT_None;
        else if(num == 1)
            result = global::ixtador.Enums.PawnMainType.PMT_Str;
        else if(num == 2)
            result = global::ixtador.Enums.PawnMainType.PMT_Dex;
        else if(num == 3)
            result = global::ixtador.Enums.PawnMainType.PMT_Int;
        else if(num == 4)
            result = global::ixtador.Enums.PawnMainType.PMT_Assist;
        else
            reader.ThrowEnumException(typeof(global::ixtador.Enums.PawnMainType), num);
        // For any number from 0 to 4, this returns the member chosen by the chain.
        return result;
    }
  
    /// <summary>
    /// Writes a SkillTarget as field 1, using ten members numbered 0 through 9. A new member needs
    /// a branch here and a branch in the matching Read with the same number; otherwise Write throws
    /// for it, or Read rejects its number.
    /// </summary>
    private static void Write(global::ixtador.Enums.SkillTarget value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Example: Rand passes the first eight tests and matches the ninth, so the bytes 0x08 0x08
        // are written, the tag followed by the value 8.
        if(value == global::ixtador.Enums.SkillTarget.ST_None)
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        else if(value == global::ixtador.Enums.SkillTarget.Team)
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        else if(value == global::ixtador.Enums.SkillTarget.Other)
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        else if(value == global::ixtador.Enums.SkillTarget.Enemy)
            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        else if(value == global::ixtador.Enums.SkillTarget.Self)
            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        else if(value == global::ixtador.Enums.SkillTarget.EnemyFar)
            ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        else if(value == global::ixtador.Enums.SkillTarget.EnemyMinHP)
            ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        else if(value == global::ixtador.Enums.SkillTarget.TeamMinHP)
            ProtoBuf.ProtoWriter.WriteInt32(7, writer);
        else if(value == global::ixtador.Enums.SkillTarget.Rand)
            ProtoBuf.ProtoWriter.WriteInt32(8, writer);
        else if(value == global::ixtador.Enums.SkillTarget.RandTeam)
            ProtoBuf.ProtoWriter.WriteInt32(9, writer);
        else 
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
  
    /// <summary>
    /// Reads a SkillTarget payload. Numbers 0 to 9 mirror the numbers used by the SkillTarget
    /// Write, and any other number goes to ThrowEnumException.
    /// </summary>
    private static global::ixtador.Enums.SkillTarget Read(global::ixtador.Enums.SkillTarget value, ProtoBuf.ProtoReader reader)
    {
        global::ixtador.Enums.SkillTarget result = default(global::ixtador.Enums.SkillTarget);
        // The reader must already be past the field-1 tag. The int read here is the member number
        // alone.
        int num = reader.ReadInt32();
        // Trace: num 10 fails all ten equality tests and falls to the final else, which reports
        // the SkillTarget type and the number 10.
        if(num == 0)
            result = global::ixtador.Enums.SkillTarget.ST_None;
        else if(num == 1)
            result = global::ixtador.Enums.SkillTarget.Team;
        else if(num == 2)
            result = global::ixtador.Enums.SkillTarget.Other;
        else if(num == 3)
            result = global::ixtador.Enums.SkillTarget.Enemy;
        else if(num == 4)
            result = global::ixtador.Enums.SkillTarget.Self;
        else if(num == 5)
            result = global::ixtador.Enums.SkillTarget.EnemyFar;
        else if(num == 6)
            result = global::ixtador.Enums.SkillTarget.EnemyMinHP;
        else if(num == 7)
            result = global::ixtador.Enums.SkillTarget.TeamMinHP;
        else if(num == 8)
            result = global::ixtador.Enums.SkillTarget.Rand;
        else if(num == 9)
            result = global::ixtador.Enums.SkillTarget.RandTeam;
        else
            reader.ThrowEnumException(typeof(global::ixtador.Enums.SkillTarget), num);
        // This is reached with a mapped member for each number from 0 to 9.
        return result;
    }
  
    /// <summary>
    /// Writes a DamageType as field 1, mapping DT_None, DT_Damage and DT_Heal to 0, 1 and 2. Any
    /// other value goes to ThrowEnumException once the tag is written.
    /// </summary>
    private static void Write(global::ixtador.Enums.DamageType value, ProtoBuf.ProtoWriter writer)
    {
        // As with every Write here, the tag comes first. The Read for this type expects the caller
        // to have consumed it.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if(value == global::ixtador.Enums.DamageType.DT_None)
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        else if(value == global::ixtador.Enums.DamageType.DT_Damage)
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        else if(value == global::ixtador.Enums.DamageType.DT_Heal)
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        else 
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
  
    /// <summary>
    /// Reads a DamageType payload. Only the numbers 0, 1 and 2 produce a member; every other
    /// number, 3 for example, reaches ThrowEnumException.
    /// </summary>
    private static global::ixtador.Enums.DamageType Read(global::ixtador.Enums.DamageType value, ProtoBuf.ProtoReader reader)
    {
        global::ixtador.Enums.DamageType result = default(global::ixtador.Enums.DamageType);
        // The tag must already be consumed, so this int is the member number alone.
        int num = reader.ReadInt32();
        if(num == 0)
            result = global::ixtador.Enums.DamageType.DT_None;
        else if(num == 1)
            result = global::ixtador.Enums.DamageType.DT_Damage;
        else if(num == 2)
            result = global::ixtador.Enums.DamageType.DT_Heal;
        else
            reader.ThrowEnumException(typeof(global::ixtador.Enums.DamageType), num);
        return result;
    }
  
    /// <summary>
    /// Writes a SkillDamageType as field 1, numbering its seven members 0 through 6 in the order
    /// tested. SDT_Poison, for example, writes 0x08 0x05.
    /// </summary>
    private static void Write(global::ixtador.Enums.SkillDamageType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // The numbering here starts at SDT_None with 0. Keep this in mind beside SkillDefineType,
        // whose similarly named members use different numbers.
        if(value == global::ixtador.Enums.SkillDamageType.SDT_None)
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        else if(value == global::ixtador.Enums.SkillDamageType.SDT_PAtt)
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        else if(value == global::ixtador.Enums.SkillDamageType.SDT_MAtt)
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        else if(value == global::ixtador.Enums.SkillDamageType.SDT_Ice)
            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        else if(value == global::ixtador.Enums.SkillDamageType.SDT_Fire)
            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        else if(value == global::ixtador.Enums.SkillDamageType.SDT_Poison)
            ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        else if(value == global::ixtador.Enums.SkillDamageType.SDT_Lightening)
            ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        else 
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
  
    /// <summary>
    /// Reads a SkillDamageType payload. Numbers 0 to 6 map back to the members that the
    /// SkillDamageType Write gives them.
    /// </summary>
    private static global::ixtador.Enums.SkillDamageType Read(global::ixtador.Enums.SkillDamageType value, ProtoBuf.ProtoReader reader)
    {
        global::ixtador.Enums.SkillDamageType result = default(global::ixtador.Enums.SkillDamageType);
        int num = reader.ReadInt32();
        // Trace: num 6 falls through six tests and matches the last one, giving SDT_Lightening.
        // Num 7 would instead reach ThrowEnumException.
        if(num == 0)
            result = global::ixtador.Enums.SkillDamageType.SDT_None;
        else if(num == 1)
            result = global::ixtador.Enums.SkillDamageType.SDT_PAtt;
        else if(num == 2)
            result = global::ixtador.Enums.SkillDamageType.SDT_MAtt;
        else if(num == 3)
            result = global::ixtador.Enums.SkillDamageType.SDT_Ice;
        else if(num == 4)
            result = global::ixtador.Enums.SkillDamageType.SDT_Fire;
        else if(num == 5)
            result = global::ixtador.Enums.SkillDamageType.SDT_Poison;
        else if(num == 6)
            result = global::ixtador.Enums.SkillDamageType.SDT_Lightening;
        else
            reader.ThrowEnumException(typeof(global::ixtador.Enums.SkillDamageType), num);
        return result;
    }
  
    /// <summary>
    /// Writes a SkillDefineType as field 1, with eight members numbered 0 through 7. The element
    /// members sit one number higher than their SkillDamageType namesakes: SDeT_Ice writes 4 while
    /// SDT_Ice writes 3. A wire number from one type therefore cannot be read as the other without
    /// remapping.
    /// </summary>
    private static void Write(global::ixtador.Enums.SkillDefineType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Only these eight literal comparisons set the number. Reordering the branches keeps the
        // bytes the same, because each branch carries its own literal.
        if(value == global::ixtador.Enums.SkillDefineType.SDeT_None)
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        else if(value == global::ixtador.Enums.SkillDefineType.SDeT_Normal)
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        else if(value == global::ixtador.Enums.SkillDefineType.SDeT_PImmune)
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        else if(value == global::ixtador.Enums.SkillDefineType.SDeT_MImmune)
            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        else if(value == global::ixtador.Enums.SkillDefineType.SDeT_Ice)
            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        else if(value == global::ixtador.Enums.SkillDefineType.SDeT_Fire)
            ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        else if(value == global::ixtador.Enums.SkillDefineType.SDeT_Poison)
            ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        else if(value == global::ixtador.Enums.SkillDefineType.SDeT_Lightening)
            ProtoBuf.ProtoWriter.WriteInt32(7, writer);
        else 
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
  
    /// <summary>
    /// Reads a SkillDefineType payload. Numbers 0 to 7 are accepted, and the rest go to
    /// ThrowEnumException.
    /// </summary>
    private static global::ixtador.Enums.SkillDefineType Read(global::ixtador.Enums.SkillDefineType value, ProtoBuf.ProtoReader reader)
    {
        global::ixtador.Enums.SkillDefineType result = default(global::ixtador.Enums.SkillDefineType);
        int num = reader.ReadInt32();
        // Trace: num 2 matches the third test and gives SDeT_PImmune. Num 8 matches nothing and
        // throws.
        if(num == 0)
            result = global::ixtador.Enums.SkillDefineType.SDeT_None;
        else if(num == 1)
            result = global::ixtador.Enums.SkillDefineType.SDeT_Normal;
        else if(num == 2)
            result = global::ixtador.Enums.SkillDefineType.SDeT_PImmune;
        else if(num == 3)
            result = global::ixtador.Enums.SkillDefineType.SDeT_MImmune;
        else if(num == 4)
            result = global::ixtador.Enums.SkillDefineType.SDeT_Ice;
        else if(num == 5)
            result = global::ixtador.Enums.SkillDefineType.SDeT_Fire;
        else if(num == 6)
            result = global::ixtador.Enums.SkillDefineType.SDeT_Poison;
        else if(num == 7)
            result = global::ixtador.Enums.SkillDefineType.SDeT_Lightening;
        else
            reader.ThrowEnumException(typeof(global::ixtador.Enums.SkillDefineType), num);
        return result;
    }
  
    /// <summary>
    /// Writes a SkillEffectType as field 1, mapping SET_None, Single, Line, All and Explode to 0
    /// through 4.
    /// </summary>
    private static void Write(global::ixtador.Enums.SkillEffectType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Any value outside these five members, as with every other Write here, reaches
        // ThrowEnumException after the tag bytes are already in the output.
        if(value == global::ixtador.Enums.SkillEffectType.SET_None)
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        else if(value == global::ixtador.Enums.SkillEffectType.Single)
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        else if(value == global::ixtador.Enums.SkillEffectType.Line)
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        else if(value == global::ixtador.Enums.SkillEffectType.All)
            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        else if(value == global::ixtador.Enums.SkillEffectType.Explode)
            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        else 
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
  
    /// <summary>
    /// Reads a SkillEffectType payload. The five numbers 0 to 4 mirror the numbers that the
    /// SkillEffectType Write emits.
    /// </summary>
    private static global::ixtador.Enums.SkillEffectType Read(global::ixtador.Enums.SkillEffectType value, ProtoBuf.ProtoReader reader)
    {
        global::ixtador.Enums.SkillEffectType result = default(global::ixtador.Enums.SkillEffectType);
        int num = reader.ReadInt32();
        // Trace: num 4 fails four tests and gives Explode. A negative number fails every test and
        // throws.
        if(num == 0)
            result = global::ixtador.Enums.SkillEffectType.SET_None;
        else if(num == 1)
            result = global::ixtador.Enums.SkillEffectType.Single;
        else if(num == 2)
            result = global::ixtador.Enums.SkillEffectType.Line;
        else if(num == 3)
            result = global::ixtador.Enums.SkillEffectType.All;
        else if(num == 4)
            result = global::ixtador.Enums.SkillEffectType.Explode;
        else
            reader.ThrowEnumException(typeof(global::ixtador.Enums.SkillEffectType), num);
        return result;
    }
  
    /// <summary>
    /// Writes a SkillEffectPosType as field 1. This enum has no None-style member in the table: 0
    /// goes to SEPT_Self, followed by SEPT_Left, SEPT_Center and SEPT_Line at 1 to 3.
    /// </summary>
    private static void Write(global::ixtador.Enums.SkillEffectPosType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // SEPT_Self takes wire number 0, so a written SEPT_Self field carries the payload byte
        // 0x00 after the tag.
        if(value == global::ixtador.Enums.SkillEffectPosType.SEPT_Self)
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        else if(value == global::ixtador.Enums.SkillEffectPosType.SEPT_Left)
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        else if(value == global::ixtador.Enums.SkillEffectPosType.SEPT_Center)
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        else if(value == global::ixtador.Enums.SkillEffectPosType.SEPT_Line)
            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        else 
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
  
    /// <summary>
    /// Reads a SkillEffectPosType payload. A wire 0 gives SEPT_Self, and numbers 1 to 3 give the
    /// other three members.
    /// </summary>
    private static global::ixtador.Enums.SkillEffectPosType Read(global::ixtador.Enums.SkillEffectPosType value, ProtoBuf.ProtoReader reader)
    {
        global::ixtador.Enums.SkillEffectPosType result = default(global::ixtador.Enums.SkillEffectPosType);
        int num = reader.ReadInt32();
        // Trace: num 2 matches the third test, so result becomes SEPT_Center.
        if(num == 0)
            result = global::ixtador.Enums.SkillEffectPosType.SEPT_Self;
        else if(num == 1)
            result = global::ixtador.Enums.SkillEffectPosType.SEPT_Left;
        else if(num == 2)
            result = global::ixtador.Enums.SkillEffectPosType.SEPT_Center;
        else if(num == 3)
            result = global::ixtador.Enums.SkillEffectPosType.SEPT_Line;
        else
            reader.ThrowEnumException(typeof(global::ixtador.Enums.SkillEffectPosType), num);
        return result;
    }
  
    /// <summary>
    /// Writes a SkillReleaseType as field 1. Its seven members use 1 through 7, so no member writes
    /// 0. SRT_Junshi, for example, writes 0x08 0x06.
    /// </summary>
    private static void Write(global::ixtador.Enums.SkillReleaseType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // The table starts at 1. Adding a member for 0 would need a branch here and a matching
        // branch in Read.
        if(value == global::ixtador.Enums.SkillReleaseType.SRT_Attack)
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        else if(value == global::ixtador.Enums.SkillReleaseType.SRT_BigSkill)
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        else if(value == global::ixtador.Enums.SkillReleaseType.SRT_Rand)
            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        else if(value == global::ixtador.Enums.SkillReleaseType.SRT_Passive)
            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        else if(value == global::ixtador.Enums.SkillReleaseType.SRT_SmallSkill)
            ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        else if(value == global::ixtador.Enums.SkillReleaseType.SRT_Junshi)
            ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        else if(value == global::ixtador.Enums.SkillReleaseType.SRT_Zuhe)
            ProtoBuf.ProtoWriter.WriteInt32(7, writer);
        else 
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
  
    /// <summary>
    /// Reads a SkillReleaseType payload. Only 1 to 7 map to members, so a wire 0 is rejected like
    /// any other unknown number.
    /// </summary>
    private static global::ixtador.Enums.SkillReleaseType Read(global::ixtador.Enums.SkillReleaseType value, ProtoBuf.ProtoReader reader)
    {
        // The default here is only the zero value of the enum type, which satisfies definite
        // assignment. No branch below ever returns it for a matched number.
        global::ixtador.Enums.SkillReleaseType result = default(global::ixtador.Enums.SkillReleaseType);
        int num = reader.ReadInt32();
        // Trace: num 0 fails all seven tests and reaches ThrowEnumException; num 7 matches the
        // last test and gives SRT_Zuhe.
        if(num == 1)
            result = global::ixtador.Enums.SkillReleaseType.SRT_Attack;
        else if(num == 2)
            result = global::ixtador.Enums.SkillReleaseType.SRT_BigSkill;
        else if(num == 3)
            result = global::ixtador.Enums.SkillReleaseType.SRT_Rand;
        else if(num == 4)
            result = global::ixtador.Enums.SkillReleaseType.SRT_Passive;
        else if(num == 5)
            result = global::ixtador.Enums.SkillReleaseType.SRT_SmallSkill;
        else if(num == 6)
            result = global::ixtador.Enums.SkillReleaseType.SRT_Junshi;
        else if(num == 7)
            result = global::ixtador.Enums.SkillReleaseType.SRT_Zuhe;
        else
            reader.ThrowEnumException(typeof(global::ixtador.Enums.SkillReleaseType), num);
        return result;
    }
  
    /// <summary>
    /// Writes a SkillPrevType as field 1, numbering its six members 1 through 6 with no member at
    /// 0. SPT_HPLower, for example, writes 0x08 0x03.
    /// </summary>
    private static void Write(global::ixtador.Enums.SkillPrevType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // The order of the branches matches the wire numbers, so keep any new member's literal in
        // step with the Read branch below.
        if(value == global::ixtador.Enums.SkillPrevType.SPT_Kill)
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        else if(value == global::ixtador.Enums.SkillPrevType.SPT_FriendDie)
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        else if(value == global::ixtador.Enums.SkillPrevType.SPT_HPLower)
            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        else if(value == global::ixtador.Enums.SkillPrevType.SPT_Attack)
            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        else if(value == global::ixtador.Enums.SkillPrevType.SPT_PDamage)
            ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        else if(value == global::ixtador.Enums.SkillPrevType.SPT_MDamage)
            ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        else 
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
  
    /// <summary>
    /// Reads a SkillPrevType payload. Numbers 1 to 6 are accepted; 0, 7 and any negative number
    /// reach ThrowEnumException.
    /// </summary>
    private static global::ixtador.Enums.SkillPrevType Read(global::ixtador.Enums.SkillPrevType value, ProtoBuf.ProtoReader reader)
    {
        global::ixtador.Enums.SkillPrevType result = default(global::ixtador.Enums.SkillPrevType);
        int num = reader.ReadInt32();
        // Trace: num 5 fails four tests and matches the fifth, giving SPT_PDamage.
        if(num == 1)
            result = global::ixtador.Enums.SkillPrevType.SPT_Kill;
        else if(num == 2)
            result = global::ixtador.Enums.SkillPrevType.SPT_FriendDie;
        else if(num == 3)
            result = global::ixtador.Enums.SkillPrevType.SPT_HPLower;
        else if(num == 4)
            result = global::ixtador.Enums.SkillPrevType.SPT_Attack;
        else if(num == 5)
            result = global::ixtador.Enums.SkillPrevType.SPT_PDamage;
        else if(num == 6)
            result = global::ixtador.Enums.SkillPrevType.SPT_MDamage;
        else
            reader.ThrowEnumException(typeof(global::ixtador.Enums.SkillPrevType), num);
        return result;
    }
  
    /// <summary>
    /// Writes a BuffType as field 1, covering eighteen members numbered 0 through 17. All eighteen
    /// values are below 128, so each one is a single varint byte: ChangeMaxHP writes 0x08 0x11.
    /// </summary>
    private static void Write(global::ixtador.Enums.BuffType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // This is the longest chain in the file. A member added at the end gets the next free
        // number, 18, in both this method and the BuffType Read.
        if(value == global::ixtador.Enums.BuffType.None)
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        else if(value == global::ixtador.Enums.BuffType.Excited)
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        else if(value == global::ixtador.Enums.BuffType.Encourage)
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        else if(value == global::ixtador.Enums.BuffType.Fear)
            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        else if(value == global::ixtador.Enums.BuffType.Coma)
            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        else if(value == global::ixtador.Enums.BuffType.Sleep)
            ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        else if(value == global::ixtador.Enums.BuffType.Fixed)
            ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        else if(value == global::ixtador.Enums.BuffType.Silence)
            ProtoBuf.ProtoWriter.WriteInt32(7, writer);
        else if(value == global::ixtador.Enums.BuffType.Freeze)
            ProtoBuf.ProtoWriter.WriteInt32(8, writer);
        else if(value == global::ixtador.Enums.BuffType.Poisoning)
            ProtoBuf.ProtoWriter.WriteInt32(9, writer);
        else if(value == global::ixtador.Enums.BuffType.Injuries)
            ProtoBuf.ProtoWriter.WriteInt32(10, writer);
        else if(value == global::ixtador.Enums.BuffType.Paralysis)
            ProtoBuf.ProtoWriter.WriteInt32(11, writer);
        else if(value == global::ixtador.Enums.BuffType.SelfChange)
            ProtoBuf.ProtoWriter.WriteInt32(12, writer);
        else if(value == global::ixtador.Enums.BuffType.PImmune)
            ProtoBuf.ProtoWriter.WriteInt32(13, writer);
        else if(value == global::ixtador.Enums.BuffType.MImmune)
            ProtoBuf.ProtoWriter.WriteInt32(14, writer);
        else if(value == global::ixtador.Enums.BuffType.OffsetDam)
            ProtoBuf.ProtoWriter.WriteInt32(15, writer);
        else if(value == global::ixtador.Enums.BuffType.ChangeHP)
            ProtoBuf.ProtoWriter.WriteInt32(16, writer);
        else if(value == global::ixtador.Enums.BuffType.ChangeMaxHP)
            ProtoBuf.ProtoWriter.WriteInt32(17, writer);
        else 
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
  
    /// <summary>
    /// Reads a BuffType payload. Numbers 0 to 17 map back to the eighteen members in the same order
    /// Write uses.
    /// </summary>
    private static global::ixtador.Enums.BuffType Read(global::ixtador.Enums.BuffType value, ProtoBuf.ProtoReader reader)
    {
        global::ixtador.Enums.BuffType result = default(global::ixtador.Enums.BuffType);
        int num = reader.ReadInt32();
        // Trace: num 13 fails thirteen tests and gives PImmune. Num 18 fails all eighteen and
        // throws.
        if(num == 0)
            result = global::ixtador.Enums.BuffType.None;
        else if(num == 1)
            result = global::ixtador.Enums.BuffType.Excited;
        else if(num == 2)
            result = global::ixtador.Enums.BuffType.Encourage;
        else if(num == 3)
            result = global::ixtador.Enums.BuffType.Fear;
        else if(num == 4)
            result = global::ixtador.Enums.BuffType.Coma;
        else if(num == 5)
            result = global::ixtador.Enums.BuffType.Sleep;
        else if(num == 6)
            result = global::ixtador.Enums.BuffType.Fixed;
        else if(num == 7)
            result = global::ixtador.Enums.BuffType.Silence;
        else if(num == 8)
            result = global::ixtador.Enums.BuffType.Freeze;
        else if(num == 9)
            result = global::ixtador.Enums.BuffType.Poisoning;
        else if(num == 10)
            result = global::ixtador.Enums.BuffType.Injuries;
        else if(num == 11)
            result = global::ixtador.Enums.BuffType.Paralysis;
        else if(num == 12)
            result = global::ixtador.Enums.BuffType.SelfChange;
        else if(num == 13)
            result = global::ixtador.Enums.BuffType.PImmune;
        else if(num == 14)
            result = global::ixtador.Enums.BuffType.MImmune;
        else if(num == 15)
            result = global::ixtador.Enums.BuffType.OffsetDam;
        else if(num == 16)
            result = global::ixtador.Enums.BuffType.ChangeHP;
        else if(num == 17)
            result = global::ixtador.Enums.BuffType.ChangeMaxHP;
        else
            reader.ThrowEnumException(typeof(global::ixtador.Enums.BuffType), num);
        // This returns the mapped member for any number from 0 to 17.
        return result;
    }
  
    /// <summary>
    /// Writes a BuffDamType as field 1, mapping BDT_None, BDT_Num and BDT_Perc to 0, 1 and 2.
    /// </summary>
    private static void Write(global::ixtador.Enums.BuffDamType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // As with the other Write methods, a value outside the three members reaches
        // ThrowEnumException after the tag has been written.
        if(value == global::ixtador.Enums.BuffDamType.BDT_None)
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        else if(value == global::ixtador.Enums.BuffDamType.BDT_Num)
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        else if(value == global::ixtador.Enums.BuffDamType.BDT_Perc)
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        else 
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
  
    /// <summary>
    /// Reads a BuffDamType payload. It accepts only 0, 1 and 2, which mirror the numbers the
    /// BuffDamType Write emits.
    /// </summary>
    private static global::ixtador.Enums.BuffDamType Read(global::ixtador.Enums.BuffDamType value, ProtoBuf.ProtoReader reader)
    {
        global::ixtador.Enums.BuffDamType result = default(global::ixtador.Enums.BuffDamType);
        int num = reader.ReadInt32();
        // Trace: num 2 fails the first two tests and gives BDT_Perc. Num 3 falls to the else and
        // throws.
        if(num == 0)
            result = global::ixtador.Enums.BuffDamType.BDT_None;
        else if(num == 1)
            result = global::ixtador.Enums.BuffDamType.BDT_Num;
        else if(num == 2)
            result = global::ixtador.Enums.BuffDamType.BDT_Perc;
        else
            reader.ThrowEnumException(typeof(global::ixtador.Enums.BuffDamType), num);
        return result;
    }
}
