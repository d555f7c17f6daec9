/*
 * Drives the panel where the player picks one pawn, views and equips its aura, levels up its
 * formation and resets its formation slot. Awake finds the child widgets and hooks the buttons.
 * Start builds nine slot items and one aura item per config row, then repaints from the static
 * SelectPawn. Repaints go from RefreshCurSelectWuJiangInfo into a slot section and an aura
 * section. Level-up, equip and reset only send _C2S messages, and outside code repaints the open
 * panel through the static RefreshGeZiInfo and RefreshGeZiGuangHuanInfo, which reach it via
 * Instance.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Ty;
using ixtador;
using LitJson;
/// <summary>
/// 光环界面
/// </summary>
[PanelAttribute("UIGuangHuan")]
public class SUIGuangHuanPanel : SUIPanelMobile
{

    /// <summary>
    /// 当前选择的将领
    /// </summary>
    SUIFightWujiangSelectItem SelectWuJiang;

    //武将预制体
    GameObject PreWuJiangItem;
    //光环预制体
    GameObject PreGuangHuanItem;
    //格子预制体
    GameObject PreSlotPosItem;
    
    /// <summary>
    /// Pawn item placed under HeadPos. It is created once in InitGuangHuanPanelItems, and a
    /// non-null value stops it being created again.
    /// </summary>
    GameObject WuJiangItemObj;

    //光环列表(光环配表ID)
    Dictionary<int, SUIGuangHuanItem> DictGuangHuanItems;
    //格子列表(阵法格子的ID)
    Dictionary<int, SUISlotPosItem> DictGeZiItems;
    //格子列表(修改的格子)
    Dictionary<int, SUISlotPosItem> DictGeZiItems1;

    /// <summary>
    /// Reset cost in yuanbao, read from common config in Start. It is checked against the player's
    /// YuanBao for the label colour and again when the reset is confirmed.
    /// </summary>
    int ChongZhiHuaFeiYuanBao;

    //是否初始化重置格子列表
    bool bChongZhi = false;

    //重置格子选择的格子ID
    int SelectGeZiID;

    /// <summary>
    /// Widget references, filled by TyGetComponents in Awake from child paths under bg and TC. The
    /// handler hookups in Awake use them right after.
    /// </summary>
    UIButton UIButton_BtnShuoMing;
    UIButton UIButton_BtnClose;
    Transform UnityEngine_Transform_part1;
    UIButton UIButton_BtnSelect;
    Transform UnityEngine_Transform_HeadPos;
    Transform UnityEngine_Transform_part2;
    UISprite UISprite_head;
    UILabel UILabel_name;
    UIButton UIButton_BtnOn;
    UILabel UILabel_Level;
    UILabel UILabel_info;
    Transform UnityEngine_Transform_part3;
    UILabel UILabel_WeiZhiDengJi;
    UIButton UIButton_BtnChongZhi;
    UILabel UILabel_yuanbao;
    UIButton UIButton_BtnShengJi;
    UILabel UILabel_tongqian;
    UILabel UILabel_Can;
    Transform UnityEngine_Transform_position;
    UIScrollView UIScrollView_ScrollView;
    UIGrid UIGrid_Grid;
    /// <summary>
    /// The reset popup. BtnChongZhi shows it, and Cancel or a confirm with enough yuanbao hides it.
    /// </summary>
    UIPanel UIPanel_TC;
    UIButton UIButton_BtnCancel;
    UIButton UIButton_BtnQueRen;
    UILabel UILabel_Tips;
    Transform UnityEngine_Transform_position1;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy. The static refresh entry points return quietly while
    /// it is null.
    /// </summary>
    public static SUIGuangHuanPanel Instance { get; private set; }
    /// <summary>
    /// Written only by SelectWuJiangOKAction and set to null in OnDestroy. Every refresh reads it,
    /// so each new panel starts with no pawn shown.
    /// </summary>
    public static PawnObj SelectPawn { get; private set; }
    /// <summary>
    /// Widgets must be fetched before the Clicked subscriptions below. The dictionaries are created
    /// here so Start can fill them.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        TyGetComponents();
        UIButton_BtnCancel.Clicked += UIButton_BtnCancel_Clicked;
        UIButton_BtnQueRen.Clicked += UIButton_BtnQueRen_Clicked;
        UIButton_BtnChongZhi.Clicked += UIButton_BtnChongZhi_Clicked;
        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
        UIButton_BtnOn.Clicked += UIButton_BtnOn_Clicked;
        UIButton_BtnSelect.Clicked += UIButton_BtnSelect_Clicked;
        UIButton_BtnShengJi.Clicked += UIButton_BtnShengJi_Clicked;
        UIButton_BtnShuoMing.Clicked += UIButton_BtnShuoMing_Clicked;
        DictGuangHuanItems = new Dictionary<int, SUIGuangHuanItem>();
        DictGeZiItems = new Dictionary<int, SUISlotPosItem>();
        DictGeZiItems1 = new Dictionary<int, SUISlotPosItem>();
    }
    protected override void Start()
    {
        base.Start();
        // Items must exist before the refresh, because the refresh walks DictGeZiItems and looks
        // items up in DictGuangHuanItems.
        InitGuangHuanPanelItems();
        RefreshCurSelectWuJiangInfo();

        // The colour is set only here, e.g. cost 100 with 80 YuanBao turns the label red, and
        // later balance changes don't repaint it.
        ChongZhiHuaFeiYuanBao = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.GuangHuanChongZhiHuaFeiYuanBao);
        UILabel_yuanbao.text = ChongZhiHuaFeiYuanBao.ToString();
        if (PawnManager.MainPlayer.YuanBao.Count < ChongZhiHuaFeiYuanBao)
        {
            UILabel_yuanbao.color = Color.red;   
        }
        else
        {
            UILabel_yuanbao.color = Color.white;
        }
    }
    /// <summary>
    /// 初始化光环格子
    /// </summary>
    void InitGuangHuanPanelItems()
    {
        // Loads the prefab only if needed, instantiates it once, then drops the prefab reference
        // and keeps only the SUIFightWujiangSelectItem component.
        if (WuJiangItemObj == null)
        {
            if (PreWuJiangItem == null)
            {
                PreWuJiangItem = BundleManager.Instance.LoadResource("Pre_Fuben", "WujiangSelectItem") as GameObject;
            }
            WuJiangItemObj = GameObject.Instantiate(PreWuJiangItem) as GameObject;
            WuJiangItemObj.transform.parent = UnityEngine_Transform_HeadPos.transform;
            WuJiangItemObj.transform.localPosition = Vector3.zero;
            WuJiangItemObj.transform.localScale = Vector3.one;
            PreWuJiangItem = null;
            SelectWuJiang = WuJiangItemObj.GetComponent<SUIFightWujiangSelectItem>();
        }


        //实例化光环预制体
        if (PreGuangHuanItem == null)
        {
            PreGuangHuanItem = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_GuangHuanItem") as GameObject;
        }
        if (PreSlotPosItem == null)
        {
            PreSlotPosItem = BundleManager.Instance.LoadResource("Pre_Fuben", "SlotPosItem") as GameObject;
        }

        //初始化阵法中的格子
        for (int i = 1; i <= 9; i++)
        {
            GameObject item = GameObject.Instantiate(PreSlotPosItem) as GameObject;
            if (item == null)
            {
                continue;
            }
            SUISlotPosItem CurItem = item.GetComponent<SUISlotPosItem>();
            if (CurItem == null)
            {
                continue;
            }
            CurItem.transform.parent = UnityEngine_Transform_position.transform;
            CurItem.transform.localPosition = Vector3.zero;
            CurItem.transform.localScale = Vector3.one;
            CurItem.name = SUITool.CreateItemName("Item", 3, i);
            CurItem.InitSlotPosItem(i);
            DictGeZiItems[i] = CurItem;
        }

        //初始化每一朵光环
        for (int i = 0; i < SlotAttribManager.ListGHConfigs.Count; i++)
        {
            GameObject item = GameObject.Instantiate(PreGuangHuanItem) as GameObject;
            if (item == null)
            {
                continue;
            }
            SUIGuangHuanItem CurItem = item.GetComponent<SUIGuangHuanItem>();
            if (CurItem == null)
            {
                continue;
            }
            item.transform.parent = UIGrid_Grid.transform;
            item.transform.localPosition = Vector3.zero;
            item.transform.localScale = Vector3.one;
            item.name = SUITool.CreateItemName("Item", 3, i);
            GuanghuanConfig config = SlotAttribManager.ListGHConfigs[i];
            CurItem.InitGuangHuanItem(config, ActionSelectGuangHuan);
            DictGuangHuanItems[config.GuanghuanID] = CurItem;
        }
    }
    /// <summary>
    /// Moves the selection from SUIGuangHuanItem.CurSelectItem to the clicked item. It then
    /// repaints with Change false, so the clicked aura's config is reloaded at the pawn's zhenFa
    /// level.
    /// </summary>
    void ActionSelectGuangHuan(SUIGuangHuanItem item)
    {
        if (item == null || item.Config == null)
        {
            return;
        }
        if (SUIGuangHuanItem.CurSelectItem != null)
        {
            SUIGuangHuanItem.CurSelectItem.Select = false;
        }
        item.Select = true;
        RefreshCurSelectWuJiangGuangHuan();
    }
    void UIButton_BtnShuoMing_Clicked(GameObject go)
    {
        SUIShuoMing.ShowShuoMing(this);
    }
    /// <summary>
    /// Checks run in order: the pawn, the slot-attrib check, the current level row, then the next
    /// level row. If the next row is missing, a tooltip shows and nothing is sent. The cost comes
    /// from the current level's NeedTongqian, e.g. at level 3 with a cost of 500 and 400 Money, the
    /// prompt opens and this panel is stored in CloseNeedShowPanel. Success only sends the request;
    /// labels change when a refresh comes back.
    /// </summary>
    void UIButton_BtnShengJi_Clicked(GameObject go)
    {
        if (SelectPawn == null || SelectPawn.Pawn == null)
        {
            return;
        }

        if (!SlotAttribManager.CheckSlotAttribConfig(SelectPawn.Pawn))
        {
            return;
        }

        int CurLevel = SelectPawn.Pawn.zhenFa.Level;

        SlotLevelConfig CurConfig = DataTemplate<SlotLevelConfig>.GetData(CurLevel);
        if(CurConfig == null)
        {
            return;
        }
        SlotLevelConfig NextConfig = DataTemplate<SlotLevelConfig>.GetData(CurLevel +1);
        if(NextConfig == null)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70273), SUIAnchorType.Center);
            return;
        }
        int NeedTongQian = CurConfig.NeedTongqian;
        if(PawnManager.MainPlayer.Money.Count < NeedTongQian)
        {
            SUIHuoDongPanel.CloseNeedShowPanel = this;
            SUIMessageBox.ShowDianJinShouOKCancel();
            return;
        }
        ixtador.ZhenfaLevelUp_C2S.Send(SelectPawn.PawnID);
    }
    void UIButton_BtnSelect_Clicked(GameObject go)
    {
        SUIFightSelectSub.ShowFightSelectSub(SelectWuJiangOKAction);
    }
    /// <summary>
    /// Picking the pawn already shown does nothing. A null pick still overwrites SelectPawn but
    /// skips the repaint. Otherwise the repaint runs with Change true, so the aura list jumps to
    /// the new pawn's aura.
    /// </summary>
    void SelectWuJiangOKAction()
    {
        if (SelectPawn == SUIFightSelectSub.SelectSingle)
        {
            return;
        }
        SelectPawn = SUIFightSelectSub.SelectSingle;
        if (SelectPawn == null)
        {
            return;
        }
        RefreshCurSelectWuJiangInfo(true);
    }
    /// <summary>
    /// Shows or hides the head item. With a pawn, it seeds SelectGeZiID from the pawn's slot and
    /// fills the popup tips, putting the pawn's name into {0} and its slot text into {1}. Then it
    /// repaints both sections.
    /// </summary>
    void RefreshCurSelectWuJiangInfo(bool Change = false)
    {
        if (SelectPawn == null)
        {
            SelectWuJiang.SetActiveByNGUITools(false);
        }
        else
        {
            SelectWuJiang.SetActiveByNGUITools(true);
            SlotAttribManager.CheckSlotAttribConfig(SelectPawn.Pawn);
            SelectGeZiID = SelectPawn.Pawn.zhenFa.ZhenfageID;
            UILabel_Tips.text = NameManager.FindNameById( 70271).Replace("{0}",
                NameManager.FindNameById(SelectPawn.Pawn.InfoConfig.Name))
                .Replace("{1}",SUITool.GetSlotCanStandString(SelectPawn.Pawn.zhenFa.ZhenfageID));
        }

        if (SelectWuJiang == null)
        {
            SelectWuJiang.InitSelectItem(SelectPawn);
        }
        else
        {
            SelectWuJiang.ReInitSelectItem(SelectPawn);
        }
        RefreshCurSelectWuJiangGeZi(Change);
        RefreshCurSelectWuJiangGuangHuan(Change);
    }
    /// <summary>
    /// With no pawn, hides part3 and stops. When the slot-attrib check fails, the reset cost and
    /// button are hidden, but the slot highlight below still runs. A missing level row hides the
    /// upgrade cost and button. The cost turns red when Money is below NeedTongqian.
    /// </summary>
    void RefreshCurSelectWuJiangGeZi(bool Change = false)
    {
        if (SelectPawn == null || SelectPawn.Pawn == null)
        {
            UnityEngine_Transform_part3.SetActiveByNGUITools(false);
            return;
        }
        UnityEngine_Transform_part3.SetActiveByNGUITools(true);

        bool bSlotYOpen = SlotAttribManager.CheckSlotAttribConfig(SelectPawn.Pawn);
        if (!bSlotYOpen)
        {
            UILabel_yuanbao.SetActiveByNGUITools(false);
            UIButton_BtnChongZhi.SetActiveByNGUITools(false);
        }
        else
        {
            UILabel_yuanbao.SetActiveByNGUITools(true);
            UIButton_BtnChongZhi.SetActiveByNGUITools(true);
            int CurLevel = SelectPawn.Pawn.zhenFa.Level;

            UILabel_WeiZhiDengJi.text = "Lv." + CurLevel;
            UILabel_Can.text = "Lv."+ CurLevel;
            SlotLevelConfig CurConfig = DataTemplate<SlotLevelConfig>.GetData(CurLevel);
            if (CurConfig == null)
            {
                UILabel_tongqian.SetActiveByNGUITools(false);
                UIButton_BtnShengJi.SetActiveByNGUITools(false);;
            }
            else
            {
                UILabel_tongqian.SetActiveByNGUITools(true);
                UIButton_BtnShengJi.SetActiveByNGUITools(true);
                UILabel_tongqian.text = CurConfig.NeedTongqian.ToString();
                if(PawnManager.MainPlayer.Money.Count < CurConfig.NeedTongqian)
                {
                    UILabel_tongqian.color = Color.red;
                }
                else
                {
                    UILabel_tongqian.color = Color.white;
                }
            }
        }
        // Highlights only the item whose SlotID equals the pawn's ZhenfageID.
        foreach (var item in DictGeZiItems.Values)
        {
            if (item == null)
            {
                continue;
            }
            item.RefreshSlotPosItem(item.SlotID == SelectPawn.Pawn.zhenFa.ZhenfageID);
        }
    }
    /// <summary>
    /// Hides the aura parts when there is no pawn or no aura config for it. With nothing selected,
    /// it selects the pawn's own aura. If Change is true, it moves the selection there. Otherwise
    /// it keeps the user's choice and reloads that aura at the pawn's level, e.g. aura 5 viewed on
    /// a level-4 formation loads GetData(5, 4).
    /// </summary>
    void RefreshCurSelectWuJiangGuangHuan(bool Change = false)
    {
        if (SelectPawn == null || SelectPawn.Pawn == null)
        {
            UnityEngine_Transform_part2.SetActiveByNGUITools(false);
            UIScrollView_ScrollView.SetActiveByNGUITools(false);
            return;
        }

        GuanghuanConfig CurGConfig = SlotAttribManager.GetGuangHuanConfig(SelectPawn.Pawn);
        if (CurGConfig == null)
        {
            UIScrollView_ScrollView.SetActiveByNGUITools(false);
            UnityEngine_Transform_part2.SetActiveByNGUITools(false);
            return;
        }

        UIScrollView_ScrollView.SetActiveByNGUITools(true);

        SUIGuangHuanItem CurGItem;
        // If no item exists for the pawn's aura ID, CurGItem stays null, so part2 is hidden while
        // the scroll list stays visible.
        DictGuangHuanItems.TryGetValue(CurGConfig.GuanghuanID,out CurGItem);
        if(CurGItem == null)
        {
            UnityEngine_Transform_part2.SetActiveByNGUITools(false);
        }
        else
        {
            UnityEngine_Transform_part2.SetActiveByNGUITools(true);
            if(SUIGuangHuanItem.CurSelectItem == null)
            {
                CurGItem.Select = true;
                RefreshCurGuangHuanIcon(CurGConfig);
            }
            else
            {
                if (Change)
                {
                    SUIGuangHuanItem.CurSelectItem.Select = false;
                    CurGItem.Select = true;
                    RefreshCurGuangHuanIcon(CurGConfig);
                }
                else
                {
                    CurGConfig = DataTemplate<GuanghuanConfig>.GetData(SUIGuangHuanItem.CurSelectItem.Config.GuanghuanID,SelectPawn.Pawn.zhenFa.Level);
                    RefreshCurGuangHuanIcon(CurGConfig);
                }
                
            }
        }
    }
    /// <summary>
    /// A null config leaves the icon and details as they were.
    /// </summary>
    void RefreshCurGuangHuanIcon(GuanghuanConfig config)
    {
        if (config == null)
        {
            return;
        }
        UISprite_head.spriteName = config.GuanghuanIcon;
        RefreshCurGuangHuanInfoLevel(config);
    }
    void RefreshCurGuangHuanInfoLevel(GuanghuanConfig config)
    {
        if (config == null || SelectPawn == null)
        {
            return;
        }
        UILabel_name.text = NameManager.FindNameById(config.Name);

        UILabel_Level.text = "Lv." + config.GuanghuanLevel;
        // The equip button shows only when the aura on display is not the one the pawn already
        // has.
        UIButton_BtnOn.SetActiveByNGUITools(config.GuanghuanID != SelectPawn.Pawn.zhenFa.GuangHuanID);
        UILabel_info.text = SUITool.GetGuangHuanShuxingDes(config);
    }

    /// <summary>
    /// Sends an equip request for the selected aura, unless the pawn already has it.
    /// </summary>
    void UIButton_BtnOn_Clicked(GameObject go)
    {
        if (SelectPawn == null)
        {
            return;
        }

        SlotAttribManager.CheckSlotAttribConfig(SelectPawn.Pawn);
        if (SelectPawn.Pawn.zhenFa.GuangHuanID == SUIGuangHuanItem.CurSelectItem.Config.GuanghuanID)
        {
            return;
        }
        ixtador.ZhenFaGuangHuanZhiHuan_C2S.Send(SelectPawn.PawnID, SUIGuangHuanItem.CurSelectItem.Config.GuanghuanID);
    }
    /// <summary>
    /// Opens the popup and resets SelectGeZiID to the pawn's current slot, which discards an
    /// earlier unconfirmed pick. The first call builds nine items under position1 with
    /// ActionSelectGeZi as the callback, and bChongZhi marks them as built. Later calls repaint
    /// DictGeZiItems1. The second argument to RefreshSlotPosItem is true for slots missing from
    /// CheckSlotCan's list for the current slot.
    /// </summary>
    void UIButton_BtnChongZhi_Clicked(GameObject go)
    {
        UIPanel_TC.SetActiveByNGUITools(true);
        SelectGeZiID = SelectPawn.Pawn.zhenFa.ZhenfageID;
        if (!bChongZhi)
        {
            //实例化阵法中的格子（可移动选择的格子）
            for (int i = 1; i <= 9; i++)
            {
                GameObject item = GameObject.Instantiate(PreSlotPosItem) as GameObject;
                if (item == null)
                {
                    continue;
                }
                SUISlotPosItem CurItem = item.GetComponent<SUISlotPosItem>();
                if (CurItem == null)
                {
                    continue;
                }
                CurItem.transform.parent = UnityEngine_Transform_position1.transform;
                CurItem.transform.localPosition = Vector3.zero;
                CurItem.transform.localScale = Vector3.one;
                CurItem.name = SUITool.CreateItemName("Item", 3, i);
                CurItem.InitSlotPosItem(i, ActionSelectGeZi);
                // Runs on every pass, but with the same ZhenfageID, so each pass gets the same
                // list.
                var CurCanStand = SUITool.CheckSlotCan(SelectPawn.Pawn.zhenFa.ZhenfageID);
                CurItem.RefreshSlotPosItem(i == SelectGeZiID, !CurCanStand.Contains(CurItem.SlotID));
                DictGeZiItems1[i] = CurItem;
            }
            bChongZhi = true;
        }
        else
        {
            //刷新格子状态和选择状态
            var CurCanStand = SUITool.CheckSlotCan(SelectPawn.Pawn.zhenFa.ZhenfageID);
            foreach (var item in DictGeZiItems1.Values)
            {
                if (item == null)
                {
                    continue;
                }
                item.RefreshSlotPosItem(item.SlotID == SelectPawn.Pawn.zhenFa.ZhenfageID, !CurCanStand.Contains(item.SlotID));
            }
        }
    }
    /// <summary>
    /// A click on the slot already picked is ignored. Otherwise it stores the new pick and repaints
    /// every popup item. The highlight follows the pick, while the blocked flag still comes from
    /// the pawn's current slot.
    /// </summary>
    void ActionSelectGeZi(SUISlotPosItem item)
    {
        if (item == null)
        {
            return;
        }
        if (SelectGeZiID == item.SlotID)
        {
            return;
        }
        SelectGeZiID = item.SlotID;
        //刷新格子选择状态
        var CurCanStand = SUITool.CheckSlotCan(SelectPawn.Pawn.zhenFa.ZhenfageID);
        foreach (var curItem in DictGeZiItems1.Values)
        {
            if (curItem == null)
            {
                continue;
            }
            curItem.RefreshSlotPosItem(curItem.SlotID == SelectGeZiID, !CurCanStand.Contains(curItem.SlotID));
        }
    }
    void UIButton_BtnCancel_Clicked(GameObject go)
    {
        UIPanel_TC.SetActiveByNGUITools(false);
    }
    /// <summary>
    /// The yuanbao check comes first, and a shortfall keeps the popup open behind the prompt. After
    /// that the popup closes, and the request goes out only with a pawn and a nonzero slot ID.
    /// Slots are numbered 1 to 9, so 0 means no pick. Confirming the unchanged slot still sends.
    /// </summary>
    void UIButton_BtnQueRen_Clicked(GameObject go)
    {
        if(PawnManager.MainPlayer.YuanBao.Count < ChongZhiHuaFeiYuanBao)
        {
            SUIMessageBox.ShowYuanBaoOKCancel();
            return;
        }
        UIPanel_TC.SetActiveByNGUITools(false);
        if(SelectPawn != null && SelectGeZiID != 0)
        {
            ixtador.ZhenFaGeZiChongZhi_C2S.Send(SelectPawn.PawnID, SelectGeZiID);
        }
    }
    /// <summary>
    /// Drops the same handlers that Awake added. It clears the static Instance and SelectPawn and
    /// empties the three maps before the base teardown.
    /// </summary>
    protected override void OnDestroy()
    {
        Instance = null;
        UIButton_BtnCancel.Clicked -= UIButton_BtnCancel_Clicked;
        UIButton_BtnQueRen.Clicked -= UIButton_BtnQueRen_Clicked;
        UIButton_BtnChongZhi.Clicked -= UIButton_BtnChongZhi_Clicked;
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        UIButton_BtnOn.Clicked -= UIButton_BtnOn_Clicked;
        UIButton_BtnSelect.Clicked -= UIButton_BtnSelect_Clicked;
        UIButton_BtnShengJi.Clicked -= UIButton_BtnShengJi_Clicked;
        UIButton_BtnShuoMing.Clicked -= UIButton_BtnShuoMing_Clicked;
        PreGuangHuanItem = null;
        PreSlotPosItem = null;
        WuJiangItemObj = null;
        SelectWuJiang = null;
        SelectPawn = null;
        DictGuangHuanItems.Clear();
        DictGeZiItems.Clear();
        DictGeZiItems1.Clear();
        base.OnDestroy();
    }

    /// <summary>
    /// Besides closing, it clears any panel stored in CloseNeedShowPanel during level-up and closes
    /// the pawn selector.
    /// </summary>
    void UIButton_BtnClose_Clicked(GameObject go)
    {
        base.ClosePanel();
        if (SUIHuoDongPanel.CloseNeedShowPanel != null)
        {
            SUIHuoDongPanel.CloseNeedShowPanel = null;
        }
        SUIFightSelectSub.CloseFightSelectSub();
    }

    /// <summary>
    /// Repaints the slot and aura sections with Change false, so the user's aura choice in the list
    /// is kept.
    /// </summary>
    internal static void RefreshGeZiInfo()
    {
        if(Instance == null)
        {
            return;
        }
        Instance.RefreshCurSelectWuJiangGeZi();
        Instance.RefreshCurSelectWuJiangGuangHuan();
    }

    /// <summary>
    /// Repaints only the aura section, again keeping the current aura choice.
    /// </summary>
    internal static void RefreshGeZiGuangHuanInfo()
    {
        if (Instance == null)
        {
            return;
        }
        Instance.RefreshCurSelectWuJiangGuangHuan();
    }

    /// <summary>
    /// The paths must match the prefab hierarchy. Popup widgets sit under TC/bg, and the main view
    /// sits under bg.
    /// </summary>
    void TyGetComponents()
    {
        UIButton_BtnShuoMing = this.GetComponentInChilds<UIButton>("bg/BtnShuoMing");
        UIButton_BtnClose = this.GetComponentInChilds<UIButton>("bg/BtnClose");
        UnityEngine_Transform_part1 = this.GetComponentInChilds<Transform>("bg/part1");
        UIButton_BtnSelect = this.GetComponentInChilds<UIButton>("bg/part1/BtnSelect");
        UnityEngine_Transform_HeadPos = this.GetComponentInChilds<Transform>("bg/part1/HeadPos");
        UnityEngine_Transform_part2 = this.GetComponentInChilds<Transform>("bg/part2");
        UISprite_head = this.GetComponentInChilds<UISprite>("bg/part2/head");
        UILabel_name = this.GetComponentInChilds<UILabel>("bg/part2/name");
        UIButton_BtnOn = this.GetComponentInChilds<UIButton>("bg/part2/BtnOn");
        UILabel_Level = this.GetComponentInChilds<UILabel>("bg/part2/Level");
        UILabel_info = this.GetComponentInChilds<UILabel>("bg/part2/info");
        UnityEngine_Transform_part3 = this.GetComponentInChilds<Transform>("bg/part3");
        UILabel_WeiZhiDengJi = this.GetComponentInChilds<UILabel>("bg/part3/WeiZhiDengJi");
        UIButton_BtnChongZhi = this.GetComponentInChilds<UIButton>("bg/part3/BtnChongZhi");
        UILabel_yuanbao = this.GetComponentInChilds<UILabel>("bg/part3/BtnChongZhi/yuanbao");
        UIButton_BtnShengJi = this.GetComponentInChilds<UIButton>("bg/part3/BtnShengJi");
        UILabel_tongqian = this.GetComponentInChilds<UILabel>("bg/part3/BtnShengJi/tongqian");
        UILabel_Can = this.GetComponentInChilds<UILabel>("bg/part3/Can");
        UnityEngine_Transform_position = this.GetComponentInChilds<Transform>("bg/part3/position");
        UIScrollView_ScrollView = this.GetComponentInChilds<UIScrollView>("bg/ScrollView");
        UIGrid_Grid = this.GetComponentInChilds<UIGrid>("bg/ScrollView/Grid");
        UIPanel_TC = this.GetComponentInChilds<UIPanel>("TC");
        UIButton_BtnCancel = this.GetComponentInChilds<UIButton>("TC/bg/BtnCancel");
        UIButton_BtnQueRen = this.GetComponentInChilds<UIButton>("TC/bg/BtnQueRen");
        UILabel_Tips = this.GetComponentInChilds<UILabel>("TC/bg/Tips");
        UnityEngine_Transform_position1 = this.GetComponentInChilds<Transform>("TC/bg/position1");
    }

    /// <summary>
    /// Sets to null the same references that TyGetComponents fills.
    /// </summary>
    void OnDestroyComponents()
    {
        UIButton_BtnShuoMing = null;
        UIButton_BtnClose = null;
        UnityEngine_Transform_part1 = null;
        UIButton_BtnSelect = null;
        UnityEngine_Transform_HeadPos = null;
        UnityEngine_Transform_part2 = null;
        UISprite_head = null;
        UILabel_name = null;
        UIButton_BtnOn = null;
        UILabel_Level = null;
        UILabel_info = null;
        UnityEngine_Transform_part3 = null;
        UILabel_WeiZhiDengJi = null;
        UIButton_BtnChongZhi = null;
        UILabel_yuanbao = null;
        UIButton_BtnShengJi = null;
        UILabel_tongqian = null;
        UILabel_Can = null;
        UnityEngine_Transform_position = null;
        UIScrollView_ScrollView = null;
        UIGrid_Grid = null;
        UIPanel_TC = null;
        UIButton_BtnCancel = null;
        UIButton_BtnQueRen = null;
        UILabel_Tips = null;
        UnityEngine_Transform_position1 = null;
    }
}
