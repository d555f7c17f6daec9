/*
 * Runs a timed event panel. Start clones one main-tab item per entry of
 * QianDaoManager.DicJiaNianHuaInfo, selects the FirstShow tab, and sets the end time to role
 * creation time plus a configured number of days. Selecting a main tab shows up to three sub-tab
 * buttons and hands the filling of the sub-tab grid to the selected SUIJiaNianHuaSprite. A popup
 * counts JiaNianHua tasks in state 3 against all such tasks, turns that into a percentage and
 * walks the reward tiers to show current and next claimable amounts. Update redraws the countdowns
 * once a second and closes the panel after the end time, while server events redraw the popup and
 * the new-content markers.
 */
using UnityEngine;
using System.Collections.Generic;
using ixtador;
using System;
using System.Linq;
using TyGame;
using Ty;

[PanelAttribute("UIJiaNianHua")]
public class SUIJiaNianHuaPanel : SUIPanelMobile
{
	//////////////////////////////////////////自动赋值变量///////////////////////////////////

	// 时间部分 天
	private UILabel UILabel_LblJieShuShiJianDay;

	// 时间部分 时分秒
	private UILabel UILabel_LblJieShuShiJianTime;
	
	// 切换Tab1
	private UIToggle UIToggle_BtnSubTab1;
	
	// 切换Tab1
	private UIButton UIButton_BtnSubTab1;
	
	// 子Tab Check状态名字
	private UILabel UILabel_LblSubTabName1_1;
	
	// 子Tab Uncheck状态名字
	private UILabel UILabel_LblSubTabName1_2;
	
	// 子Tab Uncheck状态名字新
	private Transform UnityEngine_Transform_SubTabUnCheck1;
	
	// 切换Tab2
	private UIButton UIButton_BtnSubTab2;
	
	// 子Tab Check状态名字
	private UILabel UILabel_LblSubTabName2_1;
	
	// 子Tab Uncheck状态名字
	private UILabel UILabel_LblSubTabName2_2;
	
	// 子Tab Uncheck状态名字新
	private Transform UnityEngine_Transform_SubTabUnCheck2;
	
	// 切换Tab3
	private UIButton UIButton_BtnSubTab3;
	
	// 子Tab Check状态名字
	private UILabel UILabel_LblSubTabName3_1;
	
	// 子Tab Uncheck状态名字
	private UILabel UILabel_LblSubTabName3_2;
	
	// 子Tab Uncheck状态名字新
	private Transform UnityEngine_Transform_SubTabUnCheck3;
	
	// 选中赵云
	private UIButton UIButton_BtnQuanMuBiaoJiangLi;
	
	// 关闭
	private UIButton UIButton_BtnClose;
	
	// 主TabViewPort
	private UIScrollView UIScrollView_ScrollViewMainTab;
	
	// 主TabGrid
	private UIGrid UIGrid_GridMainTab;
	
	// 加年华项目ViewPort
	private UIScrollView UIScrollView_ScrollViewSubTab;
	
	// 加年华项目Grid
	private UIGrid UIGrid_GridSubTab;
	
	// 全目标最终大奖
	private Transform UnityEngine_Transform_QuanMuBiaoZuiZhongDaJiang;
	
	// 全目标奖励
	private Transform UnityEngine_Transform_JiangLiItem;
	
	// 奖励
	private UIToggle UIToggle_Bt;
	
	// 奖励数量
	private UILabel UILabel_JiangLiItemNumber;
	
	// 奖励图片
	private UISprite UISprite_SpriteIcon;
	
	// 奖励名字
	private UILabel UILabel_JiangLiName;
	
	// 目标当前进度
	private UILabel UILabel_LblDangQianjinDu;
	
	// 当前可领
	private UILabel UILabel_LblDangQianKeLing;
	
	// 下档可领
	private UILabel UILabel_LblXiaDangKeLing;
	
	// 已达到进度
	private UILabel UILabel_LblYiDaDaoJinDu;
	
	// 需达到进度
	private UILabel UILabel_LblXuJinDuDaDao;
	
	// 全目标时间
	private UILabel UILabel_LblQuanMuBiaoTime;
	
	// 目标领取
	private UIButton UIButton_BtnQuanMuBiaoLingQu;
	
	// 规则说明
	private UILabel UILabel_LblGuiZeShuoMing;
	
	// 全目标已领取
	private UISprite UISprite_SprYiLingQu;
	
	// 赵云目标关闭
	private UIButton UIButton_MuBiaoDaJiangBtnClose;
	
	

