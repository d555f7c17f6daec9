/*
 * Shows a merchant panel for one ShopType at a time: the header shows the shop title and its
 * currency, and a grid lists one item widget per ShangdianConfig row for that shop. Awake looks up
 * the child components, subscribes to game events, loads the item prefab and draws the header and
 * item list. If the bag holds items listed in ItemAutoSellConfig, it also offers to sell them all.
 * The left and right buttons change the static ShowShangrenType and rebuild both parts. The
 * refresh button checks the VIP refresh allowance and the yuanbao cost before asking the server to
 * reroll, and a Shangren_Refresh event rebuilds the list. Static helpers let the newbie guide
 * reach the open instance.
 */
using ixtador;
using Ty;
using UnityEngine;
using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using TyGame;
[PanelAttribute("UIShangren")]

public  class SUIShangrenPanel :SUIPanelMobile
{
    //商店类型
    public static ShopType ShowShangrenType = ShopType.Heishi;
    //是否打开上一个窗体
    public static SUIPanelMobile NeedCloseShowPanel = null;
    /// <summary>
    /// Enum values ordered by underlying value; GetNextEnableShop indexes into this array to step
    /// between shops.
    /// </summary>
    public static Array ListShopType = Enum.GetValues(typeof(ShopType));
    //初始化参数
    GameObject _prefabShangrenItem;                                 //上人item预设

    /// <summary>
    /// Replaced on every InitData call; a null result from ShangrenManager becomes an empty list,
    /// so later code can read Count safely.
    /// </summary>
    private List<ShangdianConfig> _listShangdianConfig = new List<ShangdianConfig>();                       //上人信息列表，原始数据

    List<ItemAutoSellConfig> _listsellitem = new List<ItemAutoSellConfig>();    //自动贩卖物品
    /// <summary>
    /// Holds only the widgets that are visible for the current shop; the guide helpers search this
    /// list.
    /// </summary>
    List<SUIShangrenItemWidget> _listWidget = new List<SUIShangrenItemWidget>();

    /// <summary>
    /// Filled by CheckCanSellItem and read later by SellAll when the player confirms, so both act
    /// on the same snapshot of the bag.
    /// </summary>
    List<Item> _SellItemlist = null;                                           //本次出售的装备列表
    /// <summary>
    /// Yuanbao price of the next refresh, computed on every refresh click from the RefreshCost row
    /// for the coming refresh count.
    /// </summary>
    private int _refreshCostYuanbao = 0;
    private DateTime _nextRefreshTime;
    /// <summary>
    /// Starting scroll position and clip offset, captured once in Awake so that InitData can scroll
    /// back to the top each time the shop changes.
    /// </summary>
    Vector3      _vcScrollPosStart;
    Vector2      _vcScrollOffsetStart;

    UIButton UIButton_btnClose;
    UIButton UIButton_trItemBuy;
    UIButton UIButton_btnShuaxin;
    UILabel UILabel_lblCountDown;
    UILabel UILabel_lblShuaxinDesc;
    UILabel UILabel_lblHuobiNum;
    UISprite UISprite_spriteHuobi;
    UILabel UILabel_lblTitle;
    UIScrollView UIScrollView_scrollItem;
    UIGrid UIGrid_gridItem;
    UIButton UIButton_BtnRight;
    UIButton UIButton_BtnLeft;

    /// <summary>
    /// Set by whoever opens the panel; when true, Awake raises this panel and its scroll view to
    /// depths 11 and 12, and OnDestroy puts the saved depths back.
    /// </summary>
    public static bool UpdatePanelDepth = false;
    private static UIPanel ThisPanel = null;
    private static UIPanel ScrollViewPanel = null;
    private static int ThisPanelDepth = 0;
    private static int ScrollViewPanelDepth = 0;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy; the static GameLogicHelp methods return early while
    /// it is null.
    /// </summary>
    public static  SUIShangrenPanel Instance{get;private set;}
    
