/*
 * A Unity NGUI panel that lists every configured Junshi skill in a grid, shows the selected
 * skill's name, description and unlock or upgrade cost, and sends unlock, upgrade and use requests
 * to the server. Awake finds the child components and wires the buttons. Start runs Init to build
 * and order the grid, then selects the first widget. Each widget calls back into HandleSelect,
 * which fills the detail area and records the current skill in fields. The click handlers and the
 * static guide helpers read those fields. A server refresh event runs Init again and reselects the
 * current widget.
 */
using UnityEngine;
using Ty;
using System.Linq;
using System;
using ixtador;
using System.Collections.Generic;

[PanelAttribute("UIJunShiJiNeng")]
public class SUIJunshiJinengPanel : SUIPanelMobile
{
	/// <summary>
	/// Panel to show again when back or close is pressed; when null, back just closes this panel.
	/// </summary>
	public static SUIPanelMobile PrePanel = null;

	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so the static guide helpers can reach the live panel
	/// or skip when none is open.
	/// </summary>
	public static SUIJunshiJinengPanel Instance { get; private set; }

	//军师技能预设
	GameObject _prefabSkillJunshi;
	/// <summary>
	/// Maps a skill config ID to the grid widget showing it; rebuilt on every Init and used by the
	/// guide helpers to find a widget by skill ID.
	/// </summary>
	private Dictionary<int, SUIJunshiJinengWidget> _dicWidgets = new Dictionary<int, SUIJunshiJinengWidget>();

	//当前的军师技能
	private SUIJunshiJinengWidget _curJunshiJinengWidget = null;
	/// <summary>
	/// Config of the selected skill, taken from the selected widget; the button handlers send its
	/// ID.
	/// </summary>
	private PawnSkillConfig _curPawnSkill = null;
	/// <summary>
	/// Player's state for the selected skill; null means the skill is still locked, and
	/// HandleSelect and the unlock button branch on that.
	/// </summary>
	private JunshiJineng _curJunshiJineng = null;
	/// <summary>
	/// Fragment cost config for the selected skill, looked up in HandleSelect; stays null when the
	/// skill has no entry, and the unlock handler then does nothing.
	/// </summary>
	private JunshiSkill _curJunshiSKillConfig = null;

	//是否已解锁
	private bool _isCurYijiesuo = false;

	/// <summary>
	/// Static flag read in Start to show or hide the tab button and its group; set through
	/// ShowYeQianYe before the panel starts, and cleared by the back and tab buttons.
	/// </summary>
	public static bool m_bShowYeQianFlag = false;

	private UIButton UIButton_BtnClose;
	private UIButton UIButton_btnBack;
	private UIButton UIButton_btnQiyong;
	private UISprite UISprite_spriteQiyongBG;
	private UILabel UILabel_lblQiyongdesc;
	private UILabel UILabel_lblJunshiJinengTip;
	private UILabel UILabel_lblJunshiJinengName;
	private UILabel UILabel_lblJunshiJinengDesc;
	private UIGrid UIGrid_gridJunshiJineng;
	private Transform UnityEngine_Transform_trJiesuo;
	private UIButton UIButton_btnJiesuo;
	private UILabel UILabel_lblBtnJiesuoDesc;
	private UIButton UIButton_itemBG;
	private UILabel UILabel_lblHaveSuipian;
	private UISprite UISprite_spriteSuipianIcon;
	private UILabel UILabel_lblNeedSuipian;
	private UILabel UILabel_lblNeedTongqian;
	private Transform UnityEngine_Transform_TrsJunShiYe;
	private UIButton UIButton_BtnYuanFenYe;
	private UIGrid UIGrid_WJHeadGrid;

