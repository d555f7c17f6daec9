/*
 * Shows the first-recharge reward panel. It lists the rewards from the item drop whose id is the
 * Zhi value of config entry 3999, opens the recharge panel, and sends a claim request. The claim
 * button is enabled only while the static _IsChongzhichenggong flag is set and the main player's
 * FirstRechargeReward is zero or less. The server reply handler is subscribed in Awake and removed
 * in OnDestroy. When a reply shows FirstRechargeReward equal to 1, the handler closes the panel,
 * sets _CheckLingjiang, shows a floating tip and refreshes the HUD.
 */
using System.Linq;
using ixtador;
using Ty;
using UnityEngine;

[PanelAttribute("UIShouChong")]
public class SUIShouChongPanel : SUIPanelMobile
{
    /// <summary>
    /// 奖品
    /// </summary>
    private GameObject _prejiangli;

    /// <summary>
    /// 玩家是否充值成功
    /// </summary>
    public static bool _IsChongzhichenggong = false;

    /// <summary>
    /// Its Zhi value is used as the item drop id for the reward list.
    /// </summary>
    private CanShuConfig _libaoID;

    /// <summary>
    /// 检查是否在界面显示的时候领取
    /// </summary>
    public static bool _CheckLingjiang = false;

    #region 组件
    UILabel UILabel_LabelName;
    UILabel UILabel_LabelJieShao1;
    UIGrid UIGrid_ItemGrid;
    UIButton UIButton_BtnLingQu;
    UIButton UIButton_BtnChongZhi;
    UILabel UILabel_LabelJieShao2;
    UILabel UILabel_LabelJieShao3;
    UILabel UILabel_LabelJieShao4;
    UIButton UIButton_BtnClose;
    #endregion


    protected override void Awake()
    {
        base.Awake();

        TyGetComponents();
        //Prefab
        _prejiangli = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", false, typeof(GameObject)) as GameObject;

        UIButton_BtnChongZhi.Clicked += UIButton_BtnChongZhi_Clicked;
        UIButton_BtnLingQu.Clicked += UIButton_BtnLingQu_Clicked;
        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;

        // Read before InitJiangLi, which dereferences it and expects the entry to exist.
        _libaoID = DataTemplate<CanShuConfig>.GetData(3999L);

        InitJiangLi();

        if (_IsChongzhichenggong)
        {
            // Start applies the full rule again, so the button's final state comes from Start.
            UIButton_BtnLingQu.isEnabled = _IsChongzhichenggong && (PawnManager.MainPlayer.UserInfo2.FirstRechargeReward <= 0);
        }

        // Removed again in OnDestroy, so replies arriving after the panel is gone do not reach it.
        RequestFirstRechargeRewardResult_S2C.Received += RequestFirstRechargeRewardResult_S2C_Received;
    }


