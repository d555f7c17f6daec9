/*
 * Drives a daily timed boss screen that switches between a preparation view and a fight view,
 * based on where the server clock falls against a configured open hour and close time. Awake binds
 * the child widgets and hooks buttons and events. It then starts polling the server every 30
 * seconds and reads the open and close times from config before calling Init. Init rebuilds every
 * label from the static WorldBossManager and GuildManager state and seeds the countdown fields.
 * Update ticks those countdowns each frame and reruns Init when the fight or restart countdown
 * expires. Buttons check HP, cooldown and balance locally, then ask for confirmation before
 * sending a request.
 */
using System;
using System.Linq;
using ixtador;
using Ty;
using UnityEngine;
using TyGame;

[PanelAttribute("UIShiJieBoss")]
public class UIShiJieBossPanel : SUIPanelMobile
{
    #region 状态

    /// <summary>
    /// Set only by Init: true while the server time is at or after today's open hour and strictly
    /// before today's close time. The HP handler ignores updates while it is false.
    /// </summary>
    public bool IsWorldBossFighting;

    #endregion

    #region 私有变量

    /// <summary>
    /// Selects which list RefreshPHB binds. It starts false, so the guild list is shown until the
    /// personal toggle is clicked.
    /// </summary>
    private bool _isShowPersonalPHB;
    /// <summary>
    /// Seconds until the next open time. Only preparation mode sets it, and TickRestartRemainTimes
    /// consumes it.
    /// </summary>
    private double _restartRemainSecond;
    /// <summary>
    /// This field and the next three each hold seconds left on a countdown, decremented per frame
    /// in Update. A value of zero or less means the countdown is idle.
    /// </summary>
    private double _fightRemainSecond;
    private double _challengeRemainSecond;
    private double _buyGuildBuffRemainSecond;
    private double _buyPersonalBuffRemainSecond;
    /// <summary>
    /// While true, Init sends the three requests when it enters fight mode.
    /// HandleWorldBoss_UIRefresh clears it around its own Init call, so a refresh caused by
    /// incoming data does not immediately request the same data again.
    /// </summary>
    private bool _isNeedRequestDataNow = true;

    /// <summary>
    /// Whole-hour open time; the minute is always 0 when the start DateTime is built.
    /// </summary>
    private int _paramOpenHour;
    /// <summary>
    /// Close hour and minute, split out of one config value in Awake.
    /// </summary>
    private int _paramCloseHour;
    private int _paramCloseMin;

    /// <summary>
    /// Last known boss HP, written by Init and the HP handler in fight mode. It starts at 0, so
    /// both buff buttons refuse to act until one of those has run with a live boss.
    /// </summary>
    private long _curWorldBossHP;

    /// <summary>
    /// Makes the long-wait restart text get written once per Init. Init resets it so the text is
    /// rewritten after each refresh.
    /// </summary>
    private bool _isAlreadySetRestartDesc;

    #region Res Object

    /// <summary>
    /// Row template for the PHB grid, loaded once in Awake.
    /// </summary>
    private GameObject _pre_ShiJieBossPHB;

    #endregion

    #endregion

    /// <summary>
    /// Assigned in Awake and cleared in OnDestroy, so it refers to the most recently awakened panel
    /// or is null.
    /// </summary>
    public static UIShiJieBossPanel Instance { get; private set; }

    #region Client中需要提供的外部接口

    /// <summary>
    /// Only read here. On close it is compared with the current config's PawnInfoID to decide
    /// whether the boss NPC in the world must be replaced.
    /// </summary>
    public static int BossID;

    #endregion

    /// <summary>
    /// Order matters here. Widget fields are null until TyGetComponents runs, so button hooks must
    /// come after it. Init needs the parsed open and close times, so it runs last.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        TyGetComponents();

        this.UIButton_BtnZhanKuang.Clicked += UIButton_BtnZhanKuang_Clicked;
        this.UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
        this.UIButton_BtnCloseForPHB.Clicked += UIButton_BtnCloseForPHB_Clicked;
        this.UIButton_BtnShuoMing.Clicked += UIButton_BtnShuoMing_Clicked;
        this.UIButton_btnBuyGuildBuff.Clicked += UIButton_btnBuyGuildBuff_Clicked;
        this.UIButton_btnBuyPersonalBuff.Clicked += UIButton_btnBuyPersonalBuff_Clicked;
        this.UIButton_btnChallenge.Clicked += UIButton_btnChallenge_Clicked;
        this.UIButton_btnChallenge.ClickDeltaTime = 1.0f;
        this.UIToggle_btnPHBGuild.Clicked += UIToggle_btnPHBGuild_Clicked;
        this.UIToggle_btnPHBPersonal.Clicked += UIToggle_btnPHBPersonal_Clicked;

        // Loads the PHB row prefab from the "Pre_Fuben" bundle for reuse by every grid refresh.
        _pre_ShiJieBossPHB = BundleManager.Instance.LoadResource<GameObject>("Pre_Fuben", "pre_ShiJieBossPHB");

        EventManager.Subscribe(SCEvent.WorldBoss_HPChange, HandleWorldBoss_HPChange);
        EventManager.Subscribe(SCEvent.WorldBoss_PHBChange, HandleWorldBoss_PHBChange);
        EventManager.Subscribe(SCEvent.WorldBoss_UIRefresh, HandleWorldBoss_UIRefresh);