	/// <summary>
	/// Main-tab components in the enumeration order of DicJiaNianHuaInfo; HandleTaksChange pairs
	/// them with that dictionary by position, so both must keep the same order and count.
	/// </summary>
	private List<SUIJiaNianHuaSprite> LstMainTab = new List<SUIJiaNianHuaSprite>();
	/// <summary>
	/// Passed with the sub-tab scroll view and grid to the selected tab's InitItem, which does the
	/// actual item building.
	/// </summary>
	private List<SUIJiaNianHuaItem> LstJiaNianHuaItem = new List<SUIJiaNianHuaItem>();
	/// <summary>
	/// Loaded in Start and cloned by CreateMainTab, so it must be set before MainTabInit runs.
	/// </summary>
	private GameObject _preMainTab;
	/// <summary>
	/// Currently selected main tab; SelectMainTab compares against it to ignore reselection, and
	/// sub-tab clicks read their data through it.
	/// </summary>
	private SUIJiaNianHuaSprite _preSelectTab;
	/// <summary>
	/// Index into LstMainTab selected in Start; a value outside 0..Count-1 leaves no tab selected.
	/// </summary>
	public int FirstShow = 0;
	/// <summary>
	/// 1-based position of the shown sub-tab, 0 meaning none; it is reset to 0 on a new main tab so
	/// the forced sub-tab 1 click is not swallowed by its own repeat check.
	/// </summary>
	private int CurSubTabIndex = 0;
	private DateTime JiaNianHuaEndTime;
	/// <summary>
	/// Completion percentage 0..100, truncated; it stays 0 until HandleQuanMuBiaoJiangLi runs, and
	/// Update uses it to choose which countdown text to build.
	/// </summary>
	private int FinishBili = 0;
	public static int LastJiaNianHuaLingQuIndex = 0;

	public SUIJiaNianHuaPanel()
	{

	}

	/// <summary>
	/// Passed to every main tab through InitMainTab; because delegates are immutable, each tab
	/// receives the value that exists at that call, which already holds the handler added in Awake.
	/// </summary>
	public event Action ClosePanelReceived;
	
	public event Action ResetScrollView;
	
	/// <summary>
	/// Layout of the sub-tab scroll view captured in Start before any content is loaded, so
	/// ResetScrollView can restore the untouched position and clip offset.
	/// </summary>
	private Vector2 _vectorScrollViewLocation;
	private Vector2 _vectorScrollViewOffset;

	/// <summary>
	/// Time of the last once-per-second refresh; it starts far in the past so the first Update
	/// refreshes at once.
	/// </summary>
	private DateTime DtLastTime = new DateTime(2001, 1, 1, 0, 0, 0);
	/// <summary>
	/// Claimable amount under the overall goal, set by HandleQuanMuBiaoJiangLi; while it is 0 or
	/// less the claim click only shows a tooltip.
	/// </summary>
	private int KeLingQuJiangLiNum = 0;

	protected override void Awake()
	{
		base.Awake();
		// The component lookup must come first, because the subscriptions below attach to the
		// buttons it finds.
		TyGetComponents();
		
		// These server-event subscriptions last for the panel's lifetime and are removed in
		// OnDestroy.
		EventManager.Subscribe(SCEvent.Huodong_JiaNianHua, HandleQuanMuBiaoJiangLi);
		EventManager.Subscribe(SCEvent.Task_Change, HandleTaksChange);
		
		UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
		
		UIButton_BtnSubTab1.Clicked += UIButton_BtnSubTab1_Clicked;
		UIButton_BtnSubTab2.Clicked += UIButton_BtnSubTab2_Clicked;
		UIButton_BtnSubTab3.Clicked += UIButton_BtnSubTab3_Clicked;
		UIButton_BtnQuanMuBiaoJiangLi.Clicked += UIButton_BtnQuanMuBiaoJiangLi_Clicked;
		UIButton_MuBiaoDaJiangBtnClose.Clicked += UIButton_MuBiaoDaJiangBtnClose_Clicked;
		
		UIButton_BtnQuanMuBiaoLingQu.Clicked += UIButton_BtnQuanMuBiaoLingQu_Clicked;
		// The panel's own events get handlers here, before Start, so the delegates MainTabInit
		// hands to the tabs are not null.
		ClosePanelReceived += SUIJiaNianHuaPanel_ClosePanelReceived;
		ResetScrollView += SUIJiaNianHuaPanel_ResetScrollView;
	}

	protected override void Start()
	{
		base.Start();
		
		// The prefab must be loaded before MainTabInit, since CreateMainTab clones it.
		_preMainTab = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_JNHToggle", false, typeof(GameObject)) as GameObject;
		
		MainTabInit();
		
		// Captured before a tab is selected, so the saved values describe the empty initial
		// layout.
		_vectorScrollViewLocation = UIScrollView_ScrollViewSubTab.transform.localPosition;
		_vectorScrollViewOffset = UIScrollView_ScrollViewSubTab.panel.clipOffset;
		
		if (FirstShow >= 0 && FirstShow < LstMainTab.Count)
		{
			// IsToggle marks the tab visually; SelectMainTab then loads its sub-tabs and the
			// content of sub-tab 1.
			LstMainTab[FirstShow].IsToggle = true;
			SelectMainTab(LstMainTab[FirstShow]);
		}
		
		DateTime dtCreateTime = new DateTime(PawnManager.MainPlayer.UserInfo2.CreateRoleTime);
		// Creation ticks plus the configured day count; for example, a role created at day 0 with
		// 7 configured gets an end time at day 7.
		JiaNianHuaEndTime = dtCreateTime.AddDays(ConfigHelper.GetCommonConfigValue(CommonConfig.JiaNianHuaChiXuShiJian));
	}

