/*
 * Runs the lottery panel with three draw kinds: silver eggs paid in tongqian, gold eggs paid in
 * yuanbao, and a VIP-gated hunxia draw, each with single and ten-draw variants. Awake looks up the
 * NGUI components, reads costs and cooldowns from ChoujiangManager configs, pre-builds pools of
 * result widgets and subscribes to server messages. A button sets _currentChoujiangType, then
 * Kaiqi validates funds and sets the _isDoingChoujiang guard, and MakeSureKaiQi checks storage
 * slots and sends Choujiang_C2S. InitChoujiangItem_S2C fills pooled widgets, and
 * ReturnChoujiang_S2C lays out the grids, restarts cooldowns and starts the reveal. Update then
 * counts down the free-draw timers and reveals result widgets one at a time, pausing while
 * SUIHuodeWujiangPanel shows a general; static queues and lists are shared with that panel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Ty;
using System;
using System.Linq;
using ixtador;
using TyGame;

[PanelAttribute("UIChouJiang")]
public class SUIChouJiangPanel : SUIPanelMobile
{
    /// <summary>
    /// Sprite names put on the buy-again buttons by SetNextfreeTime: the tongqian one for silver
    /// draws, the yuanbao one for gold and hunxia draws.
    /// </summary>
    string _strZiyuanTongqian = "SC_tongqian01";
    string _strZiyuanYuanbao = "SC_yuanbao01";
    /// <summary>
    /// The starting value of 5 lasts only until Awake: it is first reduced by today's silver draw
    /// count, then SetNextfreeTime overwrites it with the Money config count minus that draw count.
    /// For example, 5 configs and 2 draws today give 3.
    /// </summary>
    int _tongqianRemainFreeTimes = 5;
    /// <summary>
    /// Seconds left until the next free draw, where 0 means a free draw is available now. Update
    /// counts these down and clamps them to exactly 0, because ValidateKaiqi and
    /// KaiqiYindanOneTimes test the silver value with == 0.
    /// </summary>
    double _tongqianNextfreeNeedSecond, _yuanbaoNextfreeNeedSecond;//下一次免费要等待的时间
    /// <summary>
    /// Cooldown lengths in seconds, taken from a config's ShiWen and truncated to int. The silver
    /// one depends on how many silver draws were made today, so it is refreshed in Awake and again
    /// when each result arrives.
    /// </summary>
    long _tongqianDistanceSecond, _yuanbaoDistanceSecond;//每次免费的时间差
    /// <summary>
    /// Prices read from HuoBiShuLiang of the first config of each type. They are shown on the
    /// labels and compared with the player's Money or YuanBao in ValidateKaiqi.
    /// </summary>
    int _tongqianTenTimes, _yuanbaoTenTimes;
    int _tongqianEverOneTimes, _yuanbaoEverOneTimes;//剩余免费次数
    int _hunxiaEverOneTimes, _hunxiaTenTimes;
    GameObject _preItemWidget;
    GameObject _preWujiangItemWidget;
    GameObject _prehunxiaTenItemWidget;
    /// <summary>
    /// Points at whichever pool the current draw uses: _listPutongItemWidgets,
    /// _listHunxiaItemWidgets or SUIChoujiangHunXiaTenItem.ListChouJiangItem.
    /// HandleInitChoujiangItemReceived picks the pool, and Update reveals its entries up to
    /// _currentIndexOfChoujiangReturn.
    /// </summary>
    List<SUIChoujiangItem> _listItemWidgets = new List<SUIChoujiangItem>();//用此列表循环展示当前抽奖结果
    private List<SUIChoujiangItem> _listPutongItemWidgets = new List<SUIChoujiangItem>();//一些普通抽奖用的列表
    private List<SUIChoujiangItem> _listHunxiaItemWidgets = new List<SUIChoujiangItem>();//祖传抽奖用的列表
    /// <summary>
    /// Ten row widgets for the hunxia ten-draw. HandleInitChoujiangItemReceived fills each row with
    /// one group of six items.
    /// </summary>
    List<SUIChoujiangHunXiaTenItem> _listHunxiaTenItemWidgets = new List<SUIChoujiangHunXiaTenItem>();//普通魂匣和祖传抽奖奖励区域
    /// <summary>
    /// Initialized when the field is set up, so ChoujiangManager must already hold its configs when
    /// the panel is created. The list length is the daily number of free silver draws, and the
    /// entry at index MoneyChoujiangMumToday gives the cooldown before the next free draw.
    /// </summary>
    List<ItemRewardConfig> _listChoujiangConfigMoney = ChoujiangManager.GetChoujiangConfigList(ChoujiangType.Money);//免费银蛋用户的免费次数列表
    /// <summary>
    /// _distanceTime is the gap between two revealed items, and _preTime is the extra delay added
    /// when a result arrives. _tempTime counts down to the next reveal. After a normal reveal it
    /// rests at 0.4, so the next result waits 0.4 + 1.4 = 1.8 s before its first item and then 0.4
    /// s between items.
    /// </summary>
    float _distanceTime = 0.4F, _preTime = 1.4F, _tempTime = 0.4F;
    /// <summary>
    /// _hunxiaShowTime counts down to the next hunxia row. It starts at 2.4, so the first hunxia
    /// result after opening waits 2.4 + 1.4 = 3.8 s, and every later row waits 2.6 s. _scrollTime
    /// is the length of every position tween on the panel.
    /// </summary>
    float _hunxiaShowTime = 2.4F, _scrollTime = 0.3F;
    /// <summary>
    /// _currentIndexOfChoujiangReturn is both the number of filled result widgets and the upper
    /// bound of the reveal. _hunxiaTenTempId is the index of the ten-draw row that receives the
    /// next completed group of six items.
    /// </summary>
    int _currentIndexOfChoujiangReturn = 0, _hunxiaTenTempId=0;
    ChoujiangType _currentChoujiangType;
    System.TimeSpan _timeSpan;
    public static SUIChouJiangPanel Instance { get; private set; }
    bool _isSequenceDisplayItems = false;//是否正在顺序展示上一次抽奖结果
    /// <summary>
    /// _tempIndex is the next widget of _listItemWidgets to reveal, and _hunxiaTenIndex is the next
    /// hunxia row to show. HandleReturnChoujiangReceived resets both to 0.
    /// </summary>
    int _tempIndex = 0, _hunxiaTenIndex = 0;//临时下标，用来表示正在展示的物品
    /// <summary>
    /// How far the top and bottom halves of each egg section slide on the up and down buttons, for
    /// example the top half goes to y = 310 while the bottom returns to 0.
    /// </summary>
    int _height = 310;//上下框移动的高度偏移
    /// <summary>
    /// UIPanel of the hunxia scroll view. Update sets its clipOffset.y to the negated local y of
    /// the scroll view, so the clip window follows the scroll tween.
    /// </summary>
    UIPanel _SVplane;

    /// <summary>
    /// Snapshot of the player's pawn infos, taken in SetChoujiangStart before a request and cleared
    /// when ReturnChoujiang_S2C arrives.
    /// </summary>
    public static List<PawnInfoConfig> CashePawnInfoList = new List<PawnInfoConfig>();
    /// <summary>
    /// Re-entry guard. Kaiqi and HandleCheckOverDo set it, and HandleReturnChoujiangReceived clears
    /// it. MakeSureKaiQi also clears it when the slot check fails, since no reply will come to
    /// clear it.
    /// </summary>
    bool _isDoingChoujiang = false;

    //新祖传抽奖
    public static List<HunxiaWujiangHunposhi> HunxiaZhouPawnList = new List<HunxiaWujiangHunposhi>();//周日祖传物品
    public static List<HunxiaWujiangHunposhi> HunxiaRiPawnList = new List<HunxiaWujiangHunposhi>();//每日祖传物品
    /// <summary>
    /// Buffer that gathers ten-draw items until six are present, then is emptied. Because it is
    /// static, a group that is not yet complete carries over to the next InitChoujiangItem_S2C
    /// message.
    /// </summary>
    public static List<ChoujiangItem> HunxiaTenItemList = new List<ChoujiangItem>();//祖传抽十次的物品

    //每次返回的抽奖结果，存储在此
    public static Queue<Wujiang> QueueChoujiangWujiang = new Queue<Wujiang>();
    /// <summary>
    /// While true, the reveal in Update is paused. Update sets it just before opening
    /// SUIHuodeWujiangPanel for a widget that carries a general.
    /// </summary>
    public static bool IsNeedShowWujiang = false;//在返回抽奖结果时，先展示武将，点确认，再继续展示奖励

    protected override void Awake()
    {
        base.Awake();

        Instance = this;
        // Must run first, because every later line of Awake uses the component fields that it
        // fills.
        TyGetComponents();

        // Looked up once here, so Update and HunxiaTenTimes can move the clip offset without
        // searching for the component each time.
        _SVplane = UIScrollView_HunxiaScrollView.GetComponent<UIPanel>();

        UIButton_BtnClose.Clicked += _btnClose_Clicked;//关闭
        UIButton_BtnYindanUp.Clicked += _btnYindanUp_Clicked;//向上拉
        UIButton_BtnYindanDown.Clicked += _btnYindanDown_Clicked;//向下拉
        UIButton_BtnJindanUp.Clicked += _btnJindanUp_Clicked;//向上拉
        UIButton_BtnJindanDown.Clicked += _btnJindanDown_Clicked;//向下拉
        UIButton_BtnZhiZunUp.Clicked += UIButton_BtnZhiZunUp_Clicked;
        UIButton_BtnZhiZunDown.Clicked += UIButton_BtnZhiZunDown_Clicked;
        UIButton_BtnQueRen.Clicked += _btnQueren_Click;
        UIButton_Button.Clicked += UIButton_Button_Clicked;

        UIButton_BtnYindanKaiQi1.Clicked += KaiqiYindanOneTimes;
        UIButton_BtnYindanKaiQi10.Clicked += KaiqiYindanTenTimes;
        UIButton_BtnJindanKaiQi1.Clicked += KaiqiJindanOneTimes;
        UIButton_BtnJindanKaiQi10.Clicked += KaiqiJindanTenTimes;
        UIButton_BtnZhiZunKaiQi1.Clicked += UIButton_BtnZhiZunKaiQi1_Clicked;

        //新手引导期间，开启按钮由引导接管
        if (GameLogic.IsDoingXinshouZhiyin && GameLogic.CurNoobGroup == NoobGuideGroup.Choujiang)
        {
            UIButton_BtnYindanKaiQi1.Clicked -= KaiqiYindanOneTimes;
            UIButton_BtnYindanKaiQi10.Clicked -= KaiqiYindanTenTimes;
            UIButton_BtnJindanKaiQi1.Clicked -= KaiqiJindanOneTimes;
            UIButton_BtnJindanKaiQi10.Clicked -= KaiqiJindanTenTimes;
        }

        // Starts the opening animation; _btnClose_Clicked plays the matching
        // AssistGuiTweenScale.TweenEnd before closing.
        AssistGuiTweenScale.TweenBegin(this.gameObject);

        // Subscribed before any request can be sent, so the first result is not missed. OnDestroy
        // removes it.
        ReturnChoujiang_S2C.Received += HandleReturnChoujiangReceived;
        // Prefabs loaded from the "Pre_Fuben" bundle. They are cloned by the pool loops below and
        // by InitZhiZunDanShowWuJiang for the hunxia showcase.
        _preItemWidget = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_get", false, typeof(GameObject)) as GameObject;
        _preWujiangItemWidget = BundleManager.Instance.LoadResource("Pre_Fuben", "Pre_HunXiaWujiangItem", false, typeof(GameObject)) as GameObject;
        _prehunxiaTenItemWidget = BundleManager.Instance.LoadResource("Pre_Fuben", "Pre_ZhiZun", false, typeof(GameObject)) as GameObject;

        ItemRewardConfig yuanbaoconfig = ChoujiangManager.GetChoujiangConfigList(ChoujiangType.Yuanbao)[0];
        if (yuanbaoconfig != null)
        {
            // The gold-egg cooldown comes from the first Yuanbao config only. It does not depend
            // on how many gold draws were made today.
            _yuanbaoDistanceSecond = (int)yuanbaoconfig.ShiWen;
        }
        ItemRewardConfig tongqianconfig = null;

        // The config is used only when today's count lies in 1..Count-1. At 0 draws, or with every
        // free draw used, _tongqianDistanceSecond stays at 0, and SetNextfreeTime then finds any
        // positive elapsed time larger and reports the draw as free.
        if (PawnManager.MainPlayer.UserInfo2.MoneyChoujiangMumToday > 0 && PawnManager.MainPlayer.UserInfo2.MoneyChoujiangMumToday < _listChoujiangConfigMoney.Count)
        {
            tongqianconfig = _listChoujiangConfigMoney[PawnManager.MainPlayer.UserInfo2.MoneyChoujiangMumToday];
        }
        if (tongqianconfig != null)
        {
            _tongqianDistanceSecond = (int)tongqianconfig.ShiWen;
        }
        // First() reads the price from the first config of each type. These values are fixed for
        // the life of the panel.
        _tongqianTenTimes = ChoujiangManager.GetChoujiangConfigList(ChoujiangType.MoneyLianxu).First().HuoBiShuLiang;
        _yuanbaoTenTimes = ChoujiangManager.GetChoujiangConfigList(ChoujiangType.YuanbaoLianxu).First().HuoBiShuLiang;
        _tongqianEverOneTimes = ChoujiangManager.GetChoujiangConfigList(ChoujiangType.MoneyDanchou).First().HuoBiShuLiang;
        _yuanbaoEverOneTimes = ChoujiangManager.GetChoujiangConfigList(ChoujiangType.YuanbaoDanchou).First().HuoBiShuLiang;

        _hunxiaEverOneTimes = ChoujiangManager.GetChoujiangConfigList(ChoujiangType.HunxiaDanChou).First().HuoBiShuLiang;
        _hunxiaTenTimes = ChoujiangManager.GetChoujiangConfigList(ChoujiangType.HunxiaLianxu).First().HuoBiShuLiang;

        _tongqianRemainFreeTimes -= PawnManager.MainPlayer.UserInfo2.MoneyChoujiangMumToday;//银蛋免费剩余次数

        UILabel_YindanTongqianNum.text = _tongqianEverOneTimes.ToString();
        UILabel_JindanYuanbaoNum.text = _yuanbaoEverOneTimes.ToString();
        UILabel_TongqianOne.text = _tongqianEverOneTimes.ToString();
        UILabel_TongqianTen.text = _tongqianTenTimes.ToString();
        UILabel_YuanbaoOne.text = _yuanbaoEverOneTimes.ToString();
        UILabel_YuanbaoTen.text = _yuanbaoTenTimes.ToString();

        UILabel_ZhiZunYuanbaoOne.text = _hunxiaEverOneTimes.ToString();

        // Must follow the distance assignments above, because it turns them into remaining
        // seconds. It also binds the buy-again buttons and writes the description labels.
        SetNextfreeTime();//记录银蛋免费开启时间

        CheckCanOrOpenZhiZunDan();

        //初始化Grid中的
        for (int i = 0; i < 10; ++i)
        {
            SUIChoujiangItem preItem = (Instantiate(_preItemWidget) as GameObject).GetComponent<SUIChoujiangItem>();
            preItem.transform.parent = UIGrid_ItemGrid.transform;
            preItem.transform.localPosition = Vector3.zero;
            preItem.transform.localScale = Vector3.one;
            preItem.SetActiveByNGUITools(false);
            _listPutongItemWidgets.Add(preItem);
        }

        //初始化Grid中的
        for (int i = 0; i < 6; ++i)
        {
            SUIChoujiangItem preItem = (Instantiate(_preItemWidget) as GameObject).GetComponent<SUIChoujiangItem>();
            preItem.transform.parent = UIGrid_ZhiZunItemGrid.transform;
            preItem.transform.localPosition = Vector3.zero;
            preItem.transform.localScale = Vector3.one;
            preItem.SetActiveByNGUITools(false);
            _listHunxiaItemWidgets.Add(preItem);
        }

        //初始化十连抽奖的物品列表
        for (int i = 0; i < 10; ++i)
        {
            SUIChoujiangHunXiaTenItem preItem = (Instantiate(_prehunxiaTenItemWidget) as GameObject).GetComponent<SUIChoujiangHunXiaTenItem>();
            preItem.transform.parent = UIGrid_ItemGrid2.transform;
            preItem.transform.localPosition = Vector3.zero;
            preItem.transform.localScale = Vector3.one;
            preItem.SetActiveByNGUITools(false);
            _listHunxiaTenItemWidgets.Add(preItem);
        }
        //魂匣抽奖，初始化抽出来的双倍魂匣信息。通过这个最终决定，是否显示被魂匣
        InitChoujiangItem_S2C.Received += HandleInitChoujiangItemReceived;
        // The refresh event rebuilds the hunxia showcase through
        // HandleRefreshHunxiaShowWujiangItem. OnDestroy unsubscribes it.
        EventManager.Subscribe(SCEvent.HunXiaChoujiangItem_Refresh, HandleRefreshHunxiaShowWujiangItem);
    }
    protected override void Start()
    {
        base.Start();
        
    }
    /// <summary>
    /// Each frame does three separate jobs: it drives the silver-egg countdown display, drives the
    /// gold-egg countdown display, and advances the result reveal.
    /// </summary>
    protected override void Update()
    {
        base.Update();

        // The silver display has three states. With no free draws left it shows the price. During
        // a cooldown it shows the countdown. When the timer is 0 and free draws remain it shows
        // the free labels.
        if (_tongqianNextfreeNeedSecond <= 0)
        {
            if (_tongqianRemainFreeTimes == 0)//免费次数用光了
            {
                UILabel_YindanTip1.text = NameManager.FindNameById(10000054);
                UILabel_YindanTip2.text = NameManager.FindNameById(10000055);

                UILabel_YindanFreeUp.SetActiveByNGUITools(false);
                UnityEngine_Transform_YindanTongqianUp.SetActiveByNGUITools(true);
                UILabel_YindanCount.SetActiveByNGUITools(false);
                UILabel_YindanFreeDown.SetActiveByNGUITools(false);
                UnityEngine_Transform_YindanTongqianDown.SetActiveByNGUITools(true);
            }
            else
            {
                UILabel_YindanTip1.text = NameManager.FindNameById(10000054);
                // Shows free draws left over the daily total; for example, with 5 configs and 2
                // draws today it shows "3/5".
                UILabel_YindanTip2.text = (_listChoujiangConfigMoney.Count - PawnManager.MainPlayer.UserInfo2.MoneyChoujiangMumToday) + "/" + _listChoujiangConfigMoney.Count;

                UILabel_YindanFreeUp.SetActiveByNGUITools(true);
                UnityEngine_Transform_YindanTongqianUp.SetActiveByNGUITools(false);
                UILabel_YindanCount.SetActiveByNGUITools(false);
                UILabel_YindanFreeDown.SetActiveByNGUITools(true);
                UnityEngine_Transform_YindanTongqianDown.SetActiveByNGUITools(false);
            }
        }
        else
        {
            if(_tongqianRemainFreeTimes == 0)
            {
                UILabel_YindanTip1.text = NameManager.FindNameById(10000054);
                UILabel_YindanTip2.text = NameManager.FindNameById(10000055);

                UILabel_YindanFreeUp.SetActiveByNGUITools(false);
                UnityEngine_Transform_YindanTongqianUp.SetActiveByNGUITools(true);
                UILabel_YindanCount.SetActiveByNGUITools(false);
                UILabel_YindanFreeDown.SetActiveByNGUITools(false);
                UnityEngine_Transform_YindanTongqianDown.SetActiveByNGUITools(true);
            }
            else
            {
                // Counts down with NGUI's RealTime.deltaTime, which ignores Time.timeScale. The
                // reveal timers further down use Time.deltaTime instead.
                _tongqianNextfreeNeedSecond -= RealTime.deltaTime;
                if (_tongqianNextfreeNeedSecond > 0)
                {
                    // Turns the remaining seconds into a TimeSpan by adding them to tick 0 and
                    // subtracting tick 0 again; for example, 3725 seconds becomes 1:02:05 for
                    // SUITool.GetTimeString.
                    _timeSpan = new DateTime(0).AddSeconds(_tongqianNextfreeNeedSecond).Subtract(new DateTime(0));
                    UILabel_YindanTip1.text = SUITool.GetTimeString(_timeSpan);
                    UILabel_YindanTip2.text = NameManager.FindNameById(10000056);

                    UILabel_YindanFreeUp.SetActiveByNGUITools(false);
                    UnityEngine_Transform_YindanTongqianUp.SetActiveByNGUITools(true);
                    UILabel_YindanCount.text = UILabel_YindanTip1.text;
                    UILabel_YindanCount.SetActiveByNGUITools(true);
                    UILabel_YindanFreeDown.SetActiveByNGUITools(false);
                    UnityEngine_Transform_YindanTongqianDown.SetActiveByNGUITools(true);
                }
                else
                {
                    // Clamped to exactly 0, so the next frame takes the free branch and the == 0
                    // checks in ValidateKaiqi and KaiqiYindanOneTimes pass.
                    _tongqianNextfreeNeedSecond = 0;
                }
            }
        }

        // The gold egg has no daily limit in this code, so it has only two states: free when the
        // timer is 0, otherwise a countdown.
        if (_yuanbaoNextfreeNeedSecond <= 0)
        {
            UILabel_JindanTip1.text = string.Empty;
            UILabel_JindanTip2.text = string.Empty;

            UILabel_JindanFreeUp.SetActiveByNGUITools(true);
            UnityEngine_Transform_JindanYuanbaoUp.SetActiveByNGUITools(false);
            UILabel_JindanCount.SetActiveByNGUITools(false);
            UILabel_JindanFreeDown.SetActiveByNGUITools(true);
            UnityEngine_Transform_JindanYuanbaoDown.SetActiveByNGUITools(false);
        }
        else
        {
            _yuanbaoNextfreeNeedSecond -= RealTime.deltaTime;
            if (_yuanbaoNextfreeNeedSecond > 0)
            {
                _timeSpan = new DateTime(0).AddSeconds(_yuanbaoNextfreeNeedSecond).Subtract(new DateTime(0));
                UILabel_JindanTip1.text = SUITool.GetTimeString(_timeSpan);
                UILabel_JindanTip2.text = NameManager.FindNameById(10000056); ;

                UILabel_JindanFreeUp.SetActiveByNGUITools(false);
                UnityEngine_Transform_JindanYuanbaoUp.SetActiveByNGUITools(true);
                UILabel_JindanCount.text = UILabel_JindanTip1.text;
                UILabel_JindanCount.SetActiveByNGUITools(true);
                UILabel_JindanFreeDown.SetActiveByNGUITools(false);
                UnityEngine_Transform_JindanYuanbaoDown.SetActiveByNGUITools(true);
            }
            else
            {
                _yuanbaoNextfreeNeedSecond = 0;
            }
        }

        // The reveal runs only while a result is being shown, no general panel is pending, and
        // some filled widgets are still hidden.
        if (_isSequenceDisplayItems && !IsNeedShowWujiang && _tempIndex < _currentIndexOfChoujiangReturn)
        {
            _hunxiaShowTime -= Time.deltaTime;
            _tempTime -= Time.deltaTime;
            if (_tempTime < 0)
            {
                // If the widget carries a general, the general panel opens first and Update
                // returns without advancing _tempIndex. DoAfterShowHuodeWujiang clears the
                // widget's flag, so the same widget is revealed on a later frame while _tempTime
                // is still below zero.
                if (_listItemWidgets[_tempIndex].IsNeedShowWujiang && SUIHuodeWujiangPanel.CheckIsWujiangToshow())
                {
                    IsNeedShowWujiang = true;
                    SUIHuodeWujiangPanel.ActionQueren = DoAfterShowHuodeWujiang;
                    SUIHuodeWujiangPanel.ShowHuodeWujiangPanel();
                    return;
                }
                _tempTime = _distanceTime;
                _listItemWidgets[_tempIndex].Active(true);
                // Repositions the item's own parent grid, which for hunxia ten-draw items is
                // inside a row, and then both top-level grids, so the new item takes its place in
                // the layout.
                _listItemWidgets[_tempIndex].transform.parent.GetComponent<UIGrid>().Reposition();
                UIGrid_ItemGrid.Reposition();
                UIGrid_ZhiZunItemGrid.Reposition();
                _tempIndex++;
                // Once the last widget is shown, the particles stop and the confirm and buy-again
                // controls return. A hunxia ten-draw again button appears only at or above the
                // HunxiaOpenLianxuVipLevel VIP level.
                if (_tempIndex >= _currentIndexOfChoujiangReturn)
                {
                    _isSequenceDisplayItems = false;
                    //购卖按钮设置为展示
                    SUIParticle_particleTongqian.SetActiveByNGUITools(false);
                    SUIParticle_particleYuanbao.SetActiveByNGUITools(false);
                    UISprite_spriteBuyOneAgain.SetActiveByNGUITools(true);
                    UISprite_spriteBuyTenAgain.SetActiveByNGUITools(true);
                    UIButton_btnBuyAgain.SetActiveByNGUITools(true);
                    if (_currentChoujiangType == ChoujiangType.HunxiaDanChou || _currentChoujiangType == ChoujiangType.HunxiaLianxu)
                    {
                        UIButton_btnBuyTenAgain.SetActiveByNGUITools(VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level >= ConfigHelper.GetCommonConfigValue(CommonConfig.HunxiaOpenLianxuVipLevel));
                    }
                    else
                    {
                        UIButton_btnBuyTenAgain.SetActiveByNGUITools(true);
                    }
                    UIButton_BtnQueRen.SetActiveByNGUITools(true);
                }
            }
            // The hunxia row timer runs inside the reveal block, so rows stop appearing once every
            // item widget is revealed. From row index 2 onward, each new row tweens the scroll
            // view up by one cellHeight so the newest row stays in view.
            if (_hunxiaShowTime < 0)
            {
                if (_currentChoujiangType == ChoujiangType.HunxiaLianxu && _hunxiaTenIndex < _listHunxiaTenItemWidgets.Count)
                {
                    //展示祖传十连抽
                    _listHunxiaTenItemWidgets[_hunxiaTenIndex].SetActiveByNGUITools(true);
                    if (_hunxiaTenIndex >= 2)
                    {
                            TweenPosition.Begin(UIScrollView_HunxiaScrollView.gameObject, _scrollTime, new Vector3(UIScrollView_HunxiaScrollView.transform.localPosition.x, UIScrollView_HunxiaScrollView.transform.localPosition.y + UIGrid_ItemGrid2.cellHeight, UIScrollView_HunxiaScrollView.transform.localPosition.z));
                    }
                    _hunxiaShowTime = 2.6f;
                    _hunxiaTenIndex++;
                }
                UIGrid_ItemGrid2.Reposition();

            }
            // Set every frame during the reveal so the clip window follows the position tween.
            // HunxiaTenTimes resets both values to zero.
            _SVplane.clipOffset = new Vector2(_SVplane.clipOffset.x, -UIScrollView_HunxiaScrollView.transform.localPosition.y);
            
        }



    }
    /// <summary>
    /// The static fields outlive this panel, so the handoff action and both general queues are
    /// cleared here. The server and button subscriptions made in Awake are removed before
    /// base.OnDestroy runs.
    /// </summary>
    protected override void OnDestroy()
    {
        Instance = null;
        SUIHuodeWujiangPanel.ActionQueren = null;
        QueueChoujiangWujiang.Clear();
        SUIHuodeWujiangPanel.QueueWujiangZhesuanHunposhi.Clear();
        ReturnChoujiang_S2C.Received -= HandleReturnChoujiangReceived;
        InitChoujiangItem_S2C.Received -= HandleInitChoujiangItemReceived;

        UIButton_BtnClose.Clicked -= _btnClose_Clicked;//关闭
        UIButton_BtnYindanUp.Clicked -= _btnYindanUp_Clicked;//向上拉
        UIButton_BtnYindanDown.Clicked -= _btnYindanDown_Clicked;//向下拉
        UIButton_BtnJindanUp.Clicked -= _btnJindanUp_Clicked;//向上拉
        UIButton_BtnJindanDown.Clicked -= _btnJindanDown_Clicked;//向下拉
        UIButton_BtnZhiZunUp.Clicked -= UIButton_BtnZhiZunUp_Clicked;
        UIButton_BtnZhiZunDown.Clicked -= UIButton_BtnZhiZunDown_Clicked;
        UIButton_BtnQueRen.Clicked -= _btnQueren_Click;
        UIButton_Button.Clicked -= UIButton_Button_Clicked;

        UIButton_BtnYindanKaiQi1.Clicked -= KaiqiYindanOneTimes;
        UIButton_BtnYindanKaiQi10.Clicked -= KaiqiYindanTenTimes;
        UIButton_BtnJindanKaiQi1.Clicked -= KaiqiJindanOneTimes;
        UIButton_BtnJindanKaiQi10.Clicked -= KaiqiJindanTenTimes;
        UIButton_BtnZhiZunKaiQi1.Clicked -= UIButton_BtnZhiZunKaiQi1_Clicked;

        _preItemWidget = null;
        EventManager.UnSubscribe(SCEvent.HunXiaChoujiangItem_Refresh, HandleRefreshHunxiaShowWujiangItem);
        base.OnDestroy();

    }

    //启用新的一批祖传魂匣
    private void HandleRefreshHunxiaShowWujiangItem(object[] args)
    {
        InitZhiZunDanShowWuJiang();
    }

    //显示结束之后做的操作
    void DoAfterShowHuodeWujiang()
    {
        if (_tempIndex < 10)
            _listItemWidgets[_tempIndex].IsNeedShowWujiang = false;
    }

    /// <summary>
    /// 是否有新机会抽奖
    /// </summary>
    public static bool IsChoujiangHasNewChance()
    {
		if (PawnManager.MainPlayer == null)
		{
			return false;
		}
        long temp = PawnManager.MainPlayer.ItemManager.GetChoujiangPreTime(ChoujiangType.Yuanbao);
        ItemRewardConfig tempConfigZugou = ChoujiangManager.GetChoujiangConfigList(ChoujiangType.Yuanbao).First();
        DateTime tempa = new DateTime(temp);
        TimeSpan tempTimeNow = ServerTime.CurentServerTime - tempa;
        double tempYuanbao = tempTimeNow.TotalSeconds;

        if (tempYuanbao > tempConfigZugou.ShiWen)
        {
            return true;
        }
        int tempMoneyChoujiangMumToday = PawnManager.MainPlayer.UserInfo2.MoneyChoujiangMumToday;
        List<ItemRewardConfig> tempList = ChoujiangManager.GetChoujiangConfigList(ChoujiangType.Money);
        // Zero draws today counts as a chance without checking time, which matches the cooldown of
        // 0 that Awake uses in that case.
        if (tempMoneyChoujiangMumToday == 0)
        {
            return true;
        }
        else if (tempMoneyChoujiangMumToday < tempList.Count)
        {
            long temp2;
            temp2 = PawnManager.MainPlayer.ItemManager.GetChoujiangPreTime(ChoujiangType.Money);
            ItemRewardConfig yinbaoTemp = tempList[PawnManager.MainPlayer.UserInfo2.MoneyChoujiangMumToday];
            double tempTongqian2 = (ServerTime.CurentServerTime - new DateTime(temp2)).TotalSeconds;
            if (tempTongqian2 > yinbaoTemp.ShiWen)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 校验是否满足开启条件
    /// </summary>
    bool ValidateKaiqi()
    {
        switch (_currentChoujiangType)
        {
            case ChoujiangType.Money:
                // An empty branch on purpose: a free silver single draw needs no money, and only
                // when it is not free is the player's Money compared with the single price.
                if (_tongqianNextfreeNeedSecond == 0 && _tongqianRemainFreeTimes > 0)
                {

                }
                else if (PawnManager.MainPlayer.Money.Count < _tongqianEverOneTimes)
                {
                    SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000057), SUIAnchorType.Center);
                    return false;
                }
                break;
            case ChoujiangType.MoneyDanchou:
                if (_tongqianNextfreeNeedSecond == 0 && _tongqianRemainFreeTimes > 0)
                {

                }
                else if (PawnManager.MainPlayer.Money.Count < _tongqianEverOneTimes)
                {
                    SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000057), SUIAnchorType.Center);
                    return false;
                }
                break;
            case ChoujiangType.MoneyLianxu:
                if (PawnManager.MainPlayer.Money.Count < _tongqianTenTimes)
                {
                    SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000057), SUIAnchorType.Center);
                    return false;
                }
                break;
            case ChoujiangType.Yuanbao:
            case ChoujiangType.YuanbaoDanchou:
                // A gold single draw is blocked only when it is not free and the player lacks the
                // single price in yuanbao.
                if (_yuanbaoNextfreeNeedSecond > 0 && PawnManager.MainPlayer.YuanBao.Count < _yuanbaoEverOneTimes)
                {
                    SUIMessageBox.ShowYuanBaoOKCancel();
                    return false;
                }
                break;
            case ChoujiangType.YuanbaoLianxu:
                if (PawnManager.MainPlayer.YuanBao.Count < _yuanbaoTenTimes)
                {
                    SUIMessageBox.ShowYuanBaoOKCancel();
                    return false;
                }
                break;
            case ChoujiangType.HunxiaDanChou:
                if (PawnManager.MainPlayer.YuanBao.Count < _hunxiaEverOneTimes)
                {
                    SUIMessageBox.ShowYuanBaoOKCancel();
                    return false;
                }
                break;
            case ChoujiangType.HunxiaLianxu:
                if (PawnManager.MainPlayer.YuanBao.Count < _hunxiaTenTimes)
                {
                    SUIMessageBox.ShowYuanBaoOKCancel();
                    return false;
                }
                break;
        }
        return true;
    }

    /// <summary>
    /// 开启确认
    /// 判断是否够钱够宝，是否满足条件
    /// 校验背包是否已使用满格
    /// </summary>
    void Kaiqi()
    {
        if (_isDoingChoujiang)
        {
            return;
        }

        if (!ValidateKaiqi())
        {
            return;
        }

        _isDoingChoujiang = true;
        MakeSureKaiQi();
    }

    /// <summary>
    /// 开始发送抽奖请求前的逻辑处理
    /// </summary>
    public static void SetChoujiangStart()
    {
        List<PawnObj> tempList = PawnManager.MainPlayer.GetPlayers();
        CashePawnInfoList = tempList.Select((item) => { return item.PawnInfo; }).ToList();
        QueueChoujiangWujiang.Clear();
        SUIHuodeWujiangPanel.QueueWujiang.Clear();
        SUIHuodeWujiangPanel.QueueWujiangZhesuanHunposhi.Clear();
    }

    /// <summary>
    /// 确认开启，发起请求
    /// </summary>
    public void MakeSureKaiQi()
    {
        PlayChouJiangSound();//播放声音
        SetChoujiangStart();

        _currentIndexOfChoujiangReturn = 0;

        foreach (SUIChoujiangItem item in _listItemWidgets)
        {
            item.SetActiveByNGUITools(false);
        }

        int item_Number = 0;//需要检测的格子数

        // Storage slots needed: 1 for the free-style single types Money and Yuanbao, and 10 for
        // every other type, including the paid singles and hunxia draws.
        if (_currentChoujiangType == ChoujiangType.Money || _currentChoujiangType == ChoujiangType.Yuanbao)
        {
            item_Number = 1;
        }
        else
        {
            item_Number = 10;
        }

        //抽卡前，检测背包格子是否够如果不够不让抽卡
        if (SUIMessageBox.CheckEnoughGuoKuSlotNum(item_Number, CheckOver))
        {
            //UserInfoChanged_S2C每次返回抽奖结果之后都会发送这个消息，只取第一次接收的结果即可
            //用来实现，界面右上角的货币显示与实际一致。

            UserInfoChanged_S2C.Received += HandleUserinfoChangedReceived;

            SUIProcessing.Enable(NameManager.FindNameById(10000058), true);
            
            //每次弹窗协议之前要用这个方法设置一次以下才能显示这个弹窗
            NetManager.SetNeedMsgType(typeof(ReturnChoujiang_S2C));

            Choujiang_C2S.Send((int)_currentChoujiangType);
        }
        else
        {
            // No request goes out now, so no result will clear the guard.
            _isDoingChoujiang = false;
        }
    }

    /// <summary>
    /// Only silver and gold types have a sound; hunxia draws play nothing.
    /// </summary>
    void PlayChouJiangSound()
    {
        switch (_currentChoujiangType)
        {
            case ChoujiangType.Money:
            case ChoujiangType.MoneyLianxu:
            case ChoujiangType.MoneyDanchou:
                SoundManager.Instance.PlaySound("m_baoxiang01", PawnManager.MainPlayer.transform.localPosition);
                break;
            case ChoujiangType.YuanbaoDanchou:
            case ChoujiangType.YuanbaoLianxu:
            case ChoujiangType.Yuanbao:
                SoundManager.Instance.PlaySound("m_baoxiang02", PawnManager.MainPlayer.transform.localPosition);
                break;
        }
    }

    /// <summary>
    /// Turns the slot-check callback into a subscription to CheckItemGuoKuOver.
    /// </summary>
    void CheckOver()
    {
        EventManager.Subscribe(SCEvent.CheckItemGuoKuOver, HandleCheckOverDo);
    }

    /// <summary>
    /// Unsubscribes first, so each CheckOver leads to at most one retry. It then computes the slot
    /// count as MakeSureKaiQi does, checks the storage limit, storage capacity and funds again, and
    /// sends the request only if all three pass.
    /// </summary>
    void HandleCheckOverDo(object[] args)
    {
        EventManager.UnSubscribe(SCEvent.CheckItemGuoKuOver, HandleCheckOverDo);

        int item_Number = 0;//需要检测的格子数

        if (_currentChoujiangType == ChoujiangType.Money || _currentChoujiangType == ChoujiangType.Yuanbao)
        {
            item_Number = 1;
        }
        else
        {
            item_Number = 10;
        }

        if (ItemManager.CheckGuokuShangxian(item_Number) && ItemManager.CheckGuokuRongliang(item_Number) && ValidateKaiqi())
        {
            _isDoingChoujiang = true;
            UserInfoChanged_S2C.Received += HandleUserinfoChangedReceived;
            
            SUIProcessing.Enable(NameManager.FindNameById(10000058), true);

            Choujiang_C2S.Send((int)_currentChoujiangType);
        }
    }

    /// <summary>
    /// 开启按钮一次
    /// </summary>
    /// <param name="go"></param>
    void KaiqiJindanOneTimes(GameObject go)
    {
        if (_yuanbaoNextfreeNeedSecond > 0)
        {
            _currentChoujiangType = ChoujiangType.YuanbaoDanchou;
        }
        else
        {
            _currentChoujiangType = ChoujiangType.Yuanbao;
        }

        Kaiqi();
       
    }

    /// <summary>
    /// 开启按钮十次
    /// </summary>
    /// <param name="go"></param>
    void KaiqiJindanTenTimes(GameObject go)
    {
        _currentChoujiangType = ChoujiangType.YuanbaoLianxu;
        Kaiqi();
    }

    /// <summary>
    /// 开启按钮一次
    /// </summary>
    /// <param name="go"></param>
    void KaiqiYindanOneTimes(GameObject go)
    {
        if (_tongqianNextfreeNeedSecond == 0 && _tongqianRemainFreeTimes > 0)
        {
            _currentChoujiangType = ChoujiangType.Money;
        }
        else
        {
            _currentChoujiangType = ChoujiangType.MoneyDanchou;
        }
        Kaiqi();
    }

    /// <summary>
    /// 开启按钮十次
    /// </summary>
    /// <param name="go"></param>
    void KaiqiYindanTenTimes(GameObject go)
    {
        _currentChoujiangType = ChoujiangType.MoneyLianxu;
        Kaiqi();
    }

    /// <summary>
    /// Bound only to the buy-again button by SetNextfreeTime; the first hunxia single draw comes
    /// from UIButton_BtnZhiZunKaiQi1_Clicked.
    /// </summary>
    void HunxiaOneTimes(GameObject go)
    {
        _currentChoujiangType = ChoujiangType.HunxiaDanChou;
        Kaiqi();
    }

    /// <summary>
    /// Bound only to the buy-ten-again button. Before sending, it empties the static row item list,
    /// hides ItemGrid2 and puts the scroll view and clip offset back at the top, so the new rows
    /// start from row 0.
    /// </summary>
    void HunxiaTenTimes(GameObject go)
    {
        _currentChoujiangType = ChoujiangType.HunxiaLianxu;
        //停止Tween,重置列表信息
        SUIChoujiangHunXiaTenItem.ListChouJiangItem.Clear();
        UIGrid_ItemGrid2.SetActiveByNGUITools(false);
        UIScrollView_HunxiaScrollView.ResetPosition();
        _SVplane.clipOffset = new Vector2(0, 0);
        Kaiqi();
    }

    /// <summary>
    /// 获得下一次冷却时间，离下一次免费抽奖剩余时间
    /// </summary>
    void SetNextfreeTime()
    {
        _tongqianRemainFreeTimes = _listChoujiangConfigMoney.Count - PawnManager.MainPlayer.UserInfo2.MoneyChoujiangMumToday;

        //免费银蛋倒计时判断
        {
            long temp = PawnManager.MainPlayer.ItemManager.GetChoujiangPreTime(ChoujiangType.Money);
            _tongqianNextfreeNeedSecond = (ServerTime.CurentServerTime - new DateTime(temp)).TotalSeconds;
            if (_tongqianNextfreeNeedSecond > _tongqianDistanceSecond)
            {
                _tongqianNextfreeNeedSecond = 0;
            }
            else
            {
                _tongqianNextfreeNeedSecond = _tongqianDistanceSecond - _tongqianNextfreeNeedSecond;
            }
        }

        //免费金蛋倒计时判断
        long temp2;
        temp2 = PawnManager.MainPlayer.ItemManager.GetChoujiangPreTime(ChoujiangType.Yuanbao);

        DateTime temp3 = new DateTime(temp2);
        _yuanbaoNextfreeNeedSecond = (ServerTime.CurentServerTime - temp3).TotalSeconds;
        if (_yuanbaoNextfreeNeedSecond > _yuanbaoDistanceSecond)
        {
            _yuanbaoNextfreeNeedSecond = 0;
        }
        else
        {
            _yuanbaoNextfreeNeedSecond = _yuanbaoDistanceSecond - _yuanbaoNextfreeNeedSecond;
        }

        //设置再来一次按钮的点击，来执行对应的抽奖
        UIButton_btnBuyAgain.Clicked -= KaiqiJindanOneTimes;
        UIButton_btnBuyTenAgain.Clicked -= KaiqiJindanTenTimes;
        UIButton_btnBuyAgain.Clicked -= KaiqiYindanOneTimes;
        UIButton_btnBuyTenAgain.Clicked -= KaiqiYindanTenTimes;
        UIButton_btnBuyAgain.Clicked -= HunxiaOneTimes;
        UIButton_btnBuyTenAgain.Clicked -= HunxiaTenTimes;
        switch (_currentChoujiangType)
        {
            case ChoujiangType.Money:
            case ChoujiangType.MoneyDanchou:
                UIButton_btnBuyAgain.Clicked += KaiqiYindanOneTimes;
                UIButton_btnBuyTenAgain.Clicked += KaiqiYindanTenTimes;
                UILabel_lblBuyOneAgainDesc.text = NameManager.FindNameById(10000059);
                UILabel_lblBuyTenAgainDesc.text = NameManager.FindNameById(10000060);
                UISprite_spriteBuyOneAgain.spriteName = _strZiyuanTongqian;
                UILabel_lblBuyOneAgainYuanbao.text = _tongqianEverOneTimes.ToString();
                UISprite_spriteBuyTenAgain.spriteName = _strZiyuanTongqian;
                UILabel_lblBuyTenAgainYuanbao.text = _tongqianTenTimes.ToString();
                break;
            case ChoujiangType.MoneyLianxu:
                UIButton_btnBuyAgain.Clicked += KaiqiYindanOneTimes;
                UIButton_btnBuyTenAgain.Clicked += KaiqiYindanTenTimes;
                UILabel_lblBuyOneAgainDesc.text = NameManager.FindNameById(10000059);
                UILabel_lblBuyTenAgainDesc.text = NameManager.FindNameById(10000060);
                UISprite_spriteBuyOneAgain.spriteName = _strZiyuanTongqian;
                UILabel_lblBuyOneAgainYuanbao.text = _tongqianEverOneTimes.ToString();
                UISprite_spriteBuyTenAgain.spriteName = _strZiyuanTongqian;
                UILabel_lblBuyTenAgainYuanbao.text = _tongqianTenTimes.ToString();
                break;
            case ChoujiangType.Yuanbao:
            case ChoujiangType.YuanbaoDanchou:
                UIButton_btnBuyAgain.Clicked += KaiqiJindanOneTimes;
                UIButton_btnBuyTenAgain.Clicked += KaiqiJindanTenTimes;
                UILabel_lblBuyOneAgainDesc.text = NameManager.FindNameById(10000059);
                UILabel_lblBuyTenAgainDesc.text = NameManager.FindNameById(10000060);
                UISprite_spriteBuyOneAgain.spriteName = _strZiyuanYuanbao;
                UILabel_lblBuyOneAgainYuanbao.text = _yuanbaoEverOneTimes.ToString();
                UISprite_spriteBuyTenAgain.spriteName = _strZiyuanYuanbao;
                UILabel_lblBuyTenAgainYuanbao.text = _yuanbaoTenTimes.ToString();
                break;
            case ChoujiangType.YuanbaoLianxu:
                UIButton_btnBuyAgain.Clicked += KaiqiJindanOneTimes;
                UIButton_btnBuyTenAgain.Clicked += KaiqiJindanTenTimes;
                UILabel_lblBuyOneAgainDesc.text = NameManager.FindNameById(10000059);
                UILabel_lblBuyTenAgainDesc.text = NameManager.FindNameById(10000060);
                UISprite_spriteBuyOneAgain.spriteName = _strZiyuanYuanbao;
                UILabel_lblBuyOneAgainYuanbao.text = _yuanbaoEverOneTimes.ToString();
                UISprite_spriteBuyTenAgain.spriteName = _strZiyuanYuanbao;
                UILabel_lblBuyTenAgainYuanbao.text = _yuanbaoTenTimes.ToString();
                break;
            case ChoujiangType.HunxiaDanChou:
                UIButton_btnBuyAgain.Clicked += HunxiaOneTimes;
                UIButton_btnBuyTenAgain.Clicked += HunxiaTenTimes;
                UILabel_lblBuyOneAgainDesc.text = NameManager.FindNameById(10000059);
                UILabel_lblBuyTenAgainDesc.text = NameManager.FindNameById(10000060);
                UISprite_spriteBuyOneAgain.spriteName = _strZiyuanYuanbao;
                UILabel_lblBuyOneAgainYuanbao.text = _hunxiaEverOneTimes.ToString();
                UISprite_spriteBuyTenAgain.spriteName = _strZiyuanYuanbao;
                UILabel_lblBuyTenAgainYuanbao.text = _hunxiaTenTimes.ToString();
                break;
            case ChoujiangType.HunxiaLianxu:
                UIButton_btnBuyAgain.Clicked += HunxiaOneTimes;
                UIButton_btnBuyTenAgain.Clicked += HunxiaTenTimes;
                UILabel_lblBuyOneAgainDesc.text = NameManager.FindNameById(10000059);
                UILabel_lblBuyTenAgainDesc.text = NameManager.FindNameById(10000060);
                UISprite_spriteBuyOneAgain.spriteName = _strZiyuanYuanbao;
                UILabel_lblBuyOneAgainYuanbao.text = _hunxiaEverOneTimes.ToString();
                UISprite_spriteBuyTenAgain.spriteName = _strZiyuanYuanbao;
                UILabel_lblBuyTenAgainYuanbao.text = _hunxiaTenTimes.ToString();
                break;
        }

        //抽奖新手引导期间，再来一次按钮不响应
        if (GameLogic.IsDoingXinshouZhiyin&&GameLogic.CurNoobGroup==NoobGuideGroup.Choujiang)
        {
            UIButton_btnBuyAgain.Clicked -= KaiqiJindanOneTimes;
            UIButton_btnBuyTenAgain.Clicked -= KaiqiJindanTenTimes;
            UIButton_btnBuyAgain.Clicked -= KaiqiYindanOneTimes;
            UIButton_btnBuyTenAgain.Clicked -= KaiqiYindanTenTimes;
            UIButton_btnBuyAgain.Clicked -= HunxiaOneTimes;
            UIButton_btnBuyTenAgain.Clicked -= HunxiaTenTimes;
        }

        SetChoujiangDescription();
    }

    /// <summary>
    /// 设置描述
    /// </summary>
    void SetChoujiangDescription()
    {
        System.Func<ChoujiangType, int> getAddTime = (ChoujiangType choujiangType) =>
        {
            Choujiang temp = null;
            PawnManager.MainPlayer.ItemManager.Choujiang.TryGetValue(choujiangType, out temp);
            return temp == null ? 0 : temp.Count;
        };

        int yindan1Add = getAddTime(ChoujiangType.Money);
        int yindan10Add = getAddTime(ChoujiangType.MoneyLianxu);
        int zhuchuanTanTianOneAdd = getAddTime(ChoujiangType.MoneyDanchou);
        
        int jindan1Add = getAddTime(ChoujiangType.Yuanbao);
        int jindan10Add = getAddTime(ChoujiangType.YuanbaoLianxu);
        int yuanbaoTanTianOne = getAddTime(ChoujiangType.YuanbaoDanchou);

        //银蛋累计抽奖累计获得
        UILabel_lblYindanDesc1.text = yindan1Add <= 0 ? NameManager.FindNameById(70281) : NameManager.FindNameById(100000810);
        //索取唐僧肉
        UILabel_lblYindanDesc3.text = yindan10Add <= 0 ? NameManager.FindNameById(70283) : NameManager.FindNameById(70284);

        //金蛋累计抽奖累计获得
        UILabel_lblJindanDesc1.text = jindan1Add <= 0 ? NameManager.FindNameById(70285) : NameManager.FindNameById(100000811);
        //索取元宝
        UILabel_lblJindanDesc3.text = jindan10Add <= 0 ? NameManager.FindNameById(70287) : NameManager.FindNameById(70288);

        int yindanTime = yindan1Add + zhuchuanTanTianOneAdd;//为了显示银蛋还差多少次，算祖传探天影的次数
        //银蛋还差多少次
        UILabel_lblYindanDesc2.text = yindanTime <= 0 ? NameManager.FindNameById(70281) : string.Format(NameManager.FindNameById(70282), 10 - yindanTime % 10);

        int jindanTime = jindan1Add + yuanbaoTanTianOne;//为了显示金蛋还差多少次，算元宝探天影的次数
        //金蛋还差多少次
        UILabel_lblJindanDesc2.text = jindanTime <= 0 ? NameManager.FindNameById(70285) : string.Format(NameManager.FindNameById(70286), 10 - jindanTime % 10);
    }

    void AddItemWidgets(Item item, int? itemCount)
    {
    }

    #region event handler

    /// <summary>
    /// Runs once per request. It hands the generals over, drops the one-shot user info handler,
    /// lays out the right grid for the type, restarts cooldowns, arms the reveal timers and finally
    /// clears _isDoingChoujiang.
    /// </summary>
    void HandleReturnChoujiangReceived(ReturnChoujiang_S2C obj, object data)
    {
        //把从Choujiang_S2C中返回的武将数据，转移到SUIHuodeWujiangPanel.QueueWujiang中，这个数据为待检验的数据集合，待展示完祖传物品，之后，返回的Wujiang集合，需要将此集合清空
        SUIHuodeWujiangPanel.QueueWujiang = new Queue<Wujiang>(QueueChoujiangWujiang);

        UIGrid_ItemGrid.Reposition();

        ixtador.UserInfoChanged_S2C.Received -= HandleUserinfoChangedReceived;
        
        ItemRewardConfig tempConfig = null;
        // Refreshes the silver cooldown for the next free draw using the updated daily count, with
        // the same range rule as Awake.
        if (PawnManager.MainPlayer.UserInfo2.MoneyChoujiangMumToday > 0 && PawnManager.MainPlayer.UserInfo2.MoneyChoujiangMumToday < _listChoujiangConfigMoney.Count)
        {
            tempConfig = _listChoujiangConfigMoney[PawnManager.MainPlayer.UserInfo2.MoneyChoujiangMumToday];
        }
        if (tempConfig != null)
        {
            _tongqianDistanceSecond = (int)tempConfig.ShiWen;
        }

        //抽到了武将的服务器接收到消息后是将其存入机会列表中的，需要在界面上手动更新机会列表时间

        UIGrid_ItemGrid.pivot = UIWidget.Pivot.Center;
        // Centered placement is the default. The ten-draw silver and gold types below switch
        // ItemGrid to TopLeft at x −280 so ten items fit.
        UIGrid_ItemGrid.transform.localPosition = new Vector3(0.0f, 100f, 0.0f);
        UIGrid_ZhiZunItemGrid.pivot = UIWidget.Pivot.Center;
        UIGrid_ZhiZunItemGrid.transform.localPosition = new Vector3(0.0f, 50.0f, 0.0f);

        Choujiang chouJiang;
        switch (_currentChoujiangType)
        {
            case ChoujiangType.Money:
                // For free single draws the local timestamp is set to server time now.
                // SetNextfreeTime below then starts a full cooldown without waiting for the
                // server's copy.
                if (PawnManager.MainPlayer.ItemManager.Choujiang.TryGetValue(ChoujiangType.Money, out chouJiang))
                {
                    chouJiang.Time = ServerTime.CurentServerTime.Ticks;
                }
                UIGrid_ItemGrid2.SetActiveByNGUITools(false);
                UIGrid_ItemGrid.SetActiveByNGUITools(true);
                UIGrid_ZhiZunItemGrid.SetActiveByNGUITools(false);
                break;
            case ChoujiangType.MoneyLianxu:
                UIGrid_ItemGrid.pivot = UIWidget.Pivot.TopLeft;
                UIGrid_ItemGrid.transform.localPosition = new Vector3(-280.0f, 100f, 0.0f);
                UIGrid_ItemGrid2.SetActiveByNGUITools(false);
                UIGrid_ItemGrid.SetActiveByNGUITools(true);
                UIGrid_ZhiZunItemGrid.SetActiveByNGUITools(false);
                break;
            case ChoujiangType.Yuanbao:
                if (PawnManager.MainPlayer.ItemManager.Choujiang.TryGetValue(ChoujiangType.Yuanbao, out chouJiang))
                {
                    chouJiang.Time = ServerTime.CurentServerTime.Ticks;
                }
                UIGrid_ItemGrid2.SetActiveByNGUITools(false);
                UIGrid_ItemGrid.SetActiveByNGUITools(true);
                UIGrid_ZhiZunItemGrid.SetActiveByNGUITools(false);
                break;
            case ChoujiangType.YuanbaoLianxu:
                UIGrid_ItemGrid.pivot = UIWidget.Pivot.TopLeft;
                UIGrid_ItemGrid.transform.localPosition = new Vector3(-280.0f, 100f, 0.0f);
                UIGrid_ItemGrid2.SetActiveByNGUITools(false);
                UIGrid_ItemGrid.SetActiveByNGUITools(true);
                UIGrid_ZhiZunItemGrid.SetActiveByNGUITools(false);
                break;
            case ChoujiangType.HunxiaDanChou:
                UIGrid_ItemGrid2.SetActiveByNGUITools(false);
                UIGrid_ItemGrid.SetActiveByNGUITools(false);
                UIGrid_ZhiZunItemGrid.SetActiveByNGUITools(true);
                break;
            case ChoujiangType.HunxiaLianxu:
                UIGrid_ItemGrid2.pivot = UIWidget.Pivot.TopLeft;
                UIGrid_ItemGrid2.transform.localPosition = new Vector3(0f, 0f, 0.0f);
                UIGrid_ItemGrid2.SetActiveByNGUITools(true);
                UIGrid_ItemGrid.SetActiveByNGUITools(false);
                UIGrid_ZhiZunItemGrid.SetActiveByNGUITools(false);
                break;
        }

        CashePawnInfoList.Clear();
        // Must come after the timestamp update above, and it also rebinds the buy-again buttons
        // for the type just drawn.
        SetNextfreeTime();
        UnityEngine_Transform_TC_goumai.SetActiveByNGUITools(true);

        // Adds the intro delay to whatever is left on both timers instead of setting it, so the
        // first reveal waits _preTime longer than a normal step.
        _tempTime += _preTime;
        _hunxiaShowTime += _preTime;

        _isSequenceDisplayItems = true;
        UIButton_BtnQueRen.SetActiveByNGUITools(false);
        UISprite_spriteBuyOneAgain.SetActiveByNGUITools(false);
        UISprite_spriteBuyTenAgain.SetActiveByNGUITools(false);
        UIButton_btnBuyAgain.SetActiveByNGUITools(false);
        UIButton_btnBuyTenAgain.SetActiveByNGUITools(false);
        // The row counters are reset here, so the next ten-draw result fills and shows rows
        // starting from 0.
        _tempIndex = 0;
        _hunxiaTenIndex = 0;
        _hunxiaTenTempId = 0;
        SUIProcessing.Disable();

        if (_currentChoujiangType == ChoujiangType.Money || _currentChoujiangType == ChoujiangType.MoneyLianxu || _currentChoujiangType == ChoujiangType.MoneyDanchou)
        {
            SUIParticle_particleTongqian.SetActiveByNGUITools(true);
            SUIParticle_particleTongqian.RestartPlay();

        }
        if (_currentChoujiangType == ChoujiangType.YuanbaoLianxu || _currentChoujiangType == ChoujiangType.YuanbaoDanchou ||_currentChoujiangType == ChoujiangType.Yuanbao)
        {
            SUIParticle_particleYuanbao.SetActiveByNGUITools(true);
            SUIParticle_particleYuanbao.RestartPlay();
        }

        if (_currentChoujiangType == ChoujiangType.HunxiaDanChou)
        {
            SUIParticle_particleYuanbao.SetActiveByNGUITools(true);
            SUIParticle_particleYuanbao.RestartPlay();
        }

        if (_currentChoujiangType == ChoujiangType.HunxiaLianxu)
        {
            SUIParticle_particleYuanbao.SetActiveByNGUITools(true);
            SUIParticle_particleYuanbao.RestartPlay();
        }
        _isDoingChoujiang = false;
    }

    /// <summary>
    /// 处理InitChoujiangItem协议
    /// </summary>
    /// <param name="obj"></param>
    public void HandleInitChoujiangItemReceived(InitChoujiangItem_S2C obj, object data)
    {
        if (obj == null || obj.ItemList == null)
        {
            return;
        }
        if (_currentChoujiangType == ChoujiangType.HunxiaLianxu)
        {
            //十连显示魂匣的逻辑
            foreach (ChoujiangItem item in obj.ItemList)
            {
                //传回的物品数据放到集合中，每组六件
                HunxiaTenItemList.Add(item);
                if (HunxiaTenItemList.Count >= 6)
                {
                    //执行组装物品方法
                    SUIChoujiangHunXiaTenItem itemp = _listHunxiaTenItemWidgets[_hunxiaTenTempId];
                    itemp.InitChouJiangTenItemForHunxia(HunxiaTenItemList, _hunxiaTenTempId);
                    //用完重置，以供下一批使用
                    HunxiaTenItemList.Clear();
                    _hunxiaTenTempId++;
                }
            }
            _listItemWidgets = SUIChoujiangHunXiaTenItem.ListChouJiangItem;
            for (int i = 0; i < _listItemWidgets.Count; i++)
            {
                _listItemWidgets[i].SetActiveByNGUITools(false);
            }
            _currentIndexOfChoujiangReturn = _listItemWidgets.Count;
        }
        else
        {
            // Other types fill the pool in order from _currentIndexOfChoujiangReturn. A WujiangID
            // of 0 marks an ordinary item, so its stack count is set; general entries keep their
            // own display.
            if (_currentChoujiangType == ChoujiangType.HunxiaDanChou)
            {
                _listItemWidgets = _listHunxiaItemWidgets;
            }
            else
            {
                _listItemWidgets = _listPutongItemWidgets;
            }

            foreach (ChoujiangItem item in obj.ItemList)
            {
                SUIChoujiangItem itemp = _listItemWidgets[(_currentIndexOfChoujiangReturn)];
                itemp.InitChoujiangItem(item);
                if (item.WujiangID == 0)
                {
                    itemp.SetItemCount(item.Count);
                }
                _currentIndexOfChoujiangReturn++;
            }
        }
        
    }

    /// <summary>
    /// Recomputes free silver draws left from the server's updated daily count, so the Update
    /// display and KaiqiYindanOneTimes use the new value.
    /// </summary>
    void HandleUserinfoChangedReceived(UserInfoChanged_S2C obj, object data)
    {
        _tongqianRemainFreeTimes = _listChoujiangConfigMoney.Count - PawnManager.MainPlayer.UserInfo2.MoneyChoujiangMumToday;
    }

    #endregion event handler

    /// <summary>
    /// Toggles the result overlay; the guide closes it through GameLogicHelpCloseChoujiangReturn.
    /// </summary>
    private void _btnQueren_Click(GameObject go)
    {
        UnityEngine_Transform_TC_goumai.SetActiveByNGUITools(!UnityEngine_Transform_TC_goumai.gameObject.activeSelf);
    }

    /// <summary>
    /// The up and down handlers of each section slide both halves in opposite directions with the
    /// same tween length. Up lifts the top half by _height and brings the bottom to 0, and Down
    /// reverses it.
    /// </summary>
    private void _btnYindanUp_Clicked(GameObject go)
    {
        TweenPosition.Begin(UnityEngine_Transform_YindanTop.gameObject, _scrollTime, new Vector3(0, _height, 0));
        TweenPosition.Begin(UnityEngine_Transform_YindanBottom.gameObject, _scrollTime, new Vector3(0, 0, 0));
    }

    private void _btnYindanDown_Clicked(GameObject go)
    {
        TweenPosition.Begin(UnityEngine_Transform_YindanTop.gameObject, _scrollTime, new Vector3(0, 0, 0));
        TweenPosition.Begin(UnityEngine_Transform_YindanBottom.gameObject, _scrollTime, new Vector3(0, -_height, 0));
    }

    private void _btnJindanUp_Clicked(GameObject go)
    {
        TweenPosition.Begin(UnityEngine_Transform_JindanTop.gameObject, _scrollTime, new Vector3(0, _height, 0));
        TweenPosition.Begin(UnityEngine_Transform_JindanBottom.gameObject, _scrollTime, new Vector3(0, 0, 0));
    }

    private void _btnJindanDown_Clicked(GameObject go)
    {
        TweenPosition.Begin(UnityEngine_Transform_JindanTop.gameObject, _scrollTime, new Vector3(0, 0, 0));
        TweenPosition.Begin(UnityEngine_Transform_JindanBottom.gameObject, _scrollTime, new Vector3(0, -_height, 0));
    }

    private void UIButton_BtnZhiZunUp_Clicked(GameObject go)
    {
        TweenPosition.Begin(UnityEngine_Transform_ZhiZunTop.gameObject, _scrollTime, new Vector3(0, _height, 0));
        TweenPosition.Begin(UnityEngine_Transform_ZhiZunBottom.gameObject, _scrollTime, new Vector3(0, 0, 0));
    }

    private void UIButton_BtnZhiZunDown_Clicked(GameObject go)
    {
        TweenPosition.Begin(UnityEngine_Transform_ZhiZunTop.gameObject, _scrollTime, new Vector3(0, 0, 0));
        TweenPosition.Begin(UnityEngine_Transform_ZhiZunBottom.gameObject, _scrollTime, new Vector3(0, -_height, 0));
    }

    /// <summary>
    /// Plays the closing animation first, then calls ClosePanel by name after
    /// AssistGuiTweenScale.Instance.EndDuration seconds.
    /// </summary>
    private void _btnClose_Clicked(GameObject go)
    {
        AssistGuiTweenScale.TweenEnd(this.gameObject);
        
        Invoke("ClosePanel", AssistGuiTweenScale.Instance.EndDuration);
    }

    /// <summary>
    /// Tapping the background skips the reveal only for silver and gold ten-draws: every remaining
    /// widget is shown at once and _tempIndex jumps to the end. Singles and hunxia draws ignore the
    /// tap.
    /// </summary>
    void UIButton_Button_Clicked(GameObject go)
    {
        if (_isSequenceDisplayItems)
        {
            //点击屏幕后，抽出来信息后继续显示
            if (_currentChoujiangType == ChoujiangType.MoneyLianxu || _currentChoujiangType == ChoujiangType.YuanbaoLianxu)
            {
                _isSequenceDisplayItems = false;
                UIButton_BtnQueRen.SetActiveByNGUITools(true);
                UISprite_spriteBuyOneAgain.SetActiveByNGUITools(true);
                UISprite_spriteBuyTenAgain.SetActiveByNGUITools(true);
                UIButton_btnBuyAgain.SetActiveByNGUITools(true);
                UIButton_btnBuyTenAgain.SetActiveByNGUITools(true);
                SUIParticle_particleTongqian.SetActiveByNGUITools(false);
                SUIParticle_particleYuanbao.SetActiveByNGUITools(false);
                for (int i = _tempIndex; i < _listItemWidgets.Count; i++)
                {
                    _listItemWidgets[i].Active(true);
                }

                _tempIndex = _currentIndexOfChoujiangReturn;
                UIGrid_ItemGrid.Reposition();
            }
        }
    }

    //引导助手接口
    public static void GameLogicHelpOpenDanlu(ChoujiangType choujiangType)
    {
        if (Instance != null)
        {
            switch (choujiangType)
            {
                case ChoujiangType.Money:
                case ChoujiangType.MoneyLianxu:
                case ChoujiangType.MoneyDanchou:
                    Instance._btnYindanUp_Clicked(null);
                    break;
                case ChoujiangType.Yuanbao:
                case ChoujiangType.YuanbaoDanchou:
                case ChoujiangType.YuanbaoLianxu:
                    Instance._btnJindanUp_Clicked(null);
                    break;
            }
        }
    }

    //引导助手接口
    public static void GameLogicHelpKaiqi(ChoujiangType choujiangType)
    {
        if (Instance != null)
        {
            switch (choujiangType)
            {
                case ChoujiangType.Money:
                    Instance._currentChoujiangType = ChoujiangType.Money;
                    Instance.MakeSureKaiQi();
                    break;
                case ChoujiangType.MoneyDanchou:
                    break;
                case ChoujiangType.MoneyLianxu:
                    break;
                case ChoujiangType.Yuanbao:
                    Instance._currentChoujiangType = ChoujiangType.Yuanbao;
                    Instance.MakeSureKaiQi();
                    break;
                case ChoujiangType.YuanbaoDanchou:
                    break;
                case ChoujiangType.YuanbaoLianxu:
                    break;
            }
        }
    }


    public static void GameLogicHelpCloseChoujiangReturn()
    {
        if (Instance != null)
        {
            Instance._btnQueren_Click(null);
        }
    }
    public static void GameLogicHelpClose()
    {
        if (Instance != null)
        {
            Instance.ClosePanel();
        }
    }

    #region 祖传抽奖相关

    /// <summary>
    /// Below the HunxiaOpenVipDengJi level the hunxia section is hidden and the silver and gold
    /// sections sit two across. At or above it, three sections are laid out and the showcase is
    /// filled. Below HunxiaShowVipDengJi the open button is grayed out.
    /// </summary>
    void CheckCanOrOpenZhiZunDan()
    {
        UILabel_ZhiZunYuanbaoNum.text = _hunxiaEverOneTimes.ToString();

        if (VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level < ConfigHelper.GetCommonConfigValue(CommonConfig.HunxiaOpenVipDengJi))
        {
            UnityEngine_Transform_ZunDanLuBG.SetActiveByNGUITools(false);
            UnityEngine_Transform_YinDanLuBG.transform.localPosition = new Vector3(-210f, 50f, 0f);
            UnityEngine_Transform_JinDanLuBG.transform.localPosition = new Vector3(220.0f, 50f, 0f);
            UnityEngine_Transform_ZunDanLuBG.transform.localPosition = new Vector3(660.0f, 50f, 0f);
        }
        else
        {
            InitZhiZunDanShowWuJiang();
            UnityEngine_Transform_YinDanLuBG.transform.localPosition = new Vector3(-320f, 50f, 0f);
            UnityEngine_Transform_JinDanLuBG.transform.localPosition = new Vector3(0f, 50f, 0f);
            UnityEngine_Transform_ZunDanLuBG.transform.localPosition = new Vector3(320.0f, 50f, 0f);
            UnityEngine_Transform_ZunDanLuBG.SetActiveByNGUITools(true);
            if (VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level < ConfigHelper.GetCommonConfigValue(CommonConfig.HunxiaShowVipDengJi))
            {
                UISprite_ZhiZunBtnKaiQiBg.SetGray();
                UILabel_ZhiZunBtnKaiQiLab.GetComponent<UIWidget>().color = SUIColor.grey;
            }
            else
            {
                UISprite_ZhiZunBtnKaiQiBg.SetNormalFormGray();
                UILabel_ZhiZunBtnKaiQiLab.GetComponent<UIWidget>().color = SUIColor.pure_white;
            }
        }
    }

    /// <summary>
    /// Rejects the draw below HunxiaShowVipDengJi with a tip showing that level, which matches the
    /// gray button from CheckCanOrOpenZhiZunDan.
    /// </summary>
    void UIButton_BtnZhiZunKaiQi1_Clicked(GameObject go)
    {
        if (VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level < ConfigHelper.GetCommonConfigValue(CommonConfig.HunxiaShowVipDengJi))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(string.Format(NameManager.FindNameById(70402), ConfigHelper.GetCommonConfigValue(CommonConfig.HunxiaShowVipDengJi)),
                SUIAnchorType.Center);
            return;
        }
        _currentChoujiangType = ChoujiangType.HunxiaDanChou;
        Kaiqi();
    }

    /// <summary>
    /// 初始化魂匣抽奖的物品
    /// </summary>
    void InitZhiZunDanShowWuJiang()
    {
        HunxiaZhouPawnList = ChoujiangManager.ChoujiangHunxiaZhouPawnList;
        HunxiaRiPawnList = ChoujiangManager.ChoujiangHunxiaRiPawnList;

        if (HunxiaZhouPawnList != null)
        {
            //一开始Grid下面没图标则实例化几个添在下面
            for (int i = UIGrid_ItemGridZunTOP.transform.childCount; i < HunxiaZhouPawnList.Count; i++)
            {
                GameObject go = Instantiate(_preWujiangItemWidget) as GameObject;
                go.transform.parent = UIGrid_ItemGridZunTOP.transform;
                go.transform.localPosition = Vector3.zero;

                go.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
            }

            //给item设置名字和头像
            for (int i = 0; i < UIGrid_ItemGridZunTOP.transform.childCount; i++)
            {
                SUIHunXiaWujiangItem tItem = UIGrid_ItemGridZunTOP.transform.GetChild(i).GetComponent<SUIHunXiaWujiangItem>();

                tItem.SetActiveByNGUITools(i < HunxiaZhouPawnList.Count);


                if (i < HunxiaZhouPawnList.Count)
                {
                    // 初始化展示的物品
                    int _zhesuanHunID = HunxiaZhouPawnList[i].HunposhiID - 10000;


                    tItem.InitWujiangItem( _zhesuanHunID);
                }
            }
            // repositionNow asks the NGUI grid to re-lay out its children on its next update,
            // after the active state of items has changed.
            UIGrid_ItemGridZunTOP.repositionNow = true;
        }
        if (HunxiaRiPawnList != null)
        {
            //一开始Grid下面没图标则实例化几个添在下面
            for (int i = UIGrid_ItemGridZunBottom.transform.childCount; i < HunxiaRiPawnList.Count; i++)
            {
                GameObject go = Instantiate(_preWujiangItemWidget) as GameObject;
                go.transform.parent = UIGrid_ItemGridZunBottom.transform;
                go.transform.localPosition = Vector3.zero;

                go.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
            }

            //给item设置名字和头像
            for (int i = 0; i < UIGrid_ItemGridZunBottom.transform.childCount; i++)
            {

                SUIHunXiaWujiangItem tItem = UIGrid_ItemGridZunBottom.transform.GetChild(i).GetComponent<SUIHunXiaWujiangItem>();
                tItem.SetActiveByNGUITools(i < HunxiaRiPawnList.Count);


                if (i < HunxiaRiPawnList.Count)
                {
                    // 初始化展示的物品
                    int _zhesuanHunID = HunxiaRiPawnList[i].HunposhiID - 10000;
                    tItem.InitWujiangItem(_zhesuanHunID);

                }
            }
            UIGrid_ItemGridZunBottom.repositionNow = true;
        }
    }

    #endregion 

    #region 界面组件

    /// <summary>
    /// Filled by path in TyGetComponents and set back to null in OnDestroyComponents.
    /// </summary>
    UIButton UIButton_BtnClose;
    Transform UnityEngine_Transform_TC_goumai;
    UIButton UIButton_Button;
    UIButton UIButton_BtnQueRen;
    UIButton UIButton_btnBuyAgain;
    UILabel UILabel_lblBuyOneAgainDesc;
    UISprite UISprite_spriteBuyOneAgain;
    UILabel UILabel_lblBuyOneAgainYuanbao;
    UIGrid UIGrid_ItemGrid;
    UIGrid UIGrid_ZhiZunItemGrid;
    UIScrollView UIScrollView_HunxiaScrollView;
    UIGrid UIGrid_ItemGrid2;
    Transform UnityEngine_Transform_tx_ChouJiang;
    SUIParticle SUIParticle_particleYuanbao;
    Transform UnityEngine_Transform_tx_ChouJiangZhiZun;
    SUIParticle SUIParticle_particleTongqian;
    UIButton UIButton_btnBuyTenAgain;
    UILabel UILabel_lblBuyTenAgainDesc;
    UISprite UISprite_spriteBuyTenAgain;
    UILabel UILabel_lblBuyTenAgainYuanbao;
    Transform UnityEngine_Transform_YinDanLuBG;
    Transform UnityEngine_Transform_YindanTop;
    UIButton UIButton_BtnYindanUp;
    UILabel UILabel_YindanFreeUp;
    UILabel UILabel_YindanTip1;
    UILabel UILabel_YindanTip2;
    Transform UnityEngine_Transform_YindanTongqianUp;
    UILabel UILabel_YindanTongqianNum;
    UILabel UILabel_lblYindanDesc1;
    Transform UnityEngine_Transform_YindanBottom;
    UIButton UIButton_BtnYindanKaiQi1;
    UIButton UIButton_BtnYindanKaiQi10;
    UIButton UIButton_BtnYindanDown;
    UILabel UILabel_YindanCount;
    UILabel UILabel_YindanFreeDown;
    Transform UnityEngine_Transform_YindanTongqianDown;
    UILabel UILabel_TongqianOne;
    UILabel UILabel_TongqianTen;
    UILabel UILabel_lblYindanDesc3;
    UILabel UILabel_lblYindanDesc2;
    Transform UnityEngine_Transform_JinDanLuBG;
    Transform UnityEngine_Transform_JindanTop;
    UIButton UIButton_BtnJindanUp;
    UILabel UILabel_JindanFreeUp;
    UILabel UILabel_JindanTip1;
    UILabel UILabel_JindanTip2;
    Transform UnityEngine_Transform_JindanYuanbaoUp;
    UILabel UILabel_JindanYuanbaoNum;
    UILabel UILabel_lblJindanDesc1;
    Transform UnityEngine_Transform_JindanBottom;
    UIButton UIButton_BtnJindanKaiQi1;
    UIButton UIButton_BtnJindanKaiQi10;
    UIButton UIButton_BtnJindanDown;
    UILabel UILabel_JindanCount;
    UILabel UILabel_JindanFreeDown;
    Transform UnityEngine_Transform_JindanYuanbaoDown;
    UILabel UILabel_YuanbaoOne;
    UILabel UILabel_YuanbaoTen;
    UILabel UILabel_lblJindanDesc3;
    UILabel UILabel_lblJindanDesc2;
    Transform UnityEngine_Transform_ZunDanLuBG;
    Transform UnityEngine_Transform_ZhiZunTop;
    UIButton UIButton_BtnZhiZunUp;
    UILabel UILabel_ZhiZunFreeUp;
    UILabel UILabel_ZhiZunTip1;
    UILabel UILabel_ZhiZunTip2;
    UILabel UILabel_ZhiZunYuanbaoNum;
    UILabel UILabel_lblZhiZunDesc1;
    Transform UnityEngine_Transform_ZhiZunBottom;
    UIButton UIButton_BtnZhiZunKaiQi1;
    UISprite UISprite_ZhiZunBtnKaiQiBg;
    UILabel UILabel_ZhiZunBtnKaiQiLab;
    UIButton UIButton_BtnZhiZunKaiQi10;
    UIButton UIButton_BtnZhiZunDown;
    UILabel UILabel_ZhiZunCount;
    UILabel UILabel_ZhiZunFreeDown;
    Transform UnityEngine_Transform_ZhiZunYuanbaoDown;
    UILabel UILabel_ZhiZunYuanbaoOne;
    UILabel UILabel_ZhiZunYuanbaoTen;
    UIGrid UIGrid_ItemGridZunBottom;
    UIGrid UIGrid_ItemGridZunTOP;

    /// <summary>
    /// Every lookup uses a fixed path under the panel, so renaming or moving a node in the prefab
    /// changes which component, if any, these fields receive.
    /// </summary>
    void TyGetComponents()
    {
        UIButton_BtnClose = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/BtnClose");
        UnityEngine_Transform_TC_goumai = UnityExtention.GetComponentInChilds<Transform>(this, "BG/TC_goumai");
        UIButton_Button = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/TC_goumai/Black");
        UIButton_BtnQueRen = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/TC_goumai/BtnQueRen");
        UIButton_btnBuyAgain = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/TC_goumai/BtnBuy");
        UILabel_lblBuyOneAgainDesc = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_goumai/BtnBuy/Label");
        UISprite_spriteBuyOneAgain = UnityExtention.GetComponentInChilds<UISprite>(this, "BG/TC_goumai/BtnBuy/yuanbao1");
        UILabel_lblBuyOneAgainYuanbao = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_goumai/BtnBuy/yuanbao1/Label");
        UIGrid_ItemGrid = UnityExtention.GetComponentInChilds<UIGrid>(this, "BG/TC_goumai/ItemGrid");
        UIGrid_ZhiZunItemGrid = UnityExtention.GetComponentInChilds<UIGrid>(this, "BG/TC_goumai/ItemGrid1");
        UIScrollView_HunxiaScrollView = UnityExtention.GetComponentInChilds<UIScrollView>(this, "BG/TC_goumai/ScrollView");
        UIGrid_ItemGrid2 = UnityExtention.GetComponentInChilds<UIGrid>(this, "BG/TC_goumai/ScrollView/ItemGrid2");
        UnityEngine_Transform_tx_ChouJiang = UnityExtention.GetComponentInChilds<Transform>(this, "BG/TC_goumai/tx_ChouJiang");
        SUIParticle_particleYuanbao = UnityExtention.GetComponentInChilds<SUIParticle>(this, "BG/TC_goumai/tx_ChouJiang/tx");
        UnityEngine_Transform_tx_ChouJiangZhiZun = UnityExtention.GetComponentInChilds<Transform>(this, "BG/TC_goumai/tx_ChouJiang01");
        SUIParticle_particleTongqian = UnityExtention.GetComponentInChilds<SUIParticle>(this, "BG/TC_goumai/tx_ChouJiang01/tx");
        UIButton_btnBuyTenAgain = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/TC_goumai/BtnBuy10");
        UILabel_lblBuyTenAgainDesc = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_goumai/BtnBuy10/Background/Label");
        UISprite_spriteBuyTenAgain = UnityExtention.GetComponentInChilds<UISprite>(this, "BG/TC_goumai/BtnBuy10/yuanbao10");
        UILabel_lblBuyTenAgainYuanbao = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_goumai/BtnBuy10/yuanbao10/Label");
        UnityEngine_Transform_YinDanLuBG = UnityExtention.GetComponentInChilds<Transform>(this, "BG/YinDanLuBG");
        UnityEngine_Transform_YindanTop = UnityExtention.GetComponentInChilds<Transform>(this, "BG/YinDanLuBG/Scroll View/1");
        UIButton_BtnYindanUp = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/YinDanLuBG/Scroll View/1/BtnChaKan");
        UILabel_YindanFreeUp = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/YinDanLuBG/Scroll View/1/FreeLabel");
        UILabel_YindanTip1 = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/YinDanLuBG/Scroll View/1/Tip1");
        UILabel_YindanTip2 = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/YinDanLuBG/Scroll View/1/Tip2");
        UnityEngine_Transform_YindanTongqianUp = UnityExtention.GetComponentInChilds<Transform>(this, "BG/YinDanLuBG/Scroll View/1/TongQian1");
        UILabel_YindanTongqianNum = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/YinDanLuBG/Scroll View/1/TongQian1/Number");
        UILabel_lblYindanDesc1 = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/YinDanLuBG/Scroll View/1/Label");
        UnityEngine_Transform_YindanBottom = UnityExtention.GetComponentInChilds<Transform>(this, "BG/YinDanLuBG/Scroll View/2");
        UIButton_BtnYindanKaiQi1 = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/YinDanLuBG/Scroll View/2/BtnKaiQi1");
        UIButton_BtnYindanKaiQi10 = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/YinDanLuBG/Scroll View/2/BtnKaiQi10");
        UIButton_BtnYindanDown = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/YinDanLuBG/Scroll View/2/BtnDown");
        UILabel_YindanCount = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/YinDanLuBG/Scroll View/2/CountDown");
        UILabel_YindanFreeDown = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/YinDanLuBG/Scroll View/2/FreeLabel");
        UnityEngine_Transform_YindanTongqianDown = UnityExtention.GetComponentInChilds<Transform>(this, "BG/YinDanLuBG/Scroll View/2/TongQian1");
        UILabel_TongqianOne = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/YinDanLuBG/Scroll View/2/TongQian1/Number");
        UILabel_TongqianTen = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/YinDanLuBG/Scroll View/2/TongQian2/Number");
        UILabel_lblYindanDesc3 = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/YinDanLuBG/Scroll View/2/Label");
        UILabel_lblYindanDesc2 = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/YinDanLuBG/Scroll View/2/Label1");
        UnityEngine_Transform_JinDanLuBG = UnityExtention.GetComponentInChilds<Transform>(this, "BG/JinDanLuBG");
        UnityEngine_Transform_JindanTop = UnityExtention.GetComponentInChilds<Transform>(this, "BG/JinDanLuBG/Scroll View/1");
        UIButton_BtnJindanUp = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JinDanLuBG/Scroll View/1/BtnChaKan");
        UILabel_JindanFreeUp = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JinDanLuBG/Scroll View/1/FreeLabel");
        UILabel_JindanTip1 = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JinDanLuBG/Scroll View/1/Tip1");
        UILabel_JindanTip2 = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JinDanLuBG/Scroll View/1/Tip2");
        UnityEngine_Transform_JindanYuanbaoUp = UnityExtention.GetComponentInChilds<Transform>(this, "BG/JinDanLuBG/Scroll View/1/YuanBao1");
        UILabel_JindanYuanbaoNum = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JinDanLuBG/Scroll View/1/YuanBao1/Number");
        UILabel_lblJindanDesc1 = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JinDanLuBG/Scroll View/1/Label");
        UnityEngine_Transform_JindanBottom = UnityExtention.GetComponentInChilds<Transform>(this, "BG/JinDanLuBG/Scroll View/2");
        UIButton_BtnJindanKaiQi1 = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JinDanLuBG/Scroll View/2/BtnKaiQi1");
        UIButton_BtnJindanKaiQi10 = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JinDanLuBG/Scroll View/2/BtnKaiQi10");
        UIButton_BtnJindanDown = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/JinDanLuBG/Scroll View/2/BtnDown");
        UILabel_JindanCount = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JinDanLuBG/Scroll View/2/CountDown");
        UILabel_JindanFreeDown = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JinDanLuBG/Scroll View/2/FreeLabel");
        UnityEngine_Transform_JindanYuanbaoDown = UnityExtention.GetComponentInChilds<Transform>(this, "BG/JinDanLuBG/Scroll View/2/YuanBao1");
        UILabel_YuanbaoOne = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JinDanLuBG/Scroll View/2/YuanBao1/Number");
        UILabel_YuanbaoTen = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JinDanLuBG/Scroll View/2/YuanBao2/Number");
        UILabel_lblJindanDesc3 = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JinDanLuBG/Scroll View/2/Label");
        UILabel_lblJindanDesc2 = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/JinDanLuBG/Scroll View/2/Label1");
        UnityEngine_Transform_ZunDanLuBG = UnityExtention.GetComponentInChilds<Transform>(this, "BG/ZunDanLuBG");
        UnityEngine_Transform_ZhiZunTop = UnityExtention.GetComponentInChilds<Transform>(this, "BG/ZunDanLuBG/Scroll View/1");
        UIButton_BtnZhiZunUp = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/ZunDanLuBG/Scroll View/1/BtnChaKan");
        UILabel_ZhiZunFreeUp = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/ZunDanLuBG/Scroll View/1/FreeLabel");
        UILabel_ZhiZunTip1 = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/ZunDanLuBG/Scroll View/1/Tip1");
        UILabel_ZhiZunTip2 = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/ZunDanLuBG/Scroll View/1/Tip2");
        UILabel_ZhiZunYuanbaoNum = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/ZunDanLuBG/Scroll View/1/YuanBao1/Number");
        UILabel_lblZhiZunDesc1 = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/ZunDanLuBG/Scroll View/1/Label");
        UnityEngine_Transform_ZhiZunBottom = UnityExtention.GetComponentInChilds<Transform>(this, "BG/ZunDanLuBG/Scroll View/2");
        UIButton_BtnZhiZunKaiQi1 = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/ZunDanLuBG/Scroll View/2/BtnKaiQi1");
        UISprite_ZhiZunBtnKaiQiBg = UnityExtention.GetComponentInChilds<UISprite>(this, "BG/ZunDanLuBG/Scroll View/2/BtnKaiQi1/Background");
        UILabel_ZhiZunBtnKaiQiLab = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/ZunDanLuBG/Scroll View/2/BtnKaiQi1/Label");
        UIButton_BtnZhiZunKaiQi10 = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/ZunDanLuBG/Scroll View/2/BtnKaiQi10");
        UIButton_BtnZhiZunDown = UnityExtention.GetComponentInChilds<UIButton>(this, "BG/ZunDanLuBG/Scroll View/2/BtnDown");
        UILabel_ZhiZunCount = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/ZunDanLuBG/Scroll View/2/CountDown");
        UILabel_ZhiZunFreeDown = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/ZunDanLuBG/Scroll View/2/FreeLabel");
        UnityEngine_Transform_ZhiZunYuanbaoDown = UnityExtention.GetComponentInChilds<Transform>(this, "BG/ZunDanLuBG/Scroll View/2/YuanBao1");
        UILabel_ZhiZunYuanbaoOne = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/ZunDanLuBG/Scroll View/2/YuanBao1/Number");
        UILabel_ZhiZunYuanbaoTen = UnityExtention.GetComponentInChilds<UILabel>(this, "BG/ZunDanLuBG/Scroll View/2/YuanBao2/Number");
        UIGrid_ItemGridZunBottom = UnityExtention.GetComponentInChilds<UIGrid>(this, "BG/ZunDanLuBG/Scroll View/2/ItemGridZunBottom");
        UIGrid_ItemGridZunTOP = UnityExtention.GetComponentInChilds<UIGrid>(this, "BG/ZunDanLuBG/Scroll View/2/ItemGridZunTOP");
    }

    /// <summary>
    /// Sets to null exactly the fields that TyGetComponents assigns, in the same order.
    /// </summary>
    void OnDestroyComponents()
    {
        UIButton_BtnClose = null;
        UnityEngine_Transform_TC_goumai = null;
        UIButton_Button = null;
        UIButton_BtnQueRen = null;
        UIButton_btnBuyAgain = null;
        UILabel_lblBuyOneAgainDesc = null;
        UISprite_spriteBuyOneAgain = null;
        UILabel_lblBuyOneAgainYuanbao = null;
        UIGrid_ItemGrid = null;
        UIGrid_ZhiZunItemGrid = null;
        UIScrollView_HunxiaScrollView = null;
        UIGrid_ItemGrid2 = null;
        UnityEngine_Transform_tx_ChouJiang = null;
        SUIParticle_particleYuanbao = null;
        UnityEngine_Transform_tx_ChouJiangZhiZun = null;
        SUIParticle_particleTongqian = null;
        UIButton_btnBuyTenAgain = null;
        UILabel_lblBuyTenAgainDesc = null;
        UISprite_spriteBuyTenAgain = null;
        UILabel_lblBuyTenAgainYuanbao = null;
        UnityEngine_Transform_YinDanLuBG = null;
        UnityEngine_Transform_YindanTop = null;
        UIButton_BtnYindanUp = null;
        UILabel_YindanFreeUp = null;
        UILabel_YindanTip1 = null;
        UILabel_YindanTip2 = null;
        UnityEngine_Transform_YindanTongqianUp = null;
        UILabel_YindanTongqianNum = null;
        UILabel_lblYindanDesc1 = null;
        UnityEngine_Transform_YindanBottom = null;
        UIButton_BtnYindanKaiQi1 = null;
        UIButton_BtnYindanKaiQi10 = null;
        UIButton_BtnYindanDown = null;
        UILabel_YindanCount = null;
        UILabel_YindanFreeDown = null;
        UnityEngine_Transform_YindanTongqianDown = null;
        UILabel_TongqianOne = null;
        UILabel_TongqianTen = null;
        UILabel_lblYindanDesc3 = null;
        UILabel_lblYindanDesc2 = null;
        UnityEngine_Transform_JinDanLuBG = null;
        UnityEngine_Transform_JindanTop = null;
        UIButton_BtnJindanUp = null;
        UILabel_JindanFreeUp = null;
        UILabel_JindanTip1 = null;
        UILabel_JindanTip2 = null;
        UnityEngine_Transform_JindanYuanbaoUp = null;
        UILabel_JindanYuanbaoNum = null;
        UILabel_lblJindanDesc1 = null;
        UnityEngine_Transform_JindanBottom = null;
        UIButton_BtnJindanKaiQi1 = null;
        UIButton_BtnJindanKaiQi10 = null;
        UIButton_BtnJindanDown = null;
        UILabel_JindanCount = null;
        UILabel_JindanFreeDown = null;
        UnityEngine_Transform_JindanYuanbaoDown = null;
        UILabel_YuanbaoOne = null;
        UILabel_YuanbaoTen = null;
        UILabel_lblJindanDesc3 = null;
        UILabel_lblJindanDesc2 = null;
        UnityEngine_Transform_ZunDanLuBG = null;
        UnityEngine_Transform_ZhiZunTop = null;
        UIButton_BtnZhiZunUp = null;
        UILabel_ZhiZunFreeUp = null;
        UILabel_ZhiZunTip1 = null;
        UILabel_ZhiZunTip2 = null;
        UILabel_ZhiZunYuanbaoNum = null;
        UILabel_lblZhiZunDesc1 = null;
        UnityEngine_Transform_ZhiZunBottom = null;
        UIButton_BtnZhiZunKaiQi1 = null;
        UISprite_ZhiZunBtnKaiQiBg = null;
        UILabel_ZhiZunBtnKaiQiLab = null;
        UIButton_BtnZhiZunKaiQi10 = null;
        UIButton_BtnZhiZunDown = null;
        UILabel_ZhiZunCount = null;
        UILabel_ZhiZunFreeDown = null;
        UnityEngine_Transform_ZhiZunYuanbaoDown = null;
        UILabel_ZhiZunYuanbaoOne = null;
        UILabel_ZhiZunYuanbaoTen = null;
        UIGrid_ItemGridZunBottom = null;
        UIGrid_ItemGridZunTOP = null;
    }

    #endregion
}
