/*
 * Runs the battle heads-up display. Awake looks up the child widgets, wires the button handlers
 * and event subscriptions, and shows or hides controls according to
 * PawnManager.MainPlayer.m_FightType. Start then either launches an AutoFight battle at once or
 * hides the battle widgets and opens the battle-select panel. Each frame, Update refreshes the
 * rest-time label, runs a timed cycle that scrolls messages from
 * LocalLogic.QueueGundongGonggaoFromServer, expires the round banner and fills the skill cooldown
 * sliders, while InvokeRepeating polls stars and damage totals. The static Instance, cleared in
 * OnDestroy, is what the GameLogicHelp wrappers act on.
 */
using TyGame;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ixtador;
using Ty;
using UnityEngine;

[Panel("UIBattleHUD")]
public class SUIBattleHUDPanel : SUIPanelMobile
{
    /// <summary>
    /// Seconds the round banner stays up; copied into FightCountTimer each time
    /// ShowBattleFightCount creates a banner.
    /// </summary>
    private float FightCountTime = 2f;
    private GameObject OtherObj;
    private GameObject BlockAutoFight;
    private GameObject BtnAutoOn;
    private GameObject BtnAutoOff;
    private GameObject _pauseDialogBG;
    private UIButton BtnBlockAuto;
    private GameObject _prefabBattleHead;
    private GameObject PreFightCount;

    /// <summary>
    /// Static, so at most one round banner exists across panel instances; ShowBattleFightCount
    /// builds a new one only while this is null, and UpdateObjFightCount destroys it when its timer
    /// runs out.
    /// </summary>
    private static GameObject ObjFightCount;
    private float FightCountTimer;

    /// <summary>
    /// Created in Start and grown by CheckPlayerHeadAdd but never shrunk; entry i shows
    /// BattleManager.ListFightPlayer[i], and surplus entries are only deactivated.
    /// </summary>
    private List<SUIFightHeadItem> PlayerHeads;

    /// <summary>
    /// When InitBattleHUD runs with this set, InitBattleHUDItemAndButtons resets the fight counter
    /// to zero and clears the flag.
    /// </summary>
    public bool _isZaiZhan;
    /// <summary>
    /// Set in Start for guild-fuben and world-boss fights; UpdateDamageStatistic does nothing while
    /// it is false.
    /// </summary>
    private bool _isShowDamageStatistic;
    /// <summary>
    /// Running totals shown by the BaoXiang and TongQian labels; Start sets both to zero and
    /// AddBaoxiang/AddTongqian add to them.
    /// </summary>
    private int _baoxiangNum;
    private int _tongqianNum;
    private FubenConfig _fuben;


    private GameObject _trGonggao; // 走马灯滚动公共区域
    private UILabel _lblGonggaoMsg;
    /// <summary>
    /// True while a message is scrolling; Update dequeues the next message only while it is false.
    /// </summary>
    private bool _flagGundongGonggao;
    /// <summary>
    /// Sprite names for the damage bar layers: a zero total shows strBlack on both layers, and
    /// whole bars alternate between cyan and yellow.
    /// </summary>
    private string strBlack = "ui_guoku003";
    private string strYellow = "ui_boss_xue03";
    private string strCyan = "ui_boss_xue02";

    /// <summary>
    /// Damage that fills one bar of the damage statistic; Start replaces the 100000 default with
    /// HPBarNum of the selected guild fuben or world boss.
    /// </summary>
    private int _hpBarNum = 100 * 1000;

    /// <summary>
    /// Start of the current announcement cycle; reset to RealTime.time whenever a new message
    /// begins, so the phase restarts at zero.
    /// </summary>
    private float _timeCorrect;

    /// <summary>
    /// Scales both the base and the text-dependent scroll time; Awake sets it to the configured
    /// move speed divided by 300, so a configured 300 gives 1 and 600 gives 2.
    /// </summary>
    private float _gonggaoDurationXishu = 1;
    /// <summary>
    /// Fixed part of each message's scroll time, added to _gonggaoDuration before scaling.
    /// </summary>
    private float _gonggaoBaseDuration = 3f;
    /// <summary>
    /// Text-dependent part of the scroll time; Awake takes it from the tween, and Update recomputes
    /// it from each message's length.
    /// </summary>
    private float _gonggaoDuration = 5f;
    /// <summary>
    /// Gap in seconds added to every cycle after the scaled scroll time.
    /// </summary>
    private float _gonggaoJiangeShijian = 2f;

    private TweenPosition _tweenGonggao;

    private UISprite _uiColor;
    /// <summary>
    /// Alpha of the announcement background; outside the display window it drops by 100 per real
    /// second and is set to 0 once it goes below zero.
    /// </summary>
    private float alphaValue = 255;

    /// <summary>
    /// Read in Awake, so it has to be set before the panel awakes; it hooks the two skill buttons
    /// and enables the cooldown fill in Update, and OnDestroy resets it to false.
    /// </summary>
    public static bool IsYingxiongChuangguan = false;

    /// <summary>
    /// First entry of ListFightPlayer, captured on every Battle_Start; the skill buttons act on it.
    /// </summary>
    private PawnData _player;

    /// <summary>
    /// Cooldowns in seconds; the _temp timers count up to them in Update, and a skill button works
    /// only once its timer has reached its cooldown.
    /// </summary>
    private float _smallSkillCD = 5f;
    private float _bigSkillCD = 10f;
    private float _tempSmallSkillTime = 0;
    private float _tempBigSkillTime = 0;
    /// <summary>
    /// Set by either skill button and cleared by WaitSomeTime after 0.5 s, so the two skills cannot
    /// fire in that window.
    /// </summary>
    private bool _isOtherSkillCasting = false;

    /// <summary>
    /// Prefab and live instance of the big-skill banner, kept static so the static
    /// ShowPlayerBigSkill can reuse them between calls.
    /// </summary>
    static GameObject PreShowSkill;
    static SUIShowBigSkill ShowBigSkill;

    public static SUIBattleHUDPanel Instance { get; private set; }

    #region Tongyong-SUIPanel
    private UIButton UIButton_BtnPause;
    private UISprite UISprite_BaoXiang;
    private UILabel UILabel_lblBaoxiang;
    private UILabel UILabel_FightCount;
    private Transform UnityEngine_Transform_PlayerHead;
    private UIGrid UIGrid_GridItem;
    private UIButton UIButton_AutoFight;
    private UILabel UILabel_TimeLable;
    private UISprite UISprite_TongQian;
    private UILabel UILabel_lblTongqian;
    private Transform UnityEngine_Transform_YingxiongChuangguan;
    private UIButton UIButton_BigSkill;
    private UISlider UISlider_SliderBigSkill;
    private UIButton UIButton_SmallSkill;
    private UISlider UISlider_SliderSmallSkill;
    private UIButton UIButton_btnChangeSpeed;
    private UISprite UISprite_spriteChangeSpeed;
    private UIButton UIButton_BtnCamera;
    private UILabel UILabel_CameraIndex;
    private UISlider UISlider_sliderDamageStatistic;
    private UISprite UISprite_sliderDamageStatisticFG;
    private UISprite UISprite_sliderDamageStatisticBG;
    private UILabel UILabel_lblDamagetStatisticNum;
    private Transform UnityEngine_Transform_Star;
    private UISprite UISprite_Star1;
    private UISprite UISprite_Star2;
    private UISprite UISprite_Star3;
    private UIButton UIButton_btnSkip;
    private Transform UnityEngine_Transform_trContinue;
    private Transform UnityEngine_Transform_trQuitBattle;
    private Transform UnityEngine_Transform_trOptions;
    private UIButton UIButton_BtnGuangYing;
    private UILabel UILabel_GuangYing;
    private UIButton UIButton_BtnYinXiao;
    private UILabel UILabel_YinXiao;
    private UIButton UIButton_BtnYinYue;
    private UILabel UILabel_YinYue;
    private Transform UnityEngine_Transform_ZuHeSkill;
    private Transform UnityEngine_Transform_BianKuang;
    private Transform UnityEngine_Transform_Dead;
    private UIButton UIButton_SkillBG;
    private UISprite UISprite_SkillIcon;
    private UISlider UISlider_MPBar;
    #endregion

    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        // Assigns every widget field; it has to run before any line below, since nearly all of
        // them dereference those fields.
        TyGetComponents();

