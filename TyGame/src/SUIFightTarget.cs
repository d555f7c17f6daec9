/*
 * Shows a popup with another player's profile: a raid target, an arena user or a friend. It shows
 * name, rank, title, VIP level, head icon, team slots, summed combat power and the buttons for
 * that mode. Each static ShowFightTarget overload first creates the popup through
 * InitUIFightTarget if Instance is null. It relies on the instance's Awake to set Instance and
 * cache widgets, then stores the target and source panel in static fields and calls ShowBtn and
 * the matching ShowCur method. ShowBtn picks buttons from PawnManager.MainPlayer.m_FightType:
 * Qiecuo gets delete-friend, invite, spar and close, and any other type gets back and challenge.
 * The challenge and spar buttons pass settings to SUIFightSelectPanel through its static fields.
 */
using TyGame;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ixtador;

/// <summary>
/// 显示挑战界面的包括略夺，切磋，好友，JJC等
/// 这个用来显示功能
/// </summary>
public class SUIFightTarget : SGMonoBehaviour
{
    /// <summary>
    /// Prefab loaded from the bundle and kept across popups; OnDestroy clears it, so the next
    /// InitUIFightTarget loads it again.
    /// </summary>
    private static GameObject PreObj = null;

    /// <summary>
    /// The single live popup, shared by all three show paths; the back and challenge buttons hide
    /// it rather than destroy it.
    /// </summary>
    public static GameObject GameObj = null;

    private UIButton BtnFanHui;
    private UIButton BtnTiaoZhan;

    private UIButton BtnShanChuHaoYou;
    private UIButton BtnYaoQing;
    private UIButton BtnQieCuo;  

    private UIButton BtnClose;
    
    private UILabel LbPaiMingTZ;
    private UILabel LbPaiMingTitleTZ;
    private UILabel LbJiFenTZ;        // 功勋点数
    private UILabel LbJiFenTitleTZ;
    
    private UILabel LbBangHuiTZ;      // 工会
    private UILabel LbJueWeiTZ;       // 爵位
    private UILabel LbNameTZ;
    private UILabel LbVipTZ;
    
    private UILabel LabelZDL;         // 战斗力

    private UISprite[] TeamSpriteTZ;
    private UISprite[] TeamSpriteBGTZ;
    private UILabel[] TeamLevelLabelTZ;

    private UILabel LbTitle;
    private UILabel LbTiaoZhan;     // 挑战或者复仇按钮上的文字

    private UISprite HeadTZ;
    private UIGrid[] TargetGrid;

    /// <summary>
    /// Panel the popup was opened from; the challenge button forwards it to SUIFightSelectPanel and
    /// SUIPanelMobile.EnableHidePanel.
    /// </summary>
    public static SUIPanelMobile BackClickPanel = null; // 从LueDuo界面返回的时候用到的

    /// <summary>
    /// ID of the last player shown in any of the three views; only the raid view compares against
    /// it to skip a rebuild.
    /// </summary>
    private string CurFightUserID = string.Empty;

    public static LueduoTarget CurLueDuoTarget { get; private set; }   // 略夺界面显示的玩家

    public static ArenaUser CurJJCTarget { get; set; }  // JJC界面的玩家

    public static Friend CurHaoYouTarget { get; set; }   // 好友界面的玩家

    /// <summary>
    /// Set by Awake and cleared by OnDestroy; the static show methods test it to decide whether the
    /// popup must be created first.
    /// </summary>
    public static SUIFightTarget Instance { get; set; }


    void Awake()
    {
        // Registered before the widgets are cached, so the static show methods see a non-null
        // Instance as soon as InitUIFightTarget has instantiated the prefab.
        Instance = this;

        InitTiaoZhanItems();
    }

