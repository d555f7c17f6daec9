/*
 * Runs the main player's friend panel, which has three tabs: a paged list of current friends, a
 * list of recommended players to apply to, and a paged list of incoming requests. Awake resolves
 * the child UI components by path, wires the buttons and game events, picks a starting tab and
 * calls InitFriend. InitFriend is the single refresh path: the tab toggles, page arrows and friend
 * events all funnel into it. It rebuilds the active tab by reusing pooled row objects made from a
 * prefab, and records each row's button group in the static _objFriends map, so row handlers can
 * find their Friend record and send the matching client-to-server request. SQcount counts the
 * server replies still expected from a batch of sends, so that one result tip appears when the
 * last reply arrives.
 */
using UnityEngine;

using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;
using Ty;

[PanelAttribute("UIHaoYou")]
public class SUIHaoyouPanel : SUIPanelMobile
{
    /// <summary>
    /// Shown as the left side of the daily claim label, and compared with the current VIP config's
    /// LingquHaoyouXingdongli to refuse claims once the limit is reached. Nothing in this class
    /// writes it, so its value is kept up to date from outside.
    /// </summary>
    public static int SumActivityTodayGot = 0;

    #region 属性

    /// <summary>
    /// Set in Awake and cleared in OnDestroy. It is passed to SUIFightTarget.ShowFightTarget when a
    /// row's info button is used.
    /// </summary>
    public static SUIHaoyouPanel Instance { get; private set; }

    #endregion

    #region Mono methods

    protected override void Awake()
    {
        base.Awake();
        // Fills every component field from the child hierarchy. This has to run before the Clicked
        // handlers below are attached, because the fields are null until it does.
        TyGetComponents();
        Instance = this;

        //添加事件响应。
        UIToggle_BtnLieBiaoHaoyou.Clicked += UIToggle_BtnLieBiaoHaoyou_Clicked;
        UIToggle_BtnTianJiaHaoyou.Clicked += UIToggle_BtnTianJiaHaoyou_Clicked;
        UIToggle_BtnYaoQingHaoyou.Clicked += UIToggle_BtnYaoQingHaoyou_Clicked;
        UIButton_BtnAddFriendhHaoyou.Clicked += UIButton_BtnAddFriendhHaoyou_Clicked;
        UIButton_BtnCloseHaoyou.Clicked += UIButton_BtnCloseHaoyou_Clicked;
        UIButton_BtnAllZengSong.Clicked += UIButton_BtnAllZengSong_Clicked;
        UIButton_BtnAllLingQu.Clicked += UIButton_BtnAllLingQu_Clicked;
        UIButton_BtnAlltongyi.Clicked += UIButton_BtnAlltongyi_Clicked;
        UIButton_BtnAlljujue.Clicked += UIButton_BtnAlljujue_Clicked;
        UIButton_BtnAllShenQing.Clicked += UIButton_BtnAllShenQing_Clicked;
        UIButton_BtnHuanYiPi.Clicked += UIButton_BtnHuanYiPi_Clicked;
        UIButton_BtnHaoYouLeft.Clicked += UIButton_BtnHaoYouLeft_Clicked;
        UIButton_BtnHaoYouRight.Clicked += UIButton_BtnHaoYouRight_Clicked;
        UIButton_BtnshenqingLeft.Clicked += UIButton_BtnshenqingLeft_Clicked;
        UIButton_BtnshenqingRight.Clicked += UIButton_BtnshenqingRight_Clicked;

        // Every handler registered here ends by calling InitFriend to redraw the active tab.
        // AddFriend also counts down SQcount. Friend_Change reaches both AddFriend and
        // AddFriendRequest.
        EventManager.Subscribe(SCEvent.Friend_Change, AddFriend);
        EventManager.Subscribe(SCEvent.FriendRequest_Change, AddFriendRequest);
        EventManager.Subscribe(SCEvent.Friend_Change, AddFriendRequest);
        EventManager.Subscribe(SCEvent.FriendActivity_Got, FriendActivityGot);
        EventManager.Subscribe(SCEvent.FriendRequested_ShenQing, AddFriendRequest);
        EventManager.Subscribe(SCEvent.FriendRequested_ShenQing, AddFriendRequest);
        EventManager.Subscribe(SCEvent.FriendRequested_ShenQing, FriendRequested_ShenQing);
        // 监听系统返回消息
        ServerFankui_S2C.Received += ServerFankui_S2C_Received;
        // 监听系统错误消息
        ServerResult_S2C.Received += ServerResult_S2C_Received;

        // Chooses the opening tab. Pending requests win first, then the friend list if there is at
        // least one friend, otherwise the recommended tab. The toggle has to be set before
        // InitFriend, because InitFriend picks what to build from the toggle values.
        if (PawnManager.MainPlayer.FriendManager.FriendsRequest.Count() > 0)
        {
            UIToggle_BtnYaoQingHaoyou.value = true;
        }
        else if (PawnManager.MainPlayer.FriendManager.Friends.Count() > 0)
        {
            UIToggle_BtnLieBiaoHaoyou.value = true;
        }
        else
        {
            UIToggle_BtnTianJiaHaoyou.value = true;
        }

        // 第一次打开界面的时候，初始化
        InitFriend();
        // 激活界面
        this.SetActiveByNGUITools(true);
    }

    /// <summary>
    /// Asks the server for recommendations only when none are cached (null or empty). A filled
    /// cache is reused as it is.
    /// </summary>
    protected override void Start()
    {
        base.Start();
        if (PawnManager.MainPlayer.FriendManager.FriendsRecommended == null || PawnManager.MainPlayer.FriendManager.FriendsRecommended.Count() == 0)
        {
            RequestRecommendedFriend_C2S.Send();
        }
    }

    /// <summary>
    /// Detaches exactly the handlers Awake attached. ServerFankui_S2C and ServerResult_S2C are
    /// static events, so without this they would keep calling into the destroyed panel.
    /// </summary>
    protected override void OnDestroy()
    {

        //移除事件响应函数。
        UIToggle_BtnLieBiaoHaoyou.Clicked -= UIToggle_BtnLieBiaoHaoyou_Clicked;
        UIToggle_BtnTianJiaHaoyou.Clicked -= UIToggle_BtnTianJiaHaoyou_Clicked;
        UIToggle_BtnYaoQingHaoyou.Clicked -= UIToggle_BtnYaoQingHaoyou_Clicked;
        UIButton_BtnAddFriendhHaoyou.Clicked -= UIButton_BtnAddFriendhHaoyou_Clicked;
        UIButton_BtnCloseHaoyou.Clicked -= UIButton_BtnCloseHaoyou_Clicked;
        UIButton_BtnAllZengSong.Clicked -= UIButton_BtnAllZengSong_Clicked;
        UIButton_BtnAllLingQu.Clicked -= UIButton_BtnAllLingQu_Clicked;
        UIButton_BtnAlltongyi.Clicked -= UIButton_BtnAlltongyi_Clicked;
        UIButton_BtnAlljujue.Clicked -= UIButton_BtnAlljujue_Clicked;
        UIButton_BtnAllShenQing.Clicked -= UIButton_BtnAllShenQing_Clicked;
        UIButton_BtnHuanYiPi.Clicked -= UIButton_BtnHuanYiPi_Clicked;
        UIButton_BtnHaoYouLeft.Clicked -= UIButton_BtnHaoYouLeft_Clicked;
        UIButton_BtnHaoYouRight.Clicked -= UIButton_BtnHaoYouRight_Clicked;
        UIButton_BtnshenqingLeft.Clicked -= UIButton_BtnshenqingLeft_Clicked;
        UIButton_BtnshenqingRight.Clicked -= UIButton_BtnshenqingRight_Clicked;

        EventManager.UnSubscribe(SCEvent.Friend_Change, AddFriend);
        EventManager.UnSubscribe(SCEvent.FriendRequest_Change, AddFriendRequest);
        EventManager.UnSubscribe(SCEvent.Friend_Change, AddFriendRequest);
        EventManager.UnSubscribe(SCEvent.FriendActivity_Got, FriendActivityGot);
        EventManager.UnSubscribe(SCEvent.FriendRequested_ShenQing, AddFriendRequest);
        EventManager.UnSubscribe(SCEvent.FriendRequested_ShenQing, AddFriendRequest);
        EventManager.UnSubscribe(SCEvent.FriendRequested_ShenQing, FriendRequested_ShenQing);
        // 取消监听系统消息
        ServerFankui_S2C.Received -= ServerFankui_S2C_Received;
        ServerResult_S2C.Received -= ServerResult_S2C_Received;

        // Clears the static Instance so no other code holds on to a destroyed panel, then drops
        // the component references before the base teardown.
        Instance = null;
        UIButton_BtnCloseHaoyou = null;
        UIToggle_BtnLieBiaoHaoyou = null;
        UILabel_NumHaoyou = null;
        UIToggle_BtnTianJiaHaoyou = null;
        UIToggle_BtnYaoQingHaoyou = null;
        UnityEngine_Transform_FriendList = null;
        UIScrollView_HaoyouList = null;
        UIGrid_gridFriendList = null;
        UnityEngine_Transform_FriendAdd = null;
        UILabel_FriendNameMine = null;
        UIInput_InputIdHaoyou = null;
        UIButton_BtnAddFriendhHaoyou = null;
        UIScrollView_ScrollView1AddHaoyou = null;
        UIGrid_gridFriendAdd = null;
        _preHaoyouTemplate = null;
        base.OnDestroy();
    }

