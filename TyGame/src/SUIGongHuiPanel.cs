/*
 * Drives the guild hub panel: navigation buttons open other panels, and a progress bar shows
 * today's guild experience against a daily cap with three claimable reward tiers. Awake resolves
 * the child widgets, hooks the button clicks and three SCEvent refreshes, draws the bar from
 * cached GuildManager data and asks the server for guild info. Later refresh events redraw from
 * GuildManager state. OnDestroy removes every hook that Awake added and clears Instance. Static
 * fields pass state between this panel and the panels it opens or closes.
 */
using ixtador;
using System;
using UnityEngine;
using Ty;

[Panel("UIGHScene")]
public class SUIGongHuiPanel : SUIPanelMobile
{
    /// <summary>
    /// Panel to show again when this one is closed with the close button. It is cleared right after
    /// use, so it is reshown only once.
    /// </summary>
    public static SUIPanelMobile NeedCloseShowPanel = null;

    /// <summary>
    /// Set to true before the ranking panel opens, and before the guild dungeon panel opens when it
    /// is allowed to. Nothing in this class sets it back to false.
    /// </summary>
    public static bool tiaozhuan = false;
    /// <summary>
    /// Assigned in Awake and set to null in OnDestroy, so it is null while no instance of this
    /// panel is alive.
    /// </summary>
    public static SUIGongHuiPanel Instance
    {
        get;
        private set;
    }
    //大厅
    private UIButton UIButton_BtnDaTing;
    //祭祀
    private UIButton UIButton_BtnJiSi;
    //副本
    private UIButton UIButton_BtnFuBen;
    //商店
    private UIButton UIButton_BtnShangDian;
    //排行榜
    private UIButton UIButton_BtnPaiHangBang;
    //关闭
    private UIButton UIButton_BtnClose;
    //聊天
    private UIButton UIButton_BtnLiaoTian;

    //进度条：
    private UISlider UISlider_sliderGuildExpReward;
    /// <summary>
    /// Each tier has a container that is shown once its threshold is reached, an "open" sprite that
    /// is shown once the tier is claimed, and a button that requests the claim. The thresholds are
    /// 0.2, 0.5 and 1 of the daily cap.
    /// </summary>
    private Transform UnityEngine_Transform_trGuildExpRewardFirst;
    private UISprite UISprite_spriteGuildExpRewardOpenFirst;
    private UIButton UIButton_btnGuildExpRewardFirst;
    private Transform UnityEngine_Transform_trGuildExpRewardSecond;
    private UISprite UISprite_spriteGuildExpRewardOpenSecond;
    private UIButton UIButton_btnGuildExpRewardSecond;
    private Transform UnityEngine_Transform_trGuildExpRewardThird;
    private UISprite UISprite_spriteGuildExpRewardOpenThird;
    private UIButton UIButton_btnGuildExpRewardThird;
    private UILabel UILabel_lblGuildExp;


    /// <summary>
    /// Badge shown while GuildManager holds at least one pending join request.
    /// </summary>
    private Transform UnityEngine_Transform_Tips_JoinGH;
    protected override void Awake()
    {
        base.Awake();

        // Must run before the Clicked hooks below, because the widget fields stay null until it
        // resolves them.
        this.TyGetComponents();

        Instance = this;

        UIButton_BtnDaTing.Clicked += UIButton_BtnDaTing_Clicked;
        UIButton_BtnJiSi.Clicked += UIButton_BtnJiSi_Clicked;
        UIButton_BtnFuBen.Clicked += UIButton_BtnFuBen_Clicked;
        UIButton_BtnShangDian.Clicked += UIButton_BtnShangDian_Clicked;
        UIButton_BtnPaiHangBang.Clicked += UIButton_BtnPaiHangBang_Clicked;
        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
        UIButton_BtnLiaoTian.Clicked += UIButton_BtnLiaoTian_Clicked;

        UIButton_btnGuildExpRewardFirst.Clicked += UIButton_btnGuildExpRewardFirst_Clicked;
        UIButton_btnGuildExpRewardSecond.Clicked += UIButton_btnGuildExpRewardSecond_Clicked;
        UIButton_btnGuildExpRewardThird.Clicked += UIButton_btnGuildExpRewardThird_Clicked;


        // Draws the bar from the data already cached, then requests fresh guild info. A later
        // GuildInfo_Refresh event redraws the bar through HandleGuildInfo_Refresh.
        InitGuildExpReward();
        ixtador.RequestGuildInfo_C2S.Send();

        EventManager.Subscribe(SCEvent.GuildExpReward_Refresh, HandleGuildExpReward_Refresh);
        EventManager.Subscribe(SCEvent.GuildInfo_Refresh, HandleGuildInfo_Refresh);
        EventManager.Subscribe(SCEvent.GuildJoin_Refresh, HandleGuildJoin_Refresh);

        // If the request dictionary is null, the badge keeps whatever active state the prefab gave
        // it.
        if (GuildManager.DicGuildJoinRequests != null)
        {
            UnityEngine_Transform_Tips_JoinGH.SetActiveByNGUITools(GuildManager.DicGuildJoinRequests.Count > 0);
        }
    }


