/*
 * Builds a recharge panel that lists one store item per recharge config entry of cash type 6 and
 * shows the player's current VIP level, the next VIP level and the amount still needed to reach
 * it. Awake looks up child widgets by path, loads the item prefab, fills the grid, hooks the
 * buttons and subscribes to the VIP and YuanBao events; OnDestroy undoes each hook and
 * subscription. Clicking an item stores it in _currentChongzhi. Depending on chongzhilei and
 * ShengyuYuekaCishu, the click then shows a floating tip or an OK/Cancel box whose confirm pays
 * for the stored entry. Static fields pass control between this panel and the VIP, activity and
 * caller panels.
 */
using ixtador;
using System.Linq;
using Ty;
using System.Collections.Generic;

/// <summary>
/// 充值界面
/// </summary>
[PanelAttribute("UIChongZhi")]
public class SUIChongZhiPanel : SUIPanelMobile
{

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is non-null only while a panel exists; a second
    /// panel's Awake overwrites it.
    /// </summary>
    public static SUIChongZhiPanel Instance { get; private set; }
    static SUIChongZhiPanel()
    {

    }
    /// <summary>
    /// Loaded once in Awake and cloned by InitData for each grid row that is still missing.
    /// </summary>
    UnityEngine.GameObject _preChongzhi;//充值预制件

    UIToggle UIToggle_toggleLianHua;
    UIButton UIButton_BtnClose;
    UIToggle UIToggle_togglesXiangQian;
    UIToggle UIToggle_toggleJinHua;
    UIButton UIButton_BtnTeQuan;
    UILabel UILabel_VIP1;
    UILabel UILabel_VIP2;
    UILabel UILabel_NeedYuanBao;
    UIButton UIButton_BtnGrowUp;
    UIScrollView UIScrollView_ScrollView2;
    UIGrid UIGrid_ItemGrid;

    /// <summary>
    /// Rebuilt on every InitData call; grid child i shows entry i.
    /// </summary>
    List<ChongZhiConfig> _listChongzhi;//充值配置
    /// <summary>
    /// Written on item click and read by BtnChongzhiConfirmClick, so a confirm pays for the most
    /// recently clicked entry.
    /// </summary>
    ChongZhiConfig _currentChongzhi;//点击的充值对象

    /// <summary>
    /// Set from outside; BtnCloseClick reshows this panel once and then clears the field.
    /// </summary>
    public static SUIPanelMobile NeedCloseShowPanel;

    protected override void Awake()
    {
        base.Awake();
        // Must run first, because every later step reads the widget fields it fills.
        TyGetComponents();
        Instance = this;
        _preChongzhi = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_SCItem", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        UIStoreItem._IsChongZhi = true;
        // InitData needs both _preChongzhi and UIGrid_ItemGrid, so it must come after the
        // component lookup and the prefab load.
        InitData();
        UIButton_BtnClose.Clicked += BtnCloseClick;
        //	争夺VIP特权
        UIButton_BtnTeQuan.Clicked += UIButton_BtnTeQuan_Clicked;
        UIButton_BtnGrowUp.Clicked += UIButton_BtnGrowUp_Clicked;
        // Each Subscribe here has a matching UnSubscribe with the same handler in OnDestroy.
        EventManager.Subscribe(SCEvent.User_VIP, RefreshVip);
        EventManager.Subscribe(SCEvent.User_YuanBao, RefreshYuanBao);
    }

    protected override void Start()
    {
        base.Start();
        UILabel_VIP1.text = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level.ToString();
        UILabel_VIP2.text = VipManager.GetNextVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level.ToString();

        // The needed amount is the next tier's Chongzhijine minus the user's VIP value. For
        // example, 500 - 320 shows 180, and any result of zero or less shows "0".
        int NeedYuanBao = VipManager.GetNextVip(PawnManager.MainPlayer.GetUserInfo().VIP).Chongzhijine - PawnManager.MainPlayer.GetUserInfo().VIP;

        UILabel_NeedYuanBao.text = NeedYuanBao <= 0 ? "0" : NeedYuanBao.ToString();

    }

    void RefreshYuanBao(params object[] args)
    {
        // Rebuilds the list; grid rows created earlier are reused, not recreated.
        InitData();
    }

