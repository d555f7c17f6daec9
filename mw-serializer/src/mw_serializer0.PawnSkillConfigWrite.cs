/*
 * Writes a PawnSkillConfig to a protobuf stream as fields 1 through 42, in ascending field-number
 * order, through a single static Write method that reads each property into a local and emits a
 * field header followed by its value. Integers go out as varints, floats as 4-byte Fixed32 values,
 * and these plus every enum field are written even when zero, so default values still take space
 * in the output. Strings are written length-delimited and only when non-null. Each enum is checked
 * against an explicit list of its members before being written as its int32 value, and extension
 * data attached to the object is appended last.
 */
using System;
using ProtoBuf;

public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Expects config to be exactly ixtador.PawnSkillConfig; a null config fails at the first
	/// GetType call with a NullReferenceException before anything is written. Because headers
	/// precede values and enum checks run after their header, an invalid enum leaves a partially
	/// written message in the writer when ThrowEnumException is reached.
	/// </summary>
	private static void Write( ixtador.PawnSkillConfig config, ProtoBuf.ProtoWriter writer )
	{
		// Derived types are rejected rather than silently losing their extra members, since the
		// method below only knows the fields of PawnSkillConfig itself; the mismatch is handed to
		// ThrowUnexpectedSubtype with both the expected and actual types.
		if (config.GetType() != typeof(ixtador.PawnSkillConfig))
			ThrowUnexpectedSubtype(typeof(ixtador.PawnSkillConfig), config.GetType());
		int num = config.ID;
		// Field 1 with the Variant wire type gives header byte 0x08 ((1 << 3) | 0); an ID of 150
		// then follows as the two varint bytes 0x96 0x01. A negative int32 is sign-extended and
		// always takes ten varint bytes.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		int num2 = config.Name;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num2, writer);
		ixtador.Enums.SkillReleaseType releaseType = config.ReleaseType;
		// The header for field 3 is written before the switch validates the value, so a rejected
		// value still leaves this header behind.
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		switch (releaseType)
		{
			// Only the listed members are accepted; any other underlying value, such as a cast
			// integer or a combination of members, falls to the default branch and is rejected.
			case ixtador.Enums.SkillReleaseType.SRT_Attack:
			case ixtador.Enums.SkillReleaseType.SRT_BigSkill:
			case ixtador.Enums.SkillReleaseType.SRT_Rand:
			case ixtador.Enums.SkillReleaseType.SRT_Passive:
			case ixtador.Enums.SkillReleaseType.SRT_SmallSkill:
			case ixtador.Enums.SkillReleaseType.SRT_Junshi:
			case ixtador.Enums.SkillReleaseType.SRT_Zuhe:
				// The enum's underlying integer is written, so renumbering SkillReleaseType
				// members changes what existing data decodes to.
				ProtoWriter.WriteInt32((int)releaseType, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, releaseType);
				break;
		}
		int jiNengJieSuoTiaoJian = config.JiNengJieSuoTiaoJian;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(jiNengJieSuoTiaoJian, writer);
		// A null Image omits field 5 entirely, while an empty string is still written as header
		// 0x2A ((5 << 3) | 2) followed by a zero length byte.
		string image = config.Image;
		if (image != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(image, writer);
		}
		int level = config.Level;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(level, writer);
		int costMP = config.CostMP;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(costMP, writer);
		float cD = config.CD;
		// Fixed32 always emits four little-endian IEEE-754 bytes after header 0x45 ((8 << 3) | 5),
		// whatever the value, including 0 and NaN.
		ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(cD, writer);
		string animName = config.AnimName;
		if (animName != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			ProtoWriter.WriteString(animName, writer);
		}
		string releaseSound = config.ReleaseSound;
		if (releaseSound != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			ProtoWriter.WriteString(releaseSound, writer);
		}
		string releaseEffect = config.ReleaseEffect;
		if (releaseEffect != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			ProtoWriter.WriteString(releaseEffect, writer);
		}
		ixtador.Enums.SkillEffectPosType effectPosType = config.EffectPosType;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
		// Same validate-then-write pattern as field 3, restricted to the four SkillEffectPosType
		// members listed.
		switch (effectPosType)
		{
			case ixtador.Enums.SkillEffectPosType.SEPT_Self:
			case ixtador.Enums.SkillEffectPosType.SEPT_Left:
			case ixtador.Enums.SkillEffectPosType.SEPT_Center:
			case ixtador.Enums.SkillEffectPosType.SEPT_Line:
				ProtoWriter.WriteInt32((int)effectPosType, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, effectPosType);
				break;
		}
		string hitEffect = config.HitEffect;
		if (hitEffect != null)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
			ProtoWriter.WriteString(hitEffect, writer);
		}
		float attMove = config.AttMove;
		ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(attMove, writer);
		float damageTime = config.DamageTime;
		ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(damageTime, writer);
		float castDistance = config.CastDistance;
		ProtoWriter.WriteFieldHeader(16, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(castDistance, writer);
		ixtador.Enums.SkillTarget targetType = config.TargetType;
		ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
		// TargetType values outside the ten SkillTarget members listed here are rejected; a member
		// added to the enum must also be added here or it will fail at write time.
		switch (targetType)
		{
			case ixtador.Enums.SkillTarget.ST_None:
			case ixtador.Enums.SkillTarget.Team:
			case ixtador.Enums.SkillTarget.Other:
			case ixtador.Enums.SkillTarget.Enemy:
			case ixtador.Enums.SkillTarget.Self:
			case ixtador.Enums.SkillTarget.EnemyFar:
			case ixtador.Enums.SkillTarget.EnemyMinHP:
			case ixtador.Enums.SkillTarget.TeamMinHP:
			case ixtador.Enums.SkillTarget.Rand:
			case ixtador.Enums.SkillTarget.RandTeam:
				ProtoWriter.WriteInt32((int)targetType, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, targetType);
				break;
		}
		int randTargetNum = config.RandTargetNum;
		ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
		ProtoWriter.WriteInt32(randTargetNum, writer);
		ixtador.Enums.SkillEffectType skillEffectType = config.SkillEffectType;
		ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
		switch (skillEffectType)
		{
			case ixtador.Enums.SkillEffectType.SET_None:
			case ixtador.Enums.SkillEffectType.Single:
			case ixtador.Enums.SkillEffectType.Line:
			case ixtador.Enums.SkillEffectType.All:
			case ixtador.Enums.SkillEffectType.Explode:
				ProtoWriter.WriteInt32((int)skillEffectType, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, skillEffectType);
				break;
		}
		ixtador.Enums.SkillDamageType skillDamageType = config.SkillDamageType;
		ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
		switch (skillDamageType)
		{
			case ixtador.Enums.SkillDamageType.SDT_None:
			case ixtador.Enums.SkillDamageType.SDT_PAtt:
			case ixtador.Enums.SkillDamageType.SDT_MAtt:
			case ixtador.Enums.SkillDamageType.SDT_Ice:
			case ixtador.Enums.SkillDamageType.SDT_Fire:
			case ixtador.Enums.SkillDamageType.SDT_Poison:
			case ixtador.Enums.SkillDamageType.SDT_Lightening:
				ProtoWriter.WriteInt32((int)skillDamageType, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, skillDamageType);
				break;
		}
		ixtador.Enums.BuffType buffType = config.BuffType;
		ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
		// BuffType uses the same explicit member list, so any new buff kind needs a matching case
		// here before it can be serialized.
		switch (buffType)
		{
			case ixtador.Enums.BuffType.None:
			case ixtador.Enums.BuffType.Excited:
			case ixtador.Enums.BuffType.Encourage:
			case ixtador.Enums.BuffType.Fear:
			case ixtador.Enums.BuffType.Coma:
			case ixtador.Enums.BuffType.Sleep:
			case ixtador.Enums.BuffType.Fixed:
			case ixtador.Enums.BuffType.Silence:
			case ixtador.Enums.BuffType.Freeze:
			case ixtador.Enums.BuffType.Poisoning:
			case ixtador.Enums.BuffType.Injuries:
			case ixtador.Enums.BuffType.Paralysis:
			case ixtador.Enums.BuffType.SelfChange:
			case ixtador.Enums.BuffType.PImmune:
			case ixtador.Enums.BuffType.MImmune:
			case ixtador.Enums.BuffType.OffsetDam:
			case ixtador.Enums.BuffType.ChangeHP:
			case ixtador.Enums.BuffType.ChangeMaxHP:
				ProtoWriter.WriteInt32((int)buffType, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, buffType);
				break;
		}
		float pMFactor_SD = config.PMFactor_SD;
		ProtoWriter.WriteFieldHeader(22, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(pMFactor_SD, writer);
		int skillDamage = config.SkillDamage;
		ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
		ProtoWriter.WriteInt32(skillDamage, writer);
		float skillDamageAdd = config.SkillDamageAdd;
		ProtoWriter.WriteFieldHeader(24, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(skillDamageAdd, writer);
		int skillDamagePerc = config.SkillDamagePerc;
		ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
		ProtoWriter.WriteInt32(skillDamagePerc, writer);
		int skillHPStolenPerc = config.SkillHPStolenPerc;
		ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
		ProtoWriter.WriteInt32(skillHPStolenPerc, writer);
		float buffTime = config.BuffTime;
		ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(buffTime, writer);
		// Field 28 is the string BuffEffect property; the two EffectType enums BuffEffect1 and
		// BuffEffect2 follow as fields 29 and 30.
		string buffEffect = config.BuffEffect;
		if (buffEffect != null)
		{
			ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
			ProtoWriter.WriteString(buffEffect, writer);
		}
		// Property BuffEffect1 is read into the local buffEffect2 and written as field 29; the
		// local names are offset by one from the property names, so match edits by field number.
		ixtador.Enums.EffectType buffEffect2 = config.BuffEffect1;
		ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
		switch (buffEffect2)
		{
			case ixtador.Enums.EffectType.ET_None:
			case ixtador.Enums.EffectType.ET_Str:
			case ixtador.Enums.EffectType.ET_Dex:
			case ixtador.Enums.EffectType.ET_Int:
			case ixtador.Enums.EffectType.ET_HP:
			case ixtador.Enums.EffectType.ET_PAtt:
			case ixtador.Enums.EffectType.ET_PDef:
			case ixtador.Enums.EffectType.ET_MDef:
			case ixtador.Enums.EffectType.ET_MFact:
			case ixtador.Enums.EffectType.ET_HPResume:
			case ixtador.Enums.EffectType.ET_MPResume:
			case ixtador.Enums.EffectType.ET_CritProp:
			case ixtador.Enums.EffectType.ET_CritNum:
			case ixtador.Enums.EffectType.ET_MoveSpeed:
			case ixtador.Enums.EffectType.ET_SkillNum:
			case ixtador.Enums.EffectType.ET_MP:
			case ixtador.Enums.EffectType.ET_PreMP:
			case ixtador.Enums.EffectType.ET_PDam:
			case ixtador.Enums.EffectType.ET_MDam:
			case ixtador.Enums.EffectType.ET_PDamReduce:
			case ixtador.Enums.EffectType.ET_MDamReduce:
			case ixtador.Enums.EffectType.ET_HitNum:
			case ixtador.Enums.EffectType.ET_MissNum:
			case ixtador.Enums.EffectType.ET_HPStolen:
				ProtoWriter.WriteInt32((int)buffEffect2, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, buffEffect2);
				break;
		}
		// Property BuffEffect2 goes to field 30 with the same EffectType member list as field 29;
		// changing EffectType means updating both switches identically, or one field will reject
		// values the other accepts.
		ixtador.Enums.EffectType buffEffect3 = config.BuffEffect2;
		ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
		switch (buffEffect3)
		{
			case ixtador.Enums.EffectType.ET_None:
			case ixtador.Enums.EffectType.ET_Str:
			case ixtador.Enums.EffectType.ET_Dex:
			case ixtador.Enums.EffectType.ET_Int:
			case ixtador.Enums.EffectType.ET_HP:
			case ixtador.Enums.EffectType.ET_PAtt:
			case ixtador.Enums.EffectType.ET_PDef:
			case ixtador.Enums.EffectType.ET_MDef:
			case ixtador.Enums.EffectType.ET_MFact:
			case ixtador.Enums.EffectType.ET_HPResume:
			case ixtador.Enums.EffectType.ET_MPResume:
			case ixtador.Enums.EffectType.ET_CritProp:
			case ixtador.Enums.EffectType.ET_CritNum:
			case ixtador.Enums.EffectType.ET_MoveSpeed:
			case ixtador.Enums.EffectType.ET_SkillNum:
			case ixtador.Enums.EffectType.ET_MP:
			case ixtador.Enums.EffectType.ET_PreMP:
			case ixtador.Enums.EffectType.ET_PDam:
			case ixtador.Enums.EffectType.ET_MDam:
			case ixtador.Enums.EffectType.ET_PDamReduce:
			case ixtador.Enums.EffectType.ET_MDamReduce:
			case ixtador.Enums.EffectType.ET_HitNum:
			case ixtador.Enums.EffectType.ET_MissNum:
			case ixtador.Enums.EffectType.ET_HPStolen:
				ProtoWriter.WriteInt32((int)buffEffect3, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, buffEffect3);
				break;
		}
		ixtador.Enums.DamageType damType = config.DamType;
		ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
		// Only the three DamageType members listed are accepted for field 31.
		switch (damType)
		{
			case ixtador.Enums.DamageType.DT_None:
			case ixtador.Enums.DamageType.DT_Damage:
			case ixtador.Enums.DamageType.DT_Heal:
				ProtoWriter.WriteInt32((int)damType, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, damType);
				break;
		}
		ixtador.Enums.BuffDamType buffDamType = config.BuffDamType;
		ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
		// BuffDamType is validated against its three listed members before field 32 is written.
		switch (buffDamType)
		{
			case ixtador.Enums.BuffDamType.BDT_None:
			case ixtador.Enums.BuffDamType.BDT_Num:
			case ixtador.Enums.BuffDamType.BDT_Perc:
				ProtoWriter.WriteInt32((int)buffDamType, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, buffDamType);
				break;
		}
		// Fields 33 through 39 are consecutive Fixed32 floats written unconditionally, five bytes
		// each including the one-byte header.
		float pMFactor_OD = config.PMFactor_OD;
		ProtoWriter.WriteFieldHeader(33, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(pMFactor_OD, writer);
		float onceDamage = config.OnceDamage;
		ProtoWriter.WriteFieldHeader(34, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(onceDamage, writer);
		float onceDamageAdd = config.OnceDamageAdd;
		ProtoWriter.WriteFieldHeader(35, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(onceDamageAdd, writer);
		float pMFactor_ID = config.PMFactor_ID;
		ProtoWriter.WriteFieldHeader(36, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(pMFactor_ID, writer);
		float intervalDamage = config.IntervalDamage;
		ProtoWriter.WriteFieldHeader(37, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(intervalDamage, writer);
		float intervalDamageAdd = config.IntervalDamageAdd;
		ProtoWriter.WriteFieldHeader(38, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(intervalDamageAdd, writer);
		float intervalTime = config.IntervalTime;
		ProtoWriter.WriteFieldHeader(39, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(intervalTime, writer);
		int camEffect = config.CamEffect;
		ProtoWriter.WriteFieldHeader(40, WireType.Variant, writer);
		ProtoWriter.WriteInt32(camEffect, writer);
		// Property xianshou01 is written as field 41 through the local xianshou.
		int xianshou = config.xianshou01;
		ProtoWriter.WriteFieldHeader(41, WireType.Variant, writer);
		ProtoWriter.WriteInt32(xianshou, writer);
		int skillDes = config.SkillDes;
		ProtoWriter.WriteFieldHeader(42, WireType.Variant, writer);
		ProtoWriter.WriteInt32(skillDes, writer);
		// Runs after all known fields, so any extension data carried by config is emitted after
		// field 42 in the output.
		ProtoWriter.AppendExtensionData(config, writer);
	}
}