    protected override void Awake()
    {
        base.Awake();

        Instance = this;
        // Must run first, because every later step in Awake uses the component fields it fills.
        TyGetComponents();

        if (UpdatePanelDepth)
        {
            // The original depths are kept in static fields so that OnDestroy can restore them on
            // the same UIPanel objects.
            ThisPanel = transform.GetComponent<UIPanel>();
            ScrollViewPanel = this.GetComponentInChilds<UIPanel>("BG/Shangren/Scroll View1");
            ThisPanelDepth = ThisPanel.depth;
            ScrollViewPanelDepth = ScrollViewPanel.depth;
            ThisPanel.depth = 11;
            ScrollViewPanel.depth = 12;
        }

        // Each Subscribe here has a matching UnSubscribe in OnDestroy. Shangren_Refresh reaches
        // both HandleShangrenRefresh, which rebuilds the items, and RefreshUI, which redraws the
        // header.
        EventManager.Subscribe(SCEvent.Shangren_Refresh, HandleShangrenRefresh);
        EventManager.Subscribe(SCEvent.User_HuoBiChange, RefreshUI);
        EventManager.Subscribe(SCEvent.User_YuanBao, RefreshUI);
        EventManager.Subscribe(SCEvent.Shangren_Refresh, RefreshUI);
        EventManager.Subscribe(SCEvent.User_Gongxian, RefreshUI);
        EventManager.Subscribe(SCEvent.User_YuanBao, RefreshUI);
        // Loaded once; InitData instantiates it only when the grid has fewer children than config
        // rows.
        _prefabShangrenItem = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_ShangrenItem", false, typeof(GameObject)) as GameObject;

        //组件事件监听绑定
        UIButton_btnClose.Clicked += new UIEventListener.VoidDelegate(UIButton_btnClose_Clicked);
        UIButton_btnShuaxin.Clicked += new UIEventListener.VoidDelegate(UIButton_btnShuaxin_Clicked);
        UIButton_BtnLeft.Clicked += UIButton_BtnLeft_Clicked;
        UIButton_BtnRight.Clicked += UIButton_BtnRight_Clicked;

        _vcScrollPosStart = UIScrollView_scrollItem.transform.localPosition;
        _vcScrollOffsetStart = UIScrollView_scrollItem.GetComponent<UIPanel>().clipOffset;
        // Snapshot of the auto-sell table; IsHaveSellItem matches bag items against it by ID.
        _listsellitem = DataTemplate<ItemAutoSellConfig>.GetAllData().ToList();

        // Draws the header for the current ShowShangrenType before InitData builds the items and
        // countdown for the same shop.
        RefreshUI(null);

        //初始化数据
        InitData();

       // The sell prompt is skipped entirely while GameLogic.IsDoingXinshouZhiyin is true.
       if (!GameLogic.IsDoingXinshouZhiyin)
        {
            CheckCanSellItem();
        }
    }
    /// <summary>
    /// 判断背包里是否有可以贩卖的装备，如果有弹出提示框
    /// </summary>
    private void CheckCanSellItem()
    {
        // Total copper price of every matched stack, shown in the prompt.
        int count = 0;
        string message;
        StringBuilder name = new StringBuilder();
        if (PawnManager.MainPlayer.ItemManager.m_DicItems != null && _listsellitem != null)
        {
            // Keeps every bag item whose TemplateID appears as an ID in _listsellitem.
            _SellItemlist = (from item in PawnManager.MainPlayer.ItemManager.m_DicItems.Values
                             where IsHaveSellItem(_listsellitem, item)
                             select item).ToList();
            if (_SellItemlist != null && _SellItemlist.Count > 0)
            {
                for (int m = 0; m < _SellItemlist.Count; m++)
                {
                    // The last entry gets no trailing comma, giving text like "A*2,B*1".
                    if (m == _SellItemlist.Count - 1)
                    {
                        name.Append(SUITool.GetItemName(_SellItemlist[m]) + "*" + _SellItemlist[m].Count);
                    }
                    else
                    {
                        name.Append(SUITool.GetItemName(_SellItemlist[m]) + "*" + _SellItemlist[m].Count + ",");
                    }
                    // Each stack adds count times unit price; for example, 3 items at 10 and 1
                    // item at 5 give 35.
                    count += _SellItemlist[m].Count * _SellItemlist[m].ItemAttributeConfig.shoujiatongqian01;
                }
                string descriptionName = NameManager.FindNameById(100001044);
                string sellnamePrice = NameManager.FindNameById(100001045) + ":" + NameManager.FindNameById(8102) + "*" + count;
                message = descriptionName + "\n" + name.ToString() + "\n" + sellnamePrice;
                // Confirming calls SellAll; cancelling passes null, so nothing happens.
                SUIMessageBox.ShowMessageBoxOKCancel(message, NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), SellAll, null);
            }
        }
    }
    /// <summary>
    /// 确定出售所有
    /// </summary>
    private void SellAll()
    {
        // Sends one SellItem_C2S per stack with its full count. The list comes from the last
        // CheckCanSellItem call and is not queried again.
        if (_SellItemlist != null && _SellItemlist.Count > 0)
        {
            foreach (var m in _SellItemlist)
            {
                SellItem_C2S.Send(m.GUID, m.Count);
            }
        }

        //播放出售音效
        UIMusicManager.PlaySound(SUIMusicDef.Tongqian);
    }
    void  UIButton_BtnRight_Clicked(GameObject go)
    {
        // The current enum value is passed as Index; GetNextEnableShop writes the new shop into
        // ShowShangrenType.
        int Index = (int)ShowShangrenType;
        GetNextEnableShop(Index,true);
        RefreshUI(null);
        InitData();
    }

    /// <summary>
    /// Index is the current enum value but is used as an array position. Going forward reads
    /// element Index, or element 0 once Index reaches the array length. Going back reads element
    /// Index - 2 while Index is above the first enum value, and the last element otherwise. For
    /// example, with values 1 to 7 and current 3, forward gives position 3 (value 4) and back gives
    /// position 1 (value 2).
    /// </summary>
    static void GetNextEnableShop(int Index,bool plus =true)
    {
       
        if (plus)
        {
            if (Index < ListShopType.Length)
            {
                ShowShangrenType = (ShopType)ListShopType.GetValue(Index);
            }
            else
            {
                ShowShangrenType = (ShopType)ListShopType.GetValue(0);
            }
        }
        else
        {
            if (Index > (int)ListShopType.GetValue(0))
            {
                ShowShangrenType = (ShopType)ListShopType.GetValue(Index - 2);
            }
            else
            {
                ShowShangrenType = (ShopType)ListShopType.GetValue(ListShopType.Length - 1);
            }
                
        }
        // While this check holds, the chosen shop is skipped and the search recurses in the same
        // direction. The check does not depend on the shop just chosen, so the search stops after
        // one full round of shops.
        if (SUIManager.GetShangRenLevel() > PawnManager.MainPlayer.Juewei.ID && _skippedShopCount < ListShopType.Length)
        {
            // The counter caps the recursion at ListShopType.Length extra steps.
            _skippedShopCount++;
            Index = (int)ShowShangrenType;
            GetNextEnableShop(Index,plus);
        }
        // Reset at every return so the next button click starts counting from zero.
        _skippedShopCount = 0;
    }

    //本次查找已跳过的商店数
    private static int _skippedShopCount = 0;

    void UIButton_BtnLeft_Clicked(GameObject go)
    {
        int Index = (int)ShowShangrenType;
        GetNextEnableShop(Index,false);
        RefreshUI(null);
        InitData();
    }

    protected override void Start()
    {
        base.Start();

        // The guide scroll runs only during the guide, for the Shangcheng shop, and while the
        // HeishiShangren guide group is still undone.
        if (GameLogic.IsDoingXinshouZhiyin && ShowShangrenType == ShopType.Shangcheng && GameLogic.IsNoobGuideUndone(NoobGuideGroup.HeishiShangren))
        {
            //广播显示新手界面
            GameLogicHelpShowPantao();
        }
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void OnDestroy()
    {
        // Puts back the depths saved in Awake, then clears the flag so that later openings leave
        // depths alone unless a caller sets it again.
        if (UpdatePanelDepth)
        {
            ThisPanel.depth = ThisPanelDepth;
            ScrollViewPanel.depth = ScrollViewPanelDepth;
            UpdatePanelDepth = false;
        }
        // Removes the same handlers that Awake added.
        UIButton_btnClose.Clicked -= new UIEventListener.VoidDelegate(UIButton_btnClose_Clicked);
        UIButton_btnShuaxin.Clicked -= new UIEventListener.VoidDelegate(UIButton_btnShuaxin_Clicked);
        UIButton_BtnLeft.Clicked -= UIButton_BtnLeft_Clicked;
        UIButton_BtnRight.Clicked -= UIButton_BtnRight_Clicked;

        EventManager.UnSubscribe(SCEvent.Shangren_Refresh, HandleShangrenRefresh);
        EventManager.UnSubscribe(SCEvent.User_HuoBiChange, RefreshUI);
        EventManager.UnSubscribe(SCEvent.User_YuanBao, RefreshUI);
        EventManager.UnSubscribe(SCEvent.Shangren_Refresh, RefreshUI);
        EventManager.UnSubscribe(SCEvent.User_Gongxian, RefreshUI);
        EventManager.UnSubscribe(SCEvent.User_YuanBao, RefreshUI);

        _prefabShangrenItem = null;

        // Cleared before base.OnDestroy, so the static guide helpers stop at their null check.
        Instance = null;
        base.OnDestroy();
    }

    /// <summary>
    /// 刷新UI
    /// </summary>
    private void RefreshUI(object[] args)
    {
        // YuanBao is kept as the icon type for Heishi, Shangcheng and any unlisted shop.
        MoneyType huobiType = MoneyType.YuanBao;
        switch (ShowShangrenType)
        {
            case ShopType.Heishi:
                UILabel_lblTitle.text = NameManager.FindNameById(10000205);
                // Each time the Heishi header is drawn, this also marks the Shangchang6Group guide
                // as done.
                GameLogic.UserSelfDoneNoobGuide(NoobGuideGroup.Shangchang6Group);
                UISprite_spriteHuobi.SetActiveByNGUITools(false);
                UILabel_lblHuobiNum.SetActiveByNGUITools(false);
                break;
            case ShopType.Rongyu:
                UILabel_lblTitle.text = NameManager.FindNameById(1998);
                huobiType = MoneyType.Rongyu;
                UILabel_lblHuobiNum.text = PawnManager.MainPlayer.RongYu.Count.ToString();
                UISprite_spriteHuobi.SetActiveByNGUITools(true);
                UILabel_lblHuobiNum.SetActiveByNGUITools(true);
                break;
            case ShopType.Zizhong:
                UILabel_lblTitle.text = NameManager.FindNameById(10000206);
                huobiType = MoneyType.ZiZhong;
                UILabel_lblHuobiNum.text = PawnManager.MainPlayer.ZiZhong.Count.ToString();
                UISprite_spriteHuobi.SetActiveByNGUITools(true);
                UILabel_lblHuobiNum.SetActiveByNGUITools(true);
                break;
            case ShopType.Gongxian:
                UILabel_lblTitle.text = NameManager.FindNameById(70015);
                UILabel_lblHuobiNum.text = PawnManager.MainPlayer.GongXian.Count.ToString();
                huobiType = MoneyType.GongXian;
                UISprite_spriteHuobi.SetActiveByNGUITools(true);
                UILabel_lblHuobiNum.SetActiveByNGUITools(true);
                break;
            case ShopType.Shangcheng:
                UILabel_lblTitle.text = NameManager.FindNameById(100000345);
                UISprite_spriteHuobi.SetActiveByNGUITools(false);
                UILabel_lblHuobiNum.SetActiveByNGUITools(false);
                break;
            case ShopType.ShiLian:
                UILabel_lblTitle.text = NameManager.FindNameById(1995);
                UILabel_lblHuobiNum.text = PawnManager.MainPlayer.GongXun.Count.ToString();
                huobiType = MoneyType.GongXun;
                UISprite_spriteHuobi.SetActiveByNGUITools(true);
                UILabel_lblHuobiNum.SetActiveByNGUITools(true);
                break;
            case ShopType.ShengWang:
                UILabel_lblTitle.text = NameManager.FindNameById(1994);
                UILabel_lblHuobiNum.text = PawnManager.MainPlayer.ShengWang.Count.ToString();
                huobiType = MoneyType.ShengWang;
                UISprite_spriteHuobi.SetActiveByNGUITools(true);
                UILabel_lblHuobiNum.SetActiveByNGUITools(true);
                break;
            // An unlisted shop only clears the title; the currency sprite and label keep whatever
            // visibility they had.
            default:
                UILabel_lblTitle.text = string.Empty;
                break;
        }

        //刷新显示时间倒数
        UILabel_lblShuaxinDesc.SetActiveByNGUITools(false);

        // The icon name is set even when the sprite is hidden, so it is already right if a later
        // shop shows it.
        UISprite_spriteHuobi.spriteName = SUITool.GetMoneyIconName(huobiType);
    }

    #region private method
    /// <summary>
    /// 根据配置表初始化信息
    /// </summary>
    private void InitData()
    {
        int countDownHour = 0;

        // Emptied before refilling, so the list holds only the widgets for the current shop.
        _listWidget.Clear();

        // Moves the scroll view back to the position captured in Awake, so a new shop opens
        // scrolled to its start.
        UIScrollView_scrollItem.transform.localPosition = _vcScrollPosStart;
        UIScrollView_scrollItem.GetComponent<UIPanel>().clipOffset = _vcScrollOffsetStart;

        //计算出下一次刷新的时间
        _nextRefreshTime = GetNextRefreshDateTime(out countDownHour);

        //初始化倒计时状态
        UILabel_lblCountDown.text = NameManager.FindNameById(10000207) + countDownHour + NameManager.FindNameById(10000208);

        _listShangdianConfig = ShangrenManager.GetShangdianConfig(ShowShangrenType);

        if (_listShangdianConfig == null)
        {
            _listShangdianConfig = new List<ShangdianConfig>();
        }

        //如果UIGrid中子物体小于配置的个数则创建多余的item
        for (int i = UIGrid_gridItem.transform.childCount; i < _listShangdianConfig.Count; i++)
        {
            GameObject obj = Instantiate(_prefabShangrenItem) as GameObject;
            obj.transform.parent = UIGrid_gridItem.transform;
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale = Vector3.one;
        }

        // Children beyond the row count are hidden, not destroyed. With 7 children and 5 rows,
        // children 5 and 6 are hidden and stay in the grid for later shops.
        for (int j = 0; j < UIGrid_gridItem.transform.childCount; j++)
        {
            SUIShangrenItemWidget itemWidget = UIGrid_gridItem.transform.GetChild(j).GetComponent<SUIShangrenItemWidget>();
            itemWidget.SetActiveByNGUITools(j < _listShangdianConfig.Count );
            if (j < _listShangdianConfig.Count)
            {
                itemWidget.InitShangrenItemWidget(ShowShangrenType, _listShangdianConfig[j]);
                _listWidget.Add(itemWidget);
            }
        }

        //要还原scrollview偏移
        UIGrid_gridItem.repositionNow = true;
    }
    #endregion
    //计算下次刷新的时间
    DateTime GetNextRefreshDateTime(out int nextHour)
    {
        int temp = (int)ShowShangrenType;
        // Refresh hours for this shop, highest first. At least one row must exist, since First and
        // Last throw on an empty list.
        var listRefreshTime =  DataTemplate<RefreshTime>.GetAllData().Where(item => item.ShangchengID == temp).OrderByDescending(item => item.ShuaXinShiJian).ToList();
        // At or past the latest hour, the next refresh is the earliest hour tomorrow; for hours
        // 18, 12 and 6 at 20:00, that is 06:00 the next day.
        if (ServerTime.CurentServerTime.Hour >= listRefreshTime.First().ShuaXinShiJian && ServerTime.CurentServerTime.Hour < 24)
        {
            nextHour = listRefreshTime.Last().ShuaXinShiJian;
            return new DateTime(ServerTime.CurentServerTime.Year, ServerTime.CurentServerTime.Month, ServerTime.CurentServerTime.Day,listRefreshTime.Last().ShuaXinShiJian, 0, 0).AddDays(1);
        }
        
        // Finds the first listed hour at or below the current hour and returns the hour just
        // before it in the list. At 14:00, i = 1 matches 12, so the result is 18:00 today.
        for(int i = 1;i < listRefreshTime.Count;i++)
        {
            if (ServerTime.CurentServerTime.Hour >= listRefreshTime[i].ShuaXinShiJian)
            {
                nextHour = listRefreshTime[i-1].ShuaXinShiJian;
                return new DateTime(ServerTime.CurentServerTime.Year, ServerTime.CurentServerTime.Month, ServerTime.CurentServerTime.Day, listRefreshTime[i - 1].ShuaXinShiJian,0, 0);
            }
        }
        // Reached when the current hour is before every listed hour; at 03:00 the result is 06:00
        // today.
        nextHour = listRefreshTime.Last().ShuaXinShiJian;
        return new DateTime(ServerTime.CurentServerTime.Year, ServerTime.CurentServerTime.Month, ServerTime.CurentServerTime.Day, listRefreshTime.Last().ShuaXinShiJian, 0, 0);
    }

    //刷新按钮点击事件
    void UIButton_btnShuaxin_Clicked(GameObject go)
    {
        //整理需要参数信息
        var vip = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP);
        //获取今天刷新的次数
        int resetConunt = ShangrenManager.GetShopResetCount(ShowShangrenType);
        //下次刷新消耗
        _refreshCostYuanbao = DataTemplate<RefreshCost>.GetData(3, resetConunt + 1).YuanbaoCost;
        // Stays 0 for any shop type not listed below, which leads to the no-refreshes-left dialog.
        int CanResetCounts = 0;
        switch (ShowShangrenType)
        {
            case ShopType.Heishi:
                // Refreshes left are the VIP allowance minus refreshes already used today; an
                // allowance of 5 with 2 used leaves 3.
                CanResetCounts = vip.HeishiShangrenCishu - resetConunt;
                break;
            case ShopType.Rongyu:
                CanResetCounts = vip.RongyuShangrenCishu - resetConunt;
                break;
            case ShopType.Zizhong:
                CanResetCounts = vip.ZizhognShangrenCishu - resetConunt;
                break;
            case ShopType.Gongxian:
                CanResetCounts = vip.GonghuiShangrenCishu - resetConunt;
                break;
            case ShopType.Shangcheng:
                CanResetCounts = vip.ShangchengCishu - resetConunt;
                break;
            case ShopType.ShiLian:
                CanResetCounts = vip.ShilianShangrenCishu - resetConunt;
                break;
            case ShopType.ShengWang:
                CanResetCounts = vip.ShengwangShangrenCishu - resetConunt;
                break;
        }
        // With none left, the dialog's two callbacks are ShowFailedRefresh and ShowVip.
        if (CanResetCounts <= 0)
        {
            SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000209) + resetConunt + NameManager.FindNameById(10000210) + NameManager.FindNameById(10000211) + CanResetCounts + NameManager.FindNameById(10000210),
                                                                                                 NameManager.FindNameById(10000052), NameManager.FindNameById(10000212), ShowFailedRefresh, ShowVip);
        }
        else
        {
            //元宝是否充足
            if (PawnManager.MainPlayer.YuanBao.Count >= _refreshCostYuanbao)
            {
                //是否弹出刷新提示
                SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000213) + _refreshCostYuanbao.ToString() + NameManager.FindNameById(10000214) + resetConunt.ToString() + NameManager.FindNameById(10000210) +
                                                     NameManager.FindNameById(10000211) + CanResetCounts + NameManager.FindNameById(10000210), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), RefreshShangrenItems, null);
            }
            else
            {
                //弹出元宝不足对话框
                SUIMessageBox.ShowYuanBaoOKCancel();
            }
        }
    }

    void ShowFailedRefresh()
    {
        SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(11000010), SUIAnchorType.Center,null);
    }
    void ShowVip()
    {
        //打开VIP界面
        SUIPanelMobile.EnableClosePanel = this;
        SUIManager.Instance.ShowUIPanel(typeof(SUIVipPanel));
    }

    void RefreshShangrenItems()
    {
        // Only sends the request; the list is rebuilt when the Shangren_Refresh event reaches
        // HandleShangrenRefresh.
        RefreshXianliangShop_C2S.Send(ShowShangrenType);
    }

    void HandleShangrenRefresh(object[] args)
    {
        InitData();
    }

    //关闭按钮点击事件
    void UIButton_btnClose_Clicked(GameObject go)
    {
        // Shows the panel that was registered when this one opened, then clears the reference so
        // it is not shown twice.
        if (NeedCloseShowPanel != null)
        {
            NeedCloseShowPanel.ShowPanel();
            NeedCloseShowPanel = null;
        }
        // Opens SUIDianJiangTaiPanel whenever a jump-back type is set, before this panel closes.
        if (GameLogic.TiaoZhuan_Type != TiaozhuanBackPanel.Null)
        {
            //打开点将台界面
            SUIManager.Instance.ShowUIPanel(typeof(SUIDianJiangTaiPanel));
        }
        ClosePanel();
    }

    /// <summary>
    /// 滚动显示蟠桃 新手引导接口
    /// </summary>
    public static void GameLogicHelpShowPantao()
    {
        // Every guide helper does nothing while no panel instance exists.
        if (Instance == null)
        {
            return;
        }
        List<SUIShangrenItemWidget> list = Instance._listWidget;
        // Takes the first visible widget whose drop config has DiaoLaDaoJuIDHao 32008; if there is
        // none, nothing scrolls.
        SUIShangrenItemWidget widget = list.Where(item => item._itemDropConfig != null && item._itemDropConfig.DiaoLaDaoJuIDHao == 32008).FirstOrDefault();
        if (widget != null)
        {
            SUITool.ScrollIntoChild(Instance.UIScrollView_scrollItem, Instance.UIGrid_gridItem, widget.transform);
        }
    }
    /// <summary>
    /// 点击要桃 新手引导接口
    /// </summary>
    public static void GameLogicHelpClickPantao()
    {
        if (Instance == null)
        {
            return;
        }
        List<SUIShangrenItemWidget> list = Instance._listWidget;
        // Same lookup as GameLogicHelpShowPantao; the click goes to the matching widget.
        SUIShangrenItemWidget widget = list.Where(item => item._itemDropConfig != null && item._itemDropConfig.DiaoLaDaoJuIDHao == 32008).FirstOrDefault();
        if (widget != null)
        {
            widget.GameLogicHelpClickPantao();
        }
    }
    public static void GameLogicHelpBuyPantao()
    {
        if (Instance == null)
        {
            return;
        }
        List<SUIShangrenItemWidget> list = Instance._listWidget;
        // Same lookup again; the matching widget runs its buy step.
        SUIShangrenItemWidget widget = list.Where(item => item._itemDropConfig != null && item._itemDropConfig.DiaoLaDaoJuIDHao == 32008).FirstOrDefault();
        if (widget != null)
        {
            widget.GameLogicHelpBuyPantao();
        }
    }

    /// <summary>
    /// 外部关闭窗口
    /// </summary>
    public static void GameLogicHelpClosePanel()
    {
        if (Instance == null)
        {
            return;
        }
        // Lets code outside the panel close it through the same ClosePanel used by the close
        // button.
        Instance.ClosePanel();
    }
    /// <summary>
    /// 判断是否有出售物品
    /// </summary>
    /// <param name="_list"></param>
    /// <param name="Sellitem"></param>
    /// <returns></returns>
    bool IsHaveSellItem(List<ItemAutoSellConfig> _list, Item Sellitem)
    {
        // True when any auto-sell config ID equals the item's TemplateID; the whole config list is
        // scanned for each bag item.
        return _list.Where(item => item.ID == Sellitem.TemplateID).Count() != 0; 
    }

    void TyGetComponents()
    {
        // The paths must match the prefab hierarchy, since Awake uses these fields right after
        // this call.
        UIButton_btnClose = this.GetComponentInChilds<UIButton>("BG/Buttons/BtnClose");
        UIButton_trItemBuy = this.GetComponentInChilds<UIButton>("BG/ItemBuy");
        UIButton_btnShuaxin = this.GetComponentInChilds<UIButton>("BG/Shangren/bg1/BtnShuaXin");
        UILabel_lblCountDown = this.GetComponentInChilds<UILabel>("BG/Shangren/bg1/CountDown");
        UILabel_lblShuaxinDesc = this.GetComponentInChilds<UILabel>("BG/Shangren/bg1/CountDown/1");
        UILabel_lblHuobiNum = this.GetComponentInChilds<UILabel>("BG/Shangren/bg1/CountDown/2/Label");
        UISprite_spriteHuobi = this.GetComponentInChilds<UISprite>("BG/Shangren/bg1/CountDown/2/Sprite");
        UILabel_lblTitle = this.GetComponentInChilds<UILabel>("BG/Shangren/Label");
        UIScrollView_scrollItem = this.GetComponentInChilds<UIScrollView>("BG/Shangren/Scroll View1");
        UIGrid_gridItem = this.GetComponentInChilds<UIGrid>("BG/Shangren/Scroll View1/ItemGrid");
        UIButton_BtnRight = this.GetComponentInChilds<UIButton>("BG/BtnRight");
        UIButton_BtnLeft = this.GetComponentInChilds<UIButton>("BG/BtnLeft");
    }

    void OnDestroyComponents()
    {
        UIButton_btnClose = null;
        UIButton_trItemBuy = null;
        UIButton_btnShuaxin = null;
        UILabel_lblCountDown = null;
        UILabel_lblShuaxinDesc = null;
        UILabel_lblHuobiNum = null;
        UISprite_spriteHuobi = null;
        UILabel_lblTitle = null;
        UIScrollView_scrollItem = null;
        UIGrid_gridItem = null;
        UIButton_BtnRight = null;
        UIButton_BtnLeft = null;
    }
}
