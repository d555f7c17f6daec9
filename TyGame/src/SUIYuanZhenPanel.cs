/*
 * Lists the stages of the GuoguanZhanjiang mode as widgets, keeps that mode's server state in
 * static fields, lets the player buy stage resets, and starts a battle for a chosen stage.
 * InitPanel is static and hooks the network messages and the User_YuanZhenInfo event, whose
 * handlers store data even when no panel is open and refresh the live Instance if one exists.
 * Awake loads the stage prefab, clears the drop list and hooks the buttons and the reset-count
 * event. Start builds the widgets and then refreshes them and the reset label. Picking a stage
 * stores its config in CurYuanZhengConfig and opens SUIEnemyInfoPanel.
 */
using UnityEngine;
using Ty;
using System.Collections.Generic;
using System.Linq;
using ixtador;
[PanelAttribute("UIGuoGuanZhanJiang")]
public class SUIYuanZhenPanel : SUIPanelMobile
{
    public SUIYuanZhenPanel()
    {
    }

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, and every static handler checks it before touching
    /// panel widgets.
    /// </summary>
    private static SUIYuanZhenPanel _instance;
    public static SUIYuanZhenPanel Instance
    {
        get { return _instance; }
    }

    private GameObject _preGuanka;
    /// <summary>
    /// Replaced by InitChoujiangItem_S2C only while the main player's fight type is
    /// GuoguanZhanjiang, and cleared in each Awake.
    /// </summary>
    public static List<ixtador.ChoujiangItem> ListGuoguanZhanjiangDrop = new List<ixtador.ChoujiangItem>();
    /// <summary>
    /// Holds the stage chosen last, and ZhanduiChuzheng reads its GuanKaIDHao.
    /// </summary>
    public static guoguanzhanjiang CurYuanZhengConfig;
    public static GuoguanzhanjiangMap _guoguanzhanjiangmap;
    /// <summary>
    /// Holds the last init message, and enemy updates are later written into it.
    /// </summary>
    public static InitGuoguanZhanjiang_S2C CurGGZJObject = null;
    private List<SUIGuankaYuanzhengWidget> ListChuangGuanItems;

    private UIButton UIButton_BtnClose;
    private UIButton UIButton_BtnShuoMing;
    private Transform UnityEngine_Transform_GuanKa;
    private UIPanel UIPanel_panelGuanka;
    private UISprite UISprite_spriteGuankaBG;
    private UISprite UISprite_spriteGuankaBG2;
    private Transform UnityEngine_Transform_GuankaItems;
    private UIButton UIButton_BtnChongZhi;
    private UILabel UILabel_cishu;
    private UILabel UILabel_Title;

    public static void InitPanel()
    {
        // These static subscriptions are added with +=, so calling InitPanel more than once
        // registers each handler again.
        InitGuoguanZhanjiang_S2C.Received += InitGuoguanZhanjiang_S2C_Received;
        UpdateGuoguanZhanjiangEnemy_S2C.Received += HandleUpdateGuoguanZhanjiangEnemy_S2C_Received;
        InitChoujiangItem_S2C.Received += InitChoujiangItem_S2C_Received;
        EventManager.Subscribe(SCEvent.User_YuanZhenInfo, RefreshYuanZhenInfo);
    }

    public static void RefreshYuanZhenInfo(object[] args)
    {
        if (Instance != null)
        {
            Instance.RefreshYuanZhenItems();
        }
    }

    /// <summary>
    /// Reached through the User_GuoGuanZhanJiangResetCiShu subscription that each panel instance
    /// adds in Awake and removes in OnDestroy.
    /// </summary>
    public static void RefreshYuanZhenResetCiShu(object[] args)
    {
        if (Instance != null)
        {
            Instance.RefreshChongZhiCiShu();
        }
    }

