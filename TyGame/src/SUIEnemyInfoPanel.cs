/*
 * Shows a stage's details before a fight and runs the Saodang flow for it. Awake binds the
 * widgets, loads four prefabs from the "Pre_Fuben" bundle and branches on the main player's fight
 * type. GuoguanZhanjiang reads SUIYuanZhenPanel's static state; every other handled type reads
 * FubenManager.SelectFuben, and only FuBen also sets up the Saodang section. For Saodang,
 * CheckCanSaodang validates the request, resets the shared buffers, subscribes to three server
 * messages and sends one BattleRequest_C2S. The message handlers fill per-round dictionaries and a
 * result grid row as each round completes, and Update reveals those rows one at a time. The static
 * Instance lets static callbacks reach the live panel.
 */
using System.Linq;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using ixtador;

using System;
using Ty;
/// <summary>
/// 副本关卡介绍面板
/// </summary>
[PanelAttribute("UIEnemyInfo")]
public class SUIEnemyInfoPanel : SUIPanelMobile
{
    /// <summary>
    /// Stage being shown; assigned only in InitFuben, so it stays null on the GuoguanZhanjiang
    /// path.
    /// </summary>
    private FubenConfig _selectFuben;
    /// <summary>
    /// Row template for stage enemies, instantiated by CreateFubenEnemy into UIGrid_gridEnemy.
    /// </summary>
    private GameObject PreEnemyItem;
    /// <summary>
    /// Row template that CreateYuanZhengEnemy instantiates for GuoguanZhanjiang enemies.
    /// </summary>
    private GameObject PrePlaEnemyItem;
    /// <summary>
    /// Widget template shared by the drop grid, the huobi drops and each Saodang result row's item
    /// grid.
    /// </summary>
    private GameObject _prefabItemWidget;
    /// <summary>
    /// Template for one Saodang result row; SetResultToDisplay adds copies to
    /// UIGrid_gridSaodangResult as rounds complete.
    /// </summary>
    private GameObject _prefabSaodang;

    /// <summary>
    /// BtnBack re-activates this panel when it is set; it is static, so it outlives any one
    /// instance.
    /// </summary>
    public static SUIPanelMobile BackClickPanel;
    /// <summary>
    /// Static flag written by BtnNext: true for most stages, false for FuBen stages with a nonzero
    /// FuBenBOSSIDHao.
    /// </summary>
    public static bool FuBen_XiaoGuaiGuanKa;
    /// <summary>
    /// Number of IDs GetEnemysDropID returns for the stage, duplicates included.
    /// InitDropHuobi_S2C_Received treats that many regular drop callbacks as one finished Saodang
    /// round, e.g. a value of 2 closes a round on every second callback.
    /// </summary>
    private int _dropMonsterCount;

    /// <summary>
    /// 创建UI
    /// </summary>
    protected override void Awake()
    {
        // Instance is set right after base.Awake so that RefreshChongZhiCiShi and
        // GameLogicHelpEnter can reach this panel through their static entry points.
        base.Awake();
        Instance = this;

        //结合对象,UILable,等等...
        TyGetComponents();

        // The scroll view's panel is kept so its clip offset can be saved below, restored before
        // each run and driven every frame by Update.
        _SVplane = UIScrollView_scrollSaodangResult.GetComponent<UIPanel>();

        if (PreEnemyItem == null)
        {
            PreEnemyItem = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_Enemy", false, typeof(GameObject)) as GameObject;
        }

        if (PrePlaEnemyItem == null)
        {
            PrePlaEnemyItem = BundleManager.Instance.LoadResource("Pre_Fuben", "WujiangSelectItem", false, typeof(GameObject)) as GameObject;
        }

        if (_prefabItemWidget == null)
        {
            _prefabItemWidget = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", false, typeof(GameObject)) as GameObject;
        }

        if (_prefabSaodang == null)
        {
            _prefabSaodang = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_SaoDang", false, typeof(GameObject)) as GameObject;
        }

        //解析不同的副本类型
        switch (PawnManager.MainPlayer.m_FightType)
        {
            // FuBen is the only case that fills the Saodang section; the other stage types hide
            // it.
            case EFightType.FuBen:
                //初始化副本数据
                InitFuben();

                //初始化扫荡数据
                InitSaodang();
                break;
            case EFightType.LianWuChang:
                //初始化副本数据
                InitFuben();

                UnityEngine_Transform_trSaodang.SetActiveByNGUITools(false);
                break;
            case EFightType.SanzuDingli:
                //初始化副本数据
                InitFuben();

                UnityEngine_Transform_trSaodang.SetActiveByNGUITools(false);
                break;
            case EFightType.Liezhuan:
                //初始化副本数据
                InitFuben();

                UnityEngine_Transform_trSaodang.SetActiveByNGUITools(false);
                break;
            // GuoguanZhanjiang takes its enemy and drop data from SUIYuanZhenPanel instead of
            // FubenManager.
            case EFightType.GuoguanZhanjiang:
                //初始化副本数据
                InitYuanZheng();

                UnityEngine_Transform_trSaodang.SetActiveByNGUITools(false);
                break;
            default:
                break;
        }

        // Baseline scroll position and clip offset are saved after the content is built.
        // CheckCanSaodang and BtnCloseSaodang return the result list to these values.
        _vcScrollPos = UIScrollView_scrollSaodangResult.transform.localPosition;
        _vcScrollPanelOffset = _SVplane.clipOffset;

        // Button handlers live as long as the panel and are removed in OnDestroy. The server
        // message handlers are added only for the length of one Saodang run.
        UIButton_BtnBack.Clicked += BtnBack;
        UIButton_BtnNext.Clicked += BtnNext;
        UIButton_BtnSaodangOnce.Clicked += BtnSaodangOnce;
        UIButton_BtnSaodangLianxu.Clicked += BtnSaodangLianxu;
        UIButton_btnCloseSaodangResult.Clicked += BtnCloseSaodang;
        UIButton_EliteChongzhiCishu.Clicked += UIButton_EliteChongzhiCishu_Clicked;

        // The handler is static and reaches the panel through Instance, so it does nothing once
        // OnDestroy has cleared Instance.
        EventManager.Subscribe(SCEvent.EliteFuben_RefreshCiShu, RefreshChongZhiCiShi);
    }

    protected override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// 销毁内存
    /// </summary>
    protected override void OnDestroy()
    {
        // The three message handlers are removed here as well as in
        // BattleSaodangResult_S2C_Received, so a panel destroyed mid-run stops receiving them.
        UIButton_BtnBack.Clicked -= BtnBack;
        UIButton_BtnNext.Clicked -= BtnNext;
        UIButton_BtnSaodangOnce.Clicked -= BtnSaodangOnce;
        UIButton_BtnSaodangLianxu.Clicked -= BtnSaodangLianxu;
        UIButton_btnCloseSaodangResult.Clicked -= BtnCloseSaodang;
        UIButton_EliteChongzhiCishu.Clicked -= UIButton_EliteChongzhiCishu_Clicked;
        ixtador.InitChoujiangItem_S2C.Received -= InitChoujiangItem_S2C_Received;
        ixtador.InitDropHuobi_S2C.Received -= InitDropHuobi_S2C_Received;
        ixtador.BattleSaodangResult_S2C.Received -= BattleSaodangResult_S2C_Received;

        EventManager.UnSubscribe(SCEvent.EliteFuben_RefreshCiShu, RefreshChongZhiCiShi);
        // Clearing Instance turns RefreshChongZhiCiShi and GameLogicHelpEnter into no-ops.
        Instance = null;
        PreEnemyItem = null;
        PrePlaEnemyItem = null;
        _prefabItemWidget = null;
        _prefabSaodang = null;

        PreEnemyItem = null;
        PrePlaEnemyItem = null;
        _prefabItemWidget = null;
        _prefabSaodang = null;
        base.OnDestroy();
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        // The elite count is re-read each time the panel is enabled, but not for GuoguanZhanjiang,
        // where _selectFuben is never assigned.
        if (PawnManager.MainPlayer.m_FightType != EFightType.GuoguanZhanjiang)
        {
            RefreshEliteFubenFightCount();
        }
    }

