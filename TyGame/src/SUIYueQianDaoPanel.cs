/*
 * Runs a monthly sign-in panel: it lays out one cell per day of the month, lets the player sign in
 * for today or pay for a make-up sign-in, and shows the next cumulative-sign-in reward tier
 * together with its claim button. Button presses send requests to the server. Results come back
 * either through the static handler registered in InitPanel or through the EventManager events
 * subscribed in Awake. Static state (the total sign-in count, the claimed tier indices and the
 * last tier award) outlives the panel, and static code reaches the open panel only through
 * Instance, which is null while no panel exists. Tier awards are read from
 * HuodongManager.QianDaoJiangLi under keys 40, 41 and 42, while day awards use keys 1 to
 * QianDaoLeijiDay.
 */
using ixtador;
using System;
using System.Collections.Generic;
using System.Linq;
using Ty;
using UnityEngine;
using TyGame;

/// <summary>
/// 月签到
/// </summary>
[PanelAttribute("UIYueQianDao")]
public class SUIYueQianDaoPanel : SUIPanelMobile
{
    /// <summary>
    /// Total sign-ins this month, counting normal and make-up sign-ins together;
    /// RefreshQianDaoCiShu sets it, and the counter label, the tier button and the make-up button
    /// are all driven by it.
    /// </summary>
    public static int QianDaoCiShu;
    /// <summary>
    /// Indices (0, 1, 2) of cumulative tiers already claimed, kept in step with the server list by
    /// the static receive handler.
    /// </summary>
    public static List<int> ListJiangLi = new List<int>();
    /// <summary>
    /// Monthly cap on make-up sign-ins; the remaining-count label shows this minus the used count,
    /// e.g. 10 - 3 = 7.
    /// </summary>
    private static int MaxBuQianDaoCiShu = 10;
    /// <summary>
    /// Award data of the tier currently displayed or just claimed; the claim handlers set it before
    /// the server answers, so the receive handler can pop up the rewards that were claimed.
    /// </summary>
    private static YueQiandaoAwards LeijiQianDaoDays;

    /// <summary>
    /// Day-cell prefab, loaded lazily by the first CreateQianDaoItem call and then reused for every
    /// later day cell.
    /// </summary>
    private GameObject PreInfo;

    //实例
    private static SUIYueQianDaoPanel Instance;
    // 界面Item列表
    private List<SUIYueQianDaoItem> CurListQianDao;

    /// <summary>
    /// Widgets of the reward pop-up under "pre_TChuode": the grid of reward icons, its root
    /// transform, and the two buttons that close it.
    /// </summary>
    private UIGrid _gridItem;
    private Transform _trHuode;
    private UIButton _btnQueren;
    private UIButton _btnblack;

    /// <summary>
    /// Prefabs for pop-up reward icons and for cumulative-tier reward cells, both loaded once in
    /// Awake.
    /// </summary>
    private GameObject _preJiangLi;
    private GameObject _preLeiJiJiangLi;
    /// <summary>
    /// Registers the static handler for the server's claimed-tier list; it is static so the list
    /// stays current even while the panel is closed.
    /// </summary>
    public static void InitPanel()
    {
        ixtador.InitYueQiandaoLeijiLingqu_S2C.Received += InitYueQiandaoLeijiLingqu_S2C_Received;
    }

    /// <summary>
    /// Makes ListJiangLi match the server list and refreshes the tier area only when something
    /// changed. Example: local {0}, server {0,1} → 1 is added, so the pop-up shows LeijiQianDaoDays
    /// (set by the claim click) and the tier area moves on to the next tier.
    /// </summary>
    static void InitYueQiandaoLeijiLingqu_S2C_Received(ixtador.InitYueQiandaoLeijiLingqu_S2C obj, object data)
    {
        bool update = false;
        // IDs no longer in the server list are dropped, so a new month shows its tiers unclaimed.
        bool removed = ListJiangLi.RemoveAll(id => !obj.YueQiandaoLeijiLingquIDList.Contains(id)) > 0;
        // Adds the IDs that are new locally; only a newly added ID triggers the reward pop-up,
        // while a removal alone only refreshes the tier area.
        foreach (int i in obj.YueQiandaoLeijiLingquIDList)
        {
            if (!ListJiangLi.Contains(i))
            {
                ListJiangLi.Add(i);
                update = true;
            }
        }

        // The pop-up needs a live panel, so it is guarded by Instance; RefreshJiangLi does its own
        // null check.
        if (update)
        {
            if (Instance != null)
            {
                Instance.ShowReturnItem(LeijiQianDaoDays);
            }
            RefreshJiangLi();
        }
        else if (removed)
        {
            RefreshJiangLi();
        }
    }

