/*
 * Shows the main player's profile panel and lets the player act on it. Awake does the setup: it
 * finds the widgets, loads two row prefabs and wires the buttons. It then fills the name, id,
 * level, Juewei progress, a Juewei table built from UserConfig, the VIP level and the current
 * Chenghao. Start subscribes to the head-change event and to name-change replies, and OnDestroy
 * removes every subscription and clears the static Instance. Popups for Juewei, Xingxiang, rename
 * and Chenghao are toggled together with the shared trPanelToClose overlay. Changes are sent to
 * the server as requests, and the UI is updated only in the reply handlers.
 */
using System.Collections.Generic;
using System.Linq;
using Ty;

using UnityEngine;
using ixtador;
using TyGame;

[PanelAttribute("UIJunZhu")]
public class SUIJunZhuPanel : SUIPanelMobile
{

    #region panelproperties
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so the static helpers at the end of the class can
    /// test it for null and do nothing while no panel exists.
    /// </summary>
    public static SUIJunZhuPanel Instance
    {
        get;
        private set;
    }

    #endregion

    #region panel cycle callback
    /// <summary>
    /// TyGetComponents must run before anything below touches a widget field, because every
    /// UIButton_, UILabel_ and similar field is still null until it fills them.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        TyGetComponents();
        // Both prefabs are loaded before use: _prefabWeiming is instantiated in the Juewei loop
        // further down, and _prefabTouxiang is instantiated later by InitJunzhuXingxiang.
        _prefabWeiming = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_weiming", false, typeof(GameObject)) as GameObject;
        _prefabTouxiang = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_JunZhuTouXiang", false, typeof(GameObject)) as GameObject;
 
        // This is the same node that TyGetComponents stores as trGenghuanNicheng; the rename
        // dialog is opened and closed through this reference with plain SetActive.
        ObjChangeName = this.GetGameObject("BG/TC_GengHuanNiCheng");
        // Each += here is paired with a -= in OnDestroy, so any handler added here needs a
        // matching removal there. UIButton_ChangeHead is attached to two handlers,
        // BtnChangeXingxiangClick and BtnChangeHeadClick. ChaKanJueWei and ChakanJW both call the
        // same toggle, so one of them opens the Juewei popup and the other closes it.
        UIButton_ChaKanJueWei.Clicked += BtnChakanJueweiClick;
        UIButton_ChaKanWuJiang.Clicked += BtnChakanWujiangClick;        
        UIButton_ChangeHead.Clicked += BtnChangeXingxiangClick;
        UIButton_BtnVIPLevel.Clicked += BtnShowVipClick;
        UIButton_Genghuanxingxiang.Clicked += BtnChangeXingxiangClick;
        UIButton_ChakanJW.Clicked += BtnChakanJueweiClick;
        UIButton_BtnClose.Clicked += BtnCloseClick;
        UIButton_ChangeName.Clicked += BtnChangeNameClick;
        UIButton_ChangeHead.Clicked += BtnChangeHeadClick;
        UIButton_NameCanel.Clicked += BtnNameCancelClick;
        UIButton_NameOK.Clicked += BtnNameOKClick;
        UIButton_NameRand.Clicked += BtnNameRandClick;
        UIButton_btnLeaveGuild.Clicked += UIButton_btnLeaveGuild_Clicked;
        UIButton_BtnXiTongSheZhi.Clicked += BtnSheZhi_Clicked;
        UIButton_btnJunShiJiNeng.Clicked += UIButton_btnJunShiJiNeng_Clicked;
        UIButton_btnShowChenghao.Clicked += BtnShowChenghaos;
        UIButton_btnCloseChenghao.Clicked += BtnShowChenghaos;
        UIButton_BtnJiHuoMa.Clicked += UIButton_BtnJiHuoMa_Clicked;
        // While Globals.IsCurrentAudit is true, the JiHuoMa button is hidden but keeps its click
        // handler.
        if (Globals.IsCurrentAudit)
        {
            this.UIButton_BtnJiHuoMa.SetActiveByNGUITools(false);
        }

        // The same UserStrID is later sent as the member id when the player leaves a guild.
        UILabel_id.text = Globals.UserStrID;

        GameObject go = GetGameObject("BG/JunZhuTouXiangBG/JunZhuTouXiang");
        _junzhuTouxiangSprite = go.GetComponent<UISprite>();
        _junzhuTouxiangSprite.spriteName = PawnManager.MainPlayer.UserDefine.Head;
        // The rename input is pre-filled with the current ActName, so the dialog opens showing the
        // existing name.
        UIInput_IPName.value = PawnManager.MainPlayer.ActName;
        RefreshPlayerName();
        SetJunzhu3DXingxiang();
        // At or above the MaxPlayerLevel config value the bar is shown full with a fixed text.
        // Below it, both the ratio and the text come from SUITool.
        if (PawnManager.MainPlayer.Juewei.ID >= ConfigHelper.GetCommonConfigValue(CommonConfig.MaxPlayerLevel))
        {
            UISlider_JZWMslider.value = 1;
            UILabel_SliderLable.text = NameManager.FindNameById(70479);
        }
        else
        {
            UISlider_JZWMslider.value = SUITool.GetCurrentWeimingRatio();
            UILabel_SliderLable.text = SUITool.GetCurrentWeimingDesc();
        }
        // For example, a Juewei.ID of 12 is shown as "Lv.12".
        UILabel_DengJi.text = "Lv." + PawnManager.MainPlayer.Juewei.ID;
        UILabel_JueWei.text = NameManager.FindNameById(PawnManager.MainPlayer.Juewei.Juewei);
        UILabel_DJShangXian.text = PawnManager.MainPlayer.Juewei.WujiangMaxLevel.ToString();

        List<PawnObj> pawnlist = PawnManager.MainPlayer.GetPlayers();
        
