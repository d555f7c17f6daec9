using ixtador;
using System.Collections.Generic;
using System;
using static ixtador.Enums;
using System.Linq;
/// <summary>
/// 游戏公式
/// </summary>
public class GameFormula
{
    /// <summary>
    /// Built by InitDataCompleted and read by GetDamFactor; the key is attack type * 10000 +
    /// defence type, so a defence type of 10000 or more would collide with the next attack type.
    /// </summary>
    static Dictionary<int, DamFactorConfig> DictDamFactor = new Dictionary<int, DamFactorConfig>();
    /// <summary>
    /// 生命值
    /// </summary>
    /// <param name="Str"></param>
    /// <returns></returns>
    public static int GetHP(int Str)
    {
        // Max HP is nine per point of strength, e.g. Str 100 gives 900.
        return Str * 9;
    }
    /// <summary>
    /// 物理攻击
    /// </summary>
    /// <returns></returns>
    public static int GetPAtt(PawnMainType mainType, int Str, int Dex, int Int)
    {
        // Physical attack equals whichever primary stat matches the main type; Int is the fallback
        // for any type other than Str or Dex.
        if (mainType == PawnMainType.PMT_Str)
            return Str;
        else if (mainType == PawnMainType.PMT_Dex)
            return Dex;
        else
            return Int;
    }
    /// <summary>
    /// 物理防御
    /// </summary>
    /// <param name="Dex"></param>
    /// <returns></returns>
    public static int GetPDef(int Dex)
    {
        return Dex;
    }
    /// <summary>
    /// 魔法攻击系数
    /// </summary>
    /// <param name="Int"></param>
    /// <returns></returns>
    public static int GetMFactor(PawnMainType mainType, int Str, int Dex, int Int)
    {
        // A quarter of (main stat + 2 * Int), truncated toward zero. For an Int hero this is 0.75
        // * Int, e.g. Int 100 gives 75; Str 100 with Int 50 gives 50.
        if (mainType == PawnMainType.PMT_Str)
            return (int)((Str + Int * 2) * 0.25);
        else if (mainType == PawnMainType.PMT_Dex)
            return (int)((Dex + Int * 2) * 0.25);
        else
            return (int)((Int + Int * 2) * 0.25);
    }
    /// <summary>
    /// 魔法防御 0.2 * 敏捷 + 0.8 * 智力
    /// </summary>
    /// <param name="Dex"></param>
    /// <returns></returns>
    public static int GetMDef(int Dex, int Int)
    {
        // Float math followed by truncation: Dex 10 and Int 10 give 2 + 8 = 10, and Dex 3 with Int
        // 1 gives 1.4, which becomes 1.
        float val = Dex * 0.2f + Int * 0.8f;
        return (int)val;
    }
    /// <summary>
    /// 暴击率
    /// </summary>
    /// <param name="Dex"></param>
    /// <returns></returns>
    public static float GetCirtProp(int Dex, bool isDeltaValue)
    {
        // Crit chance is a fraction where 10000 is 100%. Each Dex point adds 0.5 / 10000, and the
        // full value adds a base of 1000 (10%). For example, Dex 200 gives 0.11 in full or 0.01 as
        // a delta.
        float result = (Dex * 0.5f + (isDeltaValue ? 0 : 1000)) / 10000;
        return result;
    }
    /// <summary>
    /// 刷新武将属性
    /// </summary>
    /// <param name="RealPawnAttrib"></param>
    /// <param name="MainType"></param>
    /// <param name="Str"></param>
    /// <param name="Dex"></param>
    /// <param name="Int"></param>
    public static void RefreshPawnAttrib(PawnAttribConfig RealPawnAttrib, PawnMainType MainType, int Str, int Dex, int Int, bool isAppendDeltaValue)
    {
        // Every stat is added to the existing values, so the caller must start from base values or
        // calling twice doubles the bonus. Pass isAppendDeltaValue as true when adding extra stat
        // points so the 10% base crit is not counted again.
        RealPawnAttrib.MaxHP += GetHP(Str);                                 // 最大生命
        RealPawnAttrib.PAtt += GetPAtt(MainType, Str, Dex, Int);            // 物理攻击
        RealPawnAttrib.PDef += GetPDef(Dex);                                // 物理防御
        RealPawnAttrib.MDef += GetMDef(Dex, Int);                           // 魔法防御
        RealPawnAttrib.MFactor += GetMFactor(MainType, Str, Dex, Int);      // 魔法攻击系数
        RealPawnAttrib.HPReSpeed += GetHPReSpeed(Str);                      // 生命恢复速度
        RealPawnAttrib.MPReSpeed += GetMPReSpeed(MainType, Str, Dex, Int);  // 能量恢复速度
        RealPawnAttrib.CritProp += GetCirtProp(Dex, isAppendDeltaValue);    // 暴击率
    }
    /// <summary>
    /// 技能增加属性
    /// </summary>
    /// <param name="RealPawnAttrib"></param>
    /// <param name="Skill"></param>
    /// <param name="buffEffectType"></param>
    public static void RefreshAddPawnAttribPassiveSkill(PawnAttribConfig RealPawnAttrib, Skill Skill, EffectType buffEffectType)
    {
        // A null skill or EffectType.ET_None leaves the attributes unchanged. Effect types not listed
        // below are ignored.
        if (Skill != null && buffEffectType != EffectType.ET_None)
        {
            switch (buffEffectType)
            {
                case EffectType.ET_CritNum:  //暴击伤害
                    // This assigns rather than adds, so crit damage from this skill replaces any
                    // earlier value.
                    RealPawnAttrib.CritNum = AttrAddPassiveSkill(Skill);                        // 暴击伤害
                    break;
                case EffectType.ET_CritProp: //暴击率
                    RealPawnAttrib.CritProp += AttrAddPassiveSkill(Skill) / 10000f;             // 暴击率
                    break;
                case EffectType.ET_HP: //生命
                    RealPawnAttrib.MaxHP += AttrAddPassiveSkill(Skill);                         // 最大生命
                    break;
                case EffectType.ET_HPResume: //生命恢复
                    RealPawnAttrib.HPReSpeed += AttrAddPassiveSkill(Skill);      // 生命恢复速度
                    break;
                case EffectType.ET_MDef://魔法防御
                    RealPawnAttrib.MDef += AttrAddPassiveSkill(Skill);                          // 魔法防御
                    break;
                case EffectType.ET_MFact://魔法强度
                    RealPawnAttrib.MFactor += AttrAddPassiveSkill(Skill);           // 魔法攻击系数
                    break;
                case EffectType.ET_MPResume://内力恢复
                    RealPawnAttrib.MPReSpeed += AttrAddPassiveSkill(Skill);    // 能量恢复速度
                    break;
                case EffectType.ET_SkillNum:
                    // This also assigns, so move speed is overwritten instead of stacked.
                    RealPawnAttrib.MoveSpeed = AttrAddPassiveSkill(Skill);      // 移动速度
                    break;
                case EffectType.ET_PAtt://物理攻击
                    RealPawnAttrib.PAtt += AttrAddPassiveSkill(Skill);                          // 物理攻击
                    break;
                case EffectType.ET_PDef:// 物理防御
                    RealPawnAttrib.PDef += AttrAddPassiveSkill(Skill);                         // 物理防御
                    break;
            }
        }
    }