    #endregion

    // 处理 返回的消息
    private void ServerFankui_S2C_Received(ixtador.ServerFankui_S2C obj, object data)
    {
        // Only replies with MsgType 1 count. Each one counts SQcount down, and the tip appears
        // only when it reaches exactly zero. For example, three applications sent by the apply-all
        // button set SQcount to 3, and only the third reply shows a tip. If SQcount was already
        // zero, it goes negative and no tip is shown until a handler sets it again.
        if (obj == null || obj.MsgType != 1) return;
        SQcount--;
        if (SQcount == 0)
        {
            // Message ID 70194 is shown with the ShowSuiShuxingTips popup. Every other ID uses the
            // floating tooltip. In both cases the text comes from NameManager.
            if (obj.MsgID == 70194)
            {
                SUIMessageBox.ShowSuiShuxingTips(NameManager.FindNameById(obj.MsgID),
                    SUIAnchorType.Center, null, 1, null);
            }
            else SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(obj.MsgID),
                    SUIAnchorType.Center, null);
        }
    }

    // 处理系统错误消息弹框
    private static void ServerResult_S2C_Received(ixtador.ServerResult_S2C obj, object data)
    {
        // Only this one MsgID is handled, and only when valuestring is not null. The server's
        // string is followed by the name text with ID 70491. The method is static and uses no
        // panel state.
        if (obj.MsgID == 9999998)
        {
            if (obj.valuestring != null)
            {
                var str = obj.valuestring + NameManager.FindNameById(70491);
                SUIMessageBox.ShowSUIToolTipFloatingUp(str, SUIAnchorType.Center, null);
            }
        }
    }

    #region 自己的方法

    // 添加好友
    private void UIButton_BtnAddFriendhHaoyou_Clicked(GameObject go)
    {
        // 名称不能为空
        var idInput = UIInput_InputIdHaoyou.value;
        // The checks run in a fixed order and the first failure shows its tip and stops: empty
        // input, already a friend, friend count at its maximum, application already sent. The
        // already-sent test looks up the typed ID among the strings in
        // FriendManager.FriendsYiShenQing. LastOrDefault returns null when there is no match.
        if (string.IsNullOrEmpty(UIInput_InputIdHaoyou.value))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(
                NameManager.FindNameById(10000140), SUIAnchorType.Center, null);
            return;
        }

        //不能重复添加好友
        if (PawnManager.MainPlayer.FriendManager.Friends.Any(friend => friend.FriendID == idInput))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(
                NameManager.FindNameById(10000141), SUIAnchorType.Center, null);
            return;
        }
        // 是否满额
        if (PawnManager.MainPlayer.FriendManager.ReachMaxCount)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(
                NameManager.FindNameById(10000142), SUIAnchorType.Center, null);
            return;
        }
        // 是否已发出过
        var oShenQingOne =
            FriendManager.FriendsYiShenQing.LastOrDefault(item => item == UIInput_InputIdHaoyou.value);
        if (oShenQingOne != null)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(
                NameManager.FindNameById(70086), SUIAnchorType.Center, null);

            return;
        }

        // Sends one application for the typed ID, with true as the third argument. Setting SQcount
        // to 1 makes the single server reply show its tip.
        RequestFriend_C2S.Send(UIInput_InputIdHaoyou.value, 0, true);
        SQcount = 1;
    }

    /// <summary>
    /// Each of the three tab toggles only triggers a rebuild. InitFriend reads the toggle values to
    /// decide which tab to build.
    /// </summary>
    private void UIToggle_BtnYaoQingHaoyou_Clicked(GameObject go)
    {
        InitFriend();
    }

    private void UIToggle_BtnTianJiaHaoyou_Clicked(GameObject go)
    {
        InitFriend();
    }

    private void UIToggle_BtnLieBiaoHaoyou_Clicked(GameObject go)
    {
        InitFriend();
    }

    private void UIButton_BtnCloseHaoyou_Clicked(GameObject go)
    {
        ClosePanel();
    }

    #region 初始化

    /// <summary>
    /// Refreshes the whole panel. It builds the tab whose toggle is on; the friend list is the
    /// fallback when the other two are off. Choosing the request or recommended tab resets numid to
    /// 0, so the next friend-list build scrolls back to the first row. It then updates both sets of
    /// page arrows, the friend count label, the player's own ID and the daily claim label.
    /// </summary>
    private void InitFriend()
    {
        var manager = PawnManager.MainPlayer.FriendManager;
        if (UIToggle_BtnYaoQingHaoyou.value)
        {
            numid = 0;
            InitFriendRequestList();
        }
        else if (UIToggle_BtnTianJiaHaoyou.value)
        {
            numid = 0;
            InitFriendAddList();
        }
        else
        {
            InitFriendList();
        }

        // The arrow sprites are greyed from the stored page numbers, whichever tab is visible.
        // HYpageSum and SQpagesum are only recomputed when their own tab is built, so a hidden
        // tab's arrows use its last computed total.
        if (HYpageStar == 1)
        {
            UISprite_HaoYouLeft.SetGray();
        }
        else
        {
            UISprite_HaoYouLeft.SetNormalFormGray();
        }
        if (SQpageStar == 1)
        {
            UISprite_shenqingLeft.SetGray();
        }
        else
        {
            UISprite_shenqingLeft.SetNormalFormGray();
        }

        // The right arrow is greyed when there is only one page or the current page is the last.
        // For example, 23 friends make 3 pages, so the arrow is grey on page 3 and normal on pages
        // 1 and 2.
        if (HYpageSum == 1 || HYpageStar == HYpageSum)
        {
            UISprite_HaoYouRight.SetGray();
        }
        else
        {
            UISprite_HaoYouRight.SetNormalFormGray();
        }
        if (SQpagesum == 1 || SQpageStar == SQpagesum)
        {
            UISprite_shenqingRight.SetGray();
        }
        else
        {
            UISprite_shenqingRight.SetNormalFormGray();
        }

        // The count label is built as looked-up prefix text, then the current friend count, a
        // slash, the manager's MaxFriendsCount, and looked-up suffix text.
        var iinimm = manager.MaxFriendsCount;
        UILabel_NumHaoyou.text =
            NameManager.FindNameById(10000144) + manager.Friends.Count + "/" + iinimm + NameManager.FindNameById(10000145);
        UILabel_FriendNameMine.text = Globals.UserStrID;

        //领取活跃度
        var oVipConfigOne = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP);
        // Shows how much was claimed today against the limit for the player's current VIP level,
        // in the form "claimed/limit".
        UILabel_lingqu.text = SumActivityTodayGot + "/" + oVipConfigOne.LingquHaoyouXingdongli;
    }

    /// <summary>
    /// Shows only the friend list container. It recomputes the page total, writes "current/total"
    /// to the page label and builds rows for the current page's slice of Friends. It then scrolls
    /// so that row numid of that slice is in view.
    /// </summary>
    private void InitFriendList()
    {
        UnityEngine_Transform_FriendList.gameObject.SetActiveByNGUITools(true);
        UnityEngine_Transform_FriendAdd.gameObject.SetActiveByNGUITools(false);
        UnityEngine_Transform_FriendShenQing.gameObject.SetActiveByNGUITools(false);

        var gridFriend = UIGrid_gridFriendList.gameObject;
        var manager = PawnManager.MainPlayer.FriendManager;
        HYpageSum = pageSum(manager.Friends);
        UILabel_HaoYoupage.text = HYpageStar + "/" + HYpageSum;
        InitFriendListView(gridFriend, GetpageFriend(HYpageStar, HYpageSum, manager.Friends), 1);
        // numid was set by the row handler that was used last, so after a refresh caused by that
        // action the same row stays in view instead of the list jumping back to the top.
        SUITool.ScrollIntoChild(UIScrollView_HaoyouList, UIGrid_gridFriendList, numid);
        UIGrid_gridFriendList.Reposition();
    }

    /// <summary>
    /// Index, within the current page slice, of the friend whose row button was used last. 0 means
    /// the first row. It is also the value used when the friend is not found.
    /// </summary>
    private int numid;

    /// <summary>
    /// The recommended tab is not paged: every cached recommendation gets a row. If the cache is
    /// null or empty, a new request goes out and an empty list is drawn for now, which hides every
    /// pooled row.
    /// </summary>
    private void InitFriendAddList()
    {
        UnityEngine_Transform_FriendList.gameObject.SetActiveByNGUITools(false);
        UnityEngine_Transform_FriendShenQing.gameObject.SetActiveByNGUITools(false);
        UnityEngine_Transform_FriendAdd.gameObject.SetActiveByNGUITools(true);
        if (PawnManager.MainPlayer.FriendManager.FriendsRecommended == null ||
            PawnManager.MainPlayer.FriendManager.FriendsRecommended.Count() == 0)
        {
            RequestRecommendedFriend_C2S.Send();
        }

        var gridFriend = UIGrid_gridFriendAdd.gameObject;
        InitFriendListView(gridFriend, PawnManager.MainPlayer.FriendManager.FriendsRecommended ?? new List<Friend>(), 2);
    }

    /// <summary>
    /// Before drawing, this deletes from the manager's FriendsRequest list every request whose
    /// FriendID is already in Friends, so requests that have been accepted disappear from the tab.
    /// This changes the shared list itself, not a copy. The header label text is then picked by
    /// whether any requests remain, and the page total and slice are computed the same way as for
    /// friends.
    /// </summary>
    private void InitFriendRequestList()
    {
        UnityEngine_Transform_FriendList.gameObject.SetActiveByNGUITools(false);
        UnityEngine_Transform_FriendAdd.gameObject.SetActiveByNGUITools(false);
        UnityEngine_Transform_FriendShenQing.gameObject.SetActiveByNGUITools(true);
        var gridFriend = UIGrid_gridFriendShenQing.gameObject;
        var manager = PawnManager.MainPlayer.FriendManager.Friends;
        manager.ForEach(friendids =>
        {
            PawnManager.MainPlayer.FriendManager.FriendsRequest.RemoveAll(
                friendRquest => friendRquest.FriendID == friendids.FriendID);
        });
        if (PawnManager.MainPlayer.FriendManager.FriendsRequest.Count() > 0)
        {
            UILabel_Label.text = NameManager.FindNameById(70197);
        }
        else
        {
            UILabel_Label.text = NameManager.FindNameById(70198);
        }
        SQpagesum = pageSum(PawnManager.MainPlayer.FriendManager.FriendsRequest);
        UILabel_ShenQingpage.text = SQpageStar + "/" + SQpagesum;
        InitFriendListView(gridFriend, GetpageFriend(SQpageStar, SQpagesum,
            PawnManager.MainPlayer.FriendManager.FriendsRequest), 3);
    }

    /// <summary>
    /// Reuses a pool of rows. The existing children of the grid are kept, and prefab copies are
    /// made only for the shortfall. For example, with 4 children and 6 friends, 2 copies are made.
    /// A later call with 3 friends hides children 3 to 5 instead of destroying them. The prefab is
    /// loaded once and cached in _preHaoyouTemplate.
    /// </summary>
    private void InitFriendListView(GameObject friendGrid, List<Friend> friends, int bList)
    {
        var trans = friendGrid.GetChildTransforms();
        if (_preHaoyouTemplate == null)
        {
            _preHaoyouTemplate = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_haoyou", false, typeof(GameObject)) as GameObject;
        }

        //增加item
        for (var i = friendGrid.transform.childCount; i < friends.Count; i++)
        {
            // Setting transform.parent keeps the world transform, so the local position and scale
            // are reset afterwards so that the new row sits at the grid origin at the template's
            // scale.
            var go = (GameObject)GameObject.Instantiate(_preHaoyouTemplate);
            go.transform.parent = friendGrid.transform;
            go.transform.localPosition = Vector2.zero;
            go.transform.localScale = _preHaoyouTemplate.transform.localScale;
        }

        // Looked up once per rebuild rather than once per row, and handed to every row.
        var isInvitation = GuildManager.IsCurrentGuildPositionHasRight(ixtador.GuildPostionRight.Invitation);
        // 刷新item内容
        for (var i = 0; i < friendGrid.transform.childCount; i++)
        {
            var trans1 = friendGrid.transform.GetChild(i);
            // Only rows that have data are shown. Rows past the end of the list stay pooled but
            // inactive.
            trans1.gameObject.SetActiveByNGUITools(i < friends.Count);
            if (i >= friends.Count) continue;
            InitFriendInfo(trans1.gameObject, friends[i], bList, isInvitation);
        }

        // All three scroll views and both repositioned grids are reset no matter which grid was
        // just filled. The request grid is not repositioned here.
        UIGrid_gridFriendAdd.Reposition();
        UIGrid_gridFriendList.Reposition();
        UIScrollView_HaoyouList.ResetPosition();
        UIScrollView_ScrollView1AddHaoyou.ResetPosition();
        UIScrollView_ScrollView1ShenQingHaoyou.ResetPosition();
        UIGrid_gridFriendList.repositionNow = true;
    }

    /// <summary>
    /// Fills the fields shared by every row mode, then shows one button group chosen by bList: 1 is
    /// a friend row, 2 a recommendation row, 3 an incoming request row. Rows are reused, so each
    /// handler is removed before it is added to keep a reused row from firing twice. Each group's
    /// visual state is reset explicitly, and the group object is stored as the _objFriends key that
    /// that group's handlers look up.
    /// </summary>
    private void InitFriendInfo(GameObject obj, Friend friend, int bList, bool isinvitation)
    {
        var sprHead = obj.transform.Find("head").GetComponent<UISprite>();
        var head = UserManager.GetUserDefine(friend.UserInfo.UserInfo.Head, friend.UserInfo.UserInfo.Modle);
        // If UserManager finds no definition for the head and model pair, the sprite is cleared
        // rather than left showing a previous friend's head.
        sprHead.spriteName = head != null ? head.Head : string.Empty;
        //等级
        var lbllevel = obj.transform.Find("level").GetComponent<UILabel>();
        //VIP
        var lblVip = obj.transform.Find("vip").GetComponent<UILabel>();

        lblVip.text = VipManager.GetCurrentVip(friend.UserInfo.UserInfo.VIP).Level.ToString();

        //最后登陆时间
        var lbllogin = obj.transform.Find("login").GetComponent<UILabel>();
        // LastLoginTime is passed to the DateTime(long) constructor, so it is read as ticks.
        // Elapsed time is shown in the largest whole unit. For example, 26 hours gives TotalDays
        // 1.08, so "1" plus the day-unit text; 50 minutes gives 0 whole hours, so "50" plus the
        // minute-unit text. Under a minute, or a login time after DateTime.Now, falls through to
        // the fixed text.
        var diffDateLogTime = DateTime.Now - new DateTime(friend.UserInfo.UserInfo.LastLoginTime);
        if ((int) diffDateLogTime.TotalDays > 0)
        {
            lbllogin.text = (int) diffDateLogTime.TotalDays + NameManager.FindNameById(10000294);
        }
        else if ((int)diffDateLogTime.TotalHours > 0)
        {
            lbllogin.text = (int)diffDateLogTime.TotalHours + NameManager.FindNameById(10000295);
        }
        else if ((int) diffDateLogTime.TotalMinutes > 0)
        {
            lbllogin.text = (int)diffDateLogTime.TotalMinutes + NameManager.FindNameById(70213);
        }
        else
        {
            lbllogin.text = NameManager.FindNameById(70214);
        }
        //爵位等级
        var iJueweiOne = friend.UserInfo.UserInfo.Weiming;
        // The "Lv" label shows the ID of the record GetJuewei returns for the friend's Weiming
        // value.
        var iLvOne = UserManager.GetJuewei(iJueweiOne).ID;
        lbllevel.text = "Lv" + iLvOne;

        // 名称
        var lblname = obj.transform.Find("name").GetComponent<UILabel>();
        lblname.text = friend.UserInfo.UserInfo.Name;
        var bAdd = obj.transform.Find("add").gameObject;
        var bFriendChecked = obj.transform.Find("friend").gameObject;
        var bFriendShenQing = obj.transform.Find("BtnShenQing").gameObject;
        // Friend row. Only the friend group is shown and it becomes the key in _objFriends. Its
        // info, BtnBiWu, give and claim buttons find their friend through their parent, which is
        // this group.
        if (bList == 1)
        {
            bAdd.SetActiveByNGUITools(false);
            bFriendChecked.SetActiveByNGUITools(true);
            bFriendChecked.transform.Find("BtnShenQing").gameObject.SetActiveByNGUITools(false, true);
            _objFriends[bFriendChecked] = friend;
            bFriendChecked.transform.Find("BtnYaoQing").gameObject.SetActiveByNGUITools(false);

            // BtnBiWu is bound to the private chat handler. Remove-then-add keeps exactly one
            // subscription on a reused row.
            bFriendChecked.transform.Find("BtnInfo").GetComponent<UIButton>().Clicked -= SUIMainHUDPanelBtnInfo_Clicked;
            bFriendChecked.transform.Find("BtnBiWu").GetComponent<UIButton>().Clicked -= SUIMainHUDPanelBtnSiLiao_Clicked;
            bFriendChecked.transform.Find("BtnInfo").GetComponent<UIButton>().Clicked += SUIMainHUDPanelBtnInfo_Clicked;
            bFriendChecked.transform.Find("BtnBiWu").GetComponent<UIButton>().Clicked += SUIMainHUDPanelBtnSiLiao_Clicked;

            //赠送领取
            bFriendChecked.transform.Find("BtnZengSong").GetComponent<UIButton>().Clicked -= SUIMainHUDPanelBtnZengSong_Clicked;
            // The claim handler is only removed here. It is added back further down, and only when
            // the friend's claim is available.
            bFriendChecked.transform.Find("BtnLingQu").GetComponent<UIButton>().Clicked -= SUIMainHUDPanelBtnLingQu_Clicked;
            bFriendChecked.transform.Find("BtnZengSong").GetComponent<UIButton>().Clicked += SUIMainHUDPanelBtnZengSong_Clicked;

            // Puts the row back to its defaults (both buttons normal, the claim button hidden,
            // default labels), so no state from a previous friend in the same pooled row is left
            // behind.
            bFriendChecked.transform.Find("BtnLingQu/Background").GetComponent<UISprite>().SetNormalFormGray();
            bFriendChecked.transform.Find("BtnZengSong/Background").GetComponent<UISprite>().SetNormalFormGray();
            bFriendChecked.transform.Find("BtnLingQu").gameObject.SetActiveByNGUITools(false);
            bFriendChecked.transform.Find("BtnLingQu/Label").GetComponent<UILabel>().text = NameManager.FindNameById(10000137);
            bFriendChecked.transform.Find("BtnZengSong/Label").GetComponent<UILabel>().text = NameManager.FindNameById(70181);

            //已经领取
            if (FriendManager.FriendActivityGot.FirstOrDefault(item => item == friend.FriendID) != null && FriendManager.FriendActivityGot.FirstOrDefault(item => item == friend.FriendID).Count() > 0)
            {
                // Already claimed: the claim button is shown greyed with its own label and without
                // a handler. The FirstOrDefault test is true when the friend's ID string is in
                // FriendActivityGot and is not empty.
                bFriendChecked.transform.Find("BtnLingQu").gameObject.SetActiveByNGUITools(true);
                bFriendChecked.transform.Find("BtnLingQu/Background").GetComponent<UISprite>().SetGray();
                bFriendChecked.transform.Find("BtnLingQu/Label").GetComponent<UILabel>().text = NameManager.FindNameById(11000004) + "";
                bFriendChecked.transform.Find("BtnLingQu").GetComponent<UIButton>().Clicked -= SUIMainHUDPanelBtnLingQu_Clicked;
            }
            if (FriendManager.FriendActivityCanGet.FirstOrDefault(item => item == friend.FriendID) != null && FriendManager.FriendActivityCanGet.FirstOrDefault(item => item == friend.FriendID).Count() > 0)
            {
                // Claim available: the handler is attached and the button is shown normal. This
                // runs after the already-claimed block, so an ID in both lists ends up normal and
                // clickable but keeps the label set by the claimed block.
                bFriendChecked.transform.Find("BtnLingQu").GetComponent<UIButton>().Clicked += SUIMainHUDPanelBtnLingQu_Clicked;
                bFriendChecked.transform.Find("BtnLingQu/Background").GetComponent<UISprite>().SetNormalFormGray();
                bFriendChecked.transform.Find("BtnLingQu").gameObject.SetActiveByNGUITools(true);
            }
            //已经赠送
            if (FriendManager.FriendActivityGiven.FirstOrDefault(item => item == friend.FriendID) != null && FriendManager.FriendActivityGiven.FirstOrDefault(item => item == friend.FriendID).Count() > 0)
            {
                // Already given: the give handler is detached and the button is greyed with its
                // own label. Otherwise the button keeps the handler attached above.
                bFriendChecked.transform.Find("BtnZengSong").GetComponent<UIButton>().Clicked -= SUIMainHUDPanelBtnZengSong_Clicked;
                bFriendChecked.transform.Find("BtnZengSong/Background").GetComponent<UISprite>().SetGray();
                bFriendChecked.transform.Find("BtnZengSong/Label").GetComponent<UILabel>().text = NameManager.FindNameById(70212) + "";
            }

        }
        else if (bList == 2)
        {
            // Recommendation row. The BtnShenQing button itself is the key, which is why its
            // handler looks up the clicked object directly rather than its parent.
            _objFriends[bFriendShenQing] = friend;
            bAdd.SetActiveByNGUITools(false);
            bFriendChecked.SetActiveByNGUITools(false);
            obj.transform.Find("BtnShenQing").gameObject.SetActiveByNGUITools(true);

            // The handler is always removed first. It is added back only when no application to
            // this player is recorded in FriendsYiShenQing; a recorded one leaves the button
            // greyed with its own label.
            obj.transform.Find("BtnShenQing").GetComponent<UIButton>().Clicked -= SUIMainHUDPanelBtnShenQing_Clicked;
            // 是否已发出过
            if (FriendManager.FriendsYiShenQing.FirstOrDefault(item => item == friend.FriendID) != null)
            {
                obj.transform.Find("BtnShenQing").GetComponent<UIButton>().Clicked -= SUIMainHUDPanelBtnShenQing_Clicked;
                obj.transform.Find("BtnShenQing/Background").GetComponent<UISprite>().SetGray();
                obj.transform.Find("BtnShenQing/Label").GetComponent<UILabel>().text =

                NameManager.FindNameById(70086);
            }
            else
            {
                obj.transform.Find("BtnShenQing/Label").GetComponent<UILabel>().text =
                NameManager.FindNameById(70178);
                obj.transform.Find("BtnShenQing/Background").GetComponent<UISprite>().SetNormalFormGray();
                obj.transform.Find("BtnShenQing").GetComponent<UIButton>().Clicked += SUIMainHUDPanelBtnShenQing_Clicked;
            }
        }
        else if (bList == 3)
        {
            // Request row. The add group is shown and keyed; its info button is hidden and its
            // accept and reject buttons are rebound to the YES and NO handlers.
            bAdd.SetActiveByNGUITools(true);
            bFriendChecked.SetActiveByNGUITools(false);
            bFriendChecked.transform.Find("BtnShenQing").gameObject.SetActiveByNGUITools(false);
            _objFriends[bAdd] = friend;
            bAdd.transform.Find("BtnInfo").SetActiveByNGUITools(false);
            bAdd.transform.Find("BtnNO").GetComponent<UIButton>().Clicked -= SUIMainHUDPanelBtnNO_Clicked;
            bAdd.transform.Find("BtnYES").GetComponent<UIButton>().Clicked -= SUIMainHUDPanelBtnYES_Clicked;
            bAdd.transform.Find("BtnNO").GetComponent<UIButton>().Clicked += SUIMainHUDPanelBtnNO_Clicked;
            bAdd.transform.Find("BtnYES").GetComponent<UIButton>().Clicked += SUIMainHUDPanelBtnYES_Clicked;
        }
    }

    #endregion

    #region UI回调

    #region 申请

    /// <summary>
    /// Applies to every cached recommendation that has no recorded application yet, sending false
    /// as the third argument. SQcount goes up once per send, so one tip follows the last reply. If
    /// every recommendation already has an application, nothing is sent and no tip appears.
    /// </summary>
    private void UIButton_BtnAllShenQing_Clicked(GameObject go)
    {
        // 是否满额
        if (PawnManager.MainPlayer.FriendManager.ReachMaxCount)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(
                NameManager.FindNameById(10000142), SUIAnchorType.Center, null);
            return;
        }
        foreach (var friend in FriendManager._friendsRecommended)
        {
            // 是否已发出过
            var oShenQingOne =
                FriendManager.FriendsYiShenQing.LastOrDefault(item => item == friend.FriendID);
            if (oShenQingOne != null)
            {
                //已发过
                continue;
            }
            RequestFriend_C2S.Send(friend.FriendID, 0, false);
            SQcount++;
        }
    }

    /// <summary>
    /// go is the BtnShenQing object that the row stored as its key. SQcount is set to 1 for this
    /// single send, and the panel is rebuilt straight away.
    /// </summary>
    private void SUIMainHUDPanelBtnShenQing_Clicked(GameObject go)
    {
        // 是否满额
        if (PawnManager.MainPlayer.FriendManager.ReachMaxCount)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(
                NameManager.FindNameById(10000142), SUIAnchorType.Center, null);
            return;
        }
        var go1 = go.transform.gameObject;
        Friend value;
        if (_objFriends.TryGetValue(go1, out value))
        {
            SQcount = 1;
            RequestFriend_C2S.Send(value.FriendID, 0, false);
        }
        InitFriend();
    }

    /// <summary>
    /// Asks for a new set of recommendations. The list changes on screen only when InitFriend next
    /// runs.
    /// </summary>
    private void UIButton_BtnHuanYiPi_Clicked(GameObject go)
    {
        RequestRecommendedFriend_C2S.Send();
    }

    /// <summary>
    /// Refused once today's claims reach the VIP limit. Otherwise it sends a claim for the row's
    /// friend and records that friend's index in the current page, so the next friend-list rebuild
    /// keeps that row in view.
    /// </summary>
    private void SUIMainHUDPanelBtnLingQu_Clicked(GameObject go)
    {
        var oVipConfigOne = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP);
        if (SumActivityTodayGot >= oVipConfigOne.LingquHaoyouXingdongli)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(
                NameManager.FindNameById(70196), SUIAnchorType.Center, null);
            return;
        }
        var go1 = go.transform.parent.gameObject;
        Friend value;
        if (_objFriends.TryGetValue(go1, out value))
        {
            GetFriendGiftActivity_C2S.Send(value.FriendID);
            numid = GetListWeiZhiByFriend(value.FriendID, GetpageFriend(HYpageStar, HYpageSum, PawnManager.MainPlayer.FriendManager.Friends));
        }

    }

    /// <summary>
    /// Sends a gift for the row's friend and records its page index for scrolling. There is no
    /// count check here; the row's give handler is detached once a gift is recorded.
    /// </summary>
    private void SUIMainHUDPanelBtnZengSong_Clicked(GameObject go)
    {
        var go1 = go.transform.parent.gameObject;
        Friend value;
        if (_objFriends.TryGetValue(go1, out value))
        {
            GiveFriendActivity_C2S.Send(value.FriendID);
            numid = GetListWeiZhiByFriend(value.FriendID, GetpageFriend(HYpageStar, HYpageSum, PawnManager.MainPlayer.FriendManager.Friends));
        }
    }

    /// <summary>
    /// Linear search over the page slice. If the friend is not found it returns 0, the same result
    /// as the first row, which scrolls to the top.
    /// </summary>
    private int GetListWeiZhiByFriend(string friendid, List<Friend> friends)
    {
        for (var i = 0; i < friends.Count(); i++)
        {
            if (friends[i].FriendID == friendid) return i;
        }
        return 0;
    }

    /// <summary>
    /// Three checks come before the batch claim: the daily limit, at least one claimable friend,
    /// and the claimable and claimed lists differing in count. Only the counts are compared. For
    /// example, 4 claimable and 4 claimed entries show a tip even if the IDs differ.
    /// </summary>
    private void UIButton_BtnAllLingQu_Clicked(GameObject go)
    {
        //领取活跃度
        var oVipConfigOne = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP);
        if (SumActivityTodayGot >= oVipConfigOne.LingquHaoyouXingdongli)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(
               NameManager.FindNameById(70196), SUIAnchorType.Center, null);
            return;
        }
        if (FriendManager.FriendActivityCanGet.Count() < 1)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(
               NameManager.FindNameById(70216), SUIAnchorType.Center, null);
            return;
        }
        if (FriendManager.FriendActivityCanGet.Count() == FriendManager.FriendActivityGot.Count)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(
              NameManager.FindNameById(70226), SUIAnchorType.Center, null);
            return;
        }
        GetAllFriendGiftActivity_C2S.Send();
    }

    /// <summary>
    /// Blocked only when the number of recorded gifts equals the number of friends. Otherwise one
    /// batch request is sent.
    /// </summary>
    private void UIButton_BtnAllZengSong_Clicked(GameObject go)
    {
        if (FriendManager.FriendActivityGiven.Count() == PawnManager.MainPlayer.FriendManager.Friends.Count())
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(
               NameManager.FindNameById(70478), SUIAnchorType.Center, null);
            return;
        }
        GiveAllFriendActivity_C2S.Send();
    }

    // 情报
    private void SUIMainHUDPanelBtnInfo_Clicked(GameObject go)
    {
        // The fight type is set to Qiecuo before the target view opens for the row's friend.
        PawnManager.MainPlayer.m_FightType = EFightType.Qiecuo;
        var go1 = go.transform.parent.gameObject;
        Friend value;
        if (_objFriends.TryGetValue(go1, out value))
        {
            SUIFightTarget.ShowFightTarget(value, Instance);
        }
    }

    // 拒绝
    private void SUIMainHUDPanelBtnNO_Clicked(GameObject go)
    {
        // Clearing _waitForAdd makes AddFriend show its plain tooltip, rather than the popup, when
        // the count reaches zero.
        var go1 = go.transform.parent.gameObject;
        Friend value;
        if (!_objFriends.TryGetValue(go1, out value)) return;
        _waitForAdd = false;
        HandleRequestFriend_C2S.Send(value.FriendID, false);
    }

    /// <summary>
    /// Set just before an accept or reject is sent. When SQcount reaches zero, AddFriend reads it
    /// to choose between two tips, and it is cleared again afterwards.
    /// </summary>
    private bool _waitForAdd = false;

    // 同意
    private void SUIMainHUDPanelBtnYES_Clicked(GameObject go)
    {
        // Accepting is refused when the friend list is full. Rejecting has no such check.
        if (PawnManager.MainPlayer.FriendManager.ReachMaxCount)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(
                NameManager.FindNameById(10000142), SUIAnchorType.Center, null);
            return;
        }

        var go1 = go.transform.parent.gameObject;
        Friend value;
        if (!_objFriends.TryGetValue(go1, out value)) return;
        _waitForAdd = true;
        HandleRequestFriend_C2S.Send(value.FriendID, true);
    }

    /// <summary>
    /// SQcount is set to the number of pending requests. AddFriend and ServerFankui_S2C_Received
    /// both count it down, and whichever brings it to zero shows its tip.
    /// </summary>
    private void UIButton_BtnAlljujue_Clicked(GameObject go)
    {
        if (PawnManager.MainPlayer.FriendManager.FriendsRequest.Count() < 1)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70198), SUIAnchorType.Center, null);
            return;
        }
        _waitForAdd = false;
        SQcount = PawnManager.MainPlayer.FriendManager.FriendsRequest.Count();
        HandleAllFriendRequest_C2S.Send(false);
    }

    /// <summary>
    /// Needs at least one request and room in the friend list. _waitForAdd marks the batch as
    /// accepts for AddFriend's final tip.
    /// </summary>
    private void UIButton_BtnAlltongyi_Clicked(GameObject go)
    {
        if (PawnManager.MainPlayer.FriendManager.FriendsRequest.Count() < 1)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70198), SUIAnchorType.Center, null);
            return;
        }
        if (PawnManager.MainPlayer.FriendManager.ReachMaxCount)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(
                NameManager.FindNameById(10000142), SUIAnchorType.Center, null);
            return;
        }
        _waitForAdd = true;
        SQcount = PawnManager.MainPlayer.FriendManager.FriendsRequest.Count();
        HandleAllFriendRequest_C2S.Send(true);
    }
    #endregion

    // 私聊
    private void SUIMainHUDPanelBtnSiLiao_Clicked(GameObject go)
    {
        // Bound to the row's BtnBiWu button. Two static fields of SUILiaoTianPanel are assigned
        // before that panel is shown, and the friend's page index is recorded for scrolling.
        var go1 = go.transform.parent.gameObject;
        Friend value;
        if (!_objFriends.TryGetValue(go1, out value)) return;
        SUILiaoTianPanel.FriendConfig = value;
        SUILiaoTianPanel.SiLiao = true;
        SUIManager.Instance.ShowUIPanel<SUILiaoTianPanel>();
        numid = GetListWeiZhiByFriend(value.FriendID, GetpageFriend(HYpageStar, HYpageSum, PawnManager.MainPlayer.FriendManager.Friends));
    }

    // 删除
    private void SUIMainHUDPanelBtnDelete_Clicked(GameObject go)
    {
        // The friend is kept in the static _toDeleteFriend until the confirmation dialog calls
        // HandleDeleteFriendOk. Cancel passes null as its callback, so the stored friend stays
        // until the next delete.
        var go1 = go.transform.parent.gameObject;
        Friend value;
        if (!_objFriends.TryGetValue(go1, out value)) return;
        _toDeleteFriend = value;
        SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000146),
            NameManager.FindNameById(10000052), NameManager.FindNameById(10000053),
            HandleDeleteFriendOk, null);
    }

    /// <summary>
    /// Static because HandleDeleteFriendOk is static and has no panel instance to read from.
    /// </summary>
    public static Friend _toDeleteFriend = null;

    /// <summary>
    /// Does nothing when no friend is stored, so a second call after a send does not send again.
    /// Clearing the field after sending is what enforces this. It also hides
    /// SUIFightTarget.GameObj.
    /// </summary>
    public static void HandleDeleteFriendOk()
    {
        if (_toDeleteFriend == null)
        {
            return;
        }

        DeleteFriend_C2S.Send(_toDeleteFriend.FriendID);

        _toDeleteFriend = null;

        SUIFightTarget.GameObj.SetActive(false);
    }

    // 邮件
    private void SUIMainHUDPanelBtnYoujian_Clicked(GameObject go)
    {
        // Passes null to SUIMainHUDPanel.BtnFuncNotOpen instead of sending a request.
        SUIMainHUDPanel.BtnFuncNotOpen(null);
    }

    // 邀请
    private void SUIMainHUDPanelBtnYaoQing_Clicked(GameObject go)
    {
        // The guild invite is sent by the friend's display name, not by FriendID.
        var go1 = go.transform.parent.gameObject;
        Friend value;
        if (!_objFriends.TryGetValue(go1, out value)) return;
        GuildInvite_C2S.Send(value.UserInfo.UserInfo.Name);
    }
    #endregion

    #region 自定义事件
    /// <summary>
    /// Maps each row's button-group object, or for recommendations the BtnShenQing button itself,
    /// to the Friend it currently shows. Pooled rows keep their objects, so entries are overwritten
    /// on each rebuild. The map is static and is not cleared in OnDestroy; only ClearData empties
    /// it.
    /// </summary>
    public static Dictionary<GameObject, Friend> _objFriends = new Dictionary<GameObject, Friend>();

    /// <summary>
    /// Hides the panel without destroying it, so its subscriptions stay attached.
    /// </summary>
    private void CloseFriendPanel()
    {
        this.SetActiveByNGUITools(false);
    }

    private void ClearData()
    {
        _objFriends.Clear();
    }

    /// <summary>
    /// Rebuilds first, then counts SQcount down. Only the reply that brings it to zero shows a tip:
    /// the popup if the batch was accepts, otherwise the floating tooltip. For example, accepting
    /// all of 2 requests sets SQcount to 2, and the tip appears on the second reply.
    /// </summary>
    private void AddFriend(object[] args)
    {
        // 列表刷新
        InitFriend();
        SQcount--;
        if (SQcount != 0)
        {
            return;
        }
        if (_waitForAdd)
        {
            _waitForAdd = false;
            SUIMessageBox.ShowSuiShuxingTips(NameManager.FindNameById(70200),
                       SUIAnchorType.Center, null, 1, null);
            return;
        }
        _waitForAdd = false;
        SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70199), SUIAnchorType.Center, null);
    }

    private void FriendRequested_ShenQing(object[] args)
    {
        // 列表刷新
        InitFriend();
    }

    private void AddFriendRequest(object[] args)
    {
        // 列表刷新
        InitFriend();
    }

    private void FriendActivityGot(object[] args)
    {
        // 列表刷新
        InitFriend();
    }

    /// <summary>
    /// Rounds up to whole pages of page (10) entries, with at least one page. For example, 0
    /// friends give 1 page, 20 give 2 and 21 give 3.
    /// </summary>
    private int pageSum(List<Friend> friends)
    {
        if (friends == null || friends.Count() == 0)
        {
            return 1;
        }
        if (friends.Count() % page == 0)
        {
            return friends.Count()/page;
        }
        if (friends.Count()%page != 0)
        {
            return (friends.Count()/page + 1);
        }
        return 1;
    }

    /// <summary>
    /// A single page returns the source list itself. A page past the total returns an empty list.
    /// Otherwise it returns the slice for that page. For example, page 2 of 23 friends is indices
    /// 10 to 19, and page 3 is 20 to 22. A null or empty source is returned unchanged.
    /// </summary>
    private List<Friend> GetpageFriend(int pageStar, int pageSum, List<Friend> friends)
    {
        if (friends == null || friends.Count == 0)
        {
            return friends;
        }

        var list = new List<Friend>();
        if (pageSum == 1)
        {
            list = friends;
        }
        else if (pageStar <= pageSum)
        {
            for (var i = (pageStar - 1)*page; i < pageStar*page && i < friends.Count; i++)
            {
                list.Add(friends[i]);
            }
        }
        return list;
    }

    #endregion

    /// <summary>
    /// Ignored on the last page. Otherwise it moves forward one request page and rebuilds.
    /// </summary>
    private void UIButton_BtnshenqingRight_Clicked(GameObject go)
    {
        if (SQpageStar >= SQpagesum)
        {
            return;
        }
        SQpageStar++;
        InitFriend();
    }

    /// <summary>
    /// Moves back one page and rebuilds when past page 1. On page 1 it only clamps the value to 1,
    /// without rebuilding.
    /// </summary>
    private void UIButton_BtnshenqingLeft_Clicked(GameObject go)
    {
        if (SQpageStar > 1)
        {
            SQpageStar--;
            InitFriend();
        }
        else
        {
            SQpageStar = 1;
        }
    }

    /// <summary>
    /// Same guard as the request pages, applied to HYpageStar against HYpageSum.
    /// </summary>
    private void UIButton_BtnHaoYouRight_Clicked(GameObject go)
    {
        if (HYpageStar >= HYpageSum)
        {
            return;
        }
        HYpageStar++;
        InitFriend();
    }

    private void UIButton_BtnHaoYouLeft_Clicked(GameObject go)
    {
        if (HYpageStar > 1)
        {
            HYpageStar--;
            InitFriend();
        }
        else
        {
            HYpageStar = 1;
        }
    }
    /// <summary>
    /// Page numbers start at 1 and are kept separately for the friend and request tabs. They are
    /// not reset when the tab changes.
    /// </summary>
    private int HYpageStar = 1;
    private int SQpageStar = 1;
    private int HYpageSum = 1;
    private int SQcount = 0;
    private int SQpagesum = 1;
    /// <summary>
    /// Page size shared by pageSum and GetpageFriend.
    /// </summary>
    private readonly int page = 10;
    GameObject _preHaoyouTemplate;
    #endregion
    /// <summary>
    /// Every component is found by its path in the hierarchy, so renaming or moving a node in the
    /// prefab leaves that field null. The paths decide which button each field gets:
    /// UIButton_BtnAlltongyi is read from FriendShenQing/BtnHuanYiPi, and UIButton_BtnAlljujue from
    /// FriendShenQing/BtnAllShenQing.
    /// </summary>
    private void TyGetComponents()
    {
        this.UIButton_BtnCloseHaoyou = Ty.UnityExtention.GetComponentInChilds<UIButton >(this, "Buttons/BtnClose");
        this.UIToggle_BtnLieBiaoHaoyou = Ty.UnityExtention.GetComponentInChilds<UIToggle >(this, "Buttons/BtnLieBiao");
        this.UILabel_NumHaoyou = Ty.UnityExtention.GetComponentInChilds<UILabel >(this, "Buttons/BtnShuoMing/Label");
        this.UIToggle_BtnTianJiaHaoyou = Ty.UnityExtention.GetComponentInChilds<UIToggle >(this, "Buttons/BtnTianJia");
        this.UIToggle_BtnYaoQingHaoyou = Ty.UnityExtention.GetComponentInChilds<UIToggle >(this, "Buttons/BtnYaoQing");
        this.UnityEngine_Transform_FriendList = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform >(this, "FriendList");
        this.UIScrollView_HaoyouList = Ty.UnityExtention.GetComponentInChilds<UIScrollView >(this, "FriendList/Scroll View");
        this.UIGrid_gridFriendList = Ty.UnityExtention.GetComponentInChilds<UIGrid >(this, "FriendList/Scroll View/Grid");
        this.UIButton_BtnAllZengSong = Ty.UnityExtention.GetComponentInChilds<UIButton >(this, "FriendList/BtnAllZengSong");
        this.UIButton_BtnAllLingQu = Ty.UnityExtention.GetComponentInChilds<UIButton >(this, "FriendList/BtnAllLingQu");
        this.UILabel_lingqu = Ty.UnityExtention.GetComponentInChilds<UILabel >(this, "FriendList/lingqu");
        this.UILabel_HaoYoupage = Ty.UnityExtention.GetComponentInChilds<UILabel >(this, "FriendList/page");
        this.UIButton_BtnHaoYouLeft = Ty.UnityExtention.GetComponentInChilds<UIButton >(this, "FriendList/page/BtnLeft");
        this.UISprite_HaoYouLeft = Ty.UnityExtention.GetComponentInChilds<UISprite >(this, "FriendList/page/BtnLeft/Background");
        this.UIButton_BtnHaoYouRight = Ty.UnityExtention.GetComponentInChilds<UIButton >(this, "FriendList/page/BtnRight");
        this.UISprite_HaoYouRight = Ty.UnityExtention.GetComponentInChilds<UISprite >(this, "FriendList/page/BtnRight/Background");
        this.UnityEngine_Transform_FriendAdd = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform >(this, "FriendAdd");
        this.UILabel_FriendNameMine = Ty.UnityExtention.GetComponentInChilds<UILabel >(this, "FriendAdd/ID");
        this.UIInput_InputIdHaoyou = Ty.UnityExtention.GetComponentInChilds<UIInput >(this, "FriendAdd/Input");
        this.UILabel_ShuRuID = Ty.UnityExtention.GetComponentInChilds<UILabel >(this, "FriendAdd/Input/Label");
        this.UIButton_BtnAddFriendhHaoyou = Ty.UnityExtention.GetComponentInChilds<UIButton >(this, "FriendAdd/BtnAddFriend");
        this.UIScrollView_ScrollView1AddHaoyou = Ty.UnityExtention.GetComponentInChilds<UIScrollView >(this, "FriendAdd/Scroll View1");
        this.UIGrid_gridFriendAdd = Ty.UnityExtention.GetComponentInChilds<UIGrid >(this, "FriendAdd/Scroll View1/Grid");
        this.UIButton_BtnHuanYiPi = Ty.UnityExtention.GetComponentInChilds<UIButton >(this, "FriendAdd/BtnHuanYiPi");
        this.UIButton_BtnAllShenQing = Ty.UnityExtention.GetComponentInChilds<UIButton >(this, "FriendAdd/BtnAllShenQing");
        this.UnityEngine_Transform_FriendShenQing = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform >(this, "FriendShenQing");
        this.UIScrollView_ScrollView1ShenQingHaoyou = Ty.UnityExtention.GetComponentInChilds<UIScrollView >(this, "FriendShenQing/Scroll View1");
        this.UIGrid_gridFriendShenQing = Ty.UnityExtention.GetComponentInChilds<UIGrid >(this, "FriendShenQing/Scroll View1/Grid");
        this.UIButton_BtnAlltongyi = Ty.UnityExtention.GetComponentInChilds<UIButton >(this, "FriendShenQing/BtnHuanYiPi");
        this.UIButton_BtnAlljujue = Ty.UnityExtention.GetComponentInChilds<UIButton >(this, "FriendShenQing/BtnAllShenQing");
        this.UILabel_ShenQingpage = Ty.UnityExtention.GetComponentInChilds<UILabel >(this, "FriendShenQing/page");
        this.UIButton_BtnshenqingLeft = Ty.UnityExtention.GetComponentInChilds<UIButton >(this, "FriendShenQing/page/BtnLeft");
        this.UISprite_shenqingLeft = Ty.UnityExtention.GetComponentInChilds<UISprite >(this, "FriendShenQing/page/BtnLeft/Background");
        this.UIButton_BtnshenqingRight = Ty.UnityExtention.GetComponentInChilds<UIButton >(this, "FriendShenQing/page/BtnRight");
        this.UISprite_shenqingRight = Ty.UnityExtention.GetComponentInChilds<UISprite >(this, "FriendShenQing/page/BtnRight/Background");
        this.UILabel_Label = Ty.UnityExtention.GetComponentInChilds<UILabel >(this, "FriendShenQing/Label");
    }
    /// <summary>
    /// Releases every component reference that TyGetComponents resolved, including the ones
    /// OnDestroy does not null.
    /// </summary>
    private void OnDestroyComponents()
    {
        this.UIButton_BtnCloseHaoyou = null;
        this.UIToggle_BtnLieBiaoHaoyou = null;
        this.UILabel_NumHaoyou = null;
        this.UIToggle_BtnTianJiaHaoyou = null;
        this.UIToggle_BtnYaoQingHaoyou = null;
        this.UnityEngine_Transform_FriendList = null;
        this.UIScrollView_HaoyouList = null;
        this.UIGrid_gridFriendList = null;
        this.UIButton_BtnAllZengSong = null;
        this.UIButton_BtnAllLingQu = null;
        this.UILabel_lingqu = null;
        this.UILabel_HaoYoupage = null;
        this.UIButton_BtnHaoYouLeft = null;
        this.UISprite_HaoYouLeft = null;
        this.UIButton_BtnHaoYouRight = null;
        this.UISprite_HaoYouRight = null;
        this.UnityEngine_Transform_FriendAdd = null;
        this.UILabel_FriendNameMine = null;
        this.UIInput_InputIdHaoyou = null;
        this.UILabel_ShuRuID = null;
        this.UIButton_BtnAddFriendhHaoyou = null;
        this.UIScrollView_ScrollView1AddHaoyou = null;
        this.UIGrid_gridFriendAdd = null;
        this.UIButton_BtnHuanYiPi = null;
        this.UIButton_BtnAllShenQing = null;
        this.UnityEngine_Transform_FriendShenQing = null;
        this.UIScrollView_ScrollView1ShenQingHaoyou = null;
        this.UIGrid_gridFriendShenQing = null;
        this.UIButton_BtnAlltongyi = null;
        this.UIButton_BtnAlljujue = null;
        this.UILabel_ShenQingpage = null;
        this.UIButton_BtnshenqingLeft = null;
        this.UISprite_shenqingLeft = null;
        this.UIButton_BtnshenqingRight = null;
        this.UISprite_shenqingRight = null;
        this.UILabel_Label = null;
    }
    // 界面序列化对象
    // UI按钮管理对象
    // 关面板按钮对象
    private UIButton UIButton_BtnCloseHaoyou;
    // 好友列表切换界面上的列表切换Toggle对象
    private UIToggle UIToggle_BtnLieBiaoHaoyou;
    // 显示好友列表切换界面上的好友数目的标签对象
    private UILabel UILabel_NumHaoyou;
    // 好友列表好友添加按钮对象
    private UIToggle UIToggle_BtnTianJiaHaoyou;
    // 好友列表好友邀请按钮对象
    private UIToggle UIToggle_BtnYaoQingHaoyou;
    // 好友列表界面对象
    private UnityEngine.Transform UnityEngine_Transform_FriendList;
    // 显示好友信息面板列表的滚动视图对象
    private UIScrollView UIScrollView_HaoyouList;
    // 装好友信息面板列表的网格对象
    private UIGrid UIGrid_gridFriendList;
    // 一键赠送
    private UIButton UIButton_BtnAllZengSong;
    // 一键领取
    private UIButton UIButton_BtnAllLingQu;
    // 领取每日活跃度
    private UILabel UILabel_lingqu;
    //好友页数
    private UILabel UILabel_HaoYoupage;
    //好友页数往前
    private UIButton UIButton_BtnHaoYouLeft;
    //好友页数往前
    private UISprite UISprite_HaoYouLeft;
    //好友页数往后
    private UIButton UIButton_BtnHaoYouRight;
    //好友页数往后
    private UISprite UISprite_HaoYouRight;
    // 好友添加界面对象
    private UnityEngine.Transform UnityEngine_Transform_FriendAdd;
    // 显示玩家自己的ID名称的标签对象
    private UILabel UILabel_FriendNameMine;
    // 输入好友ID名称的输入框对象
    private UIInput UIInput_InputIdHaoyou;
    // 输入好友ID名称的文字标签对象
    private UILabel UILabel_ShuRuID;
    // 好友添加界面确定增加好友的按钮对象
    private UIButton UIButton_BtnAddFriendhHaoyou;
    // 显示好友添加面板列表的滚动视图对象
    private UIScrollView UIScrollView_ScrollView1AddHaoyou;
    // 装好友添加面板列表的网格对象
    private UIGrid UIGrid_gridFriendAdd;
    // 好友添加一键换一批按钮对象
    private UIButton UIButton_BtnHuanYiPi;
    // 好友添加一键申请按钮对象
    private UIButton UIButton_BtnAllShenQing;
    // 好友申请界面对象
    private UnityEngine.Transform UnityEngine_Transform_FriendShenQing;
    // 显示好友申请界面上面板列表的滚动视图对象
    private UIScrollView UIScrollView_ScrollView1ShenQingHaoyou;
    // 装好友申请界面上面板列表的网格对象
    private UIGrid UIGrid_gridFriendShenQing;
    // 好友申请界面上一键同意按钮对象
    private UIButton UIButton_BtnAlltongyi;
    // 好友申请界面上一键拒绝的按钮对象
    private UIButton UIButton_BtnAlljujue;
    //申请页数
    private UILabel UILabel_ShenQingpage;
    //申请页数往前
    private UIButton UIButton_BtnshenqingLeft;
    //申请页数往前
    private UISprite UISprite_shenqingLeft;
    //申请页数往后
    private UIButton UIButton_BtnshenqingRight;
    //申请页数往后
    private UISprite UISprite_shenqingRight;
    //申请数量
    private UILabel UILabel_Label;
}