    protected override void Start()
    {
        base.Start();
    }

    protected override void OnDestroy()
    {
        UIButton_BtnDaTing.Clicked -= UIButton_BtnDaTing_Clicked;
        UIButton_BtnJiSi.Clicked -= UIButton_BtnJiSi_Clicked;
        UIButton_BtnFuBen.Clicked -= UIButton_BtnFuBen_Clicked;
        UIButton_BtnShangDian.Clicked -= UIButton_BtnShangDian_Clicked;
        UIButton_BtnPaiHangBang.Clicked -= UIButton_BtnPaiHangBang_Clicked;
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        UIButton_BtnLiaoTian.Clicked -= UIButton_BtnLiaoTian_Clicked;
       
        UIButton_btnGuildExpRewardFirst.Clicked -= UIButton_btnGuildExpRewardFirst_Clicked;
        UIButton_btnGuildExpRewardSecond.Clicked -= UIButton_btnGuildExpRewardSecond_Clicked;
        UIButton_btnGuildExpRewardThird.Clicked -= UIButton_btnGuildExpRewardThird_Clicked;

        EventManager.UnSubscribe(SCEvent.GuildExpReward_Refresh, HandleGuildExpReward_Refresh);
        EventManager.UnSubscribe(SCEvent.GuildInfo_Refresh, HandleGuildInfo_Refresh);
        EventManager.UnSubscribe(SCEvent.GuildJoin_Refresh, HandleGuildJoin_Refresh);

        // Cleared before base.OnDestroy, so static callers no longer reach a panel that is being
        // torn down.
        Instance = null;
        base.OnDestroy();
    }
    private void HandleGuildInfo_Refresh(object[] args)
    {
        InitGuildExpReward();
    }
    private void HandleGuildExpReward_Refresh(object[] args)
    {
        InitGuildExpReward();
    }

    private void HandleGuildJoin_Refresh(object[] args)
    {
        if (GuildManager.DicGuildJoinRequests != null)
        {
            UnityEngine_Transform_Tips_JoinGH.SetActiveByNGUITools(GuildManager.DicGuildJoinRequests.Count > 0);
        }
    }

    private void InitGuildExpReward()
    {
        // Fraction of the daily cap reached today. It is not clamped here, so the same value
        // drives the slider and all three tier checks. For example, a value of 0.6 shows tiers one
        // and two but not three.
        float percent = GuildManager.CurrentGuildInfo.TodayGuildExp / ConfigHelper.GetCommonConfigValue(CommonConfig.GuildExpMaxPerDay);
        UISlider_sliderGuildExpReward.value = percent;
        // Shows the raw figures, such as "today/cap", rather than the fraction.
        UILabel_lblGuildExp.text = GuildManager.CurrentGuildInfo.TodayGuildExp + "/" + ConfigHelper.GetCommonConfigValue(CommonConfig.GuildExpMaxPerDay);

        // These thresholds must match the checks in the three tier button handlers. Otherwise a
        // visible button could send nothing, or a hidden tier could be claimed.
        UnityEngine_Transform_trGuildExpRewardFirst.SetActiveByNGUITools(percent >= 0.2f);
        UnityEngine_Transform_trGuildExpRewardSecond.SetActiveByNGUITools(percent >= 0.5f);
        UnityEngine_Transform_trGuildExpRewardThird.SetActiveByNGUITools(percent >= 1);

        // Claimed state comes only from GuildManager.ListGuildExpReward, so a tier can be reached
        // but still unclaimed. In that case the container is shown and the "open" sprite stays
        // hidden.
        UISprite_spriteGuildExpRewardOpenFirst.SetActiveByNGUITools(GuildManager.ListGuildExpReward.Contains(GuildExpRewardType.TwentyPercentReward));
        UISprite_spriteGuildExpRewardOpenSecond.SetActiveByNGUITools(GuildManager.ListGuildExpReward.Contains(GuildExpRewardType.FiftyPercentReward));
        UISprite_spriteGuildExpRewardOpenThird.SetActiveByNGUITools(GuildManager.ListGuildExpReward.Contains(GuildExpRewardType.HundredPercentReward));
    }