        // Cancelling first keeps a second Awake from stacking another repeating call.
        CancelInvoke("RequestData");
        // First call after a zero delay, then every 30 seconds until OnDestroy cancels it.
        InvokeRepeating("RequestData", 0.0f, 30.0f);

        // The open hour is truncated to an int, so any fractional part of the config value is
        // dropped.
        _paramOpenHour = ((int)ConfigHelper.GetCommonConfigValue(CommonConfig.WorldBossOpenHour));
        // The close value is read as hour.minutes, not as a fraction of an hour. For example, 22.5
        // becomes 2250, which gives hour 22 and minute 50. Likewise 22.3 is meant as 22:30.
        float paramClose = ConfigHelper.GetCommonConfigValue(CommonConfig.WorldBossCloseHour)*100;
        var intParam = (int)paramClose;
        _paramCloseHour = intParam/100;
        _paramCloseMin = intParam%100;

        Init();
    }

    protected override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Runs five independent countdowns every frame. When the restart or fight countdown runs out,
    /// Init reruns to flip between the preparation and fight views. The other three countdowns only
    /// hide their own labels on expiry.
    /// </summary>
    protected override void Update()
    {
        base.Update();

        TickRestartRemainTimes(ref _restartRemainSecond, UILabel_lblRestartTime, Init);

        TickRemainTimes(ref _fightRemainSecond, UILabel_lblFightRemainTime, Init);
        // When the challenge cooldown ends, both the timer and the cost-to-clear label are hidden.
        TickRemainTimes(ref _challengeRemainSecond, UILabel_lblChallengeRemainTime,
            () =>
            {
                UILabel_lblChallengeRemainTime.SetActiveByNGUITools(false);
                UILabel_lblChallengeYuanbao.SetActiveByNGUITools(false);
            });
        TickRemainTimes(ref _buyGuildBuffRemainSecond, UILabel_lblGuildBuffRemainTime,
            () => { UILabel_lblGuildBuffRemainTime.SetActiveByNGUITools(false); });
        TickRemainTimes(ref _buyPersonalBuffRemainSecond, UILabel_lblPersonalBuffRemainTime,
            () => { UILabel_lblPersonalBuffRemainTime.SetActiveByNGUITools(false); });
    }

    /// <summary>
    /// Tears down in the reverse spirit of Awake. It removes the captured 3D model, unhooks the
    /// buttons, stops polling and unsubscribes events. It then sends the HP request with false,
    /// where RequestData sends true, and clears Instance before the base teardown.
    /// </summary>
    protected override void OnDestroy()
    {

        UIActorCatch.DeleteCatchActor();
        this.UIButton_BtnZhanKuang.Clicked -= UIButton_BtnZhanKuang_Clicked;
        this.UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        this.UIButton_BtnCloseForPHB.Clicked -= UIButton_BtnCloseForPHB_Clicked;
        this.UIButton_BtnShuoMing.Clicked -= UIButton_BtnShuoMing_Clicked;
        this.UIButton_btnBuyGuildBuff.Clicked -= UIButton_btnBuyGuildBuff_Clicked;
        this.UIButton_btnBuyPersonalBuff.Clicked -= UIButton_btnBuyPersonalBuff_Clicked;
        this.UIButton_btnChallenge.Clicked -= UIButton_btnChallenge_Clicked;

        CancelInvoke("RequestData");

        EventManager.UnSubscribe(SCEvent.WorldBoss_HPChange, HandleWorldBoss_HPChange);
        EventManager.UnSubscribe(SCEvent.WorldBoss_PHBChange, HandleWorldBoss_PHBChange);
        EventManager.UnSubscribe(SCEvent.WorldBoss_UIRefresh, HandleWorldBoss_UIRefresh);

        ShijieBossRequestHPData_C2S.Send(false);

        Instance = null;

        base.OnDestroy();
    }

    /// <summary>
    /// Sends three requests: HP, personal damage list and guild damage list. It is called by the
    /// 30-second poll and from Init in fight mode when _isNeedRequestDataNow is set.
    /// </summary>
    private void RequestData()
    {
        ShijieBossRequestHPData_C2S.Send(true);
        RequestShiJieBossDamagePHB_C2S.Send();
        RequestShiJieBossDamagePHBGH_C2S.Send();
    }

    /// <summary>
    /// Re-runs Init with requests suppressed, then restores the flag so later Init calls from the
    /// poll-free paths (Awake, countdown expiry) request again.
    /// </summary>
    private void HandleWorldBoss_UIRefresh(params object[] args)
    {
        _isNeedRequestDataNow = false;
        Init();
        _isNeedRequestDataNow = true;
    }

    /// <summary>
    /// Refreshes the HP bar from DicWorldBoss using the config for the current server time. Any
    /// damage delta in the first event argument is shown as a floating tip.
    /// </summary>
    private void HandleWorldBoss_HPChange(params object[] args)
    {
        if (IsWorldBossFighting)
        {
            WorldBossConfig worldConfig = ConfigHelper.GetWorldBossWithTime(ServerTime.CurentServerTime);

            // The defaults 0 and 1 keep the slider division defined when no config or boss entry
            // exists, showing "0/1" and an empty bar.
            long hp = 0;
            long maxhp = 1;
            ShiJieBoss d;
            if (worldConfig != null && WorldBossManager.DicWorldBoss.TryGetValue(worldConfig.ID, out d))
            {
                hp = d.BossCurHP;
                maxhp = d.BossMaxHP;
            }

            UILabel_lblBossHp.text = hp + "/" + maxhp;
            // For example, 2500 HP out of 10000 gives 0.25. The cast to float avoids integer
            // division, which would give 0.
            UISlider_sliderBossHP.value = hp/(float)maxhp;
            _curWorldBossHP = hp;

            if (args.Count() > 0)
            {
                UpdateShiJieBoss_S2C obj = args[0] as UpdateShiJieBoss_S2C;
                // Zero-damage updates change the bar but show no tip.
                if (obj.DeltaDamage == 0) return;
                // The tip is only shown for damage from other players, compared by user name
                // against the main player's.
                if (obj.UserNameChangeHP != PawnManager.MainPlayer.GetUserInfo().Name)
                {
                    SUIMessageBox.ShowSuiShuxingTips(obj.UserNameChangeHP + " -" + obj.DeltaDamage, SUIAnchorType.Center);
                }

            }
        }
    }

    private void HandleWorldBoss_PHBChange(params object[] args)
    {
        if (UnityEngine_Transform_trPHB.gameObject.activeInHierarchy)
        {
        }
    }

    #region UI操作

    #region 主界面刷新

    /// <summary>
    /// Recomputes the whole screen from the server time. The open and close times are placed on the
    /// same calendar day as now. With an open hour of 20 and a close of 22:30, 21:00 is fight mode
    /// with 5400 s left, while 19:00 and 23:00 are preparation mode. Fight mode fills HP, buff,
    /// cooldown and rank widgets. Preparation mode fills the previous round's results and the
    /// restart countdown. Both then set the boss name, description and 3D model.
    /// </summary>
    private void Init()
    {
        _isAlreadySetRestartDesc = false;

        DateTime curTime = ServerTime.CurentServerTime;
        WorldBossConfig curConfig = ConfigHelper.GetWorldBossWithTime(curTime);

        var startTime = new DateTime(curTime.Year, curTime.Month, curTime.Day, _paramOpenHour, 0, 0);
        var closeTime = new DateTime(curTime.Year, curTime.Month, curTime.Day, _paramCloseHour, _paramCloseMin, 0);

        // The close time is exclusive, so the exact close second already counts as preparation.
        IsWorldBossFighting = (startTime <= curTime) && (curTime < closeTime);

        if (IsWorldBossFighting)
        {
            //战斗界面
            if (_isNeedRequestDataNow)
            {
                RequestData();
            }

            UnityEngine_Transform_trWorldBossFight.SetActiveByNGUITools(true);
            UnityEngine_Transform_trWorldBossPrepare.SetActiveByNGUITools(false);

            // The header text comes from a different name ID in each mode.
            UILabel_lblPHBName.text = NameManager.FindNameById(70265);

            long hp = 0;
            long maxhp = 1;
            ShiJieBoss d;
            if (curConfig != null && WorldBossManager.DicWorldBoss.TryGetValue(curConfig.ID, out d))
            {
                hp = d.BossCurHP;
                maxhp = d.BossMaxHP;
            }

            UILabel_lblBossHp.text = hp + "/" + maxhp;
            UISlider_sliderBossHP.value = hp/(float)maxhp;

            // Seeds the fight countdown. When it reaches zero, Update calls Init, which then finds
            // the time past the close and switches to preparation mode.
            _fightRemainSecond = (closeTime - curTime).TotalSeconds;
            _curWorldBossHP = hp;

            var userInfo = WorldBossManager.PersonalWorldBossInfo;
            var guildInfo = WorldBossManager.GuildWorldBossInfo;

            // A missing info record counts as zero buff purchases.
            var personalBuffCishu = (userInfo == null) ? 0 : userInfo.BuyBuffCiSHu;
            var guildbuffCishu = (guildInfo == null) ? 0 : guildInfo.BuyBuffCiSHu;

            // Cooldown lengths in seconds, read from config each Init.
            var personalBuffRemainTime = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.WorldBossPersonalBuffDamageBuyCD);
            var guildBuffRemainTime = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.WorldBossGuildBuffDamageBuyCD);
            var challengeCDRemainTime = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.WorldBossChanllengeCD);

            // Each bonus is purchase count times the per-purchase percent. For example, 2 guild
            // buys at 5 per buy shows "10%".
            UILabel_lblDamageAddInfo.text = string.Format(NameManager.FindNameById(70375), guildbuffCishu * WorldBossManager.percentGuildBuff + "%",
                personalBuffCishu * WorldBossManager.percentPersonalBuff + "%");

            if (GuildManager.CurrentGuildInfo != null)
            {
                // Members whose MemberPosition is below 3 do not get the guild buff button;
                // everyone else in a guild does.
                if (GuildManager.CurrentGuildMemberInfo != null && GuildManager.CurrentGuildMemberInfo.MemberPosition < 3)
                {
                    UIButton_btnBuyGuildBuff.SetActiveByNGUITools(false);
                }
                else
                {
                    UIButton_btnBuyGuildBuff.SetActiveByNGUITools(true);
                }

                // The last buy time is read as DateTime ticks. The remaining cooldown is the
                // cooldown minus the time elapsed, floored at 0. For example, a 600 s cooldown
                // with 200 s elapsed leaves 400 s, while 700 s elapsed leaves 0.
                if (guildInfo != null && guildInfo.LastBuyBuffTime > 0)
                {
                    var span = ServerTime.CurentServerTime - new DateTime(guildInfo.LastBuyBuffTime);
                    var leftTime = span.TotalSeconds - guildBuffRemainTime;
                    _buyGuildBuffRemainSecond = (leftTime < 0) ? -leftTime : 0;
                }

                // The guild timer label is shown only while a guild cooldown is running.
                UILabel_lblGuildBuffRemainTime.SetActiveByNGUITools(_buyGuildBuffRemainSecond > 0);

                UILabel_lblGuildBuffYuanbao.text = ((int) ConfigHelper.GetCommonConfigValue(CommonConfig.WorldBossBuyGuildBuffCostYuanbao)).ToString();
            }
            else
            {
                UIButton_btnBuyGuildBuff.SetActiveByNGUITools(false);
            }

            // Same tick-based cooldown math as the guild buff, with an explicit reset to 0 when
            // there is no purchase record.
            if (userInfo != null && userInfo.LastBuyBuffTime > 0)
            {
                var span = ServerTime.CurentServerTime - new DateTime(userInfo.LastBuyBuffTime);
                var leftTime = span.TotalSeconds - personalBuffRemainTime;
                _buyPersonalBuffRemainSecond = (leftTime < 0) ? -leftTime : 0;
            }
            else
            {
                _buyPersonalBuffRemainSecond = 0;
            }

            UILabel_lblPersonalBuffRemainTime.SetActiveByNGUITools(_buyPersonalBuffRemainSecond > 0);

            UILabel_lblPersonalBuffYuanbao.text = ((int) ConfigHelper.GetCommonConfigValue(CommonConfig.WorldBossBuyPersonalBuffCostYuanbao)).ToString();

            // Same cooldown math for the challenge, using the last challenge time.
            if (userInfo != null && userInfo.LastTiaoZhanTime > 0)
            {
                var span = ServerTime.CurentServerTime - new DateTime(userInfo.LastTiaoZhanTime);
                var leftTime = span.TotalSeconds - challengeCDRemainTime;
                _challengeRemainSecond = (leftTime < 0) ? -leftTime : 0;
            }
            else
            {
                _challengeRemainSecond = 0;
            }

            // While the challenge cooldown runs, the clear cost from WorldBossManager is shown
            // next to the timer.
            if (_challengeRemainSecond > 0)
            {
                UILabel_lblChallengeRemainTime.SetActiveByNGUITools(true);
                UILabel_lblChallengeYuanbao.SetActiveByNGUITools(true);
                UILabel_lblChallengeYuanbao.text = WorldBossManager.GetYuanbaoForClearChallengeTime().ToString();
            }
            else
            {
                UILabel_lblChallengeRemainTime.SetActiveByNGUITools(false);
                UILabel_lblChallengeYuanbao.SetActiveByNGUITools(false);
            }

            // Player stat labels are left blank when there is no personal info record.
            UILabel_lblFightTimes.text = (userInfo == null) ? string.Empty : userInfo.TiaoZhanCiShu.ToString();
            UILabel_lblDamageStatistic.text = (userInfo == null) ? string.Empty : userInfo.TotalDamage.ToString();
            // Total attack bonus is the personal and guild percentages added together.
            UILabel_lblAttackBonus.text = (personalBuffCishu * WorldBossManager.percentPersonalBuff + guildbuffCishu * WorldBossManager.percentGuildBuff) + "%";
            // A rank of zero or less shows a fixed name text instead of a number.
            UILabel_lblWorldPaiming.text = (WorldBossManager.PersonalPaiming <= 0) ? NameManager.FindNameById(70341) : WorldBossManager.PersonalPaiming.ToString();
            UILabel_lblGuildPaiming.text = (WorldBossManager.GuildPaiming <= 0) ? NameManager.FindNameById(70341) : WorldBossManager.GuildPaiming.ToString();
            UILabel_lblGuildDamage.text = (WorldBossManager.GuildWorldBossInfo == null) ? string.Empty : WorldBossManager.GuildWorldBossInfo.TotalDamage.ToString();
        }
        else
        {
            //准备界面
            UnityEngine_Transform_trWorldBossFight.SetActiveByNGUITools(false);
            UnityEngine_Transform_trWorldBossPrepare.SetActiveByNGUITools(true);

            UILabel_lblPHBName.text = NameManager.FindNameById(70264);

            // Each of the top three names is filled only if the list holds that many entries;
            // otherwise the label is blank.
            UILabel_lblNameDamageFirst.text = (WorldBossManager.ListFirstThreePlayerDamage.Count > 0) ? WorldBossManager.ListFirstThreePlayerDamage[0].PlayerName.ToString() : string.Empty;
            UILabel_lblNameDamageSecond.text = (WorldBossManager.ListFirstThreePlayerDamage.Count > 1) ? WorldBossManager.ListFirstThreePlayerDamage[1].PlayerName.ToString() : string.Empty;
            UILabel_lblNameDamageThird.text = (WorldBossManager.ListFirstThreePlayerDamage.Count > 2) ? WorldBossManager.ListFirstThreePlayerDamage[2].PlayerName.ToString() : string.Empty;
            // Blank when the last personal damage is zero or negative.
            UILabel_lblLastDamage.text = (WorldBossManager.LastPersonalDamage <= 0) ? string.Empty : WorldBossManager.LastPersonalDamage.ToString();
            UILabel_lblNameLastKill.text = (WorldBossManager.LastKillPlayerDamage == null) ? string.Empty : WorldBossManager.LastKillPlayerDamage.PlayerName;

            // Before today's open time, the countdown targets today's open time. After the close,
            // it targets tomorrow's open time. At exactly the close second it falls to 0. For
            // example, with an open hour of 20, a time of 23:00 gives 21 h, or 75600 s.
            if (curTime < startTime)
            {
                _restartRemainSecond = (startTime - curTime).TotalSeconds;
            }
            else if (curTime > closeTime)
            {
                _restartRemainSecond = (startTime.AddDays(1) - curTime).TotalSeconds;
            }
            else
            {
                _restartRemainSecond = 0;
            }

            // The label is switched on only for a positive countdown. The text itself is written
            // by TickRestartRemainTimes in Update.
            if (_restartRemainSecond > 0)
            {
                UILabel_lblRestartTime.SetActiveByNGUITools(true);
            }
        }

        // A missing config looks up pawn ID 0. A null result blanks the name and description and
        // skips the model.
        var pawnInfo = DataTemplate<PawnInfoConfig>.GetData(curConfig == null ? 0 : curConfig.PawnInfoID);
        UILabel_lblBossName.text = pawnInfo == null ? string.Empty : NameManager.FindNameById(pawnInfo.Name);
        UILabel_lblBossInfo.text = pawnInfo == null ? string.Empty : NameManager.FindNameById(pawnInfo.WuJiangMaoShuZiFuChuanBiao);

        if (pawnInfo != null)
        {
            // Fight mode shows the model with the second set of model and weapons; preparation
            // mode uses the first set.
            if (IsWorldBossFighting)
            {
                UIActorCatch.AddNewCatchActor(pawnInfo.ModelName2, pawnInfo.LeftWeapon2, pawnInfo.RightWeapon2,false, true);
            }
            else
            {
                UIActorCatch.AddNewCatchActor(pawnInfo.ModelName1, pawnInfo.LeftWeapon1, pawnInfo.RightWeapon1, false);
            }

        }
    }

    /// <summary>
    /// Rebinds the shared grid to either the personal or the guild list. It sets the prefab, the
    /// rows shown at once, the item count from the list and the per-row fill callback, then calls
    /// Init. The scroll view is reset first so the new list starts from its beginning.
    /// </summary>
    private void RefreshPHB()
    {        
            UIScrollView_scrollViewPHB.ResetPosition();
            if (_isShowPersonalPHB)
            {
                CustomGrid__customGridPHB.PreTemplate = _pre_ShiJieBossPHB;
                CustomGrid__customGridPHB.MaxLineShow = 3;
                CustomGrid__customGridPHB.MaxCount = WorldBossManager.ListPersonalPHBDamage.Count;
                CustomGrid__customGridPHB.OnInitItem = InitPersonalPHBItem;

                CustomGrid__customGridPHB.Init();
                UILabel_lblPaimingInfo.text = NameManager.FindNameById(70373);
            }
            else
            {
                CustomGrid__customGridPHB.PreTemplate = _pre_ShiJieBossPHB;
                CustomGrid__customGridPHB.MaxLineShow = 3;
                CustomGrid__customGridPHB.MaxCount = WorldBossManager.ListGuildPHBDamage.Count;
                CustomGrid__customGridPHB.OnInitItem = InitGuildPHBItem;

                CustomGrid__customGridPHB.Init();
                UILabel_lblPaimingInfo.text = NameManager.FindNameById(70372);
            }
        
    }

    /// <summary>
    /// Fills one personal row. Out-of-range indexes and rows without the item component are
    /// skipped. The displayed rank is the index plus 1.
    /// </summary>
    private void InitPersonalPHBItem(GameObject go, int index)
    {
        if (go == null || index < 0 || index >= WorldBossManager.ListPersonalPHBDamage.Count) return;

        SUIShiJieBossPHItem item = go.GetComponent<SUIShiJieBossPHItem>();
        if (item == null) return;

        item.InitPersonalPHBDamage(WorldBossManager.ListPersonalPHBDamage[index], index + 1);
    }

    /// <summary>
    /// Guild counterpart of InitPersonalPHBItem, reading ListGuildPHBDamage with the same guards
    /// and 1-based rank.
    /// </summary>
    private void InitGuildPHBItem(GameObject go, int index)
    {
        if (go == null || index < 0 || index >= WorldBossManager.ListGuildPHBDamage.Count) return;

        SUIShiJieBossPHItem item = go.GetComponent<SUIShiJieBossPHItem>();
        if (item == null) return;

        item.InitGuildPHBDamage(WorldBossManager.ListGuildPHBDamage[index], index + 1);
    }

    /// <summary>
    /// Decrements the countdown by frame time and shows whole seconds, truncated. The callback
    /// fires on the one frame the value crosses to zero or below. After that the outer check stops
    /// all ticking. For example, with 0.01 s left and a 0.016 s frame, the value becomes -0.006 and
    /// the callback runs.
    /// </summary>
    private void TickRemainTimes(ref double second, UILabel label, Action actionTimeIsUp = null)
    {
        if (second > 0)
        {
            second -= UnityEngine.Time.deltaTime;
            if (second > 0)
            {
                label.text = SUITool.GetTimeString((long)second);
            }
            else if (actionTimeIsUp != null)
            {
                actionTimeIsUp();
            }
        }
    }

    /// <summary>
    /// Counts down only under one hour, prefixing a fixed text to the time. At one hour or more,
    /// the value is not decremented and a one-time text showing the open hour, such as "20:00", is
    /// written. In that case the live countdown begins only after a later Init computes less than
    /// 3600 s.
    /// </summary>
    private void TickRestartRemainTimes(ref double second, UILabel label, Action actionTimeIsUp = null)
    {
        if (second > 0)
        {
            if (second < 3600)
            {
                second -= UnityEngine.Time.deltaTime;
                if (second > 0)
                {
                    label.text = NameManager.FindNameById(70326) + SUITool.GetTimeString((long)second);
                }
                else if (actionTimeIsUp != null)
                {
                    actionTimeIsUp();
                }
            }
            else
            {
                if (_isAlreadySetRestartDesc) return;
                _isAlreadySetRestartDesc = true;
                label.text = string.Format(NameManager.FindNameById(70386), _paramOpenHour + ":00");
            }
            
        }
    }

    #endregion

    #region 主界面内部按钮事件

    /// <summary>
    /// Order of checks: a boss at zero HP for the current config blocks the challenge. A running
    /// cooldown offers to pay to clear it. Otherwise the fight setup is opened.
    /// </summary>
    private void UIButton_btnChallenge_Clicked(GameObject go)
    {
        WorldBossConfig worldConfig = ConfigHelper.GetWorldBossWithTime(ServerTime.CurentServerTime);
        ShiJieBoss d;
        if (worldConfig != null &&
            WorldBossManager.DicWorldBoss.TryGetValue(worldConfig.ID, out d) &&
            d.BossCurHP <= 0)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70371), SUIAnchorType.Center);
            return;
        }

        if (_challengeRemainSecond > 0)
        {
            var yuanbao = WorldBossManager.GetYuanbaoForClearChallengeTime();
            SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(70370), yuanbao), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053),
                () =>
                {
                    // The balance is checked at confirm time, not when the dialog opens. A short
                    // balance shows the top-up dialog instead of sending.
                    if (PawnManager.MainPlayer.YuanBao.Count < yuanbao)
                    {
                        SUIMessageBox.ShowYuanBaoOKCancel();
                        return;
                    }
                    ShiJieBossFightCDClean_C2S.Send();
                }, null);
        }
        else
        {
            // These shared statics configure the selection panel for this fight type. Setting
            // BackClickPanel and EnableHidePanel lets the selection panel return to this panel.
            PawnManager.MainPlayer.m_FightType = EFightType.WorldBoss;
            PlayerPawnDef.MaxFightPlayerNum = PlayerPawnDef.MaxFightFubenPlayerNum;
            SUIFightSelectPanel.MaxSelectPawnNumer = PlayerPawnDef.MaxFightPlayerNum;
            SUIFightSelectPanel.BackClickPanel = this;
            EnableHidePanel = this;
            SUIManager.Instance.ShowUIPanel<SUIFightSelectPanel>();
        }
    }

    /// <summary>
    /// Refuses when the last known HP is zero or less, or while the personal buff cooldown runs.
    /// Otherwise it confirms the configured cost and checks the balance before sending the buy
    /// request.
    /// </summary>
    private void UIButton_btnBuyPersonalBuff_Clicked(GameObject go)
    {
        if (_curWorldBossHP <= 0)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70425), SUIAnchorType.Center);
            return;
        }

        if (_buyPersonalBuffRemainSecond > 0)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70369), SUIAnchorType.Center);
            return;
        }

        var yuanbao = ((int)ConfigHelper.GetCommonConfigValue(CommonConfig.WorldBossBuyPersonalBuffCostYuanbao));

        SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(70374), yuanbao), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053),
             () =>
             {
                 if (PawnManager.MainPlayer.YuanBao.Count < yuanbao)
                 {
                     SUIMessageBox.ShowYuanBaoOKCancel();
                     return;
                 }
                 ShiJieBossBuffBuySelf_C2S.Send();
             }, null);
    }

    /// <summary>
    /// Same flow as the personal buff, using the guild cooldown, the guild cost and the guild buy
    /// request.
    /// </summary>
    private void UIButton_btnBuyGuildBuff_Clicked(GameObject go)
    {
        if (_curWorldBossHP <= 0)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70425), SUIAnchorType.Center);
            return;
        }

        if (_buyGuildBuffRemainSecond > 0)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70369), SUIAnchorType.Center);
            return;
        }

        var yuanbao = ((int)ConfigHelper.GetCommonConfigValue(CommonConfig.WorldBossBuyGuildBuffCostYuanbao));

        SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(70374), yuanbao), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053),
           () =>
           {
               if (PawnManager.MainPlayer.YuanBao.Count < yuanbao)
               {
                   SUIMessageBox.ShowYuanBaoOKCancel();
                   return;
               }
               ShiJieBossBuffBuyGuild_C2S.Send();
           }, null);
    }

    /// <summary>
    /// Opens the help panel with this panel as its owner.
    /// </summary>
    private void UIButton_BtnShuoMing_Clicked(GameObject go)
    {
        SUIShuoMing.ShowShuoMing(this);
    }

    #endregion

    #region 排行榜界面按钮事件

    /// <summary>
    /// Hides the PHB overlay without touching the grid contents.
    /// </summary>
    private void UIButton_BtnCloseForPHB_Clicked(GameObject go)
    {
        UnityEngine_Transform_trPHB.SetActiveByNGUITools(false);
    }

    #endregion

    #region 主界面按钮事件

    /// <summary>
    /// If the boss for the current config differs from BossID, the world boss NPC model is removed
    /// and NPC 829 is created before the panel closes. With no config, it just closes.
    /// </summary>
    private void UIButton_BtnClose_Clicked(GameObject go)
    {
        WorldBossConfig worldConfig = ConfigHelper.GetWorldBossWithTime(ServerTime.CurentServerTime);
        if (worldConfig != null && BossID != worldConfig.PawnInfoID)
        {
            PawnManager.Instance.RemoveNPCModel(ENPCFucType.ENPCFT_WorldBoss);

            //刷一个新的
            NPCManager.CreateNPC(829);
            
        }
        this.ClosePanel();
    }

    private void UIButton_BtnZhanKuang_Clicked(GameObject go)
    {
        // The overlay is activated before RefreshPHB, so the grid initialises while visible, using
        // whichever list the toggles last selected.
        UnityEngine_Transform_trPHB.SetActiveByNGUITools(true);
        RefreshPHB();
    }

    #endregion

    #region 排行榜内部按钮事件

    /// <summary>
    /// Switches to the personal list and rebinds the grid immediately.
    /// </summary>
    private void UIToggle_btnPHBPersonal_Clicked(GameObject go)
    {
        _isShowPersonalPHB = true;
        RefreshPHB();
    }
    /// <summary>
    /// Switches to the guild list and rebinds the grid immediately.
    /// </summary>
    private void UIToggle_btnPHBGuild_Clicked(GameObject go)
    {
        _isShowPersonalPHB = false;
        RefreshPHB();
    }

    #endregion

    #endregion

    #region Ty生成的代码时最好不要改变Ty生成的代码，最好只添加代码。否则要改变生成脚本代码，可能会被冲掉。

    #region Components

    /// <summary>
    /// Widget references, all filled by TyGetComponents in Awake. Their child paths must match the
    /// panel prefab's hierarchy.
    /// </summary>
    private UnityEngine.Transform UnityEngine_Transform_trWorldBossPrepare;
    private UILabel UILabel_lblNameDamageFirst;
    private UILabel UILabel_lblNameDamageSecond;
    private UILabel UILabel_lblNameDamageThird;
    private UILabel UILabel_lblNameLastKill;
    private UILabel UILabel_lblLastDamage;
    private UILabel UILabel_lblBossName;
    private UILabel UILabel_lblBossInfo;
    private UILabel UILabel_lblRestartTime;
    private UIButton UIButton_BtnClose;
    private UIButton UIButton_BtnShuoMing;
    private UIButton UIButton_BtnZhanKuang;
    private UILabel UILabel_lblPHBName;
    private UnityEngine.Transform UnityEngine_Transform_trWorldBossFight;
    private UISlider UISlider_sliderBossHP;
    private UILabel UILabel_lblBossHp;
    private UILabel UILabel_lblFightRemainTime;
    private UIButton UIButton_btnChallenge;
    private UILabel UILabel_lblChallengeYuanbao;
    private UILabel UILabel_lblChallengeRemainTime;
    private UIButton UIButton_btnBuyGuildBuff;
    private UILabel UILabel_lblGuildBuffYuanbao;
    private UILabel UILabel_lblGuildBuffRemainTime;
    private UIButton UIButton_btnBuyPersonalBuff;
    private UILabel UILabel_lblPersonalBuffYuanbao;
    private UILabel UILabel_lblPersonalBuffRemainTime;
    private UILabel UILabel_lblDamageAddInfo;
    private UILabel UILabel_lblFightTimes;
    private UILabel UILabel_lblDamageStatistic;
    private UILabel UILabel_lblAttackBonus;
    private UILabel UILabel_lblWorldPaiming;
    private UILabel UILabel_lblGuildPaiming;
    private UILabel UILabel_lblGuildDamage;
    private UnityEngine.Transform UnityEngine_Transform_trPHB;
    private UIButton UIButton_BtnCloseForPHB;
    private UIScrollView UIScrollView_scrollViewPHB;
    private CustomGrid CustomGrid__customGridPHB;
    private UIToggle UIToggle_btnPHBGuild;
    private UIToggle UIToggle_btnPHBPersonal;
    private UILabel UILabel_lblPaimingInfo;
    private UITexture UITexture_CatchTexture;

    #endregion

    #region Get Components

    /// <summary>
    /// Looks up each widget by its path under this panel. Renaming or moving a child in the prefab
    /// requires updating the matching path string here.
    /// </summary>
    private void TyGetComponents()
    {
        this.UnityEngine_Transform_trWorldBossPrepare = UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/Nomal");
        this.UILabel_lblNameDamageFirst = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Nomal/ShangYiLun/name1");
        this.UILabel_lblNameDamageSecond = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Nomal/ShangYiLun/name2");
        this.UILabel_lblNameDamageThird = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Nomal/ShangYiLun/name3");
        this.UILabel_lblNameLastKill = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Nomal/ShangYiLun/name4");
        this.UILabel_lblLastDamage = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Nomal/ShangYiLun/damage");
        this.UILabel_lblBossName = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Nomal/BossName");
        this.UILabel_lblBossInfo = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Nomal/BossInfo");
        this.UILabel_lblRestartTime = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Nomal/RestStartTime");
        this.UIButton_BtnClose = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnClose");
        this.UIButton_BtnShuoMing = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnShuoMing");
        this.UIButton_BtnZhanKuang = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnZhanKuang");
        this.UILabel_lblPHBName = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/BtnZhanKuang/Label");
        this.UnityEngine_Transform_trWorldBossFight = UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/Fight");
        this.UISlider_sliderBossHP = UnityExtention.GetComponentInChilds<UISlider>(this, "bg/Fight/ProgressBossHP");
        this.UILabel_lblBossHp = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Fight/BossHP");
        this.UILabel_lblFightRemainTime = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Fight/RestOverTime");
        this.UIButton_btnChallenge = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/Fight/BtnTiaoZhan");
        this.UILabel_lblChallengeYuanbao = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Fight/BtnTiaoZhan/CDYuanBao");
        this.UILabel_lblChallengeRemainTime = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Fight/BtnTiaoZhan/CDTiaoZhan");
        this.UIButton_btnBuyGuildBuff = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/Fight/BtnGHBuff");
        this.UILabel_lblGuildBuffYuanbao = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Fight/BtnGHBuff/GHBuffYuanBao");
        this.UILabel_lblGuildBuffRemainTime = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Fight/BtnGHBuff/CDGHBuff");
        this.UIButton_btnBuyPersonalBuff = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/Fight/BtnBuff");
        this.UILabel_lblPersonalBuffYuanbao = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Fight/BtnBuff/BuffYuanBao");
        this.UILabel_lblPersonalBuffRemainTime = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Fight/BtnBuff/CDBuff");
        this.UILabel_lblDamageAddInfo = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Fight/BtnBuff/DamAddInfo");
        this.UILabel_lblFightTimes = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Fight/PlayerInfo/CiShu");
        this.UILabel_lblDamageStatistic = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Fight/PlayerInfo/hanghai");
        this.UILabel_lblAttackBonus = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Fight/PlayerInfo/jiacheng");
        this.UILabel_lblWorldPaiming = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Fight/PlayerInfo/paiming");
        this.UILabel_lblGuildPaiming = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Fight/PlayerInfo/BGGuild/GHpaiming");
        this.UILabel_lblGuildDamage = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Fight/PlayerInfo/BGGuild/GHDamage");
        this.UnityEngine_Transform_trPHB = UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/TC_PHB");
        this.UIButton_BtnCloseForPHB = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/TC_PHB/BtnClose");
        this.UIScrollView_scrollViewPHB = UnityExtention.GetComponentInChilds<UIScrollView>(this, "bg/TC_PHB/ScrollView");
        this.CustomGrid__customGridPHB = UnityExtention.GetComponentInChilds<CustomGrid>(this, "bg/TC_PHB/ScrollView/Grid");
        this.UIToggle_btnPHBGuild = UnityExtention.GetComponentInChilds<UIToggle>(this, "bg/TC_PHB/BtnGH");
        this.UIToggle_btnPHBPersonal = UnityExtention.GetComponentInChilds<UIToggle>(this, "bg/TC_PHB/BtnGR");
        this.UILabel_lblPaimingInfo = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/TC_PHB/PMInfo");
        this.UITexture_CatchTexture = UnityExtention.GetComponentInChilds<UITexture>(this, "bg/Xingxiang3D/CatchTexture");
    }

    #endregion

    #region Destroy Components

    /// <summary>
    /// Clears every widget reference set in TyGetComponents, field for field.
    /// </summary>
    private void OnDestroyComponents() {
        this.UnityEngine_Transform_trWorldBossPrepare = null;
        this.UILabel_lblNameDamageFirst = null;
        this.UILabel_lblNameDamageSecond = null;
        this.UILabel_lblNameDamageThird = null;
        this.UILabel_lblNameLastKill = null;
        this.UILabel_lblLastDamage = null;
        this.UILabel_lblBossName = null;
        this.UILabel_lblBossInfo = null;
        this.UILabel_lblRestartTime = null;
        this.UIButton_BtnClose = null;
        this.UIButton_BtnShuoMing = null;
        this.UIButton_BtnZhanKuang = null;
        this.UILabel_lblPHBName = null;
        this.UnityEngine_Transform_trWorldBossFight = null;
        this.UISlider_sliderBossHP = null;
        this.UILabel_lblBossHp = null;
        this.UILabel_lblFightRemainTime = null;
        this.UIButton_btnChallenge = null;
        this.UILabel_lblChallengeYuanbao = null;
        this.UILabel_lblChallengeRemainTime = null;
        this.UIButton_btnBuyGuildBuff = null;
        this.UILabel_lblGuildBuffYuanbao = null;
        this.UILabel_lblGuildBuffRemainTime = null;
        this.UIButton_btnBuyPersonalBuff = null;
        this.UILabel_lblPersonalBuffYuanbao = null;
        this.UILabel_lblPersonalBuffRemainTime = null;
        this.UILabel_lblDamageAddInfo = null;
        this.UILabel_lblFightTimes = null;
        this.UILabel_lblDamageStatistic = null;
        this.UILabel_lblAttackBonus = null;
        this.UILabel_lblWorldPaiming = null;
        this.UILabel_lblGuildPaiming = null;
        this.UILabel_lblGuildDamage = null;
        this.UnityEngine_Transform_trPHB = null;
        this.UIButton_BtnCloseForPHB = null;
        this.UIScrollView_scrollViewPHB = null;
        this.CustomGrid__customGridPHB = null;
        this.UIToggle_btnPHBGuild = null;
        this.UIToggle_btnPHBPersonal = null;
        this.UILabel_lblPaimingInfo = null;
        this.UITexture_CatchTexture = null;
    }

    #endregion

    #endregion
}
