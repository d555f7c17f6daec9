/*
 * Fills one item cell from three kinds of Item: a regular item, a currency or a hero, each looked
 * up in its own table. Awake finds the child widgets and hooks the button, and OnDestroy unhooks
 * it. Clicks and presses are forwarded with this widget to OnSelect and OnPress. Each Init method
 * stores the Item first and blanks the cell through Clear when its config is missing.
 */
using System;
using UnityEngine;
using Ty;
using ixtador;
using TyGame;

// The item cell (prefab pre_item_vs): icon, quality frame, name, count and fragment mark of an item, a currency or a hero.
public class UIItemWidget : SGMonoBehaviour
{
    public Action<UIItemWidget, bool> OnPress;
    public Action<UIItemWidget> OnSelect;

    public ItemInfoConfig m_ItemInfo = new ItemInfoConfig(); // as Unity's serializer makes it on a new widget
    public ItemAttribConfig m_ItemAttrib;

    public Item Item { get; private set; }
    /// <summary>
    /// Zero stands for no item.
    /// </summary>
    public long ItemGUID { get { return Item == null ? 0 : Item.GUID; } }

    private UIButton UIButton_Btn;
    private UISprite UISprite_icon;
    private UISprite UISprite_bgk;
    private UILabel UILabel_ItemName;
    private UILabel UILabel_ItemNumber;
    private UISprite UISprite_suipian;
    private UISprite UISprite_select;
    private Transform Transform_hecheng;

    private void Awake()
    {
        TyGetComponents();
        // These subscriptions are paired with the removals in OnDestroy.
        UIButton_Btn.Clicked += UIButton_Btn_Clicked;
        UIButton_Btn.eventPress += UIButton_Btn_eventPress;
        // The name starts hidden, and ShowItemName is the only place here that shows it. Init
        // calls set the text without making it visible.
        UILabel_ItemName.SetActiveByNGUITools(false);
        UISprite_select.SetActiveByNGUITools(false);
    }

    private void OnDestroy()
    {
        UIButton_Btn.Clicked -= UIButton_Btn_Clicked;
        UIButton_Btn.eventPress -= UIButton_Btn_eventPress;
    }

    private void UIButton_Btn_Clicked(GameObject go)
    {
        if (OnSelect != null)
            OnSelect(this);
    }

    private void UIButton_Btn_eventPress(GameObject go, bool state)
    {
        if (OnPress != null)
            OnPress(this, state);
    }

    public string ItemName { get { return UILabel_ItemName.text; } set { UILabel_ItemName.text = value; } }
    public string ItemNumber { get { return UILabel_ItemNumber.text; } set { UILabel_ItemNumber.text = value; } }
    public string ItemIcon { get { return UISprite_icon.spriteName; } set { UISprite_icon.spriteName = value; } }
    public UIAtlas ItemIconAtlas { get { return UISprite_icon.atlas; } set { UISprite_icon.atlas = value; } }
    public string QualitySpriteName { get { return UISprite_bgk.spriteName; } set { UISprite_bgk.spriteName = value; } }
    public Color ItemNameColor { get { return UILabel_ItemName.color; } set { UILabel_ItemName.color = value; } }
    // The "can compose" mark.
    public bool ItemCanComp { get { return Transform_hecheng.gameObject.activeSelf; } set { Transform_hecheng.SetActiveByNGUITools(value); } }

    public void SetItemIcon(string icon) { ItemIcon = icon; }

    public void SetItemQuality(int quality)
    {
        // The frame sprite and the name colour both come from the same quality number.
        QualitySpriteName = SUITool.GetItemBgByPinzhi(quality);
        ItemNameColor = SUITool.GetItemColorByPinzhi(quality);
    }

    public void SetSelectVisible(bool visible) { UISprite_select.SetActiveByNGUITools(visible); }

    public void SetSuipianVisible(bool visible) { UISprite_suipian.SetActiveByNGUITools(visible); }

    public void ShowItemName() { UILabel_ItemName.SetActiveByNGUITools(true); }

    // An item by template, quality and level; null or an unknown template blanks the cell.
    public void InitItemWidget(Item item)
    {
        Item = item;
        // The item's own configs take priority over table lookups. The info row is keyed by
        // template and quality, and the attribute row by template and level.
        ItemInfoConfig info = item == null ? null : (item.ItemInfoConfig ?? DataTemplate<ItemInfoConfig>.GetData(item.TemplateID, item.Quality));
        m_ItemInfo = info ?? new ItemInfoConfig(); // a blank cell keeps the default instance, as on a new widget
        m_ItemAttrib = item == null ? null : (item.ItemAttributeConfig ?? DataTemplate<ItemAttribConfig>.GetData(item.TemplateID, item.Level));
        // Only a missing info row blanks the cell; m_ItemAttrib may still hold a row at that
        // point.
        if (info == null)
        {
            Clear();
            return;
        }
        ItemIconAtlas = SUIMainHUDPanel.ItemAtlas;
        ItemIcon = m_ItemInfo.DaoJuTuBiaoZiYuan;
        QualitySpriteName = SUITool.GetItemBgByPinzhi(m_ItemInfo);
        ItemNameColor = SUITool.GetItemColorByPinzhi(m_ItemInfo);
        // The shown name is built from the info row together with the item's own quality and
        // level.
        ItemName = SUITool.GetItemName(m_ItemInfo, item.Quality, item.Level);
        ItemNumber = item.Count.ToString();
        // Type 5 fragments draw from the item atlas, type 1 from the fuben atlas.
        bool isWujiangSuipian = GameTool.CheckItemType(m_ItemInfo, 1);
        bool isHunposhiSuipian = GameTool.CheckItemType(m_ItemInfo, 5);
        // The mark is set for every item, visible or hidden, so a reused cell never keeps the mark
        // of its previous item.
        SetSuipianVisible(isWujiangSuipian || isHunposhiSuipian);
        if (isWujiangSuipian || isHunposhiSuipian)
        {
            UISprite_suipian.atlas = isHunposhiSuipian ? SUIMainHUDPanel.ItemAtlas : SUIMainHUDPanel.FubenAtlas;
            UISprite_suipian.spriteName = m_ItemInfo.SuiPianTuBiaoZiYuan;
        }
    }