	protected override void OnDestroy()
	{
		ClosePanelReceived -= SUIJiaNianHuaPanel_ClosePanelReceived;
		ResetScrollView -= SUIJiaNianHuaPanel_ResetScrollView;
		
		UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
		
		UIButton_BtnSubTab1.Clicked -= UIButton_BtnSubTab1_Clicked;
		UIButton_BtnSubTab2.Clicked -= UIButton_BtnSubTab2_Clicked;
		UIButton_BtnSubTab3.Clicked -= UIButton_BtnSubTab3_Clicked;
		UIButton_BtnQuanMuBiaoJiangLi.Clicked -= UIButton_BtnQuanMuBiaoJiangLi_Clicked;
		UIButton_MuBiaoDaJiangBtnClose.Clicked -= UIButton_MuBiaoDaJiangBtnClose_Clicked;
		
		UIButton_BtnQuanMuBiaoLingQu.Clicked -= UIButton_BtnQuanMuBiaoLingQu_Clicked;
		
		EventManager.UnSubscribe(SCEvent.Huodong_JiaNianHua, HandleQuanMuBiaoJiangLi);
		EventManager.UnSubscribe(SCEvent.Task_Change, HandleTaksChange);
		
		_preMainTab = null;
		_preSelectTab = null;

		base.OnDestroy();
	}

	protected override void Update()
	{
		base.Update();
		
		DateTime dtCurrent = ServerTime.CurentServerTime;
		// Throttles the work to about once per second: with the last refresh at .2 s and now at .9
		// s, 0.7 < 1 so nothing is redrawn.
		if ((dtCurrent - DtLastTime).TotalSeconds < 1)
		{
			return;
		}
		DtLastTime = dtCurrent;
		
		// 判断活动时间是否结束
		if (JiaNianHuaEndTime <= dtCurrent)
		{
			// Closes through the same path as the close button once the event time has passed.
			UIButton_BtnClose_Clicked(null);
			return;
		}
		
		TimeSpan temp = JiaNianHuaEndTime - dtCurrent;
		int day = temp.Days;
		int hours = temp.Hours;
		int minutes = temp.Minutes;
		int seconds = temp.Seconds;
		
		UILabel_LblJieShuShiJianDay.text = day.ToString();
		// Each part is padded to two digits, so 3 h 5 m 9 s shows as 03:05:09; days go to their
		// own label, and TimeSpan.Hours stays within 0..23.
		UILabel_LblJieShuShiJianTime.text = (hours < 10 ? "0" + hours.ToString() : hours.ToString()) + ":" + (minutes < 10 ? "0" + minutes.ToString() : minutes.ToString()) + ":" + (seconds < 10 ? "0" + seconds.ToString() : seconds.ToString());
		
		// 判断领取按钮时间
		if (PawnManager.MainPlayer.UserInfo2.JiaNianHuaGetReward)
		{
			return;
		}
		
		// A finished goal counts down to the real end time; with a day or more left it shows days,
		// hours and minutes, otherwise hours, minutes and seconds.
		if (FinishBili >= 100)
		{
			if (day > 0)
			{
				UILabel_LblQuanMuBiaoTime.text = day.ToString() + NameManager.FindNameById(70465) + (hours < 10 ? "0" + hours.ToString() : hours.ToString()) + NameManager.FindNameById(70466) + (minutes < 10 ? "0" + minutes.ToString() : minutes.ToString()) + NameManager.FindNameById(70467) + NameManager.FindNameById(70470);
			}
			else
			{
				UILabel_LblQuanMuBiaoTime.text = (hours < 10 ? "0" + hours.ToString() : hours.ToString()) + NameManager.FindNameById(70466) + (minutes < 10 ? "0" + minutes.ToString() : minutes.ToString()) + NameManager.FindNameById(70467) + (seconds < 10 ? "0" + seconds.ToString() : seconds.ToString()) + NameManager.FindNameById(70468) + NameManager.FindNameById(70470);
			}
		}
		else
		{
			// An unfinished goal counts down to the end within the last day; before that it counts
			// down to one day before the end, the point where HandleQuanMuBiaoJiangLi enables the
			// claim button.
			if (JiaNianHuaEndTime.Subtract(dtCurrent).TotalDays <= 1)
			{
				UILabel_LblQuanMuBiaoTime.text = (hours < 10 ? "0" + hours.ToString() : hours.ToString()) + NameManager.FindNameById(70466) + (minutes < 10 ? "0" + minutes.ToString() : minutes.ToString()) + NameManager.FindNameById(70467) + (seconds < 10 ? "0" + seconds.ToString() : seconds.ToString()) + NameManager.FindNameById(70468) + NameManager.FindNameById(70470);
			}
			else
			{
				// For example, 3 days 5 hours to the end gives 2 days 5 hours here, so 2 is shown
				// as the day count.
				TimeSpan timeSpan = JiaNianHuaEndTime.AddDays(-1).Subtract(dtCurrent);
				day = timeSpan.Days;
				hours = timeSpan.Hours;
				minutes = timeSpan.Minutes;
				seconds = timeSpan.Seconds;
				if (day > 0)
				{
					UILabel_LblQuanMuBiaoTime.text = day.ToString() + NameManager.FindNameById(70465) + (hours < 10 ? "0" + hours.ToString() : hours.ToString()) + NameManager.FindNameById(70466) + (minutes < 10 ? "0" + minutes.ToString() : minutes.ToString()) + NameManager.FindNameById(70467) + NameManager.FindNameById(70469);
				}
				else
				{
					UILabel_LblQuanMuBiaoTime.text = (hours < 10 ? "0" + hours.ToString() : hours.ToString()) + NameManager.FindNameById(70466) + (minutes < 10 ? "0" + minutes.ToString() : minutes.ToString()) + NameManager.FindNameById(70467) + (seconds < 10 ? "0" + seconds.ToString() : seconds.ToString()) + NameManager.FindNameById(70468) + NameManager.FindNameById(70469);
				}
			}
		}
	}

