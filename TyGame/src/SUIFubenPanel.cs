/*
 * Runs the fuben selection screen. It first lists every Zhangjie, then for the chosen Zhangjie
 * shows a GuanKa view with one widget per FubenConfig in ordinary or elite mode. It scrolls that
 * view to a target fuben and shows star thresholds with their reward dialog. Choosing a fuben
 * hands the fight set-up to SUIEnemyInfoPanel. Other code sets the static fields (qianwang,
 * DangQianFuben, TiaoZhuanFuben, ShowFuben) before the panel opens. Start reads them after
 * InitZhangjie and GetKaiQiMaxZhangjie have run, and CheckFubenPosition clears them once used. The
 * static GameLogicHelp* methods let guide logic drive the live panel through Instance and do
 * nothing while it is null.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

using Ty;

using ixtador;

[PanelAttribute("UIFuben")]
public class SUIFubenPanel : SUIPanelMobile
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is non-null only while a panel object exists;
    /// every static helper below checks it first.
    /// </summary>
    static private SUIFubenPanel _instance;
    public static SUIFubenPanel Instance { get { return _instance; } }

    /// <summary>
    /// Read from GetFubenMapWayZiYuan through Instance to choose between the elite and ordinary
    /// route resources.
    /// </summary>
    public bool IsSelectEliteFuben { get { return _isSelectEliteFuben; } }

    /// <summary>
    /// Prefab templates loaded from the "Pre_Fuben" bundle in Awake and released in OnDestroy;
    /// InitZhangjie, InitGuanka and InitXingxingJiangli clone them.
    /// </summary>
    private GameObject _preZhangjie;
    private GameObject _preGuanka;
    private GameObject _preGuankaTip;
    private GameObject _preItem;

    /// <summary>
    /// The one tip marker cloned onto the TiaoZhuanFuben widget; Destroy_tip removes it when the
    /// player pages Zhangjie or goes back.
    /// </summary>
    private GameObject _OldGuankaTip;
    /// <summary>
    /// The vip marker template and its single live clone; InitGuanka destroys the previous clone
    /// before making another, so at most one exists.
    /// </summary>
    private GameObject _preGuankaVip;
    private GameObject _OldGuankaVip;
    /// <summary>
    /// Holds "name+count" strings built by InitXingxingJiangli; Update shows one per _showTime
    /// after BtnHuoDeGet sets balg, and BtnHuoDeBack empties it.
    /// </summary>
    private List<string> _LingquListInfo = new List<string>();            //领取成功提示信息

    //进度显示相关
    public static int qianwang;    //0为正常   1为前往  2为返回
    /// <summary>
    /// Recomputed by GetKaiQiMaxZhangjie; Zhangjie IDs above it are refused by the right button and
    /// by the Zhangjie widget click.
    /// </summary>
    public static int KaiQiMaxzhangjie;				//开启的最大章节
    /// <summary>
    /// Target that CheckFubenPosition scrolls to; it is cleared there unless a guide is running, so
    /// the guide helpers can still read it.
    /// </summary>
    public static FubenConfig ShowFuben;              //具体显示时的对象
    /// <summary>
    /// Start reads it to pick the first Zhangjie; BtnChangeOridinaryFuben reassigns it and
    /// CheckFubenPosition clears it.
    /// </summary>
    public static FubenConfig DangQianFuben;                //玩家当前进度，可能未开启
    public static FubenConfig LastFightEliteFuben;          //玩家上次挑战的精英副本
    /// <summary>
    /// One-shot jump target: Start opens its Zhangjie, InitGuanka puts the tip marker on its widget
    /// and makes it ShowFuben, and CheckFubenPosition then sets it back to null.
    /// </summary>
    public static FubenConfig TiaoZhuanFuben;           //跳转到某个副本
    /// <summary>
    /// Chosen in BtnSelectGuanka once the level check passes and passed to the fuben manager by
    /// ZhanduiChuzheng.
    /// </summary>
    public static FubenConfig _curFuben;
    /// <summary>
    /// When non-null at close, BtnClose opens SUIDianJiangTaiPanel and resets it.
    /// </summary>
    public static FubenConfig _cailiaofuben;
    /// <summary>
    /// Key into DicFubenOrdinary, DicFubenElite, DicFubenMap and the star queries; InitZhangjie
    /// sets it to the first Zhangjie's ID.
    /// </summary>
    int _curSelectZhangjieID = 0;                           //当前选中章节ID
    private bool _isSelectEliteFuben = false;               //是否选择的精英副本

    private Dictionary<int, SUIGuankaFubenWidget> _dicGuankaWidget = new Dictionary<int, SUIGuankaFubenWidget>();				//经典 副本 物体控件集合

    /// <summary>
    /// Replaced on every InitGuanka; entries 0 to 2 are read as three ascending thresholds, and
    /// entry 2 also serves as the total for the star label and slider.
    /// </summary>
    private List<FubenxingxingConfig> _listXingxingConfig = new List<FubenxingxingConfig>();        //当前副本的星星与奖励（三个）
    /// <summary>
    /// Cloud overlays keyed 0 to 9, one per Zhangjie index; InitZhangjie shows the overlay for each
    /// Zhangjie that CheckZhangjieIsValide rejects.
    /// </summary>
    private Dictionary<int, Transform> _dicYun = new Dictionary<int, Transform>();

    /// <summary>
    /// Update shows this transform only while _particleMaxGuanka is wholly visible inside the
    /// GuanKa panel clip.
    /// </summary>
    public Transform _trMaxGuanka;
    public SUIParticle _particleMaxGuanka;

    /// <summary>
    /// Seconds between reward tips in Update.
    /// </summary>
    float _showTime = 0.4f;
    /// <summary>
    /// Index in _LingquListInfo of the next tip to show.
    /// </summary>
    private int _selectlingquitem;
    /// <summary>
    /// Set by BtnHuoDeGet to start the tip sequence in Update; Update clears it when the list runs
    /// out.
    /// </summary>
    private bool balg;
    /// <summary>
    /// Time.time of the last tip shown, used to space out the tips.
    /// </summary>
    private float _lastShowTipTime;

    /// <summary>
    /// The threshold whose reward dialog is open; set by the BtnHuoDe* handlers and read by
    /// InitXingxingJiangli and BtnHuoDeGet.
    /// </summary>
    private FubenxingxingConfig _curXingxingConfig;

    #region Class Auto Generate

    #region Variables

    /// <summary>
    /// Scene references filled by TyGetComponents from fixed child paths; they are null until Awake
    /// runs it.
    /// </summary>
    private UIButton UIButton_Buttonblack;
    private UnityEngine.Transform UnityEngine_Transform_GuanKa;
    private UILabel UILabel_NowZhangjie;
    private UIButton UIButton_Btnxingxing2;
    private UILabel UILabel_JiangliName2;
    private UnityEngine.Transform UnityEngine_Transform_TeXiao2;
    private UIButton UIButton_Btnxingxing3;
    private UILabel UILabel_JiangliName3;
    private UnityEngine.Transform UnityEngine_Transform_TeXiao3;
    private UIButton UIButton_BtnPuTong;
    private UISprite UISprite_BtnPuTongBG1;
    private UIButton UIButton_BtnJingYing;
    private UISprite UISprite_BtnJinYingBG1;
    private UIButton UIButton_Btnxingxing1;
    private UILabel UILabel_JiangliName1;
    private UnityEngine.Transform UnityEngine_Transform_TeXiao1;
    private UIPanel UIPanel_panelGuanka;
    private UIScrollView UIScrollView_panelGuanka;
    private UISprite UISprite_spriteGuankaBG;
    private UISprite UISprite_spriteGuankaBG2;
    private UnityEngine.Transform UnityEngine_Transform_GuankaItems;
    private UILabel UILabel_StarNumber;
    private UIButton UIButton_BtnBack;
    private UISprite UISprite_panelHuoDe;
    private UIButton UIButton_BtnFanHui;
    private UIGrid UIGrid_fubenDiaoLuo;
    private UIButton UIButton_fubenGet;
    private UISprite UISprite_HuoDeHou;
    private UILabel UILabel_GetLabel;
    private UILabel UILabel_LingquXingxingTip;
    private UIButton UIButton_ButtonBG;
    private UIButton UIButton_BtnRight;
    private UIButton UIButton_BtnLeft;
    private UISlider UISlider_sliderGuildExpReward;
    private UnityEngine.Transform UnityEngine_Transform_trGuildExpRewardFirst;
    private UISprite UISprite_spriteGuildExpRewardOpenFirst;
    private UIButton UIButton_btnGuildExpRewardFirst;
    private UnityEngine.Transform UnityEngine_Transform_TeXiao_1;
    private UnityEngine.Transform UnityEngine_Transform_trGuildExpRewardSecond;
    private UISprite UISprite_spriteGuildExpRewardOpenSecond;
    private UIButton UIButton_btnGuildExpRewardSecond;
    private UnityEngine.Transform UnityEngine_Transform_TeXiao_2;
    private UnityEngine.Transform UnityEngine_Transform_trGuildExpRewardThird;
    private UISprite UISprite_spriteGuildExpRewardOpenThird;
    private UIButton UIButton_btnGuildExpRewardThird;
    private UnityEngine.Transform UnityEngine_Transform_TeXiao_3;
    private UILabel UILabel_lblGuildExp;
    private UIButton UIButton_BtnMingPan;
    private UnityEngine.Transform UnityEngine_Transform_ZhangJie;
    private UISprite UISprite_spriteZhangjieBG;
    private UILabel UILabel_BestZhangjie;
    private UIButton UIButton_BtnClose;

    #endregion Variables

    #region Functions

    /// <summary>
    /// Resolves the child references, loads the prefabs, registers the instance and wires button
    /// and network handlers; it also builds the cloud lookup that InitZhangjie needs in Start.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        // Must come before any Clicked subscription below, because the button fields are null
        // until this lookup runs.
        TyGetComponents();

        // Reward item template cloned into the reward grid by InitXingxingJiangli.
        _preItem = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", false, typeof(GameObject)) as GameObject;

        _instance = this;

        _preZhangjie = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_zhangjie", false, typeof(GameObject)) as GameObject;
        _preGuanka = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_guanka_fuben", false, typeof(GameObject)) as GameObject;
        _preGuankaTip = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_guanka_tips", false, typeof(GameObject)) as GameObject;
        _preGuankaVip = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_guanka_vip", false, typeof(GameObject)) as GameObject;

        // Recomputes the opened limit on each press so new progress counts, then either advances
        // one Zhangjie or shows a message box once the limit is reached.
        UIButton_BtnRight.Clicked += (go) => { 
            Destroy_tip();
            GetKaiQiMaxZhangjie(); 
        if (_curSelectZhangjieID < KaiQiMaxzhangjie)
        {
            // The pre-increment updates the field first; BtnSelectZhangjie then writes the same
            // value again and rebuilds the GuanKa view for it.
            BtnSelectZhangjie(++_curSelectZhangjieID);
            
        }
        else 
            { 
                SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(100000777), NameManager.FindNameById(100000774)); 
            }

            // Refreshes the left button, which hides itself only on the first Zhangjie.
            IsRefreshBtn();
        };
        // Steps the Zhangjie ID down by one and stops at the first Zhangjie's ID.
        UIButton_BtnLeft.Clicked += (go) => { 
            Destroy_tip();

            if (_curSelectZhangjieID > FubenManager.ListZhangjies.First().ID)
        {
            BtnSelectZhangjie(--_curSelectZhangjieID);
        }

        IsRefreshBtn();
        };

        UIButton_BtnBack.Clicked += BtnBack;							//经典副本，精英副本返回按钮
        UIButton_BtnClose.Clicked += BtnClose;				//副本主界面的返回上一界面按钮

        UIButton_BtnPuTong.Clicked += BtnChangeOridinaryFuben;			//经典副本按钮
        UIButton_BtnJingYing.Clicked += BtnEliteFuben;					//精英副本按钮

        UIButton_btnGuildExpRewardFirst.Clicked += BtnHuoDeOne;			//获得1	关于副本奖励相关东西
        UIButton_btnGuildExpRewardSecond.Clicked += BtnHuoDeTwo;		//获得2
        UIButton_btnGuildExpRewardThird.Clicked += BtnHuoDeThree;	//获得3
        UIButton_BtnFanHui.Clicked += BtnHuoDeBack;								//奖励框的返回按钮
        UIButton_ButtonBG.Clicked += BtnHuoDeBack;					//点击奖励界面灰色部分等于返回

        UIButton_BtnMingPan.Clicked += UIButton_BtnMingPan_Clicked;

        //监听星星奖励结果
        ixtador.InitFubenStarAwards_S2C.Received += InitFubenStarAwards_S2C_Received;

        // Marks the main player's fight type as fuben as soon as the panel wakes.
        PawnManager.MainPlayer.m_FightType = EFightType.FuBen;

		// Paths "yun/1" to "yun/10" are stored under keys 0 to 9; InitZhangjie reads _dicYun[i]
		// for each Zhangjie index, so this count has to cover ListZhangjies.Count.
		for (int i=0;i<10;i++)
		{
			_dicYun.Add(i,GetComp<Transform>("bg/ZhangJie/BG1/yun/" + (i+1) ));
		}
    }



    #endregion Functions

    #endregion

    /// <summary>
    /// Builds the Zhangjie list, then picks the first view from the static targets in this order:
    /// default, DangQianFuben, TiaoZhuanFuben, then a pending qianwang request. A later step
    /// overrides an earlier one.
    /// </summary>
    protected override void Start()
    {
        base.Start();

        // Must run first: it creates the Zhangjie widgets and resets _curSelectZhangjieID, which
        // the later steps overwrite.
        InitZhangjie();
        // The default branch below needs KaiQiMaxzhangjie computed.
        GetKaiQiMaxZhangjie();

        // Starting in ordinary mode makes each BtnSelectZhangjie call below build the ordinary
        // list unless a branch switches to elite.
        _isSelectEliteFuben = false;

        //默认
        if (DangQianFuben == null && TiaoZhuanFuben == null
            && qianwang!= 1)
        {
            // With no stored target and no qianwang request, opens the highest Zhangjie the player
            // has reached.
            BtnSelectZhangjie(KaiQiMaxzhangjie);
        }

        //默认显示现在玩家最大进度
        if (DangQianFuben != null)
        {
            // These targets are skipped while GameLogic.IsDoingXinshouZhiyin is true, so the guide
            // keeps control of the view.
            if (!GameLogic.IsDoingXinshouZhiyin)
            {
                if (FubenManager.IsEliteFuben(DangQianFuben))
                {
                    // BtnSelectZhangjie builds the ordinary list first because the elite flag is
                    // still false; BtnChangeEliteFuben then rebuilds it as elite.
                    BtnSelectZhangjie(DangQianFuben.ZhangjieName);
                    BtnChangeEliteFuben(null);
                }
                else
                {
                    BtnSelectZhangjie(DangQianFuben.ZhangjieName);
                }
            }
        }

        if (TiaoZhuanFuben != null)
        {
            if (!GameLogic.IsDoingXinshouZhiyin)
            {
                // The jump is honoured only when the widget check accepts that fuben; otherwise
                // the view chosen above stays.
                if (SUIGuankaFubenWidget.CheckGuankaIsValide(TiaoZhuanFuben)) //判断是否开启
                {
                    if (FubenManager.IsEliteFuben(TiaoZhuanFuben))
                    {
                        // Setting the flag first makes BtnSelectZhangjie build the elite list
                        // straight away; the call after it rebuilds in elite mode again.
                        _isSelectEliteFuben = true;
                        BtnSelectZhangjie(TiaoZhuanFuben.ZhangjieName);
                        BtnChangeEliteFuben(null);
                    }
                    else
                    {
                        BtnSelectZhangjie(TiaoZhuanFuben.ZhangjieName);

                    }
                }
            }
        }

        //前往接收
        QianWang();  

        // Final left-button state after all the selections above.
        IsRefreshBtn();      

    }

    /// <summary>
    /// Derives the highest opened Zhangjie from MaxFuben. If MaxFuben is the last ordinary Xulie of
    /// its Zhangjie and RealMaxFuben lies in another Zhangjie, the next ID is opened; otherwise it
    /// is MaxFuben's own Zhangjie. Example: MaxFuben is the last fuben of Zhangjie 3 while
    /// RealMaxFuben is in Zhangjie 4, giving 4; if it is mid-Zhangjie 3, giving 3. A null MaxFuben
    /// or ZhangjieName 0 falls back to the first Zhangjie's ID.
    /// </summary>
    static void GetKaiQiMaxZhangjie()		//判断是否开启现显示章节的索引
    {
        if (PawnManager.MainPlayer.FubenManager.MaxFuben != null)
        {
            if (PawnManager.MainPlayer.FubenManager.MaxFuben.ZhangjieName != 0)
            {
                //判断是否为一个章节的最后一关
                if (PawnManager.MainPlayer.FubenManager.MaxFuben.Xulie == FubenManager.DicFubenOrdinary[PawnManager.MainPlayer.FubenManager.MaxFuben.ZhangjieName].Last().Xulie
                   && PawnManager.MainPlayer.FubenManager.MaxFuben.ZhangjieName != PawnManager.MainPlayer.FubenManager.RealMaxFuben.ZhangjieName)
                {
                    //是
                    KaiQiMaxzhangjie = (PawnManager.MainPlayer.FubenManager.MaxFuben.ZhangjieName + 1);
                }
                else
                {
                    KaiQiMaxzhangjie = PawnManager.MainPlayer.FubenManager.MaxFuben.ZhangjieName;
                }

            }
            else
            {
                KaiQiMaxzhangjie = FubenManager.ListZhangjies.First().ID;
            }


        }
        else
        {
            KaiQiMaxzhangjie = FubenManager.ListZhangjies.First().ID;
        }

    }

    //前往
    private void QianWang()
    {
        // Runs only for a qianwang request and opens the elite view at the player's furthest elite
        // Zhangjie.
        if (qianwang == 1)
        {
            if (PawnManager.MainPlayer.FubenManager.MaxEliteFuben != null)
            {
                // If the furthest elite fuben is its Zhangjie's last and that Zhangjie differs
                // from RealMaxFuben's, the next Zhangjie is tried. It is used only if its first
                // elite fuben passes the widget check.
                if (PawnManager.MainPlayer.FubenManager.MaxEliteFuben.Xulie ==
                    FubenManager.DicFubenElite[PawnManager.MainPlayer.FubenManager.MaxEliteFuben.ZhangjieName].Last().Xulie
                    && PawnManager.MainPlayer.FubenManager.MaxEliteFuben.ZhangjieName != PawnManager.MainPlayer.FubenManager.RealMaxFuben.ZhangjieName)
                {
                    if (SUIGuankaFubenWidget.CheckGuankaIsValide(FubenManager.DicFubenElite[PawnManager.MainPlayer.FubenManager.MaxEliteFuben.ZhangjieName + 1].First()))
                    {
                        BtnSelectZhangjie(PawnManager.MainPlayer.FubenManager.MaxEliteFuben.ZhangjieName + 1);
                    }
                    else
                    {
                        BtnSelectZhangjie(PawnManager.MainPlayer.FubenManager.MaxEliteFuben.ZhangjieName);
                    }
                }
                else
                {
                    BtnSelectZhangjie(PawnManager.MainPlayer.FubenManager.MaxEliteFuben.ZhangjieName);
                }

                // The Zhangjie was opened in whichever mode was active; this switches it to elite.
                BtnChangeEliteFuben(null);
            }
            else
			{
				// No elite progress yet: if only the first Zhangjie is opened, a message box is
				// shown instead of the elite view.
				if(KaiQiMaxzhangjie == FubenManager.ListZhangjies.First ().ID)
				{   
					SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById (11001),NameManager.FindNameById(100000774));
				}

				else
				{
					// Otherwise opens the Zhangjie of the first configured elite fuben.
					BtnSelectZhangjie(FubenManager.DicFubenElite.First().Value.First().ZhangjieName);
					BtnChangeEliteFuben(null);
				}

            }

            // Cleared after handling so reopening the panel does not repeat the request.
            qianwang = 0;
        }
    }

    protected override void Update()
    {
        base.Update();

        if (_particleMaxGuanka != null && _trMaxGuanka != null)
        {
            // IsVisibleWhole checks the particle against the scroll panel's clip area, so the
            // marker hides while it is scrolled even partly out of view.
            _trMaxGuanka.SetActiveByNGUITools(UIPanel_panelGuanka.IsVisibleWhole(_particleMaxGuanka));
        }

        //逐条显示领取信息
        if (balg)
        {
            // Shows at most one tip per frame and at most one per 0.4 s; three queued entries
            // appear about 0.4 s apart, the first at once if 0.4 s has passed since the last.
            if (Time.time - _lastShowTipTime > _showTime && _selectlingquitem < _LingquListInfo.Count)
            {
                _lastShowTipTime = Time.time;
                SUIMessageBox.ShowSuiShuxingTips(_LingquListInfo[_selectlingquitem], SUIAnchorType.Center, null, 1f, null);
                _selectlingquitem++;
            }

            // Once every entry is shown (or at once if the list is empty) the flag, index and list
            // are reset so the next claim starts fresh.
            if (_selectlingquitem >= _LingquListInfo.Count)
            {
                balg = false;
                _selectlingquitem = 0;
                _LingquListInfo.Clear();
            }
        }
    }

    /// <summary>
    /// Clears the static instance and detaches the server and named button handlers before the base
    /// teardown.
    /// </summary>
    protected override void OnDestroy()
    {
        _instance = null;

        ixtador.InitFubenStarAwards_S2C.Received -= InitFubenStarAwards_S2C_Received;

        UIButton_BtnBack.Clicked -= BtnBack;
        UIButton_BtnClose.Clicked -= BtnClose;
        UIButton_BtnPuTong.Clicked -= BtnChangeOridinaryFuben;
        UIButton_BtnJingYing.Clicked -= BtnEliteFuben;
        UIButton_btnGuildExpRewardFirst.Clicked -= BtnHuoDeOne;
        UIButton_btnGuildExpRewardSecond.Clicked -= BtnHuoDeTwo;
        UIButton_btnGuildExpRewardThird.Clicked -= BtnHuoDeThree;
        UIButton_BtnFanHui.Clicked -= BtnHuoDeBack;
        UIButton_ButtonBG.Clicked -= BtnHuoDeBack;
        UIButton_BtnMingPan.Clicked -= UIButton_BtnMingPan_Clicked;

        _preItem = null;
        _instance = null;
        _preZhangjie = null;
        _preGuanka = null;
        _preGuankaTip = null;
        _preGuankaVip = null;

        base.OnDestroy();
    }

    /// <summary>
    /// Creates one Zhangjie widget per ListZhangjies entry under the ZhangJie background and routes
    /// each click to BtnSelectZhangjieWidget; the cloud overlay at the same index marks Zhangjie
    /// that are not yet valid.
    /// </summary>
    void InitZhangjie()
    {
        for (int i = 0; i < FubenManager.ListZhangjies.Count; i++)
        {
            var preZhangjie = Instantiate(_preZhangjie) as GameObject;
            preZhangjie.transform.parent = UISprite_spriteZhangjieBG.transform;
            // Resets the local transform after reparenting so each clone starts at the parent's
            // origin at unit scale; the layout is left to the widget or its parent.
            preZhangjie.transform.localPosition = Vector2.zero;
            preZhangjie.transform.localScale = Vector2.one;
            //----赋值
            var chapterWidget = preZhangjie.GetComponent<SUIZhangjieWidget>();
            chapterWidget.InitZhangjieWidget(FubenManager.ListZhangjies[i]);
            chapterWidget.ZhangjieClick = BtnSelectZhangjieWidget;

            _dicYun[i].SetActiveByNGUITools(!CheckZhangjieIsValide(FubenManager.ListZhangjies[i]));

        }
        // Default selection before Start applies any target.
        _curSelectZhangjieID = FubenManager.ListZhangjies.First().ID;

        // Shows the name of MaxFuben's Zhangjie, or an empty label when there is no progress.
        UILabel_BestZhangjie.text = PawnManager.MainPlayer.FubenManager.MaxFuben != null ? NameManager.FindNameById(PawnManager.MainPlayer.FubenManager.MaxFuben.ZhangjieName): string.Empty;

        // The panel opens on the ZhangJie view; BtnSelectZhangjie swaps to the GuanKa view.
        UnityEngine_Transform_ZhangJie.SetActiveByNGUITools(true);
        UnityEngine_Transform_GuanKa.SetActiveByNGUITools(false);
    }

    //关卡
    void InitGuanka()
    {

        // Rebuilds the GuanKa view for _curSelectZhangjieID in the current mode. It fills the star
        // labels and slider, resizes the widget pool, binds each config and places the tip and vip
        // markers. It then sets the backgrounds, scrolls to the target and refreshes the reward
        // effects.
        _listXingxingConfig = FubenManager.GetZhangjieXingxingConfig(_curSelectZhangjieID,
            _isSelectEliteFuben);

        // Labels and slider are set only with at least three thresholds. Example: thresholds 5, 10
        // and 15 with 7 stars earned give labels "X5", "X10" and "X15", the text " 7/15", and a
        // slider of 7/15 ≈ 0.47.
        if (_listXingxingConfig != null && _listXingxingConfig.Count >= 3)
        {
            UILabel_JiangliName1.text = "X" + _listXingxingConfig[0].xingxing + NameManager.FindNameById(100000290);
            UILabel_JiangliName2.text = "X" + _listXingxingConfig[1].xingxing + NameManager.FindNameById(100000290);
            UILabel_JiangliName3.text = "X" + _listXingxingConfig[2].xingxing + NameManager.FindNameById(100000290);



            int zhongGuanXingxingNumber = PawnManager.MainPlayer.FubenManager.GetZhangjieStar(_curSelectZhangjieID, _isSelectEliteFuben);
            UILabel_StarNumber.text = " " + zhongGuanXingxingNumber + "/" + _listXingxingConfig[2].xingxing;

            UISlider_sliderGuildExpReward.value = (float)zhongGuanXingxingNumber / _listXingxingConfig[2].xingxing;
        }

        // Dictionary indexers throw KeyNotFoundException if the Zhangjie has no entry for the
        // chosen mode.
        List<FubenConfig> configs = _isSelectEliteFuben ? FubenManager.DicFubenElite[_curSelectZhangjieID] : FubenManager.DicFubenOrdinary[_curSelectZhangjieID];

        if (configs != null && configs.Count > 0)
        {
            //配置较大的副本
            if (UnityEngine_Transform_GuankaItems.transform.childCount < configs.Count)
            {
                for (int i = 0; i < configs.Count; i++)
                {
                    var preFubenTarget = Instantiate(_preGuanka) as GameObject;
                    preFubenTarget.transform.parent = UnityEngine_Transform_GuankaItems.transform;
                    preFubenTarget.transform.localPosition = Vector2.zero;
                    preFubenTarget.transform.localScale = Vector2.one;
                }

            }

            UILabel_NowZhangjie.text = NameManager.FindNameById(_curSelectZhangjieID);

            // Walks every pooled child so widgets beyond configs.Count are hidden rather than
            // destroyed, and can be reused by a later Zhangjie.
            for (int i = 0; i < UnityEngine_Transform_GuankaItems.transform.childCount; i++)
            {
                SUIGuankaFubenWidget preFubenWidget = UnityEngine_Transform_GuankaItems.transform.GetChild(i).
                    GetComponent<SUIGuankaFubenWidget>();
                preFubenWidget.SetActiveByNGUITools(i < configs.Count);
                if (i < configs.Count)
                {
                    preFubenWidget.InitWidget(configs[i]);
                    // Each widget forwards its click with its FubenConfig to BtnSelectGuanka.
                    preFubenWidget.GuankaClick = BtnSelectGuanka;

                    // The jump target's widget gets a tip marker; _OldGuankaTip keeps it so
                    // Destroy_tip can remove it.
                    if(TiaoZhuanFuben != null)
                    {
                    if (configs[i].ID == TiaoZhuanFuben.ID)
                    {
                        var preIsCurTiaoZhuanFuben = Instantiate(_preGuankaTip) as GameObject;
                            _OldGuankaTip = preIsCurTiaoZhuanFuben;
                        preIsCurTiaoZhuanFuben.transform.parent = preFubenWidget.transform;
                        preIsCurTiaoZhuanFuben.transform.localPosition = Vector2.zero;
                        preIsCurTiaoZhuanFuben.transform.localScale = Vector2.one;
                    }
                }
                    
                    // The widget whose Xulie equals the last elite Xulie of this Zhangjie is drawn
                    // at 1.1 scale in both modes; all others are reset to 1.
                    if (configs[i].Xulie == FubenManager.DicFubenElite[_curSelectZhangjieID].Last().Xulie)
                    {
                        preFubenWidget._spriteGuankaBG.transform.localScale = new Vector2(1.1f,1.1f);
                        preFubenWidget._spriteCantFight.transform.localScale = new Vector2(1.1f, 1.1f);
                    }
                    else
                    {
                        preFubenWidget._spriteGuankaBG.transform.localScale = new Vector2(1f,1f);
                        preFubenWidget._spriteCantFight.transform.localScale = new Vector2(1f, 1f);
                    }

					// Only in the first Zhangjie does the fuben with this ID get a fresh vip
					// marker. Any config outside the first Zhangjie destroys the existing marker.
					if (configs[i].ZhangjieName == FubenManager.ListZhangjies.First().ID) 
					{
					if(configs[i].ID == 10009)
					{
                        if (_OldGuankaVip != null)
                        {
                            Destroy(_OldGuankaVip);
                        }
                        var preOldGuankaVip = Instantiate(_preGuankaVip) as GameObject;
                        _OldGuankaVip = preOldGuankaVip;
                        preOldGuankaVip.transform.parent = preFubenWidget.transform;
                        preOldGuankaVip.transform.localPosition = Vector2.zero;
                        preOldGuankaVip.transform.localScale = Vector2.one;
                    }
				}
                    else
                    {
                        if (_OldGuankaVip != null)
                        {
                            Destroy(_OldGuankaVip);
                        }
                    }
                }
            }



            FubenMap map;
            FubenManager.DicFubenMap.TryGetValue(_curSelectZhangjieID, out map);
            // Missing map data leaves both background sprites with an empty name.
            UISprite_spriteGuankaBG.spriteName = map == null ? string.Empty : map.beijingtu01;
            UISprite_spriteGuankaBG2.spriteName = map == null ? string.Empty : map.beijingtu02;

            // Resets the scroll position and clip offset before CheckFubenPosition, so a Zhangjie
            // with no target starts at the left edge.
            UIPanel_panelGuanka.transform.localPosition = Vector2.zero;
            UIPanel_panelGuanka.clipOffset = Vector2.zero;

            //精英的副本不显示一条长线路
            (UIScrollView_panelGuanka).enabled = !_isSelectEliteFuben;

            //记录了跳转的副本
            if (TiaoZhuanFuben != null)
            {
                // A pending jump target overrides any earlier ShowFuben.
                ShowFuben = TiaoZhuanFuben;
                CheckFubenPosition();
            }
            else if (ShowFuben != null && ShowFuben.ZhangjieName == _curSelectZhangjieID)
            {
                // A stored ShowFuben is used only if it belongs to the Zhangjie being shown.
                CheckFubenPosition();
            }

            // Reads entries 0 to 2 of the threshold list to set the reward effects.
            LingQuTeXiao();
        }

        // Starts the Xing5Group guide whenever GameLogicHelpValidateXing5Group reports it due.
        if (GameLogicHelpValidateXing5Group())
        {
            GameLogic.DoNoobGuideCommonStart(NoobGuideGroup.Xing5Group);
        }


    }

    /// <summary>
    /// Scrolls the GuanKa panel horizontally to ShowFuben's map X, clamped so the view stays on the
    /// two joined background images. Elite mode turns the scroll view off, so it returns at once.
    /// Example: bg1 1000 wide, bg2 800, view 960 gives a limit of 840; an X of 1200 becomes 840,
    /// and an X of 0 or below leaves 0.
    /// </summary>
    void CheckFubenPosition()
    {
        if (UIScrollView_panelGuanka.enabled == false)
        {
            return;
        }
        if (ShowFuben != null)
        {
            // The fuben ID is used as the DicFubenMap key here; a missing entry gives (0,0), which
            // means no scroll.
            Vector2 pos = GetFubenMapPos(ShowFuben.ID);
            float newPosX = 0;

            #region 定位副本选择区域

            float viewWidth;
            int image1Width;
            int image2Width;
            int total;
            var size = UIPanel_panelGuanka.GetViewSize();
            viewWidth = size.x;
            image1Width = UIPanel_panelGuanka.transform.Find("bg1").GetComponent<UISprite>().width;
            image2Width = UIPanel_panelGuanka.transform.Find("bg1/bg2").GetComponent<UISprite>().width;
            total = image1Width + image2Width;
            if (pos.x > 0)
            {
                newPosX = pos.x;

                if (newPosX > total - viewWidth)
                {
                    newPosX = total - viewWidth;

                }
            }

            #endregion

            // Moving the panel left by newPosX and the clip offset right by the same amount keeps
            // the clip window over the chosen content.
            UIPanel_panelGuanka.transform.localPosition = new Vector2(-newPosX,
                UIPanel_panelGuanka.transform.localPosition.y);
            UIPanel_panelGuanka.clipOffset = new Vector2(newPosX, UIPanel_panelGuanka.clipOffset.y);

            // ShowFuben is kept while a guide is running so GameLogicHelpOpenZhangjie and
            // GameLogicHelpOpenGuanka can still use it.
            if (!GameLogic.IsDoingXinshouZhiyin)
            {
                ShowFuben = null;
            }

            // Both targets are one-shot and are cleared once the view has been placed.
            TiaoZhuanFuben = null;
            DangQianFuben = null;
        }
    }

    #region 星星相关


    /// <summary>
    /// Sets the three reward slots from the current star count. A slot whose threshold is reached
    /// and unclaimed shows its effect, a claimed slot shows its open sprite, and any other slot
    /// shows neither.
    /// </summary>
    void LingQuTeXiao()
    {
        var curXingxing = PawnManager.MainPlayer.FubenManager
            .GetZhangjieStar(_curSelectZhangjieID, _isSelectEliteFuben);

        if (curXingxing >= _listXingxingConfig[0].xingxing
            && !PawnManager.MainPlayer.FubenManager.IsFubenStarAwardsYilingqu(_listXingxingConfig[0].ID))
        {
            //播放特效
            UnityEngine_Transform_TeXiao_1.SetActiveByNGUITools(true);
            UISprite_spriteGuildExpRewardOpenFirst.SetActiveByNGUITools(false);
        }
        else
        {
            if (PawnManager.MainPlayer.FubenManager.IsFubenStarAwardsYilingqu(_listXingxingConfig[0].ID))
            {
                UISprite_spriteGuildExpRewardOpenFirst.SetActiveByNGUITools(true);
                UnityEngine_Transform_TeXiao_1.SetActiveByNGUITools(false);
            }
            else
            {
                UnityEngine_Transform_TeXiao_1.SetActiveByNGUITools(false);
                UISprite_spriteGuildExpRewardOpenFirst.SetActiveByNGUITools(false);
            }
        }
        if (curXingxing >= _listXingxingConfig[1].xingxing
            && !PawnManager.MainPlayer.FubenManager.IsFubenStarAwardsYilingqu(_listXingxingConfig[1].ID))
        {
            //播放特效
            UnityEngine_Transform_TeXiao_2.SetActiveByNGUITools(true);
            UISprite_spriteGuildExpRewardOpenSecond.SetActiveByNGUITools(false);

        }
        else
        {
            if (PawnManager.MainPlayer.FubenManager.IsFubenStarAwardsYilingqu(_listXingxingConfig[1].ID))
            {
                UISprite_spriteGuildExpRewardOpenSecond.SetActiveByNGUITools(true);
                UnityEngine_Transform_TeXiao_2.SetActiveByNGUITools(false);
            }
            else
            {
                UnityEngine_Transform_TeXiao_2.SetActiveByNGUITools(false);
                UISprite_spriteGuildExpRewardOpenSecond.SetActiveByNGUITools(false);
            }
        }
        if (curXingxing >= _listXingxingConfig[2].xingxing
            && !PawnManager.MainPlayer.FubenManager.IsFubenStarAwardsYilingqu(_listXingxingConfig[2].ID))
        {
            //播放特效
            UnityEngine_Transform_TeXiao_3.SetActiveByNGUITools(true);
            UISprite_spriteGuildExpRewardOpenThird.SetActiveByNGUITools(false);
        }
        else
        {
            if (PawnManager.MainPlayer.FubenManager.IsFubenStarAwardsYilingqu(_listXingxingConfig[2].ID))
            {
                UISprite_spriteGuildExpRewardOpenThird.SetActiveByNGUITools(true);
                UnityEngine_Transform_TeXiao_3.SetActiveByNGUITools(false);
            }
            else
            {
                UnityEngine_Transform_TeXiao_3.SetActiveByNGUITools(false);
                UISprite_spriteGuildExpRewardOpenThird.SetActiveByNGUITools(false);
            }
        }
    }


    /// <summary>
    /// Zhangjie IDs above KaiQiMaxzhangjie only show a floating tip; others open and refresh the
    /// left button.
    /// </summary>
    void BtnSelectZhangjieWidget(SUIZhangjieWidget zhangjie)
    {
        if (zhangjie.FubenMapConfig.ID > KaiQiMaxzhangjie)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(11001));
        }
        else
        {
            BtnSelectZhangjie(zhangjie.FubenMapConfig.ID);
            IsRefreshBtn();
        }

    }

    /// <summary>
    /// Stores the ID, rebuilds through the handler for the current mode, swaps to the GuanKa view
    /// and runs the elite guide check.
    /// </summary>
    void BtnSelectZhangjie(int ID)
    {
        _curSelectZhangjieID = ID;
        if (_isSelectEliteFuben)
        {
            BtnChangeEliteFuben(null);
        }
        else
        {
            BtnChangeOridinaryFuben(null);
        }

        UnityEngine_Transform_ZhangJie.SetActiveByNGUITools(false);
        UnityEngine_Transform_GuanKa.SetActiveByNGUITools(true);

        GameLogicHelpKaiqiJingyingFuben();
    }


    /// <summary>
    /// A null fuben or a Juewei ID below ZhugongLevel shows a tip built from the required level,
    /// with "1" used when the fuben is null; otherwise the fight set-up begins.
    /// </summary>
    void BtnSelectGuanka(FubenConfig fuben)
    {
        //到某关了
        if (fuben != null && PawnManager.MainPlayer.Juewei.ID >= fuben.ZhugongLevel)
        {
            _curFuben = fuben;

            ZhanduiChuzheng();
        }
        else
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(23001) + (fuben == null ? "1" : fuben.ZhugongLevel.ToString()) + NameManager.FindNameById(10000333));
        }
    }

    //尝试挑战
    private void ZhanduiChuzheng()
    {
		// Sets the fight player limit to the fuben value and records the chosen fuben. It then
		// opens SUIEnemyInfoPanel with this panel as the one to return to.
		PlayerPawnDef.MaxFightPlayerNum = PlayerPawnDef.MaxFightFubenPlayerNum;
        PawnManager.MainPlayer.FubenManager.SetSelectFubenInfo(_curFuben.ID);

        EnableHidePanel = this;

        SUIEnemyInfoPanel.BackClickPanel = this;
        SUIManager.Instance.ShowUIPanel(typeof(SUIEnemyInfoPanel));
    }


    //进入经典
    void BtnChangeOridinaryFuben(GameObject go)
    {
        // IsRefreshBtn reads only _curSelectZhangjieID, so calling it before the mode change is
        // fine.
        IsRefreshBtn();
        _isSelectEliteFuben = false;
        // Shows the ordinary button normal and greys the elite one, the reverse of
        // BtnChangeEliteFuben.
        UISprite_BtnPuTongBG1.SetNormalFormGray(0.2f);
        UISprite_BtnJinYingBG1.SetGray(0.2f);
        // Chooses ShowFuben from UserInfo2.MaxFubenID. With 0, both targets become the first
        // ordinary fuben. A saved ID below RealMaxFuben's ID picks the next fuben in most cases
        // (saved 1005 with Cishu not -1 gives 1006). An ID equal to it gives the final ordinary
        // fuben, and a larger ID leaves ShowFuben unchanged.
        if (PawnManager.MainPlayer.UserInfo2.MaxFubenID != 0)
        {
            DangQianFuben = DataTemplate<FubenConfig>.GetData(PawnManager.MainPlayer.UserInfo2.MaxFubenID);
            if (DangQianFuben != null)
            {
                if (DangQianFuben.ID < PawnManager.MainPlayer.FubenManager.RealMaxFuben.ID)
                {
                    if (PawnManager.MainPlayer.UserInfo2.MaxFubenID != 0 && DangQianFuben.Cishu != -1)
                    {
                        ShowFuben = DataTemplate<FubenConfig>.GetData(PawnManager.MainPlayer.UserInfo2.MaxFubenID + 1);
                    }
                    else if (PawnManager.MainPlayer.FubenManager.MaxFuben != null)
                    {
                        // When Cishu is -1, the step is +1 if the saved fuben is the last elite of
                        // MaxFuben's Zhangjie, otherwise +2.
                        if (FubenManager.DicFubenElite[PawnManager.MainPlayer.FubenManager.MaxFuben.ZhangjieName].Last().ID == DangQianFuben.ID)
                        {
                            ShowFuben = DataTemplate<FubenConfig>.GetData(PawnManager.MainPlayer.UserInfo2.MaxFubenID + 1);
                        }
                        else
                        {
                            ShowFuben = DataTemplate<FubenConfig>.GetData(PawnManager.MainPlayer.UserInfo2.MaxFubenID + 2);
                        }

                    }
                    else
                    {
                        ShowFuben =
                            DataTemplate<FubenConfig>.GetData(
                                FubenManager.DicFubenOrdinary.First().Value.First().ID);
                    }
                }
                else if (DangQianFuben.ID == PawnManager.MainPlayer.FubenManager.RealMaxFuben.ID)
                {
                    ShowFuben =
                    DataTemplate<FubenConfig>.GetData(FubenManager.DicFubenOrdinary.Last().Value.Last().ID);
                }

            }
        }
        else
        {
            DangQianFuben = DataTemplate<FubenConfig>.GetData(FubenManager.DicFubenOrdinary.First().Value.First().ID);
            ShowFuben = DataTemplate<FubenConfig>.GetData(FubenManager.DicFubenOrdinary.First().Value.First().ID);
        }

        //副本
        InitGuanka();

    }

    //进入精英副本
    void BtnEliteFuben(GameObject go)
    {
        // Opens the Zhangjie of the furthest elite fuben, or of the first elite fuben when there
        // is none.
        if (PawnManager.MainPlayer.FubenManager.MaxEliteFuben != null)
        {
            _curSelectZhangjieID = PawnManager.MainPlayer.FubenManager.MaxEliteFuben.ZhangjieName;

        }
        else
        {
            _curSelectZhangjieID =
                FubenManager.DicFubenElite.First()
                    .Value.First()
                    .ZhangjieName;
        }
        BtnChangeEliteFuben(null);
    }

    //进入精英副本
    void BtnChangeEliteFuben(GameObject go)
    {
        // Switches to elite mode and sets ShowFuben ahead of InitGuanka. Below the final elite
        // fuben it targets LastFightEliteFuben.ID + 4 (2003 gives 2007); at the final one it
        // targets that fuben; with no elite progress it targets the first elite fuben.
        IsRefreshBtn();
        _isSelectEliteFuben = true;
        UISprite_BtnJinYingBG1.SetNormalFormGray(0.2f);
        UISprite_BtnPuTongBG1.SetGray(0.2f);


        if (PawnManager.MainPlayer.FubenManager.MaxEliteFuben != null)
        {
            LastFightEliteFuben =
                    DataTemplate<FubenConfig>.GetData(PawnManager.MainPlayer.FubenManager.MaxEliteFuben.ID);

            //判断是否为精英副本最后一关
            if (LastFightEliteFuben != null)
            {
                if (LastFightEliteFuben.ID < FubenManager.DicFubenElite.Last().Value.Last().ID)
                {
                    ShowFuben = DataTemplate<FubenConfig>.GetData(LastFightEliteFuben.ID + 4);
                }
            }
            if (LastFightEliteFuben.ID == FubenManager.DicFubenElite.Last().Value.Last().ID)
            {
                ShowFuben =
                    DataTemplate<FubenConfig>.GetData(
                        FubenManager.DicFubenElite.Last().Value.Last().ID);
            }


        }
        else
        {
            LastFightEliteFuben =
                DataTemplate<FubenConfig>.GetData(
                    FubenManager.DicFubenElite.First().Value.First().ID);
            ShowFuben =
                DataTemplate<FubenConfig>.GetData(
                    FubenManager.DicFubenElite.First()
                       .Value.First()
                        .ID);

        }

        //指定显示副本
        InitGuanka();
    }

    //领取星星奖励
    void BtnHuoDeOne(GameObject go)
    {
        // Needs at least one threshold. It opens the reward dialog for threshold 0 and fills the
        // grid. Two text IDs are used for the button label: one when the threshold is reached and
        // claimed, the other in every other case.
        if (_listXingxingConfig.Count < 1)
            return;

        UISprite_panelHuoDe.SetActiveByNGUITools(true);

        _curXingxingConfig = _listXingxingConfig[0];


        InitXingxingJiangli();

        var curXingxing = PawnManager.MainPlayer.FubenManager
    .GetZhangjieStar(_curSelectZhangjieID, _isSelectEliteFuben);


        if (curXingxing >= _listXingxingConfig[0].xingxing
    && PawnManager.MainPlayer.FubenManager.IsFubenStarAwardsYilingqu(_listXingxingConfig[0].ID))
        {

            UILabel_GetLabel.text = NameManager.FindNameById(11000004);
        }
        else
        {
            UILabel_GetLabel.text = NameManager.FindNameById(10000137);
        }
    }

    /// <summary>
    /// Same as BtnHuoDeOne for threshold 1; it needs two entries.
    /// </summary>
    void BtnHuoDeTwo(GameObject go)
    {
        if (_listXingxingConfig.Count < 2)
            return;

        UISprite_panelHuoDe.SetActiveByNGUITools(true);
        _curXingxingConfig = _listXingxingConfig[1];

        InitXingxingJiangli();

        var curXingxing = PawnManager.MainPlayer.FubenManager
.GetZhangjieStar(_curSelectZhangjieID, _isSelectEliteFuben);

        if (curXingxing >= _listXingxingConfig[1].xingxing
    && PawnManager.MainPlayer.FubenManager.IsFubenStarAwardsYilingqu(_listXingxingConfig[1].ID))
        {
            UILabel_GetLabel.text = NameManager.FindNameById(11000004);
        }
        else
        {
            UILabel_GetLabel.text = NameManager.FindNameById(10000137);
        }



    }
    /// <summary>
    /// Same as BtnHuoDeOne for threshold 2; it needs three entries.
    /// </summary>
    void BtnHuoDeThree(GameObject go)
    {
        if (_listXingxingConfig.Count < 3)
            return;

        UISprite_panelHuoDe.SetActiveByNGUITools(true);
        _curXingxingConfig = _listXingxingConfig[2];
        InitXingxingJiangli();

        var curXingxing = PawnManager.MainPlayer.FubenManager
.GetZhangjieStar(_curSelectZhangjieID, _isSelectEliteFuben);

        if (curXingxing >= _listXingxingConfig[2].xingxing
    && PawnManager.MainPlayer.FubenManager.IsFubenStarAwardsYilingqu(_listXingxingConfig[2].ID))
        {
            UILabel_GetLabel.text = NameManager.FindNameById(11000004);
        }
        else
        {
            UILabel_GetLabel.text = NameManager.FindNameById(10000137);
        }
    }

    /// <summary>
    /// Fills the reward grid from the drop list of _curXingxingConfig and queues a "name+count" tip
    /// per shown entry. It then enables the claim button only when the threshold is reached and
    /// unclaimed.
    /// </summary>
    void InitXingxingJiangli()		//初始化星星副本奖励物品栏
    {
        // Entries with neither an item nor a daoju config are dropped, so the grid and the tip
        // list contain only drops that can be shown.
        var list = ItemDropManager.GetItemDropItems(_curXingxingConfig.diaoluoID).Where(item => item.ItemConfig != null || item.DaojuConfig != null).ToList();

        //没有掉落  不存在
        if (list == null)
        {
            UIGrid_fubenDiaoLuo.SetActiveByNGUITools(false);
            return;
        }

        UIGrid_fubenDiaoLuo.SetActiveByNGUITools(true);

        // Grows the grid only by the shortfall; extra children are hidden below and reused later.
        for (int i = UIGrid_fubenDiaoLuo.transform.childCount; i < list.Count; ++i)
        {
            var target = Instantiate(_preItem) as GameObject;
            target.transform.parent = UIGrid_fubenDiaoLuo.transform;
            target.transform.localPosition = Vector3.zero;
            target.transform.localScale = Vector3.one;
        }

        string mingcheng;
        int zhongdianWei;

        for (int i = 0; i < UIGrid_fubenDiaoLuo.transform.childCount; ++i)
        {
            Transform item = UIGrid_fubenDiaoLuo.transform.GetChild(i);
            item.SetActiveByNGUITools(i < list.Count);
            if (i < list.Count)
            {
                UIItemWidget widget = item.GetComponent<UIItemWidget>();
                if (list[i].ItemConfig != null)
                {
                    var iteminfo = new Item()
                    {
                        TemplateID = list[i].ItemConfig.DiaoLaDaoJuIDHao,
                        Level = list[i].ItemConfig.DengJi,
                        Count = list[i].ItemConfig.DiaoLaShuLiang,
                        Quality = list[i].ItemConfig.PinZhi
                    };

                    widget.InitItemWidget(iteminfo);

                    ItemInfoConfig config14 = DataTemplate<ItemInfoConfig>.GetData(list[i].ItemConfig.DiaoLaDaoJuIDHao, list[i].ItemConfig.PinZhi);
                    mingcheng = NameManager.FindNameById(config14.DaoJuMingChen);
                    // Cuts the name at the first full-width "（" unless it is at index 0, so
                    // "Name（x）" with count 3 queues "Name+3".
                    zhongdianWei = mingcheng.IndexOf("（");
                    if (zhongdianWei > 0)
                    {
                        mingcheng = mingcheng.Substring(0, zhongdianWei);
                    }
                    // Tips are added each time the dialog is filled and are removed only by
                    // BtnHuoDeBack or after Update has shown them.
                    _LingquListInfo.Add(mingcheng + "+" + list[i].ItemConfig.DiaoLaShuLiang);
                }
                else if (list[i].DaojuConfig != null)
                {
                    ItemDropDaojuConfig config = list[i].DaojuConfig;

                    widget.InitHuobiWidget(new Item() { TemplateID = config.DiaoLaHuoBiIDHao, Count = config.DiaoLaShuLiang });
                    ItemDaojuConfig config11 = DataTemplate<ItemDaojuConfig>.GetData(config.DiaoLaHuoBiIDHao);
                    mingcheng = NameManager.FindNameById(config11.DaoJuMingChen);
                    zhongdianWei = mingcheng.IndexOf("（");
                    if (zhongdianWei > 0)
                    {
                        mingcheng = mingcheng.Substring(0, zhongdianWei);
                    }
                    _LingquListInfo.Add(mingcheng + "+" + config.DiaoLaShuLiang);
                }
            }
            // Repositions after each child; repositionNow also asks the grid to lay out again on
            // its next update.
            UIGrid_fubenDiaoLuo.Reposition();
        }
        //排序
        UIGrid_fubenDiaoLuo.repositionNow = true;

        // Detaching before attaching keeps at most one BtnHuoDeGet handler however often the
        // dialog is refilled.
        if (PawnManager.MainPlayer.FubenManager.GetZhangjieStar(_curSelectZhangjieID, _isSelectEliteFuben) < _curXingxingConfig.xingxing
            || PawnManager.MainPlayer.FubenManager.IsFubenStarAwardsYilingqu(_curXingxingConfig.ID))
        {
            //领取设置为灰
            UIButton_fubenGet.Clicked -= BtnHuoDeGet;
            UISprite_HuoDeHou.SetGray(0.2f);

        }
        else
        {
            UIButton_fubenGet.Clicked -= BtnHuoDeGet;
            UIButton_fubenGet.Clicked += BtnHuoDeGet;
            UISprite_HuoDeHou.SetNormalFormGray(0.2f);

        }

        // Shows the required star count of the open threshold.
        UILabel_LingquXingxingTip.text = "X" + _curXingxingConfig.xingxing + NameManager.FindNameById(100000290);

    }

    //监听接收
    private void InitFubenStarAwards_S2C_Received(ixtador.InitFubenStarAwards_S2C obj, object data)
    {
        //领取完后  领取设置为灰、
        UIButton_fubenGet.Clicked -= BtnHuoDeGet;
        // Runs for every star-award response: it greys the claim button, sets the claimed label
        // and refreshes the three slot effects for the current Zhangjie.
        UISprite_HuoDeHou.SetGray(0.2f);
        UILabel_GetLabel.text = NameManager.FindNameById(11000004);

        LingQuTeXiao();
    }

    //返回
    void BtnHuoDeBack(GameObject go)
    {
        // Closing without claiming drops the queued tips so they do not appear on a later claim.
        UISprite_panelHuoDe.SetActiveByNGUITools(false);
        _LingquListInfo.Clear();
    }

    //领取星星奖励
    void BtnHuoDeGet(GameObject go)
    {
        //关闭奖励界面
        UISprite_panelHuoDe.SetActiveByNGUITools(false);
        // Closes the dialog and marks the Xing5Group guide done. The request is sent only if the
        // threshold is still reached and unclaimed, but the tip sequence starts in either case.
        GameLogic.UserSelfDoneNoobGuide(NoobGuideGroup.Xing5Group);
        //发送申请
        var curXingxing = PawnManager.MainPlayer.FubenManager
            .GetZhangjieStar(_curSelectZhangjieID, _isSelectEliteFuben);

        if (curXingxing >= _curXingxingConfig.xingxing &&
        !PawnManager.MainPlayer.FubenManager.IsFubenStarAwardsYilingqu(_curXingxingConfig.ID))
        {
            GetFubenStarAwards_C2S.Send(_curXingxingConfig.ID);
        }
        //播放显示领取信息
        balg = true;

    }

    /// <summary>
    /// Hides this panel and opens SUIMingPanPanel, which returns here through BackClickPanel.
    /// </summary>
    private void UIButton_BtnMingPan_Clicked(GameObject go)
    {
        EnableHidePanel = this;

        SUIMingPanPanel.BackClickPanel = this;
        HidePanel();
        SUIManager.Instance.ShowUIPanel<SUIMingPanPanel>();
    }

    //返回章节界面
    private void BtnBack(GameObject go)
    {
        // Removes the jump tip and goes back from the GuanKa view to the ZhangJie view.
        Destroy_tip();
        UnityEngine_Transform_ZhangJie.SetActiveByNGUITools(true);
        UnityEngine_Transform_GuanKa.SetActiveByNGUITools(false);
    }

    private void BtnClose(GameObject go)
    {
        // A set _cailiaofuben sends the player on to SUIDianJiangTaiPanel when this panel closes
        // and is then cleared.
        if(_cailiaofuben != null)
        {
            SUIWuJiangPanel._istiaozhuanlujing = true;
            SUIManager.Instance.ShowUIPanel(typeof(SUIDianJiangTaiPanel));
            _cailiaofuben = null;
        }

        ClosePanel();
    }

    public override void ClosePanel()
    {
        base.ClosePanel();
        // Closing this panel also tells SUIMingPanPanel to close.
        SUIMingPanPanel.OnClosePanel();
    }

    #endregion 星星相关

    //获得对应副本的坐标
    public static Vector2 GetFubenMapPos(int fubenmapID)
    {
        // Looks up DicFubenMap and returns (0,0) when there is no entry; CheckFubenPosition treats
        // an X of 0 or below as no scroll.
        FubenMap map;
        if (FubenManager.DicFubenMap.TryGetValue(fubenmapID, out map))
        {
            return new Vector2(map.PosX, map.PosY);
        }

        return new Vector2(0, 0);
    }

    //获取当前章节线路的资源
    public string GetFubenMapWayZiYuan(int zhangjieId, int index)
    {
        // Returns the route resource for index 0, 1 or 2 in the mode Instance is showing; any
        // other index, or a missing map entry, gives null.
        FubenMap map;
        if (FubenManager.DicFubenMap.TryGetValue(zhangjieId, out map))
        {
            if (Instance.IsSelectEliteFuben)
            {
                if (index == 0)
                {
                    return map.JingYingLuXian1;
                }
                if (index == 1)
                {
                    return map.JingYingLuXian2;
                }
                if (index == 2)
                {
                    return map.JingYingLuXian3;
                }
            }
            else
            {
                if (index == 0)
                {
                    return map.PuTongLuXian1;
                }
                if (index == 1)
                {
                    return map.PuTongLuXian2;
                }
                if (index == 2)
                {
                    return map.PuTongLuXian3;
                }
            }
        }
        return null;
    }

    public static void GameLogicHelpOpenMingPan()
    {
        if (Instance == null)
        {
            return;
        }
        Instance.UIButton_BtnMingPan_Clicked(null);
    }

    /// <summary>
    /// Opens ShowFuben's Zhangjie, and only when both the panel and ShowFuben exist.
    /// </summary>
    public static void GameLogicHelpOpenZhangjie()
    {
        if (Instance == null || ShowFuben == null)
        {
            return;
        }
        Instance.BtnSelectZhangjie(ShowFuben.ZhangjieName);
    }

    public static void GameLogicHelpOpenElite()
    {
        if (Instance == null)
        {
            return;
        }
        Instance.BtnChangeEliteFuben(null);
    }

    /// <summary>
    /// Tries to start ShowFuben's fight and then clears ShowFuben; a null ShowFuben only shows the
    /// level tip.
    /// </summary>
    public static void GameLogicHelpOpenGuanka()
    {
        if (Instance == null)
        {
            return;
        }
        Instance.BtnSelectGuanka(ShowFuben);

        ShowFuben = null;
    }

    /// <summary>
    /// Opens the reward dialog by star count: 5 gives the first slot, 9 or 10 the second, 15 the
    /// third, and any other value does nothing.
    /// </summary>
    public static void GameLogicHelpShowXingXingJiangli(int xingxingNum)
    {
        if (Instance == null)
        {
            return;
        }
        if (xingxingNum == 5)
        {
            Instance.BtnHuoDeOne(null);
        }
        else if (xingxingNum == 9 || xingxingNum == 10)
        {
            Instance.BtnHuoDeTwo(null);
        }
        else if (xingxingNum == 15)
        {
            Instance.BtnHuoDeThree(null);
        }
    }

    public static void GameLogicHelpLingquXingxingJiangli()
    {
        if (Instance == null)
        {
            return;
        }
        // Runs the claim handler as if the dialog's get button were pressed.
        Instance.BtnHuoDeGet(null);
    }

    public static void GameLogicHelpKaiqiJingyingFuben()
    {
        if (Instance == null)
        {
            return;
        }
        // The guide step counts as pending while the Fuben0105Group bits are not all set in
        // Xinshouzhiyin. It starts only on the first Zhangjie, and only when the first elite fuben
        // there can be played.
        if ((PawnManager.MainPlayer.UserInfo2.Xinshouzhiyin & (long)NoobGuideGroup.Fuben0105Group) != (long)NoobGuideGroup.Fuben0105Group)
        {
            int zhangId = FubenManager.ListZhangjies.First().ID;
            if (Instance._curSelectZhangjieID == zhangId)
            {
                if (PawnManager.MainPlayer.FubenManager.CheckEliteFubenCanPlay(FubenManager.DicFubenElite[zhangId].First().ID))
                {
                    GameLogic.Instance.Jingyingfuben1Start();
                }
            }
        }
    }

    public static bool GameLogicHelpValidateXing5Group()
    {
        if (Instance == null)
        {
            return false;
        }
        // True only when the Xing5Group bits are not all set, the first Zhangjie is shown, its
        // ordinary star count is at least 5, and award 1 is unclaimed.
        if ((PawnManager.MainPlayer.UserInfo2.Xinshouzhiyin & (long)NoobGuideGroup.Xing5Group) != (long)NoobGuideGroup.Xing5Group)
        {
            int zhangId = FubenManager.ListZhangjies.First().ID;
            if (Instance._curSelectZhangjieID == zhangId)
            {
                return (PawnManager.MainPlayer.FubenManager.GetZhangjieStar(zhangId, false) >= 5)
                       && (!PawnManager.MainPlayer.FubenManager.IsFubenStarAwardsYilingqu(1));
            }
        }
        return false;
    }

    /// <summary>
    /// A Zhangjie is valid when Xulie progress reaches its first or last ordinary fuben, or when
    /// progress equals the last Xulie of the Zhangjie one ID lower. Example: Zhangjie 2 starts at
    /// Xulie 11 and Zhangjie 1 ends at 10, so MaxFuben Xulie 10 opens Zhangjie 2 by the second
    /// rule. With no progress only the first Zhangjie is valid.
    /// </summary>
    public static bool CheckZhangjieIsValide(FubenMap fubenMap)
    {
        if (PawnManager.MainPlayer.FubenManager.MaxFuben == null
           || PawnManager.MainPlayer.FubenManager.MaxFuben.ID == 0)
        {
            return fubenMap.ID == FubenManager.ListZhangjies.First().ID;
        }
        else
        {
            //当前最大进度的序号
            int curProgress = PawnManager.MainPlayer.FubenManager.MaxFuben.Xulie;

            // Xulie is compared across Zhangjie, so it is treated here as one running order over
            // all ordinary fuben.
            if (FubenManager.DicFubenOrdinary[fubenMap.ID].Last().Xulie <= curProgress
                || FubenManager.DicFubenOrdinary[fubenMap.ID].First().Xulie <= curProgress)
            {
                return true;
            }
            else
            {
                if (fubenMap.ID != FubenManager.ListZhangjies.First().ID)
                {
                    if (FubenManager.DicFubenOrdinary[fubenMap.ID - 1].Last().Xulie == curProgress)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }

    private void Destroy_tip()
    {
        // Unity's null check makes an already destroyed tip compare equal to null, so repeated
        // calls are harmless.
        if (_OldGuankaTip != null)
        {
            Destroy(_OldGuankaTip);
        }
        
    }

    /// <summary>
    /// Only the left button is hidden, and only on the first Zhangjie; the right button always
    /// stays and enforces its limit on click.
    /// </summary>
    private void IsRefreshBtn()
    {

        if (_curSelectZhangjieID == FubenManager.ListZhangjies.First().ID)
        {
            UIButton_BtnLeft.SetActiveByNGUITools(false);
        }
        else
        {
            UIButton_BtnLeft.SetActiveByNGUITools(true);
        }

    }

    #region Class Auto Generate

    #region Functions

    /// <summary>
    /// Each path must match the prefab's hierarchy; a renamed child leaves its field unresolved.
    /// </summary>
    private void TyGetComponents()
    {
        UIButton_Buttonblack = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/pre_TChuode/Button");
        UnityEngine_Transform_GuanKa = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/GuanKa");
        UILabel_NowZhangjie = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/GuanKa/BG1/best");
        UIButton_Btnxingxing2 = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/GuanKa/BG1/Btn2");
        UILabel_JiangliName2 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/GuanKa/BG1/Btn2/Label");
        UnityEngine_Transform_TeXiao2 = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/GuanKa/BG1/Btn2/pre_tx_tips02");
        UIButton_Btnxingxing3 = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/GuanKa/BG1/Btn3");
        UILabel_JiangliName3 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/GuanKa/BG1/Btn3/Label");
        UnityEngine_Transform_TeXiao3 = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/GuanKa/BG1/Btn3/pre_tx_tips02");
        UIButton_BtnPuTong = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/GuanKa/BG1/BtnPuTong");
        UISprite_BtnPuTongBG1 = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg/GuanKa/BG1/BtnPuTong/1");
        UIButton_BtnJingYing = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/GuanKa/BG1/BtnJingYing");
        UISprite_BtnJinYingBG1 = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg/GuanKa/BG1/BtnJingYing/1");
        UIButton_Btnxingxing1 = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/GuanKa/BG1/Btn1");
        UILabel_JiangliName1 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/GuanKa/BG1/Btn1/Label");
        UnityEngine_Transform_TeXiao1 = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/GuanKa/BG1/Btn1/pre_tx_tips02");
        UIPanel_panelGuanka = Ty.UnityExtention.GetComponentInChilds<UIPanel>(this, "bg/GuanKa/BG1/ScrollView");
        UIScrollView_panelGuanka = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "bg/GuanKa/BG1/ScrollView");
        UISprite_spriteGuankaBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg/GuanKa/BG1/ScrollView/bg1");
        UISprite_spriteGuankaBG2 = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg/GuanKa/BG1/ScrollView/bg1/bg2");
        UnityEngine_Transform_GuankaItems = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/GuanKa/BG1/ScrollView/GuankaItems");
        UILabel_StarNumber = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/GuanKa/BG1/StarNumber");
        UIButton_BtnBack = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/GuanKa/BtnBack");
        UISprite_panelHuoDe = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg/GuanKa/TC_JiangLi");
        UIButton_BtnFanHui = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/GuanKa/TC_JiangLi/BtnFanHui");
        UIGrid_fubenDiaoLuo = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "bg/GuanKa/TC_JiangLi/Grid");
        UIButton_fubenGet = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/GuanKa/TC_JiangLi/BtnLingQu");
        UISprite_HuoDeHou = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg/GuanKa/TC_JiangLi/BtnLingQu/Background");
        UILabel_GetLabel = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/GuanKa/TC_JiangLi/BtnLingQu/Label");
        UILabel_LingquXingxingTip = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/GuanKa/TC_JiangLi/Sprite/Label");
        UIButton_ButtonBG = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/GuanKa/TC_JiangLi/Button");
        UIButton_BtnRight = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/GuanKa/BtnRight");
        UIButton_BtnLeft = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/GuanKa/BtnLeft");
        UISlider_sliderGuildExpReward = Ty.UnityExtention.GetComponentInChilds<UISlider>(this, "bg/GuanKa/Progress Bar");
        UnityEngine_Transform_trGuildExpRewardFirst = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/GuanKa/Progress Bar/1");
        UISprite_spriteGuildExpRewardOpenFirst = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg/GuanKa/Progress Bar/1/open");
        UIButton_btnGuildExpRewardFirst = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/GuanKa/Progress Bar/1/Button");
        UnityEngine_Transform_TeXiao_1 = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/GuanKa/Progress Bar/1/pre_tx_tips02");
        UnityEngine_Transform_trGuildExpRewardSecond = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/GuanKa/Progress Bar/2");
        UISprite_spriteGuildExpRewardOpenSecond = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg/GuanKa/Progress Bar/2/open");
        UIButton_btnGuildExpRewardSecond = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/GuanKa/Progress Bar/2/Button");
        UnityEngine_Transform_TeXiao_2 = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/GuanKa/Progress Bar/2/pre_tx_tips02");
        UnityEngine_Transform_trGuildExpRewardThird = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/GuanKa/Progress Bar/3");
        UISprite_spriteGuildExpRewardOpenThird = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg/GuanKa/Progress Bar/3/open");
        UIButton_btnGuildExpRewardThird = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/GuanKa/Progress Bar/3/Button");
        UnityEngine_Transform_TeXiao_3 = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/GuanKa/Progress Bar/3/pre_tx_tips02");
        UILabel_lblGuildExp = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/GuanKa/Progress Bar/exp");
        UIButton_BtnMingPan = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/GuanKa/BtnMingPan");
        UnityEngine_Transform_ZhangJie = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/ZhangJie");
        UISprite_spriteZhangjieBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg/ZhangJie/BG1");
        UILabel_BestZhangjie = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/ZhangJie/BG1/best");
        UIButton_BtnClose = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnClose");
    }

    /// <summary>
    /// Sets every child reference filled by TyGetComponents back to null.
    /// </summary>
    private void OnDestroyComponents()
    {
        UIButton_Buttonblack = null;
        UnityEngine_Transform_GuanKa = null;
        UILabel_NowZhangjie = null;
        UIButton_Btnxingxing2 = null;
        UILabel_JiangliName2 = null;
        UnityEngine_Transform_TeXiao2 = null;
        UIButton_Btnxingxing3 = null;
        UILabel_JiangliName3 = null;
        UnityEngine_Transform_TeXiao3 = null;
        UIButton_BtnPuTong = null;
        UISprite_BtnPuTongBG1 = null;
        UIButton_BtnJingYing = null;
        UISprite_BtnJinYingBG1 = null;
        UIButton_Btnxingxing1 = null;
        UILabel_JiangliName1 = null;
        UnityEngine_Transform_TeXiao1 = null;
        UIPanel_panelGuanka = null;
        UIScrollView_panelGuanka = null;
        UISprite_spriteGuankaBG = null;
        UISprite_spriteGuankaBG2 = null;
        UnityEngine_Transform_GuankaItems = null;
        UILabel_StarNumber = null;
        UIButton_BtnBack = null;
        UISprite_panelHuoDe = null;
        UIButton_BtnFanHui = null;
        UIGrid_fubenDiaoLuo = null;
        UIButton_fubenGet = null;
        UISprite_HuoDeHou = null;
        UILabel_GetLabel = null;
        UILabel_LingquXingxingTip = null;
        UIButton_ButtonBG = null;
        UIButton_BtnRight = null;
        UIButton_BtnLeft = null;
        UISlider_sliderGuildExpReward = null;
        UnityEngine_Transform_trGuildExpRewardFirst = null;
        UISprite_spriteGuildExpRewardOpenFirst = null;
        UIButton_btnGuildExpRewardFirst = null;
        UnityEngine_Transform_TeXiao_1 = null;
        UnityEngine_Transform_trGuildExpRewardSecond = null;
        UISprite_spriteGuildExpRewardOpenSecond = null;
        UIButton_btnGuildExpRewardSecond = null;
        UnityEngine_Transform_TeXiao_2 = null;
        UnityEngine_Transform_trGuildExpRewardThird = null;
        UISprite_spriteGuildExpRewardOpenThird = null;
        UIButton_btnGuildExpRewardThird = null;
        UnityEngine_Transform_TeXiao_3 = null;
        UILabel_lblGuildExp = null;
        UIButton_BtnMingPan = null;
        UnityEngine_Transform_ZhangJie = null;
        UISprite_spriteZhangjieBG = null;
        UILabel_BestZhangjie = null;
        UIButton_BtnClose = null;
    }

    #endregion Functions

    #endregion
}
