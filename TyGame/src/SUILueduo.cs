/*
 * Drives a panel that shows up to five LueduoTarget opponents, a list of up to 50 past Lueduo
 * records, a three-name ranking, the defending lineup and ZiZhong counts. Server replies and game
 * events go to static handlers. These store the data in static fields and then redraw the live
 * panel through Instance, if one exists. InitPanel registers the record and event handlers. Awake
 * looks up components, sets Instance and subscribes to the target reply. Start creates the item
 * slots and only then sends the first target request, because the reply handler indexes those
 * slots. Challenging a target checks the LueduoCount against a VIP-based limit, and past that
 * limit it asks the player to confirm a stamina cost first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SG;
using ixtador;
using Ty;


[PanelAttribute("UILueDuo")]
public class SUILueduo : SUIPanelMobile
{
	public static SUILueduo Instance
	{
		get { return instance; }
		set { instance = value; }
	}
	#region 名称定义
	#endregion

    #region 组件变量
    UIButton UIButton_BtnClose;
    UIButton UIButton_BtnChange;
    UIButton UIButton_btnGenghuanZhenrong;
    UIButton UIButton_BtnDuiZhanJiLu;
    UIButton UIButton_BtnDuiHuan;
    UIButton UIButton_BtnYingXiongBang;
    UIButton UIButton_BtnGuiZeShuoMing;
    UIGrid UIGrid_gridEnemy;
    #endregion

    /// <summary>
    /// Both arrays have one slot per defending pawn, and Awake fills them from the BtEneny children
    /// of UIGrid_gridEnemy.
    /// </summary>
    UISprite[] _arrFangshouSprite = new UISprite[PlayerPawnDef.MaxFightSPNOther];
    UISprite[] _arrFangshouSpriteBG = new UISprite[PlayerPawnDef.MaxFightSPNOther];

    UILabel MianFeiNumber;
	UILabel CurZiZhong;
	UILabel _lblPaiming1;
	UILabel _lblPaiming2;
	UILabel _lblPaiming3;
	/// <summary>
	/// The static lists and targets outlive any panel instance, so data received while no panel is
	/// open is still there when the next one opens.
	/// </summary>
	static List<ixtador.LueduoTarget> LueduoTargetList;
	
	public static ixtador.LueduoTarget CurLueduoTarget;
	
	UnityEngine.Object m_ItemPre, m_ItemJiLuPre;
	
	UIGrid PlayerGrid;
	UIGrid JLGrid;
	
	GameObject JJC;
	GameObject DuiZhanJiLu;
	UIButton BtnDuiZhanJiLu;
	UIButton BtnYingXiongBang;
	UIButton BtnDuiHuan;
	List<SUIJJCItem> TargetItems;
	UIButton BtnBackDZJL;
	List<SUILueDuoJiLuItem> JiLuItems;
	static List<ixtador.LueduoJiluWithTargetUserInfo> CurJiLuInfoList;
	public static ixtador.LueduoJiluWithTargetUserInfo CurJiLuInfo;
	/// <summary>
	/// Awake sets this from the current VIP level's LueduoCishu, and it is compared with
	/// UserInfo2.LueduoCount.
	/// </summary>
	static int TiaoZhanCiShu;
	static int LueDuoXiaoHaoTiLi;
	public static int LueDuoLingQuTiLi; //掠夺刚开始就应该可以获取到“掠夺领取体力”的值
	static SUILueduo instance;
	bool bInitDuiZhanJiLu;
	public static int CurLueDuoZiZhong;
	public static bool DuiHuanToday;

    public SUILueduo()
    {
    }

    static SUILueduo()
    {
    }

    /// <summary>
    /// Registers static handlers and reads the stamina values from config, so it must run before
    /// any challenge prompt uses LueDuoXiaoHaoTiLi; OnDestroy does not remove these subscriptions.
    /// </summary>
    public static void InitPanel()
    {
        ixtador.LueduoJilu_S2C.Received += new LueduoJilu_S2C.ReceiveHandler(LueduoJilu_S2C_Received);
        ixtador.LueduoPaiming_S2C.Received += new LueduoPaiming_S2C.ReceiveHandler(ArenaPaiHangBang_S2C_Received);
        LueDuoXiaoHaoTiLi = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.LueDuoXiaoHaoTiLi);
        LueDuoLingQuTiLi = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.BeiLueDuoLingQuTiLi);
        EventManager.Subscribe(SCEvent.User_ZiZhongProduct, UpdatePlayerLueDuoZiZhong);
        EventManager.Subscribe(SCEvent.User_ZiZhong, UpdatePlayerZiZhong);
        EventManager.Subscribe(SCEvent.User_PaiHangBang, UpdatePlayerPaiHangBang);
    }

    static void UpdatePlayerPaiHangBang(params object[] args)
    {
        if (Instance != null)
        {
            // Other ranking types also raise this event, so only the Lueduo_Zizhong board
            // refreshes the three name labels.
            if ((int)args[0] == (int)Paihangbang.Lueduo_Zizhong)
                Instance.InitLueDuoPaiHangBangItems();
        }
    }

    private static void ArenaPaiHangBang_S2C_Received(LueduoPaiming_S2C obj, object data)
    {
    }

    /// <summary>
    /// Merges new records into the stored list instead of replacing it, so repeated replies build
    /// up a history.
    /// </summary>
    static void LueduoJilu_S2C_Received(ixtador.LueduoJilu_S2C obj, object data)
    {
        if (obj.JiluList == null) return;
        if (CurJiLuInfoList == null)
            CurJiLuInfoList = obj.JiluList;
        else
            CurJiLuInfoList.AddRange(obj.JiluList);

        // Sorts newest first by Jilu.Time and keeps 50, the same number of rows
        // InitDuiZhanJiLuItems creates; for example, 40 stored plus 20 received leaves the 50
        // newest.
        CurJiLuInfoList = CurJiLuInfoList.OrderByDescending(item => item.Jilu.Time).Take(50).ToList();
        if (Instance == null) return;
        Instance.RefreshDuiZhanJiLu();
    }

    static void LueduoFindTarget_S2C_Received(ixtador.LueduoFindTarget_S2C obj, object data)
    {
        // A null or empty reply still replaces the stored list, but it leaves the visible slots as
        // they were.
        if (LueduoTargetList != null)
            LueduoTargetList.Clear();
        LueduoTargetList = obj.Targets;
        if (Instance == null) return;
        SUIProcessing.Disable();
        if (LueduoTargetList != null && LueduoTargetList.Count > 0)
            Instance.UpdateJJCItems();
    }

    void UpdateJJCItems()
    {
        if (LueduoTargetList == null) return;
        ixtador.LueduoTarget target;
        int count = LueduoTargetList.Count;
        // Five matches the number of slots InitJJCItems creates, so any targets after the fifth
        // are not shown.
        for (int i = 0; i < 5; ++i)
        {
            if (i < count)
            {
                target = LueduoTargetList[i];
                TargetItems[i].SetActiveByNGUITools(true, true);
                TargetItems[i].InitLueDuoItem(target, BtnTiaoZhanClick);
            }
            else
            {
                TargetItems[i].SetActiveByNGUITools(false, true);
            }
        }
        // In NGUI, repositionNow lays out the grid on its next update instead of right away.
        PlayerGrid.repositionNow = true;
    }

    /// <summary>
    /// Shows the record view over the main view; BtnBackDZJL_Clicked hides it again and shows JJC.
    /// </summary>
    void BtnDuiZhanJiLu_Clicked(GameObject go)
    {
        if (!bInitDuiZhanJiLu)
            RefreshDuiZhanJiLu();
        DuiZhanJiLu.SetActive(true);
    }

    void RefreshDuiZhanJiLu()
    {
        // With no records, the rows keep whatever state they had before, which is all hidden after
        // InitDuiZhanJiLuItems.
        if (CurJiLuInfoList == null || CurJiLuInfoList.Count == 0) return;
        SUILueDuoJiLuItem item;
        for (int i = 0; i < JiLuItems.Count; ++i)
        {
            item = JiLuItems[i];
            if (item == null) continue;
            if (i < CurJiLuInfoList.Count)
            {
                item.InitDuiZhanJiLuItem(CurJiLuInfoList[i]);
                item.SetActiveByNGUITools(true, true);
            }
            else
            {
                item.SetActiveByNGUITools(false, true);
            }
        }
        // Reposition lays out at once, so hidden rows leave no gaps.
        JLGrid.Reposition();
    }

    void BtnTiaoZhanClick(SUIJJCItem Item)
    {
        // The static target is set before any check because RefreshTiaoZhanInfos, which may run
        // later from the dialog callback, reads it.
        CurLueduoTarget = Item.LueDuoTarget;
        if (Instance == null || CurLueduoTarget == null) return;
        // Once the count reaches the limit, a challenge needs confirmation; for example, with a
        // limit of 5 and a count of 5, the dialog shows the stamina cost.
        if (PawnManager.MainPlayer.UserInfo2.LueduoCount >= TiaoZhanCiShu)
        {
            // The prompt is built from two named texts around LueDuoXiaoHaoTiLi, and OK calls
            // MakeSureUserTiLiLueDuo.
            SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000125) + LueDuoXiaoHaoTiLi + NameManager.FindNameById(10000126) + "?",
                NameManager.FindNameById(10000052),
                NameManager.FindNameById(10000053),
                MakeSureUserTiLiLueDuo);
        }
        else
        {
            Instance.RefreshTiaoZhanInfos();
        }
    }

    /// <summary>
    /// The fight opens only when Xingdongli is at least the cost. With a cost of 5, stamina
    /// of 4 or less returns without opening the fight.
    /// </summary>
    void MakeSureUserTiLiLueDuo()
    {
        if (PawnManager.MainPlayer.UserInfo2.Xingdongli <= 0)
        {
            return;
        }
        else
        {
            if (PawnManager.MainPlayer.UserInfo2.Xingdongli >= LueDuoXiaoHaoTiLi)
            {
                Instance.RefreshTiaoZhanInfos();
            }
        }
    }

    void RefreshTiaoZhanInfos()
    {
        SUIFightTarget.ShowFightTarget(CurLueduoTarget, this);
    }

    #region OnDestroy
    /// <summary>
    /// Clears instance first so that static handlers running after this point skip the UI, then
    /// unsubscribes each handler that Awake attached.
    /// </summary>
    protected override void OnDestroy()
    {
        instance = null;

        UIButton_btnGenghuanZhenrong.Clicked -= this.BtnGenghuanZhenrongClick;
        UIButton_BtnClose.Clicked -= this.UIButton_BtnClose_Clicked;
        BtnDuiHuan.Clicked -= BtnZizhongDuihuanClick;
        BtnDuiZhanJiLu.Clicked -= BtnDuiZhanJiLu_Clicked;
        BtnBackDZJL.Clicked -= BtnBackDZJL_Clicked;
        UIButton_BtnChange.Clicked -= this.UIButton_BtnChange_Clicked;
        UIButton_BtnGuiZeShuoMing.Clicked -= UIButton_BtnGuiZeShuoMing_Clicked;

        BtnYingXiongBang.Clicked -= BtnYingXiongBang_Clicked;
        ixtador.LueduoFindTarget_S2C.Received -= LueduoFindTarget_S2C_Received;
        EventManager.UnSubscribe(SCEvent.User_LueDuoCount, UpdateLueDuoCiShu);

        SUIFightTarget.CloseLueDuoTarget();
        m_ItemPre = null;
        m_ItemJiLuPre = null;
        base.OnDestroy();
    }
    #endregion

    protected override void Awake()
    {
        base.Awake();
        // Must run before the sprite loop below, because that loop reads UIGrid_gridEnemy, which
        // TyGetComponents sets.
        TyGetComponents();

        // Set only after the components are found, because the static handlers use Instance as
        // soon as it is non-null.
        Instance = this;
        PawnManager.MainPlayer.m_FightType = EFightType.Lueduo;
        TiaoZhanCiShu = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).LueduoCishu;
        JJC = GetGameObject("BG/JJC");
        BtnDuiHuan = JJC.GetComp<UIButton>("BtnDuiHuan");
        BtnDuiHuan.Clicked += BtnZizhongDuihuanClick;
        PlayerGrid = GetComp<UIGrid>("BG/JJC/wanjia/PlayerGrid");
        JLGrid = GetComp<UIGrid>("BG/DuiZhanJiLu/Scroll View/Grid");
        MianFeiNumber = GetComp<UILabel>("BG/JJC/bg3/Label");
        CurZiZhong = GetComp<UILabel>("BG/JJC/Labelrongyu/number");

        for (int i = 0; i < PlayerPawnDef.MaxFightSPNOther; i++)
        {
            _arrFangshouSprite[i] = UIGrid_gridEnemy.transform.Find("BtEneny" + (i + 1).ToString() + "/Sprite").GetComponent<UISprite>();
            _arrFangshouSpriteBG[i] = UIGrid_gridEnemy.transform.Find("BtEneny" + (i + 1).ToString() + "/Background").GetComponent<UISprite>();
        }

        UIButton_btnGenghuanZhenrong.Clicked += this.BtnGenghuanZhenrongClick;
        UIButton_BtnClose.Clicked += this.UIButton_BtnClose_Clicked;

        BtnDuiZhanJiLu = GetComp<UIButton>("BG/JJC/BtnDuiZhanJiLu");
        BtnDuiZhanJiLu.Clicked += BtnDuiZhanJiLu_Clicked;
        BtnYingXiongBang = GetComp<UIButton>("BG/JJC/BtnYingXiongBang");
        BtnYingXiongBang.Clicked += BtnYingXiongBang_Clicked;
        DuiZhanJiLu = GetGameObject("BG/DuiZhanJiLu");
        BtnBackDZJL = DuiZhanJiLu.GetComp<UIButton>("BtnBack");
        BtnBackDZJL.Clicked += BtnBackDZJL_Clicked;

        UIButton_BtnChange.Clicked += this.UIButton_BtnChange_Clicked;
        UIButton_BtnGuiZeShuoMing.Clicked += UIButton_BtnGuiZeShuoMing_Clicked;

        _lblPaiming1 = GetComp<UILabel>("BG/JJC/bg4/player1/Label");
        _lblPaiming2 = GetComp<UILabel>("BG/JJC/bg4/player2/Label");
        _lblPaiming3 = GetComp<UILabel>("BG/JJC/bg4/player3/Label");

        EventManager.Subscribe(SCEvent.User_LueDuoCount, UpdateLueDuoCiShu);
        InitFangyuZhenrong();
        // Subscribed here, in Awake, so the handler is already in place when Start sends the first
        // LueduoFindTarget request.
        ixtador.LueduoFindTarget_S2C.Received += LueduoFindTarget_S2C_Received;

        // Fills the names now only if the ranking is already loaded; otherwise
        // UpdatePlayerPaiHangBang fills them when the User_PaiHangBang event arrives.
        if (SUIPaiHangBangPanel.CheckPaiHangBangInfoRefreshed(Paihangbang.Lueduo_Zizhong))
        {
            InitLueDuoPaiHangBangItems();
        }
    }

    /// <summary>
    /// Writes up to three names; a short list or a null entry leaves that label's current text
    /// unchanged.
    /// </summary>
    void InitLueDuoPaiHangBangItems()
    {
        var list = SUIPaiHangBangPanel.GetUserPaihangbang(Paihangbang.Lueduo_Zizhong);
        if (list == null) return;
        if (list.Count > 0 && list[0] != null)
        {
            _lblPaiming1.text = list[0].UserInfo.Name;
        }

        if (list.Count > 1 && list[1] != null)
        {
            _lblPaiming2.text = list[1].UserInfo.Name;
        }

        if (list.Count > 2 && list[2] != null)
        {
            _lblPaiming3.text = list[2].UserInfo.Name;
        }
    }

    protected override void Start()
    {
        base.Start();
        // Slots have to exist before the request, because the reply handler writes into
        // TargetItems by index.
        InitJJCItems();
        ixtador.LueduoFindTarget_C2S.Send();
        InitDuiZhanJiLuItems();

        UpdateLueDuoInfo();
    }

    void InitJJCItems()
    {
        // The loaded prefab is cached on the panel and reused until OnDestroy clears it.
        if (m_ItemPre == null)
            m_ItemPre = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_JJCPlayer", false, typeof(GameObject));
        TargetItems = new List<SUIJJCItem>();
        SUIJJCItem scp;
        for (int i = 0; i < 5; ++i)
        {
            scp = ((GameObject)GameObject.Instantiate(m_ItemPre)).GetComponent<SUIJJCItem>();
            // A clone without SUIJJCItem is skipped and not added to TargetItems.
            if (scp == null) continue;
            scp.transform.parent = PlayerGrid.transform;
            scp.transform.localPosition = Vector3.zero;
            scp.transform.localScale = Vector3.one;
            scp.name = SUITool.CreateItemName("Target", 3, i);
            TargetItems.Add(scp);
        }

        foreach (var item in TargetItems)
        {
            item.SetActiveByNGUITools(false, true);
        }
    }

    void InitDuiZhanJiLuItems()
    {
        if (m_ItemJiLuPre == null)
            m_ItemJiLuPre = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_DuiZhanJiLu_LD", false, typeof(GameObject));
        JiLuItems = new List<SUILueDuoJiLuItem>();
        // Fifty rows, matching the Take(50) cap on CurJiLuInfoList.
        for (int i = 0; i < 50; ++i)
        {
            var scp = ((GameObject)GameObject.Instantiate(m_ItemJiLuPre)).GetComponent<SUILueDuoJiLuItem>();
            if (scp == null) continue;
            scp.transform.parent = JLGrid.transform;
            scp.transform.localScale = Vector3.one;
            scp.name = SUITool.CreateItemName("JLItem", 3, i);
            scp.SetActiveByNGUITools(false, true);
            JiLuItems.Add(scp);
        }
    }

    void InitFangyuZhenrong()
    {
        List<PawnObj> _listAllPawns = PawnManager.MainPlayer.GetPlayers();
        // Keeps only those JJCFangShou fight pawns that are still in the player's full pawn list.
        List<PawnObj> _listFightPawns = PawnManager.MainPlayer.GetFightPawns(EFightType.JJCFangShou).Where(item => _listAllPawns.Contains(item)).ToList(); ;
        RefreshCurFightSelect(_listFightPawns);
    }

    /// <summary>
    /// Also passed to SUIFightSelectSub as the callback after a lineup change; slots past the list
    /// get an empty icon and the frame for 0.
    /// </summary>
    public void RefreshCurFightSelect(List<PawnObj> _listFightPawns)
    {
        for (int i = 0; i < PlayerPawnDef.MaxFightSPNOther; ++i)
        {
            if (i < _listFightPawns.Count)
            {
                _arrFangshouSprite[i].spriteName = _listFightPawns[i].m_strHeadIcon;
                _arrFangshouSpriteBG[i].spriteName = SUITool.GetPawnBiankuang(_listFightPawns[i].Jinjie);
            }
            else
            {
                _arrFangshouSprite[i].spriteName = string.Empty;
                _arrFangshouSpriteBG[i].spriteName = SUITool.GetPawnBiankuang(0);
            }
        }
    }

    #region 按钮事件

    private void BtnGenghuanZhenrongClick(GameObject go)
    {
		// Sets the selection cap before the selector opens, so it applies to that session.
		SUIFightSelectSub.MaxSelectPawnNumer = PlayerPawnDef.MaxFightMonsterNum;
        SUIFightSelectSub.ShowFightSelectSub(EFightType.JJCFangShou, RefreshCurFightSelect);
    }

    void UIButton_BtnClose_Clicked(GameObject go)
    {
        // Closes the lineup selector too, so it does not stay open after the panel is gone.
        SUIFightSelectSub.CloseFightSelectSub();
        ClosePanel();
    }

    private void UIButton_BtnChange_Clicked(GameObject go)
    {
        // Asks for new targets; the reply comes back through LueduoFindTarget_S2C_Received, which
        // refills the five slots.
        ixtador.LueduoFindTarget_C2S.Send();
    }

    void UIButton_BtnGuiZeShuoMing_Clicked(GameObject go)
    {
        SUIShuoMing.ShowShuoMing(this);
    }

    void BtnBackDZJL_Clicked(GameObject go)
    {
        DuiZhanJiLu.SetActive(false);
        JJC.SetActive(true);
    }

    void BtnYingXiongBang_Clicked(GameObject go)
    {
        SUIPaiHangBangPanel.ShowPaiHangBang(this, Paihangbang.Lueduo_Zizhong);
    }
    #endregion

    void UpdateLueDuoInfo()
    {
        UpdateLueDuoCiShu(null);
        UpdateLueDuoZiZhong();
    }

    /// <summary>
    /// The arguments are ignored, which lets UpdateLueDuoInfo pass null and the User_LueDuoCount
    /// event call it directly.
    /// </summary>
    void UpdateLueDuoCiShu(object[] objects)
    {
        // The remaining count never drops below zero; for example, a limit of 5 with LueduoCount 7
        // shows 0/5.
        MianFeiNumber.text = NameManager.FindNameById(10000090) + Math.Max(0, TiaoZhanCiShu - PawnManager.MainPlayer.UserInfo2.LueduoCount) + "/" + TiaoZhanCiShu;
    }

    void UpdateLueDuoZiZhong()
    {
        // Shows the ZiZhong count, then the ZiZhongProduct count in parentheses after a named
        // text.
        CurZiZhong.text = PawnManager.MainPlayer.ZiZhong.Count + "(" + NameManager.FindNameById(10000127) + PawnManager.MainPlayer.ZiZhongProduct.Count + ")";
    }

    static void UpdatePlayerZiZhong(object[] args)
    {
        if (Instance != null)
        {
            Instance.UpdateLueDuoZiZhong();
        }
    }

    /// <summary>
    /// Stores args[0] even with no panel open, so args[0] must be a boxed int or the cast throws.
    /// </summary>
    static void UpdatePlayerLueDuoZiZhong(object[] args)
    {
        CurLueDuoZiZhong = (int)args[0];
        if (Instance != null)
        {
            Instance.UpdateLueDuoZiZhong();
        }
    }

    void BtnZizhongDuihuanClick(GameObject go)
    {
        // These static fields are set before ShowUIPanel so the shop opens as a Zizhong shop and
        // knows which panel to hide and close.
        SUIPanelMobile.EnableHidePanel = this;
        SUIShangrenPanel.NeedCloseShowPanel = this;
        SUIShangrenPanel.ShowShangrenType = ShopType.Zizhong;
        SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
    }

    #region TranslateUIObjectName

    /// <summary>
    /// Every path is relative to this panel's root, and a renamed child in the prefab leaves that
    /// field null.
    /// </summary>
    void TyGetComponents()
    {
        UIButton_BtnClose = this.GetComponentInChilds<UIButton>("BG/JJC/BtnClose");
        UIButton_BtnChange = this.GetComponentInChilds<UIButton>("BG/JJC/BtnChange");
        UIButton_btnGenghuanZhenrong = this.GetComponentInChilds<UIButton>("BG/JJC/BtnGengHuan");
        UIButton_BtnDuiZhanJiLu = this.GetComponentInChilds<UIButton>("BG/JJC/BtnDuiZhanJiLu");
        UIButton_BtnDuiHuan = this.GetComponentInChilds<UIButton>("BG/JJC/BtnDuiHuan");
        UIButton_BtnYingXiongBang = this.GetComponentInChilds<UIButton>("BG/JJC/BtnYingXiongBang");
        UIButton_BtnGuiZeShuoMing = this.GetComponentInChilds<UIButton>("BG/JJC/bg3/BtnShuoMing");
        UIGrid_gridEnemy = this.GetComponentInChilds<UIGrid>("BG/JJC/GridEneny");
    }

    /// <summary>
    /// Sets each field assigned in TyGetComponents back to null.
    /// </summary>
    void OnDestroyComponents()
    {
        UIButton_BtnClose = null;
        UIButton_BtnChange = null;
        UIButton_btnGenghuanZhenrong = null;
        UIButton_BtnDuiZhanJiLu = null;
        UIButton_BtnDuiHuan = null;
        UIButton_BtnYingXiongBang = null;
        UIButton_BtnGuiZeShuoMing = null;
        UIGrid_gridEnemy = null;
    }
    #endregion
}