	// 数据初始化加年华所有主菜单
	private void MainTabInit()
	{
		// The index advances even when a clone fails, so item names keep their position in the
		// dictionary while LstMainTab gets no entry for that item.
		int indexMainTab = 0;
		LstMainTab.Clear();
		
		foreach (KeyValuePair<int, JiaNianHuaInfo> item in QianDaoManager.DicJiaNianHuaInfo)
		{
			SUIJiaNianHuaSprite tempSprite = CreateMainTab(indexMainTab++);
			if (tempSprite == null)
			{
				continue;
			}
			// Each tab receives both panel events and SelectMainTab as its callback, so a click on
			// a tab comes back into SelectMainTab.
			tempSprite.InitMainTab(item.Value, ClosePanelReceived, ResetScrollView, SelectMainTab);
			LstMainTab.Add(tempSprite);
		}
		
		// The grid is laid out first and the scroll view is then reset to its top.
		UIGrid_GridMainTab.Reposition();
		UIGrid_GridMainTab.repositionNow = true;
		UIScrollView_ScrollViewMainTab.ReInitPosition(UIWidget.Pivot.Top);
	}
	
	// 生成一个主菜单元素
	private SUIJiaNianHuaSprite CreateMainTab(int Index)
	{
		GameObject temp = UnityEngine.Object.Instantiate(_preMainTab) as GameObject;
		if (temp != null)
		{
			temp.transform.parent = UIGrid_GridMainTab.transform;
			temp.transform.localPosition = Vector3.zero;
			temp.transform.localScale = Vector3.one;
			temp.name = SUITool.CreateItemName("Item", 3, Index);
			return temp.GetComponent<SUIJiaNianHuaSprite>();
		}
		return null;
	}
	
	// 选中当前活动
	private void SelectMainTab(SUIJiaNianHuaSprite obj)
	{
		// Both the tab and its MainInfo are required, since the sub-tab data is read from
		// MainInfo.
		if (obj == null || obj.MainInfo == null)
		{
			return;
		}
		
		// 未开启提示
		if (obj.IsLock)
		{
			// A locked tab only shows a floating message formatted with its OpenLevel; the current
			// selection stays as it was.
			SUIMessageBox.ShowSUIToolTipFloatingUp(string.Format(NameManager.FindNameById(70463), obj.MainInfo.OpenLevel), SUIAnchorType.Center, null);
			return;
		}
		
		// Reselecting the current tab does nothing; a new tab resets CurSubTabIndex so the sub-tab
		// 1 click at the end is not ignored.
		if (_preSelectTab != obj)
		{
			_preSelectTab = obj;
			CurSubTabIndex = 0;
		}
		else
		{
			return;
		}
		
		// All three buttons are hidden, then one is shown per sub-tab entry in dictionary order;
		// with two entries, buttons 1 and 2 show, and entries past the third get no button.
		UIButton_BtnSubTab1.SetActiveByNGUITools(false, true);
		UIButton_BtnSubTab2.SetActiveByNGUITools(false, true);
		UIButton_BtnSubTab3.SetActiveByNGUITools(false, true);
		
		int Index = 1;
		foreach (KeyValuePair<int, JiaNianHuaSubTabInfo> item in obj.MainInfo.DicSubTabInfo)
		{
			int tempIndex = Index++;
			switch (tempIndex)
			{
			case 1:
				UIButton_BtnSubTab1.SetActiveByNGUITools(true, true);
				UILabel_LblSubTabName1_1.text = NameManager.FindNameById(item.Value.SubTabNameID);
				UILabel_LblSubTabName1_2.text = NameManager.FindNameById(item.Value.SubTabNameID);
				// Both the checked and unchecked labels get the same name, and the marker shows
				// when SubTabHasNew is true for that sub-tab.
				UnityEngine_Transform_SubTabUnCheck1.SetActiveByNGUITools(obj.SubTabHasNew(item.Value.SubTabID), true);
				break;
			case 2:
				UIButton_BtnSubTab2.SetActiveByNGUITools(true, true);
				UILabel_LblSubTabName2_1.text = NameManager.FindNameById(item.Value.SubTabNameID);
				UILabel_LblSubTabName2_2.text = NameManager.FindNameById(item.Value.SubTabNameID);
				UnityEngine_Transform_SubTabUnCheck2.SetActiveByNGUITools(obj.SubTabHasNew(item.Value.SubTabID), true);
				break;
			case 3:
				UIButton_BtnSubTab3.SetActiveByNGUITools(true, true);
				UILabel_LblSubTabName3_1.text = NameManager.FindNameById(item.Value.SubTabNameID);
				UILabel_LblSubTabName3_2.text = NameManager.FindNameById(item.Value.SubTabNameID);
				UnityEngine_Transform_SubTabUnCheck3.SetActiveByNGUITools(obj.SubTabHasNew(item.Value.SubTabID), true);
				break;
			}
		}
		
		UIToggle_BtnSubTab1.value = true;
		// The handler is called directly so sub-tab 1's content loads together with the toggle
		// state.
		UIButton_BtnSubTab1_Clicked(null);
	}
	
