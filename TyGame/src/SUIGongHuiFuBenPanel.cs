/*
 * Shows the guild dungeon screen: a grid with one entry per guild dungeon config and, for the
 * selected entry, its action-point cost, description, drop icons and enemy heads. Awake looks up
 * the child widgets, loads three prefabs, hooks the buttons and three server events, then Init
 * picks the first config and builds everything. Picking another entry goes through
 * RefreshGuildFubenInfo, which updates the shared selection in FubenManager and rebuilds the drops
 * and enemies. The battle button runs a chain of checks before it opens the fight selection panel,
 * and it may offer to buy more attempts instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;
using UnityEngine;
using Ty;
using TyGame;

/// <summary>
/// 工会副本界面
/// </summary>
[PanelAttribute("UIGongHuiFuBen")]
public class SUIGongHuiFuBenPanel : SUIPanelMobile {

	#region Private Field

	//Prefab
	private GameObject _preFuBenItem;
	private GameObject _preEnemyItem;
	private GameObject _prefabItemWidget;
	/// <summary>
	/// Ingot price of the next attempt purchase. IsGuildFubenCanFight stores it so that
	/// BuyGuildFubenCishu can compare it with the player's balance once the confirm box is
	/// accepted.
	/// </summary>
	private int _configYuanbao = 0;
	/// <summary>
	/// Widget of the currently selected dungeon; the battle checks read its config.
	/// </summary>
	private SUIGHFBItemWidget _curSelectGuildFuben;

	private UIButton UIButton_btnBack;
	private UIGrid UIGrid_FuBenGrid;
	private UILabel UILabel_info;
	private UILabel UILabel_xingdongli;
	private UILabel UILabel_cishu;
	private UIGrid UIGrid_gridEnemys;
	private UIGrid UIGrid_gridDrops;
	private UIButton UIButton_BtnBattle;
	private UIButton UIButton_BtnSkip;
	private UIButton UIButton_BtnLingQu;
	private UIButton UIButton_BtnShuoMing;
	#endregion

	#region Unity Callback
	protected override void Awake() {
		//启动自动分析ComponentShortcuts
		base.Awake();
		// Must run before the handler hooks below, because they dereference the button fields that
		// this call fills.
		TyGetComponents();

		UIButton_btnBack.Clicked += this.UIButton_btnBack_Clicked;
		UIButton_BtnShuoMing.Clicked += UIButton_BtnShuoMing_Clicked;
		UIButton_BtnLingQu.Clicked += UIButton_BtnLingQu_Clicked;
		UIButton_BtnBattle.Clicked += UIButton_BtnBattle_Clicked;
		UIButton_BtnSkip.Clicked += UIButton_BtnSkip_Clicked;
		// Prefabs are loaded before Init, because Init instantiates them for the dungeon, drop and
		// enemy grids.
		_preFuBenItem = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_GHFuBen", false, typeof(GameObject)) as GameObject;
		_preEnemyItem = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_Enemy", false, typeof(GameObject)) as GameObject;
		_prefabItemWidget = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", false, typeof(GameObject)) as GameObject;

		// The dungeon event and the monster status event both rebuild the dungeon grid; the count
		// event only rewrites the count label.
		EventManager.Subscribe(SCEvent.GuildFubenMonsterStatus_Refresh, HandleGuildFubenMonsterStatus_Refresh);
		EventManager.Subscribe(SCEvent.GuildFubenCishu_Refresh, HandleGuildFubenCishu_Refresh);
		EventManager.Subscribe(SCEvent.GuildFuben_Refresh, HandleGuildFuben_Refresh);
		Init();
	}


	protected override void Start() {
		base.Start();
	}

	protected override void OnDestroy() {
		// Mirrors every hook made in Awake, so no handler outlives the panel.
		UIButton_btnBack.Clicked -= this.UIButton_btnBack_Clicked;
		UIButton_BtnShuoMing.Clicked -= UIButton_BtnShuoMing_Clicked;
		UIButton_BtnLingQu.Clicked -= UIButton_BtnLingQu_Clicked;
		UIButton_BtnBattle.Clicked -= UIButton_BtnBattle_Clicked;
		UIButton_BtnSkip.Clicked -= UIButton_BtnSkip_Clicked;
		EventManager.UnSubscribe(SCEvent.GuildFubenMonsterStatus_Refresh, HandleGuildFubenMonsterStatus_Refresh);
		EventManager.UnSubscribe(SCEvent.GuildFubenCishu_Refresh, HandleGuildFubenCishu_Refresh);
		EventManager.UnSubscribe(SCEvent.GuildFuben_Refresh, HandleGuildFuben_Refresh);
		_preEnemyItem = null;
		_prefabItemWidget = null;
		base.OnDestroy();
	}
	#endregion

	#region Event Handler
	private void HandleGuildFuben_Refresh(object[] args)
	{
		InitGuildFuben();
	}

	private void HandleGuildFubenMonsterStatus_Refresh(object[] args)
	{
		InitGuildFuben();
	}

	private void HandleGuildFubenCishu_Refresh(object[] args)
	{
		// Shows GuildFubenNum over the configured maximum, in the same format that Init uses.
		UILabel_cishu.text = PawnManager.MainPlayer.UserInfo2.GuildFubenNum + "/" + ConfigHelper.GetCommonConfigValue(CommonConfig.GuildFubenMaxNum);
	}
	#endregion

	#region Private Methods

	private void Init()
	{
		UILabel_cishu.text = PawnManager.MainPlayer.UserInfo2.GuildFubenNum + "/" + ConfigHelper.GetCommonConfigValue(CommonConfig.GuildFubenMaxNum);
		// Marks the coming fight as a guild dungeon fight and sets the per-fight and
		// selection-panel pawn limits to the dungeon limit before the fight selection panel can be
		// opened.
		PawnManager.MainPlayer.m_FightType = EFightType.GongHuiFuben;
		PlayerPawnDef.MaxFightPlayerNum = PlayerPawnDef.MaxFightFubenPlayerNum;
		SUIFightSelectPanel.MaxSelectPawnNumer = PlayerPawnDef.MaxFightPlayerNum;
		// The first dictionary entry is the default selection; First() throws on an empty
		// dictionary, and GetChild(0) below needs the grid to hold at least one entry.
		PawnManager.MainPlayer.FubenManager.SetSelectFubenInfo(FubenManager.DicGuildFubenConfig.First().Value);
		InitGuildFuben();
		InitFubenDrops();
		InitEnemyInfo();
		// The field is assigned before the toggle is switched on, so a RefreshGuildFubenInfo call
		// for this same widget returns at its first check.
		_curSelectGuildFuben = UIGrid_FuBenGrid.transform.GetChild(0).GetComponent<SUIGHFBItemWidget>();
		_curSelectGuildFuben.Toggle.value = true;
		UILabel_xingdongli.text = FubenManager.SelectGuildFuben.CostXingdongli.ToString();
        UILabel_info.text = NameManager.FindNameById(_curSelectGuildFuben.GuildFubenConfig.FubenDescription);
		RequestBattleMonsterHp_C2S.Send();
	}

	private void InitGuildFuben()
	{
		// Each config becomes one grid widget, and RefreshGuildFubenInfo is passed as the callback
		// for a widget.
		SUITool.SUICreateGridItems<SUIGHFBItemWidget>(FubenManager.DicGuildFubenConfig.Values, UIGrid_FuBenGrid, _preFuBenItem, RefreshGuildFubenInfo);
	}

	public void RefreshGuildFubenInfo(SUIWidget widget)
	{
		// Re-selecting the current widget returns early, so drops and enemies are not rebuilt for
		// nothing.
		if (_curSelectGuildFuben == widget as SUIGHFBItemWidget)
		{
			return;
		}
		_curSelectGuildFuben = widget as SUIGHFBItemWidget;
		// A non-widget argument or a widget without a config leaves the labels and grids as they
		// were, but the selection field has already changed.
		if (_curSelectGuildFuben == null || _curSelectGuildFuben.GuildFubenConfig == null)
		{
			return;
		}
		// Updates the shared selection first, because the labels, drops and enemies below all read
		// FubenManager.SelectGuildFuben.
		PawnManager.MainPlayer.FubenManager.SetSelectFubenInfo(_curSelectGuildFuben.GuildFubenConfig);
		UILabel_xingdongli.text = FubenManager.SelectGuildFuben.CostXingdongli.ToString();
		UILabel_info.text = NameManager.FindNameById(_curSelectGuildFuben.GuildFubenConfig.FubenDescription);
		InitFubenDrops();
		InitEnemyInfo();
	}

	/// <summary>
	/// 初始化副本掉落
	/// </summary>
	private void InitFubenDrops()
	{
		if (FubenManager.SelectGuildFuben != null)
		{
			// EndReward is a single drop id wrapped in a list for GetItemDrop; the currency list
			// is passed as null, so InitDropItem fills only item drops.
			var lidi = new List<int>();
			lidi.Add(FubenManager.SelectGuildFuben.EndReward);
			var listDropItem = CharacterTable.GetItemDrop(lidi).ToList();
			InitDropItem(listDropItem, null);
			InitDropHuobi();
		}
	}

	/// <summary>
	/// 初始化掉落道具
	/// </summary>
	/// <param name="listDropItem"></param>
	/// <param name="listDropDaoju"></param>
	private void InitDropItem(List<ItemDropItemConfig> listDropItem, List<ItemDropDaojuConfig> listDropDaoju)
	{
		var fubenJiangliCount = 0;  //副本掉落数量
		if (listDropItem != null)
			fubenJiangliCount += listDropItem.Count;
		if (listDropDaoju != null)
			fubenJiangliCount += listDropDaoju.Count;

		// Children are reused and only the shortfall is created: with 3 children and 5 drops,
		// indices 3 and 4 are instantiated; with 5 children and 2 drops, none are.
		for (int i = UIGrid_gridDrops.transform.childCount; i < fubenJiangliCount; i++)
		{
			var itemDrop = Instantiate(_prefabItemWidget) as GameObject;
			itemDrop.transform.parent = UIGrid_gridDrops.transform;
			itemDrop.transform.localPosition = Vector3.zero;
			itemDrop.transform.localScale = Vector3.one;
		}

		for (int i = 0; i < UIGrid_gridDrops.transform.childCount; i++)
		{
			var child = UIGrid_gridDrops.transform.GetChild(i);
			// Children past the drop count are hidden rather than destroyed, so they can be reused
			// on the next selection.
			child.SetActiveByNGUITools(i < fubenJiangliCount);
			if (i < fubenJiangliCount)
			{
				var itemDrop = child.GetComponent<UIItemWidget>();
				itemDrop.OnPress = Item_eventPress;

				// Item drops fill the first slots and currency drops follow, offset by the item
				// count: with 2 items and 1 currency drop, child 2 shows listDropDaoju[0].
				if (i < listDropItem.ToList().Count)
				{
					var item = new Item
					{
						TemplateID = listDropItem[i].DiaoLaDaoJuIDHao,
						Level = listDropItem[i].DengJi,
						Count = listDropItem[i].DiaoLaShuLiang,
						Quality = listDropItem[i].PinZhi
					};
					itemDrop.InitItemWidget(item);
					itemDrop.ItemNumber = string.Empty;
				}
				else
				{
					var itemHuobi = listDropDaoju[i - listDropItem.Count];
					var itemHuobiConfig = DataTemplate<ItemDaojuConfig>.GetData(itemHuobi.DiaoLaHuoBiIDHao);
					itemDrop.InitHuobiWidget(new Item { TemplateID = itemHuobi.DiaoLaHuoBiIDHao, Count = itemHuobi.DiaoLaShuLiang });
				}
			}
		}
		// Asks the grid to lay out the changed children again.
		UIGrid_gridDrops.repositionNow = true;

	}

	/// <summary>
	/// 初始化掉落货币
	/// </summary>
	private void InitDropHuobi()
	{
		// Collects each distinct currency id once: drops with ids 5, 5 and 7 give two icons.
		List<ItemDropDaojuConfig> listHuobi = CharacterTable.GetHuobiDrop(FubenManager.SelectGuildFuben).ToList();
		var lidi = new List<int>();
		foreach (var item in listHuobi)
		{
			if (!lidi.Contains(item.DiaoLaHuoBiIDHao))
				lidi.Add(item.DiaoLaHuoBiIDHao);
		}
		for (int i = 0; i < lidi.Count(); i++)
		{
			// These icons are appended after InitDropItem's children and carry no count; the next
			// InitDropItem pass hides every child past its own count, including these.
			var itemDrop = (Instantiate(_prefabItemWidget) as GameObject).GetComponent<UIItemWidget>();
			itemDrop.InitHuobiWidget(new Item { TemplateID = lidi[i] });
			itemDrop.ItemNumber = string.Empty;
			itemDrop.transform.parent = UIGrid_gridDrops.transform;
			itemDrop.transform.localPosition = Vector3.zero;
			itemDrop.transform.localScale = Vector3.one;
			itemDrop.OnPress = Item_eventPress;
		}
	}

	private void InitEnemyInfo()
	{
		// There is no increment because DestroyImmediate removes child 0 at once, so the loop
		// keeps destroying index 0 until childCount reaches zero.
		for (int i = 0; i < UIGrid_gridEnemys.transform.childCount; )
		{
			DestroyImmediate(UIGrid_gridEnemys.transform.GetChild(i).gameObject);
		}

		// Slots with ids of 0 or less are dropped before any head is created.
		var monsterID = PawnManager.MainPlayer.FubenManager.GetLastGuankaFightMonsterID(FubenManager.SelectGuildFuben.FightCount).Where((int item)=> { return item > 0; }).ToList();
		for (int i = 0; i < monsterID.Count; i++)
		{
			var obj = CreateEnemy(i);
			// A missing prefab or an unknown monster id skips that slot without stopping the loop.
			if (obj == null) continue;
			var monster = CharacterTable.GetMonster(monsterID[i]);
			if (monster == null) continue;
			obj.InitEnemyItem(monster, Enemy_eventPress);
		}
		UIGrid_gridEnemys.repositionNow = true;
	}

	private SUIEnemyItem CreateEnemy(int i)
	{
		if (_preEnemyItem != null)
		{
			GameObject obj = Instantiate(_preEnemyItem) as GameObject;
			if (obj != null)
			{
				obj.transform.parent = UIGrid_gridEnemys.transform;
				obj.transform.localPosition = Vector3.zero;
				obj.transform.localScale = Vector3.one;
				obj.name = SUITool.CreateItemName("Item", 3, i);
				return obj.GetComponent<SUIEnemyItem>();
			}
		}
		return null;
	}

	private void Enemy_eventPress(SUIEnemyItem Item, bool state)
	{
		var monster = Item.EnemyInfo;
		if (monster == null)
			return;
		// The dungeon level is passed as text for the intro popup; the popup is then anchored to
		// the enemy's sprite, 160 units up.
		SUIIntroWujiang panel = SUIMessageBox.ShowSUIIntroWujiang(monster, FubenManager.SelectGuildFuben.Level.ToString(), state);
		if (panel != null)
		{
			panel.AnchorWidget = Item.UISprite;
			panel.Offset = new Vector2(0, 160);
		}
	}

	private void Item_eventPress(UIItemWidget itemWidget, bool state)
	{
		if (itemWidget == null || itemWidget.Item == null)
			return;
		// Looks up the first bag item with the same template id, so the popup can show how many
		// the player owns, or 0 if there is none.
		var item = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where((ixtador.Item bagItem) => { return bagItem.TemplateID == itemWidget.Item.TemplateID; }).FirstOrDefault();
		var itemCount = item == null ? 0 : item.Count;
		SUIIntroItem panel = SUIMessageBox.ShowSUIIntroItem(itemWidget.Item, itemCount, state);
		if (panel != null)
		{
			panel.AnchorWidget = itemWidget.GetComponent<UISprite>();
			panel.Offset = new Vector2(0, 160);
		}
	}
	#endregion

	#region Private UI Event

	private void UIButton_BtnSkip_Clicked(GameObject go)
	{

	}

	private void UIButton_BtnBattle_Clicked(GameObject go)
	{
		if (IsGuildFubenCanFight())
		{
			// Both static fields are set to this panel before the fight selection panel is shown.
			SUIPanelMobile.EnableHidePanel = this;
			SUIFightSelectPanel.BackClickPanel = this;
			SUIManager.Instance.ShowUIPanel<SUIFightSelectPanel>();
		}
	}

	private bool IsGuildFubenCanFight()
	{
		// Checks run in order: guild level, remaining monster HP, remaining attempts, then action
		// points. The first check that fails shows its message and stops the fight.
		if (GuildManager.CurrentGuildLevel < _curSelectGuildFuben.GuildFubenConfig.GuildLevel)
		{
			SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70152) + _curSelectGuildFuben.GuildFubenConfig.GuildLevel + NameManager.FindNameById(10000333));
			return false;
		}

		//判断此副本怪物是否打完
		var currenthp = GuildManager.GetGuildFubenMonstersCurrentHP(_curSelectGuildFuben.GuildFubenConfig.ID);
		if (currenthp <= 0)
		{
			SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70511));
			return false;
		}

		// With no attempts left, the player gets a purchase prompt instead of the fight, and only
		// while GuildFubenBuyCount is below the VIP limit.
		if (PawnManager.MainPlayer.UserInfo2.GuildFubenNum == 0)
		{
			//判断购买工会副本次数
			var vip = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP);
			var haveGuildFubenBuyCishu = PawnManager.MainPlayer.UserInfo2.GuildFubenBuyCount;
			if (haveGuildFubenBuyCishu >= vip.GuildFubenBuyCishu)
			{
				SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70078));
				return false;
			}
			// The price row is keyed by the purchase number: after 1 purchase, row 2 is read. A
			// missing row ends the check silently.
			var buySetting = DataTemplate<RefreshCost>.GetData(6, haveGuildFubenBuyCishu + 1);
			if (buySetting == null)
				return false;
			_configYuanbao = buySetting.YuanbaoCost;
			SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(70079) + buySetting.YuanbaoCost + NameManager.FindNameById(70080), NameManager.FindNameById(100000774), NameManager.FindNameById(10000053), BuyGuildFubenCishu);
			// Returns false even when the box opens, so the fight starts only from a later click
			// after the count has risen above zero.
			return false;
		}

		if (PawnManager.MainPlayer.UserInfo2.Xingdongli < _curSelectGuildFuben.GuildFubenConfig.CostXingdongli)
		{
			// Running short on action points is handed to SUITool's action point prompt.
			SUITool.IsShowXingDongLiInfos();
			return false;
		}
		return true;
	}

	private void BuyGuildFubenCishu()
	{
		// Compares against the price stored when the prompt opened; if the balance is short, the
		// ingot prompt is shown and no request is sent.
		if (PawnManager.MainPlayer.YuanBao.Count < _configYuanbao)
		{
			SUIMessageBox.ShowYuanBaoOKCancel();
			return;
		}
		BuyGuildBattleCount_C2S.Send();
	}

	private void UIButton_BtnLingQu_Clicked(GameObject go)
	{
		SUIPanelMobile.EnableHidePanel = this;
		SUIRenWuPanel.ShowTaskType = TaskType.Guild;
		SUIRenWuPanel.PanelComefrom = this;
		SUIManager.Instance.ShowUIPanel<SUIRenWuPanel>();
	}

	private void UIButton_BtnShuoMing_Clicked(GameObject go)
	{
		SUIShuoMing.ShowShuoMing(this);
	}

	private void UIButton_btnBack_Clicked(GameObject go)
	{
		// The static flag chooses which guild panel reopens before this one closes.
		if (SUIGongHuiPanel.tiaozhuan)
		{
			SUIManager.Instance.ShowUIPanel<SUIGongHuiPanel>();
		}
		else
		{
			SUIManager.Instance.ShowUIPanel<SUIGuildPanel>();
		}
		ClosePanel();
	}
	#endregion

	#region Component Shortcuts
	private void TyGetComponents()
	{
		// Paths are relative to this panel's hierarchy, so renaming a node in the prefab leaves
		// that field null.
		UIButton_btnBack = this.GetComponentInChilds<UIButton>("bg1/BtnBack");
		UIGrid_FuBenGrid = this.GetComponentInChilds<UIGrid>("bg1/ScrollView/FuBenGrid");
		UILabel_info = this.GetComponentInChilds<UILabel>("bg1/part1/info");
		UILabel_xingdongli = this.GetComponentInChilds<UILabel>("bg1/part1/xingdongli");
		UILabel_cishu = this.GetComponentInChilds<UILabel>("bg1/part1/cishu");
		UIGrid_gridEnemys = this.GetComponentInChilds<UIGrid>("bg1/part1/HeadGrid");
		UIGrid_gridDrops = this.GetComponentInChilds<UIGrid>("bg1/part1/ItemGrid");
		UIButton_BtnBattle = this.GetComponentInChilds<UIButton>("bg1/part1/BtnBattle");
		UIButton_BtnSkip = this.GetComponentInChilds<UIButton>("bg1/part1/BtnSkip");
		UIButton_BtnLingQu = this.GetComponentInChilds<UIButton>("bg1/BtnLingQu");
		UIButton_BtnShuoMing = this.GetComponentInChilds<UIButton>("bg1/BtnShuoMing");
	}

	private void OnDestroyComponents()
	{
		UIButton_btnBack = null;
		UIGrid_FuBenGrid = null;
		UILabel_info = null;
		UILabel_xingdongli = null;
		UILabel_cishu = null;
		UIGrid_gridEnemys = null;
		UIGrid_gridDrops = null;
		UIButton_BtnBattle = null;
		UIButton_BtnSkip = null;
		UIButton_BtnLingQu = null;
		UIButton_BtnShuoMing = null;
	}
	#endregion
}
