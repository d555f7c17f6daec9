/*
 * Draws one gem slot in one of three modes chosen by which InitWidget overload is called. An Item
 * shows an owned gem with level, name, attribute text and icon. An ItemInfoConfig shows only the
 * expected gem type on a plain background. A bare index shows a locked slot with an unlock
 * condition. Each overload records Index and sets Item and ItemInfo to match its mode. AddBtnClick
 * stores the widget itself on the toggle so a click handler can find which slot was pressed.
 */
using System;
using ixtador;
using TyGame;

public class SUIBaoshiWidget : SGMonoBehaviour
{
    /// <summary>
    /// Public fields here are overwritten in Awake by child-path lookups, so values set elsewhere
    /// before Awake do not persist.
    /// </summary>
    public UIToggle _toggleBaoshi;
    public UILabel _lblShuxing;
    private UILabel _lblShuxingType;
    public UILabel _lblName;
    public UILabel _lblBaoshiLv;
    public UILabel _lblBaoshiType;
    private UILabel _lblLockTiaojian;
    public UISprite _spriteLock;
    public UISprite _spriteIcon;
    public UISprite _spriteIconBG;

    public Item Item;
    public ItemInfoConfig ItemInfo;
    /// <summary>
    /// Slot position set by every InitWidget overload; the locked mode also uses it to pick the
    /// unlock condition text.
    /// </summary>
    public int Index;

	void Awake()
	{
        _toggleBaoshi = GetComp<UIToggle>("Button");
        _lblShuxing = GetComp<UILabel>("Button/shuxing");
        _lblShuxingType = GetComp<UILabel>("Button/shuxing/shuxingType");
        _lblName = GetComp<UILabel>("Button/name");
        _lblBaoshiLv = GetComp<UILabel>("Button/ItemLevel");
        _lblBaoshiType = GetComp<UILabel>("Button/iconbg/baoshiType");
        _spriteLock = GetComp<UISprite>("Button/iconbg/lock");
        _lblLockTiaojian = GetComp<UILabel>("Button/iconbg/lock/tiaojian");
        _spriteIcon = GetComp<UISprite>("Button/iconbg/icon");
        _spriteIconBG = GetComp<UISprite>("Button/iconbg");
    }

    /// <summary>
    /// Turns on the owned-gem widgets and hides the lock, type and condition ones. A null item
    /// falls through to the type-only mode with no config.
    /// </summary>
    public void InitWidget(Item item, int index)
    {
        Index = index;
        if (item != null)
        {
            Item = item;
            ItemInfo = item.ItemInfoConfig;
            this._lblShuxing.SetActiveByNGUITools(true);
            this._lblName.SetActiveByNGUITools(true);
            this._lblBaoshiLv.SetActiveByNGUITools(true);
            this._spriteIcon.SetActiveByNGUITools(true);

            this._spriteLock.SetActiveByNGUITools(false);
            this._lblBaoshiType.SetActiveByNGUITools(false);
            this._lblShuxingType.SetActiveByNGUITools(false);
            this._lblLockTiaojian.SetActiveByNGUITools(false);

            this._lblBaoshiLv.text = item.Level.ToString();
            // Name is built from the Item itself here, while the type-only mode builds it from the
            // config's name field.
            this._lblName.text = SUITool.GetItemName(item);
            this._lblShuxing.text = SUITool.GetItemShuxingShuomingDesc(item.ItemAttributeConfig);
            this._spriteIcon.spriteName = item.ItemInfoConfig.DaoJuTuBiaoZiYuan;
            this._spriteIconBG.spriteName = SUITool.GetItemBgByPinzhi(item.ItemInfoConfig);
        }
        else
        {
            Item = null;
            ItemInfo = null;
            // The cast is required because a bare null would match both the Item and the
            // ItemInfoConfig overloads and not compile.
            this.InitWidget((ItemInfoConfig)null, index);
        }
    }

    /// <summary>
    /// Always clears Item, so an owned gem is never shown in this mode. When itemInfo is null the
    /// type label is shown but its text is not changed.
    /// </summary>
    public void InitWidget(ItemInfoConfig itemInfo, int index)
    {
        Index = index;
        Item = null;
        ItemInfo = itemInfo;

        this._lblShuxing.SetActiveByNGUITools(false);
        this._lblName.SetActiveByNGUITools(false);
        this._lblBaoshiLv.SetActiveByNGUITools(false);
        this._spriteLock.SetActiveByNGUITools(false);
        this._spriteIcon.SetActiveByNGUITools(false);

        this._lblBaoshiType.SetActiveByNGUITools(true);
        this._lblShuxingType.SetActiveByNGUITools(false);
        this._lblLockTiaojian.SetActiveByNGUITools(false);

        // Plain background sprite shared by the type-only and locked modes, replacing any quality
        // background from an owned gem.
        this._spriteIconBG.spriteName = "ui_dikuang00";

        if (itemInfo != null)
        {
            this._lblBaoshiType.text = SUITool.GetItemName(itemInfo.DaoJuMingChen);
        }
    }

    /// <summary>
    /// Locked mode: shows the lock and its condition label, hides every gem detail, and clears both
    /// Item and ItemInfo.
    /// </summary>
    public void InitWidget(int index)
    {
        Index = index;
        Item = null;
        ItemInfo = null;

        this._lblShuxing.SetActiveByNGUITools(false);
        this._lblName.SetActiveByNGUITools(false);
        this._lblBaoshiLv.SetActiveByNGUITools(false);
        this._lblBaoshiType.SetActiveByNGUITools(false);

        this._spriteLock.SetActiveByNGUITools(true);
        this._spriteIcon.SetActiveByNGUITools(false);
        this._lblShuxingType.SetActiveByNGUITools(false);
        this._lblLockTiaojian.SetActiveByNGUITools(true);

        this._spriteIconBG.spriteName = "ui_dikuang00";
        // Indices 2 to 5 each get their own condition text from NameManager; any other index gets
        // an empty condition.
        switch (index)
        {
            case 2:
                this._lblLockTiaojian.text = NameManager.FindNameById(10000275);
                break;
            case 3:
                this._lblLockTiaojian.text = NameManager.FindNameById(10000276);
                break;
            case 4:
                this._lblLockTiaojian.text = NameManager.FindNameById(10000277);
                break;
            case 5:
                this._lblLockTiaojian.text = NameManager.FindNameById(10000278);
                break;
            default:
                this._lblLockTiaojian.text = string.Empty;
                break;
        }

    }
    /// <summary>
    /// Data points the toggle at this widget so a shared handler can tell slots apart;
    /// RemoveBtnClick clears it again.
    /// </summary>
    public void AddBtnClick(UIEventListener.VoidDelegate dele)
    {
        this._toggleBaoshi.Clicked += dele;
        this._toggleBaoshi.Data = this;
    }
    public void RemoveBtnClick(UIEventListener.VoidDelegate dele)
    {
        this._toggleBaoshi.Clicked -= dele;
        this._toggleBaoshi.Data = null;
    }
}
