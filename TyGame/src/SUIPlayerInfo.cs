/*
 * Shows a popup with another player's profile, filled either from an OtherPlayer or from a Friend
 * record. The static ShowOtherPlayerInfo overloads load and instantiate the prefab on first use.
 * Awake then stores the component in Instance, looks up the child widgets and wires the buttons
 * and server events, after which the matching Refresh method fills the labels. The two static
 * fields CurPlayer and CurFriend are shared by every handler: each show call sets one of them and
 * clears the other, so the handlers can tell which kind of profile is open. ClosePlayerInfo
 * destroys the object, and OnDestroy undoes the subscriptions made in Awake.
 */
#region using

using ixtador;
using System;
using System.Linq;
using Ty;
using UnityEngine;
using TyGame;

#endregion 

/// <summary>
/// 查看其他玩家信息
/// </summary>
public class SUIPlayerInfo : SGMonoBehaviour
{
    /// <summary>
    /// Prefab loaded once from the bundle and kept in a static field, so later opens only
    /// instantiate it again.
    /// </summary>
    private static GameObject PreObj;   //查看玩家信息Pre

    /// <summary>
    /// Live panel object. After Destroy, Unity's overloaded == reports it as null, so
    /// InitOtherPlayerInfo builds a fresh copy on the next open.
    /// </summary>
    private static GameObject GameObj;   //查看玩家信息的实例

    /// <summary>
    /// Profile being viewed when it was opened from an OtherPlayer; it is cleared whenever a Friend
    /// is shown instead.
    /// </summary>
    private static OtherPlayer CurPlayer;

    /// <summary>
    /// Profile being viewed when it was opened from a Friend; it is cleared whenever an OtherPlayer
    /// is shown instead.
    /// </summary>
    private static Friend CurFriend;

    /// <summary>
    /// Last plunder target returned by the server. It is reused without a new request while its
    /// UserID matches the profile on screen.
    /// </summary>
    public LueduoTarget LueDuoTarget;

    /// <summary>
    /// 获取或设置实例
    /// </summary>
    public static SUIPlayerInfo Instance { get; set; }

    #region TyGetComponents
    private UIButton UIButton_BG;
    private UILabel UILabel_PlayerName;
    private UIButton UIButton_BtnMail;
    private UIButton UIButton_BtnLueDuo;
    private UISprite UISprite_pre_chenghao;
    private UILabel UILabel_ID;
    private UILabel UILabel_JJCPaiMing;
    private UILabel UILabel_Level;
    private UILabel UILabel_Juewei;
    private UIButton UIButton_BtnFriend;
    private UISprite UISprite_Friend1;
    private UILabel UILabel_lblFriend;
    private UIButton UIButton_BtnClose;
    private UILabel UILabel_TTPaiMing;
    private UILabel UILabel_VIPLevel;
    private UILabel UILabel_XingXiang;
    private UILabel UILabel_zhandouli;
    private UIButton UIButton_BtnGHYaoQing;
    private UISprite UISprite_SpriteYaoQing;
    #endregion

    /// <summary>
    /// Runs inside Object.Instantiate, so by the time InitOtherPlayerInfo returns, Instance is
    /// already set and the show methods can refresh straight away.
    /// </summary>
    private void Awake()
    {
        //关闭其他界面,加入历史界面记录
        SUIManager.Instance.CloseAllPanelButMainHUD();

        // Must come first: every widget field stays null until this lookup, and the handler wiring
        // below dereferences them.
        TyGetComponents();
        Instance = this;
        UIButton_BtnLueDuo.SetActiveByNGUITools(false);

        UIButton_BG.Clicked += this.UIButton_BtnClose_Clicked;
        UIButton_BtnClose.Clicked += this.UIButton_BtnClose_Clicked;
        UIButton_BtnFriend.Clicked += this.UIButton_BtnFriend_Clicked;
        UIButton_BtnMail.Clicked += this.UIButton_BtnMail_Clicked;
        UIButton_BtnMail.isEnabled = false;
        // Server and event subscriptions are static, so OnDestroy must remove them again or they
        // would keep calling into a destroyed panel.
        LueduoFindTarget_S2C.Received += this.LueduoFindTarget_S2C_Received;
        EventManager.Subscribe(SCEvent.FriendRequested_ShenQing, CheckCurPlayerAddFriend);
    }


    private void UIButton_BtnMail_Clicked(GameObject go)
    {
    }

