/*
 * Loads several reward configuration tables into static lookups, then answers "is there something
 * to claim now" for the main player across sign-in, online time, growth funds, recharge,
 * consumption, ranking and carnival activities. InitDataCompleted has to run before the Get*Config
 * lookups and the growth-plan helpers, because those only read the dictionaries it fills. The
 * online-reward timer is shared static state: RefreshZaiXianIDs seeds it from the player's saved
 * progress, UpdateZaiXianTime advances it, and both end in CheckCurZaiXianIDByTime, which sets
 * CurCompleted and refreshes the HUD. Most IsHas*New checks scan HuodongManager.DicAllHuoDong for
 * one activity type and return that activity's key, or 0 when nothing is claimable.
 */
using TyGame;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ixtador;

public class QianDaoManager
{
    /// <summary>
    /// Keyed by the row ID. Indexer assignment means a later row with the same ID replaces an
    /// earlier one instead of throwing.
    /// </summary>
    static private Dictionary<int, lianxudenglu> DictQianDao = new Dictionary<int, lianxudenglu>();
    /// <summary>
    /// Keyed by VIP Level rather than by ID, so GetVIPConfig takes a level.
    /// </summary>
    public static Dictionary<int, VIPConfig> DictVipMeiRi = new Dictionary<int, VIPConfig>();
    public static Dictionary<int, XinrenJiangliConfig> DictXinRen = new Dictionary<int, XinrenJiangliConfig>();
    public static Dictionary<int, ZaixianJiangliConfig> DictZaiXian = new Dictionary<int, ZaixianJiangliConfig>();
    /// <summary>
    /// Keyed by ChongZhiIDHao, so GetChengZhangJiJinConfig must be given that field's value, not a
    /// row ID.
    /// </summary>
    public static Dictionary<int, chengzhangjijinConfig> DictChengZhangJiJin = new Dictionary<int, chengzhangjijinConfig>();
    /// <summary>
    /// Keyed by Level. IsHasZhaoCaiJinBaoNew looks up the player's use count plus one here.
    /// </summary>
    public static Dictionary<int, ZhaocaijinbaoConfig> DictZhaoCaiJinBao = new Dictionary<int, ZhaocaijinbaoConfig>();
    /// <summary>
    /// Keyed by load order (0, 1, 2, ...), not by any field of the row.
    /// GetChengZhangJiHuaYuanBaoSum and IsHasChengZhangJiHuaNew walk these keys as a plain
    /// 0..Count-1 index.
    /// </summary>
    public static Dictionary<int, NewChengzhangjijinConfig> DictChengZhangJiHua = new Dictionary<int, NewChengzhangjijinConfig>();
    /// <summary>
    /// Carnival tree with three levels: MajorTag maps to a JiaNianHuaInfo, its DicSubTabInfo maps
    /// MinorTag to a sub-tab, and that sub-tab's DicRenWuInfo maps ItemRank to MissionID.
    /// </summary>
    public static Dictionary<int, JiaNianHuaInfo> DicJiaNianHuaInfo = new Dictionary<int, JiaNianHuaInfo>();
    public static List<CarnivalLineConfig> LstJiaNianHuaJiangLiInfo = new List<CarnivalLineConfig>();