    void OnDestroy()
    {
        // Clearing Instance makes the next ShowFightTarget call build a fresh popup.
        Instance = null;

        // ui相关
        if (BtnFanHui != null)
        {
            BtnFanHui.Clicked -= new UIEventListener.VoidDelegate(BtnFanHui_Clicked);
        }
        if (BtnTiaoZhan != null)
        {
            BtnTiaoZhan.Clicked -= new UIEventListener.VoidDelegate(BtnTiaoZhan_Clicked);
        }
        if (BtnClose != null)
        {
            // ShowBtn wired BtnClose to BtnFanHui_Clicked, so that same delegate is the one
            // removed.
            BtnClose.Clicked -= new UIEventListener.VoidDelegate(BtnFanHui_Clicked);
        }

        if (BtnShanChuHaoYou != null)
        {
            BtnShanChuHaoYou.Clicked -= new UIEventListener.VoidDelegate(BtnShanChuHaoYou_Clicked);
        }
        if (BtnYaoQing != null)
        {
            BtnYaoQing.Clicked -= new UIEventListener.VoidDelegate(BtnYaoQing_Clicked);
        }
        if (BtnQieCuo != null)
        {
            BtnQieCuo.Clicked -= new UIEventListener.VoidDelegate(BtnQieCuo_Clicked);
        }

        // Dropping the cached prefab means the next InitUIFightTarget loads it from the bundle
        // again.
        PreObj = null;
    }

    public static void ShowFightTarget(LueduoTarget Target, SUIPanelMobile FromPanel)
    {
        // Set before InitUIFightTarget so that, on first creation, the ShowBtn run from Awake
        // already sees the raid type.
        PawnManager.MainPlayer.m_FightType = EFightType.Lueduo;
        if (Instance == null)
        {
            InitUIFightTarget();
        }

        if (Instance != null)
        {
            // m_FightType is set to Lueduo above, so ShowBtn lays out the back/challenge
            // buttons for the raid view.
            Instance.ShowBtn();
            
            // Stored after ShowBtn but before ShowCurLueDuoTarget, which reads it.
            CurLueDuoTarget = Target; // 当前略夺界面展示的玩家
            BackClickPanel = FromPanel;

            Instance.ShowCurLueDuoTarget();
        }
    }

    void ShowCurLueDuoTarget()
    {
        PawnManager.MainPlayer.m_FightType = EFightType.Lueduo;
        GameObj.SetActive(true);

        // Same player ID as the last view of any kind: the popup is still activated above, but
        // labels and slots keep their current content.
        if (CurFightUserID == CurLueDuoTarget.UserID)
        {
            return;
        }
        CurFightUserID = CurLueDuoTarget.UserID;

        LbTitle.text = NameManager.FindNameById(10000281); // "锁定略夺目标";
        LbTiaoZhan.text = NameManager.FindNameById(10000281); // "锁定略夺目标";
        LbPaiMingTitleTZ.text = NameManager.FindNameById(10000282); // "积分排名：";
        LbPaiMingTZ.text = string.Empty;            // 略夺不显示积分排名
        LbJiFenTitleTZ.text = NameManager.FindNameById(10000283); // "功勋点数：";
        LbJiFenTZ.text = CurLueDuoTarget.Zhizong2.ToString();
        LbBangHuiTZ.text = string.Empty;          // 略夺不显示工会
        int JunXianId = UserManager.GetJuewei(CurLueDuoTarget.UserInfo.Weiming).Juewei;
        LbJueWeiTZ.text = NameManager.FindNameById(JunXianId);
        LbNameTZ.text = CurLueDuoTarget.UserInfo.Name;
        LbVipTZ.text = VipManager.GetCurrentVip(CurLueDuoTarget.UserInfo.VIP).Level.ToString();
        
        // A null general list counts as zero, so every slot takes the clearing branch.
        int lstWujiangCount = CurLueDuoTarget.WujiangList == null ? 0 : CurLueDuoTarget.WujiangList.Count;
        int Power = 0; // 左下角显示的战斗值，需要逐个武将计算

        // Fills exactly MaxFightSPNOther slots. With 2 generals, slots 0 and 1 get portrait,
        // quality frame, "Lv" plus level and star grid. Every later slot gets an empty sprite, the
        // frame for quality 0, no level text and a hidden grid.
        for (int i = 0; i < PlayerPawnDef.MaxFightSPNOther; i++)
        {
            if (i < lstWujiangCount)
            {
                ArenaWuJiang AJiangDa = CurLueDuoTarget.WujiangList[i];
                Wujiang Jiang = CurLueDuoTarget.WujiangList[i].WuJiang;
                // The target's skills and items are written into the general before
                // GetPawnFightNum runs, so the power is computed from that loadout; two generals
                // worth 1200 and 800 show 2000.
                RefreshPawnSkill(Jiang, AJiangDa.Skills);
                RefreshPawnItems(Jiang, AJiangDa.Items);

                Power += GameFormula.GetPawnFightNum(Jiang);

                TeamSpriteTZ[i].spriteName = Jiang.InfoConfig.HeadIcon1;
                TeamSpriteBGTZ[i].spriteName = SUITool.GetPawnBiankuang(Jiang.Jinjie);
                TeamLevelLabelTZ[i].text = "Lv" + Jiang.Level;
                SUITool.UpdateGrid(TargetGrid[i], Jiang.Lunhui, true);                
            }
            else
            {
                TeamSpriteTZ[i].spriteName = string.Empty;
                TeamSpriteBGTZ[i].spriteName = SUITool.GetPawnBiankuang(0);
                TeamLevelLabelTZ[i].text = string.Empty;
                SUITool.UpdateGrid(TargetGrid[i], 0, false);
            }
        }
        // A missing head definition leaves the head sprite empty instead of failing.
        UserDefine Head = UserManager.GetUserDefine(CurLueDuoTarget.UserInfo.Head, CurLueDuoTarget.UserInfo.Modle);
        HeadTZ.spriteName = Head == null ? string.Empty : Head.Head;
        LabelZDL.text = Power.ToString();
    }

