/*
 * Builds and maintains one list entry for an activity entry that is looked up by activity id and
 * index. InitItemData reads the entry through HuodongManager.GetWuJiangShouJiData and adds one
 * head widget per id in WujiangIDList to one grid, plus one reward widget per reward item and then
 * per reward currency to another. It also records a "name+count" line for each reward. RefreshItem
 * runs directly and also from the main player's HuodongWuJiangShouJiReceived event, which Awake
 * subscribes to. It can show those lines and then sets the claim button and the received sprite. A
 * button click hands this item to the callback given to InitItemData.
 */
using ixtador;
using System;
using System.Collections.Generic;
using UnityEngine;
using TyGame;

public class SUIWuJiangShouJiItem : SGMonoBehaviour
{
	/// <summary>
	/// Set by InitItemData and invoked with this item on each button click; while it is null,
	/// clicks do nothing.
	/// </summary>
	private Action<SUIWuJiangShouJiItem> _LingQuAction;

	private UIButton UIButton_BtnLingQu;

	private UIGrid _gridWuJiang;

	private UIGrid _gridJiangLi;

	private UILabel _lblWuJiang;

	private UISprite _sprGet;

	private GameObject _preWujiang;

	private GameObject _preItem;

	/// <summary>
	/// Filled by InitItemData and shown by RefreshItem(true). A currency reward whose
	/// ItemDaojuConfig is missing adds no line, so this list can be shorter than the number of
	/// reward widgets.
	/// </summary>
	private List<string> LstShouGetItemInfo = new List<string>();

	public long huodongID
	{
		get;
		private set;
	}

	public int itemIndex
	{
		get;
		private set;
	}