    void RefreshVip(params object[] args)
    {
        UILabel_VIP1.text = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level.ToString();
        UILabel_VIP2.text = VipManager.GetNextVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level.ToString();

        int NeedYuanBao = VipManager.GetNextVip(PawnManager.MainPlayer.GetUserInfo().VIP).Chongzhijine - PawnManager.MainPlayer.GetUserInfo().VIP;

        UILabel_NeedYuanBao.text = NeedYuanBao <= 0 ? "0" : NeedYuanBao.ToString();
    }

    protected override void OnDestroy()
    {
        // Cleared first so Instance never refers to a panel that is being destroyed.
        Instance = null;
        UIButton_BtnClose.Clicked -= BtnCloseClick;
        //	争夺VIP特权
        UIButton_BtnTeQuan.Clicked -= UIButton_BtnTeQuan_Clicked;
        UIButton_BtnGrowUp.Clicked -= UIButton_BtnGrowUp_Clicked;
        EventManager.UnSubscribe(SCEvent.User_VIP, RefreshVip);
        EventManager.UnSubscribe(SCEvent.User_YuanBao, RefreshYuanBao);
        _preChongzhi = null;
        base.OnDestroy();
    }

    /// <summary>
    ///  VIP特权
    /// </summary>
    void UIButton_BtnTeQuan_Clicked(UnityEngine.GameObject go)
    {
        // Stores this panel in EnableHidePanel before the VIP panel opens.
        SUIPanelMobile.EnableHidePanel = this;
        SUIManager.Instance.ShowUIPanel(typeof(SUIVipPanel));
    }

    /// <summary>
    /// 充值确认
    /// </summary>
    void BtnChongzhiConfirmClick()
    {
        SG.Client.Log("BtnChongzhiConfirmClick.Pay");
        // _currentChongzhi is assigned in BtnChongzhiClick before any confirm box is shown, so it
        // is set when reached from that box.
        ChongzhiHelper.Instance.Pay(_currentChongzhi.ChongZhiIDHao);
    }

    //点击关闭
    void BtnCloseClick(UnityEngine.GameObject go)
    {
        // Cleared after use so that a later close does not reshow the same panel again.
        if (NeedCloseShowPanel != null)
        {
            NeedCloseShowPanel.ShowPanel();
            NeedCloseShowPanel = null;
        }
        ClosePanel();
    }

    void InitData()
    {
        int cashType = 1;
        // Only entries with CashType 6 are listed.
        cashType = 6;

        _listChongzhi = DataTemplate<ChongZhiConfig>.GetAllData().Where(item => item.CashType == cashType).ToList();
        
        // Counting starts at the existing child count, so only missing rows are cloned. With 3
        // children and 5 entries, two clones are added; with 5 children and 3 entries, none are
        // added.
        for (int i = UIGrid_ItemGrid.transform.childCount; i < _listChongzhi.Count; i++)
        {
            UnityEngine.GameObject go = UnityEngine.Object.Instantiate(_preChongzhi) as UnityEngine.GameObject;
            go.transform.parent = UIGrid_ItemGrid.transform;
            go.transform.localPosition = UnityEngine.Vector3.zero;
            go.transform.localScale = UnityEngine.Vector3.one;
        }
        // Extra children are hidden instead of destroyed, so a longer list later can reuse them.
        for (int i = 0; i < UIGrid_ItemGrid.transform.childCount; i++)
        {
            UIStoreItem item = UIGrid_ItemGrid.transform.GetChild(i).GetComponent<UIStoreItem>();
            item.SetActiveByNGUITools(i < _listChongzhi.Count);
            if (i < _listChongzhi.Count)
            {
                item.InitChongZhiItem(_listChongzhi[i], BtnChongzhiClick);
            }
        }
        // Asks the grid to lay out again after children were added, shown or hidden.
        UIGrid_ItemGrid.repositionNow = true;
    }

