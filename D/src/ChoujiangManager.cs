/*
 * Groups reward configuration rows by reward type for lookup, and splits a server-sent list of
 * entries into two lists by their Seq value. InitDataCompleted rebuilds the grouping and
 * subscribes the split handler to the InitChoujiangHunxia_S2C message, adding one more
 * subscription on every call. The handler replaces both lists on each message and then raises a
 * refresh event.
 */
using System.Collections.Generic;
using ixtador;

public class ChoujiangManager
{
    static Dictionary<ChoujiangType, List<ItemRewardConfig>> dic_choujiangType_configList = new Dictionary<ChoujiangType, List<ItemRewardConfig>>();

    /// <summary>
    /// 英雄栏标识
    /// </summary>
    public static List<HunxiaWujiangHunposhi> ChoujiangHunxiaZhouPawnList = new List<HunxiaWujiangHunposhi>();

    /// <summary>
    /// 宝物栏标识
    /// </summary>
    public static List<HunxiaWujiangHunposhi> ChoujiangHunxiaRiPawnList = new List<HunxiaWujiangHunposhi>();

    /// <summary>
    /// 缓存数据
    /// </summary>
    public static void InitDataCompleted()
    {
        dic_choujiangType_configList.Clear();

        foreach (var item in DataTemplate<ItemRewardConfig>.GetAllData())
        {
            // The integer column is cast directly to the enum, so a value with no named member
            // still forms its own group.
            ChoujiangType choujiangType = (ChoujiangType)item.ShiWenJiangLiChongLei;
            List<ItemRewardConfig> configList = null;
            if (!dic_choujiangType_configList.TryGetValue(choujiangType, out configList))
            {
                configList = new List<ItemRewardConfig>();
                dic_choujiangType_configList.Add(choujiangType, configList);
            }
            configList.Add(item);
        }

        InitChoujiangHunxia_S2C.Received += InitChoujiangHunxia_S2C_Received;
    }

    /// <summary>
    /// 根据抽奖类型获取对应的配置列表
    /// </summary>
    public static List<ItemRewardConfig> GetChoujiangConfigList(ChoujiangType choujiangType)
    {
        // A type with no rows returns null, not an empty list, so callers must check for null.
        List<ItemRewardConfig> configList = null;
        dic_choujiangType_configList.TryGetValue(choujiangType, out configList);
        return configList;
    }

    /// <summary>
    /// 初始化 抽奖活动的 表示
    /// </summary>
    public static void InitChoujiangHunxia_S2C_Received(InitChoujiangHunxia_S2C obj, object data)
    {
        // Both lists are cleared before the null check. A message with no list therefore empties
        // them but returns without raising the refresh event.
        ChoujiangHunxiaZhouPawnList.Clear();
        ChoujiangHunxiaRiPawnList.Clear();
        if (obj == null || obj.List == null) return;

        foreach (var item in obj.List)
        {
            // Entries with Seq 0 go to the first list; every other value, negatives included, goes
            // to the second.
            if (item.Seq == 0)
            {
                ChoujiangHunxiaZhouPawnList.Add(item);
            }
            else
            {
                ChoujiangHunxiaRiPawnList.Add(item);
            }
        }
        EventManager.Notify(SCEvent.HunXiaChoujiangItem_Refresh);
    }
}
