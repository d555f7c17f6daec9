/*
 * Links a fixed table of shop types to buttons named after them, storing each type on its button
 * so that one handler serves every shop. A shop click sets the static ShowShangrenType before
 * showing SUIShangrenPanel. Both ways out of the list set EnableClosePanel to this panel before
 * showing the next one. OnDestroy removes exactly the handlers that Awake attached.
 */
using System;
using UnityEngine;
using ixtador;
using Ty;

// The store NPC's list of merchants; each button opens SUIShangrenPanel on that shop, and the mall button the mall.
[PanelAttribute("UIAllShangRen")]
public class SUIAllShangrenPanel : SUIPanelMobile
{
    /// <summary>
    /// The enum names form the button paths: ShopType.Heishi looks up "BG/Grid/BtnHeishi", so the
    /// order here matches _btnShops.
    /// </summary>
    static readonly ShopType[] Shops = { ShopType.Heishi, ShopType.Rongyu, ShopType.Zizhong, ShopType.ShiLian, ShopType.Gongxian, ShopType.ShengWang };

    UIButton UIButton_BtnClose;
    UIButton UIButton_BtnShangCheng;
    UIButton[] _btnShops = new UIButton[Shops.Length];

    protected override void Awake()
    {
        base.Awake();
        UIButton_BtnClose = this.GetComponentInChilds<UIButton>("BG/BtnClose");
        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
        UIButton_BtnShangCheng = this.GetComponentInChilds<UIButton>("BG/Grid/BtnShangCheng");
        UIButton_BtnShangCheng.Clicked += UIButton_BtnShangCheng_Clicked;
        for (int i = 0; i < Shops.Length; i++)
        {
            _btnShops[i] = this.GetComponentInChilds<UIButton>("BG/Grid/Btn" + Shops[i]);
            _btnShops[i].Data = Shops[i];
            _btnShops[i].Clicked += BtnShop_Clicked;
        }
    }

    protected override void OnDestroy()
    {
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        UIButton_BtnShangCheng.Clicked -= UIButton_BtnShangCheng_Clicked;
        foreach (var btn in _btnShops)
            btn.Clicked -= BtnShop_Clicked;
        base.OnDestroy();
    }

    void UIButton_BtnClose_Clicked(GameObject go)
    {
        ClosePanel();
    }

    void UIButton_BtnShangCheng_Clicked(GameObject go)
    {
        EnableClosePanel = this;
        SUIManager.Instance.ShowUIPanel(typeof(SUIShangChengPanel));
    }

    void BtnShop_Clicked(GameObject go)
    {
        // Reads back the shop type stored on the button in Awake.
        SUIShangrenPanel.ShowShangrenType = (ShopType)go.GetComponent<UIButton>().Data;
        EnableClosePanel = this;
        SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
    }
}
