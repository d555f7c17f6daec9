/*
 * Keeps the client's copy of the player's items in a dictionary keyed by GUID, fed by server
 * messages whose handlers the constructor attaches and Destroyed detaches. An init message
 * replaces the whole set, an add message merges items in, a delete message removes GUIDs, and an
 * update message changes one property of one item, each followed by an EventManager notice. Any
 * item whose ParentWuJiangID names one of the main player's pawns is also written into that pawn's
 * Items slot, chosen by UserManager.GetZhuangbeiIndex. Bag limits are static, read from common
 * config in InitDataCompleted and then tracked through ItemSlotsNumberChange. The two capacity
 * checks compare them with the count of loose items.
 */
using ixtador;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class ItemManager
{
	public const int ItemBaoWuID = 40000;

	/// <summary>
	/// Category boundary for GetListItem: DaoJuLeiBie below 2000 goes to tab 1 and above 2000 to
	/// tab 2, so an item with exactly 2000 shows only in tab 0.
	/// </summary>
	public const int ItemBaoWuLeiBie = 2000;

	/// <summary>
	/// Current bag capacity: set from the original-count config in InitDataCompleted, then replaced
	/// by the player's MaxItemsCount in ItemSlotsNumberChange.
	/// </summary>
	public static int CurItemNumberMax;

	/// <summary>
	/// Hard ceiling from config, used only by CheckGuokuShangxian.
	/// </summary>
	public static int MaxItemNumber;

	/// <summary>
	/// One entry per GUID; a second item with the same GUID overwrites the first.
	/// </summary>
	public Dictionary<long, Item> m_DicItems = new Dictionary<long, Item>();

	public List<ShopItem> m_ListShopItems;

	public List<ShopItem> m_ListShopItem0;

	public List<ShopItem> m_ListShopItem1;

	public List<ShopItem> m_ListShopItem2;

	/// <summary>
	/// Keyed by draw type and rebuilt in full on each InitChoujiang message.
	/// </summary>
	public Dictionary<ChoujiangType, Choujiang> Choujiang = new Dictionary<ChoujiangType, Choujiang>();

	public ItemManager()
	{
		// The events are static, so Destroyed must be called to detach these handlers; otherwise a
		// second manager would handle every message twice.
		InitItem_S2C.Received += HandleInitItemReceived;
		AddItem_S2C.Received += HandleAddItemReceived;
		DeleteItem_S2C.Received += HandleDeleteReceived;
		UpdateItem_S2C.Received += HandleUpdateItemReceived;
		InitChoujiang_S2C.Received += InitChoujiang_S2C_Received;
		InitShopItem_S2C.Received += InitShopItem_S2C_Received;
	}

	public void InitShopItem_S2C_Received(InitShopItem_S2C obj, object data)
	{
		// Keeps only IDs present in ShangChengConfig and below 200000, sorted so higher Tuijian
		// comes first; the sort is stable, so equal values keep server order. m_ListShopItem0 then
		// drops entries with negative Tuijian.
		m_ListShopItems = (from i in obj.ShopItems
		where DataTemplate<ShangChengConfig>.GetData(i.ID) != null && i.ID < 200000
		select i).ToList().OrderByDescending((ShopItem i) => i.Tuijian)
			.ToList();
		m_ListShopItem0 = (from i in m_ListShopItems
		where i.Tuijian >= 0
		select i).ToList();
	}

	public void InitChoujiang_S2C_Received(InitChoujiang_S2C obj, object data)
	{
		// Clearing first makes draw types missing from the new message disappear; if a type
		// repeats, the later entry wins.
		Choujiang.Clear();
		foreach (Choujiang item in obj.Choujiangs)
		{
			Choujiang[(ChoujiangType)item.Type] = item;
		}
	}

	public long GetChoujiangPreTime(ChoujiangType choujiangType)
	{
		Choujiang value;
		if (Choujiang.TryGetValue(choujiangType, out value))
		{
			return value.Time;
		}
		return 0L;
	}

	/// <summary>
	/// PropertyID picks the field: 3 count, 4 level, 5 owning pawn, 6 parent item, 7 quality, 8
	/// exp. Any other ID, or a GUID not held, changes nothing and sends no event.
	/// </summary>
	public void HandleUpdateItemReceived(UpdateItem_S2C obj, object data)
	{
		if (!m_DicItems.ContainsKey(obj.GUID))
		{
			return;
		}
		Item item = m_DicItems[obj.GUID];
		if (item == null)
		{
			return;
		}
		if (obj.PropertyID == 3)
		{
			// The delta goes with the event: a count going from 5 to 8 sends +3, and using up 2 of
			// 5 sends -2.
			int obj2 = (int)obj.PropertyValue - item.Count;
			item.Count = (int)obj.PropertyValue;
			EventManager.Notify(SCEvent.Item_UpdateCount, item, obj2);
		}
		else if (obj.PropertyID == 4)
		{
			item.Level = (int)obj.PropertyValue;
			EventManager.Notify(SCEvent.Item_UpdateLevel, obj.GUID);
		}
		else if (obj.PropertyID == 5)
		{
			item.ParentWuJiangID = (int)obj.PropertyValue;
			// The item is put into a pawn slot only when some pawn's ID equals the new value; for
			// 0 or an unknown ID, only the field changes.
			PawnObj pawnObj = PawnManager.MainPlayer.GetPlayers().FirstOrDefault((PawnObj item2) => item2.PawnID == obj.PropertyValue);
			if (pawnObj != null && m_DicItems.ContainsKey(obj.GUID))
			{
				int zhuangbeiIndex = UserManager.GetZhuangbeiIndex(pawnObj.PawnInfo, m_DicItems[obj.GUID].TemplateID);
				pawnObj.Pawn.Items[zhuangbeiIndex] = item;
				pawnObj.RefreshPawnInfomation();
			}
			EventManager.Notify(SCEvent.Item_UpdateParentWujiangId, item);
		}
		else if (obj.PropertyID == 6)
		{
			item.ParentItemID = obj.PropertyValue;
			EventManager.Notify(SCEvent.Item_UpdateParentItemID, obj.GUID);
		}
		else if (obj.PropertyID == 7)
		{
			item.Quality = (int)obj.PropertyValue;
			EventManager.Notify(SCEvent.Item_UpdateQuality, obj.GUID);
		}
		else if (obj.PropertyID == 8)
		{
			item.Exp = (int)obj.PropertyValue;
			EventManager.Notify(SCEvent.Item_UpdateExp, obj.GUID);
		}
	}

	/// <summary>
	/// Null is ignored. An equipped item is also written into its pawn's slot, and that pawn is
	/// refreshed, as soon as it is added.
	/// </summary>
	public void AddItem(Item Item)
	{
		if (Item != null)
		{
			m_DicItems[Item.GUID] = Item;
			if (Item.ParentWuJiangID != 0)
			{
				PawnObj pawnObj = PawnManager.MainPlayer.GetPlayers().FirstOrDefault((PawnObj item2) => item2.PawnID == Item.ParentWuJiangID);
				if (pawnObj != null && m_DicItems.ContainsKey(Item.GUID))
				{
					int zhuangbeiIndex = UserManager.GetZhuangbeiIndex(pawnObj.PawnInfo, Item.TemplateID);
					pawnObj.Pawn.Items[zhuangbeiIndex] = Item;
					pawnObj.RefreshPawnInfomation();
				}
			}
		}
	}

	/// <summary>
	/// Returns null when the GUID is not held.
	/// </summary>
	public Item FindItem(long guid)
	{
		Item value = null;
		m_DicItems.TryGetValue(guid, out value);
		return value;
	}

	/// <summary>
	/// With several stacks of one template, which stack is returned depends on dictionary
	/// enumeration order.
	/// </summary>
	public Item FindItemByID(int itemID)
	{
		Item result = m_DicItems.Values.FirstOrDefault((Item item) => item.TemplateID == itemID);
		return result;
	}

	/// <summary>
	/// Adds Count over every stack of the template: stacks of 3 and 7 give 10, and none gives 0.
	/// </summary>
	public int GetItemNum(int itemID)
	{
		IEnumerable<Item> source = from item in m_DicItems
		where item.Value.TemplateID == itemID
		select item.Value;
		return source.Sum((Item item) => item.Count);
	}

	/// <summary>
	/// An unknown GUID is a no-op.
	/// </summary>
	private void RemoveItem(long guid)
	{
		Item item = FindItem(guid);
		if (item != null)
		{
			m_DicItems.Remove(guid);
		}
	}

	/// <summary>
	/// A null list is ignored. Item_Delete fires for every listed GUID, including ones that were
	/// not held.
	/// </summary>
	public void HandleDeleteReceived(DeleteItem_S2C obj, object data)
	{
		if (obj.GUID != null)
		{
			foreach (long item in obj.GUID)
			{
				RemoveItem(item);
				EventManager.Notify(SCEvent.Item_Delete, item);
			}
		}
	}

	public void HandleAddItemReceived(AddItem_S2C obj, object data)
	{
		foreach (Item item in obj.Items)
		{
			AddItem(item);
		}
		// Fires once, after all items are stored, carrying the whole message.
		EventManager.Notify(SCEvent.Item_Add, obj);
	}

	/// <summary>
	/// Full reset: AddItem already slots and refreshes each equipped pawn. Bag_Chang fires before
	/// the second pass, which writes equipped items into pawn slots again without refreshing.
	/// </summary>
	public void HandleInitItemReceived(InitItem_S2C obj, object data)
	{
		m_DicItems.Clear();
		foreach (Item item2 in obj.Items)
		{
			AddItem(item2);
		}
		EventManager.Notify(SCEvent.Bag_Chang);
		List<PawnObj> players = PawnManager.MainPlayer.GetPlayers();
		IEnumerable<Item> enumerable = from item in obj.Items
		where item.ParentWuJiangID > 0
		select item;
		if (players == null || !players.Any() || !enumerable.Any())
		{
			return;
		}
		foreach (PawnObj player in players)
		{
			// The filter is a deferred query, so it is evaluated again for each player.
			List<Item> list = enumerable.Where((Item item) => item.ParentWuJiangID == player.PawnID).ToList();
			if (list == null)
			{
				continue;
			}
			foreach (Item item3 in list)
			{
				int zhuangbeiIndex = UserManager.GetZhuangbeiIndex(player.PawnInfo, item3.TemplateID);
				player.Pawn.Items[zhuangbeiIndex] = item3;
			}
		}
	}

	public void InitDataCompleted()
	{
		// Must run after config data is loaded, because both limits read from it.
		MaxItemNumber = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.BagMaxCount);
		CurItemNumberMax = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.BagOringinalCount);
	}

	/// <summary>
	/// Loose items only: not equipped, not inside another item, with config and a count above 0.
	/// TypeID 0 gives all of them, 1 and 2 split them at ItemBaoWuLeiBie, and any other value
	/// returns null.
	/// </summary>
	public List<Item> GetListItem(int TypeID)
	{
		if (TypeID == 0)
		{
			return (from item in m_DicItems.Values
			where item.ParentWuJiangID == 0 && item.ParentItemID == 0L && item.ItemInfoConfig != null && item.Count > 0
			select item).ToList();
		}
		if (TypeID == 1)
		{
			return (from item in m_DicItems.Values
			where item.ItemInfoConfig != null && item.ItemInfoConfig.DaoJuLeiBie < ItemBaoWuLeiBie && item.ParentWuJiangID == 0 && item.ParentItemID == 0L && item.Count > 0
			select item).ToList();
		}
		if (TypeID == 2)
		{
			return (from item in m_DicItems.Values
			where item.ItemInfoConfig != null && item.ItemInfoConfig.DaoJuLeiBie > ItemBaoWuLeiBie && item.ParentWuJiangID == 0 && item.ParentItemID == 0L && item.Count > 0
			select item).ToList();
		}
		return null;
	}

	public void Destroyed()
	{
		InitItem_S2C.Received -= HandleInitItemReceived;
		AddItem_S2C.Received -= HandleAddItemReceived;
		DeleteItem_S2C.Received -= HandleDeleteReceived;
		UpdateItem_S2C.Received -= HandleUpdateItemReceived;
		InitChoujiang_S2C.Received -= InitChoujiang_S2C_Received;
		InitShopItem_S2C.Received -= InitShopItem_S2C_Received;
	}

	public static void ItemSlotsNumberChange()
	{
		int maxItemsCount = PawnManager.MainPlayer.UserInfo2.MaxItemsCount;
		// Acts only on a real change, so repeated calls with the same capacity neither rebuild
		// slots nor fire the event.
		if (CurItemNumberMax != maxItemsCount)
		{
			CurItemNumberMax = maxItemsCount;
			SUIGuokuPanel.RefreshGuoKuSlots(CurItemNumberMax);
			// A buy or draw held back for want of slots goes on once the slots were bought.
			EventManager.Notify(SCEvent.CheckItemGuoKuOver);
		}
	}

	private void RemoveItem(Item item)
	{
		m_DicItems.Remove(item.GUID);
	}

	public static int GetGuoKuItemsNumber()
	{
		// Counts entries, not quantities, and, unlike GetListItem, it includes zero-count items
		// and items without config.
		return PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where((Item item) => item.ParentWuJiangID == 0 && item.ParentItemID == 0).Count();
	}

	public static bool CheckGuokuShangxian(int countNewItems)
	{
		// With 95 loose items and a ceiling of 100, adding 5 gives 0 and is allowed, while adding
		// 6 gives 1 and is refused.
		return countNewItems + GetGuoKuItemsNumber() - MaxItemNumber <= 0;
	}

	public static bool CheckGuokuRongliang(int countNewItems)
	{
		// Same test as above, but against the current capacity rather than the hard ceiling.
		return countNewItems + GetGuoKuItemsNumber() - CurItemNumberMax <= 0;
	}

	public void LogOutClearData()
	{
		// Shop lists are left as they are.
		Choujiang.Clear();
		m_DicItems.Clear();
	}
}
