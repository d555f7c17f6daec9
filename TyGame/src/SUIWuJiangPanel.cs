/*
 * Shows one pawn in a panel with six item slots and a JingYanDan experience-item popup for raising
 * the pawn's level. Awake binds slots and popup rows, hooks up buttons, and picks the pawn from
 * whichever source the panel was opened from. Start then collects the usable experience items into
 * _ExpItemlist. In the popup, BtnShengJi proposes a target level, the Up, Down and MaxLevel
 * buttons change _Datelevel and recompute _Explevelup, and QueRen sends the item use, first asking
 * for confirmation whenever yuanbao must cover an experience shortfall. Level and experience
 * events trigger a full Refresh.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ixtador;
using Object=UnityEngine.Object;


[PanelAttribute("UIWuJiang")]
public partial class SUIWuJiangPanel : SUIPanelMobile
{
    /// <summary>
    /// Sizes the five per-slot arrays below and bounds the slot loop in Awake, where slot i is
    /// looked up under "BG/BaoWuBtn/Btn" + i, so the prefab needs one such child per slot.
    /// </summary>
    public const int MaxNumPawnItem = 6;

    // Items
    Transform[] _arrPawnItemKeZhuangbei = new Transform[MaxNumPawnItem];
    UIButton[] _arrPawnItemBtn = new UIButton[MaxNumPawnItem];
    UISprite[] _arrPawnItemFG = new UISprite[MaxNumPawnItem];
    UISprite[] _arrPawnItemBG = new UISprite[MaxNumPawnItem];
    UILabel[] _arrPawnItemLevel = new UILabel[MaxNumPawnItem];

    // Prefabs
    GameObject _prefabWjType;
    GameObject _prefabItemVs;
    GameObject _prefabSkill;
    GameObject _preStar;
    GameObject _preStar2;

    // Variables
    List<Lunhui> _listLunhui = new List<Lunhui>();
    List<int> dengjishangxian = new List<int>();
    List<int> buzu_suipian = new List<int>();
    List<int> buzu_tongqian = new List<int>();
    List<int> shengji = new List<int>();
    List<int> _newWeiZhi = new List<int>();
    /// <summary>
    /// Static, so the value outlives any single panel; Awake reads it as the pawn to show when the
    /// panel is reached through one of the three Diangjiangtai_Wujiang jump types outside the
    /// tutorial.
    /// </summary>
    public static PawnObj _curselectWujiang;
    public static ixtador.Item _curselectItem;
    public static int _curselectItemweizhi;
    int _currentWujiangId;
    PawnObj _pawn;
    ixtador.Item _currentItem;
    int _currentItemType;
    int _weizhi;
    int _currentSkillId;
    Dictionary<int, TimeSpan> _dicSkillsCountDown = new Dictionary<int, TimeSpan>();
    Dictionary<int, TimeSpan> _dictempSkillsCountDown = new Dictionary<int, TimeSpan>();
    int _maxSkillLevel = 1;
    double _tempSkillTotalSecond;
    List<int> _listRemoveSkillIds = new List<int>();
    bool _isRepeatSkillLevelUp;
    float effectSkillLevelUpCd = 2f;
    public static bool _istiaozhuanlujing = false;
    float _tempChangePawnTime;
    float ChangePawnTime = 0.25f;
    bool _isChangePawnClickLeft;
    int _changePawnClickNum;
    bool _isRepeatEadJingYanDan;
    bool balg;

    FateWheelConfig MingPanAddShuXingConfig;
    List<ixtador.ItemFumoAttrConfig> _listItemFumo;
    /// <summary>
    /// Maps an item TemplateID to a count; BtnGoldChangeWuJiangExpOk only sends use requests for
    /// items whose entry here is positive.
    /// </summary>
    public static Dictionary<int, int> DicShengjiData = new Dictionary<int, int>();
    List<Item> _ExpItemlist = new List<Item>();
    /// <summary>
    /// Four-element-per-row popup bindings sized five; Awake assigns only indices 1 to 4, from
    /// item1 through item4.
    /// </summary>
    UISprite[] _ItemJingYanDanBG = new UISprite[5];
    UISprite[] _ItemJingYanDanTp = new UISprite[5];
    UILabel[] _ItemJingYanDanNum = new UILabel[5];
    UILabel[] _ItemJingYanDanName = new UILabel[5];
    int _UseJingYanDanMaxNum = 9999;
    int _currentResetSkillID;

    public static UISprite _JiNengAdd;
    public static Transform _JiNengAddtip;
    bool _isSkillAdd;
    /// <summary>
    /// Target level picked in the JingYanDan popup; the Up and Down handlers keep it between
    /// _pawn.Level + 1 and the main player's Juewei.WujiangMaxLevel.
    /// </summary>
    int _Datelevel;
    /// <summary>
    /// Experience the popup asks for: either GetUpLevelNeedExp for _Datelevel or, from BtnShengJi,
    /// the total experience of the owned items.
    /// </summary>
    int _Explevelup;
    int _UseExp;
    int _AllItemExp;
    int _LeijiUseExp;
    int _OddExp;
    int _needexp;
    int _NeedExp;
    ixtador.CanShuConfig _beilvID;
    bool _OneKeyUpDoing;
    bool _autoLevelUp;
    bool _equipLevelUpDoing;
    float _lastEquipLevelUpTime;
    bool _needShowItemLevelupTips;
    bool _needShowZhandouli;
    int _scrollNeedupdate;
    float _lastShowLevelupTipTime;
    bool _needShowLevelUpSpe;
    int _LevelUpSpeIndex;
    float _lastShowSpeTime;
    int _prevZhandouli;
    List<int> _itemsOriginLevel = new List<int>();
    LevelUpCondition _levelUpCondition = new LevelUpCondition();
    float _showTime = 0.2f;
    float _showSpeTime = 0.3f;
    Queue<string> _attrChangeStrings = new Queue<string>();
    List<string> _allUpTipStrings = new List<string>();
    List<bool> _allUpDone = new List<bool>();
    string _zhandouliString = string.Empty;

    UIButton UIButton_Button_OnekeyAllUp;
    UIButton UIButton_btnPrePawn;
    UIButton UIButton_btnClose;
    UIToggle UIToggle_toggleJiNeng;
    UISprite UISprite_JiNengAdd;
    Transform UnityEngine_Transform_pre_tx_tips01JiNeng;
    UIToggle UIToggle_toggleTianFu;
    UIToggle UIToggle_toggleXingXiang;
    UIButton UIButton_btnBack;
    UIToggle UIToggle_toggleShuXing;
    UIButton UIButton_btnNextPawn;
    Transform UnityEngine_Transform_trWJTianFu;
    UIPanel UIPanel_UIJinJie;
    UIButton UIButton_BtnBackJinjie;
    UIButton UIButton_BtnCloseJinjie;
    UIButton UIButton_BtnJinJieDo;
    UISprite UISprite_CaiLiao;
    UIButton UIButton_CaiLiao;
    UILabel UILabel_TiaoJianJinjie;
    UILabel UILabel_LabelNeedLevelDesc;
    UILabel UILabel_NumberJinjieMat;
    UISprite UISprite_spriteHuobiIcon;
    UILabel UILabel_lblHuobiNum;
    UILabel UILabel_LabelMaxJinjie;
    UILabel UILabel_MinJieRightJinjie;
    UILabel UILabel_MinJieLeftJinjie;
    UILabel UILabel_WuLiLeftJinjie;
    UILabel UILabel_WuLiRightJinjie;
    UILabel UILabel_WuLiRightJinjieAdd;
    UILabel UILabel_MinJieRightJinjieAdd;
    UILabel UILabel_zhandouliLeft;
    UILabel UILabel_zhandouliRight;
    UILabel UILabel_zhandouliRightAdd;
    UILabel UILabel_ZhiLiRightJinjieAdd;
    UILabel UILabel_ZhiLiRightJinjie;
    UILabel UILabel_ZhiLiLeftJinjie;
    UISprite UISprite_CailiaoBack;
    UISprite UISprite_SpriteWujiangLeftJinjieBG;
    UILabel UILabel_WJLevelJinjieLeft;
    UISprite UISprite_SpriteWujiangLeftJinjie;
    UILabel UILabel_WJNameJinjieleft;
    UISprite UISprite_SpriteWujiangJinjieRightBG;
    UILabel UILabel_WJLevelJinjieRight;
    UISprite UISprite_SpriteWujiangJinjieRight;
    UILabel UILabel_WJNameJinjieRight;
    UISprite UISprite_JinjieWjiangEffect;
    UIButton UIButton_BtnYuanFen;
    Transform UnityEngine_Transform_pre_tx_tips01YuanFen;
    UILabel UILabel_lblLv;
    UIButton UIButton_btnLunHui;
    Transform UnityEngine_Transform_pre_tx_tips01Lunhui;
    UISprite UISprite_Shengxingtips;
    UIButton UIButton_BtnJinJie;
    Transform UnityEngine_Transform_pre_tx_tips01Jinjie;
    UISprite UISprite_tips;
    UISlider UISlider_sliderJingyan;
    UILabel UILabel_lblJingyanNum;
    UISlider UISlider_sliderHunposhi;
    UILabel UILabel_lblHunposhiNum;
    UILabel UILabel_lblWJName;
    UISprite UISprite_spriteWJType;
    UIButton UIButton_BtnShengJi;
    Transform UnityEngine_Transform_pre_tx_tips01Shengji;
    Transform UnityEngine_Transform_trItemInfo;
    UIButton UIButton_ItemInfoBigClose;
    Transform UnityEngine_Transform_UI_ItemLeft;
    UIButton UIButton_btnTiHuanLeft;
    UISprite UISprite_spriteItemInfoBGLeft;
    UISprite UISprite_spriteItemInfoIconLeft;
    UILabel UILabel_ItemLevelLeft;
    UILabel UILabel_ItemNameLeft;
    UILabel UILabel_ItemPinLeft;
    UILabel UILabel_LabelDescLeft;
    UIScrollView UIScrollView_scrollItemInfoLeft;
    UILabel UILabel_lblItemInfoDescLeft;
    UILabel UILabel_ItemFuMoLeft;
    Transform UnityEngine_Transform_UI_ItemRight;
    UIButton UIButton_btnTiHuanRight;
    UILabel UILabel_LabelButtonLevelup;
    UIButton UIButton_LevelupAuto;
    UILabel UILabel_LabelButtonLevelupAuto;
    UISprite UISprite_spriteItemInfoBGRight;
    UISprite UISprite_spriteItemInfoIconRight;
    UILabel UILabel_ItemLevel_Right;
    UILabel UILabel_ItemLevelUpCurRight;
    UISprite UISprite_SpriteLevelUpArrow;
    UILabel UILabel_ItemNameRight;
    UILabel UILabel_ItemPin_Right;
    UILabel UILabel_LabelPieceName;
    UILabel UILabel_LabelPieceHave;
    UILabel UILabel_LabelConditionDesc;
    UISprite UISprite_tongqian;
    UILabel UILabel_moneyNeed;
    UIScrollView UIScrollView_scrollItemInfoRight;
    UILabel UILabel_lblItemInfoDescRight;
    UISprite UISprite_suipian;
    UIButton UIButton_suipian;
    UISprite UISprite_suipianSub;
    UILabel UILabel_numberNeed;
    UILabel UILabel_ItemFuMoRight;
    Transform UnityEngine_Transform_trItemTihuan;
    UILabel UILabel_lblItemTihuanTitle;
    UIScrollView UIScrollView_scrollItem;
    UIGrid UIGrid_gridItem;
    UIButton UIButton__btnCloseTihuan;
    Transform UnityEngine_Transform_trSkill;
    UILabel UILabel_lblMessage;
    Transform UnityEngine_Transform_trSkillGrid;
    Transform UnityEngine_Transform_trWJShuxing;
    UILabel UILabel_lblBaoji;
    UILabel UILabel_lblBaojibeishu;
    UILabel UILabel_lblFashuqiangdu;
    UILabel UILabel_lblLevel;
    UILabel UILabel_lblMinjie;
    UILabel UILabel_lblMinjieUp;
    UILabel UILabel_lblMofafangyu;
    UILabel UILabel_lblMofahuifu;
    UILabel UILabel_lblShengming;
    UILabel UILabel_lblShengminghuifu;
    UILabel UILabel_lblWuli;
    UILabel UILabel_lblWuliUp;
    UILabel UILabel_lblWulifangyu;
    UILabel UILabel_lblWuligongji;
    UILabel UILabel_lblZhili;
    UILabel UILabel_lblZhiliUp;
    UILabel UILabel_ZiZhi;
    UILabel UILabel_WJInfo;
    Transform UnityEngine_Transform_InfoGrid;
    UIGrid UIGrid_InfoGrid;
    UILabel UILabel_lblHitNum;
    UILabel UILabel_lblMissNum;
    UILabel UILabel_lblHPStolen;
    Transform UnityEngine_Transform_trWJXingxiang;
    UILabel UILabel_lblZhandouli;
    UILabel UILabel_lblXingxiangWJName;
    UISprite UISprite_spriteWJTypeBg;
    UIGrid UIGrid_gridXingxing;
    Transform UnityEngine_Transform_TC_JingYanDan;
    UILabel UILabel_DataLevel;
    UIButton UIButton_BtnUp;
    UIButton UIButton_BtnDown;
    UIButton UIButton_BtnQueRen;
    UIButton UIButton_BtnQuXiao;
    UIButton UIButton_BtnMaxLevel;

    static string tempStr = string.Empty;
    /// <summary>
    /// Slot position written into each slot button's AssistID.Type in Awake; it holds 0 to 5 in
    /// order, so each button's Type equals its own index.
    /// </summary>
    public static List<int> IndexWeizhiList = new List<int>() { 0, 1, 2, 3, 4, 5 };
    /// <summary>
    /// Assigned in Awake, so it refers to the most recently awakened panel.
    /// </summary>
    public static SUIWuJiangPanel Instance { get; private set; }
    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        // Runs before any of the UI fields below are dereferenced by the Clicked and eventPress
        // hookups.
        TyGetComponents();
        
        _JiNengAdd = GetComp<UISprite>("BG/Buttons/BtnJiNeng/KeYiZhuangBei");
        _JiNengAddtip = GetComp<Transform>("BG/Buttons/BtnJiNeng/pre_tx_tips01");
        for (int i = 0; i < MaxNumPawnItem; ++i)
        {
            _arrPawnItemKeZhuangbei[i] = GetComp<Transform>("BG/BaoWuBtn/Btn" + i + "/KeYiZhuangBei");
            _arrPawnItemBtn[i] = GetComp<UIButton>("BG/BaoWuBtn/Btn" + i);
            _arrPawnItemFG[i] = GetComp<UISprite>("BG/BaoWuBtn/Btn" + i + "/Foreground");
            _arrPawnItemBG[i] = GetComp<UISprite>("BG/BaoWuBtn/Btn" + i + "/BG");
            _arrPawnItemLevel[i] = GetComp<UILabel>("BG/BaoWuBtn/Btn" + i + "/LabelLevel");

            // Tags each slot button with its position, so the button itself carries which slot it
            // stands for.
            _arrPawnItemBtn[i].GetComponent<AssistID>().Type = IndexWeizhiList[i];
        }

        // Binds popup rows item1 to item4 to indices 1 to 4, matching the numbered "number" + i
        // child names.
        for (int i = 1; i < 5; i++)
        {
            _ItemJingYanDanBG[i] = GetComp<UISprite>("BG/TC_JingYanDan/bg/item" + i);
            _ItemJingYanDanTp[i] = GetComp<UISprite>("BG/TC_JingYanDan/bg/item" + i + "/Sprite");
            _ItemJingYanDanNum[i] = GetComp<UILabel>("BG/TC_JingYanDan/bg/item" + i + "/number" + i);
            _ItemJingYanDanName[i] = GetComp<UILabel>("BG/TC_JingYanDan/bg/item" + i + "/name");
        }

        UIButton_btnBack.Clicked += BtnBackClick;
        UIButton_btnClose.Clicked += BtnCloseClick;
        this.UIButton_btnPrePawn.Clicked += UIButton_btnPrePawn_Clicked;
        this.UIButton_btnNextPawn.Clicked += UIButton_btnNextPawn_Clicked;
        this.UIButton_btnTiHuanLeft.Clicked += BtnTihuanClick;
        this.UIButton_btnTiHuanRight.Clicked+= UIButton_btnTiHuanRight_Clicked;
        this.UIButton__btnCloseTihuan.Clicked += BtnTihuanClose;
        this.UIToggle_toggleJiNeng.Clicked += BtnJinengClick;
        this.UIToggle_toggleShuXing.Clicked += BtnWujiangShuxingClick;
        this.UIToggle_toggleXingXiang.Clicked+= BtnWujiangXingxiangClick;
        this.UIToggle_toggleTianFu.Clicked += BtnTianfuClick;
        this.UIButton_ItemInfoBigClose.Clicked += UIButton_ItemInfoBigClose_Clicked;
        this.UIButton_BtnJinJie.Clicked+= UIButton_BtnJinJie_Clicked;
        this.UIButton_BtnBackJinjie.Clicked+= UIButton_BtnBackJinjie_Clicked;
        this.UIButton_BtnCloseJinjie.Clicked+= UIButton_BtnCloseJinjie_Clicked;
        this.UIButton_BtnJinJieDo.Clicked+= UIButton_BtnJinJieDo_Clicked;
        this.UIButton_LevelupAuto.Clicked+= UIButton_LevelupAuto_Clicked;
        this.UIButton_CaiLiao.Clicked+= UIButton_CaiLiao_Clicked;
        this.UIButton_suipian.Clicked+= UIButton_suipian_Clicked;
        this.UIButton_BtnYuanFen.Clicked+= UIButton_BtnYuanFen_Clicked;
        this.UIButton_Button_OnekeyAllUp.Clicked+= UIButton_Button_OnekeyAllUp_Clicked;
        this.UIButton_BtnShengJi.Clicked+= UIButton_BtnShengJi_Clicked;
        this.UIButton_BtnUp.Clicked+= UIButton_BtnUp_Clicked;
        this.UIButton_BtnUp.eventPress+= UIButton_BtnUp_eventPress;
        this.UIButton_BtnDown.Clicked+= UIButton_BtnDown_Clicked;
        this.UIButton_BtnDown.eventPress+= UIButton_BtnDown_eventPress;
        this.UIButton_BtnQueRen.Clicked+= UIButton_BtnQueRen_Clicked;
        this.UIButton_BtnQuXiao.Clicked+= UIButton_BtnQuXiao_Clicked;
        this.UIButton_BtnMaxLevel.Clicked+= UIButton_BtnMaxLevel_Clicked;
        // The "as GameObject" cast yields null rather than throwing if a loaded resource is not a
        // GameObject.
        this._prefabWjType = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_WJType", false, typeof(GameObject)) as GameObject;
        this._prefabItemVs = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", false, typeof(GameObject)) as GameObject;
        this._prefabSkill = BundleManager.Instance.LoadResource("Pre_NGUI", "Skill", false, typeof(GameObject)) as GameObject;
        this._preStar = BundleManager.Instance.LoadResource("Pre_NGUI", "LunhuiStar", false, typeof(GameObject)) as GameObject;
        this._preStar2 = BundleManager.Instance.LoadResource("Pre_Fuben", "Star_an", false, typeof(GameObject)) as GameObject;
        // Replaces the collections with fresh empty ones, so no entries carry over into this
        // Awake.
        _dicSkillsCountDown = new Dictionary<int, TimeSpan>();
        _dictempSkillsCountDown = new Dictionary<int, TimeSpan>();
        _listRemoveSkillIds = new List<int>();
        MingPanAddShuXingConfig = MingPanManager.AddAttribConfig;

        // Pawn sources are tried in a fixed priority: the static jump selection, then a pawn
        // handed over by SUIBianQiangPanel, then the tutorial helper pawn, and finally the current
        // pawn of SUIDianJiangTaiPanel.
        if ((!GameLogic.IsDoingXinshouZhiyin && (GameLogic.TiaoZhuan_Type == TiaozhuanBackPanel.Diangjiangtai_Wujiang_Hunposhi || GameLogic.TiaoZhuan_Type == TiaozhuanBackPanel.Diangjiangtai_Wujiang_Jinjiedan || GameLogic.TiaoZhuan_Type == TiaozhuanBackPanel.Diangjiangtai_Wujiang_Zhuangbei))) //如果是从点将台穿过来的
        {
            _pawn = _curselectWujiang;
        }
        else if (SUIBianQiangPanel.WuJiangPawn != null)
        {
            _pawn = SUIBianQiangPanel.WuJiangPawn;
            // Clearing the handed-over pawn after taking it keeps a later opening of the panel
            // from picking up the same pawn again.
            if (SUIBianQiangPanel.WuJiangPawn != null)
                SUIBianQiangPanel.WuJiangPawn = null;
        }
        else if (GameLogic.IsDoingXinshouZhiyin && GameLogic.GameLogicHelpWujiangpanelPawn != null)  //新手指引专用
        {
            _pawn = GameLogic.GameLogicHelpWujiangpanelPawn;
        }
        else
        {
            _pawn = SUIDianJiangTaiPanel.Instance.GetCurrentPawn();      //如果是从点将台穿过来的
        }
        // Called only after _pawn has been chosen by the branches above.
        InitWujiangYuanFen();
        Refresh();
        RefreshButtonEffect();  //新手指引专用

        // Runs only during the tutorial and only for one specific CurNoobGroup value.
        if (GameLogic.IsDoingXinshouZhiyin && (long)GameLogic.CurNoobGroup == 9007199254740992L)  //新手指引专用
        {
            GameLogicHelpZhuangbeiJinjiePos();
        }

        // Both experience gain and level gain lead to the same full refresh.
        EventManager.Subscribe(SCEvent.Wujiang_ExpUp, HandleWujiangLevelUp);
        EventManager.Subscribe(SCEvent.Wujiang_LevelUp, HandleWujiangLevelUp);
    }
    /// <summary>
    /// 武将/武星等级变化事件
    /// </summary>
    /// <param name="args"></param>
    private void HandleWujiangLevelUp(object[] args)
    {
        // The event arguments are ignored; the whole panel is redrawn from the current pawn state.
        Refresh();
    }

    void BtnDown()
    {
        // Lower bound for the repeating step: with _pawn.Level 10 and _Datelevel 12, one tick
        // moves it to 11 and the next tick stops the repeat, so the floor is 11.
        if (_Datelevel <= _pawn.Level + 1)
        {
            _isRepeatEadJingYanDan = false;
            // CancelInvoke and InvokeRepeating find this method by its name string, so renaming it
            // silently stops the repeat.
            CancelInvoke("BtnDown");
            return;
        }
        _Datelevel--;
        _Explevelup = GetUpLevelNeedExp(_Datelevel);
        InitShengji();
    }

    void BtnUp()
    {
        // Upper bound for the repeating step; reaching WujiangMaxLevel stops the repeat and clears
        // the shared flag.
        if (_Datelevel >= PawnManager.MainPlayer.Juewei.WujiangMaxLevel)
        {
            _isRepeatEadJingYanDan = false;
            CancelInvoke("BtnUp");
            return;
        }
        _Datelevel++;
        _Explevelup = GetUpLevelNeedExp(_Datelevel);
        InitShengji();
    }

    void UIButton_BtnDown_eventPress(GameObject go, bool state)
    {
        // Holding the button starts stepping after 0.15 s and repeats every 0.15 s, and releasing
        // cancels it.
        if (state)
        {
            // The flag is shared with the Up button, so while one repeat is running, pressing the
            // other button starts no second repeat.
            if (!_isRepeatEadJingYanDan)
            {
                _isRepeatEadJingYanDan = true;
                // Cancelling first keeps two InvokeRepeating schedules of BtnDown from stacking.
                CancelInvoke("BtnDown");
                InvokeRepeating("BtnDown",0.15f, 0.15f);
            }
        }
        else
        {
            _isRepeatEadJingYanDan = false;
            CancelInvoke("BtnDown");
        }

    }
    void UIButton_BtnUp_eventPress(GameObject go, bool state)
    {
        if (state)
        {
            if (!_isRepeatEadJingYanDan)
            {
                _isRepeatEadJingYanDan = true;
                // Cancelling first keeps two InvokeRepeating schedules of BtnUp from stacking.
                CancelInvoke("BtnUp");
                InvokeRepeating("BtnUp", 0.15f, 0.15f);
            }
        }
        else
        {
            _isRepeatEadJingYanDan = false;
            CancelInvoke("BtnUp");
        }
    }
    void UIButton_BtnQuXiao_Clicked(GameObject go)
    {
        // Closing the popup redraws the item slots and button effects before hiding it.
        InitPawnItem();
        RefreshButtonEffect();
        UnityEngine_Transform_TC_JingYanDan.SetActiveByNGUITools(false, true);
    }
    /// <summary>
    /// Set by QueRen and read by the parameterless confirmation callback BtnGoldChangeWuJiangExpOk,
    /// which is why it is a field and not a local.
    /// </summary>
    int YuanbaoCount;
    void UIButton_BtnQueRen_Clicked(GameObject go)
    {
        if (_Explevelup > _AllItemExp)
        {
            // Ceiling division of the experience shortfall by the configured rate: a shortfall of
            // 1500 with a rate of 400 gives 3, and the remainder check below raises it to 4.
            YuanbaoCount = ((_Explevelup - _AllItemExp) / (int)ConfigHelper.GetCommonConfigValue((CommonConfig)168));

            if ((_Explevelup - _AllItemExp) % (int)ConfigHelper.GetCommonConfigValue((CommonConfig)168) > 0)
            {
                YuanbaoCount++;
            }

            // The dialog is filled with the yuanbao count and the experience it buys (count times
            // rate), and confirming calls BtnGoldChangeWuJiangExpOk.
            string dialogContent = string.Format(NameManager.FindNameById(70235), YuanbaoCount, YuanbaoCount * (int)ConfigHelper.GetCommonConfigValue((CommonConfig)168));

            SUIMessageBox.ShowMessageBoxOKCancel(dialogContent,
               NameManager.FindNameById(10000052),
               NameManager.FindNameById(10000053), BtnGoldChangeWuJiangExpOk);
        }
        else
        {
            // The items alone cover the requirement, so the request is sent at once without a
            // dialog.
            YuanbaoCount = 0;
            BtnGoldChangeWuJiangExpOk();
        }
    }
    void BtnGoldChangeWuJiangExpOk()
    {
        // Not enough yuanbao opens the recharge prompt instead, and nothing is sent, though the
        // popup below still closes.
        if (YuanbaoCount > PawnManager.MainPlayer.YuanBao.Count)
        {
                SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000169),
                  NameManager.FindNameById(10000052),
                  NameManager.FindNameById(10000053), GoToChongzhiClick);
        }
        else if (YuanbaoCount > 0)
        {
            // When yuanbao is needed, each listed item with a positive DicShengjiData entry is
            // used with its whole owned count, and only then is the yuanbao request sent.
            if (_ExpItemlist != null && _ExpItemlist.Count > 0)
            {
                for (int i = 0; i < _ExpItemlist.Count; i++)
                {
                    int count;
                    if (DicShengjiData != null && DicShengjiData.TryGetValue(_ExpItemlist[i].TemplateID, out count) && count > 0)
                    {
                        if (GetHaveJingYanDanNum(_ExpItemlist[i].TemplateID) <= 0)
                            continue;
                        UseItem_C2S.Send(_ExpItemlist[i].GUID, _pawn.PawnID, (long)_ExpItemlist[i].TemplateID, GetHaveJingYanDanNum(_ExpItemlist[i].TemplateID));
                    }
                }


            }
            UseItemWithYuanbao_C2S.Send(_pawn.PawnID, 10002L, YuanbaoCount);

        }
        else
        {
            // Without yuanbao, each qualifying item is used with the count stored in
            // DicShengjiData rather than the owned count.
            if (_ExpItemlist != null && _ExpItemlist.Count > 0)
            {
                for (int i = 0; i < _ExpItemlist.Count; i++)
                {
                    int count;
                    if (DicShengjiData != null && DicShengjiData.TryGetValue(_ExpItemlist[i].TemplateID, out count) && count > 0)
                    {
                        if (GetHaveJingYanDanNum(_ExpItemlist[i].TemplateID) <= 0)
                            continue;
                        UseItem_C2S.Send(_ExpItemlist[i].GUID, _pawn.PawnID, (long)_ExpItemlist[i].TemplateID, count);
                    }
                }
            }
        }
        // Reached on every branch, so the popup closes whether or not a request went out.
        UnityEngine_Transform_TC_JingYanDan.SetActiveByNGUITools(false, true);
    }
    void GoToChongzhiClick()
    {
        SUIManager.Instance.ShowUIPanel<SUIChongZhiPanel>();
    }

    /// <summary>
    /// Single-click step with the same floor as the repeating BtnDown but without touching the
    /// repeat state.
    /// </summary>
    void UIButton_BtnDown_Clicked(GameObject go)
    {
        if (_Datelevel <= _pawn.Level + 1)
            return;
        _Datelevel--;
        _Explevelup = GetUpLevelNeedExp(_Datelevel);
        InitShengji();
    }

    /// <summary>
    /// Single-click step with the same ceiling as the repeating BtnUp.
    /// </summary>
    void UIButton_BtnUp_Clicked(GameObject go)
    {
        if (_Datelevel >= PawnManager.MainPlayer.Juewei.WujiangMaxLevel)
            return;
        _Datelevel++;
        _Explevelup = GetUpLevelNeedExp(_Datelevel);
        InitShengji();
    }

    void UIButton_BtnMaxLevel_Clicked(GameObject go)
    {
        // Jumps the target straight to the player's level cap and recomputes the experience it
        // needs.
        _Datelevel = PawnManager.MainPlayer.Juewei.WujiangMaxLevel;
        _Explevelup = GetUpLevelNeedExp(_Datelevel);
        InitShengji();
    }

    void UIButton_BtnShengJi_Clicked(GameObject go)
    {
        // At the level cap a floating tip is shown and the popup is not opened.
        if (_pawn.Level == PawnManager.MainPlayer.Juewei.WujiangMaxLevel)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000328), SUIAnchorType.Center, null);
            return;
        }
        int allNeedExpCount = 0;
        for (int i = 0; i < _ExpItemlist.Count; i++)
        {
            // Total experience of all owned experience items: 3 items worth 100 and 2 worth 500
            // give 300 + 1000 = 1300.
            allNeedExpCount += _ExpItemlist[i].ItemAttributeConfig.wujiangjingyanzhi01 * _ExpItemlist[i].Count;
        }
        // GetAllJingYanDanUseLevel turns that total into the level it would reach; the branches
        // below clamp it.
        _Datelevel = GetAllJingYanDanUseLevel(allNeedExpCount);
        if (_Datelevel < _pawn.Level)
        {
            // A level below the current one is raised to the next level, and its exact requirement
            // is used.
            _Datelevel = _pawn.Level + 1;
            _Explevelup = GetUpLevelNeedExp(_Datelevel);
        }
        else if (_Datelevel > PawnManager.MainPlayer.Juewei.WujiangMaxLevel)
        {
            // A level above the cap is cut to the cap, and the cap's requirement is used.
            _Datelevel = PawnManager.MainPlayer.Juewei.WujiangMaxLevel;
            _Explevelup = GetUpLevelNeedExp(_Datelevel);
        }
        else if (allNeedExpCount > 0)
        {
            // Within range, the requirement shown is the items' whole experience rather than the
            // exact amount for that level.
            _Explevelup = allNeedExpCount;
        }

        InitShengji();
        // Particle effects are hidden while the popup is shown.
        SetParticleVisible(false);
    }
    protected override void Start()
    {
        base.Start();
            // Subscribed in Start, after Awake has already chosen the pawn and drawn the panel.
            ixtador.ZhuangbeiLevelupAllDone_S2C.Received += new ixtador.ZhuangbeiLevelupAllDone_S2C.ReceiveHandler(ZhuangbeiLevelupAllDone_S2C_Received);

        EventManager.Subscribe(SCEvent.Wujiang_JinJie, HandleRefreshJinjie);
        // The first Where drops items missing either config, so the second can read
        // wujiangjingyanzhi01 and KeShiYong without null checks; ToList takes a snapshot of the
        // items owned at Start.
        _ExpItemlist = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(Item => Item.ItemAttributeConfig != null && Item.ItemInfoConfig != null).Where(item => item.ItemAttributeConfig.wujiangjingyanzhi01 > 0 && item.ItemInfoConfig.KeShiYong == 1).ToList();

        // During the tutorial the jump handling is skipped, leaving the panel on its default view.
        if (!GameLogic.IsDoingXinshouZhiyin)
            Tiaozhuan(GameLogic.TiaoZhuan_Type);
    }



}
