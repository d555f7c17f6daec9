/*
 * Tracks which bonds and combo skills the current lineup fulfils. InitDataCompleted splits the
 * table into attribute bonds and combo rows. RefreshYuanFenByWuJiang rebuilds both current lists
 * from a list of hero IDs and drops the chosen combo if it no longer holds. The chosen combo row
 * is kept across sessions in PlayerPrefs as its ID, where 0 means none.
 */
using System.Collections.Generic;
using System.Linq;
using ixtador;
using UnityEngine;

// Bonds (yuanfen) and combo skills (zuheji) of YuanfenConfig: a row is fulfilled when its hero (wujiangID) and every
// related hero (guanxiwujiang1..4ID) are in the lineup. Rows with a zuhejinengID give a combo skill, the others an attribute bonus.
public static class YuanFenManager
{
    const string LastFightKey = "LastFightYuanfen";

    public static List<YuanfenConfig> AllYuanfenList = new List<YuanfenConfig>();
    public static List<YuanfenConfig> AllZuHeJiList = new List<YuanfenConfig>();
    public static List<YuanfenConfig> CurYuanFenList = new List<YuanfenConfig>();
    public static List<YuanfenConfig> CurZuHeJiList = new List<YuanfenConfig>();

    public static PawnSkillConfig CurSelectZuHeJi { get; set; }
    public static YuanfenConfig CurSelectZuHeJiYuanFen { get; set; }
    public static PawnSkillConfig CurEnemyZuHeJi { get; set; }

    public static void InitDataCompleted()
    {
        var all = DataTemplate<YuanfenConfig>.GetAllData().ToList();
        // A row is a combo when zuhejinengID is above 0; all other rows, 0 and below, are
        // attribute bonds, so every row lands in exactly one list.
        AllZuHeJiList = all.Where(item => item.zuhejinengID > 0).ToList();
        AllYuanfenList = all.Where(item => item.zuhejinengID <= 0).ToList();
        CurYuanFenList = new List<YuanfenConfig>();
        CurZuHeJiList = new List<YuanfenConfig>();
    }

    public static List<int> GetYuanFenWuJiangIDs(YuanfenConfig config, bool withOwner = true)
    {
        var ids = new List<int>();
        if (config == null) return ids;
        // IDs of 0 or below are left out and each ID is kept once, owner first. Owner 101 with
        // related 102, 0, 101, 103 gives [101, 102, 103]; without the owner it gives [102, 101,
        // 103].
        if (withOwner && config.wujiangID > 0) ids.Add(config.wujiangID);
        foreach (int id in new[] { config.guanxiwujiang1ID, config.guanxiwujiang2ID, config.guanxiwujiang3ID, config.guanxiwujiang4ID })
        {
            if (id > 0 && !ids.Contains(id)) ids.Add(id);
        }
        return ids;
    }

    public static YuanfenConfig CheckYuanFenFinished(YuanfenConfig config, List<int> wujiangIDs)
    {
        if (config == null || wujiangIDs == null) return null;
        // Every required ID must be in the lineup. A row whose IDs are all 0 requires nothing, so
        // it always counts as finished.
        return GetYuanFenWuJiangIDs(config).All(wujiangIDs.Contains) ? config : null;
    }

    public static void RefreshYuanFenByWuJiang(List<int> wujiangIDs)
    {
        CurYuanFenList = AllYuanfenList.Where(item => CheckYuanFenFinished(item, wujiangIDs) != null).ToList();
        CurZuHeJiList = AllZuHeJiList.Where(item => CheckYuanFenFinished(item, wujiangIDs) != null).ToList();
        // The chosen combo is kept only while its row is still fulfilled; otherwise both
        // selections are cleared together.
        if (CurSelectZuHeJiYuanFen != null && !CurZuHeJiList.Contains(CurSelectZuHeJiYuanFen))
        {
            CurSelectZuHeJiYuanFen = null;
            CurSelectZuHeJi = null;
        }
    }

    public static void RefreshEnemyYuanFenByWuJiang(List<int> wujiangIDs)
    {
        // The enemy gets at most one combo skill: the first fulfilled row in table order.
        var config = AllZuHeJiList.FirstOrDefault(item => CheckYuanFenFinished(item, wujiangIDs) != null);
        CurEnemyZuHeJi = config == null ? null : DataTemplate<PawnSkillConfig>.GetData(config.zuhejinengID);
    }

    public static List<YuanfenConfig> GetWuJiangYuanFen(int wujiangID)
    {
        // Only attribute bonds the hero owns. Combo rows, and bonds where the hero is only
        // related, are left out.
        return AllYuanfenList.Where(item => item.wujiangID == wujiangID).ToList();
    }

    public static List<YuanfenConfig> GetWuJiangYuanFenByHuoDe(int wujiangID)
    {
        // Both kinds of row, wherever the hero is the owner or a related hero.
        return AllYuanfenList.Concat(AllZuHeJiList).Where(item => GetYuanFenWuJiangIDs(item).Contains(wujiangID)).ToList();
    }

    public static string GetYuanFenDiscrib(YuanfenConfig config)
    {
        return config == null ? string.Empty : NameManager.FindNameById(config.zifuchuanID);
    }

    public static string GetZuHeJiDiscrib(YuanfenConfig config)
    {
        PawnSkillConfig skill = config == null ? null : DataTemplate<PawnSkillConfig>.GetData(config.zuhejinengID);
        // Falls back to the bond's own text when the combo skill row is missing.
        return skill == null ? GetYuanFenDiscrib(config) : NameManager.FindNameById(skill.SkillDes);
    }

    public static YuanfenConfig GetLastFightYuanfenConfig()
    {
        int id = PlayerPrefs.GetInt(LastFightKey, 0);
        // A stored 0, or no key at all, gives null without a table lookup.
        return id == 0 ? null : DataTemplate<YuanfenConfig>.GetData(id);
    }

    public static void SetLastFightYuanfenConfig()
    {
        // With no chosen combo, 0 is stored, which reads back as none.
        PlayerPrefs.SetInt(LastFightKey, CurSelectZuHeJiYuanFen == null ? 0 : CurSelectZuHeJiYuanFen.ID);
    }

    public static void ResetLastFightYuanfenConfig()
    {
        PlayerPrefs.SetInt(LastFightKey, 0);
        CurSelectZuHeJiYuanFen = null;
        CurSelectZuHeJi = null;
    }
}
