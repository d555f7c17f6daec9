/*
 * Drives the game's main HUD panel. It wires its buttons to open other panels, walk the player to
 * a scene NPC, or toggle a drop list, and it keeps labels, pre_UnCheck markers, gray-outs and
 * rotating tips in step with the player's state. Awake looks up the child widgets by path, hooks
 * the clicks and fills the first values; Start subscribes to game events whose handlers refresh
 * one label or rerun UpdateButtonsStatus, and OnDestroy undoes the subscriptions. Update runs each
 * frame for the rolling Gonggao banner, the ZaiXian countdown, button hiding and flushing queued
 * item-use requests, while a repeating 5-second call feeds the chat ticker. The GameLogic* static
 * helpers do nothing without a live Instance, and several static fields (flags, the chosen
 * Xingdongli item, the last Xingdongli price, the Zhandouli mode) carry state between calls and
 * across panel lifetimes.
 */
using ixtador;
using TyGame;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
/// <summary>
/// 游戏主界面
/// </summary>
[PanelAttribute("UIMainHUD")]
public class SUIMainHUDPanel : SUIPanelMobile
{
    /// <summary>
    /// Cleared once it has been acted on, either by the else-branch in Awake or by
    /// ShowQiandaoPanel. Each time something sets it, the sign-in panel can therefore auto-open at
    /// most once.
    /// </summary>
    public static bool IsShowLoginGonggao = false;   // 是否登陆检测公告
    /// <summary>
    /// Starts true, and every Awake sets it false whichever branch ran. Only the first HUD Awake
    /// after startup can open SUIGongGaoPanel, because nothing in this class sets the flag back to
    /// true.
    /// </summary>
    public static bool IsShowHuoDongGonggao = true;  //是否进入时做活动公告检测

    /// <summary>
    /// Backing field for Instance. Awake assigns it before anything else and OnDestroy sets it back
    /// to null, so static helpers that test Instance see null once the HUD is gone.
    /// </summary>
    static protected SUIMainHUDPanel msInstance;

    /// <summary>
    /// Stays false until near the end of Awake. Until then Update skips the banner timing entirely.
    /// </summary>
    private bool _isGundongGonggaoEnable = false;
    /// <summary>
    /// True while a message is on the banner. It stops Update from dequeuing another message until
    /// the show window ends and the wait phase clears it.
    /// </summary>
    private bool _flagGundongGonggao = false;
    /// <summary>
    /// Origin of the banner cycle. Update measures elapsed time from here, and it is reset to the
    /// current real time whenever a new message starts, which restarts the cycle at phase 0.
    /// </summary>
    private float _timeCorrect;
    private TweenPosition _tweenGonggao;
    /// <summary>
    /// Counted down each frame by Update in Time.deltaTime steps, and held at 0 once it runs out.
    /// </summary>
    public float _userFeedbackTimer = 0;

    /// <summary>
    /// Thresholds read from config in Awake. GameLogicHelpNoobGuideFubenTip compares the player's
    /// MaxFubenID and Juewei.ID against them.
    /// </summary>
    private int _fubenTipFubenId;
    private int _fubenTipZhugongLevel;
    /// <summary>
    /// Set the first time GameLogicHelpNoobGuideFubenTip loads the tip prefab. Once it is non-null,
    /// later calls skip the load.
    /// </summary>
    private Transform _trFubenTip;
    /// <summary>
    /// Copy of _preRotateTip added under btnRiChang. UpdateButtonsStatus creates it on first need
    /// and afterwards only toggles it.
    /// </summary>
    private GameObject _goRichangRotateTip;  //日常转动提示
    /// <summary>
    /// Same lazy pattern as _goRichangRotateTip, but parented under BtnDengJi.
    /// </summary>
    private GameObject _goDengJiRotateTip; //升级领奖励提示
    private int _indexDengji;        //对应配置中的表的索引
    /// <summary>
    /// Prefab loaded once in Awake and used only as the template for NGUITools.AddChild. OnDestroy
    /// drops the reference.
    /// </summary>
    private GameObject _preRotateTip;

    /// <summary>
    /// Item chosen by IsGetXingDongLiKa and read later by ShowGetXingDongLiKaOkCancel and
    /// GetXingdongli. Because it is static, the choice outlives the panel.
    /// </summary>
    private static ixtador.Item items;

    /// <summary>
    /// Selects which number the Zhandouli label shows and cycles 0, 1, 2. It is static, so the
    /// choice survives the panel being destroyed and built again.
    /// </summary>
    private static int ZhanDouLi_Change = 0;
    /// <summary>
    /// Set by the change click and cleared by UpdateZhangDouLiChang once the text has been swapped
    /// mid-rotation.
    /// </summary>
    private static bool IsZhangDouLi = false;

    public static SUIMainHUDPanel Instance { get { return msInstance; } set { msInstance = value; } }

    public static bool IsFirstLogin
    {
        get;
        set;
    }

    /// <summary>
    /// Pending item-use requests. GuokuWujiangUseItem passes Item1, Item2 and Item3 as the first,
    /// second and fourth arguments of UseItem_C2S.Send. It sends and clears them on frames when
    /// SUIGuokuPanel has no instance.
    /// </summary>
    public static List<Tuple<long, int, int>> ListWujiangUseItem = new List<Tuple<long, int, int>>();

    #region 属性

    /// <summary>
    /// The atlas properties are filled in Awake from hidden sprites and are not cleared in
    /// OnDestroy. GetAtlasByName therefore keeps returning them after the panel is destroyed.
    /// </summary>
    public static UIAtlas ItemAtlas { get; private set; }

    public static UIAtlas HeadAtlas { get; private set; }

    public static UIAtlas FubenAtlas { get; private set; }

    #endregion

    #region MonoBehaviour落入点
    /// <summary>
    /// Scale factor for all banner timings, set in Awake to GonggaoMoveSpeed / 300. A config value
    /// of 600 gives 2, which doubles the show window, the tween length and the message-dependent
    /// part of the period.
    /// </summary>
    private float _gonggaoDurationXishu = 1f;

    /// <summary>
    /// _gonggaoBaseDuration and _gonggaoJiangeShijian add fixed seconds to each cycle. The base
    /// goes into both the tween length and the period, and the gap goes only into the period, as
    /// the idle time after a tween.
    /// </summary>
    private float _gonggaoBaseDuration = 3f;

    /// <summary>
    /// Message-dependent part of the banner timing. Awake copies it from the tween's duration, and
    /// Update replaces it with (characters / 2) * 3 for each new message.
    /// </summary>
    private float _gonggaoDuration = 5f;

    private float _gonggaoJiangeShijian = 2f;

    /// <summary>
    /// Banner background alpha during the wait phase. It is lowered by 100 per real second and held
    /// at 0 once it drops below zero, so a fade from 255 takes about 2.55 s.
    /// </summary>
    private float alphaValue = 255;

    /// <summary>
    /// Yuanbao price captured when the Xingdongli purchase dialog opens. BuyXingdongli compares
    /// this stored value, not a fresh lookup, with the balance when the player confirms.
    /// </summary>
    private static float CostYuanbao = 0;