    public static void ShowFightTarget(ArenaUser Target, SUIPanelMobile FromPanel)
    {
        if (Instance == null)
        {
            InitUIFightTarget();
        }

        if (Instance != null)
        {
            // This overload does not set m_FightType, so ShowBtn lays out buttons for the current
            // type; ShowCurJJCTarget switches it to JingJiChang only afterwards.
            Instance.ShowBtn();

            CurJJCTarget = Target; // 当前JJC界面展示的玩家
            BackClickPanel = FromPanel;

            Instance.ShowCurJJCTarget();
        }
    }

    public static void ShowFightTarget(Friend Target, SUIPanelMobile FromPanel)
    {
        if (Instance == null)
        {
            InitUIFightTarget();
        }

        if (Instance != null)
        {
            // m_FightType is left as the caller set it, so the friend buttons appear only if it
            // already holds Qiecuo.
            Instance.ShowBtn();

            CurHaoYouTarget = Target; // 当前好友界面展示的玩家
            BackClickPanel = FromPanel;

            Instance.ShowCurHaoYouTarget();
        }
    }

    /// <summary>
    /// Places each arena item in the general's equipment array at the slot GetZhuangbeiIndex
    /// derives from the general's config and the item's template ID. A later item mapped to the
    /// same slot overwrites the earlier one. A null or empty list leaves the current equipment as
    /// it is.
    /// </summary>
    public void RefreshPawnItems(Wujiang wujiang, List<ArenaItem> Items)
    {
        if (Items != null && Items.Count > 0)
        {
            PawnInfoConfig PawnData = DataTemplate<PawnInfoConfig>.GetData(wujiang.ID);

            foreach (var item in Items)
            {
                wujiang.Items[UserManager.GetZhuangbeiIndex(PawnData, item.TemplateID)] = (Item)item;
            }
        }
    }

    /// <summary>
    /// Rebuilds four skill slots in a fixed order from the general's config: slot 0 from Skill2,
    /// slot 1 from Skill1, slot 2 from BigSkill and slot 3 from Skill3. A configured ID not found
    /// in the list leaves FirstOrDefault's default in that slot. A null or empty list changes
    /// nothing.
    /// </summary>
    public void RefreshPawnSkill(Wujiang wujiang, List<Skill> Skills)
    {
        if (Skills != null && Skills.Count > 0)
        {
            wujiang.Skills[0] = Skills.FirstOrDefault(item => item.ID == wujiang.InfoConfig.Skill2);
            wujiang.Skills[1] = Skills.FirstOrDefault(item => item.ID == wujiang.InfoConfig.Skill1);
            wujiang.Skills[2] = Skills.FirstOrDefault(item => item.ID == wujiang.InfoConfig.BigSkill);
            wujiang.Skills[3] = Skills.FirstOrDefault(item => item.ID == wujiang.InfoConfig.Skill3);
        }


    }

