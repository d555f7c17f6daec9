/*
 * Renders one row of a guild list, as either a member row built from MemberChange or a
 * join-request row built from GuildJoinRequestData, and handles the row's buttons. Awake caches
 * the child controls and subscribes the three button clicks, and OnDestroy removes the same
 * handlers. The owning list calls InitWidget with the data object and optional bool flags in args:
 * args[0] turns on manage mode, where row clicks go to the owner, and args[1] switches to request
 * mode, which shows the accept and reject buttons. Accepting sends a verify message and listens
 * for one server reply to show a tooltip, while rejecting only sends. GetLastLoginTime turns a
 * stored tick count into a coarse relative-time string.
 */
using UnityEngine;
using ixtador;
using System;
using TyGame;

// 仙盟成员排名界面item
public class SUIGuildMemberWidget : SUIWidget 
{
    /// 仙盟icon
    private UISprite _spriteGuildIcon;
    /// 等级
    private UILabel _lblLevel;
    /// 名字
    private UILabel _lblName;
    /// 职务
    private UILabel _lblPosition;
    /// 最后登录时间
    private UILabel _lblLastLoginTime;
    /// 最后登录时间说明
    private UILabel _lblLastLoginTimeDesc;
    /// 贡献度
    private UILabel _lblGongxian;
    /// 副本次数
    private UILabel _lblFubenCishu;
    /// btn按钮
    private UIButton _btn;
     /// 申请仙盟 拒绝按钮
    private UIButton _btnGuildApplyNo;
    /// 申请仙盟 接受按钮
    private UIButton _btnGuildApplyOk;
    /// <summary>
    /// Parent of the accept and reject buttons; InitWidget sets its visibility, and row clicks in
    /// request mode toggle it.
    /// </summary>
    private Transform _trGuildApply;
    /// 时间拼接
    private string _timeInfo;

    /// 当前数据(成员信息)
    [HideInInspector()]
    public MemberChange MemberInfoChange;
    /// 当前数据（仙盟申请信息）
    [HideInInspector()]
    public GuildJoinRequestData GuildJoinRequestData;

    /// 点击
    [HideInInspector()]
    public Action<SUIWidget> HandleClick;
    /// 是否为管理成员
    [HideInInspector()]
    public bool IsManageMember { get; private set; }

    /// <summary>
    /// Set only through args[1] in InitWidget, and reset to false on every InitWidget call so a
    /// reused row does not keep the previous mode.
    /// </summary>
    [HideInInspector()]
    public bool IsShowGuildApply = false;

    /// <summary>
    /// The paths must match the prefab hierarchy. InitWidget writes to these controls, so Awake has
    /// to run before the first InitWidget call.
    /// </summary>
    public override void Awake()
    {
        _spriteGuildIcon = this.GetComp<UISprite>("bg/headbg/head");
        _trGuildApply = this.GetComp<Transform>("bg/Btn");
        _btn = this.GetComp<UIButton>("bg");
        _btnGuildApplyNo = this.GetComp<UIButton>("bg/Btn/BtnNO");
        _btnGuildApplyOk = this.GetComp<UIButton>("bg/Btn/BtnOK");
        _lblLevel = this.GetComp<UILabel>("bg/lavel");
        _lblName = this.GetComp<UILabel>("bg/name");
        _lblPosition = this.GetComp<UILabel>("bg/class");
        _lblLastLoginTime = this.GetComp<UILabel>("bg/time");
        _lblLastLoginTimeDesc = this.GetComp<UILabel>("bg/time/1");
        _lblGongxian = this.GetComp<UILabel>("bg/gongxian");
        _lblFubenCishu = this.GetComp<UILabel>("bg/fuben");

        // Each subscription here is matched by a removal in OnDestroy, so a destroyed row no
        // longer receives clicks.
        _btn.Clicked += _btn_Clicked;
        _btnGuildApplyNo.Clicked += _btnGuildApplyNo_Clicked;
        _btnGuildApplyOk.Clicked += _btnGuildApplyOk_Clicked;			
    }

