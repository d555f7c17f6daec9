/*
 * Lists the main player's pawns in a scrolling grid with three sections, and switches to a second
 * grid of saved Biandui entries. Awake looks up child widgets, wires the button handlers, loads
 * two prefabs from bundles, subscribes to two events and calls Init. Init filters the owned pawns,
 * and InitPawnObjs splits the configs into the three section lists, sorts them and sizes the
 * CustomGrid, whose SetItemGrid callback maps each slot index onto one of those lists. Static
 * fields carry Biandui edit state across the trip to SUIFightSelectPanel and back, where OnEnable
 * and the confirm handler read it. Static GameLogicHelp methods let guide code drive the instance
 * held in Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;
using static ixtador.Enums;
using Ty;
using UnityEngine;
using TyGame;

[PanelAttribute("UIDianJiangTai")]
public class SUIDianJiangTaiPanel : SUIPanelMobile
{
    public SUIDianJiangTaiPanel()
    {
    }

    private UIGrid _gridWujiang;

    /// <summary>
    /// Same child as _gridWujiang. InitPawnObjs takes the CustomGrid from this transform's
    /// GameObject, and DestoryGridWujiangChilds walks its children.
    /// </summary>
    private Transform _trGridWujiang;

    private Transform _trWujiangInfo;

    private UIScrollView _scrollView;

    private GameObject _prefabWujiang;

    /// <summary>
    /// Row template for the Biandui grid, assigned as PreTemplate in InitBianduiInfo.
    /// </summary>
    private GameObject _preBiandui;

    /// <summary>
    /// Last clicked owned pawn. GetCurrentPawn returns it, or falls back to the first entry of
    /// _listPawnGet when it is null.
    /// </summary>
    private PawnObj _pawn;

    /// <summary>
    /// Config ID of the last clicked or guide-chosen pawn. ZhaohuanPawn uses it to look up the
    /// Lunhui cost and as the payload of WujiangJinjie_C2S.
    /// </summary>
    private int _currentPawnId;

    /// <summary>
    /// MainType filter compared with (int)MainType in InitPawnObjs, where 0 means no filter. The
    /// four toggle handlers set it to 0, 1, 2 or 3.
    /// </summary>
    private int _pawnType;

    /// <summary>
    /// Owned pawns whose PawnInfo.DianJiangSiXianQi is exactly 1, rebuilt by Init. InitPawnObjs
    /// indexes it by PawnID to decide ownership.
    /// </summary>
    private List<PawnObj> _listAllPawn = new List<PawnObj>();

    /// <summary>
    /// Owned pawns that pass the filter, sorted. They fill the middle section of the grid and are
    /// the ring that GetPrePawn and GetNextPawn walk.
    /// </summary>
    private List<PawnObj> _listPawnGet = new List<PawnObj>();

    /// <summary>
    /// Unowned configs whose Huobi count is below the Lunhui requirement (or with no Lunhui row),
    /// sorted by that count. They fill the last section.
    /// </summary>
    private List<PawnInfoConfig> _listPawnUnget = new List<PawnInfoConfig>();

    /// <summary>
    /// Unowned configs whose Huobi count meets the Lunhui requirement. They fill the first section,
    /// ahead of owned pawns.
    /// </summary>
    private List<PawnInfoConfig> _listPawnKezhaohuan = new List<PawnInfoConfig>();

    /// <summary>
    /// Taken from BianduiManager.ListBiandui at the end of Awake. Its Count sizes the Biandui grid
    /// and caps new entries at 10 in BtnBianJiDuiWuClick.
    /// </summary>
    private List<Biandui> _listBiandui = new List<Biandui>();

    /// <summary>
    /// Biandui awaiting a name in the TC_name dialog. It is set by BianduiTiaozhengClick or
    /// ReturnBianduiPawns and cleared by cancel or confirm. Being static, it outlives the panel
    /// instance.
    /// </summary>
    private static Biandui _curBiandui = null;

    /// <summary>
    /// Pawn IDs sent with the add or update request for _curBiandui.
    /// </summary>
    private static List<int> _listCurBianduiWujiangID = new List<int>();

    /// <summary>
    /// True while an existing entry is being edited (set in BianduiTiaozhengClick), false for a new
    /// one. It chooses between the update and add requests and the dialog's starting text.
    /// </summary>
    public static bool IsUpdateBiandui = false;

    /// <summary>
    /// Set to the selected entry's name in BianduiTiaozhengClick.
    /// </summary>
    public static string BianduiOldName = string.Empty;

    protected override void Awake()
    {
        base.Awake();
        // Instance is set before Init so that GameLogicHelpJinjiePawnPos, which returns early on a
        // null Instance, can work when called a few lines below.
        Instance = this;
        // Must run before the three UIButton subscriptions below, because it fills those fields.
        TyGetComponents();
        _trGridWujiang = this.GetComp<Transform>("BG/Scroll View/Grid");
        _gridWujiang = this.GetComp<UIGrid>("BG/Scroll View/Grid");
        _trWujiangInfo = this.GetComp<Transform>("BG/WuJiangInfo");
        _scrollView = this.GetComp<UIScrollView>("BG/Scroll View");
        this.GetComp<UIButton>("BG/BtnClose").Clicked += BtnCloseClick;
        this.GetComp<UIToggle>("BG/Buttons/BtnAll").Clicked += BtnShowAll;
        this.GetComp<UIToggle>("BG/Buttons/BtnWu").Clicked += BtnShowWuli;
        this.GetComp<UIToggle>("BG/Buttons/BtnMin").Clicked += BtnShowMinjie;
        this.GetComp<UIToggle>("BG/Buttons/BtnZhi").Clicked += BtnShowZhili;
        this.GetComp<UIToggle>("BG/Buttons/BtnBianDui").Clicked += BtnBianDuiClick;
        this.GetComp<UIButton>("BG/WuJiangInfo/SpriteBg/BtnClose").Clicked += BtnCloseWujiangInfo;
        UIButton_btnBianjiDuiwu.Clicked += BtnBianJiDuiWuClick;
        UIButton_btnQueRen.Clicked += UIButton_btnQueRen_Clicked;
        UIButton_btnCancel.Clicked += UIButton_btnCancel_Clicked;
        // 'as GameObject' gives null when the loaded asset is not a GameObject.
        _prefabWujiang = (BundleManager.Instance.LoadResource("Pre_NGUI", "Wujiang", false, typeof(GameObject)) as GameObject);
        _preBiandui = (BundleManager.Instance.LoadResource("Pre_Fuben", "pre_biandui", false, typeof(GameObject)) as GameObject);
        // Event 186 rebuilds the pawn lists through Init, and event 16 rebuilds the Biandui grid.
        // Both are unsubscribed in OnDestroy so a destroyed panel is not called back.
        EventManager.Subscribe((SCEvent)186, HandleAddWujiangReceived);
        EventManager.Subscribe((SCEvent)16, HandleBiandui_Refresh);
        // Init must come before the guide step, since GameLogicHelpJinjiePawnPos searches
        // _listPawnGet and offsets by _listPawnKezhaohuan.Count.
        Init();
        if (GameLogic.IsDoingXinshouZhiyin)
        {
            // Only during the guide, and only for these two CurNoobGroup values, the guide button
            // is moved onto the grid slot of GameLogicHelpWujiangpanelPawn.
            if ((long)GameLogic.CurNoobGroup == 9007199254740992L || (long)GameLogic.CurNoobGroup == 268435456u)
            {
                GameLogicHelpJinjiePawnPos(GameLogic.GameLogicHelpWujiangpanelPawn.PawnID);
            }
        }
        _listBiandui = BianduiManager.ListBiandui;
    }

    protected override void Start()
    {
        base.Start();
        // The scroll view's position and clip offset are captured once here, so
        // HandleBiandui_Refresh can put the view back after rebuilding the Biandui grid.
        _vectorScrollViewLocation = _scrollView.transform.localPosition;
        _vectorScrollViewOffset = _scrollView.panel.clipOffset;
        // At most one branch runs. A pending item ID from SUILianwuchangPanel or SUILiezhuanPanel
        // is shown and kept in hunbodan, then reset to -1 so it is not shown on the next open.
        // Otherwise a pending SUIBianQiangPanel.WuJiangPawn opens SUIWuJiangPanel, and outside the
        // guide GameLogic.TiaoZhuan_Type is followed.
        if (SUILianwuchangPanel.GetNewWujiang > 0)
        {
            SUIMessageBox.ShowHuobiGetFrom(DataTemplate<ItemDaojuConfig>.GetData(SUILianwuchangPanel.GetNewWujiang));
            hunbodan = SUILianwuchangPanel.GetNewWujiang;
            SUILianwuchangPanel.GetNewWujiang = -1;
        }
        else if (SUILiezhuanPanel.GetNewWuJiang > 0)
        {
            SUIMessageBox.ShowHuobiGetFrom(DataTemplate<ItemDaojuConfig>.GetData(SUILiezhuanPanel.GetNewWuJiang));
            hunbodan = SUILiezhuanPanel.GetNewWuJiang;
            SUILiezhuanPanel.GetNewWuJiang = -1;
        }
        else if (SUIBianQiangPanel.WuJiangPawn != null)
        {
            Tiaozhuan(TiaozhuanBackPanel.Wujiang);
        }
        else if (!GameLogic.IsDoingXinshouZhiyin)
        {
            Tiaozhuan(GameLogic.TiaoZhuan_Type);
        }
    }

    protected override void OnDestroy()
    {
        // Clearing Instance makes every static GameLogicHelp method a no-op after destruction.
        // IsShowBaoshi is reset so the next open starts in normal mode.
        Instance = null;
        SUIDianJiangTaiPanel.IsShowBaoshi = false;
        EventManager.UnSubscribe((SCEvent)186, HandleAddWujiangReceived);
        EventManager.UnSubscribe((SCEvent)16, HandleBiandui_Refresh);
        // Handlers are detached from the same components, found again by path.
        this.GetComp<UIButton>("BG/BtnClose").Clicked -= BtnCloseClick;
        this.GetComp<UIToggle>("BG/Buttons/BtnAll").Clicked -= BtnShowAll;
        this.GetComp<UIToggle>("BG/Buttons/BtnWu").Clicked -= BtnShowWuli;
        this.GetComp<UIToggle>("BG/Buttons/BtnMin").Clicked -= BtnShowMinjie;
        this.GetComp<UIToggle>("BG/Buttons/BtnZhi").Clicked -= BtnShowZhili;
        this.GetComp<UIToggle>("BG/Buttons/BtnBianDui").Clicked -= BtnBianDuiClick;
        this.GetComp<UIButton>("BG/WuJiangInfo/SpriteBg/BtnClose").Clicked -= BtnCloseWujiangInfo;
        UIButton_btnBianjiDuiwu.Clicked -= BtnBianJiDuiWuClick;
        UIButton_btnQueRen.Clicked -= UIButton_btnQueRen_Clicked;
        UIButton_btnCancel.Clicked -= UIButton_btnCancel_Clicked;
        _trGridWujiang = null;
        _gridWujiang = null;
        _trWujiangInfo = null;
        _scrollView = null;
        _prefabWujiang = null;
        _preBiandui = null;
        base.OnDestroy();
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        // Runs on every activation, including the return from SUIFightSelectPanel. With a pending
        // Biandui, the TC_name dialog opens with the entry's name when editing, or else with the
        // text for name 100001129. The confirm handler rejects that text, so a new entry needs a
        // typed name.
        if (_curBiandui != null)
        {
            if (IsUpdateBiandui)
            {
                UnityEngine_Transform_trDuiwuName.SetActiveByNGUITools(true, true);
                UIInput_inputDuiwuName.value = _curBiandui.BianduiName;
            }
            else
            {
                UnityEngine_Transform_trDuiwuName.SetActiveByNGUITools(true, true);
                UIInput_inputDuiwuName.value = NameManager.FindNameById(100001129);
            }
        }
    }

    /// <summary>
    /// Set in Awake and cleared in OnDestroy. The static helpers read it to reach the live panel.
    /// </summary>
    public static SUIDianJiangTaiPanel Instance
    {
        get;
        private set;
    }

    /// <summary>
    /// Returns true at the first reason found: an owned pawn with equipable items, or, for configs
    /// with a non-zero DianJiangSiXianQi, an owned pawn that can advance or upgrade a skill, or an
    /// unowned one whose Huobi count meets the Lunhui requirement. Returns false with no main
    /// player or no match.
    /// </summary>
    public static bool IsPanelHasNewChanges()
    {
        if (PawnManager.MainPlayer == null)
        {
            return false;
        }
        var players = PawnManager.MainPlayer.GetPlayers();
        // This guard covers only the equip check; the config loop below runs regardless.
        if (players != null && players.Count() > 0)
        {
            foreach (PawnObj current in players)
            {
                if (SUIWuJiangPanel.IsPawnHasItemKeZhuangbei(current))
                {
                    return true;
                }
            }
        }
        foreach (KeyValuePair<int, PawnInfoConfig> current2 in PawnManager.MainPlayer.WujiangManager.GetDicPawnItemRelatePawnInfoLunhui())
        {
            if (current2.Value.DianJiangSiXianQi != 0)
            {
                PawnObj pawnObj = PawnManager.MainPlayer.GetPlayers().FirstOrDefault((PawnObj item) => item.PawnID == current2.Value.ID);
                if (pawnObj != null)
                {
                    if (SUIWuJiangPanel.IsPawnKejinjieOrKelunhui(pawnObj))
                    {
                        return true;
                    }
                    if (WujiangLevelUpHelper.CheckWujiangJiNengShengJi(pawnObj))
                    {
                        return true;
                    }
                }
                else
                {
                    // Same test that InitPawnObjs uses to place a config in _listPawnKezhaohuan. A
                    // missing Lunhui row never counts.
                    Huobi hunbo = PawnManager.MainPlayer.GetWujiangHunposhi(current2.Key);
                    Lunhui data = DataTemplate<Lunhui>.GetData(current2.Value.ID, ConfigHelper.GetMinWujiangLunhui(current2.Value.ID));
                    if (data != null && hunbo.Count >= data.LunHuiRuQiuWuJiangHunBoDan)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    public void Init()
    {
        _trWujiangInfo.SetActiveByNGUITools(false, true);
        // The filter keeps only DianJiangSiXianQi == 1; InitPawnObjs then treats any config
        // without a match here as unowned.
        _listAllPawn = (from item in PawnManager.MainPlayer.WujiangManager.GetPlayers()
                        where item.PawnInfo.DianJiangSiXianQi == 1
                        select item).ToList<PawnObj>();
        InitPawnObjs();
    }

    private void InitPawnObjs()
    {
        // Switches back to the pawn view, undoing what BtnBianDuiClick shows and hides.
        UIButton_btnBianjiDuiwu.SetActiveByNGUITools(false, true);
        CustomGrid_customGridBiandui.SetActiveByNGUITools(false, true);
        _gridWujiang.SetActiveByNGUITools(true, true);
        _listPawnGet.Clear();
        _listPawnKezhaohuan.Clear();
        _listPawnUnget.Clear();
        Dictionary<int, PawnObj> dictionary = new Dictionary<int, PawnObj>();
        using (List<PawnObj>.Enumerator enumerator = _listAllPawn.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                PawnObj current = enumerator.Current;
                // Add throws ArgumentException if two entries in _listAllPawn share a PawnID.
                dictionary.Add(current.PawnID, current);
            }
        }
        PawnObj item2 = null;
        List<Tuple<PawnInfoConfig, int>> list = new List<Tuple<PawnInfoConfig, int>>();
        List<Item> items = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.ToList<Item>();
        // For each config, entries are skipped when a filter is set and MainType differs, or when
        // DianJiangSiXianQi is 0. Owned ones go to _listPawnGet. Unowned ones are split on Huobi
        // count against LunHuiRuQiuWuJiangHunBoDan at the minimum Lunhui: with a requirement of
        // 30, a count of 30 goes to Kezhaohuan and a count of 12 goes to the unget list with 12.
        foreach (KeyValuePair<int, PawnInfoConfig> current in PawnManager.MainPlayer.WujiangManager.GetDicPawnItemRelatePawnInfoLunhui())
        {
            if (_pawnType != 0 && (int)current.Value.MainType != _pawnType)
            {
                continue;
            }
            if (current.Value.DianJiangSiXianQi == 0)
            {
                continue;
            }
            if (dictionary.TryGetValue(current.Value.ID, out item2))
            {
                _listPawnGet.Add(item2);
            }
            else
            {
                // The Huobi lookup uses the dictionary key, while the Lunhui lookup uses the
                // config ID.
                Huobi hunbo = PawnManager.MainPlayer.GetWujiangHunposhi(current.Key);
                Lunhui data = DataTemplate<Lunhui>.GetData(current.Value.ID, ConfigHelper.GetMinWujiangLunhui(current.Value.ID));
                if (data != null && hunbo.Count >= data.LunHuiRuQiuWuJiangHunBoDan)
                {
                    _listPawnKezhaohuan.Add(current.Value);
                }
                else
                {
                    list.Add(new Tuple<PawnInfoConfig, int>(current.Value, hunbo.Count));
                }
            }
        }
        // The second OrderBy re-sorts the whole sequence. Because LINQ ordering is stable, ties
        // keep the ID order, giving MainType first and then ID.
        _listPawnKezhaohuan = _listPawnKezhaohuan.OrderBy((PawnInfoConfig item) => item.ID).OrderBy((PawnInfoConfig item) => item.MainType).ToList<PawnInfoConfig>();
        // Separate orderby clauses each become a full OrderBy, so the last one dominates. The
        // result is Level descending, then Quality, then Jinjie, then PawnID ascending. Two
        // level-40 pawns of quality 5 and 4 list the quality 5 one first.
        _listPawnGet = (from item in _listPawnGet
                        orderby item.PawnID
                        orderby item.Jinjie descending
                        orderby item.Quality descending
                        orderby item.Level descending
                        select item).ToList<PawnObj>();
        // Unowned pawns are listed with the largest Huobi count first.
        _listPawnUnget = (from item in list
                          orderby item.Item2 descending
                          select item.Item1).ToList<PawnInfoConfig>();
        CustomGrid component = _trGridWujiang.gameObject.GetComponent<CustomGrid>();
        // MaxCount is the sum of the three lists, matching the index ranges that SetItemGrid
        // decodes. The callbacks are set before Init().
        component.MaxCount = _listPawnGet.Count + _listPawnKezhaohuan.Count + _listPawnUnget.Count;
        component.OnInitItem = SetItemGrid;
        component.OnItemRemove = ClearItemGrid;
        component.Init();
        int count = _listPawnGet.Count + _listPawnKezhaohuan.Count + _listPawnUnget.Count;
        // Returns the scroll view to its start after the list changed.
        _scrollView.ResetPosition();
    }

    /// <summary>
    /// Slot ranges are [0,K) for Kezhaohuan, [K,K+G) for owned pawns and the rest for unget. With
    /// K=2, G=3 and U=4, index 4 is _listPawnGet[2] and index 6 is _listPawnUnget[1]. Indexes of
    /// MaxCount or more are ignored.
    /// </summary>
    private void SetItemGrid(GameObject obj, int index)
    {
        SUIPawnWidget component = obj.GetComponent<SUIPawnWidget>();
        if (index < _listPawnGet.Count + _listPawnKezhaohuan.Count + _listPawnUnget.Count)
        {
            // A widget can come here again for another index. Removing all four handlers first
            // keeps at most one head handler on it.
            component.RemoveBtnHeadClick(BtnPawnClick);
            component.RemoveBtnHeadClick(BtnUngetPawnClick);
            component.RemoveBtnHeadClick(BtnPawnZhaohuanClick);
            component.RemoveBtnHeadClick(BtnOpenBaoshiPanel);
            if (index < _listPawnKezhaohuan.Count)
            {
                jinjie data = DataTemplate<jinjie>.GetData(_listPawnKezhaohuan[index].ID, 0);
                // A slot with no jinjie row at level 0, and every such slot in IsShowBaoshi mode,
                // is hidden instead of shown.
                if (data != null && !IsShowBaoshi)
                {
                    component.InitUngetPawn(_listPawnKezhaohuan[index]);
                    component.AddBtnHeadClick(BtnPawnZhaohuanClick);
                }
                else
                {
                    component.SetActiveByNGUITools(false, true);
                }
            }
            else if (index < _listPawnKezhaohuan.Count + _listPawnGet.Count)
            {
                component.InitPawn(_listPawnGet[index - _listPawnKezhaohuan.Count]);
                // In IsShowBaoshi mode only owned pawns with pawn items stay visible, their click
                // opens SUIBaoshiPanel, and the equip hint is turned off.
                if (!IsShowBaoshi)
                {
                    component.AddBtnHeadClick(BtnPawnClick);
                }
                else
                {
                    if (SUIWuJiangPanel.IsPawnHasPawnItem(_listPawnGet[index - _listPawnKezhaohuan.Count]))
                    {
                        component.AddBtnHeadClick(BtnOpenBaoshiPanel);
                    }
                    else
                    {
                        component.SetActiveByNGUITools(false, true);
                    }
                    component.SetPawnHasItemKezhuangbei(false);
                }
            }
            else
            {
                jinjie data2 = DataTemplate<jinjie>.GetData(_listPawnUnget[index - _listPawnKezhaohuan.Count - _listPawnGet.Count].ID, 0);
                if (data2 != null && !IsShowBaoshi)
                {
                    component.InitUngetPawn(_listPawnUnget[index - _listPawnKezhaohuan.Count - _listPawnGet.Count]);
                    component.AddBtnHeadClick(BtnUngetPawnClick);
                }
                else
                {
                    component.SetActiveByNGUITools(false, true);
                }
            }
        }
    }

    /// <summary>
    /// OnItemRemove callback; detaches every head handler SetItemGrid may have added.
    /// </summary>
    private void ClearItemGrid(GameObject obj, int index)
    {
        SUIPawnWidget component = obj.GetComponent<SUIPawnWidget>();
        component.RemoveBtnHeadClick(BtnPawnClick);
        component.RemoveBtnHeadClick(BtnUngetPawnClick);
        component.RemoveBtnHeadClick(BtnPawnZhaohuanClick);
        component.RemoveBtnHeadClick(BtnOpenBaoshiPanel);
    }

    private void BtnOpenBaoshiPanel(GameObject go)
    {
        // The clicked object's AssistID carries the config and the pawn. This panel is marked as
        // EnableHidePanel before SUIBaoshiPanel is shown.
        AssistID component = go.GetComponent<AssistID>();
        _currentPawnId = component.PawnInfo.ID;
        _pawn = component.Pawn;
        SUIPanelMobile.EnableHidePanel = this;
        SUIManager.Instance.ShowUIPanel(typeof(SUIBaoshiPanel));
        UIMusicManager.PlaySound(SUIMusicDef.ClickButton);
    }

    private void BtnPawnClick(GameObject go)
    {
        AssistID component = go.GetComponent<AssistID>();
        _currentPawnId = component.PawnInfo.ID;
        _pawn = component.Pawn;
        // The pawn is handed to SUIWuJiangPanel through its static field before that panel opens.
        SUIWuJiangPanel._curselectWujiang = _pawn;
        OpenWujiangPanel(null);
        UIMusicManager.PlaySound(SUIMusicDef.ClickButton);
    }

    private void BtnUngetPawnClick(GameObject go)
    {
        if (go == null)
        {
            return;
        }
        AssistID component = go.GetComponent<AssistID>();
        if (component == null || component.PawnInfo == null)
        {
            return;
        }
        // Records the config's HunBoDan item in hunbodan and shows where to obtain it.
        hunbodan = component.PawnInfo.HunBoDan;
        SUIMessageBox.ShowHuobiGetFrom(DataTemplate<ItemDaojuConfig>.GetData(component.PawnInfo.HunBoDan));
    }

    private void BtnPawnZhaohuanClick(GameObject go)
    {
        // Expects go to carry an AssistID with PawnInfo set.
        BtnPawnZhaohuanClick(go.GetComponent<AssistID>().PawnInfo.ID);
    }

    /// <summary>
    /// Outside the guide, a confirm box shows the cost icon and amount from Lunhui at the minimum
    /// level. During the guide, a box with fixed texts is used. Both call ZhaohuanPawn on OK. Both
    /// config lookups must exist for this id.
    /// </summary>
    private void BtnPawnZhaohuanClick(int id)
    {
        _currentPawnId = id;
        if (!GameLogic.IsDoingXinshouZhiyin)
        {
            PawnInfoConfig data = DataTemplate<PawnInfoConfig>.GetData(_currentPawnId);
            Lunhui data2 = DataTemplate<Lunhui>.GetData(_currentPawnId, ConfigHelper.GetMinWujiangLunhui(_currentPawnId));
            SUIMessageBox.ShowMessageBoxOKCancelWithConsume(NameManager.FindNameById(10000061) + " " + NameManager.FindNameById(data.Name), SUITool.GetMoneyIconName(data2.LvUpMoneyType), data2.LvUpMoney.ToString(), delegate
            {
                ZhaohuanPawn();
            }, null);
        }
        else
        {
            SUIMessageBox.GameLogicShowMessageBoxOkCancle(NameManager.FindNameById(10000061), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), new Action(ZhaohuanPawn), null);
        }
    }

    /// <summary>
    /// The request is sent only when the player holds at least LvUpMoney of LvUpMoneyType. With a
    /// cost of 500 and 480 held, only the floating tooltip appears.
    /// </summary>
    private void ZhaohuanPawn()
    {
        Lunhui data = DataTemplate<Lunhui>.GetData(_currentPawnId, ConfigHelper.GetMinWujiangLunhui(_currentPawnId));
        int itemOrHuobiNum = PawnManager.MainPlayer.GetItemOrHuobiNum(data.LvUpMoneyType);
        if (itemOrHuobiNum >= data.LvUpMoney)
        {
            WujiangJinjie_C2S.Send(_currentPawnId);
        }
        else
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000057), SUIAnchorType.Center, null);
        }
    }
    /// <summary>
    /// Blanks the labels and sprites of each grid child, detaches BtnUngetPawnClick from its head
    /// toggle, hides it, then asks the UIGrid to reposition. Each child must have every path looked
    /// up here, or Find returns null.
    /// </summary>
    private void DestoryGridWujiangChilds()
    {
        for (int i = 0; i < _trGridWujiang.childCount; i++)
        {
            Transform child = _trGridWujiang.GetChild(i);
            child.Find("LabelWujiangName").GetComponent<UILabel>().text = string.Empty;
            child.Find("SpriteWujiangType").GetComponent<UISprite>().spriteName = string.Empty;
            child.Find("SpriteLevel/LabelLevel").GetComponent<UILabel>().text = string.Empty;
            child.Find("BtnWujiangHead/SpriteWujiangGet").GetComponent<UISprite>().spriteName = string.Empty;
            child.Find("BtnWujiangHead/SpriteWujiangUnGet").GetComponent<UISprite>().spriteName = string.Empty;
            child.Find("BtnWujiangHead/WujiangId").GetComponent<UILabel>().text = string.Empty;
            child.Find("BtnWujiangHead").GetComponent<UIToggle>().Clicked -= BtnUngetPawnClick;
            child.SetActiveByNGUITools(false, true);
        }
        _gridWujiang.repositionNow = true;
    }

    private void BtnShowAll(GameObject go)
    {
        // Each filter button stores its MainType value and rebuilds all three lists.
        _pawnType = 0;
        InitPawnObjs();
    }

    private void BtnShowWuli(GameObject go)
    {
        _pawnType = 1;
        InitPawnObjs();
    }

    private void BtnShowMinjie(GameObject go)
    {
        _pawnType = 2;
        InitPawnObjs();
    }

    private void BtnShowZhili(GameObject go)
    {
        _pawnType = 3;
        InitPawnObjs();
    }

    private void BtnBianDuiClick(GameObject go)
    {
        // Switches to the Biandui view, the reverse of InitPawnObjs' first three lines.
        UIButton_btnBianjiDuiwu.SetActiveByNGUITools(true, true);
        CustomGrid_customGridBiandui.SetActiveByNGUITools(true, true);
        _gridWujiang.SetActiveByNGUITools(false, true);
        InitBianduiInfo();
        _scrollView.ResetPosition();
    }

    private void UIButton_btnCancel_Clicked(GameObject go)
    {
        UnityEngine_Transform_trDuiwuName.SetActiveByNGUITools(false, true);
        // Dropping the pending Biandui keeps OnEnable from reopening the dialog.
        _curBiandui = null;
    }

    private void UIButton_btnQueRen_Clicked(GameObject go)
    {
        string text = UIInput_inputDuiwuName.value;
        // Empty input or the untouched prompt text is rejected.
        if (string.IsNullOrEmpty(text) || text == NameManager.FindNameById(100001129))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100001122), SUIAnchorType.Center, null);
            return;
        }
        int byteCount = System.Text.Encoding.UTF8.GetByteCount(text);
        // The limit is 10 UTF-8 bytes, not 10 characters: ten ASCII letters pass, but four CJK
        // characters (12 bytes) fail.
        if (byteCount > 10)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100001122), SUIAnchorType.Center, null);
            return;
        }
        // _curBiandui must be set here. Keeping the same name while editing skips the duplicate
        // check, while any other name must not match an existing entry.
        if (text != _curBiandui.BianduiName)
        {
            Biandui biandui = (from ele in BianduiManager.ListBiandui
                               where ele.BianduiName == text
                               select ele).FirstOrDefault<Biandui>();
            if (biandui != null)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100001149), SUIAnchorType.Center, null);
                return;
            }
        }
        SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100001121), SUIAnchorType.Center, null);
        if (SUIDianJiangTaiPanel.IsUpdateBiandui)
        {
            // The update request carries the old name to identify the entry, plus a new Biandui
            // with the typed name and the current Yuanfen and Junshi skill IDs.
            string bianduiName = _curBiandui.BianduiName;
            Biandui biandui2 = new Biandui();
            biandui2.BianduiName = text;
            biandui2.YuanfenID = _curBiandui.YuanfenID;
            biandui2.JunshiJinengID = _curBiandui.JunshiJinengID;
            BianduiUpdate_C2S.Send(bianduiName, biandui2, _listCurBianduiWujiangID);
        }
        else
        {
            BianduiAdd_C2S.Send(text, _curBiandui.YuanfenID, _curBiandui.JunshiJinengID, _listCurBianduiWujiangID);
        }
        UnityEngine_Transform_trDuiwuName.SetActiveByNGUITools(false, true);
        _curBiandui = null;
        SUIDianJiangTaiPanel.IsUpdateBiandui = false;
        // The ID list is nulled, so BianduiTiaozhengClick or ReturnBianduiPawns must set it again
        // before the next confirm.
        _listCurBianduiWujiangID = null;
    }

    private void InitBianduiInfo()
    {
        CustomGrid_customGridBiandui.PreTemplate = _preBiandui;
        CustomGrid_customGridBiandui.MaxCount = _listBiandui.Count;
        CustomGrid_customGridBiandui.OnInitItem = InitBianduiItem;
        CustomGrid_customGridBiandui.Init();
        // The count label fills name 100001124's format with the number of entries.
        UILabel_lblBianduiCount.text = string.Format(NameManager.FindNameById(100001124), _listBiandui.Count);
    }

    private void InitBianduiItem(GameObject go, int index)
    {
        if (go == null || index < 0 || index > _listBiandui.Count)
        {
            return;
        }
        SUIBianduiWidget component = go.GetComponent<SUIBianduiWidget>();
        if (component == null)
        {
            return;
        }
        // Each row gets BianduiTiaozhengClick as its callback and the Biandui widget type.
        component.InitWidget(_listBiandui[index], index, BianduiTiaozhengClick, new object[]
        {
            BianduiWidgetType.Biandui
        });
    }

    private void BianduiTiaozhengClick(SUIWidget widget)
    {
        if (widget == null)
        {
            return;
        }
        SUIBianduiWidget sUIBianduiWidget = widget as SUIBianduiWidget;
        if (sUIBianduiWidget == null || sUIBianduiWidget.Biandui == null)
        {
            return;
        }
        List<PawnObj> fightPawns = PawnManager.MainPlayer.WujiangManager.GetFightPawns(EFightType.Biandui);
        // The loop ends only when the list in fightPawns empties, so it depends on
        // RemoveFightPawnObj shrinking that same list.
        while (fightPawns != null && fightPawns.Count > 0)
        {
            PawnManager.MainPlayer.WujiangManager.RemoveFightPawnObj(fightPawns.First<PawnObj>().PawnID, EFightType.Biandui);
        }
        // Loads the chosen entry's pawns into the Biandui fight set, flags edit mode and opens
        // SUIFightSelectPanel with this panel as the back target. On return, OnEnable shows the
        // name dialog.
        _curBiandui = sUIBianduiWidget.Biandui;
        _listCurBianduiWujiangID = BianduiManager.GetBianduiWujiangID(_curBiandui.BianduiName);
        SUIDianJiangTaiPanel.BianduiOldName = _curBiandui.BianduiName;
        for (int i = 0; i < _listCurBianduiWujiangID.Count; i++)
        {
            PawnManager.MainPlayer.WujiangManager.AddFightPawnObj(_listCurBianduiWujiangID[i], EFightType.Biandui);
        }
        SUIDianJiangTaiPanel.IsUpdateBiandui = true;
        PawnManager.MainPlayer.m_FightType = EFightType.Biandui;
        SUIFightSelectPanel.MaxSelectPawnNumer = PlayerPawnDef.MaxFightSelectPlayerNum;
        SUIFightSelectPanel.BackClickPanel = this;
        SUIPanelMobile.EnableHidePanel = this;
        SUIManager.Instance.ShowUIPanel<SUIFightSelectPanel>();
    }

    private void BtnBianJiDuiWuClick(GameObject go)
    {
        // Up to 10 entries are allowed. A new entry starts from an empty Biandui fight set, in add
        // mode.
        if (_listBiandui.Count < 10)
        {
            List<PawnObj> fightPawns = PawnManager.MainPlayer.WujiangManager.GetFightPawns(EFightType.Biandui);
            while (fightPawns != null && fightPawns.Count > 0)
            {
                PawnManager.MainPlayer.WujiangManager.RemoveFightPawnObj(fightPawns.First<PawnObj>().PawnID, EFightType.Biandui);
            }
            SUIDianJiangTaiPanel.IsUpdateBiandui = false;
            PawnManager.MainPlayer.m_FightType = EFightType.Biandui;
            SUIFightSelectPanel.MaxSelectPawnNumer = PlayerPawnDef.MaxFightSelectPlayerNum;
            SUIFightSelectPanel.BackClickPanel = this;
            SUIPanelMobile.EnableHidePanel = this;
            SUIManager.Instance.ShowUIPanel<SUIFightSelectPanel>();
        }
        else
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100001123), SUIAnchorType.Center, null);
        }
    }

    /// <summary>
    /// Lets another panel hand back the Biandui and pawn IDs that OnEnable and the confirm handler
    /// will use.
    /// </summary>
    public static void ReturnBianduiPawns(Biandui biandui, List<int> listWujiangID)
    {
        SUIDianJiangTaiPanel._curBiandui = biandui;
        SUIDianJiangTaiPanel._listCurBianduiWujiangID = listWujiangID;
    }

    private void BtnCloseClick(GameObject gameObj)
    {
        // When SUIJunZhuPanel exists, its 3D figure is refreshed and it is shown with this panel
        // marked to close. Otherwise this panel closes directly.
        SUIJunZhuPanel sUIJunZhuPanel = SUIManager.Instance.GetUI(typeof(SUIJunZhuPanel)) as SUIJunZhuPanel;
        if (sUIJunZhuPanel == null)
        {
            ClosePanel();
            return;
        }
        sUIJunZhuPanel.SetJunzhu3DXingxiang();
        SUIPanelMobile.EnableClosePanel = this;
        SUIManager.Instance.ShowUIPanel(typeof(SUIJunZhuPanel));
    }

    private void BtnCloseWujiangInfo(GameObject go)
    {
        _trWujiangInfo.SetActiveByNGUITools(false, true);
    }

    private void OpenWujiangPanel(GameObject go)
    {
        SUIPanelMobile.EnableHidePanel = this;
        SUIManager.Instance.ShowUIPanel(typeof(SUIWuJiangPanel));
    }

    public PawnObj GetCurrentPawn()
    {
        if (_pawn != null)
        {
            return _pawn;
        }
        // First throws InvalidOperationException when _pawn is null and _listPawnGet is empty.
        return _listPawnGet.First<PawnObj>();
    }

    /// <summary>
    /// Steps backwards around _listPawnGet as a ring. With 5 pawns, the pawn at index 1 and
    /// preCount 3 gives index 5+1-3=3, and preCount 7 first becomes 2. The modulo throws
    /// DivideByZeroException on an empty list. An unknown pawnId falls back to GetCurrentPawn.
    /// </summary>
    public PawnObj GetPrePawn(int pawnId, int preCount)
    {
        preCount = preCount % _listPawnGet.Count;
        for (int i = 0; i < _listPawnGet.Count; i++)
        {
            if (_listPawnGet[i].PawnID == pawnId)
            {
                if (i >= preCount && i - preCount <= _listPawnGet.Count)
                {
                    return _listPawnGet[i - preCount];
                }
                if (i < preCount && _listPawnGet.Count + i - preCount <= _listPawnGet.Count)
                {
                    return _listPawnGet[_listPawnGet.Count + i - preCount];
                }
            }
        }
        return GetCurrentPawn();
    }

    public PawnObj GetNextPawn(int pawnId, int nextCount)
    {
        // Forward ring step. With 5 pawns, index 3 and nextCount 4 gives 7, which wraps to 2. An
        // empty list throws on the modulo.
        nextCount %= _listPawnGet.Count;
        for (int i = 0; i < _listPawnGet.Count; i++)
        {
            if (_listPawnGet[i].PawnID == pawnId)
            {
                return this._listPawnGet[(i + nextCount >= _listPawnGet.Count) ? (i + nextCount - this._listPawnGet.Count) : (i + nextCount)];
            }
        }
        return GetCurrentPawn();
    }

    public void CloseWujiangInfo()
    {
        BtnCloseWujiangInfo(null);
    }

    private void HandleAddWujiangReceived(object[] args)
    {
        Init();
    }

    private void HandleBiandui_Refresh(object[] args)
    {
        InitBianduiInfo();
        // The Vector2 keeps no z, so the restored local z is 0.
        _scrollView.transform.localPosition = new Vector3(_vectorScrollViewLocation.x, _vectorScrollViewLocation.y);
        _scrollView.panel.clipOffset = _vectorScrollViewOffset;
    }

    private Vector2 _vectorScrollViewLocation;

    private Vector2 _vectorScrollViewOffset;

    public static void GameLogicHelpOpenWujiang(int wujiangId = 209)
    {
        if (Instance == null)
        {
            return;
        }
        Instance._currentPawnId = wujiangId;
        // FirstOrDefault leaves _pawn null when the player does not own this pawn. The panel is
        // marked both to hide and to close.
        Instance._pawn = PawnManager.MainPlayer.GetPlayers().Where((PawnObj item) => item.PawnID == wujiangId).FirstOrDefault<PawnObj>();
        SUIPanelMobile.EnableHidePanel = Instance;
        SUIPanelMobile.EnableClosePanel = Instance;
        SUIManager.Instance.ShowUIPanel(typeof(SUIWuJiangPanel));
    }

    public static void GameLogicHelpClose()
    {
        if (Instance != null)
        {
            Instance.ClosePanel();
        }
    }

    public static void GameLogicHelpKezhaohuanWujiang(int wujiangId = 105)
    {
        if (Instance == null)
        {
            return;
        }
        // While the guide runs, this takes the fixed-text confirm branch.
        Instance.BtnPawnZhaohuanClick(wujiangId);
    }

    public static void GameLogicHelpZhaoHuan()
    {
        if (Instance == null)
        {
            return;
        }
        Instance.ZhaohuanPawn();
    }

    public static void GameLogicHelpJinjiePawnPos(int pawnId)
    {
        if (Instance == null)
        {
            return;
        }
        for (int i = 0; i < Instance._listPawnGet.Count; i++)
        {
            if (Instance._listPawnGet[i].PawnID == pawnId)
            {
                int num = Instance._listPawnKezhaohuan.Count;
                // The slot index is the Kezhaohuan count plus the position in _listPawnGet,
                // matching SetItemGrid's layout. With one Kezhaohuan entry and the pawn at 2, slot
                // 3 maps to (190, -10).
                SUIToolTipManager.GameLogicHelpPosition<SUINoobGuideBtn2>(SUIDianJiangTaiPanel.GameLogicHelpJinjiePawnPosGet(num + i));
                break;
            }
        }
    }

    /// <summary>
    /// Covers slots 0 to 5 as two columns (x -140 and 190) and three rows (y 120, -10, -140). Any
    /// other slot returns (0, 0).
    /// </summary>
    private static Vector2 GameLogicHelpJinjiePawnPosGet(int i)
    {
        Vector2 result = default(Vector2);
        switch (i)
        {
            case 0:
                result.x = -140f;
                result.y = 120f;
                break;
            case 1:
                result.x = 190f;
                result.y = 120f;
                break;
            case 2:
                result.x = -140f;
                result.y = -10f;
                break;
            case 3:
                result.x = 190f;
                result.y = -10f;
                break;
            case 4:
                result.x = -140f;
                result.y = -140f;
                break;
            case 5:
                result.x = 190f;
                result.y = -140f;
                break;
        }
        return result;
    }

    private void Tiaozhuan(TiaozhuanBackPanel tiaozhuan)
    {
        // Each listed value opens SUIWuJiangPanel with this panel hidden. Other values do nothing.
        switch (tiaozhuan)
        {
            case TiaozhuanBackPanel.Diangjiangtai_Wujiang_Zhuangbei:
                SUIPanelMobile.EnableHidePanel = this;
                SUIManager.Instance.ShowUIPanel(typeof(SUIWuJiangPanel));
                break;
            case TiaozhuanBackPanel.Diangjiangtai_Wujiang_Hunposhi:
                SUIPanelMobile.EnableHidePanel = this;
                SUIManager.Instance.ShowUIPanel(typeof(SUIWuJiangPanel));
                break;
            case TiaozhuanBackPanel.Diangjiangtai_Wujiang_Jinjiedan:
                SUIPanelMobile.EnableHidePanel = this;
                SUIManager.Instance.ShowUIPanel(typeof(SUIWuJiangPanel));
                break;
            case TiaozhuanBackPanel.Wujiang:
                SUIPanelMobile.EnableHidePanel = this;
                SUIManager.Instance.ShowUIPanel(typeof(SUIWuJiangPanel));
                break;
        }
    }

    /// <summary>
    /// When true, SetItemGrid hides unowned pawns and owned ones without pawn items. OnDestroy
    /// resets it.
    /// </summary>
    public static bool IsShowBaoshi = false;

    /// <summary>
    /// Item ID last shown through the get-from message, or -1.
    /// </summary>
    public static int hunbodan = -1;

    private UIGrid UIGrid_gridWujiang;

    private CustomGrid CustomGrid_customGridBiandui;

    private UIButton UIButton_btnBianjiDuiwu;

    private UILabel UILabel_lblBianduiCount;

    private Transform UnityEngine_Transform_trDuiwuName;

    private UIButton UIButton_btnCancel;

    private UIButton UIButton_btnQueRen;

    private UIInput UIInput_inputDuiwuName;

    private void TyGetComponents()
    {
        // Each field is found by its path under this panel. UIGrid_gridWujiang uses the same path
        // as _gridWujiang.
        UIGrid_gridWujiang = UnityExtention.GetComponentInChilds<UIGrid>(this, "BG/Scroll View/Grid");
        CustomGrid_customGridBiandui = UnityExtention.GetComponentInChilds<CustomGrid>(this, "BG/Scroll ViewBD/GridBianDui");
        UIButton_btnBianjiDuiwu = UnityExtention.GetComponentInChilds<UIButton>(this, "BtnBianJiDuiWu");
        UILabel_lblBianduiCount = UnityExtention.GetComponentInChilds<UILabel>(this, "BtnBianJiDuiWu/Label");
        UnityEngine_Transform_trDuiwuName = UnityExtention.GetComponentInChilds<Transform>(this, "TC_name");
        UIButton_btnCancel = UnityExtention.GetComponentInChilds<UIButton>(this, "TC_name/bg/BtnCancel");
        UIButton_btnQueRen = UnityExtention.GetComponentInChilds<UIButton>(this, "TC_name/bg/BtnQueRen");
        UIInput_inputDuiwuName = UnityExtention.GetComponentInChilds<UIInput>(this, "TC_name/Input");
    }

    private void OnDestroyComponents()
    {
        // Releases every widget reference that TyGetComponents filled.
        UIGrid_gridWujiang = null;
        CustomGrid_customGridBiandui = null;
        UIButton_btnBianjiDuiwu = null;
        UILabel_lblBianduiCount = null;
        UnityEngine_Transform_trDuiwuName = null;
        UIButton_btnCancel = null;
        UIButton_btnQueRen = null;
        UIInput_inputDuiwuName = null;
    }
}