    void RequestFirstRechargeRewardResult_S2C_Received(RequestFirstRechargeRewardResult_S2C obj, object data)
    {
        // Only exactly 1 counts as claimed; any other reply leaves the panel open with no message.
        if (PawnManager.MainPlayer.UserInfo2.FirstRechargeReward == 1)
        {
            ClosePanel();

            _CheckLingjiang = true;
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(110008));

            // Expects the main HUD to exist when the reply arrives.
            SUIMainHUDPanel.Instance.RefreshShouchong();
        }
    }




    void UIButton_BtnClose_Clicked(GameObject go)
    {
        ClosePanel();
    }

    void UIButton_BtnLingQu_Clicked(GameObject go)
    {
        // Sends the claim without a payload; the panel reacts only once the reply reaches the
        // handler above.
        RequestFirstRechargeReward_C2S.Send();
    }

    void UIButton_BtnChongZhi_Clicked(GameObject go)
    {
        // Records this panel in an inherited field before opening the recharge panel, without
        // closing it.
        EnableHidePanel = this;
        SUIManager.ShowChongZhiPanel();
    }

    protected override void Start()
    {
        base.Start();
        UILabel_LabelName.text = NameManager.FindNameById(110001); ;
        UILabel_LabelJieShao1.text = NameManager.FindNameById(110002); ;
        UILabel_LabelJieShao2.text = NameManager.FindNameById(110003); ;
        UILabel_LabelJieShao3.text = NameManager.FindNameById(110004); ;
        UILabel_LabelJieShao4.text = NameManager.FindNameById(110005); ;

        // Example: flag true with FirstRechargeReward 0 enables the button; a claimed value of 1,
        // or a false flag, leaves it disabled.
        UIButton_BtnLingQu.isEnabled = _IsChongzhichenggong && (PawnManager.MainPlayer.UserInfo2.FirstRechargeReward <= 0);
    }

    protected override void OnDestroy()
    {
        UIButton_BtnChongZhi.Clicked -= UIButton_BtnChongZhi_Clicked;
        UIButton_BtnLingQu.Clicked -= UIButton_BtnLingQu_Clicked;
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;

        RequestFirstRechargeRewardResult_S2C.Received -= RequestFirstRechargeRewardResult_S2C_Received;
        _prejiangli = null;
        base.OnDestroy();
    }

    /// <summary>
    /// 显示礼包奖励
    /// </summary>
    private void InitJiangLi()
    {
        // Entries with none of the three configs are dropped, so the grid holds only entries it
        // can draw.
        var items = ItemDropManager.GetItemDropItems((int)_libaoID.Zhi).Where(item => item.ItemConfig != null || item.DaojuConfig != null || item.WujiangConfig != null).ToList();
        if (items == null)
        {
            UIGrid_ItemGrid.SetActiveByNGUITools(false, true);
            return;
        }
        UIGrid_ItemGrid.SetActiveByNGUITools(true, true);
        // Existing children are reused and only the shortfall is cloned: with 2 children and 5
        // items, three clones are added.
        for (int i = UIGrid_ItemGrid.transform.childCount; i < items.Count; i++)
        {
            GameObject o = Object.Instantiate(_prejiangli) as GameObject;
            o.transform.parent = UIGrid_ItemGrid.transform;
            o.transform.localPosition = Vector3.zero;
            o.transform.localScale = Vector3.one;
        }
        for (int i = 0; i < UIGrid_ItemGrid.transform.childCount; i++)
        {
            Transform child = UIGrid_ItemGrid.transform.GetChild(i);
            // Slots past the item count are hidden rather than destroyed, so later calls can reuse
            // them.
            child.SetActiveByNGUITools(i < items.Count, true);
            if (i < items.Count)
            {
                UIItemWidget widget = child.GetComponent<UIItemWidget>();
                widget.OnPress = Item_eventPress;

                // The first config that is set decides how the entry is drawn, checked in the
                // order ItemConfig, DaojuConfig, WujiangConfig; any later config on the same entry
                // is ignored.
                if (items[i].ItemConfig != null)
                {
                    ItemDropItemConfig cfg = items[i].ItemConfig;
                    Item item = new Item()
                    {
                        TemplateID = cfg.DiaoLaDaoJuIDHao,
                        Level = cfg.DengJi,
                        Count = cfg.DiaoLaShuLiang,
                        Quality = cfg.PinZhi
                    };
                    widget.InitItemWidget(item);
                }
                else if (items[i].DaojuConfig != null)
                {
                    ItemDropDaojuConfig cfg = items[i].DaojuConfig;
                    // Only TemplateID and Count are filled for this kind.
                    Item item = new Item()
                    {
                        TemplateID = cfg.DiaoLaHuoBiIDHao,
                        Count = cfg.DiaoLaShuLiang
                    };
                    widget.InitHuobiWidget(item);
                }
                else if (items[i].WujiangConfig != null)
                {
                    // LunHui goes into the Quality field.
                    Item item = new Item()
                    {
                        TemplateID = items[i].WujiangConfig.DiaoLaWuJiangID,
                        Level = items[i].WujiangConfig.DengJi,
                        Quality = items[i].WujiangConfig.LunHui
                    };
                    widget.InitWujiangWidget(item);
                }
            }
            // Runs once per child; the repositionNow flag after the loop asks the grid to lay out
            // again.
            UIGrid_ItemGrid.Reposition();
        }
        UIGrid_ItemGrid.repositionNow = true;
    }

    /// <summary>
    ///  设备长按后弹出提示信息 
    /// </summary>
    /// <param name="itemWidget"></param>
    /// <param name="state"></param>
    void Item_eventPress(UIItemWidget itemWidget, bool state)
    {
        if (itemWidget == null || itemWidget.Item == null)
            return;
        // Ids strictly between 100 and 600 are looked up as PawnInfoConfig for the Wujiang intro,
        // and all others get the item intro with the player's count of that id; 101 takes the
        // first branch, 100 and 600 the second.
        if (itemWidget.Item.TemplateID > 100 && itemWidget.Item.TemplateID < 600)
        {
            PawnInfoConfig pawn = DataTemplate<PawnInfoConfig>.GetData(itemWidget.Item.TemplateID);
            if (pawn == null)
                return;
            SUIIntroWujiang si = SUIMessageBox.ShowSUIIntroWujiang(pawn, "1", state);
            if (si != null)
            {
                // Both tips anchor to the widget's bgk sprite, offset 160 units up.
                si.AnchorWidget = itemWidget.GetComp<UISprite>("bgk");
                si.Offset = new Vector2(0, 160);
            }
        }
        else
        {
            SUIIntroItem si = SUIMessageBox.ShowSUIIntroItem(itemWidget.Item, PawnManager.MainPlayer.GetItemOrHuobiNum(itemWidget.Item.TemplateID), state);
            if (si != null)
            {
                si.AnchorWidget = itemWidget.GetComp<UISprite>("bgk");
                si.Offset = new Vector2(0, 160);
            }
        }
    }

    #region 自动生成
    private void TyGetComponents()
    {
        // Paths are relative to this panel; a renamed node leaves its field null.
        UILabel_LabelName = this.GetComponentInChilds<UILabel>("bg/Label");
        UILabel_LabelJieShao1 = this.GetComponentInChilds<UILabel>("bg/Label1");
        UIGrid_ItemGrid = this.GetComponentInChilds<UIGrid>("bg/bg2/Grid");
        UIButton_BtnLingQu = this.GetComponentInChilds<UIButton>("bg/BtnLingQu");
        UIButton_BtnChongZhi = this.GetComponentInChilds<UIButton>("bg/BtnChongZhi");
        UILabel_LabelJieShao2 = this.GetComponentInChilds<UILabel>("bg/Label2");
        UILabel_LabelJieShao3 = this.GetComponentInChilds<UILabel>("bg/Label3");
        UILabel_LabelJieShao4 = this.GetComponentInChilds<UILabel>("bg/Label4");
        UIButton_BtnClose = this.GetComponentInChilds<UIButton>("BtnClose");
    }

    private void OnDestroyComponents()
    {
        UILabel_LabelName = null;
        UILabel_LabelJieShao1 = null;
        UIGrid_ItemGrid = null;
        UIButton_BtnLingQu = null;
        UIButton_BtnChongZhi = null;
        UILabel_LabelJieShao2 = null;
        UILabel_LabelJieShao3 = null;
        UILabel_LabelJieShao4 = null;
        UIButton_BtnClose = null;
    }
    #endregion
}