	private void UIButton_BtnSubTab1_Clicked(GameObject go)
	{
		// A repeat click on the sub-tab already shown is ignored, so its grid is not rebuilt.
		if (CurSubTabIndex == 1)
		{
			return;
		}
		CurSubTabIndex = 1;
		InitSubTabItem(1);
	}
	
	private void UIButton_BtnSubTab2_Clicked(GameObject go)
	{
		if (CurSubTabIndex == 2)
		{
			return;
		}
		CurSubTabIndex = 2;
		InitSubTabItem(2);
	}
	
	private void UIButton_BtnSubTab3_Clicked(GameObject go)
	{
		if (CurSubTabIndex == 3)
		{
			return;
		}
		CurSubTabIndex = 3;
		InitSubTabItem(3);
	}
	
	private void UIButton_BtnClose_Clicked(GameObject go)
	{
		ClosePanel();
	}
	
	private void SUIJiaNianHuaPanel_ClosePanelReceived()
	{
		UIButton_BtnClose_Clicked(null);
	}
	
	private void SUIJiaNianHuaPanel_ResetScrollView()
	{
		// Restores the scroll view to the layout captured in Start, so new content starts at the
		// top.
		UIScrollView_ScrollViewSubTab.ReInitPosition(UIWidget.Pivot.Top);
		UIScrollView_ScrollViewSubTab.transform.localPosition = _vectorScrollViewLocation;
		UIScrollView_ScrollViewSubTab.panel.clipOffset = _vectorScrollViewOffset;
	}
	
	// 初始化子Tab
	private void InitSubTabItem(int Index)
	{
		// Index is the 1-based position in DicSubTabInfo, so with two sub-tabs an Index of 3
		// returns without loading anything.
		if (_preSelectTab == null || _preSelectTab.MainInfo == null || Index > _preSelectTab.MainInfo.DicSubTabInfo.Count)
		{
			return;
		}
		
		_preSelectTab.InitItem(Index, LstJiaNianHuaItem, UIScrollView_ScrollViewSubTab, UIGrid_GridSubTab);
	}
	
	// 选中赵云大奖
	private void UIButton_BtnQuanMuBiaoJiangLi_Clicked(GameObject go)
	{
		// The button and the server event share this handler, and the arguments are not read.
		HandleQuanMuBiaoJiangLi(null);
	}
	
	// 大奖关闭
	private void UIButton_MuBiaoDaJiangBtnClose_Clicked(GameObject go)
	{
		// Only hides the popup; FinishBili and KeLingQuJiangLiNum keep their last computed values.
		UnityEngine_Transform_QuanMuBiaoZuiZhongDaJiang.SetActiveByNGUITools(false, true);
	}
	
