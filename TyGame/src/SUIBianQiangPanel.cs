/*
 * Shows a panel of categories in a tree. Picking a child entry loads the config rows grouped under
 * that entry's key and lays them out as pooled list items. It then works out a 0–100 score from
 * the main player's current state and shows it as colored text and stars. Awake groups every
 * BianqiangConfig row once into a static dictionary, keyed by SUITool.GetKey(ID1, ID2). Start
 * numbers the tree entries so that clicks build matching keys, then opens the first category.
 * Several score handlers also pick a pawn into the static WuJiangPawn, which stays set until the
 * close button clears it.
 */
using ixtador;
using System.Collections.Generic;
using Ty;
using UnityEngine;
using System.Linq;
using System;

[PanelAttribute("UIBianQiang")]
public class SUIBianQiangPanel : SUIPanelMobile
{
    /// <summary>
    /// Config rows for the selected child entry. TryGetValue sets this to null when the key has no
    /// rows.
    /// </summary>
    private List<BianqiangConfig> CurList;
    /// <summary>
    /// Cached prefab for list items, loaded on first use by CreateBianQiangItems and reset in
    /// OnDestroy.
    /// </summary>
    private static GameObject PreInfo;
    /// <summary>
    /// Rows grouped by SUITool.GetKey(ID1, ID2). The dictionary is static and is not cleared in
    /// OnDestroy, so it is built only once however often the panel is reopened.
    /// </summary>
    private static Dictionary<int, List<BianqiangConfig>> DictItemConfig = new Dictionary<int, List<BianqiangConfig>>();
    /// <summary>
    /// Pool of instantiated list items, shared across refreshes. It only grows; spare entries are
    /// hidden. It is cleared in OnDestroy because the items live under this panel's grid.
    /// </summary>
    private static List<SUIBianQiangItem> ListBianQiangItems = new List<SUIBianQiangItem>();
    /// <summary>
    /// Guards InitPanelData so that rows are added to DictItemConfig only once.
    /// </summary>
    private static bool bDataInit = false;
    public static int NumColorRed = 0;
    /// <summary>
    /// GetScoreNum uses this threshold together with NumColorGreen: percentages below this value
    /// get the first prefix, values from here up to NumColorGreen get the middle one.
    /// </summary>
    public static int NumColorYellow = 50;
    public static int NumColorGreen = 75;
    /// <summary>
    /// One-shot request flag. CheckShowBianQiangPanel opens the panel when it is set and then
    /// resets it.
    /// </summary>
    public static bool ShowByBattleFailed = false;
    public static bool IsGongXianToDay = false;
    public static bool IsGongXunToDay = false;
    /// <summary>
    /// Pawn chosen by FristKeShengJi_WuJiang. Only the close button resets it to null.
    /// </summary>
    public static PawnObj WuJiangPawn = null;

    /// <summary>
    /// Key of the child entry whose rows are currently shown. ShowUIBianQiangViewItemInfo compares
    /// against it to skip repeated clicks on the same entry.
    /// </summary>
    private int CurItemKey;
    private UILabel UILabel_Title;
    private UIButton UIButton_BtnClose;
    private UIScrollView UIScrollView_ScrollView;
    private UIGrid UIGrid_Grid;
    private UIGrid UIGrid_StarGrid;
    private UILabel UILabel_PingFen;
    private UITreeView UITreeView_LeiBie;
    private UITreeViewItem UITreeViewItem_BtnBianQiang;
    private UITreeViewItem UITreeViewItem_BtnShouJiWuJiang;
    private UITreeViewItem UITreeViewItem_BtnWuJiangDengJi;
    private UITreeViewItem UITreeViewItem_BtnJiNengDengJi;
    private UITreeViewItem UITreeViewItem_BtnWuJiangLunHui;
    private UITreeViewItem UITreeViewItem_BtnWuJiangJinJie;
    private UITreeViewItem UITreeViewItem_BtnZhuanQian;
    private UITreeViewItem UITreeViewItem_BtnTongQian;
    private UITreeViewItem UITreeViewItem_BtnYuanBao;
    private UITreeViewItem UITreeViewItem_BtnRongYu;
    private UITreeViewItem UITreeViewItem_BtnGongXian;
    private UITreeViewItem UITreeViewItem_BtnGongXun;
    private UITreeViewItem UITreeViewItem_BtnZiZhong;
    private UITreeViewItem UITreeViewItem_BtnZhuangBei;
    private UITreeViewItem UITreeViewItem_BtnZhuangBeiDengJi;
    private UITreeViewItem UITreeViewItem_BtnXiangQianBaoShi;

    public static SUIBianQiangPanel Instance { get; set; }