    void ShowCurHaoYouTarget()
    {
        // Runs after ShowBtn has made the invite button visible and narrows it. The button stays
        // shown only if the local guild position has the invite right and the friend's guild name
        // is empty.
        bool canInvite = GuildManager.IsCurrentGuildPositionHasRight(ixtador.GuildPostionRight.Invitation);
        BtnYaoQing.SetActiveByNGUITools(canInvite && CurHaoYouTarget.UserInfo.GuildName.Length == 0);

        GameObj.SetActive(true);
       
        // Written but never compared in this view, so a friend view is always rebuilt.
        CurFightUserID = CurHaoYouTarget.FriendID;

        LbTitle.text = NameManager.FindNameById(70315); // "玩家信息";
        LbPaiMingTitleTZ.text = NameManager.FindNameById(10000285);  // "排名：";
        LbPaiMingTZ.text = CurHaoYouTarget.UserInfo.JingjichangPaiming.ToString();
        LbJiFenTitleTZ.text = string.Empty;           // 好友面板不显示
        LbJiFenTZ.text = string.Empty;                // 好友面板不显示
        LbBangHuiTZ.text = CurHaoYouTarget.UserInfo.GuildName + string.Empty;

        int JunXianId = UserManager.GetJuewei(CurHaoYouTarget.UserInfo.UserInfo.Weiming).Juewei;
        LbJueWeiTZ.text = NameManager.FindNameById(JunXianId);
        LbNameTZ.text = CurHaoYouTarget.UserInfo.UserInfo.Name;
        LbVipTZ.text = VipManager.GetCurrentVip(CurHaoYouTarget.UserInfo.UserInfo.VIP).Level.ToString();

        int Power = 0;

        int lstWujiangCount = CurHaoYouTarget.WujiangList.Count;

        for (int i = 0; i < PlayerPawnDef.MaxFightSPNOther; i++)
        {
            if (i < lstWujiangCount)
            {
                ArenaWuJiang AJiangDa = CurHaoYouTarget.WujiangList[i];
                Wujiang Jiang = CurHaoYouTarget.WujiangList[i].WuJiang;
                RefreshPawnSkill(Jiang, AJiangDa.Skills);
                RefreshPawnItems(Jiang, AJiangDa.Items);

                Power += GameFormula.GetPawnFightNum(Jiang);

                TeamSpriteTZ[i].spriteName = Jiang.InfoConfig.HeadIcon1;
                TeamSpriteBGTZ[i].spriteName = SUITool.GetPawnBiankuang(Jiang.Jinjie);
                TeamLevelLabelTZ[i].text = "Lv" + Jiang.Level;
                SUITool.UpdateGrid(TargetGrid[i], Jiang.Lunhui, true);

            }
            else
            {
                TeamSpriteTZ[i].spriteName = string.Empty;
                TeamSpriteBGTZ[i].spriteName = SUITool.GetPawnBiankuang(0);
                TeamLevelLabelTZ[i].text = string.Empty;
                SUITool.UpdateGrid(TargetGrid[i], 0, false);
            }
        }
        UserDefine Head = UserManager.GetUserDefine(CurHaoYouTarget.UserInfo.UserInfo.Head, CurHaoYouTarget.UserInfo.UserInfo.Modle);
        HeadTZ.spriteName = Head == null ? string.Empty : Head.Head;
        LabelZDL.text = Power.ToString();
    }