    /// <summary>
    /// Fills every lookup from its DataTemplate table and skips null rows. A second run overwrites
    /// matching keys in the keyed tables. Only the two carnival collections are emptied first.
    /// </summary>
    static public void InitDataCompleted()
    {
        IEnumerable<lianxudenglu> allData = DataTemplate<lianxudenglu>.GetAllData();
        foreach (var item in allData)
        {
            if (null == item)
            {
                continue;
            }

            DictQianDao[item.ID] = item;
        }

        IEnumerable<VIPConfig> value_meiri = DataTemplate<VIPConfig>.GetAllData();
        foreach (var item in value_meiri)
        {
            if (null == item)
            {
                continue;
            }

            DictVipMeiRi[item.Level] = item;
        }

        IEnumerable<XinrenJiangliConfig> value_xinren = DataTemplate<XinrenJiangliConfig>.GetAllData();
        foreach (var item in value_xinren)
        {
            if (null == item)
            {
                continue;
            }

            DictXinRen[item.ID] = item;
        }

        IEnumerable<ZaixianJiangliConfig> value_zaixian = DataTemplate<ZaixianJiangliConfig>.GetAllData();
        foreach (var item in value_zaixian)
        {
            if (null == item)
            {
                continue;
            }

            DictZaiXian[item.XuHaoID] = item;
        }

        IEnumerable<chengzhangjijinConfig> value_chengzhangjijin = DataTemplate<chengzhangjijinConfig>.GetAllData();
        foreach (var item in value_chengzhangjijin)
        {
            if (null == item)
            {
                continue;
            }

            DictChengZhangJiJin[item.ChongZhiIDHao] = item;
        }

        IEnumerable<ZhaocaijinbaoConfig> value_zhaocaijinbao = DataTemplate<ZhaocaijinbaoConfig>.GetAllData();
        foreach (var item in value_zhaocaijinbao)
        {
            if (null == item)
            {
                continue;
            }

            DictZhaoCaiJinBao[item.Level] = item;
        }

        IEnumerable<NewChengzhangjijinConfig> value_chengzhangjiHua = DataTemplate<NewChengzhangjijinConfig>.GetAllData();
        // tmp advances only for non-null rows, so the keys stay contiguous. For example, rows [A,
        // null, B] become keys 0 and 1.
        int tmp = 0;
        foreach (var item in value_chengzhangjiHua)
        {
            if (null == item)
            {
                continue;
            }

            DictChengZhangJiHua[tmp++] = item;
        }

        IEnumerable<CarnivalConfig> value_carnival = DataTemplate<CarnivalConfig>.GetAllData();
        DicJiaNianHuaInfo.Clear(); // a reload refills these as the other tables above are (a new login in the same process)
        LstJiaNianHuaJiangLiInfo.Clear();
        foreach (var item in value_carnival)
        {
            if (null == item)
            {
                continue;
            }
            // Groups carnival rows by major tag, then by minor tag. DicRenWuInfo.Add throws if two
            // rows share the same MajorTag, MinorTag and ItemRank, so the table must not repeat
            // that triple.
            if (DicJiaNianHuaInfo.ContainsKey(item.MajorTag))
            {
                JiaNianHuaSubTabInfo Del;
                // When the tab or sub-tab already exists, only the mission is added. Names and
                // OpenLevel therefore come from the first row seen for each tag, and later rows'
                // MajorTagContent, OpenLevel and MinorTagContent are ignored.
                if (DicJiaNianHuaInfo[item.MajorTag].DicSubTabInfo.TryGetValue(item.MinorTag, out Del) && Del != null)
                {
                    //存在不用再加入
                    Del.DicRenWuInfo.Add(item.ItemRank, item.MissionID);
                }
                else
                {
                    //创建二级页
                    JiaNianHuaSubTabInfo Cur = new JiaNianHuaSubTabInfo();
                    Cur.SubTabID = item.MinorTag;
                    Cur.SubTabNameID = item.MinorTagContent;
                    Cur.DicRenWuInfo.Add(item.ItemRank, item.MissionID);
                    DicJiaNianHuaInfo[item.MajorTag].DicSubTabInfo.Add(item.MinorTag, Cur);
                }
            }
            else
            {
                //都不存在都需要加入
                JiaNianHuaSubTabInfo Cur = new JiaNianHuaSubTabInfo();
                Cur.SubTabID = item.MinorTag;
                Cur.SubTabNameID = item.MinorTagContent;
                Cur.DicRenWuInfo.Add(item.ItemRank, item.MissionID);

                // First row for a new major tag: builds the tab and its first sub-tab together, so
                // every stored tab has at least one sub-tab.
                JiaNianHuaInfo Add = new JiaNianHuaInfo();
                Add.MainTabID = item.MajorTag;
                Add.MainTabNameID = item.MajorTagContent;
                Add.OpenLevel = item.OpenLevel;
                Add.DicSubTabInfo.Add(item.MinorTag, Cur);

                DicJiaNianHuaInfo.Add(item.MajorTag, Add);
            }
        }
        DicJiaNianHuaInfo.OrderBy(item => item.Key);
        foreach (var item in DicJiaNianHuaInfo)
        {
            item.Value.DicSubTabInfo.OrderBy(item2 => item2.Key);
            foreach (var item2 in item.Value.DicSubTabInfo)
            {
                item2.Value.DicRenWuInfo.OrderBy(item3 => item3.Key);
            }
        }

        // Reward rows are appended in table order. The Clear above keeps a repeated init from
        // duplicating them.
        IEnumerable<CarnivalLineConfig> JiaNianHuaJiangLi = DataTemplate<CarnivalLineConfig>.GetAllData();
        foreach (var item in JiaNianHuaJiangLi)
        {
            if (null == item)
            {
                continue;
            }
            LstJiaNianHuaJiangLiInfo.Add(item);
        }
    }

    /// <summary>
    /// TryGetValue leaves Cur at null for an unknown ID, so every Get*Config lookup returns null
    /// instead of throwing.
    /// </summary>
    static public lianxudenglu GetQianDaoConfig(int ID)
    {
        lianxudenglu Cur = null;
        DictQianDao.TryGetValue(ID, out Cur);

        return Cur;
    }
    static public VIPConfig GetVIPConfig(int Level)
    {
        VIPConfig Cur = null;
        DictVipMeiRi.TryGetValue(Level, out Cur);

        return Cur;
    }
    static public XinrenJiangliConfig GetXinRenConfig(int ID)
    {
        XinrenJiangliConfig Cur = null;
        DictXinRen.TryGetValue(ID, out Cur);

        return Cur;
    }
    static public ZaixianJiangliConfig GetZaiXianConfig(int ID)
    {
        ZaixianJiangliConfig Cur = null;
        DictZaiXian.TryGetValue(ID, out Cur);

        return Cur;
    }
    static public chengzhangjijinConfig GetChengZhangJiJinConfig(int ID)
    {
        chengzhangjijinConfig Cur = null;
        DictChengZhangJiJin.TryGetValue(ID, out Cur);

        return Cur;
    }
    static public ZhaocaijinbaoConfig GetZhaoCaiJinBaoConfig(int ID)
    {
        ZhaocaijinbaoConfig Cur = null;
        DictZhaoCaiJinBao.TryGetValue(ID, out Cur);

        return Cur;
    }
    static public NewChengzhangjijinConfig GetChengZhangJiHuaConfig(int ID)
    {
        NewChengzhangjijinConfig Cur = null;
        DictChengZhangJiHua.TryGetValue(ID, out Cur);

        return Cur;
    }
    /// <summary>
    /// Finds the row at load index ID and expands its RewardID drop list. Keeps entries whose
    /// ItemConfig or DaojuConfig has DiaoLaJiLue equal to 100, and returns the first match's
    /// DaojuConfig.DiaoLaShuLiang. Example: drops [item at 50, daoju at 100 with quantity 300] give
    /// 300.
    /// </summary>
    static public long GetChengZhangJiHuaYuanBaoNumber(int ID)
    {
        var Cur = GetChengZhangJiHuaConfig(ID);
        if (null == Cur)
        {
            return 0;
        }

        List<DropConfig> ItemDrop = ItemDropManager.GetItemDropItems(Cur.RewardID);
        List<DropConfig> YuanBao = ItemDrop.Where(item => (null != item.ItemConfig && item.ItemConfig.DiaoLaJiLue == 100) || (null != item.DaojuConfig && item.DaojuConfig.DiaoLaJiLue == 100)).ToList();

        // Returns 0 when nothing matched, or when the first match qualified only through
        // ItemConfig and has no DaojuConfig to read a quantity from.
        if (0 == YuanBao.Count || null == YuanBao[0].DaojuConfig)
        {
            return 0;
        }

        return YuanBao[0].DaojuConfig.DiaoLaShuLiang;
    }

