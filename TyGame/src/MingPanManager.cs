/*
 * Sums the stat bonuses of every fate-wheel level up to a count and adds those sums onto a
 * PawnAttribConfig. This is done once for the main player and once, with separate fields, for an
 * enemy. InitLoginDataFinish builds the player totals from the count in the main player's user
 * info, and RefreshCurMingPanCount extends them; both recompute AddAttribConfig from
 * DictFateWheel. The enemy side rebuilds its own dictionary and totals whenever EnemyMinPanCiShu
 * changes. The two apply methods only read the totals, so the count must be set first or they add
 * zeros.
 */
using System;
using System.Collections.Generic;
using ixtador;

public class MingPanManager
{
    /// <summary>
    /// Player's unlocked levels keyed by ZoneID; every recomputation of AddAttribConfig sums these
    /// values.
    /// </summary>
    private static Dictionary<int, FateWheelConfig> DictFateWheel = new Dictionary<int, FateWheelConfig>();
    /// <summary>
    /// Running player totals, rebuilt from zero on each recomputation rather than adjusted
    /// incrementally.
    /// </summary>
    public static FateWheelConfig AddAttribConfig = new FateWheelConfig();

    public static void InitLoginDataFinish()
    {
        // Cleared first so a second login with a lower count does not keep levels from the earlier
        // session.
        DictFateWheel.Clear();
        MingPanCiShu = PawnManager.MainPlayer.UserInfo2.MingpanCishu;
        NextMingPanConfig = DataTemplate<FateWheelConfig>.GetData(MingPanCiShu + 1);
        var iter = DataTemplate<FateWheelConfig>.GetAllData();
        foreach (var item in iter)
        {
            // Example: with a count of 3, entries with ZoneID 1, 2 and 3 are kept, as is any entry
            // with a ZoneID of 0 or below.
            if(item.ZoneID <= MingPanCiShu)
            {
                DictFateWheel[item.ZoneID] = item;
            }
        }

        RefreshCurMingPanAttrib();
    }

    private static void RefreshCurMingPanAttrib()
    {
        // All totals are zeroed before summing; without this, each call would add the same levels
        // on top of the previous sums.
        AddAttribConfig.shengminghuifusudu = AddAttribConfig.fashufangyu = AddAttribConfig.fashushanghai
            = AddAttribConfig.wulifangyu = AddAttribConfig.fashuhuifusudu = AddAttribConfig.wuligongji
            = AddAttribConfig.shengmingzhi = AddAttribConfig.minjie = AddAttribConfig.zhili = AddAttribConfig.wuli = 0;
        AddAttribConfig.baojigailv = 0f;

        foreach (FateWheelConfig item in DictFateWheel.Values)
        {
            AddAttribConfig.wuli += item.wuli;
            AddAttribConfig.minjie += item.minjie;
            AddAttribConfig.zhili += item.zhili;
            AddAttribConfig.wuligongji += item.wuligongji;
            AddAttribConfig.wulifangyu += item.wulifangyu;
            AddAttribConfig.fashushanghai += item.fashushanghai;
            AddAttribConfig.fashufangyu += item.fashufangyu;
            AddAttribConfig.shengmingzhi += item.shengmingzhi;
            AddAttribConfig.shengminghuifusudu += item.shengminghuifusudu;
            AddAttribConfig.fashuhuifusudu += item.fashuhuifusudu;
            AddAttribConfig.baojigailv += item.baojigailv;
        }
    }

    public static void RefreshCurMingPanCount(int Index)
    {
        // Counts only grow here. An Index at or below the current count changes nothing and skips
        // the panel refresh.
        if (Index <= MingPanCiShu)
            return;

        FateWheelConfig fwc = null;
        // Example: with a count of 3 and Index 5, levels 4 and 5 are fetched. A level with no
        // config is skipped, but the count still becomes 5.
        for (int i = MingPanCiShu + 1; i <= Index; i++)
        {
            fwc = DataTemplate<FateWheelConfig>.GetData(i);
            if (fwc == null)
                continue;
            DictFateWheel[fwc.ZoneID] = fwc;
        }

        // The count is set before the next-level lookup so that NextMingPanConfig refers to the
        // level after the new total.
        MingPanCiShu = Index;
        RefreshCurMingPanAttrib();
        NextMingPanConfig = DataTemplate<FateWheelConfig>.GetData(MingPanCiShu + 1);
        SUIMingPanPanel.RefreshMingPanCount();
    }

    public static int MingPanCiShu { get; private set; }