    void ShowCurJJCTarget()
    {
        // Switches to arena mode only here, after ShowBtn has already chosen the buttons.
        PawnManager.MainPlayer.m_FightType = EFightType.JingJiChang;

        GameObj.SetActive(true);
      
        CurFightUserID = CurJJCTarget.UserID;

        LbTitle.text = NameManager.FindNameById(10000284); // "锁定复仇目标";
        LbTiaoZhan.text = NameManager.FindNameById(10000284); // "锁定复仇目标";
        LbPaiMingTitleTZ.text = NameManager.FindNameById(10000285); // "排名：";
        LbPaiMingTZ.text = CurJJCTarget.Paiming.ToString();
        LbJiFenTitleTZ.text = string.Empty;     // jjc不显示积分排名
        LbJiFenTZ.text = string.Empty;          // jjc不显示积分点数
        LbBangHuiTZ.text = string.Empty;        // jjc不显示工会

        int JunXianId = UserManager.GetJuewei(CurJJCTarget.UserInfo.Weiming).Juewei;
        LbJueWeiTZ.text = NameManager.FindNameById(JunXianId);
        LbNameTZ.text = CurJJCTarget.UserInfo.Name;
        LbVipTZ.text = VipManager.GetCurrentVip(CurJJCTarget.UserInfo.VIP).Level.ToString();
        
        int Power = 0;

        int lstWujiangCount = CurJJCTarget.WujiangList.Count;

        for (int i = 0; i < PlayerPawnDef.MaxFightSPNOther; i++)
        {
            if (i < lstWujiangCount)
            {
                ArenaWuJiang AJiangDa = CurJJCTarget.WujiangList[i];
                Wujiang Jiang = CurJJCTarget.WujiangList[i].WuJiang;
                RefreshPawnSkill(Jiang, AJiangDa.Skills);
                RefreshPawnItems(Jiang, AJiangDa.Items);

                Power += GameFormula.GetPawnFightNum(Jiang);

                TeamSpriteTZ[i].spriteName = Jiang.InfoConfig.HeadIcon1;
                TeamSpriteBGTZ[i].spriteName = SUITool.GetPawnBiankuang(Jiang.Jinjie);
                TeamLevelLabelTZ[i].text = "Lv" + Jiang.Level;
                SUITool.UpdateGrid(TargetGrid[i], Jiang.Lunhui, true);

            }
            else
            {
                TeamSpriteTZ[i].spriteName = string.Empty;
                TeamSpriteBGTZ[i].spriteName = SUITool.GetPawnBiankuang(0);
                TeamLevelLabelTZ[i].text = string.Empty;
                SUITool.UpdateGrid(TargetGrid[i], 0, false);
            }
        }
        UserDefine Head = UserManager.GetUserDefine(CurJJCTarget.UserInfo.Head, CurJJCTarget.UserInfo.Modle);
        HeadTZ.spriteName = Head == null ? string.Empty : Head.Head;
        LabelZDL.text = Power.ToString();
    }


    /// <summary>
    /// Loads the prefab once and instantiates the popup only when GameObj is null, then attaches it
    /// under SUIManager's transform. Once CloseLueDuoTarget's Destroy has taken effect, Unity's
    /// overloaded == makes GameObj compare as null, so the next call creates a new popup.
    /// </summary>
    static void InitUIFightTarget()
    {
        if (PreObj == null)
        {
            PreObj = BundleManager.Instance.LoadResource("Pre_Fuben", "TC_FightTarget", false, typeof(GameObject)) as GameObject;
        }

        if (PreObj != null)
        {
            if (GameObj == null)
                GameObj = UnityEngine.GameObject.Instantiate(PreObj) as GameObject;
                       
            if (GameObj != null)
            {
                GameObj.transform.parent = SUIManager.Instance.transform;
                // Reset after parenting because assigning transform.parent keeps the world
                // position, not the prefab's local layout.
                GameObj.transform.localPosition = Vector3.zero;
                GameObj.transform.localScale = Vector3.one;
            }
        }
    }

    // 在Awake中调用
    void InitTiaoZhanItems()
    {
        // One widget per team slot, all sized by MaxFightSPNOther so the show loops can index them
        // directly.
        TeamSpriteTZ = new UISprite[PlayerPawnDef.MaxFightSPNOther];
        TeamSpriteBGTZ = new UISprite[PlayerPawnDef.MaxFightSPNOther];
        TeamLevelLabelTZ = new UILabel[PlayerPawnDef.MaxFightSPNOther];
        TargetGrid = new UIGrid[PlayerPawnDef.MaxFightSPNOther];

        for (int i = 0; i < PlayerPawnDef.MaxFightSPNOther; i++)
        {
            // Slot paths are one-based: i = 0 reads "GridMyTeam/BtMy1/Sprite".
            TeamSpriteTZ[i] = GetComp<UISprite>("GridMyTeam/BtMy" + (i + 1) + "/Sprite");
            TeamSpriteBGTZ[i] = GetComp<UISprite>("GridMyTeam/BtMy" + (i + 1) + "/Background");
            TeamLevelLabelTZ[i] = GetComp<UILabel>("GridMyTeam/BtMy" + (i + 1) + "/WJLevel");
            TargetGrid[i] = GetComp<UIGrid>("GridMyTeam/BtMy" + (i + 1) + "/pre_Star/Grid");
        }

        LbBangHuiTZ = GetComp<UILabel>("BG/JJCPlayer/LabelBH");

        LbJiFenTZ = GetComp<UILabel>("BG/JJCPlayer/LabelJF");
        LbJiFenTitleTZ = GetComp<UILabel>("BG/JJCPlayer/LabelJF/1");

        LbPaiMingTZ = GetComp<UILabel>("BG/JJCPlayer/LabelPM");
        LbPaiMingTitleTZ = GetComp<UILabel>("BG/JJCPlayer/LabelPM/1");

        LbJueWeiTZ = GetComp<UILabel>("BG/JJCPlayer/LabelJW");
        LbNameTZ = GetComp<UILabel>("BG/JJCPlayer/Name");
        LbVipTZ = GetComp<UILabel>("BG/vip/Label");

        HeadTZ = GetComp<UISprite>("BG/JJCPlayer/JunZhuHead/Head");
        LbTitle = GetComp<UILabel>("BG/1");

        LabelZDL = GetComp<UILabel>("BG/JJCPlayer/LabelZDL");

        // Wires the buttons for the fight type in effect when the popup is created; every show
        // path calls ShowBtn again.
        ShowBtn();
    }