    // A currency (ItemDaojuConfig); a hunposhi shows its hero's head at quality 3.
    public void InitHuobiWidget(Item huobi)
    {
        Item = huobi;
        // Unlike InitItemWidget, both configs become null here, so code that reads m_ItemInfo
        // after a currency or hero init gets null.
        m_ItemInfo = null;
        m_ItemAttrib = null;
        ItemDaojuConfig huobiConfig = huobi == null ? null : DataTemplate<ItemDaojuConfig>.GetData(huobi.TemplateID);
        if (huobiConfig == null)
        {
            Clear();
            return;
        }
        bool isHunposhi = GameTool.CheckIsHunposhi(huobi.TemplateID);
        // A hunposhi gets the quality-3 frame and name colour; every other currency gets quality
        // 0.
        SetItemQuality(isHunposhi ? 3 : 0);
        ItemName = NameManager.FindNameById(huobiConfig.DaoJuMingChen);
        ItemNumber = huobi.Count.ToString();
        if (isHunposhi)
        {
            ItemIconAtlas = SUIMainHUDPanel.HeadAtlas;
            PawnInfoConfig pawnInfo = PawnManager.MainPlayer.WujiangManager.GetPawnInfoByHunposhiID(huobi.TemplateID);
            // The icon is the head of the hero tied to this hunposhi. With no such hero it is left
            // blank, while the fragment mark still shows.
            ItemIcon = pawnInfo == null ? string.Empty : pawnInfo.HeadIcon1;
            UISprite_suipian.atlas = SUIMainHUDPanel.ItemAtlas;
            UISprite_suipian.spriteName = SUITool.StrHunposhi;
        }
        else
        {
            ItemIconAtlas = SUIMainHUDPanel.ItemAtlas;
            ItemIcon = huobiConfig.DaoJuTuBiaoZiYuan;
        }
        SetSuipianVisible(isHunposhi);
    }

    // A hero: TemplateID is the pawn id, Count how many.
    public void InitWujiangWidget(Item wujiang)
    {
        Item = wujiang;
        m_ItemInfo = null;
        m_ItemAttrib = null;
        // The pawn row is found by TemplateID alone. Quality only chooses the frame and the name
        // colour.
        PawnInfoConfig pawn = wujiang == null ? null : DataTemplate<PawnInfoConfig>.GetData(wujiang.TemplateID);
        if (pawn == null)
        {
            Clear();
            return;
        }
        ItemIconAtlas = SUIMainHUDPanel.HeadAtlas;
        ItemIcon = pawn.HeadIcon1;
        QualitySpriteName = SUITool.GetPawnBiankuang(wujiang.Quality);
        ItemNameColor = SUITool.GetPawnNameColor(wujiang.Quality);
        ItemName = NameManager.FindNameById(pawn.Name);
        ItemNumber = wujiang.Count.ToString();
        SetSuipianVisible(false);
    }

    /// <summary>
    /// Clear blanks the icon, frame and texts and hides the fragment mark. It leaves the atlas,
    /// name colour, selection mark and compose mark as they were.
    /// </summary>
    private void Clear()
    {
        ItemIcon = string.Empty;
        QualitySpriteName = string.Empty;
        ItemName = string.Empty;
        ItemNumber = string.Empty;
        SetSuipianVisible(false);
    }

    private void TyGetComponents()
    {
        // The button and the quality frame sprite both come from the child named bgk.
        UIButton_Btn = this.GetComponentInChilds<UIButton>("bgk");
        UISprite_icon = this.GetComponentInChilds<UISprite>("icon");
        UISprite_bgk = this.GetComponentInChilds<UISprite>("bgk");
        UILabel_ItemName = this.GetComponentInChilds<UILabel>("ItemName");
        UILabel_ItemNumber = this.GetComponentInChilds<UILabel>("ItemNumber");
        UISprite_suipian = this.GetComponentInChilds<UISprite>("suipian");
        UISprite_select = this.GetComponentInChilds<UISprite>("select");
        Transform_hecheng = transform.Find("hecheng");
    }
}