    private void InitYuanZheng()
    {
        // The description label shows the enemy user's name when the whole chain is present,
        // otherwise it is blank.
        if (SUIYuanZhenPanel.CurGGZJObject != null && SUIYuanZhenPanel.CurGGZJObject.EnemyUser != null && SUIYuanZhenPanel.CurGGZJObject.EnemyUser.UserInfo != null)
        {
            UILabel_lblGuanKaInfo.text = SUIYuanZhenPanel.CurGGZJObject.EnemyUser.UserInfo.Name;
        }
        else
        {
            UILabel_lblGuanKaInfo.text = string.Empty;
        }

        UILabel_lblGuanKaName.text = NameManager.FindNameById(SUIYuanZhenPanel.CurYuanZhengConfig.GuanKaMingChen);
        // The cost label shows its localized prefix followed by a fixed 0.
        UILabel_lblXiaoHao.text = NameManager.FindNameById(10000063) + 0;
        List<DropConfig> listDrop = ItemDropManager.GetItemDropItems(SUIYuanZhenPanel.CurYuanZhengConfig.GuanKaDiaoLaID).Where(item => item.ItemConfig != null || item.DaojuConfig !=null).ToList();

        InitYuanZhengEnemy();
        InitDropItem(listDrop.Where(i => i.ItemConfig != null).Select(i => i.ItemConfig).ToList(), listDrop.Where(i => i.DaojuConfig != null).Select(i => i.DaojuConfig).ToList());
        UIScrollView_scrollItem.ResetPosition();
    }

    private void InitYuanZhengEnemy()
    {
        // With no enemy user this returns early and leaves the recommended fight label untouched.
        if (SUIYuanZhenPanel.CurGGZJObject == null || SUIYuanZhenPanel.CurGGZJObject.EnemyUser == null) { return; }

        List<ArenaWuJiang> listArenaWujiang = SUIYuanZhenPanel.CurGGZJObject.EnemyUser.WujiangList;
        List<ixtador.GuoguanZhanjiangWujiang> listGuoGuaZhanJiangWuJiang = SUIYuanZhenPanel.CurGGZJObject.ListEnemyWujiang;

        // The loop stops at the smaller of the wujiang count and MaxFightSPNOther. Each shown
        // wujiang's GameFormula.GetPawnFightNum is added here; e.g. 7 wujiang with a cap of 5
        // shows and sums five.
        int enmeyFightNum = 0;
        //瑶光界面最大武将上阵数量
        for (int i = 0; i < listArenaWujiang.Count && i < PlayerPawnDef.MaxFightSPNOther; i++)
        {
            SUIFightWujiangSelectItem item = CreateYuanZhengEnemy(i);

            // When no row can be created the wujiang is skipped and its fight number is not
            // counted.
            if (item == null) { continue; }
            item.InitYuanZhengItem(listArenaWujiang[i], listGuoGuaZhanJiangWuJiang != null ? listGuoGuaZhanJiangWuJiang : null, null);
            enmeyFightNum += GameFormula.GetPawnFightNum(listArenaWujiang[i].WuJiang);
        }

        UILabel_lblRecomendFightNum.text = enmeyFightNum.ToString();
    }

    private SUIFightWujiangSelectItem CreateYuanZhengEnemy(int i)
    {
        if (PreEnemyItem != null)
        {
            // Setting parent keeps the world position, so local position and scale are reset
            // afterwards to put the row at the grid origin with unit scale.
            GameObject obj = Instantiate(PrePlaEnemyItem) as GameObject;

            if (obj != null)
            {
                obj.transform.parent = UIGrid_gridEnemy.transform;
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;
                obj.name = SUITool.CreateItemName("Item", 3, i);

                // Returns null when the instantiated prefab has no SUIFightWujiangSelectItem.
                return obj.GetComponent<SUIFightWujiangSelectItem>();
            }
        }

        return null;
    }

    /// <summary>
    /// 初始化副本数据
    /// </summary>
    private void InitFuben()
    {
        //会掉落道具的敌人数量
        _dropMonsterCount = CharacterTable.GetEnemysDropID(PawnManager.MainPlayer.FubenManager.SelectFuben).Count;
        // The drop count above is taken from the raw ID list before any Distinct, so a repeated ID
        // counts each time.
        _selectFuben = PawnManager.MainPlayer.FubenManager.SelectFuben;
        UILabel_lblGuanKaInfo.text = NameManager.FindNameById(_selectFuben.FubenDescription);
        UILabel_lblGuanKaName.text = NameManager.FindNameById(_selectFuben.GuankaName);
        // Cost label is the localized prefix followed by the action-point cost of one fight.
        UILabel_lblXiaoHao.text = NameManager.FindNameById(10000063) + _selectFuben.CostXingdongli;

        UILabel_lblXiaoHao.SetActiveByNGUITools(true);
        UILabel_lblDrop.SetActiveByNGUITools(true);
        UIScrollView_scrollItem.SetActiveByNGUITools(true);

        // A negative Cishu marks stages that show stars. GetBossFubenStar lights the first starNum
        // children, e.g. 2 stars with 3 children shows children 0 and 1. InitSaodang shows its
        // section only when Cishu is exactly -1.
        if (_selectFuben.Cishu < 0)
        {
            UIGrid_gridStar.SetActiveByNGUITools(true);
            int starNum = PawnManager.MainPlayer.FubenManager.GetBossFubenStar(_selectFuben.ID);

            for (int i = 0; i < UIGrid_gridStar.transform.childCount; i++)
            {
                UIGrid_gridStar.transform.GetChild(i).SetActiveByNGUITools(i < starNum);
            }
        }
        else
        {
            UIGrid_gridStar.SetActiveByNGUITools(false);
        }

        // Materialized as a List so it can be cleared, extended and de-duplicated below.
        var dropItems = CharacterTable.GetItemDrop(PawnManager.MainPlayer.FubenManager.SelectFuben).ToList();

        // SanzuDingli replaces the stage's own drops with those of its enemies: each distinct
        // enemy drop ID contributes the entries that have a non-null ItemConfig.
        if(PawnManager.MainPlayer.m_FightType == EFightType.SanzuDingli)
        {
            dropItems.Clear();//大乱斗自己的掉落不显示
            IEnumerable<int> EnemyID = CharacterTable.GetEnemysDropID(_selectFuben).Distinct();
            foreach (var item in EnemyID)
            {
                var dropItemsEneny =
                    ItemDropManager.GetItemDropItems(item).Select(item2 => item2.ItemConfig).Where(item3 => item3 != null).ToList();
                dropItems.AddRange(dropItemsEneny);
            }
        }
       
        if (dropItems != null)
        {
            // The copy is needed because dropItems is cleared and rebuilt from it.
            List<ItemDropItemConfig> copy = dropItems.ToList();
            dropItems.Clear();

            foreach (var item in copy)
            {
                // Keeps the first entry for each (DiaoLaDaoJuIDHao, PinZhi) pair in its original
                // order; e.g. [A q1, A q2, A q1] becomes [A q1, A q2].
                if (dropItems.FirstOrDefault(yuansu => item.DiaoLaDaoJuIDHao == yuansu.DiaoLaDaoJuIDHao && item.PinZhi == yuansu.PinZhi) == null)
                {
                    dropItems.Add(item);
                }
            }
        }
     

        //刷新精英副本,挑战等界面数量限制
        RefreshEliteFubenFightCount();

        //初始化敌人UI
        InitFubenEnemy();

        //初始化掉落
        InitDropItem(dropItems, null);

        //初始化武将奖励
        InitDropHunposhi();

        // Returns the drop scroll view to its start after the grid has been filled.
        UIScrollView_scrollItem.ResetPosition();
    }

