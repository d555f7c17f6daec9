/*
 * Runs the guild screen: a main view with the guild's icon, name, level, exp, members and
 * announcement, plus sub-windows for management, announcement editing, settings, join requests,
 * invites, member actions, diary, level info and prayer, each opened or closed by toggling its
 * Transform. Awake resolves widgets by hierarchy path, loads row prefabs, wires buttons and
 * subscribes to guild events, and OnDestroy removes the same subscriptions. Every view reads
 * GuildManager's static state; refresh events rebuild labels and grids from it, while user actions
 * send C2S messages instead of editing local data. Member actions run in two steps: a tap in the
 * manage grid stores _targetGuildMember, and later confirm callbacks act on it. After a prayer
 * refresh, Update shows a timed pair of floating gain tips.
 */
using System.Linq;
using Ty;
using UnityEngine;
using ixtador;
using static ixtador.Enums;
using System;
using TyGame;

[PanelAttribute("UIGongHui")]
public class SUIGuildPanel : SUIPanelMobile
{
    public static SUIPanelMobile BackClickPanel;
    /// <summary>
    /// Row prefab shared by the main member grid, the member-manage grid and the join-request grid.
    /// It is loaded once in Awake.
    /// </summary>
    private GameObject _preGuildMember;
    /// <summary>
    /// Row prefab for the icon picker grid that UIButton_btnGuildIcon_Clicked fills.
    /// </summary>
    private GameObject _preGuildIcon;
    private GameObject _preGuildMemberInfoBtn;
    /// <summary>
    /// Row prefab for the diary table that InitGuildDiary fills.
    /// </summary>
    private GameObject _preGuildDiary;
    /// <summary>
    /// Static flag read once in Awake. When true, the panel opens straight into the prayer window
    /// and sets SUIGongHuiPanel.tiaozhuan, so Back from that window leaves for SUIGongHuiPanel
    /// instead of only hiding the window.
    /// </summary>
    public static bool _iskaiqijisi;

    /// <summary>
    /// Snapshot of GuildManager.CurrentGuildInfo taken by Init. It is re-read on every
    /// GuildInfo_Refresh, and null means the intro and member grid are not filled.
    /// </summary>
    private GuildInfo _curGuildInfo;
    /// <summary>
    /// Snapshot of GuildManager.CurrentGuildMemberInfo for the local user. It supplies _curPosition
    /// and the player id used to ignore taps on the user's own row.
    /// </summary>
    private GuildMemberInfo _curMemberInfo;
    /// <summary>
    /// Local user's rank. Init copies it only when member info exists, so otherwise it keeps its
    /// previous value. Kick, promote and dismiss checks compare against it.
    /// </summary>
    private GuildPositionType _curPosition;
    /// <summary>
    /// Member last opened in the member-info window by HandleGuildMemberInfoClick. Every
    /// member-action handler and confirm callback reads it, so it must be set before any of them
    /// run.
    /// </summary>
    private MemberChange _targetGuildMember;
    /// <summary>
    /// Name and location copied from the settings labels when confirm is pressed.
    /// CheckGuildInfoChange compares them with the current guild values before anything is sent.
    /// </summary>
    private string _tempGuildNameToChange;
    private string _tempGuildLocationToChange;
    /// <summary>
    /// Set by HandleGuildIconClick and not reset in this class, so a pick stays selected until
    /// another is made.
    /// </summary>
    private GuildIconConfig _tempGuildIconConfigToChange;//拟改变的军团图标

    /// <summary>
    /// Step counter for the tip pair in Update: 0 shows the exp tip, any other value shows the
    /// contribution tip and ends the sequence.
    /// </summary>
    private int _item;

    /// <summary>
    /// Set by HandleGuildPrayInfos_Refresh when at least one prayer record exists. While true,
    /// Update emits the gain tips.
    /// </summary>
    private bool balg;


    /// <summary>
    /// Time.time of the last gain tip. A new tip shows only when more than _showTime, 0.4 seconds,
    /// has passed since it.
    /// </summary>
    private float _lastShowTipTime;
    private float _showTime = 0.4f;

    public SUIGuildPanel()
    {

    }

    /// <summary>
    /// Ceiling on entries in GuildManager.ListUserPrayInfo. At 1, a single record grays out all
    /// three prayer buttons and makes JisiTiaoJian refuse further prayers.
    /// </summary>
    private static int PrayNum = 1;



    /// <summary>
    /// Assigned in Awake and cleared in OnDestroy, so it is null while no panel is alive.
    /// </summary>
    public static SUIGuildPanel Instance { get; private set; }

    /// <summary>
    /// Order matters here: widgets are resolved first, then prefabs are loaded, then handlers are
    /// attached, and only then is Init run to fill the views. The optional jump into the prayer
    /// window comes last.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        // Must run before any subscription below: every button field stays null until this
        // resolves it by path.
        TyGetComponents();
        Instance = this;
        // Loads the row prefabs from the Pre_Fuben bundle. The grids instantiate copies of these,
        // so they must be loaded before Init builds the member grid.
        _preGuildMember =
            BundleManager.Instance.LoadResource("Pre_Fuben", "pre_GHChengYuan", typeof(GameObject)) as
                GameObject;
        _preGuildIcon = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_GHHead", typeof(GameObject)) as GameObject;
        _preGuildMemberInfoBtn = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_GHMemberInfoBtn", typeof(GameObject))
                as GameObject;
        _preGuildDiary = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_GHRiZhi", typeof(GameObject))
                    as GameObject;

        // Buttons on the main view open sub-windows or other panels.
        UIButton_btnGuildManage.Clicked += UIButton_btnGuildManage_Clicked;
        UIButton_BtnGHDengJi.Clicked += UIButton_BtnGHDengJi_Clicked;
        UIButton_btnGuildDiary.Clicked += UIButton_btnGuildDiary_Clicked;
        UIButton_btnGuildFuben.Clicked += UIButton_btnGuildFuben_Clicked;
        UIButton_btnGuildJisi.Clicked += UIButton_btnGuildJisi_Clicked;
        UIButton_btnGuildShop.Clicked += UIButton_btnGuildShop_Clicked;

        // Buttons in the management menu. UIButton_btnGuildManage only shows for ranks allowed to
        // manage.
        UIButton_btnGuildApply.Clicked += UIButton_btnGuildApply_Clicked; //请求申请入会列表
        UIButton_btnJingjiaPaiming.Clicked += UIButton_btnJingjiaPaiming_Clicked;//请求竞价出价列表
        UIButton_btnChengyuanGuanli.Clicked += UIButton_btnChengyuanGuanli_Clicked;//请求成员管理列表
        UIButton_btnXiugaiGonggao.Clicked += UIButton_btnXiugaiGonggao_Clicked;//修改公告
        UIButton_btnSetttings.Clicked += UIButton_btnSettings_Clicked;
        UIButton_btnJiesanGonghui.Clicked += UIButton_btnJiesanGonghui_Clicked; //解散公会
        UIButton_btnGuildInvite.Clicked += UIButton_btnGuildInvite_Clicked;


        UIButton_btnChangeGuildIcon.Clicked += UIButton_btnChangeGuildIcon_Clicked;
        UIButton_btnChangeGuildName.Clicked += UIButton_btnChangeGuildName_Clicked;
        UIButton_btnChangeLocation.Clicked += UIButton_btnChangeLocation_Clicked;
        UIButton_btnConfirmChangeGuild.Clicked += UIButton_btnConfirmChangeGuild_Clicked;
        UIButton_btnGuildIcon.Clicked += UIButton_btnGuildIcon_Clicked;//请求更换军团图标列表

        UIButton_btnConfirmXiugaiGonggao.Clicked += UIButton_btnConfirmXiugaiGonggao_Clicked;
        UIButton_btnConfirmGuildInvite.Clicked += UIButton_btnConfirmGuildInvite_Clicked;

        // The three prayer buttons map to prayer types 1, 2 and 3.
        UIButton_BtnPuTongJisi.Clicked += UIButton_BtnPuTongJisi_Clicked;
        UIButton_BtnHaoHuaJisi.Clicked += UIButton_BtnHaoHuaJisi_Clicked;
        UIButton_BtnDiWangJisi.Clicked += UIButton_BtnDiWangJisi_Clicked;


        // Sort toggles of the member-manage window. Each rebuilds the same grid in a different
        // order.
        UIToggle_toggleFubenCishu.Clicked += UIToggle_toggleFubenCishu_Clicked;
        UIToggle_toggleLastLoginTime.Clicked += UIToggle_toggleLastLoginTime_Clicked;
        UIToggle_toggleGongxian.Clicked += UIToggle_toggleGongxian_Clicked;


        // Action buttons of the president grid in the member-info window.
        UIButton_btnPresidentPromoteVicePresident.Clicked += UIButton_btnPresidentPromoteVicePresident_Clicked;
        UIButton_btnPresidentPromoteSenior.Clicked += UIButton_btnPresidentPromoteSenior_Clicked;
        UIButton_btnPresidentPromotePresident.Clicked += UIButton_btnPresidentPromotePresident_Clicked;
        UIButton_btnPresidentKickOut.Clicked += UIButton_btnPresidentKickOut_Clicked;

        // Action buttons of the vice-president grid. Its handlers also refuse president targets.
        UIButton_btnVicePresidentKickOut.Clicked += UIButton_btnVicePresidentKickOut_Clicked;
        UIButton_btnVicePresidentPromoteSenior.Clicked += UIButton_btnVicePresidentPromoteSenior_Clicked;

        UIButton_btnMemberAddFriend.Clicked += UIButton_btnMemberAddFriend_Clicked;
        UIButton_btnMemberSiliao.Clicked += UIButton_btnMemberSiliao_Clicked;

        // The close button is bound to UIButton_btnBack_Clicked, which returns to SUIGongHuiPanel.
        UIButton_btnClose.Clicked += UIButton_btnBack_Clicked;

        // Back and close buttons of the sub-windows. Each only hides its own window.
        UIButton_btnBackFromGuanli.Clicked += UIButton_btnBackFromGuanli_Clicked;
        UIButton_btnBackFromGongHuiDengJi.Clicked += UIButton_btnBackFromGongHuiDengJi_Clicked;
        UIButton_btnBackFromJisi.Clicked += UIButton_btnBackFromJisi_Clicked;
        UIButton_btnBackFromRizhi.Clicked += UIButton_btnBackFromRizhi_Clicked;
        UIButton_btnBackFromShezhi.Clicked += UIButton_btnBackFromShezhi_Clicked;
        UIButton_btnCloseFromGuildMemberMange.Clicked += UIButton_btnCloseFromGuildMemberMange_Clicked;
        UIButton_btnBackFromGuildApply.Clicked += UIButton_btnBackFromGuildApply_Clicked;
        UIButton_btnBackFromXiugaiGonggao.Clicked += UIButton_btnBackFromXiugaiGonggao_Clicked;
        UIButton_btnCloseFromSettingsIcon.Clicked += UIButton_btnCloseFromSettingsIcon_Clicked;
        UIButton_btnCloseFromGuildMemberInfos.Clicked += UIButton_btnCloseFromGuildMemberInfos_Clicked;
        UIButton_btnBackFromGuildInvite.Clicked += UIButton_btnBackFromGuildInvite_Clicked;

        // The president and vice-president grids share the same whisper and add-friend handlers.
        // Both handlers act on _targetGuildMember.
        UIButton_btnPresidentSiliao.Clicked += UIButton_btnVicePresidentSiliao_Clicked;
        UIButton_btnPresidentAddFriend.Clicked += UIButton_btnVicePresidentAddFriend_Clicked;
        UIButton_btnVicePresidentAddFriend.Clicked += UIButton_btnVicePresidentAddFriend_Clicked;
        UIButton_btnVicePresidentSiliao.Clicked += UIButton_btnVicePresidentSiliao_Clicked;
        // The member grid's add-friend button carries its own checked handler from above. Its
        // whisper button also opens the chat through the vice-president handler.
        UIButton_btnMemberSiliao.Clicked += UIButton_btnVicePresidentSiliao_Clicked;



        // The create result comes from a static network event, while the four refresh events come
        // through EventManager. All of them are removed in OnDestroy.
        GuildCreateResult_S2C.Received += HandleGuildCreateResult_S2C_Received;
        EventManager.Subscribe(SCEvent.GuildInfo_Refresh, HandleGuildInfo_Refresh);
        EventManager.Subscribe(SCEvent.GuildPrayInfos_Refresh, HandleGuildPrayInfos_Refresh);
        EventManager.Subscribe(SCEvent.GuildMember_Change, HandleGuildMember_Change);
        EventManager.Subscribe(SCEvent.GuildJoin_Refresh, HandleGuildJoin_Refresh);

        // Fills the intro and member grid from whatever GuildManager holds when the panel opens,
        // before any refresh event arrives.
        Init();