    private static void InitGuoguanZhanjiang_S2C_Received(ixtador.InitGuoguanZhanjiang_S2C obj, object data)
    {
        // Stored even when no panel is open, and the widgets are refreshed only if an instance
        // exists.
        CurGGZJObject = obj;
        if (CurGGZJObject != null && Instance != null)
        {
            Instance.RefreshYuanZhenItems();
        }
    }

    private static void HandleUpdateGuoguanZhanjiangEnemy_S2C_Received(ixtador.UpdateGuoguanZhanjiangEnemy_S2C obj, object data)
    {
        // Only EnemyUser is copied into the stored init object, so an update that arrives before
        // any init message changes nothing.
        if (CurGGZJObject != null)
            CurGGZJObject.EnemyUser = obj.EnemyUser;
        if (CurGGZJObject != null && Instance != null)
        {
            Instance.RefreshYuanZhenItems();
        }
    }

    private static void InitChoujiangItem_S2C_Received(ixtador.InitChoujiangItem_S2C obj, object data)
    {
        // Drops are ignored unless ZhanduiChuzheng has set the fight type to GuoguanZhanjiang.
        if (PawnManager.MainPlayer.m_FightType != EFightType.GuoguanZhanjiang)
            return;

        ListGuoguanZhanjiangDrop = obj.ItemList;
    }

    protected override void Awake()
    {
        base.Awake();
        _instance = this;
        TyGetComponents();

        if (_preGuanka == null)
            _preGuanka = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_guanka_Yuanzheng", false, typeof(GameObject)) as GameObject;

        ListChuangGuanItems = new List<SUIGuankaYuanzhengWidget>();
        // Drops from an earlier run are cleared when the panel opens.
        ListGuoguanZhanjiangDrop.Clear();

        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
        UIButton_BtnShuoMing.Clicked += UIButton_BtnShuoMing_Clicked;
        UIButton_BtnChongZhi.Clicked += UIButton_BtnChongZhi_Clicked;
        
        EventManager.Subscribe(SCEvent.User_GuoGuanZhanJiangResetCiShu, RefreshYuanZhenResetCiShu);
    }

    private void UIButton_BtnShuoMing_Clicked(GameObject go)
    {
        SUIShuoMing.ShowShuoMing(this);
    }
    void UIButton_BtnClose_Clicked (GameObject go)
    {
        ClosePanel();
        // After closing, SUIDianJiangTaiPanel is opened if a jump type has been recorded.
        if(GameLogic.TiaoZhuan_Type != TiaozhuanBackPanel.Null)//选择过跳转系统
        {
            SUIManager.Instance.ShowUIPanel(typeof(SUIDianJiangTaiPanel)); }
    }

    protected override void Start()
    {
        base.Start();
        // Items must exist before the refresh, or RefreshYuanZhenItems walks an empty list.
        InitGuanKaItems();
        RefreshYuanZhenItems();
        RefreshChongZhiCiShu();
    }

