/*
 * Fills one reward cell in one of two ways: InitdaojuItem for items, found by template and
 * quality, and InitHuobiItem for currencies, found by template alone. For a soul-stone currency,
 * InitHuobiItem uses the matching hero's head as the icon. Awake binds the child controls and
 * hooks the button, so either Init call works only after Awake has run. Every press, both down and
 * up, is passed on through OnPress together with the cell, so one owner handler can serve every
 * cell and read its Item.
 */
using System;
using UnityEngine;
using TyGame;
using ixtador;
using Ty;

// One reward of a cumulative sign-in tier: an item or a currency with its count; pressing it shows the tooltip.
public class SUILeiJiQiandaoItem : SGMonoBehaviour
{
    /// <summary>
    /// Receives this cell and the press state: true when pressed, false when released. While it is
    /// null, presses do nothing.
    /// </summary>
    public Action<SUILeiJiQiandaoItem, bool> OnPress;

    /// <summary>
    /// Both Init methods set this before the config lookup, so it holds the item even when no
    /// config row matched and the cell was left as it was.
    /// </summary>
    public Item Item { get; private set; }

    private UIButton UIButton_item;
    private UISprite UISprite_icon;
    private UISprite UISprite_bgk;
    private UILabel UILabel_ItemNumber;
    private UISprite UISprite_suipian;

    private void Awake()
    {
        TyGetComponents();
        UIButton_item.eventPress += UIButton_item_eventPress;
    }

    private void OnDestroy()
    {
        UIButton_item.eventPress -= UIButton_item_eventPress;
    }

    private void UIButton_item_eventPress(GameObject go, bool state)
    {
        if (OnPress != null)
            OnPress(this, state);
    }

    public void InitdaojuItem(Item item)
    {
        Item = item;
        // With no row for this template and quality, the icon, frame, count and badge keep
        // whatever they showed before.
        ItemInfoConfig data = DataTemplate<ItemInfoConfig>.GetData(item.TemplateID, item.Quality);
        if (data == null)
            return;
        UISprite_icon.atlas = SUIMainHUDPanel.ItemAtlas;
        UISprite_icon.spriteName = data.DaoJuTuBiaoZiYuan;
        UISprite_bgk.spriteName = SUITool.GetItemBgByPinzhi(data);
        UILabel_ItemNumber.text = "x" + item.Count;
        // Items of type 1 and type 5 both get the suipian badge. If both checks hold, the item
        // atlas wins over the dungeon atlas.
        bool isWujiangSuipian = GameTool.CheckItemType(data, 1);
        bool isHunposhiSuipian = GameTool.CheckItemType(data, 5);
        UISprite_suipian.SetActiveByNGUITools(isWujiangSuipian || isHunposhiSuipian);
        if (isWujiangSuipian || isHunposhiSuipian)
        {
            UISprite_suipian.atlas = isHunposhiSuipian ? SUIMainHUDPanel.ItemAtlas : SUIMainHUDPanel.FubenAtlas;
            UISprite_suipian.spriteName = data.SuiPianTuBiaoZiYuan;
        }
    }

    public void InitHuobiItem(Item item)
    {
        Item = item;
        ItemDaojuConfig data = DataTemplate<ItemDaojuConfig>.GetData(item.TemplateID);
        if (data == null)
            return;
        UILabel_ItemNumber.text = "x" + item.Count;
        bool isHunposhi = GameTool.CheckIsHunposhi(item.TemplateID);
        // A soul stone gets the frame of quality 3; any other currency gets the frame of 0.
        UISprite_bgk.spriteName = SUITool.GetItemBgByPinzhi(isHunposhi ? 3 : 0);
        if (isHunposhi)
        {
            PawnInfoConfig pawn = PawnManager.MainPlayer.WujiangManager.GetPawnInfoByHunposhiID(item.TemplateID);
            UISprite_icon.atlas = SUIMainHUDPanel.HeadAtlas;
            // If no hero matches the soul stone, the icon is left blank instead of failing.
            UISprite_icon.spriteName = pawn == null ? string.Empty : pawn.HeadIcon1;
            UISprite_suipian.atlas = SUIMainHUDPanel.ItemAtlas;
            UISprite_suipian.spriteName = SUITool.StrHunposhi;
        }
        else
        {
            UISprite_icon.atlas = SUIMainHUDPanel.ItemAtlas;
            UISprite_icon.spriteName = data.DaoJuTuBiaoZiYuan;
        }
        // The badge is hidden for ordinary currencies, so a cell reused from a soul stone loses
        // it.
        UISprite_suipian.SetActiveByNGUITools(isHunposhi);
    }

    private void TyGetComponents()
    {
        UIButton_item = this.GetComponentInChilds<UIButton>("item");
        UISprite_icon = this.GetComponentInChilds<UISprite>("item/icon");
        UISprite_bgk = this.GetComponentInChilds<UISprite>("item/bgk");
        UILabel_ItemNumber = this.GetComponentInChilds<UILabel>("item/ItemNumber");
        UISprite_suipian = this.GetComponentInChilds<UISprite>("item/suipian");
    }
}