    private void ShowBtn()
    {
        // 根据战斗类型切换按钮 对应2个对话框 
        if (BtnFanHui != null)
        {
            // Old handlers are removed before the buttons are fetched again, so repeated ShowBtn
            // calls do not stack subscriptions. Removing a delegate that is not attached changes
            // nothing.
            BtnFanHui.Clicked -= new UIEventListener.VoidDelegate(BtnFanHui_Clicked);
        }
        if (BtnTiaoZhan != null)
        {
            BtnTiaoZhan.Clicked -= new UIEventListener.VoidDelegate(BtnTiaoZhan_Clicked);
        }
        if (BtnClose != null)
        {
            BtnClose.Clicked -= new UIEventListener.VoidDelegate(BtnFanHui_Clicked);
        }

        if (BtnShanChuHaoYou != null)
        {
            BtnShanChuHaoYou.Clicked -= new UIEventListener.VoidDelegate(BtnShanChuHaoYou_Clicked);
        }
        if (BtnYaoQing != null)
        {
            BtnYaoQing.Clicked -= new UIEventListener.VoidDelegate(BtnYaoQing_Clicked);
        }
        if (BtnQieCuo != null)
        {
            BtnQieCuo.Clicked -= new UIEventListener.VoidDelegate(BtnQieCuo_Clicked);
        }


        // Qiecuo selects the friend layout; every other fight type selects back plus challenge.
        if (PawnManager.MainPlayer.m_FightType == EFightType.Qiecuo)
        {
            BtnClose = GetComp<UIButton>("BtnClose");
            BtnClose.Clicked += new UIEventListener.VoidDelegate(BtnFanHui_Clicked);

            BtnShanChuHaoYou = GetComp<UIButton>("BG/BtnShanChuHaoYou");
            BtnShanChuHaoYou.Clicked += new UIEventListener.VoidDelegate(BtnShanChuHaoYou_Clicked);

            BtnYaoQing = GetComp<UIButton>("BG/BtnYaoQing");
            BtnYaoQing.Clicked += new UIEventListener.VoidDelegate(BtnYaoQing_Clicked);

            BtnQieCuo = GetComp<UIButton>("BG/BtnQieCuo");
            BtnQieCuo.Clicked += new UIEventListener.VoidDelegate(BtnQieCuo_Clicked);


            BtnFanHui.SetActiveByNGUITools(false);
            BtnTiaoZhan.SetActiveByNGUITools(false);

            BtnShanChuHaoYou.SetActiveByNGUITools(true);
            BtnYaoQing.SetActiveByNGUITools(true);
            BtnQieCuo.SetActiveByNGUITools(true);
            BtnClose.SetActiveByNGUITools(true);
        }
        else
        {
            BtnFanHui = GetComp<UIButton>("BG/BtnFanHui");
            BtnFanHui.Clicked += new UIEventListener.VoidDelegate(BtnFanHui_Clicked);

            BtnTiaoZhan = GetComp<UIButton>("BG/BtnTiaoZhan");
            BtnTiaoZhan.Clicked += new UIEventListener.VoidDelegate(BtnTiaoZhan_Clicked);

            BtnFanHui.SetActiveByNGUITools(true);
            BtnTiaoZhan.SetActiveByNGUITools(true);

            BtnShanChuHaoYou.SetActiveByNGUITools(false);
            BtnYaoQing.SetActiveByNGUITools(false);
            BtnQieCuo.SetActiveByNGUITools(false);
            BtnClose.SetActiveByNGUITools(false);

            // Only the back/challenge layout uses this label; the raid and arena views write their
            // title text into it.
            LbTiaoZhan = GetComp<UILabel>(BtnTiaoZhan, "Label");
        }
    }