	protected void Awake()
	{
		this.UIButton_BtnLingQu = base.GetComp<UIButton>("BtnLingQu");
		this._gridWuJiang = base.GetComp<UIGrid>("WJGrid");
		this._gridJiangLi = base.GetComp<UIGrid>("ItemGrid");
		this._lblWuJiang = base.GetComp<UILabel>("wujiang");
		this._sprGet = base.GetComp<UISprite>("get");
		// Both prefabs are loaded in Awake for each item and only instantiated later, so
		// InitItemData must not run before Awake.
		this._preWujiang = (BundleManager.Instance.LoadResource("Pre_Fuben", "WujiangSelectItem", false, typeof(GameObject)) as GameObject);
		this._preItem = (BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", false, typeof(GameObject)) as GameObject);
		// Removed in OnDestroy with an equal delegate, so the player object stops calling
		// RefreshItem on a destroyed item.
		PawnManager.MainPlayer.HuodongWuJiangShouJiReceived += new Action<bool>(this.RefreshItem);
		this.UIButton_BtnLingQu.Clicked += new UIEventListener.VoidDelegate(this.UIButton_BtnLingQu_Clicked);
	}

	private void UIButton_BtnLingQu_Clicked(GameObject go)
	{
		if (this._LingQuAction != null)
		{
			this._LingQuAction(this);
		}
	}

	private void Start()
	{
	}

	protected void OnDestroy()
	{
		this.UIButton_BtnLingQu.Clicked -= new UIEventListener.VoidDelegate(this.UIButton_BtnLingQu_Clicked);
		PawnManager.MainPlayer.HuodongWuJiangShouJiReceived -= new Action<bool>(this.RefreshItem);
		this._preWujiang = null;
		this._preItem = null;
	}

	/// <summary>
	/// Returns before touching any widget when the entry is missing or has no ids, which leaves the
	/// name label and the reward grid as they were. Existing grid children are never removed, so a
	/// second call adds a second set of widgets.
	/// </summary>
	public void InitItemData(long HuodongID, int Index, Action<SUIWuJiangShouJiItem> lingQuAction)
	{
		this._LingQuAction = lingQuAction;
		this.huodongID = HuodongID;
		this.itemIndex = Index;
		WujiangShouji wuJiangShouJiData = HuodongManager.GetWuJiangShouJiData(this.huodongID, this.itemIndex);
		if (wuJiangShouJiData == null || wuJiangShouJiData.WujiangIDList.Count <= 0)
		{
			return;
		}
		string text = string.Empty;
		PawnObj pawnObj = null;
		for (int i = 0; i < wuJiangShouJiData.WujiangIDList.Count; i++)
		{
			GameObject gameObject = UnityEngine.Object.Instantiate(this._preWujiang) as GameObject;
			if (!(null == gameObject))
			{
				SUIFightWujiangSelectItem component = gameObject.GetComponent<SUIFightWujiangSelectItem>();
				gameObject.transform.parent = this._gridWuJiang.transform;
				gameObject.transform.localPosition = Vector3.one;
				gameObject.transform.localScale = Vector3.one;
				// A null result means the player does not own this id; flag then asks SetGray to
				// draw the head grayed.
				pawnObj = PawnManager.MainPlayer.FindPlayer(wuJiangShouJiData.WujiangIDList[i]);
				bool flag = false;
				if (pawnObj == null)
				{
					flag = true;
				}
				// With a single id, the third SetGray argument is true and the label holds only
				// that one name.
				if (wuJiangShouJiData.WujiangIDList.Count == 1)
				{
					component.SetGray(wuJiangShouJiData.WujiangIDList[i], flag, true);
					PawnInfoConfig data = DataTemplate<PawnInfoConfig>.GetData((long)wuJiangShouJiData.WujiangIDList[i]);
					if (data != null)
					{
						text = NameManager.FindNameById(data.Name);
					}
					break;
				}
				else
				{
					component.SetGray(wuJiangShouJiData.WujiangIDList[i], flag, false);
					PawnInfoConfig data = DataTemplate<PawnInfoConfig>.GetData((long)wuJiangShouJiData.WujiangIDList[i]);
					if (data != null)
					{
						// With several ids, names are joined with "." between them; for example,
						// three configured ids give "A.B.C".
						if (i > 0)
						{
							text += ".";
						}
						text += NameManager.FindNameById(data.Name);
					}
				}
			}
		}
		this._lblWuJiang.text = text;
		this._gridWuJiang.Reposition();
		List<RewardItem> rewardItems = wuJiangShouJiData.RewardItems;
		List<RewardMoney> rewardMoneys = wuJiangShouJiData.RewardMoneys;
		// Reward widgets are laid out with items first and currencies after. For example, 2 items
		// and 1 currency make 3 widgets: children 0 and 1 get items, and child 2 gets currency
		// num2 = 0.
		int count = rewardItems.Count;
		int count2 = rewardMoneys.Count;
		int num = count + count2;
		if (num == 0)
		{
			return;
		}
		int num2 = 0;
		for (int j = 0; j < num; j++)
		{
			GameObject gameObject = UnityEngine.Object.Instantiate(this._preItem) as GameObject;
			gameObject.transform.parent = this._gridJiangLi.transform;
			gameObject.transform.localPosition = Vector3.zero;
			gameObject.transform.localScale = Vector3.one;
		}
		this.LstShouGetItemInfo.Clear();
		// This loop covers every child of the reward grid, not only the widgets just added, so the
		// index mapping above holds only when the grid started empty.
		for (int j = 0; j < this._gridJiangLi.transform.childCount; j++)
		{
			UIItemWidget component2 = this._gridJiangLi.transform.GetChild(j).GetComponent<UIItemWidget>();
			if (j < count)
			{
				Item item = new Item
				{
					TemplateID = rewardItems[j].TemplateId,
					Level = rewardItems[j].Level,
					Count = rewardItems[j].Count,
					Quality = rewardItems[j].Quality
				};
				component2.InitItemWidget(item);
				component2.OnPress = new Action<UIItemWidget, bool>(this.Item_eventPress);
				this.LstShouGetItemInfo.Add(SUITool.GetItemName(item) + "+" + item.Count.ToString());
			}
			else if (num2 < count2)
			{
				component2.InitHuobiWidget(new Item
				{
					TemplateID = rewardMoneys[num2].ID,
					Count = rewardMoneys[num2].Count,
				});
				component2.OnPress = new Action<UIItemWidget, bool>(this.Item_eventPress);
				ItemDaojuConfig data2 = DataTemplate<ItemDaojuConfig>.GetData((long)rewardMoneys[num2].ID);
				if (data2 != null)
				{
					this.LstShouGetItemInfo.Add(NameManager.FindNameById(data2.DaoJuMingChen) + "+" + rewardMoneys[num2].Count.ToString());
				}
				num2++;
			}
		}
		this._gridJiangLi.Reposition();
	}

	/// <summary>
	/// ShouItem true first pushes the stored reward lines to the activity panel at this item's
	/// index with a 0.3f argument. The button and sprite state is then derived from fresh entry
	/// data.
	/// </summary>
	public void RefreshItem(bool ShouItem = false)
	{
		if (ShouItem)
		{
			SUIHuoDongPanel.Instance.ShowMessageExByIndex(this.LstShouGetItemInfo, this.itemIndex, 0.3f);
		}
		WujiangShouji wuJiangShouJiData = HuodongManager.GetWuJiangShouJiData(this.huodongID, this.itemIndex);
		if (wuJiangShouJiData == null)
		{
			return;
		}
		// When this entry's Batch is already claimed, only the received sprite is shown.
		bool huodongIsGetAwards = PawnManager.MainPlayer.GetHuodongIsGetAwards(this.huodongID, wuJiangShouJiData.Batch);
		if (huodongIsGetAwards)
		{
			ComponentExtention.SetActiveByNGUITools(this.UIButton_BtnLingQu, false, true);
			ComponentExtention.SetActiveByNGUITools(this._sprGet, true, true);
		}
		else
		{
			// The variable is reused to mean "player owns every id". An empty WujiangIDList keeps
			// it true and so shows the claim button.
			huodongIsGetAwards = true;
			PawnObj pawnObj = null;
			for (int i = 0; i < wuJiangShouJiData.WujiangIDList.Count; i++)
			{
				pawnObj = PawnManager.MainPlayer.FindPlayer(wuJiangShouJiData.WujiangIDList[i]);
				if (pawnObj == null)
				{
					huodongIsGetAwards = false;
					break;
				}
			}
			if (huodongIsGetAwards)
			{
				ComponentExtention.SetActiveByNGUITools(this.UIButton_BtnLingQu, true, true);
				ComponentExtention.SetActiveByNGUITools(this._sprGet, false, true);
			}
			else
			{
				ComponentExtention.SetActiveByNGUITools(this.UIButton_BtnLingQu, false, true);
				ComponentExtention.SetActiveByNGUITools(this._sprGet, false, true);
			}
		}
	}

	/// <summary>
	/// Opens the intro box for the pressed widget's item together with the player's held count of
	/// that template. NGUI's press state is passed through, and the box is anchored 160 units above
	/// the widget's sprite.
	/// </summary>
	private void Item_eventPress(UIItemWidget itemWidget, bool state)
	{
		if (itemWidget == null)
		{
			return;
		}
		SUIIntroItem sUIIntroItem = SUIMessageBox.ShowSUIIntroItem(itemWidget.Item, PawnManager.MainPlayer.GetItemOrHuobiNum(itemWidget.Item.TemplateID), state);
		if (sUIIntroItem != null)
		{
			sUIIntroItem.AnchorWidget = itemWidget.GetComponent<UISprite>();
			sUIIntroItem.Offset = new Vector2(0f, 160f);
		}
	}
}