    /// <summary>
    /// Recomputes the fraction instead of relying on the container being visible, and sends the
    /// claim only when at least 0.2 of the cap is reached. It does not consult ListGuildExpReward.
    /// The claimed state only updates when GuildExpReward_Refresh triggers a redraw.
    /// </summary>
    private void UIButton_btnGuildExpRewardFirst_Clicked(GameObject go)
    {
        float percent = GuildManager.CurrentGuildInfo.TodayGuildExp / ConfigHelper.GetCommonConfigValue(CommonConfig.GuildExpMaxPerDay);

        if (percent >= 0.2f)
        {
            GuildRequestExpReward_C2S.Send(GuildExpRewardType.TwentyPercentReward);
        }
    }
    /// <summary>
    /// Same as the first tier, but the threshold is 0.5.
    /// </summary>
    private void UIButton_btnGuildExpRewardSecond_Clicked(GameObject go)
    {
        float percent = GuildManager.CurrentGuildInfo.TodayGuildExp / ConfigHelper.GetCommonConfigValue(CommonConfig.GuildExpMaxPerDay);

        if (percent >= 0.5f)
            GuildRequestExpReward_C2S.Send(GuildExpRewardType.FiftyPercentReward);
    }
    /// <summary>
    /// Same as the first tier, but the threshold is the full cap, a fraction of 1 or more.
    /// </summary>
    private void UIButton_btnGuildExpRewardThird_Clicked(GameObject go)
    {
        float percent = GuildManager.CurrentGuildInfo.TodayGuildExp / ConfigHelper.GetCommonConfigValue(CommonConfig.GuildExpMaxPerDay);

        if (percent >= 1)
            GuildRequestExpReward_C2S.Send(GuildExpRewardType.HundredPercentReward);
    }
    private void UIButton_BtnLiaoTian_Clicked(GameObject go)
    {
    }

    /// <summary>
    /// Shows the stored panel first, then closes this one. The static field is cleared, so a later
    /// close does not show the same panel again.
    /// </summary>
    private void UIButton_BtnClose_Clicked(GameObject go)
    {
        if (NeedCloseShowPanel != null)
        {
            NeedCloseShowPanel.ShowPanel();
            NeedCloseShowPanel = null;
        }
        this.ClosePanel();
    }

    /// <summary>
    /// The ranking panel's static fields are set before ShowUIPanel so that they are already in
    /// place when that panel opens. This selects the guild contribution ranking.
    /// </summary>
    private void UIButton_BtnPaiHangBang_Clicked(GameObject go)
    {
        tiaozhuan = true;       

        SUIPaiHangBangPanel._kaiqigonghuiPH = true;
        SUIPaiHangBangPanel.CurShowPHBID = Paihangbang.Guild_Gongxian;
        SUIManager.Instance.ShowUIPanel(typeof(SUIPaiHangBangPanel));
    }

    /// <summary>
    /// The shop type must be set before the shop panel is shown.
    /// </summary>
    private void UIButton_BtnShangDian_Clicked(GameObject go)
    {
        SUIShangrenPanel.ShowShangrenType = ShopType.Gongxian;
        SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
    }

    /// <summary>
    /// Opens the guild dungeon panel only if SUIManager reports that it can be opened. tiaozhuan is
    /// set only in that case, so a refused open leaves it unchanged.
    /// </summary>
    private void UIButton_BtnFuBen_Clicked(GameObject go)
    {
        if (SUIManager.Instance.CheckPanelCanOpen<SUIGongHuiFuBenPanel>())
        {
            tiaozhuan = true;
            SUIManager.Instance.ShowUIPanel<SUIGongHuiFuBenPanel>();
        }
    }

