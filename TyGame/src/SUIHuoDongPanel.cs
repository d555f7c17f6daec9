using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ixtador;
using TyGame;

[PanelAttribute("UIHuoDong")]
public class SUIHuoDongPanel : SUIPanelMobile
{
    #region 界面元素

    /// <summary>
    /// Widget fields in this region are bound by TyGetComponents during Awake from fixed child
    /// paths; each sub-view root such as TC_FanLi, TC_ZhuanPan or TC_ShuangBei groups the labels
    /// and buttons that its refresh method writes.
    /// </summary>
    private UILabel UILabel_Title;
    private UIButton UIButton_BtnColse;
    private UIScrollView UIScrollView_ScrollView;
    private UIGrid UIGrid_Grid;
    private Transform UnityEngine_Transform_TC_JiHuoMa;
    private UIInput UIInput_Input;
    private UIButton UIButton_BtnDuiHuan;
    private Transform UnityEngine_Transform_ShiJianDuan;
    private Transform UnityEngine_Transform_PaiHang;
    private UILabel UILabel_LabelTime;
    private UILabel UILabel_LabelName;
    private UIScrollView UIScrollView_ScrollViewPH;
    private UIGrid UIGrid_PHGrid;
    private UILabel UILabel_PaiMing;
    private SUIQiandaoSprite SUIQiandaoSprite_UIQianDao;
    private UIGrid UIGrid_JiangLiGrid;
    private UIButton UIButton_Buttonblack;
    private SUIWuJiangShouJiPanel SUIWuJiangShouJiPanel_WuJiangShouJi;
    private Transform UnityEngine_Transform_TC_YaoQianShu;
    private UIButton UIButton_BtnYao;
    private UILabel UILabel_cishu;
    private UILabel UILabel_get;
    private UILabel UILabel_get1;
    private UILabel UILabel_use;
    private Transform UnityEngine_Transform_tx_play;
    private Transform UnityEngine_Transform_tx_play1;
    private Transform UnityEngine_Transform_TC_ZhaoCaiJinBao;
    private UILabel UILabel_Lbl_ShengYuShiJian;
    private UILabel UILabel_Lbl_HuaFeiYuanBao1;
    private UILabel UILabel_Lbl_ZuiDuoYuanBao;
    private UIButton UIButton_Btn_GouMai;
    private UISprite UISprite_Spr_GouMai;
    private UILabel UILabel_Lbl_HuaFeiYuanBao2;
    private Transform UnityEngine_Transform_ZhaoCaiJinBao_tx_play;
    private Transform UnityEngine_Transform_TC_ZhuanPan;
    private UILabel UILabel_ZhuanPanTime;
    private UIButton UIButton_BtnDuYuanBaoFaCai;
    private Transform UnityEngine_Transform_Item1;
    private Transform UnityEngine_Transform_ZhuanPanTx1;
    private Transform UnityEngine_Transform_Item2;
    private Transform UnityEngine_Transform_ZhuanPanTx2;
    private Transform UnityEngine_Transform_Item3;
    private Transform UnityEngine_Transform_ZhuanPanTx3;
    private Transform UnityEngine_Transform_Item4;
    private Transform UnityEngine_Transform_ZhuanPanTx4;
    private Transform UnityEngine_Transform_Item5;
    private Transform UnityEngine_Transform_ZhuanPanTx5;
    private Transform UnityEngine_Transform_Item6;
    private Transform UnityEngine_Transform_ZhuanPanTx6;
    private Transform UnityEngine_Transform_Item7;
    private Transform UnityEngine_Transform_ZhuanPanTx7;
    private Transform UnityEngine_Transform_Item8;
    private Transform UnityEngine_Transform_ZhuanPanTx8;
    private UILabel UILabel_LblFaCai;
    private UILabel UILabel_ZhuanPanMiaoShu;
    private UIButton UIButton_BtnShiLianChou;
    private UILabel UILabel_LblShiLianChou;
    private Transform UnityEngine_Transform_TC_FanLi;
    private UILabel UILabel_Lbl_HuoDongShiJian;
    private UIButton UIButton_Btn_ChongZhi;
    private UILabel UILabel_Lbl_ShuoMing;
    private UILabel UILabel_Lbl_ChongZhiTiShi;
    private UILabel UILabel_LblFanLiWuPin;
    private UIGrid UIGrid_Grd_WuPinLieBiao;
    private UIButton UIButton_Btn_LingQu;
    private UISlider UISlider_Sld_JinDuTiao;
    private Transform UnityEngine_Transform_TC_ChengZhangJiHua;
    private UIButton UIButton_BtnCZJHGouMai;
    private UILabel UILabel_LblCZJHHuaFeiYuanBao;
    private UILabel UILabel_BtnCZJHFanHuanYuanBao;
    private UILabel UILabel_LblCZJHVIPLevel;
    private UIScrollView UIScrollView_CZJHScrollView;
    private UIGrid UIGrid_CZJHGrid;
    private Transform UnityEngine_Transform_TC_ShuangBei;
    private UILabel UILabel_ShuangBeiShengYuShiJian;
    private UIButton UIButton_ShuangBeiChongZhi;
    private UILabel UILabel_ShuangBeiShuoMing;
    private UIButton UIButton_ShuangBeiShiJianDuan1;
    private UILabel UILabel_ShiJianDuan1;
    private UIButton UIButton_ShuangBeiShiJianDuan2;
    private UILabel UILabel_ShiJianDuan2;
    private UIButton UIButton_ShuangBeiShiJianDuan3;
    private UILabel UILabel_ShiJianDuan3;
    private UIButton UIButton_ShuangBeiShiJianDuan4;
    private UILabel UILabel_ShiJianDuan4;
    private UILabel UILabel_XiaoBiaoTi;
    private UIPanel UIPanel_TC_CZTime;
    private UILabel UILabel_PaiMingTips;
    private UILabel UILabel_PaiMingTime1;
    private UILabel UILabel_PaiMingTime2;
    private UILabel UILabel_PaiMingTime3;
    private UILabel UILabel_PaiMingTime4;
    private UILabel UILabel_PaiMingTime5;
    private UILabel UILabel_PaiMingName1;
    private UILabel UILabel_PaiMingName2;
    private UILabel UILabel_PaiMingName3;
    private UILabel UILabel_PaiMingName4;
    private UILabel UILabel_PaiMingName5;
    private UIButton UIButton_UnderBG;
    private Transform UnityEngine_Transform_TC_HDPaiHangBang;
    private UILabel UILabel_PaiHangBangShuoMing1;
    private UILabel UILabel_PaiHangBangShuoMing2;
    private UILabel UILabel_PaiHangBangShuoMing3;
    private UILabel UILabel_PaiHangBangShuoMing4;
    private UILabel UILabel_PaiHangBangShuoMing5;
    private UIScrollView UIScrollView_SVHuoDongPaiHangBang;
    private UIGrid UIGrid_HDPaiHangBangJiangLi;

    #endregion

    #region 成员变量

    //活动信息列表
    private List<HuoDong> _listHuoDong = new List<HuoDong>();
    //活动明列表
    private List<SUIHuoDongMingItem> _listHuodongTab = new List<SUIHuoDongMingItem>();
    //活动排行界面列表
    private List<SUIHuoDongPaiHangItem> _listHuodongPaihang = new List<SUIHuoDongPaiHangItem>();
    //有倒计时的活动
    private List<HuoDongTime> _huodongTime = new List<HuoDongTime>();
    //上次刷新时间
    private DateTime lastTime = new DateTime(2001, 1, 1, 0, 0, 0);
    //点击金钱兑换按钮状态 
    private bool BtnyaoqianshuClicked = false;
    //活动明预设
    private GameObject _preHuodongTab;
    //活动排行界面预设
    private GameObject _preHuodongPaihang;
    //当前显示界面
    private GameObject _curShowHuoDong;
    //当前选择活动明
    private SUIHuoDongMingItem _curSelectHuodongTab;
    //当前活动用到的数据
    public static SUIPanelMobile CloseNeedShowPanel = null;
    /// <summary>
    /// Static, so another panel can set it before this one opens. Awake keeps a preset
    /// ChengZhangJiJin, ZaiXian or YaoQianShu value and otherwise replaces it through its priority
    /// cascade; Init and InitHuoDongTab then look for a tab of this type, or of CurHuoDongID, to
    /// select and scroll to.
    /// </summary>
    public static HuodongType CurShowType;
    /// <summary>
    /// Written only by Awake's cascade from the QianDaoManager checks, which return an ID above
    /// zero when that kind of entry has something new. Init matches tabs by this ID for the types
    /// listed in its first switch branch; a cascade branch that returns before any assignment
    /// leaves the value from the previous opening in place.
    /// </summary>
    public static long CurHuoDongID { get; private set; }
    /// <summary>
    /// Describes the entry whose sub-view reacts to later events. CheckHuoDongObj clears it on
    /// every selection and creates it only for the TC_FanLi types and ShuangBeiFanLi.
    /// RefreshPublicUI, the claim button, the MainPlayer callbacks and Update all test its type
    /// before acting, so a callback for a type that is not on screen does nothing. For
    /// ShuangBeiFanLi its Index holds the slot of a pending ranking request, with -1 meaning none.
    /// </summary>
    private HuoDong_RefreshInfo HuoDongRefreshInfo = null;
    //每日充值 计算倒计时
    private string Huodong_MeiRiChongZhiTime = string.Empty;
    //每日消耗 计算倒计时
    private string Huodong_MeiRiXiaoHaoTime = string.Empty;
    //充值返利2 计算倒计时
    private string Huodong_ChongZhiFanLi2Time = string.Empty;
    //首充奖励 计算倒计时
    private string Huodong_ShouChongJiangLiTime = string.Empty;
    //活动Item预设
    private GameObject _preUIItemWidget;
    //摇钱树 次数
    private int _count = 0;
    //摇钱树 最大次数
    private int _maxCount = 0;
    //摇钱树 获得数量
    private int _getCount = 0;
    //摇钱树 对应配置里的信息
    private YuanbaoHuanTongqian _data;

    //招财金宝 UI控件指向
    private SUIShowChouJiangItemPanel UIItemPanel;


    //点金手 转盘开关
    private bool DuYuanBaoKaiGuan = false;
    //点金手 转盘阶段
    private int ZhuanPanJieDuan = -1;
    //点金手 中间位置
    private int BeforeEndIndex = 0;
    //点金手 结果位置
    private int EndIndex = 0;
    //点金手 当前的效果值
    private int DYBTeXiaoIndex = 0;
    //点金手 上次移动的时间
    private DateTime DYBTempLastTime = DateTime.MinValue;
    //点金手 临时值
    private int DYBTempValue = 0;
    //点金手 移动速度区间 加速
    private int JiaSuTime = 1300;
    //点金手 移动速度区间 运速
    private int YunSuTime = 2000;
    //点金手 移动速度区间 减速
    private int JianSuTime = 1300;
    //每次效果驱动时间
    private List<int> LstJiaSuJianGe = new List<int>();
    /// <summary>
    /// Step delays in milliseconds for the wheel's slowing phase. DuYuanBaoInit builds this list
    /// from JianSuTime with the same halving as LstJiaSuJianGe but inserts each value at the front.
    /// With the defaults it reads 150, 162, 325, 650, so the steps lengthen toward the stop.
    /// </summary>
    private List<int> LstJianSuJianGe = new List<int>();
    /// <summary>
    /// Shortest step interval in milliseconds. It is the floor of both ramps and the step time of
    /// the constant-speed phase. It is also what DYBTempValue grows by per step in that phase, so
    /// the constant phase lasts about YunSuTime milliseconds.
    /// </summary>
    private int MaxSpeed = 150;
    //多因子
    private float DYBBiLi = 0.5f;
    //效果列表
    private List<Transform> LstDuYuanBaoTxList = new List<Transform>();

    //显示效果界面
    private GameObject _preJiangli;

    //当前活动类型
    private HuodongType HDLastType;

    //累积充值排行榜 的领取时间
    private DateTime LeiChongPHBLingQuTime = DateTime.MinValue;
    //累积消耗排行榜 的领取时间
    private DateTime XioaHaoPHBLingQuTime = DateTime.MinValue;
    //累积充值排行榜 充值剩余时间
    private string LeiChongPHBChongZhiShengYuShiJian = string.Empty;
    //累积充值排行榜 充值剩余时间
    private string LeiChongPHBChongZhiShengYuShiJian2 = string.Empty;
    //累积消耗排行榜 消耗剩余时间
    private string XiaoHaoPHBXiaoHaoShengYuShiJian = string.Empty;
    //累积消耗排行榜 消耗剩余时间
    private string XiaoHaoPHBXiaoHaoShengYuShiJian2 = string.Empty;
    //显示效果界面
    private GameObject _prejijinjianlgi;

    //记录 跳转到哪个活动，是否定位过了
    private bool IsDingWei = false;

    /// <summary>
    /// Scroll view position and clip offset, captured in Awake before any tab exists.
    /// InitHuoDongTab writes them back after ReInitPosition, so the list starts from the prefab's
    /// own scroll state.
    /// </summary>
    private Vector2 _vectorScrollViewLocation;
    private Vector2 _vectorScrollViewOffset;

    /// <summary>
    /// Index of the reward whose claim request is in flight, or -1. LingQuAction and
    /// JiJinLingQuAction send nothing while it is not -1, and ShowMessageExByIndex resets it when
    /// the reply for that same index arrives. So only one ranking or ChengZhangJiHua claim can be
    /// outstanding at a time.
    /// </summary>
    public int LingQuIndex = -1;

    //同一个活动中，需要领取 的哪些物品，第二个参数是需要显示的文字
    //比如 需要领取经验，文字就是 经验+100
    //比如 需要领取物品，文字就是 炼铁塔值+20
    private Dictionary<HuodongType, List<string>> DctShouGetItemInfo = new Dictionary<HuodongType, List<string>>();

    //活动下的Item
    private Dictionary<long, SUIHuoDongMingItem> DctHuodongTab = new Dictionary<long, SUIHuoDongMingItem>();
    //记录上次倒计时刷新的时间
    private DateTime lastTimeByTX = new DateTime(2001, 1, 1, 0, 0, 0);
    //效果出现 刷新倒计时
    private double HuoDongTabTXRefreshTime = 3;

    //累计充值排行榜 上次请求时间
    private static DateTime lastTime_LeiJiChongZhiPaiHangBang = new DateTime(2001, 1, 1, 0, 0, 0);
    /// <summary>
    /// Static, so the once-a-minute throttle on ranking refresh requests in CheckHuoDongObj holds
    /// across panel openings. Each ranking type has its own timestamp, and the early initial value
    /// lets the first selection send a request immediately.
    /// </summary>
    private static DateTime lastTime_LeiJiChongZhiPaiHangBang2 = new DateTime(2001, 1, 1, 0, 0, 0);
    //累计消耗排行榜 上次请求时间
    private static DateTime lastTime_LeiJiXiaoHaoPaiHangBang = new DateTime(2001, 1, 1, 0, 0, 0);
    //限时限量 各时间段的名单
    private static Dictionary<int, MingDanRoleList> DctMingDanRoleListData = new Dictionary<int, MingDanRoleList>();


    #endregion


    #region 外部接口

    /// <summary>
    /// Set in Awake and cleared in OnDestroy; LingQuAction and JiJinLingQuAction go through it to
    /// reach LingQuIndex.
    /// </summary>
    public static SUIHuoDongPanel Instance { get; private set; }

    /// <summary>
    /// Binds widgets, saves the scroll state, hooks the events that must exist before Start, and
    /// then decides CurShowType. The decision runs here, before Init in Start, because Init selects
    /// the tab from CurShowType and CurHuoDongID.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        // TyGetComponents must run first, because the next two lines read the scroll view it
        // binds.
        TyGetComponents();

        _vectorScrollViewLocation = UIScrollView_ScrollView.transform.localPosition;
        _vectorScrollViewOffset = UIScrollView_ScrollView.panel.clipOffset;

        // These EventManager handlers are registered here, while the button, S2C and remaining
        // MainPlayer handlers wait for Init; OnDestroy removes both groups.
        EventManager.Subscribe(SCEvent.UserYaoqianshu_Change, HandleUserYaoqianshu_Change);
        EventManager.Subscribe(SCEvent.User_Money, HandleMoneyChanged);
        EventManager.Subscribe(SCEvent.Huodong_ZhaocaijinbaoCishu, HandleZhaoCaiJinBaoChanged);
        EventManager.Subscribe(SCEvent.Huodong_ChengzhangJiHua, HandleChengZhangJiHuaChanged);

        //激活 活动回调
        PawnManager.MainPlayer.HuodongMeiriChongzhiReceived += RefreshHuoDongMeiRiChongZhi;
        // With the line above, these route MainPlayer data events. The four TC_FanLi callbacks
        // float saved reward texts and rebuild RefreshPublicUI when their type is on screen.
        // HuodongXianShiXianLiangReceived goes to the parameterless RefreshXianShiXianLiang, which
        // shows the ranking that was requested.
        PawnManager.MainPlayer.HuodongMeiriXiaoHaoReceived += RefreshHuoDongMeiRiXiaoHao;
        PawnManager.MainPlayer.HuodongChongZhiFanLi2Received += this.RefreshHouDongChongZhiFanLi2;
        PawnManager.MainPlayer.HuodongXianShiXianLiangReceived += this.RefreshXianShiXianLiang;
        PawnManager.MainPlayer.HuodongShouChongJiangLiReceived += this.RefreshShouChongJiangLi;

        // A preset of ChengZhangJiJin, ZaiXian or YaoQianShu is kept as it is and skips the whole
        // cascade below.
        if (CurShowType == HuodongType.ChengZhangJiJin)
        {
            return;
        }

        if (CurShowType == HuodongType.ZaiXian)
        {
            return;
        }

        if (CurShowType == HuodongType.YaoQianShu)
        {
            return;
        }

        // From here on, the first check that finds something to claim wins and returns, so the
        // order of these blocks is the priority order. XinRen comes first when today's reward is
        // not taken and XinrenLingjiangID is at most 7.
        if (!Convert.ToBoolean(PawnManager.MainPlayer.UserInfo2.XinrenLingjiangToday) && PawnManager.MainPlayer.UserInfo2.XinrenLingjiangID <= 7)
        {
            CurShowType = HuodongType.XinRen;
            return;
        }

        if (QianDaoManager.CurCompleted && !QianDaoManager.AllCompleted)
        {
            CurShowType = HuodongType.ZaiXian;
            return;
        }


        if (QianDaoManager.IsHasVipLibaoKeling())
        {
            CurShowType = HuodongType.VipMeiRi;
            return;
        }

        // The VipMeiRi, ChengZhangJiJin and XingDongLiLingQu checks only choose the type; Init
        // then finds their tabs by type, not by ID.
        if (QianDaoManager.IsHasChengZhangJiJinNew() > 0)
        {
            CurShowType = HuodongType.ChengZhangJiJin;
            return;
        }

        // The out Index from these checks is not used here. Only the returned ID matters: a value
        // above zero both chooses the type and tells Init which tab to open.
        int Index = 0;
        CurHuoDongID = QianDaoManager.IsHasLeijiQianDaoNew(out Index);
        if (CurHuoDongID > 0)
        {
            CurShowType = HuodongType.LeijiQindao;
            return;
        }
        Index = 0;
        CurHuoDongID = QianDaoManager.IsHasDengjiLibaoNew(out Index);
        if (CurHuoDongID > 0)
        {
            CurShowType = HuodongType.DengjiLibao;
            return;
        }

        CurHuoDongID = QianDaoManager.IsHasWuJiangShouJiNew();
        if (CurHuoDongID > 0)
        {
            CurShowType = HuodongType.WujiangShouji;
            return;
        }

        if (QianDaoManager.IsHasXingDongLiLingQuNew())
        {
            CurShowType = HuodongType.XingDongLiLingQu;
            return;
        }

        //优先相应每日充值，累计充值
        CurHuoDongID = QianDaoManager.IsHasLeiJiChongZhiNew(out Index);
        if (CurHuoDongID > 0)
        {
            CurShowType = HuodongType.LeijiChongzhi;
            return;
        }

        CurHuoDongID = QianDaoManager.IsHasChongZhiFanLiNew(out Index);
        if (CurHuoDongID > 0)
        {
            CurShowType = HuodongType.ChongzhiFanli;
            return;
        }


        CurHuoDongID = QianDaoManager.IsHasLeiJiXiaoHaoNew(out Index);
        if (CurHuoDongID > 0)
        {
            CurShowType = HuodongType.LeijiXiaohao;
            return;
        }

        CurHuoDongID = QianDaoManager.IsHasMeiriChongzhiNew(out Index);
        if (CurHuoDongID > 0)
        {
            CurShowType = HuodongType.MeiriChongzhi;
            return;
        }

        CurHuoDongID = QianDaoManager.IsHasZhaoCaiJinBaoNew();
        if (CurHuoDongID > 0)
        {
            CurShowType = HuodongType.ZhaoCaiJinBao;
            return;
        }


        CurHuoDongID = QianDaoManager.IsHasMeiriXiaoHaoNew(out Index);
        if (CurHuoDongID > 0)
        {
            CurShowType = HuodongType.MeiriXiaohao;
            return;
        }


        CurHuoDongID = QianDaoManager.IsHasChongZhiFanLi2New(out Index);
        if (CurHuoDongID > 0)
        {
            CurShowType = HuodongType.ChongzhiFanli2;
            return;
        }

        // The two ranking checks come late, so an open TC_FanLi tier or a ZhaoCaiJinBao purchase
        // outranks them.
        CurHuoDongID = QianDaoManager.IsHasLeiJiChongZhiPHB2New(out Index);
        if (CurHuoDongID > 0)
        {
            CurShowType = HuodongType.LeijiChongzhiPaihangbang;
            return;
        }

        CurHuoDongID = QianDaoManager.IsHasXiaoHaoPHBNew(out Index);
        if (CurHuoDongID > 0)
        {
            CurShowType = HuodongType.XiaohaoPaihangbang;
            return;
        }

