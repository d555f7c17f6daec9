/*
 * Drives the VIP privileges panel. On wake it reads every VIPConfig sorted from highest to lowest
 * level and finds the player's current level by testing their accumulated VIP value against each
 * level's Chongzhijine threshold. It builds one privilege description per level, caches it, and
 * preselects the next level up. RefreshVip redraws everything for the level at _currentVipIndex,
 * and the left and right buttons move that index before calling it again. Buying a level's gift
 * pack sends a request and waits for an InitVIPXiangouLibao_S2C reply, with _IsCanBuyLibao
 * blocking repeat requests in between.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System;
using Ty;
using System.Linq;
using ixtador;

[PanelAttribute("UIVIP")]
public class SUIVipPanel : SUIPanelMobile
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null whenever no panel instance is alive.
    /// </summary>
    public static SUIVipPanel Instance { get; private set; }

    /// <summary>
    /// Prefab for one gift-pack grid cell, loaded once in Awake and cloned by RefreshVip when the
    /// grid has too few children.
    /// </summary>
    private GameObject _preItem;
    /// <summary>
    /// Kept in descending Level order, so index 0 is the highest level; the left/right index
    /// arithmetic relies on this.
    /// </summary>
    private List<VIPConfig> _listVip = new List<VIPConfig>();
    /// <summary>
    /// Index into _listVip of the level being displayed; a smaller index means a higher level.
    /// </summary>
    private int _currentVipIndex;
    /// <summary>
    /// Descriptions are built once in Awake and keyed by the config object, so RefreshVip only does
    /// a lookup.
    /// </summary>
    private Dictionary<VIPConfig, string> _dicVipDesc = new Dictionary<VIPConfig, string>();

    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        // Must run before the subscriptions below, because they read the button fields it fills.
        TyGetComponents();

        UIButton_btnClose.Clicked += this.UIButton_btnClose_Clicked;
        UIButton_btnChongZhi.Clicked += this.UIButton_btnChongZhi_Clicked;
        UIButton_btnLeft.Clicked += this.UIButton_btnLeft_Clicked;
        UIButton_btnRight.Clicked += this.UIButton_btnRight_Clicked;
        UIButton_btnBuyLibao.Clicked += this.UIButton_btnBuyLibao_Clicked;
        UIButton_btnBack.Clicked += this.UIButton_btnBack_Clicked;

        _preItem = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", false, typeof(GameObject)) as GameObject;
        _listVip = DataTemplate<VIPConfig>.GetAllData().OrderByDescending(item => item.Level).ToList();
        // Default is the lowest level, kept when the player's VIP value meets no threshold.
        _currentVipIndex = _listVip.Count - 1;
        // Scanning from the highest level, the first threshold met is the highest level reached.
        // Example: levels 2, 1, 0 with thresholds 500, 100, 0 and a VIP value of 300 fail at i=0
        // and stop at i=1, which is level 1.
        for (int i = 0; i < _listVip.Count; i++)
        {
            if (PawnManager.MainPlayer.GetUserInfo().VIP >= _listVip[i].Chongzhijine)
            {
                _currentVipIndex = i;
                break;
            }
        }

        foreach (VIPConfig item in _listVip)
        {
            _dicVipDesc.Add(item, GetVipDesc(item));
        }

        // This label text is later parsed back as the player's level by the buy and right-button
        // handlers.
        UILabel_lblVipCur.text = _listVip[_currentVipIndex].Level.ToString();
        // Steps one index toward the higher levels so the panel opens on the next level to reach;
        // at the top level it stays at 0. Continuing the example, index 1 becomes 0 and level 2 is
        // shown.
        _currentVipIndex = _currentVipIndex == 0 ? 0 : _currentVipIndex - 1;

        this.RefreshVip();
    }

    protected override void Start()
    {
        base.Start();
    }

    private void UIButton_btnBack_Clicked(GameObject go)
    {
        this.ClosePanel();
        SUIManager.ShowChongZhiPanel();
    }

    protected override void OnDestroy()
    {
        // Drops a pending reply handler in case the panel is destroyed while a purchase is still
        // waiting for its answer.
        InitVIPXiangouLibao_S2C.Received -= this.HandleInitVIPXiangouLibao_S2C_Received;

        UIButton_btnClose.Clicked -= this.UIButton_btnClose_Clicked;
        UIButton_btnChongZhi.Clicked -= this.UIButton_btnChongZhi_Clicked;
        UIButton_btnLeft.Clicked -= this.UIButton_btnLeft_Clicked;
        UIButton_btnRight.Clicked -= this.UIButton_btnRight_Clicked;
        UIButton_btnBuyLibao.Clicked -= this.UIButton_btnBuyLibao_Clicked;
        UIButton_btnBack.Clicked -= this.UIButton_btnBack_Clicked;
        Instance = null;
        _preItem = null;
        base.OnDestroy();
    }

    /// <summary>
    /// 刷新VIP
    /// </summary>
    private void RefreshVip()
    {
        // Redraws every level-dependent part of the panel for _listVip[_currentVipIndex]: labels,
        // description, gift-pack grid, buy button state and the "recharge more" hints.
        VIPConfig currentVip = _listVip[_currentVipIndex];
        UILabel_lblVipNext.text = currentVip.Level.ToString();
        // Amount still missing to reach the selected level; the next line shows 0 once the
        // threshold is met or passed.
        int yuanbao = currentVip.Chongzhijine - PawnManager.MainPlayer.GetUserInfo().VIP;
        UILabel_lblNextVipNeedYuanbao.text = (yuanbao <= 0 ? 0 : yuanbao).ToString();

        UILabel_lblVipBottomCur.text = currentVip.Level.ToString();
        UILabel_lblVipBottomNext.text = currentVip.Level.ToString();

        UILabel_lblBuyLibaoYuanbao.text = currentVip.dalibao1price.ToString();                     //购买元宝
        UILabel_lblBuyLibaooldYuanbao.text = currentVip.dalibaoYuanjia.ToString();                  //原价元宝

        UILabel_lblVipDesc.text = _dicVipDesc[currentVip];                                                             //vip描述
        // Fits the collider to the description label: with a height of 300 the centre y is -150
        // and the size y is 300, spanning y 0 down to -300, so it tracks the text as its length
        // changes per level.
        UnityEngine_BoxCollider_lblVipDesc.center = new Vector3(UnityEngine_BoxCollider_lblVipDesc.center.x, -UILabel_lblVipDesc.height / 2, UnityEngine_BoxCollider_lblVipDesc.center.z);
        UnityEngine_BoxCollider_lblVipDesc.size = new Vector3(UnityEngine_BoxCollider_lblVipDesc.size.x, UILabel_lblVipDesc.height, UnityEngine_BoxCollider_lblVipDesc.size.z);
        UIScrollView_scrollVipDesc.ResetPosition();

        // The button is disabled once this level's pack is bought; the buy handler checks the same
        // state again.
        bool isBuyable = !VipManager.IsVipXiangouLibaoBuyed(currentVip.Level);              //vip礼包是否可购买
        UIButton_btnBuyLibao.isEnabled = isBuyable;

        // Keeps only drops that give something: items or currency with a nonzero DiaoLaShuLiang,
        // or generals whose DiaoLaJiLue is exactly 100.
        List<DropConfig> gift = ItemDropManager.GetItemDropItems(currentVip.dalibao1).Where(item => (item.ItemConfig != null && item.ItemConfig.DiaoLaShuLiang != 0) || (item.DaojuConfig != null && item.DaojuConfig.DiaoLaShuLiang != 0) || (item.WujiangConfig != null && item.WujiangConfig.DiaoLaJiLue == 100)).ToList();
        if (gift == null)
        {
            UIGrid_gridVipLibao.SetActiveByNGUITools(false, true);
            return;
        }
        else
        {
            UIGrid_gridVipLibao.SetActiveByNGUITools(true, true);
        }

        // Grid children are reused between refreshes, and only the shortfall is instantiated.
        // Example: with 3 children and 5 gifts, 2 are created; a later level with 2 gifts creates
        // none.
        for (int i = UIGrid_gridVipLibao.transform.childCount; i < gift.Count; i++)                   //礼包
        {
            GameObject item = Instantiate(_preItem) as GameObject;
            item.transform.parent = UIGrid_gridVipLibao.transform;
            item.transform.localPosition = Vector3.zero;
            item.transform.localScale = Vector3.one;
        }
        // Activates the first gift.Count children and hides the rest, so leftover cells from a
        // larger pack disappear.
        for (int i = 0; i < UIGrid_gridVipLibao.transform.childCount; i++)
        {
            Transform item = UIGrid_gridVipLibao.transform.GetChild(i);
            item.SetActiveByNGUITools(i < gift.Count, true);
            if (i < gift.Count)
            {
                UIItemWidget widget = item.GetComponent<UIItemWidget>();
                if (gift[i].ItemConfig != null)
                {
                    var dropConfig = gift[i].ItemConfig;
                    var item1 = new Item()
                    {
                        TemplateID = dropConfig.DiaoLaDaoJuIDHao,
                        Level = dropConfig.DengJi,
                        Count = dropConfig.DiaoLaShuLiang,
                        Quality = dropConfig.PinZhi
                    };
                    widget.InitItemWidget(item1);

                    // Only item entries get the press handler for the info popup; currency and
                    // general entries are not wired to it.
                    widget.OnPress = this.Item_eventPress;
                }
                else if(gift[i].DaojuConfig!=null)
                {
                    var dropConfig = gift[i].DaojuConfig;
                    var item2 = new Item()
                    {
                        TemplateID = dropConfig.DiaoLaHuoBiIDHao,
                        Count = dropConfig.DiaoLaShuLiang
                    };
                    widget.InitHuobiWidget(item2);                   
                }
                else if (gift[i].WujiangConfig != null)
                {
                    var dropConfig = gift[i].WujiangConfig;
                    var item3 = new Item()
                    {
                        TemplateID = dropConfig.DiaoLaWuJiangID,
                        Count = dropConfig.DiaoLaShuLiang
                    };
                    widget.InitWujiangWidget(item3);
                }
            }
        }
        UIScrollView_scrollItem.ResetPosition();
        // Asks the grid to lay out again after the activation changes above.
        UIGrid_gridVipLibao.repositionNow = true;

        // Once the selected level's threshold is reached, the labels about how much more to
        // recharge are hidden.
        if (PawnManager.MainPlayer.GetUserInfo().VIP >= currentVip.Chongzhijine) 
        {
            UILabel_zaichongzhi.SetActiveByNGUITools(false, true);
            UnityEngine_Transform_trYuanbao.SetActiveByNGUITools(false, true);
            UILabel_jikechengwei.SetActiveByNGUITools(false, true);
            UILabel_lblVipNext.SetActiveByNGUITools(false, true);
        }
        else
        {
            UILabel_zaichongzhi.SetActiveByNGUITools(true, true);
            UnityEngine_Transform_trYuanbao.SetActiveByNGUITools(true, true);
            UILabel_jikechengwei.SetActiveByNGUITools(true, true);
            UILabel_lblVipNext.SetActiveByNGUITools(true, true);
        }
    }

    /// <summary>
    /// Builds one level's description with one line per VIPPrivilege row of that level in XuHao
    /// order. Each line is the name text found for gongneng01, with its $-delimited placeholders
    /// replaced, and ends in a newline. A level with no privilege rows yields an empty string.
    /// </summary>
    private string GetVipDesc(VIPConfig vip)
    {
        StringBuilder vDesc = new StringBuilder();
        List<VIPPrivilege> vipPriv = DataTemplate<VIPPrivilege>.GetAllData().Where(item => item.Level == vip.Level).OrderBy(item => item.XuHao).ToList();
        foreach (var item in vipPriv)
        {
            string str = NameManager.FindNameById(item.gongneng01);
            char[] chars = str.ToArray();
            bool beginAppendPropertystr = false;
            StringBuilder proStr = new StringBuilder();
            for (int i = 0; i < chars.Length; i++)
            {
                // Each '$' toggles between copying text and collecting a property name.
                if (chars[i] == '$')
                {
                    beginAppendPropertystr = !beginAppendPropertystr;
                }
                else
                {
                    if (beginAppendPropertystr)
                    {
                        proStr.Append(chars[i]);
                    }
                    else
                    {
                        if (proStr.Length > 0)
                        {
                            // Text between a pair of '$' is read as a property name on VIPConfig
                            // and swapped for that property's value. For example "$X$ times", with
                            // X = 5, becomes "5 times". A name that matches no property is dropped
                            // without output. The property's value is written when the next
                            // plain character arrives, or after the loop at the end of the text.
                            PropertyInfo property = vip.GetType().GetProperty(proStr.ToString());
                            if (property != null)
                            {
                                vDesc.Append(property.GetValue(vip, null).ToString());
                            }

                            proStr = new StringBuilder();
                        }

                        vDesc.Append(chars[i]);
                    }
                }
            }

            if (proStr.Length > 0)
            {
                PropertyInfo property = vip.GetType().GetProperty(proStr.ToString());
                if (property != null)
                {
                    vDesc.Append(property.GetValue(vip, null).ToString());
                }
            }

            vDesc.Append("\n");
        }

        return vDesc.ToString();
    }

    private void Item_eventPress(UIItemWidget itemWidget, bool state)
    {
        // Shows the info popup for a pressed gift item, together with how many of that template
        // the player already owns.
        if (itemWidget == null) return;

        // Takes the first owned item with the same TemplateID; the count is 0 when the player has
        // none.
        Item item = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(item0 => item0.TemplateID == itemWidget.Item.TemplateID).FirstOrDefault();
        int _itemcounttemp = item == null ? 0 : item.Count;

        SUIIntroItem introItem = SUIMessageBox.ShowSUIIntroItem(itemWidget.Item, _itemcounttemp, state);
        if (introItem != null)
        {
            // When a popup is returned, it is anchored to the widget's sprite and offset 160 units
            // upward.
            introItem.AnchorWidget = itemWidget.GetComponent<UISprite>();
            introItem.Offset = new Vector2(0.0f, 160.0f);
        }
    }

    private void UIButton_btnBuyLibao_Clicked(GameObject go)
    {
        // The flag is false while a purchase request awaits its reply, so repeated clicks send
        // nothing.
        if (!_IsCanBuyLibao)
        {
            return;
        }

        VIPConfig vip = _listVip[_currentVipIndex];
        // Compares against the current-level label set in Awake; higher levels can be browsed, but
        // their packs cannot be bought.
        if (vip.Level > Convert.ToInt32(UILabel_lblVipCur.text))                             //vip等级
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000227), SUIAnchorType.Center, null);
            return;
        }

        if (VipManager.IsVipXiangouLibaoBuyed(vip.Level))                           //vip礼包是否可购买
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000228), SUIAnchorType.Center, null);
            return;
        }

        if (PawnManager.MainPlayer.YuanBao.Count < vip.dalibao1price)                    //元宝
        {
            // Not enough yuanbao for the pack price, so the yuanbao prompt is shown and no request
            // is sent.
            SUIMessageBox.ShowYuanBaoOKCancel();
            return;
        }
        // Cleared before sending; only the reply handler sets it back to true.
        _IsCanBuyLibao = false;

        // Subscribes just before sending so the reply is caught.
        InitVIPXiangouLibao_S2C.Received += this.HandleInitVIPXiangouLibao_S2C_Received;
        BuyVIPXiangouLibao_C2S.Send(vip.Level);
    }

    private void HandleInitVIPXiangouLibao_S2C_Received(InitVIPXiangouLibao_S2C obj, object data)
    {
        // Unsubscribes first so that each request handles exactly one reply.
        InitVIPXiangouLibao_S2C.Received -= this.HandleInitVIPXiangouLibao_S2C_Received;

        _IsCanBuyLibao = true;
        SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(10000204), NameManager.FindNameById(10000052), null);
        // RefreshVip re-queries the bought state, which disables the buy button for this level.
        this.RefreshVip();
    }

    private void UIButton_btnLeft_Clicked(GameObject go)
    {
        // Moves toward lower levels (larger index), capped at the last index. With 10 levels: 7
        // becomes 8, 8 becomes 9, and 9 stays 9.
        _currentVipIndex = _currentVipIndex >= _listVip.Count - 2 ? _listVip.Count - 1 : _currentVipIndex + 1;
        this.RefreshVip();
    }

    private void UIButton_btnRight_Clicked(GameObject go)
    {
        int previousIndex = _currentVipIndex;
        // Moves toward higher levels, clamped at 0. The move is undone when the current level is
        // below the target's ViewLimitVIP: at level 3 with a target ViewLimitVIP of 5, the index
        // is restored and nothing is redrawn.
        _currentVipIndex = _currentVipIndex <= 1 ? 0 : _currentVipIndex - 1;

        if (Convert.ToInt32(UILabel_lblVipCur.text) < _listVip[_currentVipIndex].ViewLimitVIP)
        {
            _currentVipIndex = previousIndex;
            return;
        }
        this.RefreshVip();
    }

    private void UIButton_btnChongZhi_Clicked(GameObject go)
    {
        // Records this panel only when no other panel is already recorded there.
        if (SUIChongZhiPanel.NeedCloseShowPanel == null)
        {
            SUIChongZhiPanel.NeedCloseShowPanel = this;
        }
        SUIPanelMobile.EnableHidePanel = this;
        SUIManager.ShowChongZhiPanel();
    }

    private void UIButton_btnClose_Clicked(GameObject go)
    {
        // Without a recharge panel instance the VIP panel simply closes; otherwise it marks itself
        // in EnableClosePanel and shows the recharge panel again.
        if (SUIChongZhiPanel.Instance == null) 
        {
            this.ClosePanel();
        }
        else
        {
            SUIPanelMobile.EnableClosePanel = this;
            SUIChongZhiPanel.Instance.ShowPanel();
        }
    }

    private void TyGetComponents()
    {
        // Paths are relative to this panel's hierarchy; renaming or moving a node leaves the
        // matching field unfound.
        this.UIButton_btnClose = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_VIPTeQuan/BtnClose");
        this.UIButton_btnLeft = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_VIPTeQuan/BtnLeft");
        this.UIScrollView_scrollVipDesc = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "TC_VIPTeQuan/part1/Scroll View");
        this.UILabel_lblVipDesc = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_VIPTeQuan/part1/Scroll View/Label");
        this.UnityEngine_BoxCollider_lblVipDesc = Ty.UnityExtention.GetComponentInChilds<BoxCollider>(this, "TC_VIPTeQuan/part1/Scroll View/Label");
        this.UILabel_lblVipBottomCur = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_VIPTeQuan/part1/VIP3");
        this.UILabel_zaichongzhi = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_VIPTeQuan/1");
        this.UIButton_btnRight = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_VIPTeQuan/BtnRight");
        this.UIButton_btnBuyLibao = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_VIPTeQuan/part2/BtnBuy");
        this.UIScrollView_scrollItem = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "TC_VIPTeQuan/part2/Scroll View");
        this.UIGrid_gridVipLibao = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "TC_VIPTeQuan/part2/Scroll View/Grid");
        this.UILabel_lblVipBottomNext = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_VIPTeQuan/part2/VIP4");
        this.UILabel_lblBuyLibaoYuanbao = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_VIPTeQuan/part2/YuanBao1/Number");
        this.UILabel_lblBuyLibaooldYuanbao = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_VIPTeQuan/part2/YuanBao2/Number");
        this.UILabel_lblVipCur = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_VIPTeQuan/VIP1");
        this.UILabel_lblVipNext = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_VIPTeQuan/VIP2");
        this.UIButton_btnChongZhi = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_VIPTeQuan/VIPLevelUp/BtnChongZhi");
        this.UnityEngine_Transform_trYuanbao = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_VIPTeQuan/YuanBao");
        this.UILabel_lblNextVipNeedYuanbao = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_VIPTeQuan/YuanBao/Number");
        this.UIButton_btnBack = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_VIPTeQuan/BtnBack");
        this.UILabel_jikechengwei = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_VIPTeQuan/2");    
    }
    private void OnDestroyComponents()
    {
        UIButton_btnClose = null;
        UIButton_btnLeft = null;
        UIScrollView_scrollVipDesc = null;
        UILabel_lblVipDesc = null;
        UnityEngine_BoxCollider_lblVipDesc = null;
        UILabel_lblVipBottomCur = null;
        UILabel_zaichongzhi = null;
        UIButton_btnRight = null;
        UIButton_btnBuyLibao = null;
        UIScrollView_scrollItem = null;
        UIGrid_gridVipLibao = null;
        UILabel_lblVipBottomNext = null;
        UILabel_lblBuyLibaoYuanbao = null;
        UILabel_lblBuyLibaooldYuanbao = null;
        UILabel_lblVipCur = null;
        UILabel_lblVipNext = null;
        UIButton_btnChongZhi = null;
        UnityEngine_Transform_trYuanbao = null;
        UILabel_lblNextVipNeedYuanbao = null;
        UIButton_btnBack = null;
        UILabel_jikechengwei = null;
    }

    private UIButton UIButton_btnClose;
    private UIButton UIButton_btnLeft;
    private UIScrollView UIScrollView_scrollVipDesc;
    private UILabel UILabel_lblVipDesc;
    private BoxCollider UnityEngine_BoxCollider_lblVipDesc;
    private UILabel UILabel_lblVipBottomCur;
    private UILabel UILabel_zaichongzhi;
    private UIButton UIButton_btnRight;
    private UIButton UIButton_btnBuyLibao;
    private UIScrollView UIScrollView_scrollItem;
    private UIGrid UIGrid_gridVipLibao;
    private UILabel UILabel_lblVipBottomNext;
    private UILabel UILabel_lblBuyLibaoYuanbao;
    private UILabel UILabel_lblBuyLibaooldYuanbao;
    private UILabel UILabel_lblVipCur;
    private UILabel UILabel_lblVipNext;
    private UIButton UIButton_btnChongZhi;
    private Transform UnityEngine_Transform_trYuanbao;
    private UILabel UILabel_lblNextVipNeedYuanbao;
    private UIButton UIButton_btnBack;
    private UILabel UILabel_jikechengwei;
    /// <summary>
    /// True when no gift-pack purchase request is waiting for a reply.
    /// </summary>
    private bool _IsCanBuyLibao = true;
}