    /// <summary>
    /// Sums the per-row amounts over indices 0..Count-1, which match the contiguous keys from
    /// InitDataCompleted. Example: three rows yielding 100, 0 and 200 return 300.
    /// </summary>
    static public long GetChengZhangJiHuaYuanBaoSum()
    {
        if (DictChengZhangJiHua.Count == 0)
        {
            return 0;
        }

        long YbTotal = 0;
        for (int i = 0; i < DictChengZhangJiHua.Count; i++)
        {
            YbTotal += GetChengZhangJiHuaYuanBaoNumber(i);
        }
        return YbTotal;
    }

    /// <summary>
    /// ZaixianJiangliID is the last claimed step. When it equals the table's DataCount, every step
    /// is done: the method sets AllCompleted, which makes UpdateZaiXianTime stop, and returns
    /// before touching the timer.
    /// </summary>
    static public void RefreshZaiXianIDs()
    {
        CurZaiXianWanChengID = PawnManager.MainPlayer.UserInfo2.ZaixianJiangliID;
        if (CurZaiXianWanChengID == DataTemplate<ZaixianJiangliConfig>.DataCount)//完成了全部的在线奖励
        {
            AllCompleted = true;
            CurCompleted = false;
            return;
        }

        // The step being timed is the one after the last claimed step. Its required time is
        // compared against the saved accumulated seconds.
        CurZaiXianID = CurZaiXianWanChengID + 1;
        CurZaiXianTime = PawnManager.MainPlayer.UserInfo2.ZaixianJiangliLeijiSeconds;
        // Clamped so negative saved seconds cannot push the remaining time above the step's full
        // duration.
        if (CurZaiXianTime < 0)
        {
            CurZaiXianTime = 0;
        }

        CheckCurZaiXianIDByTime((int)CurZaiXianTime);
    }

    /// <summary>
    /// ID of the online reward currently being timed, or -1 before the first refresh.
    /// </summary>
    public static int CurZaiXianID = -1;
    private static int CurZaiXianWanChengID = -1;// 最后领取的啊，完成任务
    /// <summary>
    /// Seconds still needed for CurZaiXianID. Zero or below means it is ready to claim.
    /// </summary>
    public static float CurRestZaiXianTime = -1;
    /// <summary>
    /// Accumulated seconds kept as a float so small frame deltas add up. It is truncated to int
    /// only when passed to the check.
    /// </summary>
    private static float CurZaiXianTime = 0;

    /// <summary>
    /// Gate for UpdateZaiXianTime. It is true only while the current step still has time left.
    /// </summary>
    private static bool StartCountTime = false;
    public static bool AllCompleted = false;
    public static bool CurCompleted = false;//当前要领取的在线奖励时间是否到了

    /// <summary>
    /// Config Time is multiplied by 60, so it is in minutes and the input is in seconds. Example:
    /// Time 5 with 240 seconds gives 60 left, so counting continues. With 300 seconds it gives 0,
    /// so the step is completed and counting stops. CurZaiXianID must exist in the table.
    /// </summary>
    static void CheckCurZaiXianIDByTime(int second)
    {
        var cur = DataTemplate<ZaixianJiangliConfig>.GetData(CurZaiXianID);
        CurRestZaiXianTime = cur.Time * 60 - second;
        if (CurRestZaiXianTime > 0)
        {
            StartCountTime = true;
            CurCompleted = false;
        }
        else
        {
            StartCountTime = false;
            CurCompleted = true;

            // The HUD may not exist yet, for example during login. Its buttons are refreshed only
            // when it is present.
            if (SUIMainHUDPanel.Instance != null)
            {
                SUIMainHUDPanel.Instance.UpdateButtonsStatus(null);
            }
        }
    }

    /// <summary>
    /// fTime is added to a seconds counter, so callers pass elapsed seconds. After a step
    /// completes, the counter freezes until RefreshZaiXianIDs picks the next step.
    /// </summary>
    static public void UpdateZaiXianTime(float fTime)
    {
        if (StartCountTime == false || AllCompleted == true)
        {
            return;
        }

        CurZaiXianTime += fTime;

        CheckCurZaiXianIDByTime((int)CurZaiXianTime);
    }

