/*
 * Looks up item, attribute and reward config rows through DataTemplate and item names through
 * NameManager. Each lookup method logs an error and returns null when its row is missing.
 * Attribute lookups for a level with no row of its own fall back to a scaled copy of the
 * template's level-1 row.
 */
using System;
using ixtador;

public class ItemTable
{
    public static ItemInfoConfig GetItemInfo(int ItemID)
    {
        // Reads the quality-0 row for the item.
        return GetItemInfo(ItemID, 0);
    }

    public static ItemInfoConfig GetItemInfo(int ItemID, int Quality)
    {
        ItemInfoConfig data = DataTemplate<ItemInfoConfig>.GetData(ItemID, Quality);
        if(data == null)
        {
            ClientLog.LogError("cant find ItemID:" + ItemID);
        }
        return data;
    }

    public static ItemAttribConfig GetItemAttrib(int ItemID)
    {
        // Level 1 is the fallback row itself, so this call never scales stats.
        return GetItemAttrib(ItemID, 1);
    }

    /// <summary>
    /// With no row for this level, the stats come from the level-1 row plus each step times (level
    /// - 1). For example, wuli01 10 with step 2 at level 4 gives 10 + 2*3 = 16.
    /// </summary>
    public static ItemAttribConfig GetItemAttrib(int templateID, int level)
    {
        var data = DataTemplate<ItemAttribConfig>.GetData(templateID, level);
        if (data == null)
        {
            data = DataTemplate<ItemAttribConfig>.GetData(templateID, 1);
            if (data != null)
            {
                // Cloned so the shared level-1 row is not changed.
                data = GameTool.DeepCloneConfig(data);
                // The step count is levels above 1. A level of 0 gives -1 here, so wuli01 10 with
                // step 2 becomes 8.
                level--;
                // A fractional product is rounded by Convert.ToInt32 half to even, so 2.5 becomes
                // 2.
                data.wuli01 += Convert.ToInt32(data.wuli01Add * level);
                data.minjie01 += Convert.ToInt32(data.minjie01Add * level);
                data.zhili01 += Convert.ToInt32(data.zhili01Add * level);
                data.shengmingzhi01 += Convert.ToInt32(data.shengmingzhi01Add * level);
                data.wuligongji01 += Convert.ToInt32(data.wuligongji01Add * level);
                data.wulifangyu01 += Convert.ToInt32(data.wulifangyu01Add * level);
                data.fashushanghai01 += Convert.ToInt32(data.fashushanghai01Add * level);
                data.fashufangyu01 += Convert.ToInt32(data.fashufangyu01Add * level);
                // Crit chance is added unrounded.
                data.baojigailv01 += data.baojigailv01Add*level; 
                data.shengminghuifusudu01 += Convert.ToInt32(data.shengminghuifusudu01Add*level);
                data.fashuhuifusudu01 += Convert.ToInt32(data.fashuhuifusudu01Add * level);
                data.HitNum += Convert.ToInt32(data.HitNumAdd * level);
                data.HPStolen += Convert.ToInt32(data.HPStolenAdd * level);
                data.MissNum += Convert.ToInt32(data.MissNumAdd * level);
            }
            else
            {
                // This logs the requested level, not the template ID, and null is returned.
                ClientLog.LogError("cant find AttribID:" + level);
            }
        }
        return data;
    }

    public static ItemRewardConfig GetItemReward(int RewardID)
    {
        // The reward row is keyed by a single ID widened to long, unlike the two-key lookups
        // above.
        ItemRewardConfig data = DataTemplate<ItemRewardConfig>.GetData((long)RewardID);
        if(data == null)
        {
            ClientLog.LogError("cant find RewardID:" + RewardID);
        }
        return data;
    }

    public static string GetItemName(int daoJuMingChen)
    {
        return NameManager.FindNameById(daoJuMingChen);
    }
}
