/*
 * Shows one guild in a list, either as a row to join or as a row to accept or reject. InitWidget
 * fills the icon, name, level, member count and text. isJoin picks the button label and decides
 * whether a pending-request marker replaces the join button. Both buttons call the same
 * _handleClick with the widget, and IsVerify tells the receiver which button was pressed.
 * SetGuildYishenqing re-reads GuildManager.ListJoinRequestGuildID to refresh a join row.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Timers;
using Common;
using ixtador;
using ProtoBuf;
using UnityEngine;
using TyGame;

public class SUIGuildJoinWidget : SGMonoBehaviour
{
    private UISprite _spriteGuildHead;
    private UILabel _lblGuildName;
    private UILabel _lblGuildLevel;
    private UILabel _lblGuildMemberNum;
    private UILabel _lblGuildAnnouncement;

    private UILabel _lblJoinBtnDesc;

    private UIButton _btnJoin;
    private UIButton _btnVerifyNo;
    private Transform _trYishenqing;

    [HideInInspector]
    public Action<SUIGuildJoinWidget> _handleClick;

    /// <summary>
    /// Set just before _handleClick runs: true for BtnJiaRu and false for BtnNo.
    /// </summary>
    [HideInInspector]
    public bool IsVerify;

    /// <summary>
    /// 战队列表信息
    /// </summary>
    [HideInInspector]
    public OtherGuildInfo GuildInfo { get; private set; }

    private bool IsYishenqing;

    private bool IsJoin;

    private void Awake()
    {
        _spriteGuildHead = this.GetComp<UISprite>("headbg/head");
        _lblGuildName = this.GetComp<UILabel>("name");
        _lblGuildLevel = this.GetComp<UILabel>("level");
        _lblGuildMemberNum = this.GetComp<UILabel>("number");
        _lblGuildAnnouncement = this.GetComp<UILabel>("gonggao");

        _lblJoinBtnDesc = this.GetComp<UILabel>("BtnJiaRu/Label");

        _btnJoin = this.GetComp<UIButton>("BtnJiaRu");
        _btnVerifyNo = this.GetComp<UIButton>("BtnNo");

        _trYishenqing = GetComp<Transform>("YiShenQing");


        _btnJoin.Clicked += new UIEventListener.VoidDelegate(_btnJoin_Clicked);
        _btnVerifyNo.Clicked += new UIEventListener.VoidDelegate(_btnVerifyNo_Clicked);
    }

    public void InitWidget(OtherGuildInfo guildInfo, bool isJoin, Action<SUIGuildJoinWidget> btnClick = null)
    {
        GuildInfo = guildInfo;
        _handleClick = btnClick;
        IsJoin = isJoin;
        if (GuildInfo != null)
        {
            _spriteGuildHead.spriteName = GuildManager.GetGuildIcon(GuildInfo.GuildIcon);
            _lblGuildName.text = GuildInfo.GuildName;
            _lblGuildLevel.text = GuildInfo.Level.ToString();
            _lblGuildMemberNum.text = GuildInfo.MemberCount.ToString();
            _lblGuildAnnouncement.text = GuildInfo.GuildLocation;

            // Join mode labels the button 70001; the other mode uses 100000792.
            _lblJoinBtnDesc.text = !IsJoin ? NameManager.FindNameById(100000792) : NameManager.FindNameById(70001);

            // A guild counts as pending when its id is in GuildManager.ListJoinRequestGuildID. In
            // join mode, the pending marker then replaces the join button.
            IsYishenqing = GuildManager.ListJoinRequestGuildID.Contains(guildInfo.GuildId);
            if (IsJoin)
            {
                _btnJoin.SetActiveByNGUITools(!IsYishenqing);
                _btnVerifyNo.SetActiveByNGUITools(false);
                _trYishenqing.SetActiveByNGUITools(IsYishenqing);
            }
            else
            {
                // Outside join mode the pending state is ignored, and BtnNo stays hidden in both
                // modes.
                _btnJoin.SetActiveByNGUITools(true);
                _btnVerifyNo.SetActiveByNGUITools(false);
                _trYishenqing.SetActiveByNGUITools(false);
            }

        }
    }

    private void _btnJoin_Clicked(GameObject go)
    {
        // With no callback a tap does nothing, and IsVerify keeps its previous value.
        if (_handleClick != null)
        {
            IsVerify = true;
            _handleClick(this);
        }
    }
    private void _btnVerifyNo_Clicked(GameObject go)
    {
        if (_handleClick != null)
        {
            IsVerify = false;
            _handleClick(this);
        }
    }
    public void SetGuildYishenqing()
    {
        // Only join-mode rows refresh. GuildInfo has to be non-null from an earlier InitWidget
        // call, because its GuildId is read here.
        if (IsJoin)
        {
            IsYishenqing = GuildManager.ListJoinRequestGuildID.Contains(GuildInfo.GuildId);
            _btnJoin.SetActiveByNGUITools(!IsYishenqing);
            _btnVerifyNo.SetActiveByNGUITools(false);
            _trYishenqing.SetActiveByNGUITools(IsYishenqing);
        }
    }
}