        // Looks up the owned pawn whose PawnID equals the user's Head id. If none matches,
        // FirstOrDefault returns null and the else branch passes the Head id itself to
        // FindNameById. HandleUpdateUserHead repeats this same lookup.
        PawnObj head = pawnlist.Where(item => item.PawnID == PawnManager.MainPlayer.GetUserInfo().Head).FirstOrDefault();
        UISprite_JunZhuTouXiangBG.spriteName = SUITool.GetPawnBiankuang(0);
        if (head != null)
        {
            UILabel_DangQianXingXiang.text = NameManager.FindNameById(10000096) + NameManager.FindNameById(head.PawnInfo.Name);
        }
        else
        {
            UILabel_DangQianXingXiang.text = NameManager.FindNameById(10000096) + NameManager.FindNameById(PawnManager.MainPlayer.GetUserInfo().Head);
        }

        UIButton__btnToClose.Clicked += UIButton__btnToClose_Clicked;

        // Builds one row per UserConfig entry in ascending ID order. Only the row whose ID equals
        // the player's current Juewei.ID shows its "now" marker.
        var list = DataTemplate<ixtador.UserConfig>.GetAllData().OrderBy(item => item.ID);
        int sumWeiming = 0;
        foreach (var v in list)
        {
            GameObject prefab = Instantiate(_prefabWeiming) as GameObject;
            prefab.transform.Find("Label1").GetComponent<UILabel>().text = v.LevelUpNeedWeiming.ToString();
            sumWeiming += v.LevelUpNeedWeiming;
            prefab.transform.Find("Label2").GetComponent<UILabel>().text = NameManager.FindNameById(v.Juewei);
            prefab.transform.Find("Label3").GetComponent<UILabel>().text = v.WujiangMaxLevel.ToString();
            if (v.ID == PawnManager.MainPlayer.Juewei.ID)
            {
                prefab.transform.Find("now").SetActiveByNGUITools(true);
            }
            // The row is parented first and then its local position and scale are reset, so it
            // sits at the grid origin at unit scale and UIGrid can lay it out.
            prefab.transform.parent = UIGrid_GridJuewei.transform;
            prefab.transform.localPosition = Vector3.zero;
            prefab.transform.localScale = Vector3.one;
        }
        // repositionNow asks the grid to lay out all the new rows together, rather than
        // repositioning after each row is added.
        UIGrid_GridJuewei.repositionNow = true;

