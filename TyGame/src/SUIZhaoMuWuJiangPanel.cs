/*
 * Runs a recruit panel for the character that the player's selected Fuben offers through
 * KeZhaomuWujiang. The player buys up to three Tongqian and three YuanBao increments to raise the
 * success chance. Awake reads the Fuben and fills in the character's name, type icon, stats and
 * stars. Each add or remove click updates a counter and then refreshes that currency's row and the
 * chance label. BtnClickZhaoMu either rolls the result locally or sends a request and collects
 * drop messages until the result arrives, and HandleReceived then shows the drops on failure or
 * waits for the battle-result panel to close on success. ZhaomuEnded is the single exit path for
 * the confirm buttons, the close button and that close event.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using ixtador;

using Ty;


[PanelAttribute("UIZhaoMuWuJiang")]
public class SUIZhaoMuWuJiangPanel : SUIPanelMobile
{
    /// <summary>
    /// Cap on the increments bought with each currency separately; the add buttons disable at this
    /// value and the count labels show it as the denominator.
    /// </summary>
    private const int MaxZhaoMuCount = 3;

    #region 数据

    public FubenConfig Fuben { get; set; }

    public int BossPlayerID { get; set; }
    private GameObject _preUIItemWidget;
    private GameObject _prefabLunhuiStar;

    /// <summary>
    /// Success chance as a fraction from 0 to 1; BtnClickZhaoMu compares it with
    /// UnityEngine.Random.value in local games.
    /// </summary>
    private float m_fRecruitProp;

    /// <summary>
    /// Number of Tongqian increments currently chosen, from 0 to MaxZhaoMuCount; the request sends
    /// it together with _yuanBaoCount.
    /// </summary>
    private int _tongqianCount;

    private int _yuanBaoCount;

    /// <summary>
    /// Chance added per YuanBao increment, already scaled from a percentage to a fraction in
    /// InitZhaoWuInfo.
    /// </summary>
    private float m_fZhaoMuYuanBaoProp;

    private float m_fZhaoMuTongqianProp;

    /// <summary>
    /// Cost of one YuanBao increment; the affordability checks multiply it by the next count, so
    /// the total cost grows linearly.
    /// </summary>
    private int m_nCostYuanBao;

    private int m_nCostTongqian;

    private List<ChoujiangItem> _listDropItem = new List<ChoujiangItem>();
    private List<Huobi> _listDropHuobi = new List<Huobi>();
    private List<UIItemWidget> _listItemWidget = new List<UIItemWidget>();
    /// <summary>
    /// Merges dropped items that share the same template ID, quality and level, mapped to their
    /// summed count; it is cleared before each request.
    /// </summary>
    private Dictionary<Tuple<int, int, int>, int> _dicDropItem = new Dictionary<Tuple<int, int, int>, int>();
    /// <summary>
    /// Merges dropped currencies by currency ID; the Huobi values are changed in place when later
    /// drops with the same ID arrive.
    /// </summary>
    private Dictionary<int, Huobi> _dicDropHuobi = new Dictionary<int, Huobi>(); 
    #endregion

    #region 组件
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so the static GameLogicHelp methods do nothing while
    /// no panel exists.
    /// </summary>
    public static SUIZhaoMuWuJiangPanel Instance { get; private set; }
    UIButton UIButton_BtnClose;
    UIButton UIButton_BtnShowWJInfo;
    UILabel UILabel_LbName;
    Transform UnityEngine_Transform_trWJShuxing;
    UILabel UILabel_Mijie;
    UILabel UILabel_wuli;
    UILabel UILabel_Zizhi;
    UILabel UILabel_Zhandouli;
    UILabel UILabel_Zhili;
    UIGrid UIGrid_gridStar;
    UISprite UISprite_SpPawnType;
    UIButton UIButton_BtnZhaoMu;
    UILabel UILabel_LbSucessProp;
    UILabel UILabel_num;
    UILabel UILabel_LbMoneyCount;
    UIButton UIButton_BtnRemoveTongqianOnce;
    UILabel UILabel_LbMoneyNeed;
    UIButton UIButton_BtnAddTongqianOnce;
    UILabel UILabel_LbYuanBaoCount;
    UIButton UIButton_BtnRemoveYuanbaoOnce;
    UILabel UILabel_LbYuanBaoNeed;
    UIButton UIButton_BtnAddYuanbaoOnce;
    UISprite UISprite_SpZhaoMuShiBai;
    UIButton UIButton_BtnQueRenF;
    UIGrid UIGrid_gridItem;
    UIButton UIButton_BtnQueRenS;

    #endregion

    protected override void Awake()
    {
        base.Awake();
        // Component lookup must run first, because every subscription below dereferences the
        // fields it fills.
        TyGetComponents();
        Instance = this;

        UIButton_BtnClose.Clicked += BtnClickClose;
        UIButton_BtnAddTongqianOnce.Clicked += BtnAddTongqianOnceClick;
        UIButton_BtnRemoveTongqianOnce.Clicked += BtnRemoveTongqianOnceClick;
        UIButton_BtnAddYuanbaoOnce.Clicked += BtnAddYuanbaoOnceClick;
        UIButton_BtnRemoveYuanbaoOnce.Clicked += BtnRemoveYuanbaoOnceClick;
        UIButton_BtnShowWJInfo.eventPress += BtnShowWJInfo_eventPress;
        UIButton_BtnZhaoMu.Clicked += BtnClickZhaoMu;
        UIButton_BtnQueRenS.Clicked += BtnClickedQueRen;
        UIButton_BtnQueRenF.Clicked += BtnClickedQueRen;
        // Prefab for the drop slots that SetDrop creates; 94 loads the star prefab used for the
        // Lunhui row.
        _preUIItemWidget = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", false, typeof(GameObject)) as GameObject;
        _prefabLunhuiStar = BundleManager.Instance.LoadResource("Pre_NGUI", "LunhuiStar", false, typeof(GameObject)) as GameObject;

        // The Fuben and the counters must be set before InitZhaoWuInfo, which reads both to build
        // the cost, chance and count labels.
        Fuben = PawnManager.MainPlayer.FubenManager.SelectFuben;
        BossPlayerID = Fuben.KeZhaomuWujiang;

        _tongqianCount = _yuanBaoCount = 0;
        InitZhaoWuInfo();
    }
    protected override void Start()
    {
        base.Start();
    }
    protected override void OnEnable()
    {
        base.OnEnable();
        // The result subscription is tied to enable and disable, while the drop-message
        // subscriptions are added per request in BtnClickZhaoMu.
        ixtador.ZhaomuWujiang_S2C.Received += HandleReceived;
    }
    private void OnDisable()
    {
        ixtador.ZhaomuWujiang_S2C.Received -= HandleReceived;
    }
    protected override void OnDestroy()
    {
        // Removes the per-request drop handlers too, in case the panel is destroyed before a
        // result arrives and HandleReceived can remove them.
        ixtador.InitChoujiangItem_S2C.Received -= InitChoujiangItem_S2C_Received;
        ixtador.InitDropHuobi_S2C.Received -= HandleInitDropHuobi_S2C_Received;
        UIButton_BtnClose.Clicked -= BtnClickClose;
        UIButton_BtnAddTongqianOnce.Clicked -= BtnAddTongqianOnceClick;
        UIButton_BtnRemoveTongqianOnce.Clicked -= BtnRemoveTongqianOnceClick;
        UIButton_BtnAddYuanbaoOnce.Clicked -= BtnAddYuanbaoOnceClick;
        UIButton_BtnRemoveYuanbaoOnce.Clicked -= BtnRemoveYuanbaoOnceClick;
        UIButton_BtnShowWJInfo.eventPress -= BtnShowWJInfo_eventPress;
        UIButton_BtnZhaoMu.Clicked -= BtnClickZhaoMu;
        UIButton_BtnQueRenS.Clicked -= BtnClickedQueRen;
        UIButton_BtnQueRenF.Clicked -= BtnClickedQueRen;
        _preUIItemWidget = null;
        _prefabLunhuiStar = null;
        Instance = null;
        base.OnDestroy();
    }
    private void InitZhaoWuInfo()
    {
        // Without a Fuben, all labels keep their prefab text; if pawnInfo or its attribute config
        // is missing later on, the stats and stars are left unset.
        if (Fuben == null) { return; }
        
        // Config values are percentages, so 0.01 turns them into fractions; for example a
        // TongJianDiShengJiLue of 10 gives 0.10 per Tongqian increment.
        m_fZhaoMuTongqianProp = Fuben.TongJianDiShengJiLue * 0.01f;
        m_fZhaoMuYuanBaoProp = Fuben.YuanBaoDiShengJiLue * 0.01f;
        m_nCostTongqian = Fuben.CostMoney;
        m_nCostYuanBao = Fuben.CostYuanBao;
        UILabel_LbMoneyNeed.text = m_nCostTongqian.ToString();
        UILabel_LbYuanBaoNeed.text = m_nCostYuanBao.ToString();

        SetRecruitProp();
        SetYuanBaoUI();
        SetTongqianUI();

        PawnInfoConfig pawnInfo = CharacterTable.GetCharacter(Fuben.KeZhaomuWujiang);
        if (pawnInfo == null) { return; }

        UILabel_LbName.text = NameManager.FindNameById(pawnInfo.Name);

        if (pawnInfo.MainType == Enums.PawnMainType.PMT_Str)
        {
            UISprite_SpPawnType.spriteName = "icon_wu";
        }
        else if (pawnInfo.MainType == Enums.PawnMainType.PMT_Dex)
        {
            UISprite_SpPawnType.spriteName = "icon_min";
        }
        else if (pawnInfo.MainType == Enums.PawnMainType.PMT_Int)
        {
            UISprite_SpPawnType.spriteName = "icon_zhi";
        }

        // Registers the character's model and its two weapons with UIActorCatch for display in the
        // panel.
        UIActorCatch.AddNewCatchActor(pawnInfo.ModelName1, pawnInfo.LeftWeapon1, pawnInfo.RightWeapon1, false, false);

        PawnAttribConfig pawnAttribConfig = DataTemplate<PawnAttribConfig>.GetData(pawnInfo.ID, 1);
        if (pawnAttribConfig == null) { return; }

        // Builds a temporary level 1 Wujiang with no Jinjie at its minimum Lunhui, only to compute
        // the fight value and attribute texts shown.
        var wj = new Wujiang()
        {
            ID = pawnInfo.ID,
            Jinjie = 0,
            Lunhui = ConfigHelper.GetMinWujiangLunhui(pawnInfo.ID),
            Level = 1,
        };
        UILabel_Zizhi.text = pawnInfo.WuJiangZiZhi.ToString();
        UILabel_Zhandouli.text = GameFormula.GetPawnFightNum(wj).ToString();
        UILabel_wuli.text = SUITool.GetAttrValueDesc(wj.AttributeConfig.Str);
        UILabel_Mijie.text = SUITool.GetAttrValueDesc(wj.AttributeConfig.Dex);
        UILabel_Zhili.text = SUITool.GetAttrValueDesc(wj.AttributeConfig.Int);


        // Creates stars only for missing children, so the grid keeps existing ones; for example
        // Lunhui 2 needs 3 stars, and with 1 child two more are added.
        for (int i = UIGrid_gridStar.transform.childCount; i < wj.Lunhui + 1; i++)
        {
            GameObject starItem = Instantiate(_prefabLunhuiStar) as GameObject;
            starItem.transform.parent = UIGrid_gridStar.transform;
            starItem.transform.localScale = Vector3.one;
            starItem.transform.localPosition = Vector3.zero;

        }

        // Shows the first Lunhui + 1 stars and hides any extra children left in the grid.
        for (int i = 0; i < UIGrid_gridStar.transform.childCount; i++)
        {
            Transform trans = UIGrid_gridStar.transform.GetChild(i);
            trans.SetActiveByNGUITools(i < wj.Lunhui + 1, true);
        }
    }
    private void SetTongqianUI()
    {
        // The text id appended to the count is a localized suffix; with 2 increments chosen the
        // label reads "2/3" followed by that suffix.
        UILabel_LbMoneyCount.text = string.Format("{0}/{1}" + NameManager.FindNameById(10000159), _tongqianCount, MaxZhaoMuCount);

        UIButton_BtnAddTongqianOnce.isEnabled = _tongqianCount != MaxZhaoMuCount;
        UIButton_BtnRemoveTongqianOnce.isEnabled = _tongqianCount != 0;

        // Red means the player cannot pay for one more increment on top of those chosen; with cost
        // 1000 and one chosen, at least 2000 is needed.
        if (PawnManager.MainPlayer.Money.Count < m_nCostTongqian * (_tongqianCount + 1))
        {
            UILabel_LbMoneyNeed.color = Color.red;
        }
        else
        {
            UILabel_LbMoneyNeed.color = Color.white;
        }
    }
    private void SetYuanBaoUI()
    {
        UILabel_LbYuanBaoCount.text = string.Format("{0}/{1}" + NameManager.FindNameById(10000159), _yuanBaoCount, MaxZhaoMuCount);

        UIButton_BtnAddYuanbaoOnce.isEnabled = _yuanBaoCount != MaxZhaoMuCount;
        UIButton_BtnRemoveYuanbaoOnce.isEnabled = _yuanBaoCount != 0;

        if (PawnManager.MainPlayer.YuanBao.Count < m_nCostYuanBao * (_yuanBaoCount + 1))
        {
            UILabel_LbYuanBaoNeed.color = Color.red;
        }
        else
        {
            UILabel_LbYuanBaoNeed.color = Color.white;
        }
    }
    private bool CheckTongqian()
    {
        // Same cumulative test as the label color; on failure the player gets a floating tooltip,
        // while CheckYuanbao opens the YuanBao OK/Cancel box instead.
        if (PawnManager.MainPlayer.Money.Count < m_nCostTongqian * (_tongqianCount + 1))
        {
            string ms = NameManager.FindNameById(10000234);
            SUIMessageBox.ShowSUIToolTipFloatingUp(ms, SUIAnchorType.Center, null);
            return false;
        }

        // Guards the cap even though the add button is disabled at MaxZhaoMuCount.
        if (_tongqianCount == MaxZhaoMuCount)
        {
            return false;
        }

        return true;
    }
    private bool CheckYuanbao()
    {
        if (PawnManager.MainPlayer.YuanBao.Count < m_nCostYuanBao * (_yuanBaoCount + 1))
        {
            SUIMessageBox.ShowYuanBaoOKCancel();
            return false;
        }

        if (_yuanBaoCount == MaxZhaoMuCount)
        {
            return false;
        }

        return true;
    }
    private void SetRecruitProp()
    {
        // Base chance plus each currency's per-increment gain; for example ZhaomuJilv 30, two
        // Tongqian at 0.10 and one YuanBao at 0.15 give 0.30 + 0.20 + 0.15 = 0.65.
        m_fRecruitProp = Fuben.ZhaomuJilv * 0.01f + _tongqianCount * m_fZhaoMuTongqianProp + _yuanBaoCount * m_fZhaoMuYuanBaoProp;

        // Reads the LiezhuanConfig row with the same ID as the Fuben; its gain values are used
        // unscaled here and only choose which text the chance label shows.
        var dd = DataTemplate<LiezhuanConfig>.GetData(Fuben.ID);

        float djprop= dd.YuanBaoDiShengJiLue*_yuanBaoCount+dd.TongJianDiShengJiLue*_tongqianCount;

        string num =NameManager.FindNameById(70433);
        // The first three cases match exact sums, the next three match closed ranges, and any sum
        // outside them keeps the default text from 70433.
        if (djprop==0.8f)
        {
            num = NameManager.FindNameById(70434);
        }
        else if (djprop == 1.6f)
        {
            num = NameManager.FindNameById(70435);
        }
        else if (djprop == 2.4f)
        {
            num = NameManager.FindNameById(70436);
        }
        else if (djprop >= 4f & djprop <= 6.4f)
        {
            num = NameManager.FindNameById(70437); 
        }
        else if (djprop >=8f & djprop<=10.4f)
        {
            num = NameManager.FindNameById(70438);
        }
        else if (djprop>=12 & djprop<=14.4f)
        {
            num = NameManager.FindNameById(70439);
        }
        UILabel_num.text = NameManager.FindNameById(70279) + ":"+num;
    }

    private void BtnAddYuanbaoOnceClick(GameObject go)
    {
        if (CheckYuanbao())
        {
            // Increments only after the affordability and cap checks pass, then refreshes the row
            // before the chance so both reflect the new count.
            _yuanBaoCount++;
            SetYuanBaoUI();
            SetRecruitProp();
        }
    }
    private void BtnRemoveYuanbaoOnceClick(GameObject go)
    {
        // Removal has no check of its own and relies on the remove button being disabled at zero
        // by SetYuanBaoUI.
        _yuanBaoCount--;
        SetYuanBaoUI();
        SetRecruitProp();
    }
    private void BtnAddTongqianOnceClick(GameObject go)
    {
        if (CheckTongqian())
        {
            _tongqianCount++;
            SetTongqianUI();
            SetRecruitProp();
        }
    }
    private void BtnRemoveTongqianOnceClick(GameObject go)
    {
        _tongqianCount--;
        SetTongqianUI();
        SetRecruitProp();
    }

    private void BtnClickZhaoMu(GameObject go)
    {
        // Local games skip the server: the roll uses m_fRecruitProp and the result is passed
        // straight to HandleReceived with null data.
        if (LocalLogic.LocalGame)
        {
            ixtador.ZhaomuWujiang_S2C obj = new ZhaomuWujiang_S2C();
            obj.Result = UnityEngine.Random.value < m_fRecruitProp ? 1 : 0;
            HandleReceived(obj, null);
            return;
        }

        // Clears the drops of any earlier attempt so SetDrop shows only this request's items.
        _dicDropItem.Clear();
        _dicDropHuobi.Clear();
        NetManager.SetNeedMsgType(typeof(ixtador.ZhaomuWujiang_S2C));

        // The drop handlers are subscribed before sending so that drop messages arriving ahead of
        // the result are captured; HandleReceived removes them again.
        ixtador.InitChoujiangItem_S2C.Received += InitChoujiangItem_S2C_Received;
        ixtador.InitDropHuobi_S2C.Received += HandleInitDropHuobi_S2C_Received;
        // The server gets the Fuben ID and both increment counts, not the computed chance.
        ixtador.ZhaomuWujiang_C2S.Send(Fuben.ID, _tongqianCount, _yuanBaoCount);
    }

    private void InitChoujiangItem_S2C_Received(InitChoujiangItem_S2C obj, object data)
    {
        if (obj == null || obj.ItemList == null)
        {
            return;
        }

        foreach (var item in obj.ItemList)
        {
            // An entry counts as an item only with a template ID and no currency ID, and as a
            // currency only in the reverse case; entries with both or neither are ignored.
            if (item.TemplateID > 0 && item.HuobiID == 0)
            {
                var tempTuple = new Tuple<int, int, int>(item.TemplateID, item.Quality, item.Level);
                // Finds an existing key with equal values through IsEualsValue, so repeats of the
                // same template, quality and level add to one count instead of making a new key.
                Tuple<int, int, int> myYuansu = _dicDropItem.Keys.Where(yuansu => yuansu.IsEualsValue(tempTuple)).FirstOrDefault();
                if (myYuansu != null)
                {
                    _dicDropItem[myYuansu] += item.Count;
                }
                else
                {
                    _dicDropItem.Add(tempTuple, item.Count);
                } 
            }
            else if (item.TemplateID == 0 && item.HuobiID > 0)
            {
                Huobi huobi;
                if (_dicDropHuobi.TryGetValue(item.HuobiID, out huobi))
                {
                    huobi.Count += item.Count;
                }
                else
                {
                    _dicDropHuobi.Add(item.HuobiID, new Huobi() { ID = item.HuobiID, Count = item.Count });
                }
            }
        }
    }

    private void HandleInitDropHuobi_S2C_Received(InitDropHuobi_S2C obj, object data)
    {
        if (obj == null || obj.Huobis == null)
        {
            return;
        }

        foreach (var huobi in obj.Huobis)
        {
            Huobi swHuobi;
            if (_dicDropHuobi.TryGetValue(huobi.ID, out swHuobi))
            {
                swHuobi.Count += huobi.Count;
            }
            else
            {
                // Stores the received Huobi object itself, so later drops with the same ID add to
                // its Count.
                _dicDropHuobi.Add(huobi.ID, huobi);
            }
        }
    }

    private void HandleReceived(ixtador.ZhaomuWujiang_S2C obj, object data)
    {
        // Removes the drop handlers at the result, so no later drop message can change the
        // dictionaries while SetDrop reads them.
        ixtador.InitChoujiangItem_S2C.Received -= InitChoujiangItem_S2C_Received;
        ixtador.InitDropHuobi_S2C.Received -= HandleInitDropHuobi_S2C_Received;
        SUIProcessing.Disable();

        // Any Result above zero counts as success.
        SetZhaoWuResult(obj.Result > 0);
    }

    /// <summary>
    /// 设置招募结果
    /// </summary>
    /// <param name="bScusess">成功</param>
    public void SetZhaoWuResult(bool bScusess)
    {
        if (!bScusess)
        {
            // On failure, fills the drop slots before showing the failure sprite that holds them.
            SetDrop();
            UISprite_SpZhaoMuShiBai.SetActiveByNGUITools(true, true);
        }
        else
        {
            // On success, nothing is shown here; the panel ends when the SUIBATTLERESULT_CLOSE
            // event fires and calls ZhaomuEnded.
            EventManager.Subscribe(SCEvent.SUIBATTLERESULT_CLOSE, ZhaomuEnded);
        }
    }

    private void SetDrop()
    {
        // One slot per merged item and per merged currency; the pool grows only when the grid has
        // fewer children than needed.
        int dropCount = _dicDropItem.Count + _dicDropHuobi.Count;
        if (UIGrid_gridItem.transform.childCount < dropCount)
        {
            for (int i = UIGrid_gridItem.transform.childCount; i < dropCount; i++)
            {
                var item = ((GameObject)Instantiate(_preUIItemWidget)).GetComponent<UIItemWidget>();
                item.transform.parent = UIGrid_gridItem.transform;
                item.transform.localPosition = Vector3.zero;
                item.transform.localScale = Vector3.one;
                _listItemWidget.Add(item);
            }
        }
        
        int nIndex = 0;
        foreach (var item in _dicDropItem)
        {
            var widget = _listItemWidget[nIndex];
            Item dropItem = new Item();
            dropItem.TemplateID  = item.Key.Item1;
            dropItem.Quality = item.Key.Item2;
            dropItem.Level = item.Key.Item3;
            dropItem.Count = item.Value;
            widget.InitItemWidget(dropItem);
            nIndex++;
        }

        // Currencies follow items in slot order; a currency with no ItemDaojuConfig hides its slot
        // but still uses up an index.
        foreach (var item in _dicDropHuobi.Values)
        {
            var data = DataTemplate<ixtador.ItemDaojuConfig>.GetData(item.ID);
            if (data != null)
            {
                var widget = _listItemWidget[nIndex];
                Item dropItem = new Item();
                dropItem.TemplateID = item.ID;
                dropItem.Count = item.Count;
                widget.InitHuobiWidget(dropItem);
            }
            else 
            { 
                _listItemWidget[nIndex].SetActiveByNGUITools(false, true); 
            }

            nIndex++;
        }

        // Hides leftover slots from an earlier, larger drop set.
        for (int i = nIndex; i < UIGrid_gridItem.transform.childCount; i++)
        {
            UIGrid_gridItem.transform.GetChild(i).SetActiveByNGUITools(false, true);
        }
    }

    private void BtnClickedQueRen(GameObject go)
    {
        ZhaomuEnded(null);
    }

    private void BtnClickClose(GameObject go)
    {
        ZhaomuEnded(null);
    }

    /// <summary>
    /// The optional array parameter lets this method serve as the event callback as well as the
    /// button handler; it unsubscribes first so a later close event cannot run it again.
    /// </summary>
    private void ZhaomuEnded(object[] objs = null)
    {
        EventManager.UnSubscribe(SCEvent.SUIBATTLERESULT_CLOSE, ZhaomuEnded);

        // If a close action is set, this panel closes and hands control to it; otherwise this
        // panel is stored in EnableClosePanel and the battle-result panel is opened.
        if (SUIBattleResultPanel.CloseAction != null)
        {
            ClosePanel();
            SUIBattleResultPanel.CloseAction();
        }
        else
        {
            EnableClosePanel = this;
            SUIManager.Instance.ShowUIPanel(typeof(SUIBattleResultPanel));
        }
    }

    private void BtnShowWJInfo_eventPress(GameObject go, bool state)
    {
        // Shows the attribute block only while the button is held down, since the press state is
        // passed straight through.
        UnityEngine_Transform_trWJShuxing.SetActiveByNGUITools(state, true);
    }

    /// <summary>
    /// Sets the Tongqian label to full and resets its cost color without changing _tongqianCount,
    /// so the next refresh of that row overwrites it.
    /// </summary>
    public static void GameLogicHelpUseTongqian()
    {
        if (Instance == null)
        {
            return;
        }

        Instance.UILabel_LbMoneyCount.text = "3/3" + NameManager.FindNameById(10000159);
        Instance.UILabel_LbMoneyNeed.color = Color.white;
    }
    /// <summary>
    /// Writes the given count into the YuanBao label only; _yuanBaoCount and the chance are left as
    /// they are.
    /// </summary>
    public static void GameLogicHelpUseYuanbao(int cishu)
    {
        if (Instance == null)
        {
            return;
        }
        Instance.UILabel_LbYuanBaoCount.text = cishu + "/3" + NameManager.FindNameById(10000159);
        Instance.UILabel_LbYuanBaoNeed.color = Color.white;
    }
    public static void GameLogicHelpQuanxiang()
    {
        if (Instance != null)
        {
            // Runs the same recruit path as the button, with a null sender, which the handler does
            // not read.
            Instance.BtnClickZhaoMu(null);
        }
    }
    #region 自动组件代码
    void TyGetComponents()
    {
        // Each path must match the panel's prefab hierarchy; every result is stored in a field
        // read by Awake or the UI methods.
        UIButton_BtnClose = this.GetComponentInChilds<UIButton>("BG/BtnClose");
        UIButton_BtnShowWJInfo = this.GetComponentInChilds<UIButton>("BG/BGWuJiang/CatchTexture/Button");
        UILabel_LbName = this.GetComponentInChilds<UILabel>("BG/BGWuJiang/WJName");
        UnityEngine_Transform_trWJShuxing = this.GetComponentInChilds<Transform>("BG/BGWuJiang/WJShuXing");
        UILabel_Mijie = this.GetComponentInChilds<UILabel>("BG/BGWuJiang/WJShuXing/MinJie/Label");
        UILabel_wuli = this.GetComponentInChilds<UILabel>("BG/BGWuJiang/WJShuXing/WuLi/Label");
        UILabel_Zizhi = this.GetComponentInChilds<UILabel>("BG/BGWuJiang/WJShuXing/ZiZhi/Label");
        UILabel_Zhandouli = this.GetComponentInChilds<UILabel>("BG/BGWuJiang/WJShuXing/ZhanDouLi");
        UILabel_Zhili = this.GetComponentInChilds<UILabel>("BG/BGWuJiang/WJShuXing/ZhiLi/Label");
        UIGrid_gridStar = this.GetComponentInChilds<UIGrid>("BG/BGWuJiang/WJShuXing/pre_Star/Grid");
        UISprite_SpPawnType = this.GetComponentInChilds<UISprite>("BG/BGWuJiang/WJType");
        UIButton_BtnZhaoMu = this.GetComponentInChilds<UIButton>("BG/BtnZhaoMu");
        UILabel_LbSucessProp = this.GetComponentInChilds<UILabel>("BG/SuccessPercent");
        UILabel_num = this.GetComponentInChilds<UILabel>("BG/SuccessPercent/1");
        UILabel_LbMoneyCount = this.GetComponentInChilds<UILabel>("BG/TongQianBar/Count");
        UIButton_BtnRemoveTongqianOnce = this.GetComponentInChilds<UIButton>("BG/TongQianBar/jian");
        UILabel_LbMoneyNeed = this.GetComponentInChilds<UILabel>("BG/TongQianBar/Number");
        UIButton_BtnAddTongqianOnce = this.GetComponentInChilds<UIButton>("BG/TongQianBar/jia");
        UILabel_LbYuanBaoCount = this.GetComponentInChilds<UILabel>("BG/YuanBaoBar/Count");
        UIButton_BtnRemoveYuanbaoOnce = this.GetComponentInChilds<UIButton>("BG/YuanBaoBar/jian");
        UILabel_LbYuanBaoNeed = this.GetComponentInChilds<UILabel>("BG/YuanBaoBar/Number");
        UIButton_BtnAddYuanbaoOnce = this.GetComponentInChilds<UIButton>("BG/YuanBaoBar/jia");
        UISprite_SpZhaoMuShiBai = this.GetComponentInChilds<UISprite>("ZhaoMuResult/ZhaoMuShiBai");
        UIButton_BtnQueRenF = this.GetComponentInChilds<UIButton>("ZhaoMuResult/ZhaoMuShiBai/BtnQueRen");
        UIGrid_gridItem = this.GetComponentInChilds<UIGrid>("ZhaoMuResult/ZhaoMuShiBai/GridItem");
        UIButton_BtnQueRenS = this.GetComponentInChilds<UIButton>("ZhaoMuResult/ZhaoMuChengGong/BtnQueRen");
    }
    void OnDestroyComponents()
    {
        UIButton_BtnClose = null;
        UIButton_BtnShowWJInfo = null;
        UILabel_LbName = null;
        UnityEngine_Transform_trWJShuxing = null;
        UILabel_Mijie = null;
        UILabel_wuli = null;
        UILabel_Zizhi = null;
        UILabel_Zhandouli = null;
        UILabel_Zhili = null;
        UIGrid_gridStar = null;
        UISprite_SpPawnType = null;
        UIButton_BtnZhaoMu = null;
        UILabel_LbSucessProp = null;
        UILabel_num = null;
        UILabel_LbMoneyCount = null;
        UIButton_BtnRemoveTongqianOnce = null;
        UILabel_LbMoneyNeed = null;
        UIButton_BtnAddTongqianOnce = null;
        UILabel_LbYuanBaoCount = null;
        UIButton_BtnRemoveYuanbaoOnce = null;
        UILabel_LbYuanBaoNeed = null;
        UIButton_BtnAddYuanbaoOnce = null;
        UISprite_SpZhaoMuShiBai = null;
        UIButton_BtnQueRenF = null;
        UIGrid_gridItem = null;
        UIButton_BtnQueRenS = null;
    }
    #endregion
}