    // Use this for initialization
    protected override void Awake()
    {
        // Instance is set before any refresh, so static refresh paths fired during or after Awake
        // can reach this panel.
        base.Awake();
        Instance = this;

        // Widget references must be resolved before the buttons below are hooked and before
        // RefreshQianDao writes labels.
        TyGetComponents();

        // Both reward prefabs come from the same bundle; if a load fails the result is null
        // through the as cast.
        _preJiangLi = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", false, typeof(GameObject)) as GameObject;
        _preLeiJiJiangLi = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_qiandao_item", false, typeof(GameObject)) as GameObject;

        // Handlers added here are removed again in OnDestroy.
        UIButton_BtnShuoMing.Clicked += UIButton_BtnShuoMing_Clicked;
        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
        UIButton_BtnBuQian.Clicked += UIButton_BtnBuQian_Clicked;
        UIButton_BtnQianDao.Clicked += UIButton_BtnQianDao_Clicked;

        // The pop-up widgets are looked up by path under the panel.
        _trHuode = GetComp<Transform>("pre_TChuode");
        _gridItem = GetComp<UIGrid>("pre_TChuode/ItemGrid");
        _btnQueren = GetComp<UIButton>("pre_TChuode/BtnQueRen");
        _btnblack = GetComp<UIButton>("pre_TChuode/Button");
        _btnQueren.Clicked += BtnCloseHuode;
        _btnblack.Clicked += BtnCloseHuode;

        // 初始化签到次数
        RefreshQianDao();

        //初始化列表
        CurListQianDao = new List<SUIYueQianDaoItem>();
        // These events keep the panel in step with server updates: a change in the sign-in count
        // refreshes the cells and the tier area, while a month refresh rebuilds everything.
        EventManager.Subscribe(SCEvent.User_QiandaoCountChanged, RefreshQianDaoCiShu);
        EventManager.Subscribe(SCEvent.User_YueQianDaoRefresh, RefreshYueQianDao);
    }

    void UIButton_BtnInfo10_eventPress(GameObject go, bool state)
    {
    }

	void UIButton_BtnInfo20_eventPress(GameObject go, bool state)
	{
	}

	void UIButton_BtnInfo30_eventPress(GameObject go, bool state)
	{
	}

    /// <summary>
    /// Adapter matching the EventManager callback signature; the event arguments are ignored.
    /// </summary>
    private void RefreshQianDaoCiShu(object[] args)
    {
        RefreshQianDaoCiShu();
    }

    /// <summary>
    /// Full rebuild: the day cells first, then the tier area, then the sign-in and make-up buttons,
    /// which redraw the tier area once more.
    /// </summary>
    private void RefreshYueQianDao(object[] args)
    {
        InitQianDaoItems();
        InitLeiJiJiangLi();
        RefreshQianDao();
    }
    #region Event Func

    void UIButton_BtnClose_Clicked(GameObject go)
    {
        ClosePanel();
    }