        // Sorting by Chongzhijine in ascending order is what lets GetCurrentVipIndex keep the last
        // threshold that is met. The indexer on the next lines needs _listVip to hold at least one
        // entry.
        _listVip = DataTemplate<ixtador.VIPConfig>.GetAllData().OrderBy(item => item.Chongzhijine).ToList();
        GetCurrentVipIndex();
        UILabel_VIPLevel.text = _listVip[_currentVipIndex].Level.ToString();
        SetCurChenghao();
        // ItemCreated is hooked before SourceCollection is assigned. The same list is assigned
        // again in HandleChangeChenghao and RefreshGetUnGetChengHaoList.
        TyItemsContainerForNGUIGrid_gridChenghao.ItemCreated += OnCreateChenghaoItem;
        TyItemsContainerForNGUIGrid_gridChenghao.SourceCollection = ChenghaoManager.ListClientChenghao;
        // The leave-guild button is shown only while GuildManager.CurrentGuildInfo is non-null.
        this.UIButton_btnLeaveGuild.SetActiveByNGUITools(GuildManager.CurrentGuildInfo != null);
        // IsUseGengmingka is a static one-shot request. It opens the rename dialog, still subject
        // to the item check in BtnChangeNameClick, and is then reset so the next opening of the
        // panel does not repeat it.
        if (IsUseGengmingka)
        {
            this.BtnChangeNameClick(null);
            IsUseGengmingka = false;
        }
    }

    void UIButton_btnLeaveGuild_Clicked(GameObject go)
    {
        // Opens an OK/Cancel box with IsLeaveGuild as the OK callback and nothing on cancel.
        SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(70150), NameManager.FindNameById(100000774), NameManager.FindNameById(10000053), IsLeaveGuild, null);
    }

    void IsLeaveGuild()
    {
        // A President may not leave while other members remain. With 3 members the leave is
        // refused with a tooltip; with a count of 1 it goes ahead.
        if (GuildManager.CurrentGuildMemberInfo.MemberPosition == (int)ixtador.Enums.GuildPositionType.President && GuildManager.DicGuildMember.Count >1)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70151), SUIAnchorType.Center, null);
            return;
        }
        // Sends the removal for this player's own id, clears local guild data at once without
        // waiting for a reply, and closes the panel.
        GuildRemoveMember_C2S.Send(Globals.UserStrID);
        GuildManager.LogOutClearData();
        base.ClosePanel();
    }

    void UIButton_BtnJiHuoMa_Clicked(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUIJiHuoMaPanel));
    }

    /// <summary>
    /// Server and event subscriptions are made here rather than in Awake. IsShowVip is a static
    /// one-shot request like IsUseGengmingka: it opens the VIP panel once and is then reset.
    /// </summary>
    protected override void Start()
    {
        base.Start();
        EventManager.Subscribe(SCEvent.User_ModelInfo, HandleUpdateUserHead);
        UserChangeResult_S2C.Received += HandleChangeUserName;
        if (IsShowVip)
        {
            BtnShowVipClick(null);
            IsShowVip = false;
        }
    }

    /// <summary>
    /// Removes exactly the subscriptions made in Start and the button handlers added in Awake, so
    /// the panel holds no delegates on shared events after it is destroyed.
    /// </summary>
    protected override void OnDestroy()
    {
        EventManager.UnSubscribe(SCEvent.User_ModelInfo, HandleUpdateUserHead);
        UserChangeResult_S2C.Received -= HandleChangeUserName;

        UIButton_BtnVIPLevel.Clicked -= BtnShowVipClick;
        UIButton_ChaKanJueWei.Clicked -= BtnChakanJueweiClick;
        UIButton_ChaKanWuJiang.Clicked -= BtnChakanWujiangClick;
        UIButton_ChangeHead.Clicked -= BtnChangeXingxiangClick;
        UIButton_Genghuanxingxiang.Clicked -= BtnChangeXingxiangClick;
        UIButton_ChakanJW.Clicked -= BtnChakanJueweiClick;
        UIButton_BtnClose.Clicked -= BtnCloseClick;
        UIButton_ChangeName.Clicked -= BtnChangeNameClick;
        UIButton_ChangeHead.Clicked -= BtnChangeHeadClick;
        UIButton_NameCanel.Clicked -= BtnNameCancelClick;
        UIButton_NameOK.Clicked -= BtnNameOKClick;
        UIButton_NameRand.Clicked -= BtnNameRandClick;
        UIButton_BtnXiTongSheZhi.Clicked -= BtnSheZhi_Clicked;
        UIButton_btnJunShiJiNeng.Clicked -= UIButton_btnJunShiJiNeng_Clicked;
        UIButton_btnShowChenghao.Clicked -= BtnShowChenghaos;
        UIButton_btnCloseChenghao.Clicked -= BtnShowChenghaos;
        UIButton_BtnJiHuoMa.Clicked -= UIButton_BtnJiHuoMa_Clicked;
        UIButton_btnLeaveGuild.Clicked -= UIButton_btnLeaveGuild_Clicked;
        // Clearing Instance here makes GameLogicHelpOpenJunshiJineng and
        // RefreshGetUnGetChengHaoList do nothing once the panel is gone.
        TyItemsContainerForNGUIGrid_gridChenghao.SourceCollection = null;  // 除去引用防内存泄露
        _prefabWeiming = null;
        _prefabTouxiang = null;
        Instance = null;
        base.OnDestroy();
    }
    #endregion

    /// <summary>
    /// Deletes the previous preview actor before adding a new one, so only one model is ever
    /// displayed. The model and both weapons come from the main player's UserDefine.
    /// </summary>
    public void SetJunzhu3DXingxiang()
    {
        UIActorCatch.DeleteCatchActor();
        UIActorCatch.AddNewCatchActor(PawnManager.MainPlayer.UserDefine.Model, 
            PawnManager.MainPlayer.UserDefine.ZuoShouWuQi, PawnManager.MainPlayer.UserDefine.YouShouWuQi);
    }

    /// <summary>
    /// Reserves two slots for each owned pawn and grows the grid to that size, but never removes
    /// children. Children are therefore reused on every opening, and the Clicked handler is
    /// attached only to children created here. For example, 5 pawns require 10 children. Slots are
    /// filled in order, and i advances only for pawns that have both a Lunhui and a UserDefine
    /// config.
    /// </summary>
    void InitJunzhuXingxiang()
    {
        List<PawnObj> pawnlist = PawnManager.MainPlayer.GetPlayers();
        int slotsPerPawn = 2;
        int childCount = UIGrid_GridXingxiang.transform.childCount;
        while (childCount < pawnlist.Count() * slotsPerPawn)
        {
            GameObject go1 = Instantiate(_prefabTouxiang) as GameObject;
            go1.GetComponent<UIButton>().Clicked += ChanggeXingxiang;
            go1.transform.parent = UIGrid_GridXingxiang.transform;
            go1.transform.localPosition = Vector3.zero;
            go1.transform.localScale = Vector3.one;
            childCount++;
        }
        int i = 0;
        foreach (PawnObj pawn in pawnlist)
        {
            // The Lunhui row chosen by PawnID and Quality supplies Kind, which then selects the
            // UserDefine row for (PawnID, Kind).
            ixtador.Lunhui cfg = DataTemplate<ixtador.Lunhui>.GetData(pawn.PawnID, pawn.Quality);
            if (cfg == null)
            {
                continue;
            }
            int mtype = cfg.Kind;
            Transform tf = UIGrid_GridXingxiang.transform.GetChild(i);
            ixtador.UserDefine pawn1 = DataTemplate<ixtador.UserDefine>.GetData(pawn.PawnID, mtype);
            // When pawn1 is null the slot is hidden and i does not advance, so the next pawn
            // overwrites and reactivates the same child.
            tf.SetActiveByNGUITools(pawn1 != null);
            if (pawn1 == null)
            {
                continue;
            }
            // The AssistID on the slot stores GuanLianWuJiangIDHao and wujiangse; ChanggeXingxiang
            // reads these two values when the slot is clicked.
            AssistID id = tf.GetComponent<AssistID>();
            id.Id = pawn1.GuanLianWuJiangIDHao;
            id.Type = pawn1.wujiangse;
            tf.transform.Find("BG/nohave/bg/icon").GetComponent<UISprite>().spriteName = pawn1.Head;
            tf.transform.Find("BG/icon").GetComponent<UISprite>().spriteName = pawn1.Head;
            tf.transform.Find("BG/Label").GetComponent<UILabel>().text = NameManager.FindNameById(pawn.PawnInfo.Name);
            if (pawn.PawnID == PawnManager.MainPlayer.GetUserInfo().Head)
            {
                // The WJTypebg sprite is updated only from the pawn that matches the current Head.
                GetComp<UISprite>("BG/JunZhuXingXiangBG/WJTypebg").spriteName = SUITool.GetPawnTypeBgByPawnType(pawn.PawnInfo.MainType);
            }
            // NowUse is shown only when both the Head id and the Modle kind match. Another kind of
            // the same pawn does not show the marker.
            tf.transform.Find("BG/NowUse").SetActiveByNGUITools(
                pawn.PawnID == PawnManager.MainPlayer.GetUserInfo().Head && mtype == PawnManager.MainPlayer.GetUserInfo().Modle);
            tf.transform.Find("BG").GetComponent<UISprite>().spriteName = SUITool.GetPawnBiankuang(pawn.Jinjie);
            tf.transform.Find("BG/nohave").SetActiveByNGUITools(false);
            i++;
        }

        // Hides every child from i onward, so slots left over from a larger earlier build, or
        // skipped pawns, are not shown.
        for (int j = i; j < UIGrid_GridXingxiang.transform.childCount; j++)
        {
            UIGrid_GridXingxiang.transform.GetChild(j).SetActiveByNGUITools(false);
        }
        UIGrid_GridXingxiang.repositionNow = true;
    }

    /// <summary>
    /// Scans the whole list and keeps the last index whose Chongzhijine is at or below the player's
    /// VIP value. Because the list is ascending, that is the highest tier reached. With thresholds
    /// 0, 100 and 500 and a value of 300, the result is index 1. If no threshold is met, the field
    /// keeps its earlier value, which starts at 0.
    /// </summary>
    void GetCurrentVipIndex()
    {
        int curatVipVal = PawnManager.MainPlayer.GetUserInfo().VIP;
        for (int i = 0; i < _listVip.Count; i++)
        {
            if (curatVipVal >= _listVip[i].Chongzhijine)
            {
                _currentVipIndex = i;
            }
        }
    }

    /// <summary>
    /// Runs on User_ModelInfo. It rebuilds the current-Xingxiang label with the same fallback as
    /// Awake and closes the Xingxiang popup. It sets the head sprite, using "head_diaochan" when
    /// UserDefine is null, recreates the 3D preview and plays a sound.
    /// </summary>
    void HandleUpdateUserHead(params object[] args)
    {
        List<PawnObj> pawnlist = PawnManager.MainPlayer.GetPlayers();
        PawnObj head = pawnlist.Where(item => item.PawnID == PawnManager.MainPlayer.GetUserInfo().Head).FirstOrDefault();
        this.GetComp<UISprite>("BG/JunZhuTouXiangBG").spriteName = SUITool.GetPawnBiankuang(0);
        if (head != null)
        {
            UILabel_DangQianXingXiang.text = NameManager.FindNameById(10000096) + NameManager.FindNameById(head.PawnInfo.Name);
        }
        else
        {
            UILabel_DangQianXingXiang.text = NameManager.FindNameById(10000096) + NameManager.FindNameById(PawnManager.MainPlayer.GetUserInfo().Head);
        }

        this.GetComp<UnityEngine.Transform>("BG/JunZhuHeadView").SetActiveByNGUITools(false);
        ixtador.UserDefine define = PawnManager.MainPlayer.UserDefine;
        _junzhuTouxiangSprite.spriteName = define == null ? "head_diaochan" : define.Head;
        UIActorCatch.DeleteCatchActor();
        UIActorCatch.AddNewCatchActor(define.Model, define.ZuoShouWuQi, define.YouShouWuQi);

        UIMusicManager.PlaySound(SUIMusicDef.SelectWujiang);
    }

    #region 按钮回调

    /// <summary>
    /// The VIP, Wujiang and Junshi Jineng buttons assign this panel to EnableHidePanel before
    /// opening another panel. BtnChongzhiClick and GameLogicHelpOpenJunshiJineng assign
    /// EnableClosePanel instead.
    /// </summary>
    void BtnShowVipClick(GameObject go)
    {
        EnableHidePanel = this;
        SUIManager.Instance.ShowUIPanel(typeof(SUIVipPanel));
    }

    void BtnChongzhiClick(GameObject go)
    {
        EnableClosePanel = this;
        SUIManager.ShowChongZhiPanel();
    }

    /// <summary>
    /// The grid is rebuilt before it is shown. Closexingxiang is toggled first because both toggles
    /// read TRXingxiang's state before it changes. If the two lines were swapped, the two nodes
    /// would end up in opposite states.
    /// </summary>
    void BtnChangeXingxiangClick(GameObject go)
    {
        InitJunzhuXingxiang();
        UIPanel_PanelxinxiangSV.GetComponent<UIScrollView>().ResetPosition();
        UnityEngine_Transform_Closexingxiang.SetActiveByNGUITools(!UnityEngine_Transform_TRXingxiang.gameObject.activeInHierarchy);
        UnityEngine_Transform_TRXingxiang.SetActiveByNGUITools(!UnityEngine_Transform_TRXingxiang.gameObject.activeInHierarchy);
    }

    /// <summary>
    /// The condition reads as Id == 0, or (Id equals Head and Type equals Modle), because
    /// &amp;&amp; binds tighter than ||. An empty slot or the look already in use does nothing. At
    /// or above the free-change VIP level the request is sent at once; otherwise the player
    /// confirms a YuanBao cost, or sees a tooltip if the balance is too low.
    /// </summary>
    void ChanggeXingxiang(GameObject go)
    {
        AssistID assistId = go.GetComponent<AssistID>();
        if (assistId.Id == 0 || assistId.Id == PawnManager.MainPlayer.GetUserInfo().Head && assistId.Type == PawnManager.MainPlayer.GetUserInfo().Modle)
        {
            return;
        }
        // Both fields are stored before any request goes out, because UserBuyHead may run later as
        // the confirm-box callback and reads _currentXingxiang then.
        _currentXingxiang = assistId;
        _currentXingxiangTr = go.transform;
        float targetVip = ConfigHelper.GetCommonConfigValue(CommonConfig.MianfeiGenghuanXingxiangNeedVipLevel);
        if (VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level >= targetVip)
        {
            UserBuyHead();
        }
        else
        {
            float needValue = ConfigHelper.GetCommonConfigValue(CommonConfig.ChangeHeadCostYuanbao);
            if (PawnManager.MainPlayer.YuanBao.Count >= needValue)
            {
                // needValue is a float concatenated between two localized strings, so it appears
                // in the message with float's default formatting.
                SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000097) + needValue + NameManager.FindNameById(10000098), NameManager.FindNameById(10000101),
                    NameManager.FindNameById(10000053), UserBuyHead);
            }
            else
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000099) + needValue + NameManager.FindNameById(10000049), SUIAnchorType.Center);
            }
        }
    }

    void UserBuyHead()
    {
        UserChangeHead_C2S.Send(_currentXingxiang.Id, _currentXingxiang.Type);
    }

    /// <summary>
    /// Clears the nohave marker on the slot stored by ChanggeXingxiang and then drops that
    /// reference, so it expects a preceding click that set _currentXingxiangTr.
    /// </summary>
    void HandleUserBuyHeadReceived(params object[] args)
    {
        _currentXingxiangTr.Find("BG/nohave").SetActiveByNGUITools(false);
        _currentXingxiangTr = null;
        SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000102), SUIAnchorType.Center);
    }

    void BtnChakanJueweiClick(GameObject go)
    {
        // The overlay is always shown, while the Juewei popup toggles. The overlay's own button
        // later hides both together.
        UnityEngine_Transform_trPanelToClose.SetActiveByNGUITools(true);
        UnityEngine_Transform_trJunzhuJuewei.SetActiveByNGUITools(!UnityEngine_Transform_trJunzhuJuewei.gameObject.activeInHierarchy);
    }

    void BtnChakanWujiangClick(GameObject go)
    {
        EnableHidePanel = this;
        SUIManager.Instance.ShowUIPanel(typeof(SUIDianJiangTaiPanel));
    }

    void BtnSheZhi_Clicked(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUISheZhiPanel));
    }

    void BtnNameRandClick(GameObject go)
    {
        UIInput_IPName.value = NameManager.GetRandPlayerName();
        UIMusicManager.PlaySound(SUIMusicDef.ClickButton);
    }

    /// <summary>
    /// Checks run in order: empty input, then name validity, where the isContainen out value
    /// selects which tooltip is shown, then possession of an item with TemplateID 22001. The
    /// overlay is hidden before the item check, and the rename dialog stays open until a successful
    /// reply arrives.
    /// </summary>
    void BtnNameOKClick(GameObject go)
    {
        if (string.IsNullOrEmpty(UIInput_IPName.value))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000103), SUIAnchorType.Center);
            return;
        }
        bool isContainen = false;
        if (!UserManager.IsNameValid(StrValidType.UserName, UIInput_IPName.value, out isContainen))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(
                isContainen ? NameManager.FindNameById(10000105) : NameManager.FindNameById(10000104), SUIAnchorType.Center);
            return;
        }
        UnityEngine_Transform_trPanelToClose.SetActiveByNGUITools(false);
        var vals = PawnManager.MainPlayer.ItemManager.m_DicItems.Values;
        ixtador.Item item = vals.Where(item1 => item1.TemplateID == 22001).FirstOrDefault();
        if (item == null || item.Count == 0)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70215), SUIAnchorType.Center);
        }
        else
        {
            SendChangeUserName();
        }
    }

    void SendChangeUserName()
    {
        UserChangeName_C2S.Send(UIInput_IPName.value);
    }

    /// <summary>
    /// On success, the input field's current text is written into the user info and the nickname
    /// label is refreshed. The dialog is closed and User_Name is raised so that other listeners can
    /// update.
    /// </summary>
    void HandleChangeUserName(UserChangeResult_S2C obj, object data)
    {
        if (obj.Result == 1)
        {// 成功
            PawnManager.MainPlayer.GetUserInfo().Name = UIInput_IPName.value;
            RefreshPlayerName();
            ObjChangeName.SetActive(false);
            EventManager.Notify(SCEvent.User_Name);
        }
        else
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000108), SUIAnchorType.Center);
        }
    }

    // 君士技能
    void UIButton_btnJunShiJiNeng_Clicked(GameObject go)
    {
        SUIPanelMobile.EnableHidePanel = this;
        SUIJunshiJinengPanel.PrePanel = this;
        SUIManager.Instance.ShowUIPanel(typeof(SUIJunshiJinengPanel));
    }

    void BtnNameCancelClick(GameObject go)
    {
        ObjChangeName.SetActive(false);
        UnityEngine_Transform_trPanelToClose.SetActiveByNGUITools(false);
    }

    // 刷新玩家名字
    void RefreshPlayerName()
    {
         // Reads ActName, the same value used to pre-fill the rename input in Awake.
         UILabel_NiCheng.text = PawnManager.MainPlayer.ActName;
    }

    // 更改头像
    void BtnChangeHeadClick(GameObject go)
    {
        
    }

    // 改名按钮
    void BtnChangeNameClick(GameObject go)
    {
        // Applies the same item check as BtnNameOKClick, so the dialog does not open without at
        // least one such item.
        var vals = PawnManager.MainPlayer.ItemManager.m_DicItems.Values;
        ixtador.Item item = vals.Where(item1 => item1.TemplateID == 22001).FirstOrDefault();
        if (item == null || item.Count == 0)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70215), SUIAnchorType.Center);
            return;
        }
        UnityEngine_Transform_trPanelToClose.SetActiveByNGUITools(true);
        ObjChangeName.SetActive(true);
    }

    // 关闭按钮
    void BtnCloseClick(GameObject go)
    {
        // Deletes the preview actor before closing so the 3D model does not stay on screen after
        // the panel closes.
        UIActorCatch.DeleteCatchActor();
        ClosePanel();
    }

    /// <summary>
    /// The overlay's button hides the overlay and every popup it can cover in one step, whichever
    /// of them is open.
    /// </summary>
    void UIButton__btnToClose_Clicked(GameObject go)
    {
        UnityEngine_Transform_trPanelToClose.SetActiveByNGUITools(false);
        UnityEngine_Transform_trChenghao.SetActiveByNGUITools(false);
        UnityEngine_Transform_trJunzhuJuewei.SetActiveByNGUITools(false);
        UnityEngine_Transform_trGenghuanNicheng.SetActiveByNGUITools(false);
    }

    #endregion

    /// <summary>
    /// An image name is used only when a matching entry exists, has a Chenghao, is enabled and has
    /// a config. Otherwise the name stays empty and the sprite is hidden.
    /// </summary>
    void SetCurChenghao()
    {
        int ChenghaoID = PawnManager.MainPlayer.GetUserInfo().Chenghao;
        ClientChenghao clientChenghao = ChenghaoManager.ListClientChenghao
            .FirstOrDefault(item => item.Chenghao.ChenghaoID == ChenghaoID);
        string imageName = string.Empty;
        if (clientChenghao != null && clientChenghao.Chenghao != null 
            && clientChenghao.IsEnable && clientChenghao.Chenghao.ChenghaoInfoConfig != null)
        {
            imageName = clientChenghao.Chenghao.ChenghaoInfoConfig.ChenHaoMeiShuZiYuan;
        }
        UISprite_CurChenghao.SetActiveByNGUITools(!string.IsNullOrEmpty(imageName));
        UISprite_CurChenghao.spriteName = imageName;
    }

    /// <summary>
    /// Called by the container for each created row, with the row's ClientChenghao as its data
    /// context. The entry with ChenghaoID 0 shows the NoUse label. The use button is shown only for
    /// enabled entries, and its label depends on IsCurrentUse.
    /// </summary>
    void OnCreateChenghaoItem(GameObject go)
    {
        ClientChenghao clientChenghao = Ty.TyDataContext.GetOrCreate(go).DataContext as ClientChenghao;
        if (clientChenghao == null) return;

        if (clientChenghao.Chenghao.ChenghaoID == 0)
        {
            SGMonoBehaviour.GetComp<UILabel>(go, "NoUse").SetActiveByNGUITools(true);
        }
        else
        {
            SGMonoBehaviour.GetComp<UILabel>(go, "NoUse").SetActiveByNGUITools(false);
        }
        
        UIButton btn = SGMonoBehaviour.GetComp<UIButton>(go, "BtnUse");
        if (clientChenghao.IsEnable)
        {
            btn.SetActiveByNGUITools(true);
            btn.Clicked += BtnChangeChenghao;
            if (clientChenghao.IsCurrentUse)
            {
                SGMonoBehaviour.GetComp<UILabel>(btn, "Label").text = NameManager.FindNameById(100000470);   // 取下
            }
            else
            {
                SGMonoBehaviour.GetComp<UILabel>(btn, "Label").text = NameManager.FindNameById(100000469);   // 使用
            }
        }
        else
        {
            btn.SetActiveByNGUITools(false);
        }
    }

    /// <summary>
    /// _isChangingChenghao blocks further requests until HandleChangeChenghao clears it. Clicking
    /// the Chenghao already in use sends nothing. The chosen Chenghao is kept in tempChenghao
    /// before its id is sent.
    /// </summary>
    void BtnChangeChenghao(GameObject go)
    {
        if (_isChangingChenghao) return;
        ClientChenghao clientChenghao = Ty.TyDataContext.GetOrCreate(go).DataContext as ClientChenghao;
        if (clientChenghao.IsCurrentUse)
        {   // 目前称号已经是选中的称号
            return;
        }
        if (clientChenghao != null)
        {
            _isChangingChenghao = true;
            tempChenghao = clientChenghao.Chenghao;
            UpdateChenghao_C2S.Send(clientChenghao.Chenghao.ChenghaoID);
        }
    }

    /// <summary>
    /// Clears the in-flight flag and refreshes the header sprite. It gives the grid the list again,
    /// via null, even though the reference is unchanged, so the rows are rebuilt from the updated
    /// entries. It then toggles the Chenghao popup and closes the whole panel.
    /// </summary>
    public void HandleChangeChenghao()
    {
        _isChangingChenghao = false;
        SetCurChenghao();
        TyItemsContainerForNGUIGrid_gridChenghao.SourceCollection = null;
        TyItemsContainerForNGUIGrid_gridChenghao.SourceCollection = ChenghaoManager.ListClientChenghao;
        BtnShowChenghaos(null);
        BtnCloseClick(null);
    }

    /// <summary>
    /// Removes itself from UpdateChenghao_S2C.Received on its first call, so each subscription
    /// handles a single reply.
    /// </summary>
    void HandleChangeChenghaoReceive(UpdateChenghao_S2C obj, object data)
    {
        UpdateChenghao_S2C.Received -= this.HandleChangeChenghaoReceive;
        BtnShowChenghaos(null);
        ClientLog.Log("HandleChangeChenghaoReceive tempChenghao.ChenghaoID:" + tempChenghao.ChenghaoID);
    }

    void BtnShowChenghaos(GameObject go)
    {
        // The overlay is toggled first because both lines read trChenghao's state before it
        // changes. The grid is then repositioned and the scroll view reset, so the list always
        // opens at its start.
        UnityEngine_Transform_trPanelToClose.SetActiveByNGUITools(!UnityEngine_Transform_trChenghao.gameObject.activeInHierarchy);
        UnityEngine_Transform_trChenghao.SetActiveByNGUITools(!UnityEngine_Transform_trChenghao.gameObject.activeInHierarchy);
        UIGrid_gridChenghao.Reposition();
        UIScrollView_scrollChenghao.ResetPosition();
    }

    /// <summary>
    /// Lets code elsewhere open the Junshi Jineng panel through an existing instance. It sets
    /// EnableClosePanel, and the handler it calls then also sets EnableHidePanel.
    /// </summary>
    public static void GameLogicHelpOpenJunshiJineng()
    {
        if (Instance != null)
        {
            SUIPanelMobile.EnableClosePanel = SUIJunZhuPanel.Instance;
            Instance.UIButton_btnJunShiJiNeng_Clicked(null);
        }
    }

    /// <summary>
    /// Does nothing when no panel is open. Otherwise it hands the container ChenghaoManager's list
    /// again.
    /// </summary>
    internal static void RefreshGetUnGetChengHaoList()
    {
        if (SUIJunZhuPanel.Instance == null) return;
        SUIJunZhuPanel.Instance.TyItemsContainerForNGUIGrid_gridChenghao.SourceCollection = ChenghaoManager.ListClientChenghao;
    }

    /// <summary>
    /// Static so it can be set before the panel exists; Awake consumes it and resets it to false.
    /// </summary>
    public static bool IsUseGengmingka = false;
    private GameObject ObjChangeName = null;//改名panel
    private GameObject _prefabTouxiang = null;
    private GameObject _prefabWeiming = null;
    private UISprite _junzhuTouxiangSprite;
    /// <summary>
    /// Static so it can be set before the panel exists; Start consumes it and resets it to false.
    /// </summary>
    public static bool IsShowVip = false;

    //---------------Common Widget Name------------------
    private UIButton UIButton_ChaKanJueWei;
    private UIButton UIButton_ChaKanWuJiang;
    private UIButton UIButton_btnJunShiJiNeng;
    private UIButton UIButton_BtnXiTongSheZhi;
    private UIButton UIButton_BtnVIPLevel;
    private UILabel UILabel_VIPLevel;
    private UIButton UIButton_ChangeHead;
    private UIButton UIButton_ChangeName;
    private UIButton UIButton_BtnClose;
    private UIButton UIButton_btnShowChenghao;
    private UISprite UISprite_CurChenghao;
    private UILabel UILabel_NoUse;
    private UIButton UIButton_BtnJiHuoMa;
    private UIButton UIButton_btnLeaveGuild;
    private UILabel UILabel_id;
    private UILabel UILabel_DangQianXingXiang;
    private Transform UnityEngine_Transform_trPanelToClose;
    private UIButton UIButton__btnToClose;
    private Transform UnityEngine_Transform_trJunzhuJuewei;
    private UIButton UIButton_ChakanJW;
    private UIGrid UIGrid_GridJuewei;
    private UISprite UISprite_JunZhuTouXiangBG;
    private UILabel UILabel_JueWei;
    private UILabel UILabel_DJShangXian;
    private UISlider UISlider_JZWMslider;
    private UILabel UILabel_SliderLable;
    private UILabel UILabel_NiCheng;
    private Transform UnityEngine_Transform_TRXingxiang;
    private UIPanel UIPanel_PanelxinxiangSV;
    private UIGrid UIGrid_GridXingxiang;
    private Transform UnityEngine_Transform_Closexingxiang;
    private UIButton UIButton_Genghuanxingxiang;
    private Transform UnityEngine_Transform_trGenghuanNicheng;
    private UIButton UIButton_NameOK;
    private UIButton UIButton_NameCanel;
    private UIInput UIInput_IPName;
    private UIButton UIButton_NameRand;
    private Transform UnityEngine_Transform_trChenghao;
    private UIButton UIButton_btnCloseChenghao;
    private UIScrollView UIScrollView_scrollChenghao;
    private UIGrid UIGrid_gridChenghao;
    private TyItemsContainerForNGUIGrid TyItemsContainerForNGUIGrid_gridChenghao;
    private UILabel UILabel_DengJi;
    /// <summary>
    /// Sorted ascending by Chongzhijine in Awake; GetCurrentVipIndex depends on that order.
    /// </summary>
    private List<ixtador.VIPConfig> _listVip;
    private int _currentVipIndex = 0;
    /// <summary>
    /// Hold the slot from the last accepted click in ChanggeXingxiang, for use by UserBuyHead and
    /// HandleUserBuyHeadReceived.
    /// </summary>
    private AssistID _currentXingxiang;
    private Transform _currentXingxiangTr;
    /// <summary>
    /// Set just before an UpdateChenghao_C2S request is sent and only read for the log line in
    /// HandleChangeChenghaoReceive.
    /// </summary>
    private ixtador.Chenghao tempChenghao;
    private bool _isChangingChenghao = false;

    /// <summary>
    /// Every path is relative to the panel root and must match the prefab hierarchy, so renaming a
    /// node in the prefab means changing the string here as well.
    /// </summary>
    private void TyGetComponents()
    {
        this.UIButton_ChaKanJueWei = this.GetComponentInChilds<UIButton>("BG/Buttons/BtnGengChaKanJueWei");
        this.UIButton_ChaKanWuJiang = this.GetComponentInChilds<UIButton>("BG/Buttons/BtnGengChaKanWuJiang");
        this.UIButton_btnJunShiJiNeng = this.GetComponentInChilds<UIButton>("BG/Buttons/BtnJunShiJiNeng");
        this.UIButton_BtnXiTongSheZhi = this.GetComponentInChilds<UIButton>("BG/Buttons/BtnXiTongSheZhi");
        this.UIButton_BtnVIPLevel = this.GetComponentInChilds<UIButton>("BG/Buttons/BtnVIPLevel");
        this.UILabel_VIPLevel = this.GetComponentInChilds<UILabel>("BG/Buttons/BtnVIPLevel/VIPLevel");
        this.UIButton_ChangeHead = this.GetComponentInChilds<UIButton>("BG/Buttons/BtnGengHuanXingXiang");
        this.UIButton_ChangeName = this.GetComponentInChilds<UIButton>("BG/Buttons/BtnGengHuanNiCheng");
        this.UIButton_BtnClose = this.GetComponentInChilds<UIButton>("BG/Buttons/BtnClose");
        this.UIButton_btnShowChenghao = this.GetComponentInChilds<UIButton>("BG/Buttons/BtnGengHuanChengHao");
        this.UISprite_CurChenghao = this.GetComponentInChilds<UISprite>("BG/Buttons/BtnGengHuanChengHao/chenghao");
        this.UILabel_NoUse = this.GetComponentInChilds<UILabel>("BG/Buttons/BtnGengHuanChengHao/NO");
        this.UIButton_BtnJiHuoMa = this.GetComponentInChilds<UIButton>("BG/Buttons/BtnJiHuoMa");
        this.UIButton_btnLeaveGuild = this.GetComponentInChilds<UIButton>("BG/Buttons/BtnLeaveGuild");
        this.UILabel_id = this.GetComponentInChilds<UILabel>("BG/id");
        this.UILabel_DangQianXingXiang = this.GetComponentInChilds<UILabel>("BG/DangQianXingXiang");
        this.UnityEngine_Transform_trPanelToClose = this.GetComponentInChilds<Transform>("BG/PanelToClose");
        this.UIButton__btnToClose = this.GetComponentInChilds<UIButton>("BG/PanelToClose/Button");
        this.UnityEngine_Transform_trJunzhuJuewei = this.GetComponentInChilds<Transform>("BG/TC_JunZhuJueWei");
        this.UIButton_ChakanJW = this.GetComponentInChilds<UIButton>("BG/TC_JunZhuJueWei/BG/BtnClose");
        this.UIGrid_GridJuewei = this.GetComponentInChilds<UIGrid>("BG/TC_JunZhuJueWei/BG/DengJi/Scroll View/Grid");
        this.UISprite_JunZhuTouXiangBG = this.GetComponentInChilds<UISprite>("BG/JunZhuTouXiangBG");
        this.UILabel_JueWei = this.GetComponentInChilds<UILabel>("BG/JunZhuJueWei/JueWei");
        this.UILabel_DJShangXian = this.GetComponentInChilds<UILabel>("BG/DengJiShangXian/ShangXian");
        this.UISlider_JZWMslider = this.GetComponentInChilds<UISlider>("BG/JunZhuWeiMing/Progress Bar");
        this.UILabel_SliderLable = this.GetComponentInChilds<UILabel>("BG/JunZhuWeiMing/Progress Bar/Label");
        this.UILabel_NiCheng = this.GetComponentInChilds<UILabel>("BG/NiCheng");
        this.UnityEngine_Transform_TRXingxiang = this.GetComponentInChilds<Transform>("BG/JunZhuHeadView");
        this.UIPanel_PanelxinxiangSV = this.GetComponentInChilds<UIPanel>("BG/JunZhuHeadView/BG/Scroll View");
        this.UIGrid_GridXingxiang = this.GetComponentInChilds<UIGrid>("BG/JunZhuHeadView/BG/Scroll View/ItemGrid");
        this.UnityEngine_Transform_Closexingxiang = this.GetComponentInChilds<Transform>("BG/JunZhuHeadView/Panel");
        this.UIButton_Genghuanxingxiang = this.GetComponentInChilds<UIButton>("BG/JunZhuHeadView/Panel/Button");
        this.UnityEngine_Transform_trGenghuanNicheng = this.GetComponentInChilds<Transform>("BG/TC_GengHuanNiCheng");
        this.UIButton_NameOK = this.GetComponentInChilds<UIButton>("BG/TC_GengHuanNiCheng/bg/BtnQueRen");
        this.UIButton_NameCanel = this.GetComponentInChilds<UIButton>("BG/TC_GengHuanNiCheng/bg/BtnCancel");
        this.UIInput_IPName = this.GetComponentInChilds<UIInput>("BG/TC_GengHuanNiCheng/bg/Input");
        this.UIButton_NameRand = this.GetComponentInChilds<UIButton>("BG/TC_GengHuanNiCheng/bg/BtnSuiJi");
        this.UnityEngine_Transform_trChenghao = this.GetComponentInChilds<Transform>("BG/TC_ChengHao");
        this.UIButton_btnCloseChenghao = this.GetComponentInChilds<UIButton>("BG/TC_ChengHao/BG/BtnClose");
        this.UIScrollView_scrollChenghao = this.GetComponentInChilds<UIScrollView>("BG/TC_ChengHao/BG/Scroll View");
        this.UIGrid_gridChenghao = this.GetComponentInChilds<UIGrid>("BG/TC_ChengHao/BG/Scroll View/ChengHaoGrid");
        // The UIGrid and the item container are taken from the same node, so repositioning and
        // data binding act on the same list of rows.
        this.TyItemsContainerForNGUIGrid_gridChenghao = this.GetComponentInChilds<TyItemsContainerForNGUIGrid>("BG/TC_ChengHao/BG/Scroll View/ChengHaoGrid");
        this.UILabel_DengJi = this.GetComponentInChilds<UILabel>("BG/DengJi/DengJi");
        return;
    }

    /// <summary>
    /// Nulls every reference that TyGetComponents assigns, in the same order. Any widget field
    /// added there should be added here as well.
    /// </summary>
    private void OnDestroyComponents()
    {
        this.UIButton_ChaKanJueWei = null;
        this.UIButton_ChaKanWuJiang = null;
        this.UIButton_btnJunShiJiNeng = null;
        this.UIButton_BtnXiTongSheZhi = null;
        this.UIButton_BtnVIPLevel = null;
        this.UILabel_VIPLevel = null;
        this.UIButton_ChangeHead = null;
        this.UIButton_ChangeName = null;
        this.UIButton_BtnClose = null;
        this.UIButton_btnShowChenghao = null;
        this.UISprite_CurChenghao = null;
        this.UILabel_NoUse = null;
        this.UIButton_BtnJiHuoMa = null;
        this.UIButton_btnLeaveGuild = null;
        this.UILabel_id = null;
        this.UILabel_DangQianXingXiang = null;
        this.UnityEngine_Transform_trPanelToClose = null;
        this.UIButton__btnToClose = null;
        this.UnityEngine_Transform_trJunzhuJuewei = null;
        this.UIButton_ChakanJW = null;
        this.UIGrid_GridJuewei = null;
        this.UISprite_JunZhuTouXiangBG = null;
        this.UILabel_JueWei = null;
        this.UILabel_DJShangXian = null;
        this.UISlider_JZWMslider = null;
        this.UILabel_SliderLable = null;
        this.UILabel_NiCheng = null;
        this.UnityEngine_Transform_TRXingxiang = null;
        this.UIPanel_PanelxinxiangSV = null;
        this.UIGrid_GridXingxiang = null;
        this.UnityEngine_Transform_Closexingxiang = null;
        this.UIButton_Genghuanxingxiang = null;
        this.UnityEngine_Transform_trGenghuanNicheng = null;
        this.UIButton_NameOK = null;
        this.UIButton_NameCanel = null;
        this.UIInput_IPName = null;
        this.UIButton_NameRand = null;
        this.UnityEngine_Transform_trChenghao = null;
        this.UIButton_btnCloseChenghao = null;
        this.UIScrollView_scrollChenghao = null;
        this.UIGrid_gridChenghao = null;
        this.TyItemsContainerForNGUIGrid_gridChenghao = null;
        this.UILabel_DengJi = null;
        return;
    }
}