    public static FateWheelConfig NextMingPanConfig;

    public static void AddPawnAttribConfig(PawnAttribConfig baseConfig)
    {
        // Adds in place onto the caller's config, so applying it twice to the same config doubles
        // the bonus.
        baseConfig.Str += AddAttribConfig.wuli;
        baseConfig.Dex += AddAttribConfig.minjie;
        baseConfig.Int += AddAttribConfig.zhili;
        baseConfig.PAtt += AddAttribConfig.wuligongji;
        baseConfig.PDef += AddAttribConfig.wulifangyu;
        baseConfig.MFactor += AddAttribConfig.fashushanghai;
        baseConfig.MDef += AddAttribConfig.fashufangyu;
        baseConfig.MaxHP += AddAttribConfig.shengmingzhi;
        baseConfig.HPReSpeed += AddAttribConfig.shengminghuifusudu;
        baseConfig.MPReSpeed += AddAttribConfig.fashuhuifusudu;
        baseConfig.CritProp += AddAttribConfig.baojigailv;
    }

    static int enemyMinPanCiShu;
    public static int EnemyMinPanCiShu
    {
        get
        {
            return enemyMinPanCiShu;
        }
        set
        {
            // Setting the same value again does nothing, so the enemy totals are rebuilt only on a
            // change.
            if (enemyMinPanCiShu != value)
            {
                enemyMinPanCiShu = value;
                var iter = DataTemplate<FateWheelConfig>.GetAllData();
                dictFateWheel.Clear();
                foreach (var item in iter)
                {
                    if (item.ZoneID <= enemyMinPanCiShu)
                    {
                        dictFateWheel[item.ZoneID] = item;
                    }
                }

                addAttribConfig.shengminghuifusudu = addAttribConfig.fashufangyu = addAttribConfig.fashushanghai
                = addAttribConfig.wulifangyu = addAttribConfig.fashuhuifusudu = addAttribConfig.wuligongji
                = addAttribConfig.shengmingzhi = addAttribConfig.minjie = addAttribConfig.zhili = addAttribConfig.wuli = 0;

                addAttribConfig.baojigailv = 0f;
                // With no qualifying levels, the totals stay at zero from the reset above.
                if (dictFateWheel.Count == 0)
                    return;
                foreach (FateWheelConfig item in dictFateWheel.Values)
                {
                    addAttribConfig.wuli += item.wuli;
                    addAttribConfig.minjie += item.minjie;
                    addAttribConfig.zhili += item.zhili;
                    addAttribConfig.wuligongji += item.wuligongji;
                    addAttribConfig.wulifangyu += item.wulifangyu;
                    addAttribConfig.fashushanghai += item.fashushanghai;
                    addAttribConfig.fashufangyu += item.fashufangyu;
                    addAttribConfig.shengmingzhi += item.shengmingzhi;
                    addAttribConfig.shengminghuifusudu += item.shengminghuifusudu;
                    addAttribConfig.fashuhuifusudu += item.fashuhuifusudu;
                    addAttribConfig.baojigailv += item.baojigailv;
                }
            }
        }
    }

    /// <summary>
    /// Kept apart from the player fields, so computing an enemy's bonus never disturbs the player's
    /// totals.
    /// </summary>
    private static FateWheelConfig addAttribConfig = new FateWheelConfig();
    private static Dictionary<int, FateWheelConfig> dictFateWheel = new Dictionary<int, FateWheelConfig>();

    /// <summary>
    /// Same stat mapping as AddPawnAttribConfig, but using the totals last built by the
    /// EnemyMinPanCiShu setter.
    /// </summary>
    public static void RefreshEnemyPawnAttribConfig(PawnAttribConfig baseConfig)
    {
        baseConfig.Str += addAttribConfig.wuli;
        baseConfig.Dex += addAttribConfig.minjie;
        baseConfig.Int += addAttribConfig.zhili;
        baseConfig.PAtt += addAttribConfig.wuligongji;
        baseConfig.PDef += addAttribConfig.wulifangyu;
        baseConfig.MFactor += addAttribConfig.fashushanghai;
        baseConfig.MDef += addAttribConfig.fashufangyu;
        baseConfig.MaxHP += addAttribConfig.shengmingzhi;
        baseConfig.HPReSpeed += addAttribConfig.shengminghuifusudu;
        baseConfig.MPReSpeed += addAttribConfig.fashuhuifusudu;
        baseConfig.CritProp += addAttribConfig.baojigailv;
    }
}