    /// <summary>
    /// The threshold is the lowest VIP level whose dalibao2 is positive, or 0 when no level has
    /// one. Returns true when the player's current VIP level reaches it and LingquVIPLibao is zero.
    /// Example: dalibao2 set on levels 3 and 5 gives threshold 3.
    /// </summary>
    static public bool IsHasVipLibaoKeling()
    {
        var viplibao = DataTemplate<VIPConfig>.GetAllData().Where(item => item.dalibao2 > 0).OrderBy(item => item.Level).FirstOrDefault();

        return VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level >= (viplibao == null ? 0 : viplibao.Level) && !Convert.ToBoolean(PawnManager.MainPlayer.UserInfo2.LingquVIPLibao);
    }

    /// <summary>
    /// Returns the 1-based position of the first false entry in LstTianTianChongZhi, or 0 when the
    /// list is empty or all true. Example: [true, false, true] returns 2.
    /// </summary>
    static public int IsHasChengZhangJiJinNew()
    {
        int nIndex = 0;
        foreach (var itemChengzhangjijin in HuodongManager.LstTianTianChongZhi)
        {
            nIndex++;
            if (itemChengzhangjijin == false)
            {
                return nIndex;
            }
        }

        return 0;
    }

    /// <summary>
    /// For LeijiQindao activities, user data slot 1 holds the last sign-in time and slot 0 the
    /// count so far. The first activity in the DoOutOfTime or DoBeforeToday state is returned.
    /// Activities in any other state are passed over, and nIndex ends at 1 when none qualify.
    /// </summary>
    static public long IsHasLeijiQianDaoNew(out int nIndex)
    {
        nIndex = 0;
        long time = 0;

        foreach (var itemHuoDong in HuodongManager.DicAllHuoDong)
        {
            if (itemHuoDong.Value.Type != HuodongType.LeijiQindao) continue;

            time = PawnManager.MainPlayer.GetHuodongUserData(itemHuoDong.Key, 1);
            var state = HuodongDefine.CheckDoState(new DateTime(time), 0, 1);
            if (state == DoState.DoOutOfTime)
            {
                // With no sign-in yesterday or today the index goes back to 1 instead of continuing from the stored
                // count.
                nIndex = 1;
                return itemHuoDong.Key;
            }
            else if (state == DoState.DoBeforeToday)
            {
                // Continues the streak: a stored count of 4 gives nIndex 5.
                nIndex = (int)PawnManager.MainPlayer.GetHuodongUserData(itemHuoDong.Key, 0) + 1;
                return itemHuoDong.Key;
            }
        }
        nIndex = 1;
        return 0;
    }

    /// <summary>
    /// Returns the first DengjiLibao activity with an unclaimed batch whose Dengji is at or below
    /// the player's Juewei ID. nIndex is that batch's 1-based row. Example: rows needing 10, 20, 30
    /// with row 1 claimed and Juewei 25 give nIndex 2.
    /// </summary>
    static public long IsHasDengjiLibaoNew(out int nIndex)
    {
        nIndex = 0;
        DengjiLibao Cur = null;
        bool bHasGot = false;
        int nUF = 0;
        foreach (var itemHuoDong in HuodongManager.DicAllHuoDong)
        {
            if (itemHuoDong.Value.Type != HuodongType.DengjiLibao) continue;
            {
                if (null == itemHuoDong.Value.DengjiLibaoDatas)
                {
                    continue;
                }

                for (int jj = 0; jj < itemHuoDong.Value.DengjiLibaoDatas.Count; jj++)
                {
                    Cur = itemHuoDong.Value.DengjiLibaoDatas[jj];
                    if (null == Cur)
                    {
                        continue;
                    }

                    bHasGot = PawnManager.MainPlayer.GetHuodongIsGetAwards(itemHuoDong.Key, Cur.Batch);
                    if (true == bHasGot)
                    {
                        continue;
                    }
                    
                    nUF = PawnManager.MainPlayer.Juewei.ID;
                    if (nUF >= Cur.Dengji)
                    {
                        nIndex = jj + 1;
                        return itemHuoDong.Key;
                    }
                }
            }
        }

        nIndex = 1;
        return 0;
    }

    /// <summary>
    /// Returns the first WujiangShouji activity with an unclaimed batch for which the player owns
    /// every listed character. No row index is reported.
    /// </summary>
    static public long IsHasWuJiangShouJiNew()
    {
        WujiangShouji Cur = null;
        bool bHasGot = false;
        PawnObj Wujiang = null;

        foreach (var itemHuoDong in HuodongManager.DicAllHuoDong)
        {
            if (itemHuoDong.Value.Type != HuodongType.WujiangShouji) continue;
            
            for (int jj = 0; jj < itemHuoDong.Value.WujiangShoujiDatas.Count; jj++)
            {
                Cur = itemHuoDong.Value.WujiangShoujiDatas[jj];
                if (null == Cur)
                {
                    continue;
                }

                bHasGot = PawnManager.MainPlayer.GetHuodongIsGetAwards(itemHuoDong.Key, Cur.Batch);
                if (true == bHasGot)
                {
                    continue;
                }

                // bHasGot is reused as an "all found" flag, cleared by the first ID that
                // FindPlayer cannot resolve. An empty WujiangIDList leaves it true, so that batch
                // counts as claimable.
                bHasGot = true;
                Wujiang = null;
                for (int jKey = 0; jKey < Cur.WujiangIDList.Count; jKey++)
                {
                    Wujiang = PawnManager.MainPlayer.FindPlayer(Cur.WujiangIDList[jKey]);
                    if (null == Wujiang)
                    {
                        bHasGot = false;
                        break;
                    }
                }
                if (true == bHasGot)
                {
                    return itemHuoDong.Key;
                }
            }
        }

        return 0;
    }