    /// <summary>
    /// The make-up cost comes from common config. With too little YuanBao the YuanBao prompt is
    /// shown; otherwise a confirmation with the cost filled in is shown, and only OK sends the
    /// request through MakeSureBuQianDao.
    /// </summary>
    void UIButton_BtnBuQian_Clicked(GameObject go)
    {
		float needNum = ConfigHelper.GetCommonConfigValue(CommonConfig.YueQiandaoBuqianFeiyong);
		if (PawnManager.MainPlayer.YuanBao.Count < needNum) {
			SUIMessageBox.ShowYuanBaoOKCancel();
		} else {
			string str = string.Format(NameManager.FindNameById(100000771), needNum);
			SUIMessageBox.ShowMessageBoxOKCancel(str, NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), MakeSureBuQianDao, null);
		}
    }

    /// <summary>
    /// Only sends the request; the UI updates later, when the server's count change reaches
    /// RefreshQianDaoCiShu.
    /// </summary>
    void UIButton_BtnQianDao_Clicked(GameObject go)
    {
        ixtador.LianxuDengluLingjiang_C2S.Send();
    }

    void UIButton_BtnShuoMing_Clicked(GameObject go)
    {
        SUIShuoMing.ShowShuoMing(this);
    }

    /// <summary>
    /// Each claim handler sends its tier index (0, 1 or 2) and records the matching award (keys 40,
    /// 41, 42), so the server's answer can show what was claimed.
    /// </summary>
    void UIButton_BtnLingQu30_Clicked(GameObject go)
    {
        ixtador.YueQianDaoLeijiLingjiang_C2S.Send(2);
        LeijiQianDaoDays = HuodongManager.QianDaoJiangLi[42];
    }

    void UIButton_BtnLingQu20_Clicked(GameObject go)
    {
        ixtador.YueQianDaoLeijiLingjiang_C2S.Send(1);
        LeijiQianDaoDays = HuodongManager.QianDaoJiangLi[41];
    }

    void UIButton_BtnLingQu10_Clicked(GameObject go)
    {
        ixtador.YueQianDaoLeijiLingjiang_C2S.Send(0);
        LeijiQianDaoDays = HuodongManager.QianDaoJiangLi[40];
    }

    #endregion

    /// <summary>
    /// Day cells are built in Start, after Awake has created CurListQianDao and resolved
    /// UIGrid_Grid.
    /// </summary>
    protected override void Start()
    {
        base.Start();
        InitQianDaoItems();
        InitLeiJiJiangLi();
    }

    /// <summary>
    /// 初始化签到列表的Item
    /// </summary>
    private void InitQianDaoItems()
    {
        // Only the missing cells are created, starting from the current count, so repeated calls
        // add cells without duplicating them; cells beyond a smaller QianDaoLeijiDay are kept.
        for (int i = CurListQianDao.Count; i < HuodongManager.QianDaoLeijiDay; i++)
        {
            SUIYueQianDaoItem YueQianDaoItem = CreateQianDaoItem(i + 1);
            CurListQianDao.Add(YueQianDaoItem);
        }

        // Cell i shows day i + 1; a day without a sign-in config, or a cell whose creation failed,
        // is skipped and keeps its old content.
        for (int i = 0; i < CurListQianDao.Count; i++)
        {
            lianxudenglu qiandaoconfig = QianDaoManager.GetQianDaoConfig(i + 1);
            if (qiandaoconfig == null || CurListQianDao[i] == null)
            {
                continue;
            }
            // Indexes QianDaoJiangLi directly with day i + 1, so there must be an entry for every
            // configured day.
            CurListQianDao[i].InitYueQianDaoItem(HuodongManager.QianDaoJiangLi[i + 1]);
        }
        UIGrid_Grid.Reposition();
    }

    /// <summary>
    /// Overload that passes the award's own type; the type argument is not read by the code below.
    /// </summary>
    private void InitLeiJiJiangLiItems(YueQiandaoAwards qiandao)
    {
        InitLeiJiJiangLiItems(qiandao.AwardsType, qiandao);
    }

    /// <summary>
    /// 创建累积签到奖励的Item
    /// </summary>
    private void InitLeiJiJiangLiItems(int AwardsType, YueQiandaoAwards qiandao)
    {
        // Reward cells are item rewards first, then currency rewards; e.g. 2 items and 1 currency
        // make 3 cells, at indices 0–1 and 2.
        int dropItemnum = qiandao.RewardItems == null ? 0 : qiandao.RewardItems.Count;
        int dropHuobinum = qiandao.RewardMoneys == null ? 0 : qiandao.RewardMoneys.Count;
        int count = dropItemnum + dropHuobinum;
        if (qiandao != null && count > 0)
        {
            // The grid only grows: new cells are made only up to count, and surplus cells from an
            // earlier, larger tier are hidden below instead of destroyed.
            for (int i = UIGrid_LeijiGrid.transform.childCount; i < count; i++)
            {
                GameObject SUIYueQianDaoItem = Instantiate(_preLeiJiJiangLi) as GameObject;
                SUIYueQianDaoItem.transform.parent = UIGrid_LeijiGrid.transform;
                SUIYueQianDaoItem.transform.localPosition = Vector3.zero;
                SUIYueQianDaoItem.transform.localScale = Vector3.one;
            }

            // Every child is visited so the surplus cells get switched off.
            for (int i = 0; i < UIGrid_LeijiGrid.transform.childCount; i++)
            {
                SUILeiJiQiandaoItem YueQianDaoItem = UIGrid_LeijiGrid.transform.GetChild(i).GetComponent<SUILeiJiQiandaoItem>();
                ComponentExtention.SetActiveByNGUITools(YueQianDaoItem, i < count, true);
                if (i < count)
                {
                    // Index i maps into RewardItems first; past that it maps into RewardMoneys at
                    // i - dropItemnum.
                    if (i < dropItemnum)
                    {
                        ixtador.Item item = new ixtador.Item()
                        {
                            TemplateID = qiandao.RewardItems[i].TemplateId,
                            Level = qiandao.RewardItems[i].Level,
                            Count = qiandao.RewardItems[i].Count,
                            Quality = qiandao.RewardItems[i].Quality
                        };
                        YueQianDaoItem.InitdaojuItem(item);
                    }
                    else
                    {
                        // A currency reward is passed as an Item whose TemplateID is the currency
                        // ID, so the same intro and count lookup work for it.
                        ixtador.Item item = new ixtador.Item()
                        {
                            TemplateID = qiandao.RewardMoneys[i - dropItemnum].ID,
                            Count = qiandao.RewardMoneys[i - dropItemnum].Count
                        };
                        YueQianDaoItem.InitHuobiItem(item);
                    }
                    // Assigned on every refresh; this overwrites the callback, so a reused cell
                    // never holds more than one.
                    YueQianDaoItem.OnPress = LeijiItem_eventPress;
                }
            }

            // Repositions now and flags another reposition, so the layout is corrected after the
            // activation changes take effect.
            UIGrid_LeijiGrid.Reposition();
            UIGrid_LeijiGrid.repositionNow = true;
        }
    }

    /// <summary>
    /// A null award means no tier has been recorded yet, so no pop-up is shown.
    /// </summary>
    private void ShowReturnItem(YueQiandaoAwards qiandao)
    {
        if (qiandao == null)
        {
            return;
        }
        ShowReturnItem(qiandao.AwardsType, qiandao);
    }

    private void ShowReturnItem(int AwardsType, YueQiandaoAwards qiandao)
    {
        // The total also counts general rewards, but only item and currency entries are filled
        // into icons below.
        int waijiangnum = qiandao.RewardWujiangs == null ? 0 : qiandao.RewardWujiangs.Count;
        int dropItemnum = qiandao.RewardItems == null ? 0 : qiandao.RewardItems.Count;
        int dropHuobinum = qiandao.RewardMoneys == null ? 0 : qiandao.RewardMoneys.Count;
        int count = waijiangnum + dropItemnum + dropHuobinum;
        if (qiandao != null)
        {
            // Pop-up icons are reused the same way as the tier cells: the grid grows to count and
            // extra icons are hidden.
            for (int i = _gridItem.transform.childCount; i < count; i++)
            {
                GameObject jiangli = Instantiate(_preJiangLi) as GameObject;
                jiangli.transform.parent = _gridItem.transform;
                jiangli.transform.localPosition = Vector3.zero;
                jiangli.transform.localScale = Vector3.one;
            }

            for (int i = 0; i < _gridItem.transform.childCount; i++)
            {
                UIItemWidget jiangli = _gridItem.transform.GetChild(i).GetComponent<UIItemWidget>();

                // At most four icons are shown; e.g. 3 items and 2 currencies give count 5, and
                // only indices 0–3 become visible.
                ComponentExtention.SetActiveByNGUITools(jiangli, i < count && i < 4, true);
                if (i < count && i < 4)
                {
                    int multiple = 1;
                    // Counts are doubled when the award sets a VIP level and the player's VIP
                    // level is at least that level; e.g. level 3 required and VIP 5 held →
                    // multiple 2, so a reward of 50 shows as 100.
                    if (qiandao != null && qiandao.VipShuangbeiLevel > 0
                    && qiandao.VipShuangbeiLevel <= VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level)
                    {
                        multiple = 2;
                    }
                    // Same item-then-currency split as the tier cells, with the multiplier applied
                    // to each count.
                    if (i < dropItemnum)
                    {
                        ixtador.Item item = new ixtador.Item()
                        {
                            TemplateID = qiandao.RewardItems[i].TemplateId,
                            Level = qiandao.RewardItems[i].Level,
                            Count = qiandao.RewardItems[i].Count * multiple,
                            Quality = qiandao.RewardItems[i].Quality
                        };
                        jiangli.InitItemWidget(item);
                    }
                    else
                    {
                        ixtador.Item item = new ixtador.Item()
                        {
                            TemplateID = qiandao.RewardMoneys[i - dropItemnum].ID,
                            Count = qiandao.RewardMoneys[i - dropItemnum].Count * multiple
                        };
                        jiangli.InitHuobiWidget(item);
                    }
                }
            }
        }

        // The pop-up opens whenever the grid has any icons, even icons left over from an earlier
        // call; it stays open until BtnCloseHuode hides it.
        if (_gridItem.transform.childCount > 0)
        {
            ComponentExtention.SetActiveByNGUITools(_trHuode, true, true);
        }
        _gridItem.Reposition();
    }
    /// <summary>
    /// 创建签到Item
    /// </summary>
    private SUIYueQianDaoItem CreateQianDaoItem(int i)
    {
        // Loaded on first use and cached in PreInfo, which OnDestroy clears.
        if (PreInfo == null)
        {
            PreInfo = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_day", false, typeof(GameObject)) as GameObject;
        }
        if (PreInfo != null)
        {
            GameObject SUIYueQianDaoItem = Instantiate(PreInfo) as GameObject;

            if (SUIYueQianDaoItem != null)
            {
                global::SUIYueQianDaoItem YueQianDaoItem = SUIYueQianDaoItem.GetComponent<global::SUIYueQianDaoItem>();
                YueQianDaoItem.OnPress = Item_eventPress;
                SUIYueQianDaoItem.transform.parent = UIGrid_Grid.transform;
                SUIYueQianDaoItem.transform.localPosition = Vector3.zero;
                SUIYueQianDaoItem.transform.localScale = Vector3.one;
                // The cell is named from its 1-based day number, and that same number was used to
                // look up its config.
                SUIYueQianDaoItem.name = SUITool.CreateItemName("Item", 3, i);
                return SUIYueQianDaoItem.GetComponent<global::SUIYueQianDaoItem>();
            }
        }
        return null;
    }

    /// <summary>
    /// 签到行为
    /// </summary>
    private void QianDaoAction(SUIYueQianDaoItem item)
    {
    }

    /// <summary>
    /// 补签到
    /// </summary>
    private void MakeSureBuQianDao()
    {
        ixtador.YueQiandaoBuqian_C2S.Send();
    }

    /// <summary>
    /// 显示签到详细信息界面
    /// </summary>
    private void ShowQianDaoItemInfo(SUIYueQianDaoItem item)
    {
    }

    /// <summary>
    /// item事件
    /// </summary>
    private void Item_eventPress(SUIYueQianDaoItem itemWidget, bool state)
    {
        // Cells with no reward item have nothing to describe.
        if (itemWidget == null || itemWidget.Item == null)
        {
            return;
        }

        // The intro shows the player's current amount of that item or currency, and state is
        // passed through so press and release both reach the intro.
        SUIIntroItem sUIIntroItem = SUIMessageBox.ShowSUIIntroItem(itemWidget.Item, PawnManager.MainPlayer.GetItemOrHuobiNum(itemWidget.Item.TemplateID), state);
        if (sUIIntroItem != null)
        {
            sUIIntroItem.AnchorWidget = SGMonoBehaviour.GetComp<UISprite>(itemWidget, "icon");
            sUIIntroItem.Offset = new Vector2(0, 160);
        }
    }

    private void LeijiItem_eventPress(SUILeiJiQiandaoItem itemWidget, bool state)
    {
        if (itemWidget == null)
        {
            return;
        }

        // The intro is anchored to the cell's nested icon, with a larger sideways offset than day
        // cells use.
        SUIIntroItem sUIIntroItem = SUIMessageBox.ShowSUIIntroItem(itemWidget.Item, PawnManager.MainPlayer.GetItemOrHuobiNum(itemWidget.Item.TemplateID), state);

        if (sUIIntroItem != null)
        {
            sUIIntroItem.AnchorWidget = SGMonoBehaviour.GetComp<UISprite>(itemWidget, "item/icon");
            sUIIntroItem.Offset = new Vector2(420, 30);
        }

    }

    /// <summary>
    /// 刷新签到ITEM
    /// </summary>
    private void RefreshQianDaoItems()
    {
        SUIYueQianDaoItem item = null;
        for (int i = 0; i < CurListQianDao.Count; i++)
        {
            item = CurListQianDao[i];
            if (item == null)
            {
                continue;
            }
            item.RefreshQianDaoItem();
        }
        // After every cell has refreshed, the rewards of the most recent sign-in day pop up; e.g.
        // count 5 shows the awards of CurListQianDao[4]. A count of zero, or one past the cell
        // count, shows nothing.
        if (QianDaoCiShu > 0 && QianDaoCiShu <= CurListQianDao.Count && CurListQianDao[QianDaoCiShu - 1] != null)
        {
            ShowReturnItem(CurListQianDao[QianDaoCiShu - 1].qiandaoConfig);
        }

    }

    /// <summary>
    /// Undoes every subscription made in Awake. The static server handler from InitPanel stays
    /// registered, and it relies on Instance being null from here on.
    /// </summary>
    protected override void OnDestroy()
    {
        UIButton_BtnShuoMing.Clicked -= UIButton_BtnShuoMing_Clicked;
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        UIButton_BtnBuQian.Clicked -= UIButton_BtnBuQian_Clicked;
        UIButton_BtnQianDao.Clicked -= UIButton_BtnQianDao_Clicked;
        _btnQueren.Clicked -= BtnCloseHuode;
        _btnblack.Clicked -= BtnCloseHuode;
        EventManager.UnSubscribe(SCEvent.User_QiandaoCountChanged, RefreshQianDaoCiShu);
        EventManager.UnSubscribe(SCEvent.User_YueQianDaoRefresh, RefreshYueQianDao);

        // The prefab references are dropped along with the panel.
        PreInfo = null;
        _preJiangLi = null;
        _preLeiJiJiangLi = null;
        Instance = null;
        base.OnDestroy();
    }

    public static void RefreshQianDaoCiShu()
    {
        // The count is normal plus make-up sign-ins; the panel is refreshed only when this total
        // changes, so repeated events with the same value cost nothing.
        if (QianDaoCiShu != (PawnManager.MainPlayer.UserInfo2.YueQiandaoCishu + PawnManager.MainPlayer.UserInfo2.YueQiandaoBuqianCishu))
        {
            QianDaoCiShu = PawnManager.MainPlayer.UserInfo2.YueQiandaoCishu + PawnManager.MainPlayer.UserInfo2.YueQiandaoBuqianCishu;

            if (Instance != null)
            {
                // Cells first, then the tier area, then the buttons; RefreshQianDao ends with
                // another tier-area pass.
                Instance.RefreshQianDaoItems();
                Instance.InitLeiJiJiangLi();
                Instance.RefreshQianDao();
            }
        }

    }

    private void BtnCloseHuode(GameObject go)
    {
        ComponentExtention.SetActiveByNGUITools(_trHuode, false, true);
    }

    private static void RefreshJiangLi()
    {
        if (Instance == null)
        {
            return;
        }
        Instance.InitLeiJiJiangLi();
    }

    /// <summary>
    /// Chooses the buttons. Before today's claim only the sign-in button is shown. After it,
    /// sign-in is hidden and make-up is offered unless the cap is reached or the count has already
    /// caught up with today's day of the month.
    /// </summary>
    private void RefreshQianDao()
    {
        //今天没领取
        if (PawnManager.MainPlayer.UserInfo2.YueQiandaoLingjiangToday <= 0)
        {
            ComponentExtention.SetActiveByNGUITools(UIButton_BtnBuQian, false, true);
            ComponentExtention.SetActiveByNGUITools(UIButton_BtnQianDao, true, true);
        }
        else
        {
            //补签次数已满不可点，连续补签是必须补起前一天的
            if (PawnManager.MainPlayer.UserInfo2.YueQiandaoBuqianCishu >= MaxBuQianDaoCiShu ||
                QianDaoCiShu >= DateTime.Today.Day)
            {
                // Here the button is only disabled, not hidden. E.g. on the 15th with 15 sign-ins
                // no make-up is possible; with 12 sign-ins and 3 make-ups used it is shown.
                UIButton_BtnBuQian.isEnabled = false;
            }
            else
            {
                ComponentExtention.SetActiveByNGUITools(UIButton_BtnBuQian, true, true);
            }
            ComponentExtention.SetActiveByNGUITools(UIButton_BtnQianDao, false, true);
        }

        InitLeiJiJiangLi();
        // Remaining make-ups: the cap minus what has been used.
        UILabel_BuQianCiShu.text = "" + (MaxBuQianDaoCiShu - PawnManager.MainPlayer.UserInfo2.YueQiandaoBuqianCishu);
    }

    private int GetJiangliIndex()
    {
        // Finds the lowest tier index not yet claimed; e.g. {0} → 1, {1} → 0, {0,1,2} → 3.
        int i = 0;
        while (true)
        {
            if (!ListJiangLi.Contains(i))
            {
                break;
            }
            i++;
        }

        // Anything past the third tier means every tier is claimed, which is reported as -1.
        if (i > 2)
        {
            return -1;
        }
        else
        {
            return i;
        }
    }

    private void InitLeiJiJiangLi()
    {
        int index = GetJiangliIndex();
        if (HuodongManager.QianDaoJiangLi.Count == 0)
        {
            return;
        }

        // All three claim handlers are removed first, so after this call exactly one handler (or
        // none, once all tiers are claimed) stays on the shared button.
        UIButton_BtnLingQu.Clicked -= UIButton_BtnLingQu10_Clicked;
        UIButton_BtnLingQu.Clicked -= UIButton_BtnLingQu20_Clicked;
        UIButton_BtnLingQu.Clicked -= UIButton_BtnLingQu30_Clicked;

        // Tier 0 needs 10 sign-ins and tier 1 needs 20; the button is enabled only when
        // QianDaoCiShu reaches the target, e.g. 12/20 stays disabled.
        if (index == 0)
        {
            UILabel_QianDaoCiShu.text = "" + QianDaoCiShu + "/" + 10;
            UILabel_LeijiLable.text = string.Format(NameManager.FindNameById(100000494), 10);
            LeijiQianDaoDays = HuodongManager.QianDaoJiangLi[40];
            InitLeiJiJiangLiItems(LeijiQianDaoDays);
            UIButton_BtnLingQu.isEnabled = (QianDaoCiShu >= 10);
            UIButton_BtnLingQu.Clicked += UIButton_BtnLingQu10_Clicked;
        }
        if (index == 1)
        {
            UILabel_QianDaoCiShu.text = "" + QianDaoCiShu + "/" + 20;
            UILabel_LeijiLable.text = string.Format(NameManager.FindNameById(100000494), 20);
            LeijiQianDaoDays = HuodongManager.QianDaoJiangLi[41];
            InitLeiJiJiangLiItems(LeijiQianDaoDays);
            UIButton_BtnLingQu.isEnabled = (QianDaoCiShu >= 20);
            UIButton_BtnLingQu.Clicked += UIButton_BtnLingQu20_Clicked;
        }
        if (index == 2)
        {
            // The last tier's target is the month's length from HuodongManager, not a fixed
            // number.
            UILabel_QianDaoCiShu.text = "" + QianDaoCiShu + "/" + HuodongManager.QianDaoLeijiDay;
            UILabel_LeijiLable.text = string.Format(NameManager.FindNameById(100000494), HuodongManager.QianDaoLeijiDay);
            LeijiQianDaoDays = HuodongManager.QianDaoJiangLi[42];
            InitLeiJiJiangLiItems(LeijiQianDaoDays);
            UIButton_BtnLingQu.isEnabled = (QianDaoCiShu >= HuodongManager.QianDaoLeijiDay);
            UIButton_BtnLingQu.Clicked += UIButton_BtnLingQu30_Clicked;
        }
        // When every tier is claimed, the last tier's rewards stay on show, the button label
        // changes and the button is disabled.
        if (index == -1)
        {
            UILabel_QianDaoCiShu.text = "" + QianDaoCiShu + "/" + HuodongManager.QianDaoLeijiDay;
            UILabel_LeijiLable.text = string.Format(NameManager.FindNameById(100000494), HuodongManager.QianDaoLeijiDay);
            LeijiQianDaoDays = HuodongManager.QianDaoJiangLi[42];
            InitLeiJiJiangLiItems(LeijiQianDaoDays);
            UILabel_lingquLabel.text = NameManager.FindNameById(11000004);
            UIButton_BtnLingQu.isEnabled = false;
        }

    }

    #region 自动生成

    private UIButton UIButton_Buttonblack;
    private UILabel UILabel_Title;
    private UIButton UIButton_BtnQianDao;
    private UIButton UIButton_BtnClose;
    private UIButton UIButton_BtnShuoMing;
    private UILabel UILabel_QianDaoCiShu;
    private UILabel UILabel_QianDaoCiShu1;
    private UILabel UILabel_LeijiLable;
    private UIButton UIButton_BtnLingQu;
    private UILabel UILabel_lingquLabel;
    private UIGrid UIGrid_LeijiGrid;
    private UIButton UIButton_BtnBuQian;
    private UISprite UISprite_Background;
    private UILabel UILabel_BuQianCiShu;
    private UILabel UILabel_BuQianCiShu1;
    private UIGrid UIGrid_Grid;

    /// <summary>
    /// Resolves widgets by their child paths under the panel; paths that are missing leave the
    /// field null, and later use of that field then fails.
    /// </summary>
    private void TyGetComponents()
    {
        UIButton_Buttonblack = this.GetComponentInChilds<UIButton>("pre_TChuode/Button");

        UILabel_Title = this.GetComponentInChilds<UILabel>("bg/Title/Title");
        UIButton_BtnQianDao = this.GetComponentInChilds<UIButton>("BtnQianDao");
        UIButton_BtnClose = this.GetComponentInChilds<UIButton>("BtnClose");
        UIButton_BtnShuoMing = this.GetComponentInChilds<UIButton>("BtnShuoMing");
        UILabel_QianDaoCiShu = this.GetComponentInChilds<UILabel>("QianDaoCiShu");
        UILabel_QianDaoCiShu1 = this.GetComponentInChilds<UILabel>("QianDaoCiShu/1");
        UILabel_LeijiLable = this.GetComponentInChilds<UILabel>("JiangLi/Label");
        UIButton_BtnLingQu = this.GetComponentInChilds<UIButton>("JiangLi/BtnLingQu");
        UILabel_lingquLabel = this.GetComponentInChilds<UILabel>("JiangLi/BtnLingQu/Label");
        UIGrid_LeijiGrid = this.GetComponentInChilds<UIGrid>("JiangLi/ScrollView/Grid");
        UIButton_BtnBuQian = this.GetComponentInChilds<UIButton>("BtnBuQian");
        UISprite_Background = this.GetComponentInChilds<UISprite>("BtnBuQian/Background");
        UILabel_BuQianCiShu = this.GetComponentInChilds<UILabel>("BuQianCiShu");
        UILabel_BuQianCiShu1 = this.GetComponentInChilds<UILabel>("BuQianCiShu/1");
        UIGrid_Grid = this.GetComponentInChilds<UIGrid>("ScrollView/Grid");

    }
    /// <summary>
    /// Clears every reference that TyGetComponents set.
    /// </summary>
    private void OnDestroyComponents()
    {
        // TyGetComponents 获得的
        UIButton_Buttonblack = null;
        UILabel_Title = null;
        UIButton_BtnQianDao = null;
        UIButton_BtnClose = null;
        UIButton_BtnShuoMing = null;
        UILabel_QianDaoCiShu = null;
        UILabel_QianDaoCiShu1 = null;
        UILabel_LeijiLable = null;
        UIButton_BtnLingQu = null;
        UILabel_lingquLabel = null;
        UIGrid_LeijiGrid = null;
        UIButton_BtnBuQian = null;
        UISprite_Background = null;
        UILabel_BuQianCiShu = null;
        UILabel_BuQianCiShu1 = null;
        UIGrid_Grid = null;
    }
    #endregion

}