        OtherObj = GetGameObject("OtherObj");
        _pauseDialogBG = GetGameObject("PauseDialogBG");


        UIButton_AutoFight.Clicked += BtnAutoFight_Clicked;
        // The On and OFF children mirror BattleStage.AutoFight; every toggle sets one active and
        // the other inactive.
        BtnAutoOn = SGMonoBehaviour.GetGameObject(UIButton_AutoFight, "On");
        BtnAutoOff = SGMonoBehaviour.GetGameObject(UIButton_AutoFight, "OFF");
        // Overlay over the auto-fight button; its BtnOff child shows a tooltip instead of toggling
        // auto fight.
        BlockAutoFight = GetGameObject("OtherObj/PlayerHead/AutoBattle_off");
        BtnBlockAuto = SGMonoBehaviour.GetComp<UIButton>(BlockAutoFight, "BtnOff");
        BtnBlockAuto.Clicked += BtnBlockAuto_Clicked;

        UIButton_SkillBG.Clicked += UIButton_SkillBG_Clicked;
        UIButton_btnSkip.Clicked += UIButton_btnSkip_Clicked;

        UIButton_BtnYinYue.Clicked += UIButton_BtnYinYue_Clicked;
        UIButton_BtnYinXiao.Clicked += UIButton_BtnYinXiao_Clicked;
        UIButton_BtnGuangYing.Clicked += UIButton_BtnGuangYing_Clicked;


        // Loaded once per panel; CheckPlayerHeadAdd instantiates one head item from it per extra
        // fighter.
        _prefabBattleHead = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_BattleHead", false, typeof(GameObject)) as GameObject;

        // The pause dialog starts hidden; BtnPauseGameClick, Continue and Quit switch it.
        _pauseDialogBG.SetActive(false);

        EventDelegate.Add(UIButton_BtnPause.onClick, BtnPauseGameClick);

        UIEventListener.Get(UnityEngine_Transform_trContinue.gameObject).onClick += OnContinueClicked;
        UIEventListener.Get(UnityEngine_Transform_trQuitBattle.gameObject).onClick += OnQuitBattleClicked;
        UIEventListener.Get(UnityEngine_Transform_trOptions.gameObject).onClick += OnOptinsClicked;

        // Both handlers are removed again in OnDestroy.
        EventManager.Subscribe(SCEvent.Battle_Start, OnStartBattle);
        EventManager.Subscribe(SCEvent.Pawn_ZuHeJiMp, OnZuHeJiMpChange);

        // AutoFight battles hide pause, timer, round counter, auto button and both loot counters,
        // and switch the camera to follow mode.
        if (PawnManager.MainPlayer.m_FightType == EFightType.AutoFight)
        {
            UIButton_BtnPause.SetActiveByNGUITools(false);
            UILabel_TimeLable.SetActiveByNGUITools(false);
            UILabel_FightCount.SetActiveByNGUITools(false);
            UIButton_AutoFight.SetActiveByNGUITools(false);
            UISprite_BaoXiang.SetActiveByNGUITools(false);
            UISprite_TongQian.SetActiveByNGUITools(false);
            var c = new CameraInterpolation();
            PlayerCamera.Instance.SetMainModeByClass<CameraModeFollow>(c);
        }
        else if (PawnManager.MainPlayer.m_FightType == EFightType.FuBen)
        {
            // In FuBen, InitBattleHUDItemAndButtons later decides from the player's progress
            // whether these stay visible.
            UIButton_AutoFight.SetActiveByNGUITools(true);
            BlockAutoFight.SetActiveByNGUITools(true);
        }
        else if (PawnManager.MainPlayer.m_FightType == EFightType.JingJiChang
            || PawnManager.MainPlayer.m_FightType == EFightType.TianXiaDiYi
            || PawnManager.MainPlayer.m_FightType == EFightType.TianXiaDiYi
            || PawnManager.MainPlayer.m_FightType == EFightType.Qiecuo
            || PawnManager.MainPlayer.m_FightType == EFightType.GuoguanZhanjiang
            || PawnManager.MainPlayer.m_FightType == EFightType.TianXiaDiYi)
        {
            // These fight types show no round counter.
            UILabel_FightCount.SetActiveByNGUITools(false);
        }

        // The skip button exists only for WorldBoss; its handler repeats the same check.
        UIButton_btnSkip.SetActiveByNGUITools(PawnManager.MainPlayer.m_FightType == EFightType.WorldBoss);

        _trGonggao = GetGameObject("OtherObj/pre_GunDongGongGao");
        _lblGonggaoMsg = SGMonoBehaviour.GetComp<UILabel>(_trGonggao, "bg/Label");
        _uiColor = SGMonoBehaviour.GetComp<UISprite>(_trGonggao, "bg");
        // Keep the tween; Update rewrites its duration, start and end points for each message.
        _tweenGonggao = _lblGonggaoMsg.GetComponent<TweenPosition>();
        _gonggaoDuration = _lblGonggaoMsg.GetComponent<TweenPosition>().duration;

        // Starts the first announcement cycle at the moment the panel awakes.
        _timeCorrect = Time.time;

        _gonggaoDurationXishu = ConfigHelper.GetCommonConfigValue(CommonConfig.GonggaoMoveSpeed) / 300f;

        // On a fresh panel this instance field has not been set yet, so the round-banner prefab is
        // loaded here.
        if (PreFightCount == null)
        {

            PreFightCount = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_Bo", false, typeof(GameObject)) as GameObject;

        }

        // Hero mode swaps the player head row for the two skill buttons.
        if (IsYingxiongChuangguan)
        {
            UIButton_BigSkill.Clicked += BigSkill_Clicked;
            UIButton_SmallSkill.Clicked += SmallSkill_Clicked;
            UnityEngine_Transform_PlayerHead.SetActiveByNGUITools(false);
            UnityEngine_Transform_YingxiongChuangguan.SetActiveByNGUITools(true);
        }

        // Paired with SUIHPManager.DestroyInstance in OnDestroy.
        SUIHPManager.CrateInstance();