    /// <summary>
    /// Checks the fixed HuodongConfig IDs 1 through 3. Returns true when the player has no data for
    /// one of them, or its Flag is 0, and the server hour lies in [KaiShiShiJianDian,
    /// JiShuShiJianDian). Example: start 12 and end 14 accept hours 12 and 13 but not 14.
    /// </summary>
    public static bool IsHasXingDongLiLingQuNew()
    {
        var Hour = ServerTime.CurentServerTime.Hour;
        for (int i = 1; i <= 3; i++)
        {
            var HuoDongCfg = DataTemplate<HuodongConfig>.GetData((int)i);
            if (null == HuoDongCfg)
            {
                continue;
            }

            Huodong HuoDongData = PawnManager.MainPlayer.GetHuodongDataByID((int)i);
            if (null == HuoDongData || 0 == HuoDongData.Flag)
            {
                if (Hour >= (int)HuoDongCfg.KaiShiShiJianDian && Hour < (int)HuoDongCfg.JiShuShiJianDian)
                {
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Delegates each activity to IsLeiJiChongZhiNew, which returns 0 for other types, so the loop
    /// just moves past them. nIndex holds the last call's value and is reset to 1 when nothing
    /// qualifies.
    /// </summary>
    static public long IsHasLeiJiChongZhiNew(out int nIndex)
    {
        nIndex = 0;
        foreach (var itemHuoDong in HuodongManager.DicAllHuoDong)
        {
            long huodongID = IsLeiJiChongZhiNew(itemHuoDong.Value, out nIndex);
            if (huodongID != 0)
            {
                return huodongID;
            }
        }

        nIndex = 1;
        return 0;
    }

    /// <summary>
    /// Requires an unfinished LeijiChongzhi activity with tier data. Sums recharge since StartTime
    /// and returns on the first unclaimed tier whose Dang is within that sum. A null tier row ends
    /// the scan with 0.
    /// </summary>
    static public long IsLeiJiChongZhiNew(HuodongDefine huodong, out int nIndex)
    {
        Chongzhi Cur = null;
        bool bHasGot = false;
        nIndex = 1;

        if (huodong.Type != HuodongType.LeijiChongzhi)
        {
            return 0;
        }
        if (huodong.FinishTime <= ServerTime.CurentServerTime.Ticks)
        {
            return 0;
        }
        if (null == huodong.ChongzhiDatas)
        {
            return 0;
        }
        long chongzhi = HuodongManager.GetChongzhiJiLuBySumYuanBao(huodong.StartTime, false);

        for (int jj = 0; jj < huodong.ChongzhiDatas.Count; jj++)
        {
            Cur = huodong.ChongzhiDatas[jj];
            if (null == Cur)
            {
                return 0;
            }

            bHasGot = PawnManager.MainPlayer.GetHuodongIsGetAwards(huodong.HuodongID, Cur.Batch);
            if (true == bHasGot)
            {
                continue;
            }

            // Example: a sum of 500 with tiers 100 (claimed), 300 and 1000 gives nIndex 2.
            if (chongzhi >= Cur.Dang)
            {
                nIndex = jj + 1;
                return huodong.HuodongID;
            }
        }

        return 0;
    }

    /// <summary>
    /// Scans ChongzhiFanli activities. An expired one returns 0 at once, without checking later
    /// activities of the same type. The threshold test is left to ChongzhiJiLuCheck with the
    /// activity start and the tier's Dang.
    /// </summary>
    static public long IsHasChongZhiFanLiNew(out int nIndex)
    {
        nIndex = 0;
        ChongzhiFanli Cur = null;
        bool bHasGot = false;
        foreach (var itemHuoDong in HuodongManager.DicAllHuoDong)
        {
            if (itemHuoDong.Value.Type != HuodongType.ChongzhiFanli) continue;
            {
                if (itemHuoDong.Value.FinishTime <= ServerTime.CurentServerTime.Ticks)
                {
                    return 0;
                }

                if (null == itemHuoDong.Value.ChongzhiFanliDatas)
                {
                    continue;
                }

                for (int jj = 0; jj < itemHuoDong.Value.ChongzhiFanliDatas.Count; jj++)
                {
                    Cur = itemHuoDong.Value.ChongzhiFanliDatas[jj];
                    if (null == Cur)
                    {
                        continue;
                    }

                    bHasGot = PawnManager.MainPlayer.GetHuodongIsGetAwards(itemHuoDong.Key, Cur.Batch);
                    if (true == bHasGot)
                    {
                        continue;
                    }

                    if (HuodongManager.ChongzhiJiLuCheck(itemHuoDong.Value.StartTime, Cur.Dang))
                    {
                        nIndex = jj + 1;
                        return itemHuoDong.Key;
                    }
                }
            }
        }

        nIndex = 1;
        return 0;
    }

    /// <summary>
    /// Only the first SimpleHuodongDatas batch is checked. The activity is claimable when that
    /// batch is unclaimed and any recharge exists between StartTime and FinishTime. nIndex is
    /// always 1.
    /// </summary>
    static public long IsHasShouChongJiangLiNew(out int nIndex)
    {
        nIndex = 1;
        foreach (var huodongEle in HuodongManager.DicAllHuoDong)
        {
            if (huodongEle.Value.Type != HuodongType.ShouChongJiangLi) continue;

            if (huodongEle.Value.FinishTime <= ServerTime.CurentServerTime.Ticks)
            {
                return 0;
            }

            bool bHasGot = PawnManager.MainPlayer.GetHuodongIsGetAwards(huodongEle.Key, huodongEle.Value.SimpleHuodongDatas[0].Batch);
            if (true == bHasGot)
            {
                return 0;
            }

            long chongzhi = HuodongManager.GetLeiJiChongZhiByShiJianDuan(huodongEle.Value.StartTime, huodongEle.Value.FinishTime);
            if (chongzhi > 0)
            {
                return huodongEle.Key;
            }
        }
        return 0;
    }

    /// <summary>
    /// Consumption so far comes from user data slot 0. The first unclaimed tier with Xiaohao within
    /// it gives nIndex as its 1-based row.
    /// </summary>
    public static long IsHasLeiJiXiaoHaoNew(out int nIndex)
    {
        nIndex = 0;
        LeijiXiaohao Cur = null;
        bool bHasGet = false;
        foreach (var itemHuoDong in HuodongManager.DicAllHuoDong)
        {
            if (itemHuoDong.Value.Type != HuodongType.LeijiXiaohao) continue;
            {
                if (itemHuoDong.Value.FinishTime <= ServerTime.CurentServerTime.Ticks)
                {
                    return 0;
                }

                if (null == itemHuoDong.Value.LeijiXiaohaoDatas)
                {
                    continue;
                }

                long xiaohao = PawnManager.MainPlayer.GetHuodongUserData(itemHuoDong.Key, 0);
                for (int jj = 0; jj < itemHuoDong.Value.LeijiXiaohaoDatas.Count; jj++)
                {
                    Cur = itemHuoDong.Value.LeijiXiaohaoDatas[jj];
                    if (null == Cur)
                    {
                        continue;
                    }

                    bHasGet = PawnManager.MainPlayer.GetHuodongIsGetAwards(itemHuoDong.Key, Cur.Batch);
                    if (true == bHasGet)
                    {
                        continue;
                    }

                    if (xiaohao >= Cur.Xiaohao)
                    {
                        nIndex = jj + 1;
                        return itemHuoDong.Key;
                    }
                }
            }
        }

        nIndex = 1;
        return 0;
    }

    /// <summary>
    /// Daily recharge: user data slot jj holds when tier jj was last claimed. nIndex is never
    /// changed from 1.
    /// </summary>
    static public long IsHasMeiriChongzhiNew(out int nIndex)
    {
        nIndex = 1;
        Chongzhi Cur = null;
        foreach (var itemHuoDong in HuodongManager.DicAllHuoDong)
        {
            if (itemHuoDong.Value.Type != HuodongType.MeiriChongzhi) continue;
            {
                if (itemHuoDong.Value.FinishTime <= ServerTime.CurentServerTime.Ticks)
                {
                    return 0;
                }

                if (null == itemHuoDong.Value.ChongzhiDatas)
                {
                    continue;
                }

                long chongzhi = HuodongManager.GetChongzhiJiLuBySumYuanBao(itemHuoDong.Value.StartTime, true);
                for (int jj = 0; jj < itemHuoDong.Value.ChongzhiDatas.Count; jj++)
                {
                    Cur = itemHuoDong.Value.ChongzhiDatas[jj];
                    if (null == Cur)
                    {
                        continue;
                    }

                    long timeLastGetAward = PawnManager.MainPlayer.GetHuodongUserData(itemHuoDong.Key, jj);
                    // A tier is skipped only if it was claimed today and at or after the activity
                    // start. A claim time from before this activity's StartTime does not block it.
                    if (HuodongDefine.CheckDoState(new DateTime(timeLastGetAward), 0, 1) == DoState.DoToday && timeLastGetAward >= itemHuoDong.Value.StartTime)
                    {
                        continue;
                    }

                    if (chongzhi >= Cur.Dang)
                    {
                        return itemHuoDong.Key;
                    }
                }
            }
        }

        nIndex = 1;
        return 0;
    }

    /// <summary>
    /// The window runs from role creation for the configured number of hours. Returns the
    /// ZhaoCaiJinBao type value, not an activity key, while a config row exists for the next use.
    /// Example: ZhaocaijinbaoCishu 2 looks up Level 3, and if there is no such row it returns 0.
    /// </summary>
    static public long IsHasZhaoCaiJinBaoNew()
    {
        DateTime CreatServerTime = new DateTime(PawnManager.MainPlayer.UserInfo2.CreateRoleTime);
        DateTime FinishServerTime = CreatServerTime.AddHours(ConfigHelper.GetCommonConfigValue(CommonConfig.ZhaoCaiJinBaoChiXuShiJian));

        if (FinishServerTime <= ServerTime.CurentServerTime)
        {
            return 0;
        }

        int nCount = (int)PawnManager.MainPlayer.UserInfo2.ZhaocaijinbaoCishu;
        ZhaocaijinbaoConfig Cur = GetZhaoCaiJinBaoConfig(nCount + 1);
        if (null == Cur)
        {
            return 0;
        }

        return (long)HuodongType.ZhaoCaiJinBao;
    }

    /// <summary>
    /// Slot 1 holds the last consumption time and slot 0 the amount. If slot 1 is not today,
    /// consumption counts as 0. Claim times for tier jj live at slot jj + 10, so tier 0 uses slot
    /// 10.
    /// </summary>
    static public long IsHasMeiriXiaoHaoNew(out int nIndex)
    {
        nIndex = 1;
        foreach (var itemHuoDong in HuodongManager.DicAllHuoDong)
        {
            if (itemHuoDong.Value.Type != HuodongType.MeiriXiaohao) continue;
            {
                if (itemHuoDong.Value.FinishTime <= ServerTime.CurentServerTime.Ticks)
                {
                    return 0;
                }

                if (null == itemHuoDong.Value.LeijiXiaohaoDatas)
                {
                    continue;
                }

                long xiaohao = 0;
                long timeLastGetAward = PawnManager.MainPlayer.GetHuodongUserData(itemHuoDong.Key, 1);
                if (HuodongDefine.CheckDoState(new DateTime(timeLastGetAward), 0, 1) == DoState.DoToday)
                {
                    xiaohao = PawnManager.MainPlayer.GetHuodongUserData(itemHuoDong.Key, 0);
                }

                for (int jj = 0; jj < itemHuoDong.Value.LeijiXiaohaoDatas.Count; jj++)
                {
                    timeLastGetAward = PawnManager.MainPlayer.GetHuodongUserData(itemHuoDong.Key, jj + 10);
                    if (HuodongDefine.CheckDoState(new DateTime(timeLastGetAward), 0, 1) == DoState.DoToday && timeLastGetAward >= itemHuoDong.Value.StartTime)
                    {
                        continue;
                    }
                    if (xiaohao >= itemHuoDong.Value.LeijiXiaohaoDatas[jj].Xiaohao)
                    {
                        return itemHuoDong.Key;
                    }
                }
            }
        }

        return 0;
    }

    /// <summary>
    /// Claiming opens 5 days before FinishTime, and recharge is counted from StartTime up to that
    /// cutoff. Example: an activity ending on the 20th is claimable from the 15th, once per day,
    /// tracked by slot 0.
    /// </summary>
    static public long IsHasChongZhiFanLi2New(out int nIndex)
    {
        nIndex = 1;
        foreach (var itemHuoDong in HuodongManager.DicAllHuoDong)
        {
            if (itemHuoDong.Value.Type != HuodongType.ChongzhiFanli2) continue;

            if (itemHuoDong.Value.FinishTime <= ServerTime.CurentServerTime.Ticks)
            {
                return 0;
            }

            if (null == itemHuoDong.Value.SimpleHuodongDatas)
            {
                continue;
            }

            int nDays = 5;
            DateTime FinishTime = new DateTime(itemHuoDong.Value.FinishTime) - TimeSpan.FromDays(nDays);
            if (ServerTime.CurentServerTime < FinishTime)
            {
                return 0;
            }
            long yuanbao = HuodongManager.GetLeiJiChongZhiByShiJianDuan(itemHuoDong.Value.StartTime, FinishTime.Ticks);
            if (yuanbao == 0)
            {
                return 0;
            }
            long timeLastGetAward = PawnManager.MainPlayer.GetHuodongUserData(itemHuoDong.Key, 0);
            //已经领取过了
            if (HuodongDefine.CheckDoState(new DateTime(timeLastGetAward), 0, 1) == DoState.DoToday)
            {
                return 0;
            }
            return itemHuoDong.Key;
        }

        return 0;
    }

    /// <summary>
    /// Returns the result for the first unexpired recharge-ranking activity. An expired first match
    /// returns 0 without looking further.
    /// </summary>
    static public long IsHasLeiJiChongZhiPHB2New(out int nIndex)
    {
        nIndex = 1;

        foreach (var itemHuoDong in HuodongManager.DicAllHuoDong)
        {
            if (itemHuoDong.Value.Type != HuodongType.LeijiChongzhiPaihangbang) continue;
            {
                if (itemHuoDong.Value.FinishTime <= ServerTime.CurentServerTime.Ticks)
                {
                    return 0;
                }
                return PublicHuoDongPHBIsNew(itemHuoDong.Value, out nIndex);
            }
        }

        return 0;
    }

    /// <summary>
    /// Same as the recharge ranking check, but for the consumption ranking type.
    /// </summary>
    static public long IsHasXiaoHaoPHBNew(out int nIndex)
    {
        nIndex = 1;
        foreach (var itemHuoDong in HuodongManager.DicAllHuoDong)
        {
            if (itemHuoDong.Value.Type != HuodongType.XiaohaoPaihangbang) continue;
            {
                if (itemHuoDong.Value.FinishTime <= ServerTime.CurentServerTime.Ticks)
                {
                    return 0;
                }
                return PublicHuoDongPHBIsNew(itemHuoDong.Value, out nIndex);
            }
        }
        return 0;
    }

    /// <summary>
    /// Claiming opens 3 days before FinishTime. The entry threshold is the Int32 in the first four
    /// bytes of huodong.Bytes, read in machine byte order. Huodong must have at least six
    /// SimpleHuodongDatas.
    /// </summary>
    static public long PublicHuoDongPHBIsNew(HuodongDefine huodong, out int nIndex)
    {
        nIndex = 1;
        if (null == huodong)
        {
            return 0;
        }
        int nDays = 3;
        DateTime FinishTime = (new DateTime(huodong.FinishTime)) - TimeSpan.FromDays(nDays);
        if (ServerTime.CurentServerTime < FinishTime)
        {
            return 0;
        }
        int conditionNum = BitConverter.ToInt32(huodong.Bytes.ToArray(), 0);

        long pmjl = 0, data = 0;
        // data is recharge up to the cutoff, or consumption from slot 0. pmjl is the player's
        // JinriPaiming rank. Any other type leaves both at 0.
        switch (huodong.Type)
        {
            case HuodongType.LeijiChongzhiPaihangbang:
                {
                    UserPaiming userpaimingTemp = SUIPaiHangBangPanel.GetUserPaiMing(Paihangbang.LeijiChongzhi);
                    if (null == userpaimingTemp)
                    {
                        return 0;
                    }
                    pmjl = userpaimingTemp.JinriPaiming;
                    data = HuodongManager.GetLeiJiChongZhiByShiJianDuan(huodong.StartTime, FinishTime.Ticks);
                }
                break;
            case HuodongType.XiaohaoPaihangbang:
                {
                    UserPaiming paimingTemp = SUIPaiHangBangPanel.GetUserPaiMing(Paihangbang.XiaohaoYuanbao);
                    if (null == paimingTemp)
                    {
                        return 0;
                    }
                    pmjl = paimingTemp.JinriPaiming;
                    data = PawnManager.MainPlayer.GetHuodongUserData(huodong.HuodongID, 0);
                }
                break;
        }
        // Row 0 needs any data above zero. Rows 1 to 3 need the exact rank jj. Row 4 covers ranks
        // 4 to 6 and row 5 ranks 7 to 10, all needing data at least conditionNum. Example: rank 5
        // with row 4 unclaimed gives nIndex 5.
        for (int jj = 0; jj < 6; jj++)
        {
            bool isGet = PawnManager.MainPlayer.GetHuodongIsGetAwards(huodong.HuodongID, huodong.SimpleHuodongDatas[jj].Batch);
            if (true == isGet)
            {
                continue;
            }
            switch(jj)
            {
                case 0:
                    {
                        if (data > 0)
                        {
                            nIndex = jj + 1;
                            return huodong.HuodongID;
                        }
                    }
                    break;
                case 1:
                case 2:
                case 3:
                    {
                        if (data >= conditionNum && pmjl == jj)
                        {
                            nIndex = jj + 1;
                            return huodong.HuodongID;
                        }
                    }
                    break;
                case 4:
                    {
                        if (data >= conditionNum && pmjl >= 4 && pmjl <= 6)
                        {
                            nIndex = jj + 1;
                            return huodong.HuodongID;
                        }
                    }
                    break;
                case 5:
                    {
                        if (data >= conditionNum && pmjl >= 7 && pmjl <= 10)
                        {
                            nIndex = jj + 1;
                            return huodong.HuodongID;
                        }
                    }
                    break;
            }
        }

        return 0;
    }

    /// <summary>
    /// Needs IsBuyChengzhangJijin equal to 1. Returns the 1-based position of the first row whose
    /// Level the player's Juewei ID has reached and which is not yet claimed, or 0 when there is
    /// none.
    /// </summary>
    static public int IsHasChengZhangJiHuaNew()
    {
        if (PawnManager.MainPlayer.UserInfo2.IsBuyChengzhangJijin != 1 || DictChengZhangJiHua.Count == 0)
        {
            return 0;
        }

        for (int jj = 0; jj < DictChengZhangJiHua.Count; jj++)
        {
            if (true == PawnManager.MainPlayer.GetChengZhangJiHuaLingQuState(DictChengZhangJiHua[jj].Level))
            {
                continue;
            }

            if (PawnManager.MainPlayer.Juewei.ID >= DictChengZhangJiHua[jj].Level)
            {
                return jj + 1;
            }
        }

        return 0;
    }

    /// <summary>
    /// Returns true as soon as any carnival task's state is 1, meaning claimable per
    /// GetJiaNianHuaItemState.
    /// </summary>
    static public bool IsHasJiaNianHuaNew()
    {
        List<RenWuChengJiuConfig> _task = null;
        RenwuManager._dicConfig.TryGetValue(TaskType.JiaNianHua, out _task);
        if (null == _task)
        {
            return false;
        }

        foreach (var item in _task)
        {
            if (GetJiaNianHuaItemState(item) == 1)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns 0 without a config or task record, 3 when Xuhao is not 1, 1 when progress meets the
    /// target, and 2 otherwise. bijiao 0 needs Data equal to jishu01, 1 needs above it, 2 below, 3
    /// at least, and 4 at most. Example: bijiao 3, jishu01 10 and Data 12 give 1.
    /// </summary>
    static public int GetJiaNianHuaItemState(RenWuChengJiuConfig Cfg)
    {
        if (null == Cfg)
        {
            return 0;
        }

        Task TaskData = null;
        if (RenwuManager._dicTask.TryGetValue(Cfg.ID, out TaskData) == false || TaskData == null)
        {
            return 0;
        }

        if (TaskData.Xuhao != 1)//已经领取
        {
            return 3;
        }

        switch (Cfg.bijiao)
        {
            case 0:
                return (TaskData.Data != Cfg.jishu01) ? 2 : 1;
            case 1:
                return (TaskData.Data <= Cfg.jishu01) ? 2 : 1;
            case 2:
                return (TaskData.Data >= Cfg.jishu01) ? 2 : 1;
            case 3:
                return (TaskData.Data < Cfg.jishu01) ? 2 : 1;
            case 4:
                return (TaskData.Data > Cfg.jishu01) ? 2 : 1;
            // An unknown bijiao value always counts as not yet met.
            default:
                return 2;
        }
    }
}
