/*
 * Runs an NGUI inventory panel for the main player. It shows the items from
 * ItemManager.GetListItem(0) as a pool of UIItemWidget slots, filters them with four toggles,
 * shows details for the selected slot, and runs the sell and use flows. Awake resolves the child
 * components, then Init wires the handlers, sets the static Instance and builds the slots. Start
 * subscribes to item events that either update one widget or rebuild the grid through
 * RefreshGuokuItems. Items used on pawns either send UseItem_C2S at once or, for experience items,
 * record pending uses in the shared SUIMainHUDPanel.ListWujiangUseItem, one tap or hold tick at a
 * time. Static GameLogicHelp methods let the guide flow drive selection and use through Instance.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using ixtador;
using System;
using System.Text;

[PanelAttribute("UIGuoKu")]
public class SUIGuokuPanel : SUIPanelMobile
{
	#region atribute
	/// <summary>
	/// Set in Init and cleared in OnDestroy; most static entry points return early while it is
	/// null, so they do nothing when the panel is not open.
	/// </summary>
	public static SUIGuokuPanel Instance { get; set; }
	/// <summary>
	/// The filter toggle last applied, compared by reference in the Btn*Click handlers and
	/// RefreshCurGuokuItems; null means none, which lets the first BtnQuanBuClick through its
	/// guard.
	/// </summary>
	UIToggle BtnCurSelect = null;
	/// <summary>
	/// Picks the source list in ShowSelectWujiang: true takes every player pawn with PawnID 101 to
	/// 600, false takes the FuBen fight pawns.
	/// </summary>
	bool _isShouyuWujiangAll = true;
	private GameObject m_ItemSell;
	private GameObject m_ItemInfo;
	private GameObject m_ItemGive;
	private GameObject m_ItemBuySlot;
	/// <summary>
	/// Count chosen in the sell dialog; the up, down and max handlers keep it between 1 and the
	/// selected item's Count.
	/// </summary>
	private int m_ItemSellCount = 0;
	/// <summary>
	/// Slot widgets in grid order; after a refresh, slot i shows the i-th sorted item and any extra
	/// slots hold a null item, which UpdatePlayerItems hides.
	/// </summary>
	private List<UIItemWidget> m_ListItems;
	private List<UIItemWidget> _SellItemlist;
	UnityEngine.Object m_ItemPre;
	/// <summary>
	/// Selected slot, or null; the use paths reset it to null once the last copy of its item is
	/// spent, so code reading it after a use must check for null.
	/// </summary>
	UIItemWidget m_CurSelectItem;
	/// <summary>
	/// Pawns listed in the selection grid, index-aligned with the active children of
	/// UIGrid_WujiangItem; AddCurTempExp writes preview experience and level into its entries.
	/// </summary>
	List<PawnObj> listWuJiang;
	/// <summary>
	/// Pawn-to-widget map rebuilt by every ShowSelectWujiang; temp-experience checks, guide lookups
	/// and the level and experience handlers find widgets through it, and a pawn missing from it is
	/// treated as unable to take experience.
	/// </summary>
	Dictionary<PawnObj, SUIPawnWidget> _dicPawnWidget = new Dictionary<PawnObj, SUIPawnWidget>();

	/// <summary>
	/// Holds the last filter index (0 all, 1 to 3 passed to GameTool.CheckItemType) set by a
	/// non-forced UpdatePlayerItems call; it starts at 0.
	/// </summary>
	int m_nShowIndex;									//显示的状态

	//格子增加模型
	UnityEngine.Object m_PreAddSlot;

	UIButton BtnAddSlot;
	UIGrid _gridStar;

	GameObject _prefabStar;
	GameObject _prefabWujiang;
	/// <summary>
	/// True puts the pawn list in equip mode, where one click sends UseItem_C2S for that pawn;
	/// false puts it in experience mode, where clicks add pending uses instead.
	/// </summary>
	bool _isWujiangUsePawnItem = false;

	static int _countAllItemSlot = 0;

	/// <summary>
	/// Pawn captured when a press starts, read by each tick of the repeating
	/// WujiangUseJingyanDaoju.
	/// </summary>
	private PawnObj _shouyuSelectPawn = null;

	/// <summary>
	/// Filled in Awake from every ItemAutoSellConfig record; IsHaveSellItem matches slot template
	/// IDs against it.
	/// </summary>
	List<ixtador.ItemAutoSellConfig> _listsellitem = new List<ItemAutoSellConfig>();
	#endregion
	
	#region methods
	protected override void Start()
	{
		// Runs after Awake, so Instance and the slot pool already exist when the guide hook below
		// looks for a slot.
		base.Start();
		// Each subscription is paired with an UnSubscribe in OnDestroy; count updates patch one
		// widget, while the cap change, add and bag events rebuild the whole grid.
		EventManager.Subscribe(SCEvent.Item_UpdateCount, this.HandleRefreshCurrentItemCount);
		EventManager.Subscribe(SCEvent.User_MaxItemsCount, HandleRefreshGuokuItems);
		EventManager.Subscribe(SCEvent.Item_Add, HandleRefreshGuokuItems);
		EventManager.Subscribe(SCEvent.Item_Delete, this.HandleCurItemDeleteReceived);
		EventManager.Subscribe(SCEvent.Bag_Chang, HandleRefreshGuokuItems);
		GameLogicQiangHuaZhangFei();
	}

	/// <summary>
	/// Only acts when guide group QianghuaZhangfei is at step 3: it scrolls the grid to the first
	/// slot whose item has template 32008 and, if NoobGuideBtn2 exists, reparents that guide button
	/// onto the slot.
	/// </summary>
	static void GameLogicQiangHuaZhangFei()
	{
		if (GameLogic.CurNoobGroup == NoobGuideGroup.QianghuaZhangfei && GameLogic.CurNoobStep == 3)
		{
			var jingyanda = Instance.m_ListItems.Where( item => item.Item.TemplateID == 32008 ).FirstOrDefault();
			SUITool.ScrollIntoChild(Instance.UIScrollView_SVGuoKu, Instance.UIGrid_GuoKuItemGrid,jingyanda.transform);
			if (SUIToolTipManager.NoobGuideBtn2 != null)
			{
				SUIToolTipManager.NoobGuideBtn2.GameLogicHelpSetParent(jingyanda.transform);
			}
		}
	}

    private void HandleRefreshCurrentItemCount(object[] args)
    {
        // The event's first argument is read as an Item; any other type gives null and the event
        // is ignored.
        Item Item = args[0] as Item;
        if (Item != null)
        {
            // Widgets are matched by GUID; the selected slot also redraws the detail panel, while
            // any other matching slot only re-inits its widget.
            if (m_CurSelectItem != null && m_CurSelectItem.Item.GUID == Item.GUID)
            {
                m_CurSelectItem.InitItemWidget(Item);
                RefreshCurSelectItem();
            }
            else
            {
                var temp = m_ListItems.FirstOrDefault(slot => slot.Item.GUID == Item.GUID);
                if (temp != null)
                {
                    temp.InitItemWidget(Item);
                }
            }
        }
    }

    private void HandleRefreshGuokuItems(object[] args)
    {
        RefreshGuokuItems();
    }

    private void HandleCurItemDeleteReceived(object[] args)
    {
        // Selection is dropped before the rebuild because the deleted item may be the selected
        // one; the detail panel would otherwise keep pointing at a removed item.
        if (m_CurSelectItem != null)
        {
            m_CurSelectItem.SetSelectVisible(false);
			BtnCurSelect.value = false;
        }
        m_CurSelectItem = null;
        RefreshGuokuItems();
        // If the pawn selection list is open, its detail panel is hidden, BtnCloseWujiangItem
        // hands off to SUIMainHUDPanel, and tooltip 10000347 is shown.
        if (m_ItemGive.activeInHierarchy)
        {
            m_ItemInfo.SetActiveByNGUITools( false );
            BtnCloseWujiangItem(null);
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000347),SUIAnchorType.Center,null);
            return;
        }
    }

	protected override void Awake()
    {
        // Order matters: TyGetComponents fills the component fields that Init subscribes to and
        // reads, so it must run first.
        base.Awake();
    	TyGetComponents();
		Init();
		_listsellitem = DataTemplate<ixtador.ItemAutoSellConfig>.GetAllData().ToList();
	}

	/// <summary>
	/// Undoes every subscription made in Start and Init so the events and buttons hold no reference
	/// to a destroyed panel.
	/// </summary>
	protected override void OnDestroy()
	{
		Instance = null;
		EventManager.UnSubscribe(SCEvent.Item_UpdateCount, this.HandleRefreshCurrentItemCount);
		EventManager.UnSubscribe(SCEvent.User_MaxItemsCount, HandleRefreshGuokuItems);
		EventManager.UnSubscribe(SCEvent.Item_Add, HandleRefreshGuokuItems);
		EventManager.UnSubscribe(SCEvent.Item_Delete, this.HandleCurItemDeleteReceived);
		EventManager.UnSubscribe(SCEvent.Bag_Chang, HandleRefreshGuokuItems);
		UIButton_BtnClose.Clicked -= BtnCloseClick;
		UIToggle_BtnQuanBu.Clicked -= BtnQuanBuClick;
		UIToggle_BtnSuiPian.Clicked -= BtnSuipianClick;
		UIToggle_BtnBaoShi.Clicked -= BtnBaoshiClick;
		UIToggle_BtnXiaoHaoPin.Clicked -= BtnXiaohaopinClick;
		//iteminfo
		UIButton_BtnChuShou.Clicked -= BtnChuShouClick;
		UIButton_BtnShouYu.Clicked -= BtnShouYuClick;
		UIButton_ChuShouMax.Clicked -= BtnChuShouMax_Clicked;
		//itemsell
		UIButton_ItemSellBack.Clicked -= ItemSellBackClick;
		UIButton_SellUp.Clicked -= BtnSellUpClick;
		UIButton_SellDown.Clicked -= BtnSellDownClick;
		UIButton_SellOK.Clicked -= BtnSellOKClick;
		UIButton_SellClose.Clicked -= ItemSellBackClick;
		UIButton_CloseWujiangItem.Clicked -= BtnCloseWujiangItem;
		UIButton_BtnCloseBack.Clicked -= BtnCloseWujiangItem;
		UIButton_BtnCloseWujiang.Clicked -= BtnCloseWujiangClick;


		UIToggle_BtnAllWuJiang.Clicked -= BtnShouyuWujiangAll;
		UIToggle_BtnWuJiangFight.Clicked -= BtnShouyuWujiangFighting;

		// Stops a press-and-hold repeat that is still running when the panel is destroyed.
		CancelInvoke("WujiangUseJingyanDaoju");
        _prefabWujiang = null;
		_prefabStar = null;
		m_PreAddSlot = null;
		_prefabStar = null;
		// Pairs with ShowCommonHuode(true) in the drop branch of BtnShouYuClick.
		SUIToolTipManager.ShowCommonHuode(false);
		base.OnDestroy();
	}

	/// <summary>
	/// Sets Instance first because RefreshGuoKuSlots, reached through InitAllItemInfos below,
	/// returns without work while Instance is null.
	/// </summary>
	private void Init()
    {
		Instance = this;
		UIButton_BtnClose.Clicked += BtnCloseClick;
		UIToggle_BtnQuanBu.Clicked += BtnQuanBuClick;
		UIToggle_BtnSuiPian.Clicked += BtnSuipianClick;
		UIToggle_BtnBaoShi.Clicked += BtnBaoshiClick;
		UIToggle_BtnXiaoHaoPin.Clicked += BtnXiaohaopinClick;
		// The sub-panels are found by path under BG; m_ItemInfo is toggled together with BG/bg1 by
		// SetItemInfoActive.
		m_ItemInfo = transform.Find("BG/pre_ItemInfo").gameObject;
		//iteminfo
		UIButton_BtnChuShou.Clicked += BtnChuShouClick;
		UIButton_BtnShouYu.Clicked += BtnShouYuClick;
		UIButton_ChuShouMax.Clicked += BtnChuShouMax_Clicked;
		m_ItemSell = transform.Find("BG/pre_ItemSell").gameObject;
		//itemsell
		UIButton_ItemSellBack.Clicked += ItemSellBackClick;
		UIButton_SellUp.Clicked += BtnSellUpClick;
		UIButton_SellDown.Clicked += BtnSellDownClick;
		UIButton_SellOK.Clicked += BtnSellOKClick;
		UIButton_SellClose.Clicked += ItemSellBackClick;
		m_ListItems = new List<UIItemWidget>();
		//选择武将
		m_ItemGive = transform.Find("BG/SelectWuJiang").gameObject;
		UIButton_CloseWujiangItem.Clicked += BtnCloseWujiangItem;
		UIButton_BtnCloseBack.Clicked += BtnCloseWujiangItem;
		UIButton_BtnCloseWujiang.Clicked += BtnCloseWujiangClick;
		// Detail and pawn panels start hidden; the detail panel only shows once a slot is
		// selected.
		SetItemInfoActive(false);
        m_ItemGive.SetActive(false);
		BtnCurSelect = null;
		// With BtnCurSelect null and m_nShowIndex at its initial 0, this call's
		// UpdatePlayerItems(0, false) returns at once, so its only effect is to record the "all"
		// toggle as current.
		UIToggle_BtnQuanBu.value = true;
		BtnQuanBuClick(null);

		_prefabWujiang = BundleManager.Instance.LoadResource("Pre_NGUI","Wujiang") as GameObject;
		_prefabStar = BundleManager.Instance.LoadResource("Pre_Fuben","Star") as GameObject;
		UIToggle_BtnAllWuJiang.Clicked += BtnShouyuWujiangAll;
		UIToggle_BtnWuJiangFight.Clicked += BtnShouyuWujiangFighting;
		// The empty-slot prefab is loaded only once per panel instance.
		if (m_PreAddSlot == null)
		{
			m_PreAddSlot = BundleManager.Instance.LoadResource("Pre_Fuben","pre_EnptyItem");
		}

		// Builds the slot pool after the handlers are wired.
		InitAllItemInfos();

		// Captures the pawn list's starting scroll position and clip offset so
		// ReSetScrollViewWujiangItem can return to them before a guided scroll.
		_vcSVWujiangItemPos = UIScrollView_SVWujiangItem.transform.localPosition;
		_vcSVWujiangItemOffset = UIScrollView_SVWujiangItem.GetComponent<UIPanel>().clipOffset;


	}

	/// <summary>
	/// Max sets the sell count to the whole stack and lets SetItemSellCount refresh labels and
	/// buttons.
	/// </summary>
	void BtnChuShouMax_Clicked(GameObject go)
	{
		m_ItemSellCount = m_CurSelectItem.Item.Count;
		SetItemSellCount(m_ItemSellCount);
	}

	/// <summary>
	/// Hides the sell dialog, then either applies the sale locally or asks the server.
	/// </summary>
	void BtnSellOKClick(GameObject go)
	{
		m_ItemSell.SetActive(false);
		//单机版
		if (LocalLogic.LocalGame)
		{
			ixtador.Huobi temphuobi = new Huobi();
			ixtador.InitHuobi_S2C initHuobi = new InitHuobi_S2C();
			initHuobi.Huobis = new List<ixtador.Huobi>();
			// Sends currency 10001 as the new total, not a delta: with Money 1000 and 3 items sold
			// at price 50 the count becomes 1150.
			temphuobi.ID = 10001;
			temphuobi.Count = PawnManager.MainPlayer.Money.Count + m_ItemSellCount * m_CurSelectItem.m_ItemAttrib.shoujiatongqian01;
			initHuobi.Huobis.Add(temphuobi);
			PawnManager.MainPlayer.HandleHuoBiChangedReceived(initHuobi, null);
			// Remaining stock decides the message: with Count 5, selling 2 updates property 3 to
			// 3; selling all 5 sends a delete for the GUID instead.
			if (m_CurSelectItem.Item.Count - m_ItemSellCount > 0)
			{
				ixtador.UpdateItem_S2C updateitem = new UpdateItem_S2C();
				updateitem.GUID = m_CurSelectItem.Item.GUID;
				updateitem.PropertyID = 3;
				updateitem.PropertyValue = (long)(m_CurSelectItem.Item.Count - m_ItemSellCount);
				PawnManager.MainPlayer.ItemManager.HandleUpdateItemReceived(updateitem, null);
			}
			else
			{
				ixtador.DeleteItem_S2C deleteitem = new DeleteItem_S2C();
				deleteitem.GUID = new List<long>();
				deleteitem.GUID.Add(m_CurSelectItem.Item.GUID);
				PawnManager.MainPlayer.ItemManager.HandleDeleteReceived(deleteitem, null);
			}
		}
		//网络版
		else
		{
			// Online path: only the request is sent; the updated count or the delete comes back
			// through the Item events subscribed in Start.
			ixtador.SellItem_C2S.Send(m_CurSelectItem.Item.GUID, m_ItemSellCount);
			UIMusicManager.PlaySound(SUIMusicDef.Tongqian);
		}
	}

	void BtnSellDownClick(GameObject go)
	{
		// The handler keeps its own lower bound of 1, independent of whether the down button is
		// enabled.
		if (m_ItemSellCount > 1)
		{
			SetItemSellCount(m_ItemSellCount - 1);
		}
	}

	void BtnSellUpClick(GameObject go)
	{
		// Upper bound is the selected item's current Count.
		if (m_ItemSellCount < m_CurSelectItem.Item.Count)
		{
			SetItemSellCount(m_ItemSellCount + 1);
		}
	}

	/// <summary>
	/// Bound to the sell close button and to UIButton_ItemSellBack, which TyGetComponents takes
	/// from the pre_ItemSell root itself, so a click on the dialog root also closes it.
	/// </summary>
	void ItemSellBackClick(GameObject go)
	{
		m_ItemSell.SetActive(false);
	}

	void BtnHeChengClick(GameObject go)
	{
	}

	void BtnShiYongClick(GameObject go)
	{
	}

	/// <summary>
	/// Fills the sell dialog from the selected slot and starts the count at 1; callers need a
	/// non-null m_CurSelectItem.
	/// </summary>
	void BtnChuShouClick(GameObject go)
	{
		m_ItemSell.SetActive(true);
		UILabel_ItemSellName.text = m_CurSelectItem.ItemName;
		UILabel_ItemSellhave.text = string.Concat(m_CurSelectItem.Item.Count, NameManager.FindNameById(10000082));
		UISprite_ItemSellHead.spriteName = m_CurSelectItem.m_ItemInfo.DaoJuTuBiaoZiYuan;
		UISprite_ItemSellHeadBG.spriteName = SUITool.GetItemBgByPinzhi(m_CurSelectItem.m_ItemInfo);
		SetItemSellCount(1);
		// For stacks above 1 both arrows are switched on again after SetItemSellCount(1).
		if (m_CurSelectItem.Item.Count > 1)
		{
			UIButton_SellUp.isEnabled = true;
			UIButton_SellDown.isEnabled = true;
		}
    }

	/// <summary>
	/// Total price is count times shoujiatongqian01, for example 3 times 50 gives 150; down is
	/// disabled at 1 and up at the full Count, so a stack of 1 disables both.
	/// </summary>
	void SetItemSellCount(int Count)
	{
		m_ItemSellCount = Count;
		UILabel_ItemSellCount.text = m_ItemSellCount.ToString();
		UILabel_ItemOnePrice.text = m_CurSelectItem.m_ItemAttrib.shoujiatongqian01.ToString();
		UILabel_ItemTotalPrice.text = (m_ItemSellCount * m_CurSelectItem.m_ItemAttrib.shoujiatongqian01).ToString();
		if (m_ItemSellCount == 1)
		{
			UIButton_SellDown.isEnabled = false;
		}
		else
		{
			UIButton_SellDown.isEnabled = true;
		}
		if (m_ItemSellCount == m_CurSelectItem.Item.Count)
		{
			UIButton_SellUp.isEnabled = false;
		}
		else
		{
			UIButton_SellUp.isEnabled = true;
		}
	}

	void BtnQuanBuClick(GameObject go)
	{
	    // Each filter handler ignores a click on the toggle already current, so the grid is not
	    // rebuilt for nothing.
	    if (BtnCurSelect == UIToggle_BtnQuanBu)
	    {
	        return;
	    }
		UpdatePlayerItems(0, false);
		BtnCurSelect = UIToggle_BtnQuanBu;
	}
	/// <summary>
	/// Unlike the other filter handlers it also sets the toggle's value, so a call from code shows
	/// the toggle as checked.
	/// </summary>
	public void BtnSuipianClick(GameObject go)
	{
	    if (BtnCurSelect == UIToggle_BtnSuiPian)
	    {
	        return;
	    }
        UIToggle_BtnSuiPian.value = true;
		UpdatePlayerItems(1, false);
		BtnCurSelect = UIToggle_BtnSuiPian;
	}
	public void BtnBaoshiClick(GameObject go)
	{
	    if (BtnCurSelect == UIToggle_BtnBaoShi)
	    {
	        return;
	    }
		UpdatePlayerItems(2, false);
		BtnCurSelect = UIToggle_BtnBaoShi;
	}
	public void BtnXiaohaopinClick(GameObject go)
	{
	    if (BtnCurSelect == UIToggle_BtnXiaoHaoPin)
	    {
	        return;
	    }
		UpdatePlayerItems(3, false);
		BtnCurSelect = UIToggle_BtnXiaoHaoPin;
	}

	/// <summary>
	/// Clears the filter record and destroys all slot widgets before closing, so a reopened panel
	/// rebuilds from the player's current items.
	/// </summary>
	void BtnCloseClick(GameObject gameObj)
	{
        BtnCurSelect = null;
		ClearAllItemWidgets();
        ClosePanel();
		// 闭包
        SUIMessageBox.DoAfterMessageBoxClick();
    }
    
    /// <summary>
    /// BG/bg1 is shown and hidden together with the detail panel.
    /// </summary>
    void SetItemInfoActive(bool active)
    {
        this.GetComp<Transform>("BG/bg1").SetActiveByNGUITools(active);
        m_ItemInfo.SetActiveByNGUITools( active );
    }
    
    void ClearAllItemWidgets()
    {
        // Destroy takes effect at the end of the frame, while the list is emptied at once, so new
        // slots are never mixed with the old entries.
        foreach (UIItemWidget widget in m_ListItems)
        {
            Destroy(widget.gameObject);
        }
        m_ListItems.Clear();
    }

	/// <summary>
	/// Full rebuild: destroys the pool, loads the slot prefab once, grows the pool to the item
	/// count and binds every slot with bInit true.
	/// </summary>
	void InitAllItemInfos()
	{
		ClearAllItemWidgets();
		if (m_ItemPre == null)
		{
			m_ItemPre = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs");
		}
		List<Item> itemInfo = PawnManager.MainPlayer.ItemManager.GetListItem(0);
        // OrderBy is a stable sort, so the second key becomes primary: items sort by GuokuRank
        // ascending and ties keep pinzhi01 descending, for example ranks 1,1,2 with pinzhi01 3 and
        // 5 on the rank-1 pair give the pinzhi01 5 item first.
        itemInfo = itemInfo.OrderByDescending(item => item.ItemInfoConfig.pinzhi01).OrderBy(item => item.ItemInfoConfig.GuokuRank).ToList(); ;
        // 国库格子数量
        RefreshGuoKuSlots(itemInfo == null ? 0 : itemInfo.Count);
        for (int i = 0; i < itemInfo.Count; i++)
		{
			RefreshItemWidget(i, itemInfo[i], true);
		}
		// Slots beyond the item count are bound to null so they lose any item they showed before.
		if (itemInfo.Count < UIGrid_GuoKuItemGrid.transform.childCount)
		{
			for (int i = itemInfo.Count; i < UIGrid_GuoKuItemGrid.transform.childCount; i++)
			{
				RefreshItemWidget(i, null, true);
			}
		}
	}

	/// <summary>
	/// Every slot's OnSelect points here; a null widget means an empty slot was tapped and only
	/// hides the detail panel.
	/// </summary>
	private void HandlerSelectItem(UIItemWidget ItemWidget)
    {
        // 点击空背包
        if (ItemWidget == null)
        {
            SetItemInfoActive(false);
            return;
        }
        // unselect
        if (m_CurSelectItem != null)
        {
            m_CurSelectItem.SetSelectVisible(false);
        }
        m_CurSelectItem = ItemWidget;
		m_CurSelectItem.SetSelectVisible(true);
        RefreshCurSelectItem();
        UIMusicManager.PlaySound(SUIMusicDef.ClickButton);
    }

	/// <summary>
	/// Shows or hides each slot by filter: type 0 shows every slot with an item, and types 1 to 3
	/// also require GameTool.CheckItemType to accept the item's config; null-item slots are hidden
	/// in every mode.
	/// </summary>
	void UpdatePlayerItems(int UpdateType, bool Force)
	{
        // Without Force a repeat of the current filter is skipped; forced calls reapply it after
        // data changes and leave m_nShowIndex untouched.
        if (!Force)
        {
            if (m_nShowIndex == UpdateType)
            {
                return;
            }
            m_nShowIndex = UpdateType;
        }
        Item item;
        foreach (UIItemWidget comp in m_ListItems)
        {
			item = comp.Item;
            if (item == null)
            {
                comp.SetActiveByNGUITools(false);
                continue;
            }
            if (UpdateType == 1 &&  !GameTool.CheckItemType(item.ItemInfoConfig, UpdateType) )
            {
                comp.SetActiveByNGUITools(false);
                continue;
            }

            if (UpdateType == 2 && !GameTool.CheckItemType(item.ItemInfoConfig, UpdateType))
            {
                comp.SetActiveByNGUITools(false);
                continue;
            }

            if (UpdateType == 3 && !GameTool.CheckItemType(item.ItemInfoConfig, UpdateType))
            {
                comp.SetActiveByNGUITools(false);
                continue;
            }

            comp.SetActiveByNGUITools(true);
        }

        // Grid and scroll view are reset after visibility changes so hidden slots leave no gaps
        // and the list scrolls back to its start.
        RefreshGuoKuBuySlot();
		UIGrid_GuoKuItemGrid.Reposition();
		UIScrollView_SVGuoKu.ResetPosition();
    }

	/// <summary>
	/// Redraws the detail panel for m_CurSelectItem; a null selection or a slot without an item
	/// hides the panel instead.
	/// </summary>
	public void RefreshCurSelectItem()
	{
		if (m_CurSelectItem == null)
		{
			SetItemInfoActive(false);
			UIGrid_GuoKuItemGrid.Reposition();
			return;
		}
		if (m_CurSelectItem.Item == null)
		{
			m_CurSelectItem.InitItemWidget(null);
			SetItemInfoActive(false);
			UIGrid_GuoKuItemGrid.Reposition();
			return;
		}
		SetItemInfoActive(true);
		//判断是否是礼包道具
		if (m_CurSelectItem.Item.TemplateID == 10007)
		{
			RefreshCurLiBaoItemInfo();
			return;
		}
		// The icon atlas is switched back to ItemAtlas here because the 10007 layout sets
		// FubenAtlas on the same sprite.
		if (UISprite_ItemHead.atlas != SUIMainHUDPanel.ItemAtlas)
		{
			UISprite_ItemHead.atlas = SUIMainHUDPanel.ItemAtlas;
		}
		UILabel_ItemName.text = m_CurSelectItem.ItemName;
        // When KeXiangQian is 2 an extra line is appended: string 10000083, a literal 0, a slash,
        // the hole count from GameTool.GetBaoshikongNumByItem and string 10000084, for example
        // "0/3" with a count of 3.
        UILabel_ItemDiscrib.text = SUITool.GetItemDaojuShuomingDesc(m_CurSelectItem.Item) +
		                           (m_CurSelectItem.m_ItemInfo.KeXiangQian != 2
                                       ? string.Empty
                                       : "\n" + NameManager.FindNameById(10000083) + 0 + "/" +
                                         GameTool.GetBaoshikongNumByItem(m_CurSelectItem.m_ItemInfo) + NameManager.FindNameById(10000084));		
		UILabel_ItemCount.text = string.Concat(m_CurSelectItem.Item.Count, NameManager.FindNameById(10000082));
		UILabel_ItemPrice.text = m_CurSelectItem.m_ItemAttrib.shoujiatongqian01.ToString();
		UISprite_ItemHead.spriteName = m_CurSelectItem.m_ItemInfo.DaoJuTuBiaoZiYuan;
		UISprite_ItemHeadBG.spriteName = SUITool.GetItemBgByPinzhi(m_CurSelectItem.m_ItemInfo);
		// Type 5 wins over type 1 when both match: it draws SuiPianTuBiaoZiYuan from ItemAtlas,
		// type 1 alone from FubenAtlas, and neither hides the sprite.
		bool isSP = GameTool.CheckItemType(m_CurSelectItem.m_ItemInfo, 1);
		bool isBaoshi = GameTool.CheckItemType(m_CurSelectItem.m_ItemInfo, 5);
		UISprite_SPSuipian.SetActiveByNGUITools(isSP || isBaoshi);
		if (isBaoshi)
		{
			UISprite_SPSuipian.atlas = SUIMainHUDPanel.ItemAtlas;
			UISprite_SPSuipian.spriteName = m_CurSelectItem.m_ItemInfo.SuiPianTuBiaoZiYuan;
		}
		else if (isSP)
		{
			UISprite_SPSuipian.atlas = SUIMainHUDPanel.FubenAtlas;
			UISprite_SPSuipian.spriteName = m_CurSelectItem.m_ItemInfo.SuiPianTuBiaoZiYuan;
		}

		// The use button appears for equippable items (label 10000334) or usable ones (label
		// 10000085), checked in that order; BtnShouYuClick branches on the same two flags.
		if (m_CurSelectItem.m_ItemInfo.KeZhuangBei == 1)
		{
			UIButton_BtnShouYu.SetActiveByNGUITools(true);
            UILabel_ShouyuDesc.text = NameManager.FindNameById(10000334);
        }
		else if (m_CurSelectItem.m_ItemInfo.KeShiYong == 1)
		{
			UIButton_BtnShouYu.SetActiveByNGUITools(true);
            UILabel_ShouyuDesc.text = NameManager.FindNameById(10000085);
        }
		else
		{
			UIButton_BtnShouYu.SetActiveByNGUITools(false);
		}

		// Selling is hidden when the price is zero or less or RechargeYuanbao is positive.
		if(m_CurSelectItem.m_ItemAttrib.shoujiatongqian01 <= 0 || m_CurSelectItem.m_ItemAttrib.RechargeYuanbao >0)  //充值物品不能出售
		{
			UIButton_BtnChuShou.SetActiveByNGUITools(false);
		}
		else
		{
			UIButton_BtnChuShou.SetActiveByNGUITools(true);
		}
	}

	/// <summary>
	/// Fills the detail panel for a 10007 item: selling is hidden, the name comes from the item's
	/// own Data bytes as UTF-8, and the description lists its child items.
	/// </summary>
	void RefreshCurLiBaoItemInfo()
	{
		UIButton_BtnChuShou.SetActiveByNGUITools(false);
		UIButton_BtnShouYu.SetActiveByNGUITools(true);
		UILabel_ShouyuDesc.text = NameManager.FindNameById(10000085);
		UILabel_ItemPrice.text = "----";

		UILabel_ItemName.text = Encoding.UTF8.GetString(m_CurSelectItem.Item.Data);
		if (UISprite_ItemHead.atlas != SUIMainHUDPanel.FubenAtlas)
		{
			UISprite_ItemHead.atlas = SUIMainHUDPanel.FubenAtlas;
		}
		UISprite_ItemHead.spriteName = m_CurSelectItem.m_ItemInfo.DaoJuTuBiaoZiYuan;
		UISprite_SPSuipian.SetActiveByNGUITools(false);
		UISprite_ItemHeadBG.spriteName = SUITool.GetItemBgByPinzhi(m_CurSelectItem.m_ItemInfo);
		
		// Child items are those whose ParentItemID equals the selected GUID, found by scanning
		// every entry in m_DicItems.
		List<Item> itemInfo = PawnManager.MainPlayer.ItemManager.m_DicItems.Where(item => item.Value.ParentItemID == m_CurSelectItem.Item.GUID).Select(item => item.Value).ToList();
		UILabel_ItemCount.text = string.Concat(m_CurSelectItem.Item.Count, NameManager.FindNameById(10000082));
		string __itemInfo = string.Empty;
		if (itemInfo != null)
		{
			for (int i = 0; i < itemInfo.Count; i++)
			{
				Item itemitem = itemInfo[i];
				if (itemitem == null)
				{
					continue;
				}
				// Children with empty Data or fewer than two ';'-separated fields are skipped; the
				// first two fields must parse as int or int.Parse throws.
				if(itemitem.Data.Length == 0)
                {
                    continue;
                }
				
				string[] arrayData = Encoding.UTF8.GetString(itemitem.Data).Split(new char[]{ ';' });
                if(arrayData.Length<2)
                {
                    continue;
                }
                int mingzhi = int.Parse(arrayData[0]);
                int shuliang = int.Parse(arrayData[1]);
                // 10008 children name themselves through ItemDaojuConfig keyed by the first field;
                // 10009 children read a third field as the second key of ItemInfoConfig; a missing
                // config skips the line.
                if (itemitem.TemplateID == 10008)
                {
                    ixtador.ItemDaojuConfig daotemData = DataTemplate<ixtador.ItemDaojuConfig>.GetData(mingzhi);
                    if (daotemData == null)
                    {
                        continue;
                    }
                    __itemInfo += NameManager.FindNameById(daotemData.DaoJuMingChen);
				}
				else if (itemitem.TemplateID == 10009)
				{
					ixtador.ItemInfoConfig infoData = DataTemplate<ixtador.ItemInfoConfig>.GetData(mingzhi, int.Parse(arrayData[2]));
					if (infoData == null)
					{
						continue;
					}
					__itemInfo += NameManager.FindNameById(infoData.DaoJuMingChen);
				}
                
                // Each line is the name (empty for other templates) followed by the count, for
                // example a 10008 child with Data "1001;5" adds its config name then "5" and a
                // line break.
                __itemInfo = __itemInfo + shuliang;
                __itemInfo = __itemInfo + "\n";
            }
		}
		UILabel_ItemDiscrib.text = __itemInfo;
	}

	/// <summary>
	/// External entry point: redraws details only when the changed GUID is the one currently
	/// selected.
	/// </summary>
	public static void UpdatePlayerItemInfo(long guid)
	{
		if (Instance == null || Instance.m_CurSelectItem == null)
		{
			return;
		}
		if (guid == Instance.m_CurSelectItem.Item.GUID)
		{
			Instance.RefreshCurSelectItem();
		}
    }

    /// <summary>
    /// Binds slot Index to Item and re-hooks OnSelect; without bInit it skips the work when the
    /// slot already holds the same Item reference, which avoids redrawing unchanged slots.
    /// </summary>
    private void RefreshItemWidget(int Index, Item Item, bool bInit = false)
    {
        UIItemWidget ItemWidget = m_ListItems[Index];
        if (ItemWidget == null)
        {
            return;
        }
        if (!bInit && ItemWidget.Item == Item)
        {
            return;
        }
        ItemWidget.InitItemWidget(Item);
        ItemWidget.OnSelect = HandlerSelectItem;
	}

    /// <summary>
    /// Incremental refresh: same sort as InitAllItemInfos but reuses widgets, rebinding only slots
    /// whose Item reference changed, then reapplies the current filter.
    /// </summary>
    void RefreshCurGuokuItems()
    {
		List<Item> itemInfo = PawnManager.MainPlayer.ItemManager.GetListItem(0);
		itemInfo = itemInfo.OrderByDescending(item => item.ItemInfoConfig.pinzhi01).OrderBy(item => item.ItemInfoConfig.GuokuRank).ToList();
        // 国库格子数量
        RefreshGuoKuSlots(itemInfo == null ? 0 : itemInfo.Count);
        int nItemIndex;
        for (nItemIndex = 0; nItemIndex < itemInfo.Count; nItemIndex++)
        {
            RefreshItemWidget(nItemIndex, itemInfo[nItemIndex]);
        }
        if (itemInfo.Count < UIGrid_GuoKuItemGrid.transform.childCount)
        {
            for (nItemIndex = itemInfo.Count; nItemIndex < UIGrid_GuoKuItemGrid.transform.childCount; nItemIndex++)
            {
                RefreshItemWidget(nItemIndex, null, true);
            }
        }

        // Maps the current toggle back to its filter index (0 when none or "all") and forces
        // UpdatePlayerItems so newly bound slots get the right visibility.
        int nBtnIndex = 0;
        if (BtnCurSelect == UIToggle_BtnSuiPian)
        {
            nBtnIndex = 1;
        }
        else if (BtnCurSelect == UIToggle_BtnBaoShi)
        {
            nBtnIndex = 2;
        }
        else if (BtnCurSelect == UIToggle_BtnXiaoHaoPin)
        {
            nBtnIndex = 3;
        }
        UpdatePlayerItems(nBtnIndex, true);
    }

    /// <summary>
    /// Instantiates one slot under the grid, resets local position and scale for the grid layout,
    /// names it via SUITool.CreateItemName and appends it to the pool; a prefab without
    /// UIItemWidget adds nothing.
    /// </summary>
    void CreateNewItemWidget(int Index)
    {
        UIItemWidget newItem = ((GameObject) Instantiate(m_ItemPre)).GetComponent<UIItemWidget>();
        if (newItem == null)
        {
            return;
        }
        newItem.transform.parent = UIGrid_GuoKuItemGrid.transform;
        newItem.transform.localPosition = Vector3.zero;
        newItem.transform.localScale = Vector3.one;
        newItem.name = SUITool.CreateItemName("ItemSlot", 3, Index);
		m_ListItems.Add(newItem);
	}

    /// <summary>
    /// Event target for item changes; the grid is rebuilt before the detail panel so the selection
    /// shows fresh data.
    /// </summary>
    private static void RefreshGuokuItems()
    {
		if (Instance == null)
		{
			return;
		}
		Instance.RefreshCurGuokuItems();
	    Instance.RefreshCurSelectItem();
    }

    /// <summary>
    /// Closing the pawn list also hands off through BtnCloseWujiangItem and rebuilds the grid so
    /// counts reflect what was used.
    /// </summary>
    void BtnCloseWujiangClick(GameObject go)
    {
        m_ItemGive.SetActive(false);
        BtnCloseWujiangItem(null);
		RefreshGuokuItems();
    }
    /// <summary>
    /// Hands off to SUIMainHUDPanel.GuokuWujiangUseItem, which shares ListWujiangUseItem with this
    /// panel, then hides the close button.
    /// </summary>
    void BtnCloseWujiangItem(GameObject go)
    {
        SUIMainHUDPanel.GuokuWujiangUseItem();
        UIButton_CloseWujiangItem.SetActiveByNGUITools(false);
    }

	/// <summary>
	/// Without a selection only the list is rebuilt; with one, BtnShouYuClick runs again so the
	/// list is rebuilt through the branch matching the selected item.
	/// </summary>
	void BtnShouyuWujiangAll(GameObject go)
	{
		_isShouyuWujiangAll = true;
		if (m_CurSelectItem == null)
		{
			ShowSelectWujiang();
		}
		else
		{
			BtnShouYuClick(null);
		}
	}
	void BtnShouyuWujiangFighting(GameObject go)
	{
		_isShouyuWujiangAll = false;
		if (m_CurSelectItem == null)
		{
			ShowSelectWujiang();
		}
		else
		{
			BtnShouYuClick(null);
		}
	}

	/// <summary>
	/// Routes the selected item by kind: 10007 first, then equippable, then usable with its
	/// sub-cases; an item with neither flag falls through and nothing happens.
	/// </summary>
	void BtnShouYuClick(GameObject go)
	{
		if(m_CurSelectItem.Item.TemplateID == 10007)
		{
			UseLiBaoItem();
			return;
		}
		//装备
        if (m_CurSelectItem.m_ItemInfo.KeZhuangBei == 1)
		{
			// Equip mode: a pawn click in the list sends the item for that pawn directly.
			_isWujiangUsePawnItem = true;
			ShowSelectWujiang();
		}
		//可使用
		else if (m_CurSelectItem.m_ItemInfo.KeShiYong == 1)
		{
			// Experience items open the list in temp-experience mode, where pawn clicks and holds
			// add pending uses.
			if (m_CurSelectItem.m_ItemAttrib.wujiangjingyanzhi01 > 0)
			{
				_isWujiangUsePawnItem = false;
				ShowSelectWujiang();
			}
                else if (m_CurSelectItem.m_ItemAttrib.jiaxingdongli > 0)
                {
                    // Refuses when the gain would pass the cap: with 90 current, 20 gained and a
                    // cap of 100 the sum 110 is over, so message 10000052 is shown and nothing is
                    // sent.
                    float _maxDongli = ConfigHelper.GetCommonConfigValue(CommonConfig.MaxXingdongli);
                    if (PawnManager.MainPlayer.UserInfo2.Xingdongli + m_CurSelectItem.m_ItemAttrib.jiaxingdongli > _maxDongli)
                    {
                        SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(9989), NameManager.FindNameById(10000052));
                        return;
                    }

                    // With one copy left the selection is cleared right after sending, because
                    // that copy is used up and the detail panel would show a spent item.
                    UseItem_C2S.Send(m_CurSelectItem.Item.GUID, 0, 0, 1);
                    if (m_CurSelectItem.Item.Count <= 1)
                    {
                       
                        m_ItemInfo.SetActiveByNGUITools(false);
                        if (m_CurSelectItem != null)
                        {
                            m_CurSelectItem.SetSelectVisible(false);
                        }
                        m_CurSelectItem = null;
                        SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000347), SUIAnchorType.Center, null);
                    }
                }
			//使用
			else
			{
				// Template 22001 opens SUIJunZhuPanel with IsUseGengmingka set and marks this
				// panel in EnableClosePanel.
				if (m_CurSelectItem.Item.TemplateID == 22001)
				{
					SUIJunZhuPanel.IsUseGengmingka = true;
					SUIPanelMobile.EnableClosePanel = this;
					SUIManager.Instance.ShowUIPanel<SUIJunZhuPanel>();
				}
				else
				{
					// Items with RechargeYuanbao send the use and show message 70393 with that
					// amount filled into both placeholders.
					if(m_CurSelectItem.Item.ItemAttributeConfig.RechargeYuanbao > 0)
					{
						UseItem_C2S.Send(m_CurSelectItem.Item.GUID, 0, 0, 1);
						SUIMessageBox.ShowMessageBoxInfo(string.Format( NameManager.FindNameById(70393),m_CurSelectItem.Item.ItemAttributeConfig.RechargeYuanbao,m_CurSelectItem.Item.ItemAttributeConfig.RechargeYuanbao), NameManager.FindNameById(10000052));
						if (m_CurSelectItem.Item.Count <= 1)
						{
							
							m_ItemInfo.SetActiveByNGUITools(false);
							if (m_CurSelectItem != null)
							{
								m_CurSelectItem.SetSelectVisible(false);
							}
							m_CurSelectItem = null;
							SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000347), SUIAnchorType.Center, null);
						}
						return;
					}
					//掉落ID和掉落次数都大于0
					else if (m_CurSelectItem.m_ItemAttrib.DropID > 0 && m_CurSelectItem.m_ItemAttrib.DropTimes > 0)
					{
						// Items with both DropID and DropTimes above zero turn on the common
						// reward display before sending; OnDestroy turns it off again.
						SUIToolTipManager.ShowCommonHuode(true);
			            UseItem_C2S.Send(m_CurSelectItem.Item.GUID, 0, 0, 1);
						if (m_CurSelectItem.Item.Count <= 1)
			            {
							
			                m_ItemInfo.SetActiveByNGUITools(false);
			                if (m_CurSelectItem != null)
			                {
			                    m_CurSelectItem.SetSelectVisible(false);
			                }
			                m_CurSelectItem = null;
			                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000347), SUIAnchorType.Center, null);
			            }
						return;
					}
					// Before the generic use the attribute record for template and level is
					// checked: too few NumToday against jiajingjichang shows 100001010, and
					// zhugongjingyan when Juewei.ID has reached MaxPlayerLevel shows 70479.
					var curItemAtrData = DataTemplate<ixtador.ItemAttribConfig>.GetData(m_CurSelectItem.Item.TemplateID, m_CurSelectItem.Item.Level);
					if (SUIJJCPanel.JinJiChangInfo.NumToday < curItemAtrData.jiajingjichang)
					{
						SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100001010),SUIAnchorType.Center,null);
						return;
					}
					if(curItemAtrData.zhugongjingyan > 0 && PawnManager.MainPlayer.Juewei.ID >= ConfigHelper.GetCommonConfigValue(CommonConfig.MaxPlayerLevel) )
					{
						SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70479), SUIAnchorType.Center, null);
						return;
					}

                    UseItem_C2S.Send(m_CurSelectItem.Item.GUID, 0, 0, 1);
                    if (m_CurSelectItem.Item.Count <= 1)
                    {
                        m_ItemInfo.SetActiveByNGUITools(false);
                        if (m_CurSelectItem != null)
                        {
                            m_CurSelectItem.SetSelectVisible(false);
                        }
                        m_CurSelectItem = null;
                        SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000347), SUIAnchorType.Center, null);
                    }
				}
			}
		}
	}
	/// <summary>
	/// Items with template 10007 are sent as a single use with no pawn or template arguments.
	/// </summary>
	void UseLiBaoItem()
	{
		UseItem_C2S.Send(m_CurSelectItem.Item.GUID, 0, 0, 1);
	}
    /// <summary>
    /// Rebuilds the pawn list: choose the source, filter and sort, then grow and bind widgets from
    /// _prefabWujiang.
    /// </summary>
    void ShowSelectWujiang()
    {
		UIScrollView_SVWujiangItem.ResetPosition();
        m_ItemGive.SetActive(true);
        UIButton_CloseWujiangItem.SetActiveByNGUITools(true);
		_dicPawnWidget.Clear();
		if (_isShouyuWujiangAll)
		{
			// PawnID must be strictly between 100 and 600, so 101 and 600 pass and 100 and 601 do
			// not.
			listWuJiang = PawnManager.MainPlayer.GetPlayers().Where(item => item.PawnID > 100 && item.PawnID < 601).ToList();
		}
		else
		{
			listWuJiang = PawnManager.MainPlayer.GetFightPawns(EFightType.FuBen);
		}
        // With a selection, pawns below the item's Level are dropped; both sorts end up by Level
        // descending with ties by PawnID ascending, since OrderBy is stable.
        if (m_CurSelectItem != null)
        {
            
            listWuJiang = listWuJiang.Where(item => item.Level >= m_CurSelectItem.Item.Level).OrderBy(item => item.PawnID).OrderByDescending(item => item.Level).ToList();
        }
        else
        {
			listWuJiang = listWuJiang.OrderBy(item => item.PawnID).OrderByDescending(item => item.Level).ToList();
        }
        // The local game stops after building listWuJiang, so no widgets are created or bound in
        // that mode.
        if (LocalLogic.LocalGame)
        {
			return;
        }
		// Widgets are only ever added, one per missing index; each new toggle gets both the click
		// and the press handler once, when it is made.
		if (UIGrid_WujiangItem.transform.childCount < listWuJiang.Count)
        {
            for (int i = UIGrid_WujiangItem.transform.childCount; i < listWuJiang.Count; i++)
            {
                GameObject go = Instantiate(_prefabWujiang) as GameObject;
                UIToggle toggle = go.transform.Find("BtnWujiangHead").GetComponent<UIToggle>();
                toggle.Clicked += BtnWujiangUseItem;
                toggle.EventPress += EventPressWujiangUseItem;
                go.transform.parent = UIGrid_WujiangItem.transform;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;

            }
        }
        // Extra widgets are hidden and each shown one is bound to its pawn and recorded in
        // _dicPawnWidget, so map and list stay in step.
        for (int i = 0; i < UIGrid_WujiangItem.transform.childCount; i++)
        {
            SUIPawnWidget pawnWidget = UIGrid_WujiangItem.transform.GetChild(i).GetComponent<SUIPawnWidget>();
            pawnWidget.SetActiveByNGUITools(i < listWuJiang.Count);
            if (i < listWuJiang.Count)
            {
                pawnWidget.InitPawn(listWuJiang[i],true);
				_dicPawnWidget.Add(listWuJiang[i],pawnWidget);
            }
        }
        UIGrid_WujiangItem.repositionNow = true;
        
	}
	/// <summary>
	/// The clicked toggle carries an AssistID whose Pawn names the target.
	/// </summary>
	void BtnWujiangUseItem(GameObject go)
	{
		BtnWujiangUseItem(go.GetComponent<AssistID>().Pawn);
	}

	/// <summary>
	/// Ignores clicks with no pawn or no selection; in equip mode it sends at once, in experience
	/// mode it adds one pending use.
	/// </summary>
	void BtnWujiangUseItem(PawnObj pawn)
	{
		if (pawn == null || m_CurSelectItem == null)
		{
			return;
		}
		if(_isWujiangUsePawnItem)
		{
			UseItem_C2S.Send(m_CurSelectItem.Item.GUID, pawn.PawnID, m_CurSelectItem.Item.TemplateID, 1);
			m_ItemInfo.SetActiveByNGUITools(false);
			if (m_CurSelectItem != null)
			{
				m_CurSelectItem.SetSelectVisible(false);
			}
			m_CurSelectItem = null;
			BtnCloseWujiangItem(null);		
        }
		else
		{
			// Checks before adding: when the item has no copies left uncommitted, the list closes
			// with tooltip 10000347.
			if(m_CurSelectItem == null || m_CurSelectItem.Item == null || !IsCurItemCanAddTempExp())
			{
				m_ItemInfo.SetActiveByNGUITools(false);
				if (m_CurSelectItem != null)
				{
					m_CurSelectItem.SetSelectVisible(false);
				}
				m_CurSelectItem = null;
				BtnCloseWujiangItem(null);
				SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000347), SUIAnchorType.Center, null);
				return;
			}
			//经验道具
			if (m_CurSelectItem.m_ItemInfo.DaoJuLeiBie == 9023 && pawn.Level == PawnManager.MainPlayer.Juewei.WujiangMaxLevel && pawn.CurExp == pawn.MaxExp)
			{
				// Category 9023 items are refused for a pawn at WujiangMaxLevel whose CurExp
				// equals MaxExp, showing 10000086.
				SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000086), SUIAnchorType.Center, null);
				return;
			}
			AddCurTempExp(pawn);
			// Rechecks after adding, so the use that spends the last copy also closes the list.
			if (!IsCurItemCanAddTempExp())
			{
				m_ItemInfo.SetActiveByNGUITools(false);
				if (m_CurSelectItem != null)
				{
					m_CurSelectItem.SetSelectVisible(false);
				}
				m_CurSelectItem = null;
				BtnCloseWujiangItem(null);
				SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000347), SUIAnchorType.Center, null);
				return;
			}
		}
		UIMusicManager.PlaySound(SUIMusicDef.ZhuangbeiUp);
	}
	/// <summary>
	/// Press-and-hold for category 9023: press checks the pawn, stores it and starts repeating
	/// after 1.0 s every 0.15 s; release cancels, so a 2 s hold gives ticks at 1.0, 1.15, up to
	/// 1.9, seven in all.
	/// </summary>
	void EventPressWujiangUseItem(GameObject go, bool state)
	{
		if (m_CurSelectItem != null)
		{
			// Exceptions, for example from an object without AssistID, are logged and do not
			// escape the press handler.
			try
			{
				if (state)
				{
					//经验道具
					if (m_CurSelectItem.m_ItemInfo.DaoJuLeiBie == 9023)
					{
						PawnObj pawn = go.GetComponent<AssistID>().Pawn;
						if(!IsCurPawnCanAddTempExp(pawn))
						{
							SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000086), SUIAnchorType.Center, null);
							return;
						}
						_shouyuSelectPawn = pawn;
						InvokeRepeating("WujiangUseJingyanDaoju", 1.0f, 0.15f);
					}
				}
				else
				{
					CancelInvoke("WujiangUseJingyanDaoju");
				}
			}
			catch (Exception ex)
			{
				ClientLog.LogError(ex.ToString());
			}
		}
	}
	/// <summary>
	/// One hold tick: it does nothing while the list is being dragged, so scrolling does not spend
	/// items.
	/// </summary>
	void WujiangUseJingyanDaoju()
	{
		if (!UIScrollView_SVWujiangItem.isDragging)
		{
			if (_shouyuSelectPawn != null && _shouyuSelectPawn.PawnID > 0)
			{
				if (m_CurSelectItem != null)
				{
					if (m_CurSelectItem.Item != null)
					{
						AddCurTempExp(_shouyuSelectPawn);
						// Each tick marks the QianghuaZhangfei guide as done by the user.
						GameLogic.UserSelfDoneNoobGuide(NoobGuideGroup.QianghuaZhangfei);
						if (!IsCurItemCanAddTempExp())
						{
							m_ItemInfo.SetActiveByNGUITools(false);
							if (m_CurSelectItem != null)
							{
								m_CurSelectItem.SetSelectVisible(false);
							}
							m_CurSelectItem = null;
							BtnCloseWujiangItem(null);
							SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000347), SUIAnchorType.Center, null);
							// The repeat is cancelled once the item runs out, so later ticks do
							// not fire on an empty selection.
							CancelInvoke("WujiangUseJingyanDaoju");
							return;
						}
					}
				}
			}
		}
	}

    /// <summary>
    /// Plays the level-up effect on the pawn's SpriteWujiangGet sprite, only while the pawn list is
    /// open and the pawn has a widget.
    /// </summary>
    void HandleWujiangLevelUp(object[] args)
    {
        PawnObj Pawn = args[0] as PawnObj;
        if (m_ItemGive.activeInHierarchy && _dicPawnWidget.ContainsKey(Pawn))
        {
            SUIMessageBox.ShowSUIToolLevelup(SUIAnchorType.Center,
								 _dicPawnWidget[Pawn].transform.Find(
								 "BtnWujiangHead/SpriteWujiangGet").
								 GetComponent<UISprite>(),
								 1.0f, null);
        }
    }

    void HandleWujiangExpUp(object[] args)
    {
        PawnObj Pawn = args[0] as PawnObj;
        if (m_ItemGive.activeInHierarchy && _dicPawnWidget.ContainsKey(Pawn))
        {
            _dicPawnWidget[Pawn].transform.Find("SpriteLevel/LabelLevel").GetComponent<UILabel>().text = "Lv" + Pawn.Level;
            // The float cast makes the bar a real fraction: 150 of 600 gives 0.25 and the label
            // reads "150/600".
            _dicPawnWidget[Pawn].transform.Find("EXPBar").GetComponent<UISlider>().value = Pawn.CurExp / (float)Pawn.MaxExp;
            _dicPawnWidget[Pawn].transform.Find("EXPBar/Label").GetComponent<UILabel>().text = Pawn.CurExp + "/" + Pawn.MaxExp;
        }
    }

	/// <summary>
	/// 当前道具的数量是否够武将增加经验
	/// </summary>
	/// <returns></returns>
	bool IsCurItemCanAddTempExp()
	{
		if (m_CurSelectItem == null || m_CurSelectItem.Item == null || m_CurSelectItem.Item.Count < 1)
		{
			return false;
		}
		// Pending uses for this GUID are summed across pawns: with Count 3 and pending 2 for one
		// pawn and 1 for another, 3 minus 3 is below 1, so the item counts as spent.
		var curItemTempData = SUIMainHUDPanel.ListWujiangUseItem.Where(item => item.Item1 == m_CurSelectItem.Item.GUID).ToList();
		if (curItemTempData != null && curItemTempData.Count > 0)
		{
			if (m_CurSelectItem.Item.Count - curItemTempData.Sum(item => item.Item3) < 1)
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Delegates to the pawn's widget; a pawn without a widget in the map counts as unable to take
	/// experience.
	/// </summary>
	bool IsCurPawnCanAddTempExp(PawnObj pawn )
	{
		SUIPawnWidget w = null;
		if (_dicPawnWidget.TryGetValue(pawn,out w))
		{
			return w.IsCurPawnCanAddTempExp();
		}
		return false;
	}

	/// <summary>
	/// Adds one pending use for the pair of item GUID and PawnID, adds the item's
	/// wujiangjingyanzhi01 to the widget preview, and copies the preview level and experience into
	/// listWuJiang.
	/// </summary>
	void AddCurTempExp(PawnObj pawn)
	{
		if (pawn == null || m_CurSelectItem == null || m_CurSelectItem.Item == null || m_CurSelectItem.Item.ItemAttributeConfig == null)
		{
			return;
		}
		if (!IsCurPawnCanAddTempExp(pawn))
		{
			return;
		}
		// Tuples are immutable, so a pair already listed is incremented by removing it and adding
		// a copy with Item3 plus 1, for example (guid, 105, 2) becomes (guid, 105, 3).
		var curItemTempData = SUIMainHUDPanel.ListWujiangUseItem.Where(item => item.Item1 == m_CurSelectItem.Item.GUID && item.Item2 == pawn.PawnID).FirstOrDefault();
		if (curItemTempData == null)
		{
			SUIMainHUDPanel.ListWujiangUseItem.Add(new Tuple<long,int,int>(m_CurSelectItem.Item.GUID, pawn.PawnID, 1));
		}
		else
		{
			SUIMainHUDPanel.ListWujiangUseItem.Remove(curItemTempData);
			SUIMainHUDPanel.ListWujiangUseItem.Add(new Tuple<long,int,int>(curItemTempData.Item1, curItemTempData.Item2, curItemTempData.Item3 + 1));
		}
		SUIPawnWidget w = null;
        if (_dicPawnWidget.TryGetValue(pawn, out w))
        {
            w.AddTempExp(m_CurSelectItem.Item.ItemAttributeConfig.wujiangjingyanzhi01);
        }
		// The pawn is looked up by PawnID and written with the widget's _tempCurExp and
		// _tempLevel, so later checks see the previewed values.
		int LIndex = listWuJiang.FindIndex(item => item.PawnID == pawn.PawnID);
		listWuJiang[LIndex].CurExp = w._tempCurExp;
		listWuJiang[LIndex].Level = w._tempLevel;
	}

	/// <summary>
	/// Adds thirteen attribute fields of the item's attribute record for DaoJuIDHao and Level into
	/// one float; a null item gives 0.
	/// </summary>
	float GetItemAttrValue(ixtador.Item item)
	{
		float res = 0.0f;
		if (item != null)
		{
			var attrData = ItemTable.GetItemAttrib(item.ItemInfoConfig.DaoJuIDHao, item.Level);
			res = 	attrData.wuli01 +
					attrData.minjie01 +
					attrData.zhili01 +
					attrData.shengmingzhi01 +
					attrData.wuligongji01 +
					attrData.wulifangyu01 +
					attrData.fashufangyu01 +
					attrData.fashushanghai01 +
					attrData.baojigailv01 +
					attrData.baojibeishu01 +
					attrData.shengminghuifusudu01 +
					attrData.fashuhuifusudu01 +
					attrData.yidongsudu01;
		}
		return res;
	}

	/// <summary>
	/// Scroll state captured in Init; the pair is restored together by ReSetScrollViewWujiangItem.
	/// </summary>
	Vector3 _vcSVWujiangItemPos;
	Vector3 _vcSVWujiangItemOffset;
	/// <summary>
	/// Restores the pawn list to its Init position and clip offset so a guided ScrollIntoChild
	/// starts from the same origin each time.
	/// </summary>
	void ReSetScrollViewWujiangItem()
	{
		UIScrollView_SVWujiangItem.transform.localPosition = _vcSVWujiangItemPos;
        UIScrollView_SVWujiangItem.GetComponent<UIPanel>().clipOffset = _vcSVWujiangItemOffset;
	}

	/// <summary>
	/// At guide step 5 of QianghuaZhangfei, returns the widget of NoobGuideFivePawnID after
	/// scrolling it into view; at other steps, or if the pawn is not listed, it returns null.
	/// </summary>
	public static Transform GameLogicHelpWujiangItemPos()
	{
		if (Instance == null)
		{
			return null;
		}
		if (GameLogic.CurNoobGroup == NoobGuideGroup.QianghuaZhangfei && GameLogic.CurNoobStep == 5)
		{
			var tempwj = Instance._dicPawnWidget.Where(item => item.Key.PawnID == GameLogic.NoobGuideFivePawnID);
			if (tempwj.Count() > 0)
			{
				var wujiang = tempwj.First().Value;
				Instance.ReSetScrollViewWujiangItem();
				SUITool.ScrollIntoChild(Instance.UIScrollView_SVWujiangItem, Instance.UIGrid_WujiangItem, wujiang.transform);
				Instance.UIScrollView_SVWujiangItem.ResetPosition();
				Instance.UIGrid_WujiangItem.repositionNow = true;
				return wujiang.transform;
			}
		}
		return null;
	}

	/// <summary>
	/// At guide step 3 it scrolls the grid to the first slot with template 32008 and returns that
	/// slot; at other steps it returns null.
	/// </summary>
	public static Transform GameLogicHelpGuokuItemPos()
	{
		if (Instance == null)
		{
			return null;
		}
		if (GameLogic.CurNoobGroup == NoobGuideGroup.QianghuaZhangfei && GameLogic.CurNoobStep == 3)
		{
			var jingyanda = Instance.m_ListItems.Where( item => item.Item.TemplateID == 32008 ).FirstOrDefault();
			SUITool.ScrollIntoChild(Instance.UIScrollView_SVGuoKu, Instance.UIGrid_GuoKuItemGrid,jingyanda.transform);
			return jingyanda.transform;
		}
		return null;
	}

	/// <summary>
	/// Selects the first slot holding GameLogic._GameLogicPawnItemId, moving the highlight and
	/// redrawing details; with no such slot the selection is left alone.
	/// </summary>
	public void GameLogicHelpPawnItemShow()
	{
		Item itemce = null;
		UIItemWidget tempSlot  = null;
		foreach(UIItemWidget item in m_ListItems)
        {
            if (item.Item == null || item.Item.TemplateID != GameLogic._GameLogicPawnItemId)
            {
                continue;
            }
			itemce = item.Item;
			tempSlot = item;
			break;
        }
		if (itemce != null)
		{
			if (m_CurSelectItem != null)
			{
				m_CurSelectItem.SetSelectVisible(false);
			}
			m_CurSelectItem = tempSlot;
			m_CurSelectItem.SetSelectVisible(true);
			RefreshCurSelectItem();
		}
	}

	/// <summary>
	/// Opens the list of fight pawns for the current selection, if any.
	/// </summary>
	public void GameLogicHelpPawnItemShouyu()
	{
		if (m_CurSelectItem != null)
		{
			BtnShouyuWujiangFighting(null);
		}
	}

	/// <summary>
	/// 给刘备换上可升级的装备
	/// </summary>
	public void GameLogicHelpPawnItemChange()
	{
		// Sends the selected item for pawn 209 with its own template ID.
		if (m_CurSelectItem != null)
		{
			UseItem_C2S.Send(m_CurSelectItem.Item.GUID, 209, m_CurSelectItem.Item.TemplateID, 1);
		}
	}

	/// <summary>
	/// Counts shown slots with items before the first match: visible items A, B, target gives 2;
	/// with no match it returns the count of all visible items.
	/// </summary>
	public int GameLogicHelpPawnItemIndex()
	{
		int res = 0;
		if (Instance == null || m_ListItems.Count == 0)
		{
			return res;
		}
		for (int i = 0; i < m_ListItems.Count; i++)
		{
			if (!m_ListItems[i].gameObject.activeSelf || m_ListItems[i].Item == null)
			{
				continue;
			}
			if (m_ListItems[i].Item.TemplateID == GameLogic._GameLogicPawnItemId)
			{
				return res;
			}
			res++;
		}
		return res;
	}

	/// <summary>
	/// 引导选择经验丹
	/// </summary>
	public static void GameLogicHelpSelectJingyandan()
	{
		// Selects the first slot with template 32008; when none matches the null widget just hides
		// the detail panel.
		if (Instance == null || Instance.m_ListItems == null)
		{
			return;
		}
		var jingyanda = Instance.m_ListItems.Where( item => item.Item.TemplateID == 32008 ).FirstOrDefault();
		Instance.HandlerSelectItem(jingyanda);
	}

	/// <summary>
	/// 引导使用经验丹
	/// </summary>
	public static void GameLogicHelpUseJingyandan()
	{
		if (Instance == null)
		{
			return;
		}
		// Runs the use button's logic for the current selection.
		Instance.BtnShouYuClick(null);
	}

	/// <summary>
	/// 关闭选择武将界面
	/// </summary>
	public static void GameLogicHelpCloseSelectWujiang()
	{
		if (Instance == null)
		{
			return;
		}
		// Closes the pawn list as its close button does, including the grid rebuild.
		Instance.BtnCloseWujiangClick(null);
	}

	/// <summary>
	/// 引导使用经验丹给武将
	/// </summary>
	public static void GameLogicHelpUseJingyandanForWujiang(int pawnId = 105)
	{
		if (Instance == null)
		{
			return;
		}
		// Looks up the pawn among all players by ID (105 by default) and applies the selected item
		// as a click would; an unknown ID gives null, which the click handler ignores.
		var pawn = PawnManager.MainPlayer.GetPlayers().Where( item => item.PawnID == pawnId ).FirstOrDefault();
		Instance.BtnWujiangUseItem(pawn);
	}

	/// <summary>
	/// 关闭选择武将装备武将界面
	/// </summary>
	public static void GameLogicHelpCloseUseWujiang()
	{
		if (Instance == null)
		{
			return;
		}
		// Hands off to SUIMainHUDPanel and hides the close button, without hiding the pawn list.
		Instance.BtnCloseWujiangItem(null);
	}
	
	/// <summary>
	/// Closes the whole panel as its close button does.
	/// </summary>
	public static void GameLogicHelpCloseGuoKu()
	{
		if (Instance == null)
		{
			return;
		}
		Instance.BtnCloseClick(null);
	}

    #region 国库格子
    /// <summary>
    /// 刷新国库格子显示
    /// </summary>
    internal static void RefreshGuoKuSlots(int Count)
    {
        // Grows the pool only: with 10 slots and Count 14 it creates slots 10 to 13 bound to null,
        // and with Count 8 it creates none; it then repositions the grid.
        if (Instance == null)
        {
            return;
        }
        for (int i = Instance.m_ListItems.Count; i < Count; i++)
        {
            Instance.CreateNewItemWidget(i);
            Instance.RefreshItemWidget(i, null, true);
        }
        RefreshGuoKuBuySlot();
        Instance.UIGrid_GuoKuItemGrid.Reposition();
    }

    /// <summary>
    /// 刷新购买格子显示
    /// </summary>
    private static void RefreshGuoKuBuySlot()
    {
    }

    /// <summary>
    /// 购买格子
    /// </summary>
    void BtnAddSlot_Clicked(GameObject go)
    {
        // Opens the slot purchase box with argument 1.
        SUIMessageBox.ShowSUIBuySlot(1);
    }

      /// <summary>
      /// True when any auto-sell config's ID equals the slot item's TemplateID.
      /// </summary>
      bool IsHaveSellItem(List<ixtador.ItemAutoSellConfig> _list,UIItemWidget Sellitem)
      {
          return _list.Where(item => item.ID == Sellitem.Item.TemplateID).Count() != 0;
      }

  #endregion
	#endregion

    #region 组件
        	/// <summary>
        	/// Resolves every UI component by path under this panel; Awake calls it before Init,
        	/// which subscribes to these components.
        	/// </summary>
        	private void TyGetComponents()
    {
        UIToggle_BtnBaoShi = Ty.UnityExtention.GetComponentInChilds<UIToggle>(
        	this, "BG/bg2/Buttons/BtnBaoShi");
        UIToggle_BtnSuiPian = Ty.UnityExtention.GetComponentInChilds<UIToggle>(
        	this, "BG/bg2/Buttons/BtnSuiPian");
        UIButton_BtnClose = Ty.UnityExtention.GetComponentInChilds<UIButton>(
        	this, "BG/bg2/Buttons/BtnClose");
        UIToggle_BtnQuanBu = Ty.UnityExtention.GetComponentInChilds<UIToggle>(
        	this, "BG/bg2/Buttons/BtnQuanBu");
        UIToggle_BtnXiaoHaoPin = Ty.UnityExtention.GetComponentInChilds<UIToggle>(
        	this, "BG/bg2/Buttons/BtnXiaoHaoPin");
        UIScrollView_SVGuoKu = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(
        	this, "BG/bg2/Scroll View");
        UIGrid_GuoKuItemGrid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(
        	this, "BG/bg2/Scroll View/ItemGrid");
        UISprite_ItemHeadBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(
        	this, "BG/pre_ItemInfo/ItemHeadBG");
        UISprite_ItemHead = Ty.UnityExtention.GetComponentInChilds<UISprite>(
        	this, "BG/pre_ItemInfo/ItemHeadBG/ItemHead");
        UILabel_ItemName = Ty.UnityExtention.GetComponentInChilds<UILabel>(
        	this, "BG/pre_ItemInfo/ItemName");
        UILabel_ItemCount = Ty.UnityExtention.GetComponentInChilds<UILabel>(
        	this, "BG/pre_ItemInfo/ItemName/have");
        UIButton_BtnChuShou = Ty.UnityExtention.GetComponentInChilds<UIButton>(
        	this, "BG/pre_ItemInfo/BtnChuShou");
        UIButton_BtnShouYu = Ty.UnityExtention.GetComponentInChilds<UIButton>(
        	this, "BG/pre_ItemInfo/BtnShouYu");
        UILabel_ShouyuDesc = Ty.UnityExtention.GetComponentInChilds<UILabel>(
        	this, "BG/pre_ItemInfo/BtnShouYu/Label");
        UISprite_SPSuipian = Ty.UnityExtention.GetComponentInChilds<UISprite>(
        	this, "BG/pre_ItemInfo/SuiPian");
        UILabel_ItemDiscrib = Ty.UnityExtention.GetComponentInChilds<UILabel>(
        	this, "BG/pre_ItemInfo/Scroll View/ItemInfoLabel");
        UILabel_ItemPrice = Ty.UnityExtention.GetComponentInChilds<UILabel>(
        	this, "BG/pre_ItemInfo/TongQian/Number");
        UIButton_ItemSellBack = Ty.UnityExtention.GetComponentInChilds<UIButton>(
        	this, "BG/pre_ItemSell");
        UIButton_SellClose = Ty.UnityExtention.GetComponentInChilds<UIButton>(
        	this, "BG/pre_ItemSell/bg1/BtnClose");
        UIButton_SellOK = Ty.UnityExtention.GetComponentInChilds<UIButton>(
        	this, "BG/pre_ItemSell/bg1/BtnQueRenChuShou");
        UISprite_ItemSellHeadBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(
        	this, "BG/pre_ItemSell/bg1/ItemHeadBG");
        UISprite_ItemSellHead = Ty.UnityExtention.GetComponentInChilds<UISprite>(
        	this, "BG/pre_ItemSell/bg1/ItemHeadBG/ItemHead");
        UILabel_ItemSellName = Ty.UnityExtention.GetComponentInChilds<UILabel>(
        	this, "BG/pre_ItemSell/bg1/ItemName");
        UILabel_ItemSellhave = Ty.UnityExtention.GetComponentInChilds<UILabel>(
        	this, "BG/pre_ItemSell/bg1/ItemName/have");
        UIButton_SellDown = Ty.UnityExtention.GetComponentInChilds<UIButton>(
        	this, "BG/pre_ItemSell/bg1/Sell/BtnJianTouDown");
        UIButton_SellUp = Ty.UnityExtention.GetComponentInChilds<UIButton>(
        	this, "BG/pre_ItemSell/bg1/Sell/BtnJianTouUp");
        UILabel_ItemSellCount = Ty.UnityExtention.GetComponentInChilds<UILabel>(
        	this, "BG/pre_ItemSell/bg1/Sell/ItemChuShouShuLiangLabel/bg/Number");
        UILabel_ItemOnePrice = Ty.UnityExtention.GetComponentInChilds<UILabel>(
        	this, "BG/pre_ItemSell/bg1/TongQian1/Number");
        UILabel_ItemTotalPrice = Ty.UnityExtention.GetComponentInChilds<UILabel>(
        	this, "BG/pre_ItemSell/bg1/TongQian2/Number");
        UIButton_ChuShouMax = Ty.UnityExtention.GetComponentInChilds<UIButton>(
        	this, "BG/pre_ItemSell/BtnMax");
        UIToggle_BtnAllWuJiang = Ty.UnityExtention.GetComponentInChilds<UIToggle>(
        	this, "BG/SelectWuJiang/bg/BtnAllWuJiang");
        UIButton_BtnCloseBack = Ty.UnityExtention.GetComponentInChilds<UIButton>(
        	this, "BG/SelectWuJiang/bg/BtnBack");
        UIButton_BtnCloseWujiang = Ty.UnityExtention.GetComponentInChilds<UIButton>(
        	this, "BG/SelectWuJiang/bg/BtnClose");
        UIButton_CloseWujiangItem = Ty.UnityExtention.GetComponentInChilds<UIButton>(
        	this, "BG/SelectWuJiang/bg/Button");
        UIToggle_BtnWuJiangFight = Ty.UnityExtention.GetComponentInChilds<UIToggle>(
        	this, "BG/SelectWuJiang/bg/BtnShangChangWuJiang");
        UIScrollView_SVWujiangItem = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(
        	this, "BG/SelectWuJiang/bg/Scroll View");
        UIGrid_WujiangItem = Ty.UnityExtention.GetComponentInChilds<UIGrid>(
        	this, "BG/SelectWuJiang/bg/Scroll View/WJGrid");
        
    }
    
    /// <summary>
    /// Drops every component reference that TyGetComponents resolved.
    /// </summary>
    private void OnDestroyComponents()
    {
        UIToggle_BtnBaoShi = null;
        UIToggle_BtnSuiPian = null;
        UIButton_BtnClose = null;
        UIToggle_BtnQuanBu = null;
        UIToggle_BtnXiaoHaoPin = null;
        UIScrollView_SVGuoKu = null;
        UIGrid_GuoKuItemGrid = null;
        UISprite_ItemHeadBG = null;
        UISprite_ItemHead = null;
        UILabel_ItemName = null;
        UILabel_ItemCount = null;
        UIButton_BtnChuShou = null;
        UIButton_BtnShouYu = null;
        UILabel_ShouyuDesc = null;
        UISprite_SPSuipian = null;
        UILabel_ItemDiscrib = null;
        UILabel_ItemPrice = null;
        UIButton_ItemSellBack = null;
        UIButton_SellClose = null;
        UIButton_SellOK = null;
        UISprite_ItemSellHeadBG = null;
        UISprite_ItemSellHead = null;
        UILabel_ItemSellName = null;
        UILabel_ItemSellhave = null;
        UIButton_SellDown = null;
        UIButton_SellUp = null;
        UILabel_ItemSellCount = null;
        UILabel_ItemOnePrice = null;
        UILabel_ItemTotalPrice = null;
        UIButton_ChuShouMax = null;
        UIToggle_BtnAllWuJiang = null;
        UIButton_BtnCloseBack = null;
        UIButton_BtnCloseWujiang = null;
        UIButton_CloseWujiangItem = null;
        UIToggle_BtnWuJiangFight = null;
        UIScrollView_SVWujiangItem = null;
        UIGrid_WujiangItem = null;
    }
        /// <summary>
        /// Component fields filled by TyGetComponents; their names match the child paths they were
        /// resolved from.
        /// </summary>
        UIToggle UIToggle_BtnBaoShi;
        UIToggle UIToggle_BtnSuiPian;
        UIButton UIButton_BtnClose;
        UIToggle UIToggle_BtnQuanBu;
        UIToggle UIToggle_BtnXiaoHaoPin;
        UIScrollView UIScrollView_SVGuoKu;
        UIGrid UIGrid_GuoKuItemGrid;
        UISprite UISprite_ItemHeadBG;
        UISprite UISprite_ItemHead;
        UILabel UILabel_ItemName;
        UILabel UILabel_ItemCount;
        UIButton UIButton_BtnChuShou;
        UIButton UIButton_BtnShouYu;
        UILabel UILabel_ShouyuDesc;
        UISprite UISprite_SPSuipian;
        UILabel UILabel_ItemDiscrib;
        UILabel UILabel_ItemPrice;
        UIButton UIButton_ItemSellBack;
        UIButton UIButton_SellClose;
        UIButton UIButton_SellOK;
        UISprite UISprite_ItemSellHeadBG;
        UISprite UISprite_ItemSellHead;
        UILabel UILabel_ItemSellName;
        UILabel UILabel_ItemSellhave;
        UIButton UIButton_SellDown;
        UIButton UIButton_SellUp;
        UILabel UILabel_ItemSellCount;
        UILabel UILabel_ItemOnePrice;
        UILabel UILabel_ItemTotalPrice;
        UIButton UIButton_ChuShouMax;
        UIToggle UIToggle_BtnAllWuJiang;
        UIButton UIButton_BtnCloseBack;
        UIButton UIButton_BtnCloseWujiang;
        UIButton UIButton_CloseWujiangItem;
        UIToggle UIToggle_BtnWuJiangFight;
        UIScrollView UIScrollView_SVWujiangItem;
        UIGrid UIGrid_WujiangItem;
    #endregion
}
