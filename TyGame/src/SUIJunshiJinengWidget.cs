/*
 * Displays one skill config as a widget: it looks up the player's matching skill and shows it as
 * locked, upgradable or at the level cap, and it sends enable and level-up requests to the server.
 * InitWidget stores the config and calls RefreshUI. RefreshUI picks one of three display states by
 * comparing the skill level with the player's cap. Each request first subscribes a one-shot
 * handler that removes itself and calls RefreshUI again: an event for enabling, a received message
 * for level-up. A static field remembers which widget holds the currently enabled skill, so the
 * previous holder can be redrawn when another widget takes over.
 */
using System;
using UnityEngine;
using TyGame;
using ixtador;

public class SUIJunshiJinengWidget : SGMonoBehaviour
{
    private Transform _trLevelMax;
    private Transform _trNeed;
    private Transform _trLevel;
    private UILabel _lblSkillName;
    private UILabel _lblSkillLevel;
    private UILabel _lblTongqianNum;
    private UILabel _lblTip;
    private UISprite _spriteSkillIcon;
    private UISprite _spriteSelect;
    private UIButton _btnLevelUp;
    private UIButton _btnSkillIcon;
    private UIButton _btnQiyong;
    private UILabel _lblQiyong;

    public ixtador.PawnSkillConfig PawnSKillConfig;

    public ixtador.JunshiJineng JunshiJineng;

    public Action<SUIJunshiJinengWidget> HandleSelect;

    /// <summary>
    /// Shared by all instances; it points at the last widget whose skill matched
    /// SkillManager.CurJunshiJineng when it refreshed.
    /// </summary>
    private static SUIJunshiJinengWidget CurQiyongWidget;

    private void Awake()
    {
        _lblSkillLevel = this.GetComp<UILabel>("bg/SkillLevel/LabelSkill");
        _lblTongqianNum = this.GetComp<UILabel>("bg/Need/TongQian/TongqianNum");
        _lblSkillName = this.GetComp<UILabel>("bg/SkillName");
        _lblTip = this.GetComp<UILabel>("bg/LblMsg");
        _spriteSkillIcon = this.GetComp<UISprite>("bg/BtnSkillIcon/SkillIcon");
        _spriteSelect = this.GetComp<UISprite>("bg/Serect");

        _btnLevelUp = this.GetComp<UIButton>("bg/BtnSkillLevelUp");
        _btnSkillIcon = this.GetComp<UIButton>("bg/BtnSkillIcon");

        _trNeed = transform.Find("bg/Need");
        _trLevel = transform.Find("bg/SkillLevel");
        _trLevelMax = transform.Find("bg/LevelMax");

        _btnQiyong = this.GetComp<UIButton>("bg/BtnOn");
        _lblQiyong = this.GetComp<UILabel>("bg/BtnOn/Label");

        _btnSkillIcon.Clicked += _btnSkillIcon_Clicked;
        _btnQiyong.Clicked += _btnQiyong_Clicked;
    }

    private void _btnQiyong_Clicked(GameObject go)
    {
        // Sends only when this config's ID differs from the player's enabled JunshiJinengId, so
        // clicking the widget of the already enabled skill does nothing.
        if (PawnSKillConfig != null && PawnManager.MainPlayer.UserInfo2.JunshiJinengId != PawnSKillConfig.ID)
        {
            // Subscribes before sending, so the refresh event that follows the request finds the
            // handler in place.
            SetJunshiJinengRefresh();
            ixtador.JunshiJinengQiyong_C2S.Send(PawnSKillConfig.ID);
        }
    }

    public void InitWidget(ixtador.PawnSkillConfig pawnSkill)
    {
        PawnSKillConfig = pawnSkill;
        RefreshUI();
    }