        if (QianDaoManager.IsHasChengZhangJiHuaNew() > 0)
        {
            CurShowType = HuodongType.ChengZhangJiHua;
            return;
        }

        CurHuoDongID = QianDaoManager.IsHasShouChongJiangLiNew(out Index);
        if (CurHuoDongID > 0)
        {
            CurShowType = HuodongType.ShouChongJiangLi;
            return;
        }

        // No check matched. The panel falls back to XinRen while its ID is at most 7, else ZaiXian
        // while QianDaoManager is not all completed, else VipMeiRi. IsHasChange is only set and
        // tested inside this chain.
        bool IsHasChange = false;
        if (PawnManager.MainPlayer.UserInfo2.XinrenLingjiangID <= 7 && !IsHasChange)
        {
            IsHasChange = true;
            CurShowType = HuodongType.XinRen;
        }
        else if (!QianDaoManager.AllCompleted && !IsHasChange)
        {
            IsHasChange = true;
            CurShowType = HuodongType.ZaiXian;
        }
        else
        {
            CurShowType = HuodongType.VipMeiRi;
        }
    }

    protected override void Start()
    {
        base.Start();
        Init();
    }

    /// <summary>
    /// Three jobs run at different rates. The wheel state machine runs every frame, tab highlights
    /// refresh every HuoDongTabTXRefreshTime seconds, and the countdown and expiry pass below runs
    /// at most once per minute of server time.
    /// </summary>
    protected override void Update()
    {
        base.Update();

        //点金手 概率转盘控制
        DuYuanBaoZhuanPanPro();

        // Server time is used throughout, so countdowns follow the server clock rather than the
        // device clock.
        DateTime Now = ServerTime.CurentServerTime;

        //活动TX播放控制
        HuoDongTXPrc(Now);


        // There is nothing to count down when InitHuoDongTab registered no tab in _huodongTime.
        if (_huodongTime.Count == 0)
            return;

        // The early initial value of lastTime makes the first frame run this pass at once; after
        // that it runs only when a full minute has passed.
        if ((Now - lastTime).TotalMinutes < 1)
            return;

        lastTime = Now;
        int i = 0;
        bool IsNeedReset = false;
        bool JianCha = false;
        bool IsNew = false;
        // Each _huodongTime entry's Index is the tab's position in _listHuoDong when it was built.
        // The code below finds the current position from the tab itself, and relies on
        // _listHuoDong, _listHuodongTab and the grid's children keeping the order InitHuoDongTab built.
        for (i = 0; i < _huodongTime.Count; ++i)
        {
            if (_huodongTime[i].Type == HuodongType.LeijiChongzhiPaihangbang
                || _huodongTime[i].Type == HuodongType.XiaohaoPaihangbang)
            {
                // For the two ranking types, expiry also comes from HuoDongPHBGuoQiJianCha. That
                // check reports true once the claim period has begun and nothing is left to claim,
                // even before EndTime.
                JianCha = HuoDongPHBGuoQiJianCha(Now, _huodongTime[i].Item.HuoDong.HuoDongID);
            }

            if (_huodongTime[i].EndTime <= Now || JianCha)
            {
                // IsNew marks that the tab being removed is the selected one, so a new selection
                // is made after the removal.
                if (_curSelectHuodongTab == _huodongTime[i].Item)
                {
                    IsNew = true;
                }

                if (DctHuodongTab.ContainsKey(_huodongTime[i].HuodongId))
                {
                    DctHuodongTab.Remove(_huodongTime[i].HuodongId);
                }

                int removedIndex = _listHuodongTab.IndexOf(_huodongTime[i].Item);
                // The same index is removed from both lists, so _listHuoDong[k] and
                // _listHuodongTab[k] stay paired.
                _listHuoDong.RemoveAt(removedIndex);
                _listHuodongTab.RemoveAt(removedIndex);

                // The tab's own grid child is destroyed so that the grid and the lists
                // keep one order.
                Destroy(_huodongTime[i].Item.gameObject);
                // Stepping i back after RemoveAt keeps the loop from skipping the entry that
                // shifted into this slot.
                _huodongTime.RemoveAt(i);
                --i;
                IsNeedReset = true;
                // JianCha is reset here because it is only recomputed for ranking types. Without
                // the reset, a later non-ranking entry in the same pass would also be treated as
                // expired.
                JianCha = false;

                if (IsNew)
                {
                    IsNew = false;
                    // Falls back to the first remaining tab; SelectHuoDongTab then rebuilds the
                    // sub-view for it through CheckHuoDongObj.
                    SelectHuoDongTab(_listHuodongTab[0]);
                }
            }
            else
            {
                //活动排行的定时请求
                if (_huodongTime[i].Type == HuodongType.LeijiChongzhiPaihangbang
                    || _huodongTime[i].Type == HuodongType.XiaohaoPaihangbang)
                {
                    // Ranking entries also refresh their claim or end countdown strings each
                    // minute through UpdateByHuoDongPaiHangBang.
                    UpdateByHuoDongPaiHangBang(Now, _huodongTime[i].Item);
                }

                // Time left to EndTime. Days appear only when there is at least one day; hours and
                // minutes always appear. So 1 day 3 hours 5 minutes gives 1, the day label, 3, the
                // hour label, 5, the minute label, with each label fetched by ID from NameManager.
                TimeSpan timeSpan = _huodongTime[i].EndTime.Subtract(Now);
                string Remaintime = string.Empty;
                string ShijianTime = string.Empty;
                //天数
                if (timeSpan.Days > 0)
                {
                    int TempDay = timeSpan.Days;
                    Remaintime = TempDay.ToString() + NameManager.FindNameById(100001100);
                }

                Remaintime = Remaintime + timeSpan.Hours.ToString() + NameManager.FindNameById(100001101) + timeSpan.Minutes.ToString() + NameManager.FindNameById(100001102);
                // ShijianTime keeps the bare countdown for the sub-view labels. The tab shows the
                // name, a line break, the countdown and one more NameManager suffix.
                ShijianTime = Remaintime;
                Remaintime = _huodongTime[i].HuoDongMing + "\n" + Remaintime;
                Remaintime = Remaintime + NameManager.FindNameById(100001115);
                _huodongTime[i].Item.SetHuodongMing(Remaintime);

                // ZhaoCaiJinBao, ShuangBeiFanLi and DuYuanbao write straight into their own
                // sub-view labels. The TC_FanLi types only store the string, because they share
                // one label and only the type on screen may write it.
                if (_huodongTime[i].Type == HuodongType.ZhaoCaiJinBao)
                {
                    UILabel_Lbl_ShengYuShiJian.text = ShijianTime;
                }
                else if (_huodongTime[i].Type == HuodongType.MeiriChongzhi)
                {
                    Huodong_MeiRiChongZhiTime = ShijianTime;
                }
                else if (_huodongTime[i].Type == HuodongType.MeiriXiaohao)
                {
                    Huodong_MeiRiXiaoHaoTime = ShijianTime;
                }
                else if (_huodongTime[i].Type == HuodongType.ChongzhiFanli2)
                {
                    Huodong_ChongZhiFanLi2Time = ShijianTime;
                }else if (_huodongTime[i].Type == HuodongType.ShouChongJiangLi)
                {
                    Huodong_ShouChongJiangLiTime = ShijianTime;
                }
                else if (_huodongTime[i].Type == HuodongType.ShuangBeiFanLi)
                {
                    UILabel_ShuangBeiShengYuShiJian.text = ShijianTime;
                }
                else if (_huodongTime[i].Type == HuodongType.DuYuanbao)
                {
                    UILabel_ZhuanPanTime.text = ShijianTime;
                }

                // Copies the stored countdown of the type now on screen into the shared TC_FanLi
                // time label, so it stays current between RefreshPublicUI calls.
                if (HuoDongRefreshInfo != null)
                {
                    switch (HuoDongRefreshInfo.HuoDongType)
                    {
                        case HuodongType.MeiriXiaohao: UILabel_Lbl_HuoDongShiJian.text = Huodong_MeiRiXiaoHaoTime; break;
                        case HuodongType.ChongzhiFanli2: UILabel_Lbl_HuoDongShiJian.text = Huodong_ChongZhiFanLi2Time; break;
                        case HuodongType.MeiriChongzhi: UILabel_Lbl_HuoDongShiJian.text = Huodong_MeiRiChongZhiTime; break;
                        case HuodongType.ShouChongJiangLi: UILabel_Lbl_HuoDongShiJian.text = Huodong_ShouChongJiangLiTime; break;

                    }
                }
            }
        }

        // Repositions the tab grid once after all removals of this pass, instead of once per
        // removed tab.
        if (IsNeedReset)
        {
            UIGrid_Grid.Reposition();
            UIGrid_Grid.repositionNow = true;
            IsNeedReset = false;
        }
    }


    /// <summary>
    /// Undoes every subscription made in Awake and Init, so later events do not call into this
    /// destroyed panel. Instance is cleared first so static callers stop finding it.
    /// </summary>
    protected override void OnDestroy() 
    {
        Instance = null;
        UIButton_BtnColse.Clicked -= UIButton_BtnColse_Clicked;
        UIButton_BtnYao.Clicked -= UIButton_BtnYao_Clicked;
        UIButton_Btn_GouMai.Clicked -= UIButton_Btn_GouMai_Clicked;
        UIButton_Btn_LingQu.Clicked -= UIButton_Btn_LingQu_Clicked;
        UIButton_Btn_ChongZhi.Clicked -= UIButton_Btn_ChongZhi_Clicked;
        EventManager.UnSubscribe(SCEvent.Huodong_Refresh, HandleHuodongRefresh);
        EventManager.UnSubscribe(SCEvent.ClientData_Loaded, HandleHuodongRefresh);
        EventManager.UnSubscribe(SCEvent.UserYaoqianshu_Change, HandleUserYaoqianshu_Change);
        EventManager.UnSubscribe(SCEvent.User_Money, HandleMoneyChanged);
        EventManager.UnSubscribe(SCEvent.Huodong_ZhaocaijinbaoCishu, HandleZhaoCaiJinBaoChanged);
        EventManager.UnSubscribe(SCEvent.Huodong_ChengzhangJiHua, HandleChengZhangJiHuaChanged);

        PawnManager.MainPlayer.HuodongMeiriChongzhiReceived -= RefreshHuoDongMeiRiChongZhi;
        PawnManager.MainPlayer.HuodongMeiriXiaoHaoReceived -= RefreshHuoDongMeiRiXiaoHao;
        PawnManager.MainPlayer.HuodongChongZhiFanLi2Received -= RefreshHouDongChongZhiFanLi2;
        PawnManager.MainPlayer.HuodongXianShiXianLiangReceived -= RefreshXianShiXianLiang;
        PawnManager.MainPlayer.HuodongShouChongJiangLiReceived -= RefreshShouChongJiangLi;

        UIButton_ShuangBeiShiJianDuan1.Clicked -= UIButton_ShuangBeiShiJianDuan1_Clicked;
        UIButton_ShuangBeiShiJianDuan2.Clicked -= UIButton_ShuangBeiShiJianDuan2_Clicked;
        UIButton_ShuangBeiShiJianDuan3.Clicked -= UIButton_ShuangBeiShiJianDuan3_Clicked;
        UIButton_ShuangBeiShiJianDuan4.Clicked -= UIButton_ShuangBeiShiJianDuan4_Clicked;
        UIButton_ShuangBeiChongZhi.Clicked -= UIButton_Btn_ChongZhi_Clicked;
        UIButton_UnderBG.Clicked -= UIButton_UnderBG_Clicked;

        BuyZhaocaijinbao_S2C.Received -= HandleBuyZhaoCaiJinBaoReceived;

        RequestDuYuanbaoDropItem_S2C.Received -= HandleDuYuanbaoDropItemReceived;

        DuYuanbao_S2C.Received -= HandleDuYuanbao_S2CReceived;

        UIButton_BtnDuYuanBaoFaCai.Clicked -= UIButton_BtnDuYuanBaoFaCai_Clicked;

        UIButton_BtnShiLianChou.Clicked -= UIButton_BtnShiLianChou_Clicked;

        // Prefab references and some widget fields are dropped before base.OnDestroy runs.
        _preJiangli = null;

        _prejijinjianlgi = null;
        UIButton_BtnCZJHGouMai.Clicked -= UIButton_BtnCZJHGouMai_Clicked;


        PawnManager.MainPlayer.HuodongTianTianChongZhiReceived -= MainPlayer_HuodongTianTianChongZhiReceived;
        PawnManager.MainPlayer.HuodongChongZhiFanLiReceived -= MainPlayer_HuodongChongZhiFanLiReceived;


        UILabel_Title = null;
        UIButton_BtnColse = null;
        UIScrollView_ScrollView = null;
        UIGrid_Grid = null;
        UnityEngine_Transform_TC_JiHuoMa = null;
        UIInput_Input = null;
        UIButton_BtnDuiHuan = null;
        UnityEngine_Transform_ShiJianDuan = null;
        UnityEngine_Transform_PaiHang = null;
        UILabel_LabelTime = null;
        UILabel_LabelName = null;
        UIScrollView_ScrollViewPH = null;
        UIGrid_PHGrid = null;
        UILabel_PaiMing = null;
        SUIQiandaoSprite_UIQianDao = null;
        UIGrid_JiangLiGrid = null;
        UIButton_Buttonblack = null;
        _preUIItemWidget = null;
        _preHuodongTab = null;
        _preHuodongPaihang = null;
        base.OnDestroy();
    }

    #endregion

    #region 内部接口

    #region 活动界面初始化

    /// <summary>
    /// Called from Start, after Awake has fixed CurShowType. It loads the prefabs, hooks buttons
    /// and server messages, builds the entry list and tabs, and selects the starting tab. The order
    /// matters: selection needs the tabs, and the tabs need the prefab.
    /// </summary>
    private void Init()
    {
        // The tab and ranking-row prefabs must be loaded before InitHuoDongTab and
        // RefreshPaiHangBangItems instantiate them.
        _preHuodongTab = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_huodong", false, typeof(GameObject)) as GameObject;
        _preHuodongPaihang = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_HDPaiHang", false, typeof(GameObject)) as GameObject;
        UIButton_BtnColse.Clicked += UIButton_BtnColse_Clicked;
        UIButton_BtnYao.Clicked += UIButton_BtnYao_Clicked;
        UIButton_Btn_GouMai.Clicked += UIButton_Btn_GouMai_Clicked;
        UIButton_Btn_LingQu.Clicked += UIButton_Btn_LingQu_Clicked;
        UIButton_Btn_ChongZhi.Clicked += UIButton_Btn_ChongZhi_Clicked;

        UIButton_ShuangBeiShiJianDuan1.Clicked += UIButton_ShuangBeiShiJianDuan1_Clicked;
        UIButton_ShuangBeiShiJianDuan2.Clicked += UIButton_ShuangBeiShiJianDuan2_Clicked;
        UIButton_ShuangBeiShiJianDuan3.Clicked += UIButton_ShuangBeiShiJianDuan3_Clicked;
        UIButton_ShuangBeiShiJianDuan4.Clicked += UIButton_ShuangBeiShiJianDuan4_Clicked;
        UIButton_ShuangBeiChongZhi.Clicked += UIButton_Btn_ChongZhi_Clicked;
        UIButton_UnderBG.Clicked += UIButton_UnderBG_Clicked;

        BuyZhaocaijinbao_S2C.Received += HandleBuyZhaoCaiJinBaoReceived;

        RequestDuYuanbaoDropItem_S2C.Received += HandleDuYuanbaoDropItemReceived;

        DuYuanbao_S2C.Received += HandleDuYuanbao_S2CReceived;

        UIButton_BtnDuYuanBaoFaCai.Clicked += UIButton_BtnDuYuanBaoFaCai_Clicked;

        UIButton_BtnShiLianChou.Clicked += UIButton_BtnShiLianChou_Clicked;

        //点金手 效果列表
        LstDuYuanBaoTxList.Add(UnityEngine_Transform_ZhuanPanTx1);
        // The wheel highlights are added in slot order. DuYuanBaoTeXiaoPlay steps through this
        // list and wraps from the last back to the first, so list positions must match the reward
        // slots Item1 to Item8 that RefreshDuYuanBao fills.
        LstDuYuanBaoTxList.Add(UnityEngine_Transform_ZhuanPanTx2);
        LstDuYuanBaoTxList.Add(UnityEngine_Transform_ZhuanPanTx3);
        LstDuYuanBaoTxList.Add(UnityEngine_Transform_ZhuanPanTx4);
        LstDuYuanBaoTxList.Add(UnityEngine_Transform_ZhuanPanTx5);
        LstDuYuanBaoTxList.Add(UnityEngine_Transform_ZhuanPanTx6);
        LstDuYuanBaoTxList.Add(UnityEngine_Transform_ZhuanPanTx7);
        LstDuYuanBaoTxList.Add(UnityEngine_Transform_ZhuanPanTx8);

        // _preUIItemWidget is shared by the TC_FanLi reward grid and the wheel slots;
        // RefreshPublicUI and DuYuanBaoCreateItem return early without it.
        _preUIItemWidget = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", false, typeof(GameObject)) as GameObject;

        _preJiangli = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_Jiangli", false, typeof(GameObject)) as GameObject;

        _prejijinjianlgi = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_JiJinJiangLi", false, typeof(GameObject)) as GameObject;

        UIButton_BtnCZJHGouMai.Clicked += UIButton_BtnCZJHGouMai_Clicked;

        // No claim is in flight when the panel starts.
        LingQuIndex = -1;

        //激活 活动回调
        PawnManager.MainPlayer.HuodongTianTianChongZhiReceived += MainPlayer_HuodongTianTianChongZhiReceived;
        PawnManager.MainPlayer.HuodongChongZhiFanLiReceived += MainPlayer_HuodongChongZhiFanLiReceived;




        // Huodong_Refresh and ClientData_Loaded both just rerun CheckHuoDongObj for the selected
        // tab.
        EventManager.Subscribe(SCEvent.Huodong_Refresh, HandleHuodongRefresh);
        EventManager.Subscribe(SCEvent.ClientData_Loaded, HandleHuodongRefresh);

        // InitHuodong fills _listHuoDong, then InitHuoDongTab creates one tab per entry in that
        // order; the selection below needs both.
        InitHuodong();
        InitHuoDongTab();

        // Types whose cascade branch set CurHuoDongID are matched by ID, since several server
        // entries can share a type. The rest are matched by type and take the first tab of that
        // type. FirstOrDefault gives null when nothing matches, and SelectHuoDongTab ignores null.
        switch (CurShowType)
        {
            case HuodongType.DengjiLibao:
            case HuodongType.LeijiQindao:
            case HuodongType.WujiangShouji:
            case HuodongType.MeiriChongzhi:
            case HuodongType.LeijiChongzhi:
            case HuodongType.ChongzhiFanli:
            case HuodongType.LeijiXiaohao:
            case HuodongType.MeiriXiaohao:
            case HuodongType.ChongzhiFanli2:
            case HuodongType.ShouChongJiangLi:
            case HuodongType.ZhaoCaiJinBao:
                SelectHuoDongTab(_listHuodongTab.FirstOrDefault(item => item.HuoDong.HuoDongID == CurHuoDongID));
                break;
            default:
                SelectHuoDongTab(_listHuodongTab.FirstOrDefault(item => item.HuoDong.HuoDongType == CurShowType));
                break;
        }
        // Writes the selected entry's start and end dates into the TC_PaiHang labels;
        // RefreshPaiHangBangItems rewrites them when a ranking tab is shown.
        if (_curSelectHuodongTab != null)
        {
            UILabel_LabelTime.text = NameManager.FindNameById(11005) + GetDateTimeString(_curSelectHuodongTab.HuoDong.StartTime) + NameManager.FindNameById(11006) +
                                            GetDateTimeString(_curSelectHuodongTab.HuoDong.EndTime);
            UILabel_LabelName.text = string.Empty;
        }
    }

    /// <summary>
    /// Both MainPlayer callbacks just rebuild the selected tab's sub-view.
    /// </summary>
    private void MainPlayer_HuodongChongZhiFanLiReceived(bool obj)
    {
        CheckHuoDongObj();
    }

    private void MainPlayer_HuodongTianTianChongZhiReceived()
    {
        CheckHuoDongObj();
    }

    /// <summary>
    /// Formats year, month and day through a format string fetched from NameManager.
    /// </summary>
    private string GetDateTimeString(DateTime dt)
    {
        return string.Format(NameManager.FindNameById(1799), dt.Year, dt.Month, dt.Day);
    }

    /// <summary>
    /// 初始化活动数据
    /// </summary>
    private void InitHuodong()
    {
        // Only the timer list and the tab dictionary are reset here; InitHuoDongTab refills both
        // from _listHuoDong.
        _huodongTime.Clear();
        DctHuodongTab.Clear();

        // Local entries come first, in a fixed order, and each is added only when its condition
        // holds. ZaiXian is listed while QianDaoManager is not all completed.
        if (!QianDaoManager.AllCompleted)
        {
            _listHuoDong.Add(new HuoDong()
            {
                HuoDongID = 9999,
                HuoDongType = HuodongType.ZaiXian,
                StartTime = new DateTime(2015, 5, 21, 0, 0, 0),
                EndTime = new DateTime(2015, 5, 27, 23, 59, 59),
                HuoDongMing = NameManager.FindNameById(100000785),
                HuoDongMiaoShu = NameManager.FindNameById(100000785)
            });
        }

        _listHuoDong.Add(new HuoDong()
        {
            HuoDongID = 1111,
            HuoDongType = HuodongType.YaoQianShu,
            StartTime = new DateTime(2015, 5, 21, 0, 0, 0),
            EndTime = new DateTime(2015, 5, 27, 23, 59, 59),
            HuoDongMing = NameManager.FindNameById(7100021),
            HuoDongMiaoShu = NameManager.FindNameById(7100021)
        });


        _listHuoDong.Add(new HuoDong()
        {
            HuoDongID = 8888,
            HuoDongType = HuodongType.VipMeiRi,
            StartTime = new DateTime(2015, 5, 21, 0, 0, 0),
            EndTime = new DateTime(2015, 5, 27, 23, 59, 59),
            HuoDongMing = NameManager.FindNameById(90004),
            HuoDongMiaoShu = NameManager.FindNameById(90004)
        });

        // XinRen stays listed while XinrenLingjiangID is at most 7, the same bound Awake uses.
        if (PawnManager.MainPlayer.UserInfo2.XinrenLingjiangID <= 7)
        {
            _listHuoDong.Add(new HuoDong()
            {
                HuoDongID = 7777,
                HuoDongType = HuodongType.XinRen,
                StartTime = new DateTime(2015, 5, 21, 0, 0, 0),
                EndTime = new DateTime(2015, 5, 27, 23, 59, 59),
                HuoDongMing = NameManager.FindNameById(100000748),
                HuoDongMiaoShu = NameManager.FindNameById(90005)
            });
        }


        _listHuoDong.Add(new HuoDong()
        {
            HuoDongID = 11000,
            HuoDongType = HuodongType.XingDongLiLingQu,
            HuoDongMing = NameManager.FindNameById(100001084),
            HuoDongMiaoShu = NameManager.FindNameById(100001086)
        });

        // ChengZhangJiJin is hidden only when LstTianTianChongZhi has at least 30 entries and
        // every one is true. Fewer than 30 entries, or any false entry, keeps it listed.
        bool IsHasYiQianChongWan = true;
        if (HuodongManager.LstTianTianChongZhi.Count >= 30)
        {
            foreach (bool d in HuodongManager.LstTianTianChongZhi)
            {
                if (!d)
                {
                    IsHasYiQianChongWan = false;
                    break;
                }
            }
        }
        else
        {
            IsHasYiQianChongWan = false;
        }


        if (!IsHasYiQianChongWan)
        {
            _listHuoDong.Add(new HuoDong()
            {
                HuoDongID = 10000,
                HuoDongType = HuodongType.ChengZhangJiJin,
                HuoDongMing = NameManager.FindNameById(7010001),
                HuoDongMiaoShu = NameManager.FindNameById(7010001)
            });
        }


        // ChengZhangJiHua stays listed while fewer rewards have been claimed than
        // QianDaoManager.DictChengZhangJiHua defines.
        if (PawnManager.MainPlayer.DctChengZhangJiHuaLingQuData.Count < QianDaoManager.DictChengZhangJiHua.Count)
        {
            _listHuoDong.Add(new HuoDong()
            {
                HuoDongID = 11001,
                HuoDongType = HuodongType.ChengZhangJiHua,
                HuoDongMing = NameManager.FindNameById(70357),
                HuoDongMiaoShu = string.Empty

            });
        }


        //以上活动 都是固定，以下活动是根据后端数据动态输出
        List<HuoDong> LstTempHuoDong = new List<HuoDong>();

        // Server-defined entries are kept only when they have already started and not yet
        // finished, then insertion-sorted by end time.
        foreach (HuodongDefine d in HuodongManager.DicAllHuoDong.Values)
        {
            //活动的结束时间如果比当前时间小，就结束不显示了
            if (new DateTime(d.FinishTime) <= ServerTime.CurentServerTime)
            {
                continue;
            }
            //活动的开始时间如果比当前时间大，那么就结束不显示到活动列表中了
            if (new DateTime(d.StartTime) >= ServerTime.CurentServerTime)
            {
                continue;
            }

            //活动支付超级排行榜类型
            if ((d.Type == HuodongType.LeijiChongzhiPaihangbang || d.Type == HuodongType.XiaohaoPaihangbang)
                && HuoDongPHBGuoQiJianCha(ServerTime.CurentServerTime, d.HuodongID))
            {
                continue;
            }

            //首冲奖励的某一天领取过了之后 就不需要再显示
            if ((HuodongType)d.Type == HuodongType.ShouChongJiangLi && d.SimpleHuodongDatas != null
                && d.SimpleHuodongDatas.Count > 0 && PawnManager.MainPlayer.GetHuodongIsGetAwards(d.HuodongID, d.SimpleHuodongDatas[0].Batch))
            {
                continue;
            }

            HuoDong data = new HuoDong();
            data.HuoDongID = d.HuodongID;
            data.HuoDongType = (HuodongType)d.Type;
            data.StartTime = new DateTime(d.StartTime);
            data.EndTime = new DateTime(d.FinishTime);
            data.HuoDongMing = d.Name;
            data.HuoDongMiaoShu = d.Desc;
            // Insertion sort by EndTime: j stops at the first entry that ends strictly later. With
            // end times 5 and 9 already listed, a 7 goes between them and a second 9 goes after
            // the first, so ties keep dictionary order.
            int j = 0;
            for (; j < LstTempHuoDong.Count; ++j)
            {
                if (data.EndTime < LstTempHuoDong[j].EndTime)
                    break;
            }
            LstTempHuoDong.Insert(j, data);
        }

        foreach (HuoDong d in LstTempHuoDong)
        {
            _listHuoDong.Add(d);
        }


        // ZhaoCaiJinBao is tied to the character. It runs from role creation for the configured
        // number of hours and is listed only while that window is open and a config exists for the
        // next purchase. It is appended last, after the sorted server entries.
        DateTime tempCreateTime = new DateTime(PawnManager.MainPlayer.UserInfo2.CreateRoleTime);
        DateTime tempEndTime = tempCreateTime.AddHours(ConfigHelper.GetCommonConfigValue(CommonConfig.ZhaoCaiJinBaoChiXuShiJian));
        int runmingcishu = PawnManager.MainPlayer.UserInfo2.ZhaocaijinbaoCishu;
        if ((tempEndTime > ServerTime.CurentServerTime) && QianDaoManager.GetZhaoCaiJinBaoConfig(runmingcishu + 1) != null)
        {
            _listHuoDong.Add(new HuoDong()
     {
         HuoDongID = 11001,
         HuoDongType = HuodongType.ZhaoCaiJinBao,
         StartTime = tempCreateTime,
         EndTime = tempEndTime,
         HuoDongMing = NameManager.FindNameById(70172),
         HuoDongMiaoShu = string.Empty

     });
        }
    }

    /// <summary>
    /// 初始化活动明
    /// </summary>
    private void InitHuoDongTab()
    {
        // Tabs are created in _listHuoDong order, so tab k belongs to entry k; Update relies on
        // this pairing when it removes expired entries.
        for (int i = 0; i < _listHuoDong.Count; ++i)
        {
            // When CreateHuoDongTab returns null, the entry is skipped and gets no tab.
            SUIHuoDongMingItem newItem = CreateHuoDongTab(i);
            if (newItem == null)
                continue;

            _listHuodongTab.Add(newItem);
            newItem.InitHuoDongMingItem(_listHuoDong[i], SelectHuoDongTab);

            // If two entries share an ID, only the first tab is kept in DctHuodongTab, and only
            // tabs in that dictionary get highlight updates from HuoDongTXPrc.
            if (!DctHuodongTab.ContainsKey(_listHuoDong[i].HuoDongID))
            {
                DctHuodongTab.Add(_listHuoDong[i].HuoDongID, newItem);
            }

            //有时间倒计时的活动
            if (_listHuoDong[i].HuoDongType < HuodongType.ZaiXian ||
                _listHuoDong[i].HuoDongType == HuodongType.ZhaoCaiJinBao)
            {
                // Entries whose type sorts before ZaiXian in HuodongType, plus ZhaoCaiJinBao, get
                // a countdown record. Index is the entry's position at build time, while Update
                // finds the current position from Item.
                HuoDongTime data = new HuoDongTime();
                data.Index = i;
                data.EndTime = _listHuoDong[i].EndTime;
                data.HuoDongMing = _listHuoDong[i].HuoDongMing;
                data.Item = newItem;
                data.Type = _listHuoDong[i].HuoDongType;
                data.HuodongId = _listHuoDong[i].HuoDongID;
                _huodongTime.Add(data);
            }
        }

        // Lays out the new tabs, resets the scroll view, then restores the scroll state saved in
        // Awake.
        UIGrid_Grid.Reposition();
        UIScrollView_ScrollView.ReInitPosition(UIWidget.Pivot.Top);

        UIScrollView_ScrollView.transform.localPosition = _vectorScrollViewLocation;
        UIScrollView_ScrollView.panel.clipOffset = _vectorScrollViewOffset;
        // Brings the first tab of CurShowType into view; Init selects the tab separately, possibly
        // by ID.
        SUIHuoDongMingItem item = _listHuodongTab.FirstOrDefault(i => i.HuoDong.HuoDongType == CurShowType);
        if (item != null)
            SUITool.ScrollIntoChild(UIScrollView_ScrollView, UIGrid_Grid, item.transform); 
    }

    /// <summary>
    /// 创建活动明
    /// </summary>
    /// <param name="i"></param>
    /// <returns></returns>
    private SUIHuoDongMingItem CreateHuoDongTab(int i)
    {
        // Each tab is parented under the grid with zero position and unit scale, then named with
        // index i through SUITool.CreateItemName.
        GameObject item = Instantiate(_preHuodongTab) as GameObject;
        if (item != null)
        {
            item.transform.parent = UIGrid_Grid.transform;
            item.transform.localPosition = Vector3.zero;
            item.transform.localScale = Vector3.one;

            item.name = SUITool.CreateItemName("Item", (int)StringType.EndIsIndex, i);
            return item.GetComponent<SUIHuoDongMingItem>();
        }

        return null;
    }

    /// <summary>
    /// 选中活动标签
    /// </summary>
    /// <param name="obj"></param>
    private void SelectHuoDongTab(SUIHuoDongMingItem obj)
    {
        // Clicking the current tab again does nothing; only a change of tab rebuilds the sub-view.
        if (obj == null)
            return;

        if (_curSelectHuodongTab != obj)
        {
            _curSelectHuodongTab = obj;
            CheckHuoDongObj();
        }
    }

    /// <summary>
    /// 检查显示活动
    /// </summary>
    private void CheckHuoDongObj()
    {
        // Builds the sub-view for the selected tab. pShowGo collects the root to show, and at the
        // end it replaces _curShowHuoDong, hiding the previous root.
        if (_curSelectHuodongTab == null)
            return;

        //判断遥钱树 图标显示
        CheckYaoQianShu();

        GameObject pShowGo = null;
        //排行榜界面标识
        bool PaiHangbangFlag = false;

        _curSelectHuodongTab.IsToggle = true;

        //把活动数据同步一下
        HuoDongRefreshInfo = null;

        // The QianDao sprite serves every type in the first group through InitQianDaoItems; the
        // other cases hide it and show their own root.
        switch (_curSelectHuodongTab.HuoDong.HuoDongType)
        {
            case HuodongType.DengjiLibao:
            case HuodongType.LeijiQindao:
            case HuodongType.LeijiChongzhi:
            case HuodongType.LeijiChongzhiPaihangbang2:
            case HuodongType.ChongzhiFanli:
            case HuodongType.LeijiXiaohao:
            case HuodongType.ChengZhangJiJin:
            case HuodongType.VipMeiRi:
            case HuodongType.XinRen:
            case HuodongType.XingDongLiLingQu:
            case HuodongType.ZaiXian:

                // LeijiChongzhiPaihangbang2 first requests a ranking refresh, at most once a
                // minute. The call that sends the request shows nothing, and a later call within
                // that minute, such as from Huodong_Refresh, shows the QianDao view.
                if (_curSelectHuodongTab.HuoDong.HuoDongType == HuodongType.LeijiChongzhiPaihangbang2)
                {
                    DateTime Now = ServerTime.CurentServerTime;
                    if ((Now.Subtract(lastTime_LeiJiChongZhiPaiHangBang)).TotalMinutes >= 1)
                    {
                        lastTime_LeiJiChongZhiPaiHangBang = Now;
                        SUIPaiHangBangPanel.CheckLeiJiChongZhiPaiHangBangInfoRefreshed(Paihangbang.LeijiChongzhi2);
                    }
                    else
                    {
                        pShowGo = SUIQiandaoSprite_UIQianDao.gameObject;
                        SUIQiandaoSprite_UIQianDao.InitQianDaoItems(_curSelectHuodongTab);
                    }
                }
                else
                {
                    pShowGo = SUIQiandaoSprite_UIQianDao.gameObject;
                    SUIQiandaoSprite_UIQianDao.InitQianDaoItems(_curSelectHuodongTab);
                }
                break;
            case HuodongType.WujiangShouji:
                SUIQiandaoSprite_UIQianDao.gameObject.SetActiveByNGUITools(false);
                pShowGo = SUIWuJiangShouJiPanel_WuJiangShouJi.gameObject;
                SUIWuJiangShouJiPanel_WuJiangShouJi.InitWuJiangShouJiData(_curSelectHuodongTab);

                break;
            // YouXiJingCai shows no root of its own.
            case HuodongType.YouXiJingCai:
                break;
            case HuodongType.ShiJianDuan:
                pShowGo = UnityEngine_Transform_ShiJianDuan.gameObject;
                break;
            case HuodongType.DengjiPaihangbang:
            case HuodongType.ZhandouliPaihangbang:
                pShowGo = UnityEngine_Transform_PaiHang.gameObject;
                PaiHangbangFlag = true;
                break;
            // YaoQianShu sets no pShowGo, because CheckYaoQianShu above already switched its root
            // on and the QianDao sprite off.
            case HuodongType.YaoQianShu:
                InitYaoQianShu();
                break;
            case HuodongType.ZhaoCaiJinBao:
                SUIQiandaoSprite_UIQianDao.gameObject.SetActiveByNGUITools(false);
                pShowGo = UnityEngine_Transform_TC_ZhaoCaiJinBao.gameObject;
                RefreshZhaoCaiJinBao();
                break;
            case HuodongType.MeiriChongzhi:
            case HuodongType.MeiriXiaohao:
            case HuodongType.ChongzhiFanli2:
            case HuodongType.ShouChongJiangLi:
                // The four TC_FanLi types record their ID and type, so RefreshPublicUI, the claim
                // button and the MainPlayer callbacks know what to work on.
                HuoDongRefreshInfo = new HuoDong_RefreshInfo();
                HuoDongRefreshInfo.HuoDongID = _curSelectHuodongTab.HuoDong.HuoDongID;
                HuoDongRefreshInfo.HuoDongType = _curSelectHuodongTab.HuoDong.HuoDongType;

                SUIQiandaoSprite_UIQianDao.gameObject.SetActiveByNGUITools(false);
                pShowGo = UnityEngine_Transform_TC_FanLi.gameObject;
                RefreshPublicUI();
                break;

            case HuodongType.ShuangBeiFanLi:
                HuoDongRefreshInfo = new HuoDong_RefreshInfo();
                HuoDongRefreshInfo.HuoDongID = _curSelectHuodongTab.HuoDong.HuoDongID;
                HuoDongRefreshInfo.HuoDongType = HuodongType.ShuangBeiFanLi;
                // Index -1 means no ranking request is pending for any slot.
                HuoDongRefreshInfo.Index = -1;
                SUIQiandaoSprite_UIQianDao.gameObject.SetActiveByNGUITools(false);
                pShowGo = UnityEngine_Transform_TC_ShuangBei.gameObject;
                RefreshXianShiXianLiang(_curSelectHuodongTab.HuoDong.HuoDongID);
                break;

            case HuodongType.DuYuanbao:
                SUIQiandaoSprite_UIQianDao.gameObject.SetActiveByNGUITools(false);
                pShowGo = UnityEngine_Transform_TC_ZhuanPan.gameObject;
                RefreshDuYuanBao(_curSelectHuodongTab.HuoDong.HuoDongID);
                break;
            // Same once-a-minute request pattern as LeijiChongzhiPaihangbang2, with its own
            // timestamp; the render branch shows TC_HDPaiHangBang.
            case HuodongType.LeijiChongzhiPaihangbang:
                {
                    DateTime Now = ServerTime.CurentServerTime;
                    if ((Now.Subtract(lastTime_LeiJiChongZhiPaiHangBang2)).TotalMinutes >= 1)
                    {
                        lastTime_LeiJiChongZhiPaiHangBang2 = Now;
                        SUIPaiHangBangPanel.CheckLeiJiChongZhiPaiHangBangInfoRefreshed(Paihangbang.LeijiChongzhi);
                    }
                    else
                    {
                        SUIQiandaoSprite_UIQianDao.gameObject.SetActiveByNGUITools(false);
                        pShowGo = UnityEngine_Transform_TC_HDPaiHangBang.gameObject;
                        pShowGo.SetActiveByNGUITools(true);
                        RefreshHDPaiHangBang(_curSelectHuodongTab.HuoDong.HuoDongID);
                    }
                }
                break;
            case HuodongType.XiaohaoPaihangbang:
                {
                    DateTime Now = ServerTime.CurentServerTime;
                    if ((Now.Subtract(lastTime_LeiJiXiaoHaoPaiHangBang)).TotalMinutes >= 1)
                    {
                        lastTime_LeiJiXiaoHaoPaiHangBang = Now;
                        SUIPaiHangBangPanel.CheckLeiJiChongZhiPaiHangBangInfoRefreshed(Paihangbang.XiaohaoYuanbao);
                    }
                    else
                    {
                        SUIQiandaoSprite_UIQianDao.gameObject.SetActiveByNGUITools(false);
                        pShowGo = UnityEngine_Transform_TC_HDPaiHangBang.gameObject;
                        pShowGo.SetActiveByNGUITools(true);
                        RefreshHDPaiHangBang(_curSelectHuodongTab.HuoDong.HuoDongID);
                    }
                }
                break;
            case HuodongType.ChengZhangJiHua:
                SUIQiandaoSprite_UIQianDao.gameObject.SetActiveByNGUITools(false);
                pShowGo = UnityEngine_Transform_TC_ChengZhangJiHua.gameObject;
                pShowGo.SetActiveByNGUITools(true);
                RefreshChengZhangJiHua();
                break;
        }

        // The root is swapped only on a change, so reselecting a view with the same root keeps it
        // visible.
        if (_curShowHuoDong != pShowGo)
        {
            _curShowHuoDong.SetActiveByNGUITools(false);
            _curShowHuoDong = pShowGo;
            _curShowHuoDong.SetActiveByNGUITools(true);
        }

        // Ranking rows are filled after their root is active.
        if (PaiHangbangFlag)
        {
            RefreshPaiHangBangItems();
        }
    }

    /// <summary>
    /// 显示活动排行
    /// </summary>
    private void RefreshPaiHangBangItems()
    {
        // Rows come from HuodongManager.DicHuodongPaihangData for the tab's type; the dictionary
        // indexer needs that type to be present.
        List<PaihangbangData> lstData = HuodongManager.DicHuodongPaihangData[_curSelectHuodongTab.HuoDong.HuoDongType];

        //创建Item
        for (int i = UIGrid_PHGrid.transform.childCount; i < lstData.Count; ++i)
        {
            // Rows are only ever added: the grid grows to the largest list seen, and extra rows
            // are hidden below.
            GameObject item = Instantiate(_preHuodongPaihang) as GameObject;
            item.transform.parent = UIGrid_PHGrid.transform;
            item.transform.localPosition = Vector3.zero;
            item.transform.localScale = Vector3.one;
        }

        //填入数据
        for (int i = 0; i < UIGrid_PHGrid.transform.childCount; ++i)
        {
            SUIHuoDongPaiHangItem item = UIGrid_PHGrid.transform.GetChild(i).GetComponent<SUIHuoDongPaiHangItem>();
            // Rows past the data count are hidden instead of destroyed, so a longer list later
            // reuses them.
            item.SetActiveByNGUITools(i < lstData.Count);
            if (i < lstData.Count)
            {
                if (item != null)
                {
                    item.InitWidget(lstData[i]);
                }
            }
        }
        UILabel_LabelTime.text = NameManager.FindNameById(11005) + GetDateTimeString(_curSelectHuodongTab.HuoDong.StartTime) + NameManager.FindNameById(11006) +
                                           GetDateTimeString(_curSelectHuodongTab.HuoDong.EndTime);
        // On the ranking view the description label shows the entry's HuoDongMiaoShu, while Init
        // left it empty.
        UILabel_LabelName.text = _curSelectHuodongTab.HuoDong.HuoDongMiaoShu;
        SUIQiandaoSprite_UIQianDao.gameObject.SetActiveByNGUITools(false);
        UIScrollView_ScrollViewPH.ResetPosition();
    }

    #region 当有模块玩法打开时刷新活动面板
    /// <summary>
    /// Runs for both Huodong_Refresh and ClientData_Loaded; args are ignored.
    /// </summary>
    private void HandleHuodongRefresh(params object[] args)
    {
        CheckHuoDongObj();
    }
    #endregion
    #endregion

    /// <summary>
    /// Reopens the panel that asked to be shown on close, clears that request so it fires once,
    /// then closes this panel.
    /// </summary>
    private void UIButton_BtnColse_Clicked(GameObject go)
    {
        if (CloseNeedShowPanel != null)
        {
            CloseNeedShowPanel.ShowPanel();
            CloseNeedShowPanel = null;
        }
        ClosePanel();
    }

    /// <summary>
    /// 检查遥钱树
    /// </summary>
    private void CheckYaoQianShu()
    {
        // The QianDao sprite and the YaoQianShu root are toggled opposite to each other by type;
        // later branches of CheckHuoDongObj may hide the sprite again.
        SUIQiandaoSprite_UIQianDao.gameObject.SetActiveByNGUITools(_curSelectHuodongTab.HuoDong.HuoDongType != HuodongType.YaoQianShu);
        UnityEngine_Transform_TC_YaoQianShu.gameObject.SetActiveByNGUITools(_curSelectHuodongTab.HuoDong.HuoDongType == HuodongType.YaoQianShu);
    }
    #region 遥钱树功能界面初始化
    /// <summary>
    /// Fills the YaoQianShu view. Remaining uses are the VIP level's limit minus uses so far, so a
    /// limit of 10 with 3 used shows 7/10. Cost and reward come from the config for the next use
    /// (_count + 1); when that config does not exist, as after the last use, the config for _count
    /// is shown instead.
    /// </summary>
    private void InitYaoQianShu()
    {
        UnityEngine_Transform_tx_play.gameObject.SetActiveByNGUITools(false);
        UnityEngine_Transform_tx_play1.gameObject.SetActiveByNGUITools(false);
        UILabel_get.text = PawnManager.MainPlayer.UserInfo2.YuanbaohuanjinqianTodayCount.ToString();

        _count = PawnManager.MainPlayer.UserInfo2.DianjinshouCishu;
        _maxCount = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).YuanbaoHuanQianCishu;
        UILabel_cishu.text = (_maxCount - _count) + "/" + _maxCount;
        _data = DataTemplate<YuanbaoHuanTongqian>.GetData(_count + 1);
        if (_data != null)
        {
            UILabel_get1.text = _data.Tongqian1.ToString();
            UILabel_use.text = _data.YuanBaoShuLiang.ToString();
        }
        else
        {
            _data = DataTemplate<YuanbaoHuanTongqian>.GetData(_count) as YuanbaoHuanTongqian;
            UILabel_get1.text = _data.Tongqian1.ToString();
            UILabel_use.text = _data.YuanBaoShuLiang.ToString();
        }
    }
    #endregion

    private void UIButton_BtnYao_Clicked(GameObject go)
    {
        // BtnyaoqianshuClicked blocks repeat sends until HandleUserYaoqianshu_Change clears it on
        // the server's reply.
        if (BtnyaoqianshuClicked)
        {
            return;
        }
        // The price is read back from the text InitYaoQianShu wrote into UILabel_use, so
        // InitYaoQianShu must have run before this button is used.
        int jiage = int.Parse(UILabel_use.text);
        // Out of uses: show the tip and send nothing.
        if (_count >= _maxCount)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000279), SUIAnchorType.Center, null);
            return;
        }
        // Not enough YuanBao: ShowYuanBaoOKCancel is shown instead of sending.
        if (PawnManager.MainPlayer.YuanBao.Count < jiage)
        {
            SUIMessageBox.ShowYuanBaoOKCancel();
            return;
        }
        ixtador.YuanbaoHuanJinqian_C2S.Send();
        BtnyaoqianshuClicked = true;
    }

    /// <summary>
    /// 显示得到金钱动画
    /// </summary>
    /// <param name="args"></param>
    private void HandleMoneyChanged(params object[] args)
    {
        // Stores the amount from the User_Money event for HandleUserYaoqianshu_Change; args[0]
        // must hold an int.
        _getCount = (int)args[0];
    }

    private void HandleUserYaoqianshu_Change(params object[] args)
    {
        // Clears the send lock, redraws the view, then picks the effect. InitYaoQianShu has just
        // reloaded _data, so the gain saved by HandleMoneyChanged is compared with Tongqian1 of
        // the config now loaded. A larger gain plays tx_play with the gain in the tip; otherwise
        // tx_play1 plays with Tongqian1 as the amount.
        BtnyaoqianshuClicked = false;
        InitYaoQianShu();
        int tempCount = _getCount;
        if (_data != null)
        {
            if (tempCount > _data.Tongqian1)
            {
                UnityEngine_Transform_tx_play.gameObject.SetActiveByNGUITools(true);
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(8102) + "+" + tempCount, SUIAnchorType.Center, null);

            }
            else
            {
                UnityEngine_Transform_tx_play1.gameObject.SetActiveByNGUITools(true);
                SUIMessageBox.ShowSuiShuxingTips(NameManager.FindNameById(8102) + "+" + _data.Tongqian1, SUIAnchorType.Center, null);
            }
        }

    }

    /// <summary>
    /// 刷新招财金宝部分
    /// </summary>
    private void RefreshZhaoCaiJinBao()
    {
        // Shows the cost and top reward of the next purchase (ZhaocaijinbaoCishu + 1). With no
        // next config, purchases are over: the buy sprite is grayed, the second cost label hidden
        // and the last config's values shown. With neither config, the labels are left as they
        // were.
        bool flag = false;
        int tempCount = PawnManager.MainPlayer.UserInfo2.ZhaocaijinbaoCishu;

        ZhaocaijinbaoConfig tempData = QianDaoManager.GetZhaoCaiJinBaoConfig(tempCount + 1);
        if (tempData == null)
        {
            flag = true;
            UISprite_Spr_GouMai.SetGray(0.2f);
            UILabel_Lbl_HuaFeiYuanBao2.SetActiveByNGUITools(false);
            tempData = QianDaoManager.GetZhaoCaiJinBaoConfig(tempCount);
            if (tempData == null)
            {
                return;
            }
        }

        UILabel_Lbl_HuaFeiYuanBao1.text = tempData.CostYuanbao.ToString();
        UILabel_Lbl_ZuiDuoYuanBao.text = tempData.MostReward.ToString();
        if (!flag)
        {
            UILabel_Lbl_HuaFeiYuanBao2.text = UILabel_Lbl_HuaFeiYuanBao1.text;
        }
    }

    private void HandleZhaoCaiJinBaoChanged(params object[] args)
    {
        // The buy button disabled in UIButton_Btn_GouMai_Clicked is enabled again on this
        // Huodong_ZhaocaijinbaoCishu event, and the purchase effect plays.
        UIButton_Btn_GouMai.isEnabled = true;
        RefreshZhaoCaiJinBao();
        UnityEngine_Transform_ZhaoCaiJinBao_tx_play.gameObject.SetActiveByNGUITools(true);
    }

    private void UIButton_Btn_GouMai_Clicked(GameObject go)
    {
        // The effect from the previous purchase is hidden before a new attempt.
        UnityEngine_Transform_ZhaoCaiJinBao_tx_play.gameObject.SetActiveByNGUITools(false);

        int tempCount = PawnManager.MainPlayer.UserInfo2.ZhaocaijinbaoCishu;
        ZhaocaijinbaoConfig tempData = QianDaoManager.GetZhaoCaiJinBaoConfig(tempCount + 1);
        if (tempData == null)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70173), SUIAnchorType.Center, null);
            return;
        }

        int YuanBaoSum = PawnManager.MainPlayer.YuanBao.Count;

        // Short of the cost: a confirm box appears whose OK opens the recharge panel through
        // HandleMsgBtnOk.
        if (YuanBaoSum < tempData.CostYuanbao)
        {
            SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000169), NameManager.FindNameById(100000042), NameManager.FindNameById(10000053), HandleMsgBtnOk);
            return;
        }

        // The button stays disabled until HandleZhaoCaiJinBaoChanged runs, so one purchase is in
        // flight at a time.
        UIButton_Btn_GouMai.isEnabled = false;
        ixtador.BuyZhaocaijinbao_C2S.Send();
    }

    private void HandleMsgBtnOk()
    {
        UIButton_Btn_ChongZhi_Clicked(null);
    }

    private void HandleBuyZhaoCaiJinBaoReceived(BuyZhaocaijinbao_S2C obj, object data)
    {
        if (obj == null)
        {
            return;
        }
        SUIMessageBox.ShowSuiShuxingTips(NameManager.FindNameById(12012) + "+" + obj.Yuanbao, SUIAnchorType.Center, null);

        // After showing the YuanBao gained, the panel checks for a config for the following
        // purchase; without one it shows the ending tip and closes.
        int tempCount = PawnManager.MainPlayer.UserInfo2.ZhaocaijinbaoCishu;
        ZhaocaijinbaoConfig tempData = QianDaoManager.GetZhaoCaiJinBaoConfig(tempCount + 1);
        if (tempData == null)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70173), SUIAnchorType.Center, null);
            ClosePanel();
        }

    }

    /// <summary>
    /// Builds TC_FanLi for the entry in HuoDongRefreshInfo: time label, description, progress text,
    /// slider, claim and recharge buttons, and the reward grid. Each case also resets or removes
    /// its DctShouGetItemInfo list, which the grid loop then fills with name+count texts to float
    /// after the next claim reply.
    /// </summary>
    private void RefreshPublicUI()
    {
        if (HuoDongRefreshInfo == null)
        {
            return;
        }

        HuodongDefine HdD = HuodongManager.GetHuodongData(HuoDongRefreshInfo.HuoDongID);
        if (HdD == null || _preUIItemWidget == null)
        {
            return;
        }

        long LeiJiValue = 0;

        List<RewardItem> LstReward_items = null;
        List<RewardMoney> LstReward_money = null;

        // These are the countdown strings Update last stored; before Update's first pass they are
        // empty.
        switch (HuoDongRefreshInfo.HuoDongType)
        {
            case HuodongType.MeiriXiaohao: UILabel_Lbl_HuoDongShiJian.text = Huodong_MeiRiXiaoHaoTime; break;
            case HuodongType.ChongzhiFanli2: UILabel_Lbl_HuoDongShiJian.text = Huodong_ChongZhiFanLi2Time; break;
            case HuodongType.MeiriChongzhi: UILabel_Lbl_HuoDongShiJian.text = Huodong_MeiRiChongZhiTime; break;
            case HuodongType.ShouChongJiangLi: UILabel_Lbl_HuoDongShiJian.text = Huodong_ShouChongJiangLiTime; break;
            default: UILabel_Lbl_HuoDongShiJian.text = string.Empty; break;
        }

        UILabel_Lbl_ShuoMing.text = HdD.Desc;


        // j, k, l, m and n are loop and tier indexes reused by the cases. IsHadDian with
        // TempChongZhiFanLi adds a leading currency widget to the grid, and only ChongzhiFanli2
        // sets it, after its payout window starts.
        int j = 0;
        int k = 0;
        int l = 0;
        int m = 0;
        int n = 0;
        bool IsHadDian = false;

        int TempChongZhiFanLi = 0;
        // The caption is shown by default; only ShouChongJiangLi hides it.
        UILabel_LblFanLiWuPin.SetActiveByNGUITools(true);

        switch (HuoDongRefreshInfo.HuoDongType)
        {
            #region 每日消耗
            case HuodongType.MeiriXiaohao:

                // Without tiers the method returns here, so the grid and labels keep their
                // previous contents.
                if (HdD.LeijiXiaohaoDatas == null || HdD.LeijiXiaohaoDatas.Count == 0)
                {
                    return;
                }

                // MeiriXiaohao has no recharge button.
                UIButton_Btn_ChongZhi.SetActiveByNGUITools(false);

                // In this case UpdateTime holds an amount read from user data slot 0, not a time.
                // It is read only when slot 1's timestamp falls today (CheckDoState DoToday);
                // otherwise it stays 0.
                long UpdateTime = 0;
                j = 0;
                LeiJiValue = PawnManager.MainPlayer.GetHuodongUserData(HuoDongRefreshInfo.HuoDongID, 1);
                if (HuodongDefine.CheckDoState(new DateTime(LeiJiValue), 0, 1) == DoState.DoToday)
                {
                    UpdateTime = PawnManager.MainPlayer.GetHuodongUserData(HuoDongRefreshInfo.HuoDongID, 0);
                }

                // Slots 10, 11 and on hold each tier's claim time. j stops at the first tier not
                // claimed today since the entry started, so with tiers 100, 300 and 500 and the
                // first two claimed today, j is 2. When nothing has been consumed today, j stays
                // 0.
                if (UpdateTime > 0)
                {
                    for (; j < HdD.LeijiXiaohaoDatas.Count; ++j)
                    {
                        LeiJiValue = PawnManager.MainPlayer.GetHuodongUserData(HuoDongRefreshInfo.HuoDongID, j + 10);
                        if (HuodongDefine.CheckDoState(new DateTime(LeiJiValue), 0, 1) == DoState.DoToday &&
                            LeiJiValue >= HdD.StartTime)
                        {
                            continue;
                        }

                        break;
                    }
                }

                // Index defaults to 0, and a claimable tier overwrites it below.
                HuoDongRefreshInfo.Index = 0;
                // All tiers claimed: j is clamped to the last tier so its rewards still show, with
                // the done text and a full slider.
                if (j >= HdD.LeijiXiaohaoDatas.Count)
                {
                    j = HdD.LeijiXiaohaoDatas.Count - 1;
                    UILabel_Lbl_ChongZhiTiShi.text = NameManager.FindNameById(70192);
                    UISlider_Sld_JinDuTiao.value = 1;
                    UIButton_Btn_LingQu.SetActiveByNGUITools(false);
                }
                else
                {
                    UIButton_Btn_LingQu.SetActiveByNGUITools(true);
                    UIButton_Btn_LingQu.transform.localPosition = new Vector3(90f, -164f, 0f);

                    // Example: 300 consumed against a 500 tier shows 300 and 200 still needed,
                    // with slider 0.6 and claim disabled. 500 or more shows 0 needed, enables
                    // claim and records j as the tier to claim.
                    if (UpdateTime >= HdD.LeijiXiaohaoDatas[j].Xiaohao)
                    {
                        UILabel_Lbl_ChongZhiTiShi.text = string.Format(NameManager.FindNameById(70190), UpdateTime, 0);
                        UISlider_Sld_JinDuTiao.value = 1;
                        UIButton_Btn_LingQu.isEnabled = true;
                        HuoDongRefreshInfo.Index = j;
                    }
                    else
                    {
                        UILabel_Lbl_ChongZhiTiShi.text = string.Format(NameManager.FindNameById(70190), UpdateTime,
                            HdD.LeijiXiaohaoDatas[j].Xiaohao - UpdateTime);
                        UISlider_Sld_JinDuTiao.value = (float)UpdateTime / HdD.LeijiXiaohaoDatas[j].Xiaohao;
                        UIButton_Btn_LingQu.isEnabled = false;
                    }
                }

                LstReward_items = HdD.LeijiXiaohaoDatas[j].RewardItems;
                LstReward_money = HdD.LeijiXiaohaoDatas[j].RewardMoneys;

                // A new or cleared text list means the grid loop below records this tier's rewards
                // for floating after the claim reply.
                if (!DctShouGetItemInfo.ContainsKey(HuoDongRefreshInfo.HuoDongType))
                {
                    DctShouGetItemInfo.Add(HuoDongRefreshInfo.HuoDongType, new List<string>());
                }
                else
                {
                    DctShouGetItemInfo[HuoDongRefreshInfo.HuoDongType].Clear();
                }


                break;

            #endregion
            #region 充值返利2

            case HuodongType.ChongzhiFanli2:

                if (HdD.SimpleHuodongDatas == null || HdD.SimpleHuodongDatas.Count == 0)
                {
                    return;
                }

                // ChongzhiFanli2 counts recharge only up to five days before FinishTime; the last
                // five days are the payout window.
                int TongJiTianShu = 5;
                DateTime TongJiStartTime = new DateTime(HdD.FinishTime) - TimeSpan.FromDays(TongJiTianShu);
                long TpChongZhiSum = HuodongManager.GetLeiJiChongZhiByShiJianDuan(HdD.StartTime, TongJiStartTime.Ticks);
                // The first two 32-bit integers of HdD.Bytes act as a cap on counted recharge and
                // a rate divided by 100. Example: cap 1000 and rate 20 give 0.2, so a recharge of
                // 800 pays 160 and a recharge of 1500 pays 200 because the cap applies.
                int ZhuXianXiaoHaoLiang = BitConverter.ToInt32(HdD.Bytes.ToArray(), 0);
                float HuoDeBiLi = BitConverter.ToInt32(HdD.Bytes.ToArray(), 4) / 100f;
                TempChongZhiFanLi = 0;
                if (TpChongZhiSum >= ZhuXianXiaoHaoLiang)
                {
                    TempChongZhiFanLi = (int)(ZhuXianXiaoHaoLiang * HuoDeBiLi);
                }
                else
                {
                    TempChongZhiFanLi = (int)(TpChongZhiSum * HuoDeBiLi);
                }

                UISlider_Sld_JinDuTiao.value = 1;

                LstReward_items = new List<RewardItem>();
                LstReward_money = new List<RewardMoney>();

                // Before the window: show the recharge button and the rewards of every tier
                // together, and remove the text list so nothing floats.
                if (ServerTime.CurentServerTime < TongJiStartTime)
                {
                    UIButton_Btn_LingQu.SetActiveByNGUITools(false);
                    UIButton_Btn_ChongZhi.SetActiveByNGUITools(true);
                    UIButton_Btn_ChongZhi.transform.localPosition = new Vector3(90f, -164f, 0f);

                    UILabel_Lbl_ChongZhiTiShi.text = string.Format(NameManager.FindNameById(70191), TpChongZhiSum, TempChongZhiFanLi);


                    for (k = 0; k < HdD.SimpleHuodongDatas.Count; ++k)
                    {
                        for (l = 0; l < HdD.SimpleHuodongDatas[k].RewardItems.Count; ++l)
                        {
                            LstReward_items.Add(HdD.SimpleHuodongDatas[k].RewardItems[l]);
                        }

                        for (m = 0; m < HdD.SimpleHuodongDatas[k].RewardMoneys.Count; ++m)
                        {
                            LstReward_money.Add(HdD.SimpleHuodongDatas[k].RewardMoneys[m]);
                        }
                    }

                    if (DctShouGetItemInfo.ContainsKey(HuoDongRefreshInfo.HuoDongType))
                    {
                        DctShouGetItemInfo.Remove(HuoDongRefreshInfo.HuoDongType);
                    }
                }
                else
                {
                    n = 0;
                    UIButton_Btn_ChongZhi.SetActiveByNGUITools(false);
                    // In the window with nothing recharged: a text says so and the claim button is
                    // hidden; n stays 0, so tier 0's rewards still show.
                    if (TpChongZhiSum == 0)
                    {
                        UILabel_Lbl_ChongZhiTiShi.text = NameManager.FindNameById(70225);
                        UIButton_Btn_LingQu.SetActiveByNGUITools(false);
                    }
                    else
                    {

                        UILabel_Lbl_ChongZhiTiShi.text = string.Format(NameManager.FindNameById(70191), TpChongZhiSum, TempChongZhiFanLi);
                        UIButton_Btn_LingQu.SetActiveByNGUITools(true);
                        UIButton_Btn_LingQu.transform.localPosition = new Vector3(90f, -164f, 0f);
                        // n counts whole days since the window opened, so 2.5 days in gives tier
                        // 2. Claim is disabled when slot 0's time is today, which allows one claim
                        // a day.
                        n = (int)(ServerTime.CurentServerTime - TongJiStartTime).TotalDays;

                        //每日 还没有领取过
                        UpdateTime = PawnManager.MainPlayer.GetHuodongUserData(HdD.HuodongID, 0);
                        if (HuodongDefine.CheckDoState(new DateTime(UpdateTime), 0, 1) == DoState.DoToday)
                        {
                            UIButton_Btn_LingQu.isEnabled = false;
                        }
                        else
                        {
                            UIButton_Btn_LingQu.isEnabled = true;
                        }
                        // Marks that the payout amount should lead the grid.
                        IsHadDian = true;
                    }

                    // Past the last tier the reward lists stay empty and Index is not updated.
                    if (n < HdD.SimpleHuodongDatas.Count)
                    {
                        HuoDongRefreshInfo.Index = n;
                        LstReward_items = HdD.SimpleHuodongDatas[n].RewardItems;
                        LstReward_money = HdD.SimpleHuodongDatas[n].RewardMoneys;

                    }

                    if (!DctShouGetItemInfo.ContainsKey(HuoDongRefreshInfo.HuoDongType))
                    {
                        DctShouGetItemInfo.Add(HuoDongRefreshInfo.HuoDongType, new List<string>());
                    }
                    else
                    {
                        DctShouGetItemInfo[HuoDongRefreshInfo.HuoDongType].Clear();
                    }
                }
                break;
            #endregion
            #region 每日充值
            case HuodongType.MeiriChongzhi:
                if (HdD.ChongzhiDatas == null || HdD.ChongzhiDatas.Count == 0)
                {
                    return;
                }

                LeiJiValue = HuodongManager.GetChongzhiJiLuBySumYuanBao(HdD.StartTime, true);
                j = 0;
                // Slot j holds tier j's claim time. j stops at the first tier not claimed today,
                // as in MeiriXiaohao but without the slot offset and without the earlier today
                // check.
                for (; j < HdD.ChongzhiDatas.Count; ++j)
                {
                    UpdateTime = PawnManager.MainPlayer.GetHuodongUserData(HuoDongRefreshInfo.HuoDongID, j);
                    if (HuodongDefine.CheckDoState(new DateTime(UpdateTime), 0, 1) == DoState.DoToday &&
                        UpdateTime >= HdD.StartTime)
                    {
                        continue;
                    }

                    break;
                }

                HuoDongRefreshInfo.Index = 0;

                // All tiers claimed today: both buttons are hidden and the last tier's rewards
                // stay visible.
                if (j >= HdD.ChongzhiDatas.Count)
                {
                    j = HdD.ChongzhiDatas.Count - 1;
                    UILabel_Lbl_ChongZhiTiShi.text = NameManager.FindNameById(70192);
                    UISlider_Sld_JinDuTiao.value = 1;
                    UIButton_Btn_LingQu.SetActiveByNGUITools(false);
                    UIButton_Btn_ChongZhi.SetActiveByNGUITools(false);
                }
                else
                {
                    UIButton_Btn_LingQu.SetActiveByNGUITools(true);
                    // With both buttons showing they sit side by side at x -20 and 200; a lone
                    // button sits at x 90 in the other cases.
                    UIButton_Btn_LingQu.transform.localPosition = new Vector3(-20f, -164f, 0f);
                    UIButton_Btn_ChongZhi.SetActiveByNGUITools(true);
                    UIButton_Btn_ChongZhi.transform.localPosition = new Vector3(200f, -164f, 0f);

                    // Example: 60 recharged against a 100 tier shows 40 still needed, with slider
                    // 0.6 and claim disabled.
                    if (LeiJiValue >= HdD.ChongzhiDatas[j].Dang)
                    {
                        UILabel_Lbl_ChongZhiTiShi.text = string.Format(NameManager.FindNameById(70189), LeiJiValue, 0);
                        UISlider_Sld_JinDuTiao.value = 1;
                        UIButton_Btn_LingQu.isEnabled = true;
                        HuoDongRefreshInfo.Index = j;
                    }
                    else
                    {
                        UILabel_Lbl_ChongZhiTiShi.text = string.Format(NameManager.FindNameById(70189), LeiJiValue,
                            HdD.ChongzhiDatas[j].Dang - LeiJiValue);
                        UISlider_Sld_JinDuTiao.value = (float)LeiJiValue / HdD.ChongzhiDatas[j].Dang;
                        UIButton_Btn_LingQu.isEnabled = false;
                    }
                }

                LstReward_items = HdD.ChongzhiDatas[j].RewardItems;
                LstReward_money = HdD.ChongzhiDatas[j].RewardMoneys;

                if (!DctShouGetItemInfo.ContainsKey(HuoDongRefreshInfo.HuoDongType))
                {
                    DctShouGetItemInfo.Add(HuoDongRefreshInfo.HuoDongType, new List<string>());
                }
                else
                {
                    DctShouGetItemInfo[HuoDongRefreshInfo.HuoDongType].Clear();
                }

                break;

            #endregion
            #region 首充奖励
            case HuodongType.ShouChongJiangLi:

                // ShouChongJiangLi hides the rewards caption and always shows both buttons.
                UILabel_LblFanLiWuPin.SetActiveByNGUITools(false);

                if (HdD.SimpleHuodongDatas == null || HdD.SimpleHuodongDatas.Count == 0)
                {
                    return;
                }

                UISlider_Sld_JinDuTiao.value = 1;
                UIButton_Btn_LingQu.SetActiveByNGUITools(true);
                UIButton_Btn_LingQu.transform.localPosition = new Vector3(-20f, -164f, 0f);
                UIButton_Btn_ChongZhi.SetActiveByNGUITools(true);
                UIButton_Btn_ChongZhi.transform.localPosition = new Vector3(200f, -164f, 0f);

                // Already claimed: the done text shows and claim is disabled. Not claimed: claim
                // is enabled once any recharge falls between the entry's start and finish.
                bool HasFetch = PawnManager.MainPlayer.GetHuodongIsGetAwards(HdD.HuodongID, HdD.SimpleHuodongDatas[0].Batch);
                if (HasFetch)
                {
                    UILabel_Lbl_ChongZhiTiShi.text = NameManager.FindNameById(70368);
                    UIButton_Btn_LingQu.isEnabled = false;
                }
                else
                {
                    UILabel_Lbl_ChongZhiTiShi.text = NameManager.FindNameById(70367);

                    long TotalChongZhiNum = HuodongManager.GetLeiJiChongZhiByShiJianDuan(HdD.StartTime, HdD.FinishTime);
                    if (TotalChongZhiNum > 0)
                    {
                        UIButton_Btn_LingQu.isEnabled = true;
                    }
                    else
                    {
                        UIButton_Btn_LingQu.isEnabled = false;
                    }
                }


                // Copies batch 0's rewards into new lists, so only the first batch is offered.
                LstReward_items = new List<RewardItem>();
                LstReward_money = new List<RewardMoney>();

                for (j = 0; j < HdD.SimpleHuodongDatas[0].RewardItems.Count; ++j)
                {
                    LstReward_items.Add(HdD.SimpleHuodongDatas[0].RewardItems[j]);
                }

                for (k = 0; k < HdD.SimpleHuodongDatas[0].RewardMoneys.Count; ++k)
                {
                    LstReward_money.Add(HdD.SimpleHuodongDatas[0].RewardMoneys[k]);
                }

                if (!DctShouGetItemInfo.ContainsKey(HuoDongRefreshInfo.HuoDongType))
                {
                    DctShouGetItemInfo.Add(HuoDongRefreshInfo.HuoDongType, new List<string>());
                }
                else
                {
                    DctShouGetItemInfo[HuoDongRefreshInfo.HuoDongType].Clear();
                }
                break;
                #endregion
        }

        #region 列表展示

        //项目
        int ShuZhuSum = 0;
        // The grid shows one widget per reward item and reward money, plus a leading currency
        // widget when ChongzhiFanli2 has a payout. For example, 2 items, 1 money and a payout give
        // 4 widgets.
        int ShuZhuSum2 = 0;
        int ShuZhuIndex = 0;
        int ShuZhuIndex2 = 0;

        int AllItemIndex = 0;

        if (LstReward_items != null)
        {
            ShuZhuSum = LstReward_items.Count;
        }

        if (LstReward_money != null)
        {
            ShuZhuSum2 = LstReward_money.Count;
        }

        AllItemIndex = ShuZhuSum + ShuZhuSum2;
        if (IsHadDian && TempChongZhiFanLi > 0)
            AllItemIndex++;

        //隐藏显示
        for (int h = 0; h < UIGrid_Grd_WuPinLieBiao.transform.childCount; ++h)
        {
            // Every existing widget is hidden first, so widgets left over from a longer list stay
            // hidden.
            UIGrid_Grd_WuPinLieBiao.transform.GetChild(h).gameObject.SetActiveByNGUITools(false);
        }

        //创建不足的UI
        for (int h = UIGrid_Grd_WuPinLieBiao.transform.childCount; h < AllItemIndex; ++h)
        {
            // Missing widgets are instantiated; the grid never shrinks.
            GameObject item = Instantiate(_preUIItemWidget) as GameObject;
            item.transform.parent = UIGrid_Grd_WuPinLieBiao.transform;
            item.transform.localPosition = Vector3.zero;
            item.transform.localScale = Vector3.one;
        }

        UIItemWidget itemWidget = null;

        //显示和赋值
        for (int h = 0; h < UIGrid_Grd_WuPinLieBiao.transform.childCount; ++h)
        {
            itemWidget = UIGrid_Grd_WuPinLieBiao.transform.GetChild(h).GetComponent<UIItemWidget>();
            // The first widget takes the payout, and clearing IsHadDian afterward makes this
            // branch run only once.
            if (IsHadDian && TempChongZhiFanLi > 0)
            {
                itemWidget.InitHuobiWidget(new Item
                {
                    TemplateID = 10002,
                    Count = TempChongZhiFanLi
                });
                itemWidget.OnPress = Item_eventPress;
                IsHadDian = false;
                UIGrid_Grd_WuPinLieBiao.transform.GetChild(h).gameObject.SetActiveByNGUITools(true);

                // Floating text is collected only when the case kept a list for this type, so the
                // ChongzhiFanli2 view before the window records nothing.
                if (DctShouGetItemInfo.ContainsKey(HuoDongRefreshInfo.HuoDongType))
                {
                    ItemDaojuConfig itemDaojuData = DataTemplate<ItemDaojuConfig>.GetData(10002);
                    if (itemDaojuData != null)
                    {
                        DctShouGetItemInfo[HuoDongRefreshInfo.HuoDongType].Add(NameManager.FindNameById(itemDaojuData.DaoJuMingChen) + "+" + TempChongZhiFanLi.ToString());
                    }
                }
            }
            else if (ShuZhuIndex < ShuZhuSum)
            {
                // Items come next in list order, each copied into a new Item with template, level,
                // count and quality.
                ixtador.Item tp_Item = new ixtador.Item
                {
                    TemplateID = LstReward_items[ShuZhuIndex].TemplateId,
                    Level = LstReward_items[ShuZhuIndex].Level,
                    Count = LstReward_items[ShuZhuIndex].Count,
                    Quality = LstReward_items[ShuZhuIndex].Quality,
                };

                itemWidget.InitItemWidget(tp_Item);
                itemWidget.OnPress = Item_eventPress;
                UIGrid_Grd_WuPinLieBiao.transform.GetChild(h).gameObject.SetActiveByNGUITools(true);

                if (DctShouGetItemInfo.ContainsKey(HuoDongRefreshInfo.HuoDongType))
                {
                    DctShouGetItemInfo[HuoDongRefreshInfo.HuoDongType].Add(SUITool.GetItemName(tp_Item) + "+" + LstReward_items[ShuZhuIndex].Count.ToString());
                }
                ShuZhuIndex++;
            }
            else if (ShuZhuIndex2 < ShuZhuSum2)
            {
                // Money rewards come last. Their name for the floating text comes from
                // ItemDaojuConfig by the money ID, and the text is skipped when no config exists.
                itemWidget.InitHuobiWidget(new Item
                {
                    TemplateID = LstReward_money[ShuZhuIndex2].ID,
                    Count = LstReward_money[ShuZhuIndex2].Count
                });
                itemWidget.OnPress = Item_eventPress;
                UIGrid_Grd_WuPinLieBiao.transform.GetChild(h).gameObject.SetActiveByNGUITools(true);

                if (DctShouGetItemInfo.ContainsKey(HuoDongRefreshInfo.HuoDongType))
                {
                    ItemDaojuConfig itemDaojuData = DataTemplate<ItemDaojuConfig>.GetData(LstReward_money[ShuZhuIndex2].ID);
                    if (itemDaojuData != null)
                    {
                        DctShouGetItemInfo[HuoDongRefreshInfo.HuoDongType].Add(NameManager.FindNameById(itemDaojuData.DaoJuMingChen) + "+" + LstReward_money[ShuZhuIndex2].Count.ToString());
                    }
                }
                ShuZhuIndex2++;
            }
            else
            {
                UIGrid_Grd_WuPinLieBiao.transform.GetChild(h).gameObject.SetActiveByNGUITools(false);
            }
        }

        // repositionNow makes NGUI lay the grid out again on its next update.
        UIGrid_Grd_WuPinLieBiao.Reposition();
        UIGrid_Grd_WuPinLieBiao.repositionNow = true;

        #endregion
    }

    /// <summary>
    /// Item的长按事件
    /// </summary>
    private void Item_eventPress(UIItemWidget itemWidget, bool state)
    {
        // Press handler for reward widgets. It shows the item intro with the player's own count of
        // that template, anchored to the widget's sprite at offset (0, 160), and passes state on
        // as the press state.
        if (itemWidget == null)
            return;

        SUIIntroItem intro = SUIMessageBox.ShowSUIIntroItem(itemWidget.Item,
                                                              PawnManager.MainPlayer.GetItemOrHuobiNum(itemWidget.Item.TemplateID), state);
        if (intro != null)
        {
            intro.AnchorWidget = itemWidget.GetComponent<UISprite>();
            intro.Offset = new Vector2(0, 160);
        }
    }

    /// <summary>
    /// 刷新Item倒计时 每日充值
    /// </summary> 
    private void RefreshHuoDongMeiRiChongZhi(bool ShouItem = false)
    {
        // Acts only when MeiriChongzhi is on screen, and floats texts only when ShouItem is true.
        // The texts must be taken before RefreshPublicUI, which rebuilds the list for the next
        // tier.
        if (HuoDongRefreshInfo == null
            || HuoDongRefreshInfo.HuoDongType != HuodongType.MeiriChongzhi)
            return;

        if (ShouItem)
        {
            ShouJiangLiDaoJuData(HuoDongRefreshInfo.HuoDongType);
        }
        RefreshPublicUI();
    }

    private void RefreshHuoDongMeiRiXiaoHao()
    {
        if (HuoDongRefreshInfo == null
            || HuoDongRefreshInfo.HuoDongType != HuodongType.MeiriXiaohao)
            return;
        // Floats the saved reward texts before RefreshPublicUI replaces them with the next tier's
        // texts.
        ShouJiangLiDaoJuData(HuoDongRefreshInfo.HuoDongType);
        RefreshPublicUI();
    }

    private void RefreshHouDongChongZhiFanLi2()
    {
        if (HuoDongRefreshInfo == null
            || HuoDongRefreshInfo.HuoDongType != HuodongType.ChongzhiFanli2)
            return;
        ShouJiangLiDaoJuData(HuoDongRefreshInfo.HuoDongType);
        RefreshPublicUI();
    }


    private void RefreshShouChongJiangLi()
    {
        if (HuoDongRefreshInfo == null
            || HuoDongRefreshInfo.HuoDongType != HuodongType.ShouChongJiangLi)
            return;
        ShouJiangLiDaoJuData(HuoDongRefreshInfo.HuoDongType);
        RefreshPublicUI();
    }

    //判断是否有需要飘字的奖励
    private void ShouJiangLiDaoJuData(HuodongType Type)
    {
        // Plays the saved texts once and removes the list, so a second reply does not float them
        // again; RefreshPublicUI creates a new list when the view is rebuilt.
        if (!DctShouGetItemInfo.ContainsKey(Type) || DctShouGetItemInfo[Type].Count == 0)
            return;
        ShowMessageEx(DctShouGetItemInfo[Type], 0.3f);
        DctShouGetItemInfo.Remove(Type);
    }

    private void UIButton_Btn_LingQu_Clicked(GameObject go)
    {
        // Sends a claim for the tier RefreshPublicUI recorded in HuoDongRefreshInfo.Index; nothing
        // is sent when the lookup returns null.
        if (HuoDongRefreshInfo == null)
        {
            return;
        }

        switch (HuoDongRefreshInfo.HuoDongType)
        {
            #region 每日消耗
            case HuodongType.MeiriXiaohao:
                LeijiXiaohao tpClhDataA = HuodongManager.GetMeiriXiaoHaoItem(HuoDongRefreshInfo.HuoDongID,
                    HuoDongRefreshInfo.Index);
                if (tpClhDataA != null)
                {
                    ixtador.HuodongLingqu_C2S.Send(HuoDongRefreshInfo.HuoDongID, tpClhDataA.Batch);
                }

                break;
            #endregion
            #region 充值返利2
            case HuodongType.ChongzhiFanli2:
                SimpleHuodong tpClhDataV = HuodongManager.GetChongZhiFanLi2Item(HuoDongRefreshInfo.HuoDongID,
                    HuoDongRefreshInfo.Index);
                if (tpClhDataV != null)
                {
                    ixtador.HuodongLingqu_C2S.Send(HuoDongRefreshInfo.HuoDongID, tpClhDataV.Batch);
                }

                break;
            #endregion
            #region 每日充值
            case HuodongType.MeiriChongzhi:
                Chongzhi tpClhData = HuodongManager.GetMeiriChongzhiItem(HuoDongRefreshInfo.HuoDongID,
                    HuoDongRefreshInfo.Index);
                if (tpClhData != null)
                {
                    ixtador.HuodongLingqu_C2S.Send(HuoDongRefreshInfo.HuoDongID, tpClhData.Batch);
                }

                break;

            #endregion
            #region 首充奖励
            case HuodongType.ShouChongJiangLi:
                // ShouChongJiangLi always claims batch index 0.
                SimpleHuodong tpClhData2 = HuodongManager.GetShouChongJiangLiItem(HuoDongRefreshInfo.HuoDongID, 0);
                if (tpClhData2 != null)
                {
                    ixtador.HuodongLingqu_C2S.Send(HuoDongRefreshInfo.HuoDongID, tpClhData2.Batch);
                }
                break;
                #endregion
        }
    }

    private void UIButton_Btn_ChongZhi_Clicked(GameObject go)
    {
        // Opens recharge and registers this panel to be shown again when recharge closes, unless
        // another panel is already registered; then it hides this one.
        SUIManager.ShowChongZhiPanel();
        if (SUIChongZhiPanel.NeedCloseShowPanel == null)
        {
            SUIChongZhiPanel.NeedCloseShowPanel = this;
        }
        this.SetActiveByNGUITools(false);
    }

    /// <summary>
    /// 刷新限时秒杀
    /// </summary>
    /// <param name="HuoDongID"></param>
    private void RefreshXianShiXianLiang(long HuoDongID)
    {
        // Renders ShuangBeiFanLi: description, subtitle and the four slot buttons. Indexes 0 to 3
        // map to buttons 1 to 4, and a slot missing from XianshiXianliangDatas gets an empty label
        // and a disabled button.
        HuodongDefine HdD = HuodongManager.GetHuodongData(HuoDongID);
        if (HdD == null || HdD.XianshiXianliangDatas == null || HdD.XianshiXianliangDatas.Count == 0)
        {
            return;
        }
        UILabel_ShuangBeiShuoMing.text = HdD.Desc;
        UILabel_XiaoBiaoTi.text = NameManager.FindNameById(70236);

        SetWenZiByXianShiXianLiang(HdD.HuodongID, 0, UILabel_ShiJianDuan1);
        SetWenZiByXianShiXianLiang(HdD.HuodongID, 1, UILabel_ShiJianDuan2);
        SetWenZiByXianShiXianLiang(HdD.HuodongID, 2, UILabel_ShiJianDuan3);
        SetWenZiByXianShiXianLiang(HdD.HuodongID, 3, UILabel_ShiJianDuan4);

        SetBtnStateByXianShiXianLiang(HdD.HuodongID, 0, UIButton_ShuangBeiShiJianDuan1);
        SetBtnStateByXianShiXianLiang(HdD.HuodongID, 1, UIButton_ShuangBeiShiJianDuan2);
        SetBtnStateByXianShiXianLiang(HdD.HuodongID, 2, UIButton_ShuangBeiShiJianDuan3);
        SetBtnStateByXianShiXianLiang(HdD.HuodongID, 3, UIButton_ShuangBeiShiJianDuan4);
    }

    private void SetWenZiByXianShiXianLiang(long HuoDongID, int Index, UILabel LabelOB)
    {
        HuodongDefine HdD = HuodongManager.GetHuodongData(HuoDongID);
        if (HdD == null || HdD.XianshiXianliangDatas == null || HdD.XianshiXianliangDatas.Count == 0)
        {
            LabelOB.text = string.Empty;
            return;
        }

        if (Index < 0 || Index >= HdD.XianshiXianliangDatas.Count)
        {
            LabelOB.text = string.Empty;
            return;
        }

        int Hours;
        int Minutes;
        string TempDataA;
        string TempDataB;

        // Label text is the slot's start and end as HH:MM-HH:MM plus a second line, with a leading
        // zero added to single digits, so 9:05 to 10:30 gives 09:05-10:30.
        Hours = HdD.XianshiXianliangDatas[Index].GetStartTimeSpan().Hours;
        Minutes = HdD.XianshiXianliangDatas[Index].GetStartTimeSpan().Minutes;

        TempDataA = Hours >= 10 ? Hours.ToString() : "0" + Hours.ToString();
        TempDataB = Minutes >= 10 ? Minutes.ToString() : "0" + Minutes.ToString();

        LabelOB.text = TempDataA + ":" + TempDataB;
        LabelOB.text += "-";

        Hours = HdD.XianshiXianliangDatas[Index].GetEndTimeSpan().Hours;
        Minutes = HdD.XianshiXianliangDatas[Index].GetEndTimeSpan().Minutes;
        TempDataA = Hours >= 10 ? Hours.ToString() : "0" + Hours.ToString();
        TempDataB = Minutes >= 10 ? Minutes.ToString() : "0" + Minutes.ToString();
        LabelOB.text += TempDataA + ":" + TempDataB;
        LabelOB.text += "\n" + NameManager.FindNameById(70237);
    }

    private void SetBtnStateByXianShiXianLiang(long HuoDongID, int Index, UIButton BtnOB)
    {
        // Enabled once the slot has begun today (state 1 or 2); before the start it stays
        // disabled.
        BtnOB.isEnabled = false;
        int ShiJianDuanState = CheckShiJianDuan(HuoDongID, Index);
        if (ShiJianDuanState > 0)
        {
            BtnOB.isEnabled = true;
        }
    }

    /// <summary>
    /// 检查当前时间到哪个时间段了
    /// </summary>
    /// <param name="HuoDongID"></param>
    /// <param name="Index"></param>
    /// <returns></returns>
    private int CheckShiJianDuan(long HuoDongID, int Index)
    {
        HuodongDefine HdD = HuodongManager.GetHuodongData(HuoDongID);
        if (HdD == null || HdD.XianshiXianliangDatas == null || HdD.XianshiXianliangDatas.Count == 0)
        {
            return 0;
        }

        if (Index < 0 || Index >= HdD.XianshiXianliangDatas.Count)
        {
            return 0;
        }

        HuoDong_XianShiXianLiang_Time tempHuodong = new HuoDong_XianShiXianLiang_Time();
        // Start and end are built on today's server date from the slot's hours and minutes, with
        // seconds at zero, so the state starts over each day.
        tempHuodong.StartTime = new DateTime(ServerTime.CurentServerTime.Year, ServerTime.CurentServerTime.Month,
            ServerTime.CurentServerTime.Day, HdD.XianshiXianliangDatas[Index].GetStartTimeSpan().Hours,
            HdD.XianshiXianliangDatas[Index].GetStartTimeSpan().Minutes, 0);
        tempHuodong.EndTime = new DateTime(ServerTime.CurentServerTime.Year, ServerTime.CurentServerTime.Month,
            ServerTime.CurentServerTime.Day, HdD.XianshiXianliangDatas[Index].GetEndTimeSpan().Hours,
            HdD.XianshiXianliangDatas[Index].GetEndTimeSpan().Minutes, 0);

        //刷新状态 0 还没有开始 1 正在开始 2 已经完毕
        if (ServerTime.CurentServerTime < tempHuodong.StartTime)
        {
            return 0;
        }
        else if (ServerTime.CurentServerTime >= tempHuodong.StartTime && ServerTime.CurentServerTime < tempHuodong.EndTime)
        {
            return 1;
        }
        return 2;
    }


    private void UIButton_ShuangBeiShiJianDuan1_Clicked(GameObject go)
    {
        ShowChaKanMingDanByXianShiXianLiang(0);
    }

    private void UIButton_ShuangBeiShiJianDuan2_Clicked(GameObject go)
    {
        ShowChaKanMingDanByXianShiXianLiang(1);
    }

    private void UIButton_ShuangBeiShiJianDuan3_Clicked(GameObject go)
    {
        ShowChaKanMingDanByXianShiXianLiang(2);
    }

    private void UIButton_ShuangBeiShiJianDuan4_Clicked(GameObject go)
    {
        ShowChaKanMingDanByXianShiXianLiang(3);
    }

    /// <summary>
    /// 界面显示 查看名单
    /// </summary>
    /// <param name="Index"></param>
    private void ShowChaKanMingDanByXianShiXianLiang(int Index, bool IsServerBack = false)
    {
        // Shows the ranking of a finished slot. It acts only on the ShuangBeiFanLi view, for a
        // non-negative slot, and while no request is pending (Index below 0).
        if (HuoDongRefreshInfo == null || HuoDongRefreshInfo.HuoDongType != HuodongType.ShuangBeiFanLi)
        {
            return;
        }

        if (Index < 0)
        {
            return;
        }

        if (HuoDongRefreshInfo.Index >= 0)
        {
            return;
        }

        // Not started: silent. Running: a tip, because the ranking is shown only for state 2.
        int TempState = CheckShiJianDuan(HuoDongRefreshInfo.HuoDongID, Index);
        if (TempState == 0)
        {
            return;
        }
        else if (TempState == 1)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70239), SUIAnchorType.Center, null);
            return;
        }

        //如果当天的 高速记录存在了，就直接显示
        MingDanRoleList tpCheckData;
        // A cached ranking counts as current when its LastTime is at or after today's midnight;
        // the popup then shows up to five rows.
        if (DctMingDanRoleListData.TryGetValue(Index, out tpCheckData))
        {
            long LastTime = DctMingDanRoleListData[Index].LastTime;
            DateTime TempTime = new DateTime(ServerTime.CurentServerTime.Year, ServerTime.CurentServerTime.Month, ServerTime.CurentServerTime.Day, 0, 0, 0);
            if (LastTime >= TempTime.Ticks)
            {
                UIPanel_TC_CZTime.SetActiveByNGUITools(true);
                RefreshMingDanByXianShiXianLiang(UILabel_PaiMingTime1, UILabel_PaiMingName1, Index, 0);
                RefreshMingDanByXianShiXianLiang(UILabel_PaiMingTime2, UILabel_PaiMingName2, Index, 1);
                RefreshMingDanByXianShiXianLiang(UILabel_PaiMingTime3, UILabel_PaiMingName3, Index, 2);
                RefreshMingDanByXianShiXianLiang(UILabel_PaiMingTime4, UILabel_PaiMingName4, Index, 3);
                RefreshMingDanByXianShiXianLiang(UILabel_PaiMingTime5, UILabel_PaiMingName5, Index, 4);

                return;
            }
        }

        //如果是服务器刚刚返回出来的，就不再请求
        if (IsServerBack)
        {
            // IsServerBack keeps a reply that left no current cache from sending the request
            // again, so replies cannot loop into new requests.
            return;
        }

        //如果 没有今天的记录，发送请求
        XianshiXianliang tempXSXLitem = HuodongManager.GetXianShiXianLiangItem(HuoDongRefreshInfo.HuoDongID, Index);
        if (tempXSXLitem != null)
        {
            // Index records the pending slot and blocks further slot clicks until
            // RefreshXianShiXianLiang clears it.
            HuoDongRefreshInfo.Index = Index;
            RequestXianshiXianliangPaiming_C2S.Send(tempXSXLitem.Batch);
        }
    }

    private void UIButton_UnderBG_Clicked(GameObject go)
    {
        // Tapping the background closes the ranking popup.
        UIPanel_TC_CZTime.SetActiveByNGUITools(false);
    }

    /// <summary>
    /// 收到Server返回消息，刷新
    /// </summary>
    private void RefreshXianShiXianLiang()
    {
        // Server reply for a ranking request: takes the pending slot, clears the lock, then shows
        // the cached ranking for that slot with IsServerBack set.
        if (HuoDongRefreshInfo == null || HuoDongRefreshInfo.HuoDongType != HuodongType.ShuangBeiFanLi)
        {
            return;
        }

        int TempIndex = HuoDongRefreshInfo.Index;
        HuoDongRefreshInfo.Index = -1;
        ShowChaKanMingDanByXianShiXianLiang(TempIndex, true);
    }

    //将更新名单的数据保存起来
    public static void UpdateXianShiXianLiangData(MingDanRoleList data, int Index)
    {
        // Caches a slot's ranking for ShowChaKanMingDanByXianShiXianLiang. Null data, an empty
        // RoleList or a negative Index are ignored, so an empty reply leaves the previous cache.
        // The passed object is stored, and its RoleList is replaced with a copy sorted by
        // ChongZhiTime, earliest first.
        if (data == null)
        {
            return;
        }
        if (data.RoleList.Count == 0)
        {
            return;
        }
        if (Index < 0)
        {
            return;
        }
        DctMingDanRoleListData[Index] = data;
        DctMingDanRoleListData[Index].RoleList = data.RoleList.OrderBy(item => item.ChongZhiTime).ToList();
    }

    /// <summary>
    /// 刷新名单
    /// </summary>
    /// <param name="TimeOB"></param>
    /// <param name="NameOB"></param>
    private void RefreshMingDanByXianShiXianLiang(UILabel TimeOB, UILabel NameOB, int ShiJianDuanIndex, int MingCiIndex)
    {
        // Fills one popup row: rank MingCiIndex of slot ShiJianDuanIndex, as HH:MM of ChongZhiTime
        // and the role name. Both labels are cleared first, so a rank beyond the list shows empty.
        if (TimeOB == null || NameOB == null)
        {
            return;
        }

        TimeOB.text = string.Empty;
        NameOB.text = string.Empty;

        if (!DctMingDanRoleListData.ContainsKey(ShiJianDuanIndex) || MingCiIndex >= DctMingDanRoleListData[ShiJianDuanIndex].RoleList.Count)
        {
            return;
        }

        DateTime tempDate = new DateTime(DctMingDanRoleListData[ShiJianDuanIndex].RoleList[MingCiIndex].ChongZhiTime);
        int tempHours = 0;
        int tempMinutes = 0;
        string part1 = String.Empty;
        string part2 = String.Empty;

        tempHours = tempDate.Hour;
        tempMinutes = tempDate.Minute;

        part1 = tempHours >= 10 ? tempHours.ToString() : "0" + tempHours.ToString();
        part2 = tempMinutes >= 10 ? tempMinutes.ToString() : "0" + tempMinutes.ToString();

        TimeOB.text = part1 + ":" + part2;

        NameOB.text = DctMingDanRoleListData[ShiJianDuanIndex].RoleList[MingCiIndex].RoleName;
    }


    /// <summary>
    /// 点金手 刷新转盘
    /// </summary>
    /// <param name="HuoDongID"></param>
    private void RefreshDuYuanBao(long HuoDongID)
    {
        // Fills the DuYuanbao wheel: description, both prices from common config, and the eight
        // slots from SimpleHuodongDatas 0 to 7. The draw buttons are re-enabled here.
        HuodongDefine HdD = HuodongManager.GetHuodongData(HuoDongID);
        if (HdD == null || HdD.SimpleHuodongDatas == null || HdD.SimpleHuodongDatas.Count == 0)
        {
            return;
        }

        UIButton_BtnDuYuanBaoFaCai.isEnabled = true;
        UIButton_BtnShiLianChou.isEnabled = true;

        UILabel_ZhuanPanMiaoShu.text = HdD.Desc;

        UILabel_LblFaCai.text = ((int)ConfigHelper.GetCommonConfigValue(CommonConfig.DuYuanbaoMeiciHuafei)).ToString();

        UILabel_LblShiLianChou.text = ((int)ConfigHelper.GetCommonConfigValue(CommonConfig.DuYuanbaoShilianHuafei)).ToString();

        // Each call instantiates a new widget for every slot.
        DuYuanBaoCreateItem(UnityEngine_Transform_Item1, HuoDongID, 0);
        DuYuanBaoCreateItem(UnityEngine_Transform_Item2, HuoDongID, 1);
        DuYuanBaoCreateItem(UnityEngine_Transform_Item3, HuoDongID, 2);
        DuYuanBaoCreateItem(UnityEngine_Transform_Item4, HuoDongID, 3);
        DuYuanBaoCreateItem(UnityEngine_Transform_Item5, HuoDongID, 4);
        DuYuanBaoCreateItem(UnityEngine_Transform_Item6, HuoDongID, 5);
        DuYuanBaoCreateItem(UnityEngine_Transform_Item7, HuoDongID, 6);
        DuYuanBaoCreateItem(UnityEngine_Transform_Item8, HuoDongID, 7);
    }
    private void DuYuanBaoCreateItem(Transform ParentOB, long HuoDongID, int Index)
    {
        // The widget is parented into the slot only when GetDuYuanBaoItemInfo finds data for that
        // index.
        if (ParentOB == null || _preUIItemWidget == null)
        {
            return;
        }

        GameObject item = Instantiate(_preUIItemWidget) as GameObject;
        UIItemWidget itemWidget = item.transform.GetComponent<UIItemWidget>();
        ixtador.Item TempItemData = GetDuYuanBaoItemInfo(HuoDongID, Index, itemWidget);
        if (TempItemData != null)
        {
            item.transform.parent = ParentOB;
            item.transform.localPosition = Vector3.zero;
            item.transform.localScale = Vector3.one;
        }
    }


    /// <summary>
    /// 获得点金手的物品信息 0 UIItem 1 UIBiBi
    /// </summary>
    /// <param name="HuoDongID"></param>
    /// <param name="Index"></param>
    /// <returns></returns>
    private ixtador.Item GetDuYuanBaoItemInfo(long HuoDongID, int Index, UIItemWidget itemWidget = null)
    {
        int tempType = -1;


        // Type 0 gets an item widget and type 1 a currency widget; both get the press intro.
        ixtador.Item temData = GetDuYuanBaoItemData(HuoDongID, Index, out tempType);
        if (temData == null)
        {
            return null;
        }

        if (itemWidget != null)
        {
            if (tempType == 0)
            {
                itemWidget.InitItemWidget(temData);
                itemWidget.OnPress = Item_eventPress;
            }
            else if (tempType == 1)
            {
                itemWidget.InitHuobiWidget(temData);
                itemWidget.OnPress = Item_eventPress;
            }
        }

        return temData;
    }



    /// <summary>
    /// 获得点金手的物品数据
    /// </summary>
    /// <param name="HuoDongID"></param>
    /// <param name="Index"></param>
    /// <param name="ItemType">0 Item 1 Huobi</param>
    /// <returns></returns>
    private ixtador.Item GetDuYuanBaoItemData(long HuoDongID, int Index, out int ItemType)
    {
        // RewardItems with exactly one entry gives type 0; otherwise RewardMoneys with exactly one
        // entry gives type 1; anything else returns null with ItemType -1. An Index past the list
        // also returns null.
        ItemType = -1;

        HuodongDefine HdD = HuodongManager.GetHuodongData(HuoDongID);
        if (HdD == null || HdD.SimpleHuodongDatas == null || HdD.SimpleHuodongDatas.Count == 0 || Index >= HdD.SimpleHuodongDatas.Count)
        {
            return null;
        }

        ixtador.Item temData = null;
        if (HdD.SimpleHuodongDatas[Index].RewardItems.Count == 1)
        {
            temData = new ixtador.Item
            {
                TemplateID = HdD.SimpleHuodongDatas[Index].RewardItems[0].TemplateId,
                Level = HdD.SimpleHuodongDatas[Index].RewardItems[0].Level,
                Count = HdD.SimpleHuodongDatas[Index].RewardItems[0].Count,
                Quality = HdD.SimpleHuodongDatas[Index].RewardItems[0].Quality,
            };
            ItemType = 0;
            return temData;
        }
        else if (HdD.SimpleHuodongDatas[Index].RewardMoneys.Count == 1)
        {
            temData = new ixtador.Item
            {
                TemplateID = HdD.SimpleHuodongDatas[Index].RewardMoneys[0].ID,
                Count = HdD.SimpleHuodongDatas[Index].RewardMoneys[0].Count
            };
            ItemType = 1;
            return temData;
        }

        return null;
    }

    /// <summary>
    /// Builds both ramps and the point where slowing must begin. Each step halves the previous
    /// delay (DYBBiLi 0.5) until it would fall below MaxSpeed, then MaxSpeed ends the list. So 1300
    /// gives 650, 325, 162, 150 for speeding up, and the same values reversed for slowing down.
    /// </summary>
    private void DuYuanBaoInit()
    {
        LstJiaSuJianGe.Clear();
        int TempData = JiaSuTime;
        while (true)
        {
            if ((int)(TempData * DYBBiLi) >= MaxSpeed)
            {
                LstJiaSuJianGe.Add((int)(TempData * DYBBiLi));
                TempData = (int)(TempData * DYBBiLi);
            }
            else
            {
                LstJiaSuJianGe.Add(MaxSpeed);
                break;
            }
        }

        LstJianSuJianGe.Clear();
        TempData = JianSuTime;
        while (true)
        {
            if ((int)(TempData * DYBBiLi) >= MaxSpeed)
            {
                LstJianSuJianGe.Insert(0, (int)(TempData * DYBBiLi));
                TempData = (int)(TempData * DYBBiLi);
            }
            else
            {
                LstJianSuJianGe.Insert(0, MaxSpeed);
                break;
            }
        }

        // tempA is how many slots the slowing phase moves: one per entry of LstJianSuJianGe, taken
        // modulo the slot count when longer. BeforeEndIndex is EndIndex moved back by tempA with
        // wraparound. With 4 steps and 8 slots, EndIndex 2 gives 6 and EndIndex 6 gives 2, so the
        // 4 slowing steps from BeforeEndIndex land on EndIndex.
        int tempA = LstJianSuJianGe.Count <= LstDuYuanBaoTxList.Count ? LstJianSuJianGe.Count : LstJianSuJianGe.Count % LstDuYuanBaoTxList.Count;

        if (EndIndex < tempA)
        {
            BeforeEndIndex = LstDuYuanBaoTxList.Count - (tempA - EndIndex);
        }
        else
        {
            BeforeEndIndex = EndIndex - tempA;
        }
    }


    /// <summary>
    /// 点金手 抽一次
    /// </summary>
    /// <param name="go"></param>
    private void UIButton_BtnDuYuanBaoFaCai_Clicked(GameObject go)
    {
        // Single draw: checks YuanBao against the per-draw price, sends the request, and disables
        // both draw buttons until HandleDuYuanbao_S2CReceived enables them.
        int YuanBaoSum = PawnManager.MainPlayer.YuanBao.Count;
        int NeedYuanBaoSum = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.DuYuanbaoMeiciHuafei);
        if (YuanBaoSum < NeedYuanBaoSum)
        {
            SUIMessageBox.ShowYuanBaoOKCancel();
            return;
        }

        RequestDuYuanbaoDropItem_C2S.Send();
        UIButton_BtnDuYuanBaoFaCai.isEnabled = false;
        UIButton_BtnShiLianChou.isEnabled = false;
    }

    /// <summary>
    /// 点金手 十连抽
    /// </summary>
    /// <param name="go"></param>
    private void UIButton_BtnShiLianChou_Clicked(GameObject go)
    {
        // Ten draws: same check against the ten-draw price. BtnChongFuPro reuses this handler for
        // the repeat button on the result panel.
        int YuanBaoSum = PawnManager.MainPlayer.YuanBao.Count;
        int NeedYuanBaoSum = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.DuYuanbaoShilianHuafei);
        if (YuanBaoSum < NeedYuanBaoSum)
        {
            SUIMessageBox.ShowYuanBaoOKCancel();
            return;
        }

        DuYuanbaoShiLian_C2S.Send();
        UIButton_BtnDuYuanBaoFaCai.isEnabled = false;
        UIButton_BtnShiLianChou.isEnabled = false;
    }

    /// <summary>
    /// 播放 点金手的 移动
    /// </summary>
    private void DuYuanBaoTeXiaoPlay()
    {
        // Moves the highlight one slot forward, wrapping from 7 to 0 with eight slots, and keeps
        // one highlight lit.
        LstDuYuanBaoTxList[DYBTeXiaoIndex].SetActiveByNGUITools(false);
        if (DYBTeXiaoIndex + 1 < LstDuYuanBaoTxList.Count)
        {
            DYBTeXiaoIndex += 1;
        }
        else
        {
            DYBTeXiaoIndex = 0;
        }

        LstDuYuanBaoTxList[DYBTeXiaoIndex].SetActiveByNGUITools(true);
    }


    /// <summary>
    /// 控制 点金手 转动的过程
    /// </summary>
    private void DuYuanBaoZhuanPanPro()
    {
        // Wheel state machine, run every frame from Update. ZhuanPanJieDuan -1 starts timing, 0
        // speeds up through LstJiaSuJianGe, 1 spins at MaxSpeed, 2 slows down through
        // LstJianSuJianGe, and 3 stops and sends DuYuanbao_C2S. DYBTempValue is a step index in
        // phases 0 and 2 and elapsed milliseconds in phase 1.
        if (!DuYuanBaoKaiGuan || LstDuYuanBaoTxList.Count == 0)
            return;

        //当前界面不是点金手 就重置转盘界面信息，还原UI
        if (_curSelectHuodongTab == null || _curSelectHuodongTab.HuoDong.HuoDongType != HuodongType.DuYuanbao)
        {
            // Leaving the DuYuanbao tab mid-spin stops the animation and lights all the slots
            // again.
            DuYuanBaoKaiGuan = false;
            ZhuanPanJieDuan = -1;

            for (int DYBTxIndex = 0; DYBTxIndex < LstDuYuanBaoTxList.Count; ++DYBTxIndex)
            {
                LstDuYuanBaoTxList[DYBTxIndex].SetActiveByNGUITools(true);
            }

            return;
        }

        DateTime Now = ServerTime.CurentServerTime;
        //切换效果阶段
        switch (ZhuanPanJieDuan)
        {
            case -1:
                DYBTempLastTime = Now;
                ZhuanPanJieDuan = 0;
                DYBTempValue = 0;
                DYBTeXiaoIndex = 0;
                break;
            case 0:
                // Once every ramp delay is used, the machine switches to constant speed and
                // restarts its counter and timer.
                if (LstJiaSuJianGe.Count == 0 || DYBTempValue >= LstJiaSuJianGe.Count)
                {
                    ZhuanPanJieDuan = 1;
                    DYBTempValue = 0;
                    DYBTempLastTime = Now;
                    break;
                }
                TimeSpan tmp = Now.Subtract(DYBTempLastTime);

                // A step happens only when its delay has elapsed; with the defaults the first four
                // steps wait 650, 325, 162 and 150 ms.
                if (tmp.TotalMilliseconds >= LstJiaSuJianGe[DYBTempValue])
                {
                    DYBTempLastTime = Now;
                    DuYuanBaoTeXiaoPlay();
                    DYBTempValue += 1;
                }

                break;
            case 1:
                TimeSpan tmp1 = Now.Subtract(DYBTempLastTime);
                // Each step adds 150 to DYBTempValue until it reaches YunSuTime; with 2000 that
                // takes 14 steps, reaching 2100. After that the spin goes on until the highlight
                // sits on BeforeEndIndex, and then slowing begins.
                if (tmp1.TotalMilliseconds >= MaxSpeed)
                {
                    DYBTempLastTime = Now;
                    DuYuanBaoTeXiaoPlay();
                    //匀速转动时间控制，之后在结束点之前的位置进入减速
                    if (DYBTempValue < YunSuTime)
                    {

                        DYBTempValue += MaxSpeed;

                    }
                    else if (BeforeEndIndex == DYBTeXiaoIndex)
                    {
                        ZhuanPanJieDuan = 2;
                        DYBTempValue = 0;
                    }

                }
                break;
            case 2:
                // After the last slowing step the highlight is on EndIndex, and phase 3 follows.
                if (LstJianSuJianGe.Count == 0 || DYBTempValue >= LstJianSuJianGe.Count)
                {
                    ZhuanPanJieDuan = 3;
                    DYBTempValue = 0;
                    DYBTempLastTime = Now;
                    break;
                }

                if ((Now.Subtract(DYBTempLastTime)).TotalMilliseconds >= LstJianSuJianGe[DYBTempValue])
                {
                    DYBTempLastTime = Now;
                    DuYuanBaoTeXiaoPlay();
                    DYBTempValue += 1;
                }

                break;
            case 3:
                // Resets the machine and asks the server for the result; the highlight is left
                // where it stopped.
                DuYuanBaoKaiGuan = false;
                DYBTempValue = 0;
                DYBTeXiaoIndex = 0;
                ZhuanPanJieDuan = -1;
                ZhuanPanStop();
                break;
        }
    }

    private void ZhuanPanStop()
    {
        DuYuanbao_C2S.Send();
    }

    /// <summary>
    /// 数据过来，开始转动
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    private void HandleDuYuanbaoDropItemReceived(RequestDuYuanbaoDropItem_S2C obj, object data)
    {
        // The server's chosen slot starts the spin. EndIndex is set before DuYuanBaoInit, which
        // derives BeforeEndIndex from it, and only slot 0 is lit because phase -1 restarts the
        // highlight at index 0.
        EndIndex = obj.DropIndex;
        DuYuanBaoInit();
        //显示界面效果UI
        for (int DYBTxIndex = 0; DYBTxIndex < LstDuYuanBaoTxList.Count; ++DYBTxIndex)
        {
            if (DYBTxIndex == 0)
            {
                LstDuYuanBaoTxList[DYBTxIndex].SetActiveByNGUITools(true);
            }
            else
            {
                LstDuYuanBaoTxList[DYBTxIndex].SetActiveByNGUITools(false);
            }
        }
        DuYuanBaoKaiGuan = true;
    }
    //收到结果弹出获得物品
    private void HandleDuYuanbao_S2CReceived(DuYuanbao_S2C obj, object data)
    {
        // The buttons are re-enabled first, so they come back even when the tab has changed.
        UIButton_BtnDuYuanBaoFaCai.isEnabled = true;
        UIButton_BtnShiLianChou.isEnabled = true;

        if (_curSelectHuodongTab == null || _curSelectHuodongTab.HuoDong.HuoDongType != HuodongType.DuYuanbao)
            return;

        // No DropIndexList means a single draw, shown as a tip for the slot in EndIndex. Otherwise
        // each index in the list becomes a reward entry on the draw result panel.
        if (obj == null || obj.DropIndexList == null || obj.DropIndexList.Count == 0)
        {
            int DuYuanBaoType = -1;
            ixtador.Item EndItemData = GetDuYuanBaoItemData(_curSelectHuodongTab.HuoDong.HuoDongID, EndIndex, out DuYuanBaoType);
            if (EndItemData == null)
            {
                return;
            }

            if (DuYuanBaoType == 0)
            {
                SUIMessageBox.ShowSuiShuxingTips(SUITool.GetItemName(EndItemData) + "+" + EndItemData.Count, SUIAnchorType.Center);
            }
            else if (DuYuanBaoType == 1)
            {
                ixtador.ItemDaojuConfig itemDaojuData = DataTemplate<ixtador.ItemDaojuConfig>.GetData(EndItemData.TemplateID);
                if (itemDaojuData != null)
                {
                    string tempName = NameManager.FindNameById(itemDaojuData.DaoJuMingChen);
                    SUIMessageBox.ShowSuiShuxingTips(tempName + "+" + EndItemData.Count, SUIAnchorType.Center);
                }
            }
        }
        else if (obj.DropIndexList.Count > 0)
        {
            List<PubItemData> LstJiangLi = new List<PubItemData>();

            foreach (int d in obj.DropIndexList)
            {
                PubItemData tempA = new PubItemData();
                // GetDuYuanBaoItemData writes the type straight into the entry, and an index
                // without data gives a null Item in the list.
                tempA.Item = GetDuYuanBaoItemData(_curSelectHuodongTab.HuoDong.HuoDongID, d, out tempA.ItemType);
                LstJiangLi.Add(tempA);
            }

            // The result panel is created once from the TC_ChouJiang prefab under TC_ZhuanPan and
            // then reused; its repeat button runs BtnChongFuPro.
            if (UIItemPanel == null)
            {
                GameObject tempPre = BundleManager.Instance.LoadResource("Pre_Fuben", "TC_ChouJiang", false, typeof(GameObject)) as GameObject;
                GameObject tempPre1 = Instantiate(tempPre) as GameObject;
                tempPre1.transform.parent = UnityEngine_Transform_TC_ZhuanPan;
                tempPre1.transform.localPosition = Vector3.zero;
                tempPre1.transform.localScale = Vector3.one;
                UIItemPanel = tempPre1.transform.GetComponent<SUIShowChouJiangItemPanel>();
                UIItemPanel.BandEventByChongFuBtn(BtnChongFuPro, null);
            }

            UIItemPanel.SetActiveByNGUITools(true);
            UIItemPanel.RefreshItemData(LstJiangLi, NameManager.FindNameById(70277), NameManager.FindNameById(70278));

        }

    }


    /// <summary>
    /// 点金手 重复调用方法
    /// </summary>
    private void BtnChongFuPro()
    {
        UIButton_BtnShiLianChou_Clicked(null);
    }


    /// <summary>
    /// 刷新排行榜界面
    /// </summary>
    /// <param name="HuoDongID"></param>
    private void RefreshHDPaiHangBang(long HuoDongID)
    {
        // Renders TC_HDPaiHangBang for the two ranking types. The first 32-bit integer of
        // HdD.Bytes is the minimum value needed to rank.
        HuodongDefine HdD = HuodongManager.GetHuodongData(HuoDongID);
        if (HdD == null || HdD.SimpleHuodongDatas == null || HdD.SimpleHuodongDatas.Count == 0 || _curSelectHuodongTab == null
            || _preJiangli == null)
        {
            return;
        }

        UILabel_PaiHangBangShuoMing1.text = HdD.Desc;

        int MinNum = System.BitConverter.ToInt32(HdD.Bytes.ToArray(), 0);
        int DayNum = 3;
        long PaiHangBangSumVal = 0;
        int SelfPaiHangBangMasNum = 0;

        switch (_curSelectHuodongTab.HuoDong.HuoDongType)
        {
            case HuodongType.LeijiChongzhiPaihangbang:
                // The recharge total counts only up to three days before FinishTime; the last
                // three days are the claim period.
                DateTime TongJiStartTime = new DateTime(HdD.FinishTime) - TimeSpan.FromDays(DayNum);
                PaiHangBangSumVal = HuodongManager.GetLeiJiChongZhiByShiJianDuan(HdD.StartTime, TongJiStartTime.Ticks);
                // Own rank comes from SUIPaiHangBangPanel.GetUserPaiMing; for consumption the
                // ranked value also comes from there instead of a local sum.
                SelfPaiHangBangMasNum = SUIPaiHangBangPanel.GetUserPaiMing(Paihangbang.LeijiChongzhi).JinriPaiming;
                UILabel_PaiHangBangShuoMing5.text = NameManager.FindNameById(70342) + "[00ff00]" + PaiHangBangSumVal.ToString() + "[-]";
                UILabel_PaiHangBangShuoMing2.text = string.Format(NameManager.FindNameById(70317), MinNum);
                UILabel_PaiHangBangShuoMing4.text = LeiChongPHBChongZhiShengYuShiJian;
                break;
            case HuodongType.XiaohaoPaihangbang:
                var Moneys = SUIPaiHangBangPanel.GetUserPaiMing(Paihangbang.XiaohaoYuanbao);
                PaiHangBangSumVal = Moneys.PaimingValue;
                SelfPaiHangBangMasNum = Moneys.JinriPaiming;
                UILabel_PaiHangBangShuoMing5.text = NameManager.FindNameById(70346) + "[00ff00]" + PaiHangBangSumVal.ToString() + "[-]";
                UILabel_PaiHangBangShuoMing2.text = string.Format(NameManager.FindNameById(70316), MinNum);
                UILabel_PaiHangBangShuoMing4.text = XiaoHaoPHBXiaoHaoShengYuShiJian;
                break;
        }

        // The not-ranked text shows when the total is 0, below MinNum, or the rank is past 10.
        // Example: MinNum 500 and a total of 800 at rank 4 shows 4.
        if (PaiHangBangSumVal == 0 || PaiHangBangSumVal < MinNum || SelfPaiHangBangMasNum > 10)
        {
            UILabel_PaiHangBangShuoMing3.text = NameManager.FindNameById(100000185) + "[00ff00]" + NameManager.FindNameById(70341) + "[-]";
        }
        else
        {
            UILabel_PaiHangBangShuoMing3.text = NameManager.FindNameById(100000185) + "[00ff00]" + SelfPaiHangBangMasNum.ToString() + "[-]";
        }

        // The reward grid is built only when the type differs from the last one built; otherwise
        // only the row states refresh.
        if (HDLastType == _curSelectHuodongTab.HuoDong.HuoDongType)
        {
            RefreshHuoDongPHBItem();
            return;
        }

        HDLastType = _curSelectHuodongTab.HuoDong.HuoDongType;
        //预设奖励
        for (int i = UIGrid_HDPaiHangBangJiangLi.transform.childCount; i < 6; ++i)
        {
            // The grid is grown to six rows, and existing rows are reused.
            GameObject item = Instantiate(_preJiangli) as GameObject;
            item.transform.parent = UIGrid_HDPaiHangBangJiangLi.transform;
            item.transform.localPosition = Vector3.zero;
            item.transform.localScale = Vector3.one;
            item.name = SUITool.CreateItemName("Item", (int)StringType.EndIsIndex, i);
        }

        for (int i = 0; i < UIGrid_HDPaiHangBangJiangLi.transform.childCount; ++i)
        {
            SUIQianDaoItem item = UIGrid_HDPaiHangBangJiangLi.transform.GetChild(i).GetComponent<SUIQianDaoItem>();
            if (item != null)
            {
                item.SetActiveByNGUITools(true);
                // Row i is bound to reward index i of this entry, with LingQuAction as its claim
                // callback.
                item.InitHuoDongItem(HdD.HuodongID, i, LingQuAction);
            }
        }

        //排序一下
        UIGrid_HDPaiHangBangJiangLi.Reposition();
        UIGrid_HDPaiHangBangJiangLi.repositionNow = true;


        //刷新数据
        RefreshHuoDongPHBItem();

        //刷新 领取位置，如果 是已领取状态，调整位置
        int TargetIndex = 1;
        // TargetIndex is an out value from QianDaoManager.PublicHuoDongPHBIsNew, and the list
        // scrolls to row TargetIndex - 1.
        QianDaoManager.PublicHuoDongPHBIsNew(HdD, out TargetIndex);

        SUITool.ScrollIntoChild(UIScrollView_SVHuoDongPaiHangBang, UIGrid_HDPaiHangBangJiangLi, (TargetIndex - 1));
    }

    /// <summary>
    /// 刷新排行榜界面 item显示
    /// </summary>
    private void RefreshHuoDongPHBItem()
    {
        for (int i = 0; i < UIGrid_HDPaiHangBangJiangLi.transform.childCount; ++i)
        {
            SUIQianDaoItem item = UIGrid_HDPaiHangBangJiangLi.transform.GetChild(i).GetComponent<SUIQianDaoItem>();
            if (item != null)
            {
                item.RefreshHuoDongPaiHangPang(false);
            }
        }
    }



    /// <summary>
    /// Item领取事件
    /// </summary>
    private void LingQuAction(SUIQianDaoItem obj)
    {
        // Claim callback from a reward row. JieDuanType 1 shows the time left until claiming
        // opens, 2 sends a claim, and other values are ignored.
        if (obj == null)
        {
            return;
        }
        if (obj.JieDuanType < 1 || obj.JieDuanType > 2)
        {
            return;
        }

        HuodongDefine HdD = HuodongManager.GetHuodongData(obj.m_HuodongID);
        if (HdD == null || HdD.SimpleHuodongDatas == null || HdD.SimpleHuodongDatas.Count == 0 || _curSelectHuodongTab == null)
        {
            return;
        }

        if (obj.JieDuanType == 1)
        {
            if (HdD.Type == HuodongType.LeijiChongzhiPaihangbang)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(string.Format(NameManager.FindNameById(70347), LeiChongPHBChongZhiShengYuShiJian2), SUIAnchorType.Center, null);
            }
            else if (HdD.Type == HuodongType.XiaohaoPaihangbang)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(string.Format(NameManager.FindNameById(70347), XiaoHaoPHBXiaoHaoShengYuShiJian2), SUIAnchorType.Center, null);
            }

            return;
        }

        // A claim is sent only for a valid batch and when LingQuIndex is free. The index is stored
        // so ShowMessageExByIndex can match the reply.
        if (obj.m_Index < HdD.SimpleHuodongDatas.Count && LingQuIndex == -1)
        {
            ixtador.HuodongLingqu_C2S.Send(obj.m_HuodongID, HdD.SimpleHuodongDatas[obj.m_Index].Batch);
            Instance.LingQuIndex = obj.m_Index;
        }
    }

    /// <summary>
    /// 更改活动PHB的时间显示
    /// </summary>
    /// <param name="Now"></param>
    /// <param name="Item"></param>
    private void UpdateByHuoDongPaiHangBang(DateTime Now, SUIHuoDongMingItem Item)
    {
        // Refreshes the countdown strings of one ranking entry. Before the claim time, three days
        // before finish, the countdown targets the claim time; after it, the finish time. The
        // colored strings go to the description label and the plain ones to LingQuAction's tip.
        if (Item == null)
        {
            return;
        }

        HuodongDefine HdD = HuodongManager.GetHuodongData(Item.HuoDong.HuoDongID);
        if (HdD == null || HdD.SimpleHuodongDatas == null)
        {
            return;
        }

        DateTime FinishTime = new DateTime(HdD.FinishTime);
        // The claim time is computed once per panel, guarded by IsSaveLingQuTime1 and
        // IsSaveLingQuTime2, which HuoDongPHBGuoQiJianCha shares.
        if (!IsSaveLingQuTime1 && HdD.Type == HuodongType.LeijiChongzhiPaihangbang)
        {
            int DayNum = 3;
            LeiChongPHBLingQuTime = FinishTime - TimeSpan.FromDays(DayNum);
            IsSaveLingQuTime1 = true;
        }

        if (!IsSaveLingQuTime2 && HdD.Type == HuodongType.XiaohaoPaihangbang)
        {
            int DayNum = 3;
            XioaHaoPHBLingQuTime = FinishTime - TimeSpan.FromDays(DayNum);
            IsSaveLingQuTime2 = true;
        }

        // Other types keep the early TargetTime, so their countdown always targets FinishTime.
        DateTime TargetTime = new DateTime(2001, 1, 1, 0, 0, 0);
        if (HdD.Type == HuodongType.LeijiChongzhiPaihangbang)
        {
            TargetTime = LeiChongPHBLingQuTime;
        }
        else if (HdD.Type == HuodongType.XiaohaoPaihangbang)
        {
            TargetTime = XioaHaoPHBLingQuTime;
        }

        TimeSpan timeSpan;
        if (Now < TargetTime)
        {
            timeSpan = TargetTime.Subtract(Now);
        }
        else
        {
            timeSpan = FinishTime.Subtract(Now);
        }

        string Remaintime = string.Empty;
        //天数
        if (timeSpan.Days > 0)
        {
            int TempDay = timeSpan.Days;
            Remaintime = TempDay.ToString() + NameManager.FindNameById(100001100);
        }

        Remaintime = Remaintime + timeSpan.Hours.ToString() + NameManager.FindNameById(100001101) + timeSpan.Minutes.ToString() + NameManager.FindNameById(100001102);

        // The [00ff00] and [-] pair is NGUI color markup around the countdown.
        if (HdD.Type == HuodongType.LeijiChongzhiPaihangbang)
        {
            LeiChongPHBChongZhiShengYuShiJian2 = Remaintime;
            if (Now < TargetTime)
            {
                LeiChongPHBChongZhiShengYuShiJian = NameManager.FindNameById(70343) + "[00ff00]" + Remaintime + "[-]";
            }
            else
            {
                LeiChongPHBChongZhiShengYuShiJian = NameManager.FindNameById(70345) + "[00ff00]" + Remaintime + "[-]";
            }
        }
        else if (HdD.Type == HuodongType.XiaohaoPaihangbang)
        {
            XiaoHaoPHBXiaoHaoShengYuShiJian2 = Remaintime;
            if (Now < TargetTime)
            {
                XiaoHaoPHBXiaoHaoShengYuShiJian = NameManager.FindNameById(70344) + "[00ff00]" + Remaintime + "[-]";
            }
            else
            {
                XiaoHaoPHBXiaoHaoShengYuShiJian = NameManager.FindNameById(70345) + "[00ff00]" + Remaintime + "[-]";
            }
        }

        if (_curSelectHuodongTab != null)
        {
            if (_curSelectHuodongTab.HuoDong.HuoDongType == HuodongType.LeijiChongzhiPaihangbang)
            {
                UILabel_PaiHangBangShuoMing4.text = LeiChongPHBChongZhiShengYuShiJian;
            }
            else if (_curSelectHuodongTab.HuoDong.HuoDongType == HuodongType.XiaohaoPaihangbang)
            {
                UILabel_PaiHangBangShuoMing4.text = XiaoHaoPHBXiaoHaoShengYuShiJian;
            }
        }
    }

    /// <summary>
    /// 检查活动排行榜 是否需要过期
    /// </summary>
    /// <param name="Now"></param>
    /// <param name="HuoDongID"></param>
    /// <returns></returns>
    private bool HuoDongPHBGuoQiJianCha(DateTime Now, long HuoDongID)
    {
        // True means the ranking entry should be dropped: its data is missing, or the claim time
        // has passed and the matching QianDaoManager check reports nothing to claim. InitHuodong
        // and Update both call it.
        HuodongDefine HdD = HuodongManager.GetHuodongData(HuoDongID);
        if (HdD == null || HdD.SimpleHuodongDatas == null)
            return true;

        int tempAN = 0;

        int DayNum = 3;
        switch ((HuodongType)HdD.Type)
        {
            case HuodongType.LeijiChongzhiPaihangbang:
                if (!IsSaveLingQuTime1)
                {
                    LeiChongPHBLingQuTime = new DateTime(HdD.FinishTime) - TimeSpan.FromDays(DayNum);
                    IsSaveLingQuTime1 = true;
                }
                // Before the claim time the entry is always kept.
                if (Now >= LeiChongPHBLingQuTime)
                {
                    if (QianDaoManager.IsHasLeiJiChongZhiPHB2New(out tempAN) == 0)
                    {
                        return true;
                    }
                }

                break;
            case HuodongType.XiaohaoPaihangbang:
                {
                    if (!IsSaveLingQuTime2)
                    {
                        XioaHaoPHBLingQuTime = new DateTime(HdD.FinishTime) - TimeSpan.FromDays(DayNum);
                        IsSaveLingQuTime2 = true;
                    }
                    if (Now >= XioaHaoPHBLingQuTime)
                    {
                        if (QianDaoManager.IsHasXiaoHaoPHBNew(out tempAN) == 0)
                        {
                            return true;
                        }
                    }
                }
                break;
        }

        return false;
    }

    /// <summary>
    /// Set once the claim time for each ranking type has been computed, so later calls reuse
    /// LeiChongPHBLingQuTime and XioaHaoPHBLingQuTime.
    /// </summary>
    private bool IsSaveLingQuTime1 = false;
    private bool IsSaveLingQuTime2 = false;

    private void RefreshChengZhangJiHua()
    {
        // Fills TC_JiJin: price, total refund and VIP text. Once bought, the buy button hides;
        // otherwise it is enabled only when the player's VIP level reaches the configured level.
        UILabel_LblCZJHHuaFeiYuanBao.text = ((int)ConfigHelper.GetCommonConfigValue(CommonConfig.HuoDongChengZhangJiHuaGouMaiZiGe)).ToString();
        UILabel_BtnCZJHFanHuanYuanBao.text = QianDaoManager.GetChengZhangJiHuaYuanBaoSum().ToString();

        int tempMaxVipLevel = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.HuoDongChengZhangJiHuaVIPLevel);
        int tempUserVipLevel = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level;
        if (PawnManager.MainPlayer.UserInfo2.IsBuyChengzhangJijin == 1)
        {
            UIButton_BtnCZJHGouMai.SetActiveByNGUITools(false);
            UILabel_LblCZJHVIPLevel.text = NameManager.FindNameById(70359);
        }
        else
        {
            UIButton_BtnCZJHGouMai.SetActiveByNGUITools(true);
            if (tempUserVipLevel >= tempMaxVipLevel)
            {
                UIButton_BtnCZJHGouMai.isEnabled = true;
            }
            else
            {
                UIButton_BtnCZJHGouMai.isEnabled = false;
            }
            UILabel_LblCZJHVIPLevel.text = string.Format(NameManager.FindNameById(70322), tempMaxVipLevel);
        }



        // One row per DictChengZhangJiHua entry. The grid grows to that count, and existing rows
        // are reinitialized with their index and JiJinLingQuAction.
        int ChildSum = QianDaoManager.DictChengZhangJiHua.Count;
        int GridChildSum = UIGrid_CZJHGrid.transform.childCount;

        for (int i = GridChildSum; i < ChildSum; ++i)
        {
            GameObject item = Instantiate(_prejijinjianlgi) as GameObject;
            item.transform.parent = UIGrid_CZJHGrid.transform;
            item.transform.localPosition = Vector3.zero;
            item.transform.localScale = Vector3.one;
            item.name = SUITool.CreateItemName("Item", (int)StringType.EndIsIndex, i);
        }

        for (int i = 0; i < UIGrid_CZJHGrid.transform.childCount; ++i)
        {
            SUIJiJinJiangLiItem item = UIGrid_CZJHGrid.transform.GetChild(i).GetComponent<SUIJiJinJiangLiItem>();

            if (item != null)
            {
                item.SetActiveByNGUITools(true);
                item.InitItem(i, JiJinLingQuAction);
            }
        }

        UIGrid_CZJHGrid.Reposition();
        UIGrid_CZJHGrid.repositionNow = true;
        // Row states refresh after the layout.
        RefreshChengZhangJiHuaItem();

        //跳转到 第一个可以领取 的奖励位置
        if (!IsDingWei)
        {
            // Scrolls once per panel: to the row before the first claimable one (Index - 1) when
            // Index is positive, else to row 0. IsDingWei stops later refreshes from moving the
            // list again.
            int Index = QianDaoManager.IsHasChengZhangJiHuaNew();
            //显示没有完成的就可以了
            SUITool.ScrollIntoChild(UIScrollView_CZJHScrollView, UIGrid_CZJHGrid, Index > 0 ? Index -1 : Index);
            IsDingWei = true;
        }
    }

    /// <summary>
    /// 刷新成长计划界面 item显示
    /// </summary>
    private void RefreshChengZhangJiHuaItem()
    {
        for (int i = 0; i < UIGrid_CZJHGrid.transform.childCount; ++i)
        {
            SUIJiJinJiangLiItem item = UIGrid_CZJHGrid.transform.GetChild(i).GetComponent<SUIJiJinJiangLiItem>();
            if (item != null)
            {
                item.RefreshItem(false);
            }
        }
    }

    /// <summary>
    /// Item领取事件
    /// </summary>
    private void JiJinLingQuAction(SUIJiJinJiangLiItem obj)
    {
        // Claims by the config's Level and stores ItemIndex in LingQuIndex. Nothing is sent while
        // another claim is pending or when no config exists.
        if (obj == null || Instance.LingQuIndex != -1)
        {
            return;
        }

        NewChengzhangjijinConfig HdD = QianDaoManager.GetChengZhangJiHuaConfig(obj.ItemIndex);
        if (HdD != null)
        {
            LingquChengzhangJijin_C2S.Send(HdD.Level);
            Instance.LingQuIndex = obj.ItemIndex;
        }
    }


    private void UIButton_BtnCZJHGouMai_Clicked(GameObject go)
    {
        // Already bought or too little YuanBao: nothing is sent. After sending, the button stays
        // disabled until Huodong_ChengzhangJiHua reruns RefreshChengZhangJiHua.
        if (PawnManager.MainPlayer.UserInfo2.IsBuyChengzhangJijin == 1)
        {
            return;
        }

        int YuanBaoSum = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.HuoDongChengZhangJiHuaGouMaiZiGe);
        int mYuanBaoSum = PawnManager.MainPlayer.YuanBao.Count;
        if (mYuanBaoSum < YuanBaoSum)
        {
            SUIMessageBox.ShowYuanBaoOKCancel();
            return;
        }

        BuyChengzhangJijin_C2S.Send();
        UIButton_BtnCZJHGouMai.isEnabled = false;
    }

    private void HandleChengZhangJiHuaChanged(params object[] args)
    {
        RefreshChengZhangJiHua();
    }

    /// <summary>
    /// 等待
    /// </summary>
    /// <param name="LstText"></param>
    /// <param name="TimeOffset"></param>
    /// <returns></returns>
    private IEnumerator WaitSeconds(List<string> LstText, float TimeOffset)
    {
        // Shows the first text at once and each next text TimeOffset seconds after the previous
        // one; with three texts and 0.3 they appear at 0, 0.3 and 0.6 seconds.
        if (LstText != null)
        {
            for (int i = 0; i < LstText.Count; ++i)
            {
                if (i > 0)
                {
                    yield return new WaitForSeconds(TimeOffset);
                }
                SUIMessageBox.ShowSuiShuxingTips(LstText[i], SUIAnchorType.Center);
            }
        }
    }

    /// <summary>
    /// 播放几段飘字
    /// </summary>
    /// <param name="LstText"></param>
    /// <param name="TimeOffset"></param>
    public void ShowMessageEx(List<string> LstText, float TimeOffset = 0.3f)
    {
        // Public entry for floating several texts. It runs the sequence as a coroutine on this
        // panel, so the sequence stops if the panel is destroyed.
        if (LstText == null || LstText.Count == 0)
        {
            return;
        }
        StartCoroutine(WaitSeconds(LstText, TimeOffset));
    }

    /// <summary>
    /// 根据领取时记录的序号播放飘字
    /// </summary>
    /// <param name="LstText"></param>
    /// <param name="Index">领取时记录的序号</param>
    public void ShowMessageExByIndex(List<string> LstText, long Index, float TimeOffset = 0.3f)
    {
        // Floats the texts only for the claim this panel sent (Index equal to LingQuIndex) and
        // then frees the lock. Replies for other indexes are ignored and leave the lock held.
        if (Index == LingQuIndex)
        {
            ShowMessageEx(LstText, TimeOffset);
            LingQuIndex = -1;
        }
    }

    public void ShowMessageExByIndex(string ShowText, long Index, float TimeOffset = 0.3f)
    {
        // Single-text form: wraps the text in a list and goes through the list overload, which
        // checks the index again and frees the lock.
        if (Index == LingQuIndex)
        {
            List<string> tempData = new List<string>();
            tempData.Add(ShowText);
            ShowMessageExByIndex(tempData, Index, TimeOffset);
        }
    }

    /// <summary>
    /// 活动TX播放控制
    /// </summary>
    /// <param name="Now"></param>
    public void HuoDongTXPrc(DateTime Now)
    {
        //时间到了，刷新一下
        if (_listHuodongTab.Count == 0 || (Now.Subtract(lastTimeByTX).TotalSeconds) < HuoDongTabTXRefreshTime)
        {
            return;
        }
        // Every HuoDongTabTXRefreshTime seconds (3), each tab in DctHuodongTab gets its effect
        // switched on when its type has something to claim and off otherwise. Types without a case
        // here are left unchanged.
        lastTimeByTX = Now;

        int tempValue = 0;

        foreach (var pair in DctHuodongTab)
        {
            switch (pair.Value.HuoDong.HuoDongType)
            {
                // YaoQianShu lights while DianjinshouCishu is 0.
                case HuodongType.YaoQianShu:
                    if (PawnManager.MainPlayer.UserInfo2.DianjinshouCishu == 0)
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;

                case HuodongType.XinRen:
                    if (!Convert.ToBoolean(PawnManager.MainPlayer.UserInfo2.XinrenLingjiangToday) && PawnManager.MainPlayer.UserInfo2.XinrenLingjiangID <= 7)
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
                case HuodongType.ZaiXian:
                    if (QianDaoManager.CurCompleted && !QianDaoManager.AllCompleted)
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
                case HuodongType.VipMeiRi:
                    if (QianDaoManager.IsHasVipLibaoKeling())
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
                case HuodongType.ChengZhangJiJin:
                    if (QianDaoManager.IsHasChengZhangJiJinNew() > 0)
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
                case HuodongType.LeijiQindao:
                    if (QianDaoManager.IsHasLeijiQianDaoNew(out tempValue) > 0)
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
                case HuodongType.DengjiLibao:
                    if (QianDaoManager.IsHasDengjiLibaoNew(out tempValue) > 0)
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
                case HuodongType.WujiangShouji:
                    if (QianDaoManager.IsHasWuJiangShouJiNew() > 0)
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
                case HuodongType.XingDongLiLingQu:
                    if (QianDaoManager.IsHasXingDongLiLingQuNew())
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
                case HuodongType.LeijiChongzhi:
                    // LeijiChongzhi looks up this tab's own server definition by ID and tests only
                    // that entry; the other types call the type-wide IsHas checks that Awake also
                    // uses.
                    HuodongDefine TempTrulyHuoDong = HuodongManager.DicAllHuoDong.FirstOrDefault(h => h.Value.HuodongID == pair.Value.HuoDong.HuoDongID).Value;
                    if (TempTrulyHuoDong != null && QianDaoManager.IsLeiJiChongZhiNew(TempTrulyHuoDong, out tempValue) > 0)
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
                case HuodongType.ChongzhiFanli:
                    if (QianDaoManager.IsHasChongZhiFanLiNew(out tempValue) > 0)
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
                case HuodongType.LeijiXiaohao:
                    if (QianDaoManager.IsHasLeiJiXiaoHaoNew(out tempValue) > 0)
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
                case HuodongType.MeiriChongzhi:
                    if (QianDaoManager.IsHasMeiriChongzhiNew(out tempValue) > 0)
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
                case HuodongType.ZhaoCaiJinBao:
                    if (QianDaoManager.IsHasZhaoCaiJinBaoNew() > 0)
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
                case HuodongType.MeiriXiaohao:
                    if (QianDaoManager.IsHasMeiriXiaoHaoNew(out tempValue) > 0)
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
                case HuodongType.ChongzhiFanli2:
                    if (QianDaoManager.IsHasChongZhiFanLi2New(out tempValue) > 0)
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
                case HuodongType.LeijiChongzhiPaihangbang:
                    if (QianDaoManager.IsHasLeiJiChongZhiPHB2New(out tempValue) > 0)
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
                case HuodongType.XiaohaoPaihangbang:
                    if (QianDaoManager.IsHasXiaoHaoPHBNew(out tempValue) > 0)
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
                case HuodongType.ChengZhangJiHua:
                    if (QianDaoManager.IsHasChengZhangJiHuaNew() > 0)
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
                case HuodongType.ShouChongJiangLi:
                    if (QianDaoManager.IsHasShouChongJiangLiNew(out tempValue) > 0)
                    {
                        pair.Value.SetTeXiao(true);
                    }
                    else
                    {
                        pair.Value.SetTeXiao(false);
                    }
                    break;
            }
        }
    }
    #endregion

    #region 界面控件绑定生成
    private void TyGetComponents()
    {
        // Binds each widget by its path under this panel, so the paths must match the prefab
        // hierarchy; views share a prefix, so everything under TC_ZhuanPan belongs to the wheel.
        UILabel_Title = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/tital/Title");
        UIButton_BtnColse = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BtnColse");
        UIScrollView_ScrollView = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "ScrollView");
        UIGrid_Grid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "ScrollView/Grid");
        UnityEngine_Transform_TC_JiHuoMa = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_JiHuoMa");
        UIInput_Input = Ty.UnityExtention.GetComponentInChilds<UIInput>(this, "TC_JiHuoMa/Input");
        UIButton_BtnDuiHuan = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_JiHuoMa/BtnDuiHuan");
        UnityEngine_Transform_ShiJianDuan = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ShiJianDuan");
        UnityEngine_Transform_PaiHang = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_PaiHang");
        UILabel_LabelTime = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_PaiHang/bg3/Label1");
        UILabel_LabelName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_PaiHang/bg3/Label2");
        UIScrollView_ScrollViewPH = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "TC_PaiHang/bg3/Scroll View");
        UIGrid_PHGrid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "TC_PaiHang/bg3/Scroll View/Grid");
        UILabel_PaiMing = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_PaiHang/Label");
        SUIQiandaoSprite_UIQianDao = Ty.UnityExtention.GetComponentInChilds<SUIQiandaoSprite>(this, "UIQianDao");
        UIGrid_JiangLiGrid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "UIQianDao/DengLu/Scroll View/JiangLiGrid");
        UIButton_Buttonblack = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "UIQianDao/pre_TChuode/Button");
        SUIWuJiangShouJiPanel_WuJiangShouJi = Ty.UnityExtention.GetComponentInChilds<SUIWuJiangShouJiPanel>(this, "TC_WuJiangShouJi");
        UnityEngine_Transform_TC_YaoQianShu = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_YaoQianShu");
        UIButton_BtnYao = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_YaoQianShu/bg/BtnYao");
        UILabel_cishu = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_YaoQianShu/bg/ci");
        UILabel_get = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_YaoQianShu/bg/get");
        UILabel_get1 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_YaoQianShu/bg/get1");
        UILabel_use = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_YaoQianShu/bg/use");
        UnityEngine_Transform_tx_play = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_YaoQianShu/bg/tx_play");
        UnityEngine_Transform_tx_play1 = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_YaoQianShu/tx_play");
        UnityEngine_Transform_TC_ZhaoCaiJinBao = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhaoCaiJinBao");
        UILabel_Lbl_ShengYuShiJian = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ZhaoCaiJinBao/time");
        UILabel_Lbl_HuaFeiYuanBao1 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ZhaoCaiJinBao/yuanbao1");
        UILabel_Lbl_ZuiDuoYuanBao = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ZhaoCaiJinBao/yuanbao2");
        UIButton_Btn_GouMai = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_ZhaoCaiJinBao/BtnBuy");
        UISprite_Spr_GouMai = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "TC_ZhaoCaiJinBao/BtnBuy/Background");
        UILabel_Lbl_HuaFeiYuanBao2 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ZhaoCaiJinBao/yuanbao3");
        UnityEngine_Transform_ZhaoCaiJinBao_tx_play = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhaoCaiJinBao/tx_play");
        UnityEngine_Transform_TC_ZhuanPan = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhuanPan");
        UILabel_ZhuanPanTime = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ZhuanPan/time");
        UIButton_BtnDuYuanBaoFaCai = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_ZhuanPan/BtnChongZhi");
        UnityEngine_Transform_Item1 = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhuanPan/bg/1");
        UnityEngine_Transform_ZhuanPanTx1 = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhuanPan/bg/1/tx");
        UnityEngine_Transform_Item2 = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhuanPan/bg/2");
        UnityEngine_Transform_ZhuanPanTx2 = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhuanPan/bg/2/tx");
        UnityEngine_Transform_Item3 = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhuanPan/bg/3");
        UnityEngine_Transform_ZhuanPanTx3 = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhuanPan/bg/3/tx");
        UnityEngine_Transform_Item4 = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhuanPan/bg/4");
        UnityEngine_Transform_ZhuanPanTx4 = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhuanPan/bg/4/tx");
        UnityEngine_Transform_Item5 = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhuanPan/bg/5");
        UnityEngine_Transform_ZhuanPanTx5 = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhuanPan/bg/5/tx");
        UnityEngine_Transform_Item6 = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhuanPan/bg/6");
        UnityEngine_Transform_ZhuanPanTx6 = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhuanPan/bg/6/tx");
        UnityEngine_Transform_Item7 = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhuanPan/bg/7");
        UnityEngine_Transform_ZhuanPanTx7 = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhuanPan/bg/7/tx");
        UnityEngine_Transform_Item8 = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhuanPan/bg/8");
        UnityEngine_Transform_ZhuanPanTx8 = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ZhuanPan/bg/8/tx");
        UILabel_LblFaCai = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ZhuanPan/yuanbao");
        UILabel_ZhuanPanMiaoShu = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ZhuanPan/Label");
        UIButton_BtnShiLianChou = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_ZhuanPan/Btn10");
        UILabel_LblShiLianChou = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ZhuanPan/yuanbao10");
        UnityEngine_Transform_TC_FanLi = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_FanLi");
        UILabel_Lbl_HuoDongShiJian = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_FanLi/time");
        UIButton_Btn_ChongZhi = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_FanLi/BtnChongZhi");
        UILabel_Lbl_ShuoMing = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_FanLi/info");
        UILabel_Lbl_ChongZhiTiShi = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_FanLi/fan");
        UILabel_LblFanLiWuPin = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_FanLi/1");
        UIGrid_Grd_WuPinLieBiao = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "TC_FanLi/ScrollView/Grid");
        UIButton_Btn_LingQu = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_FanLi/BtnLingQu");
        UISlider_Sld_JinDuTiao = Ty.UnityExtention.GetComponentInChilds<UISlider>(this, "TC_FanLi/Progress Bar");
        UnityEngine_Transform_TC_ChengZhangJiHua = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_JiJin");
        UIButton_BtnCZJHGouMai = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_JiJin/BtnBuy");
        UILabel_LblCZJHHuaFeiYuanBao = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_JiJin/yuanbao1");
        UILabel_BtnCZJHFanHuanYuanBao = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_JiJin/yuanbao2");
        UILabel_LblCZJHVIPLevel = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_JiJin/VIPLevel");
        UIScrollView_CZJHScrollView = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "TC_JiJin/ScrollView");
        UIGrid_CZJHGrid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "TC_JiJin/ScrollView/Grid");
        UnityEngine_Transform_TC_ShuangBei = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_ShuangBei");
        UILabel_ShuangBeiShengYuShiJian = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ShuangBei/time");
        UIButton_ShuangBeiChongZhi = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_ShuangBei/BtnChongZhi");
        UILabel_ShuangBeiShuoMing = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ShuangBei/info");
        UIButton_ShuangBeiShiJianDuan1 = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_ShuangBei/Btn1");
        UILabel_ShiJianDuan1 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ShuangBei/Btn1/Label");
        UIButton_ShuangBeiShiJianDuan2 = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_ShuangBei/Btn2");
        UILabel_ShiJianDuan2 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ShuangBei/Btn2/Label");
        UIButton_ShuangBeiShiJianDuan3 = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_ShuangBei/Btn3");
        UILabel_ShiJianDuan3 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ShuangBei/Btn3/Label");
        UIButton_ShuangBeiShiJianDuan4 = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_ShuangBei/Btn4");
        UILabel_ShiJianDuan4 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ShuangBei/Btn4/Label");
        UILabel_XiaoBiaoTi = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ShuangBei/Label");
        UIPanel_TC_CZTime = Ty.UnityExtention.GetComponentInChilds<UIPanel>(this, "TC_ShuangBei/TC_CZTime");
        UILabel_PaiMingTips = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ShuangBei/TC_CZTime/bg/Tips");
        UILabel_PaiMingTime1 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ShuangBei/TC_CZTime/bg/time1");
        UILabel_PaiMingTime2 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ShuangBei/TC_CZTime/bg/time2");
        UILabel_PaiMingTime3 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ShuangBei/TC_CZTime/bg/time3");
        UILabel_PaiMingTime4 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ShuangBei/TC_CZTime/bg/time4");
        UILabel_PaiMingTime5 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ShuangBei/TC_CZTime/bg/time5");
        UILabel_PaiMingName1 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ShuangBei/TC_CZTime/bg/name1");
        UILabel_PaiMingName2 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ShuangBei/TC_CZTime/bg/name2");
        UILabel_PaiMingName3 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ShuangBei/TC_CZTime/bg/name3");
        UILabel_PaiMingName4 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ShuangBei/TC_CZTime/bg/name4");
        UILabel_PaiMingName5 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_ShuangBei/TC_CZTime/bg/name5");
        UIButton_UnderBG = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_ShuangBei/TC_CZTime/UnderBG");
        UnityEngine_Transform_TC_HDPaiHangBang = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_HDPaiHangBang");
        UILabel_PaiHangBangShuoMing1 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_HDPaiHangBang/ShuoMing1");
        UILabel_PaiHangBangShuoMing2 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_HDPaiHangBang/ShuoMing2");
        UILabel_PaiHangBangShuoMing3 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_HDPaiHangBang/ShuoMing3");
        UILabel_PaiHangBangShuoMing4 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_HDPaiHangBang/ShuoMing4");
        UILabel_PaiHangBangShuoMing5 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_HDPaiHangBang/ShuoMing5");
        UIScrollView_SVHuoDongPaiHangBang = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "TC_HDPaiHangBang/Scroll View");
        UIGrid_HDPaiHangBangJiangLi = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "TC_HDPaiHangBang/Scroll View/JiangLiGrid");
    }

    private void OnDestroyComponents()
    {
        // Mirrors TyGetComponents, setting the bound widget fields back to null.
        UILabel_Title = null;
        UIButton_BtnColse = null;
        UIScrollView_ScrollView = null;
        UIGrid_Grid = null;
        UnityEngine_Transform_TC_JiHuoMa = null;
        UIInput_Input = null;
        UIButton_BtnDuiHuan = null;
        UnityEngine_Transform_ShiJianDuan = null;
        UnityEngine_Transform_PaiHang = null;
        UILabel_LabelTime = null;
        UILabel_LabelName = null;
        UIScrollView_ScrollViewPH = null;
        UIGrid_PHGrid = null;
        UILabel_PaiMing = null;
        SUIQiandaoSprite_UIQianDao = null;
        UIGrid_JiangLiGrid = null;
        UIButton_Buttonblack = null;
        SUIWuJiangShouJiPanel_WuJiangShouJi = null;
        UnityEngine_Transform_TC_YaoQianShu = null;
        UIButton_BtnYao = null;
        UILabel_cishu = null;
        UILabel_get = null;
        UILabel_get1 = null;
        UILabel_use = null;
        UnityEngine_Transform_tx_play = null;
        UnityEngine_Transform_tx_play1 = null;
        UnityEngine_Transform_TC_ZhaoCaiJinBao = null;
        UILabel_Lbl_ShengYuShiJian = null;
        UILabel_Lbl_HuaFeiYuanBao1 = null;
        UILabel_Lbl_ZuiDuoYuanBao = null;
        UIButton_Btn_GouMai = null;
        UISprite_Spr_GouMai = null;
        UILabel_Lbl_HuaFeiYuanBao2 = null;
        UnityEngine_Transform_ZhaoCaiJinBao_tx_play = null;
        UnityEngine_Transform_TC_ZhuanPan = null;
        UILabel_ZhuanPanTime = null;
        UIButton_BtnDuYuanBaoFaCai = null;
        UnityEngine_Transform_Item1 = null;
        UnityEngine_Transform_ZhuanPanTx1 = null;
        UnityEngine_Transform_Item2 = null;
        UnityEngine_Transform_ZhuanPanTx2 = null;
        UnityEngine_Transform_Item3 = null;
        UnityEngine_Transform_ZhuanPanTx3 = null;
        UnityEngine_Transform_Item4 = null;
        UnityEngine_Transform_ZhuanPanTx4 = null;
        UnityEngine_Transform_Item5 = null;
        UnityEngine_Transform_ZhuanPanTx5 = null;
        UnityEngine_Transform_Item6 = null;
        UnityEngine_Transform_ZhuanPanTx6 = null;
        UnityEngine_Transform_Item7 = null;
        UnityEngine_Transform_ZhuanPanTx7 = null;
        UnityEngine_Transform_Item8 = null;
        UnityEngine_Transform_ZhuanPanTx8 = null;
        UILabel_LblFaCai = null;
        UILabel_ZhuanPanMiaoShu = null;
        UIButton_BtnShiLianChou = null;
        UILabel_LblShiLianChou = null;
        UnityEngine_Transform_TC_FanLi = null;
        UILabel_Lbl_HuoDongShiJian = null;
        UIButton_Btn_ChongZhi = null;
        UILabel_Lbl_ShuoMing = null;
        UILabel_Lbl_ChongZhiTiShi = null;
        UILabel_LblFanLiWuPin = null;
        UIGrid_Grd_WuPinLieBiao = null;
        UIButton_Btn_LingQu = null;
        UISlider_Sld_JinDuTiao = null;
        UnityEngine_Transform_TC_ChengZhangJiHua = null;
        UIButton_BtnCZJHGouMai = null;
        UILabel_LblCZJHHuaFeiYuanBao = null;
        UILabel_BtnCZJHFanHuanYuanBao = null;
        UILabel_LblCZJHVIPLevel = null;
        UIScrollView_CZJHScrollView = null;
        UIGrid_CZJHGrid = null;
        UnityEngine_Transform_TC_ShuangBei = null;
        UILabel_ShuangBeiShengYuShiJian = null;
        UIButton_ShuangBeiChongZhi = null;
        UILabel_ShuangBeiShuoMing = null;
        UIButton_ShuangBeiShiJianDuan1 = null;
        UILabel_ShiJianDuan1 = null;
        UIButton_ShuangBeiShiJianDuan2 = null;
        UILabel_ShiJianDuan2 = null;
        UIButton_ShuangBeiShiJianDuan3 = null;
        UILabel_ShiJianDuan3 = null;
        UIButton_ShuangBeiShiJianDuan4 = null;
        UILabel_ShiJianDuan4 = null;
        UILabel_XiaoBiaoTi = null;
        UIPanel_TC_CZTime = null;
        UILabel_PaiMingTips = null;
        UILabel_PaiMingTime1 = null;
        UILabel_PaiMingTime2 = null;
        UILabel_PaiMingTime3 = null;
        UILabel_PaiMingTime4 = null;
        UILabel_PaiMingTime5 = null;
        UILabel_PaiMingName1 = null;
        UILabel_PaiMingName2 = null;
        UILabel_PaiMingName3 = null;
        UILabel_PaiMingName4 = null;
        UILabel_PaiMingName5 = null;
        UIButton_UnderBG = null;
        UnityEngine_Transform_TC_HDPaiHangBang = null;
        UILabel_PaiHangBangShuoMing1 = null;
        UILabel_PaiHangBangShuoMing2 = null;
        UILabel_PaiHangBangShuoMing3 = null;
        UILabel_PaiHangBangShuoMing4 = null;
        UILabel_PaiHangBangShuoMing5 = null;
        UIScrollView_SVHuoDongPaiHangBang = null;
        UIGrid_HDPaiHangBangJiangLi = null;
    }
    #endregion
}