	// 处理全目标奖励
	private void HandleQuanMuBiaoJiangLi(object[] args)
	{
		List<RenWuChengJiuConfig> LstRenWuConfig = null;
		RenwuManager._dicConfig.TryGetValue(TaskType.JiaNianHua, out LstRenWuConfig);
		// Both the task list and the reward tiers are needed; without either the popup is not
		// shown, even on a server event.
		if (LstRenWuConfig == null || QianDaoManager.LstJiaNianHuaJiangLiInfo.Count == 0)
		{
			return;
		}
		
		// The popup opens here, so a Huodong_JiaNianHua event opens it just as the button does.
		UnityEngine_Transform_QuanMuBiaoZuiZhongDaJiang.SetActiveByNGUITools(true, true);

		// 对目标进度进行计算
		int LingQuDaTemp = 0;
		int ZongShu = 0;
		ZongShu = LstRenWuConfig.Count;

        foreach (var item in LstRenWuConfig)
		{
			// A task counts as done only when GetJiaNianHuaItemState returns 3.
			if (QianDaoManager.GetJiaNianHuaItemState(item) == 3)
			{
				LingQuDaTemp += 1;
			}
		}
		
		UILabel_LblDangQianjinDu.text = LingQuDaTemp.ToString() + "/" + ZongShu.ToString();
		// Float division truncated to an int: 7 of 20 gives 35, and 2 of 3 gives 66.
		FinishBili = (int)((float)LingQuDaTemp / (float)ZongShu * 100);
		
		// 计算最多可领取数量
		int TempMaxKeLingQuJinDu = 0;
		// Sum of every tier's drop, used as the denominator on the claimable labels.
		foreach (var item2 in QianDaoManager.LstJiaNianHuaJiangLiInfo)
		{
			TempMaxKeLingQuJinDu += item2.DropItemNum;
		}
		
		UILabel_LblGuiZeShuoMing.text = NameManager.FindNameById(70471);
		int TempDangQianKeLing = 0;

		if (FinishBili >= 100)
		{
			UILabel_LblDangQianKeLing.text = TempMaxKeLingQuJinDu.ToString() + "/" + TempMaxKeLingQuJinDu.ToString();
			UILabel_LblXiaDangKeLing.text = "-";
			
			UILabel_LblYiDaDaoJinDu.text = "100%";
			UILabel_LblXuJinDuDaDao.text = "-";
			
			KeLingQuJiangLiNum = TempMaxKeLingQuJinDu;
		}
		else
		{
			// Tiers are walked in list order and assumed to rise in JinduPerc. With tiers (20%,
			// 5), (50%, 10), (100%, 20) and FinishBili 60, the first two are reached, giving 15;
			// the third is not, so the labels show 15/35 now, 35/35 next, 50% reached and 100%
			// needed.
			for (int i = 0; i < QianDaoManager.LstJiaNianHuaJiangLiInfo.Count; i++)
			{
				if (FinishBili < QianDaoManager.LstJiaNianHuaJiangLiInfo[i].JinduPerc)
				{
					// When even the first tier is unreached, the current amount is 0, and the
					// reached label shows the real percentage instead of a tier value;
					// KeLingQuJiangLiNum is not written on this path.
					if (i == 0)
					{
						UILabel_LblDangQianKeLing.text = "0" + "/" + TempMaxKeLingQuJinDu.ToString();
						UILabel_LblXiaDangKeLing.text = QianDaoManager.LstJiaNianHuaJiangLiInfo[i].DropItemNum.ToString() + "/" + TempMaxKeLingQuJinDu.ToString();
						UILabel_LblYiDaDaoJinDu.text = FinishBili.ToString() + "%";
					}
					else
					{
						UILabel_LblDangQianKeLing.text = TempDangQianKeLing.ToString() + "/" + TempMaxKeLingQuJinDu.ToString();
						UILabel_LblXiaDangKeLing.text = (TempDangQianKeLing + QianDaoManager.LstJiaNianHuaJiangLiInfo[i].DropItemNum).ToString() + "/" + TempMaxKeLingQuJinDu.ToString();
					}
					UILabel_LblXuJinDuDaDao.text = QianDaoManager.LstJiaNianHuaJiangLiInfo[i].JinduPerc.ToString() + "%";
					break;
				}
				else
				{
					UILabel_LblYiDaDaoJinDu.text = QianDaoManager.LstJiaNianHuaJiangLiInfo[i].JinduPerc.ToString() + "%";
					TempDangQianKeLing += QianDaoManager.LstJiaNianHuaJiangLiInfo[i].DropItemNum;
					KeLingQuJiangLiNum = TempDangQianKeLing;
				}
			}
		}
		
		// Once claimed, the taken marker shows and the button and countdown are hidden.
		if (PawnManager.MainPlayer.UserInfo2.JiaNianHuaGetReward)
		{
			UISprite_SprYiLingQu.SetActiveByNGUITools(true, true);
			
			UIButton_BtnQuanMuBiaoLingQu.SetActiveByNGUITools(false, true);
			
			UILabel_LblQuanMuBiaoTime.SetActiveByNGUITools(false, true);
		}
		else
		{
			UILabel_LblQuanMuBiaoTime.SetActiveByNGUITools(true, true);
			
			UISprite_SprYiLingQu.SetActiveByNGUITools(false, true);
			// The button is always shown while unclaimed, but it is only enabled when the goal is
			// complete or less than a day remains.
			if (FinishBili >= 100 || JiaNianHuaEndTime.Subtract(ServerTime.CurentServerTime).TotalDays <= 1)
			{
				UIButton_BtnQuanMuBiaoLingQu.SetActiveByNGUITools(true, true);
				UIButton_BtnQuanMuBiaoLingQu.isEnabled = true;
			}
			else
			{
				UIButton_BtnQuanMuBiaoLingQu.SetActiveByNGUITools(true, true);
				UIButton_BtnQuanMuBiaoLingQu.isEnabled = false;
			}
		}
		
		// Redraws the reward item for the percentage just computed.
		InitJinDuJiangLi(FinishBili);
	}

	// 判断显示哪个奖励
	private void InitJinDuJiangLi(int CurrentJindu)
	{
		List<CarnivalLineConfig> data = DataTemplate<CarnivalLineConfig>.GetAllData().ToList();
        // LastOrDefault picks the last config in data order with JinduPerc at or below the current
        // percentage; with ascending data that is the highest tier reached. With none reached the
        // item is hidden.
        CarnivalLineConfig item = data.Where(item1 => item1.JinduPerc <= CurrentJindu).LastOrDefault();
		if (item == null)
		{
			UnityEngine_Transform_JiangLiItem.SetActiveByNGUITools(false, true);
            return;
		}
		
		UnityEngine_Transform_JiangLiItem.SetActiveByNGUITools(true, true);
		
		// Name, icon and count are filled only for items that pass CheckIsHunposhi; for other
		// items the slot is shown with whatever it held before.
		if (GameTool.CheckIsHunposhi(item.DropItemID))
		{
			ItemDaojuConfig DaojuConfig = DataTemplate<ItemDaojuConfig>.GetData(item.DropItemID);
			
			// 在式魂名称右对齐问题
			string hunShiName = NameManager.FindNameById(DaojuConfig.DaoJuMingChen);
			// Cuts the name at the first full-width parenthesis, unless it is at position 0, so
			// that "A（B）" shows as "A".
			int index = hunShiName.IndexOf("（");
			if (index > 0)
			{
				hunShiName = hunShiName.Substring(0, index);
			}
			UILabel_JiangLiName.text = hunShiName;
			
			UISprite_SpriteIcon.atlas = SUIMainHUDPanel.HeadAtlas;
			
			// 式魂需要根据将魂配置表，根据将魂ID找到相应的将魂进灰、
			PawnInfoConfig currConfig = PawnManager.MainPlayer.WujiangManager.GetPawnInfoByHunposhiID(DaojuConfig.HuoBiID);
			if (currConfig == null)
			{	// 显示普通icon图标
				UISprite_SpriteIcon.spriteName = DaojuConfig.DaoJuTuBiaoZiYuan;
			}
			else
			{
				UISprite_SpriteIcon.spriteName = currConfig == null ? string.Empty : currConfig.HeadIcon1;
			}
			
			// The count sums the drops of every reached tier, not just the chosen one: with the
			// tiers above at 60%, 5 + 10 = 15.
			UILabel_JiangLiItemNumber.text = data.Where(item2 => item2.JinduPerc <= CurrentJindu).Sum(item3 => item3.DropItemNum).ToString();
		}
	}
	
