/*
 * Runs a shop panel. Awake wires every button and toggle, then creates one store-item widget per
 * entry of the player's m_ListShopItems. Each tab switch refills the first widgets from the chosen
 * list and hides the rest. Selecting a widget opens the ItemBuy popup with BuyCount reset to 1.
 * Buying checks currency and storage slots, then either adds an item locally or sends
 * BuyShopItem_C2S and subscribes to InitHuobi_S2C to react to the currency update. The static
 * Instance lets the GameLogicHelp methods drive the same flow from outside.
 */
using UnityEngine;
using System.Collections.Generic;
using ixtador;
using System.Linq;
using Ty;


[PanelAttribute("UIShangCheng")]
public class SUIShangChengPanel : SUIPanelMobile
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; every static GameLogicHelp method returns at once
    /// while it is null.
    /// </summary>
    public static SUIShangChengPanel Instance
    {
        get;
        set;
    }

    /// <summary>
    /// Widget pool built once in Awake. Tab switches reuse it by index, so a shown list is assumed
    /// no longer than this pool.
    /// </summary>
    List<UIStoreItem> m_ListItems = new List<UIStoreItem>();
    /// <summary>
    /// Index of the tab currently shown. The starting value -1 matches no tab, so the first
    /// ShowAllShangChengItem call always fills the grid.
    /// </summary>
    int m_nShowIndex = -1;

    GameObject ItemBuy;
    UIButton BtnItemBuy;
	Object m_ItemPre;
	UIStoreItem SelectItem;
	/// <summary>
	/// Quantity for the open purchase: reset to 1 on selection, stepped by the arrows, and
	/// overwritten from the input field in CheckCanBuy.
	/// </summary>
	int BuyCount;
	List<ixtador.ShopItem> ListShopItems;

    protected override void Awake()
    {
        Instance = this;
        base.Awake();
        // Must run before the wiring below, which dereferences the fields it resolves.
        TyGetComponents();

        UIButton_BtnClose.Clicked += BtnCloseClick;
        UIToggle_toggleReMai.Clicked += BtnReMaiClick;
        UIToggle_togglesDaoJu.Clicked += BtnDaoJuClick;
        UIToggle_toggleChongzhi.Clicked += BtnChongZhiClick;
		ItemBuy = GetGameObject("BG/ItemBuy");
		BtnItemBuy = ItemBuy.GetComponent<UIButton>();
		BtnItemBuy.Clicked += BtnBuyClose_Clicked;
		UIButton_BtnBuyClose.Clicked += BtnBuyClose_Clicked;
		UIButton_BtnJianTouUp.Clicked += BtnJianTouUpClick;
		UIButton_BtnJianTouDown.Clicked += BtnJianTouDownClick;
		UIButton_BtnGouMai.Clicked += BtnGouMaiClick;

        // Static flag on the widget class, cleared each time this panel wakes.
        UIStoreItem._IsChongZhi = false;

		// Widgets are created here so that Start can fill them.
		InitAllStoreItems();
	}

    protected override void Start()
    {
        base.Start();
		// Shows the REMAI tab; this call is never skipped because m_nShowIndex is still -1.
		ShowAllShangChengItem((int)SHOW.REMAI);
	}

    void BtnBuyClose_Clicked(GameObject go)
    {
        ItemBuy.SetActive(false);
    }

    //初始化所有的商品
    void InitAllStoreItems()
	{
		// The prefab is loaded once and cached until OnDestroy clears it.
		if( m_ItemPre == null )
		{
			m_ItemPre = BundleManager.Instance.LoadResource( "Pre_Fuben", "pre_SCItem", false, typeof(GameObject) );
		}

		List< ixtador.ShopItem > List = PawnManager.MainPlayer.ItemManager.m_ListShopItems;
        // With no shop list yet, no widgets are created and the grid is not repositioned.
        if (null == List)
            return;

		for( int i = 0; i < List.Count; i++)
		{
			//创造一个新物品item
			CreateNewItemWidget( List[i], i);
		}

        // Lays out the newly parented widgets in the grid.
        UIGrid_ItemGrid.Reposition();
	}

    //创造一个新物品item
    void CreateNewItemWidget( ixtador.ShopItem Item, int Index )
	{
        // Only clones carrying a UIStoreItem are added to the pool.
        UIStoreItem newItem = ((GameObject)GameObject.Instantiate(m_ItemPre)).GetComponent<UIStoreItem>();
		if(null==newItem)
			return;

		newItem.transform.parent = UIGrid_ItemGrid.transform;
        // Reparenting keeps world scale, so local scale is reset to match the grid's space.
        newItem.transform.localScale = Vector3.one;

        // For example, index 3 gives "ItemSlot3".
        newItem.name = "ItemSlot" + Index;
		m_ListItems.Add( newItem );
	}

	//点击充值
	void BtnChongZhiClick( GameObject go )
	{
        // The recharge toggle never stays on. It is cleared, REMAI is re-selected and its list
        // shown, and then the recharge panel opens.
        UIToggle pw = go.GetComponent<UIToggle>();
        pw.value = false;
		UIToggle_toggleReMai.value = true;
		BtnReMaiClick(null);
		SUIManager.ShowChongZhiPanel();

    }

    //点击道具
    void BtnDaoJuClick(GameObject go)
    {
        ShowAllShangChengItem((int)SHOW.DAOJU);

    }
    //点击宝物
    void BtnBaoWuClick(GameObject go)
    {
        ShowAllShangChengItem((int)SHOW.BAOWU);

    }
    //点击热卖
    void BtnReMaiClick(GameObject go)
    {
        ShowAllShangChengItem((int)SHOW.REMAI);

    }

	//[功能说明|显示相关页面]
	enum SHOW
	{
		REMAI = 0,
		BAOWU,
		DAOJU,
		MAX
	}
	/// <summary>
	/// REMAI reads m_ListShopItem0, while every other tab reads m_ListShopItems. Selecting the tab
	/// already shown returns early.
	/// </summary>
	void ShowAllShangChengItem( int p )
	{
		if( m_nShowIndex == p)
		{
			return;
		}
		// The index is recorded before the null check, so a null list still marks the tab as shown
		// and repeat clicks do nothing.
		m_nShowIndex = p;

		ListShopItems = p == (int)SHOW.REMAI ? PawnManager.MainPlayer.ItemManager.m_ListShopItem0 : PawnManager.MainPlayer.ItemManager.m_ListShopItems;
		if( null == ListShopItems)
			return;

		for( int i = 0; i < ListShopItems.Count; i++)
		{
			ShopItem ShopItem = ListShopItems[i];

            ShangChengConfig TemplateShopItem = DataTemplate<ShangChengConfig>.GetData(ShopItem.ID);
            // Entries without a ShangChengConfig are skipped. The widget at that index is neither
            // filled nor hidden by this loop.
            if( null == TemplateShopItem )
            {
                continue;
            }

            ItemInfoConfig ItemInfo = ItemTable.GetItemInfo(TemplateShopItem.DaoJuIDHao, TemplateShopItem.PinZhi);
			// Attributes are looked up with a fixed second argument of 1, while the info lookup
			// uses the config's PinZhi.
			ItemAttribConfig ItemAttrib = ItemTable.GetItemAttrib(TemplateShopItem.DaoJuIDHao, 1);
			
			// Widget i always shows list entry i.
			UIStoreItem StoreItem = m_ListItems[i];
			StoreItem.InitShopItem( ShopItem, TemplateShopItem, ItemInfo, ItemAttrib );
    		StoreItem.SetActiveByNGUITools( true );
        }

        // Hides the unused tail of the pool; for example, 10 widgets and 6 entries hides widgets 6
        // to 9.
        for (int i = ListShopItems.Count; i < m_ListItems.Count; i++)
		{
			UIStoreItem StoreItem = m_ListItems[i];
			StoreItem.SetActiveByNGUITools( false );
		}

        // Scrolls back to the start after the refill.
        UIScrollView_ItemView.ResetPosition();
	}

	//购买
	void BtnGouMaiClick(GameObject go)
	{

		if(!CheckCanBuy())
		{
			return;
		}

		ixtador.ItemInfoConfig ItemInfo = ixtador.DataTemplate<ixtador.ItemInfoConfig>.GetData( SelectItem.ShopItemInfo.DaoJuIDHao, SelectItem.ShopItemInfo.PinZhi);

		bool IsCanOverlap = false;
		// IsCanOverlap is false, so BuyCount slots are requested (buying 5 needs 5). CheckOver is
		// passed as the callback that later leads to HandleCheckOverDo.
		if (SUIMessageBox.CheckEnoughGuoKuSlotNum((IsCanOverlap) ? 1 : BuyCount, CheckOver, false))
		{
            // The local path adds a single item of count 1 whatever BuyCount is. Its GUID is
            // 1000001 plus DaoJuIDHao, so 2005 gives 1002006.
            if (LocalLogic.LocalGame)
            {
                ixtador.AddItem_S2C a1 = new ixtador.AddItem_S2C();

                ixtador.Item item1 = new ixtador.Item();
                item1.GUID = 1000000 + 1 + SelectItem.ItemInfo.DaoJuIDHao;
                item1.Level = 1;
                item1.TemplateID = SelectItem.ItemInfo.DaoJuIDHao;
                item1.Count = 1;
                item1.Exp = 10;

                a1.Items.Add(item1);

                PawnManager.MainPlayer.ItemManager.HandleAddItemReceived(a1, null);
                return;
            }


			ixtador.BuyShopItem_C2S.Send(SelectItem.ID, BuyCount);
			// The subscription is added after the send. HandleHuoBiChangedReceived removes it
			// again.
			ixtador.InitHuobi_S2C.Received += HandleHuoBiChangedReceived;
		}
	}

    /// <summary>
    /// Looks for the currency matching the sell type: SellType 2 with Huobi ID 10001, or SellType 1
    /// with 10002. A match shows a tooltip and closes the popup. An empty list returns before the
    /// unsubscribe at the end, so the handler stays attached.
    /// </summary>
    void HandleHuoBiChangedReceived(ixtador.InitHuobi_S2C obj, object data)
    {
		if(obj.Huobis.Count <= 0)
			return;
		bool IsYuanBao = false;
		foreach(ixtador.Huobi Huobi in obj.Huobis)
		{
			if(SelectItem.ShopItemInfo.SellType==2 && Huobi.ID == 10001)
			{
				IsYuanBao = true;
				break;
			}
			if(SelectItem.ShopItemInfo.SellType==1 && Huobi.ID == 10002)
			{
				IsYuanBao = true;
				break;
			}
		}

		if(IsYuanBao)
		{
			SUIMessageBox.ShowSUIToolTipFloatingUp( NameManager.FindNameById( 10000204 ), SUIAnchorType.Center );
			ItemBuy.SetActive(false);
		}

        ixtador.InitHuobi_S2C.Received -= HandleHuoBiChangedReceived;
    }

	/// <summary>
	/// Parses the input field into BuyCount; the conditional yields the typed value either way.
	/// SellType 2 is checked against Money and SellType 1 against YuanBao; other sell types pass.
	/// For example, a ChanJia of 50 with BuyCount 3 needs 150.
	/// </summary>
	bool CheckCanBuy()
	{
		int t = int.Parse(UIInput_InputBuyNum.value);
		BuyCount = ((BuyCount==t) ? BuyCount : t);

		if (SelectItem.ShopItemInfo.SellType == 2 && PawnManager.MainPlayer.Money.Count < SelectItem.ShopItemInfo.ChanJia * BuyCount)
		{
			SUIMessageBox.ShowDianJinShouOKCancel();
			return false;
		}
		else if (SelectItem.ShopItemInfo.SellType == 1 && PawnManager.MainPlayer.YuanBao.Count < SelectItem.ShopItemInfo.ChanJia * BuyCount)
		{
			SUIMessageBox.ShowYuanBaoOKCancel();
			return false;
		}

		return true;
	}

	/// <summary>
	/// Subscribes so that HandleCheckOverDo runs on the next CheckItemGuoKuOver event.
	/// </summary>
	void  CheckOver()
	{
		EventManager.Subscribe(SCEvent.CheckItemGuoKuOver, HandleCheckOverDo);

	}
	void HandleCheckOverDo(object[] args)
	{
		// Unsubscribing first makes each CheckOver subscription fire only once.
		EventManager.UnSubscribe(SCEvent.CheckItemGuoKuOver, HandleCheckOverDo);

		ixtador.ItemInfoConfig ItemInfo = ixtador.DataTemplate<ixtador.ItemInfoConfig>.GetData( SelectItem.ShopItemInfo.DaoJuIDHao, SelectItem.ShopItemInfo.PinZhi );
		bool IsCanOverlap = false;
		// Both storage checks and the currency check must pass before the purchase is sent,
		// mirroring BtnGouMaiClick.
		if (ItemManager.CheckGuokuRongliang((IsCanOverlap) ? 1 : BuyCount))
		{
			if (ItemManager.CheckGuokuShangxian((IsCanOverlap) ? 1 : BuyCount) )
			{
				if(CheckCanBuy())
				{	
					ixtador.BuyShopItem_C2S.Send(SelectItem.ID, BuyCount);
					ixtador.InitHuobi_S2C.Received += HandleHuoBiChangedReceived;
				}
			}
		}
	}

	//点击减
	void BtnJianTouDownClick(GameObject go)
	{
		// The down arrow stops at 1; the up arrow has no upper limit.
		if(BuyCount==1)
		{
			return;
		}
		BuyCount--;
		RefreshBuyCount();
	}
	//点击加
	void BtnJianTouUpClick(GameObject go)
	{
		BuyCount++;
		RefreshBuyCount();
	}

	/// <summary>
	/// Keeps the input field and the total in step; for example, 4 at 25 shows 100.
	/// </summary>
	void RefreshBuyCount()
	{
		UIInput_InputBuyNum.value = BuyCount.ToString();
		UILabel_TotalPrice.text = (BuyCount * SelectItem.ShopItemInfo.ChanJia).ToString();
	}

	//关闭面板
    void BtnCloseClick( GameObject go )
    {
        ClosePanel();
    }

	internal void SelectShangChengItem( UIStoreItem StoreItem )
	{
		SelectItem = StoreItem;
		// The popup opens only when both the widget and its ShopItem are non-null.
		ItemBuy.SetActive(SelectItem != null && SelectItem.ShopItem != null );

		BuyCount = 1;
		RefreshBuyCount();

		UILabel_ItemName.text = SelectItem.ItemName;
		UILabel_Item_LieBie.text = NameManager.FindNameById( SelectItem.ItemInfo.DaoJuLeiBie );
		UILabel_Item_ShuXing.text = SUITool.GetItemShuxingShuomingDesc( SelectItem.ItemAttrib, false);
		// The icon follows the same SellType split as CheckCanBuy: type 2 pairs with Money, and
		// every other type pairs with YuanBao.
		UISprite_SpYuanBao.spriteName = SelectItem.ShopItemInfo.SellType==2 ? "SC_tongqian01" : "SC_yuanbao01";
	}

    /// <summary>
    /// Removes each click handler that Awake added.
    /// </summary>
    protected override void OnDestroy()
    {
        UIButton_BtnClose.Clicked -= BtnCloseClick;
        UIToggle_toggleReMai.Clicked -= BtnReMaiClick;
        UIToggle_togglesDaoJu.Clicked -= BtnDaoJuClick;
        UIToggle_toggleChongzhi.Clicked -= BtnChongZhiClick;

		BtnItemBuy.Clicked -= BtnBuyClose_Clicked;
		UIButton_BtnBuyClose.Clicked -= BtnBuyClose_Clicked;
		UIButton_BtnJianTouUp.Clicked -= BtnJianTouUpClick;
		UIButton_BtnJianTouDown.Clicked -= BtnJianTouDownClick;
		UIButton_BtnGouMai.Clicked -= BtnGouMaiClick;

		Instance = null;
		m_ItemPre = null;

        base.OnDestroy();
    }
	
	public static void GameLogicHelpShowPantao()
	{
		if(null == Instance)
			return;
		
		// Finds the first pooled widget whose ShopItem ID is 100012 and scrolls the view to it.
		UIStoreItem UIStoreItem = Instance.m_ListItems.Where(item => item.ShopItem.ID== 100012).FirstOrDefault();
		if(null != UIStoreItem)
		{
            SUITool.ScrollIntoChild(Instance.UIScrollView_ItemView, Instance.UIGrid_ItemGrid, UIStoreItem.transform);
		}
	}
	
	public static void GameLogicHelpSelectPantao()
	{
		if(null == Instance)
			return;

		// Uses the same search, then clicks that widget through its own handler.
		UIStoreItem UIStoreItem = Instance.m_ListItems.Where(item => item.ShopItem.ID== 100012).FirstOrDefault();
		UIStoreItem.BtnItem_Clicked(null);
	}
	
    public static void GameLogicHelpBuyCurrentShow()
	{
		if(null == Instance)
			return;
		
		//第一步点击购买
		Instance.BtnGouMaiClick(null);
	}
	
    #region UIComponents

    /// <summary>
    /// These child paths must match the prefab hierarchy under BG.
    /// </summary>
    private void TyGetComponents()
    {
        UIToggle_toggleChongzhi = this.GetComponentInChilds<UIToggle>("BG/Buttons/BtnChongZhi");
        UIButton_BtnClose = this.GetComponentInChilds<UIButton>("BG/Buttons/BtnClose");
        UIToggle_togglesDaoJu = this.GetComponentInChilds<UIToggle>("BG/Buttons/BtnDaoJu");
        UIToggle_toggleReMai = this.GetComponentInChilds<UIToggle>("BG/Buttons/BtnReMai");
        UIScrollView_ItemView = this.GetComponentInChilds<UIScrollView>("BG/ShangCheng/Scroll View");
        UIGrid_ItemGrid = this.GetComponentInChilds<UIGrid>("BG/ShangCheng/Scroll View/ItemGrid");
        UILabel_Item_ShuXing = this.GetComponentInChilds<UILabel>("BG/ItemBuy/bg1/Item_ShuXing");
        UILabel_ItemName = this.GetComponentInChilds<UILabel>("BG/ItemBuy/bg1/ItemName");
        UILabel_Item_LieBie = this.GetComponentInChilds<UILabel>("BG/ItemBuy/bg1/Item_LieBie");
        UIButton_BtnJianTouDown = this.GetComponentInChilds<UIButton>("BG/ItemBuy/bg1/Sell/BtnJianTouDown");
        UIButton_BtnJianTouUp = this.GetComponentInChilds<UIButton>("BG/ItemBuy/bg1/Sell/BtnJianTouUp");
        UIInput_InputBuyNum = this.GetComponentInChilds<UIInput>("BG/ItemBuy/bg1/Sell/InputBuyNum");
        UIButton_BtnGouMai = this.GetComponentInChilds<UIButton>("BG/ItemBuy/BtnGouMai");
        UIButton_BtnBuyClose = this.GetComponentInChilds<UIButton>("BG/ItemBuy/BtnClose");
        UILabel_TotalPrice = this.GetComponentInChilds<UILabel>("BG/ItemBuy/YuanBao/TotalPrice");
        UISprite_SpYuanBao = this.GetComponentInChilds<UISprite>("BG/ItemBuy/YuanBao/Sprite");
 
    }

    /// <summary>
    /// Releases each reference that TyGetComponents resolved.
    /// </summary>
    private void OnDestroyComponents()
    {
        UIToggle_toggleChongzhi = null;
        UIButton_BtnClose = null;
        UIToggle_togglesDaoJu = null;
        UIToggle_toggleReMai = null;
        UIScrollView_ItemView = null;
        UIGrid_ItemGrid = null;
        UILabel_Item_ShuXing = null;
        UILabel_ItemName = null;
        UILabel_Item_LieBie = null;
        UIButton_BtnJianTouDown = null;
        UIButton_BtnJianTouUp = null;
        UIInput_InputBuyNum = null;
        UIButton_BtnGouMai = null;
        UIButton_BtnBuyClose = null;
        UILabel_TotalPrice = null;
        UISprite_SpYuanBao = null;
    }
       

    private UIToggle UIToggle_toggleChongzhi;
    private UIButton UIButton_BtnClose;
    private UIToggle UIToggle_togglesDaoJu;
    private UIToggle UIToggle_toggleReMai;
    private UIScrollView UIScrollView_ItemView;
    private UIGrid UIGrid_ItemGrid;
    private UILabel UILabel_Item_ShuXing;
    private UILabel UILabel_ItemName;
    private UILabel UILabel_Item_LieBie;
    private UIButton UIButton_BtnJianTouDown;
    private UIButton UIButton_BtnJianTouUp;
    private UIInput UIInput_InputBuyNum;
    private UIButton UIButton_BtnGouMai;
    private UIButton UIButton_BtnBuyClose;
    private UILabel UILabel_TotalPrice;
    private UISprite UISprite_SpYuanBao;

    #endregion
}
