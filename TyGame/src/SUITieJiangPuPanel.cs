/*
 * A Unity NGUI panel for working on one equipped item of a selected hero, in three tabs: feeding
 * spare items into it for energy, raising its quality with a counted material, and setting or
 * merging gems in its slots. Awake resolves the widgets, picks a default hero and fills its gear
 * buttons. Choosing a gear button stores it in _currentPawnItem and reruns the active tab's Toggle
 * method. That method calls ClearSubscribe and then builds its view in a grid shared by all tabs,
 * which grows by instantiating children and hides the extras. Pending choices are kept in local
 * dictionaries and previewed on energy bars, then sent to the server. Replies arrive as
 * EventManager events or a received message, and their handlers redraw the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ixtador;

[Panel("UITieJiangPu")]
public class SUITieJiangPuPanel : SUIPanelMobile
{
	/// <summary>
	/// Number of gear buttons on the hero view. It sizes the four button arrays and bounds the slot
	/// loops in Awake and SetCurrentPawn, which index _currentPawn.Pawn.Items up to this count.
	/// </summary>
	private const int MaxNumPawnItem = 6;
	/// <summary>
	/// Template ID of the item stack that the evolve tab counts against the next quality's
	/// requirement and shows alone in the shared grid.
	/// </summary>
	private const int JinhuaSuipianId = 20001;

	/// <summary>
	/// Assigned in Awake and cleared in OnDestroy, so it is null while no panel exists.
	/// </summary>
	public static SUITieJiangPuPanel Instance { get; private set; }

	/// <summary>
	/// Hero list entry prefab, instantiated by InitWujiang when the hero grid needs more children.
	/// </summary>
	private GameObject _prefabWujiang;

	/// <summary>
	/// Item widget prefab used to grow the shared item grid in all three tabs.
	/// </summary>
	private GameObject _prefabItemVs;
	/// <summary>
	/// Gem slot prefab. SetBaoshiChacao instantiates one per missing slot and wires its toggle once
	/// at creation.
	/// </summary>
	private GameObject _prefabBaoshi;
	private GameObject _prefabLianhua;
	/// <summary>
	/// Loop effect that AddLianhuaItemEffect places under each queued feed item.
	/// </summary>
	private GameObject _prefabLianhuaLoop;
	
	/// <summary>
	/// Chooses the source for InitWujiang: true lists every player, false lists only the fighting
	/// pawns.
	/// </summary>
	private bool _isSelectWujiangAll;
	/// <summary>
	/// 0 lianhua, 1 jinhua, 2 baoshi
	/// </summary>
	private int _showType;

	/// <summary>
	/// Selected hero. SetCurrentPawn does nothing while it is null, and BtnLianhuaClick compares
	/// the previewed level against its Level.
	/// </summary>
	private PawnObj _currentPawn;
	/// <summary>
	/// Gear being worked on. SetCurrentPawn resets it to null on every hero change, so each tab
	/// falls back to its hint text until a gear button is pressed.
	/// </summary>
	private ixtador.Item _currentPawnItem;

	#region 练化

	/// <summary>
	/// Pending feed energy. Its setter redraws the energy, count and target-level labels. The count
	/// label reads _dicLianhuaUseItems and the level lines read _currentLianhuaLevelIndex, so
	/// callers update both of these before assigning.
	/// </summary>
	public int _CurrentLianhuaUpdateNum
	{
		get { return _currentLianhuaUpdateNum; }
		set
		{
			_currentLianhuaUpdateNum = value;
			// A value of 150 shows "+150"; a value of 0 clears the label.
			UILabel_lblLianhuaNengliangUp.text = _CurrentLianhuaUpdateNum != 0 ? "+" + _CurrentLianhuaUpdateNum.ToString() : string.Empty;
			// The queued count sits between two looked-up name strings. The label is emptied when
			// nothing is queued.
			UILabel_lblLianhuaUsesItemCount.text = _dicLianhuaUseItems.Count != 0 ? NameManager.FindNameById(10000215) + _dicLianhuaUseItems.Count + NameManager.FindNameById(10000216) : string.Empty;
			if (_currentPawnItem == null)
			{
				return;
			}
			// The target level line appears only when the preview rises above the gear's current
			// level. The hero's level is appended when the target exceeds it, which
			// BtnLianhuaClick refuses to send.
			if (_listLianhuaItemLevelUpdate[_currentLianhuaLevelIndex].BaoWuDengJi > _currentPawnItem.Level)
			{
				UILabel_lblLianhuaShuxingUpLv.text = NameManager.FindNameById(10000217) + _listLianhuaItemLevelUpdate[_currentLianhuaLevelIndex].BaoWuDengJi;
				if (_listLianhuaItemLevelUpdate[_currentLianhuaLevelIndex].BaoWuDengJi > _currentPawn.Level)
				{
					UILabel_lblLianhuaShuxingUpLv.text += (NameManager.FindNameById(10000218) + _currentPawn.Level);
				}
				UILabel_lblLianhuaShuxingUpDesc.text = SUITool.GetItemShuxingShuomingDesc(_listLianhuaItemLevelUpdate[_currentLianhuaLevelIndex], true);
			}
			else
			{
				UILabel_lblLianhuaShuxingUpLv.text = string.Empty;
				UILabel_lblLianhuaShuxingUpDesc.text = string.Empty;
			}
		}
	}

	/// <summary>
	/// 炼化升级道具数组
	/// </summary>
	private List<ixtador.ItemAttribConfig> _listLianhuaItemLevelUpdate = new List<ixtador.ItemAttribConfig>();

	/// <summary>
	/// 炼化升级能量
	/// </summary>
	private int _currentLianhuaUpdateNum;

	/// <summary>
	/// 炼化用道具字典
	/// </summary>
	private Dictionary<long, UIItemWidget> _dicLianhuaForUseItems = new Dictionary<long, UIItemWidget>();
	/// <summary>
	/// Feed items queued for the next send, keyed by GUID. BtnLianhuaClick sends each key with a
	/// count of 1.
	/// </summary>
	private Dictionary<long, UIItemWidget> _dicLianhuaUseItems = new Dictionary<long, UIItemWidget>();
	/// <summary>
	/// Loop effect instance per queued widget. RemoveLianhuaItemEffect destroys the object, and
	/// callers drop the entry themselves.
	/// </summary>
	private Dictionary<UIItemWidget, GameObject> _dicLianhuaUseItemsEffectLoop = new Dictionary<UIItemWidget, GameObject>();
	/// <summary>
	/// Index into _listLianhuaItemLevelUpdate of the level the preview currently reaches.
	/// SetLianhua starts it at the gear's own level, and the add and remove handlers move it.
	/// </summary>
	private int _currentLianhuaLevelIndex;
	#endregion

	#region 宝石镶嵌
	/// <summary>
	/// Scratch out-target for TryGetValue in RemoveLianhuaItemEffect.
	/// </summary>
	private GameObject tempGoEffect;

	/// <summary>
	/// Pending merge energy for the selected gem. The setter redraws that slot, so it needs
	/// _currentBaoshi, _currentToggle and _listBaoshiLevelUp, all set by BaoshiToggleClick.
	/// </summary>
	public int _CurrentBaoshiUpNum
	{
		get { return _currentBaoshiUpNum; }
		set
		{
			_currentBaoshiUpNum = value;
			// Starts from the gem's stored energy. The pending amount is added below.
			var num = _currentBaoshi.Exp;

			// These child paths are the ones SetBaoshiChacao writes under each slot toggle.
			var lblLevel = _currentToggle.transform.Find("BaoShiLevel").GetComponent<UILabel>();
			var sliderProress = _currentToggle.transform.Find("Progress Bar").GetComponent<UISlider>();
			var lblProress = _currentToggle.transform.Find("Progress Bar/Label").GetComponent<UILabel>();

			// Walks the merge levels, subtracting each level's requirement from the gem's stored
			// energy plus pending energy. The requirement for step i is read from entry i + 1.
			// Example: Exp 30, pending 120, entries needing 100 then 200: 150 > 100 leaves 50,
			// then 50 < 200, so the slot shows entry 1's level and 50/200. The step to the last entry
			// keeps all energy left, so reaching or passing the top level shows as a full bar there.
			int lvNengliangMax;
			num += _currentBaoshiUpNum;
			// The loop runs only when the table has at least two entries. With one entry or none,
			// the slot labels keep their old values.
			for (int i = 0; i + 1 < _listBaoshiLevelUp.Count; i++)
			{
				lvNengliangMax = _listBaoshiLevelUp[i + 1].XiangQianBaoDanShengJiRuQiuNengLiangZhi;
				if (num > lvNengliangMax && i + 2 < _listBaoshiLevelUp.Count)
				{
					num -= lvNengliangMax;
					continue;
				}

				// 如果到达当前等级满级，判定为达到下一等级0/0
				if (num == lvNengliangMax && i + 2 < _listBaoshiLevelUp.Count)
				{
					// Exact hit on a step that is not the last: the slot shows the next entry's
					// level with an empty bar. Example: Exp 30 plus pending 70 with entry 1
					// needing 100 gives 100 == 100, so the slot shows entry 1's level and "0/"
					// followed by entry 2's requirement.
					lblLevel.text = "Lv" + _listBaoshiLevelUp[i + 1].BaoWuDengJi;
					lvNengliangMax = _listBaoshiLevelUp[i + 2].XiangQianBaoDanShengJiRuQiuNengLiangZhi;
					sliderProress.value = 0f/lvNengliangMax;
					lblProress.text = "0/" + lvNengliangMax;
					break;
				}

				// The value stopped inside step i: show entry i's level and the remainder over
				// entry i + 1's requirement.
				lblLevel.text = "Lv" + _listBaoshiLevelUp[i].BaoWuDengJi;
				sliderProress.value = (float)num/(float)lvNengliangMax;
				lblProress.text = num + "/" + lvNengliangMax;
				break;
			}
		}
	}
	#endregion
	
	/// <summary>
	/// The widget fields below are resolved by path in TyGetComponents and stay null until Awake
	/// calls it.
	/// </summary>
	private UILabel UILabel_lblTipNoItem;
	private UIScrollView UIScrollView_scrollItem;
	private UIGrid UIGrid_gridItem;
	private UIButton UIButton_btnClose;
	private UIToggle UIToggle_toggleLianHua;
	private UIToggle UIToggle_toggleJinHua;
	private UIToggle UIToggle_togglesXiangQian;
	private UILabel UILabel_lblTips;
	private Transform UnityEngine_Transform_trWujiang;
	private UIToggle UIToggle_toggleSelectAll;
	private UIButton UIButton_btnBack;
	private UIToggle UIToggle_toggleSelectFighting;
	private UIScrollView UIScrollView_scrollWujiang;
	private UIGrid UIGrid_gridWujiang;
	private Transform UnityEngine_Transform_trLianhua;
	private UISprite UISprite_spriteLianhuaItemBG;
	private UISprite UISprite_spriteLianhuaItemIcon;
	private UILabel UILabel_lblLianhuaItemLv;
	private UILabel UILabel_lblLianhuaItemName;
	private UILabel UILabel_lblLianhuaItemLevel;
	private UISlider UISlider_sliderLianhua;
	private UILabel UILabel_lblLianhuaNengliangNum;
	private UIButton UIButton_btnLianHua;
	private UILabel UILabel_lblLianhuaNengliangUp;
	private UILabel UILabel_lblLianhuaUsesItemCount;
	private UILabel UILabel_lblLianhuaShuxingUpLv;
	private UILabel UILabel_lblLianhuaShuxingUpDesc;
	private Transform UnityEngine_Transform_trJinhua;
	private UIButton UIButton_btnJinHua;
	private UISprite UISprite_spriteJinhuaCurBG;
	private UISprite UISprite_spriteJinhuaCurIcon;
	private UILabel UILabel_lblJinhuaCurLv;
	private UILabel UILabel_lblJinhuaCurName;
	private UILabel UILabel_lblJinhuaCurLevel;
	private UISlider UISlider_sliderJinhuaCur;
	private UILabel UILabel_lblJinhuaCurNengliang;
	private Transform UnityEngine_Transform_trJinhuaNext;
	private UISprite UISprite_spriteJinhuaNextBG;
	private UISprite UISprite_spriteJinhuaNextIcon;
	private UILabel UILabel_lblJinhuaNextLv;
	private UILabel UILabel_lblJinhuaNextName;
	private UILabel UILabel_lblJinhuaNextLevel;
	private UISlider UISlider_sliderJinhuaNext;
	private UILabel UILabel_lblJinhuaNextNengliang;
	private UILabel UILabel_lblJinhuaSuipianHave;
	private UILabel UILabel_lblJinhuaSuipianNeed;
	private Transform UnityEngine_Transform_trXiangqian;
	private UIGrid UIGrid_gridBaoshi;
	private UIButton UIButton_btnRongHe;
	private UISprite UISprite_spriteXiangqianItemBG;
	private UISprite UISprite_spriteXiangqianItemIcon;
	private UILabel UILabel_lblXiangqianItemLv;
	private UILabel UILabel_lblXiangqianItemName;
	private UILabel UILabel_lblXiangqianItemLevel;
	private UISlider UISlider_sliderXiangqian;
	private UILabel UILabel_lblXiangqianNum;
	private UIButton UIButton_btnXiangQian;
	private UILabel UILabel_lblXiangqianKe;

	private UISprite UISprite_spriteHeadBg;

	private UIButton UIButton_btnSelectWJ;

	private UISprite UISprite_spriteHead;

	private UILabel UILabel_lblLevel;

	private UILabel UILabel_lblName;
	/// <summary>
	/// The gear button arrays are filled first because SetCurrentPawn writes into them. The prefabs
	/// are loaded before the default hero is set, because the tab setup it triggers instantiates
	/// from them.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		SUITieJiangPuPanel.Instance = this;

		// Slot children are named Btn0 to Btn5 under BaoWuBtn. Each has Foreground, BG and
		// LabelLevel children.
		for (int i = 0; i < MaxNumPawnItem; i++)
		{
			_arrPawnItemBtn[i] = GetComp<UIButton>("BG/WuJiang/BaoWuBtn/Btn" + i);
			_arrPawnItemFG[i] = GetComp<UISprite>("BG/WuJiang/BaoWuBtn/Btn" + i + "/Foreground");
			_arrPawnItemBG[i] = GetComp<UISprite>("BG/WuJiang/BaoWuBtn/Btn" + i + "/BG");
			_arrPawnItemLevel[i] = GetComp<UILabel>("BG/WuJiang/BaoWuBtn/Btn" + i + "/LabelLevel");
		}

		TyGetComponents();
		UIButton_btnClose.Clicked += BtnCloseClick;
		UIButton_btnSelectWJ.Clicked += BtnShowPawns;
		UIButton_btnBack.Clicked += BtnShowPawns;
		UIButton_btnXiangQian.Clicked += BtnBaoshiXiangqianClick;
		UIButton_btnRongHe.Clicked += BtnBaoshiRongheClick;
		UIToggle_toggleJinHua.Clicked += ToggleJinhua;
		UIToggle_toggleLianHua.Clicked += ToggleLianhua;
		UIToggle_togglesXiangQian.Clicked += ToggleBaoshi;
		UIToggle_toggleSelectAll.Clicked += BtnShowAllPawns;
		UIToggle_toggleSelectFighting.Clicked += BtnShowFightingPawns;
		UIButton_btnJinHua.Clicked += BtnJinhuaClick;
		UIButton_btnLianHua.Clicked += BtnLianhuaClick;

		_prefabWujiang = BundleManager.Instance.LoadResource("Pre_NGUI", "Wujiang", false, typeof(GameObject)) as GameObject;
		_prefabItemVs = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", false, typeof(GameObject)) as GameObject;
		_prefabBaoshi = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_BaoShi", false, typeof(GameObject)) as GameObject;
		_prefabLianhua = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_lianhua", false, typeof(GameObject)) as GameObject;
		_prefabLianhuaLoop = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_lianhua_loop", false, typeof(GameObject)) as GameObject;

		// The second sort reorders the whole sequence by level, and LINQ sorts are stable, so
		// heroes of equal level keep ascending PawnID order. Example: (ID 5, Lv 30), (ID 2, Lv
		// 30), (ID 7, Lv 20) gives ID 2 first. With no players the result is null and
		// SetCurrentPawn returns at once.
		_currentPawn = PawnManager.MainPlayer.GetPlayers().OrderBy(item => item.PawnID).OrderByDescending(item => item.Level).FirstOrDefault();
		SetCurrentPawn();
		// Fills the hero list with fighting pawns by default.
		BtnShowFightingPawns(null);
	}

	protected override void OnDestroy()
	{
		SUITieJiangPuPanel.Instance = null;

		_prefabWujiang = null;
		_prefabItemVs = null;
		_prefabBaoshi = null;
		_prefabLianhua = null;
		_prefabLianhuaLoop = null;
		base.OnDestroy();
	}

	/// <summary>
	/// Redraws the hero header and the six gear buttons, then reruns the active tab. Because the
	/// gear selection is cleared here, that tab takes its null branch and shows its hint.
	/// </summary>
	private void SetCurrentPawn()
	{
		if (_currentPawn == null)
		{
			return;
		}
		_currentPawnItem = null;

		UISprite_spriteHeadBg.spriteName = SUITool.GetPawnBiankuang(_currentPawn.Jinjie);
		UISprite_spriteHead.spriteName = _currentPawn.m_strHeadIcon;
		UILabel_lblLevel.text = "Lv" + _currentPawn.Level;
		UILabel_lblName.text = NameManager.FindNameById(_currentPawn.PawnInfo.Name);
		// Writes the same frame sprite as spriteHeadBg, found again by path.
		GetComp<UISprite>("BG/WuJiang/WujiangHead/Background").spriteName = SUITool.GetPawnBiankuang(_currentPawn.Jinjie);
		for (int i = 0; i < MaxNumPawnItem; i++)
		{
			// An empty slot hides its visuals and detaches the click handler, so pressing it does
			// nothing.
			if (_currentPawn.Pawn.Items[i] == null)
			{
				_arrPawnItemFG[i].SetActiveByNGUITools(false);
				_arrPawnItemBG[i].SetActiveByNGUITools(false);
				_arrPawnItemLevel[i].SetActiveByNGUITools(false);
				_arrPawnItemBtn[i].Clicked -= BtnChoosePawnItem;
			}
			else
			{
				_arrPawnItemFG[i].SetActiveByNGUITools(true);
				_arrPawnItemBG[i].SetActiveByNGUITools(true);
				_arrPawnItemLevel[i].SetActiveByNGUITools(true);

				// Removing before adding keeps exactly one handler across repeated refreshes.
				// Removing a delegate that is not attached is a no-op in C#.
				_arrPawnItemBtn[i].Clicked -= BtnChoosePawnItem;
				_arrPawnItemBtn[i].Clicked += BtnChoosePawnItem;
				// BtnChoosePawnItem reads this item back from the button's AssistID.
				_arrPawnItemBtn[i].GetComponent<AssistID>().Item = _currentPawn.Pawn.Items[i];

				_arrPawnItemFG[i].spriteName = _currentPawn.Pawn.Items[i].ItemInfoConfig.DaoJuTuBiaoZiYuan;
				_arrPawnItemLevel[i].text = "lv" + _currentPawn.Pawn.Items[i].Level;
				_arrPawnItemBG[i].spriteName = SUITool.GetItemBgByPinzhi(_currentPawn.Pawn.Items[i].ItemInfoConfig);
			}
		}

		// Values other than 0, 1 and 2 leave the tab area untouched.
		if (_showType == 0)
		{
			ToggleLianhua(null);
		}
		else if (_showType == 1)
		{
			ToggleJinhua(null);
		}
		else if (_showType == 2)
		{
			ToggleBaoshi(null);
		}
	}

	/// <summary>
	/// Redraws only the gear button whose item GUID matches, for example after a level or quality
	/// change. It stops at the first match, and no match leaves every button as it was.
	/// </summary>
	private void UpdatePawnItem(long itemGuid)
	{
		var items = _currentPawn.Pawn.Items;
		var count = items.Count();
		for (int i = 0; i < count; i++)
		{
			if (_currentPawn.Pawn.Items[i] != null && _currentPawn.Pawn.Items[i].GUID == itemGuid)
			{
				_arrPawnItemFG[i].SetActiveByNGUITools(true);
				_arrPawnItemBG[i].SetActiveByNGUITools(true);
				_arrPawnItemLevel[i].SetActiveByNGUITools(true);

				_arrPawnItemBtn[i].Clicked -= BtnChoosePawnItem;
				_arrPawnItemBtn[i].Clicked += BtnChoosePawnItem;
				_arrPawnItemBtn[i].GetComponent<AssistID>().Item = _currentPawn.Pawn.Items[i];

				_arrPawnItemFG[i].spriteName = _currentPawn.Pawn.Items[i].ItemInfoConfig.DaoJuTuBiaoZiYuan;
				_arrPawnItemLevel[i].text = "lv" + _currentPawn.Pawn.Items[i].Level;
				_arrPawnItemBG[i].spriteName = SUITool.GetItemBgByPinzhi(_currentPawn.Pawn.Items[i].ItemInfoConfig);
				break;
			}
		}
	}

	#region 练化

	/// <summary>
	/// Builds the level table for the gear, locates its current level and draws the header and
	/// energy bar. It then lists spare items in the shared grid. At the top level the button is
	/// disabled and the grid is not refilled.
	/// </summary>
	private void SetLianhua()
	{
		if (_currentPawnItem == null)
		{
			ResetLianhua(false);
			return;
		}
		ResetLianhua(true);

		_listLianhuaItemLevelUpdate.Clear();
		// Keeps entries of the same attribute family whose level is at most the quality's level
		// cap, in ascending level order. Example: a family with levels 1 to 10 and a cap of 5
		// yields five entries.
		_listLianhuaItemLevelUpdate = DataTemplate<ixtador.ItemAttribConfig>.GetAllData().Where(item =>
			item.BaoWuShuXingIDHao == _currentPawnItem.ItemAttributeConfig.BaoWuShuXingIDHao &&
			item.BaoWuDengJi <= _currentPawnItem.ItemInfoConfig.PinZhiYingXiangDengJiShangWen)
			.OrderBy(item => item.BaoWuDengJi)
			.ToList();

		_currentLianhuaLevelIndex = 0;
		for (int i = 0; i < _listLianhuaItemLevelUpdate.Count; i++)
		{
			// The current level is found by the gear's level. If no entry matches, the index stays
			// at 0.
			if (_listLianhuaItemLevelUpdate[i].BaoWuDengJi == _currentPawnItem.Level)
			{
				_currentLianhuaLevelIndex = i;
				break;
			}
		}

		// Going through the property resets the pending energy and redraws the related labels.
		_CurrentLianhuaUpdateNum = 0;
		UISprite_spriteLianhuaItemIcon.spriteName = _currentPawnItem.ItemInfoConfig.DaoJuTuBiaoZiYuan;
		UISprite_spriteLianhuaItemBG.spriteName = SUITool.GetItemBgByPinzhi(_currentPawnItem.ItemInfoConfig);
		var name = NameManager.FindNameById(_currentPawnItem.ItemInfoConfig.DaoJuMingChen);
		// Cuts the name at a full-width opening parenthesis. Because the test is idx > 0, a name
		// that starts with one is kept whole.
		var idx = name.IndexOf("（");
		if (idx > 0)
		{
			name = name.Substring(0, idx);
		}
		UILabel_lblLianhuaItemName.text = name;
		UILabel_lblLianhuaItemLv.text = _currentPawnItem.Level.ToString();
		UILabel_lblLianhuaItemLevel.text = _currentPawnItem.Level.ToString() + '/' + _currentPawnItem.ItemInfoConfig.PinZhiYingXiangDengJiShangWen;

		int maxNengliang;
		// The bar's denominator is the next entry's requirement. Example: Exp 40 with the next
		// entry needing 100 gives 0.4 and "40/100". At the last entry the bar is full and shows
		// that entry's requirement over itself.
		if (_currentLianhuaLevelIndex + 1 < _listLianhuaItemLevelUpdate.Count)
		{
			maxNengliang = _listLianhuaItemLevelUpdate[_currentLianhuaLevelIndex + 1].XiangQianBaoDanShengJiRuQiuNengLiangZhi;
			UISlider_sliderLianhua.value = (float) _currentPawnItem.Exp/(float) maxNengliang;
			UILabel_lblLianhuaNengliangNum.text = _currentPawnItem.Exp + "/" + maxNengliang;
		}
		else
		{
			maxNengliang = _listLianhuaItemLevelUpdate[_currentLianhuaLevelIndex].XiangQianBaoDanShengJiRuQiuNengLiangZhi;
			UISlider_sliderLianhua.value = 1f;
			UILabel_lblLianhuaNengliangNum.text = maxNengliang + "/" + maxNengliang;
		}
		// At the top level no feeding is possible, so the method returns before the item grid is
		// rebuilt.
		if (_currentLianhuaLevelIndex == _listLianhuaItemLevelUpdate.Count - 1)
		{
			UIButton_btnLianHua.isEnabled = false;
			return;
		}
		else
		{
			UIButton_btnLianHua.isEnabled = true;
		}

		_dicLianhuaForUseItems.Clear();
		_dicLianhuaUseItems.Clear();
		// Candidate feed items are those with ParentWuJiangID 0 that pass CheckItemType with 1.
		var itemsAll = PawnManager.MainPlayer.ItemManager.m_DicItems.Where(item => item.Value.ParentWuJiangID == 0 && GameTool.CheckItemType(item.Value.ItemInfoConfig, 1)).ToList();
		// With no candidates the grid is hidden and the no-item tip is shown. The loops below then
		// create nothing and hide every existing child.
		if (itemsAll.Count == 0)
		{
			UIGrid_gridItem.SetActiveByNGUITools(false);
			UILabel_lblTipNoItem.text = NameManager.FindNameById(10000219);
			UILabel_lblTipNoItem.SetActiveByNGUITools();
		}

		// The grid only grows: existing children are reused, and new ones start hidden with their
		// Sprite and BtnClose children off until the fill loop below.
		var num = UIGrid_gridItem.transform.childCount;
		for (var i = num; i < itemsAll.Count; i++)
		{
			var go = Instantiate(_prefabItemVs) as GameObject;
			go.transform.Find("Sprite").SetActiveByNGUITools(false);
			go.transform.Find("BtnClose").SetActiveByNGUITools(false);
		go.transform.parent = UIGrid_gridItem.transform;
		go.transform.localPosition = Vector3.zero;
		go.transform.localScale = Vector3.one;
		go.transform.SetActiveByNGUITools(false);
	}
		for (int i = 0; i < itemsAll.Count; i++)
		{
			var itemWidget = UIGrid_gridItem.transform.GetChild(i).GetComponent<UIItemWidget>();
			itemWidget.SetActiveByNGUITools(i < itemsAll.Count);
			if (i < itemsAll.Count)
			{
				var item = itemsAll[i].Value;
				itemWidget.InitItemWidget(item);
				var btnClose = itemWidget.transform.Find("BtnClose").GetComponent<UIButton>();
				// Detaching both close handlers before attaching this tab's handler leaves exactly
				// one, whichever tab used the widget last.
				btnClose.Clicked -= BtnBaoshiRemove;
				btnClose.Clicked -= BtnLianhuaRemoveUseItem;
				btnClose.Clicked += BtnLianhuaRemoveUseItem;
				// 点击使用道具窗口的关闭按钮来取消使用的道具
				btnClose.SetActiveByNGUITools(false);
				// Assigning OnSelect replaces whatever handler another tab set.
				itemWidget.OnSelect = BtnLianhuaAddUseItem;
				// The dictionary was cleared above, so each refresh lists only the current
				// candidates.
				_dicLianhuaForUseItems.Add(item.GUID, itemWidget);
			}
		}

		// Hides children left over from a longer earlier list.
		for (int i = itemsAll.Count; i < UIGrid_gridItem.transform.childCount; i++)
		{
			UIGrid_gridItem.transform.GetChild(i).SetActiveByNGUITools(false);
		}
		UIGrid_gridItem.repositionNow = true;
	}

	/// <summary>
	/// Shows the feed section and grid when flag is true, or the tab hint when false. It hides the
	/// other two sections and the no-item label either way. Callers may show the no-item label
	/// again afterwards.
	/// </summary>
	private void ResetLianhua(bool flag)
	{
		UIGrid_gridItem.SetActiveByNGUITools(flag);
		SetLblTips(!flag);
		UnityEngine_Transform_trLianhua.SetActiveByNGUITools(flag);
		UnityEngine_Transform_trJinhua.SetActiveByNGUITools(false);
		UnityEngine_Transform_trXiangqian.SetActiveByNGUITools(false);
		UILabel_lblTipNoItem.SetActiveByNGUITools(false);
	}

	/// <summary>
	/// 点击锻造（炼化）道具可用item按钮事件
	/// </summary>
	/// <param name="itemWidget"></param>
	private void BtnLianhuaAddUseItem(UIItemWidget itemWidget)
	{
		// Ignores a widget that is already queued, and ignores every click while no gear is
		// selected.
		if (_dicLianhuaUseItems.ContainsKey(itemWidget.ItemGUID) || _currentPawnItem == null)
		{
			return;
		}

		// An item gives its requirement value as energy. Items of another template are scaled by a
		// configured percent. Example: 200 at 50 percent gives 100. The int cast truncates, so
		// 33.3 becomes 33.
		var updateNum = (float)itemWidget.Item.ItemAttributeConfig.XiangQianBaoDanShengJiRuQiuNengLiangZhi;
		if (_currentPawnItem.TemplateID != itemWidget.Item.TemplateID)
		{
			updateNum *= (float) ConfigHelper.GetCommonConfigValue(CommonConfig.LianhuaNengliangUseOtheritemPercent)/100F;
		}

		int num;
		// Total energy the gear would hold: stored Exp plus the amount already pending plus this
		// item's amount.
		int exp = _currentPawnItem.Exp + _CurrentLianhuaUpdateNum + (int) updateNum;
		bool flag = true;
		// Walks the steps from the gear's level upward, subtracting each step's requirement, read
		// from entry i + 1. Example: level 3, entries for levels 3, 4 and 5, entry 1 needing 100
		// and entry 2 needing 150, total 180: step 0 leaves 80, then 80 < 150, so the preview is
		// index 1 with 80/150.
		for (int i = 0; i < _listLianhuaItemLevelUpdate.Count - 1; i++)
		{
			// Entries below the gear's level are skipped without subtracting anything.
			if (_currentPawnItem.Level <= _listLianhuaItemLevelUpdate[i].BaoWuDengJi)
			{
				num = _listLianhuaItemLevelUpdate[i + 1].XiangQianBaoDanShengJiRuQiuNengLiangZhi;
				// The value stops inside step i. The item is queued and the bar shows the
				// remainder over this step's need.
				if (exp < num)
				{
					_currentLianhuaLevelIndex = i;
					_dicLianhuaUseItems.Add(itemWidget.ItemGUID, itemWidget);
					_CurrentLianhuaUpdateNum += (int) updateNum;
					AddLianhuaItemEffect(itemWidget);
					UISlider_sliderLianhua.value = (float) exp/(float) num;
					UILabel_lblLianhuaNengliangNum.text = exp + "/" + num;
					itemWidget.transform.Find("BtnClose").SetActiveByNGUITools();
					flag = false;
					break;
				}

				// An exact hit moves the preview to the next level with an empty bar when a
				// further entry exists. On the final step it stays at i with a full bar.
				if (exp == num)
				{
					if (i + 2 < _listLianhuaItemLevelUpdate.Count)
					{
						_currentLianhuaLevelIndex = i + 1;
						UISlider_sliderLianhua.value = 0f;
						UILabel_lblLianhuaNengliangNum.text = "0/" + _listLianhuaItemLevelUpdate[i + 2].XiangQianBaoDanShengJiRuQiuNengLiangZhi;
					}
					else
					{
						_currentLianhuaLevelIndex = i;
						UISlider_sliderLianhua.value = (float) exp/(float) num;
						UILabel_lblLianhuaNengliangNum.text = exp + "/" + num;
					}

					_dicLianhuaUseItems.Add(itemWidget.ItemGUID, itemWidget);
					_CurrentLianhuaUpdateNum += (int) updateNum;
					itemWidget.transform.Find("BtnClose").SetActiveByNGUITools();
					AddLianhuaItemEffect(itemWidget);
					flag = false;
					break;
				}

				exp -= num;
			}
		}
		// The loop placed nothing, so the energy goes past the last step. The item is still
		// queued, and the preview is clamped to the last entry.
		if (flag)
		{
			//超过最大炼化等级
			_currentLianhuaLevelIndex = _listLianhuaItemLevelUpdate.Count - 1;
			var nengliang = _listLianhuaItemLevelUpdate[_currentLianhuaLevelIndex].XiangQianBaoDanShengJiRuQiuNengLiangZhi;
			UISlider_sliderLianhua.value = 1f;
			UILabel_lblLianhuaNengliangNum.text = nengliang + "/" + nengliang;
			_dicLianhuaUseItems.Add(itemWidget.ItemGUID, itemWidget);
			_CurrentLianhuaUpdateNum += (int) updateNum;
			itemWidget.transform.Find("BtnClose").SetActiveByNGUITools();
			AddLianhuaItemEffect(itemWidget);
		}
		UIMusicManager.PlaySound(SUIMusicDef.ClickZhuangbei);
	}

	/// <summary>
	/// 点击锻造（炼化）使用过的道具按钮事件
	/// </summary>
	private void BtnLianhuaRemoveUseItem(GameObject go)
	{
		// The clicked object is the close button, and its parent holds the UIItemWidget.
		var itemWidget = go.transform.parent.GetComponent<UIItemWidget>();
		var updateNum = (float)itemWidget.Item.ItemAttributeConfig.XiangQianBaoDanShengJiRuQiuNengLiangZhi;

		// The same scaling as in the add path keeps the removed amount equal to the amount that
		// was added.
		if (_currentPawnItem.TemplateID != itemWidget.Item.TemplateID)
		{
			updateNum *= (float) ConfigHelper.GetCommonConfigValue(CommonConfig.LianhuaNengliangUseOtheritemPercent)/100F;
		}

		int num;
		// Total energy once this item is taken out of the pending amount.
		int exp = _currentPawnItem.Exp + _CurrentLianhuaUpdateNum - (int) updateNum;
		bool flag = true;
		for (int i = 0; i < _listLianhuaItemLevelUpdate.Count - 1; i++)
		{
			if (_currentPawnItem.Level <= _listLianhuaItemLevelUpdate[i].BaoWuDengJi)
			{
				num = _listLianhuaItemLevelUpdate[i + 1].XiangQianBaoDanShengJiRuQiuNengLiangZhi;
				// Unlike the add path this test is inclusive, so an exact hit stays at step i with
				// a full bar. Example: a remainder of 100 on a step needing 100 shows "100/100".
				if (exp <= num)
				{
					_currentLianhuaLevelIndex = i;
					_dicLianhuaUseItems.Remove(itemWidget.ItemGUID);
					_CurrentLianhuaUpdateNum -= (int) updateNum;
					RemoveLianhuaItemEffect(itemWidget);
					// RemoveLianhuaItemEffect destroys the effect but leaves its entry, so the
					// entry is dropped here.
					_dicLianhuaUseItemsEffectLoop.Remove(itemWidget);
					UISlider_sliderLianhua.value = (float) exp/(float) num;
					UILabel_lblLianhuaNengliangNum.text = exp + "/" + num;
					itemWidget.transform.Find("BtnClose").SetActiveByNGUITools(false);
					flag = false;
					break;
				}

				exp -= num;
			}
		}
		// Remaining energy beyond the last level: the preview is clamped there with a full bar
		// and the item is still taken off the queue.
		if (flag)
		{
			_currentLianhuaLevelIndex = _listLianhuaItemLevelUpdate.Count - 1;
			var nengliang = _listLianhuaItemLevelUpdate[_currentLianhuaLevelIndex].XiangQianBaoDanShengJiRuQiuNengLiangZhi;
			UISlider_sliderLianhua.value = 1f;
			UILabel_lblLianhuaNengliangNum.text = nengliang + "/" + nengliang;
			_dicLianhuaUseItems.Remove(itemWidget.ItemGUID);
			_CurrentLianhuaUpdateNum -= (int) updateNum;
			RemoveLianhuaItemEffect(itemWidget);
			_dicLianhuaUseItemsEffectLoop.Remove(itemWidget);
			itemWidget.transform.Find("BtnClose").SetActiveByNGUITools(false);
		}
		UIMusicManager.PlaySound(SUIMusicDef.ClickZhuangbei);
	}

	/// <summary>
	/// args[0] as long? yields null for anything other than a boxed long, and that case is ignored.
	/// The item leaves the candidate map, but its widget stays in the grid.
	/// </summary>
	private void HandleLianhuaItemDelete(object[] args)
	{
		var id = args[0] as long?;
		if (id == null)
		{
			return;
		}
		_dicLianhuaForUseItems.Remove(id.Value);
	}

	/// <summary>
	/// The direct cast requires args[0] to be a boxed long. ToggleLianhua subscribes this handler
	/// to both level-update and add events.
	/// </summary>
	private void HandleLianhuaItemUpdate(object[] args)
	{
		UpdatePawnItem((long) args[0]);
	}

	/// <summary>
	/// Handles the finish message: shows the level-up effect, hides and clears the queued widgets
	/// and their effects, resets the pending energy and redraws the header. The bar is drawn from
	/// the gear's new Exp against the step that follows the last previewed index.
	/// </summary>
	private void HandleLianhuaReturn(ixtador.ItemLianhuaFinish_S2C obj, object data)
	{
		SUIMessageBox.ShowSUIToolLevelup(SUIAnchorType.Center, UISprite_spriteLianhuaItemBG, 1.0f);
		
		// Effects are destroyed while their widgets still exist, before the widgets are hidden.
		ClearLianhuaItemEffect();
		
		foreach (var keyValuePair in _dicLianhuaUseItems)
		{
			keyValuePair.Value.SetActiveByNGUITools(false);
		}
		UIGrid_gridItem.repositionNow = true;
		UIScrollView_scrollItem.ResetPosition();
		// The queue is cleared before the property is reset, so the count label the setter writes
		// comes out empty.
		_dicLianhuaUseItems.Clear();
		_CurrentLianhuaUpdateNum = 0;

		UISprite_spriteLianhuaItemIcon.spriteName = _currentPawnItem.ItemInfoConfig.DaoJuTuBiaoZiYuan;
		UISprite_spriteLianhuaItemBG.spriteName = SUITool.GetItemBgByPinzhi(_currentPawnItem.ItemInfoConfig);
		UILabel_lblLianhuaItemName.text = SUITool.GetItemName(_currentPawnItem.ItemInfoConfig.DaoJuMingChen);
		UILabel_lblLianhuaItemLv.text = _currentPawnItem.Level.ToString();
		UILabel_lblLianhuaItemLevel.text = _currentPawnItem.Level.ToString() + '/' + _currentPawnItem.ItemInfoConfig.PinZhiYingXiangDengJiShangWen;

		int nengliang;
		if (_currentLianhuaLevelIndex + 1 < _listLianhuaItemLevelUpdate.Count)
		{
			nengliang = _listLianhuaItemLevelUpdate[_currentLianhuaLevelIndex + 1].XiangQianBaoDanShengJiRuQiuNengLiangZhi;
			UISlider_sliderLianhua.value = (float) _currentPawnItem.Exp/(float) nengliang;
			UILabel_lblLianhuaNengliangNum.text = _currentPawnItem.Exp + "/" + nengliang;
		}
		else
		{
			nengliang = _listLianhuaItemLevelUpdate[_currentLianhuaLevelIndex].XiangQianBaoDanShengJiRuQiuNengLiangZhi;
			UISlider_sliderLianhua.value = 1f;
			UILabel_lblLianhuaNengliangNum.text = nengliang + "/" + nengliang;
		}

		// The setter above may have written the target-level lines. These assignments empty all
		// four labels regardless.
		UILabel_lblLianhuaUsesItemCount.text = string.Empty;
		UILabel_lblLianhuaShuxingUpLv.text = string.Empty;
		UILabel_lblLianhuaShuxingUpDesc.text = string.Empty;
		UILabel_lblLianhuaNengliangUp.text = string.Empty;

		UIMusicManager.PlaySound(SUIMusicDef.ZhuangbeiUp);
	}

	/// <summary>
	/// 点击锻造（炼化）按钮事件
	/// </summary>
	/// <param name="go"></param>
	private void BtnLianhuaClick(GameObject go)
	{
		// With nothing queued, no request is sent.
		if (_dicLianhuaUseItems.Count == 0)
		{
			return;
		}
		// A previewed level above the hero's level is refused with a floating tip, and no request
		// is sent.
		if (_listLianhuaItemLevelUpdate[_currentLianhuaLevelIndex].BaoWuDengJi > _currentPawn.Level)
		{
			SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000220), SUIAnchorType.Center, null);
			return;
		}
		// 发送锻造（炼化）消息
		var itemsInfo = new List<ixtador.ItemLevelUpCailiaoInfo>();
		// Each queued item is sent once, with a count of 1.
		foreach (var item in _dicLianhuaUseItems)
		{
			itemsInfo.Add(new ixtador.ItemLevelUpCailiaoInfo {GUID = item.Key, Count = 1});
		}
		// Sends the gear GUID with the material list. The handlers subscribed in ToggleLianhua
		// redraw the view when the result arrives.
		ixtador.BaoshiLevelUp_C2S.Send(_currentPawnItem.GUID, itemsInfo);
	}

	/// <summary>
	/// Creates the loop effect under the widget with its local position and scale reset, and
	/// records it so removal and clear can find it. Dictionary.Add throws if the widget already has
	/// an entry, and the add handler's queue check keeps that from happening.
	/// </summary>
	private void AddLianhuaItemEffect(UIItemWidget itemWidget)
	{
		var go = Instantiate(_prefabLianhuaLoop) as GameObject;
		go.transform.parent = itemWidget.transform;

		go.transform.localPosition = Vector3.zero;
		go.transform.localScale = Vector3.one;

		_dicLianhuaUseItemsEffectLoop.Add(itemWidget, go);
	}

	/// <summary>
	/// Hides and destroys the recorded effect, if any. Its dictionary entry is left in place.
	/// </summary>
	private void RemoveLianhuaItemEffect(UIItemWidget itemWidget)
	{
		if (_dicLianhuaUseItemsEffectLoop.TryGetValue(itemWidget, out tempGoEffect))
		{
			tempGoEffect.SetActive(false);
			Destroy(tempGoEffect);
		}
	}

	/// <summary>
	/// RemoveLianhuaItemEffect does not change the dictionary, so the loop can enumerate it, and
	/// one Clear afterwards drops every entry.
	/// </summary>
	private void ClearLianhuaItemEffect()
	{
		foreach (var keyValuePair in _dicLianhuaUseItemsEffectLoop)
		{
			RemoveLianhuaItemEffect(keyValuePair.Key);
		}
		_dicLianhuaUseItemsEffectLoop.Clear();
	}

	#endregion

	#region 进化

	/// <summary>
	/// Shows the gear's current card and, when a higher quality exists, a next-quality card. The
	/// evolve button is enabled only when the owned count of the JinhuaSuipianId stack covers the
	/// next quality's requirement.
	/// </summary>
	private void SetJinhua()
	{
		if (_currentPawnItem == null)
		{
			ResetJinhua(false);
			return;
		}
		ResetJinhua(true);

		UISprite_spriteJinhuaCurIcon.spriteName = _currentPawnItem.ItemInfoConfig.DaoJuTuBiaoZiYuan;
		UISprite_spriteJinhuaCurBG.spriteName = SUITool.GetItemBgByPinzhi(_currentPawnItem.ItemInfoConfig);
		UILabel_lblJinhuaCurName.color = SUITool.GetItemColorByPinzhi(_currentPawnItem.ItemInfoConfig);
		var name = NameManager.FindNameById(_currentPawnItem.ItemInfoConfig.DaoJuMingChen);
		var idx = name.IndexOf("（");
		if (idx > 0)
		{
			name = name.Substring(0, idx);
		}
		UILabel_lblJinhuaCurName.text = name;
		UILabel_lblJinhuaCurLv.text = _currentPawnItem.Level.ToString();
		UILabel_lblJinhuaCurLevel.text = _currentPawnItem.Level.ToString() + '/' + _currentPawnItem.ItemInfoConfig.PinZhiYingXiangDengJiShangWen;

		// Requirement of the next level. At the top level there is none, so the current level's
		// value is used. Example: Exp 50 with 200 needed gives 0.25 and "50/200".
		var itemAttribConfig = ItemTable.GetItemAttrib(_currentPawnItem.TemplateID, _currentPawnItem.Level + 1);
		var nengliangMax = itemAttribConfig == null ? _currentPawnItem.ItemAttributeConfig.XiangQianBaoDanShengJiRuQiuNengLiangZhi : itemAttribConfig.XiangQianBaoDanShengJiRuQiuNengLiangZhi;
		UISlider_sliderJinhuaCur.value = (float) _currentPawnItem.Exp/(float) nengliangMax;
		UILabel_lblJinhuaCurNengliang.text = _currentPawnItem.Exp + "/" + nengliangMax;

		// Looks up the same template at one quality higher. A null result means no further
		// quality, so the next card is hidden, the button disabled and the need label emptied.
		var itemInfo = DataTemplate<ixtador.ItemInfoConfig>.GetData(_currentPawnItem.TemplateID, _currentPawnItem.Quality + 1);
		if (itemInfo == null)
		{
			UnityEngine_Transform_trJinhuaNext.SetActiveByNGUITools(false);
			UIButton_btnJinHua.isEnabled = false;
			var ownInfo = 0;
			// The first matching stack supplies the count, and 0 is used when none exists.
			var oi = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(item => item.TemplateID == JinhuaSuipianId).FirstOrDefault();
			if (oi != null)
			{
				ownInfo = oi.Count;
			}
			UILabel_lblJinhuaSuipianNeed.text = string.Empty;
			UILabel_lblJinhuaSuipianHave.text = ownInfo.ToString();
		}
		else
		{
			UnityEngine_Transform_trJinhuaNext.SetActiveByNGUITools();
			UIButton_btnJinHua.isEnabled = true;
			UISprite_spriteJinhuaNextIcon.spriteName = _currentPawnItem.ItemInfoConfig.DaoJuTuBiaoZiYuan;
			UILabel_lblJinhuaNextName.color = SUITool.GetItemColorByPinzhi(itemInfo);
			var name1 = NameManager.FindNameById(_currentPawnItem.ItemInfoConfig.DaoJuMingChen);
			var idx1 = name1.IndexOf("(");
			if (idx1 > 0)
			{
				name1 = name1.Substring(0, idx1);
			}
			UILabel_lblJinhuaNextName.text = name1;
			if (itemInfo == null)
			{
				itemInfo = _currentPawnItem.ItemInfoConfig;
			}
			UISprite_spriteJinhuaNextBG.spriteName = SUITool.GetItemBgByPinzhi(itemInfo);
			UILabel_lblJinhuaNextLv.text = _currentPawnItem.Level.ToString();
			// The next card shows the current level over the next quality's level cap.
			UILabel_lblJinhuaNextLevel.text = _currentPawnItem.Level.ToString() + '/' + itemInfo.PinZhiYingXiangDengJiShangWen;

			// The next card reuses the current energy and its denominator.
			UISlider_sliderJinhuaNext.value = (float) _currentPawnItem.Exp/(float) nengliangMax;
			UILabel_lblJinhuaNextNengliang.text = _currentPawnItem.Exp + "/" + nengliangMax;

			var ownInfo = 0;
			var oi = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(item => item.TemplateID == JinhuaSuipianId).FirstOrDefault();
			if (oi != null)
			{
				ownInfo = oi.Count;
			}
			// An NGUI color tag is inserted before the required count when the owned count falls
			// short. Example: 10 needed and 4 owned adds the tag and disables the button; 10 owned
			// shows no tag and enables it.
			UILabel_lblJinhuaSuipianNeed.text = NameManager.FindNameById(10000221) + (itemInfo.PinZhiDiShengRuQiuSuiPianShuLiang > ownInfo ? "[F5003D]" : string.Empty) + itemInfo.PinZhiDiShengRuQiuSuiPianShuLiang;
			UILabel_lblJinhuaSuipianHave.text = ownInfo.ToString();
			UIButton_btnJinHua.isEnabled = itemInfo.PinZhiDiShengRuQiuSuiPianShuLiang <= ownInfo;
		}

		// The grid shows only that single stack: a first child is created if the grid is empty,
		// and every child except index 0 is hidden.
		var items = PawnManager.MainPlayer.ItemManager.m_DicItems.Values;
		var item2 = items.Where(item => item.TemplateID == JinhuaSuipianId).FirstOrDefault();
		if (item2 == null)
		{
			UIGrid_gridItem.SetActiveByNGUITools(false);
			UILabel_lblTipNoItem.text = NameManager.FindNameById(10000222);
			UILabel_lblTipNoItem.SetActiveByNGUITools();
		}
		else
		{
			if (UIGrid_gridItem.transform.childCount == 0)
			{
				var go = Instantiate(_prefabItemVs) as GameObject;
				go.transform.Find("Sprite").SetActiveByNGUITools(false);
				go.transform.parent = UIGrid_gridItem.transform;
				go.transform.localPosition = Vector3.zero;
				go.transform.localScale = Vector3.one;
			}
			for (int i = 0; i < UIGrid_gridItem.transform.childCount; i++)
			{
				var itemWidget = UIGrid_gridItem.transform.GetChild(i).GetComponent<UIItemWidget>();
				itemWidget.SetActiveByNGUITools(i == 0);
				if (i == 0)
				{
					itemWidget.InitItemWidget(item2);
					// Both other tabs' close handlers are detached and the close button is hidden,
					// so clicking this stack has no close action.
					var btnClose = itemWidget.transform.Find("BtnClose").GetComponent<UIButton>();
					btnClose.Clicked -= BtnLianhuaRemoveUseItem;
					btnClose.Clicked -= BtnBaoshiRemove;
					btnClose.SetActiveByNGUITools(false);
				}
			}
			UIGrid_gridItem.repositionNow = true;
			UIScrollView_scrollItem.ResetPosition();
		}
	}

	/// <summary>
	/// Same layout switch as ResetLianhua, but for the evolve section and its next-quality card.
	/// </summary>
	private void ResetJinhua(bool flag)
	{
		UIGrid_gridItem.SetActiveByNGUITools(flag);
		SetLblTips(!flag);
		UnityEngine_Transform_trJinhua.SetActiveByNGUITools(flag);
		UnityEngine_Transform_trJinhuaNext.SetActiveByNGUITools(flag);
		UnityEngine_Transform_trLianhua.SetActiveByNGUITools(false);
		UnityEngine_Transform_trXiangqian.SetActiveByNGUITools(false);
		UILabel_lblTipNoItem.SetActiveByNGUITools(false);
	}

	/// <summary>
	/// 点击进化按钮事件
	/// </summary>
	/// <param name="go"></param>
	private void BtnJinhuaClick(GameObject go)
	{
		// Subscribes before sending so the quality update redraws this tab. ClearSubscribe removes
		// the handler on the next tab change or on close.
		EventManager.Subscribe(SCEvent.Item_UpdateQuality, HandleJinhuaUpdate);
		ixtador.ItemJinhua_C2S.Send(_currentPawnItem.GUID);
	}

	/// <summary>
	/// args[0] is the GUID of the evolved item, so only its gear button is redrawn, and then the
	/// whole tab.
	/// </summary>
	private void HandleJinhuaUpdate(object[] args)
	{
		SUIMessageBox.ShowSUIToolLevelup01(SUIAnchorType.Center, null, 1f);
		
		// 进化后不用发送炼化的物品回来，但是要刷新装备的图标和等级
		UpdatePawnItem((long) args[0]);
		SetJinhua();
		UIMusicManager.PlaySound(SUIMusicDef.ZhuangbeiUp);
	}

	#endregion

	#region 宝石镶嵌

	/// <summary>
	/// Draws the gear header, the slot-count label and the energy bar from GetNengliangBar, then
	/// rebuilds the slots and the loose-gem list.
	/// </summary>
	private void SetBaoshi()
	{
		if (_currentPawnItem == null)
		{
			ResetBaoshi(false);
			return;
		}
		ResetBaoshi(true);
		
		UISprite_spriteXiangqianItemIcon.spriteName = _currentPawnItem.ItemInfoConfig.DaoJuTuBiaoZiYuan;
		UISprite_spriteXiangqianItemBG.spriteName = SUITool.GetItemBgByPinzhi(_currentPawnItem.ItemInfoConfig);
		UILabel_lblXiangqianItemName.color = SUITool.GetItemColorByPinzhi(_currentPawnItem.ItemInfoConfig);
		var name = NameManager.FindNameById(_currentPawnItem.ItemInfoConfig.DaoJuMingChen);
		var idx = name.IndexOf("(");
		if (idx > 0)
		{
			name = name.Substring(0, idx);
		}
		UILabel_lblXiangqianItemName.text = name;
		UILabel_lblXiangqianItemLevel.text = _currentPawnItem.Level + "/" + _currentPawnItem.ItemInfoConfig.PinZhiYingXiangDengJiShangWen;
		UILabel_lblXiangqianItemLv.text = _currentPawnItem.Level.ToString();
		// The slot count from GetBaoshikongNumByItem sits between two looked-up name strings.
		UILabel_lblXiangqianKe.text = NameManager.FindNameById(10000083) + GameTool.GetBaoshikongNumByItem(_currentPawnItem.ItemInfoConfig) + NameManager.FindNameById(10000084);

		float percent;
		UILabel_lblXiangqianNum.text = GetNengliangBar(_currentPawnItem, out percent);
		UISlider_sliderXiangqian.value = percent;

		SetBaoshiChacao();
		SetBaoshiItems();
	}

	#region 镶嵌

	/// <summary>
	/// 加载插槽
	/// </summary>
	private void SetBaoshiChacao()
	{
		// Rebuilds the slot toggles. Gems whose ParentItemID is the gear's GUID are sorted by
		// level, highest first (ties by TemplateID), and fill the first slots. Pending picks and
		// pending energy are cleared here.
		_listBaoshiToggle.Clear();
		_dicBaoshiUseItems.Clear();
		// Sets the backing field directly, skipping the setter, which needs a selected slot.
		_currentBaoshiUpNum = 0;

		var items = PawnManager.MainPlayer.ItemManager.m_DicItems.Values
			.Where(item => item.ParentItemID == _currentPawnItem.GUID)
			.OrderBy(item => item.TemplateID)
			.OrderByDescending(item => item.Level)
			.ToList();
		// The slot pool only grows. Each new toggle gets its click handler once, when it is
		// created.
		if (UIGrid_gridBaoshi.transform.childCount < GameTool.GetBaoshikongNumByItem(_currentPawnItem.ItemInfoConfig))
		{
			for (int i = UIGrid_gridBaoshi.transform.childCount; i < GameTool.GetBaoshikongNumByItem(_currentPawnItem.ItemInfoConfig); i++)
			{
				var go = Instantiate(_prefabBaoshi) as GameObject;
				go.transform.Find("Toggle").GetComponent<UIToggle>().Clicked += BaoshiToggleClick;
				go.transform.parent = UIGrid_gridBaoshi.transform;
				go.transform.localPosition = Vector3.zero;
				go.transform.localScale = Vector3.one;
			}
		}
		for (int i = 0; i < UIGrid_gridBaoshi.transform.childCount; i++)
		{
			var go = UIGrid_gridBaoshi.transform.GetChild(i);
			// Only the first N slots are shown, where N is the gear's slot count.
			go.SetActiveByNGUITools(i < GameTool.GetBaoshikongNumByItem(_currentPawnItem.ItemInfoConfig));
			
			var toggle = go.GetComp<UIToggle>("Toggle");
			toggle.value = false;

			if (i < items.Count)
			{
				go.GetComp<UISprite>("Toggle/BG1/BaoShiIcon").spriteName = items[i].ItemInfoConfig.DaoJuTuBiaoZiYuan;
				go.GetComp<UISprite>("Toggle/BG1").spriteName = SUITool.GetItemBgByPinzhi(items[i].ItemInfoConfig);
				go.GetComp<UILabel>("Toggle/BaoShiLevel").text = "Lv:" + items[i].Level;
				// Denominator is the gem's next-level requirement. At the top level the ?? falls
				// back to its current level's value.
				var nengliangNeedMax = (DataTemplate<ixtador.ItemAttribConfig>.GetData(items[i].TemplateID, items[i].Level + 1) ?? items[i].ItemAttributeConfig).XiangQianBaoDanShengJiRuQiuNengLiangZhi;
				go.GetComp<UISlider>("Toggle/Progress Bar").value = (float) items[i].Exp/(float) nengliangNeedMax;
				go.GetComp<UILabel>("Toggle/Progress Bar/Label").text = items[i].Exp + "/" + nengliangNeedMax;

				// BaoshiToggleClick reads this back: a gem item means merge mode, null means set
				// mode.
				toggle.Data = items[i];
				toggle.value = false;
				_listBaoshiToggle.Add(toggle);
			}
			else
			{
				// Empty slots within the slot count join the toggle list with null Data. Hidden
				// slots beyond the count are left out of it.
				if (i < GameTool.GetBaoshikongNumByItem(_currentPawnItem.ItemInfoConfig))
				{
					toggle.Data = null;
					_listBaoshiToggle.Add(toggle);
				}

				go.GetComp<UISprite>("Toggle/BG1/BaoShiIcon").spriteName = string.Empty;
				go.GetComp<UISprite>("Toggle/BG1").spriteName = string.Empty;
				go.GetComp<UILabel>("Toggle/BaoShiLevel").text = string.Empty;
				go.GetComp<UISlider>("Toggle/Progress Bar").value = 0f;
				go.GetComp<UILabel>("Toggle/Progress Bar/Label").text = string.Empty;
			}
		}

		UIGrid_gridBaoshi.repositionNow = true;
	}

	/// <summary>
	/// Lists loose gems (CheckItemType with 2 and ParentItemID 0), highest level first, in the
	/// shared grid, keyed by item object.
	/// </summary>
	private void SetBaoshiItems()
	{
		_dicBaoshiForUseItems.Clear();
		var items = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(item => GameTool.CheckItemType(item.ItemInfoConfig, 2) && item.ParentItemID == 0)
			.OrderBy(item => item.TemplateID)
			.OrderByDescending(item => item.Level)
			.ToList();
		// With no gems the no-item tip is shown, and the fill loop below hides every child.
		if (items.Count == 0)
		{
			UIGrid_gridItem.SetActiveByNGUITools(false);
			UILabel_lblTipNoItem.text = NameManager.FindNameById(10000223);
			UILabel_lblTipNoItem.SetActiveByNGUITools();
		}

		if (UIGrid_gridItem.transform.childCount < items.Count)
		{
			for (var i = UIGrid_gridItem.transform.childCount; i < items.Count; i++)
			{
				var go = Instantiate(_prefabItemVs) as GameObject;
				go.transform.Find("Sprite").SetActiveByNGUITools(false);
				go.transform.parent = UIGrid_gridItem.transform;
				go.transform.localPosition = Vector3.zero;
				go.transform.localScale = Vector3.one;
			}
		}
		for (int i = 0; i < UIGrid_gridItem.transform.childCount; i++)
		{
			var itemWidget = UIGrid_gridItem.transform.GetChild(i).GetComponent<UIItemWidget>();
			itemWidget.SetActiveByNGUITools(i < items.Count);
			if (i < items.Count)
			{
				itemWidget.InitItemWidget(items[i]);
				var btnClose = itemWidget.transform.Find("BtnClose").GetComponent<UIButton>();
				btnClose.Clicked -= BtnLianhuaRemoveUseItem;
				btnClose.Clicked -= BtnBaoshiRemove;
				btnClose.Clicked += BtnBaoshiRemove;
				btnClose.SetActiveByNGUITools(false);
				// The close button's Data carries its widget, so BtnBaoshiRemove can find the item
				// from the clicked button.
				btnClose.Data = itemWidget;

				// Clicking a gem sets it into a slot or adds it as merge material, depending on
				// the selected slot.
				itemWidget.OnSelect = BaoshiBtnClick;
				_dicBaoshiForUseItems.Add(items[i], itemWidget);
			}
		}
		
		UIGrid_gridItem.repositionNow = true;
		UIScrollView_scrollItem.ResetPosition();
	}

	private void ResetBaoshi(bool flag)
	{
		UIGrid_gridItem.SetActiveByNGUITools(flag);
		SetLblTips(!flag);
		UnityEngine_Transform_trLianhua.SetActiveByNGUITools(false);
		UnityEngine_Transform_trJinhua.SetActiveByNGUITools(false);
		UnityEngine_Transform_trXiangqian.SetActiveByNGUITools(flag);
		UILabel_lblTipNoItem.SetActiveByNGUITools(false);
	}

	/// <summary>
	/// Returns the energy text and sets the bar fill. With no next-level entry it returns "Max" and
	/// a full bar. Example: Exp 75 with 300 needed gives "75/300" and 0.25.
	/// </summary>
	private string GetNengliangBar(ixtador.Item item, out float barValue)
	{
		var itemAttribConfig = ItemTable.GetItemAttrib(item.TemplateID, item.Level + 1);
		if (itemAttribConfig == null)
		{
			barValue = 1f;
			return "Max";
		}

		barValue = (float) item.Exp/(float) itemAttribConfig.XiangQianBaoDanShengJiRuQiuNengLiangZhi;
		return item.Exp + "/" + itemAttribConfig.XiangQianBaoDanShengJiRuQiuNengLiangZhi;
	}

	/// <summary>
	/// Records the selected slot, rebuilds the slots and the gem list, and then checks the chosen
	/// toggle again. The rebuild must come first because it sets every toggle to false and clears
	/// the pending picks.
	/// </summary>
	private void BaoshiToggleClick(GameObject go)
	{
		var toggle = go.GetComponent<UIToggle>();

		_currentBaoshi = toggle.Data as ixtador.Item;
		_currentToggle = toggle;
		
		SetBaoshiChacao();
		SetBaoshiItems();

		_currentToggle.value = true;

		if (_currentBaoshi == null)
		{
			_isBaoshiXiangqian = true;
		}
		else
		{
			_isBaoshiXiangqian = false;
			// 宝石或增加宝石镶嵌。控制选择升到几级
			_listLianhuaItemLevelUpdate.Clear();
			// Entries of the gem's family from its current level up to its quality cap; !(x <
			// Level) keeps levels at or above Level. Example: gem level 3 with cap 6 gives levels
			// 3 to 6, so entry 0 is the current level and entry 1 holds the first step's
			// requirement, as the _CurrentBaoshiUpNum setter expects.
			_listBaoshiLevelUp = DataTemplate<ixtador.ItemAttribConfig>.GetAllData().Where(item =>
				item.BaoWuShuXingIDHao == _currentBaoshi.ItemAttributeConfig.BaoWuShuXingIDHao &&
				item.BaoWuDengJi <= _currentBaoshi.ItemInfoConfig.PinZhiYingXiangDengJiShangWen &&
				!(item.BaoWuDengJi < _currentBaoshi.Level))
				.OrderBy(item => item.BaoWuDengJi)
				.ToList();
		}

		UIMusicManager.PlaySound(SUIMusicDef.ClickZhuangbei);
	}

	/// <summary>
	/// Does nothing unless some slot toggle is checked.
	/// </summary>
	private void BaoshiBtnClick(UIItemWidget itemWidget)
	{
		if (_listBaoshiToggle.Where(item => item.value).FirstOrDefault() == null)
		{
			return;
		}

		// In set mode the picked gem is drawn into the checked slot and becomes the only pending
		// pick, with a count of 1, which BtnBaoshiXiangqianClick requires.
		if (_isBaoshiXiangqian)
		{
			foreach (var toggle in _listBaoshiToggle)
			{
				if (toggle.value)
				{
					toggle.Data = itemWidget.Item;
					toggle.GetComp<UISprite>("BG1/BaoShiIcon").spriteName = itemWidget.m_ItemInfo.DaoJuTuBiaoZiYuan;
					toggle.GetComp<UISprite>("BG1").spriteName = SUITool.GetItemBgByPinzhi(itemWidget.m_ItemInfo);
					toggle.GetComp<UILabel>("BaoShiLevel").text = "Lv:" + itemWidget.Item.Level;
					var nengliangNeedMax = (DataTemplate<ixtador.ItemAttribConfig>.GetData(itemWidget.Item.TemplateID, itemWidget.Item.Level + 1) ?? itemWidget.Item.ItemAttributeConfig).XiangQianBaoDanShengJiRuQiuNengLiangZhi;
					toggle.GetComp<UISlider>("Progress Bar").value = (float) itemWidget.Item.Exp/(float) nengliangNeedMax;
					toggle.GetComp<UILabel>("Progress Bar/Label").text = itemWidget.Item.Exp + "/" + nengliangNeedMax;

					_dicBaoshiUseItems.Clear();
					_dicBaoshiUseItems.Add(itemWidget.Item, 1);
					break;
				}
			}
		}
		else
		{
			BtnBaoshiAdd(itemWidget);
		}
	}

	/// <summary>
	/// Adds one unit of the gem as merge material, up to the stack's Count. Example: a stack of 3
	/// shows 1/3, 2/3 and 3/3, and a fourth click returns early. The first add creates a zero entry
	/// and shows the close button.
	/// </summary>
	private void BtnBaoshiAdd(UIItemWidget itemWidget)
	{
		if (!_dicBaoshiUseItems.ContainsKey(itemWidget.Item))
		{
			_dicBaoshiUseItems.Add(itemWidget.Item, 0);
			itemWidget.transform.Find("BtnClose").SetActiveByNGUITools();
		}

		if (_dicBaoshiUseItems[itemWidget.Item] >= itemWidget.Item.Count)
		{
			return;
		}

		_dicBaoshiUseItems[itemWidget.Item]++;
		itemWidget.transform.Find("ItemNumber").GetComponent<UILabel>().text = _dicBaoshiUseItems[itemWidget.Item] + "/" + itemWidget.Item.Count;

		var updateNum = (float) itemWidget.Item.ItemAttributeConfig.XiangQianBaoDanShengJiRuQiuNengLiangZhi;
		// Merge mode is reached only from a filled slot, so _currentBaoshi is set. Other templates
		// are scaled by the configured percent, as in the feed tab.
		if (_currentBaoshi.TemplateID != itemWidget.Item.TemplateID)
		{
			updateNum *= (float) ConfigHelper.GetCommonConfigValue(CommonConfig.BaoshiNengliangUseOtheritemPercent)/100F;
		}
		// Goes through the property so the selected slot's bar is redrawn.
		_CurrentBaoshiUpNum += (int) updateNum;
		UIMusicManager.PlaySound(SUIMusicDef.ClickZhuangbei);
	}

	/// <summary>
	/// Takes back one unit and its energy. When the count reaches zero, the entry is removed, the
	/// close button hidden and the label set back to the stack count.
	/// </summary>
	private void BtnBaoshiRemove(GameObject go)
	{
		var btnClose = go.GetComponent<UIButton>();
		var itemWidget = btnClose.Data as UIItemWidget;
		_dicBaoshiUseItems[itemWidget.Item]--;
		itemWidget.transform.Find("ItemNumber").GetComponent<UILabel>().text = _dicBaoshiUseItems[itemWidget.Item] + "/" + itemWidget.Item.Count;
		var updateNum = (float) itemWidget.Item.ItemAttributeConfig.XiangQianBaoDanShengJiRuQiuNengLiangZhi;
		if (_currentBaoshi.TemplateID != itemWidget.Item.TemplateID)
		{
			updateNum *= (float) ConfigHelper.GetCommonConfigValue(CommonConfig.BaoshiNengliangUseOtheritemPercent)/100F;
		}
		_CurrentBaoshiUpNum -= (int) updateNum;

		if (_dicBaoshiUseItems[itemWidget.Item] == 0)
		{
			_dicBaoshiUseItems.Remove(itemWidget.Item);
			itemWidget.transform.Find("BtnClose").SetActiveByNGUITools(false);
			itemWidget.transform.Find("ItemNumber").GetComponent<UILabel>().text = itemWidget.Item.Count.ToString();
		}
		UIMusicManager.PlaySound(SUIMusicDef.ClickZhuangbei);
	}

	/// <summary>
	/// 点击宝石镶嵌按钮事件
	/// </summary>
	/// <param name="go"></param>
	private void BtnBaoshiXiangqianClick(GameObject go)
	{
		// Setting needs exactly one pending pick.
		if (_dicBaoshiUseItems.Count != 1)
		{
			return;
		}
		// Each handler unsubscribes itself the first time it runs. ClearSubscribe removes any that
		// never ran.
		EventManager.Subscribe(SCEvent.Item_UpdateParentItemID, HandleBaoshiXiangqianUpdate);
		EventManager.Subscribe(SCEvent.Item_Add, HandleBaoshiXiangqianAdd);
		// Sends the picked gem's GUID together with the gear's GUID.
		ixtador.UseItem_C2S.Send(_dicBaoshiUseItems.First().Key.GUID, 0, _currentPawnItem.GUID, 1);
	}

	/// <summary>
	/// 点击宝石融合按钮事件
	/// </summary>
	/// <param name="go"></param>
	private void BtnBaoshiRongheClick(GameObject go)
	{
		// Merging needs a filled selected slot and at least one material.
		if (_currentBaoshi == null)
		{
			return;
		}

		if (_dicBaoshiUseItems.Count == 0)
		{
			return;
		}

		var itemsInfo = new List<ixtador.ItemLevelUpCailiaoInfo>();
		foreach (var item in _dicBaoshiUseItems)
		{
			itemsInfo.Add(new ixtador.ItemLevelUpCailiaoInfo {GUID = item.Key.GUID, Count = item.Value});
		}
		// HandleBaoshiRongheUpdate removes all three subscriptions when either a level update or
		// an add arrives first. The delete handler does nothing and exists only so it can be
		// removed.
		EventManager.Subscribe(SCEvent.Item_Delete, HandleBaoshiRongheDelete);
		EventManager.Subscribe(SCEvent.Item_UpdateLevel, HandleBaoshiRongheUpdate);
		EventManager.Subscribe(SCEvent.Item_Add, HandleBaoshiRongheUpdate);
		ixtador.BaoshiLevelUp_C2S.Send(_currentBaoshi.GUID, itemsInfo);
	}

	/// <summary>
	/// Redraws the slots and gem list after a parent change, then unsubscribes itself.
	/// </summary>
	private void HandleBaoshiXiangqianUpdate(object[] args)
	{
		EventManager.UnSubscribe(SCEvent.Item_UpdateParentItemID, HandleBaoshiXiangqianUpdate);
		SetBaoshiChacao();
		SetBaoshiItems();
		UIMusicManager.PlaySound(SUIMusicDef.ZhuangbeiUp);
	}

	private void HandleBaoshiXiangqianAdd(object[] args)
	{
		EventManager.UnSubscribe(SCEvent.Item_Add, HandleBaoshiXiangqianAdd);
		SetBaoshiChacao();
		SetBaoshiItems();
	}

	private void HandleBaoshiRongheDelete(object[] args)
	{
	}

	/// <summary>
	/// Removes all three merge subscriptions before redrawing, so one reply refreshes the view
	/// once.
	/// </summary>
	private void HandleBaoshiRongheUpdate(object[] args)
	{
		EventManager.UnSubscribe(SCEvent.Item_Delete, HandleBaoshiRongheDelete);
		EventManager.UnSubscribe(SCEvent.Item_UpdateLevel, HandleBaoshiRongheUpdate);
		EventManager.UnSubscribe(SCEvent.Item_Add, HandleBaoshiRongheUpdate);
		SetBaoshiChacao();
		SetBaoshiItems();
		UIMusicManager.PlaySound(SUIMusicDef.ZhuangbeiUp);
	}
	#endregion

	#endregion
	
	/// <summary>
	/// Removes every handler this panel can subscribe, so each tab switch and the close start from
	/// no panel subscriptions.
	/// </summary>
	private void ClearSubscribe()
	{
		EventManager.UnSubscribe(SCEvent.Item_Delete, HandleLianhuaItemDelete);
		EventManager.UnSubscribe(SCEvent.Item_UpdateLevel, HandleLianhuaItemUpdate);
		EventManager.UnSubscribe(SCEvent.Item_Add, HandleLianhuaItemUpdate);
		ixtador.ItemLianhuaFinish_S2C.Received -= HandleLianhuaReturn;
		EventManager.UnSubscribe(SCEvent.Item_UpdateQuality, HandleJinhuaUpdate);
		EventManager.UnSubscribe(SCEvent.Item_UpdateParentItemID, HandleBaoshiXiangqianUpdate);
		EventManager.UnSubscribe(SCEvent.Item_Add, HandleBaoshiXiangqianAdd);
		EventManager.UnSubscribe(SCEvent.Item_Delete, HandleBaoshiRongheDelete);
		EventManager.UnSubscribe(SCEvent.Item_UpdateLevel, HandleBaoshiRongheUpdate);
		EventManager.UnSubscribe(SCEvent.Item_Add, HandleBaoshiRongheUpdate);
	}

	/// <summary>
	/// Picks the hint text by _showType. Values other than 0 to 2 give an empty text.
	/// </summary>
	private void SetLblTips(bool visible)
	{
		UILabel_lblTips.SetActiveByNGUITools(visible);
		if (visible)
		{
			switch (_showType)
			{
				case 0:
					UILabel_lblTips.text = NameManager.FindNameById(10000224);
					break;
				case 1:
					UILabel_lblTips.text = NameManager.FindNameById(10000225);
					break;
				case 2:
					UILabel_lblTips.text = NameManager.FindNameById(10000226);
					break;
				default:
					UILabel_lblTips.text = string.Empty;
					break;
			}
		}
	}
	
	/// <summary>
	/// The only tab with standing subscriptions. The other tabs subscribe per button press.
	/// </summary>
	private void ToggleLianhua(GameObject go)
	{
		_showType = 0;

		// Clearing first means repeated calls leave one HandleLianhuaReturn on the Received event
		// instead of stacking copies.
		ClearSubscribe();

		EventManager.Subscribe(SCEvent.Item_Delete, HandleLianhuaItemDelete);
		EventManager.Subscribe(SCEvent.Item_UpdateLevel, HandleLianhuaItemUpdate);
		EventManager.Subscribe(SCEvent.Item_Add, HandleLianhuaItemUpdate);
		ixtador.ItemLianhuaFinish_S2C.Received += HandleLianhuaReturn;

		SetLianhua();
	}

	private void ToggleJinhua(GameObject go)
	{
		_showType = 1;

		ClearSubscribe();
		
		SetJinhua();
	}

	private void ToggleBaoshi(GameObject go)
	{
		_showType = 2;

		ClearSubscribe();

		SetBaoshi();
	}
	
	/// <summary>
	/// 点击选中武将
	/// </summary>
	/// <param name="go"></param>
	private void BtnChoosePawn(GameObject go)
	{
		// AssistID.Pawn was set in InitWujiang. The list visibility is flipped before the new hero
		// is drawn.
		_currentPawn = go.GetComponent<AssistID>().Pawn;
		BtnShowPawns(null);
		SetCurrentPawn();
		UIMusicManager.PlaySound(SUIMusicDef.ClickButton);
	}

	/// <summary>
	/// 点击选中武将装备
	/// </summary>
	private void BtnChoosePawnItem(GameObject go)
	{
		// The gear comes from the button's AssistID. Rerunning the active tab rebuilds it for this
		// gear.
		_currentPawnItem = go.GetComponent<AssistID>().Item;
		switch (_showType)
		{
			case 0:
				ToggleLianhua(null);
				break;
			case 1:
				ToggleJinhua(null);
				break;
			case 2:
				ToggleBaoshi(null);
				break;
		}
		UIMusicManager.PlaySound(SUIMusicDef.ClickZhuangbei);
	}

	/// <summary>
	/// Flips the hero list's visibility, so one button both opens and closes it.
	/// </summary>
	private void BtnShowPawns(GameObject go)
	{
		UnityEngine_Transform_trWujiang.SetActiveByNGUITools(!UnityEngine_Transform_trWujiang.gameObject.activeInHierarchy);
	}

	private void BtnShowAllPawns(GameObject go)
	{
		_isSelectWujiangAll = true;
		InitWujiang();
	}

	private void BtnShowFightingPawns(GameObject go)
	{
		_isSelectWujiangAll = false;
		InitWujiang();
	}

	/// <summary>
	/// Builds the hero list from all players or the fighting pawns, sorted by level (highest first)
	/// with PawnID breaking ties. In a local game it returns before touching the grid.
	/// </summary>
	private void InitWujiang()
	{
		var pawnList = _isSelectWujiangAll ? PawnManager.MainPlayer.GetPlayers().ToList() : PawnManager.MainPlayer.GetFightPawns(EFightType.FuBen);
		pawnList = pawnList.OrderBy(item => item.PawnID).OrderByDescending(item => item.Level).ToList();
		if (LocalLogic.LocalGame)
		{
			return;
		}
		// The hero grid only grows, and each new entry gets its click handler once, when it is
		// created.
		if (UIGrid_gridWujiang.transform.childCount < pawnList.Count)
		{
			for (int i = UIGrid_gridWujiang.transform.childCount; i < pawnList.Count; i++)
			{
				var toggleGo = Instantiate(_prefabWujiang) as GameObject;
				toggleGo.transform.Find("BtnWujiangHead").GetComponent<UIToggle>().Clicked += BtnChoosePawn;
				toggleGo.transform.Find("KeyiZhuangbei").SetActiveByNGUITools(false);
				toggleGo.transform.parent = UIGrid_gridWujiang.transform;
				
				toggleGo.transform.localPosition = Vector3.zero;
				toggleGo.transform.localScale = Vector3.one;
			}
		}
		for (int i = 0; i < UIGrid_gridWujiang.transform.childCount; i++)
		{
			var go = UIGrid_gridWujiang.transform.GetChild(i);
			go.SetActiveByNGUITools(i < pawnList.Count);
			if (i < pawnList.Count)
			{
				go.Find("BtnWujiangHead").GetComponent<AssistID>().Pawn = pawnList[i];
				go.Find("BtnWujiangHead/HeadBg").GetComponent<UISprite>().spriteName = SUITool.GetPawnBiankuang(pawnList[i].Jinjie);
				go.Find("BtnWujiangHead/SpriteWujiangUnGet").SetActiveByNGUITools(false);
				go.Find("BtnWujiangHead/SpriteWujiangGet").GetComponent<UISprite>().spriteName = pawnList[i].m_strHeadIcon;
				go.Find("LabelWujiangName").GetComponent<UILabel>().text = NameManager.FindNameById(pawnList[i].PawnInfo.Name);
				go.Find("SpriteWujiangType").GetComponent<UISprite>().spriteName = pawnList[i].m_strTypeIcon;
				
				go.Find("SpriteLevel/LabelLevel").GetComponent<UILabel>().text = "Lv" + pawnList[i].Level;
				// Float division, so a MaxExp of 0 gives a non-finite fill value rather than an
				// exception.
				go.Find("EXPBar").GetComponent<UISlider>().value = (float) pawnList[i].CurExp/(float) pawnList[i].MaxExp;
				go.Find("EXPBar/Label").GetComponent<UILabel>().text = pawnList[i].CurExp + "/" + pawnList[i].MaxExp;
			}
		}

		UIScrollView_scrollWujiang.ResetPosition();
		UIGrid_gridWujiang.repositionNow = true;
	}

	/// <summary>
	/// Subscriptions are removed before the panel closes.
	/// </summary>
	private void BtnCloseClick(GameObject go)
	{
		ClearSubscribe();
		ClosePanel();
	}

	#region gameLogic

	/// <summary>
	/// Public steps that drive the same handlers a user's clicks would, numbered per tab.
	/// </summary>
	public void GameLogicHelpLianhua1()
	{
		BtnShowPawns(null);
	}

	public void GameLogicHelpLianhua2()
	{
		// First() throws InvalidOperationException when no player has PawnID 209.
		_currentPawn = PawnManager.MainPlayer.GetPlayers().Where(item => item.PawnID == 209).First();
		BtnShowPawns(null);
		SetCurrentPawn();
	}

	public void GameLogicHelpLianhua3()
	{
		// Uses the first item of the configured template. If there is none, the step ends without
		// redrawing.
		_currentPawnItem = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(item => item.TemplateID == GameLogic._GameLogicPawnItemId).FirstOrDefault();
		if (_currentPawnItem == null)
		{
			return;
		}
		ToggleLianhua(null);
	}

	public void GameLogicHelpLianhua4()
	{
		if (_dicLianhuaForUseItems.Count < 1)
		{
			return;
		}

		// Dictionary enumeration order is unspecified, so "first" here is whichever candidate the
		// enumerator yields first.
		BtnLianhuaAddUseItem(_dicLianhuaForUseItems.Values.ToList()[0]);
	}

	public void GameLogicHelpLianhua5()
	{
		if (_dicLianhuaForUseItems.Count < 2)
		{
			return;
		}
		BtnLianhuaAddUseItem(_dicLianhuaForUseItems.Values.ToList()[1]);
	}

	public void GameLogicHelpLianhua6()
	{
		BtnLianhuaClick(null);
	}

	public void GameLogicHelpJinhua1()
	{
		// Only selects the gear. GameLogicHelpJinhua2 shows the tab and checks its toggle.
		_currentPawnItem = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(item => item.TemplateID == GameLogic._GameLogicPawnItemId).FirstOrDefault();

	}

	public void GameLogicHelpJinhua2()
	{
		if (_currentPawnItem == null)
		{
			return;
		}
		ToggleJinhua(null);
		UIToggle_toggleJinHua.value = true;
	}

	public void GameLogicHelpJinhua3()
	{
		BtnJinhuaClick(null);
	}

	public void GameLogicHelpXiangqian1()
	{
		_currentPawnItem = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(item => item.TemplateID == GameLogic._GameLogicPawnItemId).FirstOrDefault();
	}

	public void GameLogicHelpXiangqian2()
	{
		if (_currentPawnItem == null)
		{
			return;
		}
		ToggleBaoshi(null);
		UIToggle_togglesXiangQian.value = true;
	}

	public void GameLogicHelpXiangqian3()
	{
		// First() throws InvalidOperationException when the slot list is empty.
		var toggle = _listBaoshiToggle.First();
		BaoshiToggleClick(toggle.gameObject);
	}

	public void GameLogicHelpXiangqian4()
	{
		// First() throws InvalidOperationException when no loose gem is listed.
		BaoshiBtnClick(_dicBaoshiForUseItems.First().Value);
	}

	public void GameLogicHelpXiangqian5()
	{
		BtnBaoshiXiangqianClick(null);
	}

	#endregion

	/// <summary>
	/// Each path must match the panel prefab's hierarchy. Awake calls this before wiring any click.
	/// </summary>
	private void TyGetComponents()
	{
		UILabel_lblTipNoItem = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/bg2/Label");
		UIScrollView_scrollItem = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "BG/bg2/Scroll View");
		UIGrid_gridItem = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "BG/bg2/Scroll View/ItemGrid");
		UIButton_btnClose = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BG/BtnClose");
		UIToggle_toggleLianHua = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "BG/Buttons/BtnLianHua");
		UIToggle_toggleJinHua = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "BG/Buttons/BtnJinHua");
		UIToggle_togglesXiangQian = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "BG/Buttons/BtnXiangQian");
		UILabel_lblTips = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/LabelTips");
		UnityEngine_Transform_trWujiang = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "BG/SelectWuJiang");
		UIToggle_toggleSelectAll = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "BG/SelectWuJiang/bg/BtnAllWuJiang");
		UIButton_btnBack = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BG/SelectWuJiang/bg/BtnBack");
		UIToggle_toggleSelectFighting = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "BG/SelectWuJiang/bg/BtnShangChangWuJiang");
		UIScrollView_scrollWujiang = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "BG/SelectWuJiang/bg/Scroll View");
		UIGrid_gridWujiang = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "BG/SelectWuJiang/bg/Scroll View/WJGrid");
		UnityEngine_Transform_trLianhua = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "BG/TC_lianhua");
		UISprite_spriteLianhuaItemBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "BG/TC_lianhua/ItemInfo/ItemHeadBG");
		UISprite_spriteLianhuaItemIcon = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "BG/TC_lianhua/ItemInfo/ItemHeadBG/ItemHead");
		UILabel_lblLianhuaItemLv = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_lianhua/ItemInfo/ItemLevel/Label");
		UILabel_lblLianhuaItemName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_lianhua/ItemInfo/ItemName");
		UILabel_lblLianhuaItemLevel = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_lianhua/ItemInfo/ItemName/have");
		UISlider_sliderLianhua = Ty.UnityExtention.GetComponentInChilds<UISlider>(this, "BG/TC_lianhua/ItemInfo/ItemNengLiangBar");
		UILabel_lblLianhuaNengliangNum = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_lianhua/ItemInfo/ItemNengLiangBar/Number");
		UIButton_btnLianHua = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BG/TC_lianhua/ItemInfo/BtnLianHua");
		UILabel_lblLianhuaNengliangUp = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_lianhua/ItemInfo/bg2/NengLiang");
		UILabel_lblLianhuaUsesItemCount = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_lianhua/ItemInfo/SelectCount");
		UILabel_lblLianhuaShuxingUpLv = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_lianhua/ItemInfo/ShuXingUP");
		UILabel_lblLianhuaShuxingUpDesc = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_lianhua/ItemInfo/ShuXingUP/ShuXingUP");
		UnityEngine_Transform_trJinhua = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "BG/TC_jinhua");
		UIButton_btnJinHua = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BG/TC_jinhua/BtnJinHua");
		UISprite_spriteJinhuaCurBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "BG/TC_jinhua/ItemInfo/ItemHeadBG");
		UISprite_spriteJinhuaCurIcon = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "BG/TC_jinhua/ItemInfo/ItemHeadBG/ItemHead");
		UILabel_lblJinhuaCurLv = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_jinhua/ItemInfo/ItemLevel/Label");
		UILabel_lblJinhuaCurName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_jinhua/ItemInfo/ItemName");
		UILabel_lblJinhuaCurLevel = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_jinhua/ItemInfo/ItemName/have");
		UISlider_sliderJinhuaCur = Ty.UnityExtention.GetComponentInChilds<UISlider>(this, "BG/TC_jinhua/ItemInfo/ItemNengLiangBar");
		UILabel_lblJinhuaCurNengliang = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_jinhua/ItemInfo/ItemNengLiangBar/Number");
		UnityEngine_Transform_trJinhuaNext = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "BG/TC_jinhua/ItemInfo1");
		UISprite_spriteJinhuaNextBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "BG/TC_jinhua/ItemInfo1/ItemHeadBG");
		UISprite_spriteJinhuaNextIcon = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "BG/TC_jinhua/ItemInfo1/ItemHeadBG/ItemHead");
		UILabel_lblJinhuaNextLv = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_jinhua/ItemInfo1/ItemLevel/Label");
		UILabel_lblJinhuaNextName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_jinhua/ItemInfo1/ItemName");
		UILabel_lblJinhuaNextLevel = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_jinhua/ItemInfo1/ItemName/have");
		UISlider_sliderJinhuaNext = Ty.UnityExtention.GetComponentInChilds<UISlider>(this, "BG/TC_jinhua/ItemInfo1/ItemNengLiangBar");
		UILabel_lblJinhuaNextNengliang = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_jinhua/ItemInfo1/ItemNengLiangBar/Number");
		UILabel_lblJinhuaSuipianHave = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_jinhua/suibianBG/ItemHeadBG/have");
		UILabel_lblJinhuaSuipianNeed = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_jinhua/suibianBG/Label");
		UnityEngine_Transform_trXiangqian = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "BG/TC_xiangqian");
		UIGrid_gridBaoshi = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "BG/TC_xiangqian/ItemInfo/BaoShiGrid");
		UIButton_btnRongHe = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BG/TC_xiangqian/ItemInfo/BtnRongHe");
		UISprite_spriteXiangqianItemBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "BG/TC_xiangqian/ItemInfo/ItemHeadBG");
		UISprite_spriteXiangqianItemIcon = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "BG/TC_xiangqian/ItemInfo/ItemHeadBG/ItemHead");
		UILabel_lblXiangqianItemLv = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_xiangqian/ItemInfo/ItemLevel/Label");
		UILabel_lblXiangqianItemName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_xiangqian/ItemInfo/ItemName");
		UILabel_lblXiangqianItemLevel = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_xiangqian/ItemInfo/ItemName/have");
		UISlider_sliderXiangqian = Ty.UnityExtention.GetComponentInChilds<UISlider>(this, "BG/TC_xiangqian/ItemInfo/ItemNengLiangBar");
		UILabel_lblXiangqianNum = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_xiangqian/ItemInfo/ItemNengLiangBar/Number");
		UIButton_btnXiangQian = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BG/TC_xiangqian/ItemInfo/BtnXiangQian");
		UILabel_lblXiangqianKe = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/TC_xiangqian/ItemInfo/SelectCount");
		UISprite_spriteHeadBg = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "BG/WuJiang/WujiangHead/Background");
		UIButton_btnSelectWJ = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BG/WuJiang/WujiangHead/BtnSelectWJ");
		UISprite_spriteHead = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "BG/WuJiang/WujiangHead/Sprite");
		UILabel_lblLevel = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/WuJiang/WujiangHead/WJLevel");
		UILabel_lblName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/WuJiang/WujiangHead/WJName");
	}

	/// <summary>
	/// Sized by MaxNumPawnItem and filled in Awake, indexed by gear slot.
	/// </summary>
	private UIButton[] _arrPawnItemBtn = new UIButton[MaxNumPawnItem];
	private UISprite[] _arrPawnItemFG = new UISprite[MaxNumPawnItem];
	private UISprite[] _arrPawnItemBG = new UISprite[MaxNumPawnItem];
	private UILabel[] _arrPawnItemLevel = new UILabel[MaxNumPawnItem];
	/// <summary>
	/// True when the checked slot is empty (set mode), false when it holds a gem (merge mode).
	/// </summary>
	private bool _isBaoshiXiangqian;
	/// <summary>
	/// Backing field for _CurrentBaoshiUpNum. SetBaoshiChacao resets it without redrawing.
	/// </summary>
	private int _currentBaoshiUpNum;
	/// <summary>
	/// Built per selected gem in BaoshiToggleClick and null until a filled slot is chosen.
	/// </summary>
	private List<ixtador.ItemAttribConfig> _listBaoshiLevelUp;
	private ixtador.Item _currentBaoshi;
	/// <summary>
	/// Slot toggles in grid order, including the empty ones within the slot count.
	/// </summary>
	private List<UIToggle> _listBaoshiToggle = new List<UIToggle>();
	private Dictionary<ixtador.Item, UIItemWidget> _dicBaoshiForUseItems = new Dictionary<ixtador.Item, UIItemWidget>();
	/// <summary>
	/// Pending gem picks with their counts. Set mode keeps one entry with count 1, and merge mode
	/// sums material units.
	/// </summary>
	private Dictionary<ixtador.Item, int> _dicBaoshiUseItems = new Dictionary<ixtador.Item, int>();
	/// <summary>
	/// Toggle of the selected slot. The _CurrentBaoshiUpNum setter redraws the labels under it.
	/// </summary>
	private UIToggle _currentToggle;
}