	protected override void Awake()
	{
		base.Awake ();
		// Must run before the Clicked subscriptions below, because the button fields are null
		// until the child paths are resolved.
		TyGetComponents ();

		Instance = this;

		// Loaded here so that Init, which runs later in Start, can instantiate extra grid entries
		// from it.
		_prefabSkillJunshi = BundleManager.Instance.LoadResource("Pre_NGUI", "SkillJunshi", false, typeof(GameObject)) as GameObject;

		UIButton_btnJiesuo.Clicked += UIButton_btnJiesuo_Clicked;
		UIButton_btnBack.Clicked += UIButton_btnBack_Clicked;
		UIButton_btnQiyong.Clicked += UIButton_btnQiyong_Clicked;
		UIButton_BtnYuanFenYe.Clicked += UIButton_BtnYuanFenYe_Clicked;
		UIButton_itemBG.Clicked += UIButton_itemBG_Clicked;
		UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;

		// Paired with the UnSubscribe in OnDestroy so a destroyed panel gets no refresh callbacks.
		EventManager.Subscribe(SCEvent.User_JunshiJinengRefresh, HandleJunshiJinengRefresh);
	}

	protected override void Start()
	{
		base.Start ();
		Init();
		//默认选中第一个
		var junshiWidget = UIGrid_gridJunshiJineng.transform.GetChild (0).GetComponent<SUIJunshiJinengWidget>();
		if (junshiWidget != null)
			junshiWidget._btnSkillIcon_Clicked(null);

		// During a guide step, the guide's own skill is selected after the default one and takes
		// its place.
		if (GameLogic.IsDoingXinshouZhiyin && (long)GameLogic.CurNoobGroup != (long)NoobGroup.AllwaysShowAFrame)
		{
			GameLogicHelpShow ();
		}

		UIButton_BtnYuanFenYe.SetActiveByNGUITools (m_bShowYeQianFlag);
		UnityEngine_Transform_TrsJunShiYe.SetActiveByNGUITools (m_bShowYeQianFlag);
	}

	protected override void OnDestroy()
	{
		Instance = null;

		EventManager.UnSubscribe(SCEvent.User_JunshiJinengRefresh, HandleJunshiJinengRefresh);

		UIButton_btnJiesuo.Clicked -= UIButton_btnJiesuo_Clicked;
		UIButton_btnBack.Clicked -= UIButton_btnBack_Clicked;
		UIButton_btnQiyong.Clicked -= UIButton_btnQiyong_Clicked;
		UIButton_BtnYuanFenYe.Clicked -= UIButton_BtnYuanFenYe_Clicked;
		UIButton_itemBG.Clicked -= UIButton_itemBG_Clicked;
		UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;

		_prefabSkillJunshi = null;

		base.OnDestroy();
	}

