/*
 * Static helpers over config tables: rank lookup by weiming, name validation, arena stat
 * calculation, login chest flags, equipment slot mapping and energy regeneration. InitCompleted
 * must run before the rank and UserDefine lookups; it fills the rank dictionary in descending
 * LevelUpNeedWeiming order, which the rank lookups rely on. The GetArenaRealAttribConfig overloads
 * pick the third skill and normalise items. The core overload then clones base stats from
 * GetBaseAttribConfig, applies skill buffs through AddAttrNum and AttrAdd, adds item and fumo
 * bonuses and lets GameFormula refresh derived stats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

using ixtador;

public class UserManager
{
    /// <summary>
    /// Rank rows keyed by ID, inserted by InitCompleted from highest LevelUpNeedWeiming to lowest;
    /// GetJuewei, GetNextJuewei and GetMaxJueweiWeiming iterate it expecting that order.
    /// </summary>
    private static Dictionary<int, UserConfig> _dicUserConfig = new Dictionary<int, UserConfig>();
    /// <summary>
    /// Matches one or more characters that are neither word characters nor in the U+4E00 to U+9FA5
    /// range; IsNameValid treats any match as an illegal character.
    /// </summary>
    private static Regex userNameRegular = new Regex("[^\\w\\u4e00-\\u9fa5]+");
    /// <summary>
    /// The four length limits are read from common config once, when the class is first used, so
    /// later config changes are not seen here.
    /// </summary>
    private static int userNameMaxLength = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.UserNameMaxLength);
    private static int guildNameMaxLength = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.GuildNameMaxLength);
    private static int guildLocationMaxLength = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.GuildLocationMaxLength);
    private static int guildAnnoucementMaxLength = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.GuildAnnouncementMaxLength);
    /// <summary>
    /// UTF-16 little-endian encoding, used by IsNameValid to weigh a name by its non-zero bytes.
    /// </summary>
    private static Encoding unicode = Encoding.Unicode;
    /// <summary>
    /// UserDefine rows, replaced as a whole list by InitCompleted.
    /// </summary>
    private static List<UserDefine> _listUserDefine = new List<UserDefine>();

    public static void InitCompleted()
    {
        // Rebuilds from scratch so a repeated call reflects current table data instead of stacking
        // entries.
        _dicUserConfig.Clear();
        var configs = DataTemplate<UserConfig>.GetAllData().OrderByDescending(item => item.LevelUpNeedWeiming);
        foreach (var config in configs)
        {
            // Rows are taken highest requirement first; if two share an ID, only the first in that
            // order is kept.
            if (!_dicUserConfig.ContainsKey(config.ID))
                _dicUserConfig.Add(config.ID, config);
        }

        _listUserDefine = DataTemplate<UserDefine>.GetAllData().ToList();
    }


    //性别都以武将的性别为主
    public static UserDefine GetUserDefine(int wujiangId, int wujiangShanE)
    {
        // Looks for the row matching both the general ID and the wujiangse value; if none matches,
        // falls back to the row with GuanLianWuJiangIDHao 3 and wujiangse 4, and returns null if
        // that is also missing.
        var define = _listUserDefine.Where(item => item.GuanLianWuJiangIDHao == wujiangId && item.wujiangse == wujiangShanE).FirstOrDefault();
        if (define == null)
            define = _listUserDefine.Where(item => item.GuanLianWuJiangIDHao == 3 && item.wujiangse == 4).FirstOrDefault();
        return define;
    }

    public static UserDefine GetUserDefineDefaultNan()
    {
        // Both values come from common config and go through GetUserDefine, so a missing
        // combination still gets its fallback row.
        var wujiangId = Convert.ToInt32(ConfigHelper.GetCommonConfigValue(CommonConfig.XingxiangDefaultNan));
        var wujiangShanE = Convert.ToInt32(ConfigHelper.GetCommonConfigValue(CommonConfig.XingxiangDefaultNanShanE));

        return GetUserDefine(wujiangId, wujiangShanE);
    }

    public static UserDefine GetUserDefineDefaultNv()
    {
        var wujiangId = Convert.ToInt32(ConfigHelper.GetCommonConfigValue(CommonConfig.XingxiangDefaultNv));
        var wujiangShanE = Convert.ToInt32(ConfigHelper.GetCommonConfigValue(CommonConfig.XingxiangDefaultNvShanE));

        return GetUserDefine(wujiangId, wujiangShanE);
    }

    //根据威名获取存在的军爵
    public static UserConfig GetJuewei(int weiming)
    {
        // ID 1 is the answer when no rank's requirement is reached; the final indexer throws
        // KeyNotFoundException if no row has that ID.
        int confID = 1;
        foreach (var kv in _dicUserConfig)
        {
            // Walks from the highest requirement down, so the first requirement not above weiming
            // is the best rank reached. Example: requirements 1000, 500 and 0 with weiming 700
            // give the 500 rank.
            if (weiming >= kv.Value.LevelUpNeedWeiming)
            {
                confID = kv.Key;
                break;
            }
        }
        return _dicUserConfig[confID];
    }


    public static UserConfig GetPreJuewei(int currentWeiming)
    {
        int id = 0;
        // Sorted ascending here, so the loop keeps the last rank whose requirement is strictly
        // below currentWeiming. Example: requirements 0, 500 and 1000 with 700 give the 500 rank;
        // exactly 500 gives the 0 rank; 0 matches nothing.
        var configs = _dicUserConfig.Values.OrderBy(item => item.LevelUpNeedWeiming);
        foreach (var item in configs)
        {
            if (currentWeiming > item.LevelUpNeedWeiming)
            {
                id = item.ID;
            }
            else
                break;
        }

        // id stays 0 when no requirement is below currentWeiming, giving null.
        UserConfig result = id > 0 ? _dicUserConfig[id] : null;
        return result; ;
    }

    public static UserConfig GetNextJuewei(int currentWeiming)
    {
        int id = 0;
        // Walks highest requirement first, remembering each rank until one is already reached; the
        // last one remembered is the lowest rank still above currentWeiming. Example: 1000, 500
        // and 0 with 700 give the 1000 rank; at or above the top requirement nothing is
        // remembered, so null.
        foreach (var kv in _dicUserConfig)
        {
            if (currentWeiming >= kv.Value.LevelUpNeedWeiming)
                break;
            id = kv.Key;
        }
        UserConfig result = id > 0 ? _dicUserConfig[id] : null;
        return result;

    }
    public static int GetMaxJueweiWeiming()
    {
        // An empty table reports int.MaxValue so no weiming counts as reaching the top; otherwise
        // the first inserted row holds the highest requirement.
        if (_dicUserConfig.Count == 0)
            return int.MaxValue;
        return _dicUserConfig.Values.First().LevelUpNeedWeiming;

    }

    /// <summary>
    /// 是否可用names
    /// </summary>
    /// <param name="type"></param>
    /// <param name="name"></param>
    /// <param name="isLengthTooBig"></param>
    /// <returns></returns>
    public static bool IsNameValid(StrValidType type, string name, out bool isLengthTooBig)
    {
        // The flag is set true only when the length check fails; every other failure leaves it
        // false.
        isLengthTooBig = false;

        if (string.IsNullOrEmpty(name))
            return false;

        // A result from CheckForbidWord that differs from the input is taken to mean the name
        // contains a forbidden word.
        if (GameTool.CheckForbidWord(name) != name)
            return false;

        int maxLen = 0;
        switch (type)
        {
            case StrValidType.UserName:
                maxLen = userNameMaxLength;
                break;
            case StrValidType.GuildName:
                maxLen = guildNameMaxLength;
                break;
            case StrValidType.GuildLocation:
                maxLen = guildLocationMaxLength;
                break;
            case StrValidType.GuildAnnoucement:
                maxLen = guildAnnoucementMaxLength;
                break;
            default:
                // Any other type gets a fixed limit of 10.
                maxLen = 10;
                break;
        }

        // Length is the count of non-zero UTF-16 bytes, so an ASCII letter counts 1 and a
        // character like U+4E2D (bytes 2D 4E) counts 2. Example: two ASCII letters plus that
        // character weigh 4.
        var lenArray = unicode.GetBytes(name).Where(b => b > 0).ToArray();

        if (lenArray.Length > maxLen)
        {
            isLengthTooBig = true;
            return false;
        }

        // Checked after length, so an overlong name reports isLengthTooBig even if it also has
        // illegal characters.
        if (userNameRegular.IsMatch(name))//存在非法字符
            return false;

        return true;
    }

    public static bool IsNameValid(StrValidType type, string name)
    {
        bool isLengthTooBig = false;
        return IsNameValid(type, name, out isLengthTooBig);
    }


    #region 竞技场

    /// <summary>
    /// 根据传入的武将、vip等属性，得到真实的PawnAttribConfig
    /// </summary>
    /// <param name="WuJiang">武将信息</param>
    /// <param name="Items">竞技场用装备信息</param>
    /// <param name="Skills">竞技场用技能信息</param>
    /// <returns></returns>
    public static PawnAttribConfig GetArenaRealAttribConfig(Wujiang WuJiang, List<ArenaItem> Items, List<Skill> Skills)
    {
        // Keeps the skill whose config ID equals the general's Skill3; if several match, the last
        // one wins, and skills without a config are skipped. WuJiang and its InfoConfig are read
        // for every skill with a config, so they must be non-null then.
        Skill Skill3 = null;
        if (Skills != null && Skills.Count > 0)
        {
            foreach (var item in Skills)
            {
                if (item.PawnSkillConfig == null) { continue; }
                if (item.PawnSkillConfig.ID == WuJiang.InfoConfig.Skill3)
                    Skill3 = item;
            }
        }
        return GetArenaRealAttribConfig(WuJiang, Items, Skill3);
    }

    /// <summary>
    /// 根据传入的武将、vip等属性，得到真实的PawnAttribConfig
    /// </summary>
    /// <param name="WuJiang">武将信息</param>
    /// <param name="Items">竞技场用装备信息</param>
    /// <param name="Skills">竞技场用技能信息</param>
    /// <returns></returns>
    public static PawnAttribConfig GetArenaRealAttribConfig(Wujiang WuJiang, List<Item> Items, List<Skill> Skills)
    {
        Skill Skill3 = null;
        if (Skills != null && Skills.Count > 0)
        {
            foreach (var item in Skills)
            {
                // A null general or null skill entry is skipped, leaving Skill3 null.
                if (WuJiang == null || item == null || item.PawnSkillConfig == null) { continue; }
                if (item.PawnSkillConfig.ID == WuJiang.InfoConfig.Skill3)
                    Skill3 = item;
            }
        }
        return GetArenaRealAttribConfig(WuJiang, Items, Skill3);
    }

    public static PawnAttribConfig GetArenaRealAttribConfig(Wujiang WuJiang, List<Item> Items = null, Skill Skill = null)
    {
        // Non-null items are copied into an ArenaItem list. A null Items gives an empty list,
        // which also skips the fumo bonuses in the core overload because they sit inside its
        // equipment block.
        List<ArenaItem> ArenaItems = new List<ArenaItem>();
        if (Items != null)
		{
			foreach(Item i in Items) {
                if (i == null) { continue; }
                ArenaItems.Add(i);
            }
		}
        return GetArenaRealAttribConfig(WuJiang, ArenaItems, Skill);
    }

    /// <summary>
    /// 根据传入的武将、vip等属性，得到真实的PawnAttribConfig
    /// </summary>
    /// <param name="WuJiang">武将信息</param>
    /// <param name="Items">竞技场用装备信息</param>
    /// <param name="Skill">竞技场用技能信息</param>
    /// <returns></returns>
    public static PawnAttribConfig GetArenaRealAttribConfig(Wujiang WuJiang, List<ArenaItem> Items, Skill Skill)
    {
        // WuJiang must be non-null here, since GetBaseAttribConfig reads it directly; the config
        // it returns is what every later step changes.
        PawnAttribConfig targetAttrConfig = GetBaseAttribConfig(WuJiang);

        #region 技能

        // The skill counts only when it is given, the general's Jinjie reaches the skill's
        // JiNengJieSuoTiaoJian and a third skill is configured; Skill.PawnSkillConfig must be
        // non-null for the comparison.
        if (WuJiang != null && WuJiang.InfoConfig != null && Skill != null
            && WuJiang.Jinjie >= Skill.PawnSkillConfig.JiNengJieSuoTiaoJian && WuJiang.InfoConfig.Skill3 != 0)
        {
            //未配置技能使用默认技能(3技能)
            Skill currSkill = Skill;
            if (Skill == null)
            {
                currSkill = new Skill();
                currSkill.Level = 1;
                currSkill.ID = WuJiang.InfoConfig.Skill3;
            }
            // Both buff slots go through the flat AddAttrNum, so a BDT_Perc skill leaves its
            // targets unchanged apart from int truncation.
            if (currSkill.PawnSkillConfig != null)
            {
                //小计效果属性
                AddAttrNum(targetAttrConfig, currSkill, currSkill.PawnSkillConfig.BuffEffect1);
                AddAttrNum(targetAttrConfig, currSkill, currSkill.PawnSkillConfig.BuffEffect2);
            }
        }

        #endregion

        #region 装备属性

        if (Items != null && Items.Count > 0)
        {
            foreach (var item in Items)
            {
                if (item == null) { continue; }
                // Looks up the attribute row for the item's template and level; items with no row
                // add nothing.
                var attr2 = ConfigHelper.GetItemAttributeConfig(item.TemplateID, item.Level);
                if (attr2 == null) { continue; }
                targetAttrConfig.Str += attr2.wuli01;
                targetAttrConfig.Dex += attr2.minjie01;
                targetAttrConfig.Int += attr2.zhili01;
                targetAttrConfig.MaxHP += attr2.shengmingzhi01;
                targetAttrConfig.PAtt += attr2.wuligongji01;
                targetAttrConfig.PDef += attr2.wulifangyu01;
                targetAttrConfig.MDef += attr2.fashufangyu01;
                targetAttrConfig.MFactor += attr2.fashushanghai01;
                targetAttrConfig.HPReSpeed += attr2.shengminghuifusudu01;
                targetAttrConfig.MPReSpeed += attr2.fashuhuifusudu01;
                targetAttrConfig.CritProp += attr2.baojigailv01;
                targetAttrConfig.CritNum += attr2.baojibeishu01;
                targetAttrConfig.MoveSpeed += attr2.yidongsudu01;
                targetAttrConfig.HitNum += attr2.HitNum;
                targetAttrConfig.MissNum += attr2.MissNum;
                targetAttrConfig.HPStolen += attr2.HPStolen;
            }
            //玩家身上所有宝物的附魔属性加成
            foreach (var item in WuJiang.Items)
            {
                if (item == null) { continue; }
                List<ItemFumoAttrConfig> configs = DataTemplate<ItemFumoAttrConfig>.GetAllData().Where(mm => mm.BaowuID == item.TemplateID).ToList();
                if (item.ItemFumoAttrConfig != null)
                {
                    // Fumo is cumulative: an item at FumoLevel 3 adds the rows for levels 1, 2 and
                    // 3. A row must exist for each level from 1 to FumoLevel, and CritNum and
                    // MoveSpeed are not part of this sum.
                    for (int k = 1; k < item.ItemFumoAttrConfig.FumoLevel + 1; k++)
                    {
                        ItemFumoAttrConfig tempFumoAttrConfig = configs.Where(mm => mm.FumoLevel == k).FirstOrDefault();
                        targetAttrConfig.Str += tempFumoAttrConfig.wuli01;
                        targetAttrConfig.Dex += tempFumoAttrConfig.minjie01;
                        targetAttrConfig.Int += tempFumoAttrConfig.zhili01;
                        targetAttrConfig.MaxHP += tempFumoAttrConfig.shengmingzhi01;
                        targetAttrConfig.PAtt += tempFumoAttrConfig.wuligongji01;
                        targetAttrConfig.PDef += tempFumoAttrConfig.wulifangyu01;
                        targetAttrConfig.MDef += tempFumoAttrConfig.fashufangyu01;
                        targetAttrConfig.MFactor += tempFumoAttrConfig.fashushanghai01;
                        targetAttrConfig.HPReSpeed += tempFumoAttrConfig.shengminghuifusudu01;
                        targetAttrConfig.MPReSpeed += tempFumoAttrConfig.fashuhuifusudu01;
                        targetAttrConfig.CritProp += tempFumoAttrConfig.baojigailv01;
                        targetAttrConfig.HitNum += tempFumoAttrConfig.HitNum;
                        targetAttrConfig.MissNum += tempFumoAttrConfig.MissNum;
                        targetAttrConfig.HPStolen += tempFumoAttrConfig.HPStolen;
                    }
                }
            }
        }
        #endregion

        //刷新对象属性
        if (WuJiang != null && WuJiang.InfoConfig != null)
        {
            // Derived stats are recomputed from the final Str, Dex and Int using the general's
            // MainType; without InfoConfig the summed values are returned as they stand.
            GameFormula.RefreshPawnAttrib(targetAttrConfig, WuJiang.InfoConfig.MainType, targetAttrConfig.Str, targetAttrConfig.Dex, targetAttrConfig.Int, false);
        }

        return targetAttrConfig;
    }

    /// <summary>
    /// 获取基础属性（不包括VIP）
    /// </summary>
    /// <param name=" WuJiang"></param>
    /// <returns></returns>
    public static PawnAttribConfig GetBaseAttribConfig(Wujiang WuJiang)
    {
        // The additions below modify the object returned by DeepCloneConfig;
        // WuJiang.AttributeConfig is only read.
        PawnAttribConfig attr_config = GameTool.DeepCloneConfig(WuJiang.AttributeConfig);
        #region 轮回

        if (WuJiang.LunhuiConfig != null)
        {
            Lunhui lunhuiConfig = WuJiang.LunhuiConfig;
            // With a Lunhui row, each core stat is level-scaled, then multiplied by (1000 + add) /
            // 1000 and truncated. Example: Str 50, StrPerLv 5, Level 11 and StrAdd 200 give 1200 ×
            // 100 / 1000 = 120. Without a Lunhui row the cloned values are kept, with no per-level
            // growth.
            attr_config.Str = (int)((1000 + lunhuiConfig.StrAdd) * (WuJiang.AttributeConfig.StrPerLv * (WuJiang.Level - 1) + WuJiang.AttributeConfig.Str) / 1000f);
            attr_config.Dex = (int)((1000 + lunhuiConfig.DexAdd) * (WuJiang.AttributeConfig.DexPerLv * (WuJiang.Level - 1) + WuJiang.AttributeConfig.Dex) / 1000f);
            attr_config.Int = (int)((1000 + lunhuiConfig.IntAdd) * (WuJiang.AttributeConfig.IntPerLv * (WuJiang.Level - 1) + WuJiang.AttributeConfig.Int) / 1000f);
        }

        #endregion

        #region 策划改变武将基础属性

        if (WuJiang.JinJieConfig != null)
        {
            // Jinjie bonuses are flat and applied after the Lunhui scaling, so they are not
            // multiplied by it.
            attr_config.Str += WuJiang.JinJieConfig.StrAdd;
            attr_config.Dex += WuJiang.JinJieConfig.DexAdd;
            attr_config.Int += WuJiang.JinJieConfig.IntAdd;
        }

        #endregion

        return attr_config;
    }

    /// <summary>
    /// 改变属性
    /// </summary>
    /// <param name="attr">属性对象</param>
    /// <param name="pawnSkill">技能</param>
    /// <param name="buffEffectType">类型</param>
    private static void AddAttrPercent(PawnAttribConfig attr, Skill pawnSkill, Enums.EffectType buffEffectType)
    {
        // Percent counterpart of AddAttrNum, covering only Dex, Int and Str; AttrAdd with
        // isPercent true changes a value only for BDT_Perc skills.
        if (pawnSkill == null || buffEffectType == Enums.EffectType.ET_None) return;

        switch (buffEffectType)
        {
            case Enums.EffectType.ET_Dex:
                attr.Dex = AttrAdd(attr.Dex, pawnSkill, true);
                break;
            case Enums.EffectType.ET_Int:
                attr.Int = AttrAdd(attr.Int, pawnSkill, true);
                break;
            case Enums.EffectType.ET_Str:
                attr.Str = AttrAdd(attr.Str, pawnSkill, true);
                break;
        }
    }

    /// <summary>
    /// 改变属性
    /// </summary>
    /// <param name="attr">属性对象</param>
    /// <param name="pawnSkill">技能</param>
    /// <param name="buffEffectType">类型</param>
    private static void AddAttrNum(PawnAttribConfig attr, Skill pawnSkill, Enums.EffectType buffEffectType)
    {
        // Routes each effect type to its stat through the flat AttrAdd; ET_SkillNum, ET_PreMP,
        // ET_None and any unlisted type change nothing.
        if (pawnSkill == null || buffEffectType == Enums.EffectType.ET_None) return;

        switch (buffEffectType)
        {
            case Enums.EffectType.ET_Dex:
                attr.Dex = AttrAdd(attr.Dex, pawnSkill, false);
                break;
            case Enums.EffectType.ET_Int:
                attr.Int = AttrAdd(attr.Int, pawnSkill, false);
                break;
            case Enums.EffectType.ET_Str:
                attr.Str = AttrAdd(attr.Str, pawnSkill, false);
                break;

            case Enums.EffectType.ET_CritNum:
                attr.CritNum = AttrAdd(attr.CritNum, pawnSkill, false);
                break;
            case Enums.EffectType.ET_CritProp:
                // CritProp is treated as basis points: a flat amount of 500 adds 0.05.
                attr.CritProp += AttrAdd(0, pawnSkill, false) / 10000f;
                break;
            case Enums.EffectType.ET_HP:
                attr.MaxHP = AttrAdd(attr.MaxHP, pawnSkill, false);
                break;
            case Enums.EffectType.ET_HPResume:
                attr.HPReSpeed = AttrAdd(attr.HPReSpeed, pawnSkill, false);
                break;
            case Enums.EffectType.ET_MDef:
                attr.MDef = AttrAdd(attr.MDef, pawnSkill, false);
                break;
            case Enums.EffectType.ET_MFact:
                attr.MFactor = AttrAdd(attr.MFactor, pawnSkill, false);
                break;
            case Enums.EffectType.ET_SkillNum:
                break;
            case Enums.EffectType.ET_MPResume:
                attr.MPReSpeed = AttrAdd(attr.MPReSpeed, pawnSkill, false);
                break;
            case Enums.EffectType.ET_MoveSpeed:
                attr.MoveSpeed = AttrAdd(attr.MoveSpeed, pawnSkill, false);
                break;
            case Enums.EffectType.ET_None:
                break;
            case Enums.EffectType.ET_PAtt:
                attr.PAtt = AttrAdd(attr.PAtt, pawnSkill, false);
                break;
            case Enums.EffectType.ET_PDef:
                attr.PDef = AttrAdd(attr.PDef, pawnSkill, false);
                break;
            case Enums.EffectType.ET_PreMP:
                break;
            case Enums.EffectType.ET_HitNum:
                attr.HitNum = AttrAdd(attr.HitNum, pawnSkill, false);
                break;
            case Enums.EffectType.ET_MissNum:
                attr.MissNum = AttrAdd(attr.MissNum, pawnSkill, false);
                break;
            case Enums.EffectType.ET_HPStolen:
                attr.HPStolen = AttrAdd(attr.HPStolen, pawnSkill, false);
                break;
        }
    }

    private static int AttrAdd(float source, Skill Skill, bool isPercent = false)
    {
        // The amount is OnceDamage + (Level - 1) × OnceDamageAdd. Example: 20, 5 and level 3 give
        // 30, so a flat heal turns 100 into 130 and a flat damage turns it into 70, while a
        // percent skill of either kind turns 100 into 130.
        PawnSkillConfig skillConfig = Skill.PawnSkillConfig;
        //正面技能
        if (skillConfig.DamType == Enums.DamageType.DT_Heal)
        {
            // The flat path runs only for BDT_Num skills called with isPercent false, and the
            // percent path only for BDT_Perc with isPercent true. Any other mix, or another
            // DamType, returns source unchanged except for truncation to int.
            if (skillConfig.BuffDamType == Enums.BuffDamType.BDT_Num && !isPercent)
            {
                source += skillConfig.OnceDamage + (Skill.Level - 1) * skillConfig.OnceDamageAdd;
            }
            else if (skillConfig.BuffDamType == Enums.BuffDamType.BDT_Perc && isPercent)
            {
                source *= 1 + (skillConfig.OnceDamage + (Skill.Level - 1) * skillConfig.OnceDamageAdd) * 0.01f;
            }
        }
        //负面技能
        else if (skillConfig.DamType == Enums.DamageType.DT_Damage)
        {
            if (skillConfig.BuffDamType == Enums.BuffDamType.BDT_Num && !isPercent)
            {
                source -= skillConfig.OnceDamage + (Skill.Level - 1) * skillConfig.OnceDamageAdd;
            }
            else if (skillConfig.BuffDamType == Enums.BuffDamType.BDT_Perc && isPercent)
            {
                source *= 1 + (skillConfig.OnceDamage + (Skill.Level - 1) * skillConfig.OnceDamageAdd) * 0.01f;
            }
        }
        return (int)source;
    }

    /// <summary>
    /// Applies a caller-given amount; with Perc true the stat is scaled to (Num + 100)% instead of
    /// raised by Num. Unlike the skill-based overload, HitNum, MissNum and HPStolen are not
    /// handled.
    /// </summary>
    public static void AddAttrNum(PawnAttribConfig attr, Enums.EffectType buffEffectType, float Num, bool Perc = false)
    {
        if (buffEffectType == Enums.EffectType.ET_None)
        { return; }
        switch (buffEffectType)
        {
            case Enums.EffectType.ET_Dex:
                attr.Dex = (int)AttrAdd(attr.Dex, Num, Perc);
                break;
            case Enums.EffectType.ET_Int:
                attr.Int = (int)AttrAdd(attr.Int, Num, Perc);
                break;
            case Enums.EffectType.ET_Str:
                attr.Str = (int)AttrAdd(attr.Str, Num, Perc);
                break;
            case Enums.EffectType.ET_CritNum:
                // CritNum, CritProp and MoveSpeed are assigned without an int cast, so they keep
                // fractions; the other stats are truncated.
                attr.CritNum = AttrAdd(attr.CritNum, Num, Perc);
                break;
            case Enums.EffectType.ET_CritProp:
                attr.CritProp = AttrAdd(attr.CritProp, Num, Perc);
                break;
            case Enums.EffectType.ET_HP:
                attr.MaxHP = (int)AttrAdd(attr.MaxHP, Num, Perc);
                break;
            case Enums.EffectType.ET_HPResume:
                attr.HPReSpeed = (int)AttrAdd((float)attr.HPReSpeed, Num, Perc);
                break;
            case Enums.EffectType.ET_MDef:
                attr.MDef = (int)AttrAdd(attr.MDef, Num, Perc);
                break;
            case Enums.EffectType.ET_MFact:
                attr.MFactor = (int)AttrAdd(attr.MFactor, Num, Perc);
                break;
            case Enums.EffectType.ET_SkillNum:
                break;
            case Enums.EffectType.ET_MPResume:
                attr.MPReSpeed = (int)AttrAdd(attr.MPReSpeed, Num, Perc);
                break;
            case Enums.EffectType.ET_MoveSpeed:
                attr.MoveSpeed = AttrAdd(attr.MoveSpeed, Num, Perc);
                break;
            case Enums.EffectType.ET_None:
                break;
            case Enums.EffectType.ET_PAtt:
                attr.PAtt = (int)AttrAdd(attr.PAtt, Num, Perc);
                break;
            case Enums.EffectType.ET_PDef:
                attr.PDef = (int)AttrAdd(attr.PDef, Num, Perc);
                break;
            case Enums.EffectType.ET_PreMP:
                break;
        }
    }

    private static float AttrAdd(float source, float Num, bool isPercent = false)
    {

        // Example: source 200 with Num 50 gives 250 flat or 300 as a percent; Num -20 as a percent
        // gives 160.
        if (!isPercent)
        {
            source += Num;
        }
        else if (isPercent)
        {
            source *= (Num + 100) * 0.01f;
        }
        return source;
    }

    #endregion

    //指定索引的连续登录宝箱是否已领取
    public static bool IsLianxuDengluLingquBaoXiang(int lingquValue, int index)
    {
        // Bits 0 to 3 of lingquValue flag the four chests; any other index is false. Example: 5
        // (binary 0101) marks indexes 0 and 2 as claimed.
        if (index < 0 | index > 3)
            return false;

        return ((lingquValue >> index) & 0x1) == 1;
    }

    //根据武将获取拥有的转数
    public static IEnumerable<int> GetWujiangKindByLunhui(int wujiangID, int lunhui)
    {
        List<int> kinds = new List<int>();
        // Walks from the given lunhui down to 0, collecting the Kind of each existing row and
        // skipping missing ones; a negative lunhui yields nothing, and duplicate kinds are
        // removed.
        for (int i = lunhui; i >= 0; i--)
        {
            var lunhuiConfig = DataTemplate<Lunhui>.GetData(wujiangID, i);
            if (lunhuiConfig != null)
                kinds.Add(lunhuiConfig.Kind);
        }
        return kinds.Distinct();
    }

    //-1表示不合法，0~5表示武将的装备位索引
    public static int GetZhuangbeiIndex(PawnInfoConfig pawnInfoConfig, int itemTemplateID)
    {
        // The first matching slot wins if the same template appears in several.
        if (pawnInfoConfig == null)
            return -1;
        if (pawnInfoConfig.zhuangbei1 == itemTemplateID)
            return 0;
        if (pawnInfoConfig.zhuangbei2 == itemTemplateID)
            return 1;
        if (pawnInfoConfig.zhuangbei3 == itemTemplateID)
            return 2;
        if (pawnInfoConfig.zhuangbei4 == itemTemplateID)
            return 3;
        if (pawnInfoConfig.zhuangbei5 == itemTemplateID)
            return 4;
        if (pawnInfoConfig.zhuangbei6 == itemTemplateID)
            return 5;

        return -1;
    }

    //参数weizhi范围为0~5, 装备位置从左到右放在数组中
    public static int GetWujiangZhuangbeiID(PawnInfoConfig pawnInfoConfig, int weizhi)
    {
        if (pawnInfoConfig == null)
            return -1;
        // A null config or a position outside 0 to 5 both give -1.
        if (weizhi < 0 || weizhi > 5)
            return -1;

        switch (weizhi)
        {
            case 0:
                return pawnInfoConfig.zhuangbei1;
            case 1:
                return pawnInfoConfig.zhuangbei2;
            case 2:
                return pawnInfoConfig.zhuangbei3;
            case 3:
                return pawnInfoConfig.zhuangbei4;
            case 4:
                return pawnInfoConfig.zhuangbei5;
            case 5:
                return pawnInfoConfig.zhuangbei6;
        }

        return -1;
    }


    //weizhi范围为0~5  -1表示不合法 
    public static int GetWujiangJinjieNeedZhuangbeiLevel(jinjie jinjieConfig, int weizhi)
    {
        // Reads the required level for the slot at weizhi from the jinjie row; a null row or an
        // out-of-range slot gives -1.
        if (jinjieConfig == null)
            return -1;
        if (weizhi < 0 || weizhi > 5)
            return -1;

        switch (weizhi)
        {
            case 0:
                return jinjieConfig.zhuangbei1;
            case 1:
                return jinjieConfig.zhuangbei2;
            case 2:
                return jinjieConfig.zhuangbei3;
            case 3:
                return jinjieConfig.zhuangbei4;
            case 4:
                return jinjieConfig.zhuangbei5;
            case 5:
                return jinjieConfig.zhuangbei6;
        }

        return -1;
    }
    /// <summary>
    /// 获取当前剩余精力
    /// </summary>
    /// <param name="startTime">开始时间</param>
    /// <param name="endTime">结束时间</param>
    /// <param name="startJingli">开始时剩余精力</param>
    /// <returns></returns>
    public static int GetCurrentJingli(DateTime startTime, DateTime endTime, int startJingli)
    {
        DateTime huifuTime;
        // Overload that discards the recovery time.
        return GetCurrentJingli(startTime, endTime, startJingli, out huifuTime);
    }

    /// <summary>
    /// 获取当前剩余精力
    /// </summary>
    /// <param name="startTime">开始时间</param>
    /// <param name="endTime">结束时间</param>
    /// <param name="startJingli">开始时剩余精力</param>
    /// <param name="huifuTime">恢复时间</param>
    /// <returns></returns>
    public static int GetCurrentJingli(DateTime startTime, DateTime endTime, int startJingli, out DateTime huifuTime)
    {
        int max = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.Jingli_HuifuMax);
        int jianGe = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.Jingli_HuifuShijian);

        // Counts whole recovery intervals elapsed, truncated toward zero. Example: an interval of
        // 6 and 20 minutes elapsed give 3; if endTime precedes startTime the count goes negative.
        long num = (long)((endTime - startTime).TotalMinutes / jianGe);

        // Advances only by whole intervals, so the 2 leftover minutes in the example carry into
        // the next calculation when huifuTime is used as its start.
        huifuTime = startTime + TimeSpan.FromMinutes(num * jianGe);

        // Energy already above the cap is returned as is, neither raised nor cut down; the
        // recovery time is still set.
        if (startJingli > max)
            return startJingli;

        long temp = startJingli + num;

        // Otherwise each interval adds one point, capped at max; the sum is done in long so a long
        // gap does not wrap before the cap applies.
        if (temp > max) temp = max;

        return (int)temp;

    }

    public static void AddPawnAttribConfig(PawnAttribConfig baseConfig, PawnAttribConfig addConfig)
    {
        // Adds the same sixteen stats as the equipment loop, field by field, into baseConfig;
        // addConfig is only read.
        baseConfig.Str += addConfig.Str; 
        baseConfig.Dex += addConfig.Dex;
        baseConfig.Int += addConfig.Int;
        baseConfig.MaxHP += addConfig.MaxHP;
        baseConfig.PAtt += addConfig.PAtt;
        baseConfig.PDef += addConfig.PDef;
        baseConfig.MDef += addConfig.MDef;
        baseConfig.MFactor += addConfig.MFactor;
        baseConfig.HPReSpeed += addConfig.HPReSpeed;
        baseConfig.MPReSpeed += addConfig.MPReSpeed;
        baseConfig.CritProp += addConfig.CritProp;
        baseConfig.CritNum += addConfig.CritNum;
        baseConfig.MoveSpeed += addConfig.MoveSpeed;
        baseConfig.HitNum += addConfig.HitNum;
        baseConfig.MissNum += addConfig.MissNum;
        baseConfig.HPStolen += addConfig.HPStolen;
    }
}