    /// <summary>
    /// 初始化敌人UI
    /// </summary>
    private void InitFubenEnemy()
    {
        //用于计算推荐战力
        int recommend = 0;

        // Enemy IDs come from GetLastGuankaFightMonsterID for the stage's FightCount, with zero
        // and negative IDs removed.
        List<int> listEnemyID = PawnManager.MainPlayer.FubenManager.GetLastGuankaFightMonsterID(_selectFuben.FightCount).Where(item => item > 0).ToList();
        for (int i = 0; i < listEnemyID.Count; i++)
        {
            SUIEnemyItem item = CreateFubenEnemy(i);
            if (item == null) { continue; }

            PawnInfoConfig enemyInfo = CharacterTable.GetMonster(listEnemyID[i]);
            // An ID with no monster config adds nothing to the recommended fight number.
            if (enemyInfo == null) { continue; }

            item.InitEnemyItem(enemyInfo, Enemy_eventPress);

            //推荐战力计算
            Wujiang wujiang = new Wujiang() { ID = listEnemyID[i], Level = PawnManager.MainPlayer.FubenManager.SelectFuben.Level };
            // LianWuChang adds the player's Juewei.ID to the stage level before the fight number
            // is computed; e.g. stage level 20 with Juewei.ID 3 scores the enemy at level 23.
            if (PawnManager.MainPlayer.m_FightType == EFightType.LianWuChang)
            {
                wujiang.Level += PawnManager.MainPlayer.Juewei.ID;
            }

            recommend += GameFormula.GetPawnFightNum(wujiang);
        }

        // Shows the sum over all enemies that had a config.
        UILabel_lblRecomendFightNum.text = recommend.ToString();
    }

    /// <summary>
    /// 根据下标获取武将checkbox的item信息
    /// </summary>
    /// <param name="i"></param>
    /// <returns></returns>
    private SUIEnemyItem CreateFubenEnemy(int i)
    {
        if (PreEnemyItem != null)
        {
            // Same construction as CreateYuanZhengEnemy but with the stage-enemy prefab. It
            // returns null when the prefab is missing or has no SUIEnemyItem.
            GameObject obj = Instantiate(PreEnemyItem) as GameObject;

            if (obj != null)
            {
                obj.transform.parent = UIGrid_gridEnemy.transform;
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;
                obj.name = SUITool.CreateItemName("Item", 3, i);

                return obj.GetComponent<SUIEnemyItem>();
            }
        }

        return null;
    }

    /// <summary>
    /// 初始化掉落
    /// </summary>
    /// <param name="listDropItem"></param>
    /// <param name="listDropDaoju"></param>
    private void InitDropItem(List<ItemDropItemConfig> listDropItem, List<ItemDropDaojuConfig> listDropDaoju)
    {
        // Total slots needed: items first, then daoju, with a null list counting as zero.
        int dropCount = 0;
        if (listDropItem != null) { dropCount += listDropItem.Count; }
        if (listDropDaoju != null) { dropCount += listDropDaoju.Count; }

        //生成掉落道具数量
        for (int i = UIGrid_gridItem.transform.childCount; i < dropCount; i++)
        {
            // Grid children are reused across calls and only ever added, never destroyed; e.g. 3
            // existing children and dropCount 5 creates two more.
            GameObject itemPrefab = Instantiate(_prefabItemWidget) as GameObject;
            itemPrefab.transform.parent = UIGrid_gridItem.transform;
            itemPrefab.transform.localPosition = Vector3.zero;
            itemPrefab.transform.localScale = Vector3.one;

        }

        UIItemWidget itemWidget;

        // Every existing child is visited; those at or past dropCount are hidden and left
        // untouched.
        for (int i = 0; i < UIGrid_gridItem.transform.childCount; i++)
        {
            Transform temp = UIGrid_gridItem.transform.GetChild(i);
            temp.SetActiveByNGUITools(i < dropCount);
            if (i >= dropCount)
            {
                continue;
            }

            itemWidget = temp.GetComponent<UIItemWidget>();
            itemWidget.OnPress = Item_eventPress;

            // Indexes below the item count show items and the rest show daoju at i minus that
            // count; e.g. 2 items and 3 daoju map i 0–1 to items and i 2–4 to daoju 0–2.
            if (i < listDropItem.ToList().Count)
            {
                Item item = new Item { TemplateID = listDropItem[i].DiaoLaDaoJuIDHao, Level = listDropItem[i].DengJi, Count = listDropItem[i].DiaoLaShuLiang, Quality = listDropItem[i].PinZhi };
                itemWidget.InitItemWidget(item);
                // The number text is blanked for items, while daoju keep the count passed to
                // InitHuobiWidget.
                itemWidget.ItemNumber = string.Empty;
            }
            else
            {
                var huobiDrop = listDropDaoju[i - listDropItem.Count];
                var HuoBi = DataTemplate<ItemDaojuConfig>.GetData(huobiDrop.DiaoLaHuoBiIDHao);
                itemWidget.InitHuobiWidget(new Item { TemplateID = huobiDrop.DiaoLaHuoBiIDHao, Count = huobiDrop.DiaoLaShuLiang });
            }

        }

        //执行重新排序
        UIGrid_gridItem.repositionNow = true;
    }

    /// <summary>
    /// 显示魂魄石的掉落
    /// </summary>
    private void InitDropHunposhi()
    {
        // Collects the distinct huobi IDs in first-seen order.
        var drop = CharacterTable.GetHuobiDrop(PawnManager.MainPlayer.FubenManager.SelectFuben).ToList();
        List<int> huobiIDS = new List<int>();
        foreach (var item in drop)
        {
            if (!huobiIDS.Contains(item.DiaoLaHuoBiIDHao))
            {
                huobiIDS.Add(item.DiaoLaHuoBiIDHao);
            }
        }

        for (int i = 0; i < huobiIDS.Count(); i++)
        {
            // Each huobi gets a new widget appended after the drop widgets, with a blank count.
            // They are added in the same frame in which InitDropItem set repositionNow, so the
            // grid lays them out together.
            UIItemWidget widget = (Instantiate(_prefabItemWidget) as GameObject).GetComponent<UIItemWidget>();
            widget.InitHuobiWidget(new Item { TemplateID = huobiIDS[i] });
            widget.ItemNumber = string.Empty;
            widget.transform.parent = UIGrid_gridItem.transform;
            widget.transform.localPosition = Vector3.zero;
            widget.transform.localScale = Vector3.one;
            widget.OnPress = Item_eventPress;
        }
    }

    /// <summary>
    /// 添加购买成功后的代码
    /// </summary>
    /// <param name="args"></param>
    public static void RefreshChongZhiCiShi(object[] args)
    {
        // Runs on EliteFuben_RefreshCiShu and refreshes both the elite count and the Saodang
        // section, since the number of rounds the multi button offers depends on that count.
        if (Instance != null)
        {
            Instance.RefreshEliteFubenFightCount();
            Instance.InitSaodang();
        }
    }