	public void Init()
	{
		//修改为根据已开启的配置的数量初始化
		int itemCount = UIGrid_gridJunshiJineng.transform.childCount;
		// Only adds entries the grid is missing. For example, with 3 existing children and 5
		// configs, 2 prefabs are created. Extra children are hidden later, not destroyed.
		for (int i = itemCount; i < SkillManager.DicJunshiJinengConfig.Count; i++)
		{
			GameObject go = Instantiate(_prefabSkillJunshi) as GameObject;
			go.transform.parent = UIGrid_gridJunshiJineng.transform;
			go.transform.localPosition = Vector2.zero;
			go.transform.localScale = Vector2.one;
		}

		// The ToList copies are edited below, so the SkillManager dictionaries themselves are
		// never changed.
		var lstPawnSkillConfig = SkillManager.DicJunshiJinengConfig.Values.ToList();
		var lstJunshiSkillConfig = SkillManager.DicJunshiSkillConfig.Values.ToList();
		var lstJunshiJineng = SkillManager.GetJunshiJinengList ();

		List<PawnSkillConfig> lstGrid = new List<PawnSkillConfig>();
		List<PawnSkillConfig> lstNewJunshi = new List<PawnSkillConfig>();

		// When the guide is running, the same ordering is also built here, ahead of the general
		// pass below.
		if (GameLogic.IsDoingXinshouZhiyin && (long)GameLogic.CurNoobGroup != (long)NoobGroup.AllwaysShowAFrame)
		{
			foreach (var pawnSkill in lstPawnSkillConfig.ToList())
			{
				// Moves configs whose ID appears in the player's skill list to the front.
				if (lstJunshiJineng.Where (item => item.ID == pawnSkill.ID).Count () > 0) 
				{
					lstNewJunshi.Add (pawnSkill);
					lstPawnSkillConfig.Remove (pawnSkill);
				}
			}

			lstGrid.AddRange (lstNewJunshi);
			lstNewJunshi.Clear ();

			foreach (var junshiji in lstJunshiSkillConfig)
			{
				// Next come the skills the player holds enough fragments to unlock. Their order
				// follows the fragment config, not the skill config.
				if (PawnManager.MainPlayer.GetItemOrHuobiNum(junshiji.JiNengSuiPianID) >= junshiji.JiNengSuiPianShuLiang) {
					PawnSkillConfig pawnSkill = lstPawnSkillConfig.Where (item => item.ID == junshiji.JiNengID).FirstOrDefault ();
					if (pawnSkill != null) {
						lstGrid.Add (pawnSkill);
						lstPawnSkillConfig.Remove (pawnSkill);
					}
				}
			}

			lstGrid.AddRange (lstPawnSkillConfig);
		}

		// General ordering: skills the player already has come first, then skills whose fragment
		// count is at least the required amount, then every remaining config.
		foreach (var pawnSkill in lstPawnSkillConfig.ToList())
		{
			if(lstJunshiJineng.Where (item => item.ID == pawnSkill.ID).Count () > 0)
			{
				lstNewJunshi.Add (pawnSkill);
				lstPawnSkillConfig.Remove (pawnSkill);
			}
		}

		lstGrid.AddRange (lstNewJunshi);
		lstNewJunshi.Clear ();

		foreach (var junshiji in lstJunshiSkillConfig)
		{
			if (PawnManager.MainPlayer.GetItemOrHuobiNum(junshiji.JiNengSuiPianID) >= junshiji.JiNengSuiPianShuLiang) {
				PawnSkillConfig pawnSkill = lstPawnSkillConfig.Where (item => item.ID == junshiji.JiNengID).FirstOrDefault ();
				if (pawnSkill != null) {
					lstGrid.Add (pawnSkill);
					lstPawnSkillConfig.Remove (pawnSkill);
				}
			}
		}

		lstGrid.AddRange (lstPawnSkillConfig);
		lstGrid.AddRange(lstPawnSkillConfig);

		_dicWidgets.Clear ();

		// Children from index 0 up to the config count are shown and bound to lstGrid in order;
		// any later child is hidden and left out of _dicWidgets.
		for (int i = 0; i < UIGrid_gridJunshiJineng.transform.childCount; i++)
		{
			SUIJunshiJinengWidget widget = UIGrid_gridJunshiJineng.transform.GetChild (i).GetComponent<SUIJunshiJinengWidget> ();;
			widget.gameObject.SetActiveByNGUITools(i < SkillManager.DicJunshiJinengConfig.Count);

			if (i < SkillManager.DicJunshiJinengConfig.Count)
			{
				widget.InitWidget (lstGrid [i]);
				// The widget calls this back when clicked, and the panel then updates its detail
				// area.
				widget.HandleSelect = HandleSelect;
				_dicWidgets.Add (lstGrid [i].ID, widget);
			}
		}
		// Asks NGUI to lay the grid out again, since children may have been added, shown or
		// hidden.
		UIGrid_gridJunshiJineng.repositionNow = true;
	}

	void HandleJunshiJinengRefresh(params object[] args)
	{
		// Init reuses the grid children, so the remembered widget object survives the rebuild, and
		// HandleSelect then reads its current data again.
		Init ();

		if (_curJunshiJinengWidget != null)
			HandleSelect (_curJunshiJinengWidget);
	}