    private void RefreshUI()
    {
        // With no config, JunshiJineng is cleared and every child element keeps whatever it showed
        // before.
        if (PawnSKillConfig == null)
        {
            JunshiJineng = null;
            return;
        }

        JunshiJineng = SkillManager.GetJunshiJinengById(PawnSKillConfig.ID);

        _lblSkillName.text = NameManager.FindNameById(PawnSKillConfig.Name);
        _lblTip.text = NameManager.FindNameById(100000468);

        _spriteSkillIcon.spriteName = PawnSKillConfig.Image;

        if (JunshiJineng != null)
        {
            // When this widget holds the current skill and another widget held it before, the old
            // one redraws so its enable button reflects the change. Its own RefreshUI does not
            // recurse, because its skill no longer matches. This widget then takes the static
            // slot.
            if (SkillManager.CurJunshiJineng != null && JunshiJineng.ID == SkillManager.CurJunshiJineng.ID)
            {
                if (CurQiyongWidget != null && CurQiyongWidget != this)
                {
                    CurQiyongWidget.RefreshUI();
                }
                CurQiyongWidget = this;
            }
        }

        // Picks the state: no skill data means locked; a level below the player's cap means the
        // normal state; anything else means the max state. For example, level 4 with a cap of 10
        // goes to SetSkillNormal.
        if (JunshiJineng == null)//未开启
        {
            SetSkillWeiJiesuo();
            return;
        }
        else if (JunshiJineng.Level < PawnManager.MainPlayer.Juewei.JunShiJiNengDengJiShangWen)
        {
            SetSkillNormal();
        }
        else
        {
            SetSKillMax();
        }
    }

    private void SetSkillWeiJiesuo()
    {
        _btnQiyong.SetActiveByNGUITools(false);
        _trNeed.SetActiveByNGUITools(false);
        _trLevel.SetActiveByNGUITools(false);
        _trLevelMax.SetActiveByNGUITools(false);
        _btnLevelUp.SetActiveByNGUITools(false);
        _lblTip.SetActiveByNGUITools(true);
        
        _spriteSkillIcon.SetGray(0.2f);

        // Dropping the click handler here means the level-up button does nothing while the skill
        // is locked.
        _btnLevelUp.Clicked -= _btnLevelUp_Clicked;
    }

    private void SetSkillNormal()
    {
        _btnQiyong.SetActiveByNGUITools(true);
        _trNeed.SetActiveByNGUITools(false);
        _btnLevelUp.SetActiveByNGUITools(false);
        _lblTip.SetActiveByNGUITools(false);
        _trLevelMax.SetActiveByNGUITools(false);

        _spriteSkillIcon.SetNormalFormGray();

        _trLevel.SetActiveByNGUITools(true);
        _lblSkillLevel.text = JunshiJineng.Level + "/" + PawnManager.MainPlayer.Juewei.JunShiJiNengDengJiShangWen;
        // The PawnUpdateConfig row keyed by the current level gives the coin cost. If the row is
        // missing, the label shows "0".
        var payShengji = DataTemplate<ixtador.PawnUpdateConfig>.GetData(JunshiJineng.Level);
        _lblTongqianNum.text = payShengji != null ? payShengji.JunShiJiNengShengJiTongJian.ToString() : "0";
        // The cost label turns red when the player's Money.Count is below that cost.
        if (payShengji != null && PawnManager.MainPlayer.Money.Count < payShengji.JunShiJiNengShengJiTongJian)
        {
            _lblTongqianNum.color = Color.red;
        }

        // Removing before adding keeps exactly one subscription, however often RefreshUI runs.
        _btnLevelUp.Clicked -= _btnLevelUp_Clicked;
        _btnLevelUp.Clicked += _btnLevelUp_Clicked;

        // The enable button is clickable only while the player's enabled skill is a different one.
        // Its label switches between two name entries.
        if (PawnManager.MainPlayer.UserInfo2.JunshiJinengId != PawnSKillConfig.ID)
        {
            _lblQiyong.text = NameManager.FindNameById(100000469);
            _btnQiyong.isEnabled = true;
        }
        else
        {
            _lblQiyong.text = NameManager.FindNameById(100000470);
            _btnQiyong.isEnabled = false;
        }
    }