    /// <summary>
    /// 刷新精英副本与挑战副本数量显示
    /// </summary>
    private void RefreshEliteFubenFightCount()
    {
        // Remaining = daily cap minus today's fights; e.g. cap 3 with 1 fought shows "2/3" after a
        // color tag. At zero or below, the label is hidden and the reset button is shown instead.
        if (FubenManager.IsEliteFuben(_selectFuben))
        {
            ClientLog.Log("123" + PawnManager.MainPlayer.FubenManager.GetEliteFubenFightTimesToday(_selectFuben.ID));
            int remainFightCount = _selectFuben.meitiancishu - PawnManager.MainPlayer.FubenManager.GetEliteFubenFightTimesToday(_selectFuben.ID);
            UILabel_lblRemainFightCount.text = (remainFightCount != 0 ? "[62e810]" : "[ff2020]") + remainFightCount + "/" + _selectFuben.meitiancishu;

            if (remainFightCount <= 0)
            {
                UILabel_lblRemainFightCount.SetActiveByNGUITools(false);
                UIButton_EliteChongzhiCishu.SetActiveByNGUITools(true);
            }
            else
            {
                UILabel_lblRemainFightCount.SetActiveByNGUITools(true);
                UIButton_EliteChongzhiCishu.SetActiveByNGUITools(false);
            }
        }
        else
        {
            // Non-elite stages hide the count label and leave the reset button as it is.
            UILabel_lblRemainFightCount.SetActiveByNGUITools(false);
        }
    }

    /// <summary>
    /// 精英副本重置次数
    /// </summary>
    /// <param name="go"></param>
    private void UIButton_EliteChongzhiCishu_Clicked(GameObject go)
    {
        // The VIP level's JingyingChongzhiCishu caps how many resets are allowed. The price comes
        // from RefreshCost row (9, next reset number); e.g. after one reset it reads row (9, 2).
        VIPConfig vipInfo = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP);
        int curResetCount = PawnManager.MainPlayer.FubenManager.GetEliteResetFubenCishu(_selectFuben.ID);

