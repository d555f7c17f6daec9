/*
 * Decides whether the equipment in one slot of a hero can be composed or levelled, and sends the
 * matching request. Every check builds the slot's config from the hero's equipment ID and the
 * item's current quality, and switches to the next quality's config once the next level passes the
 * current quality's cap. It then tests hero level, coin cost and unattached fragments.
 * GetEquipCanLevelupMaxLevel repeats these tests level by level and adds the totals into a
 * LevelUpCondition the caller supplies. EquipLevelUp runs CheckEquipLevelupCondition first and
 * sends nothing if that check fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Debug = UnityEngine.Debug;
using ixtador;

/// <summary>
/// Accumulator filled by GetEquipCanLevelupMaxLevel. MoneyNeed is the running coin total, UpResults
/// maps an equipment ID to the name ID of the reason the first step failed (int.MinValue when it
/// did not), and SuipianNeed maps a fragment template ID to the total fragments required.
/// SuipianNeed entries add onto what is already there, so a reused instance keeps earlier counts.
/// </summary>
public class LevelUpCondition
{
    public int MoneyNeed;
    public Dictionary<int, int> UpResults = new Dictionary<int, int>();
    public readonly Dictionary<int, int> SuipianNeed = new Dictionary<int, int>();
}
public static class EquipLevelUpHelper
{
    /// <summary>
    /// An empty slot (null item) sends a compose request by hero ID and slot index. An existing
    /// item sends a level-up request by GUID, with maxLevel passed to the server.
    /// </summary>
    public static bool EquipLevelUp(Wujiang wujiang, int index, bool maxLevel)
    {
        Item item = wujiang.Items[index];
        string descr;
        if ( !CheckEquipLevelupCondition(wujiang, index, out descr) )
            return false;
        if (item == null)
        {
            ZhuangbeiHecheng_C2S.Send(wujiang.ID, index);
        }
        else
        {
            ZhuangbeiLevelUp_C2S.Send( item.GUID,maxLevel);
        }
        return true;
    }

    /// <summary>
    /// Returns the first level that cannot be reached, so the highest reachable level is the result
    /// minus one. If the current quality's config is missing, it returns current level + 1 at once.
    /// Example: item level 3, hero level 10, no quality cap in range, money covering two steps.
    /// Levels 4 and 5 pass, the cost of level 6 exceeds money, and it returns 6.
    /// </summary>
    public static int GetEquipCanLevelupMaxLevel( Wujiang wujiang, int index, int money, LevelUpCondition levelupCondition )
    {
        Item item = wujiang.Items[index];
        int currentLevel = item == null ? 0 : item.Level;
        int nextLevel = currentLevel + 1;
        int pinzhi = item == null ? 0 : item.ItemInfoConfig.pinzhi01;
        ItemInfoConfig itemInfoConfig =
            DataTemplate<ItemInfoConfig>.GetData(UserManager.GetWujiangZhuangbeiID(wujiang.InfoConfig, index), pinzhi);

        int ID = UserManager.GetWujiangZhuangbeiID(wujiang.InfoConfig, index);

        // Reset to the no-block marker on every call. Only a failure at the very first step
        // overwrites it; a later failure just ends the loop.
        levelupCondition.UpResults[ID] = int.MinValue;

        if (itemInfoConfig == null)
            return nextLevel;

        int moneyNeeded = 0;

        while (true)
        {
            if (nextLevel > wujiang.Level)//hero level limit
            {
                // Recording only when the failing level is the first one keeps the reason for why
                // no level-up is possible at all. Every break below follows the same pattern.
                if (nextLevel == currentLevel + 1)
                    levelupCondition.UpResults[ID] = 10000328;
                break;
            }

            // Level 1 and level 2 both read PawnUpdateConfig entry 1; above that, the entry for
            // the level just below is used.
            int level = nextLevel == 1 ? 1 : nextLevel - 1;
            PawnUpdateConfig lvlUpConfig = DataTemplate<PawnUpdateConfig>.GetData(level);
            moneyNeeded += lvlUpConfig.ZhuangBeiShengJiSuoRuTongJian;
            // Written before the money test, so after a money break MoneyNeed includes the cost of
            // the step that could not be paid.
            levelupCondition.MoneyNeed = moneyNeeded;
            if (moneyNeeded > money)//money limit
            {
                if (nextLevel == currentLevel + 1)
                    levelupCondition.UpResults[ID] = 10000234;
                break;
            }

            // itemInfoConfig is never advanced inside the loop, so only one quality crossing, from
            // the starting quality to the next, is looked up per scan.
            ItemInfoConfig conf = itemInfoConfig.PinZhiYingXiangDengJiShangWen < nextLevel
                ? DataTemplate<ItemInfoConfig>.GetData(ID, itemInfoConfig.pinzhi01 + 1)
                : itemInfoConfig;
            if (conf == null)
            {
                if (nextLevel == currentLevel + 1)
                    levelupCondition.UpResults[ID] = 10000040;
                break;
            }

            List<KeyValuePair<long, Item>> list;
            int suipianCount;
            // Fragments are needed only for the compose step or the step that crosses the quality cap.
            if ((item == null && nextLevel == 1) || nextLevel - 1 == itemInfoConfig.PinZhiYingXiangDengJiShangWen)
            {
                int suipianId = conf.BaoWuSuiPianID;
                // Counts only fragments not attached to any hero (ParentWuJiangID 0) whose
                // template matches the required fragment.
                list = PawnManager.MainPlayer.ItemManager.m_DicItems.Where(pair => pair.Value.ParentWuJiangID == 0 && pair.Value.TemplateID == suipianId).ToList();
                suipianCount = 0;
                // TryGetValue leaves 0 when the key is absent, so this step's requirement is added
                // onto any earlier total for the same fragment.
                levelupCondition.SuipianNeed.TryGetValue(suipianId, out suipianCount);
                suipianCount += conf.PinZhiDiShengRuQiuSuiPianShuLiang;
                levelupCondition.SuipianNeed[suipianId] = suipianCount;

                if ( list.Sum(pair => pair.Value.Count) < suipianCount)
                {
                    if (nextLevel == currentLevel + 1)
                        levelupCondition.UpResults[ID] = 10000233;
                    break;
                }
            }
            ++nextLevel;
        }

        return nextLevel;
    }

    /// <summary>
    /// Checks a single step in this order: current config, target-quality config, hero level,
    /// coins, fragments. desc is overwritten by each sub-check it reaches, so it carries the text
    /// the first failing check set.
    /// </summary>
    public static bool CheckEquipLevelupCondition( Wujiang wujiang, int index, out string desc)
    {
        desc = string.Empty;

        Item item = wujiang.Items[index];
        int nextLevel = item == null ? 1 : item.Level + 1;
        int pinzhi = item == null ? 0 : item.ItemInfoConfig.pinzhi01;
        int ID = UserManager.GetWujiangZhuangbeiID(wujiang.InfoConfig, index);
        ItemInfoConfig itemInfoConfig = DataTemplate<ItemInfoConfig>.GetData(ID, pinzhi);

        if (itemInfoConfig == null)
            return false;

		var conf = itemInfoConfig.PinZhiYingXiangDengJiShangWen < nextLevel ? DataTemplate<ItemInfoConfig>.GetData( ID, itemInfoConfig.pinzhi01 + 1 ) : itemInfoConfig;
        if (conf == null)
	    {
            desc = NameManager.FindNameById( 10000040 );
            return false;
	    }

		if (wujiang.Level < nextLevel)
		{
			desc = NameManager.FindNameById( 10000328 );
			return false;
		}
		
		if (false == CheckEquipLevelUpMoney(wujiang, index, out desc))
		    return false;

		if (false == CheckEuipLevelupSuipian(wujiang, index, out desc))
		    return false;

        return true;
    }

    /// <summary>
    /// Requires an equipped item that passes the one-step check, and a next-quality config whose
    /// lower level bound is at most item level + 1. Example: lower bound 20 and item level 19 gives
    /// 20 &gt;= 20, so the result is true.
    /// </summary>
    public static bool CheckEquipJinjieCondition(Wujiang wujiang, int index, out string desc)
    {
        desc = string.Empty;
        Item item = wujiang.Items[index];
        if (item == null || item.ItemInfoConfig == null)
        {
            return false;
        }

        if (CheckEquipLevelupCondition(wujiang, index, out desc))
        {
            ItemInfoConfig conf = DataTemplate<ItemInfoConfig>.GetData(item.TemplateID,
                                                                        item.ItemInfoConfig.pinzhi01 + 1);
            if (conf == null)
            {
                desc = NameManager.FindNameById(10000040);
                return false;
            }
            if (item.Level + 1 >= conf.PinZhiYingXiangDengJiXiaWen)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Tests only the next single step's cost against the main player's current coin count, unlike
    /// the cumulative sum in GetEquipCanLevelupMaxLevel.
    /// </summary>
    public static bool CheckEquipLevelUpMoney(Wujiang wujiang, int index, out string desc)
    {
        desc = string.Empty;

        Item item = wujiang.Items[index];
        int nextLevel = item == null ? 1 : item.Level + 1;
        int pinzhi = item == null ? 0 : item.ItemInfoConfig.pinzhi01;
        int ID = UserManager.GetWujiangZhuangbeiID(wujiang.InfoConfig, index);
        ItemInfoConfig itemInfoConfig = DataTemplate<ItemInfoConfig>.GetData(ID, pinzhi);

        if (itemInfoConfig == null)
            return false;

		var conf = itemInfoConfig.PinZhiYingXiangDengJiShangWen < nextLevel ? DataTemplate<ItemInfoConfig>.GetData( ID, itemInfoConfig.pinzhi01 + 1 ) : itemInfoConfig;
		if (conf == null)
		{
			desc = NameManager.FindNameById( 10000040 );
			return false;
		}
		
		int level = nextLevel == 1 ? 1 : nextLevel - 1;
        PawnUpdateConfig lvlUpConfig = DataTemplate<PawnUpdateConfig>.GetData(level);
        int currentResNeeded = lvlUpConfig.ZhuangBeiShengJiSuoRuTongJian;
        if (currentResNeeded > PawnManager.MainPlayer.Money.Count)//res lacked
        {
            return false;
        }

        return true;
    }
    
    /// <summary>
    /// Fragments are checked only when composing (empty slot) or when the item sits exactly at its
    /// quality cap. This matches the nextLevel - 1 == cap condition in GetEquipCanLevelupMaxLevel;
    /// other levels need none.
    /// </summary>
    public static bool CheckEuipLevelupSuipian(Wujiang wujiang, int index, out string desc)
    {
        desc = string.Empty;

        Item item = wujiang.Items[index];
        int nextLevel = item == null ? 1 : item.Level + 1;
        int pinzhi = item == null ? 0 : item.ItemInfoConfig.pinzhi01;
        int ID = UserManager.GetWujiangZhuangbeiID(wujiang.InfoConfig, index);
        ItemInfoConfig itemInfoConfig = DataTemplate<ItemInfoConfig>.GetData(ID, pinzhi);

        if (itemInfoConfig == null)
            return false;

		var conf = itemInfoConfig.PinZhiYingXiangDengJiShangWen < nextLevel ? DataTemplate<ItemInfoConfig>.GetData( ID, itemInfoConfig.pinzhi01 + 1 ) : itemInfoConfig;
		if (conf == null)
		{
			desc = NameManager.FindNameById( 10000040 );
			return false;
		}

		List<KeyValuePair<long, Item>> list;
		if (item == null || item.Level == itemInfoConfig.PinZhiYingXiangDengJiShangWen)
        {
            int suipianId = conf.BaoWuSuiPianID;
            list = PawnManager.MainPlayer.ItemManager.m_DicItems.Where(pair => pair.Value.ParentWuJiangID == 0 && pair.Value.TemplateID == suipianId).ToList();
            int currentSuipianNeeded = conf.PinZhiDiShengRuQiuSuiPianShuLiang;
            if ( list.Sum(pair => pair.Value.Count) < currentSuipianNeeded)//suipian lacked
            {
                desc = string.Empty;
                return false;
            }
        }

        return true;
    }
}
