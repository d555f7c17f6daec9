/*
 * Runs a guild panel with four tabs: pending invites, a ranked list of guilds to join, a
 * create-guild form and a search overlay. Awake binds the widgets, loads two row prefabs and
 * subscribes to server messages and events. It then asks for the guild ranking and calls Init,
 * which opens the invite tab if any invites are cached and the join tab otherwise. Rank, invite
 * and search data all pass through the RefreshGrid overloads, which reuse or create rows and wire
 * each row to BtnJoin or BtnVerifyInvite. CurBtnIndex and two static flags link tab clicks to the
 * refresh events that follow.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using ixtador;
using TyGame;

//加入、创建公会界面
[PanelAttribute("UIJiaRuGongHui")]
public class SUIJoinGuildPanel : SUIPanelMobile
{
    #region 单例

    /// <summary>
    /// Row prefab that RefreshGrid instantiates under the guild grid; RefreshGrid and the refresh
    /// handlers read SUIGuildJoinWidget from each child.
    /// </summary>
    private GameObject _preGonghuiJoin;
    /// <summary>
    /// Prefab for one icon choice, handed to SUITool.SUICreateGridItems each time the icon picker
    /// opens.
    /// </summary>
    private GameObject _preGuildIcon;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null whenever no panel is alive.
    /// </summary>
    public static SUIJoinGuildPanel Instance { get; private set; }

    /// <summary>
    /// Icon the player picked in the picker; while it is null, the create request falls back to the
    /// first entry of GuildManager.DicGuildIconConfig.
    /// </summary>
    GuildIconConfig _tempGuildIconConfigToChange;

    private UIButton _btn;

    /// <summary>
    /// Set by the join-tab click after a rank request is sent. HandleGuildRank_Refresh consumes it
    /// once to rebuild the join list. OnDestroy resets it so that a new panel does not start with a
    /// stale request.
    /// </summary>
    public static bool _IsDoingJoinGuild = false; //当前正在操作 加入公会。

    /// <summary>
    /// Set when a GuildInvite_Refresh arrives; the invite-tab click builds the list from cached
    /// data only while it is false. Because it is static and OnDestroy leaves it unchanged, its
    /// value carries over to the next panel instance.
    /// </summary>
    static bool IsDoingInviteGuild = false;

    /// <summary>
    /// Last tab clicked: 1 invite, 2 join, 3 create, 4 search, and 0 before any click. Init does
    /// not set it, so the first click on the join tab after opening still sends a rank request. The
    /// join, invite and create tabs ignore a repeated click; search does not.
    /// </summary>
    int CurBtnIndex;

    /// <summary>
    /// Widget references are filled by TyGetComponents from fixed child paths, so the prefab
    /// hierarchy must match those paths.
    /// </summary>
    UIToggle UIToggle_toggleGuildInvite;
    UIToggle UIToggle_toggleGuildJoin;
    UIToggle UIToggle_toggleGuildCreate;
    UIToggle UIToggle_toggleGuildSearch;
    UIButton UIButton_btnBack;
    UIScrollView UIScrollView_scrollviewGuild;
    UIGrid UIGrid_gridGuild;
    Transform UnityEngine_Transform_trGuildCreate;
    UIButton UIButton_btnChangeGuildIcon;
    UIButton UIButton_btnChangeGuildName;
    UIInput UIInput_GuildNameInput;
    UILabel UILabel_lblGuildName;
    UISprite UISprite_btnGuildIcon;
    UIButton UIButton_btnGuildIcon;
    Transform UnityEngine_Transform_trGuildIcon;
    UIButton UIButton_btnCloseFromGuildIcon;
    UIGrid UIGrid_gridIcon;
    UIButton UIButton_btnCreate;
    UILabel UILabel_lblCostYuanbao;
    UIInput UIInput_GuildLocationInput;
    UILabel UILabel_lblGuildLocation;
    UIButton UIButton_btnChangeLocation;
    Transform UnityEngine_Transform_trGuildSearch;
    UIButton UIButton_btnBackFromSearch;
    UILabel UILabel_lblSearchKeywords;
    UIButton UIButton_btnSearch;
    UILabel UILabel_lblTip;

    /// <summary>
    /// TyGetComponents has to run first, because every click hook below dereferences the widget
    /// fields it fills.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        TyGetComponents();
        Instance = this;
        // Both row prefabs come from the same bundle; the as-cast yields null if the loaded asset
        // is not a GameObject.
        _preGonghuiJoin = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_GongHui", false, typeof(GameObject)) as GameObject;
        _preGuildIcon = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_GHHead", false, typeof(GameObject)) as GameObject;

        UIButton_btnBackFromSearch.Clicked += new UIEventListener.VoidDelegate(UIButton_btnBackFromSearch_Clicked);
        UIButton_btnBack.Clicked += new UIEventListener.VoidDelegate(UIButton_btnBack_Clicked);
        UIToggle_toggleGuildCreate.Clicked += new UIEventListener.VoidDelegate(UIToggle_toggleGuildCreate_Clicked);
        UIToggle_toggleGuildInvite.Clicked += new UIEventListener.VoidDelegate(UIToggle_toggleGuildInvite_Clicked);
        UIToggle_toggleGuildJoin.Clicked += new UIEventListener.VoidDelegate(UIToggle_toggleGuildJoin_Clicked);
        UIToggle_toggleGuildSearch.Clicked += new UIEventListener.VoidDelegate(UIToggle_toggleGuildSearch_Clicked);

        UIButton_btnCreate.Clicked += new UIEventListener.VoidDelegate(UIButton_btnCreate_Clicked);
        UIButton_btnSearch.Clicked += new UIEventListener.VoidDelegate(UIButton_btnSearch_Clicked);
        UIButton_btnGuildIcon.Clicked += new UIEventListener.VoidDelegate(UIButton_btnGuildIcon_Clicked);
        UIButton_btnCloseFromGuildIcon.Clicked += new UIEventListener.VoidDelegate(UIButton_btnCloseFromGuildIcon_Clicked);

        // The create-result message is not hooked here; UIButton_btnCreate_Clicked attaches it per
        // request.
        GuildsSearchResult_S2C.Received += HandleGuildsSearchResult_S2C_Received;
        EventManager.Subscribe(SCEvent.GuildRank_Refresh, HandleGuildRank_Refresh);
        EventManager.Subscribe(SCEvent.GuildInvite_Refresh, HandleGuildInvite_Refresh);
        EventManager.Subscribe(SCEvent.GuildJoinRequestGuildID_Refresh, HandleGuildJoinRequestGuildID_Refresh);
        // The handlers are attached before this request, so a GuildRank_Refresh raised afterwards
        // finds them. Init then shows whatever rank and invite data are already cached.
        RequestGuildRank_C2S.Send();
        GuildManager.GongHuiJuJueRefresh += GuildJoinVerifyResultToUser_S2C_Received;
        Init();
    }

    protected override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Detaches every hook made in Awake, plus the create-result handler in case a request is still
    /// pending. Removing a freshly built delegate works because delegate equality compares the
    /// target and the method.
    /// </summary>
    protected override void OnDestroy()
    {
        GuildsSearchResult_S2C.Received -= HandleGuildsSearchResult_S2C_Received;
        GuildCreateResult_S2C.Received -= HandleGuildCreateResult_S2C_Received;
        EventManager.UnSubscribe(SCEvent.GuildInvite_Refresh, HandleGuildInvite_Refresh);
        EventManager.UnSubscribe(SCEvent.GuildRank_Refresh, HandleGuildRank_Refresh);
        EventManager.UnSubscribe(SCEvent.GuildJoinRequestGuildID_Refresh, HandleGuildJoinRequestGuildID_Refresh);
        UIButton_btnBackFromSearch.Clicked -= new UIEventListener.VoidDelegate(UIButton_btnBackFromSearch_Clicked);
        UIButton_btnBack.Clicked -= new UIEventListener.VoidDelegate(UIButton_btnBack_Clicked);
        UIToggle_toggleGuildCreate.Clicked -= new UIEventListener.VoidDelegate(UIToggle_toggleGuildCreate_Clicked);
        UIToggle_toggleGuildInvite.Clicked -= new UIEventListener.VoidDelegate(UIToggle_toggleGuildInvite_Clicked);
        UIToggle_toggleGuildJoin.Clicked -= new UIEventListener.VoidDelegate(UIToggle_toggleGuildJoin_Clicked);
        UIToggle_toggleGuildSearch.Clicked -= new UIEventListener.VoidDelegate(UIToggle_toggleGuildSearch_Clicked);

        UIButton_btnCreate.Clicked -= new UIEventListener.VoidDelegate(UIButton_btnCreate_Clicked);
        UIButton_btnSearch.Clicked -= new UIEventListener.VoidDelegate(UIButton_btnSearch_Clicked);
        UIButton_btnGuildIcon.Clicked -= new UIEventListener.VoidDelegate(UIButton_btnGuildIcon_Clicked);
        UIButton_btnCloseFromGuildIcon.Clicked -= new UIEventListener.VoidDelegate(UIButton_btnCloseFromGuildIcon_Clicked);
        GuildManager.GongHuiJuJueRefresh -= GuildJoinVerifyResultToUser_S2C_Received;
        Instance = null;
        _preGonghuiJoin = null;
        _preGuildIcon = null;
        _IsDoingJoinGuild = false;
        base.OnDestroy();
    }

    #endregion

    #region 刷新

    /// <summary>
    /// A null message or a null Guilds list gets a floating tooltip and leaves the grid as it was;
    /// otherwise the results are shown as rows with join buttons.
    /// </summary>
    void HandleGuildsSearchResult_S2C_Received(GuildsSearchResult_S2C obj, object data)
    {
        if (obj == null || obj.Guilds == null)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100001160), SUIAnchorType.Center);
            return;
        }
        RefreshGrid(obj.Guilds, true);
    }

    /// <summary>
    /// The handler detaches itself first, so each create request reacts to one result only. Only
    /// Success closes the panel; NameDuplicate and HasGuild show a tooltip, and any other result is
    /// ignored.
    /// </summary>
    void HandleGuildCreateResult_S2C_Received(GuildCreateResult_S2C obj, object data)
    {
        GuildCreateResult_S2C.Received -= HandleGuildCreateResult_S2C_Received;
        if (obj == null)
        {
            return;
        }
        switch (obj.Result)
        {
            case GuildCreateResult.NameDuplicate:
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70013), SUIAnchorType.Center); // 创建失败，已有公会用了你起的名字。
                break;
            case GuildCreateResult.HasGuild:
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70012), SUIAnchorType.Center);
                break;
            case GuildCreateResult.Success:
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70011), SUIAnchorType.Center);
                ClosePanel();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Calls SetGuildYishenqing on every row, including hidden ones, whereas
    /// GuildJoinVerifyResultToUser_S2C_Received touches only active rows.
    /// </summary>
    void HandleGuildJoinRequestGuildID_Refresh(params object[] args)
    {
        for (int i = 0; i < UIGrid_gridGuild.transform.childCount; i++)
        {
            var item = UIGrid_gridGuild.transform.GetChild(i).GetComponent<SUIGuildJoinWidget>();
            if (item != null)
            {
                item.SetGuildYishenqing();
            }
        }
    }
    /// <summary>
    /// The first branch runs only when a join-tab click is waiting and rank data exists. It
    /// rebuilds the join list and clears the flag. If the flag is set but ListGuildRank is null,
    /// the flag stays set and control falls to the else branch. That branch re-runs Init while
    /// neither the create form nor the search overlay is visible, which can switch the view to the
    /// invite tab.
    /// </summary>
    void HandleGuildRank_Refresh(params object[] args)
    {
        if (GuildManager.ListGuildRank != null && _IsDoingJoinGuild)
        {
            InitGuildJoin();
            _IsDoingJoinGuild = false;
        }
        else if (!UnityEngine_Transform_trGuildCreate.gameObject.activeInHierarchy && !UnityEngine_Transform_trGuildSearch.gameObject.activeInHierarchy)
        {
            Init();
        }

    }

    /// <summary>
    /// Hides the other views, marks the invite data as received and fills the grid with invite rows
    /// whose buttons call BtnVerifyInvite.
    /// </summary>
    void HandleGuildInvite_Refresh(params object[] args)
    {
        UIScrollView_scrollviewGuild.SetActiveByNGUITools(false);
        UnityEngine_Transform_trGuildCreate.SetActiveByNGUITools(false);
        UnityEngine_Transform_trGuildSearch.SetActiveByNGUITools(false);

        IsDoingInviteGuild = true;
        RefreshGrid(GuildManager.ListGuildInvites, false);
    }
    void HandleGuildJoin_PanelClose(params object[] args)
    {
        ClosePanel();
    }

    /// <summary>
    /// Picks the starting tab. Example: with 2 cached invites the invite tab opens; with a null or
    /// empty invite list the join tab opens.
    /// </summary>
    void Init()
    {
        if (GuildManager.ListGuildInvites != null && GuildManager.ListGuildInvites.Count > 0)
        {
            InitGuildInvite();
        }
        else
        {
            InitGuildJoin();
        }
    }

    /// <summary>
    /// Hides all three views first. RefreshGrid shows the scroll view again only when at least one
    /// ranked guild survives its Rank &gt; 0 filter, so an empty ranking leaves just the tip label
    /// visible.
    /// </summary>
    void InitGuildJoin()
    {
        UIToggle_toggleGuildJoin.value = true;
        UIScrollView_scrollviewGuild.SetActiveByNGUITools(false);
        UnityEngine_Transform_trGuildCreate.SetActiveByNGUITools(false);
        UnityEngine_Transform_trGuildSearch.SetActiveByNGUITools(false);
        UILabel_lblTip.text = NameManager.FindNameById(70005);
        if (GuildManager.ListGuildRank != null)
        {
            RefreshGrid(GuildManager.ListGuildRank, true);
        }
    }

    /// <summary>
    /// Opens the search overlay over a hidden list and clears any keyword left from the last
    /// search.
    /// </summary>
    void InitGuildSearch()
    {
        UIScrollView_scrollviewGuild.SetActiveByNGUITools(false);
        UnityEngine_Transform_trGuildCreate.SetActiveByNGUITools(false);
        UnityEngine_Transform_trGuildSearch.SetActiveByNGUITools(true);
        UILabel_lblTip.text = NameManager.FindNameById(70008);
        UILabel_lblSearchKeywords.text = string.Empty;
    }

    /// <summary>
    /// Hides all views, then refills them from the cached invites. The null check below guards the
    /// foreach inside RefreshGrid.
    /// </summary>
    void InitGuildInvite()
    {
        UIToggle_toggleGuildInvite.value = true;
        UIScrollView_scrollviewGuild.SetActiveByNGUITools(false);
        UnityEngine_Transform_trGuildCreate.SetActiveByNGUITools(false);
        UnityEngine_Transform_trGuildSearch.SetActiveByNGUITools(false);
        // ListGuildInvites can be null or empty when reached from the invite
        // tab, which picks the empty-state tip.
        UILabel_lblTip.text = GuildManager.ListGuildInvites == null || GuildManager.ListGuildInvites.Count <= 0 ? NameManager.FindNameById(70007) : NameManager.FindNameById(70006);
        if (GuildManager.ListGuildInvites != null)
        {
            RefreshGrid(GuildManager.ListGuildInvites, false);
        }
    }
    /// <summary>
    /// First() throws on an empty dictionary, so DicGuildIconConfig must have at least one entry
    /// before the create tab opens. The preview shows the first key's icon, and the inputs get the
    /// placeholder texts that IsCanCreateGuild later rejects.
    /// </summary>
    void InitGuildCreate()
    {
        UISprite_btnGuildIcon.spriteName = GuildManager.GetGuildIcon(GuildManager.DicGuildIconConfig.First().Key);
        UIInput_GuildNameInput.defaultText = NameManager.FindNameById(70427);
        UIInput_GuildLocationInput.defaultText = NameManager.FindNameById(70428);
        UILabel_lblCostYuanbao.text = ConfigHelper.GetCommonConfigValue(CommonConfig.GuildCreateNeedYuanbao).ToString();
        UILabel_lblTip.text = string.Empty;
        UIScrollView_scrollviewGuild.SetActiveByNGUITools(false);
        UnityEngine_Transform_trGuildSearch.SetActiveByNGUITools(false);
        UnityEngine_Transform_trGuildCreate.SetActiveByNGUITools();
    }

    /// <summary>
    /// Keeps only entries with Rank &gt; 0, in their original order. Example: ranks 0, 1, 3 give
    /// two rows, for the guilds ranked 1 and 3.
    /// </summary>
    void RefreshGrid(List<GuildRank> list, bool isJoin)
    {
        List<OtherGuildInfo> guilds = new List<OtherGuildInfo>();
        foreach (var item in list)
        {
            if (item.Rank > 0)
            {
                guilds.Add(item.GuildInfo);
            }
        }
        RefreshGrid(guilds, isJoin);
    }

    /// <summary>
    /// Removes duplicate guilds among the invites and keeps the first invite for each GuildId.
    /// Example: invites from guilds 5, 7, 5 give rows for 5 and 7. The check is a linear scan per
    /// item, which is quadratic in the number of invites.
    /// </summary>
    void RefreshGrid(List<GuildInvite> list, bool isJoin)
    {
        List<OtherGuildInfo> guilds = new List<OtherGuildInfo>();
        foreach (var item in list)
        {
            //邀请界面,有重复的公会信息 过滤掉
            if (guilds.Count > 0)
            {
                bool exists = false;
                for (int i = 0; i < guilds.Count; ++i)
                {
                    if (guilds[i].GuildId == item.GuildInfo.GuildId)
                    {
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    guilds.Add(item.GuildInfo);
                }
            }
            else
            {
                guilds.Add(item.GuildInfo);
            }
        }
        RefreshGrid(guilds, isJoin);
    }

    /// <summary>
    /// Only a non-empty list changes the view: the overlays are hidden and the scroll view is
    /// shown. A null or empty list leaves the existing rows untouched and only triggers a
    /// reposition.
    /// </summary>
    void RefreshGrid(List<OtherGuildInfo> list, bool isJoin)
    {
        if (list != null && list.Count > 0)
        {
            UnityEngine_Transform_trGuildCreate.SetActiveByNGUITools(false);
            UnityEngine_Transform_trGuildSearch.SetActiveByNGUITools(false);
            UIScrollView_scrollviewGuild.SetActiveByNGUITools();

            // Creates just the rows that are missing and never destroys any. Example: with 3
            // existing rows and 5 guilds, rows 3 and 4 are created; a later list of 2 hides rows 2
            // to 4 and keeps them for reuse.
            for (int i = UIGrid_gridGuild.transform.childCount; i < list.Count; i++)
            {
                Transform tr = (GameObject.Instantiate(_preGonghuiJoin) as GameObject).transform;
                // Sets the parent first, then resets the local position and scale, so the row
                // takes the grid's space; UIGrid places it during the reposition.
                tr.parent = UIGrid_gridGuild.transform;
                tr.localPosition = Vector3.zero;
                tr.localScale = Vector3.one;
            }
            //刷新
            for (int i = 0; i < UIGrid_gridGuild.transform.childCount; i++)
            {
                var item = UIGrid_gridGuild.transform.GetChild(i).GetComponent<SUIGuildJoinWidget>();
                // Visibility is set before the skip below, so rows past the end of the list are
                // hidden rather than left showing old data.
                item.SetActiveByNGUITools(i < list.Count);
                if (i >= list.Count || list[i] == null)
                {
                    continue;
                }

                // isJoin picks the row callback: a join request for ranking and search results,
                // and an invite answer for invites.
                if (isJoin)
                {
                    item.InitWidget(list[i], isJoin, BtnJoin);
                }
                else
                {
                    item.InitWidget(list[i], isJoin, BtnVerifyInvite);
                }
            }

        }
        // Asks NGUI to re-lay the grid on its next update, so new, reused and hidden rows are
        // arranged together.
        UIGrid_gridGuild.repositionNow = true;
    }

    /// <summary>
    /// Checks run in this order: already in a guild, then a valid target id, then the cap on open
    /// applications, then the rejoin cooldown. The first failure shows its message and sends
    /// nothing.
    /// </summary>
    void BtnJoin(SUIGuildJoinWidget widget)
    {
        if (GuildManager.CurrentGuildInfo != null && GuildManager.CurrentGuildInfo.GuildId > 0)
        {
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(100001159), NameManager.FindNameById(100000774));
            return;
        }
        if (widget.GuildInfo != null && widget.GuildInfo.GuildId > 0)
        {
            var maxApplyCount = ConfigHelper.GetCommonConfigValue(CommonConfig.GuildJoinRequestMaxCount);
            // Example: with a configured maximum of 3 and 3 guild ids already pending, a fourth
            // application is blocked.
            if (GuildManager.ListJoinRequestGuildID.Count >= maxApplyCount)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70161), SUIAnchorType.Center);
                return;
            }
            var leaveCD = ConfigHelper.GetCommonConfigValue(CommonConfig.GuildRejoinColdDownTime);
            // Compares whole elapsed hours since the player left a guild. Example: with a cooldown
            // of 24 and a leave 10 hours ago, 10 < 24, so the tooltip shows text 70127, then 24,
            // then text 70128.
            if ((ServerTime.CurentServerTime - GuildManager.CurrentGuildLeaveTime).TotalHours >= leaveCD)
            {
                GuildJoinRequest_C2S.Send(widget.GuildInfo.GuildId);
            }
            else
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70127) + leaveCD + NameManager.FindNameById(70128), SUIAnchorType.Center);
            }
        }
    }

    /// <summary>
    /// Sends the row's IsVerify flag with the guild id, then closes the panel and shows the message
    /// box without waiting for a server reply.
    /// </summary>
    void BtnVerifyInvite(SUIGuildJoinWidget widget)
    {
        if (widget.GuildInfo != null && widget.GuildInfo.GuildId > 0)
        {
            GuildInviteVerifyResult_C2S.Send(widget.IsVerify, widget.GuildInfo.GuildId);
            ClosePanel();
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(100001159), NameManager.FindNameById(100000774));
        }
    }

    /// <summary>
    /// An else-if chain, so only the first failing rule shows a message. Being in a guild fails
    /// silently. The rules after that are rank level, yuanbao balance, empty name or location,
    /// placeholder text and finally name validity.
    /// </summary>
    bool IsCanCreateGuild()
    {
        bool result = true;

        if (GuildManager.CurrentGuildInfo != null)
        {
            return false;
        }
        bool isNameLengthPass = false;
        if (PawnManager.MainPlayer.Juewei.ID < ConfigHelper.GetCommonConfigValue(CommonConfig.GuildOpenNeedLevel))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100000451), SUIAnchorType.Center);
            result = false;
        }
        else if (PawnManager.MainPlayer.YuanBao.Count < ConfigHelper.GetCommonConfigValue(CommonConfig.GuildCreateNeedYuanbao))
        {
            SUIMessageBox.ShowYuanBaoOKCancel();
            result = false;
        }
        else if (string.IsNullOrEmpty(UILabel_lblGuildName.text))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70010), SUIAnchorType.Center);
            result = false;
        }
        else if (string.IsNullOrEmpty(UILabel_lblGuildLocation.text))
        {
           SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70429), SUIAnchorType.Center);
           result = false;
        }
        else if (!string.IsNullOrEmpty(UILabel_lblGuildName.text) && UILabel_lblGuildName.text == NameManager.FindNameById(70427))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70010), SUIAnchorType.Center);
            result = false;
        }
        else if (!string.IsNullOrEmpty(UILabel_lblGuildLocation.text) && UILabel_lblGuildLocation.text == NameManager.FindNameById(70428))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70429), SUIAnchorType.Center);
            result = false;
        }
        else if (!string.IsNullOrEmpty(UILabel_lblGuildName.text) && !UserManager.IsNameValid(StrValidType.GuildName, UILabel_lblGuildName.text, out isNameLengthPass))
        {
            // IsNameValid reports through isNameLengthPass which message to use. When it is true,
            // text 70158 is formatted with half the configured maximum length; for example, a
            // configured 12 shows 6. Otherwise text 70159 is shown.
            if (isNameLengthPass)
                SUIMessageBox.ShowSUIToolTipFloatingUp(string.Format(NameManager.FindNameById(70158), (int)(ConfigHelper.GetCommonConfigValue(CommonConfig.GuildNameMaxLength) / 2)), SUIAnchorType.Center);
            else
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70159), SUIAnchorType.Center);
            result = false;
        }
        else if (!string.IsNullOrEmpty(UILabel_lblGuildLocation.text) && !UserManager.IsNameValid(StrValidType.GuildLocation, UILabel_lblGuildLocation.text, out isNameLengthPass))
        {
            if (isNameLengthPass)
                SUIMessageBox.ShowSUIToolTipFloatingUp(string.Format(NameManager.FindNameById(70158), (int)(ConfigHelper.GetCommonConfigValue(CommonConfig.GuildLocationMaxLength) / 2)), SUIAnchorType.Center);
            else
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70159), SUIAnchorType.Center);
            result = false;
        }
        return result;
    }

    #endregion

    #region UI事件

    /// <summary>
    /// Hides the overlays and asks for a fresh ranking. The flag makes the next GuildRank_Refresh
    /// rebuild the join list instead of re-running Init.
    /// </summary>
    void UIToggle_toggleGuildJoin_Clicked(GameObject go)
    {
        if (CurBtnIndex == 2)
        {
            return;
        }
        CurBtnIndex = 2;

        UnityEngine_Transform_trGuildCreate.SetActiveByNGUITools(false);
        UnityEngine_Transform_trGuildSearch.SetActiveByNGUITools(false);
        RequestGuildRank_C2S.Send();
        _IsDoingJoinGuild = true;
    }
    /// <summary>
    /// Has no repeat guard, so each click reopens the overlay and clears the keyword.
    /// </summary>
    void UIToggle_toggleGuildSearch_Clicked(GameObject go)
    {
        CurBtnIndex = 4;
        InitGuildSearch();
    }

    /// <summary>
    /// Always asks the server for invites. Until an invite refresh has arrived, it also builds the
    /// tab from the cached invites straight away.
    /// </summary>
    void UIToggle_toggleGuildInvite_Clicked(GameObject go)
    {
        if (CurBtnIndex == 1)
        {
            return;
        }
        CurBtnIndex = 1;
        UnityEngine_Transform_trGuildCreate.SetActiveByNGUITools(false);
        UnityEngine_Transform_trGuildSearch.SetActiveByNGUITools(false);

        RequestGuildInviteRank_C2S.Send();
        if (!IsDoingInviteGuild)
        {
            InitGuildInvite();
            // 修复显示为空时有界面下滑的问题
            UIScrollView_scrollviewGuild.ResetPosition();
            IsDoingInviteGuild = false;
        }
    }

    void UIToggle_toggleGuildCreate_Clicked(GameObject go)
    {
        if (CurBtnIndex == 3)
        {
            return;
        }
        CurBtnIndex = 3;
        InitGuildCreate();
    }

    /// <summary>
    /// An empty keyword shows tooltip 70426 and sends nothing. Otherwise the overlay closes and the
    /// results arrive through HandleGuildsSearchResult_S2C_Received.
    /// </summary>
    void UIButton_btnSearch_Clicked(GameObject go)
    {
        if (!string.IsNullOrEmpty(UILabel_lblSearchKeywords.text))
        {
            GuildSearch_C2S.Send(UILabel_lblSearchKeywords.text);
            UnityEngine_Transform_trGuildSearch.SetActiveByNGUITools(false);
        }
        else
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70426), SUIAnchorType.Center);
        }
    }

    /// <summary>
    /// Removing the handler before adding it keeps a single subscription, so repeated clicks do not
    /// produce duplicate result tooltips.
    /// </summary>
    void UIButton_btnCreate_Clicked(GameObject go)
    {
        if (IsCanCreateGuild())
        {
            // Uses the picked icon's ID, or else the ID of the first config's value.
            int Index = _tempGuildIconConfigToChange != null ? _tempGuildIconConfigToChange.ID : GuildManager.DicGuildIconConfig.First().Value.ID;
            GuildCreateResult_S2C.Received -= HandleGuildCreateResult_S2C_Received;
            GuildCreateResult_S2C.Received += HandleGuildCreateResult_S2C_Received;
            GuildCreateRequest_C2S.Send(UILabel_lblGuildName.text, UILabel_lblGuildLocation.text, string.Empty, Index);
        }
    }

    /// <summary>
    /// Shows the picker and builds one item per icon config each time it opens.
    /// </summary>
    void UIButton_btnGuildIcon_Clicked(GameObject go)
    {
        UnityEngine_Transform_trGuildIcon.SetActiveByNGUITools();
        SUITool.SUICreateGridItems<SUIGuildIconWidget>(GuildManager.DicGuildIconConfig.Values, UIGrid_gridIcon, _preGuildIcon, HandleGuildIconClick);
    }

    /// <summary>
    /// Ignores widgets of any other type. A pick stores the config, which
    /// UIButton_btnCreate_Clicked later reads, updates the preview sprite and closes the picker.
    /// </summary>
    void HandleGuildIconClick(SUIWidget widget)
    {
        var tempWidget = widget as SUIGuildIconWidget;
        if (tempWidget == null)
        {
            return;
        }
        _tempGuildIconConfigToChange = tempWidget.GuildIconConfig;
        UISprite_btnGuildIcon.spriteName = _tempGuildIconConfigToChange.Icon;
        UnityEngine_Transform_trGuildIcon.SetActiveByNGUITools(false);
    }

    void UIButton_btnBack_Clicked(GameObject go)
    {
        ClosePanel();
    }

    void UIButton_btnBackFromSearch_Clicked(GameObject go)
    {
        UnityEngine_Transform_trGuildSearch.SetActiveByNGUITools(false);
    }

    void UIButton_btnCloseFromGuildIcon_Clicked(GameObject go)
    {
        UnityEngine_Transform_trGuildIcon.SetActiveByNGUITools(false);
    }

    /// <summary>
    /// Raised through GuildManager.GongHuiJuJueRefresh; only visible, enabled rows are updated
    /// here.
    /// </summary>
    void GuildJoinVerifyResultToUser_S2C_Received()
    {
        for (int i = 0; i < UIGrid_gridGuild.transform.childCount; i++)
        {
            var item = UIGrid_gridGuild.transform.GetChild(i).GetComponent<SUIGuildJoinWidget>();
            if (item != null && item.isActiveAndEnabled)
            {
                item.SetGuildYishenqing();
            }
        }
    }
    #endregion

    #region 组件

    /// <summary>
    /// Every path is relative to this panel's root. The icon sprite and its button both resolve
    /// from the same node, so clicking the preview opens the picker.
    /// </summary>
    void TyGetComponents()
    {
        UIToggle_toggleGuildInvite = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "JiaRu/BtnGHYaoQing");
        UIToggle_toggleGuildJoin = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "JiaRu/BtnGHJiaRu");
        UIToggle_toggleGuildCreate = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "JiaRu/BtnGHChuangJian");
        UIToggle_toggleGuildSearch = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "JiaRu/BtnGHChaZhao");
        UIButton_btnBack = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "JiaRu/BtnBack");
        UIScrollView_scrollviewGuild = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "JiaRu/ScrollView_JiaRu");
        UIGrid_gridGuild = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "JiaRu/ScrollView_JiaRu/Grid");
        UnityEngine_Transform_trGuildCreate = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "JiaRu/TC_ChuangJianGongHui");
        UIButton_btnChangeGuildIcon = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "JiaRu/TC_ChuangJianGongHui/BtnTuBiao");
        UIButton_btnChangeGuildName = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "JiaRu/TC_ChuangJianGongHui/BtnName");
        UIInput_GuildNameInput = Ty.UnityExtention.GetComponentInChilds<UIInput>(this, "JiaRu/TC_ChuangJianGongHui/Input");
        UILabel_lblGuildName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "JiaRu/TC_ChuangJianGongHui/Input/name");
        UISprite_btnGuildIcon = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "JiaRu/TC_ChuangJianGongHui/iconbg/icon");
        UIButton_btnGuildIcon = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "JiaRu/TC_ChuangJianGongHui/iconbg/icon");
        UnityEngine_Transform_trGuildIcon = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "JiaRu/TC_ChuangJianGongHui/TC_touxiang");
        UIButton_btnCloseFromGuildIcon = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "JiaRu/TC_ChuangJianGongHui/TC_touxiang/bg/BtnClose");
        UIGrid_gridIcon = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "JiaRu/TC_ChuangJianGongHui/TC_touxiang/bg/ScrollView/Grid");
        UIButton_btnCreate = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "JiaRu/TC_ChuangJianGongHui/BtnChuangJian");
        UILabel_lblCostYuanbao = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "JiaRu/TC_ChuangJianGongHui/cost");
        UIInput_GuildLocationInput = Ty.UnityExtention.GetComponentInChilds<UIInput>(this, "JiaRu/TC_ChuangJianGongHui/Input2");
        UILabel_lblGuildLocation = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "JiaRu/TC_ChuangJianGongHui/Input2/name");
        UIButton_btnChangeLocation = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "JiaRu/TC_ChuangJianGongHui/BtnArea");
        UnityEngine_Transform_trGuildSearch = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "JiaRu/TC_ChaZhao");
        UIButton_btnBackFromSearch = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "JiaRu/TC_ChaZhao/bg/BtnBack");
        UILabel_lblSearchKeywords = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "JiaRu/TC_ChaZhao/bg/Input/name");
        UIButton_btnSearch = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "JiaRu/TC_ChaZhao/bg/BtnChaZhao");
        UILabel_lblTip = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "JiaRu/tips");
    }

    void OnDestroyComponents()
    {
        UIToggle_toggleGuildInvite = null;
        UIToggle_toggleGuildJoin = null;
        UIToggle_toggleGuildCreate = null;
        UIToggle_toggleGuildSearch = null;
        UIButton_btnBack = null;
        UIScrollView_scrollviewGuild = null;
        UIGrid_gridGuild = null;
        UnityEngine_Transform_trGuildCreate = null;
        UIButton_btnChangeGuildIcon = null;
        UIButton_btnChangeGuildName = null;
        UIInput_GuildNameInput = null;
        UILabel_lblGuildName = null;
        UISprite_btnGuildIcon = null;
        UIButton_btnGuildIcon = null;
        UnityEngine_Transform_trGuildIcon = null;
        UIButton_btnCloseFromGuildIcon = null;
        UIGrid_gridIcon = null;
        UIButton_btnCreate = null;
        UILabel_lblCostYuanbao = null;
        UIInput_GuildLocationInput = null;
        UILabel_lblGuildLocation = null;
        UIButton_btnChangeLocation = null;
        UnityEngine_Transform_trGuildSearch = null;
        UIButton_btnBackFromSearch = null;
        UILabel_lblSearchKeywords = null;
        UIButton_btnSearch = null;
        UILabel_lblTip = null;
    }

    #endregion
}
