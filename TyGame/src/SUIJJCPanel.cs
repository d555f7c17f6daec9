/*
 * Runs the arena panel. Static handlers registered by InitPanel keep server data in static fields:
 * the arena info, the target list sorted by rank, and up to 50 battle records. This data outlives
 * any one panel, and each handler pushes it into the live panel through the static Instance
 * whenever one exists. Awake binds widgets through TyGetComponents, wires buttons and per-instance
 * server and event handlers, and asks for a fresh target list. Start builds the target, defence
 * and record slots and fills them from the cached data. Three views under BG (JJC main, JJCJiangLi
 * rewards, DuiZhanJiLu records) are swapped by toggling their active state, and Update runs the
 * cooldown countdown and spaces out reward tips.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ty;
using UnityEngine;
using SG;
using TyGame;
using ixtador;

/// <summary>
/// Data a server message can bring while no panel is open is kept in static fields, so a later
/// instance still shows it. Instance fields hold this panel's widgets and slot items and are
/// rebuilt in Awake and Start.
/// </summary>
[PanelAttribute("UIJJC")]
public class SUIJJCPanel : SUIPanelMobile
{
    /// <summary>
    /// 竞技场期间接收数据
    /// </summary>
    public static ixtador.JinjichangInfo_S2C JinJiChangInfo { get; set; }

    /// <summary>
    /// 防守阵容
    /// </summary>
    GameObject JJC;
    
    /// <summary>
    /// 英雄奖励
    /// </summary>
    GameObject JJCJiangLi;

    /// <summary>
    /// 对战记录
    /// </summary>
    GameObject DuiZhanJiLu;

    /// <summary>
    /// Set by IsGetJingLiKa to the matching energy-card item and read by ShowGetJingLiKaOkCancel
    /// and GetJingli, so IsGetJingLiKa must run before those two. It is not reset when
    /// IsGetJingLiKa returns false.
    /// </summary>
    static ixtador.Item items;

    //物品父类接口
    private UnityEngine.Object m_ItemPre = null;
    /// <summary>
    /// Prefabs load from the "Pre_Fuben" bundle the first time their Init method runs on this
    /// instance, and OnDestroy drops them.
    /// </summary>
    private UnityEngine.Object m_ItemJiLuPre = null;
    private UnityEngine.Object m_WuJiangPre = null;

    /// <summary>
    /// Template for the reward rows that UpdateJJCJiangLiReward adds to UIGrid_gridJJCJifen. It is
    /// loaded in Awake before the JJCJifen event is subscribed, so it is ready for the first
    /// rebuild.
    /// </summary>
    private GameObject _preJJCJifen;

    /// <summary>
    /// 竞技场目标
    /// </summary>
    List<SUIJJCItem> TargetItems = null;

    /// <summary>
    /// 对战记录
    /// </summary>
    List<SUIJJCJiLuItem> JiLuItems = null;

    /// <summary>
    /// 防守武将
    /// </summary>
    List<SUIFightWujiangSelectItem> FangShouItems = null;

    /// <summary>
    /// 可领取一个
    /// </summary>
    private bool balg = false;
    /// <summary>
    /// Index of the next entry in SaveJiangLiItems that Update shows as a tip. It runs from 0 up to
    /// the list's count and goes back to 0 once the sequence ends.
    /// </summary>
    private int _selectlingquitem = 0;

    /// <summary>
    /// 上次展示提示时间
    /// </summary>
    private float _lastShowTipTime = 0;
    /// <summary>
    /// Pairs of (name id, amount) that InitJJCJiangLi builds from the drop table. After a reward
    /// claim, Update shows one floating tip per pair and then clears the list, so nothing shows
    /// unless InitJJCJiangLi filled it first.
    /// </summary>
    List<Tuple<int, int>> SaveJiangLiItems = new List<Tuple<int, int>>();
    /// <summary>
    /// Minimum gap in seconds between two reward tips. Three entries appear at about 0, 0.3 and 0.6
    /// seconds after the claim, aligned to frames.
    /// </summary>
    private float _showTime = 0.3f;

    //以下是服务器发送的竞技场目标物
    static List<ixtador.ArenaUser> ArenaUserList = null;

    //当前选中的目标
    public static ixtador.ArenaUser CurArenaUser = null;

    /// <summary>
    /// 以下是服务器发送的竞技场对战记录列表
    /// </summary>
    static List<ixtador.ArenaJiluWithTargetUserInfo> CurJiLuInfoList = null;

    //当前选择的对战记录
    public static ixtador.ArenaJiluWithTargetUserInfo CurJiLuInfo = null;


    //清除CD时间 花费的元宝
    private static float QingChuShiJianYuanBao = 0f;

    //购买次数话费的元宝
    private static float GouMaiCishuYuanBao = 0f;

    //界面控件
    private UIGrid UIGrid_gridJJCJifen;
    /// <summary>
    /// TyGetComponents resolves each widget field below by hierarchy path during Awake. No field is
    /// usable before that call.
    /// </summary>
    private UIButton UIButton_BtnBackJL;
    private UILabel UILabel_LabelPM;
    private UILabel UILabel_LabelJF;
    private UIButton UIButton_BtnLingQuJL;
    private UILabel UILabel_SuiPianLQ;
    private UILabel UILabel_TongQianLQ;
    private UILabel UILabel_YuanBaoLQ;
    private UISprite UISprite_get;
    private UIButton UIButton_BtnShuoMingJiangli;
    private UIButton UIButton_BtnClose;
    private UIButton UIButton_BtnLingJiang;
    private UIButton UIButton_BtnDuiZhanJiLu;
    private UIButton UIButton_BtnDuiHuan;
    private UIButton UIButton_BtnYingXiongBang;
    private UIButton UIButton_BtnHuanYiPi;
    private UIButton UIButton_BtnQingChuShiJian;
    /// <summary>
    /// Awake wires this button to BtnGouMaiCiShu_Clicked and then hides it.
    /// </summary>
    private UIButton UIButton_BtnGouMaiCiShu;
    private UILabel UILabel_MianFeiNumber;
    /// <summary>
    /// Countdown label under bg3/Label. UpdateRestTimeText writes it and ClearRestTimeText empties
    /// it.
    /// </summary>
    private UILabel UILabel_NextTime;
    private UIButton UIButton_BtnShuoMingJJC;
    private UILabel UILabel_lblJingli;
    private UIButton UIButton_btnJingliDesc;
    private UILabel UILabel_lblJingliDesc;
    private UIButton UIButton_BtnGouJingLi;
    private UILabel UILabel_Paiming1;
    private UILabel UILabel_Paiming2;
    private UILabel UILabel_Paiming3;
    private UILabel UILabel_LabelJiFen;
    private UILabel UILabel_LabelPaiMing;
    private UILabel UILabel_LabelRongYu;
    /// <summary>
    /// Parent of the five challenge-target slots built in InitJJCItems.
    /// </summary>
    private UIGrid UIGrid_PlayerGrid;
    private UIButton UIButton_BtnFangYuZhenRong;
    /// <summary>
    /// Holds the five defence-lineup slots, found under the node path "GridEneny".
    /// </summary>
    private UIGrid UIGrid_GridMyTeam;
    private UILabel UILabel_LabelZhanDouLi;
    private UIButton UIButton_BtnBackDZJL;
    /// <summary>
    /// Holds the fifty record slots built in InitDuiZhanJiLuItems.
    /// </summary>
    private UIGrid UIGrid_JLGrid;

    #region 初始化

    /// <summary>
    /// 初始化竞技场信息
    /// </summary>
    public static void InitPanel()
    {
        // Each handler is removed before it is added, so repeated calls leave one subscription per
        // message instead of a handler that fires twice. The handlers are static and work even
        // when no panel is open.
        ixtador.RequestArenaTargets_S2C.Received -= RequestArenaTargets_S2C_Received;
        ixtador.ArenaJilu_S2C.Received -= ArenaJilu_S2C_Received;
        ixtador.JinjichangInfo_S2C.Received -= JinjichangInfo_S2C_Received;
        ixtador.ServerResult_S2C.Received -= ServerResult_S2C_Received;

        ixtador.RequestArenaTargets_S2C.Received += RequestArenaTargets_S2C_Received;
        ixtador.ArenaJilu_S2C.Received += ArenaJilu_S2C_Received;
        ixtador.JinjichangInfo_S2C.Received += JinjichangInfo_S2C_Received;
        ixtador.ServerResult_S2C.Received += ServerResult_S2C_Received;

        // Both event handlers return early when Instance is null, so events that arrive while the
        // panel is closed change nothing until the next panel reads the player's state again.
        EventManager.Subscribe(SCEvent.User_Rongyu, UpdatePlayerRongYu);
        EventManager.Subscribe(SCEvent.User_PaiHangBang, UpdatePlayerPaiHangBang);

    }

    /// <summary>
    /// Acts on one message id only: it hides the processing overlay and shows a one-second tooltip
    /// with the text for name id 10000000.
    /// </summary>
    private static void ServerResult_S2C_Received(ixtador.ServerResult_S2C obj, object data)
    {
        if (obj.MsgID == 9999999)
        {
            SUIProcessing.Disable();
            SUIMessageBox.ShowShowMessageBoxTooltip(NameManager.FindNameById(10000000), 1f);
        }
    }

    /// <summary>
    /// The first argument is cast to Paihangbang. Only the arena-score leaderboard refreshes the
    /// top-three names.
    /// </summary>
    private static void UpdatePlayerPaiHangBang(params object[] args)
    {
        if (Instance == null) return;
        if (((Paihangbang)args[0]) != Paihangbang.Jingjichang_Jifen) return;
        Instance.InitJJCPaiHangBangItems();
    }

    /// <summary>
    /// Reads the honour count straight from MainPlayer and ignores the event arguments.
    /// </summary>
    private static void UpdatePlayerRongYu(params object[] args)
    {
        if (Instance == null) return;

        Instance.UILabel_LabelRongYu.text = PawnManager.MainPlayer.RongYu.Count.ToString();
    }

    /// <summary>
    /// 服务器发送竞技场信息
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    public static void JinjichangInfo_S2C_Received(ixtador.JinjichangInfo_S2C obj, object data)
    {
        // Replaces the cached info as a whole. The handlers for reward claim, CD reset and count
        // purchase write into this object without a null check, so it must have arrived before
        // their replies do.
        JinJiChangInfo = obj;
    }

    static void RequestArenaTargets_S2C_Received(ixtador.RequestArenaTargets_S2C obj, object data)
    {
        // Empties the previous list object before the reference is replaced.
        if (ArenaUserList != null) ArenaUserList.Clear();

        // Keeps the message's own list, then sorts it by Paiming ascending into a new list. Ranks
        // [30, 12, 45] become [12, 30, 45] and fill slots 0, 1 and 2.
        ArenaUserList = obj.Targets;
        // The processing overlay is hidden even when the reply holds no targets, and an empty or
        // null list leaves the slots as they were.
        SUIProcessing.Disable();

        if (ArenaUserList != null && ArenaUserList.Count > 0)
        {
            ArenaUserList = ArenaUserList.OrderBy((item) => item.Paiming).ToList();
            // With no panel open, the sorted list waits in the static field until Start calls
            // UpdateJJCItems.
            if (Instance != null)
                Instance.UpdateJJCItems();
        }
        
    }

    /// <summary>
    /// 获得的对战记录
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    static void ArenaJilu_S2C_Received(ixtador.ArenaJilu_S2C obj, object data)
    {
        // A reply with a null list is ignored. Otherwise the first reply becomes the cache and
        // later replies are appended to it.
        if (obj.JiluList == null) return;
        if (CurJiLuInfoList == null)
        {
            CurJiLuInfoList = obj.JiluList;
        }
        else
        {
            CurJiLuInfoList.AddRange(obj.JiluList);
        }


        // Sorted newest first by Jilu.Time and capped at 50, which matches the 50 slots built in
        // InitDuiZhanJiLuItems. With 40 cached and 20 new records, the 10 oldest are dropped.
        // Records are not de-duplicated, so a record received twice takes two slots.
        CurJiLuInfoList = CurJiLuInfoList.OrderByDescending((item) => item.Jilu.Time).Take(50).ToList();

       
        // With no panel open the records stay cached. The records button fills the slots from them
        // on the next open.
        if (Instance == null) return;
        Instance.RefreshDuiZhanJiLu();

    }

    /// <summary>
    /// Instance is set first, so static handlers that fire during setup reach this panel.
    /// TyGetComponents must come before any widget access below.
    /// </summary>
    protected override void Awake()
    {
        Instance = this;
        base.Awake();

        TyGetComponents();

        //返回主场景
        UIButton_BtnClose.Clicked += BtnCloseClick;
        //刷新目标
        UIButton_BtnHuanYiPi.Clicked += BtnHuanYiPi_Clicked;
        //购买挑战次数
        UIButton_BtnGouMaiCiShu.Clicked += BtnGouMaiCiShu_Clicked;
        //清除冷却时间
        UIButton_BtnQingChuShiJian.Clicked += BtnQingChuShiJian_Clicked;
        //英雄奖励
        UIButton_BtnLingJiang.Clicked += BtnLingJiang_Clicked;
        //英雄榜
        UIButton_BtnYingXiongBang.Clicked += BtnYingXiongBang_Clicked;
        //对战记录打开
        UIButton_BtnDuiZhanJiLu.Clicked += BtnDuiZhanJiLu_Clicked;

        //购买竞技场精力按钮
        UIButton_BtnGouJingLi.Clicked +=UIButton_BtnGouJingLi_Clicked;

        JJC = this.GetGameObject("BG/JJC");
        UIButton_BtnDuiHuan.Clicked += BtnRongyuDuihuanClick;

        //英雄奖励
        JJCJiangLi = this.GetGameObject("BG/JJCJiangLi");
        UIButton_BtnBackJL.Clicked += BtnBackLJ_Clicked;
        UIButton_BtnLingQuJL.Clicked += BtnLingQu_Clicked;
        // The claim button starts hidden. UpdateJJCJiangLiReward also hides it on every rebuild.
        UIButton_BtnLingQuJL.SetActiveByNGUITools(false);

        //对战记录
        DuiZhanJiLu = this.GetGameObject("BG/DuiZhanJiLu");
        UIButton_BtnBackDZJL.Clicked += BtnBackDZJL_Clicked;
        UIButton_BtnShuoMingJJC.Clicked += UIButton_BtnShuoMing_Clicked;
        UIButton_BtnFangYuZhenRong.Clicked += UIButton_BtnFangYuZhenRong_Clicked;

        UIButton_btnJingliDesc.eventPress += UIButton_btnJingliDesc_eventPress;
        // The button for buying challenge counts stays hidden while the panel is open.
        UIButton_BtnGouMaiCiShu.SetActiveByNGUITools(false);


        // Loaded here so UpdateJJCJiangLiReward has a template for new reward rows.
        _preJJCJifen = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_JJCJiFen", false, typeof(GameObject)) as GameObject;

        // Marks the main player's fight type as arena while this panel is in use.
        PawnManager.MainPlayer.m_FightType = EFightType.JingJiChang;

        // Per-instance server handlers. OnDestroy removes them, so replies arriving after the
        // panel closes are not handled here.
        ixtador.BuyArenaFightCount_S2C.Received += BuyArenaFightCount_S2C_Received;
        ixtador.ResetArenaFightCD_S2C.Received += ResetArenaFightCD_S2C_Received;
        ixtador.GetArenaFightRewards_S2C.Received += GetArenaFightRewards_S2C_Received;
        ixtador.RequestArenaFuChou_S2C.Received += RequestArenaFuChou_S2C_Received;

        //竞技场奖励
        EventManager.Subscribe(SCEvent.User_JJCJifen, HandleUser_JJCJifenReceived);
        EventManager.Subscribe(SCEvent.User_Jingli, HandleUser_JingliReceived);

        // Fills the top-three names only if the arena leaderboard has already been fetched.
        // Otherwise UpdatePlayerPaiHangBang fills them when it arrives.
        if (SUIPaiHangBangPanel.CheckPaiHangBangInfoRefreshed(Paihangbang.Jingjichang_Jifen))
        {
            InitJJCPaiHangBangItems();
        }

        // Requests new targets on open through the refresh button's path, including its money
        // check. Online with a cost above zero, that path first shows the confirm dialog. In local
        // game, the fake targets arrive before Start creates TargetItems, so UpdateJJCItems
        // returns early and Start shows them.
        GameLogicHuanYiPi();

        //精力说明
        UILabel_lblJingliDesc.text = string.Format( NameManager.FindNameById(70390) , (int)ConfigHelper.GetCommonConfigValue(CommonConfig.Jingli_HuifuShijian));
    }
    //竞技场奖励
    private void HandleUser_JJCJifenReceived(params object[] args)
    {
        // Any change to the arena score rebuilds the reward rows and the claimed marker.
        this.UpdateJJCJiangLiReward();
    }
    //精力
    private void HandleUser_JingliReceived(params object[] args)
    {
        // Shown as "current/max". For example, 35 energy with a max of 120 reads "35/120".
        // UpdateSelfUserInfo also calls this with null, and the arguments are never read.
        UILabel_lblJingli.text = PawnManager.MainPlayer.Jingli.Count + "/" + (int)ConfigHelper.GetCommonConfigValue(CommonConfig.Jingli_Max);
    }

    /// <summary>
    /// 收到复仇目标的阵容
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    void RequestArenaFuChou_S2C_Received(ixtador.RequestArenaFuChou_S2C obj, object data)
    {
        // A null message is ignored. The target is a fresh ArenaUser with only UserID and
        // WujiangList copied from the reply; its other fields keep their defaults.
        if (obj == null) return;
        ixtador.ArenaUser TargetUser = new ixtador.ArenaUser();
        TargetUser.UserID = obj.Target.UserID;
        TargetUser.WujiangList = obj.Target.WujiangList;

        SUIFightTarget.CurJJCTarget = TargetUser;

        // The records view is hidden and this panel is stored in EnableHidePanel before the
        // selection panel opens.
        DuiZhanJiLu.SetActive(false);
        EnableHidePanel = this;

        // Sets the team-size cap for this fight to MaxFightSPNOther and copies it to the selection
        // panel before showing it.
        PlayerPawnDef.MaxFightPlayerNum = PlayerPawnDef.MaxFightSPNOther;
        SUIFightSelectPanel.MaxSelectPawnNumer = PlayerPawnDef.MaxFightPlayerNum;


        SUIManager.Instance.ShowUIPanel(typeof(SUIFightSelectPanel));
    }

    /// <summary>
    /// Does nothing in local game. Online, setting balg starts the tip sequence in Update, and
    /// IsGetReward makes UpdateJJCJiangLiReward show the claimed sprite.
    /// </summary>
    void GetArenaFightRewards_S2C_Received(ixtador.GetArenaFightRewards_S2C obj, object data)
    {
        if (LocalLogic.LocalGame)
        {

        }
        else
        {
            this.balg = true;
            SUIProcessing.Disable();
            //刷新领取奖励按钮
            JinJiChangInfo.IsGetReward = true;
            this.UpdateJJCJiangLiReward();

        }
    }

    /// <summary>
    /// Does nothing in local game. Online, zeroing Time and ShowRestTime stops the countdown in
    /// Update on the next frame.
    /// </summary>
    void ResetArenaFightCD_S2C_Received(ixtador.ResetArenaFightCD_S2C obj, object data)
    {
        if (LocalLogic.LocalGame)
        {

        }
        else
        {
            //清除cd成功后
            JinJiChangInfo.Time = 0;
            ShowRestTime = TimeSpan.FromTicks(0);

            UIButton_BtnQingChuShiJian.SetActiveByNGUITools(false);
        }
    }

    /// <summary>
    /// 购买竞技场挑战次数成功后
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    void BuyArenaFightCount_S2C_Received(ixtador.BuyArenaFightCount_S2C obj, object data)
    {
        // Subtracts CanShu value 310 from NumToday. The label is then redrawn from the player's
        // challenge-count currency, not from NumToday.
        JinJiChangInfo.NumToday -= (int)ConfigHelper.GetCanShuConfigValue(310);
        UpdateArenaCiShu();
    }

    #region 竞技场奖励界面

    /// <summary>
    /// 领取竞技场奖励
    /// </summary>
    /// <param name="go"></param>
    void BtnLingQu_Clicked(GameObject go)
    {
        // Local game sends nothing. Online, the reply goes to GetArenaFightRewards_S2C_Received.
        if (LocalLogic.LocalGame)
        {

        }
        else
        {
            ixtador.GetArenaFightRewards_C2S.Send();
        }
    }

    /// <summary>
    /// 返回竞技场主界面
    /// </summary>
    /// <param name="go"></param>
    void BtnBackLJ_Clicked(GameObject go)
    {
        // The two back buttons share this pattern: hide the sub-view and show the main JJC view
        // again.
        JJCJiangLi.SetActive(false);
        JJC.SetActive(true);
    }

    /// <summary>
    /// 返回竞技场主界面
    /// </summary>
    /// <param name="go"></param>
    void BtnBackDZJL_Clicked(GameObject go)
    {
        DuiZhanJiLu.SetActive(false);
        JJC.SetActive(true);
    }

    /// <summary>
    /// 说明按钮
    /// </summary>
    /// <param name="go"></param>
    void UIButton_BtnShuoMing_Clicked(GameObject go)
    {
        SUIShuoMing.ShowShuoMing(this);
    }

    /// <summary>
    /// 设置防守阵容
    /// </summary>
    /// <param name="go"></param>
    void UIButton_BtnFangYuZhenRong_Clicked(GameObject go)
    {
        // The limit is set before the sub panel opens. MakeSureJJCFangShou receives the chosen
        // lineup.
        SUIFightSelectSub.MaxSelectPawnNumer = PlayerPawnDef.MaxFightSPNOther;
        SUIFightSelectSub.ShowFightSelectSub(EFightType.JJCFangShou, MakeSureJJCFangShou);
    }

    /// <summary>
    /// 确认竞技场防守
    /// </summary>
    /// <param name="obj"></param>
    void MakeSureJJCFangShou(List<PawnObj> obj)
    {
        // A null list leaves the shown lineup unchanged. Any other list triggers a re-read from
        // WujiangManager, and the passed list itself is not used.
        if (obj == null) return;
        RefreshCurFangShouWuJiangs();
    }

    /// <summary>
    /// 生存目标
    /// </summary>
    private void InitJJCItems()
    {
        // The prefab is loaded once per instance and reused for every clone.
        if (m_ItemPre == null)
            m_ItemPre = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_JJCPlayer", false, typeof(GameObject)) as GameObject;

        TargetItems = new List<SUIJJCItem>();
        // Builds five target slots, the same bound UpdateJJCItems loops over. A clone without
        // SUIJJCItem is skipped and not added to the list.
        for (int i = 0; i < 5; i++)
        {
            SUIJJCItem temp = (Instantiate(m_ItemPre) as GameObject).GetComponent<SUIJJCItem>();
            if (temp == null) continue;
            temp.transform.parent = UIGrid_PlayerGrid.transform;
            temp.transform.localPosition = Vector3.zero;
            temp.transform.localScale = Vector3.one;

            temp.name = SUITool.CreateItemName("Target", 3, i);

            TargetItems.Add(temp);
        }

        if (m_WuJiangPre == null)
            m_WuJiangPre = BundleManager.Instance.LoadResource("Pre_Fuben", "WujiangSelectItem", false, typeof(GameObject)) as GameObject;

        FangShouItems = new List<SUIFightWujiangSelectItem>();
        // Builds five defence slots, the same bound RefreshCurFangShouWuJiangs loops over.
        for (int i = 0; i < 5; i++)
        {
            SUIFightWujiangSelectItem temp = (Instantiate(m_WuJiangPre) as GameObject).GetComponent<SUIFightWujiangSelectItem>();
            if (temp == null) continue;
            temp.transform.parent = UIGrid_GridMyTeam.transform;
            temp.transform.localPosition = Vector3.zero;
            temp.transform.localScale = Vector3.one;

            temp.name = SUITool.CreateItemName("WuJiang", 3, i);

            FangShouItems.Add(temp);
        }

        // Defence slots are filled at once. Target slots stay hidden until UpdateJJCItems has data
        // for them.
        RefreshCurFangShouWuJiangs();

        foreach (var item in TargetItems)
        {
            item.SetActiveByNGUITools(false);
        }
    }

    /// <summary>
    /// 刷新玩家目前防守的阵容
    /// </summary>
    void RefreshCurFangShouWuJiangs()
    {
        // Reads the lineup saved for fight type JJCFangShou.
        List<PawnObj> FanShouList = PawnManager.MainPlayer.WujiangManager.GetFightPawns(EFightType.JJCFangShou);
        // A null or empty lineup clears all five slots and leaves the power label at 0.
        bool IsNoSetFangShou = (FanShouList == null || FanShouList.Count == 0);
        int ZhanDouLi = 0;
        for (int i = 0; i < 5; i++)
        {
            SUIFightWujiangSelectItem Item = FangShouItems[i];
            if (Item == null) continue;
            if (IsNoSetFangShou)
            {
                Item.InitSelectItem(null);
            }
            else
            {
                // A shorter lineup or a null entry leaves its slot empty, and only filled slots
                // add to the power. Pawns worth 1200, 900 and 800 fill slots 0 to 2, leave slots 3
                // and 4 empty, and show 2900.
                if(i  >=  FanShouList.Count  || FanShouList[i] == null )
                {
                    Item.InitSelectItem(null );
                }
                else
                {
                    Item.InitSelectItem(FanShouList[i]);
                    ZhanDouLi += GameFormula.GetPawnFightNum(FanShouList[i].Pawn);
                }
            }   
        }

        UILabel_LabelZhanDouLi.text = ZhanDouLi.ToString();
    }


    /// <summary>
    /// 初始化对战记录
    /// </summary>
    private void InitDuiZhanJiLuItems()
    {
        if (m_ItemJiLuPre == null)
            m_ItemJiLuPre = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_DuiZhanJiLu", false, typeof(GameObject)) as GameObject;

        JiLuItems = new List<SUIJJCJiLuItem>();
        // Fifty slots, matching the 50-record cap in ArenaJilu_S2C_Received.
        for (int i = 0; i < 50; i++)
        {
            SUIJJCJiLuItem jiLuItem = (Instantiate(m_ItemJiLuPre) as GameObject).GetComponent<SUIJJCJiLuItem>();
            if (jiLuItem == null) continue;
            jiLuItem.transform.parent = UIGrid_JLGrid.transform;
            jiLuItem.transform.localScale = Vector3.one;

            jiLuItem.name = SUITool.CreateItemName("JLItem", 3, i);
            // Slots stay hidden until RefreshDuiZhanJiLu gives them a record.
            jiLuItem.SetActiveByNGUITools(false);
            JiLuItems.Add(jiLuItem);
        }
    }

    #endregion

    /// <summary>
    /// The slots must exist before the cached targets are drawn, because UpdateJJCItems returns
    /// early while TargetItems is null.
    /// </summary>
    protected override void Start()
    {
        base.Start();

        InitJJCItems();

        InitDuiZhanJiLuItems();

        if (ArenaUserList != null) UpdateJJCItems();

        UpdateSelfUserInfo();

        //备注:刷新上阵本人将领
        UpdateMyTeamSprites();

        //备注:刷新上阵本人将领等级
        UpdateMyTeamLevels();
    }

    private void InitJJCPaiHangBangItems()
    {
        // Uses cached leaderboard data and returns when none exists for the arena board.
        List<ixtador.UserPaihangbang> userPaihangbang = SUIPaiHangBangPanel.GetUserPaihangbang(Paihangbang.Jingjichang_Jifen);
        if (userPaihangbang == null) return;

        // Shows up to three names. A label keeps its old text when the board has fewer entries or
        // a null entry at that place.
        if (userPaihangbang.Count > 0 && userPaihangbang[0] != null)
        {
            UILabel_Paiming1.text = userPaihangbang[0].UserInfo.Name;
        }

        if (userPaihangbang.Count > 1 && userPaihangbang[1] != null)
        {
            UILabel_Paiming2.text = userPaihangbang[1].UserInfo.Name;
        }

        if (userPaihangbang.Count > 2 && userPaihangbang[2] != null)
        {
            UILabel_Paiming3.text = userPaihangbang[2].UserInfo.Name;
        }
    }

    /// <summary>
    /// 刷新玩家本人的信息
    /// </summary>
    private void UpdateSelfUserInfo()
    {
        // Honour and rank are drawn even when JinJiChangInfo has not arrived yet.
        UILabel_LabelRongYu.text = PawnManager.MainPlayer.RongYu.Count.ToString();

        //刷新玩家本轮排名
        RefreshArenaUserPaiming(null);

        // Without arena info, the challenge count, cooldown and energy are not drawn here.
        if (JinJiChangInfo == null) return;
        //刷新挑战次数
        UpdateArenaCiShu();

        //刷新挑战CD
        TimeSpan lastTime = ServerTime.CurentServerTime - DateTime.FromBinary(JinJiChangInfo.Time);
        // Remaining cooldown is CanShu value 309 in seconds minus the time since
        // JinJiChangInfo.Time, which is read as a binary DateTime. With 600 seconds and 240
        // elapsed, the countdown starts at 360 seconds. Once the elapsed time is larger the result
        // is negative, and Update treats that as no cooldown.
        int RestTime = (int)ConfigHelper.GetCanShuConfigValue(309);
        ShowRestTime = TimeSpan.FromSeconds((int)RestTime) - lastTime;

        //刷新精力
        HandleUser_JingliReceived(null);
    }

    /// <summary>
    /// The count comes from the player's JingjichangCishu currency, not from JinJiChangInfo.
    /// </summary>
    private void UpdateArenaCiShu()
    {
        //挑战次数
        UILabel_MianFeiNumber.text = PawnManager.MainPlayer.GetHuoBi((int)MoneyType.JingjichangCishu).Count.ToString();
    }

    /// <summary>
    /// 倒数的时间
    /// </summary>
    public TimeSpan ShowRestTime { get; set; }

    /// <summary>
    /// 刷新我方队伍的小将图标
    /// </summary>
    private void UpdateMyTeamSprites()
    {

    }

    /// <summary>
    /// 刷新我方队伍将领等级
    /// </summary>
    private void UpdateMyTeamLevels()
    {

    }

    #region 竞技场匹配目标

    /// <summary>
    /// 刷新竞技场信息
    /// </summary>
    private void UpdateJJCItems()
    {
        // Returns when either the data or the slots are missing, since both Start and the network
        // handler call this.
        if (ArenaUserList == null || TargetItems == null) return;
        int UserNumber = ArenaUserList.Count;

        ixtador.ArenaUser tempArenaUser;
        // Only the first five sorted targets are shown. With three targets, slots 3 and 4 are
        // hidden.
        for (int i = 0; i < 5; i++)
        {
            if (i < UserNumber)
            {
                tempArenaUser = ArenaUserList[i];
                TargetItems[i].SetActiveByNGUITools(true);
                // Each slot gets its target and BtnTiaoZhanClicked as its challenge callback.
                TargetItems[i].InitTiaoZhanItem(tempArenaUser, BtnTiaoZhanClicked);
            }
            else
            {
                TargetItems[i].SetActiveByNGUITools(false);
            }
        }
    }

    #endregion

    protected override void OnDestroy()
    {
        // Instance is cleared first, so static handlers during teardown skip this panel.
        Instance = null;

        UIButton_btnJingliDesc.eventPress -= UIButton_btnJingliDesc_eventPress;

        UIButton_BtnClose.Clicked -= BtnCloseClick;
        UIButton_BtnDuiHuan.Clicked -= BtnRongyuDuihuanClick;
        UIButton_BtnYingXiongBang.Clicked -= BtnYingXiongBang_Clicked;
        UIButton_BtnQingChuShiJian.Clicked -= BtnQingChuShiJian_Clicked;
        UIButton_BtnHuanYiPi.Clicked -= BtnHuanYiPi_Clicked;
        UIButton_BtnGouMaiCiShu.Clicked -= BtnGouMaiCiShu_Clicked;
        UIButton_BtnLingJiang.Clicked -= BtnLingJiang_Clicked;
        UIButton_BtnLingQuJL.Clicked -= BtnLingQu_Clicked;
        UIButton_BtnDuiZhanJiLu.Clicked -= BtnDuiZhanJiLu_Clicked;
        UIButton_BtnGouJingLi.Clicked -= UIButton_BtnGouJingLi_Clicked;
        UIButton_BtnBackDZJL.Clicked -= BtnBackDZJL_Clicked;
        UIButton_BtnBackJL.Clicked -= BtnBackLJ_Clicked;
        UIButton_BtnShuoMingJJC.Clicked -= UIButton_BtnShuoMing_Clicked;
        UIButton_BtnFangYuZhenRong.Clicked -= UIButton_BtnFangYuZhenRong_Clicked;

        // ServerResult_S2C_Received stays subscribed (InitPanel runs once, at login): a refused challenge
        // comes after a reopened arena too.
        ixtador.BuyArenaFightCount_S2C.Received -= BuyArenaFightCount_S2C_Received;
        ixtador.ResetArenaFightCD_S2C.Received -= ResetArenaFightCD_S2C_Received;
        ixtador.GetArenaFightRewards_S2C.Received -= GetArenaFightRewards_S2C_Received;
        ixtador.RequestArenaFuChou_S2C.Received -= RequestArenaFuChou_S2C_Received;
        //竞技场奖励
        EventManager.UnSubscribe(SCEvent.User_JJCJifen, HandleUser_JJCJifenReceived);
        EventManager.UnSubscribe(SCEvent.User_Jingli, HandleUser_JingliReceived);

        // Drops the prefab references loaded by this instance.
        m_ItemPre = null;
        m_ItemJiLuPre = null;
        m_WuJiangPre = null;
        _preJJCJifen = null;
        base.OnDestroy();
    }

    /// <summary>
    /// 刷新本轮排名
    /// </summary>
    /// <param name="args"></param>
    private void RefreshArenaUserPaiming(object[] args)
    {
        // A rank of 0 leaves the label's text unchanged. The arguments are never read.
        int CurtPaihang = PawnManager.MainPlayer.GetUserInfo().JingJiChangPaiMing;
        if (CurtPaihang != 0)
        {
            UILabel_LabelPaiMing.text = CurtPaihang.ToString();
        }
    }

    /// <summary>
    /// 打开对战记录按钮
    /// </summary>
    /// <param name="go"></param>
    void BtnDuiZhanJiLu_Clicked(GameObject go)
    {
        // Fills the slots from the cached records before the view is shown. Records that arrive
        // while the panel is open are drawn straight away by ArenaJilu_S2C_Received.
        if (!bInitDuiZhanJiLu)
            RefreshDuiZhanJiLu();

        DuiZhanJiLu.SetActive(true);
        JJC.SetActive(false);

    }


    private bool bInitDuiZhanJiLu = false;
    private void RefreshDuiZhanJiLu()
    {
        // An empty or missing cache leaves the slots as they are.
        if (CurJiLuInfoList == null || CurJiLuInfoList.Count == 0) return;

        SUIJJCJiLuItem SZDJItem;
        for (int i = 0; i < JiLuItems.Count; i++)
        {
            SZDJItem = JiLuItems[i];
            if (SZDJItem == null) continue;

            // Slot i shows record i of the newest-first list, and slots past the record count are
            // hidden.
            if (i < CurJiLuInfoList.Count)
            {
                SZDJItem.InitDuiZhanJiLuItem(CurJiLuInfoList[i], FuChouAction);
                SZDJItem.SetActiveByNGUITools(true);
            }
            else
            {
                SZDJItem.SetActiveByNGUITools(false);
            }

        }
        // Repositions the grid after visibility changes so hidden slots leave no gaps.
        UIGrid_JLGrid.Reposition();
    }

    /// <summary>
    /// Callback handed to each record slot. A null item is ignored.
    /// </summary>
    private void FuChouAction(SUIJJCJiLuItem obj)
    {
        if (obj != null)
            BtnFuChou(null, obj);
    }

    /// <summary>
    /// Sends the target player id from the slot's record. The reply goes to
    /// RequestArenaFuChou_S2C_Received, which opens fight selection.
    /// </summary>
    private void BtnFuChou(GameObject go, SUIJJCJiLuItem item)
    {
        //告诉服务器
        ixtador.RequestArenaFuChou_C2S.Send(item.JiLuInfoJJC.Jilu.TargetPlayerID);
    }


    /// <summary>
    /// 点击英雄榜按钮
    /// </summary>
    /// <param name="go"></param>
    void BtnYingXiongBang_Clicked(GameObject go)
    {
        SUIPaiHangBangPanel.ShowPaiHangBang(this, Paihangbang.Jingjichang_Jifen);
    }

    /// <summary>
    /// Gate checked before InitJJCJiangLi runs on opening the rewards view.
    /// </summary>
    private bool bInitJiangLi = false;

    /// <summary>
    /// 打开英雄奖励
    /// </summary>
    /// <param name="go"></param>
    void BtnLingJiang_Clicked(GameObject go)
    {
        if (!bInitJiangLi) InitJJCJiangLi();
        JJCJiangLi.SetActive(true);
        JJC.SetActive(false);
    }


    /// <summary>
    /// 清除战斗时间CD
    /// </summary>
    /// <param name="go"></param>
    private void BtnQingChuShiJian_Clicked(GameObject go)
    {
        if (LocalLogic.LocalGame)
        {
        }
        else
        {
            // Part minutes round up: 4:30 left costs 5 minutes and 4:00 costs 4. Only the Minutes
            // part is read. The cost is minutes times CanShu value 313, so 5 × 10 gives 50, kept
            // in a static field for DoQingchuShijian.
            int Minute = ShowRestTime.Minutes + (((ShowRestTime.Seconds <= 0) ? 0 : 1));
            QingChuShiJianYuanBao = (Minute * ConfigHelper.GetCanShuConfigValue(313));
            SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(100000751), QingChuShiJianYuanBao),
                NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), DoQingchuShijian);
        }
    }


    void DoQingchuShijian()
    {
        // The balance is checked again when the user confirms. If it is too low, the YuanBao
        // prompt shows and no request is sent.
        if (PawnManager.MainPlayer.YuanBao.Count < QingChuShiJianYuanBao)
        {
            SUIMessageBox.ShowYuanBaoOKCancel();
            return;
        }

        // The reply type is registered with NetManager before the request goes out.
        NetManager.SetNeedMsgType(typeof(ixtador.ResetArenaFightCD_S2C));
        ixtador.ResetArenaFightCD_C2S.Send();
    }

    void UIButton_BtnGouJingLi_Clicked(GameObject go)
    {
        // One-based number of today's next energy purchase.
        int buyTimesToday = PawnManager.MainPlayer.UserInfo2.BuyJingliCishu + 1;
        var curvipdata = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP);
        // Refuses when the next purchase would pass the VIP level's daily limit.
        if (buyTimesToday > curvipdata.GoumaiJingliCishu)
        {
            //弹出"您的VIP等级只能领取xx次精力"
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70311), SUIAnchorType.Center, null);
            return;
        }
        // The cost row is keyed by purchase number, so the third purchase today uses row
        // (GouMaiJingli, 3). A missing row ends the click silently.
        ixtador.RefreshCost data = DataTemplate<ixtador.RefreshCost>.GetData((int)ixtador.CangbaogeRefreshCostLeixing.GouMaiJingli, buyTimesToday);
        if (data == null) return;
        int getJingliCnt = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.Jingli_YuanbaoBuyShuliang);
        int jingliMax = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.Jingli_Max);
        // Refuses when the bought amount would pass the cap. For example, 110 plus 30 is more than
        // a cap of 120.
        if (PawnManager.MainPlayer.Jingli.Count + getJingliCnt > jingliMax)
        {
            //弹出"精力将超出上限"
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(70313), NameManager.FindNameById(10000052));
            return;
        }
        // The prompt shows the cost, the amount, the purchases made so far and the VIP limit, in
        // that order.
        SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(70312), data.YuanbaoCost, getJingliCnt, buyTimesToday - 1, curvipdata.GoumaiJingliCishu),
            NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), delegate
            {
                // The balance is checked at confirm time, not when the prompt opens.
                if (PawnManager.MainPlayer.YuanBao.Count < data.YuanbaoCost)
                {
                    SUIMessageBox.ShowYuanBaoOKCancel();
                    return;
                }
                ixtador.BuyJingli_C2S.Send();
            }
         );
    }

    /// <summary>
    /// The energy description is visible only while the button is held down.
    /// </summary>
    void UIButton_btnJingliDesc_eventPress(GameObject go, bool state)
    {
        UILabel_lblJingliDesc.SetActiveByNGUITools(state);
    }

    /// <summary>
    /// 购买竞技场挑战次数
    /// </summary>
    /// <param name="go"></param>
    void BtnGouMaiCiShu_Clicked(GameObject go)
    {
        // The cost and the added count are CanShu values 311 and 310. The same 310 is later
        // subtracted from NumToday when the purchase succeeds.
        GouMaiCishuYuanBao = ConfigHelper.GetCanShuConfigValue(311);
        float addTimes = ConfigHelper.GetCanShuConfigValue(310);
        if (LocalLogic.LocalGame)
        {

        }
        else
        {
            // A cost of zero or less skips the confirm dialog and goes straight to the balance
            // check and request.
            if (GouMaiCishuYuanBao > 0)
            {
                SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(10000091), GouMaiCishuYuanBao, addTimes), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), MakeSureGouMaiCiShuClick);
            }
            else
            {
                MakeSureGouMaiCiShuClick();
            }
        }

    }

    void MakeSureGouMaiCiShuClick()
    {
        // The balance is checked before the request. If it is too low, the YuanBao prompt shows
        // instead.
        if (PawnManager.MainPlayer.YuanBao.Count < GouMaiCishuYuanBao)
        {
            SUIMessageBox.ShowYuanBaoOKCancel();
            return;
        }
        NetManager.SetNeedMsgType(typeof(ixtador.BuyArenaFightCount_S2C));
        ixtador.BuyArenaFightCount_C2S.Send();
    }

    /// <summary>
    /// 刷新竞技场目标
    /// </summary>
    /// <param name="go"></param>
    void BtnHuanYiPi_Clicked(GameObject go)
    {
        // Both the local and the online path need Money of at least CanShu value 308.
        float HuanYiPiNeedMoney = ConfigHelper.GetCanShuConfigValue(308);
        if (PawnManager.MainPlayer.Money.Count >= HuanYiPiNeedMoney)
        {
            if (LocalLogic.LocalGame)
            {
                // Local game builds one fake target and feeds it into the same handler a server
                // reply uses. The target copies the player's own info and gets a random rank from
                // 10 to 49, plus five wujiang from the fixed id list at the player's max pawn
                // level with Lunhui 10.
                ixtador.RequestArenaTargets_S2C ServerSend = new ixtador.RequestArenaTargets_S2C();

                ServerSend.Targets = new List<ixtador.ArenaUser>();
                ixtador.ArenaUser CurTarget;

                CurTarget = new ixtador.ArenaUser();
                CurTarget.UserID = Globals.UserStrID;
                CurTarget.UserInfo = PawnManager.MainPlayer.GetUserInfo();
                CurTarget.Paiming = UnityEngine.Random.Range(10, 50);

                CurTarget.WujiangList = new List<ixtador.ArenaWuJiang>();
                List<int> WujiangIdlist = new List<int>()
                    {
                        4,
                        10,
                        74,
                        82,
                        73
                    };
                for (int i = 0; i < 5; i++)
                {
                    ixtador.ArenaWuJiang CurWuJiang = new ixtador.ArenaWuJiang();

                    CurWuJiang.WuJiang = new global::ixtador.Wujiang();
                    CurWuJiang.WuJiang.ID = WujiangIdlist[i];
                    CurWuJiang.WuJiang.Level = PawnManager.MainPlayer.GetMaxPawnLevel();
                    CurWuJiang.WuJiang.Lunhui = 10;
                    CurTarget.WujiangList.Add(CurWuJiang);
                }

                ServerSend.Targets.Add(CurTarget);
                RequestArenaTargets_S2C_Received(ServerSend, null);
            }
            else
            {
                // Online, a cost above zero asks for confirmation first, while a zero cost sends
                // at once.
                if (HuanYiPiNeedMoney > 0)
                {
                    SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(10000092), HuanYiPiNeedMoney), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), MakeSureHuanYiPiClick);
                }
                else
                {
                    MakeSureHuanYiPiClick();
                }
            }
        }
        else
        {
            // Not enough money shows a prompt whose OK opens SUIManager.ShowDianJiShouPanel.
            SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000093), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), SUIManager.ShowDianJiShouPanel);
        }


    }

    void MakeSureHuanYiPiClick()
    {
        ixtador.RequestArenaTargets_C2S.Send();
    }

    /// <summary>
    /// Also closes the fight selection sub panel along with this panel.
    /// </summary>
    void BtnCloseClick(GameObject go)
    {
        ClosePanel();
        SUIFightSelectSub.CloseFightSelectSub();
    }
    
    /// <summary>
    /// 竞技场界面实例
    /// </summary>
    public static SUIJJCPanel Instance { get; set; }

    #endregion

    #region 英雄奖励

    /// <summary>
    /// 初始化竞技场奖励界面
    /// </summary>
    private void InitJJCJiangLi()
    {
        // The reward rows are rebuilt first. The three labels then get default texts from
        // JingjichangRewardsManager, and the drop table below overwrites them.
        UpdateJJCJiangLiReward();

        UILabel_YuanBaoLQ.text = JingjichangRewardsManager.StrYuanBao;

        UILabel_TongQianLQ.text = JingjichangRewardsManager.StrTongQian;

        UILabel_SuiPianLQ.text = JingjichangRewardsManager.StrSuiPian;

        #region 加载配置数据

        //竞技场排名
        ixtador.UserPaiming obj = SUIPaiHangBangPanel.UserPaimingList.FirstOrDefault((ele) => ele.PaimingID == (int)Paihangbang.Jingjichang_Jifen);
        // With no arena entry in UserPaimingList, all three amounts read "0" and nothing else is
        // loaded.
        if (obj == null)
        {
            UILabel_YuanBaoLQ.text = "0";
            UILabel_TongQianLQ.text = "0";
            UILabel_SuiPianLQ.text = "0";

            return;
        }
        int rank = obj.ZuoriPaiming;
        // Rank 0 sets the labels to "0" but carries on to the config lookup for rank 0, which can
        // overwrite them.
        if (rank == 0)
        {
            UILabel_YuanBaoLQ.text = "0";
            UILabel_TongQianLQ.text = "0";
            UILabel_SuiPianLQ.text = "0";
        }

        // The config row is chosen by yesterday's rank. A null row stops here and keeps the labels
        // as they are.
        ixtador.jingjichangpaiming cajigongxian = JingjichangRewardsManager.GetConfigByPaiming(obj.ZuoriPaiming);

        if (cajigongxian == null) return;
        List<DropConfig> ItemDropItems = ItemDropManager.GetItemDropItems(cajigongxian.DiaoLaBiaoIDHao);

        if (ItemDropItems != null)
        {
            // The tip list is rebuilt only when a drop list exists.
            SaveJiangLiItems.Clear();
            foreach (DropConfig ItemDropItem in ItemDropItems)
            {
                // Item drops write their amount to the SuiPian label, with the last item winning,
                // and store the item's name id and quantity.
                if (ItemDropItem.ItemConfig != null)
                {
                    UILabel_SuiPianLQ.text = ItemDropItem.ItemConfig.DiaoLaShuLiang.ToString();
                    ixtador.ItemInfoConfig thisinfo = DataTemplate<ixtador.ItemInfoConfig>.GetData(ItemDropItem.ItemConfig.DiaoLaDaoJuIDHao);
                    this.SaveJiangLiItems.Add(new Tuple<int, int>(thisinfo.DaoJuMingChen, ItemDropItem.ItemConfig.DiaoLaShuLiang));
                }
                else if (ItemDropItem.DaojuConfig != null)
                {
                    // Currency drops go to their matching label by type. Any other currency is
                    // only stored for the tips.
                    if (ItemDropItem.DaojuConfig.DiaoLaHuoBiIDHao == (int)MoneyType.TongQian)
                    {
                        UILabel_TongQianLQ.text = ItemDropItem.DaojuConfig.DiaoLaShuLiang.ToString();
                    }
                    else if (ItemDropItem.DaojuConfig.DiaoLaHuoBiIDHao == (int)MoneyType.YuanBao)
                    {
                        UILabel_YuanBaoLQ.text = ItemDropItem.DaojuConfig.DiaoLaShuLiang.ToString();
                    }
                    else if (ItemDropItem.DaojuConfig.DiaoLaHuoBiIDHao == (int)MoneyType.SuiPian)
                    {
                        UILabel_SuiPianLQ.text = ItemDropItem.DaojuConfig.DiaoLaShuLiang.ToString();
                    }
                    ixtador.ItemDaojuConfig thisinfo = DataTemplate<ixtador.ItemDaojuConfig>.GetData(ItemDropItem.DaojuConfig.DiaoLaHuoBiIDHao);
                    this.SaveJiangLiItems.Add(new Tuple<int, int>(thisinfo.DaoJuMingChen, ItemDropItem.DaojuConfig.DiaoLaShuLiang));
                }
            }
        }

        #endregion
    }

    private void UpdateJJCJiangLiReward()
    {
        UIButton_BtnLingQuJL.SetActiveByNGUITools(false);
        // The claimed marker shows only when arena info exists and has IsGetReward set.
        UISprite_get.SetActiveByNGUITools(JinJiChangInfo != null && JinJiChangInfo.IsGetReward);
        SUIJJCJifenWidget.LingJianglist.Clear();
        var data = DataTemplate<ixtador.JJCPointConfig>.GetAllData().ToList();
        if (data != null)
        {
            // The grid needs data.Count + 1 children: child 0 is a header set up with null, and
            // child j shows data[j - 1]. With 6 configs and 4 children, 3 more are added. The grid
            // never shrinks.
            for (int i = UIGrid_gridJJCJifen.transform.childCount; i < data.Count + 1; i++)
            {
                NGUITools.AddChild(UIGrid_gridJJCJifen.gameObject, _preJJCJifen);
            }

            for (int j = 0; j < UIGrid_gridJJCJifen.transform.childCount; j++)
            {
                SUIJJCJifenWidget widget = UIGrid_gridJJCJifen.transform.GetChild(j).GetComponent<SUIJJCJifenWidget>();
                // Children beyond data.Count + 1 are hidden rather than destroyed.
                widget.SetActiveByNGUITools(j < data.Count + 1);
                if (j < data.Count + 1)
                {
                    if (j > 0)
                        widget.InitWidget(data[j - 1], j);
                    else
                        widget.InitWidget(null, j);
                }
            }

            // The grid lays out its children again on its next update.
            UIGrid_gridJJCJifen.repositionNow = true;
        }

        ixtador.UserPaiming obj = SUIPaiHangBangPanel.UserPaimingList.FirstOrDefault((ele) => ele.PaimingID == (int)Paihangbang.Jingjichang_Jifen);
        // Shows "-" when no arena entry exists or yesterday's rank is 0.
        UILabel_LabelPM.text = obj == null || obj.ZuoriPaiming == 0 ? "-" : obj.ZuoriPaiming.ToString();
    }

    protected override void Update()
    {
        if (balg && SaveJiangLiItems.Count > 0)
        {
            // Shows at most one tip per _showTime seconds, formatted as the item name plus "+" and
            // the amount.
            if (Time.time - _lastShowTipTime > _showTime && _selectlingquitem < SaveJiangLiItems.Count)
            {
                _lastShowTipTime = Time.time;
                SUIMessageBox.ShowSuiShuxingTips(NameManager.FindNameById(this.SaveJiangLiItems[_selectlingquitem].Item1) + "+" + this.SaveJiangLiItems[_selectlingquitem].Item2, SUIAnchorType.Center, null);
                _selectlingquitem++;
            }
            // Once every entry has been shown, the sequence resets and the list is emptied, so a
            // new claim needs a rebuilt list.
            if (_selectlingquitem >= this.SaveJiangLiItems.Count)
            {
                balg = false;
                _selectlingquitem = 0;
                SaveJiangLiItems.Clear();
            }
        }

        if (ShowRestTime.Ticks > 0)
        {
            // Counts down by the frame's delta time in milliseconds. When it reaches zero or
            // below, the else branch runs on later frames.
            ShowRestTime = ShowRestTime.Add(-TimeSpan.FromMilliseconds(Time.deltaTime * 1000));
            UpdateRestTimeText();
            UIButton_BtnQingChuShiJian.SetActiveByNGUITools(false);
        }
        else
        {
            UIButton_BtnQingChuShiJian.SetActiveByNGUITools(false);
            int curJJCCiShu = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).JijichangTiaozhanCount;
            ClearRestTimeText();          
        }
    }

    /// <summary>
    /// 清空时间
    /// </summary>
    private void ClearRestTimeText()
    {
        UILabel_NextTime.SetActiveByNGUITools(false);
        UILabel_NextTime.text = string.Empty;
    }

    private void UpdateRestTimeText()
    {   
         // Formats the time as "m:s" without zero padding, so 4 minutes 5 seconds reads "4:5".
         // Nothing is written when the Seconds part is 0.
         if(ShowRestTime.Seconds>0)
         {
            UILabel_NextTime.SetActiveByNGUITools(false);
            UILabel_NextTime.text = string.Format("{0}:{1}", ShowRestTime.Minutes, ShowRestTime.Seconds);
         }
    }
    protected override void OnEnable()
    {
        base.OnEnable();
    }

    void OnDisable()
    {
    }

    /// <summary>
    /// 点击挑战按钮
    /// </summary>
    public void BtnTiaoZhanClicked(SUIJJCItem Item)
    {
        ixtador.ArenaUser ajjTarget = Item.JJCTarget;

        // A slot without a target, or a call with no live panel, does nothing.
        if (Instance == null || ajjTarget == null) return;

        //精力检测
        if (PawnManager.MainPlayer.Jingli.Count < (int)ConfigHelper.GetCommonConfigValue(CommonConfig.Jingli_JingjichangCost))
        {
            // Energy below the arena cost offers an energy card from the bag if there is one, and
            // otherwise the energy purchase flow. No fight opens either way.
            if (IsGetJingLiKa())
            {
                ShowGetJingLiKaOkCancel();
            }
            else
            {
                UIButton_BtnGouJingLi_Clicked(null);
            }

            return;
        }

        // With enough energy, the target screen opens with this panel passed in.
        SUIFightTarget.ShowFightTarget(ajjTarget, Instance);

    }

    void BtnRongyuDuihuanClick(GameObject go)
    {
        // Opens the shop on the honour tab and passes this panel as the one the shop should close.
        SUIShangrenPanel.NeedCloseShowPanel = this;
        SUIShangrenPanel.ShowShangrenType = ixtador.ShopType.Rongyu;
        SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
    }
    /// <summary>
    /// Static entry points from other code. Each does nothing when no panel is open.
    /// </summary>
    internal static void RefreshArenaPaiHangBang()
    {
        if (Instance == null) return;
        Instance.InitJJCPaiHangBangItems();
    }

    internal static void GameLogicHuanYiPi()
    {
        if (Instance == null) return;
        Instance.BtnHuanYiPi_Clicked(null);
    }

    internal static void GameLogicSelectTarget()
    {
        if (Instance == null) return;
        // Challenges the slot at ArenaUserList.Count - 1, so ArenaUserList must be set and that
        // slot must exist.
        Instance.BtnTiaoZhanClicked(Instance.TargetItems[ArenaUserList.Count - 1]);
    }


    /// <summary>
    /// 检测领取精力卡
    /// </summary>
    public static bool IsGetJingLiKa()
    {
        // Searches bag list 0. Template 34101 is checked before 34102, and the first match is
        // stored in items.
        List<ixtador.Item> items = PawnManager.MainPlayer.ItemManager.GetListItem(0);
        List<ixtador.Item> k1 = items.Where((ixtador.Item item) => item.TemplateID == 34101).ToList();
        List<ixtador.Item> k2 = items.Where((ixtador.Item item) => item.TemplateID == 34102).ToList();
        if (k1.Count > 0)
        {
            SUIJJCPanel.items = items.FirstOrDefault((ixtador.Item item) => item.TemplateID == 34101);
            return true;
        }
        else if (k2.Count > 0)
        {
            SUIJJCPanel.items = items.FirstOrDefault((ixtador.Item item) => item.TemplateID == 34102);
            return true;
        }
        return false;
    }
    
    public static void ShowGetJingLiKaOkCancel()
    {
        // Returns with no prompt unless IsGetJingLiKa found a card.
        if(SUIJJCPanel.items==null)
        {
            return;
        }
        string name = null;

        // The card's name text is chosen by template. Any other template leaves the name null in
        // the message.
        if (SUIJJCPanel.items.TemplateID == 34101)
        {
            name = NameManager.FindNameById(9067);
        }
        else if (SUIJJCPanel.items.TemplateID == 34102)
        {
            name = NameManager.FindNameById(9077);
        }
        SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(70492), name),
             NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), GetJingli);
    }

    private static void GetJingli()
    {
        if (SUIJJCPanel.items != null)
        {
            // Uses the stored card by GUID with the trailing arguments 0, 0, 1.
            ixtador.UseItem_C2S.Send(SUIJJCPanel.items.GUID, 0, 0, 1);
        }
    }


    #endregion

    private void TyGetComponents()
    {
        // Every field is looked up by a fixed path under this panel. Renaming a node in the prefab
        // means changing the matching path here.
        UIGrid_gridJJCJifen = UnityExtention.GetComponentInChilds<UIGrid>(this, "BG/JJCJiangLi/bg2/Scroll View/Grid");
        UIButton_BtnBackJL = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JJCJiangLi/BtnBack");
        UILabel_LabelPM = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JJCJiangLi/LabelPM");
        UILabel_LabelJF = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JJCJiangLi/LabelJF");
        UIButton_BtnLingQuJL = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JJCJiangLi/BtnLingQu");
        UILabel_SuiPianLQ = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JJCJiangLi/pre_RW_SuiPian/Number");
        UILabel_TongQianLQ = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JJCJiangLi/pre_RW_TongQian/Number");
        UILabel_YuanBaoLQ = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JJCJiangLi/pre_RW_YuanBao/Number");
        UISprite_get = UnityExtention.GetComponentInChilds<UISprite>(this, "BG/JJCJiangLi/get");
        UIButton_BtnShuoMingJiangli = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JJCJiangLi/BtnShuoMing");
        UIButton_BtnClose = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JJC/BtnClose");
        UIButton_BtnLingJiang = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JJC/BtnLingJiang");
        UIButton_BtnDuiZhanJiLu = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JJC/BtnDuiZhanJiLu");
        UIButton_BtnDuiHuan = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JJC/BtnDuiHuan");
        UIButton_BtnYingXiongBang = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JJC/BtnYingXiongBang");
        UIButton_BtnHuanYiPi = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JJC/bg3/BtnHuanYiPi");
        UIButton_BtnQingChuShiJian = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JJC/bg3/BtnQingChuShiJian");
        UIButton_BtnGouMaiCiShu = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JJC/bg3/BtnGouMaiCiShu");
        UILabel_MianFeiNumber = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JJC/bg3/Label");
        UILabel_NextTime = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JJC/bg3/Label/CountDown");
        UIButton_BtnShuoMingJJC = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JJC/bg3/BtnShuoMing");
        UILabel_lblJingli = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JJC/bg3/JingLi");
        UIButton_btnJingliDesc = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JJC/bg3/JingLi/Btn");
        UILabel_lblJingliDesc = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JJC/bg3/JingLi/Btn/lbl");
        UIButton_BtnGouJingLi = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JJC/bg3/BtnGouJingLi");
        UILabel_Paiming1 = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JJC/bg4/player1/Label");
        UILabel_Paiming2 = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JJC/bg4/player2/Label");
        UILabel_Paiming3 = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JJC/bg4/player3/Label");
        UILabel_LabelJiFen = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JJC/LabelJiFen");
        UILabel_LabelPaiMing = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JJC/LabelPaiMing");
        UILabel_LabelRongYu = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JJC/LabelRongYu/number");
        UIGrid_PlayerGrid = UnityExtention.GetComponentInChilds<UIGrid>(this, "BG/JJC/wanjia/PlayerGrid");
        UIButton_BtnFangYuZhenRong = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JJC/BtnFangYuZhenRong");
        UIGrid_GridMyTeam = UnityExtention.GetComponentInChilds<UIGrid>(this, "BG/JJC/GridEneny");
        UILabel_LabelZhanDouLi = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JJC/LabelZhanDouLi");
        UIButton_BtnBackDZJL = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/DuiZhanJiLu/BtnBack");
        UIGrid_JLGrid = UnityExtention.GetComponentInChilds<UIGrid>(this, "BG/DuiZhanJiLu/Scroll View/Grid");
    }

    /// <summary>
    /// Sets every widget reference assigned in TyGetComponents back to null.
    /// </summary>
    private void OnDestroyComponents()
    {
        UIGrid_gridJJCJifen = null;
        UIButton_BtnBackJL = null;
        UILabel_LabelPM = null;
        UILabel_LabelJF = null;
        UIButton_BtnLingQuJL = null;
        UILabel_SuiPianLQ = null;
        UILabel_TongQianLQ = null;
        UILabel_YuanBaoLQ = null;
        UISprite_get = null;
        UIButton_BtnShuoMingJiangli = null;
        UIButton_BtnClose = null;
        UIButton_BtnLingJiang = null;
        UIButton_BtnDuiZhanJiLu = null;
        UIButton_BtnDuiHuan = null;
        UIButton_BtnYingXiongBang = null;
        UIButton_BtnHuanYiPi = null;
        UIButton_BtnQingChuShiJian = null;
        UIButton_BtnGouMaiCiShu = null;
        UILabel_MianFeiNumber = null;
        UILabel_NextTime = null;
        UIButton_BtnShuoMingJJC = null;
        UILabel_lblJingli = null;
        UIButton_btnJingliDesc = null;
        UILabel_lblJingliDesc = null;
        UIButton_BtnGouJingLi = null;
        UILabel_Paiming1 = null;
        UILabel_Paiming2 = null;
        UILabel_Paiming3 = null;
        UILabel_LabelJiFen = null;
        UILabel_LabelPaiMing = null;
        UILabel_LabelRongYu = null;
        UIGrid_PlayerGrid = null;
        UIButton_BtnFangYuZhenRong = null;
        UIGrid_GridMyTeam = null;
        UILabel_LabelZhanDouLi = null;
        UIButton_BtnBackDZJL = null;
        UIGrid_JLGrid = null;
    }

}
