/*
 * Shows one guanghuan option with its icon and a selected marker, and passes itself to a callback
 * when clicked while not already selected. The static CurSelectItem, shared by all items, points
 * at the last item whose Select was set to true; setting Select to false does not clear it.
 * InitGuangHuanItem shows the marker when the panel's chosen pawn already uses this guanghuan.
 */
using UnityEngine;
using System;
using Ty;
using ixtador;
using TyGame;

public class SUIGuangHuanItem : SGMonoBehaviour
{
    private System.Action<SUIGuangHuanItem> SelectAction;

    public GuanghuanConfig Config;

    public static SUIGuangHuanItem CurSelectItem;

    #region 控件绑定代码

    UISprite UISprite_bgk;
    UISprite UISprite_icon;
    UISprite UISprite_Select;
    UIButton UIButton_Button;
    void TyGetComponents()
    {
        UISprite_bgk = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bgk");
        UISprite_icon = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "icon");
        UISprite_Select = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Select");
        UIButton_Button = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Button");
    }
    void OnDestroyComponents()
    {
        UISprite_bgk = null;
        UISprite_icon = null;
        UISprite_Select = null;
        UIButton_Button = null;
    }
    #endregion
    void Awake()
    {
        TyGetComponents();
        UIButton_Button.Clicked += UIButton_Button_Clicked;
    }

    private void UIButton_Button_Clicked(GameObject go)
    {
        // Clicking an item that is already selected does nothing.
        if (SelectAction != null && !Select)
        {
            SelectAction(this);
        }
    }

    private void OnDestroy()
    {
        UIButton_Button.Clicked -= UIButton_Button_Clicked;
        SelectAction = null;
        OnDestroyComponents();
    }

    public void InitGuangHuanItem(GuanghuanConfig config, Action<SUIGuangHuanItem> selectAction = null)
    {
        this.Config = config;
        this.SelectAction = selectAction;
        this.RefreshGuangHuanInfo();

        // The marker is set directly here, so initialising does not update CurSelectItem.
        if (SUIGuangHuanPanel.SelectPawn == null || SUIGuangHuanPanel.SelectPawn.Pawn.zhenFa.GuangHuanID != Config.GuanghuanID)
        {
            UISprite_Select.SetActiveByNGUITools(false);
        }
        else
        {
            UISprite_Select.SetActiveByNGUITools(true);
        }
    }

    private void RefreshGuangHuanInfo()
    {
        if(Config == null)
            return;
        UISprite_icon.spriteName = Config.GuanghuanIcon;
    }

    public void RefreshGuangHuanItem(GuanghuanConfig config)
    {
        // Reads the old Config, so InitGuangHuanItem must have run first; the icon is reloaded
        // only when the ID changes, and the marker is left alone.
        int oldId = Config.GuanghuanID;
        this.Config = config;
        if (Config.GuanghuanID != oldId)
        {
            this.RefreshGuangHuanInfo();
        }
    }

    public bool Select
    {
        // Selection is read from the marker's active state rather than a stored flag.
        get { return UISprite_Select.isActiveAndEnabled; } 
        set 
        {
            UISprite_Select.SetActiveByNGUITools(value);
            if (value)
            {
                CurSelectItem = this;
            }
        }
    }
    
}