        // Both join-request badges light when at least one request is pending: 2 requests light
        // both, 0 hides both.
        if (GuildManager.DicGuildJoinRequests != null)
        {
            UnityEngine_Transform_JoinTip1.SetActiveByNGUITools(GuildManager.DicGuildJoinRequests.Count > 0);
            UnityEngine_Transform_JoinTip2.SetActiveByNGUITools(GuildManager.DicGuildJoinRequests.Count > 0);
        }

        // Calling the prayer handler with null opens the prayer window at once. The tiaozhuan
        // value set just before is what UIButton_btnBackFromJisi_Clicked checks to pick its route.
        if (_iskaiqijisi == false)
        {
            SUIGongHuiPanel.tiaozhuan = false;
        }
        else
        {
            SUIGongHuiPanel.tiaozhuan = true;
            UIButton_btnGuildJisi_Clicked(null);
        }
    }

    /// <summary>
    /// Opens a private chat with _targetGuildMember. The chat panel's static SiLiao flag and
    /// FriendConfig are set before it is shown, then SUIGongHuiPanel and this panel close. It needs
    /// _targetGuildMember from HandleGuildMemberInfoClick and a live SUIGongHuiPanel.Instance.
    /// </summary>
    private void UIButton_btnVicePresidentSiliao_Clicked(GameObject go)
    {
        SUILiaoTianPanel.SiLiao = true;
        // The Friend record is built on the spot from the member's user info, so the target does
        // not need to be a friend already.
        OtherUserInfo info = new OtherUserInfo() { UserInfo = _targetGuildMember.UserInfo };
        Friend friend = new Friend() { FriendID = _targetGuildMember.UserId, UserInfo = info };
        SUILiaoTianPanel.FriendConfig = friend;
        SUIManager.Instance.ShowUIPanel<SUILiaoTianPanel>();
        SUIGongHuiPanel.Instance.ClosePanel();
        ClosePanel();
    }

    /// <summary>
    /// Sends a friend request to the target and hides the member-info window. The already-friend
    /// and list-full checks are only in UIButton_btnMemberAddFriend_Clicked.
    /// </summary>
    private void UIButton_btnVicePresidentAddFriend_Clicked(GameObject go)
    {
        RequestFriend_C2S.Send(_targetGuildMember.UserId, 0, false);
        UnityEngine_Transform_trGuildMemberInfo.SetActiveByNGUITools(false);
    }

    protected override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Mirrors Awake: removes each button handler and event subscription so that static events and
    /// EventManager stop calling a destroyed panel, then clears Instance before the base teardown.
    /// </summary>
    protected override void OnDestroy()
    {
        UIButton_btnGuildManage.Clicked -= UIButton_btnGuildManage_Clicked;
        UIButton_BtnGHDengJi.Clicked -= UIButton_BtnGHDengJi_Clicked;
        UIButton_btnGuildDiary.Clicked -= UIButton_btnGuildDiary_Clicked;
        UIButton_btnGuildFuben.Clicked -= UIButton_btnGuildFuben_Clicked;
        UIButton_btnGuildJisi.Clicked -= UIButton_btnGuildJisi_Clicked;
        UIButton_btnGuildShop.Clicked -= UIButton_btnGuildShop_Clicked;

        UIButton_btnGuildApply.Clicked -= UIButton_btnGuildApply_Clicked; //请求申请入会列表
        UIButton_btnJingjiaPaiming.Clicked -= UIButton_btnJingjiaPaiming_Clicked;//请求竞价出价列表
        UIButton_btnChengyuanGuanli.Clicked -= UIButton_btnChengyuanGuanli_Clicked;//请求成员管理列表
        UIButton_btnXiugaiGonggao.Clicked -= UIButton_btnXiugaiGonggao_Clicked;//修改公告
        UIButton_btnSetttings.Clicked -= UIButton_btnSettings_Clicked;
        UIButton_btnJiesanGonghui.Clicked -= UIButton_btnJiesanGonghui_Clicked; //解散公会
        UIButton_btnGuildInvite.Clicked -= UIButton_btnGuildInvite_Clicked;


        UIButton_btnChangeGuildIcon.Clicked -= UIButton_btnChangeGuildIcon_Clicked;
        UIButton_btnChangeGuildName.Clicked -= UIButton_btnChangeGuildName_Clicked;
        UIButton_btnChangeLocation.Clicked -= UIButton_btnChangeLocation_Clicked;
        UIButton_btnConfirmChangeGuild.Clicked -= UIButton_btnConfirmChangeGuild_Clicked;
        UIButton_btnGuildIcon.Clicked -= UIButton_btnGuildIcon_Clicked;//请求更换军团图标列表

        UIButton_btnConfirmXiugaiGonggao.Clicked -= UIButton_btnConfirmXiugaiGonggao_Clicked;
        UIButton_btnConfirmGuildInvite.Clicked -= UIButton_btnConfirmGuildInvite_Clicked;

        UIButton_BtnPuTongJisi.Clicked -= UIButton_BtnPuTongJisi_Clicked;
        UIButton_BtnHaoHuaJisi.Clicked -= UIButton_BtnHaoHuaJisi_Clicked;
        UIButton_BtnDiWangJisi.Clicked -= UIButton_BtnDiWangJisi_Clicked;


        UIToggle_toggleFubenCishu.Clicked -= UIToggle_toggleFubenCishu_Clicked;
        UIToggle_toggleLastLoginTime.Clicked -= UIToggle_toggleLastLoginTime_Clicked;
        UIToggle_toggleGongxian.Clicked -= UIToggle_toggleGongxian_Clicked;


        UIButton_btnPresidentPromoteVicePresident.Clicked -= UIButton_btnPresidentPromoteVicePresident_Clicked;
        UIButton_btnPresidentPromoteSenior.Clicked -= UIButton_btnPresidentPromoteSenior_Clicked;
        UIButton_btnPresidentPromotePresident.Clicked -= UIButton_btnPresidentPromotePresident_Clicked;
        UIButton_btnPresidentKickOut.Clicked -= UIButton_btnPresidentKickOut_Clicked;

        UIButton_btnVicePresidentKickOut.Clicked -= UIButton_btnVicePresidentKickOut_Clicked;
        UIButton_btnVicePresidentPromoteSenior.Clicked -= UIButton_btnVicePresidentPromoteSenior_Clicked;

        UIButton_btnMemberAddFriend.Clicked -= UIButton_btnMemberAddFriend_Clicked;
        UIButton_btnMemberSiliao.Clicked -= UIButton_btnMemberSiliao_Clicked;

        UIButton_btnClose.Clicked -= UIButton_btnBack_Clicked;

        UIButton_btnBackFromGuanli.Clicked -= UIButton_btnBackFromGuanli_Clicked;
        UIButton_btnBackFromGongHuiDengJi.Clicked -= UIButton_btnBackFromGongHuiDengJi_Clicked;
        UIButton_btnBackFromJisi.Clicked -= UIButton_btnBackFromJisi_Clicked;
        UIButton_btnBackFromRizhi.Clicked -= UIButton_btnBackFromRizhi_Clicked;
        UIButton_btnBackFromShezhi.Clicked -= UIButton_btnBackFromShezhi_Clicked;
        UIButton_btnCloseFromGuildMemberMange.Clicked -= UIButton_btnCloseFromGuildMemberMange_Clicked;
        UIButton_btnBackFromGuildApply.Clicked -= UIButton_btnBackFromGuildApply_Clicked;
        UIButton_btnBackFromXiugaiGonggao.Clicked -= UIButton_btnBackFromXiugaiGonggao_Clicked;
        UIButton_btnCloseFromSettingsIcon.Clicked -= UIButton_btnCloseFromSettingsIcon_Clicked;
        UIButton_btnCloseFromGuildMemberInfos.Clicked -= UIButton_btnCloseFromGuildMemberInfos_Clicked;
        UIButton_btnBackFromGuildInvite.Clicked -= UIButton_btnBackFromGuildInvite_Clicked;

        UIButton_btnPresidentSiliao.Clicked -= UIButton_btnVicePresidentSiliao_Clicked;
        UIButton_btnPresidentAddFriend.Clicked -= UIButton_btnVicePresidentAddFriend_Clicked;
        UIButton_btnVicePresidentAddFriend.Clicked -= UIButton_btnVicePresidentAddFriend_Clicked;
        UIButton_btnVicePresidentSiliao.Clicked -= UIButton_btnVicePresidentSiliao_Clicked;
        UIButton_btnMemberSiliao.Clicked -= UIButton_btnVicePresidentSiliao_Clicked;
        UIButton_btnMemberAddFriend.Clicked -= UIButton_btnVicePresidentAddFriend_Clicked;

        EventManager.UnSubscribe(SCEvent.GuildInfo_Refresh, HandleGuildInfo_Refresh);
        EventManager.UnSubscribe(SCEvent.GuildPrayInfos_Refresh, HandleGuildPrayInfos_Refresh);
        EventManager.UnSubscribe(SCEvent.GuildMember_Change, HandleGuildMember_Change);
        EventManager.UnSubscribe(SCEvent.GuildJoin_Refresh, HandleGuildJoin_Refresh);
        GuildCreateResult_S2C.Received -= HandleGuildCreateResult_S2C_Received;

        Instance = null;
        base.OnDestroy();
    }

    /// <summary>
    /// While balg is set, shows the guild exp gain and then the contribution gain from the
    /// GuildPrayConfig of the first prayer record, spaced by _showTime. Trace: the first frame more
    /// than 0.4 s after the last tip, with _item at 0, shows the exp tip and _item becomes 1; the
    /// next such frame shows the contribution tip and clears balg, which ends the sequence.
    /// </summary>
    protected override void Update()
    {
        base.Update();
        if (balg)
        {
            // The config is looked up each frame while the flag is set. Only the first record's
            // PrayId is used.
            GuildPrayConfig gpc =
                DataTemplate<GuildPrayConfig>.GetData(
                    GuildManager.ListUserPrayInfo.FirstOrDefault().PrayId);
            if (Time.time - _lastShowTipTime > _showTime)
            {
                _lastShowTipTime = Time.time;
                if (_item == 0)
                {
                    // Tip text is the looked-up name, a plus sign and the amount, for example a
                    // GuildExp of 20 reads as that name followed by +20.
                    SUIMessageBox.ShowSuiShuxingTips(NameManager.FindNameById(70133)+"+" + gpc.GuildExp, SUIAnchorType.Center);
                }
                else
                {
                    SUIMessageBox.ShowSuiShuxingTips(NameManager.FindNameById(9060)+"+" + gpc.Contribution, SUIAnchorType.Center);
                    balg = false;
                    _item = 0;
                }
                _item++;
            }

        }
    }
    /// <summary>
    /// Only three results give feedback: name taken, already in a guild, and success. Any other
    /// value shows nothing. Success also hides the settings window through SetSuccessRefresh.
    /// </summary>
    private void HandleGuildCreateResult_S2C_Received(GuildCreateResult_S2C obj, object data)
    {
        if (obj == null) return;
        switch (obj.Result)
        {
            case GuildCreateResult.NameDuplicate:
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70013), SUIAnchorType.Center);
                break;
            case GuildCreateResult.HasGuild:
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70012), SUIAnchorType.Center);
                break;
            case GuildCreateResult.Success:
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70430), SUIAnchorType.Center);
                SetSuccessRefresh();
                break;
        }
    }

    /// <summary>
    /// Any guild info change redoes the whole Init, re-reading both snapshots and rebuilding the
    /// intro and member grid.
    /// </summary>
    private void HandleGuildInfo_Refresh(object[] args)
    {
        Init();
    }
    /// <summary>
    /// Arms the tip sequence in Update when at least one prayer record exists. Either way, the
    /// remaining-count label and the button states are refreshed.
    /// </summary>
    private void HandleGuildPrayInfos_Refresh(object[] args)
    {
        if (GuildManager.ListUserPrayInfo.Count > 0)
        {
            balg = true;

        }
        InitReferPray();
    }
    /// <summary>
    /// Rebuilds both member grids from GuildManager.DicGuildMember. If the local user's own entry
    /// now shows plain Member position, the panel closes.
    /// </summary>
    private void HandleGuildMember_Change(object[] args)
    {
        if (GuildManager.DicGuildJoinRequests != null)
        {
            UnityEngine_Transform_trGuildApply.SetActiveByNGUITools(GuildManager.DicGuildJoinRequests.Count > 1);
        }
        InitGuildMember();
        InitGuildMemberManage();

        if (GuildManager.DicGuildMember != null)
        {
            MemberChange member = null;
            // The local user's entry is looked up by Globals.UserStrID. If there is no entry, the
            // panel stays open.
            if (GuildManager.DicGuildMember.TryGetValue(Globals.UserStrID, out member))
            {
                if(member != null && member.MemberInfo.MemberPosition == (int)GuildPositionType.Member)
                {
                    ClosePanel();
                }
            }
        }
    }
    /// <summary>
    /// Updates both badges and rebuilds the join-request grid. UIButton_btnGuildApply_Clicked fills
    /// the same grid with the same arguments.
    /// </summary>
    private void HandleGuildJoin_Refresh(object[] args)
    {
        if (GuildManager.DicGuildJoinRequests != null)
        {
            UnityEngine_Transform_JoinTip1.SetActiveByNGUITools(GuildManager.DicGuildJoinRequests.Count > 0);
            UnityEngine_Transform_JoinTip2.SetActiveByNGUITools(GuildManager.DicGuildJoinRequests.Count > 0);
        }
        SUITool.SUICreateGridItems<SUIGuildMemberWidget>(GuildManager.DicGuildJoinRequests.Values,
               UIGrid_gridGuildApply, _preGuildMember, null, false, true);
    }

    /// <summary>
    /// One-shot handler: it unsubscribes itself before anything else, so the subscription added in
    /// UIButton_btnConfirmGuildInvite_Clicked is removed by the first reply. Only Done closes the
    /// invite window; every other listed status leaves it open with a tip.
    /// </summary>
    private void HandleGuildInviteResult_S2C_Received(GuildInviteResult_S2C obj, object data)
    {
        GuildInviteResult_S2C.Received -= HandleGuildInviteResult_S2C_Received;
        if (obj == null) return;
        bool success = false;
        switch (obj.Status)
        {
            case InviteStatus.AlreadyJoinGuild:
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70072), SUIAnchorType.Center);
                break;
            case InviteStatus.InCd:
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70073), SUIAnchorType.Center);
                break;
            case InviteStatus.Done:
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70074), SUIAnchorType.Center);
                success = true;
                break;
            case InviteStatus.LevelInvalid:
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70075), SUIAnchorType.Center);
                break;
            case InviteStatus.NameNotExist:
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70076), SUIAnchorType.Center);
                break;
            case InviteStatus.AuthInvalid:
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70073), SUIAnchorType.Center);
                break;
            default:
                break;
        }

        if (success)
        {
            UnityEngine_Transform_trGuildInvite.SetActiveByNGUITools(false);
        }

    }

    /// <summary>
    /// Copies the current guild and member info from GuildManager, then redraws the intro and the
    /// main member grid. The rank is updated only when member info exists.
    /// </summary>
    private void Init()
    {
        _curGuildInfo = GuildManager.CurrentGuildInfo;
        _curMemberInfo = GuildManager.CurrentGuildMemberInfo;
        if (_curMemberInfo != null)
        {
            _curPosition = (GuildPositionType)_curMemberInfo.MemberPosition;
        }
        InitGuildIntraduction();
        InitGuildMember();
    }

    /// <summary>
    /// Returns without touching any label when there is no guild. The name shows as name, a dash
    /// and the location when a location is set (Alpha and North give Alpha-North); otherwise it
    /// shows the name alone.
    /// </summary>
    private void InitGuildIntraduction()
    {
        if (_curGuildInfo == null) return;
        UISprite_spriteGuildIcon.spriteName = GuildManager.GetCurGuildIcon();
        if (string.IsNullOrEmpty(_curGuildInfo.GuildLocation))
        {
            UILabel_lblGuildName.text = _curGuildInfo.GuildName;
        }
        else
        {
            UILabel_lblGuildName.text = _curGuildInfo.GuildName + "-" + _curGuildInfo.GuildLocation;
        }
        UILabel_lblGuildID.text = _curGuildInfo.GuildId.ToString();
        UILabel_lblGuildLevel.text = GuildManager.CurrentGuildLevel.ToString();
        // Exp reads as current over the next level's requirement, looked up at CurrentGuildLevel +
        // 1, for example 300/1200. Without a next level only the current exp shows.
        UILabel_lblGuildExp.text = GuildManager.DicGuildLevelConfig.ContainsKey(GuildManager.CurrentGuildLevel + 1)
            ? GuildManager.CurrentGuildExp.ToString() + "/" + GuildManager.DicGuildLevelConfig[(GuildManager.CurrentGuildLevel + 1)].Exp
            : GuildManager.CurrentGuildExp.ToString();
        // Member count over the cap for the current level, for example 18/30.
        UILabel_lblGuildMemberNum.text = GuildManager.DicGuildMember.Count +
                                                 "/" +
                                                 GuildManager.GetGuildMemberTotalNum(GuildManager.CurrentGuildLevel);
        UILabel_lblGuildAnnouncement.text = _curGuildInfo.Anouncement;

        // The manage button shows for ranks that GuildManager allows to manage the guild. The
        // dismiss button also needs President rank.
        bool canManage = GuildManager.IsGuildPositionCanManageGuild((GuildPositionType)_curMemberInfo.MemberPosition);
        UIButton_btnGuildManage.SetActiveByNGUITools(canManage);
        UIButton_btnJiesanGonghui.SetActiveByNGUITools(canManage && _curMemberInfo.MemberPosition == (int)GuildPositionType.President);

        // Highest level in the config table. Enumerable.Max throws on an empty sequence, so at
        // least one level entry must be loaded.
        int MaxLv =
            GuildManager.DicGuildLevelConfig.Values
                .Max(item => item.Level);
        // Below max level, the bar is exp over the next level's requirement: 450 of 1800 gives
        // 0.25. At max level the bar stays full.
        if (GuildManager.CurrentGuildLevel < MaxLv)
        {
            UISlider_sliderGuildExp.value = (float)GuildManager.CurrentGuildExp /
                                                (float)GuildManager.DicGuildLevelConfig[(GuildManager.CurrentGuildLevel + 1)]
                                                           .Exp;
        }
        else
        {
            UISlider_sliderGuildExp.value = 1;
        }
    }

    private void InitGuildMember()
    {
        // Needs a guild. The member grid is rebuilt in dictionary order and given no tap handler,
        // so its rows open nothing.
        if (_curGuildInfo == null) return;
        Globals.LogSelfWrite("UIGrid_gridGuildMember", GuildManager.DicGuildMember + " 00 " + UIGrid_gridGuildMember + " 11 " + _preGuildMember + " 22 ");
        SUITool.SUICreateGridItems<SUIGuildMemberWidget>(GuildManager.DicGuildMember.Values,
                                                           UIGrid_gridGuildMember, _preGuildMember);
    }

    private void InitGuildMemberManage()
    {
        // Defaults the manage grid to last-login order. Reusing the toggle handler keeps the count
        // label and the grid in step.
        UIToggle_toggleLastLoginTime_Clicked(null);
    }

    private void InitReferPray()
    {
        // Shows remaining prayers over PrayNum: with PrayNum 1 and no records it reads 1/1, after
        // one record 0/1.
        UILabel_cishu.text = NameManager.FindNameById(100000502)+(PrayNum - GuildManager.ListUserPrayInfo.Count()) + "/" + PrayNum;

        if (GuildManager.ListUserPrayInfo != null)
        {
            // At or past the limit, all three buttons gray out and are disabled. Below it they are
            // restored, so a reset record list re-enables them.
            if (GuildManager.ListUserPrayInfo.Count >= PrayNum)
            {
                UISprite_putongjisi.SetGray(0.2f);
                UIButton_BtnPuTongJisi.isEnabled = false;
                UISprite_haohuajisi.SetGray(0.2f);
                UIButton_BtnHaoHuaJisi.isEnabled = false;
                UISprite_diwangjisi.SetGray(0.2f);
                UIButton_BtnDiWangJisi.isEnabled = false;
            }
            else
            {
                UISprite_putongjisi.SetNormalFormGray(0.2f);
                UIButton_BtnPuTongJisi.isEnabled = true;
                UISprite_haohuajisi.SetNormalFormGray(0.2f);
                UIButton_BtnHaoHuaJisi.isEnabled = true;
                UISprite_diwangjisi.SetNormalFormGray(0.2f);
                UIButton_BtnDiWangJisi.isEnabled = true;
            }

        }
    }
    //日志
    private void InitGuildDiary()
    {
        // Builds one diary row per entry of GuildManager.ListGuildLogInfo, using the diary prefab.
        SUITool.SUICreateGridItems<SUIGuildDiaryWidget>(
            GuildManager.ListGuildLogInfo,
            UITable_tableDiary, _preGuildDiary);
    }
    #region 按钮功能实现
    /// <summary>
    /// 入会申请按钮
    /// </summary>
    private void UIButton_btnGuildApply_Clicked(GameObject go)
    {
        // Opens the join-request window, fills the member count over the cap, shows the empty-list
        // tip only when no request is pending, and rebuilds the request grid.
        UnityEngine_Transform_trGuildApply.SetActiveByNGUITools(true);
        UILabel_lblMemberNumInGuildJoin.text = GuildManager.DicGuildMember.Count + "/" + GuildManager.GetGuildMemberTotalNum(GuildManager.CurrentGuildLevel);
        UILabel_lblTipInGuildJoin.SetActiveByNGUITools(GuildManager.DicGuildJoinRequests.Count == 0);
        SUITool.SUICreateGridItems<SUIGuildMemberWidget>(GuildManager.DicGuildJoinRequests.Values,
               UIGrid_gridGuildApply, _preGuildMember, null, false, true);
    }

    /// <summary>
    /// 竞价排名
    /// </summary>
    private void UIButton_btnJingjiaPaiming_Clicked(GameObject go)
    {
        // Records this panel as the bid panel's origin before showing it.
        SUIGuildBidPanel.PanelComeFrom = this;
        SUIManager.Instance.ShowUIPanel<SUIGuildBidPanel>();
    }
    /// <summary>
    /// 成员管理按钮
    /// </summary>
    private void UIButton_btnChengyuanGuanli_Clicked(GameObject go)
    {
        // Swaps the manage menu for the member-manage window and rebuilds it in last-login order.
        UnityEngine_Transform_trGuildManage.SetActiveByNGUITools(false);
        UnityEngine_Transform_trGuildMemberManage.SetActiveByNGUITools(true);
        InitGuildMemberManage();


    }

    private void UIButton_btnXiugaiGonggao_Clicked(GameObject go)
    {
        // Prefills the edit label with the current announcement. When that is empty, it shows a
        // hint formatted with the configured maximum length.
        UILabel_lblGonggaoTochange.text = !string.IsNullOrEmpty(_curGuildInfo.Anouncement)
                                              ? _curGuildInfo.Anouncement
                                              : string.Format(NameManager.FindNameById(70033),
                                                              ConfigHelper.GetCommonConfigValue(
                                                                     CommonConfig.GuildAnnouncementMaxLength));

        UnityEngine_Transform_trXiugaiGonggao.SetActiveByNGUITools(true);
    }
    //设置按钮
    private void UIButton_btnSettings_Clicked(GameObject go)
    {
        // These placeholders are the same strings that UIButton_btnConfirmChangeGuild_Clicked
        // rejects, so a field left at its placeholder cannot be submitted.
        UIInput_GuildSetNameInput.defaultText = NameManager.FindNameById(70427);
        UIInput_GuildSetLocationInput.defaultText = NameManager.FindNameById(70428);

        // The preview starts at the current icon. HandleGuildIconClick replaces it when a new icon
        // is picked.
        UISprite_btnGuildIcon.spriteName = GuildManager.GetCurGuildIcon();
        UILabel_lblGuildNameForChange.text = _curGuildInfo.GuildName;
        UILabel_lblGuildLocationForChange.text = _curGuildInfo.GuildLocation;
        UnityEngine_Transform_trSettings.SetActiveByNGUITools(true);
        UnityEngine_Transform_trGuildManage.SetActiveByNGUITools(false);

    }

    /// <summary>
    /// 解散公会按钮
    /// </summary>
    private void UIButton_btnJiesanGonghui_Clicked(GameObject go)
    {
        // Asks for confirmation first. JiesanGonghui runs only when OK is pressed.
        SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(70069), NameManager.FindNameById(100000774), NameManager.FindNameById(10000053), JiesanGonghui);
    }

    /// <summary>
    /// Re-checks rank and headcount when the dialog is confirmed. On success it sends a removal for
    /// the local user's own id, closes every panel except the main HUD and shows a tip. Otherwise
    /// an info box explains why dismissal is refused.
    /// </summary>
    private void JiesanGonghui()
    {
        if (IsCanJiesanGonghui())
        {
            GuildRemoveMember_C2S.Send(Globals.UserStrID);
            SUIManager.Instance.CloseAllPanelButMainHUD();
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70160), SUIAnchorType.Center);
        }
        else
        {
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(100001156), NameManager.FindNameById(100000774));
        }
    }

    /// <summary>
    /// True only when the user holds a position, has the dismiss right, and is the last member
    /// left: 1 member passes, 2 or more fail.
    /// </summary>
    private bool IsCanJiesanGonghui()
    {
        if (_curPosition == GuildPositionType.NoneGuildPosition || !GuildManager.IsCurrentGuildPositionHasRight(ixtador.GuildPostionRight.GuildDismiss))
        {
            return false;
        }
        if (GuildManager.DicGuildMember.Count >1)
        {
            return false;
        }
        return true;
    }

    //确定修改公告按钮
    private void UIButton_btnConfirmXiugaiGonggao_Clicked(GameObject go)
    {
        // Without the change-notice right, the click does nothing. A valid text is sent and both
        // the manage menu and the edit window close; an invalid one leaves them open.
        if (GuildManager.IsCurrentGuildPositionHasRight(ixtador.GuildPostionRight.ChangeNotice))
        {
            if (!IsGuildGongGaoNameValid(UILabel_lblGonggaoTochange.text))
                return;
            GuildChangeStringParam_C2S.Send(GuildChangeParmType.Anouncement, UILabel_lblGonggaoTochange.text);
            UnityEngine_Transform_trGuildManage.SetActiveByNGUITools(false);
            UnityEngine_Transform_trXiugaiGonggao.SetActiveByNGUITools(false);
        }

    }

    /// <summary>
    /// Checks run in order: the text is non-empty, it is no longer than the configured maximum, and
    /// the forbidden-word filter leaves it unchanged. With a limit of 50, a 51-character text fails
    /// the second check; text the filter alters fails the third. Each failure shows its own tip.
    /// </summary>
    private bool IsGuildGongGaoNameValid(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70446), SUIAnchorType.Center);
            return false;
        }

        if (name.Length > (int)ConfigHelper.GetCommonConfigValue(CommonConfig.GuildAnnouncementMaxLength))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(
                string.Format(NameManager.FindNameById(70447), 0,
                              (int)ConfigHelper.GetCommonConfigValue(CommonConfig.GuildAnnouncementMaxLength)), SUIAnchorType.Center);
            return false;
        }

        if (GameTool.CheckForbidWord(name) != name)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70159), SUIAnchorType.Center);
            return false;
        }
        return true;
    }
    //公会邀请按钮
    private void UIButton_btnGuildInvite_Clicked(GameObject go)
    {
        // Opening the invite window closes the manage menu behind it.
        UnityEngine_Transform_trGuildInvite.SetActiveByNGUITools(true);
        UnityEngine_Transform_trGuildManage.SetActiveByNGUITools(false);
    }

    //确认邀请公会按钮
    private void UIButton_btnConfirmGuildInvite_Clicked(GameObject go)
    {
        // An empty name is ignored with no tip.
        string userName = UILabel_lblGuildInviteUserName.text;
        if (string.IsNullOrEmpty(userName))
        {
            return;
        }
        bool forbid = false;

        // The forbid flag tells a blocked word apart from a malformed name, and each gets its own
        // tip.
        if (!UserManager.IsNameValid(StrValidType.UserName, userName, out forbid))
        {
            if (forbid)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10003), SUIAnchorType.Center);
            }
            else
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10002), SUIAnchorType.Center);
            }
            return;
        }
        // Refuses when the guild is full, that is when the count is at or above the cap, for
        // example 30 of 30.
        if (GuildManager.DicGuildMember.Count >= GuildManager.GetGuildMemberTotalNum(GuildManager.CurrentGuildLevel))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp( NameManager.FindNameById(70431), SUIAnchorType.Center);
            return;
        }


        // The one-shot result handler is attached before the send so that the reply cannot arrive
        // unobserved.
        GuildInviteResult_S2C.Received += HandleGuildInviteResult_S2C_Received;
        GuildInvite_C2S.Send(userName);

    }

    /// <summary>
    /// Opens the member-info window for a tapped manage-grid row. Taps on a non-member widget, on a
    /// row with no data, or on the user's own row are ignored. The tapped member becomes
    /// _targetGuildMember, which the action handlers and confirm callbacks later use.
    /// </summary>
    private void HandleGuildMemberInfoClick(SUIWidget widget)
    {
        var info = widget as SUIGuildMemberWidget;
        if (info == null)
        {
            return;
        }


        _targetGuildMember = info.MemberInfoChange;
        if (_targetGuildMember == null || _curMemberInfo.PlayerId == _targetGuildMember.MemberInfo.PlayerId)
        {
            return;
        }

        // 头像
        UserDefine icon = DataTemplate<UserDefine>.GetData(_targetGuildMember.UserInfo.Head, (int)UserDefineTypeEnum.Girl);
        // The head template is looked up under the Girl type first and then the Boy type. If both
        // lookups miss, the sprite name is cleared.
        if (icon == null)
        {
            icon = DataTemplate<UserDefine>.GetData(_targetGuildMember.UserInfo.Head, (int)UserDefineTypeEnum.Boy);
        }
        UISprite_spriteGuildMemberInfoHead.spriteName = (icon == null) ? string.Empty : icon.Head;
        UILabel_lblGuildMemberInfoName.text = _targetGuildMember.UserInfo.Name;//名字
        UILabel_lblGuildMemberInfoLevel.text = string.Empty;

        UILabel_lblGuildMemberInfoPosition.text = SUITool.GetGuildPositionName(_targetGuildMember.MemberInfo.MemberPosition);
        // Exactly one of the three action grids shows: President, VicePresident, or the
        // plain-member grid for every other rank.
        bool isPresident = _curPosition == GuildPositionType.President;
        bool isVice = _curPosition == GuildPositionType.VicePresident;
        UIGrid_gridPresidentFuncs.SetActiveByNGUITools(isPresident);
        UIGrid_gridVicePresidentFuncs.SetActiveByNGUITools(isVice);
        UIGrid_gridMemberFuncs.SetActiveByNGUITools(!isPresident && !isVice);
        // Sets the toggle labels and the add-friend look for this target before the window opens.
        IsGridPresident_State();

        UnityEngine_Transform_trGuildMemberInfo.SetActiveByNGUITools(true);

    }

    //显示jutuan 是副会长还是长老
    public void IsGridPresident_State()
    {
        // The labels act as toggles: a target that is already VicePresident gets the cancel text,
        // any other gets the promote text, and Senior works the same way on both grids. These
        // branches match those in the promote handlers.
        if(_targetGuildMember.MemberInfo.MemberPosition == (int)GuildPositionType.VicePresident)
        {
            UILabel_President_VicePresident.text = NameManager.FindNameById(100001147);  //取消副会长
        }
        else
        {
            UILabel_President_VicePresident.text = NameManager.FindNameById(70120); //副军团长
        }

        if (_targetGuildMember.MemberInfo.MemberPosition == (int)GuildPositionType.Senior)
        {
            UILabel_President_Senior.text = NameManager.FindNameById(100001148); //取消长老
            UILabel_VicePresident_Senior.text = NameManager.FindNameById(100001148);
        }
        else
        {
            UILabel_President_Senior.text = NameManager.FindNameById(70119);  //长老
            UILabel_VicePresident_Senior.text = NameManager.FindNameById(70119); //长老

        }
        // The add-friend buttons gray out when the target is already in the sent-request list or
        // the friend list. LastOrDefault is used only as an existence test.
        string agreeList = FriendManager.FriendsYiShenQing.LastOrDefault(item => item == _targetGuildMember.UserId);
        Friend friend = PawnManager.MainPlayer.FriendManager.Friends.LastOrDefault(item => item.FriendID == _targetGuildMember.UserId);
        if (agreeList != null || friend != null)
        {
            UISprite_PresidentAddFriendSp.SetGray(0.2f);
            UILabel_PresidentAddFriendLbl.text = NameManager.FindNameById(70086);
            UISprite_VicePresidentAddFriendSp.SetGray(0.2f);
            UILabel_VicePresidentAddFriendLbl.text = NameManager.FindNameById(70086);
            UISprite_MemberAddFriendSp.SetGray(0.2f);
            UILabel_MemberAddFriendLbl.text = NameManager.FindNameById(70086);
        }
        else
        {
            UISprite_PresidentAddFriendSp.SetNormalFormGray(0.2f);
            UILabel_PresidentAddFriendLbl.text = NameManager.FindNameById(100000300);
            UISprite_VicePresidentAddFriendSp.SetNormalFormGray(0.2f);
            UILabel_VicePresidentAddFriendLbl.text = NameManager.FindNameById(100000300);
            UISprite_MemberAddFriendSp.SetNormalFormGray(0.2f);
            UILabel_MemberAddFriendLbl.text = NameManager.FindNameById(100000300);
        }

    }

    /// <summary>
    /// 成员管理里面最后登录时间切换按钮与排序
    /// </summary>
    private void UIToggle_toggleLastLoginTime_Clicked(GameObject go)
    {
        // Sorts by newest login first: login times 5, 9 and 7 list as 9, 7, 5. Rows get
        // HandleGuildMemberInfoClick, so tapping one opens the member-info window.
        UILabel_lblMemberNumInGuildManage.text = GuildManager.DicGuildMember.Count + "/" + GuildManager.GetGuildMemberTotalNum(GuildManager.CurrentGuildLevel);

        var orderMember =
            GuildManager.DicGuildMember.Values
                .OrderByDescending(item => item.UserInfo.LastLoginTime)
                .ToList();

        SUITool.SUICreateGridItems<SUIGuildMemberWidget>(orderMember,
               UIGrid_gridGuildMemberManage, _preGuildMember, HandleGuildMemberInfoClick, true);
    }

    /// <summary>
    /// 成员管理里面周贡献状况
    /// </summary>
    private void UIToggle_toggleGongxian_Clicked(GameObject go)
    {
        // Same layout sorted by WeekGuildExp, highest first. Ties keep their dictionary order
        // because OrderByDescending is stable.
        UILabel_lblMemberNumInGuildManage.text = GuildManager.DicGuildMember.Count + "/" + GuildManager.GetGuildMemberTotalNum(GuildManager.CurrentGuildLevel);

        var orderMember =
            GuildManager.DicGuildMember.Values
                .OrderByDescending(item => item.MemberInfo.WeekGuildExp)
                .ToList();

        SUITool.SUICreateGridItems<SUIGuildMemberWidget>(orderMember,
               UIGrid_gridGuildMemberManage, _preGuildMember, HandleGuildMemberInfoClick, true);
    }

    /// <summary>
    /// 成员管理里面本周副本次数报告
    /// </summary>
    private void UIToggle_toggleFubenCishu_Clicked(GameObject go)
    {
        // Same layout sorted by WeekGuildFubenCishu, highest first.
        UILabel_lblMemberNumInGuildManage.text = GuildManager.DicGuildMember.Count + "/" + GuildManager.GetGuildMemberTotalNum(GuildManager.CurrentGuildLevel);

        var orderMember =
            GuildManager.DicGuildMember.Values
                .OrderByDescending(item => item.MemberInfo.WeekGuildFubenCishu)
                .ToList();

        SUITool.SUICreateGridItems<SUIGuildMemberWidget>(orderMember,
               UIGrid_gridGuildMemberManage, _preGuildMember, HandleGuildMemberInfoClick, true);
    }

    //副会长开除和操作按钮

    /// <summary>
    /// 操作内成员按钮，共四个
    /// </summary>
    private void UIButton_btnPresidentKickOut_Clicked(GameObject go)
    {
        // Requires President rank and a target. The confirm box routes to BtnVicePresidentKickOut,
        // the same removal callback the vice-president path uses.
        if (_curPosition != GuildPositionType.President || _targetGuildMember == null)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70070), SUIAnchorType.Center);
            return;
        }

        SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(100001142), UILabel_lblGuildMemberInfoName.text), NameManager.FindNameById(92002), NameManager.FindNameById(92003), BtnVicePresidentKickOut);
    }

    private void UIButton_btnPresidentPromotePresident_Clicked(GameObject go)
    {
        // Requires President rank and a target. On OK, BtnPresidentPromotePresident assigns
        // President position to the target.
        if (_curPosition != GuildPositionType.President || _targetGuildMember == null)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70070), SUIAnchorType.Center);
            return;
        }
        SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(100001145), UILabel_lblGuildMemberInfoName.text), NameManager.FindNameById(92002), NameManager.FindNameById(92003), BtnPresidentPromotePresident);// 传位会长
    }
    //确定传位会长
    private void BtnPresidentPromotePresident()
    {
        // Reads _targetGuildMember at confirm time, so it acts on whoever was last opened in the
        // member-info window.
        GuildAssignPosition_C2S.Send(_targetGuildMember.UserId, (int)GuildPositionType.President);
        UnityEngine_Transform_trGuildMemberInfo.SetActiveByNGUITools(false);
    }
    private void UIButton_btnPresidentPromoteSenior_Clicked(GameObject go)
    {
        // One button both grants and revokes: a Senior target is offered demotion to Member, and
        // any other target is offered promotion to Senior.
        if (_curPosition != GuildPositionType.President || _targetGuildMember == null)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70070), SUIAnchorType.Center);
            return;
        }
        if (_targetGuildMember.MemberInfo.MemberPosition == (int)GuildPositionType.Senior)
        {
            SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(100001146), UILabel_lblGuildMemberInfoName.text), NameManager.FindNameById(92002), NameManager.FindNameById(92003), BtnPresidentPromoteMember);// 取消长老
        }
        else
        {
            SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(100001143), UILabel_lblGuildMemberInfoName.text), NameManager.FindNameById(92002), NameManager.FindNameById(92003), BtnVicePresidentPromoteSenior); //升迁长老
        }
    }

    private void UIButton_btnPresidentPromoteVicePresident_Clicked(GameObject go)
    {
        // Same toggle for VicePresident: a current VicePresident is offered demotion to Member,
        // and anyone else promotion to VicePresident.
        if (_curPosition != GuildPositionType.President || _targetGuildMember == null)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70070), SUIAnchorType.Center);
            return;
        }
        if (_targetGuildMember.MemberInfo.MemberPosition == (int)GuildPositionType.VicePresident)
        {
            SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(100001146), UILabel_lblGuildMemberInfoName.text), NameManager.FindNameById(92002), NameManager.FindNameById(92003), BtnPresidentPromoteMember); //取消副会长
        }
        else
        {
            SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(100001144), UILabel_lblGuildMemberInfoName.text), NameManager.FindNameById(92002), NameManager.FindNameById(92003), BtnPresidentPromoteVicePresident); //升迁副会长
        }
    }

    /// <summary>
    /// Shared demotion callback for every cancel path. It assigns plain Member position and hides
    /// the info window.
    /// </summary>
    private void BtnPresidentPromoteMember()
    {
        GuildAssignPosition_C2S.Send(_targetGuildMember.UserId, (int)GuildPositionType.Member);
        UnityEngine_Transform_trGuildMemberInfo.SetActiveByNGUITools(false);
    }
    private void BtnPresidentPromoteVicePresident()
    {
        GuildAssignPosition_C2S.Send(_targetGuildMember.UserId, (int)GuildPositionType.VicePresident);
        UnityEngine_Transform_trGuildMemberInfo.SetActiveByNGUITools(false);
    }

    /// <summary>
    /// 副会长操作成员
    /// </summary>
    private void UIButton_btnVicePresidentPromoteSenior_Clicked(GameObject go)
    {
        // Vice-president path: the same Senior toggle as the president's button, but it also
        // refuses president targets with the no-right tip.
        if (_curPosition != GuildPositionType.VicePresident || _targetGuildMember == null || _targetGuildMember.MemberInfo.MemberPosition == (int)GuildPositionType.President)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70070), SUIAnchorType.Center);
            return;
        }
        if (_targetGuildMember.MemberInfo.MemberPosition == (int)GuildPositionType.Senior)
        {
            SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(100001146), UILabel_lblGuildMemberInfoName.text), NameManager.FindNameById(92002), NameManager.FindNameById(92003), BtnPresidentPromoteMember); //取消长老

        }
        else
        {
            SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(100001143), UILabel_lblGuildMemberInfoName.text), NameManager.FindNameById(92002), NameManager.FindNameById(92003), BtnVicePresidentPromoteSenior); // 晋升长老
        }

    }

    private void BtnVicePresidentPromoteSenior()
    {
        // Shared by the president and vice-president promote paths.
        GuildAssignPosition_C2S.Send(_targetGuildMember.UserId, (int)GuildPositionType.Senior);
        UnityEngine_Transform_trGuildMemberInfo.SetActiveByNGUITools(false);
    }
    private void UIButton_btnVicePresidentKickOut_Clicked(GameObject go)
    {
        // Refuses unless the user is VicePresident, a target exists, and the target is not
        // President.
        if (_curPosition != GuildPositionType.VicePresident || _targetGuildMember == null || _targetGuildMember.MemberInfo.MemberPosition == (int)GuildPositionType.President)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70070), SUIAnchorType.Center);
            return;
        }

        SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(100001142), UILabel_lblGuildMemberInfoName.text), NameManager.FindNameById(92002), NameManager.FindNameById(92003), BtnVicePresidentKickOut);
    }

    /// <summary>
    /// Sends a removal for the target and hides the info window. Both kick buttons end here.
    /// </summary>
    private void BtnVicePresidentKickOut()
    {
        GuildRemoveMember_C2S.Send(_targetGuildMember.UserId);
        UnityEngine_Transform_trGuildMemberInfo.SetActiveByNGUITools(false);
    }

    /// <summary>
    /// 成员操作
    /// </summary>
    private void UIButton_btnMemberSiliao_Clicked(GameObject go)
    {
        // Sends an empty private chat message addressed to the target through the main player's
        // ChatManager, then hides the info window.
        if (_targetGuildMember == null)
        {
            return;
        }
        PawnManager.MainPlayer.ChatManager.SendChatMsg(string.Empty, _targetGuildMember.UserId, ChatType.PrivateChat, string.Empty);
        UnityEngine_Transform_trGuildMemberInfo.SetActiveByNGUITools(false);
    }

    /// <summary>
    /// Checks before sending: an existing friend or a full friend list shows an info box and sends
    /// nothing. Otherwise the request goes out and the info window closes.
    /// </summary>
    private void UIButton_btnMemberAddFriend_Clicked(GameObject go)
    {
        if (_targetGuildMember == null)
        {
            return;
        }

        if (PawnManager.MainPlayer.FriendManager.Friends.Any(friend => friend.FriendID == _targetGuildMember.UserId))
        {
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(10000161), NameManager.FindNameById(10000052));
            return;
        }

        if (PawnManager.MainPlayer.FriendManager.ReachMaxCount)
        {
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(10000142), NameManager.FindNameById(10000052));
            return;
        }

        RequestFriend_C2S.Send(_targetGuildMember.UserId, 0, false);
        UnityEngine_Transform_trGuildMemberInfo.SetActiveByNGUITools(false);
    }

    //设置界面
    /// <summary>
    /// 改变军团名字
    /// </summary>
    private void UIButton_btnChangeGuildName_Clicked(GameObject go)
    {

    }
    /// <summary>
    /// 改变军团地区
    /// </summary>
    private void UIButton_btnChangeLocation_Clicked(GameObject go)
    {

    }
    //改变军团图标
    private void UIButton_btnChangeGuildIcon_Clicked(GameObject go)
    {

    }

    //请求军团图标列表
    private void UIButton_btnGuildIcon_Clicked(GameObject go)
    {
        // Opens the picker with one entry per icon config. A tap is routed to
        // HandleGuildIconClick.
        UnityEngine_Transform_trGuildIcon.SetActiveByNGUITools(true);
        SUITool.SUICreateGridItems<SUIGuildIconWidget>(GuildManager.DicGuildIconConfig.Values,
            UIGrid_gridIcon, _preGuildIcon, HandleGuildIconClick);
    }

    /// <summary>
    /// 确认改变军团信息
    /// </summary>
    private void UIButton_btnConfirmChangeGuild_Clicked(GameObject go)
    {
        // Values come from the labels inside the two inputs. Empty or still-placeholder values
        // abort before anything is sent.
        _tempGuildLocationToChange = UILabel_lblGuildLocationForChange.text;
        _tempGuildNameToChange = UILabel_lblGuildNameForChange.text;
        if (string.IsNullOrEmpty(_tempGuildNameToChange) || _tempGuildNameToChange == NameManager.FindNameById(70427))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70010), SUIAnchorType.Center);
            return;
        }
        if (string.IsNullOrEmpty(_tempGuildLocationToChange) || _tempGuildLocationToChange == NameManager.FindNameById(70428))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70429), SUIAnchorType.Center);
            return;
        }

        // Each field is checked and sent on its own, in this order. If the location changed and is
        // valid but the name fails validation, the location request still goes out while the name
        // shows a tip.
        CheckGuildInfoToChange(GuildChangeParmType.Location);
        CheckGuildInfoToChange(GuildChangeParmType.Name);
        CheckGuildInfoToChange(GuildChangeParmType.Icon);
    }

    /// <summary>
    /// Records the picked icon config, previews its sprite on the settings icon and closes the
    /// picker. Nothing is sent until confirm.
    /// </summary>
    private void HandleGuildIconClick(SUIWidget widget)
    {
        var info = widget as SUIGuildIconWidget;
        if (info == null)
        {
            return;
        }
        UnityEngine_Transform_trGuildIcon.SetActiveByNGUITools(false);
        _tempGuildIconConfigToChange = info.GuildIconConfig;
        UISprite_btnGuildIcon.spriteName = _tempGuildIconConfigToChange.Icon;
    }


    /// <summary>
    /// Sends one change message when CheckGuildInfoChange approves the field: the icon as an int
    /// ID, the location and name as strings.
    /// </summary>
    private void CheckGuildInfoToChange(GuildChangeParmType type)
    {
        if (CheckGuildInfoChange(type))
        {
            switch (type)
            {
                case GuildChangeParmType.Icon:
                    GuildChangeIntParam_C2S.Send(type, _tempGuildIconConfigToChange.ID);
                    break;
                case GuildChangeParmType.Location:
                    GuildChangeStringParam_C2S.Send(type, _tempGuildLocationToChange);
                    break;
                case GuildChangeParmType.Name:
                    GuildChangeStringParam_C2S.Send(type, _tempGuildNameToChange);
                    break;
            }
        }
    }
    /// <summary>
    /// Called on guild create success: closes the settings window.
    /// </summary>
    private void SetSuccessRefresh()
    {
        UnityEngine_Transform_trSettings.SetActiveByNGUITools(false);
    }

    /// <summary>
    /// Decides whether a field needs sending. Announcement returns false here because it has its
    /// own confirm path.
    /// </summary>
    private bool CheckGuildInfoChange(GuildChangeParmType type)
    {

        bool returnValue = false;
        switch (type)
        {
            case GuildChangeParmType.Anouncement:
                break;
            case GuildChangeParmType.Icon:
                // Icon needs the change-notice right, a picked config with an ID above 0, and an
                // ID different from the current icon. Picking the icon already in use sends
                // nothing.
                if (GuildManager.IsCurrentGuildPositionHasRight(ixtador.GuildPostionRight.ChangeNotice))
                {
                    if (_tempGuildIconConfigToChange != null && _tempGuildIconConfigToChange.ID > 0 && _tempGuildIconConfigToChange.ID != _curGuildInfo.GuildIcon)
                    {
                        returnValue = true;
                    }
                }
                break;
            case GuildChangeParmType.Location:
                // An unchanged location is skipped with no tip. A changed one must pass
                // UserManager.IsNameValid, and a failure shows a tip and returns false.
                if (!string.IsNullOrEmpty(_tempGuildLocationToChange) && _tempGuildLocationToChange != _curGuildInfo.GuildLocation)
                {
                    bool delayed = false;
                    if (!UserManager.IsNameValid(StrValidType.GuildLocation, _tempGuildLocationToChange))
                    {
                        if (delayed)
                        {
                            SUIMessageBox.ShowSUIToolTipFloatingUp(string.Format(NameManager.FindNameById(70158), (int)ConfigHelper.GetCommonConfigValue(CommonConfig.InviteGuildMemberSpaceTime) / 2),
                                SUIAnchorType.Center);
                        }
                        else
                        {
                            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70159),
                            SUIAnchorType.Center);
                        }

                        return false;



                    }
                    returnValue = true;
                }
                break;
            case GuildChangeParmType.Name:
                // Same rule for the name: unchanged is skipped, and a changed name that fails
                // validation shows a tip and returns false.
                if (!string.IsNullOrEmpty(_tempGuildNameToChange) && _tempGuildNameToChange != _curGuildInfo.GuildName)
                {
                    bool delayed = false;
                    if (!UserManager.IsNameValid(StrValidType.GuildName, _tempGuildNameToChange))
                    {
                        if (delayed)
                        {
                            SUIMessageBox.ShowSUIToolTipFloatingUp(string.Format(NameManager.FindNameById(70158), (int)ConfigHelper.GetCommonConfigValue(CommonConfig.CreateGuildSpaceTime) / 2),
                                SUIAnchorType.Center);
                        }
                        else
                        {
                            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70159),
                            SUIAnchorType.Center);
                        }
                        return false;
                    }
                    returnValue = true;
                }
                break;
            default:
                break;
        }

        return returnValue;
    }

    // 拉取牌子
    private void UIButton_BtnPuTongJisi_Clicked(GameObject go)
    {
        // Prayer types 1, 2 and 3 are the same GuildPrayConfig ids whose costs
        // UIButton_btnGuildJisi_Clicked displays. The request is sent only after JisiTiaoJian
        // passes.
        if (!JisiTiaoJian(1))
        {
            return;
        }

        GuildPray_C2S.Send(1);
    }

    private void UIButton_BtnHaoHuaJisi_Clicked(GameObject go)
    {
        if (!JisiTiaoJian(2))
        {
            return;
        }

        GuildPray_C2S.Send(2);
    }

    private void UIButton_BtnDiWangJisi_Clicked(GameObject go)
    {
        if (!JisiTiaoJian(3))
        {
            return;
        }

        GuildPray_C2S.Send(3);
    }

    /// <summary>
    /// Refuses once the record count reaches PrayNum. Then it checks the price against the balance
    /// chosen by MoneyType: 10001 compares with Money and shows a tip, 10002 compares with YuanBao
    /// and shows a purchase prompt. Any other MoneyType passes with no balance check. For example,
    /// price 500 with Money 400 under 10001 fails.
    /// </summary>
    private bool JisiTiaoJian(int index)
    {
        if (GuildManager.ListUserPrayInfo!=null && GuildManager.ListUserPrayInfo.Count >= PrayNum)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70032), SUIAnchorType.Center);
            return false;
        }

        var data = DataTemplate<GuildPrayConfig>.GetData(index);
        if (data.MoneyType == 10001)
        {
            if (PawnManager.MainPlayer.Money.Count < data.Price)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000234), SUIAnchorType.Center);

                return false;
            }

        }
        else if (data.MoneyType == 10002)
        {
            if (PawnManager.MainPlayer.YuanBao.Count < data.Price)
            {
                SUIMessageBox.ShowYuanBaoOKCancel();
                return false;
            }
        }

        return true;
    }

    // 切换界面
    private void UIButton_btnGuildManage_Clicked(GameObject go)
    {
        // Only opens the manage menu. Its contents were set up in InitGuildIntraduction and Awake.
        UnityEngine_Transform_trGuildManage.SetActiveByNGUITools(true);
    }

    /// <summary>
    /// Opens the level window and fills it from the current level's config.
    /// </summary>
    private void UIButton_BtnGHDengJi_Clicked(GameObject go)
    {
        UnityEngine_Transform_TC_GongHuiDengJi.SetActiveByNGUITools(true);
        InitGuildDengJiData();
    }

    private void InitGuildDengJiData()
    {
        // Formats the per-level caps into one text. WBossIncrease is scaled by 100, so 0.15 shows
        // as 15. When no config exists for the level, the label keeps its previous text.
        var config = DataTemplate<GuildLevelConfig>.GetData(GuildManager.CurrentGuildLevel);
        if (config != null)
        {
            UILabel_dengjidata.text = string.Format(NameManager.FindNameById(70154),config.VicePresidentNum,config.SeniorNum, config.MemberNum,
                config.BattleResetNum,config.WBossIncrease*100);
        }
    }

    private void UIButton_btnGuildDiary_Clicked(GameObject go)
    {
        UnityEngine_Transform_trDiary.SetActiveByNGUITools(true);
        InitGuildDiary();
    }

    private void UIButton_btnGuildFuben_Clicked(GameObject go)
    {
        // Acts only when the panel is allowed to open: it clears tiaozhuan, records this panel in
        // the static EnableHidePanel, then shows the other panel.
        if (SUIManager.Instance.CheckPanelCanOpen<SUIGongHuiFuBenPanel>())
        {
            SUIGongHuiPanel.tiaozhuan = false;
            SUIPanelMobile.EnableHidePanel = this;
            SUIManager.Instance.ShowUIPanel<SUIGongHuiFuBenPanel>();
        }
    }

    private void UIButton_btnGuildShop_Clicked(GameObject go)
    {
        OpenShop();
    }

    private void OpenShop()
    {
        // The shop type is a static field, assigned before the shop panel is shown.
        SUIShangrenPanel.ShowShangrenType = ShopType.Gongxian;
        SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
    }

    private void UIButton_btnGuildJisi_Clicked(GameObject go)
    {
        // Fills the three prayer rows from GuildPrayConfig ids 1, 2 and 3: gain text formatted
        // with Contribution, cost text with Price, and a fixed sprite per row. Then it updates the
        // count and button states and shows the window.
        UILabel_JIsiShuoming.text = NameManager.FindNameById(70029);

        GuildPrayConfig gpc1 = DataTemplate<GuildPrayConfig>.GetData(1);
        string str = NameManager.FindNameById(gpc1.Description1);
        UILabel_huode1.text = string.Format(NameManager.FindNameById(gpc1.Description1), gpc1.Contribution);
        UILabel_huafei1.text = string.Format(NameManager.FindNameById(gpc1.Description2), gpc1.Price);
        UISprite_item1.spriteName = "SC_tongqian01";

        GuildPrayConfig gpc2 = DataTemplate<GuildPrayConfig>.GetData(2);
        UILabel_huode2.text = string.Format(NameManager.FindNameById(gpc2.Description1), gpc2.Contribution);
        UILabel_huafei2.text = string.Format(NameManager.FindNameById(gpc2.Description2), gpc2.Price);
        UISprite_item2.spriteName = "SC_yuanbao02";

        GuildPrayConfig gpc3 = DataTemplate<GuildPrayConfig>.GetData(3);
        UILabel_huode3.text = string.Format(NameManager.FindNameById(gpc3.Description1), gpc3.Contribution);
        UILabel_huafei3.text = string.Format(NameManager.FindNameById(gpc3.Description2), gpc3.Price);
        UISprite_item3.spriteName = "SC_yuanbao03";
        InitReferPray();
        UnityEngine_Transform_trJisi.SetActiveByNGUITools(true);
    }

    #endregion


    /// <summary>
    /// Each back or close handler from here down only hides its own sub-window. Data already built
    /// in it stays until the next rebuild.
    /// </summary>
    private void UIButton_btnBackFromShezhi_Clicked(GameObject go)
    {
        UnityEngine_Transform_trSettings.SetActiveByNGUITools(false);
    }

    private void UIButton_btnBackFromRizhi_Clicked(GameObject go)
    {
        UnityEngine_Transform_trDiary.SetActiveByNGUITools(false);
    }

    private void UIButton_btnBackFromJisi_Clicked(GameObject go)
    {
        // When the prayer window was opened through the tiaozhuan route, Back leaves this panel
        // for SUIGongHuiPanel. Otherwise it only hides the prayer window.
        if (SUIGongHuiPanel.tiaozhuan == true)
        {
            ClosePanel();
            SUIManager.Instance.ShowUIPanel<SUIGongHuiPanel>();
        }
        else
        {
            UnityEngine_Transform_trJisi.SetActiveByNGUITools(false);
        }
    }

    private void UIButton_btnBackFromGuanli_Clicked(GameObject go)
    {
        UnityEngine_Transform_trGuildManage.SetActiveByNGUITools(false);
    }

    private void UIButton_btnBackFromGongHuiDengJi_Clicked(GameObject go)
    {
        UnityEngine_Transform_TC_GongHuiDengJi.SetActiveByNGUITools(false);
    }

    /// <summary>
    /// Bound to the close button: shows SUIGongHuiPanel first, then closes this panel.
    /// </summary>
    private void UIButton_btnBack_Clicked(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel<SUIGongHuiPanel>();
        ClosePanel();
    }


    private void UIButton_btnCloseFromGuildMemberMange_Clicked(GameObject go)
    {
        UnityEngine_Transform_trGuildMemberManage.SetActiveByNGUITools(false);
    }

    private void UIButton_btnBackFromXiugaiGonggao_Clicked(GameObject go)
    {
        UnityEngine_Transform_trXiugaiGonggao.SetActiveByNGUITools(false);
    }

    private void UIButton_btnBackFromGuildApply_Clicked(GameObject go)
    {
        UnityEngine_Transform_trGuildApply.SetActiveByNGUITools(false);
    }


    private void UIButton_btnCloseFromSettingsIcon_Clicked(GameObject go)
    {
        UnityEngine_Transform_trGuildIcon.SetActiveByNGUITools(false);
    }

    private void UIButton_btnCloseFromGuildMemberInfos_Clicked(GameObject go)
    {
        UnityEngine_Transform_trGuildMemberInfo.SetActiveByNGUITools(false);
    }

    private void UIButton_btnBackFromGuildInvite_Clicked(GameObject go)
    {
        UnityEngine_Transform_trGuildInvite.SetActiveByNGUITools(false);
    }


    #region 创建对应组件

    /// <summary>
    /// Resolves each widget by its path in the panel's hierarchy. Renaming or moving a node in the
    /// prefab leaves the matching field null, which breaks the handler wiring in Awake.
    /// </summary>
    private void TyGetComponents()
    {

        //GuildInfoPanel
        UISprite_spriteGuildIcon = this.GetComponentInChilds<UISprite>("mian/part1/headbg/head");
        UILabel_lblGuildName = this.GetComponentInChilds<UILabel>("mian/part1/GHName");
        UILabel_lblGuildID = this.GetComponentInChilds<UILabel>("mian/part1/GHID");
        UILabel_lblGuildMemberNum = this.GetComponentInChilds<UILabel>("mian/part1/GHNumber");
        UIButton_btnGuildManage = this.GetComponentInChilds<UIButton>("mian/part1/BtnGHGuanLi");
        UnityEngine_Transform_JoinTip1 = this.GetComponentInChilds<Transform>("mian/part1/BtnGHGuanLi/pre_UnCheck");
        UIButton_BtnGHDengJi = this.GetComponentInChilds<UIButton>("mian/part1/BtnGHDengJi");
        UILabel_lblGuildLevel = this.GetComponentInChilds<UILabel>("mian/part1/GHLevel");
        UILabel_lblGuildExp = this.GetComponentInChilds<UILabel>("mian/part1/GHEXP");
        UISlider_sliderGuildExp = this.GetComponentInChilds<UISlider>("mian/part1/Progress Bar");
        UIScrollView_scrollviewGuildMember = this.GetComponentInChilds<UIScrollView>("mian/part2/ScrollView3");
        UIGrid_gridGuildMember = this.GetComponentInChilds<UIGrid>("mian/part2/ScrollView3/Grid3");
        UILabel_lblGuildAnnouncement = this.GetComponentInChilds<UILabel>("mian/part3/GHXuanYan");
        UIButton_btnGuildDiary = this.GetComponentInChilds<UIButton>("mian/part4/ScrollView1/BtnGHRiZhi");
        UIButton_btnGuildJisi = this.GetComponentInChilds<UIButton>("mian/part4/ScrollView1/BtnGHJiSi");
        UIButton_btnGuildShop = this.GetComponentInChilds<UIButton>("mian/part4/ScrollView1/BtnGHShangDian");
        UIButton_btnGuildFuben = this.GetComponentInChilds<UIButton>("mian/part4/ScrollView1/BtnGHFuBen");
        UIButton_btnBack = this.GetComponentInChilds<UIButton>("mian/BtnBack");
        UIButton_btnClose = this.GetComponentInChilds<UIButton>("mian/BtnClose");

        //GuildManagePanel
        UnityEngine_Transform_trGuildManage = this.GetComponentInChilds<Transform>("TC_GuanLi");
        // The join-request button and its badge sit under the manage menu, so the badge shows only
        // while that menu is open. JoinTip1 marks the same state on the main view.
        UIButton_btnGuildApply = this.GetComponentInChilds<UIButton>("TC_GuanLi/bg/btn/BtnRuHuiShenQing");
        UnityEngine_Transform_JoinTip2 = this.GetComponentInChilds<Transform>("TC_GuanLi/bg/btn/BtnRuHuiShenQing/pre_UnCheck");
        UIButton_btnJingjiaPaiming = this.GetComponentInChilds<UIButton>("TC_GuanLi/bg/btn/BtnJingJiaPaiMing");
        UIButton_btnChengyuanGuanli = this.GetComponentInChilds<UIButton>("TC_GuanLi/bg/btn/BtnChengYuanGuanLi");
        UIButton_btnXiugaiGonggao = this.GetComponentInChilds<UIButton>("TC_GuanLi/bg/btn/BtnXiuGaiGongGao");
        UIButton_btnSetttings = this.GetComponentInChilds<UIButton>("TC_GuanLi/bg/btn/BtnGHSheZhi");
        UIButton_btnJiesanGonghui = this.GetComponentInChilds<UIButton>("TC_GuanLi/bg/btn/BtnJieSanGongHui");
        UIButton_btnGuildInvite = this.GetComponentInChilds<UIButton>("TC_GuanLi/bg/btn/BtnGongHuiYaoQing");
        UIButton_btnBackFromGuanli = this.GetComponentInChilds<UIButton>("TC_GuanLi/bg/BtnBack");

        //GuildDiaryPanel
        UnityEngine_Transform_trDiary = this.GetComponentInChilds<Transform>("TC_RiZhi");
        UITable_tableDiary = this.GetComponentInChilds<UITable>("TC_RiZhi/bg/ScrollView2/Grid2");
        UIButton_btnBackFromRizhi = this.GetComponentInChilds<UIButton>("TC_RiZhi/bg/BtnBack");
        //GuildJisiPanel
        UnityEngine_Transform_trJisi = this.GetComponentInChilds<Transform>("TC_JiSi");
        UILabel_JIsiShuoming = this.GetComponentInChilds<UILabel>("TC_JiSi/Label");

        // The three prayer rows share one layout, and the index in each path matches the prayer
        // type that row's button sends.
        UISprite_item1 = this.GetComponentInChilds<UISprite>("TC_JiSi/Item1/item");
        UIButton_BtnPuTongJisi = this.GetComponentInChilds<UIButton>("TC_JiSi/Item1/BtnLingQu");
        UISprite_putongjisi = this.GetComponentInChilds<UISprite>("TC_JiSi/Item1/BtnLingQu/Background");
        UILabel_huode1 = this.GetComponentInChilds<UILabel>("TC_JiSi/Item1/Label");
        UILabel_huafei1 = this.GetComponentInChilds<UILabel>("TC_JiSi/Item1/huafei");

        UISprite_item2 = this.GetComponentInChilds<UISprite>("TC_JiSi/Item2/item");
        UIButton_BtnHaoHuaJisi = this.GetComponentInChilds<UIButton>("TC_JiSi/Item2/BtnLingQu");
        UISprite_haohuajisi = this.GetComponentInChilds<UISprite>("TC_JiSi/Item2/BtnLingQu/Background");
        UILabel_huode2 = this.GetComponentInChilds<UILabel>("TC_JiSi/Item2/Label");
        UILabel_huafei2 = this.GetComponentInChilds<UILabel>("TC_JiSi/Item2/xingdongli");

        UISprite_item3 = this.GetComponentInChilds<UISprite>("TC_JiSi/Item3/item");
        UIButton_BtnDiWangJisi = this.GetComponentInChilds<UIButton>("TC_JiSi/Item3/BtnLingQu");
        UISprite_diwangjisi = this.GetComponentInChilds<UISprite>("TC_JiSi/Item3/BtnLingQu/Background");
        UILabel_huode3 = this.GetComponentInChilds<UILabel>("TC_JiSi/Item3/Label");
        UILabel_huafei3 = this.GetComponentInChilds<UILabel>("TC_JiSi/Item3/xingdongli");
        UIButton_btnBackFromJisi = this.GetComponentInChilds<UIButton>("TC_JiSi/BtnBack");

        UILabel_cishu = this.GetComponentInChilds<UILabel>("TC_JiSi/cishu");//请求剩余次数


        //SetiingPanel
        UnityEngine_Transform_trSettings = this.GetComponentInChilds<Transform>("TC_SheZhi");
        // The icon sprite and its button sit on the same node, so the preview image is also the
        // picker button.
        UISprite_btnGuildIcon = this.GetComponentInChilds<UISprite>("TC_SheZhi/bg/iconbg/icon");
        UIButton_btnGuildIcon = this.GetComponentInChilds<UIButton>("TC_SheZhi/bg/iconbg/icon");

        UIInput_GuildSetNameInput = this.GetComponentInChilds<UIInput>("TC_SheZhi/bg/Input");
        UILabel_lblGuildNameForChange = this.GetComponentInChilds<UILabel>("TC_SheZhi/bg/Input/name");
        UIButton_btnConfirmChangeGuild = this.GetComponentInChilds<UIButton>("TC_SheZhi/bg/BtnQueRen");
        UIButton_btnChangeGuildIcon = this.GetComponentInChilds<UIButton>("TC_SheZhi/bg/BtnTuBiao");
        UIButton_btnChangeGuildName = this.GetComponentInChilds<UIButton>("TC_SheZhi/bg/BtnName");

        //设置里面的更换军团图标选择列表
        UnityEngine_Transform_trGuildIcon = this.GetComponentInChilds<Transform>("TC_SheZhi/bg/TC_touxiang");
        UIButton_btnCloseFromSettingsIcon = this.GetComponentInChilds<UIButton>("TC_SheZhi/bg/TC_touxiang/bg/BtnClose");
        UIGrid_gridIcon = this.GetComponentInChilds<UIGrid>("TC_SheZhi/bg/TC_touxiang/bg/ScrollView4/Grid4");
        UIButton_btnBackFromShezhi = this.GetComponentInChilds<UIButton>("TC_SheZhi/bg/BtnBack");//设置界面的返回按钮

        UIInput_GuildSetLocationInput = this.GetComponentInChilds<UIInput>("TC_SheZhi/bg/Input2");
        UILabel_lblGuildLocationForChange = this.GetComponentInChilds<UILabel>("TC_SheZhi/bg/Input2/name");
        UIButton_btnChangeLocation = this.GetComponentInChilds<UIButton>("TC_SheZhi/bg/BtnArea");

        //ChengYuanGuanLiPanel

        UnityEngine_Transform_trGuildMemberManage = this.GetComponentInChilds<Transform>("TC_ChengYuanGuanLi");
        UIButton_btnCloseFromGuildMemberMange = this.GetComponentInChilds<UIButton>("TC_ChengYuanGuanLi/bg/BtnClose");
        UIGrid_gridGuildMemberManage = this.GetComponentInChilds<UIGrid>("TC_ChengYuanGuanLi/bg/ScrollView5/Grid1");
        UIToggle_toggleLastLoginTime = this.GetComponentInChilds<UIToggle>("TC_ChengYuanGuanLi/bg/BtnZuiHou");
        UIToggle_toggleGongxian = this.GetComponentInChilds<UIToggle>("TC_ChengYuanGuanLi/bg/BtnGongXian");
        UIToggle_toggleFubenCishu = this.GetComponentInChilds<UIToggle>("TC_ChengYuanGuanLi/bg/BtnFuBen");
        UILabel_lblMemberNumInGuildManage = this.GetComponentInChilds<UILabel>("TC_ChengYuanGuanLi/bg/number");
        //会长 成员界面
        UnityEngine_Transform_trGuildMemberInfo = this.GetComponentInChilds<Transform>("pre_GHChengYuan_btnPresident");
        // All three action grids live under one member-info window root.
        // HandleGuildMemberInfoClick shows exactly one of them.
        UISprite_spriteGuildMemberInfoHead = this.GetComponentInChilds<UISprite>("pre_GHChengYuan_btnPresident/bg/headbg/head");
        UILabel_lblGuildMemberInfoName = this.GetComponentInChilds<UILabel>("pre_GHChengYuan_btnPresident/bg/name");
        UILabel_lblGuildMemberInfoLevel = this.GetComponentInChilds<UILabel>("pre_GHChengYuan_btnPresident/bg/level");
        UILabel_lblGuildMemberInfoPosition = this.GetComponentInChilds<UILabel>("pre_GHChengYuan_btnPresident/bg/class");

        UIGrid_gridPresidentFuncs = this.GetComponentInChilds<UIGrid>("pre_GHChengYuan_btnPresident/bg/GridPresident");
        UIButton_btnPresidentPromoteVicePresident = this.GetComponentInChilds<UIButton>("pre_GHChengYuan_btnPresident/bg/GridPresident/BtnPromoteVicePresident");
        UILabel_President_VicePresident = this.GetComponentInChilds<UILabel>("pre_GHChengYuan_btnPresident/bg/GridPresident/BtnPromoteVicePresident/Label");
        UIButton_btnPresidentPromoteSenior = this.GetComponentInChilds<UIButton>("pre_GHChengYuan_btnPresident/bg/GridPresident/BtnPromoteSenior");
        UILabel_President_Senior = this.GetComponentInChilds<UILabel>("pre_GHChengYuan_btnPresident/bg/GridPresident/BtnPromoteSenior/Label");
        UIButton_btnPresidentPromotePresident = this.GetComponentInChilds<UIButton>("pre_GHChengYuan_btnPresident/bg/GridPresident/BtnPromotePresident");
        UIButton_btnPresidentKickOut = this.GetComponentInChilds<UIButton>("pre_GHChengYuan_btnPresident/bg/GridPresident/ButtonKickOut");
        UIButton_btnPresidentSiliao = this.GetComponentInChilds<UIButton>("pre_GHChengYuan_btnPresident/bg/GridPresident/BtnSiliao");
        UIButton_btnPresidentAddFriend = this.GetComponentInChilds<UIButton>("pre_GHChengYuan_btnPresident/bg/GridPresident/ButtonAddFriend");
        UISprite_PresidentAddFriendSp = this.GetComponentInChilds<UISprite>("pre_GHChengYuan_btnPresident/bg/GridPresident/ButtonAddFriend/Background");
        UILabel_PresidentAddFriendLbl = this.GetComponentInChilds<UILabel>("pre_GHChengYuan_btnPresident/bg/GridPresident/ButtonAddFriend/Label");
        //副会长 成员界面
        UIGrid_gridVicePresidentFuncs = this.GetComponentInChilds<UIGrid>("pre_GHChengYuan_btnPresident/bg/GridVicePresident");
        UIButton_btnVicePresidentPromoteSenior = this.GetComponentInChilds<UIButton>("pre_GHChengYuan_btnPresident/bg/GridVicePresident/BtnPromoteSenior");
        UILabel_VicePresident_Senior = this.GetComponentInChilds<UILabel>("pre_GHChengYuan_btnPresident/bg/GridVicePresident/BtnPromoteSenior/Label");
        UIButton_btnVicePresidentKickOut = this.GetComponentInChilds<UIButton>("pre_GHChengYuan_btnPresident/bg/GridVicePresident/ButtonKickOut");
        UIButton_btnVicePresidentSiliao = this.GetComponentInChilds<UIButton>("pre_GHChengYuan_btnPresident/bg/GridVicePresident/BtnSiliao");
        UIButton_btnVicePresidentAddFriend = this.GetComponentInChilds<UIButton>("pre_GHChengYuan_btnPresident/bg/GridVicePresident/ButtonAddFriend");
        UISprite_VicePresidentAddFriendSp = this.GetComponentInChilds<UISprite>("pre_GHChengYuan_btnPresident/bg/GridVicePresident/ButtonAddFriend/Background");
        UILabel_VicePresidentAddFriendLbl = this.GetComponentInChilds<UILabel>("pre_GHChengYuan_btnPresident/bg/GridVicePresident/ButtonAddFriend/Label");
        //一般成员界面
        UIGrid_gridMemberFuncs = this.GetComponentInChilds<UIGrid>("pre_GHChengYuan_btnPresident/bg/GridMember");
        UIButton_btnMemberSiliao = this.GetComponentInChilds<UIButton>("pre_GHChengYuan_btnPresident/bg/GridMember/BtnSiliao");
        UIButton_btnMemberAddFriend = this.GetComponentInChilds<UIButton>("pre_GHChengYuan_btnPresident/bg/GridMember/ButtonAddFriend");
        UISprite_MemberAddFriendSp = this.GetComponentInChilds<UISprite>("pre_GHChengYuan_btnPresident/bg/GridMember/ButtonAddFriend/Background");
        UILabel_MemberAddFriendLbl = this.GetComponentInChilds<UILabel>("pre_GHChengYuan_btnPresident/bg/GridMember/ButtonAddFriend/Label");

        UIButton_btnCloseFromGuildMemberInfos = this.GetComponentInChilds<UIButton>("pre_GHChengYuan_btnPresident/BtnToClose");

        //修改公告界面
        UnityEngine_Transform_trXiugaiGonggao = this.GetComponentInChilds<Transform>("TC_XiuGaiGongGao");
        UIButton_btnBackFromXiugaiGonggao = this.GetComponentInChilds<UIButton>("TC_XiuGaiGongGao/bg/BtnBack");
        UIButton_btnConfirmXiugaiGonggao = this.GetComponentInChilds<UIButton>("TC_XiuGaiGongGao/bg/BtnQueDing");
        // The confirm handler reads this label's text as the new announcement.
        UILabel_lblGonggaoTochange = this.GetComponentInChilds<UILabel>("TC_XiuGaiGongGao/bg/Input/Label");

        //军团入会申请界面
        UnityEngine_Transform_trGuildApply = this.GetComponentInChilds<Transform>("TC_RuHuiShenQing");
        UIButton_btnBackFromGuildApply = this.GetComponentInChilds<UIButton>("TC_RuHuiShenQing/bg/BtnClose");
        UIGrid_gridGuildApply = this.GetComponentInChilds<UIGrid>("TC_RuHuiShenQing/bg/ScrollView6/Grid5");
        UILabel_lblTipInGuildJoin = this.GetComponentInChilds<UILabel>("TC_RuHuiShenQing/bg/Label");
        UILabel_lblMemberNumInGuildJoin = this.GetComponentInChilds<UILabel>("TC_RuHuiShenQing/bg/number");

        //公会邀请入会界面
        UnityEngine_Transform_trGuildInvite = this.GetComponentInChilds<Transform>("TC_GongHuiYaoQing");
        UIButton_btnBackFromGuildInvite = this.GetComponentInChilds<UIButton>("TC_GongHuiYaoQing/bg/BtnBack");
        UIButton_btnConfirmGuildInvite = this.GetComponentInChilds<UIButton>("TC_GongHuiYaoQing/bg/BtnQueDing");
        // The confirm handler reads this label's text as the invitee name.
        UILabel_lblGuildInviteUserName = this.GetComponentInChilds<UILabel>("TC_GongHuiYaoQing/bg/Input/Label");

        //等级data
        UnityEngine_Transform_TC_GongHuiDengJi = this.GetComponentInChilds<Transform>("TC_GongHuiDengJi");
        UIButton_btnBackFromGongHuiDengJi = this.GetComponentInChilds<UIButton>("TC_GongHuiDengJi/bg/BtnBack");
        UILabel_dengjidata = this.GetComponentInChilds<UILabel>("TC_GongHuiDengJi/bg/dengji");
    }

    private void OnDestroyComponents()
    {
        //trGuildInfo

        UISprite_spriteGuildIcon = null;
        UILabel_lblGuildName = null;
        UILabel_lblGuildID = null;
        UILabel_lblGuildMemberNum = null;
        UIButton_btnGuildManage = null;
        UnityEngine_Transform_JoinTip1 = null;
        UIButton_BtnGHDengJi = null;
        UILabel_lblGuildLevel = null;
        UILabel_lblGuildExp = null;
        UISlider_sliderGuildExp = null;
        UIScrollView_scrollviewGuildMember = null;
        UIGrid_gridGuildMember = null;
        UILabel_lblGuildAnnouncement = null;
        UIButton_btnGuildDiary = null;
        UIButton_btnGuildJisi = null;
        UIButton_btnGuildShop = null;
        UIButton_btnGuildFuben = null;
        UIButton_btnBack = null;
        UIButton_btnClose = null;
        UnityEngine_Transform_trGuildManage = null;
        UIButton_btnGuildApply = null;
        UnityEngine_Transform_JoinTip2 = null;
        UIButton_btnJingjiaPaiming = null;
        UIButton_btnChengyuanGuanli = null;
        UIButton_btnXiugaiGonggao = null;
        UIButton_btnSetttings = null;
        UIButton_btnJiesanGonghui = null;
        UIButton_btnGuildInvite = null;
        UIButton_btnBackFromGuanli = null;
        UnityEngine_Transform_trDiary = null;
        UITable_tableDiary = null;
        UIButton_btnBackFromRizhi = null;
        UnityEngine_Transform_trJisi = null;
        UILabel_JIsiShuoming = null;
        UISprite_item1 = null;
        UIButton_BtnPuTongJisi = null;
        UISprite_putongjisi = null;
        UILabel_huode1 = null;
        UILabel_huafei1 = null;
        UISprite_item2 = null;
        UIButton_BtnHaoHuaJisi = null;
        UISprite_haohuajisi = null;
        UILabel_huode2 = null;
        UILabel_huafei2 = null;
        UISprite_item3 = null;
        UIButton_BtnDiWangJisi = null;
        UISprite_diwangjisi = null;
        UILabel_huode3 = null;
        UILabel_huafei3 = null;
        UIButton_btnBackFromJisi = null;
        UILabel_cishu = null;
        UnityEngine_Transform_trSettings = null;
        UISprite_btnGuildIcon = null;
        UIButton_btnGuildIcon = null;
        UIInput_GuildSetNameInput = null;
        UILabel_lblGuildNameForChange = null;
        UIButton_btnConfirmChangeGuild = null;
        UIButton_btnChangeGuildIcon = null;
        UIButton_btnChangeGuildName = null;
        UnityEngine_Transform_trGuildIcon = null;
        UIButton_btnCloseFromSettingsIcon = null;
        UIGrid_gridIcon = null;
        UIButton_btnBackFromShezhi = null;
        UIInput_GuildSetLocationInput = null;
        UILabel_lblGuildLocationForChange = null;
        UIButton_btnChangeLocation = null;
        UnityEngine_Transform_trGuildMemberManage = null;
        UIButton_btnCloseFromGuildMemberMange = null;
        UIGrid_gridGuildMemberManage = null;
        UIToggle_toggleLastLoginTime = null;
        UIToggle_toggleGongxian = null;
        UIToggle_toggleFubenCishu = null;
        UILabel_lblMemberNumInGuildManage = null;
        UnityEngine_Transform_trGuildMemberInfo = null;
        UISprite_spriteGuildMemberInfoHead = null;
        UILabel_lblGuildMemberInfoName = null;
        UILabel_lblGuildMemberInfoLevel = null;
        UILabel_lblGuildMemberInfoPosition = null;
        UIGrid_gridPresidentFuncs = null;
        UIButton_btnPresidentPromoteVicePresident = null;
        UILabel_President_VicePresident = null;
        UIButton_btnPresidentPromoteSenior = null;
        UILabel_President_Senior = null;
        UIButton_btnPresidentPromotePresident = null;
        UIButton_btnPresidentKickOut = null;
        UIButton_btnPresidentSiliao = null;
        UIButton_btnPresidentAddFriend = null;
        UISprite_PresidentAddFriendSp = null;
        UILabel_PresidentAddFriendLbl = null;
        UIGrid_gridVicePresidentFuncs = null;
        UIButton_btnVicePresidentPromoteSenior = null;
        UILabel_VicePresident_Senior = null;
        UIButton_btnVicePresidentKickOut = null;
        UIButton_btnVicePresidentSiliao = null;
        UIButton_btnVicePresidentAddFriend = null;
        UISprite_VicePresidentAddFriendSp = null;
        UILabel_VicePresidentAddFriendLbl = null;
        UIGrid_gridMemberFuncs = null;
        UIButton_btnMemberSiliao = null;
        UIButton_btnMemberAddFriend = null;
        UISprite_MemberAddFriendSp = null;
        UILabel_MemberAddFriendLbl = null;
        UIButton_btnCloseFromGuildMemberInfos = null;
        UnityEngine_Transform_trXiugaiGonggao = null;
        UIButton_btnBackFromXiugaiGonggao = null;
        UIButton_btnConfirmXiugaiGonggao = null;
        UILabel_lblGonggaoTochange = null;
        UnityEngine_Transform_trGuildApply = null;
        UIButton_btnBackFromGuildApply = null;
        UIGrid_gridGuildApply = null;
        UILabel_lblTipInGuildJoin = null;
        UILabel_lblMemberNumInGuildJoin = null;
        UnityEngine_Transform_trGuildInvite = null;
        UIButton_btnBackFromGuildInvite = null;
        UIButton_btnConfirmGuildInvite = null;
        UILabel_lblGuildInviteUserName = null;
        UnityEngine_Transform_TC_GongHuiDengJi = null;
        UIButton_btnBackFromGongHuiDengJi = null;
        UILabel_dengjidata = null;
    }

    /// <summary>
    /// Widget references filled by TyGetComponents. The handlers read them directly, so each must
    /// be resolved before use.
    /// </summary>
    private UISprite UISprite_spriteGuildIcon;
    private UILabel UILabel_lblGuildName;
    private UILabel UILabel_lblGuildID;
    private UILabel UILabel_lblGuildMemberNum;
    private UIButton UIButton_btnGuildManage;
    private Transform UnityEngine_Transform_JoinTip1;
    private UIButton UIButton_BtnGHDengJi;
    private UILabel UILabel_lblGuildLevel;
    private UILabel UILabel_lblGuildExp;
    private UISlider UISlider_sliderGuildExp;
    private UIScrollView UIScrollView_scrollviewGuildMember;
    private UIGrid UIGrid_gridGuildMember;
    private UILabel UILabel_lblGuildAnnouncement;
    private UIButton UIButton_btnGuildDiary;
    private UIButton UIButton_btnGuildJisi;
    private UIButton UIButton_btnGuildShop;
    private UIButton UIButton_btnGuildFuben;
    private UIButton UIButton_btnBack;
    private UIButton UIButton_btnClose;
    private Transform UnityEngine_Transform_trGuildManage;
    private UIButton UIButton_btnGuildApply;
    private Transform UnityEngine_Transform_JoinTip2;
    private UIButton UIButton_btnJingjiaPaiming;
    private UIButton UIButton_btnChengyuanGuanli;
    private UIButton UIButton_btnXiugaiGonggao;
    private UIButton UIButton_btnSetttings;
    private UIButton UIButton_btnJiesanGonghui;
    private UIButton UIButton_btnGuildInvite;
    private UIButton UIButton_btnBackFromGuanli;
    private Transform UnityEngine_Transform_trDiary;
    private UITable UITable_tableDiary;
    private UIButton UIButton_btnBackFromRizhi;
    private Transform UnityEngine_Transform_trJisi;
    private UILabel UILabel_JIsiShuoming;
    private UISprite UISprite_item1;
    private UIButton UIButton_BtnPuTongJisi;
    private UISprite UISprite_putongjisi;
    private UILabel UILabel_huode1;
    private UILabel UILabel_huafei1;
    private UISprite UISprite_item2;
    private UIButton UIButton_BtnHaoHuaJisi;
    private UISprite UISprite_haohuajisi;
    private UILabel UILabel_huode2;
    private UILabel UILabel_huafei2;
    private UISprite UISprite_item3;
    private UIButton UIButton_BtnDiWangJisi;
    private UISprite UISprite_diwangjisi;
    private UILabel UILabel_huode3;
    private UILabel UILabel_huafei3;
    private UIButton UIButton_btnBackFromJisi;
    private UILabel UILabel_cishu;
    private Transform UnityEngine_Transform_trSettings;
    private UISprite UISprite_btnGuildIcon;
    private UIButton UIButton_btnGuildIcon;
    private UIInput UIInput_GuildSetNameInput;
    private UILabel UILabel_lblGuildNameForChange;
    private UIButton UIButton_btnConfirmChangeGuild;
    private UIButton UIButton_btnChangeGuildIcon;
    private UIButton UIButton_btnChangeGuildName;
    private Transform UnityEngine_Transform_trGuildIcon;
    private UIButton UIButton_btnCloseFromSettingsIcon;
    private UIGrid UIGrid_gridIcon;
    private UIButton UIButton_btnBackFromShezhi;
    private UIInput UIInput_GuildSetLocationInput;
    private UILabel UILabel_lblGuildLocationForChange;
    private UIButton UIButton_btnChangeLocation;
    private Transform UnityEngine_Transform_trGuildMemberManage;
    private UIButton UIButton_btnCloseFromGuildMemberMange;
    private UIGrid UIGrid_gridGuildMemberManage;
    private UIToggle UIToggle_toggleLastLoginTime;
    private UIToggle UIToggle_toggleGongxian;
    private UIToggle UIToggle_toggleFubenCishu;
    private UILabel UILabel_lblMemberNumInGuildManage;
    private Transform UnityEngine_Transform_trGuildMemberInfo;
    private UISprite UISprite_spriteGuildMemberInfoHead;
    private UILabel UILabel_lblGuildMemberInfoName;
    private UILabel UILabel_lblGuildMemberInfoLevel;
    private UILabel UILabel_lblGuildMemberInfoPosition;
    private UIGrid UIGrid_gridPresidentFuncs;
    private UIButton UIButton_btnPresidentPromoteVicePresident;
    private UILabel UILabel_President_VicePresident;
    private UIButton UIButton_btnPresidentPromoteSenior;
    private UILabel UILabel_President_Senior;
    private UIButton UIButton_btnPresidentPromotePresident;
    private UIButton UIButton_btnPresidentKickOut;
    private UIButton UIButton_btnPresidentSiliao;
    private UIButton UIButton_btnPresidentAddFriend;
    private UISprite UISprite_PresidentAddFriendSp;
    private UILabel UILabel_PresidentAddFriendLbl;
    private UIGrid UIGrid_gridVicePresidentFuncs;
    private UIButton UIButton_btnVicePresidentPromoteSenior;
    private UILabel UILabel_VicePresident_Senior;
    private UIButton UIButton_btnVicePresidentKickOut;
    private UIButton UIButton_btnVicePresidentSiliao;
    private UIButton UIButton_btnVicePresidentAddFriend;
    private UISprite UISprite_VicePresidentAddFriendSp;
    private UILabel UILabel_VicePresidentAddFriendLbl;
    private UIGrid UIGrid_gridMemberFuncs;
    private UIButton UIButton_btnMemberSiliao;
    private UIButton UIButton_btnMemberAddFriend;
    private UISprite UISprite_MemberAddFriendSp;
    private UILabel UILabel_MemberAddFriendLbl;
    private UIButton UIButton_btnCloseFromGuildMemberInfos;
    private Transform UnityEngine_Transform_trXiugaiGonggao;
    private UIButton UIButton_btnBackFromXiugaiGonggao;
    private UIButton UIButton_btnConfirmXiugaiGonggao;
    private UILabel UILabel_lblGonggaoTochange;
    private Transform UnityEngine_Transform_trGuildApply;
    private UIButton UIButton_btnBackFromGuildApply;
    private UIGrid UIGrid_gridGuildApply;
    private UILabel UILabel_lblTipInGuildJoin;
    private UILabel UILabel_lblMemberNumInGuildJoin;
    private Transform UnityEngine_Transform_trGuildInvite;
    private UIButton UIButton_btnBackFromGuildInvite;
    private UIButton UIButton_btnConfirmGuildInvite;
    private UILabel UILabel_lblGuildInviteUserName;
    private Transform UnityEngine_Transform_TC_GongHuiDengJi;
    private UIButton UIButton_btnBackFromGongHuiDengJi;
    private UILabel UILabel_dengjidata;


    #endregion
}
