/*
 * Runs the team selection panel that comes before a fight. Awake caches UI references, loads
 * prefabs, attaches button, toggle and network handlers, and calls Init, which builds one slot
 * item per team position and one list item per eligible owned pawn. Clicks on list items, slots
 * and squad or combo widgets add or remove pawns through PawnManager.MainPlayer, and each change
 * ends in RefreshFightPawns, which redraws slots, combo lock and commander skill view. The begin
 * button runs a per-mode check and request, and the matching reply handler calls StartFight, which
 * changes scene and sets bSelected. From then on, slot clicks, drags and the begin button serve
 * deployment on the battle field, and static GameLogicHelp methods let the guide drive the same
 * handlers through Instance.
 */
using TyGame;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ixtador;

[PanelAttribute("UIFightSelect")]
public class SUIFightSelectPanel : SUIPanelMobile
{
    /// <summary>
    /// When not null, BtnBackClick activates this panel instead of closing the current one. This
    /// class only reads it and never sets or clears it.
    /// </summary>
    public static SUIPanelMobile BackClickPanel;

    /// <summary>
    /// Owned pawns that can be picked, built once in Init. FightWujiangItems is created from it one
    /// to one and in the same order.
    /// </summary>
    private List<PawnObj> _listAllPawns = new List<PawnObj>();
    /// <summary>
    /// Either the very list _listAllPawns, assigned without copying, or a filtered ToList of it.
    /// RefreshDisplayPawns reuses list items by position in this list.
    /// </summary>
    private List<PawnObj> _listCurrentPawns = new List<PawnObj>(); //当前显示的武将列表
    /// <summary>
    /// Its order decides which slot shows each pawn: entry i goes to FightItems[i] in
    /// RefreshFightPawns.
    /// </summary>
    private List<PawnObj> _listFightPawns = new List<PawnObj>();   //参战的武将列表
    /// <summary>
    /// One slot item per PlayerPawnDef.MaxFightSelectPlayerNum position, created once in Init and
    /// only refreshed afterwards. The position in this list is the index passed to InitFightItems.
    /// </summary>
    private List<SUIFightSelectItem> FightItems = new List<SUIFightSelectItem>();
    /// <summary>
    /// One list item per pawn in _listAllPawns. Items beyond the current filter are hidden, not
    /// destroyed, so filtering never creates objects.
    /// </summary>
    private List<SUIFightWujiangSelectItem> FightWujiangItems = new List<SUIFightWujiangSelectItem>();
    /// <summary>
    /// Maps each pawn currently shown in the list to its item. RefreshDisplayPawns rebuilds it, so
    /// a pawn hidden by a role filter is absent, and squad widget clicks and guide helpers check
    /// ContainsKey before they use it.
    /// </summary>
    private Dictionary<PawnObj, SUIFightWujiangSelectItem> _dicPawnSelect = new Dictionary<PawnObj, SUIFightWujiangSelectItem>();
    /// <summary>
    /// Maps each pawn in a filled slot to its slot item, rebuilt on every RefreshFightPawns. Its
    /// Count is the team size for the full check in BtnSelectDisplayPawn and for the clearing loop
    /// in BtnBianduiAllSelectClick.
    /// </summary>
    private Dictionary<PawnObj, SUIFightSelectItem> _dicPawnButton = new Dictionary<PawnObj, SUIFightSelectItem>();

    private static GameObject _prefabWujiangSelectItem = null;
    private static GameObject preFightSelecItem = null;
    /// <summary>
    /// An instance field, so it is loaded again on every Awake. It is the template for both the
    /// squad grid and the combo grid.
    /// </summary>
    private GameObject _preBiandui = null;

    /// <summary>
    /// False while the team is edited. StartFight sets it to true, and only Awake sets it back to
    /// false.
    /// </summary>
    private bool bSelected = false;
    /// <summary>
    /// Shared by slot drags and both assist button drags. While it is set, a drag delta from any of
    /// these sources updates the current drag instead of starting a new one.
    /// </summary>
    private bool m_bDragStart = false;
    private int dwzhandouli = 0;
    /// <summary>
    /// Set to true when the player confirms the under-deployed prompt in BtnBeginFight, and false
    /// on cancel. While true, the prompt is skipped and unplaced players are removed from
    /// BattleManager.ListPlayer before the start.
    /// </summary>
    private bool isShowedPlayerCountTip = false;
    /// <summary>
    /// Cleared only by failing checks and dialog callbacks in this class. A request that is sent
    /// leaves it set for the life of the panel.
    /// </summary>
    private bool _isClickedBtnFight = false;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy. Every static helper returns without effect while it
    /// is null.
    /// </summary>
    public static SUIFightSelectPanel Instance { get; private set; }
    /// <summary>
    /// Set to true by MakeSureBeginFight once the battle starts, and to false by
    /// ReDoBattleSelectPanel.
    /// </summary>
    public bool BattleReady = false;
    /// <summary>
    /// Never assigned in this class. Init trims the saved team to it and copies it into
    /// SUIFightSelectItem.MaxFightSelectNum, and several checks compare the team size against it.
    /// </summary>
    public static int MaxSelectPawnNumer;
    /// <summary>
    /// Written from the world boss result reply. This class never reads it.
    /// </summary>
    public static bool IsWorldBossBudao; 

    /// <summary>
    /// Loaded on first use in RefreshAssistInfoSelectItems and kept for both assist lists.
    /// </summary>
    private GameObject PreZhanQiImage = null;
    /// <summary>
    /// The assist pawn chosen for each type, set from saved local data in RefreshAssistInfoItems or
    /// from a pick in ActionClickZhanQiImage. The drag handlers of each button do nothing while its
    /// field is null.
    /// </summary>
    private Wujiang _curZhanqi = null;
    private Wujiang _curZhangu = null;

    /// <summary>
    /// The UI references below are all filled by TyGetComponents at the start of Awake, before any
    /// handler is attached to them.
    /// </summary>
    private Transform UnityEngine_Transform_trBG;
    private UIToggle UIToggle_BtnAll;
    private UIToggle UIToggle_BtnWu;
    private UIToggle UIToggle_BtnZhi;
    private UIToggle UIToggle_BtnMin;
    private UIToggle UIToggle_toggleDuiWu;
    private UIToggle UIToggle_toggleYuanfen;
    private UIToggle UIToggle_toggleBiandui;
    private UIScrollView UIScrollView_scrollDisplayPawns;
    private UIGrid UIGrid_gridDisplayPawns;
    private CustomGrid CustomGrid_customGridYuanfen;
    private CustomGrid CustomGrid_customGridBiandui;
    private UILabel UILabel_dwzhandouli;
    private UIButton UIButton_BtBegin;
    private UIButton UIButton_BtnClean;
    private UIButton UIButton_BtnBack;
    private UIButton UIButton_BtnAuto;
    private UIButton UIButton_BtnZhanQi;
    private UISprite UISprite_ZhanQiIcon;
    private UILabel UILabel_lblZhanqiName;
    private UIButton UIButton_BtnZhanGu;
    private UISprite UISprite_ZhanGuIcon;
    private UILabel UILabel_lblZhanguName;
    private UIGrid UIGrid_gridSelectPawns;
    private Transform UnityEngine_Transform_JunShiJiNeng;
    private Transform UnityEngine_Transform_trJunshijiHasNew;
    private UIButton UIButton_btnJunshiJineng;
    private UISprite UISprite__spriteJunshiJinengIcon;
    private UILabel UILabel__lblJunshiJinengLevel;
    private UISprite UISprite_spriteJunshijiLock;
    private UILabel UILabel_tiaojian;
    private Transform UnityEngine_Transform_trJunshijiInfo;
    private UILabel UILabel_lblJunshijiName;
    private UILabel UILabel_lblJunshijiDesc;
    private Transform UnityEngine_Transform_ZuHeJiNeng;
    private UIButton UIButton_BtnZuHeSkill;
    private UISprite UISprite_ZuHeJiIcon;
    private UISprite UISprite_lock;
    private Transform UnityEngine_Transform_trSlotTip;
    private UILabel UILabel_lblSlotInfo;
    private Transform UnityEngine_Transform_TC_Unit;
    private UIScrollView UIScrollView_SVZhanQi;
    private UIGrid UIGrid_ZhanQiGrid;
    private UIScrollView UIScrollView_SVZhanGu;
    private UIGrid UIGrid_ZhanGuGrid;

    /// <summary>
    /// Runs once per instance. It caches UI, loads prefabs, attaches handlers, empties the previous
    /// drop list and resets the commander skill defaults, then builds the team view with Init. The
    /// guide checks come last so that the slots and list items they point at already exist. If the
    /// first guide group triggers, the second is not tried.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        // This call must come first. Every handler line below dereferences a field that this call
        // fills.
        TyGetComponents();
        
        // Prefabs are cached in static fields and shared by every instance. OnDestroy clears them,
        // so the next Awake loads them again.
        if (_prefabWujiangSelectItem == null)
        {
            // The result is cast with as, so an asset of another type gives null, and Instantiate
            // in Init would then throw.
            _prefabWujiangSelectItem = BundleManager.Instance.LoadResource("Pre_Fuben", "WujiangSelectItem", false, typeof(GameObject)) as GameObject;
        }

        if (preFightSelecItem == null)
        {
            preFightSelecItem = BundleManager.Instance.LoadResource("Pre_Fuben", "FightSelectItem", false, typeof(GameObject)) as GameObject;
        }

        // Unlike the two prefabs above, this one is reloaded each time because it lives in an
        // instance field.
        _preBiandui = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_biandui", false, typeof(GameObject)) as GameObject;

        // Each += here has a matching -= in OnDestroy. SetButtonsDisable and SetButtonsEnable
        // detach and re-add some of these same handlers while the guide runs.
        UIButton_BtBegin.Clicked += BtnBeginFight;
        UIButton_BtnBack.Clicked += BtnBackClick;
        UIButton_BtnAuto.Clicked += BtnAutoClick;
        UIButton_BtnClean.Clicked += BtnCleanClick;

        UIToggle_BtnAll.Clicked += BtnShowAllPawns;
        UIToggle_BtnWu.Clicked += BtnShowWuliPawns;
		UIToggle_BtnMin.Clicked += BtnShowMinjiePawns;
		UIToggle_BtnZhi.Clicked += BtnShowZhiliPawns;

        // The drag events on the assist buttons let the chosen ZhanQi or ZhanGu unit be dragged
        // onto the field in the same way as a slot.
        UIButton_BtnZhanQi.Clicked += UIButton_BtnZhanQi_Clicked;
        UIButton_BtnZhanQi.OnDrag += UIButton_BtnZhanQi_OnDrag;
        UIButton_BtnZhanQi.EventDragEnd += UIButton_BtnZhanQi_EventDragEnd;

        UIButton_BtnZhanGu.Clicked += UIButton_BtnZhanGu_Clicked;
        UIButton_BtnZhanGu.OnDrag += UIButton_BtnZhanGu_OnDrag;
        // Support uses the commander's drag-end handler. Both only finish a drag that is in
        // progress.
        UIButton_BtnZhanGu.EventDragEnd += UIButton_BtnZhanQi_EventDragEnd;

        UIButton_btnJunshiJineng.Clicked += UIButton_btnJunshiJineng_Clicked;
        // eventPress carries a pressed flag, so the commander skill info box is shown on press and
        // hidden on release.
        UIButton_btnJunshiJineng.eventPress += UIButton_btnJunshiJineng_eventPress;


        UIButton_BtnZuHeSkill.Clicked += UIButton_BtnZuHeSkill_Clicked;


        UIToggle_toggleBiandui.Clicked += UIToggle_toggleBiandui_Clicked;
        UIToggle_toggleYuanfen.Clicked += UIToggle_toggleYuanfen_Clicked;
        UIToggle_toggleDuiWu.Clicked += UIToggle_toggleDuiWu_Clicked;

        // Auto and clean are enabled only in StartFight. Commander and support buttons appear only
        // when RefreshAssistInfoItems finds candidates.
        UIButton_BtnAuto.SetActiveByNGUITools(false);
        UIButton_BtnClean.SetActiveByNGUITools(false);
        UIButton_BtnZhanQi.SetActiveByNGUITools(false);
        UIButton_BtnZhanGu.SetActiveByNGUITools(false);

        // Each handler is removed before it is added so that this instance never registers twice
        // on the shared events.
        EventManager.UnSubscribe(SCEvent.User_JunshiJinengRefresh, HandleJunshiJinengRefresh);


        BattleRequestResult_S2C.Received -= HandleBattleRequestResultReceived;
        RequestArenaFight_S2C.Received -= HandleRequestArenaFightReceived;
        LueduoRequest_S2C.Received -= LueduoRequest_S2CReceived;
        GuoguanZhanjiangRequestResult_S2C.Received -= HandleGuoguanZhanjiangRequestResultReceived;
        LadderFubenBattleRequestResult_S2C.Received -= LadderFubenBattleRequestResult_S2C_Received;
        ShiJieBossFightRequest_S2C.Received -= HandleShiJieBossFightRequest_S2C_Received;

        EventManager.Subscribe(SCEvent.User_JunshiJinengRefresh, HandleJunshiJinengRefresh);

        BattleRequestResult_S2C.Received += HandleBattleRequestResultReceived;
        RequestArenaFight_S2C.Received += HandleRequestArenaFightReceived;
        LueduoRequest_S2C.Received += LueduoRequest_S2CReceived;
        GuoguanZhanjiangRequestResult_S2C.Received += HandleGuoguanZhanjiangRequestResultReceived;
        LadderFubenBattleRequestResult_S2C.Received += LadderFubenBattleRequestResult_S2C_Received;
        ShiJieBossFightRequest_S2C.Received += HandleShiJieBossFightRequest_S2C_Received;

        // The panel always opens in team editing, never in deployment.
        bSelected = false;

        // Emptying the list here means every opening of the panel starts with no drops recorded.
        BattleSystem.Instance.ListResultDrop.Clear();

        SkillManager.SetJunshijiDefaultSettings(null);

        // Init needs the prefabs and UI references above, and it runs after the handlers are
        // attached.
        Init();