    private static void InitPanelData()
    {
        if (SUIBianQiangPanel.bDataInit)
            return;
        // Reads every config row once and appends each to the list for its key, creating the list
        // the first time a key is seen. Rows keep the order that GetAllData returns.
        List<BianqiangConfig> listdata = DataTemplate<BianqiangConfig>.GetAllData().ToList<BianqiangConfig>();
        using (List<BianqiangConfig>.Enumerator enumerator = listdata.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                BianqiangConfig current = enumerator.Current;
                int key = SUITool.GetKey(current.ID1, current.ID2);
                List<BianqiangConfig> list = (List<BianqiangConfig>)null;
                if (!SUIBianQiangPanel.DictItemConfig.TryGetValue(key, out list))
                {
                    list = new List<BianqiangConfig>();
                    SUIBianQiangPanel.DictItemConfig[key] = list;
                }
                list?.Add(current);
            }
        }
        bDataInit = true;
    }

    protected override void Awake()
    {
        base.Awake();
        // Publishes this instance before anything else can look up Instance. OnDestroy clears it
        // again.
        SUIBianQiangPanel.Instance = this;
        // Must run before the handler hookups below, which dereference the components it finds.
        this.TyGetComponents();
        this.UIButton_BtnClose.Clicked += new UIEventListener.VoidDelegate(this.UIButton_BtnClose_Clicked);
        this.UITreeViewItem_BtnJiNengDengJi.OnToggleClickedAction = new Action<UITreeViewItem>(this.UITreeViewItem_BtnJiNengDengJi_Clicked);
        this.UITreeViewItem_BtnRongYu.OnToggleClickedAction = new Action<UITreeViewItem>(this.UITreeViewItem_BtnRongYu_Clicked);
        this.UITreeViewItem_BtnShouJiWuJiang.OnToggleClickedAction = new Action<UITreeViewItem>(this.UITreeViewItem_BtnShouJiWuJiang_Clicked);
        this.UITreeViewItem_BtnTongQian.OnToggleClickedAction = new Action<UITreeViewItem>(this.UITreeViewItem_BtnTongQian_Clicked);
        this.UITreeViewItem_BtnWuJiangDengJi.OnToggleClickedAction = new Action<UITreeViewItem>(this.UITreeViewItem_BtnWuJiangDengJi_Clicked);
        this.UITreeViewItem_BtnWuJiangJinJie.OnToggleClickedAction = new Action<UITreeViewItem>(this.UITreeViewItem_BtnWuJiangJinJie_Clicked);
        this.UITreeViewItem_BtnWuJiangLunHui.OnToggleClickedAction = new Action<UITreeViewItem>(this.UITreeViewItem_BtnWuJiangLunHui_Clicked);
        this.UITreeViewItem_BtnXiangQianBaoShi.OnToggleClickedAction = new Action<UITreeViewItem>(this.UITreeViewItem_BtnXiangQianBaoShi_Clicked);
        this.UITreeViewItem_BtnYuanBao.OnToggleClickedAction = new Action<UITreeViewItem>(this.UITreeViewItem_BtnYuanBao_Clicked);
        this.UITreeViewItem_BtnZhuangBeiDengJi.OnToggleClickedAction = new Action<UITreeViewItem>(this.UITreeViewItem_BtnZhuangBeiDengJi_Clicked);
        this.UITreeViewItem_BtnZiZhong.OnToggleClickedAction = new Action<UITreeViewItem>(this.UITreeViewItem_BtnZiZhong_Clicked);
        this.UITreeViewItem_BtnGongXian.OnToggleClickedAction = new Action<UITreeViewItem>(this.UITreeViewItem_BtnGongXian_Clicked);
        this.UITreeViewItem_BtnGongXun.OnToggleClickedAction = new Action<UITreeViewItem>(this.UITreeViewItem_BtnGongXun_Clicked);
        // Runs last, so the static grouping exists before Start triggers the first score handler.
        SUIBianQiangPanel.InitPanelData();
    }

    /// <summary>
    /// Gives each top-level tree entry ItemData = its index + 1, and each child ItemData = its
    /// index + 1 within its parent. Children of a parent are numbered 1, 2, 3….
    /// ShowUIBianQiangViewItemInfo builds its key from these two numbers, so a config row with ID1
    /// = 2 and ID2 = 3 appears under the third child of the second category. Only keys from 0 to
    /// Count - 1 are visited; entries stored under other keys get no ItemData.
    /// </summary>
    private void InitBianQiangButtonsData()
    {
        for (int i = 0; i < UITreeView_LeiBie.DictItems.Count; i++)
        {
            UITreeViewItem value = null;
            UITreeView_LeiBie.DictItems.TryGetValue(i, out value);
            if (value == null)
                continue;
            value.ItemData = i + 1;
            for (int j = 0; j < value.DictChildren.Count; j++)
            {
                UITreeViewItem value2 = null;
                value.DictChildren.TryGetValue(j, out value2);
                if (value2 == null)
                    continue;
                value2.ItemData = j + 1;
            }
        }
    }

    /// <summary>
    /// Score is LueduoCount × 10, plus 20 when SUILueduo.DuiHuanToday is set, capped at 100.
    /// Example: 3 → 30 + 20 = 50.
    /// </summary>
    private void UITreeViewItem_BtnZiZhong_Clicked(UITreeViewItem ViewItem)
    {
        if(!this.ShowUIBianQiangViewItemInfo(ViewItem))
        {
            return;
        }
        int num = Math.Min(PawnManager.MainPlayer.UserInfo2.LueduoCount * 10 + (SUILueduo.DuiHuanToday ? 20 : 0), 100);
        int totalNum = 100;
        this.ShowBianQiangPingFen(num, totalNum);
    }

    /// <summary>
    /// Common entry step for every score handler. It returns false for top-level entries (no
    /// ParentItem) and for a click on the already selected child, so the handler stops without
    /// recomputing. Otherwise it records the new key and refreshes the list. It still returns true
    /// when the key has no rows: the score is then computed while the list keeps showing the
    /// previous entry's items.
    /// </summary>
    private bool ShowUIBianQiangViewItemInfo(UITreeViewItem ViewItem)
    {
        if (ViewItem.ParentItem == null)
        {
            return false;
        }
        int num = SUITool.GetKey((int)ViewItem.ParentItem.ItemData, (int)ViewItem.ItemData);
        if (this.CurItemKey == num)
        {
            return false;
        }
        this.CurItemKey = num;
        DictItemConfig.TryGetValue(this.CurItemKey, out this.CurList);
        if (this.CurList != null)
        {
            this.RefreshCurBianQiangInfoItems();
        }
        return true;
    }

    /// <summary>
    /// Clamps only the upper end. A negative Num passes through unchanged, and GetScoreNum then
    /// colors it with the lowest band. The star grid receives the same clamped value, with 5 as its
    /// last argument.
    /// </summary>
    private void ShowBianQiangPingFen(int Num, int TotalNum)
    {
        if (Num > TotalNum)
        {
            Num = TotalNum;
        }
        UILabel_PingFen.text = GetScoreNum(Num, TotalNum);
        SUITool.ShowStarByScore(this.UIGrid_StarGrid, Num, TotalNum, 5);
    }

    /// <summary>
    /// Grows the pool up to CurList.Count, then shows the first CurList.Count items, filled with
    /// the matching rows, and hides the rest. Example: with 3 pooled items and 5 rows, items 3 and
    /// 4 are created. A later entry with 2 rows hides items 2 to 4. When creation returns null the
    /// pool stays shorter, that row is not shown, and the next refresh tries again.
    /// </summary>
    private void RefreshCurBianQiangInfoItems()
    {
        if (ListBianQiangItems.Count < this.CurList.Count)
        {
            for (int i = ListBianQiangItems.Count; i < this.CurList.Count; i++)
            {
                SUIBianQiangItem sUIBianQiangItem = this.CreateBianQiangItems(i);
                if (sUIBianQiangItem == null)
                {
                    continue;
                }
                // Every pooled item routes its goto button back to this panel, which closes itself
                // when navigation succeeds.
                sUIBianQiangItem.BtnGotoClick = new Action<SUIBianQiangItem>(this.BianQiangItemGotoClick);
                ListBianQiangItems.Add(sUIBianQiangItem);
            }
        }
        for (int j = 0; j < ListBianQiangItems.Count; j++)
        {
            if (j < this.CurList.Count)
            {
                ListBianQiangItems[j].InitBianQiangItem(this.CurList[j]);
                ListBianQiangItems[j].SetActiveByNGUITools(true, true);
            }
            else
            {
                ListBianQiangItems[j].SetActiveByNGUITools(false, true);
            }
        }
        // Reposition lays out the grid again so that hidden items leave no gaps.
        UIGrid_Grid.Reposition();
    }

    private void BianQiangItemGotoClick(SUIBianQiangItem obj)
    {
        // The row's JianWang value is passed to SUIManager.GotoPanel1, and this panel closes only
        // when that call returns true.
        int jianWang = obj.DataConfig.JianWang;
        bool flag = SUIManager.GotoPanel1(jianWang);
        if (flag)
        {
            this.ClosePanel();
        }
    }

    /// <summary>
    /// Loads the prefab once and caches it in the static PreInfo. Each call then instantiates a
    /// copy under the list grid and returns its SUIBianQiangItem component. Returns null when the
    /// prefab cannot be loaded. The index i only feeds the object's name.
    /// </summary>
    private SUIBianQiangItem CreateBianQiangItems(int i)
    {
        if (PreInfo == null)
        {
            PreInfo = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_PowerUp", false, typeof(GameObject)) as GameObject;
        }
        if (PreInfo != null)
        {
            GameObject obj = UnityEngine.Object.Instantiate(PreInfo) as GameObject;
            if (obj != null)
            {
                // Assigning transform.parent keeps the world transform, so local position and
                // scale are reset afterwards to place the copy at the grid origin with unit scale.
                obj.transform.parent = this.UIGrid_Grid.transform;
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;
                obj.name = SUITool.CreateItemName("Item", 3, i);
                return obj.GetComponent<SUIBianQiangItem>();
            }
        }
        return null;
    }

    private void UITreeViewItem_BtnZhuangBeiDengJi_Clicked(UITreeViewItem ViewItem)
    {
        if (!this.ShowUIBianQiangViewItemInfo(ViewItem))
        {
            return;
        }
        // Selects a pawn for this category into WuJiangPawn before the score is computed.
        FristKeShengJi_WuJiang(1);
        List<PawnObj> players = PawnManager.MainPlayer.WujiangManager.GetPlayers();
        IEnumerable<PawnObj> wujiangs = players.Where(pawn => pawn.PawnID < 1000);
        // Per pawn, the mean level over all item slots, with empty slots counted as 0. These means
        // are summed and scaled by 100. The result is then divided by the total pawn level and by
        // 6. Example: means 30 and 20 give 5000; with levels 40 and 60, 5000 / 100 / 6 ≈ 8.3,
        // shown as 8.
        float num = wujiangs.Sum(player => player.Pawn.Items.Average(item => (item == null) ? 0f : (float)item.Level)) * 100f;
        float num2 = num / wujiangs.Sum(player => player.Pawn.Level) / 6f;

        int totalNum = 100;
        ShowBianQiangPingFen((int)num2, totalNum);
    }

    /// <summary>
    /// Filters to pawns with PawnID below 1000 and sorts them. Because LINQ OrderBy is stable and
    /// each later OrderBy sorts the whole sequence again, the final order is Level descending, then
    /// Quality, then Jinjie, then PawnID ascending. num picks which check runs: 1 items, 2
    /// WujiangLevelUpHelper.CheckWujiangLunhui, 3 CheckWujiangCanLevelUp, 4
    /// CheckWujiangJiNengShengJi. The first pawn in that order that passes is stored in
    /// WuJiangPawn.
    /// </summary>
    private static void FristKeShengJi_WuJiang(int num)
    {
        List<PawnObj> players = PawnManager.MainPlayer.WujiangManager.GetPlayers();
        List<PawnObj> list = players.Where(pawn => pawn.PawnID < 1000)
                                    .OrderBy(item => item.PawnID)
                                    .OrderByDescending(item => item.Jinjie)
                                    .OrderByDescending(item => item.Quality)
                                    .OrderByDescending(item => item.Level)
                                    .ToList<PawnObj>();
        if (list != null && list.Count<PawnObj>() > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        using (List<PawnObj>.Enumerator enumerator = list.GetEnumerator())
                        {
                            while (enumerator.MoveNext())
                            {
                                PawnObj current = enumerator.Current;
                                if (SUIWuJiangPanel.IsPawnHasItemKeZhuangbei(current))
                                {
                                    SUIBianQiangPanel.WuJiangPawn = current;
                                    return;
                                }
                            }
                            break;
                        }
                    }
                case 2:
                    {
                        using (List<PawnObj>.Enumerator enumerator2 = list.GetEnumerator())
                        {
                            while (enumerator2.MoveNext())
                            {
                                PawnObj current2 = enumerator2.Current;
                                bool flag = WujiangLevelUpHelper.CheckWujiangLunhui(current2);
                                if (flag)
                                {
                                    SUIBianQiangPanel.WuJiangPawn = current2;
                                    return;
                                }
                            }
                            break;
                        }
                    }
                case 3:
                    {
                        using (List<PawnObj>.Enumerator enumerator3 = list.GetEnumerator())
                        {
                            while (enumerator3.MoveNext())
                            {
                                PawnObj current3 = enumerator3.Current;
                                bool flag2 = WujiangLevelUpHelper.CheckWujiangCanLevelUp(current3.Pawn);
                                if (flag2)
                                {
                                    SUIBianQiangPanel.WuJiangPawn = current3;
                                    return;
                                }
                            }
                            break;
                        }
                    }
                case 4:
                    {
                        using (List<PawnObj>.Enumerator enumerator4 = list.GetEnumerator())
                        {
                            while (enumerator4.MoveNext())
                            {
                                PawnObj current4 = enumerator4.Current;
                                bool flag3 = WujiangLevelUpHelper.CheckWujiangJiNengShengJi(current4);
                                if (flag3)
                                {
                                    SUIBianQiangPanel.WuJiangPawn = current4;
                                    return;
                                }
                            }
                            break;
                        }
                    }
            }
            // Reached when no pawn passes the check, or when num is not 1 to 4. The first pawn in
            // sort order is used only when nothing was stored earlier, so a pawn from a previous
            // category otherwise remains.
            if (SUIBianQiangPanel.WuJiangPawn == null)
            {
                SUIBianQiangPanel.WuJiangPawn = list.First<PawnObj>();
            }
        }
    }

    private void UITreeViewItem_BtnYuanBao_Clicked(UITreeViewItem ViewItem)
    {
        if (!this.ShowUIBianQiangViewItemInfo(ViewItem))
        {
            return;
        }
        // Fixed bonuses: 40, 20 and 20 for three player conditions. To these are added achievement
        // progress scaled to at most 30, and LueduoCount × 5. The total is capped at 100.
        int num = (SUIMainHUDPanel.JiSuanShengYuTianShu() > 0) ? 40 : 0;
        int num2 = (PawnManager.MainPlayer.UserInfo2.LingquVIPLibao > 0) ? 20 : 0;
        int num3 = (SUIJJCPanel.JinJiChangInfo.IsGetReward) ? 20 : 0;
        int taskDoneCount = RenwuManager.GetTaskDoneCount(TaskType.Chengjiu);
        // Integer division happens before the cap. Example: 10 of 40 achievements done → 600 / 40
        // = 15.
        taskDoneCount = Mathf.Min(taskDoneCount * 60 / RenwuManager.GetTaskAllCount(TaskType.Chengjiu), 30);
        int num4 = (num + num2 + num3 + taskDoneCount + PawnManager.MainPlayer.UserInfo2.LueduoCount * 5);
        num4 = UnityEngine.Mathf.Min(num4, 100);
        int totalNum = 100;
        this.ShowBianQiangPingFen(num4, totalNum);
    }

    private void UITreeViewItem_BtnGongXian_Clicked(UITreeViewItem ViewItem)
    {
        if (!this.ShowUIBianQiangViewItemInfo(ViewItem))
        {
            return;
        }
        // Day of the month from local time. It completes the PlayerPrefs key below, so the key is
        // the same on the same day number of every month.
        int day = DateTime.Now.Day;
        int num = (GuildManager.CurrentGuildInfo == null) ? 0 : 20;
        int num2 = (GuildManager.ListUserPrayInfo.Count<GuildPrayInfo>() > 0) ? 30 : 0;
        // Remaining runs are the configured maximum minus GuildFubenNum, plus one extra maximum
        // for each purchase. The count scores 10 points per run. Example: maximum 3, used 1, no
        // purchases → 2 → 20 points.
        float num3 = ConfigHelper.GetCommonConfigValue(CommonConfig.GuildFubenMaxNum) - (float)PawnManager.MainPlayer.UserInfo2.GuildFubenNum + (float)PawnManager.MainPlayer.UserInfo2.GuildFubenBuyCount * ConfigHelper.GetCommonConfigValue(CommonConfig.GuildFubenMaxNum);
        float num5 = num3 * 10f;
        int num4 = PlayerPrefsEx.GetBool("IsGongXianToDay" + day, false) ? 20 : 0;
        float num6 = (float)num + (float)num2 + num5 + (float)num4;
        // Sum of guild membership 20, pray records 30, remaining runs and the daily flag 20,
        // capped at 100 before truncating to int.
        num6 = Mathf.Min(num6, 100f);
        int totalNum = 100;
        this.ShowBianQiangPingFen((int)num6, totalNum);
    }

    private void UITreeViewItem_BtnGongXun_Clicked(UITreeViewItem ViewItem)
    {
        if (this.ShowUIBianQiangViewItemInfo(ViewItem))
        {
            int day = DateTime.Now.Day;
            // Each ladder reset counts 30 points.
            int num = PawnManager.MainPlayer.UserInfo2.ResetLadderFubenCount * 30;
            int num2 = 0;
            // Max and Min throw on an empty sequence, hence the count check; with no ladder
            // entries the spread stays 0.
            if (PaTaManager.DictLadderFubens.Count > 0)
            {
                // Spread between the highest and lowest fubenID in DictLadderFubens, at 1 point
                // per step, capped at 50. Example: IDs 101 to 130 → 29.
                int num3 = PaTaManager.DictLadderFubens.Select(item => item.Value.fubenID).Max();
                int num4 = PaTaManager.DictLadderFubens.Select(item => item.Value.fubenID).Min();
                num2 = num3 - num4;
            }
            int num5 = Mathf.Min(num2 * 1, 50);
            // Adds 20 when the PlayerPrefs flag for today's day of the month is set. The total is
            // capped at 100.
            int num6 = PlayerPrefsEx.GetBool("IsGongXunToDay" + day, false) ? 20 : 0;
            int num7 = num + num5 + num6;
            num7 = Mathf.Min(num7, 100);
            int totalNum = 100;
            this.ShowBianQiangPingFen(num7, totalNum);
        }
    }

    private void UITreeViewItem_BtnXiangQianBaoShi_Clicked(UITreeViewItem ViewItem)
    {
        if (!this.ShowUIBianQiangViewItemInfo(ViewItem))
        {
            return;
        }
        List<PawnObj> players = PawnManager.MainPlayer.WujiangManager.GetPlayers();
        IEnumerable<PawnObj> wujiangs =
            from pawn in players
            where pawn.PawnID < 1000
            select pawn;
        // Number of gem slots across all items of the filtered pawns. Empty item slots contribute
        // 0.
        int num
           = wujiangs.Sum(player => player.Pawn.Items.Sum(item => (item == null) ? 0 : item.BaoshiItems.Length));
        // Filled gem slots, i.e. the non-null entries in BaoshiItems.
        int num2 = wujiangs.Sum(player => player.Pawn.Items.Sum(item => ((item != null) ? item.BaoshiItems.Sum(baoshi => (baoshi == null) ? 0 : 1) : 0)));
        // Sum of the levels of the filled gems.
        int num3 = wujiangs.Sum(player => player.Pawn.Items.Sum(item => ((item != null) ? item.BaoshiItems.Sum(baoshi => (baoshi == null) ? 0 : baoshi.Level) : 0)));
        // Up to 50 points for the fill ratio, plus 50 × average gem level / 10. Each part is
        // guarded against a zero divisor. Example: 10 slots, 6 filled, levels totalling 24 → 30 +
        // 1200 / 6 / 10 = 30 + 20 = 50. Average levels above 10 can push the sum past 100, which
        // ShowBianQiangPingFen clamps.
        int num4 = ((num != 0) ? (num2 * 50 / num) : 0) + ((num2 != 0) ? (num3 * 50 / num2 / 10) : 0);
        int totalNum = 100;
        this.ShowBianQiangPingFen(num4, totalNum);
    }

    private void UITreeViewItem_BtnWuJiangLunHui_Clicked(UITreeViewItem ViewItem)
    {
        if (!this.ShowUIBianQiangViewItemInfo(ViewItem))
        {
            return;
        }
        List<PawnObj> players = PawnManager.MainPlayer.WujiangManager.GetPlayers();
        IEnumerable<PawnObj> wujiangs =
            from pawn in players
            where pawn.PawnID < 1000
            select pawn;
        FristKeShengJi_WuJiang(2);
        int num
            = wujiangs.Sum(item => item.Quality + 1);
        int num2 = num * 100 / wujiangs.Count<PawnObj>() / 6;
        int totalNum = 100;
        this.ShowBianQiangPingFen(num2, totalNum);
    }

    private void UITreeViewItem_BtnWuJiangJinJie_Clicked(UITreeViewItem ViewItem)
    {
        if (!this.ShowUIBianQiangViewItemInfo(ViewItem))
        {
            return;
        }
        FristKeShengJi_WuJiang(3);
        List<PawnObj> players = PawnManager.MainPlayer.WujiangManager.GetPlayers();
        IEnumerable<PawnObj> wujiangs =
            from pawn in players
            where pawn.PawnID < 1000
            select pawn;
        // Current steps, Jinjie + 1, summed over the pawns.
        int num
            = wujiangs.Sum(item => item.Jinjie + 1);
        // Reachable steps per pawn, from JinJieShangXian + 1. A pawn with no matching row gets -1
        // + 1 = 0 and adds nothing to the divisor.
        int num2 = (from item in wujiangs
                    select JinJieShangXian(item.PawnID, item.Level) + 1).Sum();
        // Example: Jinjie 2 and 4 give 3 + 5 = 8. Limits 5 and 9 give 6 + 10 = 16. The score is
        // 800 / 16 = 50.
        int num3 = num * 100 / num2;
        int totalNum = 100;
        this.ShowBianQiangPingFen(num3, totalNum);
    }

    /// <summary>
    /// Returns WuJiangJieShuID from the last jinjie row with ID equal to WuJiangId and zhuangbei1
    /// not above level, or -1 when no row matches. "Last" follows the order of GetAllData, so with
    /// rows in ascending zhuangbei1 this is the highest tier the level allows.
    /// </summary>
    private static int JinJieShangXian(int WuJiangId, int level)
    {
        jinjie jinjie = DataTemplate<jinjie>.GetAllData().LastOrDefault(item => (item.ID == WuJiangId && (item.zhuangbei1 <= level)));
        if (jinjie == null)
        {
            return -1;
        }
        return jinjie.WuJiangJieShuID;
    }

    private void UITreeViewItem_BtnWuJiangDengJi_Clicked(UITreeViewItem ViewItem)
    {
        if (!this.ShowUIBianQiangViewItemInfo(ViewItem))
        {
            return;
        }
        List<PawnObj> players = PawnManager.MainPlayer.WujiangManager.GetPlayers();
        IEnumerable<PawnObj> wujiangs =
            from pawn in players
            where pawn.PawnID < 1000
            select pawn;
        // Average pawn level as a percentage of the player's Juewei.ID. Example: average 45 and ID
        // 60 → 75.
        double num = wujiangs.Average(item => item.Level) * 100.0 / (double)PawnManager.MainPlayer.Juewei.ID;
        int totalNum = 100;
        this.ShowBianQiangPingFen((int)num, totalNum);
    }

    private void UITreeViewItem_BtnTongQian_Clicked(UITreeViewItem ViewItem)
    {
        if (!this.ShowUIBianQiangViewItemInfo(ViewItem))
        {
            return;
        }
        // 100000f makes this floating-point division. Example: money 500000 with Juewei.ID 10 → 5
        // / 10 × 20 = 10 points.
        float num = PawnManager.MainPlayer.Money.Count / 100000f / PawnManager.MainPlayer.Juewei.ID * 20f;
        num += PawnManager.MainPlayer.UserInfo2.DianjinshouCishu * 10;
        num += (PawnManager.MainPlayer.UserInfo2.GuoguanZhanjiangID <= 0) ? 0 : 30;
        num += RenwuManager.GetTaskDoneCount(TaskType.Meiri) * 3;
        // Adds 10 per DianjinshouCishu, 30 when GuoguanZhanjiangID is positive, 3 per daily task
        // done and 3 per run finished today, then caps at 100.
        num = UnityEngine.Mathf.Min(num + PawnManager.MainPlayer.UserInfo2.FinishFubenCountToday * 3, 100f);
        int totalNum = 100;
        this.ShowBianQiangPingFen((int)num, totalNum);
    }

    private void UITreeViewItem_BtnShouJiWuJiang_Clicked(UITreeViewItem ViewItem)
    {
        if (!this.ShowUIBianQiangViewItemInfo(ViewItem))
        {
            return;
        }
        List<PawnObj> players = PawnManager.MainPlayer.WujiangManager.GetPlayers();
        IEnumerable<PawnObj> wujiangs = 
            from pawn in players
            where pawn.PawnID < 1000
            select pawn;
        // The integer product is divided by the float config value, so the quotient keeps its
        // fraction until the cast below. Example: 12 pawns of 40 → 30.
        float num = wujiangs.Count<PawnObj>() * 100 / ConfigHelper.GetCommonConfigValue(CommonConfig.WuJiangZongShu);
        int totalNum = 100;
        this.ShowBianQiangPingFen((int)num, totalNum);
    }

    private void UITreeViewItem_BtnRongYu_Clicked(UITreeViewItem ViewItem)
    {
        if (!this.ShowUIBianQiangViewItemInfo(ViewItem))
        {
            return;
        }
        // 10 points per NumToday, plus 20 when any Zizhong shop entry has IsBuy set, capped at
        // 100.
        float num = (float)SUIJJCPanel.JinJiChangInfo.NumToday * 10f;
        num = ShangrenManager._dicShopData[ShopType.Zizhong].Any(item => item.IsBuy) ? (num + 20) : num;
        num = Mathf.Min(num, 100f);
        int totalNum = 100;
        this.ShowBianQiangPingFen((int)num, totalNum);
    }

    private void UITreeViewItem_BtnJiNengDengJi_Clicked(UITreeViewItem ViewItem)
    {
        if (!this.ShowUIBianQiangViewItemInfo(ViewItem))
        {
            return;
        }
        FristKeShengJi_WuJiang(4);
        List<PawnObj> players = PawnManager.MainPlayer.WujiangManager.GetPlayers();
        IEnumerable<PawnObj> wujiangs =
            from pawn in players
            where pawn.PawnID < 1000
            select pawn;
        // Sum of per-pawn average unlocked skill levels, scaled by 100. It is divided by the total
        // pawn level.
        int num
            = wujiangs.Sum(item => this.SkillAverage(item.Pawn));
        int num2 = num * 100 / (from player in wujiangs
                                select player.Pawn.Level).Sum();
        int totalNum = 100;
        this.ShowBianQiangPingFen(num2, totalNum);
    }

    /// <summary>
    /// Integer mean level of the skills unlocked at the pawn's current Jinjie, i.e.
    /// JiNengJieSuoTiaoJian not above Jinjie. The zero check on the level sum returns 0 before
    /// dividing. Example: unlocked skills at levels 3 and 4 → 7 / 2 = 3.
    /// </summary>
    private int SkillAverage(Wujiang wujiang)
    {
        int num = 0;
        int num2 = 0;
        for (int i = 0; i < wujiang.Skills.Count<Skill>(); i++)
        {
            bool flag = wujiang.Jinjie >= wujiang.Skills[i].PawnSkillConfig.JiNengJieSuoTiaoJian;
            if (flag)
            {
                num++;
                num2 += wujiang.Skills[i].Level;
            }
        }
        if (num2 == 0)
            return 0;

        return num2 / num;
    }


    private void UIButton_BtnClose_Clicked(GameObject go)
    {
        // Clearing the chosen pawn lets the next FristKeShengJi_WuJiang call fall back to the
        // first sorted pawn when no pawn passes its check.
        WuJiangPawn = null;
        this.ClosePanel();
    }

    /// <summary>
    /// Detaches every handler hooked up in Awake, clears the pool of items that are destroyed with
    /// this panel, and drops the cached prefab. The grouped config data stays in the static
    /// dictionary.
    /// </summary>
    protected override void OnDestroy()
    {
        SUIBianQiangPanel.Instance = null;
        SUIBianQiangPanel.ListBianQiangItems.Clear();
        this.UIButton_BtnClose.Clicked -= new UIEventListener.VoidDelegate(this.UIButton_BtnClose_Clicked);
        this.UITreeViewItem_BtnJiNengDengJi.OnToggleClickedAction = null;
        this.UITreeViewItem_BtnRongYu.OnToggleClickedAction = null;
        this.UITreeViewItem_BtnShouJiWuJiang.OnToggleClickedAction = null;
        this.UITreeViewItem_BtnTongQian.OnToggleClickedAction = null;
        this.UITreeViewItem_BtnWuJiangDengJi.OnToggleClickedAction = null;
        this.UITreeViewItem_BtnWuJiangJinJie.OnToggleClickedAction = null;
        this.UITreeViewItem_BtnWuJiangLunHui.OnToggleClickedAction = null;
        this.UITreeViewItem_BtnXiangQianBaoShi.OnToggleClickedAction = null;
        this.UITreeViewItem_BtnYuanBao.OnToggleClickedAction = null;
        this.UITreeViewItem_BtnZhuangBeiDengJi.OnToggleClickedAction = null;
        this.UITreeViewItem_BtnZiZhong.OnToggleClickedAction = null;
        this.UITreeViewItem_BtnGongXian.OnToggleClickedAction = null;
        this.UITreeViewItem_BtnGongXun.OnToggleClickedAction = null;
        SUIBianQiangPanel.PreInfo = null;
        base.OnDestroy();
    }

    /// <summary>
    /// Opens the first category and runs the first child's handler directly, so its rows and score
    /// appear at once. If setting Value also triggers the toggle action, that call stops early
    /// because CurItemKey already matches.
    /// </summary>
    private void ShowBianQiangInfomations()
    {
        this.UITreeViewItem_BtnBianQiang.IsOpened = true;
        this.UITreeViewItem_BtnShouJiWuJiang_Clicked(this.UITreeViewItem_BtnShouJiWuJiang);
        this.UITreeViewItem_BtnShouJiWuJiang.Value = true;
    }

    private void UITreeViewItem_BtnBianQiang_Clicked(UITreeViewItem ViewItem)
    {
    }

    /// <summary>
    /// InitBianQiangButtonsData must run before ShowBianQiangInfomations, because the click handler
    /// builds its key from the ItemData values assigned there. The scroll view is reset after the
    /// list has been filled.
    /// </summary>
    protected override void Start()
    {
        base.Start();
        this.InitBianQiangButtonsData();
        this.ShowBianQiangInfomations();
        this.UIScrollView_ScrollView.ResetPosition();
    }

    /// <summary>
    /// Converts Num to a percentage of TotalNum, or 0 when TotalNum is 0, and prefixes an NGUI
    /// color tag. At NumColorGreen and above one prefix is used; below NumColorYellow another; in
    /// between a third. Example: 60 of 80 → 75 → the NumColorGreen prefix with the default
    /// thresholds.
    /// </summary>
    public static string GetScoreNum(int Num, int TotalNum)
    {
        if (TotalNum != 0)
            Num = Num * 100 / TotalNum;
        else Num = 0;
        string text;
        if (Num >= SUIBianQiangPanel.NumColorGreen)
        {
            text = "[00ff00]";
        }
        else
        {
            if (Num < SUIBianQiangPanel.NumColorYellow)
                text = "[ff0000]";
            else
                text = "[ffff00]";
        }
        return text.ToString() + string.Empty + Num;
    }

    /// <summary>
    /// Opens the panel once per request: the flag is reset after showing, so later calls do nothing
    /// until ShowByBattleFailed is set again.
    /// </summary>
    public static void CheckShowBianQiangPanel()
    {
        if (SUIBianQiangPanel.ShowByBattleFailed)
        {
            SUIManager.Instance.ShowUIPanel(typeof(SUIBianQiangPanel));
            SUIBianQiangPanel.ShowByBattleFailed = false;
        }
    }

    /// <summary>
    /// Looks up each widget by its path under this panel. The tree has three parents, each holding
    /// its own Subs children. Awake dereferences the results right away, so a missing path surfaces
    /// there.
    /// </summary>
    private void TyGetComponents()
    {
        this.UILabel_Title = this.GetComponentInChilds<UILabel>("BG/bg/Sprite/Title");
        this.UIButton_BtnClose = this.GetComponentInChilds<UIButton>("BG/BtnClose");
        this.UIScrollView_ScrollView = this.GetComponentInChilds<UIScrollView>("BG/PowerUp/ScrollView");
        this.UIGrid_Grid = this.GetComponentInChilds<UIGrid>("BG/PowerUp/ScrollView/Grid");
        this.UIGrid_StarGrid = this.GetComponentInChilds<UIGrid>("BG/my/StarGrid");
        this.UILabel_PingFen = this.GetComponentInChilds<UILabel>("BG/my/PingFen");
        this.UITreeView_LeiBie = this.GetComponentInChilds<UITreeView>("BG/LeiBie");
        this.UITreeViewItem_BtnBianQiang = this.GetComponentInChilds<UITreeViewItem>("BG/LeiBie/ScrollView/BtnBianQiang");
        this.UITreeViewItem_BtnShouJiWuJiang = this.GetComponentInChilds<UITreeViewItem>("BG/LeiBie/ScrollView/BtnBianQiang/Subs/BtnShouJiWuJiang");
        this.UITreeViewItem_BtnWuJiangDengJi = this.GetComponentInChilds<UITreeViewItem>("BG/LeiBie/ScrollView/BtnBianQiang/Subs/BtnWuJiangDengJi");
        this.UITreeViewItem_BtnJiNengDengJi = this.GetComponentInChilds<UITreeViewItem>("BG/LeiBie/ScrollView/BtnBianQiang/Subs/BtnJiNengDengJi");
        this.UITreeViewItem_BtnWuJiangLunHui = this.GetComponentInChilds<UITreeViewItem>("BG/LeiBie/ScrollView/BtnBianQiang/Subs/BtnWuJiangLunHui");
        this.UITreeViewItem_BtnWuJiangJinJie = this.GetComponentInChilds<UITreeViewItem>("BG/LeiBie/ScrollView/BtnBianQiang/Subs/BtnWuJiangJinJie");
        this.UITreeViewItem_BtnZhuanQian = this.GetComponentInChilds<UITreeViewItem>("BG/LeiBie/ScrollView/BtnZhuanQian");
        this.UITreeViewItem_BtnTongQian = this.GetComponentInChilds<UITreeViewItem>("BG/LeiBie/ScrollView/BtnZhuanQian/Subs/BtnTongQian");
        this.UITreeViewItem_BtnYuanBao = this.GetComponentInChilds<UITreeViewItem>("BG/LeiBie/ScrollView/BtnZhuanQian/Subs/BtnYuanBao");
        this.UITreeViewItem_BtnRongYu = this.GetComponentInChilds<UITreeViewItem>("BG/LeiBie/ScrollView/BtnZhuanQian/Subs/BtnRongYu");
        this.UITreeViewItem_BtnGongXian = this.GetComponentInChilds<UITreeViewItem>("BG/LeiBie/ScrollView/BtnZhuanQian/Subs/BtnGongXian");
        this.UITreeViewItem_BtnGongXun = this.GetComponentInChilds<UITreeViewItem>("BG/LeiBie/ScrollView/BtnZhuanQian/Subs/BtnGongXun");
        this.UITreeViewItem_BtnZiZhong = this.GetComponentInChilds<UITreeViewItem>("BG/LeiBie/ScrollView/BtnZhuanQian/Subs/BtnZiZhong");
        this.UITreeViewItem_BtnZhuangBei = this.GetComponentInChilds<UITreeViewItem>("BG/LeiBie/ScrollView/BtnZhuangBei");
        this.UITreeViewItem_BtnZhuangBeiDengJi = this.GetComponentInChilds<UITreeViewItem>("BG/LeiBie/ScrollView/BtnZhuangBei/Subs/BtnZhuangBeiDengJi");
        this.UITreeViewItem_BtnXiangQianBaoShi = this.GetComponentInChilds<UITreeViewItem>("BG/LeiBie/ScrollView/BtnZhuangBei/Subs/BtnXiangQianBaoShi");
    }

    /// <summary>
    /// Drops the references that TyGetComponents set.
    /// </summary>
    private void OnDestroyComponents()
    {
        this.UILabel_Title = null;
        this.UIButton_BtnClose = null;
        this.UIScrollView_ScrollView = null;
        this.UIGrid_Grid = null;
        this.UIGrid_StarGrid = null;
        this.UILabel_PingFen = null;
        this.UITreeView_LeiBie = null;
        this.UITreeViewItem_BtnBianQiang = null;
        this.UITreeViewItem_BtnShouJiWuJiang = null;
        this.UITreeViewItem_BtnWuJiangDengJi = null;
        this.UITreeViewItem_BtnJiNengDengJi = null;
        this.UITreeViewItem_BtnWuJiangLunHui = null;
        this.UITreeViewItem_BtnWuJiangJinJie = null;
        this.UITreeViewItem_BtnZhuanQian = null;
        this.UITreeViewItem_BtnTongQian = null;
        this.UITreeViewItem_BtnYuanBao = null;
        this.UITreeViewItem_BtnRongYu = null;
        this.UITreeViewItem_BtnGongXian = null;
        this.UITreeViewItem_BtnGongXun = null;
        this.UITreeViewItem_BtnZiZhong = null;
        this.UITreeViewItem_BtnZhuangBei = null;
        this.UITreeViewItem_BtnZhuangBeiDengJi = null;
        this.UITreeViewItem_BtnXiangQianBaoShi = null;
    }
}