	//点击切换
	void HandleSelect(SUIJunshiJinengWidget widget)
	{
		// Moves the highlight only when the selection changes; the same widget passed again, as on
		// refresh, just redraws the details.
		if (_curJunshiJinengWidget != widget)
		{
			if (_curJunshiJinengWidget != null)
				_curJunshiJinengWidget.Select = false;

			_curJunshiJinengWidget = widget;
			//刷新界面
			_curJunshiJinengWidget.Select = true;
		}

		if (widget == null)
		{
			_curJunshiJineng = null;
			_curPawnSkill = null;
			return;
		}

		_curJunshiJineng = widget.JunshiJineng;
		_curPawnSkill = widget.PawnSKillConfig;
		if (_curPawnSkill == null)
			return;

		UILabel_lblJunshiJinengName.text = NameManager.FindNameById(_curPawnSkill.Name);
		//获取军师技能的描述信息
		UILabel_lblJunshiJinengDesc.text = _curPawnSkill.ID <= 0 ? string.Empty : SkillManager.GetJunshiJinengDesc(_curPawnSkill, _curJunshiJineng);

		//碎片信息
		SkillManager.DicJunshiSkillConfig.TryGetValue(_curPawnSkill.ID, out _curJunshiSKillConfig);
		// The fragment icon is only updated when the skill has a fragment config; otherwise the
		// previous icon stays.
		if (_curJunshiSKillConfig != null)
		{
			ItemInfoConfig itemSuipian = DataTemplate<ItemInfoConfig>.GetData (_curJunshiSKillConfig.JiNengSuiPianID, 6);
			UISprite_spriteSuipianIcon.spriteName = itemSuipian == null ? string.Empty : itemSuipian.DaoJuTuBiaoZiYuan;
		}



		// Locked branch: shows the lock area with the unlock cost in fragments only, so the copper
		// label is hidden.
		if (_curJunshiJineng == null)
		{
			//该技能未解锁
			_isCurYijiesuo = false;
			UnityEngine_Transform_trJiesuo.SetActiveByNGUITools (true);
			UIButton_btnQiyong.SetActiveByNGUITools (false);
			//解锁需要的碎片数量
			UILabel_lblJunshiJinengTip.text = NameManager.FindNameById (100000467);
			UILabel_lblBtnJiesuoDesc.text = NameManager.FindNameById (100000509);
			UILabel_lblNeedTongqian.SetActiveByNGUITools (false);

			if (_curJunshiSKillConfig != null)
			{
				Item haveItem = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where (item => item.TemplateID == _curJunshiSKillConfig.JiNengSuiPianID).FirstOrDefault ();

				// The "X" label shows the amount required and the other label shows the amount
				// held. For example, needing 30 while holding 12 shows "X30" and "12" in red;
				// holding 30 or more shows it in white.
				UILabel_lblHaveSuipian.text = "X" + _curJunshiSKillConfig.JiNengSuiPianShuLiang.ToString ();
				UILabel_lblNeedSuipian.text = haveItem == null ? "0" : haveItem.Count.ToString ();
				if (haveItem == null || _curJunshiSKillConfig.JiNengSuiPianShuLiang > haveItem.Count)
				{
					UILabel_lblNeedSuipian.color = Color.red;
				}
				else
				{
					UILabel_lblNeedSuipian.color = Color.white;
				}
			}
			else
			{
				UILabel_lblHaveSuipian.text = string.Empty;
				UILabel_lblNeedSuipian.text = string.Empty;
			}
		}
		else
		{
			_isCurYijiesuo = true;
			//该技能已解锁
			UIButton_btnQiyong.SetActiveByNGUITools (false);

			UILabel_lblNeedTongqian.SetActiveByNGUITools (true);

			string strJunshijinengTip = string.Empty;
			//提示玩家要达到下一军师技能等级需要将领达到什么等级
			if (_curJunshiJineng.Level < PawnManager.MainPlayer.Juewei.JunShiJiNengDengJiShangWen)
			{
				// Finds the first UserConfig tier, sorted by cap, whose cap is above the player's
				// cap, and falls back to the highest tier. For example, with caps 5, 10 and 15 and
				// a player cap of 10, the 15 tier's cap and ID go into the tip.
				var lstUserConfig = DataTemplate<UserConfig>.GetAllData ().OrderBy (item => item.JunShiJiNengDengJiShangWen);
				int dengjishangwen = lstUserConfig.Last ().JunShiJiNengDengJiShangWen;
				int userid = lstUserConfig.Last ().ID;
				foreach (UserConfig uitem in lstUserConfig)
				{
					//大于玩家当前身份上限的，也就是不符合升级条件的
					if (uitem.JunShiJiNengDengJiShangWen > PawnManager.MainPlayer.Juewei.JunShiJiNengDengJiShangWen)
					{
						userid = uitem.ID;
						dengjishangwen = uitem.JunShiJiNengDengJiShangWen;
						break;
					}
				}
				strJunshijinengTip = string.Format(NameManager.FindNameById(100000465),dengjishangwen, userid);
				UnityEngine_Transform_trJiesuo.SetActiveByNGUITools (true);

				// Upgrade cost comes from the PawnUpdateConfig row keyed by the skill's current
				// level.
				PawnUpdateConfig puc = DataTemplate<PawnUpdateConfig>.GetData (_curJunshiJineng.Level);
				UILabel_lblBtnJiesuoDesc.text = NameManager.FindNameById (10000238);
				UILabel_lblNeedTongqian.text = puc.JunShiJiNengShengJiTongJian.ToString ();

				if (PawnManager.MainPlayer.Money.Count < puc.JunShiJiNengShengJiTongJian)
				{
					UILabel_lblNeedTongqian.color = Color.red;
				}
				else
				{
					UILabel_lblNeedTongqian.color = Color.white;
				}

				if (_curJunshiSKillConfig != null)
				{
					Item haveItem = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where (item => item.TemplateID == _curJunshiSKillConfig.JiNengSuiPianID).FirstOrDefault ();

					//下面为本次升级所消耗的碎片数量
					UILabel_lblHaveSuipian.text = "X" + puc.JunshiSuipian.ToString ();
					UILabel_lblNeedSuipian.text = haveItem == null ? "0" : haveItem.Count.ToString ();
					if (haveItem == null || puc.JunshiSuipian > haveItem.Count)
					{
						UILabel_lblNeedSuipian.color = Color.red;
					}
					else
					{
						UILabel_lblNeedSuipian.color = Color.white;
					}
				}
				else
				{
					UILabel_lblHaveSuipian.text = string.Empty;
					UILabel_lblNeedSuipian.text = string.Empty;
				}
			}
			else
			{
				strJunshijinengTip = NameManager.FindNameById(100000466);
				UnityEngine_Transform_trJiesuo.SetActiveByNGUITools (false);
			}

			UILabel_lblJunshiJinengTip.text = strJunshijinengTip;

			// Grays the use button background when this skill is already the active one in
			// SkillManager.
			if (SkillManager.CurJunshiJineng != null && SkillManager.CurJunshiJineng.ID == _curPawnSkill.ID)
			{
				UILabel_lblQiyongdesc.text = NameManager.FindNameById(100000470);
				UISprite_spriteQiyongBG.SetGray (0.2f);
			}
			else
			{
				UILabel_lblQiyongdesc.text = NameManager.FindNameById(100000469);
				UISprite_spriteQiyongBG.SetNormalFormGray(0.2f);
			}
		}

	}

