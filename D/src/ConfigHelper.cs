/*
 * Assigns configuration lookup delegates onto model types (pawns, items, skills, tasks, dungeons,
 * titles, bosses) so they resolve their rows through DataTemplate, and precomputes per-ID minimum
 * values from several tables. Init has to run after the tables are loaded and before the models
 * ask for configs. Its dictionaries are never cleared, so a second call keeps older keys and can
 * only lower stored minimums. The GetMin methods read those dictionaries and return 0 for IDs they
 * never saw. Other helpers compute level-scaled equipment attributes, the enchant tier reached by
 * accumulated exp, a refresh cost, and which world boss is active on a given day by rotating
 * through the boss table in ID order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;

public sealed class ConfigHelper
{
    static Dictionary<int, int> dicItem_ID_MinQuality = new Dictionary<int, int>();
    static Dictionary<int, int> dicItem_ID_MinLevel = new Dictionary<int, int>();
    static Dictionary<int, int> dicWujiang_ID_MinLevel = new Dictionary<int, int>();
    static Dictionary<int, int> dicWujiang_ID_MinLunhui = new Dictionary<int, int>();
    static Dictionary<int, int> dicWujiang_ID_MinJieshu = new Dictionary<int, int>();
    static Dictionary<int, int> dicWujiang_ID_MinHunposhi = new Dictionary<int, int>();

    public static void Init()
    {
        // Plain assignment replaces any handler set earlier instead of chaining onto it.
        BossFuben.GetFubenConfigHandler = (fuben) => DataTemplate<FubenConfig>.GetData(fuben.BossFubenID);
        Wujiang.GetPawnInfoConfigHandler = GetPawnInfoConfig;
        Wujiang.GetPawnAttributeConfigHandler = GetPawnAttributeConfig;
        Wujiang.GetPawnUpdateConfigHandler = (wujiang) => DataTemplate<PawnUpdateConfig>.GetData(wujiang.Level);
        Wujiang.GetPawnLunhuiConfigHandler = GetLunhuiConfig;
        Wujiang.GetPawnJinJieConfigHandler = GetJinJieConfig;
        Item.GetItemInfoConfigHandler = (item) => DataTemplate<ItemInfoConfig>.GetData(item.TemplateID, item.Quality);
        Item.GetItemAttributeConfigHandler = GetItemAttributeConfig;
        Item.GetItemFumoAttrConfigHandler = GetItemFumoAttrConfig;
        Skill.GetPawnSkillConfigHandle = GetPawnSkillConfig;
        Task.GetTaskConfigHandler = (item => DataTemplate<RenWuChengJiuConfig>.GetData(item.ID, item.Xuhao));
        Chenghao.GetChenghaoInfoConfigHandle = GetChenghaoInfoConfig;
        LadderFuben.GetLadderFubenConfigHandler = GetLadderFubenConfig;

        ShiJieBoss.HandleGetWorldBossConfig = (bossID) => DataTemplate<WorldBossConfig>.GetData(bossID);

        // build dicMinQuality
        int minQualily = 0;
        // Keeps the lowest pinzhi01 per DaoJuIDHao. For example, rows (5, quality 3) then (5,
        // quality 1) leave 1 stored for ID 5.
        foreach (var item in DataTemplate<ItemInfoConfig>.GetAllData())
        {
            minQualily = 0;
            if (dicItem_ID_MinQuality.TryGetValue(item.DaoJuIDHao, out minQualily))
            {
                if (item.pinzhi01 < minQualily)
                    dicItem_ID_MinQuality[item.DaoJuIDHao] = item.pinzhi01;
            }
            else
                dicItem_ID_MinQuality.Add(item.DaoJuIDHao, item.pinzhi01);
        }

        // build dicMinLevel
        int minLevel = 0;
        // This is the same minimum scan, keyed by BaoWuShuXingIDHao over BaoWuDengJi.
        foreach (var item in DataTemplate<ItemAttribConfig>.GetAllData())
        {
            minLevel = 0;
            if (dicItem_ID_MinLevel.TryGetValue(item.BaoWuShuXingIDHao, out minLevel))
            {
                if (item.BaoWuDengJi < minLevel)
                    dicItem_ID_MinLevel[item.BaoWuShuXingIDHao] = item.BaoWuDengJi;
            }
            else
                dicItem_ID_MinLevel.Add(item.BaoWuShuXingIDHao, item.BaoWuDengJi);
        }

        // build dicWujiang_ID_MinLevel
        foreach (var item in DataTemplate<PawnAttribConfig>.GetAllData())
        {
            // Stores the lowest Level seen per pawn ID.
            minLevel = 0;
            if (dicWujiang_ID_MinLevel.TryGetValue(item.ID, out minLevel))
            {
                if (item.Level < minLevel)
                    dicWujiang_ID_MinLevel[item.ID] = item.Level;
            }
            else
                dicWujiang_ID_MinLevel.Add(item.ID, item.Level);
        }

        // build dicWujiang_ID_MinLunhui
        int minLunhui = 0;
        foreach (var item in DataTemplate<Lunhui>.GetAllData())
        {
            minLunhui = 0;
            if (dicWujiang_ID_MinLunhui.TryGetValue(item.ID, out minLunhui))
            {
                // The hunposhi value always comes from the row with the lowest Quality, so the two
                // dictionaries stay paired. On a tie the strict less-than keeps the first row's
                // values.
                if (item.Quality < minLunhui)
                {
                    dicWujiang_ID_MinLunhui[item.ID] = item.Quality;
                    dicWujiang_ID_MinHunposhi[item.ID] = item.LunHuiRuQiuWuJiangHunBoDan;
                }
            }
            else
            {
                dicWujiang_ID_MinLunhui.Add(item.ID, item.Quality);
                dicWujiang_ID_MinHunposhi.Add(item.ID, item.LunHuiRuQiuWuJiangHunBoDan);
            }
        }

        // build dicWujiang_ID_MinJieshu
        int minJieshu = 0;
        // Stores the lowest WuJiangJieShuID seen per pawn ID.
        foreach (var item in DataTemplate<jinjie>.GetAllData())
        {
            minJieshu = 0;
            if (dicWujiang_ID_MinJieshu.TryGetValue(item.ID, out minJieshu))
            {
                if (item.WuJiangJieShuID < minJieshu)
                    dicWujiang_ID_MinJieshu[item.ID] = item.WuJiangJieShuID;
            }
            else
                dicWujiang_ID_MinJieshu.Add(item.ID, item.WuJiangJieShuID);
        }
    }

    public static ItemAttribConfig GetItemAttributeConfig(Item item)
    {
        //不可附魔装备的属性基于配置的修改
        if (!GameTool.CheckItemType(item.ItemInfoConfig, ITEM_TYPE.EQUIP))
        {
            return DataTemplate<ItemAttribConfig>.GetData(item.TemplateID, item.Level);
        }
        else
        {
            ItemAttribConfig config = DataTemplate<ItemAttribConfig>.GetData(item.TemplateID, 1);
            // The increments below are applied to the clone, not to the level-1 row that
            // DataTemplate returned.
            config = GameTool.DeepCloneConfig<ItemAttribConfig>(config);
            // Growth is linear from level 1. At level 5, addedBase is 4, so a wuli01 of 10 with a
            // wuli01Add of 2.5 becomes 20. Convert.ToInt32 rounds fractional products to the
            // nearest integer with ties to even, so a product of 2.5 adds 2.
            int addedBase = item.Level - 1;
            config.wuli01 += System.Convert.ToInt32(config.wuli01Add * addedBase);
            config.minjie01 += System.Convert.ToInt32(config.minjie01Add * addedBase);
            config.zhili01 += System.Convert.ToInt32(config.zhili01Add * addedBase);
            config.shengmingzhi01 += System.Convert.ToInt32(config.shengmingzhi01Add * addedBase);
            config.wuligongji01 += System.Convert.ToInt32(config.wuligongji01Add * addedBase);
            config.wulifangyu01 += System.Convert.ToInt32(config.wulifangyu01Add * addedBase);
            config.fashushanghai01 += System.Convert.ToInt32(config.fashushanghai01Add * addedBase);
            config.fashufangyu01 += System.Convert.ToInt32(config.fashufangyu01Add * addedBase);
            // baojigailv01 is added without integer conversion, so its fractional part is kept.
            config.baojigailv01 += config.baojigailv01Add * addedBase;
            config.shengminghuifusudu01 += System.Convert.ToInt32(config.shengminghuifusudu01Add * addedBase);
            config.fashuhuifusudu01 += System.Convert.ToInt32(config.fashuhuifusudu01Add * addedBase);
            config.HitNum += System.Convert.ToInt32(config.HitNumAdd * addedBase);
            config.HPStolen += System.Convert.ToInt32(config.HPStolenAdd * addedBase);
            config.MissNum += System.Convert.ToInt32(config.MissNumAdd * addedBase);
            return config;
        }
    }

    public static ItemAttribConfig GetItemAttributeConfig(int templateID, int level)
    {
        // Unlike the Item overload, this version uses an exact row for any template when one
        // exists, and only extrapolates from the level-1 row when it is missing. If both are
        // missing it returns null.
        ItemAttribConfig config = DataTemplate<ItemAttribConfig>.GetData(templateID, level);
        if (config == null)
        {
            config = DataTemplate<ItemAttribConfig>.GetData(templateID, 1);
            if (config != null)
            {
                config = GameTool.DeepCloneConfig<ItemAttribConfig>(config);
                int addedBase = level - 1;
                config.wuli01 += System.Convert.ToInt32(config.wuli01Add * addedBase);
                config.minjie01 += System.Convert.ToInt32(config.minjie01Add * addedBase);
                config.zhili01 += System.Convert.ToInt32(config.zhili01Add * addedBase);
                config.shengmingzhi01 += System.Convert.ToInt32(config.shengmingzhi01Add * addedBase);
                config.wuligongji01 += System.Convert.ToInt32(config.wuligongji01Add * addedBase);
                config.wulifangyu01 += System.Convert.ToInt32(config.wulifangyu01Add * addedBase);
                config.fashushanghai01 += System.Convert.ToInt32(config.fashushanghai01Add * addedBase);
                config.fashufangyu01 += System.Convert.ToInt32(config.fashufangyu01Add * addedBase);
                config.baojigailv01 += config.baojigailv01Add * addedBase;
                config.shengminghuifusudu01 += System.Convert.ToInt32(config.shengminghuifusudu01Add * addedBase);
                config.fashuhuifusudu01 += System.Convert.ToInt32(config.fashuhuifusudu01Add * addedBase);
                config.HitNum += System.Convert.ToInt32(config.HitNumAdd * addedBase);
                config.HPStolen += System.Convert.ToInt32(config.HPStolenAdd * addedBase);
                config.MissNum += System.Convert.ToInt32(config.MissNumAdd * addedBase);
            }
        }
        return config;
    }

    public static ItemFumoAttrConfig GetItemFumoAttrConfig(Item item)
    {
        ItemFumoAttrConfig config = null;
        // Tiers for this template are sorted by FumoLevel, and each tier's NeedFumoValue is paid
        // in turn from the remaining exp. For example, exp 250 against costs 100, 100, 100 clears
        // two tiers with 50 left and returns the second tier. The result is null when there are no
        // tiers or the first tier costs more than the exp.
        var list = DataTemplate<ItemFumoAttrConfig>.GetAllData().Where(yuansu => yuansu.BaowuID == item.TemplateID).OrderBy(yuansu => yuansu.FumoLevel).ToList();
        int totalExp = item.Exp;
        for (int i = 0; i < list.Count; i++)
        {
            if (totalExp >= list[i].NeedFumoValue)
            {
                totalExp -= list[i].NeedFumoValue;
                config = list[i];
            }
            else
                break;
        }
        return config;
    }

    public static PawnInfoConfig GetPawnInfoConfig(Wujiang wujiang)
    {
        return DataTemplate<PawnInfoConfig>.GetData(wujiang.ID);
    }

    public static PawnAttribConfig GetPawnAttributeConfig(Wujiang wujiang)
    {
        // The lookup uses the incoming level. A level below 1 is written back to the pawn as 1,
        // but the returned row is still the one for the incoming level. A level above 150 with no
        // row is written back as 150, and the row for 150 is fetched and returned.
        PawnAttribConfig config = DataTemplate<PawnAttribConfig>.GetData(wujiang.ID, wujiang.Level);
        if (wujiang.Level < 1)
            wujiang.Level = 1;
        else if (wujiang.Level > 150 && config == null)
        {
            wujiang.Level = 150;
            config = DataTemplate<PawnAttribConfig>.GetData(wujiang.ID, wujiang.Level);
        }
        return config;
    }

    public static Lunhui GetLunhuiConfig(Wujiang wujiang)
    {
        return DataTemplate<Lunhui>.GetData(wujiang.ID, wujiang.Lunhui);
    }

    public static jinjie GetJinJieConfig(Wujiang wujiang)
    {
        return DataTemplate<jinjie>.GetData(wujiang.ID, wujiang.Jinjie);
    }

    public static float GetCommonConfigValue(CommonConfig config)
    {
        // A missing row yields 0, which looks the same to callers as a stored value of 0.
        CanShuConfig canshu = DataTemplate<CanShuConfig>.GetData((int)config);
        if (canshu == null)
            return 0;
        else
            return canshu.Zhi;

    }

    public static float GetCanShuConfigValue(int config)
    {
        CanShuConfig canshu = DataTemplate<CanShuConfig>.GetData(config);
        if (canshu == null)
            return 0;
        else
            return canshu.Zhi;
    }

    public static PawnSkillConfig GetPawnSkillConfig(Skill skill)
    {
        return DataTemplate<PawnSkillConfig>.GetData(skill.ID);
    }

    /// <summary>
    /// 根据id获取UserDefine中的文本
    /// </summary>
    public static UserDefine GetUserDefine(int id)
    {
        return DataTemplate<UserDefine>.GetData(id);
    }

    public static ChenghaoInfoConfig GetChenghaoInfoConfig(Chenghao chenghao)
    {
        return DataTemplate<ChenghaoInfoConfig>.GetData(chenghao.ChenghaoID);
    }

    private static LadderfubenConfig GetLadderFubenConfig(LadderFuben fuben)
    {
        return DataTemplate<LadderfubenConfig>.GetData(fuben.fubenID);
    }

    public static int GetMinItemQuality(int itemTemplateID)
    {
        int minQualily = 0;
        // TryGetValue leaves 0 for templates Init never saw, so 0 also means unknown.
        dicItem_ID_MinQuality.TryGetValue(itemTemplateID, out minQualily);
        return minQualily;
    }

    public static int GetMinItemLevel(int itemTemplateID)
    {
        int minLevel = 0;
        dicItem_ID_MinLevel.TryGetValue(itemTemplateID, out minLevel);
        return minLevel;
    }

    public static int GetMinWujiangLevel(int wujiangID)
    {
        int minLevel = 0;
        dicWujiang_ID_MinLevel.TryGetValue(wujiangID, out minLevel);
        return minLevel;
    }

    public static int GetMinWujiangLunhui(int wujiangID)
    {
        int minLunhui = 0;
        dicWujiang_ID_MinLunhui.TryGetValue(wujiangID, out minLunhui);
        return minLunhui;
    }

    public static int GetMinWujiangJieshu(int wujiangID)
    {
        int minJieshu = 0;
        dicWujiang_ID_MinJieshu.TryGetValue(wujiangID, out minJieshu);
        return minJieshu;
    }

    public static int GetMinWujiangHechengHunposhi(int wujiangID)
    {
        int minHunposhi = 0;
        dicWujiang_ID_MinHunposhi.TryGetValue(wujiangID, out minHunposhi);
        return minHunposhi;
    }

    public static int GetResfreshCostYuanBao(ShopType shopType, int count)
    {
        int cost = 0;
        // The second key is count + 1, so count 0 reads row 1 and count 2 reads row 3. When no row
        // exists the cost stays 0.
        RefreshCost refreshCost = DataTemplate<RefreshCost>.GetData(3, count + 1);
        if (refreshCost != null)
        {
            cost = refreshCost.YuanbaoCost;
        }
        return cost;
    }

    public static WorldBossConfig GetWorldBossWithTime(DateTime dateTime)
    {
        var query = DataTemplate<WorldBossConfig>.GetAllData().OrderBy(ele => ele.ID);
        int bossCount = query.Count();
        // The start date is stored as a yyyymmdd number, split below with /10000, %10000/100 and
        // %100. The close hour is multiplied by 100 into an hhmm form, so a value of 21 becomes
        // 2100, read as 21:00.
        float startDate = ConfigHelper.GetCommonConfigValue(CommonConfig.WorldBossFuncStartDateTime);
        int date = (int)startDate;
        float closeTime = ConfigHelper.GetCommonConfigValue(CommonConfig.WorldBossCloseHour) * 100f;
        int time = (int)closeTime;
        // Without a configured start date or any boss rows there is nothing to rotate, so the
        // method returns null.
        if (date <= 0 || bossCount <= 0) return null;
        DateTime refreshDateTime = new DateTime(date / 10000, date % 10000 / 100, date % 100, time / 100, time % 100, 0);
        // The rotation anchor is the close time on the day before the start date, and times
        // earlier than the anchor return null.
        refreshDateTime = refreshDateTime.AddDays(-1);
        if (dateTime < refreshDateTime) return null;
        // The index is the number of whole days since the anchor modulo the boss count. With 3
        // bosses, 4 days and some hours after the anchor gives index 1, which is the second boss
        // by ID.
        int diff = (dateTime - refreshDateTime).Days;
        int diffWithBossCount = diff % bossCount;
        return query.ToList()[diffWithBossCount];
    }
}