    public override void OnDestroy()
    {
        _btn.Clicked -= _btn_Clicked;
        _btnGuildApplyNo.Clicked -= _btnGuildApplyNo_Clicked;
        _btnGuildApplyOk.Clicked -= _btnGuildApplyOk_Clicked;
    }

    /// <summary>
    /// Manage mode forwards the click to the owner's callback. Otherwise, in request mode, the
    /// click shows or hides the accept and reject buttons, and in plain member mode it does
    /// nothing.
    /// </summary>
    void _btn_Clicked(GameObject go)
    {
        if (IsManageMember)
        {
            if (HandleClick != null)
            {
                HandleClick(this);    
            }
        }
        else
        {
            // 如果仙盟申请界面。。。
            if (IsShowGuildApply)
            {
                // The new state is the inverse of the current activeInHierarchy, so repeated
                // clicks alternate between showing and hiding the buttons.
                _trGuildApply.SetActiveByNGUITools(!_trGuildApply.gameObject.activeInHierarchy);
            }
        } 
    }

    /// <summary>
    /// obj is cast to both data types with 'as', so one matching reference is filled and the other
    /// is null, and both are null for any other type. Which branch below fills the labels depends
    /// on this together with IsShowGuildApply.
    /// </summary>
    public override void InitWidget(object obj, int Index, Action<SUIWidget> handleClick = null, params object[] args)
    {
        MemberInfoChange = obj as MemberChange;
        GuildJoinRequestData = obj as GuildJoinRequestData;
        HandleClick = handleClick;

        // Both flags are cleared before reading args so that stale values from an earlier
        // InitWidget call on this reused row do not survive.
        IsManageMember = false;
        IsShowGuildApply = false;

        if (args != null && args.Length > 0)
        {
            // args[0] must be a boxed bool; any other type makes this cast throw
            // InvalidCastException.
            IsManageMember = (bool)args[0];
        }

        // Visibility of the buttons, contribution label and login label is only changed when a
        // second arg is passed; otherwise these objects keep whatever visibility they had before.
        if (args != null && args.Length > 1)
        {
            IsShowGuildApply = (bool)args[1];
            _trGuildApply.SetActiveByNGUITools(IsShowGuildApply);
            _lblGongxian.SetActiveByNGUITools(!IsShowGuildApply);
            _lblLastLoginTime.SetActiveByNGUITools(!IsShowGuildApply);
        }

        if (MemberInfoChange != null && !IsShowGuildApply)
        {
            // The head is looked up in the UserDefine template first with second key 1, then with
            // 2. If neither lookup finds a match, or UserInfo is null, the main player's own head
            // sprite is shown.
            UserDefine userDefine = MemberInfoChange.UserInfo == null ? null : DataTemplate<UserDefine>.GetData(MemberInfoChange.UserInfo.Head, 1);
            if (userDefine == null && MemberInfoChange.UserInfo != null)
            { userDefine = DataTemplate<UserDefine>.GetData(MemberInfoChange.UserInfo.Head, 2); }
            _spriteGuildIcon.spriteName = userDefine == null ? PawnManager.MainPlayer.UserDefine.Head : userDefine.Head;

            if (MemberInfoChange.UserInfo != null)
            {
                // The level text is the ID of the juewei entry that UserManager.GetJuewei derives
                // from Weiming, prefixed with "Lv".
                _lblLevel.text = "Lv" + UserManager.GetJuewei(MemberInfoChange.UserInfo.Weiming).ID.ToString();
                // The suffix comes from GetZhiWeiForGuild, so a user missing from
                // GuildManager.DicGuildMember shows as the name followed by a bare "-".
                _lblName.text = MemberInfoChange.UserInfo.Name + "-" + GetZhiWeiForGuild(MemberInfoChange.UserId);
            }
            else
            {
                _lblLevel.text = string.Empty;
                _lblName.text = string.Empty;
            }

            if (MemberInfoChange.MemberInfo != null)
            {
                _lblPosition.text = SUITool.GetGuildPositionName(MemberInfoChange.MemberInfo.MemberPosition);
                // LastLoginTime is treated as a DateTime tick count.
                _lblLastLoginTime.text = MemberInfoChange.UserInfo == null ? string.Empty : GetLastLoginTime(new DateTime(MemberInfoChange.UserInfo.LastLoginTime));
                _lblGongxian.text = MemberInfoChange.MemberInfo.WeekGuildExp.ToString();
                _lblFubenCishu.text = MemberInfoChange.MemberInfo.WeekGuildFubenCishu.ToString();
            }
            else
            {
                _lblPosition.text = string.Empty;
                _lblLastLoginTime.text = string.Empty;
                _lblGongxian.text = string.Empty;
                _lblFubenCishu.text = string.Empty;
            }
        }
        else
        {
            // Reached for any non-member data or in request mode. Every field is cleared here, and
            // the request branch below then refills them when it applies.
            _spriteGuildIcon.spriteName = string.Empty;
            _lblLevel.text = string.Empty;
            _lblName.text = string.Empty;
            _lblPosition.text = string.Empty;
            _lblLastLoginTime.text = string.Empty;
            _lblGongxian.text = string.Empty;
            _lblFubenCishu.text = string.Empty;
        }

        // 申请界面赋初始值
        if (GuildJoinRequestData != null && IsShowGuildApply)
        {
            // Unlike the member branch, a request row has no fallback to the main player's head:
            // if both lookups miss, the sprite name is left empty. UserInfo is dereferenced
            // without a null check.
            UserDefine userDefine = DataTemplate<UserDefine>.GetData(GuildJoinRequestData.UserInfo.Head, 1);
            if(userDefine == null)
            {userDefine = DataTemplate<UserDefine>.GetData(GuildJoinRequestData.UserInfo.Head, 2);}
            _spriteGuildIcon.spriteName = userDefine == null ? string.Empty : userDefine.Head;
            _lblLevel.text = "Lv" + UserManager.GetJuewei(GuildJoinRequestData.UserInfo.Weiming).ID.ToString();
            _lblName.text = GuildJoinRequestData.UserInfo.Name;
            _lblPosition.text = string.Empty;
            _lblLastLoginTime.text = GetLastLoginTime(new DateTime(GuildJoinRequestData.UserInfo.LastLoginTime));
            _lblGongxian.text = string.Empty;
            _lblFubenCishu.text = string.Empty;
        }
    }