    void UIButton_itemBG_Clicked(GameObject go)
    {
        // Relies on HandleSelect having set _curJunshiSKillConfig. It builds a temporary Item with
        // the fragment template, the lowest quality for that item and level 1, only so the item
        // source dialog can be shown.
        var pawnSkill = DataTemplate<JunshiSkill>.GetData(_curJunshiSKillConfig.JiNengID);
        var uiItem = new Item();
        uiItem.TemplateID = pawnSkill.JiNengSuiPianID;
        uiItem.Quality = ConfigHelper.GetMinItemQuality(_curJunshiSKillConfig.JiNengSuiPianID);
        uiItem.Level = 1;
        SUIMessageBox.ShowDaojuGetFrom(uiItem);
    }

	//解锁按钮被点击
	void UIButton_btnJiesuo_Clicked(GameObject go)
	{
		if (_curJunshiSKillConfig == null)
			return;

	    Item haveItem =
	        PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(
	            item => item.TemplateID == _curJunshiSKillConfig.JiNengSuiPianID).FirstOrDefault();

		int haveNum = haveItem == null ? 0 : haveItem.Count;

		int needNum = 0;
		int needMoney = 0;
		if (_curJunshiJineng == null)
		{
            needNum = _curJunshiSKillConfig.JiNengSuiPianShuLiang;
		}
		else
		{
			PawnUpdateConfig puc = DataTemplate<PawnUpdateConfig>.GetData (_curJunshiJineng.Level);

			if (puc != null)
			{
				needNum = puc.JunshiSuipian;
				needMoney = puc.JunShiJiNengShengJiTongJian;
			}
		}

        // Fragments are checked before copper, so a player short of both sees only the fragment
        // message.
        if (haveNum < needNum)
		{
			SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100000485), SUIAnchorType.Center);
			return;
		}

		if (PawnManager.MainPlayer.Money.Count < needMoney)
		{
			SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000057), SUIAnchorType.Center);
			return;
		}

		// The client sends only the request; the new state arrives through the refresh event,
		// which runs Init and HandleSelect again.
		JunshiJinengLevelUp_C2S.Send (_curPawnSkill.ID);
	}

	void UIButton_btnBack_Clicked (GameObject go)
	{
		// Leaving the panel resets the tab flag, so the next opening starts without the tab unless
		// ShowYeQianYe is called again.
		m_bShowYeQianFlag = false;
		UIButton_BtnYuanFenYe.SetActiveByNGUITools (m_bShowYeQianFlag);
		UnityEngine_Transform_TrsJunShiYe.SetActiveByNGUITools (m_bShowYeQianFlag);

		if (PrePanel != null)
		{
			SUIPanelMobile.EnableClosePanel = this;
			PrePanel.ShowPanel ();

			// When returning to the fight select panel, it refreshes its own skill display so it
			// shows changes made here.
			SUIFightSelectPanel fightSelect = PrePanel as SUIFightSelectPanel;
			if (fightSelect != null)
			{
				fightSelect.RefreshJunshiJineng ();
			}
		}
		else
		{
			ClosePanel ();
		}
	}

	//启用按钮被点击
	void UIButton_btnQiyong_Clicked(GameObject go)
	{
		// Does nothing while the selected skill is locked.
		if (_curJunshiJineng != null)
		{
			_curJunshiJinengWidget.SetJunshiJinengRefresh ();

			JunshiJinengQiyong_C2S.Send (_curPawnSkill.ID);
		}
	}

	void UIButton_BtnClose_Clicked(GameObject go)
	{
		if (PrePanel != null)
		{
			SUIPanelMobile.EnableClosePanel = this;
			PrePanel.ShowPanel ();

			SUIFightSelectPanel fightSelect = PrePanel as SUIFightSelectPanel;
			if (fightSelect != null)
			{
				fightSelect.RefreshJunshiJineng ();
			}
		}

		// Unlike back, close always closes this panel, even after showing PrePanel.
		ClosePanel ();
	}

	#region 新手帮助需要处理的方法

	/// <summary>
	/// Guide hook: selects the widget of the guide's current skill, if that skill is in the grid.
	/// </summary>
	public static void GameLogicHelpShow()
	{
		if (Instance == null)
			return;

		if (GameLogic.GameLogicHelpJunshiji != null)
		{
			SUIJunshiJinengWidget widget;
			if (Instance._dicWidgets.TryGetValue (GameLogic.GameLogicHelpJunshiji.JiNengID, out widget))
			{
				Instance.HandleSelect(widget);
			}
		}
	}

	public static void GameLogicHelpJiesuo()
	{
		if (Instance == null)
			return;

		// Passes null as the clicked object; the handler does not read it.
		Instance.UIButton_btnJiesuo_Clicked (null);
	}

	public static void GameLogicHelpQiyong()
	{
		if (Instance == null)
			return;

		Instance.UIButton_btnQiyong_Clicked (null);
	}

	/// <summary>
	/// Guide hook that forwards the level up step to the widget of the guide's skill.
	/// </summary>
	public static void GameLogicHelpLevelUp()
	{
		if (Instance == null)
			return;

		SUIJunshiJinengWidget widget;
		if (Instance._dicWidgets.TryGetValue (GameLogic.GameLogicHelpJunshiji.JiNengID, out widget))
		{
			widget.GameLogicHelpLevelUp ();
		}
	}

	#endregion

	/// <summary>
	/// Opens the combination skill panel and asks it to show its tab; this panel's own flag is
	/// cleared first.
	/// </summary>
	void UIButton_BtnYuanFenYe_Clicked(GameObject go)
	{
		m_bShowYeQianFlag = false;

		SUIPanelMobile.EnableClosePanel = this;
		SUIManager.Instance.ShowUIPanel (typeof(SUIZuHeJiNengPanel));

		SUIZuHeJiNengPanel.ShowYeQianYe (true);
	}

	/// <summary>
	/// Only affects a panel that has not run Start yet, because the flag is read there.
	/// </summary>
	public static void ShowYeQianYe(bool bXianShiYeQian = false)
	{
		m_bShowYeQianFlag = bXianShiYeQian;
	}

	public static void GameLogicHelpClickYuanfen()
	{
		if (Instance != null)
		{
			Instance.UIButton_BtnYuanFenYe_Clicked (null);
		}
	}

	/// <summary>
	/// Paths are relative to this panel's transform; renaming a node in the prefab leaves the
	/// matching field empty.
	/// </summary>
	private void TyGetComponents()
	{
		UIButton_BtnClose = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnClose");
		UIButton_btnBack = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/Btnback");
		UIButton_btnQiyong = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnUse");
		UISprite_spriteQiyongBG = UnityExtention.GetComponentInChilds<UISprite>(this, "bg/BtnUse/Background");
		UILabel_lblQiyongdesc = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/BtnUse/Label");
		UILabel_lblJunshiJinengTip = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Label1");
		UILabel_lblJunshiJinengName = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/SkillName");
		UILabel_lblJunshiJinengDesc = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/SkillInfo");
		UIGrid_gridJunshiJineng = UnityExtention.GetComponentInChilds<UIGrid>(this, "bg/ScrollView/Grid");
		UnityEngine_Transform_trJiesuo = UnityExtention.GetComponentInChilds<Transform>(this, "bg/Lock");
		UIButton_btnJiesuo = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/Lock/BtnLock");
		UILabel_lblBtnJiesuoDesc = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Lock/BtnLock/Label");
		UIButton_itemBG = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/Lock/ItemBG");
		UILabel_lblHaveSuipian = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Lock/ItemBG/have");
		UISprite_spriteSuipianIcon = UnityExtention.GetComponentInChilds<UISprite>(this, "bg/Lock/ItemBG/Sprite");
		UILabel_lblNeedSuipian = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Lock/need");
		UILabel_lblNeedTongqian = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Lock/tongqian");
		UnityEngine_Transform_TrsJunShiYe = UnityExtention.GetComponentInChilds<Transform>(this, "bg/BtnJunShi");
		UIButton_BtnYuanFenYe = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnYuanFen");
		UIGrid_WJHeadGrid = UnityExtention.GetComponentInChilds<UIGrid>(this, "bg/yuanfen/WJHeadGrid");
	}

	/// <summary>
	/// Clears every component reference found by TyGetComponents.
	/// </summary>
	private void OnDestroyComponents()
	{
		UIButton_BtnClose = null;
		UIButton_btnBack = null;
		UIButton_btnQiyong = null;
		UISprite_spriteQiyongBG = null;
		UILabel_lblQiyongdesc = null;
		UILabel_lblJunshiJinengTip = null;
		UILabel_lblJunshiJinengName = null;
		UILabel_lblJunshiJinengDesc = null;
		UIGrid_gridJunshiJineng = null;
		UnityEngine_Transform_trJiesuo = null;
		UIButton_btnJiesuo = null;
		UILabel_lblBtnJiesuoDesc = null;
		UIButton_itemBG = null;
		UILabel_lblHaveSuipian = null;
		UISprite_spriteSuipianIcon = null;
		UILabel_lblNeedSuipian = null;
		UILabel_lblNeedTongqian = null;
		UnityEngine_Transform_TrsJunShiYe = null;
		UIButton_BtnYuanFenYe = null;
		UIGrid_WJHeadGrid = null;
	}

}