    /// <summary>
    /// First asks the UI manager whether the plunder panel may open. If the cached target belongs
    /// to the player or friend on screen, it is shown directly. Otherwise a request is sent, and
    /// the reply is handled in LueduoFindTarget_S2C_Received.
    /// </summary>
    private void UIButton_BtnLueDuo_Clicked(GameObject go)
    {
        if (!SUIManager.Instance.CheckPanelCanOpen<SUILueduo>())
        {
            return;
        }
        if (LueDuoTarget != null)
        {
            if (((CurPlayer != null && LueDuoTarget.UserID == CurPlayer.GUID) || (CurFriend != null && LueDuoTarget.UserID == CurFriend.FriendID)))
            {
                SUIFightTarget.ShowFightTarget(this.LueDuoTarget, null);
                return;
            }
        }
        LueduoGetTarget_C2S.Send(CurPlayer != null ? CurPlayer.GUID : CurFriend.FriendID);
    }

    /// <summary>
    /// Adding friends is gated by the viewer's rank ID against a common-config threshold. For
    /// example, with a threshold of 5 and a rank ID of 3, a floating tooltip appears, built as text
    /// 23001 + "5" + text 10000131. With a rank ID of 5 or more, a confirm box opens instead, and
    /// its OK button calls MakeSureAddFriend.
    /// </summary>
    private void UIButton_BtnFriend_Clicked(GameObject go)
    {
        int JueWeiLimit = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.HaoyouKaiqiDengji);
        if (PawnManager.MainPlayer.Juewei.ID < JueWeiLimit)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(23001) + JueWeiLimit + NameManager.FindNameById(10000131), 
                SUIAnchorType.Center, null);
        }
        else
        {
            SUIMessageBox.
                ShowMessageBoxOKCancel(NameManager.FindNameById(10000307), NameManager.FindNameById(10000321), NameManager.FindNameById(10000053), this.MakeSureAddFriend, null);
        }
    }

    /// <summary>
    /// Permission and the guild member cap are checked again at click time, because either may have
    /// changed since the refresh that showed the button.
    /// </summary>
    private void UIButton_BtnGHYaoQing_Clicked(GameObject go)
    {
        if (CurPlayer != null)
        {
            bool bPosRight = GuildManager.IsCurrentGuildPositionHasRight(ixtador.GuildPostionRight.KickOut);
            bool bReachLimit = GuildManager.IsGuildMemberCountReachLimit();
            if (bPosRight == false || bReachLimit == true)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70366), SUIAnchorType.Center, null);
                return;
            }
            // The invite is addressed by the target's name, not by GUID.
            GuildInvite_C2S.Send(CurPlayer.UserInfo.UserInfo.Name);
            //置灰显示，并不允许再发送邀请
            UIButton_BtnGHYaoQing.Clicked -= UIButton_BtnGHYaoQing_Clicked;
            UISprite_SpriteYaoQing.SetGray();
        }      
    }

    /// <summary>
    /// Invoked only by the confirm box. The friend cap is checked before sending, and only an
    /// OtherPlayer profile can be requested, since a friend profile hides this button.
    /// </summary>
    private void MakeSureAddFriend()
    {
        //请求加好友
        if (PawnManager.MainPlayer.FriendManager.ReachMaxCount)
        {
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(10000142), NameManager.FindNameById(10000052), null);
            return;
        }
        if (CurPlayer != null)
        {
            RequestFriend_C2S.Send(CurPlayer.GUID, 0, false);
            // Graying the button, detaching its handler and swapping the label stops repeat
            // requests. RefreshOtherPlayerInfo recreates the same state when the GUID is already
            // in the pending-request list.
            UISprite_Friend1.SetGray();
            UIButton_BtnFriend.Clicked -= UIButton_BtnFriend_Clicked;
            UILabel_lblFriend.text = NameManager.FindNameById(70086);
        }
    }

    /// <summary>
    /// Handler for the friend-request event. args[0] is cast to bool and args[1] is expected to be
    /// the target GUID; the friend button is hidden only when that GUID is the player currently
    /// shown.
    /// </summary>
    void CheckCurPlayerAddFriend(params object[] args)
    {
        if (args.Length == 0)
        {
            return;
        }
        bool result = (bool)args[0];
        //不需要判断请求是否成功，因为是主动发送的请求，因此必须是true
        if (args[1] is string)
        {
            string guid = (string)args[1];
            if (CurPlayer != null && guid == CurPlayer.GUID)
            {
                UIButton_BtnFriend.SetActiveByNGUITools(false);
            }
        }
    }

    /// <summary>
    /// 点击关闭查看其他玩家信息
    /// </summary>
    /// <param name="go"></param>
    private void UIButton_BtnClose_Clicked(GameObject go)
    {
        ClosePlayerInfo();
    }

    /// <summary>
    /// 关闭查看玩家信息
    /// </summary>
    public static void ClosePlayerInfo()
    {
        // Destroying the object triggers OnDestroy, which clears Instance and unhooks the
        // handlers.
        if (GameObj != null)
        {
            UnityEngine.Object.Destroy(GameObj);
        }
    }

    /// <summary>
    /// 掠夺目标返回
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    private void LueduoFindTarget_S2C_Received(LueduoFindTarget_S2C obj, object data)
    {
        // An empty or missing target list shows nothing and leaves any earlier cached target in
        // place.
        if (obj.Targets == null || obj.Targets.Count == 0)
        {
            return;
        }
        // Only the first returned target is used and cached for reuse.
        this.LueDuoTarget = obj.Targets[0];
        SUIFightTarget.ShowFightTarget(this.LueDuoTarget, null);
    }

    /// <summary>
    /// Mirrors Awake: it clears the static Instance, removes the server, button and event
    /// subscriptions, and closes any plunder target popup this panel opened.
    /// </summary>
    private void OnDestroy()
    {
        Instance = null;
        LueduoFindTarget_S2C.Received -= LueduoFindTarget_S2C_Received;
        //事件反注册
        UIButton_BG.Clicked -= UIButton_BtnClose_Clicked;
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        UIButton_BtnFriend.Clicked -= UIButton_BtnFriend_Clicked;
        UIButton_BtnMail.Clicked -= UIButton_BtnMail_Clicked;
        SUIFightTarget.CloseLueDuoTarget();
        EventManager.UnSubscribe(SCEvent.FriendRequested_ShenQing, CheckCurPlayerAddFriend);
    }

    /// <summary>
    /// 显示其他玩家信息
    /// </summary>
    /// <param name="otherPlayer">其他玩家</param>
    public static void ShowOtherPlayerInfo(OtherPlayer otherPlayer)
    {
        // Lazily creates the panel the first time it is needed.
        if (Instance == null)
        {
            InitOtherPlayerInfo();
        }

        // Instance stays null if the prefab failed to load or instantiate; in that case the call
        // does nothing and CurPlayer is left unchanged.
        if (Instance != null)
        {
            CurFriend = null;
            CurPlayer = otherPlayer;

            //刷新数据
            Instance.RefreshOtherPlayerInfo();
        }
    }

    /// <summary>
    /// 显示其他玩家信息
    /// </summary>
    /// <param name="friend">好友</param>
    public static void ShowOtherPlayerInfo(Friend friend)
    {
        // A null friend is ignored completely, so no panel is created and the current state is
        // kept.
        if (friend != null)
        {
            if (Instance == null)
            {
                InitOtherPlayerInfo();
            }

            if (Instance != null)
            {
                CurPlayer = null;
                CurFriend = friend;

                //刷新数据
                Instance.RefreshFriendInfo();
            }
        }
    }

    /// <summary>
    /// Fills the panel from the friend's UserInfo.
    /// </summary>
    private void RefreshFriendInfo()
    {
        if (CurFriend == null)
        {
            return;
        }

        UILabel_PlayerName.text = CurFriend.UserInfo.UserInfo.Name;
        // The Level label shows the ID of the rank config looked up from Weiming, not a separate
        // level value.
        UserConfig uc = UserManager.GetJuewei(CurFriend.UserInfo.UserInfo.Weiming);

        ClientChenghao cc = null;
        // An unknown title ID falls back to an empty sprite name, so no icon is shown.
        if (ChenghaoManager.DicClientChenghao.TryGetValue(CurFriend.UserInfo.UserInfo.Chenghao, out cc))
        {
            UISprite_pre_chenghao.spriteName = cc.SpriteName;
        }
        else
        {
            UISprite_pre_chenghao.spriteName = string.Empty;
        }
        UILabel_ID.text = CurFriend.FriendID;
        UILabel_Level.text = uc.ID.ToString();
        UILabel_Juewei.text = string.Empty;
        UILabel_XingXiang.text = NameManager.FindNameById(CurFriend.UserInfo.UserInfo.Head);
        UILabel_TTPaiMing.text = string.Empty;
        // A total power of 0 or less shows text 100001110 instead of a number; 1234 shows as
        // "1234".
        UILabel_zhandouli.text = CurFriend.UserInfo.Zongzhandouli <= 0 ? NameManager.FindNameById(100001110) : CurFriend.UserInfo.Zongzhandouli.ToString();
        // An arena rank of 0 or less leaves the label blank.
        UILabel_JJCPaiMing.text = CurFriend.UserInfo.UserInfo.JingJiChangPaiMing <= 0 ? string.Empty : CurFriend.UserInfo.UserInfo.JingJiChangPaiMing.ToString();
        UILabel_VIPLevel.text = VipManager.GetCurrentVip(CurFriend.UserInfo.UserInfo.VIP).Level.ToString();

        UserDefine userdefine = UserManager.GetUserDefine(CurFriend.UserInfo.UserInfo.Head, CurFriend.UserInfo.UserInfo.Modle);
        UIActorCatch.AddNewCatchActor(userdefine.Model, userdefine.ZuoShouWuQi, userdefine.YouShouWuQi, false, false);

        // The friend button is hidden because this person is already a friend.
        UIButton_BtnFriend.SetActiveByNGUITools(false);
    }

    /// <summary>
    /// 刷新玩家信息
    /// </summary>
    private void RefreshOtherPlayerInfo()
    {
        // Same layout as the friend view. Here the title icon comes from GetChenghaoTubiaoZiyuan,
        // and the model comes straight from CurPlayer.UserDefine.
        if (CurPlayer == null)
        {
            return;
        }

        UILabel_PlayerName.text = CurPlayer.ActName;
        UserConfig uc = UserManager.GetJuewei(CurPlayer.UserInfo.UserInfo.Weiming);

        UISprite_pre_chenghao.spriteName = ChenghaoManager.GetChenghaoTubiaoZiyuan(CurPlayer.GetUserInfo().Chenghao);
        UILabel_ID.text = CurPlayer.GUID;
        UILabel_Level.text = uc.ID.ToString();
        UILabel_Juewei.text = string.Empty;
        UILabel_XingXiang.text = NameManager.FindNameById(CurPlayer.UserInfo.UserInfo.Head);
        UILabel_TTPaiMing.text = string.Empty;
        UILabel_VIPLevel.text = VipManager.GetCurrentVip(CurPlayer.UserInfo.UserInfo.VIP).Level.ToString();
        UILabel_zhandouli.text = CurPlayer.UserInfo.Zongzhandouli <= 0 ? NameManager.FindNameById(100001110) : CurPlayer.UserInfo.Zongzhandouli.ToString();
        UILabel_JJCPaiMing.text = CurPlayer.UserInfo.UserInfo.JingJiChangPaiMing <= 0 ? string.Empty : CurPlayer.UserInfo.UserInfo.JingJiChangPaiMing.ToString();

        UIActorCatch.AddNewCatchActor(CurPlayer.UserDefine.Model, CurPlayer.UserDefine.ZuoShouWuQi,
            CurPlayer.UserDefine.YouShouWuQi, false, false);
        // Friendship is matched by display name rather than GUID, and the button is shown only
        // when no existing friend has the same name.
        UIButton_BtnFriend.SetActiveByNGUITools(!PawnManager.MainPlayer.FriendManager.Friends.Any(item =>
            item.UserInfo.UserInfo.Name == CurPlayer.UserInfo.UserInfo.Name));

        bool bPosRight = GuildManager.IsCurrentGuildPositionHasRight(ixtador.GuildPostionRight.KickOut);
        bool bReachLimit = GuildManager.IsGuildMemberCountReachLimit();
        // The invite button appears only when the viewer holds the KickOut guild right, the guild
        // is not full, and the target's GuildName is empty.
        if (bPosRight == true && bReachLimit == false && CurPlayer.UserInfo.GuildName.Length == 0)
        {
            UIButton_BtnGHYaoQing.SetActiveByNGUITools(true);
            UIButton_BtnGHYaoQing.Clicked += UIButton_BtnGHYaoQing_Clicked;
        }
        else
        {
            UIButton_BtnGHYaoQing.SetActiveByNGUITools(false);
            // Hiding the button also detaches its handler, so it cannot fire while hidden.
            UIButton_BtnGHYaoQing.Clicked -= UIButton_BtnGHYaoQing_Clicked;
        }

        // FriendsYiShenQing holds GUIDs of requests already sent. A non-null match means a request
        // is pending, so the button gets the same grayed state that MakeSureAddFriend sets.
        if (FriendManager.FriendsYiShenQing.LastOrDefault(item => item == CurPlayer.GUID) != null)
        {
            UISprite_Friend1.SetGray();
            UIButton_BtnFriend.Clicked -= UIButton_BtnFriend_Clicked;
            UILabel_lblFriend.text = NameManager.FindNameById(70086);
        }
    }

    /// <summary>
    /// 加载查看玩家信息Pre
    /// </summary>
    private static void InitOtherPlayerInfo()
    {
        if (PreObj == null)
        {
            PreObj = BundleManager.Instance.LoadResource("Pre_Fuben", "TC_PlayerInfo", false, typeof(GameObject)) as GameObject;
        }

        if (PreObj != null)
        {
            // Reuses the live panel if one exists; otherwise a new copy is instantiated, which
            // runs Awake.
            if (GameObj == null)
            {
                GameObj = UnityEngine.Object.Instantiate(PreObj) as GameObject;
            }

            if (GameObj != null)
            {
                //添加
                GameObj.transform.parent = SUIManager.Instance.transform;

                // The local position and scale are reset after reparenting, which keeps the panel
                // centred at unit size under its new parent.
                GameObj.transform.localPosition = Vector3.zero;
                GameObj.transform.localScale = Vector3.one;
            }
        }
    }

    #region Tools
    /// <summary>
    /// Each path is relative to this object and must match the prefab's child hierarchy; renaming a
    /// child in the prefab means changing its path here.
    /// </summary>
    private void TyGetComponents()
    {
        UIButton_BG = this.GetComponentInChilds<UIButton>(string.Empty);
        UILabel_PlayerName = this.GetComponentInChilds<UILabel>("bg/PlayerName");
        UIButton_BtnMail = this.GetComponentInChilds<UIButton>("BtnMail");
        UIButton_BtnLueDuo = this.GetComponentInChilds<UIButton>("BtnBattle");
        UISprite_pre_chenghao = this.GetComponentInChilds<UISprite>("chenghao/pre_chenghao");
        UILabel_ID = this.GetComponentInChilds<UILabel>("ID");
        UILabel_JJCPaiMing = this.GetComponentInChilds<UILabel>("JJCPaiMing");
        UILabel_Level = this.GetComponentInChilds<UILabel>("Level");
        UILabel_Juewei = this.GetComponentInChilds<UILabel>("Level/Juewei");
        UIButton_BtnFriend = this.GetComponentInChilds<UIButton>("BtnFriend");
        UISprite_Friend1 = this.GetComponentInChilds<UISprite>("BtnFriend/Background");
        UILabel_lblFriend = this.GetComponentInChilds<UILabel>("BtnFriend/Label");
        UIButton_BtnClose = this.GetComponentInChilds<UIButton>("BtnClose");
        UILabel_TTPaiMing = this.GetComponentInChilds<UILabel>("TTPaiMing");
        UILabel_VIPLevel = this.GetComponentInChilds<UILabel>("vip/Label");
        UILabel_XingXiang = this.GetComponentInChilds<UILabel>("XingXiang");
        UILabel_zhandouli = this.GetComponentInChilds<UILabel>("zhandouli");
        UIButton_BtnGHYaoQing = this.GetComponentInChilds<UIButton>("BtnGHYaoQing");
        UISprite_SpriteYaoQing = this.GetComponentInChilds<UISprite>("BtnGHYaoQing/Background");
    }
    private void OnDestroyComponents()
    {
        UIButton_BG = null;
        UILabel_PlayerName = null;
        UIButton_BtnMail = null;
        UIButton_BtnLueDuo = null;
        UISprite_pre_chenghao = null;
        UILabel_ID = null;
        UILabel_JJCPaiMing = null;
        UILabel_Level = null;
        UILabel_Juewei = null;
        UIButton_BtnFriend = null;
        UISprite_Friend1 = null;
        UILabel_lblFriend = null;
        UIButton_BtnClose = null;
        UILabel_TTPaiMing = null;
        UILabel_VIPLevel = null;
        UILabel_XingXiang = null;
        UILabel_zhandouli = null;
        UIButton_BtnGHYaoQing = null;
        UISprite_SpriteYaoQing = null;
    }
    #endregion
}
