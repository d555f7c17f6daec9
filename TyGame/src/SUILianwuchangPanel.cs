/*
 * Runs a training-ground screen in which three chapter panels turn as a carousel and a grid of
 * stage buttons shows the stages of the chapter in front. Awake looks up the widgets and records
 * the three panels' resting positions, scale and depth. It also loads the chapter-to-stage lists
 * into slot 0 of four parallel slots, and the chosen slot is copied into _dicFuben and
 * _listZhangjie, which every display method reads. A drag or an arrow click moves
 * _currentZhangjieIndex, starts tweens, turns _currentTopIndex, rewrites the three panels and
 * restacks their depths. A static per-item drop table, filled from server messages, outlives the
 * panel and feeds the daily count label, and a paid refresh replaces the chapter list with the
 * server's reply.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Ty;
using ixtador;
using System;

[PanelAttribute("UILianWuChang")]
public class SUILianwuchangPanel : SUIPanelMobile
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; GameLogicHelpLianwuchang returns early while it is
    /// null.
    /// </summary>
    public static SUILianwuchangPanel Instance { get; private set; }
    /// <summary>
    /// Any value above zero makes BtnCloseClick open SUIDianJiangTaiPanel after this panel closes;
    /// it starts at -1.
    /// </summary>
    public static int GetNewWujiang = -1;
   
    #region components
    UIButton UIButton_BtnRefresh;
    UIButton UIButton_BtnShuoMing;
    UILabel UILabel_Count;
    UILabel UILabel_CountDown;
    UIGrid UIGrid_GridGuanka;
    UILabel UILabel_Hunposhi;
    UIButton UIButton_BtnLeft;
    UIButton UIButton_BtnRight;
    UIPanel UIPanel_maxDepth;
    UIButton UIButton_btnScrollZhangjie;
	UIButton UIButton_BtnClose;

    /// <summary>
    /// Paths are relative to this panel. Awake dereferences these fields right after this call, so
    /// a renamed child in the prefab fails at the first subscription.
    /// </summary>
    void TyGetComponents()
    {
        UIButton_BtnRefresh = this.GetComponentInChilds<UIButton>("bg/BtnShuaXin");
        UIButton_BtnShuoMing = this.GetComponentInChilds<UIButton>("bg/BtnShuoMing");
        UILabel_Count = this.GetComponentInChilds<UILabel>("bg/Count");
        UILabel_CountDown = this.GetComponentInChilds<UILabel>("bg/CountDown");
        UIGrid_GridGuanka = this.GetComponentInChilds<UIGrid>("bg/GuanKa/Grid");
        UILabel_Hunposhi = this.GetComponentInChilds<UILabel>("bg/StarNumber");
        UIButton_BtnLeft = this.GetComponentInChilds<UIButton>("bg/ZhangJie/BtnLeft");
        UIButton_BtnRight = this.GetComponentInChilds<UIButton>("bg/ZhangJie/BtnRight");
        UIPanel_maxDepth = this.GetComponentInChilds<UIPanel>("bg/ZhangJie/zhangjiePos/Panel");
        UIButton_btnScrollZhangjie = this.GetComponentInChilds<UIButton>("bg/ZhangJie/zhangjiePos/Panel/Button");
        UIButton_BtnClose = this.GetComponentInChilds<UIButton>("bg/BtnClose");
    }

    void OnDestroyComponents()
    {
        UIButton_BtnRefresh = null;
        UIButton_BtnShuoMing = null;
        UILabel_Count = null;
        UILabel_CountDown = null;
        UIGrid_GridGuanka = null;
        UILabel_Hunposhi = null;
        UIButton_BtnLeft = null;
        UIButton_BtnRight = null;
        UIPanel_maxDepth = null;
        UIButton_btnScrollZhangjie = null;
        UIButton_BtnClose = null;
    }
    #endregion components

    #region static
    /// <summary>
    /// Maps an item ID (LinghunshiID or HunBoDan) to today's drop count. It is static so counts
    /// persist between panel instances.
    /// </summary>
    private static Dictionary<int, int> DictLianWuChangHunShi = new Dictionary<int, int>();
    /// <summary>
    /// Hooks the static drop handler, so the table can fill before any panel instance exists.
    /// </summary>
    public static void InitPanel()
    {
        InitLianwuchangDrop_S2C.Received += InitLianwuchangDrop_S2C_Received;
    }

    /// <summary>
    /// Overwrites the count of each listed ID rather than adding to it; IDs missing from the
    /// message keep their earlier value, and a null message, list or entry is ignored.
    /// </summary>
    static void InitLianwuchangDrop_S2C_Received(InitLianwuchangDrop_S2C obj, object data)
    {
        if (obj == null || obj.LianwuchangDropList == null)
        {
            return;
        }
        foreach (var item in obj.LianwuchangDropList)
        {
            if (item == null)
            {
                continue;
            }
            DictLianWuChangHunShi[item.LinghunshiID] = item.DropCountToday;
        }
    }

    /// <summary>
    /// TryGetValue leaves 0 for an unknown ID, so a first drop starts from zero. Example: stored 3,
    /// add 2 gives 5; unknown ID 7, add 2 gives 2.
    /// </summary>
    public static void AddLianWuChangDrop(int hunPoShiID,int HunShiNum)
    {
		int hunPoShiCount = 0;
		DictLianWuChangHunShi.TryGetValue(hunPoShiID, out hunPoShiCount);
		hunPoShiCount += HunShiNum;
		DictLianWuChangHunShi[hunPoShiID] = hunPoShiCount;
    }

    /// <summary>
    /// Returns 0 for an ID with no recorded drops.
    /// </summary>
    public static int GetLianWuChangDrop(int hunposhiID)
    {
        int dropCount = 0;
        DictLianWuChangHunShi.TryGetValue(hunposhiID, out dropCount);
        return dropCount;
    }
    #endregion

    #region override
    protected override void Awake()
    {
        base.Awake();
        TyGetComponents();
        // Published only after the components are found.
        Instance = this;

        UIButton_btnScrollZhangjie.OnDrag += Zhangjie_OnDrag;
        UIButton_btnScrollZhangjie.eventPress += Zhangjie_OnPress;
        UIButton_BtnLeft.Clicked += BtnZhangjieLeftClick;
        UIButton_BtnRight.Clicked += BtnZhangjieRightClick;
		UIButton_BtnClose.Clicked += BtnCloseClick;

        // Binds pre_zhangjie0..2 and their tweens. Every array here has three entries, and the
        // carousel index math wraps within 0..2.
        for (int i = 0; i < _panelZhangjie.Length; i++)
        {
            _panelZhangjie[i] = GetComp<UIPanel>("bg/ZhangJie/zhangjiePos/pre_zhangjie" + i );
            _tpZhangjie[i] = _panelZhangjie[i].GetComponent<TweenPosition>();
            _tsZhangjie[i] = _panelZhangjie[i].GetComponent<TweenScale>();
            _taZhangjie[i] = _panelZhangjie[i].GetComponent<TweenAlpha>();
        }
        // Each grid child's bg/Button calls GuankaClick, which climbs two parents from the button
        // to reach the child's AssistGuanka.
        for (int i = 0; i < UIGrid_GridGuanka.transform.childCount; i++)
        {
            UIGrid_GridGuanka.transform.GetChild(i).Find("bg/Button").GetComponent<UIButton>().Clicked += GuankaClick;
        }

        // Panel 1 starts in front with panel 0 on the left and panel 2 on the right, which matches
        // the positions recorded just below.
        _currentTopIndex = 1;
        // One below the drag panel's depth; SetNewDepth places the chapter panels at _maxDepth-1
        // to _maxDepth-3, so all of them stay under the drag button.
        _maxDepth = UIPanel_maxDepth.depth - 1;

        // Resting spots taken from the scene layout; every tween moves panels between these three
        // points.
        _vcLeft = _panelZhangjie[0].transform.localPosition; 
        _vcTop = _panelZhangjie[1].transform.localPosition;
        _vcRight = _panelZhangjie[2].transform.localPosition;

        // Replaces the field's initial 0.7 scale with the side panel's scale from the scene.
        _vcScaleSmall = _panelZhangjie[0].transform.localScale;

        // Creates four parallel slots, each a chapter-key list plus a key-to-stages dictionary;
        // only slot 0 is filled here.
        for (int i = 0; i < _arrCount; i++)
        {
            _arrListZhangjie.Add(new List<int>());
            _arrDicFuben.Add(new Dictionary<int, List<FubenConfig>>());
        }
        _arrDicFuben[0] = PawnManager.MainPlayer.FubenManager.m_DictLianwuchangFubens;
        // The dictionary's enumeration order becomes the carousel order of chapters.
        foreach (var d in _arrDicFuben[0])
        {
            _arrListZhangjie[0].Add(d.Key);
        }
        // Needs the panel arrays, _currentTopIndex and the slots set up above, because
        // SetZhangjieData reads all of them.
        BtnSelectAllBosClick(null);

        // Later calls to ClearFightPawnObj and AddFightPawnObj pass this fight type.
        PawnManager.MainPlayer.m_FightType = EFightType.LianWuChang;
        // The interval and time feed the countdown computed in Update; the cost is shown and
        // checked on refresh.
        _refreshInterval = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.Lianwuchang_RefreshInterval);
        _refreshTime = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.Lianwuchang_RefreshTime);
        _refreshCostYuanbao = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.Lianwuchang_RefreshCostYuanbao);
        UIButton_BtnRefresh.Clicked += BtnRefreshLianwuchang;
        UIButton_BtnShuoMing.Clicked += UIButton_BtnShuoMing_Clicked;
        // Removed again in OnDestroy.
        InitLianwuchang_S2C.Received += HandleRefreshLianwuchang;
    }


    protected override void Start()
    {
        base.Start();
    }

    void UIButton_BtnShuoMing_Clicked(GameObject go)
    {
        SUIShuoMing.ShowShuoMing(this);
    }

    /// <summary>
    /// While a tween runs, _isInDrag is held true so that Zhangjie_OnDrag ignores new drags; once
    /// _tempDuration drops below zero, DragEnd unlocks and reloads it.
    /// </summary>
    protected override void Update()
    {
        base.Update();
        if (_isTweenEnable)
        {
            _tempDuration -= Time.deltaTime;
            _isInDrag = true;
            if (_tempDuration < 0)
            {
                DragEnd();
            }
        }
	    // Computed every frame. The label shows hours, minutes and seconds without padding (for
	    // example 1:5:9 plus a suffix) and is empty once the span is zero or negative.
	    _tempTimeSpan = GameTool.GetNextTimeSpanSeconds(_refreshInterval, 0, 0, 0, _refreshTime);
        UILabel_CountDown.text = _tempTimeSpan.TotalSeconds > 0 ? (_tempTimeSpan.Hours + ":" + _tempTimeSpan.Minutes + ":" + _tempTimeSpan.Seconds + NameManager.FindNameById(10000087)) : string.Empty;
		
    }

    protected override void OnDestroy()
    {
        // Removes the battle reply handler that YingxiongChuangguan adds.
        BattleRequestResult_S2C.Received -= HandleBattleRequestResultReceived;
        InitLianwuchang_S2C.Received -= HandleRefreshLianwuchang;
        UIButton_BtnClose.Clicked -= BtnCloseClick;
        UIButton_BtnRefresh.Clicked -= BtnRefreshLianwuchang;
        UIButton_BtnShuoMing.Clicked -= UIButton_BtnShuoMing_Clicked;
        UIButton_btnScrollZhangjie.OnDrag -= Zhangjie_OnDrag;
        UIButton_btnScrollZhangjie.eventPress -= Zhangjie_OnPress;
        UIButton_BtnLeft.Clicked -= BtnZhangjieLeftClick;
        UIButton_BtnRight.Clicked -= BtnZhangjieRightClick;
        Instance = null;
        base.OnDestroy();
    }

    /// <summary>
    /// Builds the confirmation text around _refreshCostYuanbao; only the OK choice calls
    /// RequestRefreshLianwuchang.
    /// </summary>
    void BtnRefreshLianwuchang(GameObject go)
    {
        string str = NameManager.FindNameById(10000088) + _refreshCostYuanbao + NameManager.FindNameById(10000112);
        SUIMessageBox.ShowMessageBoxOKCancel(str, NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), RequestRefreshLianwuchang);
    }

    void RequestRefreshLianwuchang()
    {
        // Checks the player's currency against the cost before sending; if it falls short, a
        // top-up prompt is shown and no request goes out.
        if (PawnManager.MainPlayer.YuanBao.Count < _refreshCostYuanbao)
        {
            SUIMessageBox.ShowYuanBaoOKCancel();
            return;
        }

        // Registers the reply type it waits for before sending the refresh request.
        NetManager.SetNeedMsgType(typeof(InitLianwuchang_S2C));
        ShuaxinLianwuchang_C2S.Send();
    }

	/// <summary>
	/// Rebuilds slot 0 in place, so _listZhangjie and _dicFuben, which point at slot 0 after
	/// BtnSelectAllBosClick, see the new chapters.
	/// </summary>
	void HandleRefreshLianwuchang(InitLianwuchang_S2C obj, object data)
    {
        _arrDicFuben[0].Clear();
        _arrListZhangjie[0].Clear();
        int zhangjieCount = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.Lianwuchang_RefreshWujiangCount);
        // Takes the smaller of the server list size and the configured count. Example: 5 IDs with
        // a limit of 3 gives 3 chapters.
        zhangjieCount = obj.FubenIDList.Count <= zhangjieCount ? obj.FubenIDList.Count : zhangjieCount;
        for (int i = 0; i < zhangjieCount; i++)
        {
            List<FubenConfig> fubenList = new List<FubenConfig>();
            FubenConfig firstFuben = DataTemplate<FubenConfig>.GetData((long)obj.FubenIDList[i]);
            // The chapter key is ZhangjieName modulo 6000. Example: 6012 gives key 12.
            int zhangjieName = firstFuben.ZhangjieName % 6000;
            fubenList.Add(firstFuben);
            // The stage IDs one and two above the first join the chapter only if they exist and
            // share its key. Example: 5001 and 5002 with key 12 are kept, and 5003 with key 13 is
            // dropped.
            for (int j = 0; j < 2; j++)
            {
                FubenConfig item = DataTemplate<FubenConfig>.GetData(obj.FubenIDList[i] + j + 1);
                if (item != null && item.ZhangjieName % 6000 == zhangjieName)
                {
                    fubenList.Add(item);
                }
            }
            _arrListZhangjie[0].Add(zhangjieName);
            // Dictionary.Add throws if two server IDs give the same chapter key.
            _arrDicFuben[0].Add(zhangjieName, fubenList);
        }
        // Redraws from the first chapter of the rebuilt list.
        BtnSelectAllBosClick(null);
    }

    /// <summary>
    /// Points the working references at a slot and redraws from its first chapter.
    /// </summary>
    void BtnSelectAllBosClick(GameObject go)
    {
        _dicFuben = _arrDicFuben[0];
        _listZhangjie = _arrListZhangjie[0];
        RefreshData();
    }

    /// <summary>
    /// Same as BtnSelectAllBosClick, for slot 1; Awake creates slots 1 to 3 empty.
    /// </summary>
    void BtnSelectWuliBosClick(GameObject go)
    {
        _dicFuben = _arrDicFuben[1];
        _listZhangjie = _arrListZhangjie[1];
        RefreshData();
    }

    void BtnSelectMinjieBosClick(GameObject go)
    {
        _dicFuben = _arrDicFuben[2];
        _listZhangjie = _arrListZhangjie[2];
        RefreshData();
    }

    void BtnSelectZhiliBosClick(GameObject go)
    {
        _dicFuben = _arrDicFuben[3];
        _listZhangjie = _arrListZhangjie[3];
        RefreshData();
    }

    /// <summary>
    /// Resets only the chapter index; _currentTopIndex is unchanged, so the panel already in front
    /// shows chapter 0.
    /// </summary>
    void RefreshData()
    {
        _currentZhangjieIndex = 0;
        SetZhangjieData();
    }

    /// <summary>
    /// Press sets the flag and release clears it; Zhangjie_OnDrag also clears it, so a press yields
    /// at most one step.
    /// </summary>
    void Zhangjie_OnPress(GameObject go, bool state)
    {
        _isOnDrag = state;
    }

    /// <summary>
    /// A positive x delta moves to the previous chapter and a negative one to the next, both
    /// wrapping. Example: 3 chapters at index 0, drag right: -1 becomes 3 + (-1) = 2.
    /// </summary>
    void Zhangjie_OnDrag(GameObject go, Vector2 delta)
    {
        if (_isOnDrag && !_isInDrag)
        {
            _isOnDrag = false;
            if (delta.x > 0)
            {
                _isDragLeft = false;
                --_currentZhangjieIndex;
                if (_currentZhangjieIndex < 0)
                    _currentZhangjieIndex = _listZhangjie.Count + _currentZhangjieIndex;
            }
            else if (delta.x < 0)
            {
                _isDragLeft = true;
                ++_currentZhangjieIndex;
                if (_currentZhangjieIndex >= _listZhangjie.Count)
                    _currentZhangjieIndex = 0;
            }
            // Tweens must be enabled before DragZhangjieEffect, since SetTween* copies this flag
            // into each tween's enabled state.
            _isTweenEnable = true;
            // Tweens are set up from the old front slot; only then is the front slot turned, the
            // panels refilled and depths restacked around the new front.
            DragZhangjieEffect();
            SetNewTopIndex();
            SetZhangjieData();
            SetNewDepth();
        }
    }

    /// <summary>
    /// Stores the chosen stage and opens the enemy info panel, passing this panel as the one to
    /// hide and to return to.
    /// </summary>
    void ZhanduiChuzheng()
    {
        VIPConfig vipconfig = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP);
        PawnManager.MainPlayer.FubenManager.SetSelectFubenInfo(_currentGuankaId);
        SUIPanelMobile.EnableHidePanel = this;
        SUIEnemyInfoPanel.BackClickPanel = this;
        PlayerPawnDef.MaxFightPlayerNum = PlayerPawnDef.MaxFightFubenPlayerNum;
        SUIManager.Instance.ShowUIPanel(typeof(SUIEnemyInfoPanel));
    }

    //挑战boss，进入战斗地区
    void YingxiongChuangguan(GameObject go)
    {
        // Head is later sent into battle as the only pawn ID, so zero or less stops here with a
        // tooltip.
        if (PawnManager.MainPlayer.GetUserInfo().Head <= 0)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000079), SUIAnchorType.Center, null);
            return;
        }

        PawnManager.MainPlayer.FubenManager.SetSelectFubenInfo(_currentGuankaId);
        // Needs enough action points for one attempt at the stage selected just above.
        if (!PawnManager.MainPlayer.CheckCurFubenXingDongLi(1))
        {
            SUITool.IsShowXingDongLiInfos();
            return;
        }

        VIPConfig vipconfig = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP);
        // Subscribed before the request goes out so the reply cannot be missed.
        BattleRequestResult_S2C.Received += HandleBattleRequestResultReceived;

        // Clears the team so the request below carries only the Head pawn.
        PawnManager.MainPlayer.ClearFightPawnObj(PawnManager.MainPlayer.m_FightType);
        PawnManager.MainPlayer.AddFightPawnObj(PawnManager.MainPlayer.GetUserInfo().Head, PawnManager.MainPlayer.m_FightType);

        //network连接战斗
        NetManager.SetNeedMsgType(typeof(BattleRequestResult_S2C));
        BattleRequest_C2S.Send(PawnManager.MainPlayer.SelectFubenID, PawnManager.MainPlayer.GetCurFightPawnIDs(), 0);
    }

    void GuankaClick(GameObject go)
    {
        // Copies the front slot into the static field for use by other code.
        currentTopIndex = _currentTopIndex;
        // go is the bg/Button; two parents up is the grid child whose GuankaId SetSingleGuanka
        // wrote.
        _currentGuankaId = go.transform.parent.parent.GetComponent<AssistGuanka>().GuankaId;
        ZhanduiChuzheng();
    }

    /// <summary>
    /// Both branches compute the same wrapped neighbours. Example: 4 chapters at index 0 gives left
    /// 3 and right 1; with one chapter, all three panels show chapter 0.
    /// </summary>
    void SetZhangjieData()
    {
        if (_isDragLeft)
        {
            int left = _currentZhangjieIndex - 1;
            int right = _currentZhangjieIndex + 1;
            if (left < 0)
            {
                left = _listZhangjie.Count + left;
            }
            if (right >= _listZhangjie.Count)
            {
                right = 0;
            }
            SetSingleZhangjie(_panelZhangjie[GetLeftIndex()], left);
            SetSingleZhangjie(_panelZhangjie[_currentTopIndex], _currentZhangjieIndex);
            SetSingleZhangjie(_panelZhangjie[GetRightIndex()], right);
        }
        else
        {
            int left = _currentZhangjieIndex - 1;
            int right = _currentZhangjieIndex + 1;
            if (left < 0)
            {
                left = _listZhangjie.Count + left;
            }
            if (right >= _listZhangjie.Count)
            {
                right = 0;
            }
            SetSingleZhangjie(_panelZhangjie[GetLeftIndex()], left);
            SetSingleZhangjie(_panelZhangjie[_currentTopIndex], _currentZhangjieIndex);
            SetSingleZhangjie(_panelZhangjie[GetRightIndex()], right);
        }
        // Must follow the panel writes, because these two read _currentZhangjiePawnInfo, which
        // SetSingleZhangjie sets for the chapter in front.
        SetGuankaData();
        RefreshCurPawnHunPoShiToday();
    }
    
	//刷新副本副本对应武将的魂魄石
    void RefreshCurPawnHunPoShiToday()
    {
		VIPConfig vipconfig = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP);
		// Reads as hero name, label, then today's drops of that hero's HunBoDan item over the VIP
		// cap. Example: 3 drops with a cap of 10 gives 3/10.
		UILabel_Count.text = NameManager.FindNameById(_currentZhangjiePawnInfo.ID) + NameManager.FindNameById(9900) + ":" + GetLianWuChangDrop(_currentZhangjiePawnInfo.HunBoDan) + "/" + vipconfig.HunposhiShangxian;
    }

    void SetSingleZhangjie(UIPanel panel, int index)
    {
        // Wraps by a single step: -1 becomes the last chapter and Count becomes 0.
        if (index < 0)
        {
            index = _listZhangjie.Count - 1;
        }
        else if (index > _listZhangjie.Count - 1)
        {
            index = 0;
        }
        List<FubenConfig> vecChildren = _dicFuben[_listZhangjie[index]];
        // The chapter's hero is the boss of its first stage.
        PawnInfoConfig pawnInfo = DataTemplate<PawnInfoConfig>.GetData(vecChildren.First().FuBenBOSSIDHao);
        if (index == _currentZhangjieIndex)
        {
            _currentZhangjiePawnInfo = pawnInfo;
        }

        // The type sprite depends on ID / 100. Example: 215 gives 2 and ui_lwc_min. Values other
        // than 1 to 3 leave the sprite unchanged.
        if (pawnInfo.ID / 100 == 1) panel.transform.Find("WJType").GetComponent<UISprite>().spriteName = "ui_lwc_wu";
        else if (pawnInfo.ID / 100 == 2) panel.transform.Find("WJType").GetComponent<UISprite>().spriteName = "ui_lwc_min";
        else if (pawnInfo.ID / 100 == 3) panel.transform.Find("WJType").GetComponent<UISprite>().spriteName = "ui_lwc_zhi";

        panel.transform.Find("zhangjieName").GetComponent<UILabel>().text = NameManager.FindNameById(vecChildren.First().ZhangjieName);

        Transform wujiang = panel.transform.Find("HeadGrid/WuJiang1");
        wujiang.Find("HeadIcon").GetComponent<UISprite>().spriteName = pawnInfo.HeadIcon1;
        wujiang.Find("Name").GetComponent<UILabel>().text = NameManager.FindNameById(pawnInfo.Name);
        // Checks whether the player already owns a pawn with this hero's ID.
        PawnObj wu = PawnManager.MainPlayer.GetPlayers().Where(item => item.PawnID == pawnInfo.ID).FirstOrDefault();
        if (wu != null)
        {

            wujiang.Find("Get").SetActiveByNGUITools( true );
            wujiang.Find("HeadIcon").GetComponent<UISprite>().color = Color.white;

            // Looks up the row for the next quality step above the owned pawn's current one.
            ixtador.Lunhui info = DataTemplate<ixtador.Lunhui>.GetData(pawnInfo.ID, wu.Quality + 1);

            int hunposhiNumber = PawnManager.MainPlayer.GetWujiangHunposhi(wu.PawnInfo.HunBoDan).Count;
            if (info != null)
            {
                // The text shows that row's Quality plus one, next to held stones over the stones
                // that row requires.
                int quality = info.Quality + 1;
                panel.transform.Find("Label1").GetComponent<UILabel>().text = NameManager.FindNameById(10000115) + quality + NameManager.FindNameById(10000116);
                panel.transform.Find("Label1/Label1").GetComponent<UILabel>().text = hunposhiNumber + "/" + info.LunHuiRuQiuWuJiangHunBoDan;
            }
            else
            {
                // With no next-step row, a fixed text and 1/1 are shown.
                panel.transform.Find("Label1").GetComponent<UILabel>().text = NameManager.FindNameById(10000129);
                panel.transform.Find("Label1/Label1").GetComponent<UILabel>().text = "1/1";
            }
            panel.transform.Find("Label1").SetActiveByNGUITools(true);
            panel.transform.Find("Label1/Label1").SetActiveByNGUITools(true);

           

        }
        else
        {
            // Unowned heroes hide the owned marker and the progress labels.
            wujiang.Find("Get").SetActiveByNGUITools(false);
            panel.transform.Find("Label1").SetActiveByNGUITools(false);
            panel.transform.Find("Label1/Label1").SetActiveByNGUITools(false);
        }
       
    }

    void SetGuankaData()
    {
        // Chapter in front, which SetZhangjieData has just drawn.
        int arrIndex = _listZhangjie[_currentZhangjieIndex];
        List<FubenConfig> vecChildren = _dicFuben[arrIndex];
        if (vecChildren == null)
            return;

        for (int i = 0; i < vecChildren.Count; i++)
        {
            int cishu = vecChildren[i].Cishu;
            // Only stages with Cishu -2, -3 or -4 have a grid slot; others are skipped.
            if (cishu > -2 || cishu < -4)
                continue;
            SetSingleGuanka(vecChildren[i]);
        }
    }

    void SetSingleGuanka(FubenConfig guanka)
    {
        // Maps Cishu to a grid child: -2 gives 0, -3 gives 1 and -4 gives 2.
        int index = (-guanka.Cishu) - 2;
        Transform guankaObj = UIGrid_GridGuanka.transform.GetChild(index);
        guankaObj.GetComponent<AssistGuanka>().GuankaId = guanka.ID;
        guankaObj.Find("bg/bg/Label").GetComponent<UILabel>().text = NameManager.FindNameById(guanka.GuankaName);
        // Slots 0 and 1 show the front hero's two head icons, and slot 2 shows a fixed sprite.
        if (index == 0)
            guankaObj.Find("bg/bg/Sprite").GetComponent<UISprite>().spriteName = _currentZhangjiePawnInfo.HeadIcon1;
        else if (index == 1)
            guankaObj.Find("bg/bg/Sprite").GetComponent<UISprite>().spriteName = _currentZhangjiePawnInfo.HeadIcon2;
        else if (index == 2)
            guankaObj.Find("bg/bg/Sprite").GetComponent<UISprite>().spriteName = "ui_wenhao";
    }
    #endregion events


    #region drag
    /// <summary>
    /// Uses _currentTopIndex from before SetNewTopIndex turns it: the front panel leaves, one
    /// neighbour comes forward and the other moves across at small scale.
    /// </summary>
    void DragZhangjieEffect()
    {
        Top2Bottom();
        Bottom2Top();
        Bottom2Bottom();
    }

    void Top2Bottom()
    {
        // The front panel goes to the left spot on a leftward drag and to the right spot
        // otherwise, shrinking and fading to _alphaSmall.
        SetTweenPosition(_currentTopIndex, _vcTop, (_isDragLeft == true) ? _vcLeft : _vcRight);
        SetTweenScale(_currentTopIndex, Vector3.one, _vcScaleSmall);
        SetTweenAlpha(_currentTopIndex, 1.0f, _alphaSmall);
    }

    void Bottom2Top()
    {
        int index = 0;
        // The panel coming forward is the next slot on a leftward drag and the previous one
        // otherwise, wrapped within 0..2. Example: front 2 with a leftward drag gives 3, which
        // wraps to 0.
        index = _isDragLeft ? _currentTopIndex + 1 : _currentTopIndex - 1;
        if (index < 0)
            index = 2;
        else if (index > 2)
            index = 0;
        SetTweenPosition(index, _isDragLeft == true ? _vcRight : _vcLeft, _vcTop);
        SetTweenScale(index, _vcScaleSmall, Vector3.one);
        SetTweenAlpha(index, _alphaSmall, 1.0f);
    }

    void Bottom2Bottom()
    {
        int index = 0;
        // The remaining panel stays small and faded and ends on the side opposite to where the old
        // front panel went.
        index = _isDragLeft ? _currentTopIndex - 1 : _currentTopIndex + 1;
        if (index < 0)
            index = 2;
        else if (index > 2)
            index = 0;
        SetTweenPosition(index, _vcTop, _isDragLeft == true ? _vcRight : _vcLeft);
        SetTweenScale(index, _vcScaleSmall, _vcScaleSmall);
        SetTweenAlpha(index, _alphaSmall, _alphaSmall);
    }

    /// <summary>
    /// Unlocks dragging and reloads the timer for the next tween.
    /// </summary>
    void DragEnd()
    {
        _isInDrag = false;
        _isTweenEnable = false;
        _tempDuration = _tweenDuration;
    }

    /// <summary>
    /// Matches Bottom2Top: on a leftward drag the slot after the front becomes the front, wrapping
    /// 2 to 0; otherwise the slot before it, wrapping 0 to 2.
    /// </summary>
    void SetNewTopIndex()
    {
        if (_isDragLeft)
        {
            ++_currentTopIndex;
            if (_currentTopIndex > 2)
                _currentTopIndex = 0;
        }
        else
        {
            --_currentTopIndex;
            if (_currentTopIndex < 0)
                _currentTopIndex = 2;
        }
    }

    void SetNewDepth()
    {
        _panelZhangjie[_currentTopIndex].depth = _maxDepth - 1;
        // The front panel is drawn highest; of the side panels, the one that just moved across
        // (right after a leftward drag, left otherwise) goes lowest.
        _panelZhangjie[GetLeftIndex()].depth = _maxDepth - (!_isDragLeft ? 3 : 2);
        _panelZhangjie[GetRightIndex()].depth = _maxDepth - (!_isDragLeft ? 2 : 3);
    }

    int GetLeftIndex()
    {
        // Slot before the front, wrapping 0 to 2.
        int index = _currentTopIndex - 1;
        if (index < 0)
            index = 2;
        return index;
    }

    int GetRightIndex()
    {
        // Slot after the front, wrapping 2 to 0.
        int index = _currentTopIndex + 1;
        if (index > 2)
            index = 0;
        return index;
    }

    void SetTweenPosition(int index, Vector3 from, Vector3 to)
    {
        _tpZhangjie[index].from = from;
        _tpZhangjie[index].to = to;
        _tpZhangjie[index].duration = _tweenDuration;
        _tpZhangjie[index].enabled = _isTweenEnable;
        // Restarts the tween from its from value with the new settings; the same applies to scale
        // and alpha below.
        _tpZhangjie[index].ResetToBeginning();
    }

    void SetTweenScale(int index, Vector3 from, Vector3 to)
    {
        _tsZhangjie[index].from = from;
        _tsZhangjie[index].to = to;
        _tsZhangjie[index].duration = _tweenDuration;
        _tsZhangjie[index].enabled = _isTweenEnable;
        _tsZhangjie[index].ResetToBeginning();
    }

    void SetTweenAlpha(int index, float from, float to)
    {
        _taZhangjie[index].from = from;
        _taZhangjie[index].to = to;
        _taZhangjie[index].duration = _tweenDuration;
        _taZhangjie[index].enabled = _isTweenEnable;
        _taZhangjie[index].ResetToBeginning();
    }

    void BtnZhangjieLeftClick(GameObject go)
    {
        // Acts like a rightward drag (previous chapter). The flag is raised only around the call,
        // so the click passes the press check but is still ignored while a tween runs.
        _isOnDrag = true;
        Zhangjie_OnDrag(null, new Vector2(1.0f, 0.0f));
        _isOnDrag = false;
    }

    void BtnZhangjieRightClick(GameObject go)
    {
        // Acts like a leftward drag (next chapter).
        _isOnDrag = true;
        Zhangjie_OnDrag(null, new Vector2(-1.0f, 0.0f));
        _isOnDrag = false;
    }

	void BtnCloseClick(GameObject go)
	{
		ClosePanel();
		// After closing, the hero panel opens if a new hero was flagged or a jump type is set.
		if (GetNewWujiang > 0 || (int)GameLogic.TiaoZhuan_Type != 0)
		{
			SUIManager.Instance.ShowUIPanel(typeof(SUIDianJiangTaiPanel));
		}
	}
	#endregion drag

	public void HandleBattleRequestResultReceived(BattleRequestResult_S2C obj, object data)
	{
		// Only result 1 acts; other results leave the processing overlay and the scene unchanged.
		if (obj.Result == 1)
		{
			SUIProcessing.Disable();
            // Seeds both the drop roll and the fight's random generator from the same server seed.
            BattleDrop.FubenDropSeed = obj.DropSeed;
            BattleStage.FightSeed = new SRandom(obj.DropSeed);
			StartFightLianwuchang ();
		}
	}
    
    void StartFightLianwuchang()
    {
        // Auto-fight starts off but may be switched on.
        BattleStage.AutoFight = false;
        BattleStage.CanSetAutoFight = true;

        PawnManager.MainPlayer.LeavePublicScene();
        LocalLogic.SetGameState(LocalLogic.GameState.GAME_IN_FuBen_TEAM);
        // Loads the selected stage's map and opens the battle HUD panel there.
        Globals.Instance.SceneManager.ChangeScene(PawnManager.MainPlayer.FubenManager.SelectFuben.MapResName, true, typeof(SUIBattleHUDPanel));
    }

    /// <summary>
    /// Static helper that clicks the first grid stage on the live panel, if that slot has a stage
    /// ID above zero.
    /// </summary>
    public static void GameLogicHelpLianwuchang()
    {
        if (Instance == null)
        { 
            return; 
        }

        Transform guankaObj = Instance.UIGrid_GridGuanka.transform.GetChild(0);
        if (guankaObj == null)
        {
            return;
        }
        AssistGuanka assist = guankaObj.GetComponent<AssistGuanka>();
        if (assist != null && assist.GuankaId > 0)
        {
            // Passes the slot's bg/Button so that GuankaClick's two-parent climb lands back on
            // guankaObj.
            Instance.GuankaClick(guankaObj.transform.Find("bg/Button").gameObject);
        }
    }


    
        /// <summary>
        /// Working references to the chosen slot's dictionary and key list; the display methods
        /// read these, not the slots.
        /// </summary>
        Dictionary<int, List<FubenConfig>> _dicFuben;
        List<int> _listZhangjie = new List<int>();
        /// <summary>
        /// Position in _listZhangjie of the chapter in front.
        /// </summary>
        int _currentZhangjieIndex;
        /// <summary>
        /// Carousel panels; _currentTopIndex names the one in front and the tween arrays share its
        /// indices.
        /// </summary>
        UIPanel[] _panelZhangjie = new UIPanel[3];
        TweenPosition[] _tpZhangjie = new TweenPosition[3];
        TweenScale[] _tsZhangjie = new TweenScale[3];
        TweenAlpha[] _taZhangjie = new TweenAlpha[3];
        /// <summary>
        /// Boss pawn of the chapter in front; read by the stage icons and the count label.
        /// </summary>
        PawnInfoConfig _currentZhangjiePawnInfo;

        int _currentGuankaId;
        int _arrCount = 4;
        List<List<int>> _arrListZhangjie = new List<List<int>>();
        List<Dictionary<int, List<FubenConfig>>> _arrDicFuben = new List<Dictionary<int, List<FubenConfig>>>();
        /// <summary>
        /// Placeholder until Awake reads the side panel's real scale.
        /// </summary>
        Vector3 _vcScaleSmall = new Vector3(0.7f, 0.7f, 1.0f);
        /// <summary>
        /// Alpha of the two side panels.
        /// </summary>
        float _alphaSmall = 0.9f;

        /// <summary>
        /// One below the drag panel's depth; the chapter panel depths are computed down from it.
        /// </summary>
        int _maxDepth;
        int _currentTopIndex;
        public static int currentTopIndex;
        Vector3 _vcLeft;
        Vector3 _vcTop, _vcRight;
        /// <summary>
        /// Press flag, tween-running lock, last drag direction and tween enable.
        /// </summary>
        bool _isOnDrag;
        bool _isInDrag;
        bool _isDragLeft;
        bool _isTweenEnable;
        /// <summary>
        /// Seconds left in the current tween lock; DragEnd reloads it from _tweenDuration.
        /// </summary>
        float _tempDuration;
        float _tweenDuration = 0.6f;

        /// <summary>
        /// Read from the common config in Awake.
        /// </summary>
        int _refreshInterval;
        int _refreshTime;
        int _refreshCostYuanbao;
        TimeSpan _tempTimeSpan;
}
