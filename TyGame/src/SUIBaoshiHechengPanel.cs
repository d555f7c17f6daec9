/*
 * Lists the player's loose gems in a grid that is reused, lets a click choose one, and shows three
 * material slots plus the next-level result for that kind and level. Awake loads the item prefab
 * and hooks the buttons and item events. Start, and every item add, delete or count change,
 * rebuild the list through RefreshItems, which also finds the selection again and refreshes the
 * slots. The fuse button sends only when three units are gathered and ItemTable has a next level;
 * the view then waits for item events to redraw.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using ixtador;
using Ty;

// Gem fusion (the HeCheng NPC and the HUD button): the player's loose gems; three gems of one kind and level make one of the next level (BaoshiHecheng_C2S with the three GUIDs, a stack giving its GUID once per gem).
[PanelAttribute("UIBaoShiHeCheng")]
public class SUIBaoshiHechengPanel : SUIPanelMobile
{
    /// <summary>
    /// Sets both the number of material widgets and the number of GUIDs a fusion needs.
    /// </summary>
    const int NeedNum = 3;

    GameObject _preItem;
    Item _selectItem;

    UIButton UIButton_BtnClose;
    UIButton UIButton_BtnHeCheng;
    UIGrid UIGrid_ItemGrid;
    UIItemWidget[] _cailiao = new UIItemWidget[NeedNum];
    UIItemWidget UIItemWidget_Result;
    UILabel UILabel_TipNoItem;

    protected override void Awake()
    {
        base.Awake();
        UIButton_BtnClose = this.GetComponentInChilds<UIButton>("BG/BtnClose");
        UIButton_BtnHeCheng = this.GetComponentInChilds<UIButton>("BG/BtnHeCheng");
        UIGrid_ItemGrid = this.GetComponentInChilds<UIGrid>("BG/ItemScrollView/ItemGrid");
        for (int i = 0; i < NeedNum; i++)
            _cailiao[i] = this.GetComponentInChilds<UIItemWidget>("BG/CaiLiao" + (i + 1));
        UIItemWidget_Result = this.GetComponentInChilds<UIItemWidget>("BG/Result");
        UILabel_TipNoItem = this.GetComponentInChilds<UILabel>("BG/TipNoItem");
        _preItem = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", false, typeof(GameObject)) as GameObject;
        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
        UIButton_BtnHeCheng.Clicked += UIButton_BtnHeCheng_Clicked;
        EventManager.Subscribe(SCEvent.Item_Add, HandleItemChanged);
        EventManager.Subscribe(SCEvent.Item_Delete, HandleItemChanged);
        EventManager.Subscribe(SCEvent.Item_UpdateCount, HandleItemChanged);
    }

    protected override void Start()
    {
        base.Start();
        RefreshItems();
    }

    protected override void OnDestroy()
    {
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        UIButton_BtnHeCheng.Clicked -= UIButton_BtnHeCheng_Clicked;
        EventManager.UnSubscribe(SCEvent.Item_Add, HandleItemChanged);
        EventManager.UnSubscribe(SCEvent.Item_Delete, HandleItemChanged);
        EventManager.UnSubscribe(SCEvent.Item_UpdateCount, HandleItemChanged);
        base.OnDestroy();
    }

    void HandleItemChanged(object[] args)
    {
        RefreshItems();
    }

    // Loose gems, best first; the selection follows its kind and level.
    List<Item> LooseGems()
    {
        // Keeps gems with ParentItemID 0 and a positive count. The second sort becomes the main
        // order and LINQ ordering is stable, so the result is by level descending, with template
        // ascending within each level.
        return PawnManager.MainPlayer.ItemManager.m_DicItems.Values
            .Where(item => GameTool.CheckItemType(item.ItemInfoConfig, 2) && item.ParentItemID == 0 && item.Count > 0)
            .OrderBy(item => item.TemplateID).OrderByDescending(item => item.Level).ToList();
    }

    void RefreshItems()
    {
        List<Item> gems = LooseGems();
        UILabel_TipNoItem.SetActiveByNGUITools(gems.Count == 0);
        // The grid only grows: children are added until there are enough, never destroyed; extra
        // ones are hidden below.
        for (int i = UIGrid_ItemGrid.transform.childCount; i < gems.Count; i++)
            NGUITools.AddChild(UIGrid_ItemGrid.gameObject, _preItem);
        for (int i = 0; i < UIGrid_ItemGrid.transform.childCount; i++)
        {
            UIItemWidget widget = UIGrid_ItemGrid.transform.GetChild(i).GetComponent<UIItemWidget>();
            widget.SetActiveByNGUITools(i < gems.Count);
            if (i < gems.Count)
            {
                widget.InitItemWidget(gems[i]);
                // Assigned rather than added, so refreshing again does not stack handlers.
                widget.OnSelect = SelectItem;
            }
        }
        UIGrid_ItemGrid.Reposition();
        if (_selectItem != null)
            _selectItem = gems.FirstOrDefault(g => g.TemplateID == _selectItem.TemplateID && g.Level == _selectItem.Level);
        RefreshCailiao();
    }

    void SelectItem(UIItemWidget widget)
    {
        _selectItem = widget.Item;
        RefreshCailiao();
    }

    // The GUIDs of up to three gems of the selected kind and level.
    List<long> CailiaoGuids()
    {
        var guids = new List<long>();
        if (_selectItem == null)
            return guids;
        // Stacks are read one unit at a time up to three; for example stacks of 2 and 4 give the
        // first GUID twice and the second once.
        foreach (Item gem in LooseGems().Where(g => g.TemplateID == _selectItem.TemplateID && g.Level == _selectItem.Level))
            for (int n = 0; n < gem.Count && guids.Count < NeedNum; n++)
                guids.Add(gem.GUID);
        return guids;
    }

    void RefreshCailiao()
    {
        int have = CailiaoGuids().Count;
        for (int i = 0; i < NeedNum; i++)
        {
            // Slots past the gathered count are shown empty; with no selection have is 0, so the
            // selection is never read here.
            _cailiao[i].InitItemWidget(i < have ? new Item { TemplateID = _selectItem.TemplateID, Quality = _selectItem.Quality, Level = _selectItem.Level, Count = 1 } : null);
        }
        // A next level exists only when ItemTable has attributes for level + 1.
        bool canNext = _selectItem != null && ItemTable.GetItemAttrib(_selectItem.TemplateID, _selectItem.Level + 1) != null;
        UIItemWidget_Result.InitItemWidget(canNext ? new Item { TemplateID = _selectItem.TemplateID, Quality = _selectItem.Quality, Level = _selectItem.Level + 1, Count = 1 } : null);
        UIButton_BtnHeCheng.isEnabled = canNext && have == NeedNum;
    }

    void UIButton_BtnHeCheng_Clicked(GameObject go)
    {
        List<long> guids = CailiaoGuids();
        // Checked again at click time because the items may have changed since the last refresh.
        if (guids.Count < NeedNum || ItemTable.GetItemAttrib(_selectItem.TemplateID, _selectItem.Level + 1) == null)
            return;
        BaoshiHecheng_C2S.Send(guids[0], guids[1], guids[2]);
        UIMusicManager.PlaySound(SUIMusicDef.ZhuangbeiUp);
    }

    void UIButton_BtnClose_Clicked(GameObject go)
    {
        ClosePanel();
    }
}