    /// <summary>
    /// Opens SUIGuildPanel with _iskaiqijisi set to true. The hall button opens the same panel with
    /// the flag set to false. The button behind this handler is found at the node "bg/BtnJiTan".
    /// </summary>
    private void UIButton_BtnJiSi_Clicked(GameObject go)
    {
        SUIGuildPanel._iskaiqijisi = true;
        SUIManager.Instance.ShowUIPanel<SUIGuildPanel>();
    }

    /// <summary>
    /// The flag is set explicitly to false, so a value left over from the other button does not
    /// carry into this open.
    /// </summary>
    private void UIButton_BtnDaTing_Clicked(GameObject go)
    {
        SUIGuildPanel._iskaiqijisi = false;
        SUIManager.Instance.ShowUIPanel(typeof(SUIGuildPanel));
    }

#region Robot AutoCreate，don't edit this region manually.
    //!Robot AutoCreate,don't edit this line.
    private void TyGetComponents()
    {
        // Paths are relative to this panel's hierarchy. Renaming or moving a prefab node leaves
        // the matching field unresolved, and Awake then dereferences it.
        UIButton_BtnDaTing = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnDaTing");
        UIButton_BtnJiSi = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnJiTan");
        UIButton_BtnFuBen = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnFuBen");
        UIButton_BtnShangDian = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnShangDian");
        UIButton_BtnPaiHangBang = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnPaiHangBang");
        UIButton_BtnClose = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnClose");
        UIButton_BtnLiaoTian = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnLiaoTian");
        UISlider_sliderGuildExpReward = UnityExtention.GetComponentInChilds<UISlider>(this, "bg/Progress Bar");
        UnityEngine_Transform_trGuildExpRewardFirst = UnityExtention.GetComponentInChilds<Transform>(this, "bg/Progress Bar/1");
        UISprite_spriteGuildExpRewardOpenFirst = UnityExtention.GetComponentInChilds<UISprite>(this, "bg/Progress Bar/1/open");
        UIButton_btnGuildExpRewardFirst = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/Progress Bar/1/Button");
        UnityEngine_Transform_trGuildExpRewardSecond = UnityExtention.GetComponentInChilds<Transform>(this, "bg/Progress Bar/2");
        UISprite_spriteGuildExpRewardOpenSecond = UnityExtention.GetComponentInChilds<UISprite>(this, "bg/Progress Bar/2/open");
        UIButton_btnGuildExpRewardSecond = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/Progress Bar/2/Button");
        UnityEngine_Transform_trGuildExpRewardThird = UnityExtention.GetComponentInChilds<Transform>(this, "bg/Progress Bar/3");
        UISprite_spriteGuildExpRewardOpenThird = UnityExtention.GetComponentInChilds<UISprite>(this, "bg/Progress Bar/3/open");
        UIButton_btnGuildExpRewardThird = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/Progress Bar/3/Button");
        UILabel_lblGuildExp = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Progress Bar/exp");
        UnityEngine_Transform_Tips_JoinGH = UnityExtention.GetComponentInChilds<Transform>(this, "bg/Tips_JoinGH");
    }

    private void OnDestroyComponents()
    {
        UIButton_BtnDaTing = null;
        UIButton_BtnJiSi = null;
        UIButton_BtnFuBen = null;
        UIButton_BtnShangDian = null;
        UIButton_BtnPaiHangBang = null;
        UIButton_BtnClose = null;
        UIButton_BtnLiaoTian = null;
        UISlider_sliderGuildExpReward = null;
        UnityEngine_Transform_trGuildExpRewardFirst = null;
        UISprite_spriteGuildExpRewardOpenFirst = null;
        UIButton_btnGuildExpRewardFirst = null;
        UnityEngine_Transform_trGuildExpRewardSecond = null;
        UISprite_spriteGuildExpRewardOpenSecond = null;
        UIButton_btnGuildExpRewardSecond = null;
        UnityEngine_Transform_trGuildExpRewardThird = null;
        UISprite_spriteGuildExpRewardOpenThird = null;
        UIButton_btnGuildExpRewardThird = null;
        UILabel_lblGuildExp = null;
        UnityEngine_Transform_Tips_JoinGH = null;
    }
#endregion
}