    void BtnQieCuo_Clicked(GameObject go)
    {
        // Switches to spar mode and opens the select panel capped at MaxFightSPNOther generals,
        // then hides this component through SetActiveByNGUITools rather than GameObj.SetActive.
        PawnManager.MainPlayer.m_FightType = EFightType.Qiecuo;
        SUIFightSelectPanel.MaxSelectPawnNumer = PlayerPawnDef.MaxFightSPNOther;
        SUIManager.Instance.ShowUIPanel<SUIFightSelectPanel>();

        this.SetActiveByNGUITools(false);
    }

    void BtnYaoQing_Clicked(GameObject go)
    {
        // Subscribes before sending so the reply has a handler. The handler removes itself on the
        // first result, so each click adds one subscription and each result removes one.
        GuildInviteResult_S2C.Received += HandleGuildInviteResult_S2C_Received;
        GuildInvite_C2S.Send(CurHaoYouTarget.UserInfo.UserInfo.Name);
    }

    void BtnShanChuHaoYou_Clicked(GameObject go)
    {
        // Nothing is deleted here; the chosen friend waits in SUIHaoyouPanel._toDeleteFriend for
        // the confirm dialog's OK callback.
        SUIHaoyouPanel._toDeleteFriend = CurHaoYouTarget;
        SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000146), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), SUIHaoyouPanel.HandleDeleteFriendOk);
    }

    void BtnTiaoZhan_Clicked(GameObject go)
    {
        // All static hand-offs are written before ShowUIPanel so they are in place when the select
        // panel opens. MaxFightPlayerNum is a global that stays changed for later readers.
        SUIPanelMobile.EnableHidePanel = BackClickPanel;  // 隐藏的面板都用隐藏逻辑控制的
        SUIFightSelectPanel.BackClickPanel = BackClickPanel;
        PlayerPawnDef.MaxFightPlayerNum = PlayerPawnDef.MaxFightSPNOther;
        SUIFightSelectPanel.MaxSelectPawnNumer = PlayerPawnDef.MaxFightPlayerNum;
        SUIManager.Instance.ShowUIPanel(typeof(SUIFightSelectPanel));

        // Hidden rather than destroyed, so a later show reuses the same popup.
        GameObj.SetActive(false);
    }

    void BtnFanHui_Clicked(GameObject go)
    {
        GameObj.SetActive(false);
    }

    public static void CloseLueDuoTarget()
    {
        // GameObj is not reset here; after Destroy takes effect at frame end, Unity reports it as
        // null, and InitUIFightTarget then builds a new popup.
        if (GameObj != null)
        {
            GameObject.Destroy(GameObj);
        }
    }

    internal static void GameLogicMakeSureFightTarget()
    {
        // Lets game logic confirm the challenge without a click; does nothing if no popup exists,
        // and passes null because the handler ignores its argument.
        if (Instance == null)
        {
            return;
        }
        Instance.BtnTiaoZhan_Clicked(null);
    }

    void HandleGuildInviteResult_S2C_Received(GuildInviteResult_S2C obj, object data)
    {
        // Unsubscribes before anything else, even for a null message, so each result ends one
        // pending invite.
        GuildInviteResult_S2C.Received -= HandleGuildInviteResult_S2C_Received;
        if (obj == null)
        {
            return;
        }
        // Statuses without a case show no toast; Done reuses the same text ID as AlreadyJoinGuild.
        switch (obj.Status)
        {
            case InviteStatus.NameNotExist:
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70072),SUIAnchorType.Center,null); // "当前玩家位置不存在！";
                break;

            case InviteStatus.AlreadyJoinGuild:
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70073),SUIAnchorType.Center,null); // "当前玩家已在本公会中！";
                break;

            case InviteStatus.AuthInvalid:
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70074),SUIAnchorType.Center,null); // "您目前没有公会！";
                break;

            case InviteStatus.LevelInvalid:
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70075),SUIAnchorType.Center,null); // "当前玩家拒绝加入您的公会！";
                break;

            case InviteStatus.InCd:
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70076),SUIAnchorType.Center,null); // "正在刷新玩家列表！";
                break;

            case InviteStatus.Done:
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70073),SUIAnchorType.Center,null); // "当前玩家已在本公会中！";
                break;
        }
    }
}
