/*
 * Shows a guild auction panel: the current top bid, this guild's own bid, the next price to offer,
 * and countdowns to the bid close hour and the implement hour. Awake reads the configured hours,
 * asks the server for the bid ranking and fills the labels from GuildManager's cached data through
 * Init. Init runs again on every GuildBidRank_Refresh event, and Update counts the two timers down
 * each frame. A bid click runs the IsCanBid checks, asks for confirmation, and then sends the
 * price shown in the next-price label.
 */
using System.Linq;
using System;
using UnityEngine;
using Ty;
using ixtador;
using TyGame;

[Panel("UIJingJia")]
public class SUIGuildBidPanel : SUIPanelMobile
{
    public static SUIGuildBidPanel Instance { get; private set; }

    /// <summary>
    /// Panel to show again when this one closes; read by the close handler.
    /// </summary>
    public static SUIPanelMobile PanelComeFrom { get; set; }

    /// <summary>
    /// Top-ranked bid (GuildRank 0), or null when the list has none; refreshed by Init.
    /// </summary>
    private GuildBidInfo _currentGuildBidInfo;
    private GuildBidInfo _myGuildBidInfo;

    /// <summary>
    /// These three values are compared with ServerTime's Hour, so they act as hours of the day.
    /// </summary>
    private int _guildBidStartTime;
    private int _guildBidEndTime;
    private int _guildBidImplementTime;

    /// <summary>
    /// Seconds left until the end hour and the implement hour; Init sets them and Update lowers
    /// them by Time.deltaTime.
    /// </summary>
    float _tickEndTime;
    float _tickImplementTime;

    [TyComponent("bg/BtnClose")]
    UIButton UIButton_btnClose;

    [TyComponent("bg/bg2/MuQianZuiGao")]
    UILabel UILabel_lblCurrentBidPrice;

    [TyComponent("bg/bg2/WoDeGongHui")]
    UILabel UILabel_lblMyBidPrice; //我的价格

    [TyComponent("bg/bg2/time1")]
    UILabel UILabel_lblBidEndTime;

    [TyComponent("bg/bg2/time2")]
    UILabel UILabel_lblBidImplementTime;

    [TyComponent("bg/bg2/open")]
    UILabel UILabel_lblGuildBidStatus;

    [TyComponent("bg/BtnGuiZe")]
    UIButton UIButton_btnGuizeShuoming; //拍卖规则

    [TyComponent("bg/bg3/Input/Label")]
    UILabel UILabel_lblNextsBidPrice;

    [TyComponent("bg/bg3/BtnJiaoJia")]
    UIButton UIButton_btnBid;

    [TyComponent("bg/bg3/BtnJiaoJia/Background")]
    UISprite UISprite_jiaojiaBG;

    [TyComponent("bg/bg3/BtnJiaoJia/Label")]
    UILabel UILabel_jiaojiaLabel;
    