        //第一阶段新手引导
        if (SUIFubenPanel.Instance != null && GameLogic.TriggerNoobGuide(NoobGuideGroup.Fuben0101Group))
            return;

        //第二阶段新手引导
        if (SUIFubenPanel.Instance != null)
            GameLogic.TriggerNoobGuide(NoobGuideGroup.Fuben0103Group);
    }

    protected override void Start()
    {
        base.Start();       
    }

    /// <summary>
    /// Detaches every handler attached in Awake. It also removes the world boss result handler,
    /// which ComputeFightEnd attaches and which removes itself only when a reply arrives. Clearing
    /// the static prefab fields makes the next Awake load them again.
    /// </summary>
    protected override void OnDestroy()
    {
        UIButton_BtBegin.Clicked -= BtnBeginFight;
        UIButton_BtnBack.Clicked -= BtnBackClick;
        UIButton_BtnAuto.Clicked -= BtnAutoClick;
        UIButton_BtnClean.Clicked -= BtnCleanClick;

        UIToggle_BtnAll.Clicked -= BtnShowAllPawns;
        UIToggle_BtnWu.Clicked -= BtnShowWuliPawns;
		UIToggle_BtnMin.Clicked -= BtnShowMinjiePawns;
		UIToggle_BtnZhi.Clicked -= BtnShowZhiliPawns;

        UIButton_BtnZhanQi.Clicked -= UIButton_BtnZhanQi_Clicked;
        UIButton_BtnZhanQi.OnDrag -= UIButton_BtnZhanQi_OnDrag;
        UIButton_BtnZhanQi.EventDragEnd -= UIButton_BtnZhanQi_EventDragEnd;


        UIButton_BtnZhanGu.Clicked -= UIButton_BtnZhanGu_Clicked;
        UIButton_BtnZhanGu.OnDrag -= UIButton_BtnZhanGu_OnDrag;
        UIButton_BtnZhanGu.EventDragEnd -= UIButton_BtnZhanQi_EventDragEnd;

        UIButton_btnJunshiJineng.Clicked -= UIButton_btnJunshiJineng_Clicked;
        UIButton_btnJunshiJineng.eventPress -= UIButton_btnJunshiJineng_eventPress;

        UIButton_BtnZuHeSkill.Clicked -= UIButton_BtnZuHeSkill_Clicked;

        EventManager.UnSubscribe(SCEvent.User_JunshiJinengRefresh, HandleJunshiJinengRefresh);

        UIButton_BtnZuHeSkill.Clicked -= UIButton_BtnZuHeSkill_Clicked;
        BattleRequestResult_S2C.Received -= HandleBattleRequestResultReceived;
        RequestArenaFight_S2C.Received -= HandleRequestArenaFightReceived;
        LueduoRequest_S2C.Received -= LueduoRequest_S2CReceived;
        GuoguanZhanjiangRequestResult_S2C.Received -= HandleGuoguanZhanjiangRequestResultReceived;
        LadderFubenBattleRequestResult_S2C.Received -= LadderFubenBattleRequestResult_S2C_Received;
        ShiJieBossFightRequest_S2C.Received -= HandleShiJieBossFightRequest_S2C_Received;
        ShiJieBossFightResult_S2C.Received -= HandleShiJieBossFightResult_S2C_Received;

        // After this, ShowBattleSelect and every GameLogicHelp method return without doing
        // anything.
        Instance = null;

        _prefabWujiangSelectItem = null;
        preFightSelecItem = null;
        _preBiandui = null;

        base.OnDestroy();
    }

    /// <summary>
    /// Builds all per-fight state in one pass. It checks the remembered combo, computes the pawn
    /// list and the team, applies the filters for each mode, creates slot and list items, fills
    /// them, picks the toggle set and begin sprite for the mode, and sets the battle timer. It runs
    /// once from Awake, and the items it creates are reused afterwards.
    /// </summary>
    void Init()
    {
        YuanfenConfig last = YuanFenManager.GetLastFightYuanfenConfig();
        // A combo remembered from the last fight is dropped when the current fight heroes no
        // longer fulfil it.
        if (last != null)
        {
            List<int> allfights = PawnManager.MainPlayer.GetFightPawnIDs(PawnManager.MainPlayer.m_FightType);
            YuanfenConfig yfconfig = YuanFenManager.CheckYuanFenFinished(last, allfights);
            if (yfconfig == null)
            {
                YuanFenManager.ResetLastFightYuanfenConfig();
            }
        }

		// Each later OrderBy re-sorts the whole sequence with LINQ's stable sort, so the final
		// order is Level descending, then Quality, then Jinjie, then PawnID ascending. Example:
		// two level-50 pawns with equal Quality and Jinjie keep ID order, 105 before 230. Only IDs
		// from 101 to 600 are kept.
		_listAllPawns = PawnManager.MainPlayer.GetPlayers ().Where( item => item.PawnID > 100 && item.PawnID <= 600)
			.OrderBy(item => item.PawnID)
			.OrderByDescending(item => item.Jinjie)
			.OrderByDescending(item => item.Quality)
			.OrderByDescending(item => item.Level)
			.ToList();
        // The team starts as the saved team for the current m_FightType.
        _listFightPawns = PawnManager.MainPlayer.GetFightPawns(PawnManager.MainPlayer.m_FightType);

        // A saved team longer than this mode's limit keeps only its first MaxSelectPawnNumer
        // heroes.
        if (_listFightPawns.Count > MaxSelectPawnNumer)
        {
            _listFightPawns = _listFightPawns.GetRange(0, MaxSelectPawnNumer);
        }

        //原针随机武将战车死亡就自动从出战列表删除
        if (PawnManager.MainPlayer.m_FightType == EFightType.GuoguanZhanjiang)
        {
            // GetRange(0, Count) makes a copy so that heroes can be removed from _listFightPawns
            // while the copy is enumerated. Removing from the list being enumerated would throw
            // InvalidOperationException.
            List<PawnObj> all = _listFightPawns.GetRange(0, _listFightPawns.Count);
            foreach(PawnObj pawn in all)
            {
                // A pawn is dropped only when CurGGZJObject's list has an entry with its ID and an
                // HP of zero or less. A null list, or a pawn with no entry, keeps it. Only the
                // local list is trimmed here, while the Liezhuan branch below calls
                // RemoveFightPawnObj.
                if (SUIYuanZhenPanel.CurGGZJObject.ListWujiang != null && 
                    SUIYuanZhenPanel.CurGGZJObject.ListWujiang.Any(item => item.WujiangID == pawn.PawnID && item.HP <= 0))
                {
                    _listFightPawns.Remove(pawn);
                }
            }
        }

        //试炼战斗过滤伍相国无法出战武将
        if (PawnManager.MainPlayer.m_FightType == EFightType.Liezhuan)
        {
            int type = 0;
            // Stage types 31, 32 and 33 map to camps 1, 2 and 3. Heroes of that camp are hidden
            // and taken out of the fight list. Any other stage type uses camp 0.
            switch (PawnManager.MainPlayer.FubenManager.SelectFuben.fubeilei)
            {
                case 31:
                    type = 1;
                    break;
                case 32:
                    type = 2;
                    break;
                case 33:
                    type = 3;
                    break;
                default:
                    type = 0;
                    break;
            }
            // Because the default case uses 0, this filter also hides every pawn whose zhenying is
            // 0 when the stage type is not 31, 32 or 33.
            _listAllPawns = _listAllPawns.Where(item => item.PawnInfo.zhenying != type).ToList();
            List<PawnObj> minePawns = new List<PawnObj>();
            // Matches are collected first and removed in a second loop, so RemoveFightPawnObj
            // never runs while _listFightPawns is being enumerated.
            foreach(PawnObj pawn in _listFightPawns)
            {
                if(pawn.PawnInfo.zhenying == type)
                {
                    minePawns.Add(pawn);
                }
            }
            if(minePawns.Count > 0)
            {
                foreach(PawnObj pawn in minePawns)
                {
                    PawnManager.MainPlayer.RemoveFightPawnObj(pawn.PawnID, PawnManager.MainPlayer.m_FightType);
                }
            }
        }

        // Cleared before any slot exists. RefreshFightPawns fills it near the end of Init.
        _dicPawnButton.Clear();
        // A static value on the item class, so every slot item sees this mode's limit.
        SUIFightSelectItem.MaxFightSelectNum = MaxSelectPawnNumer;

        // All MaxFightSelectPlayerNum slots are created even when this mode allows fewer. Clicking
        // a locked slot goes to BtnSelectFightPawnNullSlot.
        for (int i = 0; i < PlayerPawnDef.MaxFightSelectPlayerNum; i++)
        {
            GameObject _go = UnityEngine.Object.Instantiate(preFightSelecItem) as GameObject;
            SUIFightSelectItem _Item = _go.GetComponent<SUIFightSelectItem>();
            _go.transform.parent = UIGrid_gridSelectPawns.transform;
            _go.transform.localPosition = Vector3.one;
            _go.transform.localScale = Vector3.one;
            // Each slot gets its index i, one callback for a click on a filled slot, one for a
            // click on an empty slot, and the two drag callbacks used during deployment.
            _Item.InitFightItems(null, i, BtnSelectFightPawn, BtnSelectFightPawnNullSlot, SUIFightSelectPanel_OnDrag, SUIFightSelectPanel_EventDragEnd);
            _Item.Select = false;
            FightItems.Add(_Item);
        }

        _dicPawnSelect.Clear();
        for (int i = 0; i < _listAllPawns.Count; i++)
        {
            GameObject _go = UnityEngine.Object.Instantiate(_prefabWujiangSelectItem) as GameObject;
            SUIFightWujiangSelectItem _Item = _go.GetComponent<SUIFightWujiangSelectItem>();
            _go.transform.parent = UIGrid_gridDisplayPawns.transform;
            _go.transform.localPosition = Vector3.one;
            _go.transform.localScale = Vector3.one;
            // In GuoguanZhanjiang mode each item is set up with the current expedition list so
            // that it can show the pawn's state there. Other modes use the plain select item.
            if (PawnManager.MainPlayer.m_FightType == EFightType.GuoguanZhanjiang)
                _Item.InitYuanZhengItem(_listAllPawns[i], SUIYuanZhenPanel.CurGGZJObject.ListWujiang != null ? SUIYuanZhenPanel.CurGGZJObject.ListWujiang : null, BtnSelectDisplayPawn);
            else
                _Item.InitSelectItem(_listAllPawns[i], BtnSelectDisplayPawn, true);
            FightWujiangItems.Add(_Item);
            // This first map covers every pawn. BtnShowAllPawns rebuilds it below with the same
            // content.
            _dicPawnSelect[_listAllPawns[i]] = _Item;
        }

        // RefreshFightPawns fills the slots and runs the dependent refreshes. BtnShowAllPawns then
        // shows every pawn and ticks those in _listFightPawns.
        RefreshFightPawns();
        BtnShowAllPawns(null);

        if (PawnManager.MainPlayer.m_FightType == EFightType.Biandui)
        {
            UIToggle_toggleBiandui.SetActiveByNGUITools(false);
            UIToggle_toggleDuiWu.SetActiveByNGUITools(true);
            UIToggle_toggleYuanfen.SetActiveByNGUITools(true);

            // The begin button becomes a save button in squad editing mode.
            UIButton_BtBegin.transform.Find("Background").GetComponent<UISprite>().spriteName = "ui_anniu04";
        }
        else
        {
            UIToggle_toggleBiandui.SetActiveByNGUITools(true);
            UIToggle_toggleDuiWu.SetActiveByNGUITools(false);
            UIToggle_toggleYuanfen.SetActiveByNGUITools(false);

            UIButton_BtBegin.transform.Find("Background").GetComponent<UISprite>().spriteName = "ui_fight001";
        }

        // The default fight time is 90. A world boss fight uses the boss active at the current
        // server time and takes its BattleTime; any other fight has no boss.
        BattleTest.Timer = 90;
        FubenManager.SelectWorldBoss = null;
        if (PawnManager.MainPlayer.m_FightType == EFightType.WorldBoss)
        {
            FubenManager.SelectWorldBoss = ConfigHelper.GetWorldBossWithTime(ServerTime.CurentServerTime);
            // SelectWorldBoss is read without a null check, so a world boss must be found for the
            // current server time.
            BattleTest.Timer = FubenManager.SelectWorldBoss.BattleTime;
        }
    }  

    //刷新当前显示可参战武将列表
    void RefreshDisplayPawns()
    {
        _dicPawnSelect.Clear();
        for (int i = 0; i < _listCurrentPawns.Count; i++)
        {
            // FightWujiangItems holds one item per hero in _listAllPawns. Indexing it by
            // _listCurrentPawns is only valid while the current list is a subset of _listAllPawns,
            // as every filter here keeps it.
            if (PawnManager.MainPlayer.m_FightType == EFightType.GuoguanZhanjiang)
                FightWujiangItems[i].InitYuanZhengItem(_listCurrentPawns[i], SUIYuanZhenPanel.CurGGZJObject.ListWujiang, BtnSelectDisplayPawn);
            else
                FightWujiangItems[i].ReInitSelectItem(_listCurrentPawns[i]);
            // The tick comes from team membership, so switching filters never loses which pawns
            // are in the team.
            FightWujiangItems[i].Select = _listFightPawns.Contains(_listCurrentPawns[i]);
            FightWujiangItems[i].SetActiveByNGUITools(true);
            _dicPawnSelect[_listCurrentPawns[i]] = FightWujiangItems[i];
        }

        for (int i = _listCurrentPawns.Count; i < FightWujiangItems.Count; i++)
        {
            FightWujiangItems[i].SetActiveByNGUITools(false);
        }

        // NGUI's repositionNow lays out the grid again on its next update, which closes the gaps
        // left by hidden items.
        UIGrid_gridDisplayPawns.repositionNow = true;
        UIScrollView_scrollDisplayPawns.ResetPosition();
    }

    //刷新参战武将
    void RefreshFightPawns()
    {
        // Power is the sum of each fight hero's GameFormula value. Example: heroes of 1200, 900
        // and 1500 show 3600.
        _dicPawnButton.Clear();
        dwzhandouli = 0;
        for (int i = 0; i < FightItems.Count; i++)
        {
            if (i < _listFightPawns.Count)
            {
                FightItems[i].RefreshFightItems(_listFightPawns[i]);
                _dicPawnButton[_listFightPawns[i]] = FightItems[i];
                dwzhandouli += GameFormula.GetPawnFightNum(_listFightPawns[i].Pawn);
            }
            else
            {
                // Empty slots also lose the commander skill tip.
                FightItems[i].RefreshFightItems(null);
                FightItems[i].SetJunshijiTip(false);
            }
        }

        // The label is a name-table text, a colon and the sum, for example "<text>:3600".
        UILabel_dwzhandouli.text = NameManager.FindNameById(100000336) + ":" + dwzhandouli;

        // RefreshJunshiJineng runs after _dicPawnButton is rebuilt, so its effect tips reach only
        // the slots that are filled now.
        RefreshZuHeJiSelect();
        RefreshJunshiJineng();
        RefreshBianduiPawns();
    }

    /// <summary>
    /// Sends the team's PawnIDs to RefreshBianduiPawns on every child widget of the visible grid.
    /// The toggles activate at most one of the two grids, so at most one of them is refreshed.
    /// </summary>
    void RefreshBianduiPawns()
    {
        List<int> _curlistIds = _listFightPawns.Select(item => item.PawnID).ToList();
        // Only the visible squad grid is refreshed. When neither grid is active, nothing happens.
        if (CustomGrid_customGridBiandui.gameObject.activeInHierarchy)
        {
            for (int i = 0; i < CustomGrid_customGridBiandui.transform.childCount; i++)
            {
                CustomGrid_customGridBiandui.transform.GetChild(i).GetComponent<SUIBianduiWidget>().RefreshBianduiPawns(_curlistIds);
            }
        }
        else if (CustomGrid_customGridYuanfen.gameObject.activeInHierarchy)
        {
            for (int i = 0; i < CustomGrid_customGridYuanfen.transform.childCount; i++)
            {
                CustomGrid_customGridYuanfen.transform.GetChild(i).GetComponent<SUIBianduiWidget>().RefreshBianduiPawns(_curlistIds);
            }
        }
    }

    /// <summary>
    /// Combos are recomputed from the player's saved team IDs for the fight type, not from
    /// _listFightPawns. The lock shows while CurZuHeJiList is empty.
    /// </summary>
    void RefreshZuHeJiSelect()
    {
        List<int> allfights = PawnManager.MainPlayer.GetFightPawnIDs(PawnManager.MainPlayer.m_FightType);
        YuanFenManager.RefreshYuanFenByWuJiang(allfights);

        UISprite_lock.SetActiveByNGUITools(YuanFenManager.CurZuHeJiList.Count <= 0);
    }

    /// <summary>
    /// Called after each single-pawn change so that the visible squad or combo grid reflects the
    /// new team.
    /// </summary>
    void RefreshBianduiCustomGrid()
    {
        if(CustomGrid_customGridBiandui.gameObject.activeInHierarchy)
        {
            CustomGrid_customGridBiandui.Refresh();
        }
        else if(CustomGrid_customGridYuanfen.gameObject.activeInHierarchy)
        {
            CustomGrid_customGridYuanfen.Refresh();
        }
    }

    /// <summary>
    /// OnInitItem callback for the squad grid outside Biandui mode. It binds the widget to the
    /// saved squad at index, sends its load-all button to BtnBianduiAllSelectClick, and sets a
    /// click handler for each pawn. It returns without change when go is null or has no
    /// SUIBianduiWidget.
    /// </summary>
    void InitBianduiItem(GameObject go, int index)
    {
        if (go == null || index < 0 || index > BianduiManager.ListBiandui.Count)
            return;

        SUIBianduiWidget widget = go.GetComponent<SUIBianduiWidget>();
        if (widget == null)
            return;

        widget.InitWidget(BianduiManager.ListBiandui[index], index, BtnBianduiAllSelectClick, BianduiWidgetType.FightSelect);
        // A pawn click is replayed as a list item click, so the same limits and the same
        // add-or-remove toggling apply as when clicking the pawn in the list.
        widget.HandleWujiangClick = delegate(SUIFightWujiangSelectItem fightWujiangSelectItem)
        {
            if (fightWujiangSelectItem.PawnObj != null)
            {
                // A hero missing from the display map only refreshes the team and shows a floating
                // tip. The two handlers below refresh without a tip.
                if (_dicPawnSelect.ContainsKey(fightWujiangSelectItem.PawnObj))
                {
                    BtnSelectDisplayPawn(_dicPawnSelect[fightWujiangSelectItem.PawnObj]);
                }
                else
                {
                    RefreshFightPawns();
                    SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70432), SUIAnchorType.Center);
                }
            }
        };
    }

    /// <summary>
    /// Used by the DuiWu toggle in Biandui mode. It works like InitBianduiItem but uses the
    /// DuiwuSelect type, shows no tip for a pawn missing from the list, and calls
    /// RefreshBianduiPawns at the end so the new widget shows team membership at once.
    /// </summary>
    void InitDuiwuItem(GameObject go, int index)
    {
        if (go == null || index < 0 || index > BianduiManager.ListBiandui.Count)
            return;

        SUIBianduiWidget widget = go.GetComponent<SUIBianduiWidget>();
        if (widget == null)
            return;

        widget.InitWidget(BianduiManager.ListBiandui[index], index, BtnBianduiAllSelectClick, BianduiWidgetType.DuiwuSelect);
        widget.HandleWujiangClick = delegate(SUIFightWujiangSelectItem fightWujiangSelectItem)
        {
            if (fightWujiangSelectItem.PawnObj != null)
            {
                if (_dicPawnSelect.ContainsKey(fightWujiangSelectItem.PawnObj))
                {
                    BtnSelectDisplayPawn(_dicPawnSelect[fightWujiangSelectItem.PawnObj]);
                }
                else
                {
                    RefreshFightPawns();
                }
            }
        };

        RefreshBianduiPawns();
    }

    /// <summary>
    /// Binds a widget to the combo at index in YuanFenManager.AllZuHeJiList. A pawn click follows
    /// the same path as in InitDuiwuItem.
    /// </summary>
    void InitYuanfenItem(GameObject go, int index)
    {
        if (go == null || index < 0 || index > YuanFenManager.AllZuHeJiList.Count)
            return;

        SUIBianduiWidget widget = go.GetComponent<SUIBianduiWidget>();
        if (widget == null)
            return;

        widget.InitWidget(YuanFenManager.AllZuHeJiList[index], index, BtnBianduiAllSelectClick, BianduiWidgetType.YuanfenSelect);
        widget.HandleWujiangClick = delegate(SUIFightWujiangSelectItem fightWujiangSelectItem)
        {
            if (fightWujiangSelectItem.PawnObj != null)
            {
                if (_dicPawnSelect.ContainsKey(fightWujiangSelectItem.PawnObj))
                {
                    BtnSelectDisplayPawn(_dicPawnSelect[fightWujiangSelectItem.PawnObj]);
                }
                else
                {
                    RefreshFightPawns();
                }
            }
        };

        RefreshBianduiPawns();
    }

    /// <summary>
    /// Toggles one pawn into or out of the team. Adding is refused when the team is at
    /// MaxSelectPawnNumer, when three pawns of the same MainType are already in it, or when the
    /// same PawnID is there. Removing always goes through. Example: with three PMT_Str pawns in the
    /// team, a fourth PMT_Str is refused with a tip, while a PMT_Int pawn can still join.
    /// </summary>
    void BtnSelectDisplayPawn(SUIFightWujiangSelectItem SelectItem)
    {
        PawnObj pawnObj = SelectItem.PawnObj;
        if (SelectItem.Select == false)
        {
            // The team is full once the slot map reaches the mode's limit.
            if (_dicPawnButton.Count == MaxSelectPawnNumer)
            {
                // The item is left unticked, and no tip is shown for a full team.
                SelectItem.Select = false;
                return;
            }

            //检查武将是否已经上阵
            //优先检查类别其次检查重复

            var pawns = _dicPawnButton.Keys.Where(item => item.PawnInfo.MainType == pawnObj.PawnInfo.MainType);

            //优先检查类别数量
            if (pawns.Count() >= 3)
            {
                SelectItem.Select = false;
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000070), SUIAnchorType.Center);
                return;
            }

            PawnObj pObj = _dicPawnButton.Keys.Where(item => item.PawnID == SelectItem.PawnObj.PawnID).FirstOrDefault();
            // This hero ID is already in the team, so nothing changes and nothing is refreshed.
            if (pObj != null)
            {
                return;
            }

            SelectItem.Select = true;
            // The change goes to the player's saved team for the current fight type, and the
            // refresh below then redraws slots, combos and squad widgets.
            PawnManager.MainPlayer.AddFightPawnObj(pawnObj.PawnID, PawnManager.MainPlayer.m_FightType);
        }
        else
        {
            SelectItem.Select = false;
            PawnManager.MainPlayer.RemoveFightPawnObj(pawnObj.PawnID, PawnManager.MainPlayer.m_FightType);
        }

        RefreshFightPawns();
        RefreshBianduiCustomGrid();

        UIMusicManager.PlaySound(SUIMusicDef.ClickButton);
    }

    /// <summary>
    /// Handles a click on a slot. In team editing it removes the slot's pawn and unticks its list
    /// item if that item is shown. During deployment it selects the pawn's battle Player and
    /// returns with no refresh and no sound. A click on a slot whose pawnObj is null skips both and
    /// only refreshes.
    /// </summary>
    void BtnSelectFightPawn(SUIFightSelectItem Item)
    {
        if (Item == null)
        {
            return;
        }

        
        PawnObj currPawn = Item.pawnObj;
        if (currPawn != null)
        {
            //选择上阵类
            //选择副本或者竞技场类别 开始上阵
            if (bSelected == true)
            {
                Player player = PawnManager.Instance.FindPlayerByTypeID(currPawn.PawnID);
                BattleSystem.Instance.Select(player);
                return;
            }
            else
            {               
                PawnManager.MainPlayer.RemoveFightPawnObj(currPawn.PawnID, PawnManager.MainPlayer.m_FightType);
                if (_dicPawnSelect.ContainsKey(currPawn))
                {
                    _dicPawnSelect[currPawn].Select = false;
                }
            }
        }

        RefreshFightPawns();
        RefreshBianduiCustomGrid();
        UIMusicManager.PlaySound(SUIMusicDef.ClickButton);
    }

    /// <summary>
    /// Handles a click on an empty slot that cannot be filled. For indices 5 and 6 it shows the
    /// level and VIP requirements. Every other index shows nothing. In the listed fight types, when
    /// the limit is at most MaxFightSPNOther, the click is ignored entirely.
    /// </summary>
    void BtnSelectFightPawnNullSlot(SUIFightSelectItem Item)
    {
        if (Item == null)
        {
            return;
        }

        //非PVP PVE详细提示
        if (MaxSelectPawnNumer <= PlayerPawnDef.MaxFightSPNOther)
        {
            if (PawnManager.MainPlayer.m_FightType == EFightType.JingJiChang ||
                PawnManager.MainPlayer.m_FightType == EFightType.Qiecuo ||
                PawnManager.MainPlayer.m_FightType == EFightType.TianXiaDiYi ||
                PawnManager.MainPlayer.m_FightType == EFightType.JJCFangShou ||
                PawnManager.MainPlayer.m_FightType == EFightType.GuoguanZhanjiang ||
                PawnManager.MainPlayer.m_FightType == EFightType.Lueduo
                )
            {
                return;
            }
        }

        string levelTips = string.Empty;
        string VIPTips = string.Empty;
        // Index 5 is the sixth slot and index 6 the seventh. Each tip part appears only when its
        // level or VIP requirement is above zero.
        if (Item.Index == 5)
        {
            // Example: with SixSlotLevelID above zero and SixSlotVIPLevel at 0, the tip holds only
            // the level part. With both at 0, it is an empty string.
            if (PlayerPawnDef.SixSlotLevelID > 0)
                levelTips = NameManager.FindNameById(10000071) + PlayerPawnDef.SixSlotLevelID + NameManager.FindNameById(10000073) + "!\n";
            if (PlayerPawnDef.SixSlotVIPLevel > 0)
                VIPTips = NameManager.FindNameById(10000072) + PlayerPawnDef.SixSlotVIPLevel + NameManager.FindNameById(10000073);
            SUIMessageBox.ShowSUIToolTipFloatingUp(levelTips + VIPTips, SUIAnchorType.Center);

        }
        else if (Item.Index == 6)
        {
            if (PlayerPawnDef.SevenSlotLevelID > 0)
                levelTips = NameManager.FindNameById(10000071) + PlayerPawnDef.SevenSlotLevelID + NameManager.FindNameById(10000073) + "!\n";
            if (PlayerPawnDef.SevenSlotVIPLevel > 0)
                VIPTips = NameManager.FindNameById(10000072) + PlayerPawnDef.SevenSlotVIPLevel + NameManager.FindNameById(10000073);
            SUIMessageBox.ShowSUIToolTipFloatingUp(levelTips + VIPTips, SUIAnchorType.Center);
        }
        return;
    }

    /// <summary>
    /// Loads a whole squad or combo into the team. Outside Biandui mode the current team is emptied
    /// first, while in Biandui mode the new pawns are merged into it. Pawns not in _listAllPawns,
    /// or already in the team, are skipped. The load is refused as a whole if the merged team would
    /// exceed the limit or hold more than three pawns of one MainType.
    /// </summary>
    void BtnBianduiAllSelectClick(SUIWidget widget)
    {
        SUIBianduiWidget bianduiWidget = widget as SUIBianduiWidget;
        if (bianduiWidget == null)
            return;

        if (PawnManager.MainPlayer.m_FightType != EFightType.Biandui)
        {
            // This loop ends only because each BtnSelectFightPawn call removes the first hero and
            // RefreshFightPawns rebuilds _dicPawnButton, so the count drops by one per pass. It
            // relies on bSelected being false, because in the deployment phase that call selects a
            // battle player and removes nothing.
            while (_dicPawnButton.Count > 0)
            {
                BtnSelectFightPawn(_dicPawnButton.First().Value);
            }
        }
        

        List<PawnObj> _waitAddPawns = new List<PawnObj>();

        List<int> listID = new List<int>();
        // The widget type decides where the IDs come from. A widget with a null squad or combo
        // leaves listID empty, so nothing is added.
        if (bianduiWidget.BianduiWidgetType == BianduiWidgetType.DuiwuSelect && bianduiWidget.Biandui != null)
        {
            // Loading a saved squad also turns on its stored commander skill on the server.
            listID = BianduiManager.GetBianduiWujiangID(bianduiWidget.Biandui.BianduiName);
            if (bianduiWidget.Biandui.JunshiJinengID > 0)
            {
                JunshiJinengQiyong_C2S.Send(bianduiWidget.Biandui.JunshiJinengID);
            }
        }
        else if (bianduiWidget.BianduiWidgetType == BianduiWidgetType.YuanfenSelect && bianduiWidget.Yuanfen != null)
        {
            listID = YuanFenManager.GetYuanFenWuJiangIDs(bianduiWidget.Yuanfen);
        }
        else if (bianduiWidget.BianduiWidgetType == BianduiWidgetType.FightSelect && bianduiWidget.Biandui != null)
        {
            listID = BianduiManager.GetBianduiWujiangID(bianduiWidget.Biandui.BianduiName);
        }
        for (int i = 0; i < listID.Count; i += 1)
        {
            // A linear search per ID. An unowned or filtered-out ID yields null and is skipped.
            PawnObj tempPawn = _listAllPawns.Where(ele => ele.PawnID == listID[i]).FirstOrDefault();
            if (tempPawn == null)
                continue;
            if (!_listFightPawns.Contains(tempPawn))
                _waitAddPawns.Add(tempPawn);
        }

        //然后检查是否超出上阵数目
        List<PawnObj> newList = new List<PawnObj>(_waitAddPawns);
        // The merged list is used only for the two checks below. The team itself changes only in
        // the final loop.
        newList.AddRange(_listFightPawns);
        //字典类型上限检查
        bool ret = false;
        // Example: with MaxSelectPawnNumer 5, two heroes already in the team and four new ones
        // from the squad make 6, so the load is refused.
        ret = newList.Count > MaxSelectPawnNumer;
        if (ret)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100001132), SUIAnchorType.Center);
            return;
        }

        // No role may have more than three heroes after the merge. This is the same limit
        // BtnSelectDisplayPawn enforces one hero at a time.
        ret = newList.Where(item => item.PawnInfo.MainType == Enums.PawnMainType.PMT_Int).Count() > 3;
        ret = ret || newList.Where(item => item.PawnInfo.MainType == Enums.PawnMainType.PMT_Dex).Count() > 3;
        ret = ret || newList.Where(item => item.PawnInfo.MainType == Enums.PawnMainType.PMT_Str).Count() > 3;

        if (ret)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000070), SUIAnchorType.Center);
            return;
        }

        // Only pawns with a list item in _dicPawnSelect are added. The squad and combo toggles
        // reset the display to all pawns, so each owned pawn has an item there.
        // BtnSelectDisplayPawn then ticks each item and refreshes the slots once per pawn.
        for (int i = 0; i < _waitAddPawns.Count; i++)
        {
            if (_dicPawnSelect.ContainsKey(_waitAddPawns[i]))
            {
                PawnManager.MainPlayer.AddFightPawnObj(_waitAddPawns[i].PawnID, PawnManager.MainPlayer.m_FightType);
                BtnSelectDisplayPawn(_dicPawnSelect[_waitAddPawns[i]]);
            }
        }
    }

    /// <summary>
    /// Also called directly with a built response in a local game. Only a true Result is acted on.
    /// </summary>
    void HandleRequestArenaFightReceived(RequestArenaFight_S2C obj, object data)
    {
        if (obj.Result == true)
        {
            SUIProcessing.Disable();
            StartComputeFightArena();
        }
    }

    /// <summary>
    /// Starts the Lueduo fight on any reply, without reading obj.
    /// </summary>
    void LueduoRequest_S2CReceived(LueduoRequest_S2C obj, object data)
    {
        SUIProcessing.Disable();
        StartFightLueDuo();
    }

    /// <summary>
    /// Shared by FuBen, Liezhuan, LianWuChang, SanzuDingli and GongHuiFuben, which all send
    /// BattleRequest_C2S. StartFightFuBen then chooses the map. OutNumber shows a tip and sends
    /// UPDATE_SELECTED_FUBEN, and any other code is ignored.
    /// </summary>
    void HandleBattleRequestResultReceived(BattleRequestResult_S2C obj, object data)
    {
        if (obj.Result == (int)ErrorCode.SUCCESSED)
        {
            SUIProcessing.Disable();

            // The same server seed drives both the drop roll and the fight's random source.
            BattleDrop.FubenDropSeed = obj.DropSeed;

            // SRandom is seeded from the same value, so a given DropSeed always gives the same
            // random sequence in the fight.
            BattleStage.FightSeed = new SRandom(obj.DropSeed);
            StartFightFuBen();
        }
        else if (obj.Result == (int)ErrorCode.OutNumber)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70077), SUIAnchorType.Center);
            EventManager.Notify(SCEvent.UPDATE_SELECTED_FUBEN);
        }
    }

    void HandleGuoguanZhanjiangRequestResultReceived(GuoguanZhanjiangRequestResult_S2C obj, object data)
    {
        if (obj.Result == (int)ErrorCode.SUCCESSED)
        {
            SUIProcessing.Disable();

            StartFightYuanZheng();
        }
    }

    /// <summary>
    /// Any reply starts the ladder fight, and obj is not read.
    /// </summary>
    void LadderFubenBattleRequestResult_S2C_Received(LadderFubenBattleRequestResult_S2C obj, object data)
    {
        SUIProcessing.Disable();
        StartFightShiLian();
    }

    /// <summary>
    /// Refreshes the commander skill view when SCEvent.User_JunshiJinengRefresh is raised. The args
    /// are ignored.
    /// </summary>
    void HandleJunshiJinengRefresh(params object[] args)
    {
        RefreshJunshiJineng();
    }

    void HandleShiJieBossFightRequest_S2C_Received(ShiJieBossFightRequest_S2C obj, object data)
    {
        if (obj == null)
            return;

        // A result of 1 means the request was accepted. Anything else shows the same tip as a
        // guild stage whose monsters are gone.
        if (obj.Result == 1)
        {
            //防止和截取打BOSS任务冲突，重新取下当前BOSS数据
            FubenManager.SelectWorldBoss = ConfigHelper.GetWorldBossWithTime(ServerTime.CurentServerTime);

            SUIProcessing.Disable();
            // The world boss fight is handed to the same computation as the arena. ComputeFightEnd
            // later sends the damage total and waits for the result reply.
            StartComputeFightArena();
        }
        else
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70371), SUIAnchorType.Center);
        }
    }

    void HandleShiJieBossFightResult_S2C_Received(ShiJieBossFightResult_S2C obj, object data)
    {
        // This is a one-shot handler. It is re-attached by ComputeFightEnd for every world boss
        // fight.
        ShiJieBossFightResult_S2C.Received -= HandleShiJieBossFightResult_S2C_Received;
        IsWorldBossBudao = obj.IsLastKill;

        SUIProcessing.Disable();
        // EndShow is set before the fight scene starts, and SUIBattleResultPanel reads it there.
        SUIBattleResultPanel.EndShow = true;
        Instance.StartFightWorldBoss();
    }

    /// <summary>
    /// bSelected splits this method into two modes. During deployment it checks placement, may ask
    /// for confirmation, and then starts the battle locally. In team editing it either feeds built
    /// replies in a local game, or runs the check and request for each mode behind
    /// _isClickedBtnFight, and Biandui mode saves the squad instead. It is also called with null by
    /// ShowBattleSelect, its own OK callback and GameLogicHelpStartFight.
    /// </summary>
    void BtnBeginFight(GameObject go)
    {
        if (bSelected == true) //是否已经选择了战斗方
        {
            BattleManager.RefreshFightAssistPlayer();
            BattleManager.RefreshFightPlayer();
            // Before the first fight at least three heroes must be placed on the field.
            if (BattleStage.Instance.m_nFightCount < 1 && BattleManager.ListFightPlayer.Count < 3)  //0的时候检查上阵武将，不需要开始战斗
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000075), SUIAnchorType.Center);
                return;
            }

            if (!isShowedPlayerCountTip)
            {
                int onDeployAssistPawnNumber = 0;
                int availableAssistPawnNumber = 0;
                // In modes that cannot use assists, both assist counts stay at zero, so only pawns
                // are compared.
                if (PawnManager.MainPlayer.IsFightTypeCanUseAssist())
                {
                    foreach(var wujiangList in AssistManager.DicAssistWujiang.Values)
                    {
                        if (wujiangList.Count > 0)
                        {
                            onDeployAssistPawnNumber++;
                        }                        
                    }

                    availableAssistPawnNumber = BattleManager.ListFightAssistPlayer.Count;
                }

                // Each assist type that has any candidate counts as one expected unit. Example: 5
                // heroes plus commander and support candidates give 7. With 4 heroes and 1 assist
                // placed, deployCount is 5, so the player is asked to confirm.
                int totalCount = BattleManager.ListPlayer.Count + onDeployAssistPawnNumber;
                int deployCount = BattleManager.ListFightPlayer.Count + availableAssistPawnNumber;

                if (deployCount < totalCount)
                {
                    SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(70394), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053),
                        () =>
                        {
                            // OK re-enters this method with the flag set, so the prompt is skipped
                            // and the fight starts with the units already placed.
                            isShowedPlayerCountTip = true;
                            BtnBeginFight(null);
                        }, 
                        () =>
                        {
                            isShowedPlayerCountTip = false;
                        });

                    return;
                }
            }

            if (isShowedPlayerCountTip)
            {
                // Once the player agrees to fight short-handed, unplaced heroes are dropped from
                // ListPlayer and combo skills are recomputed from the placed heroes only.
                List<int> listFightID = BattleManager.ListFightPlayer.Select(ele => ele.OwnerPawn.PawnInfo.ID).ToList();
                // Players are matched by PawnInfo.ID, and any player whose ID is not among the
                // placed units is removed.
                BattleManager.ListPlayer.RemoveAll(ele => !listFightID.Contains(ele.OwnerPawn.PawnInfo.ID));
                YuanFenManager.RefreshYuanFenByWuJiang(listFightID);
            }

            // The chosen assist IDs are stored locally before the start. RefreshAssistInfoItems
            // reads them back through GetLocaldataAssistPawnId the next time the panel opens.
            WujiangManager.SetLocaldataAssistPawnId();
            MakeSureBeginFight();

            BattleManager.SetZhenxing();

            // Qiecuo turns on auto fight and clears the target after the battle has started.
            if (PawnManager.MainPlayer.m_FightType == EFightType.Qiecuo)
            {
                SUIFightTarget.CurHaoYouTarget = null;
                BattleStage.AutoFight = true;
            }
        }
        else
        {
            if (LocalLogic.LocalGame)
            {
                switch (PawnManager.MainPlayer.m_FightType)
                {
                    case EFightType.JingJiChang:
                        if (CheckFightSelectJJC())
                        {
                            // In a local game the server round trip is skipped, and the response
                            // handlers are called with built responses.
                            RequestArenaFight_S2C fakeResponse = new RequestArenaFight_S2C();
                            fakeResponse.Result = true;
                            HandleRequestArenaFightReceived(fakeResponse, null);
                        }
                        // Any other fight type in a local game only has its fight type saved
                        // below.
                        break;
                    case EFightType.Liezhuan:
                    case EFightType.LianWuChang:
                    case EFightType.SanzuDingli:
                        {
                            BattleRequestResult_S2C fakeResponse = new BattleRequestResult_S2C();
                            fakeResponse.Result = 1;
                            // This is a fixed seed, used for local play only.
                            fakeResponse.DropSeed = 11;
                            HandleBattleRequestResultReceived(fakeResponse, null);
                        }
                        break;
                }
                PawnManager.MainPlayer.WujiangManager.SaveFightType(PawnManager.MainPlayer.m_FightType);
            }
            else
            {
                if(_isClickedBtnFight)
                {
                    return;
                }
                // This guard blocks a second request while the first is pending. Every check that
                // fails must set it back to false, or the begin button stops responding.
                _isClickedBtnFight = true;

                // Each Check method shows its own tip or dialog and clears the guard when it
                // returns false. When it returns true, the request is sent at once and the reply
                // handler continues the flow.
                switch (PawnManager.MainPlayer.m_FightType)
                {
                    case EFightType.Liezhuan:
                    case EFightType.LianWuChang:
                    case EFightType.FuBen:
                    case EFightType.SanzuDingli:                        
                        if (CheckFightSelect())
                            MakeSureFightSelectFuben();
                        break;
                    case EFightType.Lueduo:
                        if(CheckFightSelectLueDuo())                            
                            MakeSureFightSelectLueDuo();
                        break;
                    case EFightType.GuoguanZhanjiang:
                        if(CheckFightSelectYuanZheng())                    
                            MakeSureFightSelectYuanZheng();
                        break;
                    case EFightType.JingJiChang:
                        if (CheckFightSelectJJC())
                            MakeSureFightSelectJJC();
                        break;
                    case EFightType.GongHuiFuben:
                        if (CheckFightSelectGuildFuben())
                            MakeSureFightSelectGuildFuben();
                        break;
                    case EFightType.ShiLian:
                        if (CheckFightLadderFubenSelect())
                            MakeSureFightSelectLadderFuben();
                        break;
                    case EFightType.Qiecuo:
                        if (CheckFightQiecuoSelect())
                            MakeSureFightSelectQiecuo();
                        break;
                    case EFightType.Biandui:
                        {
                            // Saving a squad needs at least three heroes. The squad is handed back
                            // to SUIDianJiangTaiPanel instead of starting a fight.
                            if (_listFightPawns.Count < 3)
                            {
                                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000074), SUIAnchorType.Center);
                                _isClickedBtnFight = false;
                            }
                            else
                            {
                                Biandui bianduiSave = new Biandui();
                                // Only the first active combo and the current commander skill are
                                // stored with the squad, and 0 is used when there is none.
                                YuanfenConfig curSelectYuanfen = YuanFenManager.CurZuHeJiList.FirstOrDefault();
                                JunshiJineng curJunshijineng = SkillManager.CurJunshiJineng;
                                bianduiSave.BianduiName = SUIDianJiangTaiPanel.BianduiOldName;
                                bianduiSave.YuanfenID = curSelectYuanfen == null ? 0 : curSelectYuanfen.ID;
                                bianduiSave.JunshiJinengID = curJunshijineng == null ? 0 : curJunshijineng.ID;
                                SUIDianJiangTaiPanel.ReturnBianduiPawns(bianduiSave, _listFightPawns.Select(item => item.PawnID).ToList());
                                // EnableClosePanel is set to this panel before the squad editor is
                                // shown, just as BtnBackClick sets it before closing.
                                SUIPanelMobile.EnableClosePanel = this;
                                SUIManager.Instance.ShowUIPanel<SUIDianJiangTaiPanel>();
                            }
                        }
                        break;
                    case EFightType.WorldBoss:
                        if (CheckFightWorldBossSelect())
                            MakeSureFightSelectWorldBoss();
                        break;


                }
                // Squad editing is not a real fight type, so it is never saved as the last fight
                // type.
                if (PawnManager.MainPlayer.m_FightType != EFightType.Biandui)
                {
                    PawnManager.MainPlayer.WujiangManager.SaveFightType(PawnManager.MainPlayer.m_FightType);
                }
            }
        }
    }

    /// <summary>
    /// The four role buttons share one pattern. Each hides both squad grids, shows the pawn grid
    /// and sets _listCurrentPawns. All assigns _listAllPawns itself, while Wu, Min and Zhi build a
    /// copy filtered to PMT_Str, PMT_Dex and PMT_Int.
    /// </summary>
    void BtnShowAllPawns(GameObject go)
    {
        CustomGrid_customGridBiandui.SetActiveByNGUITools(false);
        CustomGrid_customGridYuanfen.SetActiveByNGUITools(false);
        UIGrid_gridDisplayPawns.SetActiveByNGUITools(true);

        _listCurrentPawns = _listAllPawns;
        RefreshDisplayPawns();
    }

    void BtnShowWuliPawns(GameObject go)
    {
        CustomGrid_customGridBiandui.SetActiveByNGUITools(false);
        CustomGrid_customGridYuanfen.SetActiveByNGUITools(false);
        UIGrid_gridDisplayPawns.SetActiveByNGUITools(true);

        _listCurrentPawns = _listAllPawns.Where(item => item.PawnInfo.MainType == ixtador.Enums.PawnMainType.PMT_Str).ToList();
        RefreshDisplayPawns();
    }

	void BtnShowMinjiePawns(GameObject go)
    {
        CustomGrid_customGridBiandui.SetActiveByNGUITools(false);
        CustomGrid_customGridYuanfen.SetActiveByNGUITools(false);
        UIGrid_gridDisplayPawns.SetActiveByNGUITools(true);

        _listCurrentPawns = _listAllPawns.Where(item => item.PawnInfo.MainType == ixtador.Enums.PawnMainType.PMT_Dex).ToList();
        RefreshDisplayPawns();
    }

	void BtnShowZhiliPawns(GameObject go)
    {
        CustomGrid_customGridBiandui.SetActiveByNGUITools(false);
        CustomGrid_customGridYuanfen.SetActiveByNGUITools(false);
        UIGrid_gridDisplayPawns.SetActiveByNGUITools(true);

        _listCurrentPawns = _listAllPawns.Where(item => item.PawnInfo.MainType == ixtador.Enums.PawnMainType.PMT_Int).ToList();
        RefreshDisplayPawns();
    }

    void BtnBackClick(GameObject go)
    {
        if (PawnManager.MainPlayer.m_FightType == EFightType.Biandui)
        {
            // Returning a null squad tells the squad editor that nothing was saved.
            SUIDianJiangTaiPanel.ReturnBianduiPawns(null, null);
            SUIDianJiangTaiPanel.IsUpdateBiandui = false;
        }
        
        
        // EnableClosePanel is set on both paths, including the one where BackClickPanel is shown
        // and this panel is not closed.
        EnableClosePanel = this;

        // A panel set in BackClickPanel is shown again instead of this one closing.
        if (BackClickPanel != null)
        {
            BackClickPanel.SetActiveByNGUITools(true);
        }
        else
        {
            ClosePanel();
        }
    }

    void BtnAutoClick(GameObject go)
    {
        // This button and BtnClean are shown only after StartFight. Placement itself is done by
        // BattleManager.
        BattleManager.AutoBattleSelectPlayer();
    }

    void BtnCleanClick(GameObject go)
    {
        BattleManager.CleanBattleSelectPlayer();
    }

    

	void UIButton_BtnZuHeSkill_Clicked (GameObject go)
    {
        SUIZuHeJiNengPanel.ShowFightZuHeJi();
    }

    void UIButton_btnJunshiJineng_Clicked(GameObject go)
    {
        // The skill panel opens only when the player's rank ID reaches the DISPLAY_SKILL value.
        if (PawnManager.MainPlayer.Juewei.ID >= (int)ConfigHelper.GetCommonConfigValue(CommonConfig.JunshiJinengKaiqiDengji))
        {
            SUIManager.Instance.ShowUIPanel(typeof(SUIJunshiJinengPanel));
        }
    }

    void UIButton_btnJunshiJineng_eventPress(GameObject go, bool state)
    {
        if (SkillManager.CurJunshiJineng != null)
        {
            // Without a current skill, pressing the button shows nothing, because the info box has
            // no content to show.
            UnityEngine_Transform_trJunshijiInfo.SetActiveByNGUITools(state);
        }
    }

    /// <summary>
    /// Handles a slot drag during deployment. The first delta starts a drag of the slot's battle
    /// Player, and later deltas update it. It is ignored during team editing and on an empty slot.
    /// </summary>
    void SUIFightSelectPanel_OnDrag(SUIFightSelectItem Item, Vector2 delta)
    {
        //非选择武将状态
        if (bSelected == false || Item == null || Item.pawnObj == null)
        {
            return;
        }

        //没有在拖动状态
        if (m_bDragStart == false)
        {
            Player player = PawnManager.Instance.FindPlayerByTypeID(Item.pawnObj.PawnID);
            m_bDragStart = true;
            BattleSystem.Instance.OnStartBattleSelectPlayerDrag(player);
        }
        else
        {
            BattleSystem.Instance.UpdateBattleSelectPlayerDrag();
        }
    }

    void SUIFightSelectPanel_OnDropOn(GameObject go, GameObject DropedOn)
    {
        // Drops without checking m_bDragStart, unlike the drag-end handlers, and then clears the
        // flag.
        BattleSystem.Instance.OnStartBattlePlayerDropOn();

        m_bDragStart = false;
    }

    /// <summary>
    /// Finishes only a drag that OnDrag started, so a drag end with no prior delta does nothing.
    /// </summary>
    void SUIFightSelectPanel_EventDragEnd(SUIFightSelectItem Item, GameObject dragEnd)
    {
        if (m_bDragStart)
        {
            BattleSystem.Instance.OnStartBattlePlayerDropOn();
            m_bDragStart = false;
        }
    }

    /// <summary>
    /// Differs from UIToggle_toggleBiandui_Clicked only in its init callback. It uses InitDuiwuItem
    /// with DuiwuSelect widgets, and it is shown in Biandui mode.
    /// </summary>
    void UIToggle_toggleDuiWu_Clicked(GameObject go)
    {
        CustomGrid_customGridBiandui.SetActiveByNGUITools(true);
        CustomGrid_customGridYuanfen.SetActiveByNGUITools(false); 
        UIGrid_gridDisplayPawns.SetActiveByNGUITools(false);

        UIScrollView_scrollDisplayPawns.ResetPosition();

        CustomGrid_customGridBiandui.PreTemplate = _preBiandui;
        CustomGrid_customGridBiandui.MaxCount = BianduiManager.ListBiandui.Count;
        CustomGrid_customGridBiandui.MaxLineShow = 4; //一般最多显示4个
        CustomGrid_customGridBiandui.OnInitItem = InitDuiwuItem;
        CustomGrid_customGridBiandui.Init();

        // The display list is reset to every hero so that RefreshDisplayPawns maps each owned hero
        // in _dicPawnSelect. The squad widget click handlers look heroes up in that map.
        _listCurrentPawns = _listAllPawns;
        RefreshDisplayPawns(); 
    }


    /// <summary>
    /// Fills the combo grid with one widget per entry in YuanFenManager.AllZuHeJiList, and only the
    /// combo grid stays visible.
    /// </summary>
    void UIToggle_toggleYuanfen_Clicked(GameObject go)
    {
        CustomGrid_customGridBiandui.SetActiveByNGUITools(false);
        CustomGrid_customGridYuanfen.SetActiveByNGUITools(true);
        UIGrid_gridDisplayPawns.SetActiveByNGUITools(false);

        UIScrollView_scrollDisplayPawns.ResetPosition();

        CustomGrid_customGridYuanfen.PreTemplate = _preBiandui;
        CustomGrid_customGridYuanfen.MaxCount = YuanFenManager.AllZuHeJiList.Count;
        CustomGrid_customGridYuanfen.MaxLineShow = 4; //一般最多显示4个
        CustomGrid_customGridYuanfen.OnInitItem = InitYuanfenItem;
        CustomGrid_customGridYuanfen.Init();

        _listCurrentPawns = _listAllPawns;
        RefreshDisplayPawns();
    }

    /// <summary>
    /// Shown outside Biandui mode. The squad grid widgets here use InitBianduiItem, whose clicks
    /// show a tip for pawns missing from the list.
    /// </summary>
    void UIToggle_toggleBiandui_Clicked(GameObject go)
    {
        CustomGrid_customGridBiandui.SetActiveByNGUITools(true);
        CustomGrid_customGridYuanfen.SetActiveByNGUITools(false);
        UIGrid_gridDisplayPawns.SetActiveByNGUITools(false);

        UIScrollView_scrollDisplayPawns.ResetPosition();

        CustomGrid_customGridBiandui.PreTemplate = _preBiandui;
        CustomGrid_customGridBiandui.MaxCount = BianduiManager.ListBiandui.Count;
        CustomGrid_customGridBiandui.MaxLineShow = 4; //一般最多显示4个
        CustomGrid_customGridBiandui.OnInitItem = InitBianduiItem;
        CustomGrid_customGridBiandui.Init();

        _listCurrentPawns = _listAllPawns;
        RefreshDisplayPawns(); 
    }

    /// <summary>
    /// Switches the live panel from team editing to deployment on the battle field, and returns
    /// when no panel instance exists.
    /// </summary>
    public static void ShowBattleSelect()
    {
        if (Instance == null)
        {
            return;
        }

        // PvP and world boss fights place units automatically and start at once, with no
        // deployment step for the player.
        if (PawnManager.MainPlayer.m_FightType == EFightType.TianXiaDiYi ||
            PawnManager.MainPlayer.m_FightType == EFightType.JingJiChang ||
            PawnManager.MainPlayer.m_FightType == EFightType.Qiecuo ||
            PawnManager.MainPlayer.m_FightType == EFightType.WorldBoss)
        {
            FightSceneManager.Instance.InitFightSceneManager();
            BattleStage.Instance.InitBattleSelectPawns();
            BattleManager.AutoBattleSelectPlayer();
            BattleStage.StartBattleStage();

            // With bSelected already set by StartFight, BtnBeginFight takes its deployment branch
            // here and starts the battle without waiting for the player.
            Instance.BtnBeginFight(null);
        }
        else
        {
            Instance.ShowPanel();
            // The panel is shown and the slots are displayed before battle pawns and assist
            // players are set up, and automatic placement runs last, after those players exist.
            Instance.StartBuShuBattlePawn();

            Instance.RefreshAssistInfoItems();

            BattleStage.Instance.InitBattleSelectPawns();
            BattleManager.CreateAllEnableAssistPlayers();
            // Those two stages skip automatic placement. The && short-circuits, so the restore of
            // the last fight's placement is not attempted for them either. For other stages auto
            // placement runs only when that restore fails.
            if (PawnManager.MainPlayer.SelectFubenID != 10001 &&
                PawnManager.MainPlayer.SelectFubenID != 10002 &&
                 !BattleManager.AutoBattleSelectPlayerLastFight())
            {
                BattleManager.AutoBattleSelectPlayer();
            }

            BattleStage.StartBattleStage();            
        }
    }

    /// <summary>
    /// Hides the back button and the list background, shows every battle slot on the field, and
    /// unticks every filled slot item.
    /// </summary>
    public void StartBuShuBattlePawn()
    {
        UIButton_BtnBack.SetActiveByNGUITools(false);
        UnityEngine_Transform_trBG.SetActiveByNGUITools(false);

        FightSceneManager.Instance.InitFightSceneManager();
        FightSceneManager.Instance.ShowAllBattleSlot(true);

        ResetSelectFightPawn();
    }

    /// <summary>
    /// Only filled slots are keys of _dicPawnButton, so empty slots are not touched.
    /// </summary>
    void ResetSelectFightPawn()
    {
        foreach (SUIFightSelectItem item in _dicPawnButton.Values)
        {
            item.Select = false;
        }
    }

    /// <summary>
    /// Hides the battle HUD and shows this panel again with BattleReady cleared. bSelected stays
    /// true, so the panel reopens in deployment.
    /// </summary>
    public void ReDoBattleSelectPanel()
    {
        SUIBattleHUDPanel.Instance.HidePanel();

        Instance.ShowPanel();

        BattleReady = false;
    }

    public static void ShowFightSelectSlotInfo(BattleSlot Slot, bool Show)
    {
        if (Instance == null
            || Slot == null)
            return;
        Instance.ShowSelectSlotInfo(Slot, Show);
    }

    /// <summary>
    /// The tip is hidden unless Show is true, a unit is selected, its formation slot matches and a
    /// GuanghuanConfig exists. Every other case ends with the tip set inactive.
    /// </summary>
    void ShowSelectSlotInfo(BattleSlot Slot, bool Show)
    {
        bool really_show = false;

        if (Show && BattleSystem.Instance.CurSelect != null)
        {
            Wujiang wujiang = BattleSystem.Instance.CurSelect.WuJiang;
            // The slot bonus is shown only when the dragged hero's formation slot matches the slot
            // under the pointer.
            if (SlotAttribManager.CheckSlotAttribConfig(wujiang) && wujiang.zhenFa.ZhenfageID == Slot.SlotID)
            {
                GuanghuanConfig gh_config = DataTemplate<GuanghuanConfig>.GetData(BattleSystem.Instance.CurSelect.WuJiang.zhenFa.GuangHuanID, BattleSystem.Instance.CurSelect.WuJiang.zhenFa.Level);
                if (gh_config != null)
                {
                    string ShowInfo = string.Empty;
                    ShowInfo += SUITool.GetGuangHuanShuxingDes(gh_config);

                    really_show = true;
                    UILabel_lblSlotInfo.text = ShowInfo;
                    Vector3 curInputPoint = PlayerInput.GetCurInputPoint();
                    // The input point is in screen pixels with the origin at a corner. Subtracting
                    // half the screen size moves it to a centre origin, and the tip is drawn 100
                    // px right and 40 px up from it. Example: on a 1280x720 screen a touch at
                    // (640,360) puts the tip at (100,40).
                    UnityEngine_Transform_trSlotTip.transform.localPosition = curInputPoint + new Vector3(-Screen.width / 2 + 100f, -Screen.height / 2 + 40f, 0);
                }
            }
        }

        UnityEngine_Transform_trSlotTip.SetActiveByNGUITools(really_show);
    }

    public void SetSelectFightPawn(Player player, bool Select = true)
    {
        SUIFightSelectItem selectItem = null;
        // Returns quietly when the player or its hero is null, or when the hero has no slot.
        if (player == null || player.PawnObj == null)
            return;

        _dicPawnButton.TryGetValue(player.PawnObj, out selectItem);
        
        if (player == null || selectItem == null)
        {
            return;
        }

        selectItem.Select = Select;
    }

    /// <summary>
    /// Shows the story talk for SUILiezhuanPanel.SelectLiezhuan and then clears it, so the talk
    /// plays once per selection. The config must not be null when this runs.
    /// </summary>
    void ShowLiezhuanJuqing()
    {
        LiezhuanConfig config = SUILiezhuanPanel.SelectLiezhuan;
        SUIToolTipManager.ShowGameTalk(config.liezhuanjuqingID);
        SUILiezhuanPanel.SelectLiezhuan = null;
    }

    /// <summary>
    /// Shows each assist button only when AssistManager has candidates of that type, resets both
    /// labels to the generic names, and then restores the locally saved choice for each visible
    /// button. In modes without assists it returns before touching anything, so both buttons stay
    /// hidden from Awake.
    /// </summary>
    void RefreshAssistInfoItems()
    {
        if (!PawnManager.MainPlayer.IsFightTypeCanUseAssist())
        {
            return;
        }

        List<Wujiang> zhanqiwujiang = null;
        AssistManager.DicAssistWujiang.TryGetValue(AssistPawnType.ZhanQi, out zhanqiwujiang);
        UIButton_BtnZhanQi.SetActiveByNGUITools(zhanqiwujiang != null && zhanqiwujiang.Count > 0);

        // The same local is reused for the ZhanGu lookup. TryGetValue sets it to null when the key
        // is missing, so no ZhanQi value carries over.
        AssistManager.DicAssistWujiang.TryGetValue(AssistPawnType.ZhanGu, out zhanqiwujiang);
        UIButton_BtnZhanGu.SetActiveByNGUITools(zhanqiwujiang != null && zhanqiwujiang.Count > 0);

        UILabel_lblZhanqiName.text = NameManager.FindNameById(70082);
        UILabel_lblZhanguName.text = NameManager.FindNameById(70083);

        // The label keeps the generic name unless the locally saved assist ID matches one of the
        // player's heroes.
        if (UIButton_BtnZhanQi.gameObject.activeInHierarchy)
        {
            int assitPawnID = WujiangManager.GetLocaldataAssistPawnId(AssistPawnType.ZhanQi);
            // The saved ID is matched against every owned pawn, not only against the candidate
            // list for the type.
            PawnObj pawn = PawnManager.MainPlayer.GetPlayers().Where(item=>item.PawnID == assitPawnID).FirstOrDefault();
            if (pawn != null)
            {
                _curZhanqi = pawn.Pawn;
                UISprite_ZhanQiIcon.spriteName = _curZhanqi.InfoConfig.HeadIcon1;
                UILabel_lblZhanqiName.text = NameManager.FindNameById(_curZhanqi.InfoConfig.Name);
            }
        }

        if (UIButton_BtnZhanGu.gameObject.activeInHierarchy)
        {
            int assitPawnID = WujiangManager.GetLocaldataAssistPawnId(AssistPawnType.ZhanGu);
            PawnObj pawn = PawnManager.MainPlayer.GetPlayers().Where(item => item.PawnID == assitPawnID).FirstOrDefault();
            if (pawn != null)
            {
                _curZhangu = pawn.Pawn;
                UISprite_ZhanGuIcon.spriteName = _curZhangu.InfoConfig.HeadIcon1;
                UILabel_lblZhanguName.text = NameManager.FindNameById(_curZhangu.InfoConfig.Name);
            }
        }
    }

    /// <summary>
    /// Draws the commander skill button from SkillManager.CurJunshiJineng. With no skill it shows
    /// the lock and the unlock condition. With a skill it hides the lock, greys the icon by Juewei,
    /// takes icon, level and info text from DicJunshiJinengConfig, and gives every filled slot the
    /// effect tip. The new mark is hidden in both cases.
    /// </summary>
    public void RefreshJunshiJineng()
    {
        if (SkillManager.CurJunshiJineng == null)
        {
            // With no commander skill selected, the lock shows the unlock condition from the
            // DISPLAY_SKILL config.
            CanShuConfig jiesuo = DataTemplate<CanShuConfig>.GetData((int)CommonConfig.JunshiJinengKaiqiDengji);
            UISprite__spriteJunshiJinengIcon.SetActiveByNGUITools(false);
            UILabel_tiaojian.text = jiesuo.Zhi.ToString() + NameManager.FindNameById(10000333);
            UISprite_spriteJunshijiLock.SetActiveByNGUITools(true);
        }
        else
        {
            
            UISprite_spriteJunshijiLock.SetActiveByNGUITools(false);

            // Below the required rank the skill icon is shown grey.
            if (PawnManager.MainPlayer.Juewei.ID >= (int)ConfigHelper.GetCommonConfigValue(CommonConfig.JunshiJinengKaiqiDengji))
            {
                UISprite__spriteJunshiJinengIcon.SetNormalFormGray();
            }
            else
            {
                UISprite__spriteJunshiJinengIcon.SetGray();
            }
            
            PawnSkillConfig junshijinengCofig = SkillManager.DicJunshiJinengConfig.GetValueOrDefault(SkillManager.CurJunshiJineng.ID);
            if (junshijinengCofig != null)
            {
                UISprite__spriteJunshiJinengIcon.SetActiveByNGUITools(true);
                UISprite__spriteJunshiJinengIcon.spriteName = junshijinengCofig.Image;
                // Example: a skill at level 3 shows "Lv:3".
                UILabel__lblJunshiJinengLevel.text = "Lv:" + SkillManager.CurJunshiJineng.Level;

                this.UILabel_lblJunshijiDesc.text = SkillManager.GetJunshiJinengDesc(junshijinengCofig, SkillManager.CurJunshiJineng);
                UILabel_lblJunshijiName.text = NameManager.FindNameById(junshijinengCofig.Name);
            }
            else
            {
                UISprite__spriteJunshiJinengIcon.SetActiveByNGUITools(false);
                UILabel__lblJunshiJinengLevel.text = string.Empty;
            }

            // A missing JunshiSkill entry still turns the tip on, but with an empty text.
            JunshiSkill jns = DataTemplate<JunshiSkill>.GetData(SkillManager.CurJunshiJineng.ID);
            // Every filled slot shows the current commander skill's effect text.
            foreach (SUIFightSelectItem item in _dicPawnButton.Values)
            {
                item.SetJunshijiTip(true, jns == null ? string.Empty : NameManager.FindNameById(jns.JiNengTeXiao));
            }

            SkillManager.SetJunshijiDefaultSettings();
        }

        UnityEngine_Transform_trJunshijiHasNew.SetActiveByNGUITools(false);        
    }

    //设置组合技能图片
    public void RefeshZuHejiItem()
    {
        UISprite_ZuHeJiIcon.spriteName = YuanFenManager.CurSelectZuHeJi.Image;
    }

    /// <summary>
    /// The back and combo buttons are always detached. Begin, auto and clean are detached only when
    /// isBeginFightDisable is true.
    /// </summary>
    void SetButtonsDisable(bool isBeginFightDisable)
    {
        if (Instance != null)
        {
            // Removing a delegate that is not attached is a no-op in C#, so repeated calls are
            // harmless.
            UIButton_BtnBack.Clicked -= BtnBackClick;
            UIButton_BtnZuHeSkill.Clicked -= UIButton_BtnZuHeSkill_Clicked;

            if (isBeginFightDisable)
            {
                UIButton_BtBegin.Clicked -= BtnBeginFight;
                UIButton_BtnAuto.Clicked -= BtnAutoClick;
                UIButton_BtnClean.Clicked -= BtnCleanClick;
            }            
        }      
    }

    /// <summary>
    /// This adds all five handlers without checking whether any are attached. Pair it only with
    /// SetButtonsDisable(true), or Begin, Auto and Clean end up registered twice.
    /// </summary>
    void SetButtonsEnable()
    {
        if (Instance != null)
        {
            UIButton_BtBegin.Clicked += BtnBeginFight;
            UIButton_BtnBack.Clicked += BtnBackClick;
            UIButton_BtnAuto.Clicked += BtnAutoClick;
            UIButton_BtnClean.Clicked += BtnCleanClick;

          
            UIButton_BtnZuHeSkill.Clicked += UIButton_BtnZuHeSkill_Clicked;
        }      
    }

    /// <summary>
    /// Returns the team's PawnIDs in slot order, as a new list on each call.
    /// </summary>
    public List<int> GetFightWujiangID()
    {
        return _listFightPawns.Select(ele => ele.PawnID).ToList();
    }

    /// <summary>
    /// Used by the arena, Qiecuo and the world boss. The fight is handed to
    /// BattleTest.StartComputeFight, and ComputeFightEnd later clears SetOverload and sends
    /// ComputeWin or ComputeTotalDamage.
    /// </summary>
    void StartComputeFightArena()
    {
        SUIToolTipManager.SetOverload = true;
        BattleTest.StartComputeFight();
    }

    public void StartFightArena()
    {
        // The arena runs with auto fight on and CanSetAutoFight off.
        StartFight("ZC_JJC_001", true, false);
    }

    void StartFightLueDuo()
    {
        SUIPlayerInfo.ClosePlayerInfo();
        SUIFightTarget.CloseLueDuoTarget();
        StartFight("YW_005", false, true);
    }

    /// <summary>
    /// Before the scene change, each team pawn's level, keyed by PawnID, and the current Juewei ID
    /// are stored on SUIBattleResultPanel.
    /// </summary>
    void StartFightFuBen()
    {
        // The material stage path flag is set only when the current stage is the material stage.
        if (SUIFubenPanel._cailiaofuben != null
            && SUIFubenPanel._cailiaofuben == SUIFubenPanel._curFuben)
        {
            SUIWuJiangPanel._istiaozhuanlujing = true;
        }
        else
        {
            SUIWuJiangPanel._istiaozhuanlujing = false;
        }
        SUIBattleResultPanel.DicPawnIDLevel.Clear();
        List<PawnObj> allPawns = PawnManager.MainPlayer.GetFightPawns(PawnManager.MainPlayer.m_FightType);
        foreach (PawnObj pawn in allPawns)
        {
            SUIBattleResultPanel.DicPawnIDLevel[pawn.PawnID] = pawn.Level;
        }

        SUIBattleResultPanel.OldMaxLevel = PawnManager.MainPlayer.Juewei.ID;
        // Guild stages always use the map "YW_001". Other stages use the selected stage's map.
        string mapname = PawnManager.MainPlayer.m_FightType != EFightType.GongHuiFuben ? PawnManager.MainPlayer.FubenManager.SelectFuben.MapResName : "YW_001";
        StartFight(mapname, false, true);
    }

    void StartFightYuanZheng()
    {
        // GuoguanZhanjiang, Lueduo and the world boss share the map "YW_005" and differ only in
        // the auto flags.
        StartFight("YW_005", false, true);
    }

    void StartFightShiLian()
    {
        StartFight(PaTaManager.CurLadderFuben.MapResName, false, true);
    }

    void StartFightWorldBoss()
    {
        StartFight("YW_005", true , false);
    }

    /// <summary>
    /// Common start for every mode. It sets both auto flags, hides the panel, puts the stage in
    /// STAGE_WAIT_START, leaves the public scene, changes to the given map with SUIBattleHUDPanel,
    /// and switches the panel to deployment. Example: StartFightLueDuo passes ("YW_005", false,
    /// true), so auto fight starts off and can be switched on.
    /// </summary>
    void StartFight(String mapResourceName, bool autoFight, bool canSetAutoFight)
    {
        BattleStage.AutoFight = autoFight;
        BattleStage.CanSetAutoFight = canSetAutoFight;
        if (Instance != null)
        {
            Instance.HidePanel();
        }
        BattleStage.m_stage = BattleStage.EStage.STAGE_WAIT_START;
        PawnManager.MainPlayer.LeavePublicScene();
        LocalLogic.SetGameState(LocalLogic.GameState.GAME_IN_FuBen_TEAM);
        // From here on bSelected switches slot clicks, drags and the begin button from team
        // editing to field deployment.
        bSelected = true; //选择武将部署
        CanDestroy = false;
        Globals.Instance.SceneManager.ChangeScene(mapResourceName, true, typeof(SUIBattleHUDPanel));
        // The deployment button set appears, and the combo and commander skill sections are
        // hidden.
        UIButton_BtnAuto.SetActiveByNGUITools(true);
        UIButton_BtnClean.SetActiveByNGUITools(true);
        UnityEngine_Transform_ZuHeJiNeng.SetActiveByNGUITools(false);
        UnityEngine_Transform_JunShiJiNeng.SetActiveByNGUITools(false);

        // Request handlers are detached once the battle scene starts, so a late or repeated server
        // reply cannot start the fight a second time. The world boss request handler stays
        // attached.
        BattleRequestResult_S2C.Received -= HandleBattleRequestResultReceived;
        RequestArenaFight_S2C.Received -= HandleRequestArenaFightReceived;
        LueduoRequest_S2C.Received -= LueduoRequest_S2CReceived;
        GuoguanZhanjiangRequestResult_S2C.Received -= HandleGuoguanZhanjiangRequestResultReceived;
        LadderFubenBattleRequestResult_S2C.Received -= LadderFubenBattleRequestResult_S2C_Received;
    }

    /// <summary>
    /// Called once a computed fight has ended. Other fight types send nothing here.
    /// </summary>
    internal void ComputeFightEnd()
    {
        SUIToolTipManager.SetOverload = false;
        // Arena, national war and sparring results are computed on the client and then sent to the
        // server.
        if ((PawnManager.MainPlayer.m_FightType == EFightType.JingJiChang) || (PawnManager.MainPlayer.m_FightType == EFightType.TianXiaDiYi) || (PawnManager.MainPlayer.m_FightType == EFightType.Qiecuo))
        {
            // Throughout this class, SetNeedMsgType is called before each Send with the reply type
            // that the send expects.
            NetManager.SetNeedMsgType(typeof(ArenaFightResult_S2C));
            ArenaFightResult_C2S.Send((bool)BattleTest.ComputeWin, PawnManager.MainPlayer.GetCurFightPawnIDs());
            BattleDrop.InitArenaFightResult_C2S();         
        }
        else if (PawnManager.MainPlayer.m_FightType == EFightType.WorldBoss)
        {
            // The handler is attached before the result is sent so that the reply cannot arrive
            // while nobody is listening. The handler detaches itself on receipt, so each fight
            // registers it exactly once.
            ShiJieBossFightResult_S2C.Received += HandleShiJieBossFightResult_S2C_Received;
            NetManager.SetNeedMsgType(typeof(ShiJieBossFightResult_S2C));
            ShiJieBossFightResult_C2S.Send(BattleTest.ComputeTotalDamage);
        }
    }

    /// <summary>
    /// Returns false whenever a confirmation dialog is shown. In that case the request is sent
    /// later from the dialog's OK callback, which also re-arms the double-click guard.
    /// </summary>
    bool CheckCommonFightSelect(Action handleOK)
    {
        // At least three heroes are needed to fight in every mode that goes through this check.
        if (_listFightPawns.Count < 3)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000074), SUIAnchorType.Center);
            _isClickedBtnFight = false;
            return false;
        }

        // The "team not full" prompt appears only before the first fight, and only while more
        // heroes could still be added, both by the slot limit and by the heroes owned. Example: 4
        // in the team, limit 5, 10 owned gives the prompt. 4 in the team with only 4 owned gives
        // none.
        if (BattleStage.Instance.m_nFightCount < 1 &&
            PawnManager.MainPlayer.GetCurFightPawnNumber() < MaxSelectPawnNumer &&
            PawnManager.MainPlayer.GetCurFightPawnNumber() < _listAllPawns.Count)
        {
            SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000331), NameManager.FindNameById(10000332), NameManager.FindNameById(10000053),
                () =>
                {
                    _isClickedBtnFight = true;
                    handleOK();},
                    () =>
                    {
                        _isClickedBtnFight = false;
                    }
                );
            // The guard is cleared at once when the dialog is shown. OK sets it again before
            // handleOK sends the request, and Cancel clears it.
            _isClickedBtnFight = false;
            return false;
        }

        return true;
    }

    bool CheckFightSelectLueDuo()
    {
        return CheckCommonFightSelect(MakeSureFightSelectLueDuo);
    }

    /// <summary>
    /// Requires GetHuoBi(10012).Count to reach the configured Jingli_JingjichangCost. Below that it
    /// returns false without showing a tip.
    /// </summary>
    bool CheckFightSelectJJC()
    {
        if (PawnManager.MainPlayer.GetHuoBi(10012).Count < (int)ConfigHelper.GetCommonConfigValue(CommonConfig.Jingli_JingjichangCost))
        {
            _isClickedBtnFight = false;
            return false;
        }

        return CheckCommonFightSelect(MakeSureFightSelectJJC);
    }

    bool CheckFightSelect()
    {
        bool ret = true;

        if (PawnManager.MainPlayer.CheckCurFubenXingDongLi(1) == false)
        {
            SUITool.IsShowXingDongLiInfos();
            _isClickedBtnFight = false;
            ret = false;
        }

        // The && short-circuits, so when stamina is short the common check and its dialog never
        // run.
        return ret && CheckCommonFightSelect(MakeSureFightSelectFuben);
    }

    /// <summary>
    /// The GuoguanZhanjiang version of the common check, and it counts only living pawns. Unlike
    /// CheckCommonFightSelect, its dialog's OK sends the request directly without setting
    /// _isClickedBtnFight, and it has no Cancel callback.
    /// </summary>
    bool CheckFightSelectYuanZheng()
    {
        if (_listFightPawns.Count < 3)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000074), SUIAnchorType.Center);
            _isClickedBtnFight = false;
            return false;
        }

        List<PawnObj> list = new List<PawnObj>();

        foreach (var pawn in _listAllPawns)
        {
            // A pawn with no status entry is treated like a dead one and is not counted.
            GuoguanZhanjiangWujiang wujiang = PawnManager.MainPlayer.FubenManager.GetGuoguanZhanjiangWujiangStatus(pawn.PawnID);
            if(wujiang != null && wujiang.HP>0)
            {
                list.Add(pawn);
            }
        }

        // Only living heroes count as possible additions here. A team that already holds every
        // surviving hero is therefore not prompted.
        if (BattleStage.Instance.m_nFightCount < 1 &&
            PawnManager.MainPlayer.GetCurFightPawnNumber() < MaxSelectPawnNumer &&
            PawnManager.MainPlayer.GetCurFightPawnNumber() < list.Count)
        {
            SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000331), NameManager.FindNameById(10000332), NameManager.FindNameById(10000053),
                MakeSureFightSelectYuanZheng,
                null
                );
            _isClickedBtnFight = false;
            return false;
        }

        return true;
    }

    /// <summary>
    /// Refuses when the current HP of the selected guild stage's monsters is zero or less. With no
    /// SelectGuildFuben the HP check is skipped, and only the common check runs.
    /// </summary>
    bool CheckFightSelectGuildFuben()
    {
        if (FubenManager.SelectGuildFuben != null)
        {
            int hp = GuildManager.GetGuildFubenMonstersCurrentHP(FubenManager.SelectGuildFuben.ID);
            if (hp <= 0)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70371), SUIAnchorType.Center);
                _isClickedBtnFight = false;
                return false;
            }
        }
            
        return CheckCommonFightSelect(MakeSureFightSelectGuildFuben);
    }

    bool CheckFightLadderFubenSelect()
    {
        return CheckCommonFightSelect(MakeSureFightSelectLadderFuben);
    }

    bool CheckFightQiecuoSelect()
    {
        return CheckCommonFightSelect(MakeSureFightSelectQiecuo);
    }

    bool CheckFightWorldBossSelect()
    {
        return CheckCommonFightSelect(MakeSureFightSelectWorldBoss);
    }

    /// <summary>
    /// Runs the guide steps that apply, refreshes slot attributes for ListPlayer, starts the
    /// battle, hides this panel, sets up the HUD and switches the camera to follow mode. The slot
    /// attributes are refreshed before BattleStart, so the battle begins with them applied.
    /// </summary>
    void MakeSureBeginFight()
    {
        if (GameLogic.IsNoobGuideUndone(NoobGuideGroup.ZhandouXiaozhao) &&
           GameLogic.IsNoobGuideUndone(NoobGuideGroup.NoXuhuangXiaozhao))
        {
            GameLogic.DoNoobGuideReleaseSmallSkill();
        }

        // The arena fight guide runs only when the first arena guide is done and the fight guide
        // is not.
        if (PawnManager.MainPlayer.m_FightType == EFightType.JingJiChang &&
            !GameLogic.IsNoobGuideUndone(NoobGuideGroup.Jingjichang) &&
            GameLogic.IsNoobGuideUndone(NoobGuideGroup.Jingjichangzhandou))
            {
                GameLogic.DoNoobGuideJingJiChangZhanDou();
            }

        SlotAttribManager.RefreshFightPlayersAttrib(BattleManager.ListPlayer);

        BattleStage.Instance.BattleStart();
        HidePanel();
        SUIBattleHUDPanel.Instance.InitBattleHUD();
        BattleReady = true;

        CameraInterpolation _cameraInterpolation = new CameraInterpolation();
        PlayerCamera.Instance.SetMainModeByClass<CameraModeFollow>(_cameraInterpolation);
    }

    void MakeSureFightSelectLueDuo()
    {
        NetManager.SetNeedMsgType(typeof(LueduoRequest_S2C));
        LueduoTarget target = SUIFightTarget.CurLueDuoTarget;
        LueduoRequest_C2S.Send(target.UserID);
    }

    void MakeSureFightSelectFuben()
    {
        NetManager.SetNeedMsgType(typeof(BattleRequestResult_S2C));
        BattleRequest_C2S.Send(PawnManager.MainPlayer.SelectFubenID, PawnManager.MainPlayer.GetCurFightPawnIDs(), 0);
    }

    void MakeSureFightSelectJJC()
    {
        NetManager.SetNeedMsgType(typeof(RequestArenaFight_S2C));
        ArenaUser arenaTarget = SUIFightTarget.CurJJCTarget;
        RequestArenaFight_C2S.Send(arenaTarget.UserID);
    }

    void MakeSureFightSelectYuanZheng()
    {
        NetManager.SetNeedMsgType(typeof(GuoguanZhanjiangRequestResult_S2C));
        GuoguanZhanjiangRequest_C2S.Send(PawnManager.MainPlayer.GetCurFightPawnIDs());
    }

    void MakeSureFightSelectGuildFuben()
    {
        // Both damage dictionaries are emptied before a guild request, so they hold only this
        // fight's values.
        BattleSystem.DicMonsterLoseHP.Clear();
        BattleSystem.DictPawnDamges.Clear();

        NetManager.SetNeedMsgType(typeof(BattleRequestResult_S2C));
        BattleRequest_C2S.Send(FubenManager.SelectGuildFuben.ID, PawnManager.MainPlayer.GetCurFightPawnIDs(), 0);
    }

    void MakeSureFightSelectLadderFuben()
    {
        NetManager.SetNeedMsgType(typeof(LadderFubenBattleRequestResult_S2C));
        LadderFubenBattleRequest_C2S.Send(PaTaManager.CurLadderFubenID, 0);
    }

    void MakeSureFightSelectQiecuo()
    {
        // Qiecuo sends no request. The computed fight starts at once.
        ArenaUser arenaTarget = SUIFightTarget.CurJJCTarget;
        StartComputeFightArena();
    }

    void MakeSureFightSelectWorldBoss()
    {
        NetManager.SetNeedMsgType(typeof(ShiJieBossFightRequest_S2C));

        // The request carries the current server time in ticks.
        ShiJieBossFightRequest_C2S.Send(ServerTime.CurentServerTime.Ticks);
    }

    /// <summary>
    /// Clicking the ZhanQi button closes its list when the list is open, and otherwise fills and
    /// opens it.
    /// </summary>
    void UIButton_BtnZhanQi_Clicked(GameObject go)
    {
        if(UIScrollView_SVZhanQi.gameObject.activeInHierarchy)
        {
            UIScrollView_SVZhanQi.SetActiveByNGUITools(false);
        }
        else
        {
            RefreshAssistInfoSelectItems(AssistPawnType.ZhanQi);
        }
    }

    void UIButton_BtnZhanGu_Clicked(GameObject go)
    {
        if (UIScrollView_SVZhanGu.gameObject.activeInHierarchy)
        {
            UIScrollView_SVZhanGu.SetActiveByNGUITools(false);
        }
        else
        {
            RefreshAssistInfoSelectItems(AssistPawnType.ZhanGu);
        }
    }

    /// <summary>
    /// Builds the candidate list for one assist type in that type's scroll view. It returns when
    /// AssistManager has no entry for the type. An empty list still opens the view.
    /// </summary>
    void RefreshAssistInfoSelectItems(AssistPawnType type)
    {
        List<Wujiang> zhanqiwujiang = null;
        AssistManager.DicAssistWujiang.TryGetValue(type, out zhanqiwujiang);
        if (zhanqiwujiang == null)
        {
            return;
        }

        // The assist item prefab is loaded on first use only.
        if (PreZhanQiImage == null)
        {
            PreZhanQiImage = (GameObject)BundleManager.Instance.LoadResource("Pre_Fuben", "pre_ZhanQiZhanGu", false, typeof(GameObject));
        }

        switch (type)
        {
            case AssistPawnType.None: //不会出现
                break;
            case AssistPawnType.ZhanQi:
                UIScrollView_SVZhanQi.SetActiveByNGUITools(true);
                SUITool.SUICreateGridItems<SUIZhanQiImageItem>(zhanqiwujiang, UIGrid_ZhanQiGrid, PreZhanQiImage, ActionClickZhanQiImage, type);
                UIScrollView_SVZhanQi.ResetPosition();
                break;
            case AssistPawnType.ZhanGu:
                UIScrollView_SVZhanGu.SetActiveByNGUITools(true);
                SUITool.SUICreateGridItems<SUIZhanQiImageItem>(zhanqiwujiang, UIGrid_ZhanGuGrid, PreZhanQiImage, ActionClickZhanQiImage, type);
                UIScrollView_SVZhanGu.ResetPosition();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Applies the picked candidate for its type. It stores the pawn as current, records it in
    /// DicCurSelectWujiang, swaps the unit on the field slot, closes the list, and updates the icon
    /// and label.
    /// </summary>
    void ActionClickZhanQiImage(SUIWidget obj)
    {
        SUIZhanQiImageItem selectAssitItem = (SUIZhanQiImageItem)obj;
        if (selectAssitItem == null || selectAssitItem.AssistPawnType == AssistPawnType.None)
            return;
        AssistPawnType type = selectAssitItem.AssistPawnType;
        if(type == AssistPawnType.ZhanQi)
        {
            _curZhanqi = selectAssitItem.Wujiang;
            // The choice is recorded for the fight and also swaps the assist unit on the field
            // slot.
            AssistManager.DicCurSelectWujiang[type] = _curZhanqi;
            BattleManager.ChangeSlotAssistPlayer(type, _curZhanqi.ID);
            UIScrollView_SVZhanQi.SetActiveByNGUITools(false);
            UISprite_ZhanQiIcon.spriteName = selectAssitItem.Wujiang.InfoConfig.HeadIcon1;
            UILabel_lblZhanqiName.text = NameManager.FindNameById(selectAssitItem.Wujiang.InfoConfig.Name);
        }
        else if(type == AssistPawnType.ZhanGu)
        {
            _curZhangu = selectAssitItem.Wujiang;
            AssistManager.DicCurSelectWujiang[type] = _curZhangu;
            BattleManager.ChangeSlotAssistPlayer(type, _curZhangu.ID);
            UIScrollView_SVZhanGu.SetActiveByNGUITools(false);
            UISprite_ZhanGuIcon.spriteName = selectAssitItem.Wujiang.InfoConfig.HeadIcon1;
            UILabel_lblZhanguName.text = NameManager.FindNameById(selectAssitItem.Wujiang.InfoConfig.Name);
        }
    }

    /// <summary>
    /// Shared by both assist buttons. It finishes only a drag that one of their OnDrag handlers
    /// started.
    /// </summary>
    void UIButton_BtnZhanQi_EventDragEnd(GameObject go, GameObject draggedObject)
    {
        if (m_bDragStart)
        {
            BattleSystem.Instance.OnStartBattlePlayerDropOn();
            m_bDragStart = false;
        }
    }

    /// <summary>
    /// Unlike slot drags, there is no bSelected check. The assist buttons are shown only by
    /// RefreshAssistInfoItems, which this class calls only from ShowBattleSelect, so in practice
    /// the drag happens during deployment.
    /// </summary>
    void UIButton_BtnZhanQi_OnDrag(GameObject go, Vector2 delta)
    {
        if (_curZhanqi == null)
        {
            return;
        }

        //没有在拖动状态
        if (m_bDragStart == false)
        {
            Player player = PawnManager.Instance.FindPlayerByTypeID(_curZhanqi.ID);
            m_bDragStart = true;
            BattleSystem.Instance.OnStartBattleSelectPlayerDrag(player);
        }
        else
        {
            BattleSystem.Instance.UpdateBattleSelectPlayerDrag();
        }
    }

    /// <summary>
    /// Same as the ZhanQi drag, with _curZhangu as the dragged unit.
    /// </summary>
    void UIButton_BtnZhanGu_OnDrag(GameObject go, Vector2 delta)
    {
        if (_curZhangu == null)
        {
            return;
        }

        //没有在拖动状态
        if (m_bDragStart == false)
        {
            Player player = PawnManager.Instance.FindPlayerByTypeID(_curZhangu.ID);
            m_bDragStart = true;
            BattleSystem.Instance.OnStartBattleSelectPlayerDrag(player);
        }
        else
        {
            BattleSystem.Instance.UpdateBattleSelectPlayerDrag();
        }
    }

    //给noob guide调用
    public static void GameLogicHelpSetButtonsDisable(bool isBeginFightDisable)
    {
        // Instance guards the static entry, and the instance method checks Instance again.
        if (Instance != null)
        {
            Instance.SetButtonsDisable(isBeginFightDisable);
        }
    }

    public static void GameLogicHelpSetButtonsEnable()
    {
        if (Instance != null)
        {
            Instance.SetButtonsEnable();
        }
    }

    /// <summary>
    /// Adds the guide's third pawn through the normal list click, so the usual limits apply. It
    /// does nothing when that pawn is not shown in the list or is already in the team. Team1 to
    /// Team4 differ only in the guide pawn ID they use: third, first, second and fourth.
    /// </summary>
    public static void GameLogicHelpTeam1()
    {
        if (Instance == null)
        {
            return;
        }

        int pawnID = 0;

        pawnID = GameLogic.NoobGuideThirdPawnID;

        PawnObj pawn = Instance._dicPawnSelect.Keys.Where(item => item.PawnID == pawnID).FirstOrDefault();
        if (pawn != null)
        {
            // The guide adds its hero only when that hero is not already in the team.
            if (!Instance._dicPawnButton.ContainsKey(pawn))
            {
                SUIFightWujiangSelectItem tmp = Instance._dicPawnSelect[pawn];
                // The item's PawnObj is set to the key pawn before the click is replayed, so the
                // click acts on exactly that pawn.
                tmp.PawnObj = pawn;
                Instance.BtnSelectDisplayPawn(tmp);
            }
        }
    }

    public static void GameLogicHelpTeam2()
    {
        if (Instance == null)
        {
            return;
        }

        PawnObj pawn = Instance._dicPawnSelect.Keys.Where(item => item.PawnID == GameLogic.NoobGuideFirstPawnID).FirstOrDefault();
        if (pawn != null)
        {
            if (!Instance._dicPawnButton.ContainsKey(pawn))
            {
                SUIFightWujiangSelectItem tmp = Instance._dicPawnSelect[pawn];
                tmp.PawnObj = pawn;
                Instance.BtnSelectDisplayPawn(tmp);
            }
        }
    }

    public static void GameLogicHelpTeam3()
    {
        if (Instance == null)
        {
            return;
        }

        int pawnID = 0;

        pawnID = GameLogic.NoobGuideSecondPawnID;
        PawnObj pawn = Instance._dicPawnSelect.Keys.Where(item => item.PawnID == pawnID).FirstOrDefault();
        if (pawn != null)
        {
            if (!Instance._dicPawnButton.ContainsKey(pawn))
            {
                SUIFightWujiangSelectItem tmp = Instance._dicPawnSelect[pawn];
                tmp.PawnObj = pawn;
                Instance.BtnSelectDisplayPawn(tmp);
            }
        }
    }

    public static void GameLogicHelpTeam4()
    {
        if (Instance == null)
        {
            return;
        }

        PawnObj pawn = Instance._dicPawnSelect.Keys.Where(item => item.PawnID == GameLogic.NoobGuideFourthPawnID).FirstOrDefault();

        if (pawn != null)
        {
            if (!Instance._dicPawnButton.ContainsKey(pawn))
            {
                SUIFightWujiangSelectItem tmp = Instance._dicPawnSelect[pawn];
                tmp.PawnObj = pawn;
                Instance.BtnSelectDisplayPawn(tmp);
            }
        }
    }

    public static void GameLogicHelpStartFight()
    {
        if (Instance != null)
        {
            // The guide's start goes through the same begin handler, including its checks and the
            // double-click guard.
            Instance.BtnBeginFight(null);
        }
    }

    public static void GameLogicHelpZidongBushu()
    {
        if (Instance != null)
        {
            // Passes null as the sender, which BtnAutoClick ignores.
            Instance.BtnAutoClick(null);
        }
    }

    internal static void GameLogicHelpClickBtnZuHeJi()
    {
        if (Instance == null)
        {
            return;
        }

        // Opens the combo panel exactly as a button click does.
        Instance.UIButton_BtnZuHeSkill_Clicked(null);
    }

    /// <summary>
    /// Looks up each UI field with a child path under this panel. The path strings must match the
    /// panel's hierarchy, because Awake uses these fields immediately to attach handlers.
    /// </summary>
    void TyGetComponents()
    {
        UnityEngine_Transform_trBG = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "BG");
        UIToggle_BtnAll = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "BG/Buttons/BtnAll");
        UIToggle_BtnWu = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "BG/Buttons/BtnWu");
        UIToggle_BtnZhi = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "BG/Buttons/BtnZhi");
        UIToggle_BtnMin = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "BG/Buttons/BtnMin");
        UIToggle_toggleDuiWu = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "BG/Buttons/BtnDuiWu");
        UIToggle_toggleYuanfen = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "BG/Buttons/BtnYuanFen");
        UIToggle_toggleBiandui = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "BG/Buttons/BtnBianDui");
        UIScrollView_scrollDisplayPawns = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "BG/Scroll View");
        UIGrid_gridDisplayPawns = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "BG/Scroll View/Grid");
        CustomGrid_customGridYuanfen = Ty.UnityExtention.GetComponentInChilds<CustomGrid>(this, "BG/Scroll View/GridYuanFen");
        CustomGrid_customGridBiandui = Ty.UnityExtention.GetComponentInChilds<CustomGrid>(this, "BG/Scroll View/GridBianDui");
        UILabel_dwzhandouli = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/zhandouli");
        UIButton_BtBegin = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BtBegin");
        UIButton_BtnClean = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BtnClean");
        UIButton_BtnBack = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BtnBack");
        UIButton_BtnAuto = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BtnAuto");
        UIButton_BtnZhanQi = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BtnZhanQi");
        UISprite_ZhanQiIcon = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "BtnZhanQi/skillbg/icon");
        UILabel_lblZhanqiName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BtnZhanQi/skillbg/Label");
        UIButton_BtnZhanGu = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BtnZhanGu");
        UISprite_ZhanGuIcon = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "BtnZhanGu/skillbg/icon");
        UILabel_lblZhanguName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BtnZhanGu/skillbg/Label");
        UIGrid_gridSelectPawns = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "pre_team/GridMyTeam");
        UnityEngine_Transform_JunShiJiNeng = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "pre_team/JunShiJiNeng");
        UnityEngine_Transform_trJunshijiHasNew = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "pre_team/JunShiJiNeng/pre_UnCheck");
        UIButton_btnJunshiJineng = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "pre_team/JunShiJiNeng/BtnSkill");
        UISprite__spriteJunshiJinengIcon = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "pre_team/JunShiJiNeng/BtnSkill/skillbg/icon");
        UILabel__lblJunshiJinengLevel = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "pre_team/JunShiJiNeng/BtnSkill/skillbg/Level");
        UISprite_spriteJunshijiLock = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "pre_team/JunShiJiNeng/BtnSkill/skillbg/Lock");
        UILabel_tiaojian = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "pre_team/JunShiJiNeng/BtnSkill/skillbg/Lock/tiaojian");
        UnityEngine_Transform_trJunshijiInfo = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "pre_team/JunShiJiNeng/TC_info");
        UILabel_lblJunshijiName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "pre_team/JunShiJiNeng/TC_info/name");
        UILabel_lblJunshijiDesc = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "pre_team/JunShiJiNeng/TC_info/desc");
        UnityEngine_Transform_ZuHeJiNeng = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "pre_team/ZuHeJiNeng");
        UIButton_BtnZuHeSkill = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "pre_team/ZuHeJiNeng/BtnZuHeSkill");
        UISprite_ZuHeJiIcon = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "pre_team/ZuHeJiNeng/BtnZuHeSkill/skillbg/ZuHeJiIcon");
        UISprite_lock = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "pre_team/ZuHeJiNeng/BtnZuHeSkill/skillbg/lock");
        UnityEngine_Transform_trSlotTip = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_Tips");
        UILabel_lblSlotInfo = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_Tips/bg3/shuxing1");
        UnityEngine_Transform_TC_Unit = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_Unit");
        UIScrollView_SVZhanQi = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "TC_Unit/bg/SVZhanQi");
        UIGrid_ZhanQiGrid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "TC_Unit/bg/SVZhanQi/ZhanQiGrid");
        UIScrollView_SVZhanGu = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "TC_Unit/bg/SVZhanGu");
        UIGrid_ZhanGuGrid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "TC_Unit/bg/SVZhanGu/ZhanGuGrid");
	}

	/// <summary>
	/// Sets every UI field to null, one to one with the fields that TyGetComponents fills.
	/// </summary>
	void OnDestroyComponents()
	{
		UnityEngine_Transform_trBG = null;
		UIToggle_BtnAll = null;
		UIToggle_BtnWu = null;
		UIToggle_BtnZhi = null;
		UIToggle_BtnMin = null;
		UIToggle_toggleDuiWu = null;
		UIToggle_toggleYuanfen = null;
		UIToggle_toggleBiandui = null;
		UIScrollView_scrollDisplayPawns = null;
		UIGrid_gridDisplayPawns = null;
		CustomGrid_customGridYuanfen = null;
		CustomGrid_customGridBiandui = null;
		UILabel_dwzhandouli = null;
		UIButton_BtBegin = null;
		UIButton_BtnClean = null;
		UIButton_BtnBack = null;
		UIButton_BtnAuto = null;
		UIButton_BtnZhanQi = null;
		UISprite_ZhanQiIcon = null;
		UILabel_lblZhanqiName = null;
		UIButton_BtnZhanGu = null;
		UISprite_ZhanGuIcon = null;
		UILabel_lblZhanguName = null;
		UIGrid_gridSelectPawns = null;
		UnityEngine_Transform_JunShiJiNeng = null;
		UnityEngine_Transform_trJunshijiHasNew = null;
		UIButton_btnJunshiJineng = null;
		UISprite__spriteJunshiJinengIcon = null;
		UILabel__lblJunshiJinengLevel = null;
		UISprite_spriteJunshijiLock = null;
		UILabel_tiaojian = null;
		UnityEngine_Transform_trJunshijiInfo = null;
		UILabel_lblJunshijiName = null;
		UILabel_lblJunshijiDesc = null;
		UnityEngine_Transform_ZuHeJiNeng = null;
		UIButton_BtnZuHeSkill = null;
		UISprite_ZuHeJiIcon = null;
		UISprite_lock = null;
		UnityEngine_Transform_trSlotTip = null;
		UILabel_lblSlotInfo = null;
		UnityEngine_Transform_TC_Unit = null;
		UIScrollView_SVZhanQi = null;
		UIGrid_ZhanQiGrid = null;
		UIScrollView_SVZhanGu = null;
		UIGrid_ZhanGuGrid = null;
	}
}