    protected override void Awake()
    {
        // Instance is published before base.Awake and the widget lookups. From this point, static
        // helpers in this class that test Instance find this panel.
        msInstance = this;

        base.Awake();

        // Fills the widget fields by child path. Every later line in Awake that touches a widget
        // depends on this having run first.
        TyGetComponents();

        // Runs the Zhandouli rotation tween in the reverse direction. The change button later
        // plays it forward.
        TweenRotation_lblZhandouli.Play(false);

        // The three atlases are taken from hidden sprites under StaticResource and published as
        // static properties for GetAtlasByName.
        ItemAtlas = UISprite_spriteItemAtlas.atlas;
        HeadAtlas = UISprite_spriteHeadAtlas.atlas;
        FubenAtlas = UISprite_spriteFubenAtlas.atlas;

        // Rotating-tip prefab. UpdateButtonsStatus instantiates it under btnRiChang and BtnDengJi.
        _preRotateTip = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_RotateTip", false, typeof(GameObject)) as GameObject;

        // The JiaNianHua button and its marker are looked up here because TyGetComponents does not
        // fetch them. This must happen before the click hook further down and before Start toggles
        // the button.
        UIButton_BtnJiaNianHua = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnJiaNianHua");
        UnityEngine_Transform_JiaNianHua_UnCheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnJiaNianHua/pre_UnCheck");

        // The GM button is null-checked before hooking and unhooking. Awake hides it further down,
        // and BtnOpenButtons hides it again on every toggle.
        if (UIButton_btnGmOrder != null)
        {
            UIButton_btnGmOrder.Clicked += BtnGmOrderClick;
        }

        UIButton_BtnChange.Clicked += UIButton_BtnChange_Clicked;
        UIButton_btnZhanChang.Clicked += BtnFubenClick;
        UIButton_btnGuoku.Clicked += BtnGuokuClick;
        UIButton_btnJiNeng.Clicked += BtnDianJiangTaiClick;
        UIButton_btnLianDan.Clicked += BtnChoujiangClick;
        UIButton_btnOpen.Clicked += BtnOpenButtons;
        UIButton_btnJJC.Clicked += BtnJJCClick;

        UIButton_btnJunZhu.Clicked += BtnJunZhuClick;
        UIButton_btnRenWu.Clicked += BtnRenWuClick;

        UIButton_btnPlusTongQian.Clicked += BtnTongqianClick;
        UIButton_btnPlusYuanBao.Clicked += BtnYuanbaoClick;

        UIButton_btnPlusTongqianAdd.Clicked += BtnPlusTongqianClick;
        UIButton_btnPlusYuanbaoAdd.Clicked += BtnPlusYuanbaoClick;
        UIButton_btnAddXingdongli.Clicked += BtnAddXingdongliClick;

        UIButton_btnVIP.Clicked += BtnVipClick;
        UIButton_btnJiangli.Clicked += BtnJiangliClick;
        UIButton_btnTiejiangpu.Clicked += BtnTiejiangpuClick;
        UIButton_BtnBaoshi.Clicked += BtnBaoshiClick;

        UIButton_BtnYueQianDao.Clicked += BtnQiandaoClick;
        UIButton_BtnChongZhi.Clicked += UIButton_BtnChongZhiClick;
        UIButton_btnXinren.Clicked += BtnXinRenClick;
        UIButton_btnLibao.Clicked += BtnLibaoClick;
        UIButton_BtnZaiXian.Clicked += UIButton_BtnZaiXian_Clicked;
        UIButton_btnChengjiu.Clicked += BtnChengjiuClick;
        UIButton_btnRiChang.Clicked += BtnRichangClick;
        UIButton_btnPaihangbang.Clicked += UIButton_btnPaihangbang_Clicked;
        UIButton_BtnLianwuchang.Clicked += UIButton_BtnLianwuchang_Clicked;
        UIButton_BtnLieZhuan.Clicked += UIButton_BtnLieZhuan_Clicked;
        UIButton_btnHuodong.Clicked += UIButton_btnHuodong_Clicked;
        UIButton_BtnHaoLi.Clicked += UIButton_BtnHaoLi_Clicked;
        UIButton_BtnFanKui.Clicked += UIButton_BtnFanKui_Clicked;
        UIButton_btnGonggao.Clicked += UIButton_btnGonggao_Clicked;
        UIButton_BtnLiaoTianOpen.Clicked += UIButton_BtnLiaoTianOpen_Clicked;
        UIButton_BtnHaoYou.Clicked += UIButton_BtnHaoYou_Clicked;
        // The drop list's close button shares BtnJiangliClick, which toggles. The close button
        // lives inside TC_JiangLi and can only be clicked while the list is open, so the toggle
        // closes it.
        UIButton_btnCloseJiangli.Clicked += BtnJiangliClick;

        UIButton_BtnPowerUp.Clicked += UIButton_BtnPowerUp_Clicked;

        UIButton_BtnShangcheng.Clicked += BtnShangChengClick;
        UIButton_BtnSheZhi.Clicked += UIButton_BtnSheZhi_Clicked;
        UIButton_BtnShouChong.Clicked += UIButton_BtnShouChong_Clicked;
        UIButton_BtnYueKa.Clicked += UIButton_BtnYueKa_Clicked;
        UIButton_BtnJiJin.Clicked += UIButton_BtnJiJin_Clicked;
        UIButton_BtnYangcheng.Clicked += UIButton_BtnYangcheng_Clicked;

        UIButton_BtnLueDuo.Clicked += UIButton_BtnLueDuo_Clicked;
        UIButton_BtnGuangHuan.Clicked += UIButton_BtnGuangHuan_Clicked;
        UIButton_BtnYuanFen.Clicked += UIButton_BtnYuanFen_Clicked;
        UIButton_BtnZhanQi.Clicked += UIButton_BtnZhanQi_Clicked;
        UIButton_BtnZhanGu.Clicked += UIButton_BtnZhanGu_Clicked;

        UIButton_BtnMingPan.Clicked += UIButton_BtnMingPan_Clicked;
        UIButton_BtnFuMo.Clicked += UIButton_BtnFuMo_Clicked;

        UIButton_BtnWaiZhuan.Clicked += UIButton_BtnWaiZhuan_Clicked;
        UIButton_BtnSanZuDingLi.Clicked += UIButton_BtnSanZuDingLi_Clicked;
        UIButton_BtnShiLianZhiTa.Clicked += UIButton_BtnShiLianZhiTa_Clicked;
        UIButton_btnGongHui.Clicked += UIButton_btnGongHui_Clicked;
        UIButton_BtnGuoGuanZhanJiang.Clicked += UIButton_BtnGuoGuanZhanJiang_Clicked;
        UIButton_BtnDengJi.Clicked += UIButton_BtnDengJi_Clicked;
        UIButton_BtnJiaNianHua.Clicked += UIButton_BtnJiaNianHua_Clicked;

        // In audit mode the YueKa button is hidden right after its hook is added.
        if (Globals.IsCurrentAudit)
        {
            UIButton_BtnYueKa.SetActiveByNGUITools(false);
        }

        // Initial HUD values. Later changes arrive through the events subscribed in Start, whose
        // handlers call the same Set* methods.
        SetName(PawnManager.MainPlayer.GetUserInfo().Name);
        SetVip();
        SetJingyan();
        SetQian(PawnManager.MainPlayer.Money.Count);
        SetYuanBao(PawnManager.MainPlayer.YuanBao.Count);
        SetHead();
        SetXingdongli();
        // The banner tween is cached, and its inspector duration seeds _gonggaoDuration.
        // _timeCorrect starts the first banner cycle at this moment.
        _tweenGonggao = UILabel_lblGundongGonggaoMsg.GetComponent<TweenPosition>();
        _gonggaoDuration = UILabel_lblGundongGonggaoMsg.GetComponent<TweenPosition>().duration;
        _timeCorrect = Time.time;
        UIButton_btnQueren.Clicked += CloseFuncNotOpenMsg;

        // Example: GonggaoMoveSpeed 300 gives a factor of 1. With a tween duration of 5, the first
        // cycle is 1*(3+5)+2 = 10 s, and its show window is the first 5 s.
        _gonggaoDurationXishu = ConfigHelper.GetCommonConfigValue(CommonConfig.GonggaoMoveSpeed) / 300f;
        // Only one of two things happens on entry. Either SUIGongGaoPanel opens, when
        // IsShowHuoDongGonggao is set and it has icon data, or the sign-in panel opens once, when
        // IsShowLoginGonggao is set and nothing was claimed today.
        if (IsShowHuoDongGonggao && SUIGongGaoPanel.IconDataList.Count != 0)  //判断是否需要检测活动信息
        {
            SUIManager.Instance.ShowUIPanel(typeof(SUIGongGaoPanel));    //活动公告
        }
        else
        {
            if (IsShowLoginGonggao)
            {
                if (PawnManager.MainPlayer.UserInfo2.YueQiandaoLingjiangToday <= 0)
                {
                    BtnQiandaoClick(null);
                }
                IsShowLoginGonggao = false;
            }
        }
        // Cleared whichever branch ran, so later Awakes go straight to the sign-in check.
        IsShowHuoDongGonggao = false;

        // From this point Update runs the banner logic.
        _isGundongGonggaoEnable = true;

        // On a first login, the name and head sprite come from GameLogic's first-login choice
        // instead of the user info. The flag is cleared so this substitution happens only once.
        if (IsFirstLogin)
        {
            SetName(GameLogic.FirsLoginUserName);
            UISprite_spriteJunzhuHead.spriteName = GameLogic.FirsLoginXingxiangSelectNan ? UserManager.GetUserDefineDefaultNan().Head : UserManager.GetUserDefineDefaultNv().Head;
            IsFirstLogin = false;
        }
        UIButton_btnGmOrder.SetActiveByNGUITools(false);

        UIButton_BtnYouJian.Clicked += UIButton_BtnYouJian_Clicked;

        // Both calls run after the HUD values are filled. UPdateYueKaCheck(null) sets the YueKa
        // sprite immediately instead of waiting for the YeKa_MainHUDUpdate event.
        SUIBianQiangPanel.CheckShowBianQiangPanel();
        UPdateYueKaCheck(null);

        _fubenTipFubenId = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.NoobGuideTipMaxFubenID);
        _fubenTipZhugongLevel = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.NoobGuideTipMaxZhugongLevel);
        _indexDengji = (int)DataTemplate<ixtador.CanShuConfig>.GetData(357).Zhi;
        UIButton_BtnZhanGu.SetActiveByNGUITools(false);

        // Starts LiaoTianSpeek after 1 s and repeats it every 5 s. InvokeRepeating finds the
        // method by this string, so the string must match the method name.
        InvokeRepeating("LiaoTianSpeek", 1f, 5f);
    }

    /// <summary>
    /// 聊天频道滚动显示
    /// </summary>
    private void LiaoTianSpeek()
    {
        // Each tick shows at most one message from each of the two queues and removes it. A burst
        // of messages therefore drains at one per 5 seconds per queue.
        if (PawnManager.MainPlayer.ChatManager.HasNewMsg)
        {
            // The background check runs before removal. Two queued normal messages and an empty
            // Zhaoshu queue keep the background on for two ticks, and the third tick hides it if
            // HasNewMsg is still set.
            if (ChatManager.NewchatMsg.Count > 0 || ChatManager.NewchatMsg_Zhaoshu.Count > 0)
            {
                UISprite_bgLiaotian.SetActiveByNGUITools(true);
            }
            else
            {
                UISprite_bgLiaotian.SetActiveByNGUITools(false);
            }
            if (ChatManager.NewchatMsg.Count > 0)
            {
                UILabel_Label_Speek.SetActiveByNGUITools(true);
                UILabel_Label_Speek.text = ChatManager.NewchatMsg[0].UserName + ":" + ChatManager.NewchatMsg[0].ChatContent;
                ChatManager.NewchatMsg.RemoveAt(0);
            }
            else
            {
                UILabel_Label_Speek.SetActiveByNGUITools(false);
            }
            if (ChatManager.NewchatMsg_Zhaoshu.Count > 0)
            {
                UILabel_Label_Speek_zhaoshu.SetActiveByNGUITools(true);
                UILabel_Label_Speek_zhaoshu.text = ChatManager.NewchatMsg_Zhaoshu[0].UserName + ":" + ChatManager.NewchatMsg_Zhaoshu[0].ChatContent;
                ChatManager.NewchatMsg_Zhaoshu.RemoveAt(0);
            }
            else
            {
                UILabel_Label_Speek_zhaoshu.SetActiveByNGUITools(false);
            }
        }
        else
        {
            // With no new messages flagged, the ticker is hidden and the queues are left as they
            // are.
            UISprite_bgLiaotian.SetActiveByNGUITools(false);
            UILabel_Label_Speek.SetActiveByNGUITools(false);
            UILabel_Label_Speek_zhaoshu.SetActiveByNGUITools(false);
        }
    }

    protected override void Start()
    {
        // UpdateButtonsStatus handles four of these events. The others refresh one label, the head
        // sprite or the YueKa sprite, or forward to LeiJiChongZhiEven.
        EventManager.Subscribe(SCEvent.EliteFuben_RefreshCiShu, UpdateButtonsStatus);
        EventManager.Subscribe(SCEvent.User_Money, UpdatePlayerMoney);
        EventManager.Subscribe(SCEvent.User_Name, UpdatePlayerName);
        EventManager.Subscribe(SCEvent.User_YuanBao, UpdatePlayerYuanBao);

        EventManager.Subscribe(SCEvent.User_VIP, UpdatePlayerVip);
        EventManager.Subscribe(SCEvent.User_Weiming, UpdatePlayerWeiming);
        EventManager.Subscribe(SCEvent.User_Xingdongli, UpdatePlayerXingdongli);
        EventManager.Subscribe(SCEvent.User_ModelInfo, UpdatePlayerHead);

        EventManager.Subscribe(SCEvent.YeKa_MainHUDUpdate, UPdateYueKaCheck);
        EventManager.Subscribe(SCEvent.Huodong_LeiJiChongZhi, RefreshLeiJiChongZhiUI);
        EventManager.Subscribe(SCEvent.Task_Change, UpdateButtonsStatus);
        EventManager.Subscribe(SCEvent.Huodong_ChengzhangJiHua, UpdateButtonsStatus);
        EventManager.Subscribe(SCEvent.User_QiandaoCountChanged, UpdateButtonsStatus);

        // RefreshShouchong chooses which of ShouChong and JiJin is visible before the first frame.
        RefreshShouchong();

        // CreateRoleTime is read as DateTime ticks, and the JiaNianHua window ends
        // JiaNianHuaChiXuShiJian days later. Example: a role created 10 days ago with a 7-day
        // setting ended 3 days ago, so the button is hidden and JiaNianHuaEnd is set false.
        DateTime CreateRoleTime = new DateTime(PawnManager.MainPlayer.UserInfo2.CreateRoleTime);

        DateTime CreateRoleTime_y = CreateRoleTime.AddDays(ConfigHelper.GetCommonConfigValue(CommonConfig.JiaNianHuaChiXuShiJian));

        if (CreateRoleTime_y <= ServerTime.CurentServerTime)
        {
            //超过活动时间，关闭按钮显示
            JiaNianHuaEnd = false;
            UIButton_BtnJiaNianHua.SetActiveByNGUITools(false);
        }
        else
        {
            JiaNianHuaEnd = true;
            UIButton_BtnJiaNianHua.SetActiveByNGUITools(true);
        }
        base.Start();
    }

    /// <summary>
    /// True while the JiaNianHua window is still open. UpdateButtonsStatus rechecks the dates only
    /// while it is true, and sets it false once the window has closed.
    /// </summary>
    private bool JiaNianHuaEnd = true;//检测活动时间，活动时间结束后 就不检测了

    protected override void Update()
    {

        base.Update();

        // Refreshes the ZaiXian countdown label each frame.
        ZaiXianTime();

        // These checks only hide BtnZaiXian and BtnHaoLi, or swap ShouChong for JiJin, once their
        // condition holds. Nothing in Update makes them visible again.
        if (QianDaoManager.AllCompleted)
        {
            Instance.UIButton_BtnZaiXian.SetActiveByNGUITools(false);
        }
        if (PawnManager.MainPlayer.UserInfo2.XinrenLingjiangID > 7)
        {
            Instance.UIButton_BtnHaoLi.SetActiveByNGUITools(false);
        }

        if (SUIShouChongPanel._CheckLingjiang)
        {
            Instance.UIButton_BtnShouChong.SetActiveByNGUITools(false);
            Instance.UIButton_BtnJiJin.SetActiveByNGUITools(true);
        }

        // Banner cycle: with X the speed factor and D the message part, the period is P = X*(3 +
        // D) + 2 s, and a message may start only in the first X*D s of each period. Example with
        // X=1 and D=5: P is 10, the show window is 0–5 s and the wait phase is 5–10 s.
        if (_isGundongGonggaoEnable
            && (RealTime.time - _timeCorrect) % (_gonggaoDurationXishu * (_gonggaoBaseDuration + _gonggaoDuration) + _gonggaoJiangeShijian) < _gonggaoDurationXishu * _gonggaoDuration)
        { 
            //公告显示状态
            if (!_flagGundongGonggao)
            {
                string nextMessage = string.Empty;
                // Server messages take priority, and the local queue is read only when the server
                // queue is empty. If both are empty nothing starts, and each following frame
                // inside the window tries again.
                if (LocalLogic.QueueGundongGonggaoFromServer.Count > 0)
                {
                    nextMessage = LocalLogic.QueueGundongGonggaoFromServer.Dequeue().ToString();
                }
                else if (LocalLogic.QueueGundongGonggao.Count > 0)
                {
                    nextMessage = LocalLogic.QueueGundongGonggao.Dequeue().ToString();
                }
                if (!string.IsNullOrEmpty(nextMessage))
                {
                    _tweenGonggao.enabled = true;
                    _flagGundongGonggao = true;
                    UILabel_lblGundongGonggaoMsg.text = nextMessage;
                    int size = UILabel_lblGundongGonggaoMsg.text.ToCharArray().Length;
                    // The duration grows with text length through integer division. A 21-character
                    // message gives (21/2)*3 = 30, so with X=1 the tween runs 1*(3+30) = 33 s and
                    // the show window becomes 30 s of a 35 s period.
                    _gonggaoDuration = (size / 2) * 3;
                    _tweenGonggao.duration = _gonggaoDurationXishu * (_gonggaoBaseDuration + _gonggaoDuration);
                    // Resetting _timeCorrect puts the new message at phase 0, so the window
                    // computed with the new D starts now rather than partway through.
                    _timeCorrect = RealTime.time;
                    // The label travels from just past the right side to past the left side,
                    // offset by its half-width. For a width of 400 it moves from x=500 to x=-650.
                    _tweenGonggao.from = new Vector3(300 + UILabel_lblGundongGonggaoMsg.width / 2, 0, 0);
                    _tweenGonggao.to = new Vector3(-300 - UILabel_lblGundongGonggaoMsg.width / 2 - 150, 0, 0);
                    _tweenGonggao.ResetToBeginning();
                    UISprite_spriteGundongGonggaoBG.color = new Color(255, 255, 255, 255);
                    UnityEngine_Transform_trGundongGonggao.SetActiveByNGUITools(true);
                }
            }
        }
        else
        {
            //等待状态
            if (alphaValue >= 0)
            {
                // Wait phase: the background fades. On the first frame outside the window, the
                // tween is stopped and the flag is cleared so the next window can dequeue a new
                // message.
                alphaValue -= RealTime.deltaTime * 100;
            }
            else
            {
                alphaValue = 0;
            }
            UISprite_spriteGundongGonggaoBG.color = new Color(255, 255, 255, alphaValue);
            if (_flagGundongGonggao)
            {
                if (_tweenGonggao != null)
                {
                    _tweenGonggao.enabled = false;
                }
                _flagGundongGonggao = false;
            }
        }
        if (_userFeedbackTimer > 0)
        {
            _userFeedbackTimer -= Time.deltaTime;
        }
        else
        {
            _userFeedbackTimer = 0;
        }

        // Queued item uses are sent only on frames where SUIGuokuPanel.Instance is null.
        if (SUIGuokuPanel.Instance == null)
        {
            GuokuWujiangUseItem();
        }

        // Count is checked first because LINQ Max() throws on an empty list. The DengJi button
        // hides once the highest status reaches the LevelRewardConfig row count, for example a
        // status of 10 with 10 rows.
        if (SUIDengjiPanel.ListLevelRewardStatus.Count != 0
            && SUIDengjiPanel.ListLevelRewardStatus.Max() >= DataTemplate<ixtador.LevelRewardConfig>.DataCount)
        {
            Instance.UIButton_BtnDengJi.SetActiveByNGUITools(false);
        }

        // Runs every frame, but it only acts while IsZhangDouLi is set by a change click.
        UpdateZhangDouLiChang();

    }

    protected override void OnDestroy()
    {
        // Removes the Start subscriptions so the event system no longer calls into this destroyed
        // panel.
        EventManager.UnSubscribe(SCEvent.EliteFuben_RefreshCiShu, UpdateButtonsStatus);
        EventManager.UnSubscribe(SCEvent.User_Money, UpdatePlayerMoney);
        EventManager.UnSubscribe(SCEvent.User_Name, UpdatePlayerName);
        EventManager.UnSubscribe(SCEvent.User_YuanBao, UpdatePlayerYuanBao);
        EventManager.UnSubscribe(SCEvent.User_VIP, UpdatePlayerVip);
        EventManager.UnSubscribe(SCEvent.User_Weiming, UpdatePlayerWeiming);
        EventManager.UnSubscribe(SCEvent.User_Xingdongli, UpdatePlayerXingdongli);
        EventManager.UnSubscribe(SCEvent.User_ModelInfo, UpdatePlayerHead);
        EventManager.UnSubscribe(SCEvent.YeKa_MainHUDUpdate, UPdateYueKaCheck);
        EventManager.UnSubscribe(SCEvent.Huodong_LeiJiChongZhi, RefreshLeiJiChongZhiUI);
        EventManager.UnSubscribe(SCEvent.Task_Change, UpdateButtonsStatus);
        EventManager.UnSubscribe(SCEvent.Huodong_ChengzhangJiHua, UpdateButtonsStatus);
        EventManager.UnSubscribe(SCEvent.User_QiandaoCountChanged, UpdateButtonsStatus);
        UIButton_BtnChange.Clicked -= UIButton_BtnChange_Clicked;
        UIButton_btnZhanChang.Clicked -= BtnFubenClick;
        UIButton_btnGuoku.Clicked -= BtnGuokuClick;
        UIButton_btnJiNeng.Clicked -= BtnDianJiangTaiClick;
        if (UIButton_btnGmOrder != null) UIButton_btnGmOrder.Clicked -= BtnGmOrderClick;
        UIButton_btnLianDan.Clicked -= BtnChoujiangClick;
        UIButton_btnOpen.Clicked -= BtnOpenButtons;
        UIButton_btnPlusTongQian.Clicked -= BtnTongqianClick;
        UIButton_btnPlusYuanBao.Clicked -= BtnYuanbaoClick;
        UIButton_btnJJC.Clicked -= BtnJJCClick;
        UIButton_btnJunZhu.Clicked -= BtnJunZhuClick;
        UIButton_btnRenWu.Clicked -= BtnRenWuClick;
        UIButton_btnVIP.Clicked -= BtnVipClick;
        UIButton_btnTiejiangpu.Clicked -= BtnTiejiangpuClick;
        UIButton_BtnBaoshi.Clicked -= BtnBaoshiClick;
        UIButton_btnQueren.Clicked -= CloseFuncNotOpenMsg;
        UIButton_BtnYueQianDao.Clicked -= BtnQiandaoClick;
        UIButton_BtnChongZhi.Clicked -= UIButton_BtnChongZhiClick;
        UIButton_BtnLiaoTianOpen.Clicked -= UIButton_BtnLiaoTianOpen_Clicked;

        UIButton_BtnPowerUp.Clicked -= UIButton_BtnPowerUp_Clicked;

        UIButton_BtnShangcheng.Clicked -= BtnShangChengClick;
        UIButton_btnPaihangbang.Clicked -= UIButton_btnPaihangbang_Clicked;
        UIButton_BtnLianwuchang.Clicked -= UIButton_BtnLianwuchang_Clicked;
        UIButton_BtnLieZhuan.Clicked -= UIButton_BtnLieZhuan_Clicked;
        UIButton_btnHuodong.Clicked -= UIButton_btnHuodong_Clicked;
        UIButton_BtnHaoLi.Clicked -= UIButton_BtnHaoLi_Clicked;
        UIButton_btnLibao.Clicked -= BtnLibaoClick;
        UIButton_btnChengjiu.Clicked -= BtnChengjiuClick;
        UIButton_btnRiChang.Clicked -= BtnRichangClick;
        UIButton_btnGonggao.Clicked -= UIButton_btnGonggao_Clicked;
        UIButton_BtnZaiXian.Clicked -= UIButton_BtnZaiXian_Clicked;
        UIButton_BtnSheZhi.Clicked -= UIButton_BtnSheZhi_Clicked;
        UIButton_BtnHaoYou.Clicked -= UIButton_BtnHaoYou_Clicked;
        UIButton_btnCloseJiangli.Clicked -= BtnJiangliClick;
        UIButton_BtnFanKui.Clicked -= UIButton_BtnFanKui_Clicked;

        UIButton_btnXinren.Clicked -= BtnXinRenClick;
        UIButton_btnPlusTongqianAdd.Clicked -= BtnPlusTongqianClick;
        UIButton_btnPlusYuanbaoAdd.Clicked -= BtnPlusYuanbaoClick;
        UIButton_btnAddXingdongli.Clicked -= BtnAddXingdongliClick;
        UIButton_btnJiangli.Clicked -= BtnJiangliClick;

        UIButton_BtnShouChong.Clicked -= UIButton_BtnShouChong_Clicked;
        UIButton_BtnYueKa.Clicked -= UIButton_BtnYueKa_Clicked;
        UIButton_BtnJiJin.Clicked -= UIButton_BtnJiJin_Clicked;
        UIButton_BtnYangcheng.Clicked -= UIButton_BtnYangcheng_Clicked;

        UIButton_BtnLueDuo.Clicked -= UIButton_BtnLueDuo_Clicked;
        UIButton_BtnGuangHuan.Clicked -= UIButton_BtnGuangHuan_Clicked;
        UIButton_BtnYuanFen.Clicked -= UIButton_BtnYuanFen_Clicked;
        UIButton_BtnZhanQi.Clicked -= UIButton_BtnZhanQi_Clicked;
        UIButton_BtnZhanGu.Clicked -= UIButton_BtnZhanGu_Clicked;

        UIButton_BtnMingPan.Clicked -= UIButton_BtnMingPan_Clicked;

        UIButton_BtnWaiZhuan.Clicked -= UIButton_BtnWaiZhuan_Clicked;
        UIButton_BtnSanZuDingLi.Clicked -= UIButton_BtnSanZuDingLi_Clicked;
        UIButton_BtnShiLianZhiTa.Clicked -= UIButton_BtnShiLianZhiTa_Clicked;
        UIButton_btnGongHui.Clicked -= UIButton_btnGongHui_Clicked;
        UIButton_BtnGuoGuanZhanJiang.Clicked -= UIButton_BtnGuoGuanZhanJiang_Clicked;
        UIButton_BtnDengJi.Clicked -= UIButton_BtnDengJi_Clicked;
        UIButton_BtnJiaNianHua.Clicked -= UIButton_BtnJiaNianHua_Clicked;

        if (UIButton_btnGmOrder != null)
        {
            UIButton_btnGmOrder.Clicked -= BtnGmOrderClick;
        }
        _preRotateTip = null;

        // msInstance is cleared before base.OnDestroy. From this point the GameLogic* helpers see
        // no instance and return early.
        msInstance = null;
        base.OnDestroy();
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        // Each time the panel becomes active, the markers, tips and gray-outs are recomputed.
        // UIShow_MainHUD is then raised with an empty argument array.
        CheckLoading();
        UpdateButtonsStatus(null);
        EventManager.Notify(SCEvent.UIShow_MainHUD, new object[0]);
    }

    public void RefreshShouchong()
    {
        // ShouChong and JiJin are never both set visible here: ShouChong while FirstRechargeReward
        // is 0 or less, JiJin afterwards.
        if (PawnManager.MainPlayer.UserInfo2.FirstRechargeReward <= 0)
        {
            Instance.UIButton_BtnShouChong.SetActiveByNGUITools(true);
            Instance.UIButton_BtnJiJin.SetActiveByNGUITools(false);
        }
        else
        {
            Instance.UIButton_BtnShouChong.SetActiveByNGUITools(false);
            Instance.UIButton_BtnJiJin.SetActiveByNGUITools(true);
        }
    }

    #endregion
    #region 事件

    /// <summary>
    /// Starts true, and each BtnOpenButtons click flips it.
    /// </summary>
    private bool _isShowButtons = true;

    private void BtnOpenButtons(GameObject go)
    {
        // The open button turns 90 degrees one way when hiding and back when showing, so two
        // clicks restore its rotation. The GM button is hidden in either case, and eight feature
        // buttons follow the flag.
        _isShowButtons = !_isShowButtons;
        if (_isShowButtons == false)
        {
            UIButton_btnOpen.transform.Rotate(Vector3.forward, 90f);
        }
        else
        {
            UIButton_btnOpen.transform.Rotate(Vector3.forward, -90f);
        }
        UIButton_btnGmOrder.SetActiveByNGUITools(false);
        UIButton_btnGuoku.SetActiveByNGUITools(_isShowButtons);
        UIButton_btnJiNeng.SetActiveByNGUITools(_isShowButtons);
        UIButton_btnJJC.SetActiveByNGUITools(_isShowButtons);
        UIButton_btnZhanChang.SetActiveByNGUITools(_isShowButtons);
        UIButton_BtnLianwuchang.SetActiveByNGUITools(_isShowButtons);
        UIButton_BtnLieZhuan.SetActiveByNGUITools(_isShowButtons);
        UIButton_btnGongHui.SetActiveByNGUITools(_isShowButtons);
        UIButton_BtnWaiZhuan.SetActiveByNGUITools(_isShowButtons);
    }

    private void BtnLiaoTianClick(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUILiaoTianPanel));
    }

    private void UIButton_BtnChange_Clicked(GameObject go)
    {
        // ZhanDouLi_Change cycles 0, 1, 2, 0. Playing the tween forward with IsZhangDouLi set lets
        // UpdateZhangDouLiChang swap the text once the label has turned. The finish callback
        // rewinds the tween for the next click.
        ZhanDouLi_Change++;
        if (ZhanDouLi_Change >= 3)
        {
            ZhanDouLi_Change = 0;
        }
        TweenRotation_lblZhandouli.Play(true);
        IsZhangDouLi = true;
        TweenRotation_lblZhandouli.SetOnFinished(new EventDelegate.Callback(Tweener));
    }

    /// <summary>
    /// Finish callback set by the change click. Rewinding lets the next Play(true) start again from
    /// the tween's first pose.
    /// </summary>
    public void Tweener()
    {
        TweenRotation_lblZhandouli.ResetToBeginning();
    }

    private void BtnFubenClick(GameObject go)
    {
        // Clears three static selections on SUIFubenPanel so it opens with no current, jump-target
        // or material Fuben set.
        SUIFubenPanel.DangQianFuben = null;
        SUIFubenPanel.TiaoZhuanFuben = null;
        SUIFubenPanel._cailiaofuben = null;
        SUIManager.Instance.ShowUIPanel(typeof(SUIFubenPanel));
    }

    private void BtnGuokuClick(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUIGuokuPanel));
    }

    private void BtnDianJiangTaiClick(GameObject gameObj)
    {
        // Resets static state shared with other panels before opening SUIDianJiangTaiPanel. -1
        // goes to three static fields and the jump type becomes TiaozhuanBackPanel.Null.
        SUIWuJiangPanel._istiaozhuanlujing = false;
        int hundodan = -1;
        SUIDianJiangTaiPanel.hunbodan = hundodan;
        SUILiezhuanPanel.GetNewWuJiang = hundodan;
        SUILianwuchangPanel.GetNewWujiang = hundodan;
        GameLogic.TiaoZhuan_Type = TiaozhuanBackPanel.Null;
        SUIManager.Instance.ShowUIPanel(typeof(SUIDianJiangTaiPanel));
    }

    private void BtnGmOrderClick(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUIGmOrderPanel));
    }

    private void BtnBaoshiHechengClick(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUIBaoshiHechengPanel));
    }

    private void BtnChoujiangClick(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUIChouJiangPanel));
    }

    private void BtnTongqianClick(GameObject go)
    {
        // Opens the Shangcheng shop and reports the ShangchengPantao noob-guide group as done by
        // the user.
        SUIShangrenPanel.ShowShangrenType = ixtador.ShopType.Shangcheng;
        SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
        GameLogic.UserSelfDoneNoobGuide(NoobGuideGroup.ShangchengPantao);
    }

    private void BtnYuanbaoClick(GameObject go)
    {
        SUIShangrenPanel.ShowShangrenType = ixtador.ShopType.Heishi;
        SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
    }

    private void BtnShangChengClick(GameObject go)
    {
        // Walk-to-NPC pattern shared by several buttons. With no matching NPC in the scene the
        // click does nothing; otherwise, if CheckPanelCanOpen allows it, the player moves there on
        // the nav mesh with ShowNPCFuc passed as the callback. Here the shop type is set even when
        // the panel cannot open.
        NPC sceneNPC = PawnManager.Instance.FindNPC(ENPCFucType.ENPCFT_Store);
        if (sceneNPC == null)
        {
            return;
        }
        SUIShangrenPanel.ShowShangrenType = ixtador.ShopType.Shangcheng;
        if (SUIManager.Instance.CheckPanelCanOpen<SUIShangrenPanel>())
        {
            PawnManager.MainPlayer.MoveToPosNavMesh(sceneNPC.transform.localPosition, sceneNPC.ShowNPCFuc);
        }
    }

    private void BtnPlusTongqianClick(GameObject go)
    {
        // The Tongqian plus button opens SUIHuoDongPanel on the HuoDongZhongXin page rather than a
        // shop.
        SUIHuoDongPanel.CurShowType = HuodongType.HuodongType_HuoDongZhongXin;
        SUIManager.Instance.ShowUIPanel(typeof(SUIHuoDongPanel));
    }

    private void BtnPlusYuanbaoClick(GameObject go)
    {
        SUIManager.ShowChongZhiPanel();
    }

    private void BtnChongzhiClick(GameObject go)
    {
    }

    private void BtnVipClick(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUIVipPanel));
    }

    private void BtnJiangliClick(GameObject go)
    {
        // Toggles the drop list from its current activeInHierarchy state. Calling it from both the
        // Jiangli button and the close button keeps the two in step.
        UnityEngine_Transform_trJiangliDropList.SetActiveByNGUITools(!UnityEngine_Transform_trJiangliDropList.gameObject.activeInHierarchy);
    }

    private void UIButton_BtnPowerUp_Clicked(GameObject go)
    {
        SUIBianQiangPanel.WuJiangPawn = null;
        SUIManager.Instance.ShowUIPanel(typeof(SUIBianQiangPanel));
    }

    private void BtnTiejiangpuClick(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUITieJiangPuPanel));
    }

    private void BtnBaoshiClick(GameObject go)
    {
        // Gate: below the BaoshiKaiqiDengji level, a tooltip shows the required level between two
        // texts, and the method stops before any item check.
        float minJuewei = ConfigHelper.GetCommonConfigValue(CommonConfig.BaoshiKaiqiDengji);
        if (PawnManager.MainPlayer.Juewei.ID < minJuewei)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000071) + minJuewei + NameManager.FindNameById(10000131), SUIAnchorType.Center);
            return;
        }
        // This local items hides the static field of the same name, which stays untouched. Only
        // items with a ParentWuJiangID above 0 count, and one is enough to open
        // SUIDianJiangTaiPanel with IsShowBaoshi set.
        var items = from item in PawnManager.MainPlayer.ItemManager.m_DicItems.Values
                    where item.ParentWuJiangID > 0
                    select item;
        if (items != null && items.Count() > 0)
        {
            SUIDianJiangTaiPanel.IsShowBaoshi = true;
            SUIManager.Instance.ShowUIPanel(typeof(SUIDianJiangTaiPanel));
        }
        else
        {
            //弹出提示宝石弹出框
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000132), SUIAnchorType.Center);
        }
    }
    private void BtnZhenfaClick(GameObject go)
    {

    }

    private void BtnRichangClick(GameObject go)
    {
        // Chooses the task tab in this order: Meiri when unlocked and it has a newly done task,
        // then Chengjiu news, then Guild news, then Meiri if merely unlocked, otherwise Chengjiu.
        // Example: a player below the level with nothing new gets Chengjiu.
        if (PawnManager.MainPlayer.Juewei.ID >= (int)ConfigHelper.GetCommonConfigValue(CommonConfig.RichangKaiqiDengji)
            && RenwuManager.IsTaskHasNewDone(TaskType.Meiri))
        {
            SUIRenWuPanel.ShowTaskType = TaskType.Meiri;
        }
        else
        {
            if (RenwuManager.IsTaskHasNewDone(TaskType.Chengjiu))
            {
                SUIRenWuPanel.ShowTaskType = TaskType.Chengjiu;
            }
            else if (RenwuManager.IsTaskHasNewDone(TaskType.Guild))
            {
                SUIRenWuPanel.ShowTaskType = TaskType.Guild;
            }
            else if (PawnManager.MainPlayer.Juewei.ID >= (int)ConfigHelper.GetCommonConfigValue(CommonConfig.RichangKaiqiDengji))
            {
                SUIRenWuPanel.ShowTaskType = TaskType.Meiri;
            }
            else
            {
                SUIRenWuPanel.ShowTaskType = TaskType.Chengjiu;
            }
        }

        SUIManager.Instance.ShowUIPanel(typeof(SUIRenWuPanel));
    }

    private void BtnChengjiuClick(GameObject go)
    {
        // Entries inside the Jiangli drop list close the list after opening their panel.
        SUIRenWuPanel.ShowTaskType = TaskType.Chengjiu;
        SUIManager.Instance.ShowUIPanel(typeof(SUIRenWuPanel));
        UnityEngine_Transform_trJiangliDropList.SetActiveByNGUITools(false);
    }

    private void BtnLibaoClick(GameObject go)
    {
        SUIHuoDongPanel.CurShowType = HuodongType.MeiriChongzhi;
        SUIManager.Instance.ShowUIPanel(typeof(SUIHuoDongPanel));
        UnityEngine_Transform_trJiangliDropList.SetActiveByNGUITools(false);
    }

    private void UIButton_BtnZaiXian_Clicked(GameObject go)
    {
        SUIHuoDongPanel.CurShowType = HuodongType.ZaiXian;
        SUIManager.Instance.ShowUIPanel(typeof(SUIHuoDongPanel));
        UnityEngine_Transform_trJiangliDropList.SetActiveByNGUITools(false);
    }

    private void BtnQiandaoClick(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUIYueQianDaoPanel));
        UnityEngine_Transform_trJiangliDropList.SetActiveByNGUITools(false);
    }

    private void BtnXinRenClick(GameObject go)
    {
        SUIHuoDongPanel.CurShowType = HuodongType.XinRen;
        SUIManager.Instance.ShowUIPanel(typeof(SUIHuoDongPanel));
        UnityEngine_Transform_trJiangliDropList.SetActiveByNGUITools(false);
    }

    private void BtnJunZhuClick(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUIJunZhuPanel));
    }

    private void BtnRenWuClick(GameObject go)
    {
        SUIRenWuPanel.ShowTaskType = TaskType.Chengjiu;
        SUIManager.Instance.ShowUIPanel(typeof(SUIRenWuPanel));
    }

    private void BtnJJCClick(GameObject go)
    {
        NPC sceneNPC = PawnManager.Instance.FindNPC(ENPCFucType.ENPCFT_JingJiChang);
        if (sceneNPC == null)
        {
            return;
        }
        if (SUIManager.Instance.CheckPanelCanOpen<SUIJJCPanel>())
        {
            PawnManager.MainPlayer.MoveToPosNavMesh(sceneNPC.transform.localPosition, sceneNPC.ShowNPCFuc);
        }
        // When the NPC is missing, the early return leaves the Waizhuan drop list open. When only
        // CheckPanelCanOpen refuses, the list is still closed.
        UnityEngine_Transform_trWaizhuan.SetActiveByNGUITools(false);
    }

    private void UIButton_BtnFanKui_Clicked(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel<SUIFankuiPanel>();
    }

    private void UIButton_btnPaihangbang_Clicked(GameObject go)
    {
        SUIGongHuiPanel.tiaozhuan = false;
        SUIPaiHangBangPanel._kaiqigonghuiPH = false;
        SUIPaiHangBangPanel.ShowPaiHangBang(null, Paihangbang.Zhandouli_Zong);
    }

    private void UIButton_BtnLianwuchang_Clicked(GameObject go)
    {
        NPC sceneNPC = PawnManager.Instance.FindNPC(ENPCFucType.ENPCFT_LianWuChang);
        if (sceneNPC == null)
        {
            return;
        }
        if (SUIManager.Instance.CheckPanelCanOpen<SUILianwuchangPanel>())
        {
            PawnManager.MainPlayer.MoveToPosNavMesh(sceneNPC.transform.localPosition, sceneNPC.ShowNPCFuc);
        }
        UnityEngine_Transform_trWaizhuan.SetActiveByNGUITools(false);
    }

    private void UIButton_BtnLieZhuan_Clicked(GameObject go)
    {
        NPC sceneNPC = PawnManager.Instance.FindNPC(ENPCFucType.ENPCFT_LieZhuan);
        if (sceneNPC == null)
        {
            return;
        }
        if (SUIManager.Instance.CheckPanelCanOpen<SUILiezhuanPanel>())
        {
            PawnManager.MainPlayer.MoveToPosNavMesh(sceneNPC.transform.localPosition, sceneNPC.ShowNPCFuc);
        }
        UnityEngine_Transform_trWaizhuan.SetActiveByNGUITools(false);
    }

    private void UIButton_btnHuodong_Clicked(GameObject go)
    {
        SUIHuoDongPanel.CurShowType = HuodongType.MeiriChongzhi;
        SUIManager.Instance.ShowUIPanel(typeof(SUIHuoDongPanel));
    }

    private void BtnAddXingdongliClick(GameObject go)
    {
        ShowBuyXingDongLiOkCancel();
    }

    private void UIButton_btnGonggao_Clicked(GameObject go)
    {
        SUIGongGaoSprite.ShowGongGaoSprite(false);
    }

    private void UIButton_BtnHaoLi_Clicked(GameObject go)
    {
        SUIHuoDongPanel.CurShowType = HuodongType.XinRen;
        SUIManager.Instance.ShowUIPanel(typeof(SUIHuoDongPanel));
    }

    private void UIButton_BtnSheZhi_Clicked(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUISheZhiPanel));
    }

    private void UIButton_BtnYouJian_Clicked(GameObject go)
    {
        // An empty ClientMailLists shows an info box instead of opening the mail panel.
        if (PawnManager.MainPlayer.MailManager.ClientMailLists.Count == 0)
        {
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(10000136), NameManager.FindNameById(10000052));
        }
        else
        {
            SUIManager.Instance.ShowUIPanel<SUIYoujianPanel>();
        }
    }

    private void UIButton_BtnChongZhiClick(GameObject go)
    {
        SUIManager.ShowChongZhiPanel();
    }



    private void UIButton_BtnLueDuo_Clicked(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUILueduo));
    }

    private void UIButton_BtnHaoYou_Clicked(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel<SUIHaoyouPanel>();
    }

    private void UIButton_BtnLiaoTianOpen_Clicked(GameObject go)
    {
        SUILiaoTianPanel.SiLiao = false;
        SUIManager.Instance.ShowUIPanel<SUILiaoTianPanel>();
    }

    private void UIButton_BtnZhanGu_Clicked(GameObject go)
    {
        // ZhanGu and ZhanQi share SUIZhanQiPanel, and the static AssistType set before opening
        // picks which one it shows. Yangcheng entries close their drop list after opening.
        SUIZhanQiPanel.AssistType = AssistPawnType.ZhanGu;
        SUIManager.Instance.ShowUIPanel<SUIZhanQiPanel>();
        UnityEngine_Transform_trYangcheng.SetActiveByNGUITools(false);
    }

    private void UIButton_BtnZhanQi_Clicked(GameObject go)
    {
        SUIZhanQiPanel.AssistType = AssistPawnType.ZhanQi;
        SUIManager.Instance.ShowUIPanel<SUIZhanQiPanel>();
        UnityEngine_Transform_trYangcheng.SetActiveByNGUITools(false);
    }

    private void UIButton_BtnGuangHuan_Clicked(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel<SUIGuangHuanPanel>();
        UnityEngine_Transform_trYangcheng.SetActiveByNGUITools(false);
    }

    private void UIButton_BtnMingPan_Clicked(GameObject go)
    {
        SUIMingPanPanel.BackClickPanel = null;
        SUIManager.Instance.ShowUIPanel<SUIMingPanPanel>();
        UnityEngine_Transform_trYangcheng.SetActiveByNGUITools(false);
    }

    private void UIButton_BtnFuMo_Clicked(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel<SUIFuMoPanel>();
        UnityEngine_Transform_trYangcheng.SetActiveByNGUITools(false);
    }

    private void UIButton_BtnYuanFen_Clicked(GameObject go)
    {
        UnityEngine_Transform_trYangcheng.SetActiveByNGUITools(false);
        // Below JunshiJinengKaiqiDengji the ZuHeJiNeng panel opens, otherwise
        // SUIJunshiJinengPanel. In both branches ShowYeQianYe(true) is called after the panel is
        // shown.
        int junJinenghCanJiesuoJuewei = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.JunshiJinengKaiqiDengji);
        if (PawnManager.MainPlayer.Juewei.ID < junJinenghCanJiesuoJuewei)
        {
            SUIManager.Instance.ShowUIPanel<SUIZuHeJiNengPanel>();
            SUIZuHeJiNengPanel.ShowYeQianYe(true);
            return;
        }
        SUIManager.Instance.ShowUIPanel(typeof(SUIJunshiJinengPanel));
        SUIJunshiJinengPanel.ShowYeQianYe(true);
    }

    private void UIButton_BtnShiLianZhiTa_Clicked(GameObject go)
    {
        NPC sceneNPC = PawnManager.Instance.FindNPC(ENPCFucType.ENPCFT_ShiLian);
        if (sceneNPC == null)
        {
            return;
        }
        if (SUIManager.Instance.CheckPanelCanOpen<SUIPaTaPanel>())
        {
            PawnManager.MainPlayer.MoveToPosNavMesh(sceneNPC.transform.localPosition, sceneNPC.ShowNPCFuc);
        }
        UnityEngine_Transform_trWaizhuan.SetActiveByNGUITools(false);
    }

    private void UIButton_BtnSanZuDingLi_Clicked(GameObject go)
    {
        NPC sceneNPC = PawnManager.Instance.FindNPC(ENPCFucType.ENPCFT_SanzuDingli);
        if (sceneNPC == null)
        {
            return;
        }
        if (SUIManager.Instance.CheckPanelCanOpen<SUISanzuDingliPanel>())
        {
            PawnManager.MainPlayer.MoveToPosNavMesh(sceneNPC.transform.localPosition, sceneNPC.ShowNPCFuc);
        }
        UnityEngine_Transform_trWaizhuan.SetActiveByNGUITools(false);
    }

    private void UIButton_BtnWaiZhuan_Clicked(GameObject go)
    {
        // Toggles the Waizhuan drop list. The NPC buttons inside it close it again after a click.
        UnityEngine_Transform_trWaizhuan.SetActiveByNGUITools(!UnityEngine_Transform_trWaizhuan.gameObject.activeInHierarchy);
    }

    private void UIButton_BtnJiJin_Clicked(GameObject go)
    {
        SUIHuoDongPanel.CurShowType = HuodongType.DengjiLibao;
        SUIManager.Instance.ShowUIPanel(typeof(SUIHuoDongPanel));
    }

    private void UIButton_BtnYangcheng_Clicked(GameObject go)
    {
        UnityEngine_Transform_trYangcheng.SetActiveByNGUITools(!UnityEngine_Transform_trYangcheng.gameObject.activeInHierarchy);
    }

    private void UIButton_BtnShouChong_Clicked(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUIShouChongPanel));
    }

    private void UIButton_BtnYueKa_Clicked(GameObject go)
    {
        // Remaining whole days come from JiSuanShengYuTianShu. A value of 0, meaning less than one
        // day left or already expired, opens the recharge panel instead of the text.
        int wriiten = JiSuanShengYuTianShu();

        if (wriiten <= 0)
        {
            SUIManager.ShowChongZhiPanel();

            return;
        }

        int meiri_yuanbao = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.YueKaYouJianFaFangYuanBaoShu);

        string str = string.Empty;

        // More than 50 days uses one fixed text. Otherwise two texts are joined and formatted with
        // the day count; at 20 days, for example, the {0} placeholder receives 20.
        if (wriiten > 50)
        {
            str = NameManager.FindNameById(7020003) + "\n";
        }
        else
        {
            str = string.Format(NameManager.FindNameById(7020002) + "\n" + NameManager.FindNameById(7020004) + "\n", wriiten);
        }

        // The whole string goes through string.Format a second time, this time with the value from
        // CommonConfig.YueKaYouJianFaFangYuanBaoShu. The text from the first pass must therefore contain no
        // leftover braces.
        str = string.Format(str + NameManager.FindNameById(7020005), meiri_yuanbao);

        SUIShuoMing.ShowShuoMingEx(this, str);
    }

    private void UIButton_btnGongHui_Clicked(GameObject go)
    {
        //************判断NPC是否存在****************
        NPC sceneNPC = PawnManager.Instance.FindNPC(ENPCFucType.ENPCFT_BangHui);
        if (sceneNPC == null)
        {
            return;
        }
        //************判断NPC是否存在****************
        if (SUIManager.Instance.CheckPanelCanOpen<SUIGuildPanel>())
        {
            PawnManager.MainPlayer.MoveToPosNavMesh(sceneNPC.transform.localPosition, sceneNPC.ShowNPCFuc);
        }
        UnityEngine_Transform_trWaizhuan.SetActiveByNGUITools(false);
    }

    private void UIButton_BtnGuoGuanZhanJiang_Clicked(GameObject go)
    {
        //************判断NPC是否存在****************
        NPC sceneNPC = PawnManager.Instance.FindNPC(ENPCFucType.ENPCFT_GuoWuGuan);
        if (sceneNPC == null)
        {
            return;
        }
        //************判断NPC是否存在****************
        if (SUIManager.Instance.CheckPanelCanOpen<SUIYuanZhenPanel>())
        {
            PawnManager.MainPlayer.MoveToPosNavMesh(sceneNPC.transform.localPosition, sceneNPC.ShowNPCFuc);
        }
        UnityEngine_Transform_trWaizhuan.SetActiveByNGUITools(false);
    }

    private void UIButton_BtnDengJi_Clicked(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUIDengjiPanel));
    }



    private void UIButton_BtnJiaNianHua_Clicked(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUIJiaNianHuaPanel));
    }

    #endregion

    #region 更新氡团悠

    /// <summary>
    /// 更新按钮状态显示状态是否有新的内容
    /// </summary>
    /// <param name="args"></param>
    public void UpdateButtonsStatus(object[] args)
    {
        // Any of three conditions shows the rotating tip on btnRiChang: Meiri news once the Meiri
        // tab is unlocked, Chengjiu news, or Guild news. The tip is created from _preRotateTip on
        // first need and only toggled afterwards.
        if ((PawnManager.MainPlayer.Juewei.ID >= (int)ConfigHelper.GetCommonConfigValue(CommonConfig.RichangKaiqiDengji)
            && RenwuManager.IsTaskHasNewDone(TaskType.Meiri))
            || RenwuManager.IsTaskHasNewDone(TaskType.Chengjiu) || RenwuManager.IsTaskHasNewDone(TaskType.Guild))
        {
            if (_goRichangRotateTip == null)
            {
                _goRichangRotateTip = NGUITools.AddChild(UIButton_btnRiChang.gameObject, _preRotateTip);
            }
            else
            {
                _goRichangRotateTip.SetActiveByNGUITools(true);
            }
        }
        else
        {
            if (_goRichangRotateTip != null)
            {
                _goRichangRotateTip.SetActiveByNGUITools(false);
            }
        }
        // Below Juewei.ID 15 the DengJi tip is always shown. From 15 on it is shown when
        // IsDengjiJiangli is true, and the last branch hides an existing tip otherwise.
        if (PawnManager.MainPlayer.Juewei.ID < 15)
        {
            if (_goDengJiRotateTip == null)
            {
                _goDengJiRotateTip = NGUITools.AddChild(UIButton_BtnDengJi.gameObject, _preRotateTip);
            }
            else
            {
                _goDengJiRotateTip.SetActiveByNGUITools(true);
            }
        }
        else if (SUIDengjiPanel.IsDengjiJiangli())
        {
            if (_goDengJiRotateTip == null)
            {
                _goDengJiRotateTip = NGUITools.AddChild(UIButton_BtnDengJi.gameObject, _preRotateTip);
            }
            else
            {
                _goDengJiRotateTip.SetActiveByNGUITools(true);
            }
        }
        else if (_goDengJiRotateTip != null && !SUIDengjiPanel.IsDengjiJiangli()
            && PawnManager.MainPlayer.Juewei.ID >= 15)
        {
            _goDengJiRotateTip.SetActiveByNGUITools(false);
        }
        // The HaoYou marker needs pending friend requests and the HaoyouKaiqiDengji level. The
        // Fuzhu and YuanFen markers share the same skill test.
        bool haoyousqopen = PawnManager.MainPlayer.Juewei.ID >= (int)ConfigHelper.GetCommonConfigValue(CommonConfig.HaoyouKaiqiDengji);
        UnityEngine_Transform_trHaoYouUncheck.SetActiveByNGUITools(PawnManager.MainPlayer.FriendManager.FriendsRequest.Count() > 0 ? haoyousqopen : false);
        UnityEngine_Transform_trFuzhuUncheck.SetActiveByNGUITools(SkillManager.IsJunshijinengShengji() || SkillManager.IsJunshijiCanJiesuo());
        UnityEngine_Transform_trYuanFenUncheck.SetActiveByNGUITools(SkillManager.IsJunshijinengShengji() || SkillManager.IsJunshijiCanJiesuo());
        UnityEngine_Transform_trRenwuUncheck.SetActiveByNGUITools(RenwuManager.IsTaskHasNewDone(TaskType.Chengjiu));
        UnityEngine_Transform_uncheckLiaotian.SetActiveByNGUITools(PawnManager.MainPlayer.ChatManager.HasNewMsg);
        UnityEngine_Transform_trLiandanUncheck.SetActiveByNGUITools(SUIChouJiangPanel.IsChoujiangHasNewChance());
        UnityEngine_Transform_trJinengUncheck.SetActiveByNGUITools(SUIDianJiangTaiPanel.IsPanelHasNewChanges());
        UnityEngine_Transform_trYoujianUncheck.SetActiveByNGUITools(PawnManager.MainPlayer.MailManager.ClientMailLists.Count > 0);
        UnityEngine_Transform_trGuildUncheck.SetActiveByNGUITools(GuildManager.DicGuildJoinRequests.Count > 0 || GuildManager.ListGuildInvites.Count > 0);

        // b1 drives the YueQianDao marker and is true when nothing was claimed today. After a
        // claim it stays true only at a milestone whose reward index is absent from ListJiangLi:
        // count 10 without 0, count 20 without 1, or a count equal to the month's day count
        // without 2.
        bool b1 = true;
        if (PawnManager.MainPlayer.UserInfo2.YueQiandaoLingjiangToday > 0)
        {
            if (SUIYueQianDaoPanel.QianDaoCiShu != 10 || SUIYueQianDaoPanel.ListJiangLi.Contains(0)) //10次奖励领取了
            {
                if (SUIYueQianDaoPanel.QianDaoCiShu != 20 || SUIYueQianDaoPanel.ListJiangLi.Contains(1)) //20次奖励领取了
                {
                    // The month length comes from the device clock (DateTime.Now), not server
                    // time. Example: claimed today with count 12, both milestone tests pass
                    // through and 12 matches no month length, so b1 is false.
                    b1 = SUIYueQianDaoPanel.QianDaoCiShu == DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month) && !SUIYueQianDaoPanel.ListJiangLi.Contains(2);
                }
            }
        }
        else
        {
            b1 = true;
        }
        // b2 is Chengjiu news, b3 is a claimable VIP Libao, and b4 means Xinren is not yet claimed
        // today, since an XinrenLingjiangToday of 0 converts to false. b4 is forced off once
        // XinrenLingjiangID exceeds 7, the same cut-off at which Update hides BtnHaoLi.
        bool b2 = RenwuManager.IsTaskHasNewDone(TaskType.Chengjiu);
        bool b3 = QianDaoManager.IsHasVipLibaoKeling();
        bool b4 = !Convert.ToBoolean(PawnManager.MainPlayer.UserInfo2.XinrenLingjiangToday);
        if (PawnManager.MainPlayer.UserInfo2.XinrenLingjiangID > 7)
        {
            b4 = false;
        }
        //cf--------------------奖励红点显示-start-------------------------------  
        UnityEngine_Transform_trShouChongUncheck.SetActiveByNGUITools(SUIShouChongPanel._IsChongzhichenggong && !(PawnManager.MainPlayer.UserInfo2.FirstRechargeReward > 0));
        UnityEngine_Transform_trYueqiandaoUncheck.SetActiveByNGUITools(b1);
        UnityEngine_Transform_trXinrenUncheck.SetActiveByNGUITools(b4);
        UnityEngine_Transform_trLibaoUncheck.SetActiveByNGUITools(b3);
        UnityEngine_Transform_trChengjiuUncheck.SetActiveByNGUITools(b2);

        // b1 || b2 || b4 ? true : b3 equals b1 || b2 || b3 || b4. The Huodong marker below uses
        // the same form over all its flags.
        UnityEngine_Transform_trJiangliUncheck.SetActiveByNGUITools(b1 || b2 || b4 ? true : b3);//奖励红点

        bool haoli = b4;
        // Each QianDaoManager query returns a count or a flag of claimable entries, and a count
        // above 0 sets the local flag.
        bool _haskailibaomoney = QianDaoManager.IsHasChengZhangJiJinNew() > 0;
        int _haskaiqitiemoneyNum = 0;
        bool _haskaiqitiemoney = QianDaoManager.IsHasLeijiQianDaoNew(out _haskaiqitiemoneyNum) > 0;
        _haskaiqitiemoneyNum = 0;//设为0只是为了区分后面相同的方法，实际并没有用
        bool _haskailibao = QianDaoManager.IsHasDengjiLibaoNew(out _haskaiqitiemoneyNum) > 0;
        bool _hasgetwujiang = QianDaoManager.IsHasWuJiangShouJiNew() > 0;
        bool _hasfreegetNewXingdongli = QianDaoManager.IsHasXingDongLiLingQuNew();
        bool _haschongZhiFanLi = QianDaoManager.IsHasLeiJiChongZhiNew(out _haskaiqitiemoneyNum) > 0;
        bool _haschongZhiFanLi1 = QianDaoManager.IsHasChongZhiFanLiNew(out _haskaiqitiemoneyNum) > 0;
        bool _hasXiaoHao = QianDaoManager.IsHasLeiJiXiaoHaoNew(out _haskaiqitiemoneyNum) > 0;
        bool _hasMeiriChongzhi = QianDaoManager.IsHasMeiriChongzhiNew(out _haskaiqitiemoneyNum) > 0;
        bool _hasZhaoCai = QianDaoManager.IsHasZhaoCaiJinBaoNew() > 0;
        bool _hasMeiriXiaoHao = QianDaoManager.IsHasMeiriXiaoHaoNew(out _haskaiqitiemoneyNum) > 0;
        bool _hasChongzhiFanLi2 = QianDaoManager.IsHasChongZhiFanLi2New(out _haskaiqitiemoneyNum) > 0;
        bool _hasPHB = QianDaoManager.IsHasLeiJiChongZhiPHB2New(out _haskaiqitiemoneyNum) > 0;
        bool _hasxiaohaoPHB = QianDaoManager.IsHasXiaoHaoPHBNew(out _haskaiqitiemoneyNum) > 0;
        bool _hasHuoDongChengzhangJijia = QianDaoManager.IsHasChengZhangJiHuaNew() > 0;
        bool _hasShouchongJiangli = QianDaoManager.IsHasShouChongJiangLiNew(out _haskaiqitiemoneyNum) > 0;
        UnityEngine_Transform_trHuodongUncheck.SetActiveByNGUITools(haoli || b3 || QianDaoManager.CurCompleted || _haskailibaomoney ||
            _haskaiqitiemoney || _haskailibao || _hasgetwujiang || _hasfreegetNewXingdongli ||
            _haschongZhiFanLi || _haschongZhiFanLi1 || _hasXiaoHao || _hasMeiriChongzhi || _hasZhaoCai || _hasMeiriXiaoHao || _hasChongzhiFanLi2 ||
            _hasPHB || _hasxiaohaoPHB || _hasHuoDongChengzhangJijia ? true : _hasShouchongJiangli);//活动红点
        UnityEngine_Transform_trHaoliUncheck.SetActiveByNGUITools(haoli);//福利红点
        DateTime CreateRoleTime;
        DateTime Now;
        DateTime CreateRoleTime_y;
        // While JiaNianHuaEnd is true the window is rechecked against server time on every call.
        // When it has ended, both the marker and the button are hidden and the flag stops further
        // checks.
        if (JiaNianHuaEnd)
        {
            CreateRoleTime = new DateTime(PawnManager.MainPlayer.UserInfo2.CreateRoleTime);

            CreateRoleTime_y = CreateRoleTime.AddDays(ConfigHelper.GetCommonConfigValue(CommonConfig.JiaNianHuaChiXuShiJian));

            Now = ServerTime.CurentServerTime;

            if (CreateRoleTime_y <= Now)
            {
                JiaNianHuaEnd = false;

                UnityEngine_Transform_JiaNianHua_UnCheck.SetActiveByNGUITools(false);

                UIButton_BtnJiaNianHua.SetActiveByNGUITools(false);

            }
            else
            {

                UnityEngine_Transform_JiaNianHua_UnCheck.SetActiveByNGUITools(QianDaoManager.IsHasJiaNianHuaNew());

            }
        }

        // Feature buttons above the player's Juewei.ID are grayed, and each threshold comes from
        // its own config entry. The RiChang background is always restored to normal.
        if (PawnManager.MainPlayer.Juewei.ID < (int)ConfigHelper.GetCommonConfigValue(CommonConfig.GuildOpenNeedLevel))
        {
            UISprite_spriteGuild.SetGray();
        }
        else
        {
            UISprite_spriteGuild.SetNormalFormGray();
        }
        if (PawnManager.MainPlayer.Juewei.ID < (int)ConfigHelper.GetCommonConfigValue(CommonConfig.BaoshiKaiqiDengji))
        {
            UISprite_spriteBaoshiBG.SetGray();
        }
        else
        {
            UISprite_spriteBaoshiBG.SetNormalFormGray();
        }
        if (PawnManager.MainPlayer.Juewei.ID < (int)ConfigHelper.GetCommonConfigValue(CommonConfig.JingjichangKaiqiDengji))
        {
            UISprite_spriteJJCBG.SetGray();
        }
        else
        {
            UISprite_spriteJJCBG.SetNormalFormGray();
        }
        UISprite_spriteRichangBG.GetComponent<UISprite>().SetNormalFormGray();
        if (PawnManager.MainPlayer.Juewei.ID < (int)ConfigHelper.GetCommonConfigValue(CommonConfig.HaoyouKaiqiDengji))
        {
            UISprite_spriteHaoyouBG.GetComponent<UISprite>().SetGray();
        }
        else
        {
            UISprite_spriteHaoyouBG.GetComponent<UISprite>().SetNormalFormGray();
        }
        if (PawnManager.MainPlayer.Juewei.ID < (int)ConfigHelper.GetCommonConfigValue(CommonConfig.LianwuchangKaiqiDengji))
        {
            UISprite_spriteLianwuchangBG.GetComponent<UISprite>().SetGray();
        }
        else
        {
            UISprite_spriteLianwuchangBG.GetComponent<UISprite>().SetNormalFormGray();
        }
        if (PawnManager.MainPlayer.Juewei.ID < (int)ConfigHelper.GetCommonConfigValue(CommonConfig.LiezhuanKaiqiDengji))
        {
            UISprite_spriteLiezhuanBG.GetComponent<UISprite>().SetGray();
        }
        else
        {
            UISprite_spriteLiezhuanBG.GetComponent<UISprite>().SetNormalFormGray();
        }
        if (PawnManager.MainPlayer.Juewei.ID < (int)ConfigHelper.GetCommonConfigValue(CommonConfig.SanzudingliKaiqiDengji))
        {
            UISprite_spriteSanZuDingLiBG.GetComponent<UISprite>().SetGray();
        }
        else
        {
            UISprite_spriteSanZuDingLiBG.GetComponent<UISprite>().SetNormalFormGray();
        }
        if (PawnManager.MainPlayer.Juewei.ID < (int)ConfigHelper.GetCommonConfigValue(CommonConfig.ShiLianKaiqiDengji))
        {
            UISprite_spriteShiLianZhiTaBG.GetComponent<UISprite>().SetGray();
        }
        else
        {
            UISprite_spriteShiLianZhiTaBG.GetComponent<UISprite>().SetNormalFormGray();
        }
        if (PawnManager.MainPlayer.Juewei.ID < (int)ConfigHelper.GetCommonConfigValue(CommonConfig.GuoguanZhanjiangKaiqiDengji))
        {
            UISprite_spriteGuoGuanZhanJiangBG.GetComponent<UISprite>().SetGray();
        }
        else
        {
            UISprite_spriteGuoGuanZhanJiangBG.GetComponent<UISprite>().SetNormalFormGray();
        }
        // Ends by writing the total Zhandouli into the label.
        UpdatePlayerFightNum();
    }

    public static int GetFightNum()
    {
        // Sums GameFormula.GetPawnFightNum over WujiangManager.GetPlayers, using each pawn's
        // RealPawnAttrib and skills. The result is 0 when the list is empty.
        int fightNum = 0;
        foreach (PawnObj pawnObj in PawnManager.MainPlayer.WujiangManager.GetPlayers())
        {
            fightNum += GameFormula.GetPawnFightNum(pawnObj.RealPawnAttrib, pawnObj.Pawn.Skills);
        }
        return fightNum;
    }

    private void UpdatePlayerFightNum()
    {
        // Any exception while summing replaces the number with a fixed text instead of escaping
        // from the event handler or from UpdateButtonsStatus.
        try
        {
            int fightNum = GetFightNum();
            UILabel_lblZhandouli.text = fightNum.ToString();
        }
        catch (Exception)
        {
            UILabel_lblZhandouli.text = NameManager.FindNameById(10000133);
        }
    }

    private void UpdatePlayerName(object[] args)
    {
        // The name refresh reads ActName, while Awake reads GetUserInfo().Name.
        SetName(PawnManager.MainPlayer.ActName);
    }

    private void UpdatePlayerYuanBao(object[] args)
    {
        SetYuanBao(PawnManager.MainPlayer.YuanBao.Count);
        // The number label pulses through TweenScaleAfterUpdate after each change. The coroutine
        // runs on this panel, so Unity stops it if the panel is deactivated or destroyed.
        StartCoroutine(TweenScaleAfterUpdate(UILabel_lblYuanbaoNum.gameObject));
    }

    private void UpdatePlayerMoney(object[] args)
    {
        SetQian(PawnManager.MainPlayer.Money.Count);
        StartCoroutine(TweenScaleAfterUpdate(UILabel_lblTongqianNum.gameObject));
    }

    private void UpdatePlayerHead(object[] args)
    {
        SetHead();
    }

    private void UpdatePlayerWeiming(object[] args)
    {
        SetJingyan();
    }

    private void UpdatePlayerXingdongli(object[] args)
    {
        SetXingdongli();

        StartCoroutine(TweenScaleAfterUpdate(UILabel_lblXingdongliNum.gameObject));
    }

    private void UpdatePlayerVip(object[] args)
    {
        SetVip();
    }

    #endregion

    #region 设置参数

    private void SetName(string name)
    {
        UILabel_lblJunzhuName.text = name;
    }

    private void SetVip()
    {
        UILabel_lblJunzhuVip.text = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level.ToString();
    }

    private void SetJingyan()
    {
        // The slider value comes from SUITool.GetCurrentWeimingRatio, and the label shows the name
        // text for the current Juewei.
        UISlider_sliderJunzhuWeiming.value = SUITool.GetCurrentWeimingRatio();
        UILabel_lblJunzhuJuewei.text = NameManager.FindNameById(PawnManager.MainPlayer.Juewei.Juewei);
    }

    private void SetQian(int qian)
    {
        UILabel_lblTongqianNum.text = SUITool.GetStringByNum(qian);
    }

    private void SetYuanBao(int yuanbao)
    {
        UILabel_lblYuanbaoNum.text = SUITool.GetStringByNum(yuanbao);
    }

    private void SetHead()
    {
        // Falls back to a fixed sprite name when UserDefine is null.
        UISprite_spriteJunzhuHead.spriteName = PawnManager.MainPlayer.UserDefine == null ? "head_diaochan" : PawnManager.MainPlayer.UserDefine.Head;
    }

    private void SetXingdongli()
    {
        // Shows current over maximum. For example, Xingdongli 45 with MaxXingdongli 120 reads
        // 45/120.
        UILabel_lblXingdongliNum.text = PawnManager.MainPlayer.UserInfo2.Xingdongli + "/" + ConfigHelper.GetCommonConfigValue(CommonConfig.MaxXingdongli);
    }

    #endregion
    #region sucscenuimanager调用加载结束
    public override void LoadingFinished(SUIManager UIManager)
    {
        base.LoadingFinished(UIManager);

        // After the base handler finishes, the panel is pinned back to local position zero.
        transform.localPosition = Vector3.zero;
    }

    #endregion

    #region 其他界面调用接口

    #region 未解封按钮功能响应
    /// <summary>
    /// 按钮给QA开放，暂不开放的功能
    /// </summary>
    /// <param name="go"></param>
    public static void BtnFuncNotOpen(GameObject go)
    {
        // Static, so it can be bound without an instance. It only shows a floating tooltip.
        SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000143), SUIAnchorType.Center);
    }

    private void CloseFuncNotOpenMsg(GameObject go)
    {
        // Hides trWeikaifang. Awake hooks it to btnQueren.
        UnityEngine_Transform_trWeikaifang.SetActiveByNGUITools(false);
    }
    #endregion
    /// <summary>
    /// 返回聊天栏相关组件
    /// </summary>
    public UISprite GetTyComponentBGLiaotian()
    {
        // These accessors hand other code the chat widgets and the Fuben button that
        // TyGetComponents looked up.
        return UISprite_bgLiaotian;
    }
    public Transform GetTyComponentUncheckLiaotian()
    {
        return UnityEngine_Transform_uncheckLiaotian;
    }
    public UILabel GetTyComponentSpeek()
    {
        return UILabel_Label_Speek;
    }
    public UIButton GetTyComponentBtnOpenLiaotian()
    {
        return UIButton_BtnOpenLiaotian;
    }

    public UIButton GetTyComponentBtnFuben()
    {
        return UIButton_btnZhanChang;
    }

    public static IEnumerator TweenScaleAfterUpdate(GameObject go)
    {
        // Scales to 1.6 over 0.25 s, waits those 0.25 s, then returns to 1 over 0.15 s, about 0.4
        // s in total.
        TweenScale.Begin(go, 0.25f, new Vector3(1.6f, 1.6f, 1.6f));
        yield return new WaitForSeconds(0.25f);
        TweenScale.Begin(go, 0.15f, new Vector3(1, 1, 1));
    }

    public static void GuokuWujiangUseItem()
    {
        // Entries are sent in list order, each as UseItem_C2S.Send(Item1, Item2, 0, Item3), and
        // then the list is cleared. Example: two queued tuples give two sends and leave an empty
        // list.
        if (ListWujiangUseItem.Count > 0)
        {
            for (int i = 0; i < ListWujiangUseItem.Count; i++)
            {
                Tuple<long, int, int> tuple = ListWujiangUseItem[i];
                ixtador.UseItem_C2S.Send(tuple.Item1, tuple.Item2, 0, tuple.Item3);
            }
            ListWujiangUseItem.Clear();
        }
    }

    /// <summary>
    /// 满足条件开启到时计算哦
    /// </summary>
    /// <returns></returns>
    public static bool IsGetXingDongLiKa()
    {
        // Looks in item list 0 for template 34001 first, then 34002. The first match is stored in
        // the static items and the result is true; if neither is found it returns false without
        // changing items.
        List<ixtador.Item> items = PawnManager.MainPlayer.ItemManager.GetListItem(0);
        if (items.Where(item => item.TemplateID == 34001).ToList().Count > 0)
        {
            var it = items.FirstOrDefault(item => item.TemplateID == 34001);
            SUIMainHUDPanel.items = it;
            return true;
        }
        if (items.Where(item => item.TemplateID == 34002).ToList().Count > 0)
        {
            SUIMainHUDPanel.items = items.FirstOrDefault(item => item.TemplateID == 34002);
            return true;
        }
        return false;
    }

    /// <summary>
    /// 满足条件提超时间到时显示ui
    /// </summary>
    /// <returns></returns>
    public static void ShowGetXingDongLiKaOkCancel()
    {
        // Nothing happens until IsGetXingDongLiKa has stored an item. The display text depends on
        // the template; for any other template name stays null, which string.Format writes as
        // empty.
        if (SUIMainHUDPanel.items == null)
        {
            return;
        }
        string name = null;
        if (SUIMainHUDPanel.items.TemplateID == 34001)
        {
            name = NameManager.FindNameById(9027);
        }
        else if (SUIMainHUDPanel.items.TemplateID == 34002)
        {
            name = NameManager.FindNameById(9028);
        }
        SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(100001112), name), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), GetXingdongli);
    }

    /// <summary>
    /// 满足条件到时候自动购买
    /// </summary>
    private static void GetXingdongli()
    {
        // OK callback: uses the stored item by GUID, with 0, 0 and 1 as the other arguments.
        if (SUIMainHUDPanel.items != null)
        {
            ixtador.UseItem_C2S.Send(SUIMainHUDPanel.items.GUID, 0, 0, 1);
        }
    }

    public static void ShowBuyXingDongLiOkCancel()
    {
        float jiageperOnce = ConfigHelper.GetCommonConfigValue(CommonConfig.DanciGoumaiXingdongliDianshu);
        float xingdongliLimit = ConfigHelper.GetCommonConfigValue(CommonConfig.DangQianXingDongLiShangXian);
        // Refuses when one purchase would overshoot the cap: for example, Xingdongli 100 plus 60
        // per purchase against a 150 cap. It then checks today's purchase count against the VIP
        // level's limit.
        if (PawnManager.MainPlayer.UserInfo2.Xingdongli + jiageperOnce > xingdongliLimit)
        {
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(9990), NameManager.FindNameById(10000052));
            return;
        }
        int vipLimit = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).GoumaiXingdongliCishu;
        int curXinDongli = PawnManager.MainPlayer.UserInfo2.BuyXingdongliNumToday;
        if (curXinDongli >= vipLimit)
        {
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(10000166), NameManager.FindNameById(10000052));
            return;
        }
        // Reads the price row for the next purchase; after two purchases today, row (2, 3) is
        // used. If there is no row, no dialog appears.
        ixtador.RefreshCost _refreshCost = DataTemplate<ixtador.RefreshCost>.GetData(2, PawnManager.MainPlayer.UserInfo2.BuyXingdongliNumToday + 1);
        if (_refreshCost != null)
        {
            // The price is stored for BuyXingdongli. The dialog text is formatted with the price,
            // the amount per purchase, the purchases made today and the VIP limit.
            CostYuanbao = _refreshCost.YuanbaoCost;
            SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(10000346), _refreshCost.YuanbaoCost,
                jiageperOnce, curXinDongli, vipLimit),
                NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), BuyXingdongli);
        }
    }

    private static void BuyXingdongli()
    {
        // The balance is checked when the player confirms, against the price stored when the
        // dialog opened. If there is too little Yuanbao, the Yuanbao prompt appears and nothing is
        // sent.
        if (CostYuanbao <= PawnManager.MainPlayer.YuanBao.Count)
        {
            ixtador.BuyXingdongli_C2S.Send();
        }
        else
        {
            SUIMessageBox.ShowYuanBaoOKCancel();
        }
    }

    private static void ZaiXianTime()
    {
        // Reads widgets through Instance, and Update is its caller here. Once AllCompleted is set
        // the label keeps its last text, and Update hides the button.
        if (QianDaoManager.AllCompleted)
        {
            return;
        }
        // At 0 or less the label shows only the title and the marker is on. Otherwise it shows the
        // title, a newline and the remaining seconds formatted by SUITool, with the marker off.
        if (QianDaoManager.CurRestZaiXianTime <= 0)
        {
            Instance.UILabel_lblZaixianTime.text = NameManager.FindNameById(100000487);
            Instance.UnityEngine_Transform_trZaixianUncheck.SetActiveByNGUITools(true);
        }
        else
        {
            Instance.UILabel_lblZaixianTime.text = NameManager.FindNameById(100000487) + "\n" + SUITool.GetTimeSeconds(((int)QianDaoManager.CurRestZaiXianTime));
            Instance.UnityEngine_Transform_trZaixianUncheck.SetActiveByNGUITools(false);
        }
    }

    public int GetZhangDouLi(EFightType type)
    {
        // Sums GetPawnFightNum(pawn) over the pawns returned for the given fight type. This uses
        // the Pawn overload, not the attribute-and-skills one used by GetFightNum, so the two
        // totals can differ.
        List<PawnObj> _pawnList = new List<PawnObj>();
        int _fightNum = 0;
        _pawnList = PawnManager.MainPlayer.GetFightPawns(type);
        for (int i = 0; i < _pawnList.Count; i++)
        {
            _fightNum = _fightNum + GameFormula.GetPawnFightNum(_pawnList[i].Pawn);
        }
        return _fightNum;
    }

    /// <summary>
    /// 打开竞技场
    /// </summary>
    public static void GameLogicOpenJingJiChang()
    {
        // The GameLogic* entry points do nothing when no HUD instance exists. Otherwise they run
        // the same handler as the button, with a null sender.
        if (Instance == null)
        {
            return;
        }
        Instance.BtnJJCClick(null);
    }

    /// <summary>
    /// The label's text is swapped on the first frame its y rotation is within 90 degrees of 180,
    /// while the label is turned away. The flag is then cleared, so one click swaps the text once.
    /// </summary>
    public void UpdateZhangDouLiChang()
    {
        if (IsZhangDouLi)
        {
            if (Mathf.Abs(Mathf.DeltaAngle(UILabel_lblZhandouli.transform.localRotation.eulerAngles.y, 180f)) < 90f)
            {
                // Case 0 restores the total through UpdatePlayerFightNum. Cases 1 and 2 show the
                // FuBen and JJCFangShou line-ups from GetZhangDouLi, each with its own caption
                // text.
                switch (ZhanDouLi_Change)
                {
                    case 0:
                        UILabel_zhandoulitext.text = NameManager.FindNameById(100000287);
                        UpdatePlayerFightNum();
                        break;
                    case 1:
                        UILabel_zhandoulitext.text = NameManager.FindNameById(70309);
                        UILabel_lblZhandouli.text = GetZhangDouLi(EFightType.FuBen).ToString();
                        break;
                    case 2:
                        UILabel_zhandoulitext.text = NameManager.FindNameById(70310);
                        UILabel_lblZhandouli.text = GetZhangDouLi(EFightType.JJCFangShou).ToString();
                        break;
                }
                IsZhangDouLi = false;
            }
        }
    }

    #endregion

    #region  月卡购买按钮显示

    /// <summary>
    /// 判断月卡是购买更新按钮——开放屏蔽处理月卡的接口
    /// </summary>
    void UPdateYueKaCheck(object[] args)
    {

        // With at least one whole day left, the YueKa sprite is normal, and its name is swapped
        // once ShengyuYuekaCishu exceeds 38. With 0 days it is grayed.
        if (JiSuanShengYuTianShu() > 0)
        {
            if (PawnManager.MainPlayer.UserInfo2.ShengyuYuekaCishu > 38)//领取过月卡首日奖励的改变图片
            {
                this.UISprite_spriteYueka.spriteName = "btn_ka02_n";
                UISprite_spriteYueka.SetNormalFormGray();
            }
            UISprite_spriteYueka.SetNormalFormGray();
        }
        else
        {
            UISprite_spriteYueka.SetGray();
        }
    }

    void RefreshLeiJiChongZhiUI(object[] args)
    {
        // Forwards the Huodong_LeiJiChongZhi event to LeiJiChongZhiEven on the main player. The
        // HUD itself changes nothing here.
        PawnManager.MainPlayer.LeiJiChongZhiEven();
    }

    /// <summary>
    /// 计算月卡剩余天数公式
    /// </summary>
    public static int JiSuanShengYuTianShu()
    {
        DateTime now = ServerTime.CurentServerTime;

        // The end time is stored as a DateTime.ToBinary value. Any end at or before server now
        // gives 0.
        DateTime target = DateTime.FromBinary(PawnManager.MainPlayer.UserInfo2.YueKaJieShuShiJian);

        if (target <= now) return 0;

        double result = (target - now).TotalDays;

        // The cast truncates: 2.9 days left gives 2, and 0.5 gives 0, which the YueKa click and
        // UPdateYueKaCheck treat as no days left.
        int wriiten = (int)result;

        return wriiten;
    }
    #endregion

    #region 活动公告
    public void ShowQiandaoPanel()
    {
        // Same rule as the else-branch in Awake, callable from outside. It opens the sign-in panel
        // at most once while IsShowLoginGonggao is set and nothing was claimed today.
        if (IsShowLoginGonggao)   //判断是否开启检测公告
        {
            if (PawnManager.MainPlayer.UserInfo2.YueQiandaoLingjiangToday <= 0)
            {
                this.BtnQiandaoClick(null);
            }
            IsShowLoginGonggao = false;
        }
    }

    #endregion

    #region 日常大钟打开成就
    public static void GameLogicHelpOpenChengjiu()
    {
        if (Instance != null)
        {
            Instance.BtnChengjiuClick(null);
        }
    }
    #endregion

    #region 是否开启低于指定ID的关卡引导

    /// <returns>true 开启引导，执行引导完成回掉</returns>
    public static bool GameLogicHelpNoobGuideFubenTip()
    {
        bool result = false;
        if (Instance != null)
        {
            // True when the player is below either threshold, MaxFubenID or Juewei.ID. The first
            // such call also loads the tip prefab and adds a copy under btnZhanChang; without an
            // instance the result is false.
            if (PawnManager.MainPlayer.UserInfo2.MaxFubenID < Instance._fubenTipFubenId
                || PawnManager.MainPlayer.Juewei.ID < Instance._fubenTipZhugongLevel)
            {
                if (Instance._trFubenTip == null)
                {
                    GameObject instObj = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_RotateTip", false, typeof(GameObject)) as GameObject;
                    NGUITools.AddChild(Instance.UIButton_btnZhanChang.gameObject, instObj);
                    // _trFubenTip is set to the loaded prefab's transform. Because it is then
                    // non-null, later calls skip the load and the AddChild.
                    Instance._trFubenTip = instObj.transform;
                }
                result = true;
            }
        }
        return result;
    }

    public static void GameLogicHelpOpenYangcheng()
    {
        if (Instance == null)
        {
            return;
        }
        Instance.UIButton_BtnYangcheng_Clicked(null);
    }

    public static void GameLogicHelpOpenWaizhuan()
    {
        if (Instance == null)
        {
            return;
        }
        Instance.UIButton_BtnWaiZhuan_Clicked(null);
    }

    public static void GameLogicHelpCloseWaizhuan()
    {
        if (Instance == null)
        {
            return;
        }
        Instance.UnityEngine_Transform_trWaizhuan.SetActiveByNGUITools(false);
    }

    public static void GameLogicHelpCloseYangcheng()
    {
        if (Instance == null)
        {
            return;
        }
        Instance.UnityEngine_Transform_trYangcheng.SetActiveByNGUITools(false);
    }
    #endregion

    #region GetAtlasByName
    internal static UIAtlas GetAtlasByName(string name)
    {
        // Only Item, Fuben and Head are recognised, and any other or differently cased name gives
        // null. The atlases are static, so this works without a live HUD once an Awake has run.
        switch (name)
        {
            case "Item":
                return SUIMainHUDPanel.ItemAtlas;
            case "Fuben":
                return SUIMainHUDPanel.FubenAtlas;
            case "Head":
                return SUIMainHUDPanel.HeadAtlas;
        }
        return null;
    }
    #endregion
    #region Ty
    /// <summary>
    /// Widget references filled by path: most in TyGetComponents, the JiaNianHua pair in Awake.
    /// They are null until then.
    /// </summary>
    private UIButton UIButton_BtnJiaNianHua;
    private Transform UnityEngine_Transform_JiaNianHua_UnCheck;
    private UIButton UIButton_BtnBaoshi;
    private UISprite UISprite_spriteBaoshiBG;
    private UIButton UIButton_btnGuoku;
    private UIButton UIButton_btnHuodong;
    private Transform UnityEngine_Transform_trHuodongUncheck;
    private UIButton UIButton_btnJiNeng;
    private Transform UnityEngine_Transform_trJinengUncheck;
    private UIButton UIButton_btnJJC;
    private UISprite UISprite_spriteJJCBG;
    private UIButton UIButton_BtnYueQianDao;
    private Transform UnityEngine_Transform_trYueqiandaoUncheck;
    private UIButton UIButton_BtnShangcheng;
    private UIButton UIButton_btnPaihangbang;
    private UIButton UIButton_BtnHaoYou;
    private UISprite UISprite_spriteHaoyouBG;
    private Transform UnityEngine_Transform_trHaoYouUncheck;
    private UIButton UIButton_btnRiChang;
    private UISprite UISprite_spriteRichangBG;
    private Transform UnityEngine_Transform_trRichangUncheck;
    private UIButton UIButton_btnTiejiangpu;
    private UIButton UIButton_btnRenWu;
    private Transform UnityEngine_Transform_trRenwuUncheck;
    private UIButton UIButton_btnPlusTongQian;
    private UIButton UIButton_btnPlusTongqianAdd;
    private UILabel UILabel_lblTongqianNum;
    private UIButton UIButton_btnPlusYuanBao;
    private UIButton UIButton_btnPlusYuanbaoAdd;
    private UILabel UILabel_lblYuanbaoNum;
    private UIButton UIButton_btnLianDan;
    private Transform UnityEngine_Transform_trLiandanUncheck;
    private UIButton UIButton_btnJunZhu;
    private UISprite UISprite_spriteJunzhuHead;
    private UILabel UILabel_lblJunzhuName;
    private UIButton UIButton_btnVIP;
    private UILabel UILabel_lblJunzhuVip;
    private UILabel UILabel_lblZhandouli;
    private TweenRotation TweenRotation_lblZhandouli;
    private UILabel UILabel_zhandoulitext;
    private UISlider UISlider_sliderJunzhuWeiming;
    private UILabel UILabel_lblJunzhuJuewei;
    private UIButton UIButton_btnGmOrder;
    private UIButton UIButton_BtnChongZhi;
    private UIButton UIButton_btnJiangli;
    private Transform UnityEngine_Transform_trJiangliUncheck;
    private Transform UnityEngine_Transform_trJiangliDropList;
    private UIButton UIButton_btnXinren;
    private Transform UnityEngine_Transform_trXinrenUncheck;
    private UIButton UIButton_btnQiandao;
    private UIButton UIButton_btnLibao;
    private Transform UnityEngine_Transform_trLibaoUncheck;
    private UIButton UIButton_btnChengjiu;
    private Transform UnityEngine_Transform_trChengjiuUncheck;
    private UIButton UIButton_btnCloseJiangli;
    private UIButton UIButton_BtnYouJian;
    private Transform UnityEngine_Transform_trYoujianUncheck;
    private UIButton UIButton_btnOpen;
    private UIButton UIButton_BtnPowerUp;
    private UIButton UIButton_BtnZaiXian;
    private Transform UnityEngine_Transform_trZaixianUncheck;
    private UILabel UILabel_lblZaixianTime;
    private UIButton UIButton_btnZhanChang;
    private UIButton UIButton_BtnFanKui;
    private UIButton UIButton_BtnSheZhi;
    private UIButton UIButton_BtnHaoLi;
    private Transform UnityEngine_Transform_trHaoliUncheck;
    private UIButton UIButton_btnGonggao;
    private UIButton UIButton_BtnShouChong;
    private Transform UnityEngine_Transform_trShouChongUncheck;
    private UIButton UIButton_BtnJiJin;
    private Transform UnityEngine_Transform_trJiJinUncheck;
    private UIButton UIButton_BtnYueKa;
    private UISprite UISprite_spriteYueka;
    private UIButton UIButton_BtnYangcheng;
    private Transform UnityEngine_Transform_trFuzhuUncheck;
    private Transform UnityEngine_Transform_trYangcheng;
    private UIButton UIButton_BtnYuanFen;
    private Transform UnityEngine_Transform_trYuanFenUncheck;
    private UIButton UIButton_BtnZhanQi;
    private UIButton UIButton_BtnZhanGu;
    private UIButton UIButton_BtnMingPan;
    private UIButton UIButton_BtnFuMo;
    private UIButton UIButton_BtnGuangHuan;
    private UIButton UIButton_BtnLueDuo;
    private UIButton UIButton_BtnWaiZhuan;
    private Transform UnityEngine_Transform_trWaizhuan;
    private UIButton UIButton_BtnLieZhuan;
    private UISprite UISprite_spriteLiezhuanBG;
    private UIButton UIButton_BtnLianwuchang;
    private UISprite UISprite_spriteLianwuchangBG;
    private UIButton UIButton_BtnSanZuDingLi;
    private UISprite UISprite_spriteSanZuDingLiBG;
    private UIButton UIButton_BtnShiLianZhiTa;
    private UISprite UISprite_spriteShiLianZhiTaBG;
    private UIButton UIButton_BtnGuoGuanZhanJiang;
    private UISprite UISprite_spriteGuoGuanZhanJiangBG;
    private UIButton UIButton_btnGongHui;
    private UISprite UISprite_spriteGuild;
    private Transform UnityEngine_Transform_trGuildUncheck;
    private UIButton UIButton_BtnDengJi;
    private Transform UnityEngine_Transform_trDengJiUncheck;
    private UIButton UIButton_BtnChange;
    private Transform UnityEngine_Transform_trJiJinUncheck1;
    private UISprite UISprite_bgLiaotian;
    private UILabel UILabel_Label_Speek;
    private UILabel UILabel_Label_Speek_zhaoshu;
    private UIButton UIButton_BtnLiaoTianOpen;
    private Transform UnityEngine_Transform_uncheckLiaotian;
    private UIButton UIButton_BtnOpenLiaotian;
    private Transform UnityEngine_Transform_trWeikaifang;
    private UIButton UIButton_btnQueren;
    private Transform UnityEngine_Transform_trGundongGonggao;
    private UISprite UISprite_spriteGundongGonggaoBG;
    private UILabel UILabel_lblGundongGonggaoMsg;
    private UIButton UIButton_btnXingDongLiLingQu;
    private UILabel UILabel_lblXingdongliNum;
    private UIButton UIButton_btnAddXingdongli;
    private Transform UnityEngine_Transform_trXingDongLiUncheck;
    private UISprite UISprite_spriteFubenAtlas;
    private UISprite UISprite_spriteItemAtlas;
    private UISprite UISprite_spriteHeadAtlas;

    /// <summary>
    /// TyGetComponent
    /// </summary>
    private void TyGetComponents()
    {
        // Each path is relative to this panel and must match the prefab's child hierarchy for the
        // field to be filled.
        UIButton_BtnBaoshi = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnBaoshi");
        UISprite_spriteBaoshiBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Buttons/BtnBaoshi/Background");
        UIButton_btnGuoku = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnGuoku");
        UIButton_btnHuodong = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnHuoDong");
        UnityEngine_Transform_trHuodongUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnHuoDong/pre_UnCheck");
        UIButton_btnJiNeng = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnJiNeng");
        UnityEngine_Transform_trJinengUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnJiNeng/pre_UnCheck");
        UIButton_btnJJC = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnJJC");
        UISprite_spriteJJCBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Buttons/BtnJJC/Background");
        UIButton_BtnYueQianDao = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnYueQianDao");
        UnityEngine_Transform_trYueqiandaoUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnYueQianDao/pre_UnCheck");
        UIButton_BtnShangcheng = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnShangCheng");
        UIButton_btnPaihangbang = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnPaiHangBang");
        UIButton_BtnHaoYou = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnHaoYou");
        UISprite_spriteHaoyouBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Buttons/BtnHaoYou/Background");
        UnityEngine_Transform_trHaoYouUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnHaoYou/pre_UnCheck");
        UIButton_btnRiChang = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnRiChang");
        UISprite_spriteRichangBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Buttons/BtnRiChang/Background");
        UnityEngine_Transform_trRichangUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnRiChang/pre_UnCheck");
        UIButton_btnTiejiangpu = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnTTT");
        UIButton_btnRenWu = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnRenWu");
        UnityEngine_Transform_trRenwuUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnRenWu/pre_UnCheck");
        UIButton_btnPlusTongQian = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnPlusTongQian");
        UIButton_btnPlusTongqianAdd = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnPlusTongQian/Background");
        UILabel_lblTongqianNum = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Buttons/BtnPlusTongQian/JinBi/number");
        UIButton_btnPlusYuanBao = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnPlusYuanBao");
        UIButton_btnPlusYuanbaoAdd = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnPlusYuanBao/Background");
        UILabel_lblYuanbaoNum = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Buttons/BtnPlusYuanBao/YuanBao/number");
        UIButton_btnLianDan = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnLianDan");
        UnityEngine_Transform_trLiandanUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnLianDan/pre_UnCheck");
        UIButton_btnJunZhu = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnJunZhu");
        UISprite_spriteJunzhuHead = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Buttons/BtnJunZhu/JunZhuHead/Head");
        UILabel_lblJunzhuName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Buttons/BtnJunZhu/Name");
        UIButton_btnVIP = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnJunZhu/BtnVIP");
        UILabel_lblJunzhuVip = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Buttons/BtnJunZhu/BtnVIP/Label");
        UILabel_lblZhandouli = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Buttons/BtnJunZhu/zhandouli");
        TweenRotation_lblZhandouli = Ty.UnityExtention.GetComponentInChilds<TweenRotation>(this, "Buttons/BtnJunZhu/zhandouli");
        UILabel_zhandoulitext = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Buttons/BtnJunZhu/zhandouli/1");
        UISlider_sliderJunzhuWeiming = Ty.UnityExtention.GetComponentInChilds<UISlider>(this, "Buttons/BtnJunZhu/WeiMing");
        UILabel_lblJunzhuJuewei = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Buttons/BtnJunZhu/WeiMing/Label");
        UIButton_btnGmOrder = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnGmOrder");
        UIButton_BtnChongZhi = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnChongZhi");
        UIButton_btnJiangli = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnJiangli");
        UnityEngine_Transform_trJiangliUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnJiangli/pre_UnCheck");
        UnityEngine_Transform_trJiangliDropList = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnJiangli/TC_JiangLi");
        UIButton_btnXinren = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnJiangli/TC_JiangLi/bg/BtnXinRen");
        UnityEngine_Transform_trXinrenUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnJiangli/TC_JiangLi/bg/BtnXinRen/pre_UnCheck");
        UIButton_btnQiandao = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnJiangli/TC_JiangLi/bg/BtnQianDao");
        UIButton_btnLibao = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnJiangli/TC_JiangLi/bg/BtnLiBao");
        UnityEngine_Transform_trLibaoUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnJiangli/TC_JiangLi/bg/BtnLiBao/pre_UnCheck");
        UIButton_btnChengjiu = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnJiangli/TC_JiangLi/bg/BtnChengJiu");
        UnityEngine_Transform_trChengjiuUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnJiangli/TC_JiangLi/bg/BtnChengJiu/pre_UnCheck");
        UIButton_btnCloseJiangli = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnJiangli/TC_JiangLi/BtnCloseJiangli");
        UIButton_BtnYouJian = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnYouJian");
        UnityEngine_Transform_trYoujianUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnYouJian/pre_UnCheck");
        UIButton_btnOpen = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnOpen");
        UIButton_BtnPowerUp = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnPowerUp");
        UIButton_BtnZaiXian = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnZaiXian");
        UnityEngine_Transform_trZaixianUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnZaiXian/pre_UnCheck");
        UILabel_lblZaixianTime = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Buttons/BtnZaiXian/Label");
        UIButton_btnZhanChang = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnZhanChang");
        UIButton_BtnFanKui = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnFanKui");
        UIButton_BtnSheZhi = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnSheZhi");
        UIButton_BtnHaoLi = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnHaoLi");
        UnityEngine_Transform_trHaoliUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnHaoLi/pre_UnCheck");
        UIButton_btnGonggao = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnGongGao");
        UIButton_BtnShouChong = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnShouChong");
        UnityEngine_Transform_trShouChongUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnShouChong/pre_UnCheck");
        UIButton_BtnJiJin = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnJiJin");
        UnityEngine_Transform_trJiJinUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnJiJin/pre_UnCheck");
        UIButton_BtnYueKa = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnYueKa");
        UISprite_spriteYueka = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Buttons/BtnYueKa/Background");
        UIButton_BtnYangcheng = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnYangCheng");
        UnityEngine_Transform_trFuzhuUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnYangCheng/pre_UnCheck");
        UnityEngine_Transform_trYangcheng = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnYangCheng/TC");
        UIButton_BtnYuanFen = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnYangCheng/TC/BtnYuanFen");
        UnityEngine_Transform_trYuanFenUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnYangCheng/TC/BtnYuanFen/pre_UnCheck");
        UIButton_BtnZhanQi = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnYangCheng/TC/BtnZhanQi");
        UIButton_BtnZhanGu = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnYangCheng/TC/BtnZhanGu");
        UIButton_BtnMingPan = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnYangCheng/TC/BtnMingPan");
        UIButton_BtnFuMo = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnYangCheng/TC/BtnFuMo");
        UIButton_BtnGuangHuan = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnYangCheng/TC/BtnGuangHuan");
        UIButton_BtnLueDuo = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnLueDuo");
        UIButton_BtnWaiZhuan = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnWaiZhuan");
        UnityEngine_Transform_trWaizhuan = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnWaiZhuan/TC");
        UIButton_BtnLieZhuan = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnWaiZhuan/TC/BtnLieZhuan");
        UISprite_spriteLiezhuanBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Buttons/BtnWaiZhuan/TC/BtnLieZhuan/Background");
        UIButton_BtnLianwuchang = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnWaiZhuan/TC/BtnLianWuChang");
        UISprite_spriteLianwuchangBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Buttons/BtnWaiZhuan/TC/BtnLianWuChang/Background");
        UIButton_BtnSanZuDingLi = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnWaiZhuan/TC/BtnSanZuDingLi");
        UISprite_spriteSanZuDingLiBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Buttons/BtnWaiZhuan/TC/BtnSanZuDingLi/Background");
        UIButton_BtnShiLianZhiTa = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnWaiZhuan/TC/BtnShiLianZhiTa");
        UISprite_spriteShiLianZhiTaBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Buttons/BtnWaiZhuan/TC/BtnShiLianZhiTa/Background");
        UIButton_BtnGuoGuanZhanJiang = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnWaiZhuan/TC/BtnGuoGuanZhanJiang");
        UISprite_spriteGuoGuanZhanJiangBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Buttons/BtnWaiZhuan/TC/BtnGuoGuanZhanJiang/Background");
        UIButton_btnGongHui = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnGongHui");
        UISprite_spriteGuild = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Buttons/BtnGongHui/Background");
        UnityEngine_Transform_trGuildUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnGongHui/pre_UnCheck");
        UIButton_BtnDengJi = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnDengJi");
        UnityEngine_Transform_trDengJiUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnDengJi/pre_UnCheck");
        UIButton_BtnChange = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Buttons/BtnChange");
        UnityEngine_Transform_trJiJinUncheck1 = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "Buttons/BtnHuiKuiKa/pre_UnCheck");
        UISprite_bgLiaotian = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "liaotian/bg");
        UILabel_Label_Speek = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "liaotian/bg/Label_Speek");
        UILabel_Label_Speek_zhaoshu = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "liaotian/bg/Label_Speek_zhaoshu");
        UIButton_BtnLiaoTianOpen = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "liaotian/BtnLiaoTian");
        UnityEngine_Transform_uncheckLiaotian = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "liaotian/BtnLiaoTian/pre_UnCheck");
        UIButton_BtnOpenLiaotian = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "liaotian/BtnOpen");
        UnityEngine_Transform_trWeikaifang = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "pre_WeiKaiFang");
        UIButton_btnQueren = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "pre_WeiKaiFang/BG/BtnQueRen");
        UnityEngine_Transform_trGundongGonggao = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "pre_GunDongGongGao");
        UISprite_spriteGundongGonggaoBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "pre_GunDongGongGao/bg");
        UILabel_lblGundongGonggaoMsg = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "pre_GunDongGongGao/bg/Label");
        UIButton_btnXingDongLiLingQu = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "XingDongLi");
        UILabel_lblXingdongliNum = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "XingDongLi/Label");
        UIButton_btnAddXingdongli = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "XingDongLi/Btn");
        UnityEngine_Transform_trXingDongLiUncheck = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "XingDongLi/pre_UnCheck");
        UISprite_spriteFubenAtlas = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "StaticResource/SpriteFuben");
        UISprite_spriteItemAtlas = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "StaticResource/SpriteItem");
        UISprite_spriteHeadAtlas = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "StaticResource/SpriteHead");
    }

    private void OnDestroyComponents()
    {
        // Sets the references filled by TyGetComponents back to null.
        UIButton_BtnBaoshi = null;
        UISprite_spriteBaoshiBG = null;
        UIButton_btnGuoku = null;
        UIButton_btnHuodong = null;
        UnityEngine_Transform_trHuodongUncheck = null;
        UIButton_btnJiNeng = null;
        UnityEngine_Transform_trJinengUncheck = null;
        UIButton_btnJJC = null;
        UISprite_spriteJJCBG = null;
        UIButton_BtnYueQianDao = null;
        UnityEngine_Transform_trYueqiandaoUncheck = null;
        UIButton_BtnShangcheng = null;
        UIButton_btnPaihangbang = null;
        UIButton_BtnHaoYou = null;
        UISprite_spriteHaoyouBG = null;
        UnityEngine_Transform_trHaoYouUncheck = null;
        UIButton_btnRiChang = null;
        UISprite_spriteRichangBG = null;
        UnityEngine_Transform_trRichangUncheck = null;
        UIButton_btnTiejiangpu = null;
        UIButton_btnRenWu = null;
        UnityEngine_Transform_trRenwuUncheck = null;
        UIButton_btnPlusTongQian = null;
        UIButton_btnPlusTongqianAdd = null;
        UILabel_lblTongqianNum = null;
        UIButton_btnPlusYuanBao = null;
        UIButton_btnPlusYuanbaoAdd = null;
        UILabel_lblYuanbaoNum = null;
        UIButton_btnLianDan = null;
        UnityEngine_Transform_trLiandanUncheck = null;
        UIButton_btnJunZhu = null;
        UISprite_spriteJunzhuHead = null;
        UILabel_lblJunzhuName = null;
        UIButton_btnVIP = null;
        UILabel_lblJunzhuVip = null;
        UILabel_lblZhandouli = null;
        TweenRotation_lblZhandouli = null;
        UILabel_zhandoulitext = null;
        UISlider_sliderJunzhuWeiming = null;
        UILabel_lblJunzhuJuewei = null;
        UIButton_btnGmOrder = null;
        UIButton_BtnChongZhi = null;
        UIButton_btnJiangli = null;
        UnityEngine_Transform_trJiangliUncheck = null;
        UnityEngine_Transform_trJiangliDropList = null;
        UIButton_btnXinren = null;
        UnityEngine_Transform_trXinrenUncheck = null;
        UIButton_btnQiandao = null;
        UIButton_btnLibao = null;
        UnityEngine_Transform_trLibaoUncheck = null;
        UIButton_btnChengjiu = null;
        UnityEngine_Transform_trChengjiuUncheck = null;
        UIButton_btnCloseJiangli = null;
        UIButton_BtnYouJian = null;
        UnityEngine_Transform_trYoujianUncheck = null;
        UIButton_btnOpen = null;
        UIButton_BtnPowerUp = null;
        UIButton_BtnZaiXian = null;
        UnityEngine_Transform_trZaixianUncheck = null;
        UILabel_lblZaixianTime = null;
        UIButton_btnZhanChang = null;
        UIButton_BtnFanKui = null;
        UIButton_BtnSheZhi = null;
        UIButton_BtnHaoLi = null;
        UnityEngine_Transform_trHaoliUncheck = null;
        UIButton_btnGonggao = null;
        UIButton_BtnShouChong = null;
        UnityEngine_Transform_trShouChongUncheck = null;
        UIButton_BtnJiJin = null;
        UnityEngine_Transform_trJiJinUncheck = null;
        UIButton_BtnYueKa = null;
        UISprite_spriteYueka = null;
        UIButton_BtnYangcheng = null;
        UnityEngine_Transform_trFuzhuUncheck = null;
        UnityEngine_Transform_trYangcheng = null;
        UIButton_BtnYuanFen = null;
        UnityEngine_Transform_trYuanFenUncheck = null;
        UIButton_BtnZhanQi = null;
        UIButton_BtnZhanGu = null;
        UIButton_BtnMingPan = null;
        UIButton_BtnFuMo = null;
        UIButton_BtnGuangHuan = null;
        UIButton_BtnLueDuo = null;
        UIButton_BtnWaiZhuan = null;
        UnityEngine_Transform_trWaizhuan = null;
        UIButton_BtnLieZhuan = null;
        UISprite_spriteLiezhuanBG = null;
        UIButton_BtnLianwuchang = null;
        UISprite_spriteLianwuchangBG = null;
        UIButton_BtnSanZuDingLi = null;
        UISprite_spriteSanZuDingLiBG = null;
        UIButton_BtnShiLianZhiTa = null;
        UISprite_spriteShiLianZhiTaBG = null;
        UIButton_BtnGuoGuanZhanJiang = null;
        UISprite_spriteGuoGuanZhanJiangBG = null;
        UIButton_btnGongHui = null;
        UISprite_spriteGuild = null;
        UnityEngine_Transform_trGuildUncheck = null;
        UIButton_BtnDengJi = null;
        UnityEngine_Transform_trDengJiUncheck = null;
        UIButton_BtnChange = null;
        UnityEngine_Transform_trJiJinUncheck1 = null;
        UISprite_bgLiaotian = null;
        UILabel_Label_Speek = null;
        UILabel_Label_Speek_zhaoshu = null;
        UIButton_BtnLiaoTianOpen = null;
        UnityEngine_Transform_uncheckLiaotian = null;
        UIButton_BtnOpenLiaotian = null;
        UnityEngine_Transform_trWeikaifang = null;
        UIButton_btnQueren = null;
        UnityEngine_Transform_trGundongGonggao = null;
        UISprite_spriteGundongGonggaoBG = null;
        UILabel_lblGundongGonggaoMsg = null;
        UIButton_btnXingDongLiLingQu = null;
        UILabel_lblXingdongliNum = null;
        UIButton_btnAddXingdongli = null;
        UnityEngine_Transform_trXingDongLiUncheck = null;
        UISprite_spriteFubenAtlas = null;
        UISprite_spriteItemAtlas = null;
        UISprite_spriteHeadAtlas = null;
    }
    #endregion
}