	// 点击全目标领取
	private void UIButton_BtnQuanMuBiaoLingQu_Clicked(GameObject go)
	{
		// KeLingQuJiangLiNum is only set by HandleQuanMuBiaoJiangLi, so a claim before the popup
		// has been computed shows the tooltip.
		if (KeLingQuJiangLiNum <= 0)
		{
			SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70225), SUIAnchorType.Center, null);
			return;
		}
		
		// The request carries no amount, so the reward itself is decided outside this panel.
		GetJiaNianHuaJinDuReward_C2S.Send();
	}

	private void HandleTaksChange(params object[] args)
	{
		int index = 0;
		// Walks the dictionary in the same order as MainTabInit and refreshes each main tab by
		// position.
		foreach (KeyValuePair<int, JiaNianHuaInfo> item in QianDaoManager.DicJiaNianHuaInfo)
		{
			LstMainTab[index++].RefreshMainTabUnCheck(item.Value);
		}
		
		if (_preSelectTab != null)
		{
			int indexSubTab = 1;
			// Redraws the new-content markers of the visible sub-tabs, with the same
			// position-to-button mapping as SelectMainTab.
			foreach (KeyValuePair<int, JiaNianHuaSubTabInfo> item in _preSelectTab.MainInfo.DicSubTabInfo)
			{
				int tempIndex = indexSubTab++;
				switch (tempIndex)
				{
				case 1:
					UnityEngine_Transform_SubTabUnCheck1.SetActiveByNGUITools(_preSelectTab.SubTabHasNew(item.Value.SubTabID), true);
					break;
				case 2:
					UnityEngine_Transform_SubTabUnCheck2.SetActiveByNGUITools(_preSelectTab.SubTabHasNew(item.Value.SubTabID), true);
					break;
				case 3:
					UnityEngine_Transform_SubTabUnCheck3.SetActiveByNGUITools(_preSelectTab.SubTabHasNew(item.Value.SubTabID), true);
					break;
				}
			}
		}
	}

	//////////////////////////////////////////自动生成函数///////////////////////////////////
	private void TyGetComponents()
	{
		// Each field is looked up by its child path under the panel; Toggle1_1 supplies both a
		// UIToggle and a UIButton, and only sub-tab 1 keeps a toggle, which SelectMainTab sets to
		// checked.
		UILabel_LblJieShuShiJianDay = this.GetComponentInChilds<UILabel>("bg/tital/day");
		UILabel_LblJieShuShiJianTime = this.GetComponentInChilds<UILabel>("bg/tital/time");
		UIToggle_BtnSubTab1 = this.GetComponentInChilds<UIToggle>("bg/buttons/Toggle1_1");
		UIButton_BtnSubTab1 = this.GetComponentInChilds<UIButton>("bg/buttons/Toggle1_1");
		UILabel_LblSubTabName1_1 = this.GetComponentInChilds<UILabel>("bg/buttons/Toggle1_1/Background/Label");
		UILabel_LblSubTabName1_2 = this.GetComponentInChilds<UILabel>("bg/buttons/Toggle1_1/Checkmark/Label");
		UnityEngine_Transform_SubTabUnCheck1 = this.GetComponentInChilds<Transform>("bg/buttons/Toggle1_1/pre_UnCheck");
		UIButton_BtnSubTab2 = this.GetComponentInChilds<UIButton>("bg/buttons/Toggle1_2");
		UILabel_LblSubTabName2_1 = this.GetComponentInChilds<UILabel>("bg/buttons/Toggle1_2/Background/Label");
		UILabel_LblSubTabName2_2 = this.GetComponentInChilds<UILabel>("bg/buttons/Toggle1_2/Checkmark/Label");
		UnityEngine_Transform_SubTabUnCheck2 = this.GetComponentInChilds<Transform>("bg/buttons/Toggle1_2/pre_UnCheck");
		UIButton_BtnSubTab3 = this.GetComponentInChilds<UIButton>("bg/buttons/Toggle1_3");
		UILabel_LblSubTabName3_1 = this.GetComponentInChilds<UILabel>("bg/buttons/Toggle1_3/Background/Label");
		UILabel_LblSubTabName3_2 = this.GetComponentInChilds<UILabel>("bg/buttons/Toggle1_3/Checkmark/Label");
		UnityEngine_Transform_SubTabUnCheck3 = this.GetComponentInChilds<Transform>("bg/buttons/Toggle1_3/pre_UnCheck");
		UIButton_BtnQuanMuBiaoJiangLi = this.GetComponentInChilds<UIButton>("bg/buttons/BtnZhaoYun");
		UIButton_BtnClose = this.GetComponentInChilds<UIButton>("bg/buttons/BtnClose");
		UIScrollView_ScrollViewMainTab = this.GetComponentInChilds<UIScrollView>("bg/buttons/ScrollView");
		UIGrid_GridMainTab = this.GetComponentInChilds<UIGrid>("bg/buttons/ScrollView/Grid");
		UIScrollView_ScrollViewSubTab = this.GetComponentInChilds<UIScrollView>("bg/ScrollView");
		UIGrid_GridSubTab = this.GetComponentInChilds<UIGrid>("bg/ScrollView/Grid");
		// TC_All is the popup root that HandleQuanMuBiaoJiangLi shows and the popup close button
		// hides.
		UnityEngine_Transform_QuanMuBiaoZuiZhongDaJiang = this.GetComponentInChilds<Transform>("TC_All");
		UnityEngine_Transform_JiangLiItem = this.GetComponentInChilds<Transform>("TC_All/ScrollView/QuanMuBiao/JiangLiItem");
		UIToggle_Bt = this.GetComponentInChilds<UIToggle>("TC_All/ScrollView/QuanMuBiao/JiangLiItem/Bt");
		UILabel_JiangLiItemNumber = this.GetComponentInChilds<UILabel>("TC_All/ScrollView/QuanMuBiao/JiangLiItem/Bt/Number");
		UISprite_SpriteIcon = this.GetComponentInChilds<UISprite>("TC_All/ScrollView/QuanMuBiao/JiangLiItem/Bt/Sprite");
		UILabel_JiangLiName = this.GetComponentInChilds<UILabel>("TC_All/ScrollView/QuanMuBiao/JiangLiItem/Bt/JiangLiName");
		UILabel_LblDangQianjinDu = this.GetComponentInChilds<UILabel>("TC_All/ScrollView/QuanMuBiao/jindu");
		UILabel_LblDangQianKeLing = this.GetComponentInChilds<UILabel>("TC_All/ScrollView/QuanMuBiao/now");
		UILabel_LblXiaDangKeLing = this.GetComponentInChilds<UILabel>("TC_All/ScrollView/QuanMuBiao/next");
		UILabel_LblYiDaDaoJinDu = this.GetComponentInChilds<UILabel>("TC_All/ScrollView/QuanMuBiao/nowjindu");
		UILabel_LblXuJinDuDaDao = this.GetComponentInChilds<UILabel>("TC_All/ScrollView/QuanMuBiao/needjindu");
		UILabel_LblQuanMuBiaoTime = this.GetComponentInChilds<UILabel>("TC_All/ScrollView/QuanMuBiao/countdown");
		UIButton_BtnQuanMuBiaoLingQu = this.GetComponentInChilds<UIButton>("TC_All/ScrollView/QuanMuBiao/BtnLingQu");
		UILabel_LblGuiZeShuoMing = this.GetComponentInChilds<UILabel>("TC_All/ScrollView/QuanMuBiao/Label3");
		UISprite_SprYiLingQu = this.GetComponentInChilds<UISprite>("TC_All/ScrollView/QuanMuBiao/get");
		UIButton_MuBiaoDaJiangBtnClose = this.GetComponentInChilds<UIButton>("TC_All/BtnClose");
	}

	private void OnDestroyComponents()
	{
		// Clears the component references that TyGetComponents assigns.
		UILabel_LblJieShuShiJianDay = null;
		UILabel_LblJieShuShiJianTime = null;
		UIToggle_BtnSubTab1 = null;
		UIButton_BtnSubTab1 = null;
		UILabel_LblSubTabName1_1 = null;
		UILabel_LblSubTabName1_2 = null;
		UnityEngine_Transform_SubTabUnCheck1 = null;
		UIButton_BtnSubTab2 = null;
		UILabel_LblSubTabName2_1 = null;
		UILabel_LblSubTabName2_2 = null;
		UnityEngine_Transform_SubTabUnCheck2 = null;
		UIButton_BtnSubTab3 = null;
		UILabel_LblSubTabName3_1 = null;
		UILabel_LblSubTabName3_2 = null;
		UnityEngine_Transform_SubTabUnCheck3 = null;
		UIButton_BtnQuanMuBiaoJiangLi = null;
		UIButton_BtnClose = null;
		UIScrollView_ScrollViewMainTab = null;
		UIGrid_GridMainTab = null;
		UIScrollView_ScrollViewSubTab = null;
		UIGrid_GridSubTab = null;
		UnityEngine_Transform_QuanMuBiaoZuiZhongDaJiang = null;
		UnityEngine_Transform_JiangLiItem = null;
		UIToggle_Bt = null;
		UILabel_JiangLiItemNumber = null;
		UISprite_SpriteIcon = null;
		UILabel_JiangLiName = null;
		UILabel_LblDangQianjinDu = null;
		UILabel_LblDangQianKeLing = null;
		UILabel_LblXiaDangKeLing = null;
		UILabel_LblYiDaDaoJinDu = null;
		UILabel_LblXuJinDuDaDao = null;
		UILabel_LblQuanMuBiaoTime = null;
		UIButton_BtnQuanMuBiaoLingQu = null;
		UILabel_LblGuiZeShuoMing = null;
		UISprite_SprYiLingQu = null;
		UIButton_MuBiaoDaJiangBtnClose = null;
	}
}