    /// <summary>
    /// 属性加成被动技能(buff类型)的 (好像只计算加法类型)
    /// </summary>
    /// <param name="Skill"></param>
    /// <returns></returns>
    static int AttrAddPassiveSkill(Skill Skill, bool isPercent = false)
    {
        // Both Percent branches multiply this starting 0, so they always yield 0. With the default
        // isPercent false, only the Add type contributes.
        float result = 0;
        PawnSkillConfig SkillConfig = Skill.PawnSkillConfig;
        // Value = OnceDamage + (Level - 1) * OnceDamageAdd, e.g. 20 + 2 * 5 = 30 at level 3. It is
        // positive for buffs, negative for debuffs, and truncated to int on return.
        if (SkillConfig.DamType == DamageType.DT_Heal)
        {
            if (SkillConfig.BuffDamType == BuffDamType.BDT_Num && !isPercent)  // 1: 加法
                result = result + SkillConfig.OnceDamage + (Skill.Level - 1) * SkillConfig.OnceDamageAdd;
            else if (SkillConfig.BuffDamType == BuffDamType.BDT_Perc && isPercent)
                result = result * (1 + (SkillConfig.OnceDamage + (Skill.Level - 1) * SkillConfig.OnceDamageAdd) * 0.01f);
        }
        else if (SkillConfig.DamType == DamageType.DT_Damage)
        {
            if (SkillConfig.BuffDamType == BuffDamType.BDT_Num && !isPercent) // 1: 加法
                result = result - (SkillConfig.OnceDamage + (Skill.Level - 1) * SkillConfig.OnceDamageAdd);
            else if (SkillConfig.BuffDamType == BuffDamType.BDT_Perc && isPercent)
                result = result * (1 + (SkillConfig.OnceDamage + (Skill.Level - 1) * SkillConfig.OnceDamageAdd) * 0.01f);
        }
        return (int)result;
    }
    /// <summary>
    /// 生命恢复速度 (0.9*力量)
    /// </summary>
    /// <param name="Str"></param>
    /// <returns></returns>
    static int GetHPReSpeed(int Str)
    {
        // Double math then truncation: Str 15 gives 13.5, which becomes 13.
        return (int)(Str * 0.9);
    }
    /// <summary>
    /// 能量恢复速度
    /// </summary>
    /// <param name="Str"></param>
    /// <returns></returns>
    static int GetMPReSpeed(PawnMainType mainType, int Str, int Dex, int Int)
    {
        // 从配置表中的公式
        if (mainType == PawnMainType.PMT_Str)   // 武力加成
            return (int)ConfigHelper.GetCommonConfigValue(CommonConfig.WuLiJiChuNengLiangHuiFu);
        else if (mainType == PawnMainType.PMT_Dex)   // 民捷加成
            return (int)ConfigHelper.GetCommonConfigValue(CommonConfig.MinJieJiChuNengLiangHuiFu);
        else
            return (int)ConfigHelper.GetCommonConfigValue(CommonConfig.ZhiLiJiChuNengLiangHuiFu);
    }
    /// <summary>
    /// 计算物理伤害(暴击是否翻倍, 技能加成伤害，技能加成防御 ...)
    /// 1. 物理防御率
    /// 2. 物理伤害率 = 物理攻击强度 * 暴击(算法) * (1 - 物理防御率)
    /// 3. 技能伤害(物理攻击技能) = 武将属性固定伤害 + 技能属性固定伤害
    /// </summary>
    /// <param name="PAttSrc">攻击者基础物理攻击力</param>
    /// <param name="CritNum">暴击倍数</param>
    /// <param name="Crit">是否暴击</param>
    /// <param name="TarPDef">目标者基础物理防御力</param>
    /// <returns>伤害结果</returns>
    public static float GetPhysicsDamage(int PAttSrc, float CritNum, int TarPDef, bool Crit = false)
    {
        // Defence rate (def + 200) / (def + 3500) starts near 0.057 at def 0 and approaches but
        // never reaches 1. With def 300 it is 500 / 3800, about 0.13, so 13% of damage is removed.
        float DefPrc = GetPhysicsDef(TarPDef);
        // CritNum counts only when Crit is true, so it should be the full multiplier, e.g. 1.5,
        // not the bonus part.
        float res = PAttSrc * (Crit ? CritNum : 1) * (1 - DefPrc);
        return res;
    }
    /// <summary>
    /// 计算物理防御伤害公式
    /// </summary>
    /// <param name="TarPDef"></param>
    /// <returns></returns>
    public static float GetPhysicsDef(int TarPDef)
    {
        // 统一伤害计算公式              物理防御
        // （物理防御  + 200 / 物理防御 + 3500 (物理防御 / 100% = 伤害))
        float DefPrc = (TarPDef + 200f) / (TarPDef + 3500f);
        return DefPrc;
    }
    /// <summary>
    /// 计算魔法伤害(法系数, 魔法穿刺, 魔法防御)
    /// 1. 魔法防御率
    /// 2. 魔法伤害率 = (魔法强度 + 魔法穿刺) * (1 - 魔法防御率)
    /// 3. 技能伤害(魔法攻击技能) = 武将属性固定伤害 + 技能属性固定伤害
    /// </summary>
    /// <param name="MAttSrc">攻击者基础魔法强度</param>
    /// <param name="MDamage">魔法穿刺</param>
    /// <param name="TarMDef">目标者基础魔法防御力</param>
    /// <param name="bDamage">是否计算魔法防御</param>
    /// <returns>伤害结果</returns>
    public static float GetMagicDamage(int MAttSrc, int MDamage, int TarMDef, bool bDamage = true)
    {
        // When bDamage is false magic defence is skipped, and the full power plus penetration
        // lands.
        float DefPrc = bDamage ? GetMagicDef(TarMDef) : 0;
        float res = (MAttSrc + MDamage) * (1 - DefPrc);
        return res;
    }
    /// <summary>
    /// 计算魔法攻击防御伤害公式
    /// </summary>
    /// <param name="TarMDef"></param>
    /// <returns></returns>
    public static float GetMagicDef(int TarMDef)
    {
        // Same curve as physical defence: 0 gives about 0.057, and large values approach 1.
        float DefPrc = (TarMDef + 200f) / (TarMDef + 3500f);
        return DefPrc;
    }
    /// <summary>
    /// 根据属性获取战斗力
    /// </summary>
    /// <param name="PawnAttrib"></param>
    /// <param name="Skills"></param>
    /// <returns></returns>
    public static int GetPawnFightNum(PawnAttribConfig PawnAttrib, Skill[] Skills)
    {
        return GetPawnFightNum1(PawnAttrib, Skills);
    }
    /// <summary>
    /// 根据属性获取战斗力
    /// </summary>
    /// <param name="PawnAttrib"></param>
    /// <param name="Skills"></param>
    /// <returns></returns>
    public static int GetPawnFightNum1(PawnAttribConfig PawnAttrib, Skill[] Skills)
    {
        // A missing attribute set counts as power 1 rather than 0.
        if (PawnAttrib == null)
            return 1;
        int Num = 1;
        float Att = PawnAttrib.MaxHP;
        // A multiplier above 1 is reduced to its bonus part, e.g. 1.5 becomes 0.5. Values of 1 or
        // below are used as given.
        float CritNum = PawnAttrib.CritNum > 1 ? PawnAttrib.CritNum - 1 : PawnAttrib.CritNum;
        // This replaces the MaxHP value set just above; expected attack is PAtt * (1 + crit chance
        // * crit bonus).
        Att = PawnAttrib.PAtt * (1 + PawnAttrib.CritProp * CritNum);
        // Average defence rate is taken half physical and half magic. The divisor stays above zero
        // because each rate is below 1, so higher defence inflates the score.
        Att = Att / (1 - GetPhysicsDef(PawnAttrib.PDef) * 0.5f - GetMagicDef(PawnAttrib.MDef) * 0.5f);

        float SkillNum = 0;
        if (Skills != null)
        {
            for (int i = 0; i < Skills.Length; i++)
            {
                if (Skills[i] != null && Skills[i].PawnSkillConfig != null)
                {
                    if (Skills[i].PawnSkillConfig.ReleaseType != SkillReleaseType.SRT_Passive)
                        SkillNum += Skills[i].Level; // 主动技能才生效
                }
            }
            SkillNum *= 5;
        }

        // The root of HP times effective attack, plus the skill bonus; e.g. HP 900 and Att 100
        // give 300, and two active level-3 skills add 30 for 330.
        Num = (int)(Math.Sqrt(PawnAttrib.MaxHP * Att) + SkillNum);   // HP * Att 开方 + (技能等级)(技能数量)
        return Num;
    }
    /// <summary>
    /// 获得武将战力
    /// </summary>
    /// <param name="wujiang"></param>
    /// <returns></returns>
    public static int GetPawnFightNum(Wujiang wujiang)
    {
        // Unlike the attribute overload, a null hero scores 0.
        if (wujiang == null)
            return 0;
        // Items and Skills must not be null, because ToList is called on both.
        PawnAttribConfig attrib = UserManager.GetArenaRealAttribConfig(wujiang, wujiang.Items.ToList(), wujiang.Skills.ToList());
        return GetPawnFightNum1(attrib, wujiang.Skills);
    }