    private void SetSKillMax()
    {
        _btnQiyong.SetActiveByNGUITools(true);
        _trNeed.SetActiveByNGUITools(false);
        _btnLevelUp.SetActiveByNGUITools(false);
        _lblTip.SetActiveByNGUITools(false);

        _spriteSkillIcon.SetNormalFormGray();
        _trLevel.SetActiveByNGUITools(true);
        _trLevelMax.SetActiveByNGUITools(false);
        _lblSkillLevel.text = JunshiJineng.Level + "/" + PawnManager.MainPlayer.Juewei.JunShiJiNengDengJiShangWen.ToString();

        if (_btnLevelUp != null)
        {
            // In the max state the level-up click has no handler, so the button cannot send a
            // request.
            _btnLevelUp.Clicked -= _btnLevelUp_Clicked;
        }

        if (PawnManager.MainPlayer.UserInfo2.JunshiJinengId != PawnSKillConfig.ID)
        {
            _lblQiyong.text = NameManager.FindNameById(100000469);
            _btnQiyong.isEnabled = true;
        }
        else
        {
            _lblQiyong.text = NameManager.FindNameById(100000470);
            _btnQiyong.isEnabled = false;
        }
    }

    private void _btnLevelUp_Clicked(GameObject go)
    {
        // Checked again here because GameLogicHelpLevelUp can reach this path without going
        // through the displayed state.
        if (JunshiJineng.Level >= PawnManager.MainPlayer.Juewei.JunShiJiNengDengJiShangWen)
        {
            return;
        }

        var payShengji = DataTemplate<ixtador.PawnUpdateConfig>.GetData(JunshiJineng.Level);
        // A missing cost row is treated the same as not having enough money: a floating tip is
        // shown and no request is sent.
        if (payShengji == null || PawnManager.MainPlayer.Money.Count < payShengji.JunShiJiNengShengJiTongJian)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000057), SUIAnchorType.Center, null);
            return;
        }

        // Registers the expected reply type with NetManager and attaches a self-removing handler
        // before the request goes out.
        NetManager.SetNeedMsgType(typeof(ixtador.JunshiJinengLevelUp_S2C));
        ixtador.JunshiJinengLevelUp_S2C.Received -= HandleJunshiJinengLevelUp_S2C_Received;
        ixtador.JunshiJinengLevelUp_S2C.Received += HandleJunshiJinengLevelUp_S2C_Received;
        ixtador.JunshiJinengLevelUp_C2S.Send(JunshiJineng.ID);
        // Marks the skill level-up tutorial step as done by the user.
        GameLogic.UserSelfDoneNoobGuide(NoobGuideGroup.JunshijinengShengji);
    }

    public void _btnSkillIcon_Clicked(GameObject go)
    {
        if (HandleSelect != null)
        {
            HandleSelect(this);
        }
    }

    /// <summary>
    /// The selection state is the active flag of the highlight sprite; reading and writing both go
    /// through it.
    /// </summary>
    public bool Select
    {
        get { return _spriteSelect.gameObject.activeSelf; }
        set { _spriteSelect.SetActiveByNGUITools(value); }
    }

    public void SetJunshiJinengRefresh()
    {
        EventManager.UnSubscribe(SCEvent.User_JunshiJinengRefresh, HandleUserJunshiJinengRefresh);
        EventManager.Subscribe(SCEvent.User_JunshiJinengRefresh, HandleUserJunshiJinengRefresh);
    }

    public void SetJunshiJinengJiesuoReceived()
    {

    }

    private void HandleUserJunshiJinengRefresh(object[] args)
    {
        // Unsubscribes first so the handler runs once per enable request.
        EventManager.UnSubscribe(SCEvent.User_JunshiJinengRefresh, HandleUserJunshiJinengRefresh);
        RefreshUI();
    }

    private void HandleJunshiJinengLevelUp_S2C_Received(ixtador.JunshiJinengLevelUp_S2C obj, object data)
    {
        // One-shot: it removes itself, then redraws with the new level.
        ixtador.JunshiJinengLevelUp_S2C.Received -= HandleJunshiJinengLevelUp_S2C_Received;
        RefreshUI();
    }

    public void GameLogicHelpLevelUp()
    {
        // Runs the level-up click path with a null sender, so code outside the widget can trigger
        // an upgrade.
        _btnLevelUp_Clicked(null);
    }
}