    /// <summary>
    /// 点击同意按钮
    /// </summary>
    private void _btnGuildApplyOk_Clicked(GameObject go)
    {
        // Both the AgreeJoin right and request data are required; if either is missing, the click
        // is ignored with no message.
        if (GuildManager.IsCurrentGuildPositionHasRight(ixtador.GuildPostionRight.AgreeJoin) && GuildJoinRequestData != null)
        {
            // 判断仙盟人数是否已满
            if (GuildManager.DicGuildMember.Count >= GuildManager.GetGuildMemberTotalNum(GuildManager.CurrentGuildLevel))
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70366), SUIAnchorType.Center);
                return;
            }

            // The handler is subscribed before Send so that a quick reply cannot be missed. The
            // handler removes itself on the first reply it receives.
            GuildJoinVerifyResultToUser_S2C.Received += GuildJoinVerifyResultToUser_S2C_Received;

            GuildJoinVerifyResult_C2S.Send(GuildJoinRequestData.UserId, true);
        }
    }

    /// <summary>
    /// The handler unsubscribes before doing anything else, so each subscription handles exactly
    /// one message. Each listed VerifyResult maps to a localized tooltip, and any other value shows
    /// nothing.
    /// </summary>
    void GuildJoinVerifyResultToUser_S2C_Received(GuildJoinVerifyResultToUser_S2C obj, object data)
    {
        GuildJoinVerifyResultToUser_S2C.Received -= GuildJoinVerifyResultToUser_S2C_Received;
        if (obj == null) return;
       switch(obj.VerifyResult)
       {
        case GuildJoinVerifyResultType.AlreadyJoinOther: //异常
                                  SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70072), SUIAnchorType.Center);
                                  break;
        case GuildJoinVerifyResultType.JoinVerified:// 同意成功
                                  SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70075), SUIAnchorType.Center);
                                  break;
        case GuildJoinVerifyResultType.GJV_GuildContributionNotEnough:// 仙盟贡献不够
                                   SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70424), SUIAnchorType.Center);
                                   break;
        case GuildJoinVerifyResultType.JoinNotVerified: // 拒绝成功								   
                                   SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70074), SUIAnchorType.Center);
                                   break;
       }
    }

    /// <summary>
    /// 点击拒绝按钮
    /// </summary>
    private void _btnGuildApplyNo_Clicked(GameObject go)
    {
        // Uses the same permission check as accepting and sends false. This path does not
        // subscribe to the result message.
        if (GuildManager.IsCurrentGuildPositionHasRight(ixtador.GuildPostionRight.AgreeJoin) && GuildJoinRequestData != null)
        {                      
           GuildJoinVerifyResult_C2S.Send(GuildJoinRequestData.UserId, false);
        }
    }

    // 获取最后登录时间
    string GetLastLoginTime(DateTime Time)
    {
        // The two times are compared from years down to minutes, and only the first unit that
        // differs is reported; smaller units are ignored. For example, 10:50 on day 3 against
        // 09:10 on day 4 of the same month gives 1 day.
        DateTime curentTime = ServerTime.CurentServerTime;
        int GetValue;
        if (Time.Year != curentTime.Year)
        {
            // When the years differ, months are counted as 12 minus the login month plus the
            // current month. For example, login month 11 and current month 2 gives 12 - 11 + 2 = 3
            // months.
            GetValue = 12 - Time.Month + curentTime.Month;
            _timeInfo = GetValue + NameManager.FindNameById(100001047);
            return _timeInfo;
        }
        else
        {
            if (Time.Month != curentTime.Month)
            {
                // Same year: the plain month difference, for example current month 7 against login
                // month 4 gives 3.
                GetValue = curentTime.Month - Time.Month;
                _timeInfo = GetValue + NameManager.FindNameById(100001047);
                return _timeInfo;
            }
            else
            {
                if (Time.Day != curentTime.Day)
                {
                    // Same month: the day difference with the day unit text, for example day 20
                    // against day 18 gives 2.
                    GetValue = curentTime.Day - Time.Day;
                    _timeInfo = GetValue + NameManager.FindNameById(10000294);
                    return _timeInfo;
                }
                else
                {
                    if (Time.Hour != curentTime.Hour)
                    {
                        // Same day: the hour difference with the hour unit text, for example 15
                        // against 9 gives 6.
                        GetValue = curentTime.Hour - Time.Hour;
                        _timeInfo = GetValue + NameManager.FindNameById(10000295);
                        return _timeInfo;
                    }
                    else
                    {
                        // In the same hour the number shown is fixed at 1, with its own unit text.
                        // The result is also kept in the _timeInfo field.
                        int miNumber = curentTime.Minute - Time.Minute;
                        if (miNumber < 60)
                        {
                            GetValue = 1;
                            _timeInfo = GetValue + NameManager.FindNameById(100001046);
                        }
                        return _timeInfo;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 获取帮派职位
    /// </summary>
    string GetZhiWeiForGuild(string playId)
    {
        // Returns an empty string when the id is not in GuildManager.DicGuildMember or when the
        // position is none of the four listed cases.
        string zhiwei = string.Empty;
        MemberChange memberInfo = null;
        if (GuildManager.DicGuildMember.TryGetValue(playId, out memberInfo))
        {
            switch ((ixtador.Enums.GuildPositionType)memberInfo.MemberInfo.MemberPosition)
            {
                case ixtador.Enums.GuildPositionType.President:
                    zhiwei = NameManager.FindNameById(14001);
                    break;
                case ixtador.Enums.GuildPositionType.VicePresident:
                    zhiwei = NameManager.FindNameById(14002);
                    break;
                case ixtador.Enums.GuildPositionType.Senior:
                    zhiwei = NameManager.FindNameById(14003);
                    break;
                case ixtador.Enums.GuildPositionType.Member:
                    zhiwei = NameManager.FindNameById(14004);
                    break;
            }
        }        
        return zhiwei;
    }
    
}