    public static void InitDataCompleted()
    {
        // Later rows with the same attack/defence pair overwrite earlier ones.
        IEnumerable<DamFactorConfig> dataList = DataTemplate<DamFactorConfig>.GetAllData();
        int key = 0;
        foreach (var item in dataList)
        {
            key = (int)item.AttackType * 10000 + (int)item.DefType;
            DictDamFactor[key] = item;
        }
    }
    /// <summary>
    /// 性差伤害修正表
    /// </summary>
    /// <param name="attType"></param>
    /// <param name="defType"></param>
    /// <returns></returns>
    public static float GetDamFactor(SkillDamageType attType, SkillDefineType defType)
    {
        // Pairs missing from the table fall back to a neutral factor of 1.
        float result = 1;
        int key = (int)attType * 10000 + (int)defType;
        DamFactorConfig tmp = null;
        DictDamFactor.TryGetValue(key, out tmp);
        if (tmp != null)
            result = tmp.Factor;
        return result;
    }
    /// <summary>
    /// 获取命中率
    /// </summary>
    /// <param name="Att"></param>
    /// <param name="Def"></param>
    /// <returns></returns>
    public static float GetHitMissProp(PawnAttribConfig Att, PawnAttribConfig Def)
    {
        if (Att == null || Def == null)
            return 0;
        float AttLevelFactor = GetLevelDamFactor(Att.Level, Def.Level);
        // Hit chance is scaled by the level factor and by 100 plus the target's miss value, then
        // capped at 1. For example, HitNum 100 against MissNum 0 at equal levels gives 1.
        return Math.Min((Att.HitNum * AttLevelFactor) / (100 + Def.MissNum), 1);
    }
    /// <summary>
    /// 获得等级伤害修正
    /// </summary>
    /// <param name="Att"></param>
    /// <param name="Def"></param>
    /// <returns></returns>
    public static float GetLevelDamFactor(int Att, int Def)
    {
        // Only a defender at a higher level lowers the factor, by 5% per level and never below
        // 0.5. Being five levels behind gives 0.75, and ten or more gives 0.5.
        float Res = Math.Max(1 - Math.Max(Def - Att, 0) * 0.05f, 0.5f);
        return Res;
    }
    /// <summary>
    /// 伤害吸取
    /// </summary>
    /// <param name="Att"></param>
    /// <param name="Def"></param>
    /// <returns></returns>
    public static float GetHitStolen(PawnAttribConfig Att, PawnAttribConfig Def)
    {
        if (Att == null || Def == null)
            return 0;
        float AttLevelFactor = GetLevelDamFactor(Att.Level, Def.Level);
        // HPStolen is a percentage scaled by the level factor, e.g. 20 at equal level gives 0.2.
        return AttLevelFactor * Att.HPStolen / 100f;
    }
}