        VIPConfig currentVip = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP);
        // The speed sprite name is "btn_x" plus the speed string, the same formula
        // UIButton_btnChangeSpeed_Clicked uses after a change.
        UISprite_spriteChangeSpeed.spriteName = "btn_x" + BattleSystem.GetFightSpeedString();
        UIButton_btnChangeSpeed.Clicked += UIButton_btnChangeSpeed_Clicked;

        UIButton_BtnCamera.Clicked += UIButton_BtnCamera_Clicked;

        if (PawnManager.MainPlayer.m_FightType == EFightType.GuoguanZhanjiang ||
            PawnManager.MainPlayer.m_FightType == EFightType.JingJiChang ||
            PawnManager.MainPlayer.m_FightType == EFightType.TianXiaDiYi)
        {
            // Hides the whole loot counter groups through the labels' parents.
            UILabel_lblTongqian.parent.SetActiveByNGUITools(false);
            UILabel_lblBaoxiang.parent.SetActiveByNGUITools(false);
        }

        if (PawnManager.MainPlayer.m_FightType == EFightType.JingJiChang
            || PawnManager.MainPlayer.m_FightType == EFightType.TianXiaDiYi
            || PawnManager.MainPlayer.m_FightType == EFightType.WorldBoss)
        {
            // No pause button in these fight types.
            UIButton_BtnPause.SetActiveByNGUITools(false);

        }

        if (PawnManager.MainPlayer.m_FightType != EFightType.FuBen || SUIEnemyInfoPanel.FuBen_XiaoGuaiGuanKa)
        {
            // Stars show only in a regular FuBen that is not flagged FuBen_XiaoGuaiGuanKa.
            UnityEngine_Transform_Star.SetActiveByNGUITools(false);
        }

        if (PawnManager.MainPlayer.m_FightType == EFightType.JingJiChang)
        {
            UIButton_BtnCamera.SetActiveByNGUITools(false);
        }

        // Polls the star count every 0.3 s after a 1 s delay; cancelled in OnDestroy.
        InvokeRepeating("UpdateShowStarNum", 1, 0.3f);

        // AutoFight is set to the opposite of the wanted value because the
        // BtnAutoFight_Clicked(null) at the end of Awake toggles it once. With a stored true, this
        // gives false, then true after the toggle, and the On/OFF children are synced along the
        // way. The excluded types start from false and so end up true.
        if (PawnManager.MainPlayer.m_FightType != EFightType.JingJiChang
            && PawnManager.MainPlayer.m_FightType != EFightType.TianXiaDiYi
            && PawnManager.MainPlayer.m_FightType != EFightType.TianXiaDiYi
            && PawnManager.MainPlayer.m_FightType != EFightType.WorldBoss)
        {
            BattleStage.AutoFight = !PawnManager.MainPlayer.DicAutoFight[PawnManager.MainPlayer.m_FightType];
        }
        else
        {
            BattleStage.AutoFight = false;
        }

        // Fills the three pause-dialog setting labels from the stored flags without toggling them.
        CheckGameSheZhi();

        BtnAutoFight_Clicked(null);
    }

    /// <summary>
    /// Does nothing until the small cooldown is full, no other cast is locking, and the battle has
    /// really started. It then clears skills and MP, calls SetMP(500, 0) and uses skill index 1,
    /// restarts the cooldown at 0 and locks both buttons for 0.5 s.
    /// </summary>
    void SmallSkill_Clicked(GameObject go)
    {
        if (_tempSmallSkillTime < _smallSkillCD || _isOtherSkillCasting || !BattleStage.RealBattleStart)
            return;
        _player.ClearSkillAndMp();
        _player.SetMP(500, 0);
        _player.CheckAndUseCurrentSkill(1);
        _tempSmallSkillTime = 0f;
        _isOtherSkillCasting = true;

        StartCoroutine(WaitSomeTime());

    }

    /// <summary>
    /// Same flow as the small skill, with the 10 s cooldown, SetMP(1000, 0) and skill index 2.
    /// </summary>
    void BigSkill_Clicked(GameObject go)
    {
        if (_tempBigSkillTime < _bigSkillCD || _isOtherSkillCasting || !BattleStage.RealBattleStart)
            return;
        _player.ClearSkillAndMp();
        _player.SetMP(1000, 0);
        _player.CheckAndUseCurrentSkill(2);
        _tempBigSkillTime = 0f;
        _isOtherSkillCasting = true;

        StartCoroutine(WaitSomeTime());


    }

    /// <summary>
    /// Cycles the battle speed from 1 to 1.3 to 1.6 and back to 1. tempFloat starts at 1, so any
    /// other current value, such as 1.6, or a failed requirement resets the speed to 1. For
    /// example, 1.3 without the level for 1.6 shows the tooltip and drops to 1. The result goes to
    /// PlayerPrefs under the user's id plus "FightSpeed".
    /// </summary>
    private void UIButton_btnChangeSpeed_Clicked(GameObject go)
    {
        float tempFloat = 1f;
        var currentVip = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP);
        if (BattleSystem.FightSpeed == 1f)
        {
            var lv = ConfigHelper.GetCommonConfigValue(CommonConfig.Zhandou2BeisuNeedVipLevel);
            var juewei = ConfigHelper.GetCommonConfigValue(CommonConfig.Zhandou2BeisuNeedZhugongLevel);
            // && binds tighter than ||, so either the Juewei ID reaching its threshold or a
            // non-null VIP whose level reaches lv unlocks the next speed.
            if (PawnManager.MainPlayer.Juewei.ID >= juewei || currentVip != null && currentVip.Level >= lv)
            {
                tempFloat = 1.3f;
                // 不在新手阶段, 道具战斗加速开启了,VIP1也
                if (!GameLogic.IsNoobGuideUndone(NoobGuideGroup.Fuben0101Group) && 
                    GameLogic.IsNoobGuideUndone(NoobGuideGroup.Zhandou2Beisu) &&
                    currentVip.Level > 0)
                {
                    // Marks the speed-up guide step as done by the user and ends guide mode.
                    GameLogic.UserSelfDoneNoobGuide(NoobGuideGroup.Zhandou2Beisu);
                    GameLogic.IsDoingXinshouZhiyin = false;
                }
            }
            else
            {
                // 需要2倍速
                SUIMessageBox.ShowSUIToolTipFloatingUp(
                    string.Format(NameManager.FindNameById(100000889), 2, juewei, lv), SUIAnchorType.Center);
            }
        }
        else if (BattleSystem.FightSpeed == 1.3f)
        {
            var lv = ConfigHelper.GetCommonConfigValue(CommonConfig.Zhandou3BeisuNeedVipLevel);
            var juewei = ConfigHelper.GetCommonConfigValue(CommonConfig.Zhandou3BeisuNeedZhugongLevel);
            if (PawnManager.MainPlayer.Juewei.ID >= juewei || currentVip != null && currentVip.Level >= lv)
            {
                tempFloat = 1.6f;
            }
            else
            {
                // Format arguments are the target multiplier 3 and both thresholds; tempFloat
                // stays 1 here.
                SUIMessageBox.ShowSUIToolTipFloatingUp(
                    string.Format(NameManager.FindNameById(100000889), 3, juewei, lv), SUIAnchorType.Center);
            }
        }

        // Applies, persists and displays the chosen speed in one place for every branch above.
        BattleSystem.FightSpeed = tempFloat;
        PlayerPrefs.SetFloat(Globals.UserWeiYiStrID + "FightSpeed", BattleSystem.FightSpeed);
        UISprite_spriteChangeSpeed.spriteName = "btn_x" + BattleSystem.GetFightSpeedString();
    }

    private void UIButton_BtnCamera_Clicked(GameObject go)
    {
        // The guide step for switching views is completed here once the first fuben guide group is
        // done.
        CameraModeFollow.RotCamera();

        // 新手结束不会触发 还得在全新手阶段自行触发
        if (!GameLogic.IsNoobGuideUndone(NoobGuideGroup.Fuben0101Group))
        {
            GameLogic.UserSelfDoneNoobGuide(NoobGuideGroup.ShijiaoQiehuan);
        }
    }

    /// <summary>
    /// Lets outside code set the camera index label; nothing in this class calls it.
    /// </summary>
    public void SetCameraRotIndex(string ABC)
    {
        UILabel_CameraIndex.text = ABC;
    }

    private void UIButton_SkillBG_Clicked(GameObject go)
    {
        // Releases the combo skill on PawnDataZuHeJi.PlayerIns; GameLogicHelpZuHeJiShiYong can
        // disable this button.
        PawnDataZuHeJi.PlayerIns.DoReleaseZuHeJi();
    }

    private void UIButton_btnSkip_Clicked(GameObject go)
    {
        // Ends the world-boss fight as a win and opens the result panel.
        if (PawnManager.MainPlayer.m_FightType == EFightType.WorldBoss)
        {
            BattleStage.Instance.BattleOverWin();
            SUIManager.Instance.ShowUIPanel<SUIBattleResultPanel>();
        }
    }

    /// <summary>
    /// WaitForSeconds counts scaled game time, so the 0.5 s lock stretches when time runs slower.
    /// </summary>
    private IEnumerator WaitSomeTime()
    {
        yield return new WaitForSeconds(0.5f);
        _isOtherSkillCasting = false;
    }

    private void OnStartBattle(object[] args)
    {
        // m_nFightCount is zero-based: a counter of 0 gives label "1/MaxFightCount", and a banner
        // is shown only from the second round on.
        int fightCount = BattleStage.Instance.m_nFightCount + 1;
        _player = BattleManager.ListFightPlayer.FirstOrDefault();
        UILabel_FightCount.text = fightCount + "/" + BattleStage.MaxFightCount;
        if (fightCount > 1)
        {
            ShowBattleFightCount(fightCount);
        }
    }

    private void OnZuHeJiMpChange(object[] args)
    {
        // Ignores events whose first argument is not a PawnDataZuHeJi.
        var data = args[0] as PawnDataZuHeJi;
        if (data == null)
        {
            return;
        }

        // The ratio feeds the MP bar; with CurMP 100 and MaxMP 100 it is 1, which fills the bar
        // and shows the ready frame.
        var toOne = data.CurMP / data.MaxMP;
        UnityEngine_Transform_BianKuang.SetActiveByNGUITools(toOne >= 1);
        UISlider_MPBar.value = toOne;
    }

    /// <summary>
    /// Shows a "Round N" banner. It returns without one in AutoFight, while an earlier banner still
    /// exists, and for single-round battles of the listed fight types.
    /// </summary>
    private void ShowBattleFightCount(int p)
    {
        if (PawnManager.MainPlayer.m_FightType == EFightType.AutoFight)
        {
            return;
        }
        if (ObjFightCount == null)
        {
            if (BattleStage.MaxFightCount == 1)
            {
                if (PawnManager.MainPlayer.m_FightType == EFightType.JingJiChang ||
                    PawnManager.MainPlayer.m_FightType == EFightType.TianXiaDiYi ||
                    PawnManager.MainPlayer.m_FightType == EFightType.TianXiaDiYi ||
                    PawnManager.MainPlayer.m_FightType == EFightType.Qiecuo ||
                    PawnManager.MainPlayer.m_FightType == EFightType.GuoguanZhanjiang ||
                    PawnManager.MainPlayer.m_FightType == EFightType.TianXiaDiYi)
                {
                    return;
                }
            }
            ObjFightCount = UnityEngine.Object.Instantiate(PreFightCount) as GameObject;

            // Parented under the UI manager rather than this panel, so the banner does not depend
            // on the panel's hierarchy.
            ObjFightCount.transform.parent = SUIManager.Instance.transform;
            ObjFightCount.transform.localPosition = Vector3.zero;
            ObjFightCount.transform.localScale = Vector3.one;
            SUIManager.SetObjectSubTransform(ObjFightCount);
            // Starts the countdown UpdateObjFightCount uses to remove the banner.
            FightCountTimer = FightCountTime;
            var lbl = SGMonoBehaviour.GetComp<UILabel>(ObjFightCount, "Bo/Label");
            lbl.text = "Round" + p;
        }
    }

    /// <summary>
    /// Only explains why auto fight is blocked; the message depends on the fight type.
    /// </summary>
    private void BtnBlockAuto_Clicked(GameObject go)
    {
        if (PawnManager.MainPlayer.m_FightType == EFightType.JingJiChang ||
            PawnManager.MainPlayer.m_FightType == EFightType.TianXiaDiYi ||
            PawnManager.MainPlayer.m_FightType == EFightType.TianXiaDiYi)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000045), SUIAnchorType.Center);
        }
        else
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(22000), SUIAnchorType.Center);
        }
    }


    /// <summary>
    /// Called from clicks, from the end of Awake and from GameLogicHelpAutoFight; go is not used,
    /// so null is fine.
    /// </summary>
    private void BtnAutoFight_Clicked(GameObject go)
    {
        BattleStage.AutoFight = !BattleStage.AutoFight;

        BtnAutoOn.SetActive(BattleStage.AutoFight);
        BtnAutoOff.SetActive(!BattleStage.AutoFight);
    }

    /// <summary>
    /// Subtracts frame time until the timer goes below zero and then destroys the banner. Unity's
    /// null check then treats ObjFightCount as null, so the next banner can be made, and the timer
    /// stays at or below zero, so this branch is not entered again.
    /// </summary>
    void UpdateObjFightCount()
    {
        if (ObjFightCount != null && FightCountTimer > 0)
        {
            FightCountTimer -= Time.deltaTime;
            if (FightCountTimer < 0)
            {
                UnityEngine.Object.DestroyImmediate(ObjFightCount);
            }
        }
    }

    /// <summary>
    /// Marks the battle as fighting, shows the battle widgets, builds the heads when a fighter list
    /// exists, and sets up the combo-skill area.
    /// </summary>
    public void InitBattleHUD()
    {
        BattleStage.IsFighting = true;
        OtherObj.SetActive(true);

        if (BattleManager.ListFightPlayer != null)
        {
            InitBattleHUDItemAndButtons(_isZaiZhan);
        }

        InitBattleHUDZuHeJi();
    }

    /// <summary>
    /// The parameter hides the field, so this._isZaiZhan is needed to clear the field itself.
    /// </summary>
    public void InitBattleHUDItemAndButtons(Boolean _isZaiZhan)
    {
        int num = BattleManager.ListFightPlayer.Count;
        // With 3 heads and 5 fighters, CheckPlayerHeadAdd makes 2 more; with 2 fighters,
        // CheckPlayerHeadMinus deactivates the third head.
        CheckPlayerHeadAdd();
        CheckPlayerHeadMinus();
        for (int i = 0; i < num; ++i)
        {
            var pd = BattleManager.ListFightPlayer[i];
            PlayerHeads[i].RefreshHeadItem(pd.OwnerPawn as Player);

        }

        UIGrid_GridItem.Reposition();

        if (PawnManager.MainPlayer.m_FightType == EFightType.AutoFight)
        {
            BlockAutoFight.SetActiveByNGUITools(false);
            UIButton_AutoFight.SetActiveByNGUITools(false);
        }
        else if (PawnManager.MainPlayer.m_FightType == EFightType.FuBen)
        {
            // Before this fuben progress, neither the auto button nor its overlay is shown.
            if (PawnManager.MainPlayer.UserInfo2.MaxFubenID < 10006)
            {
                BlockAutoFight.SetActiveByNGUITools(false);
                UIButton_AutoFight.SetActiveByNGUITools(false);
            }
            else
            {
                // The overlay blocks the button whenever BattleStage.CanSetAutoFight is false.
                BlockAutoFight.SetActiveByNGUITools(!BattleStage.CanSetAutoFight);
                BtnAutoOn.SetActive(BattleStage.AutoFight);
                BtnAutoOff.SetActive(!BattleStage.AutoFight);
            }
        }
        else
        {
            BlockAutoFight.SetActiveByNGUITools(!BattleStage.CanSetAutoFight);
            BtnAutoOn.SetActive(BattleStage.AutoFight);
            BtnAutoOff.SetActive(!BattleStage.AutoFight);
        }

        if (_isZaiZhan)
        {
            // Resets the counter, so the banner below reads "Round1".
            BattleStage.Instance.m_nFightCount = 0;
            this._isZaiZhan = false;
        }

        ShowBattleFightCount(BattleStage.Instance.m_nFightCount + 1);
    }

    /// <summary>
    /// Shows the battle widgets again and the banner for the next round number, without rebuilding
    /// the heads.
    /// </summary>
    public void RefreshBattleHUDObjs()
    {
        OtherObj.SetActive(true);

        ShowBattleFightCount(BattleStage.Instance.m_nFightCount + 1);
    }

    /// <summary>
    /// Disabled shows the Dead marker, empties the MP bar and hides the ready frame; enabled sets
    /// the selected combo icon and draws the bar from PlayerIns's current MP.
    /// </summary>
    public void SetPawnDataZuHeJiEnable(bool Enable)
    {
        if (!Enable)
        {
            UnityEngine_Transform_Dead.SetActiveByNGUITools(true);
            UISlider_MPBar.value = 0;
            UnityEngine_Transform_BianKuang.SetActiveByNGUITools(false);
        }
        else
        {
            UnityEngine_Transform_Dead.SetActiveByNGUITools(false);
            UISprite_SkillIcon.spriteName = YuanFenManager.CurSelectZuHeJi.Image;

            float toOne = PawnDataZuHeJi.PlayerIns.CurMP / PawnDataZuHeJi.PlayerIns.MaxMP;
            UISlider_MPBar.value = toOne;
            UnityEngine_Transform_BianKuang.SetActiveByNGUITools(toOne >= 1);
        }
    }

    void InitBattleHUDZuHeJi()
    {
        // Without both a selected YuanFen and a selected combo skill, the combo area stays hidden.
        if (YuanFenManager.CurSelectZuHeJiYuanFen == null || YuanFenManager.CurSelectZuHeJi == null)
        {
            UnityEngine_Transform_ZuHeSkill.SetActiveByNGUITools(false);
            return;
        }

        UnityEngine_Transform_ZuHeSkill.SetActiveByNGUITools(true);

        SetPawnDataZuHeJiEnable(PawnDataZuHeJi.PlayerIns.Enable);
    }

    /// <summary>
    /// Activates the first ListFightPlayer.Count heads and deactivates the rest.
    /// </summary>
    private void CheckPlayerHeadMinus()
    {
        for (int i = 0; i < PlayerHeads.Count; i++)
        {
            var item = PlayerHeads[i];
            item.SetActiveByNGUITools(i < BattleManager.ListFightPlayer.Count);
        }
    }

    /// <summary>
    /// Starts at the current head count, so only heads for fighters beyond the existing ones are
    /// made. The name index is 10 - i, which is 10 for the first head made from an empty list.
    /// </summary>
    private void CheckPlayerHeadAdd()
    {
        for (int i = PlayerHeads.Count; i < BattleManager.ListFightPlayer.Count; i++)
        {
            PawnData pd = BattleManager.ListFightPlayer[i];
            GameObject obj = UnityEngine.Object.Instantiate(_prefabBattleHead) as GameObject;
            if (obj == null)
            {
                continue;
            }
            SUIFightHeadItem head = obj.GetComponent<SUIFightHeadItem>();

            head.name = SUITool.CreateItemName("Player", 3, 10 - i) + pd.OwnerPawn.ActName;
            head.transform.parent = UIGrid_GridItem.transform;
            head.transform.localPosition = Vector3.zero;
            head.transform.localScale = Vector3.one;

            head.InitHeadItem(pd.OwnerPawn as Player);
            PlayerHeads.Add(head);
        }
    }

    /// <summary>
    /// One button both opens the pause dialog and pauses time, or closes it and resumes, based on
    /// ClientTime.IsPause.
    /// </summary>
    private void BtnPauseGameClick()
    {
        if (!ClientTime.IsPause)
        {
            _pauseDialogBG.SetActive(true);
            ClientTime.Pause(PauseType.Pause_UI);
        }
        else
        {
            _pauseDialogBG.SetActive(false);
            ClientTime.Play();
        }
    }

    private void OnContinueClicked(GameObject go)
    {
        _pauseDialogBG.SetActive(false);
        ClientTime.Play();
    }

    private void OnQuitBattleClicked(GameObject go)
    {
        // Completes the combo-skill guide when leaving after the first fuben guide group, if a
        // combo skill is selected.
        if (!GameLogic.IsNoobGuideUndone(NoobGuideGroup.Fuben0101Group) 
            && GameLogic.IsNoobGuideUndone(NoobGuideGroup.ZhandouZuheji) && YuanFenManager.CurSelectZuHeJi != null)
        {
            GameLogic.UserSelfDoneNoobGuide(NoobGuideGroup.ZhandouZuheji);
            GameLogic.IsDoingXinshouZhiyin = false;
        }
        // Time is resumed before quitting, so the town scene does not start paused.
        ClientTime.Play();
        BattleStage.QuitBattle();
        SUIFightSelectPanel.Instance.CanDestroy = true;
        LocalLogic.SetGameState(LocalLogic.GameState.GAME_IN_Public);

        Globals.Instance.SceneManager.ChangeScene(Constant.TownScene, true, typeof(SUIMainHUDPanel));
        // Only online games tell the server; fight types not listed send nothing.
        if (!LocalLogic.LocalGame)
        {
            switch (PawnManager.MainPlayer.m_FightType)
            {
                case EFightType.FuBen:
                case EFightType.LianWuChang:
                case EFightType.TianXiaDiYi:
                case EFightType.SanzuDingli:
                case EFightType.GongHuiFuben:
                    {
                        BattleQuit_C2S.Send();
                    }
                    break;
                case EFightType.GuoguanZhanjiang:
                    {
                       GuoguanZhanjiangQuit_C2S.Send();
                    }
                    break;
                case EFightType.ShiLian:
                    {
                        // Registers LadderFubenBattleResult_S2C as the expected reply before the
                        // result request with argument -1 is sent.
                        NetManager.SetNeedMsgType(typeof(LadderFubenBattleResult_S2C));
                        LadderFubenBattleResult_C2S.Send(-1);
                    }
                    break;
            }
        }
        // Reports the current level to the analytics mission API as failed with reason "quit".
        TDGAMission.OnFailed(TalkingDataHelper.CurrentLevelName, "quit");
    }

    private void OnOptinsClicked(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel<SUISheZhiPanel>();
    }




    #region 游戏设置
    private void UIButton_BtnGuangYing_Clicked(GameObject go)
    {

        // Toggles the effects flag, rewrites the label and stores the flag under "EffectOff".
        SUISheZhiPanel.EffectOff = !SUISheZhiPanel.EffectOff;

        UILabel_GuangYing.text = (!SUISheZhiPanel.EffectOff) ? NameManager.FindNameById(10000358) : NameManager.FindNameById(10000359);

        PlayerPrefsEx.SetBool("EffectOff", SUISheZhiPanel.EffectOff);

    }

    private void UIButton_BtnYinXiao_Clicked(GameObject go)
    {
        // Toggles sound effects, applies the volume at once and stores the flag under "YinXiao".
        SUISheZhiPanel.YinXiao = !SUISheZhiPanel.YinXiao;

        SoundManager.SetSoundVolumeBySheZhi(SUISheZhiPanel.YinXiao);

        UILabel_YinXiao.text = (!SUISheZhiPanel.YinXiao) ? NameManager.FindNameById(10000341) : NameManager.FindNameById(10000340);
        PlayerPrefsEx.SetBool("YinXiao", SUISheZhiPanel.YinXiao);
    }

    private void UIButton_BtnYinYue_Clicked(GameObject go)
    {
        // Toggles music, applies the volume at once and stores the flag under "YinYue".
        SUISheZhiPanel.YinYue = !SUISheZhiPanel.YinYue;
        SoundManager.SetBGMVolumeBySheZhi(SUISheZhiPanel.YinYue);

        UILabel_YinYue.text = (!SUISheZhiPanel.YinYue) ? NameManager.FindNameById(10000339) : NameManager.FindNameById(10000338);
        PlayerPrefsEx.SetBool("YinYue", SUISheZhiPanel.YinYue);
    }

    private void CheckGameSheZhi()
    {
        // Uses the same label choices as the three toggles, so the dialog matches the stored flags
        // when the panel opens.
        UILabel_YinYue.text = (!SUISheZhiPanel.YinYue) ? NameManager.FindNameById(10000339) : NameManager.FindNameById(10000338);
        UILabel_YinXiao.text = (!SUISheZhiPanel.YinXiao) ? NameManager.FindNameById(10000341) : NameManager.FindNameById(10000340);
        UILabel_GuangYing.text = (!SUISheZhiPanel.EffectOff) ? NameManager.FindNameById(10000358) : NameManager.FindNameById(10000359);
    }
    #endregion

    private void UpdateShowStarNum()
    {
        // Called by InvokeRepeating every 0.3 s from Awake.
        ShowStar(BattleManager.GetCurFubenStarNum());
    }

    private void ShowStar(int num)
    {
        // Counts 0 to 3 set the three stars; any other value leaves them as they were.
        if (num == 3)
        {
            UISprite_Star1.SetActiveByNGUITools(true);
            UISprite_Star2.SetActiveByNGUITools(true);
            UISprite_Star3.SetActiveByNGUITools(true);
        }
        else if (num == 2)
        {
            UISprite_Star1.SetActiveByNGUITools(true);
            UISprite_Star2.SetActiveByNGUITools(true);
            UISprite_Star3.SetActiveByNGUITools(false);
        }
        else if (num == 1)
        {
            UISprite_Star1.SetActiveByNGUITools(true);
            UISprite_Star2.SetActiveByNGUITools(false);
            UISprite_Star3.SetActiveByNGUITools(false);
        }
        else if (num == 0)
        {
            UISprite_Star1.SetActiveByNGUITools(false);
            UISprite_Star2.SetActiveByNGUITools(false);
            UISprite_Star3.SetActiveByNGUITools(false);
        }
    }

    /// <summary>
    /// Polled every 0.15 s once Start enables it for guild-fuben or world-boss fights.
    /// </summary>
    private void UpdateDamageStatistic()
    {
        if (_isShowDamageStatistic)
        {
            // Enumerable.Sum over int values throws OverflowException if the total leaves int
            // range.
            int nTemp = BattleSystem.DictPawnDamges.Values.Sum();

            // kaohuiyi counts full bars and liang is the fraction of the current bar. With
            // _hpBarNum 100000 and a total of 250000, kaohuiyi is 2 and liang 0.5; with 150000, it
            // is 1 and 0.5.
            int kaohuiyi = nTemp / _hpBarNum;
            float restOfHp = (float)(nTemp % _hpBarNum);
            float liang = restOfHp / (float)_hpBarNum;

            // Keeps the foreground layer drawn above the background layer.
            UISprite_sliderDamageStatisticFG.depth = 2;
            UISprite_sliderDamageStatisticBG.depth = 1;

            // A zero total blacks out both layers and leaves the slider and label unchanged.
            if (nTemp == 0)
            {
                UISprite_sliderDamageStatisticFG.spriteName = strBlack;
                UISprite_sliderDamageStatisticBG.spriteName = strBlack;
                return;
            }
            // An even count shows cyan over yellow, or over black when no bar is full yet, so
            // 40000 shows cyan over black with an empty label. An odd count shows yellow over
            // cyan; the label reads "X" plus the count, such as "X2".
            if (kaohuiyi % 2 == 0)
            {
                UISprite_sliderDamageStatisticFG.spriteName = strCyan;
                UISprite_sliderDamageStatisticBG.spriteName = ((kaohuiyi <= 0) ? strBlack : strYellow);

                UISlider_sliderDamageStatistic.value = liang;

                UILabel_lblDamagetStatisticNum.text = (kaohuiyi <= 0) ? string.Empty : "X" + kaohuiyi;
            }
            else
            {
                UISprite_sliderDamageStatisticFG.spriteName = strYellow;
                UISprite_sliderDamageStatisticBG.spriteName = strCyan;

                UISlider_sliderDamageStatistic.value = liang;
                UILabel_lblDamagetStatisticNum.text = (kaohuiyi <= 0) ? string.Empty : "X" + kaohuiyi;
            }


        }
    }

    /// <summary>
    /// Pair with SetButtonsEnable; together they detach and reattach the pause and auto-fight
    /// handlers.
    /// </summary>
    public void SetButtonsDisable()
    {
        EventDelegate.Remove(UIButton_BtnPause.onClick, BtnPauseGameClick);
        UIButton_AutoFight.Clicked -= BtnAutoFight_Clicked;
    }

    public void SetButtonsEnable()
    {
        EventDelegate.Add(UIButton_BtnPause.onClick, BtnPauseGameClick);
        UIButton_AutoFight.Clicked += BtnAutoFight_Clicked;
    }

    public void HideButtons()
    {
        UIButton_BtnPause.SetActiveByNGUITools(false);
    }


    /// <summary>
    /// Adds to the total and shows it; count is added as given.
    /// </summary>
    public void AddBaoxiang(int count)
    {
        _baoxiangNum += count;
        UILabel_lblBaoxiang.text = _baoxiangNum.ToString();
    }

    public void AddTongqian(int count)
    {
        _tongqianNum += count;
        UILabel_lblTongqian.text = _tongqianNum.ToString();

    }

    /// <summary>
    /// Loads the prefab lazily and makes one banner, parented under the panel when Instance exists.
    /// Later calls reuse it until it is destroyed with the panel, after which Unity's null check
    /// makes a fresh one.
    /// </summary>
    public static void ShowPlayerBigSkill(ixtador.PawnSkillConfig SkillConfig, bool Right = true)
    {
        if (PreShowSkill == null)
        {
            PreShowSkill = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_ShowBigSkill", false, typeof(GameObject)) as GameObject;
        }

        if (ShowBigSkill == null)
        {
            GameObject obj = UnityEngine.Object.Instantiate(PreShowSkill) as GameObject;
            if (Instance != null)
            {
                obj.transform.parent = Instance.transform;
            }
            obj.transform.localScale = Vector3.one;
            obj.transform.localPosition = Vector3.zero;
            ShowBigSkill = obj.GetComponent<SUIShowBigSkill>();
        }

        ShowBigSkill.ShowUIBigSkill(SkillConfig, Right);
    }

    public static void SetLocalDataAutoFight(EFightType fightType)
    {
        // Returns when there is no main player or the stored value already matches; otherwise it
        // updates the in-memory dictionary and writes 1 or 0 to PlayerPrefs.
        if (PawnManager.MainPlayer == null || PawnManager.MainPlayer.DicAutoFight[fightType] == BattleStage.AutoFight)
        {
            return;
        }
        PawnManager.MainPlayer.DicAutoFight[fightType] = BattleStage.AutoFight;

        // Key is the user's id plus "AutoFightType" plus the enum's integer value, so it is kept
        // per user and per fight type.
        var autoFightType = Globals.UserWeiYiStrID + "AutoFightType" + (int)fightType;
        PlayerPrefs.SetInt(autoFightType, (BattleStage.AutoFight ? 1 : 0));
    }

    public static bool GetLocalDataAutoFight(EFightType fightType)
    {
        var autoFightType = Globals.UserWeiYiStrID + "AutoFightType" + (int)fightType;
        // PlayerPrefs.GetInt gives 0 for a missing key, so an unsaved fight type reads as false.
        var result = PlayerPrefs.GetInt(autoFightType) == 1 ? true : false;
        return result;
    }

    public static void GameLogicHelpAutoFight()
    {
        // The GameLogicHelp wrappers let outside code act on the live panel and do nothing while
        // Instance is null.
        if (Instance != null)
        {
            Instance.BtnAutoFight_Clicked(null);
        }
    }

    public static void GameLogicHelpSetButtonsDisable()
    {
        if (Instance != null)
        {
            Instance.SetButtonsDisable();
        }
    }

    public static void GameLogicHelpSetButtonsEnable()
    {
        if (Instance != null)
        {
            Instance.SetButtonsEnable();
        }
    }

    public static void GameLogicHelpSetBtnPauseDisable()
    {
        if (Instance != null)
        {
            // Removes only the pause handler and leaves the auto-fight handler in place.
            EventDelegate.Remove(Instance.UIButton_BtnPause.onClick, Instance.BtnPauseGameClick);
        }
    }

    public static void GameLogicHelpHideButtons()
    {
        if (Instance != null)
        {
            Instance.HideButtons();
        }
    }

    /// <summary>
    /// 关闭点击组合技按钮
    /// </summary>
    public static void GameLogicHelpZuHeJiShiYong(bool enable)
    {
        if (Instance != null)
        {
            // isEnabled greys out the combo button and stops it from taking clicks.
            Instance.UIButton_SkillBG.isEnabled = enable;
        }
    }

    public static void GameLogicHelpQiehuanShijiao()
    {
        if (Instance != null)
        {
            // Runs the same camera rotation and guide step as a click.
            Instance.UIButton_BtnCamera_Clicked(null);
        }
    }


    protected override void Start()
    {
        base.Start();

        // Has to exist before InitBattleHUD or CheckPlayerHeadAdd touch it.
        PlayerHeads = new List<SUIFightHeadItem>();

        CheckLoading();

        if (PawnManager.MainPlayer.m_FightType == EFightType.AutoFight)
        {
            // AutoFight sets the fighter cap to 7, picks fighters and starts the battle right
            // away, without the selection panel.
            PlayerPawnDef.MaxFightPlayerNum = 7;
            FightSceneManager.Instance.InitFightSceneManager();
            BattleStage.Instance.InitBattleSelectPawns();
            BattleManager.AutoBattleSelectPlayer();
            BattleManager.RefreshFightPlayer();
            BattleStage.Instance.BattleStart();
            InitBattleHUD();
            _baoxiangNum = 0;
            _tongqianNum = 0;
            UILabel_lblTongqian.text = "0";
            UILabel_lblBaoxiang.text = "0";

            UIButton_BtnCamera.SetActiveByNGUITools(false);
            UIButton_btnChangeSpeed.SetActiveByNGUITools(false);

            PawnManager.MainPlayer.InitFubenGameTeam();
        }
        else
        {
            _baoxiangNum = 0;
            _tongqianNum = 0;
            UILabel_lblTongqian.text = "0";
            UILabel_lblBaoxiang.text = "0";

            // Hides the battle widgets until selection is done; InitBattleHUD or
            // RefreshBattleHUDObjs show them again.
            OtherObj.SetActive(false);
            UnityEngine_Transform_ZuHeSkill.SetActiveByNGUITools(false);

            SUIFightSelectPanel.ShowBattleSelect();

            EventManager.Notify(SCEvent.BattleHUD_Start);

            // The camera button is hidden for these two fuben IDs.
            if (PawnManager.MainPlayer.SelectFubenID == 10001 || PawnManager.MainPlayer.SelectFubenID == 10002)
            {
                UIButton_BtnCamera.SetActiveByNGUITools(false);
            }


            // && binds tighter than ||, so the damage bar shows for a guild fuben with a selected
            // guild fuben, or a world boss with a selected boss.
            if (PawnManager.MainPlayer.m_FightType == EFightType.GongHuiFuben && FubenManager.SelectGuildFuben != null ||
                PawnManager.MainPlayer.m_FightType == EFightType.WorldBoss && FubenManager.SelectWorldBoss != null)
            {
                UISlider_sliderDamageStatistic.SetActiveByNGUITools(true);
                UILabel_FightCount.SetActiveByNGUITools(false);
                UILabel_lblDamagetStatisticNum.text = string.Empty;
                _isShowDamageStatistic = true;
                if (PawnManager.MainPlayer.m_FightType == EFightType.GongHuiFuben)
                {
                    _hpBarNum = FubenManager.SelectGuildFuben.HPBarNum;
                }
                else if (PawnManager.MainPlayer.m_FightType == EFightType.WorldBoss)
                {
                    _hpBarNum = FubenManager.SelectWorldBoss.HPBarNum;
                }
                // Starts the damage bar polling, cancelled in OnDestroy.
                InvokeRepeating("UpdateDamageStatistic", 1f, 0.15f);
            }
            else
            {
                UISlider_sliderDamageStatistic.SetActiveByNGUITools(false);
                UILabel_FightCount.SetActiveByNGUITools(true);
                _isShowDamageStatistic = false;
            }



            PawnManager.MainPlayer.InitFubenGameTeam();
        }
    }

    protected override void Update()
    {
        base.Update();
        if (BattleStage.Instance != null)
        {
            if (UILabel_TimeLable != null && UILabel_TimeLable.IsActive())
            {
                // Shows the rest time cut to whole seconds.
                UILabel_TimeLable.text = ((int)BattleStage.Instance.FightRestTime).ToString();
            }
        }
        // The cycle length is X times (3 + _gonggaoDuration) plus 2, and a message can start only
        // in its first X times _gonggaoDuration seconds. With X at 1 and a duration of 5, the
        // cycle is 10 s and the window is the first 5 s.
        if ((RealTime.time - _timeCorrect) % (_gonggaoDurationXishu * (_gonggaoBaseDuration + _gonggaoDuration) + _gonggaoJiangeShijian) < _gonggaoDurationXishu * _gonggaoDuration)
        {
            if (!_flagGundongGonggao)
            {
                var str = string.Empty;
                if (LocalLogic.QueueGundongGonggaoFromServer.Count > 0)
                {
                    // Appending "" turns the dequeued item into a string.
                    str = LocalLogic.QueueGundongGonggaoFromServer.Dequeue() + "";
                }
                if (!string.IsNullOrEmpty(str))
                {
                    _tweenGonggao.enabled = true;
                    _flagGundongGonggao = true;
                    _lblGonggaoMsg.text = str;
                    int nStringCount = _lblGonggaoMsg.text.ToCharArray().Length;
                    // Integer division: an 11-character message gives 11 / 2 = 5, times 3 = 15, so
                    // the tween runs 1 × (3 + 15) = 18 s at X = 1, and the next cycle is 20 s.
                    _gonggaoDuration = nStringCount / 2 * 3;
                    _tweenGonggao.duration = _gonggaoDurationXishu * (_gonggaoBaseDuration + _gonggaoDuration);
                    _timeCorrect = RealTime.time;
                    // Scrolls from just past the right edge at 300 plus half the label width to
                    // 150 units beyond the mirrored left edge.
                    _tweenGonggao.from = new Vector3(300 + _lblGonggaoMsg.width / 2, 0, 0);
                    _tweenGonggao.to = new Vector3(-300 - _lblGonggaoMsg.width / 2 - 150, 0, 0);
                    _tweenGonggao.ResetToBeginning();
                    _uiColor.color = new Color(255, 255, 255, 255);
                    _trGonggao.SetActiveByNGUITools(true);
                }
            }
        }
        else
        {

            // Outside the window the background fades and the tween stops, which lets the next
            // window take a new message.
            if (alphaValue >= 0)
            {
                alphaValue -= RealTime.deltaTime * 100;
            }
            else
            {
                alphaValue = 0;
            }
            if (_uiColor != null)
                _uiColor.color = new Color(255, 255, 255, alphaValue);

            if (_flagGundongGonggao)
            {
                if (_tweenGonggao != null)
                    _tweenGonggao.enabled = false;
                _flagGundongGonggao = false;
            }
        }

        UpdateObjFightCount();

        // Cooldowns advance only in hero mode while fighting; the sliders go from 0 to 1, and each
        // timer is clamped to its cooldown once full.
        if (IsYingxiongChuangguan
            &&BattleStage.IsFighting)
        {
            if (_tempSmallSkillTime < _smallSkillCD)
            {
                _tempSmallSkillTime += Time.deltaTime;
                UISlider_SliderSmallSkill.value = _tempSmallSkillTime / _smallSkillCD;
            }
            else
            {
                _tempSmallSkillTime = _smallSkillCD;
            }

            if (_tempBigSkillTime < _bigSkillCD)
            {
                _tempBigSkillTime += Time.deltaTime;
                UISlider_SliderBigSkill.value = _tempBigSkillTime / _bigSkillCD;
            }
            else
            {
                _tempBigSkillTime = _bigSkillCD;
            }


        }
    }

    protected override void OnDestroy()
    {
        // Stops both polls so they do not run against a destroyed panel.
        CancelInvoke("UpdateDamageStatistic");
        CancelInvoke("UpdateShowStarNum");

        Instance = null;

        SUIHPManager.DestroyInstance();

        EventManager.UnSubscribe(SCEvent.Battle_Start, OnStartBattle);

        EventDelegate.Remove(UIButton_BtnPause.onClick, BtnPauseGameClick);
        UIEventListener.Get(UnityEngine_Transform_trContinue.gameObject).onClick -= OnContinueClicked;
        UIEventListener.Get(UnityEngine_Transform_trQuitBattle.gameObject).onClick -= OnQuitBattleClicked;
        UIEventListener.Get(UnityEngine_Transform_trOptions.gameObject).onClick -= OnOptinsClicked;

        // Resets hero mode, so the next battle panel starts in normal mode unless it is set again.
        IsYingxiongChuangguan = false;

        UIButton_SkillBG.Clicked -= UIButton_SkillBG_Clicked;
        BtnBlockAuto.Clicked -= BtnBlockAuto_Clicked;
        UIButton_btnChangeSpeed.Clicked -= UIButton_btnChangeSpeed_Clicked;

        UIButton_BtnCamera.Clicked -= UIButton_BtnCamera_Clicked;
        UIButton_btnSkip.Clicked -= UIButton_btnSkip_Clicked;

        UIButton_BtnYinYue.Clicked -= UIButton_BtnYinYue_Clicked;
        UIButton_BtnYinXiao.Clicked -= UIButton_BtnYinXiao_Clicked;
        UIButton_BtnGuangYing.Clicked -= UIButton_BtnGuangYing_Clicked;

        EventManager.UnSubscribe(SCEvent.Pawn_ZuHeJiMp, OnZuHeJiMpChange);

        // Drops the prefab references; the static PreShowSkill is reloaded the next time a
        // big-skill banner is shown.
        PreFightCount = null;
        PreShowSkill = null;
        _prefabBattleHead = null;

        base.OnDestroy();
    }

    #region TyGenerated
    /// <summary>
    /// Looks each widget up by its child path under this panel; Awake uses most of them at once, so
    /// a renamed child in the prefab shows up there.
    /// </summary>
    void TyGetComponents()
    {
        UIButton_BtnPause = this.GetComponentInChilds<UIButton>("BtnPause");
        UISprite_BaoXiang = this.GetComponentInChilds<UISprite>("OtherObj/BaoXiang");
        UILabel_lblBaoxiang = this.GetComponentInChilds<UILabel>("OtherObj/BaoXiang/Label");
        UILabel_FightCount = this.GetComponentInChilds<UILabel>("OtherObj/FightCount");
        UnityEngine_Transform_PlayerHead = this.GetComponentInChilds<Transform>("OtherObj/PlayerHead");
        UIGrid_GridItem = this.GetComponentInChilds<UIGrid>("OtherObj/PlayerHead/Grid");
        UIButton_AutoFight = this.GetComponentInChilds<UIButton>("OtherObj/PlayerHead/AutoBattle_on");
        UILabel_TimeLable = this.GetComponentInChilds<UILabel>("OtherObj/Time");
        UISprite_TongQian = this.GetComponentInChilds<UISprite>("OtherObj/TongQian");
        UILabel_lblTongqian = this.GetComponentInChilds<UILabel>("OtherObj/TongQian/Label");
        UnityEngine_Transform_YingxiongChuangguan = this.GetComponentInChilds<Transform>("OtherObj/YingxiongChuangguan");
        UIButton_BigSkill = this.GetComponentInChilds<UIButton>("OtherObj/YingxiongChuangguan/Grid/BigSkill");
        UISlider_SliderBigSkill = this.GetComponentInChilds<UISlider>("OtherObj/YingxiongChuangguan/Grid/BigSkill/Slider");
        UIButton_SmallSkill = this.GetComponentInChilds<UIButton>("OtherObj/YingxiongChuangguan/Grid/SmallSkill");
        UISlider_SliderSmallSkill = this.GetComponentInChilds<UISlider>("OtherObj/YingxiongChuangguan/Grid/SmallSkill/Slider");
        UIButton_btnChangeSpeed = this.GetComponentInChilds<UIButton>("OtherObj/BtnSpeed");
        UISprite_spriteChangeSpeed = this.GetComponentInChilds<UISprite>("OtherObj/BtnSpeed/speed");
        UIButton_BtnCamera = this.GetComponentInChilds<UIButton>("OtherObj/BtnCamera");
        UILabel_CameraIndex = this.GetComponentInChilds<UILabel>("OtherObj/BtnCamera/CameraIndex");
        UISlider_sliderDamageStatistic = this.GetComponentInChilds<UISlider>("OtherObj/BossBar");
        UISprite_sliderDamageStatisticFG = this.GetComponentInChilds<UISprite>("OtherObj/BossBar/Foreground");
        UISprite_sliderDamageStatisticBG = this.GetComponentInChilds<UISprite>("OtherObj/BossBar/Background");
        UILabel_lblDamagetStatisticNum = this.GetComponentInChilds<UILabel>("OtherObj/BossBar/Number");
        UnityEngine_Transform_Star = this.GetComponentInChilds<Transform>("OtherObj/Star");
        UISprite_Star1 = this.GetComponentInChilds<UISprite>("OtherObj/Star/Star1");
        UISprite_Star2 = this.GetComponentInChilds<UISprite>("OtherObj/Star/Star2");
        UISprite_Star3 = this.GetComponentInChilds<UISprite>("OtherObj/Star/Star3");
        UIButton_btnSkip = this.GetComponentInChilds<UIButton>("OtherObj/BtnSkip");
        UnityEngine_Transform_trContinue = this.GetComponentInChilds<Transform>("PauseDialogBG/Grid/Btn1");
        UnityEngine_Transform_trQuitBattle = this.GetComponentInChilds<Transform>("PauseDialogBG/Grid/Btn2");
        UnityEngine_Transform_trOptions = this.GetComponentInChilds<Transform>("PauseDialogBG/Grid/Btn3");
        UIButton_BtnGuangYing = this.GetComponentInChilds<UIButton>("PauseDialogBG/pre_shezhi/BtnGuangYing");
        UILabel_GuangYing = this.GetComponentInChilds<UILabel>("PauseDialogBG/pre_shezhi/BtnGuangYing/Label");
        UIButton_BtnYinXiao = this.GetComponentInChilds<UIButton>("PauseDialogBG/pre_shezhi/BtnYinXiao");
        UILabel_YinXiao = this.GetComponentInChilds<UILabel>("PauseDialogBG/pre_shezhi/BtnYinXiao/Label");
        UIButton_BtnYinYue = this.GetComponentInChilds<UIButton>("PauseDialogBG/pre_shezhi/BtnYinYue");
        UILabel_YinYue = this.GetComponentInChilds<UILabel>("PauseDialogBG/pre_shezhi/BtnYinYue/Label");
        UnityEngine_Transform_ZuHeSkill = this.GetComponentInChilds<Transform>("ZuHeSkill");
        UnityEngine_Transform_BianKuang = this.GetComponentInChilds<Transform>("ZuHeSkill/BianKuang");
        UnityEngine_Transform_Dead = this.GetComponentInChilds<Transform>("ZuHeSkill/Dead");
        UIButton_SkillBG = this.GetComponentInChilds<UIButton>("ZuHeSkill/SkillBG");
        UISprite_SkillIcon = this.GetComponentInChilds<UISprite>("ZuHeSkill/SkillBG/SkillIcon");
        UISlider_MPBar = this.GetComponentInChilds<UISlider>("ZuHeSkill/MPBar");

    }

    /// <summary>
    /// Sets to null every widget reference that TyGetComponents assigns.
    /// </summary>
    void OnDestroyComponents()
    {
        UIButton_BtnPause = null;
        UISprite_BaoXiang = null;
        UILabel_lblBaoxiang = null;
        UILabel_FightCount = null;
        UnityEngine_Transform_PlayerHead = null;
        UIGrid_GridItem = null;
        UIButton_AutoFight = null;
        UILabel_TimeLable = null;
        UISprite_TongQian = null;
        UILabel_lblTongqian = null;
        UnityEngine_Transform_YingxiongChuangguan = null;
        UIButton_BigSkill = null;
        UISlider_SliderBigSkill = null;
        UIButton_SmallSkill = null;
        UISlider_SliderSmallSkill = null;
        UIButton_btnChangeSpeed = null;
        UISprite_spriteChangeSpeed = null;
        UIButton_BtnCamera = null;
        UILabel_CameraIndex = null;
        UISlider_sliderDamageStatistic = null;
        UISprite_sliderDamageStatisticFG = null;
        UISprite_sliderDamageStatisticBG = null;
        UILabel_lblDamagetStatisticNum = null;
        UnityEngine_Transform_Star = null;
        UISprite_Star1 = null;
        UISprite_Star2 = null;
        UISprite_Star3 = null;
        UIButton_btnSkip = null;
        UnityEngine_Transform_trContinue = null;
        UnityEngine_Transform_trQuitBattle = null;
        UnityEngine_Transform_trOptions = null;
        UIButton_BtnGuangYing = null;
        UILabel_GuangYing = null;
        UIButton_BtnYinXiao = null;
        UILabel_YinXiao = null;
        UIButton_BtnYinYue = null;
        UILabel_YinYue = null;
        UnityEngine_Transform_ZuHeSkill = null;
        UnityEngine_Transform_BianKuang = null;
        UnityEngine_Transform_Dead = null;
        UIButton_SkillBG = null;
        UISprite_SkillIcon = null;
        UISlider_MPBar = null;

    }


    #endregion
}