    protected override void Awake()
    {
        base.Awake();
        // Binds the tagged fields, so it must run before the handlers are attached and before Init
        // reads any label or sprite.
        this.TyGetComponents();
        this.UIButton_btnBid.Clicked += this.UIButton_btnBid_Clicked;
        this.UIButton_btnClose.Clicked += this.UIButton_btnClose_Clicked;
        this.UIButton_btnGuizeShuoming.Clicked += this.UIButton_btnGuizeShuoming_Clicked;
        _guildBidImplementTime = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.GuildBidImplementTime);
        _guildBidStartTime = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.GuildBidStartTime);
        _guildBidEndTime = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.GuildBidEndTime);
        EventManager.Subscribe(SCEvent.GuildBidRank_Refresh, HandleGuildBidRank_Refresh);
        // Init fills the panel at once from whatever data GuildManager already caches; the
        // server's reply fills it again through the refresh subscription above.
        RequestBidRank_C2S.Send();
        this.Init();
    }

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();

        _tickImplementTime -= Time.deltaTime;
        _tickEndTime -= Time.deltaTime;

        // Once a countdown reaches zero or below, the label falls back to the configured hour
        // joined with text 70068.
        if (_tickEndTime > 0)
        {
            UILabel_lblBidEndTime.text = SUITool.GetTimeString((long)_tickEndTime);
        }
        else
        {
            UILabel_lblBidEndTime.text = _guildBidEndTime + NameManager.FindNameById(70068);
        }

        if (_tickImplementTime > 0)
        {
            UILabel_lblBidImplementTime.text = SUITool.GetTimeString((long)_tickImplementTime);
        }
        else
        {
            UILabel_lblBidImplementTime.text = _guildBidImplementTime + NameManager.FindNameById(70068);
        }
    }

    protected override void OnDestroy()
    {
        // Dropping the subscription stops the refresh event from running Init on a destroyed
        // panel.
        EventManager.UnSubscribe(SCEvent.GuildBidRank_Refresh, HandleGuildBidRank_Refresh);
        this.UIButton_btnBid.Clicked -= this.UIButton_btnBid_Clicked;
        this.UIButton_btnClose.Clicked -= this.UIButton_btnClose_Clicked;
        this.UIButton_btnGuizeShuoming.Clicked -= this.UIButton_btnGuizeShuoming_Clicked;
        Instance = null;
        base.OnDestroy();
    }

    void HandleGuildBidRank_Refresh(params object[] args)
    {
        Init();
    }

    void Init()
    {
        // Resets the bid button to its normal look first, because a later refresh may find that
        // this guild no longer holds the top bid.
        UISprite_jiaojiaBG.SetNormalFormGray(0.2f);
        UILabel_jiaojiaLabel.gameObject.GetComponent<UIWidget>().color = SUIColor.pure_white;

        // FirstOrDefault yields null when no entry has rank 0, and the labels below then show "0".
        _currentGuildBidInfo = (from item in GuildManager.ListGuildBidInfo where item.GuildRank == 0 select item).FirstOrDefault();
        _myGuildBidInfo = GuildManager.CurrentGuildBidInfo;

        UILabel_lblBidEndTime.text = _guildBidEndTime.ToString() + NameManager.FindNameById(70068);
        UILabel_lblBidImplementTime.text = _guildBidImplementTime + NameManager.FindNameById(70068);

        UILabel_lblCurrentBidPrice.text = _currentGuildBidInfo == null ? "0" : _currentGuildBidInfo.MoneyAmount.ToString();
        UILabel_lblMyBidPrice.text = _myGuildBidInfo == null ? "0" : _myGuildBidInfo.MoneyAmount.ToString();

        // Next price is the top bid plus the configured step, or the start price when there is no
        // top bid or it is zero; e.g. top 500 with step 100 gives 600.
        if (_currentGuildBidInfo != null && _currentGuildBidInfo.MoneyAmount > 0)
        {
            UILabel_lblNextsBidPrice.text = (_currentGuildBidInfo.MoneyAmount + ConfigHelper.GetCommonConfigValue(CommonConfig.GuildBidDefaultAddPrice)).ToString();
        }
        else
        {
            UILabel_lblNextsBidPrice.text = ConfigHelper.GetCommonConfigValue(CommonConfig.GuildBidStartPrice).ToString();
        }

        // The window runs from the start hour up to, but not including, the end hour.
        if (ServerTime.CurentServerTime.Hour >= _guildBidStartTime && ServerTime.CurentServerTime.Hour < _guildBidEndTime)
        {
            UILabel_lblGuildBidStatus.text = NameManager.FindNameById(70035);

            // Seconds until the end hour today; e.g. at 14:30 with end hour 20 this gives 5.5
            // hours, 19800 seconds.
            if (_guildBidEndTime > ServerTime.CurentServerTime.Hour)
                _tickEndTime = (float)(new DateTime(ServerTime.CurentServerTime.Year, ServerTime.CurentServerTime.Month, ServerTime.CurentServerTime.Day, _guildBidEndTime, 0, 0) - ServerTime.CurentServerTime).TotalSeconds;
            else
                _tickEndTime = 0;
        }
        else
        {
            UILabel_lblGuildBidStatus.text = NameManager.FindNameById(70036);
            _tickEndTime = 0;
        }

        // If the implement hour has already been reached today, its countdown is set to zero and
        // Update shows the plain hour text.
        if (_guildBidImplementTime > ServerTime.CurentServerTime.Hour)
            _tickImplementTime = (float)(new DateTime(ServerTime.CurentServerTime.Year, ServerTime.CurentServerTime.Month, ServerTime.CurentServerTime.Day, _guildBidImplementTime, 0, 0) - ServerTime.CurentServerTime).TotalSeconds;
        else
            _tickImplementTime = 0;
        
        // Greys out the bid button when this guild already holds the top bid; IsCanBid blocks the
        // bid in that case too.
        if (_currentGuildBidInfo != null && _myGuildBidInfo != null && _currentGuildBidInfo.GuildInfo == _myGuildBidInfo.GuildInfo)
        {
            UISprite_jiaojiaBG.SetGray(0.2f);
            UILabel_jiaojiaLabel.gameObject.GetComponent<UIWidget>().color = SUIColor.grey;
        }
    }

    void UIButton_btnGuizeShuoming_Clicked(GameObject go)
    {
        SUIShuoMing.ShowShuoMing(this);
    }

    void UIButton_btnBid_Clicked(GameObject go)
    {
        // The request is sent only from the OK callback of the confirmation box, which shows the
        // price about to be offered.
        if (IsCanBid())
        {
            SUIMessageBox.ShowMessageBoxOKCancel(String.Format(NameManager.FindNameById(100001140), UILabel_lblNextsBidPrice.text),
                            NameManager.FindNameById(92002),
                            NameManager.FindNameById(92003),
                            () =>
                            {
                                BtnJiaoJiaClick();
                            }
                                );
        }
    }

    void BtnJiaoJiaClick()
    {
        // Sends the price from the label that Init filled in, so the offer always equals the
        // displayed next price.
        GuildBidRequest_C2S.Send(int.Parse(UILabel_lblNextsBidPrice.text));
    }

    /// <summary>
    /// Runs the checks in order and stops at the first one that fails, showing its tooltip and
    /// returning false.
    /// </summary>
    bool IsCanBid()
    {
        bool returnBool = true;
        if (ServerTime.CurentServerTime.Hour < _guildBidStartTime 
            || ServerTime.CurentServerTime.Hour >= _guildBidEndTime)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70129), SUIAnchorType.Center);
            return returnBool = false;
        }

        //没公会
        if (GuildManager.CurrentGuildInfo == null)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70211), SUIAnchorType.Center);
            return returnBool = false;
        }
        //如果当前公会已占领
        if (_currentGuildBidInfo != null && _myGuildBidInfo != null && _currentGuildBidInfo.GuildInfo == _myGuildBidInfo.GuildInfo)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100001141), SUIAnchorType.Center);
            return returnBool = false;
        }
        
        // The guild position of the player must carry the bid right.
        if (!GuildManager.IsCurrentGuildPositionHasRight(ixtador.GuildPostionRight.PositionBid))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70484), SUIAnchorType.Center);
            return returnBool = false;
        }

        // Both values come back from label text set by Init, so they are always plain integers,
        // with "0" when there is no top bid.
        int guildBidPrice = int.Parse(UILabel_lblNextsBidPrice.text);
        int currentBidPrice = int.Parse(UILabel_lblCurrentBidPrice.text);
        //竞价的钱小于最低竞价
        if(currentBidPrice == 0 
            && guildBidPrice < (int)ConfigHelper.GetCommonConfigValue(CommonConfig.GuildBidStartPrice))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70486), SUIAnchorType.Center);
            return returnBool = false;
        }

        //如果竞价当前竞价的钱数小于或等于当前价格
        if (guildBidPrice <= currentBidPrice)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100001139), SUIAnchorType.Center);
            return returnBool = false;
        }

        //如果竞价的钱数小于最低加价
        if (guildBidPrice - currentBidPrice < (int)ConfigHelper.GetCommonConfigValue(CommonConfig.GuildBidDefaultAddPrice))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(string.Format(NameManager.FindNameById(70485), (int)ConfigHelper.GetCommonConfigValue(CommonConfig.GuildBidDefaultAddPrice)), SUIAnchorType.Center);
            return returnBool = false;
        }

        //钻石不足
        if(PawnManager.MainPlayer.YuanBao.Count < guildBidPrice)
        {
            SUIMessageBox.ShowYuanBaoOKCancel();
            return returnBool = false;
        }

        return returnBool;
    }

    void UIButton_btnClose_Clicked(GameObject go)
    {
        // Brings back the panel this one was opened from, if one was recorded, before closing
        // itself.
        if (PanelComeFrom != null)
        {
            PanelComeFrom.ShowPanel();
        }
        ClosePanel();
    }
}
