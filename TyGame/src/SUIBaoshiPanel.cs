/*
 * Reads the hero from SUIDianJiangTaiPanel once, in Start; without one the panel stays empty and
 * RefreshAll does nothing. Start builds one item widget per equipment slot and six gem-slot
 * widgets, selects the first non-empty item, and redraws through RefreshAll. Item add, delete and
 * parent changes run the same redraw, so a server reply to a socket or remove request updates the
 * view. The selected item is matched by GUID, so the selection survives the widgets being set up
 * again. The static Instance is set in Awake and cleared in OnDestroy.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using ixtador;
using Ty;

// Gems of the hero chosen in the hero roster: the hero's six equipment items (SUIBaoshiItemWidget) and the gem slots of the selected one (SUIBaoshiWidget). An empty open slot takes the player's best loose gem of its kind (BaoshiXiangqian_C2S); a filled slot gives its gem back (ItemZhaichuBaoshi_C2S).
[PanelAttribute("UIBaoShi")]
public class SUIBaoshiPanel : SUIPanelMobile
{
    public static SUIBaoshiPanel Instance { get; private set; }

    /// <summary>
    /// Six slot widgets always exist; those past the selected item's usable count are shown as
    /// closed.
    /// </summary>
    const int MaxBaoshiKongNum = 6;

    PawnObj _pawn;
    Item _currentItem;
    GameObject _preItem;
    GameObject _preBaoshi;
    List<SUIBaoshiItemWidget> _itemWidgets = new List<SUIBaoshiItemWidget>();
    List<SUIBaoshiWidget> _baoshiWidgets = new List<SUIBaoshiWidget>();

    UIButton UIButton_BtnClose;
    UIButton UIButton_BtnShuoMing;
    UILabel UILabel_Name;
    UIGrid UIGrid_ItemGrid;
    UIGrid UIGrid_BaoshiGrid;

    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        UIButton_BtnClose = this.GetComponentInChilds<UIButton>("BG/BtnClose");
        UIButton_BtnShuoMing = this.GetComponentInChilds<UIButton>("BG/BtnShuoMing");
        UILabel_Name = this.GetComponentInChilds<UILabel>("BG/Name");
        UIGrid_ItemGrid = this.GetComponentInChilds<UIGrid>("BG/ItemScrollView/ItemGrid");
        UIGrid_BaoshiGrid = this.GetComponentInChilds<UIGrid>("BG/BaoshiGrid");
        _preItem = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_BSItem", false, typeof(GameObject)) as GameObject;
        _preBaoshi = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_BSBaoshi", false, typeof(GameObject)) as GameObject;
        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
        UIButton_BtnShuoMing.Clicked += UIButton_BtnShuoMing_Clicked;
        EventManager.Subscribe(SCEvent.Item_UpdateParentItemID, HandleItemChanged);
        EventManager.Subscribe(SCEvent.Item_Add, HandleItemChanged);
        EventManager.Subscribe(SCEvent.Item_Delete, HandleItemChanged);
    }

    protected override void Start()
    {
        base.Start();
        _pawn = SUIDianJiangTaiPanel.Instance != null ? SUIDianJiangTaiPanel.Instance.GetCurrentPawn() : null;
        if (_pawn == null)
            return;
        UILabel_Name.text = SUITool.GetPawnName(_pawn.PawnInfo.Name, _pawn.Jinjie);
        // RefreshAll reads _pawn.Pawn.Items[i] for each of these widgets, so the hero's item array
        // must have at least MaxNumPawnItem entries.
        for (int i = 0; i < SUIWuJiangPanel.MaxNumPawnItem; i++)
        {
            var widget = NGUITools.AddChild(UIGrid_ItemGrid.gameObject, _preItem).GetComponent<SUIBaoshiItemWidget>();
            widget.AddBtnClick(BtnItem_Clicked);
            _itemWidgets.Add(widget);
        }
        for (int i = 0; i < MaxBaoshiKongNum; i++)
        {
            var widget = NGUITools.AddChild(UIGrid_BaoshiGrid.gameObject, _preBaoshi).GetComponent<SUIBaoshiWidget>();
            widget.AddBtnClick(BtnBaoshi_Clicked);
            _baoshiWidgets.Add(widget);
        }
        // Null when the hero has no items, and then every gem slot is drawn closed.
        _currentItem = _pawn.Pawn.Items.FirstOrDefault(item => item != null);
        RefreshAll();
        UIGrid_ItemGrid.Reposition();
        UIGrid_BaoshiGrid.Reposition();
    }

    protected override void OnDestroy()
    {
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        UIButton_BtnShuoMing.Clicked -= UIButton_BtnShuoMing_Clicked;
        EventManager.UnSubscribe(SCEvent.Item_UpdateParentItemID, HandleItemChanged);
        EventManager.UnSubscribe(SCEvent.Item_Add, HandleItemChanged);
        EventManager.UnSubscribe(SCEvent.Item_Delete, HandleItemChanged);
        Instance = null;
        base.OnDestroy();
    }

    void HandleItemChanged(object[] args)
    {
        RefreshAll();
    }

    void RefreshAll()
    {
        if (_pawn == null)
            return;
        for (int i = 0; i < _itemWidgets.Count; i++)
            _itemWidgets[i].InitWidget(_pawn.Pawn.Items[i]);
        // Found by GUID; if the selected item is gone, this is null and all slots are drawn
        // closed.
        SUIBaoshiItemWidget current = _itemWidgets.FirstOrDefault(w => w.Item != null && _currentItem != null && w.Item.GUID == _currentItem.GUID);
        for (int i = 0; i < _baoshiWidgets.Count; i++)
        {
            // Three cases: past the usable count, or with no item, only the index is set; a filled
            // slot shows its gem; an open empty slot shows the kind it accepts.
            if (current == null || i >= current.MaxBaoshiKongKeyongNum)
                _baoshiWidgets[i].InitWidget(i);
            else if (current.ArrBaoshi[i].Item != null)
                _baoshiWidgets[i].InitWidget(current.ArrBaoshi[i].Item, i);
            else
                _baoshiWidgets[i].InitWidget(current.ArrBaoshi[i].ItemInfo, i);
        }
    }

    void BtnItem_Clicked(GameObject go)
    {
        SUIBaoshiItemWidget widget = go.GetComponentInParent<SUIBaoshiItemWidget>();
        if (widget == null || widget.Item == null)
            return;
        _currentItem = widget.Item;
        RefreshAll();
    }

    void BtnBaoshi_Clicked(GameObject go)
    {
        // The slot widget is found through the Data stored on the clicked toggle.
        SUIBaoshiWidget widget = go.GetComponent<UIToggle>().Data as SUIBaoshiWidget;
        if (widget == null || _currentItem == null)
            return;
        if (widget.Item != null)
        {
            ItemZhaichuBaoshi_C2S.Send(widget.Item.GUID);
            return;
        }
        // A slot with neither a gem nor an accepted kind does nothing when clicked.
        if (widget.ItemInfo == null)
            return;
        // Chooses the highest-level gem of the slot's template with ParentItemID 0.
        Item gem = PawnManager.MainPlayer.ItemManager.m_DicItems.Values
            .Where(item => item.TemplateID == widget.ItemInfo.DaoJuIDHao && item.ParentItemID == 0)
            .OrderByDescending(item => item.Level).FirstOrDefault();
        if (gem == null)
        {
            // With no such gem, shows where a level 1 gem of that kind can be obtained.
            SUIMessageBox.ShowDaojuGetFrom(new Item { TemplateID = widget.ItemInfo.DaoJuIDHao, Quality = widget.ItemInfo.pinzhi01, Level = 1 });
            return;
        }
        // Sends the gem, the target item and the slot index; the view changes only when the item
        // events arrive.
        BaoshiXiangqian_C2S.Send(gem.GUID, _currentItem.GUID, widget.Index);
        UIMusicManager.PlaySound(SUIMusicDef.ClickZhuangbei);
    }

    void UIButton_BtnShuoMing_Clicked(GameObject go)
    {
        SUIShuoMing.ShowShuoMing(this);
    }

    void UIButton_BtnClose_Clicked(GameObject go)
    {
        ClosePanel();
    }
}