        if (curResetCount < vipInfo.JingyingChongzhiCishu)
        {
            int needYuanbao = DataTemplate<RefreshCost>.GetData(9, curResetCount + 1).YuanbaoCost;
            SUIMessageBox.ShowMessageBoxOKCancel(
                NameManager.FindNameById(10000097) + needYuanbao + NameManager.FindNameById(10000199) + curResetCount + NameManager.FindNameById(10000168),
                NameManager.FindNameById(10000052),
                NameManager.FindNameById(10000053),
                () =>
                {
                    // Balance is checked inside the confirm callback, so it reflects the amount at
                    // the moment of confirming. Nothing on this panel is refreshed after the send;
                    // that happens in RefreshChongZhiCiShi.
                    if (PawnManager.MainPlayer.YuanBao.Count < needYuanbao)
                    {
                        SUIMessageBox.ShowYuanBaoOKCancel();
                        return;
                    }

                    ResetEliteFubenNum_C2S.Send(_selectFuben.ID);
                });
        }
        else
        {
            // Reset cap reached: only a floating tooltip is shown.
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000200), SUIAnchorType.Center);
        }
    }

    /// <summary>
    /// 武将item点击事件
    /// </summary>
    /// <param name="Item"></param>
    /// <param name="state"></param>
    private void Enemy_eventPress(SUIEnemyItem Item, bool state)
    {
        PawnInfoConfig info = Item.EnemyInfo;
        if (info == null) { return; }

        // While state is true the enemy scroll view ignores its bounds limit; when state is false
        // CalculatedBounds is also cleared.
        UIScrollView_EnmeyScrollView.DisableRestrictWithinBounds = state;
        if (!state)
        {
            UIScrollView_EnmeyScrollView.CalculatedBounds = false;
        }

        // The popup gets the selected stage's level as text and the same press state.
        SUIIntroWujiang intro = SUIMessageBox.ShowSUIIntroWujiang(info, PawnManager.MainPlayer.FubenManager.SelectFuben.Level.ToString(), state);

        if (intro != null) //将弹出框自动挂到武将被点下的地方
        {
            intro.AnchorWidget = Item.UISprite;
            // Anchors the popup 160 units above the pressed enemy's sprite.
            intro.Offset = new Vector2(0, 160);
        }
    }

    /// <summary>
    /// 道具item点击事件
    /// </summary>
    /// <param name="itemWidget"></param>
    /// <param name="state"></param>
    private void Item_eventPress(UIItemWidget itemWidget, bool state)
    {
        if (itemWidget == null || itemWidget.Item == null) { return; }

        // Owned count is the Count of the first bag entry with the same TemplateID, or 0 when none
        // exists.
        Item existItem = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(item => item.TemplateID == itemWidget.Item.TemplateID).FirstOrDefault();
        int itemHas = existItem == null ? 0 : existItem.Count;

        SUIIntroItem intro = SUIMessageBox.ShowSUIIntroItem(itemWidget.Item, itemHas, state);

        if (intro != null) //将弹出框自动挂到道具被点下的地方
        {
            // Anchors the popup 160 units above the pressed widget's sprite.
            intro.AnchorWidget = itemWidget.GetComponent<UISprite>();
            intro.Offset = new Vector2(0, 160);
        }
    }

    private void BtnBack(GameObject go)
    {
        // Hands this panel to the base EnableClosePanel property, then re-shows BackClickPanel
        // when one is set.
        EnableClosePanel = this;

        if (BackClickPanel != null)
        {
            BackClickPanel.SetActiveByNGUITools(true);
        }
    }

    private void BtnNext(GameObject go)
    {
        // Nothing changes unless CheckFubenCanPlay passes. The flag is then set true and cleared
        // only for FuBen stages with a boss ID.
        if (CheckFubenCanPlay())
        {
            FuBen_XiaoGuaiGuanKa = true;
            EnableHidePanel = this;
            SUIFightSelectPanel.BackClickPanel = this;

            //主线Boss副本不算小怪关卡
            if (PawnManager.MainPlayer.m_FightType == EFightType.FuBen && _selectFuben.FuBenBOSSIDHao != 0)
            {
                FuBen_XiaoGuaiGuanKa = false;
            }
            // Before the selection panel opens, it is given this panel as its back target and the
            // maximum player pawn count.
            SUIFightSelectPanel.MaxSelectPawnNumer = PlayerPawnDef.MaxFightPlayerNum;
            SUIManager.Instance.ShowUIPanel(typeof(SUIFightSelectPanel));
        }
    }

    /// <summary>
    /// Static route into BtnNext; BtnNext never reads its GameObject argument, so null is passed.
    /// </summary>
    public static void GameLogicHelpEnter()
    {
        if (Instance != null)
        {
            Instance.BtnNext(null);
        }
    }

    /// <summary>
    /// 检查是否可以进入出战武将选择界面
    /// </summary>
    /// <returns></returns>
    private bool CheckFubenCanPlay()
    {
        // Only FuBen is checked: first the elite daily cap, then action points for a single fight.
        // Every other fight type returns true.
        EFightType type = PawnManager.MainPlayer.m_FightType;

        switch (type)
        {
            case EFightType.FuBen:
                if (FubenManager.IsEliteFuben(_selectFuben) && PawnManager.MainPlayer.FubenManager.GetEliteFubenFightTimesToday(_selectFuben.ID) >= _selectFuben.meitiancishu)
                {
                    SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000279), SUIAnchorType.Center);
                    return false;
                }

                if (PawnManager.MainPlayer.UserInfo2.Xingdongli < _selectFuben.CostXingdongli)
                {
                    SUITool.IsShowXingDongLiInfos();
                    return false;
                }
                break;
        }

        return true;
    }
    #region 扫荡
    /// <summary>
    /// Per-round item totals: round index → (TemplateID, Quality, Level) → count. AddNewItem writes
    /// the tuple in this order and SetSingleSaodang reads it back the same way.
    /// </summary>
    private Dictionary<int, Dictionary<Tuple<int, int, int>, int>> _dicSaodangItem = new Dictionary<int, Dictionary<Tuple<int, int, int>, int>>();
    /// <summary>
    /// Item totals received in the extra step after each round, pooled across all rounds of one
    /// run.
    /// </summary>
    private Dictionary<Tuple<int, int, int>, int> _dicSaodangItemEwai = new Dictionary<Tuple<int, int, int>, int>();

    /// <summary>
    /// Per-round huobi keyed by huobi ID. Counts are added into the first Huobi object received for
    /// each ID.
    /// </summary>
    private Dictionary<int, Dictionary<int, ixtador.Huobi>> _dicSaodangHuobi = new Dictionary<int, Dictionary<int, ixtador.Huobi>>();
    private Dictionary<int, ixtador.Huobi> _dicSaodangHuobiEwai = new Dictionary<int, ixtador.Huobi>();

    /// <summary>
    /// Rounds requested by the multi button. InitSaodang replaces the initial 3 with the elite
    /// remainder or 10.
    /// </summary>
    private int _saodangLianxuCount = 3;
    /// <summary>
    /// Round currently receiving drops; advanced by InitDropHuobi_S2C_Received when a round
    /// finishes.
    /// </summary>
    private int _tempSaodangIndex = 0;
    /// <summary>
    /// Regular drop callbacks counted within the current round, compared against _dropMonsterCount.
    /// </summary>
    private int _tempItemIndex = 0;
    /// <summary>
    /// True between a round finishing and the next huobi step, so that pair of callbacks goes to
    /// the extra dictionaries.
    /// </summary>
    private bool _tempIsEwai = false;
    private int _logCount = 0;

    /// <summary>
    /// Blocks a second request while one run is waiting for BattleSaodangResult_S2C.
    /// </summary>
    private bool _isSaodanging = false;
    /// <summary>
    /// Turns on the reveal loop in Update; set when a run starts and cleared by BtnCloseSaodang.
    /// </summary>
    private bool _isSaodangwancheng = false;
    /// <summary>
    /// Countdown between row reveals in Update, reset to 0.8 s after each reveal.
    /// </summary>
    private float _celltime = 0f;
    /// <summary>
    /// Next result row Update will reveal.
    /// </summary>
    private int _index = 0;
    private List<GameObject> _Listpre = new List<GameObject>();
    private Vector2 _vcScrollPos = new Vector2();
    private UIPanel _SVplane;
    private Vector2 _vcScrollPanelOffset = new Vector2();
    /// <summary>
    /// Scroll tweens started by Update; disabled and dropped at the start of the next run.
    /// </summary>
    private List<TweenPosition> _listTween = new List<TweenPosition>();
    /// <summary>
    /// Rows that have been filled and may be revealed; Update stops at this value.
    /// </summary>
    private int _saodangDisplayCount = 0;

    /// <summary>
    /// 初始化扫荡数据
    /// </summary>
    private void InitSaodang()
    {
        //是否显示扫荡
        UnityEngine_Transform_trSaodang.SetActiveByNGUITools(PawnManager.MainPlayer.FubenManager.SelectFuben.Cishu == -1);

        // Elite stages offer their remaining daily fights clamped at 0, e.g. cap 5 with 2 fought
        // gives 3; other stages offer 10.
        FubenManager fubenManager = PawnManager.MainPlayer.FubenManager;
        bool isEliteFuben = FubenManager.IsEliteFuben(fubenManager.SelectFuben);

        if (isEliteFuben)
        {
            _saodangLianxuCount = fubenManager.SelectFuben.meitiancishu - fubenManager.GetEliteFubenFightTimesToday(fubenManager.SelectFuben.ID) <= 0 ?
                0 : fubenManager.SelectFuben.meitiancishu - fubenManager.GetEliteFubenFightTimesToday(fubenManager.SelectFuben.ID);
        }
        else
        {
            _saodangLianxuCount = 10;
        }

        // A count of 0 shows a separate message instead of the formatted count.
        UILabel_lblSaodangLianxu.text = _saodangLianxuCount == 0 ? NameManager.FindNameById(100000749) : string.Format(NameManager.FindNameById(100000083), _saodangLianxuCount);

        //扫荡券与免费次数
        int saodangLeftCount = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).saodang - PawnManager.MainPlayer.UserInfo2.SaodangCishu;

        // Free uses are the VIP saodang allowance minus SaodangCishu. When any remain, the free
        // label is shown; otherwise the ticket label shows the bag count of item 36001, or 0.
        if (saodangLeftCount > 0)
        {
            UILabel_lblSaodangMianfeiShengyu.SetActiveByNGUITools(true);
            UILabel_lblSaodangJuanShengyu.SetActiveByNGUITools(false);
            UILabel_lblSaodangMianfeiShengyu.text = NameManager.FindNameById(10000064) + saodangLeftCount;
        }
        else
        {
            UILabel_lblSaodangMianfeiShengyu.SetActiveByNGUITools(false);
            UILabel_lblSaodangJuanShengyu.SetActiveByNGUITools(true);
            Item item = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(item2 => item2.TemplateID == 36001).FirstOrDefault();//扫荡券
            UILabel_lblSaodangJuanShengyu.text = NameManager.FindNameById(10000065) + (item != null ? item.Count : 0);
        }
    }

    private void BtnSaodangOnce(GameObject go)
    {
        CheckCanSaodang(1);
    }

    private void BtnSaodangLianxu(GameObject go)
    {
        // Can pass 0 when an elite stage is exhausted.
        CheckCanSaodang(_saodangLianxuCount);
    }

    /// <summary>
    /// Checks run in order: three stars, CheckFubenCanPlay, action points, free uses plus tickets,
    /// then the busy flag. Each failed check stops with a tooltip or prompt.
    /// </summary>
    private void CheckCanSaodang(int saodangCishu)
    {
        //检测副本通关情况
        if (PawnManager.MainPlayer.FubenManager.GetBossFubenStar(_selectFuben.ID) != 3)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100000461), SUIAnchorType.Center);
            return;
        }

        // Action points must cover every round; e.g. 10 rounds at cost 6 needs at least 60.
        if (!CheckFubenCanPlay()) { return; }

        //检测行动力
        if (PawnManager.MainPlayer.UserInfo2.Xingdongli < 0 || PawnManager.MainPlayer.UserInfo2.Xingdongli < saodangCishu * _selectFuben.CostXingdongli)
        {
            SUITool.IsShowXingDongLiInfos();
            return;
        }

        //扫荡券与扫荡次数
        int saodangCishuLeft = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).saodang - PawnManager.MainPlayer.UserInfo2.SaodangCishu;
        Item item = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(item2 => item2.TemplateID == 36001).FirstOrDefault();
        int saodangjuan = item != null ? item.Count : 0;

        // Free uses and tickets together must cover the rounds; e.g. 2 free and 5 tickets allow up
        // to 7.
        int yuejingCishu = saodangCishuLeft;

        if (yuejingCishu + saodangjuan < saodangCishu)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000066), SUIAnchorType.Center);
            return;
        }

        // The busy check comes after validation, so a rejected request still gets its message even
        // during a run.
        if (_isSaodanging) { return; }

        // Set before any state is cleared or the request is sent, so a second click cannot start
        // another run.
        _isSaodanging = true;

        //清理上次临时变量
        _tempSaodangIndex = 0;
        _tempItemIndex = 0;
        _dicSaodangItem.Clear();
        _dicSaodangItemEwai.Clear();
        _dicSaodangHuobi.Clear();
        _dicSaodangHuobiEwai.Clear();
        _logCount = 0;
        _index = 0;
        _saodangDisplayCount = 0;

        //清理上次的动画
        foreach (TweenPosition tw in _listTween)
        {
            // Old tweens are stopped before the scroll position is reset, so they do not keep
            // moving the list.
            tw.enabled = false;
        }
        _listTween.Clear();
        UIScrollView_scrollSaodangResult.transform.localPosition = _vcScrollPos;
        _SVplane.clipOffset = _vcScrollPanelOffset;

        //清理上次结果显示
        for (int i = 0; i < UIGrid_gridSaodangResult.transform.childCount; i++)
        {
            // Old rows are hidden here; Update re-activates them one by one as new results arrive.
            UIGrid_gridSaodangResult.transform.GetChild(i).SetActiveByNGUITools(false);
        }

        //防止通关奖励面板弹出
        SUIToolTipManager.SetOverload = true;

        //开启滚动条动作条件
        _isSaodangwancheng = true;

        //开始扫荡
        ixtador.InitChoujiangItem_S2C.Received += InitChoujiangItem_S2C_Received;
        // Handlers are added just before the request and removed when BattleSaodangResult_S2C
        // arrives.
        ixtador.InitDropHuobi_S2C.Received += InitDropHuobi_S2C_Received; ;
        ixtador.BattleSaodangResult_S2C.Received += BattleSaodangResult_S2C_Received;
        // Sends the stage ID, an empty list and the number of rounds.
        ixtador.BattleRequest_C2S.Send(PawnManager.MainPlayer.FubenManager.SelectFuben.ID, new List<int>(), saodangCishu);
    }

    //将通关结果UI展示
    private void SetResultToDisplay(bool isEwai)
    {
        // After a round, _tempSaodangIndex has already advanced and _dicSaodangItem has one key
        // per round, so Count-1 is the finished round. The final call uses Count, one row past the
        // rounds; e.g. 3 rounds fill rows 0, 1 and 2, and row 3 holds the extras.
        int index = isEwai ? _dicSaodangItem.Count : _dicSaodangItem.Count - 1;//少处理了一次关卡，可能是额外获得的道具

        //生成没生成的UIGrid
        for (int i = UIGrid_gridSaodangResult.transform.childCount; i < index + 1; i++)
        {
            // Rows are created hidden and kept for later runs; Update decides when they appear.
            GameObject prefab = Instantiate(_prefabSaodang) as GameObject;
            prefab.transform.parent = UIGrid_gridSaodangResult.transform;
            prefab.transform.localPosition = Vector3.zero;
            prefab.transform.localScale = Vector3.one;
            prefab.SetActiveByNGUITools(false);

            _Listpre.Add(prefab);
        }

        Transform temp = UIGrid_gridSaodangResult.transform.GetChild(index);

        // The row prefab must have children named JingYan, FightCount, lblNoItemTip and ItemGrid.
        UILabel itemUI_LB_WMJY = temp.Find("JingYan").GetComponent<UILabel>();
        UILabel itemUI_LB_FightCount = temp.Find("FightCount").GetComponent<UILabel>();
        UILabel itemUI_LB_lblNoItem = temp.Find("lblNoItemTip").GetComponent<UILabel>();

        // Round rows show the weiming gain and a label built from index+1, so row 0 reads as round
        // 1. The empty tip shows when the round has neither items nor huobi.
        if (index < _tempSaodangIndex)
        {
            itemUI_LB_WMJY.text = "+" + SUIBattleResultPanel.GetJunzhuWeimingUp(_selectFuben, true);
            itemUI_LB_WMJY.SetActiveByNGUITools(true);
            itemUI_LB_FightCount.text = NameManager.FindNameById(10000067) + (index + 1) + NameManager.FindNameById(10000068);
            // The item and huobi entries for a round are created together in
            // InitChoujiangItem_S2C_Received.
            itemUI_LB_lblNoItem.SetActiveByNGUITools(_dicSaodangItem[index].Count + _dicSaodangHuobi[index].Count == 0);
            SetSingleSaodang(temp.Find("ItemGrid").GetComponent<UIGrid>(), _dicSaodangItem[index], _dicSaodangHuobi[index]);
        }
        else if (index < _tempSaodangIndex + 1)
        {
            itemUI_LB_WMJY.SetActiveByNGUITools(false);
            itemUI_LB_FightCount.text = NameManager.FindNameById(10000069);
            itemUI_LB_lblNoItem.SetActiveByNGUITools(_dicSaodangItemEwai.Count + _dicSaodangHuobiEwai.Count == 0);
            SetSingleSaodang(temp.Find("ItemGrid").GetComponent<UIGrid>(), _dicSaodangItemEwai, _dicSaodangHuobiEwai);
        }
        // Allows Update to reveal rows up to and including this one.
        _saodangDisplayCount = index + 1;

        UnityEngine_Transform_trSaodangResult.SetActiveByNGUITools(true);
    }
    private void InitDropHuobi_S2C_Received(ixtador.InitDropHuobi_S2C obj, object data)
    {
        // Null input skips merging but still runs the round counting below.
        if (obj != null && obj.Huobis != null)
        {
            Dictionary<int, ixtador.Huobi> dicTemp;
            ixtador.Huobi huobiTemp;

            if (_tempIsEwai == false)
            {
                foreach (var itemHuobi in obj.Huobis)
                {
                    if (_dicSaodangHuobi.TryGetValue(_tempSaodangIndex, out dicTemp))
                    {
                        if (dicTemp.TryGetValue(itemHuobi.ID, out huobiTemp))
                        {
                            // Same ID within a round: the count is added into the stored object.
                            huobiTemp.Count += itemHuobi.Count;
                        }
                        else
                        {
                            dicTemp.Add(itemHuobi.ID, itemHuobi);
                        }
                    }
                    else
                    {
                        dicTemp = new Dictionary<int, ixtador.Huobi>();
                        dicTemp.Add(itemHuobi.ID, itemHuobi);
                        _dicSaodangHuobi.Add(_tempSaodangIndex, dicTemp);
                    }
                }
            }
            else
            {
                foreach (var itemHuobi in obj.Huobis)
                {
                    if (_dicSaodangHuobiEwai.TryGetValue(itemHuobi.ID, out huobiTemp))
                    {
                        huobiTemp.Count += itemHuobi.Count;
                    }
                    else
                    {
                        _dicSaodangHuobiEwai.Add(itemHuobi.ID, itemHuobi);
                    }
                }
            }
        }

        // The extra step ends here and leaves the round counters unchanged.
        if (_tempIsEwai)
        {
            _tempIsEwai = false;
            return;
        }

        // With _dropMonsterCount 2, the first regular callback moves _tempItemIndex to 1 and the
        // second closes the round. The next callback pair is then routed to the extra
        // dictionaries.
        if (_tempItemIndex + 1 == _dropMonsterCount)
        {
            _tempSaodangIndex++;
            _tempItemIndex = 0;
            _tempIsEwai = true;
            SetResultToDisplay(false);
        }
        else
        {
            _tempItemIndex++;
        }
    }

    /// <summary>
    /// 扫荡掉落道具的回调
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    private void InitChoujiangItem_S2C_Received(ixtador.InitChoujiangItem_S2C obj, object data)
    {
        // A missing message or list still creates empty entries for the current round, so
        // SetResultToDisplay can index them.
        if (obj == null || obj.ItemList == null)
        {
            Dictionary<Tuple<int, int, int>, int> tempDic;

            if (!_dicSaodangItem.TryGetValue(_tempSaodangIndex, out tempDic))
            {
                tempDic = new Dictionary<Tuple<int, int, int>, int>();
                _dicSaodangItem.Add(_tempSaodangIndex, tempDic);
                _dicSaodangHuobi.Add(_tempSaodangIndex, new Dictionary<int, ixtador.Huobi>());
            }
        }
        else
        {
            List<ChoujiangItem> listDrop = new List<ChoujiangItem>();

            foreach (var item in obj.ItemList)
            {
                // Entries with a TemplateID and no HuobiID are items; the reverse, further down,
                // are huobi. Entries matching neither are ignored.
                if (item.TemplateID > 0 && item.HuobiID == 0)
                {
                    listDrop.Add(item);
                }
            }

            if (_tempIsEwai == true)
            {
                AddNewItem(listDrop, _dicSaodangItemEwai, true);//实际传进去的时_dicSaodangItemEwai
            }
            else
            {
                Dictionary<Tuple<int, int, int>, int> tempDic;

                if (!_dicSaodangItem.TryGetValue(_tempSaodangIndex, out tempDic))
                {
                    tempDic = new Dictionary<Tuple<int, int, int>, int>();
                    _dicSaodangItem.Add(_tempSaodangIndex, tempDic);
                    _dicSaodangHuobi.Add(_tempSaodangIndex, new Dictionary<int, ixtador.Huobi>());
                }
                AddNewItem(listDrop, tempDic, false);//实际传进去的时_dicSaodangItem
            }
        }

        //魂魄石
        if (obj == null || obj.ItemList == null)
        {
            // Passes null so the counting step in the huobi handler still runs.
            InitDropHuobi_S2C_Received(null, null);
        }
        else
        {
            List<ixtador.Huobi> listHuobi = new List<ixtador.Huobi>();

            foreach (var item in obj.ItemList)
            {
                if (item.TemplateID == 0 && item.HuobiID > 0)
                {
                    listHuobi.Add(new ixtador.Huobi() { ID = item.HuobiID, Count = item.Count });
                }
            }

            // Huobi found in this message are wrapped in a local InitDropHuobi_S2C, so each item
            // message also counts as exactly one step.
            InitDropHuobi_S2C msg = new InitDropHuobi_S2C();
            msg.Huobis = listHuobi;
            InitDropHuobi_S2C_Received(msg, null);
        }
    }

    private void AddNewItem(List<ChoujiangItem> listItem, Dictionary<Tuple<int, int, int>, int> dicItem, bool isEwai = false)
    {
        if (dicItem == null || listItem == null) { return; }

        foreach (ChoujiangItem drop in listItem)
        {
            // Drops whose existing key IsEualsValue matches are summed; e.g. (1001, 2, 5) twice
            // with counts 3 and 4 stores 7.
            Tuple<int, int, int> tempItem = dicItem.Keys.Where(item => item.IsEualsValue(drop.TemplateID, drop.Quality, drop.Level)).FirstOrDefault();

            if (tempItem != null)
            {
                dicItem[tempItem] += drop.Count;
            }
            else
            {
                Tuple<int, int, int> itemID = Tuple.Create(drop.TemplateID, drop.Quality, drop.Level);
                dicItem.Add(itemID, drop.Count);
            }
        }
    }

    private void BattleSaodangResult_S2C_Received(ixtador.BattleSaodangResult_S2C obj, object data)
    {
        // Handlers are removed first, so messages that arrive later do not change the buffers.
        ixtador.InitDropHuobi_S2C.Received -= InitDropHuobi_S2C_Received;
        ixtador.InitChoujiangItem_S2C.Received -= InitChoujiangItem_S2C_Received;
        ixtador.BattleSaodangResult_S2C.Received -= BattleSaodangResult_S2C_Received;
        // Fills the extra row, then refreshes the Saodang labels and the elite count from the
        // updated player data.
        SetResultToDisplay(true);
        InitSaodang();

        RefreshEliteFubenFightCount();//刷新界面数据

        _isSaodanging = false;

        // Restores the tooltip manager, which CheckCanSaodang overloaded for the length of the
        // run.
        SUIToolTipManager.SetOverload = false;
    }

    private void SetSingleSaodang(UIGrid grid, Dictionary<Tuple<int, int, int>, int> dicResult, Dictionary<int, ixtador.Huobi> dicHuobi)
    {
        //检测已经生成的子物体数量
        for (int i = grid.transform.childCount; i < dicResult.Count + dicHuobi.Count; i++)
        {
            GameObject prefab = Instantiate(_prefabItemWidget) as GameObject;
            prefab.transform.parent = grid.transform;
            prefab.transform.localPosition = Vector3.zero;
            prefab.transform.localScale = Vector3.one;
        }

        //设置值
        int childIndex = 0;

        // Items fill the first slots in dictionary enumeration order, then huobi follow.
        foreach (var dropItem in dicResult)
        {
            UIItemWidget itemWidget = grid.transform.GetChild(childIndex).GetComponent<UIItemWidget>();
            itemWidget.SetActiveByNGUITools(childIndex < dicResult.Count);
            itemWidget.InitItemWidget(new Item { TemplateID = dropItem.Key.Item1, Quality = dropItem.Key.Item2, Level = dropItem.Key.Item3, Count = dropItem.Value });
            childIndex++;
        }

        foreach (var huobiItem in dicHuobi.Values)
        {
            UIItemWidget itemWidget = grid.transform.GetChild(childIndex).GetComponent<UIItemWidget>();
            itemWidget.SetActiveByNGUITools(childIndex < dicResult.Count + dicHuobi.Count);

            var huobiConfig = DataTemplate<ItemDaojuConfig>.GetData(huobiItem.ID);
            // A huobi without an ItemDaojuConfig still takes a slot, but its widget is not
            // re-initialized.
            if (huobiConfig != null)
            {
                itemWidget.InitHuobiWidget(new Item { TemplateID = huobiItem.ID, Count = huobiItem.Count });
            }

            childIndex++;
        }

        //最后设置剩余row为不可见
        for (int i = childIndex; i < grid.transform.childCount; i++)
        {
            // Slots past the last item or huobi are hidden.
            grid.transform.GetChild(i).SetActiveByNGUITools(false);
        }

        grid.repositionNow = true;
    }

    private void BtnCloseSaodang(GameObject go)
    {
        UIGrid_gridSaodangResult.repositionNow = true;
        // Toggles the result panel rather than only hiding it.
        UnityEngine_Transform_trSaodangResult.SetActiveByNGUITools(!UnityEngine_Transform_trSaodangResult.gameObject.activeInHierarchy);
        // Stops the reveal loop and rewinds it, then puts the scroll view back at its baseline.
        _index = 0;
        _isSaodangwancheng = false;

        UIScrollView_scrollSaodangResult.transform.localPosition = _vcScrollPos;
        _SVplane.clipOffset = _vcScrollPanelOffset;
    }
    #endregion


    protected override void Update()
    {
        base.Update();
        if (_isSaodangwancheng == true)
        {
            // The clip offset follows the scroll view each frame, e.g. localPosition.y 170 gives
            // clipOffset.y -190, so the visible window tracks the tween.
            _SVplane.clipOffset = new Vector2(_SVplane.clipOffset.x, -UIScrollView_scrollSaodangResult.transform.localPosition.y - 20);
            _celltime -= Time.deltaTime;
            // _celltime starts at 0, so the first row appears on the first frame. Later rows
            // appear 0.8 s apart, as long as rounds have filled them.
            if (_celltime < 0 && _index < _saodangDisplayCount)
            {
                // From the fourth row on, the grid is repositioned and the list tweens up by one
                // cell height over 0.3 s.
                if (_index > 2)
                {
                    //显示下个格子
                    UIGrid_gridSaodangResult.transform.GetChild(_index).SetActiveByNGUITools(true);
                    UIGrid_gridSaodangResult.repositionNow = true;

                    _listTween.Add(TweenPosition.Begin(UIScrollView_scrollSaodangResult.gameObject, 0.3f,
                        new Vector3(UIScrollView_scrollSaodangResult.transform.localPosition.x, UIScrollView_scrollSaodangResult.transform.localPosition.y + UIGrid_gridSaodangResult.cellHeight, UIScrollView_scrollSaodangResult.transform.localPosition.z)));
                }
                else
                {
                    // The first three rows are placed by hand at y 0, -170 and -340 instead of by
                    // the grid.
                    switch (_index)
                    {
                        case 0:
                            UIGrid_gridSaodangResult.transform.GetChild(_index).SetActiveByNGUITools(true);
                            break;
                        case 1:
                            UIGrid_gridSaodangResult.transform.GetChild(_index).SetActiveByNGUITools(true);
                            UIGrid_gridSaodangResult.transform.GetChild(_index).localPosition = new Vector3(0, -170, 0);
                            break;
                        case 2:
                            UIGrid_gridSaodangResult.transform.GetChild(_index).localPosition = new Vector3(0, -340, 0);
                            UIGrid_gridSaodangResult.transform.GetChild(_index).SetActiveByNGUITools(true);
                            break;
                    }
                }
                _index++;
                _celltime = 0.8f;
            }
        }
    }


    #region TyCodeGen
    private UILabel UILabel_lblDrop;

    /// <summary>
    /// Container of the Saodang buttons and labels; hidden for every fight type except FuBen.
    /// </summary>
    private Transform UnityEngine_Transform_trSaodang;

    private UIButton UIButton_BtnSaodangOnce;

    private UIButton UIButton_BtnSaodangLianxu;

    private UILabel UILabel_lblSaodangLianxu;

    private UILabel UILabel_lblSaodangMianfeiShengyu;

    private UILabel UILabel_lblSaodangJuanShengyu;

    private UILabel UILabel_lblGuanKaName;

    private UILabel UILabel_lblGuanKaInfo;

    private UIButton UIButton_BtnNext;

    private UIButton UIButton_BtnBack;

    private UIScrollView UIScrollView_scrollItem;

    private UIGrid UIGrid_gridItem;

    private UILabel UILabel_lblRemainFightCount;

    private UILabel UILabel_lblXiaoHao;

    private UIGrid UIGrid_gridStar;

    private UIGrid UIGrid_gridStar2;

    private UIScrollView UIScrollView_EnmeyScrollView;

    private UIGrid UIGrid_gridEnemy;

    private UILabel UILabel_lblRecomendFightNum;

    private UIButton UIButton_EliteChongzhiCishu;

    private UILabel UILabel_lblRemainRefreshCount;

    /// <summary>
    /// Result panel that SetResultToDisplay shows and BtnCloseSaodang toggles.
    /// </summary>
    private Transform UnityEngine_Transform_trSaodangResult;

    private UIButton UIButton_btnCloseSaodangResult;

    private UIScrollView UIScrollView_scrollSaodangResult;

    private UIGrid UIGrid_gridSaodangResult;

    private static SUIEnemyInfoPanel _Instance;

    /// <summary>
    /// Only the most recent panel is tracked: Awake overwrites it and OnDestroy clears it.
    /// </summary>
    public static SUIEnemyInfoPanel Instance
    {
        get
        {
            return _Instance;
        }
        private set
        {
            _Instance = value;
        }
    }

    /// <summary>
    /// Paths are relative to this panel. Most are under "bg"; BtnChongZhi, Count and
    /// TC_SaoDangResult are looked up from the root. It must run before any field below is used.
    /// </summary>
    private void TyGetComponents()
    {
        UILabel_lblDrop = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/EnemyTeam");
        UnityEngine_Transform_trSaodang = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "bg/TC_SaoDang");
        UIButton_BtnSaodangOnce = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/TC_SaoDang/BtnSaoDang");
        UIButton_BtnSaodangLianxu = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/TC_SaoDang/BtnSaoDang10");
        UILabel_lblSaodangLianxu = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/TC_SaoDang/BtnSaoDang10/Label");
        UILabel_lblSaodangMianfeiShengyu = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/TC_SaoDang/Label");
        UILabel_lblSaodangJuanShengyu = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/TC_SaoDang/Juan");
        UILabel_lblGuanKaName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/GuanKaName");
        UILabel_lblGuanKaInfo = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/GuanKaInfo");
        UIButton_BtnNext = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnNext");
        UIButton_BtnBack = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnBack");
        UIScrollView_scrollItem = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "bg/Scroll ViewItem");
        UIGrid_gridItem = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "bg/Scroll ViewItem/GridItem");
        UILabel_lblRemainFightCount = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Times");
        UILabel_lblXiaoHao = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/XiaoHao");
        UIGrid_gridStar = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "bg/StarGrid");
        UIGrid_gridStar2 = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "bg/StarGrid2");
        UIScrollView_EnmeyScrollView = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "bg/ScrollView");
        UIGrid_gridEnemy = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "bg/ScrollView/GridEnemy");
        UILabel_lblRecomendFightNum = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/jianyi");
        UIButton_EliteChongzhiCishu = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BtnChongZhi");
        UILabel_lblRemainRefreshCount = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Count");
        UnityEngine_Transform_trSaodangResult = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_SaoDangResult");
        UIButton_btnCloseSaodangResult = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_SaoDangResult/BtnClose");
        UIScrollView_scrollSaodangResult = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "TC_SaoDangResult/Scroll View");
        UIGrid_gridSaodangResult = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "TC_SaoDangResult/Scroll View/Grid");
    }

    /// <summary>
    /// Clears every bound widget reference.
    /// </summary>
    private void OnDestroyComponents()
    {
        UILabel_lblDrop = null;
        UnityEngine_Transform_trSaodang = null;
        UIButton_BtnSaodangOnce = null;
        UIButton_BtnSaodangLianxu = null;
        UILabel_lblSaodangLianxu = null;
        UILabel_lblSaodangMianfeiShengyu = null;
        UILabel_lblSaodangJuanShengyu = null;
        UILabel_lblGuanKaName = null;
        UILabel_lblGuanKaInfo = null;
        UIButton_BtnNext = null;
        UIButton_BtnBack = null;
        UIScrollView_scrollItem = null;
        UIGrid_gridItem = null;
        UILabel_lblRemainFightCount = null;
        UILabel_lblXiaoHao = null;
        UIGrid_gridStar = null;
        UIGrid_gridStar2 = null;
        UIScrollView_EnmeyScrollView = null;
        UIGrid_gridEnemy = null;
        UILabel_lblRecomendFightNum = null;
        UIButton_EliteChongzhiCishu = null;
        UILabel_lblRemainRefreshCount = null;
        UnityEngine_Transform_trSaodangResult = null;
        UIButton_btnCloseSaodangResult = null;
        UIScrollView_scrollSaodangResult = null;
        UIGrid_gridSaodangResult = null;
    }
    #endregion
}