    private void RefreshChongZhiCiShu()
    {
        VIPConfig CurVipInfo = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP);
        int SyCiShu = PawnManager.MainPlayer.UserInfo2.GuoGuanZhanJiangResetNum;
        // Shows resets used over the VIP limit, for example "1/3", which are the same two values
        // the reset button compares.
        UILabel_cishu.text = SyCiShu + "/" + CurVipInfo.GuoguanzhanjiangCishu;
    }

    private void RefreshYuanZhenItems()
    {
        // Iterates up to MaxGGZJCount or the list size, whichever is smaller.
        for (int i = 0; i < FubenManager.MaxGGZJCount && i < ListChuangGuanItems.Count; i++)
        {
            SUIGuankaYuanzhengWidget CurItem = ListChuangGuanItems[i];
            if (CurItem != null)
            {
                CurItem.RefreshChuangGuanItem();
            }
        }
    }

    protected override void OnDestroy()
    {
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        UIButton_BtnShuoMing.Clicked -= UIButton_BtnShuoMing_Clicked;
        UIButton_BtnChongZhi.Clicked -= UIButton_BtnChongZhi_Clicked;
        EventManager.UnSubscribe(SCEvent.User_GuoGuanZhanJiangResetCiShu, RefreshYuanZhenResetCiShu);
        _preGuanka = null;
        _instance = null;
        base.OnDestroy();
    }

    private void InitGuanKaItems()
    {
        // Widgets follow the enumeration order of the dictionary's values, and index i is used
        // only for naming.
        List<guoguanzhanjiang> ListGuanKa = FubenManager.DicGuoguanZhanjiangConfig.Values.ToList();
        ListChuangGuanItems.Clear();
        if (ListGuanKa != null && ListGuanKa.Count > 0)
        {
            for (int i = 0; i < ListGuanKa.Count; i++)
            {
                SUIGuankaYuanzhengWidget CurItem = CreateYuanZhenItem(i);

                // Failed items are not added, so ListChuangGuanItems can be shorter than the
                // config list.
                if (CurItem == null) continue;

                CurItem.InitWidgeted(ListGuanKa[i]);
                // Clicking a widget calls BtnSelectChuangguan with that widget.
                CurItem.GuankaClick = BtnSelectChuangguan;
                ListChuangGuanItems.Add(CurItem);
            }
        }
    }

    private SUIGuankaYuanzhengWidget CreateYuanZhenItem(int i)
    {
        if (_preGuanka != null)
        {
            GameObject go = Instantiate(_preGuanka) as GameObject;

            if (go != null)
            {
                go.transform.parent = UnityEngine_Transform_GuankaItems;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                go.name = SUITool.CreateItemName("Item", 3, i);
                return go.GetComponent<SUIGuankaYuanzhengWidget>();
            }
        }
        return null;
    }

    private void ZhanduiChuzheng()
    {
        // Setting the fight type also lets InitChoujiangItem_S2C_Received accept drops for this
        // run.
        PawnManager.MainPlayer.m_FightType = EFightType.GuoguanZhanjiang;
        PlayerPawnDef.MaxFightPlayerNum = PlayerPawnDef.MaxFightSPNOther;
        PawnManager.MainPlayer.FubenManager.SetSelectFubenInfo(CurYuanZhengConfig.GuanKaIDHao);
        // Registers this panel as the one to hide and to return to from the enemy info panel
        // before that panel is opened.
        SUIPanelMobile.EnableHidePanel = this;
        SUIEnemyInfoPanel.BackClickPanel = this;
        SUIManager.Instance.ShowUIPanel(typeof(SUIEnemyInfoPanel));
    }

    private void SendChongzhiCishu()
    {
    }

    private void BtnClose(GameObject go)
    {
        this.ClosePanel();
    }
    void UIButton_BtnChongZhi_Clicked (GameObject go)
    {
        // The condition is true only when GuoguanZhanjiangID is 0, and then the reset is refused
        // with a tip.
        if(PawnManager.MainPlayer.UserInfo2.GuoguanZhanjiangID+1 == 1){
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100001162), SUIAnchorType.Center, null);
            return;
        }
        VIPConfig CurVipInfo = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP);
        int CurCiShu = PawnManager.MainPlayer.UserInfo2.GuoGuanZhanJiangResetNum;
        // No reset is allowed once the count used reaches the VIP limit.
        if (CurCiShu >= CurVipInfo.GuoguanzhanjiangCishu)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000200), SUIAnchorType.Center, null);
            return;
        }

        // The cost row is keyed by the next reset number, so after 2 resets row 3 is read.
        RefreshCost CurCost = DataTemplate<RefreshCost>.GetData(10, CurCiShu + 1);
        if (CurCost != null)
        {
            SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000097) + CurCost.YuanbaoCost + NameManager.FindNameById(10000199) + CurCiShu + NameManager.FindNameById(10000168), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053),
                () =>
                    {
                        // The YuanBao balance is checked when the player confirms, not when the
                        // dialog opens, and a shortfall opens the YuanBao dialog instead of
                        // sending.
                        if (PawnManager.MainPlayer.YuanBao.Count < CurCost.YuanbaoCost)
                        {
                            SUIMessageBox.ShowYuanBaoOKCancel();
                            return;
                        }
                        GuoguanZhanjiangResetCiShu_C2S.Send();
                    }, null);
            return;
        }
        else
        {
            // Without a cost row, the reset request is sent with no confirmation.
            GuoguanZhanjiangResetCiShu_C2S.Send();
        }
    }

    private void BtnSelectChuangguan(SUIGuankaYuanzhengWidget Item)
    {
        if (Item != null)
        {
            // Stored statically before ZhanduiChuzheng, which reads GuanKaIDHao from it.
            CurYuanZhengConfig = Item.GuoGuanConfig;
            ZhanduiChuzheng();
        }
        else
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(23001) + Item.GuoGuanConfig.GuanKaIDHao + NameManager.FindNameById(10000333), SUIAnchorType.Center, null);
        }
    }

    /// <summary>
    /// 目前GameLogic用来打开新手引导打开第一关的方法
    /// </summary>
    public static void GameLogicHelpOpenFirstGuanka()
    {
        // Does nothing until Start has built at least one widget.
        if (Instance == null || Instance.ListChuangGuanItems == null || Instance.ListChuangGuanItems.Count == 0)
            return;
        // Clicks the first widget that was created, which belongs to the first config that
        // produced an item.
        Instance.ListChuangGuanItems.First().DoGuankaClick();
    }

    public static Vector2 GetGuoGuanZhanJiangMapPos(int ID)
    {
        GuoguanzhanjiangMap CurGuoGuan;
        if (FubenManager.DicGuoguanZhanjiangMapConfig.TryGetValue(ID, out CurGuoGuan))
        {
            // A missing ID gives (0, 0), which cannot be told apart from a real stage placed at
            // the origin.
            return new Vector2(CurGuoGuan.PosX, CurGuoGuan.PosY);
        }
        return new Vector2(0, 0);
    }

    public static string GetGuoGuanZhanJiangBG(int ID)
    {
        GuoguanzhanjiangMap CurGuoGuan;
        if (FubenManager.DicGuoguanZhanjiangMapConfig.TryGetValue(ID, out CurGuoGuan))
        {
            return CurGuoGuan.zhangjieditu;
        }
        // Returns null for an unknown ID, so callers must handle a missing background.
        return null;
    }
    private void TyGetComponents()
    {
        // Paths are relative to this panel, and most stage widgets sit under "GuanKa".
        this.UIButton_BtnClose = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnClose");
        this.UIButton_BtnShuoMing = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnShuoMing");
        this.UnityEngine_Transform_GuanKa = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "GuanKa");
        this.UIPanel_panelGuanka = Ty.UnityExtention.GetComponentInChilds<UIPanel>(this, "GuanKa/BG1/ScrollView");
        this.UISprite_spriteGuankaBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "GuanKa/BG1/ScrollView/bg1");
        this.UISprite_spriteGuankaBG2 = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "GuanKa/BG1/ScrollView/bg1/bg2");
        this.UnityEngine_Transform_GuankaItems = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "GuanKa/BG1/ScrollView/GuankaItems");
        this.UIButton_BtnChongZhi = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "GuanKa/BtnChongZhi");
        this.UILabel_cishu = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "GuanKa/cishu");
        this.UILabel_Title = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "biaopai/Title");
    }
    private void OnDestroyComponents()
    {
        this.UIButton_BtnClose = null;
        this.UIButton_BtnShuoMing = null;
        this.UnityEngine_Transform_GuanKa = null;
        this.UIPanel_panelGuanka = null;
        this.UISprite_spriteGuankaBG = null;
        this.UISprite_spriteGuankaBG2 = null;
        this.UnityEngine_Transform_GuankaItems = null;
        this.UIButton_BtnChongZhi = null;
        this.UILabel_cishu = null;
        this.UILabel_Title = null;
    }
}
