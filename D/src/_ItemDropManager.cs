/*
 * Loads drop tables into static lookups and answers which drop entries a drop id or group id can
 * yield. ItemDataLoadCompleted needs the config templates loaded first. It groups the item,
 * wujiang and daoju drop rows by drop table id, gives each row a running weight, then links drop
 * groups to those lists. JingjichangRewardsManager.InitCompleted reads the result through
 * GetItemDropItems, so this must have run before it.
 */
using System.Collections.Generic;
using ProtoBuf;
using ixtador;

public class DropConfig
{
    public ixtador.ItemDropItemConfig ItemConfig = null;
    public ixtador.ItemDropWujiangConfig WujiangConfig = null;
    public ixtador.ItemDropDaojuConfig DaojuConfig = null;
    /// <summary>
    /// Running total of weights within its drop table, set by ItemDataLoadCompleted and 0 until
    /// then.
    /// </summary>
    public int DropJilv = 0;
}

public class DropGroupItem
{
    public int DropID = 0;
    public int DropCount = 0;
    /// <summary>
    /// Refers to the same list object held in m_DicDropConfig, not a copy.
    /// </summary>
    public List<DropConfig> DropConfigList = null;
}

public class ItemDropManager
{
    private static Dictionary<int, List<DropGroupItem>> m_DicDropGroup = new Dictionary<int, List<DropGroupItem>>();
    private static Dictionary<int, List<DropConfig>> m_DicDropConfig = new Dictionary<int, List<DropConfig>>();
    public static void ItemDataLoadCompleted()
    {
        m_DicDropConfig.Clear();
        //把分组读入
        foreach (ixtador.ItemDropItemConfig config in DataTemplate<ixtador.ItemDropItemConfig>.GetAllData())
        {
            // Rows with a weight of zero or less are skipped entirely, so a drop table made only
            // of such rows gets no entry.
            if (config.DiaoLaJiLue <= 0)
                continue;
            List<DropConfig> list;
            if (!m_DicDropConfig.TryGetValue(config.DiaoLaBiaoIDHao, out list))
            {
                list = new List<DropConfig>();
                m_DicDropConfig.Add(config.DiaoLaBiaoIDHao, list);
            }
            list.Add(new DropConfig() { ItemConfig = config });
        }
        foreach (ixtador.ItemDropWujiangConfig config in DataTemplate<ixtador.ItemDropWujiangConfig>.GetAllData())
        {
            if (config.DiaoLaJiLue <= 0)
                continue;
            List<DropConfig> list;
            if (!m_DicDropConfig.TryGetValue(config.DiaoLaBiaoIDHao, out list))
            {
                list = new List<DropConfig>();
                m_DicDropConfig.Add(config.DiaoLaBiaoIDHao, list);
            }
            list.Add(new DropConfig() { WujiangConfig = config });
        }
        foreach (ixtador.ItemDropDaojuConfig config in DataTemplate<ixtador.ItemDropDaojuConfig>.GetAllData())
        {
            if (config.DiaoLaJiLue <= 0)
                continue;
            List<DropConfig> list;
            if (!m_DicDropConfig.TryGetValue(config.DiaoLaBiaoIDHao, out list))
            {
                list = new List<DropConfig>();
                m_DicDropConfig.Add(config.DiaoLaBiaoIDHao, list);
            }
            list.Add(new DropConfig() { DaojuConfig = config });
        }

        foreach (var list in m_DicDropConfig.Values)
        {
            // Weights accumulate in list order (item rows, then wujiang, then daoju): weights 10,
            // 30 and 60 give DropJilv 10, 40 and 100, so the last entry holds the table's total.
            int addNum = 0;
            foreach (DropConfig dropItem in list)
            {
                int jilv = 0;
                if (dropItem.ItemConfig != null)
                    jilv = dropItem.ItemConfig.DiaoLaJiLue;
                else if (dropItem.WujiangConfig != null)
                    jilv = dropItem.WujiangConfig.DiaoLaJiLue;
                else if (dropItem.DaojuConfig != null)
                    jilv = dropItem.DaojuConfig.DiaoLaJiLue;
                else 
                    continue;

                if (jilv <= 0)
                    continue;

                int jilv1 = jilv + addNum;
                dropItem.DropJilv = jilv1;
                addNum = jilv1;
            }
        }

        m_DicDropGroup.Clear();
        foreach (ixtador.DropGroupConfig config in DataTemplate<ixtador.DropGroupConfig>.GetAllData())
        {
            List<DropGroupItem> list;
            if (!m_DicDropGroup.TryGetValue(config.GroupID, out list))
            {
                list = new List<DropGroupItem>();
                m_DicDropGroup.Add(config.GroupID, list);
            }
            {
                DropGroupItem groupItem = new DropGroupItem();
                groupItem.DropID = config.DropID;
                groupItem.DropCount = config.DropCount;
                List<DropConfig> list1;
                if (!m_DicDropConfig.TryGetValue(groupItem.DropID, out list1))
                    list1 = new List<DropConfig>();
                groupItem.DropConfigList = list1;
                list.Add(groupItem);
            }
        }
    }

    /// <summary>
    /// A group id takes precedence: all member lists are concatenated in group order, ignoring
    /// DropCount and keeping repeats. Otherwise the id is tried as a drop table id, and an unknown
    /// id gives an empty list. The returned list is new, but its DropConfig objects are shared.
    /// </summary>
    public static List<DropConfig> GetItemDropItems(int gropGroupID)
    {
        List<DropConfig> states = new List<DropConfig>();
        List<DropGroupItem> list;
        if (!m_DicDropGroup.TryGetValue(gropGroupID, out list))
        {
            List<DropConfig> list1;
            if (m_DicDropConfig.TryGetValue(gropGroupID, out list1))
                states.AddRange(list1);
            return states;
        }

        foreach (DropGroupItem item in list)
        {
            states.AddRange(item.DropConfigList);
        }
        return states;
    }


    public static List<DropGroupItem> GetItemDropGroupItems(int gropGroupID)
    {
        List<DropGroupItem> states;
        // Unlike GetItemDropItems, an unknown id returns null here, and a bare drop table id is
        // wrapped in one DropGroupItem with DropCount 0. A found group returns the stored list
        // itself.
        if (!m_DicDropGroup.TryGetValue(gropGroupID, out states))
        {
            List<DropConfig> list1;
            if (m_DicDropConfig.TryGetValue(gropGroupID, out list1))
                states = new List<DropGroupItem>(1) { new DropGroupItem() { DropID = gropGroupID, DropCount = 0, DropConfigList = list1 } };
            return states;
        }

        return states;
    }
}