    //选择充值
    void BtnChongzhiClick(UIStoreItem config)
    {
        _currentChongzhi = config.ChongZhiItem;
        // For chongzhilei 1, a ShengyuYuekaCishu above 38 shows tip 7100014, 8 to 38 shows tip
        // 7020006, and 7 or less asks for confirmation. For example, 10 gives tip 7020006.
        if (_currentChongzhi.chongzhilei == 1)
        {
            var current = PawnManager.MainPlayer.UserInfo2.ShengyuYuekaCishu;
            if (current > 38)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(7100014));
            }
            else if (current > 7)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(7020006));
            }
            else
            {
                SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000047) + NameManager.FindNameById(7020001) + "?", NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), BtnChongzhiConfirmClick);
            }
        }
        //月卡的情况
        else if (_currentChongzhi.chongzhilei == 2)
        {
            var current = PawnManager.MainPlayer.UserInfo2.ShengyuYuekaCishu;
            // For chongzhilei 2, 38 or more shows tip 7100014. A value of 1 to 37 confirms with
            // text 7100015, and 0 or less confirms with text 7100012. For example, 0 takes the
            // 7100012 prompt.
            if (current <= 37)
            {
                if (current > 0)
                {
                    SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(7100015), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), BtnChongzhiConfirmClick);
                }
                else
                {
                    SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000047) + NameManager.FindNameById(7100012) + "?", NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), BtnChongzhiConfirmClick);

                }
            }
            else
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(7100014));
            }
        }
        else
        {
            // Any other chongzhilei builds its prompt from text 10000047, the entry's gold amount
            // and text 10000049.
            SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000047) + _currentChongzhi.gold + NameManager.FindNameById(10000049) + "?", NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), BtnChongzhiConfirmClick);
        }
    }



    //成长基金
    void UIButton_BtnGrowUp_Clicked(UnityEngine.GameObject go)
    {
        SUIPanelMobile.EnableHidePanel = this;
        // Tells the activity panel which page to open and which panel to reshow when it closes,
        // set before it is shown.
        SUIHuoDongPanel.CurShowType = HuodongType.ChengZhangJiJin;
        SUIHuoDongPanel.CloseNeedShowPanel = this;
        SUIManager.Instance.ShowUIPanel(typeof(SUIHuoDongPanel));
    }



    //----------------组件----------------

    /// <summary>
    /// 自动生成获取组件代码
    /// </summary>
    void TyGetComponents()
    {
        // Each lookup uses a fixed child path under this panel, so moving or renaming a node in
        // the prefab must be matched here.
        UIToggle_toggleLianHua = this.GetComponentInChilds<UIToggle>("BG/Buttons/BtnChongZhi");
        UIButton_BtnClose = this.GetComponentInChilds<UIButton>("BG/Buttons/BtnClose");
        UIToggle_togglesXiangQian = this.GetComponentInChilds<UIToggle>("BG/Buttons/BtnDaoJu");
        UIToggle_toggleJinHua = this.GetComponentInChilds<UIToggle>("BG/Buttons/BtnReMai");
        UIButton_BtnTeQuan = this.GetComponentInChilds<UIButton>("BG/ChongZhi/bg1/BtnTeQuan");
        UILabel_VIP1 = this.GetComponentInChilds<UILabel>("BG/ChongZhi/bg1/VIP1");
        UILabel_VIP2 = this.GetComponentInChilds<UILabel>("BG/ChongZhi/bg1/VIP2");
        UILabel_NeedYuanBao = this.GetComponentInChilds<UILabel>("BG/ChongZhi/bg1/YuanBao/Number");
        UIButton_BtnGrowUp = this.GetComponentInChilds<UIButton>("BG/ChongZhi/bg1/BtnGrowUp");
        UIScrollView_ScrollView2 = this.GetComponentInChilds<UIScrollView>("BG/ChongZhi/Scroll View2");
        UIGrid_ItemGrid = this.GetComponentInChilds<UIGrid>("BG/ChongZhi/Scroll View2/ItemGrid");

    }

    /// <summary>
    /// 自动生成释放组件代码
    /// </summary>
    void OnDestroyComponents()
    {
        // Clears the same fields that TyGetComponents assigns.
        UIToggle_toggleLianHua = null;
        UIButton_BtnClose = null;
        UIToggle_togglesXiangQian = null;
        UIToggle_toggleJinHua = null;
        UIButton_BtnTeQuan = null;
        UILabel_VIP1 = null;
        UILabel_VIP2 = null;
        UILabel_NeedYuanBao = null;
        UIButton_BtnGrowUp = null;
        UIScrollView_ScrollView2 = null;
        UIGrid_ItemGrid = null;
    }

}
