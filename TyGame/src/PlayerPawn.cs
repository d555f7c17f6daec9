/*
 * Holds the local player's client-side state and connects it to server messages. Awake builds the
 * sub-managers and subscribes handlers for account info, currencies, activities, purchases and
 * bans. Each handler merges its message into dictionaries or lists on this object, then raises
 * SCEvent notifications or the C# events declared here so panels can refresh. Currency balances
 * live in one id-keyed dictionary that several properties read through a shared scratch field.
 * Movement in the public scene is click-driven and its position sends are throttled, while dungeon
 * movement interpolates in fixed steps. Awake must run before InitDataCompleted and
 * InitLoginDataFinish, because both call managers it creates.
 */
using PartyTrack;
using ixtador;
using TyGame;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using UnityEngine;

public class PlayerPawn : OtherPlayer
{
	/// <summary>
	/// Keyed by LingQuID; InitJijinlingqu_S2C_Received overwrites entries with the same key and
	/// adds new ones, so entries accumulate until LogOutClearData.
	/// </summary>
	public Dictionary<int, ixtador.Jijinlingqu> m_JiJinLingQuData = new Dictionary<int, ixtador.Jijinlingqu>();
	private ixtador.UserInfo2_S2C m_UserInfo2;
	/// <summary>
	/// Activity id mapped to a table of data index to value. HuodongUserData_S2C_Received merges
	/// into it, and GetHuodongUserData reads it, returning 0 for any missing activity or index.
	/// </summary>
	public Dictionary<long, Dictionary<int, long>> m_HuodongUserData = new Dictionary<long, Dictionary<int, long>>();
	/// <summary>
	/// Activity id mapped to the batches already claimed. HuodongIsGetAwards_S2C_Received appends
	/// to it and GetHuodongIsGetAwards tests membership.
	/// </summary>
	public Dictionary<long, List<long>> m_HuodongIsGetAwards = new Dictionary<long, List<long>>();
	/// <summary>
	/// Level mapped to the marker value 1. Only the presence of a key is read, by
	/// GetChengZhangJiHuaLingQuState.
	/// </summary>
	public Dictionary<int, int> DctChengZhangJiHuaLingQuData = new Dictionary<int, int>();
	public float m_FubenHeight;
	public Dictionary<string, GameObject> m_ModelPrefabs;
	/// <summary>
	/// Auto-fight flag per fight type. InitLoginDataFinish fills one entry for every EFightType
	/// value from locally stored settings.
	/// </summary>
	public Dictionary<EFightType, bool> DicAutoFight = new Dictionary<EFightType, bool>();
	public EFightType m_FightType = EFightType.None;
	/// <summary>
	/// True in the public scene and in hero dungeon mode. It selects the movement path in
	/// UpdatePlayerPawn and the eye offset in LookPosition, and InPublicMoveClick ignores clicks
	/// while it is false.
	/// </summary>
	private bool m_bPublicController;
	public Dictionary<int, ixtador.Jinyan> Jinyans = new Dictionary<int, ixtador.Jinyan>();
	private Dictionary<int, int> dic_zhenfaID_LV = new Dictionary<int, int>();
	/// <summary>
	/// Static, so it is shared by every instance. PayInfo_S2C_Received replaces the whole list and
	/// LogOutClearData empties it.
	/// </summary>
	public static List<ixtador.UserPayInfo> _Listchongzhi = new List<ixtador.UserPayInfo>();
	/// <summary>
	/// Currency id mapped to its balance object. It is only created in InitPlayerPawn, so every
	/// currency member needs Awake to have run first.
	/// </summary>
	private Dictionary<int, ixtador.Huobi> m_DictHuoBis;
	/// <summary>
	/// Scratch slot reused by every currency getter and by HandleHuoBiChangedReceived. A reference
	/// returned earlier is not changed by later lookups, because they reassign the field rather
	/// than mutate what it held.
	/// </summary>
	private ixtador.Huobi tempHuoBi;
	private int m_CurWeiMing;
	private int m_nNeedWeiMing;
	private ixtador.UserConfig m_Juewei;
	private Dictionary<int, ixtador.Huodong> huodongList = new Dictionary<int, ixtador.Huodong>();
	/// <summary>
	/// Countdown that throttles position sends. Update lowers it each frame, and SyncUserPosition
	/// sends only once it is at or below zero, then sets it back to 5.
	/// </summary>
	private float m_fMoveSendTime;
	/// <summary>
	/// Shared click-marker instance, reused across calls and instances by ShowPublicSceneClick.
	/// </summary>
	private static GameObject GameClick;
	/// <summary>
	/// Click-marker prefab, loaded from the bundle once on first use.
	/// </summary>
	private static GameObject PreClick;
	/// <summary>
	/// Position used on entering the public scene. It starts at (0, 0.1, 12) and LeavePublicScene
	/// overwrites it with where the pawn stood.
	/// </summary>
	private Vector3 PublicPlayerPos = new Vector3(0f, 0.1f, 12f);
	/// <summary>
	/// Time of the last energy recovery. GetCurrentJingli advances it through its out parameter.
	/// </summary>
	private DateTime _lastRecoverTime;
	/// <summary>
	/// Guards SetJingliAndLastRecoverTime so that the repeating timer is started only once.
	/// </summary>
	private bool _isJingliTimerStart;
	/// <summary>
	/// Set in SetJingliAndLastRecoverTimeFirstLogin. Until then, energy balance updates in
	/// HandleHuoBiChangedReceived are stored without recalculating recovery.
	/// </summary>
	private bool isDoneFirstLogin;
	public event Action<bool> ChengZhangJiJinLingQuReceived;

	public event Action<bool> HuodongLeijiQiandaoReceived;

	public event Action<bool> HuodongDengjiLibaoReceived;

	public event Action<bool> HuodongWuJiangShouJiReceived;

	public event Action<bool> HuodongLeiJiChongZhiReceived;

	public event Action<bool> HuodongChongZhiFanLiReceived;

	public event Action<bool> HuodongLeiJiXiaoHaoReceived;

	public event Action<bool> HuodongMeiriChongzhiReceived;

	public event Action HuodongMeiriXiaoHaoReceived;

	public event Action HuodongChongZhiFanLi2Received;

	public event Action HuodongXianShiXianLiangReceived;

	public event Action<bool> HuodongPaiHangBangLingQuReceived;

	public event Action<bool> HuodongChengZhangJiHuaLingQuReceived;

	public event Action HuodongShouChongJiangLiReceived;

	public event Action HuodongTianTianChongZhiReceived;

	/// <summary>
	/// Never returns null: a missing value is replaced by an empty message object. After
	/// LogOutClearData, the next read yields a fresh default-valued one.
	/// </summary>
	public ixtador.UserInfo2_S2C UserInfo2
	{
		get
		{
			if (this.m_UserInfo2 == null)
			{
				this.m_UserInfo2 = new ixtador.UserInfo2_S2C();
			}
			return this.m_UserInfo2;
		}
		set
		{
			if (this.m_UserInfo2 != value)
			{
				this.m_UserInfo2 = value;
			}
		}
	}

	public bool IsWin { get; set; }

	/// <summary>
	/// Returns the live dictionary entry when id 10001 exists, so writes to its Count change the
	/// stored balance. When the id is absent it returns a new detached object with Count 0, and
	/// writes to that object are lost. The other fixed-id currency properties below follow the same
	/// pattern with their own ids.
	/// </summary>
	public ixtador.Huobi Money
	{
		get
		{
			this.m_DictHuoBis.TryGetValue(10001, out this.tempHuoBi);
			if (this.tempHuoBi == null)
			{
				this.tempHuoBi = new ixtador.Huobi();
				this.tempHuoBi.ID = 10001;
				this.tempHuoBi.Count = 0;
			}
			return this.tempHuoBi;
		}
	}

	public ixtador.Huobi YuanBao
	{
		get
		{
			this.m_DictHuoBis.TryGetValue(10002, out this.tempHuoBi);
			if (this.tempHuoBi == null)
			{
				this.tempHuoBi = new ixtador.Huobi();
				this.tempHuoBi.ID = 10002;
				this.tempHuoBi.Count = 0;
			}
			return this.tempHuoBi;
		}
	}

	public ixtador.Huobi ZiZhong
	{
		get
		{
			this.m_DictHuoBis.TryGetValue(10004, out this.tempHuoBi);
			if (this.tempHuoBi == null)
			{
				this.tempHuoBi = new ixtador.Huobi();
				this.tempHuoBi.ID = 10004;
				this.tempHuoBi.Count = 0;
			}
			return this.tempHuoBi;
		}
	}

	public ixtador.Huobi ZiZhongProduct
	{
		get
		{
			this.m_DictHuoBis.TryGetValue(10005, out this.tempHuoBi);
			if (this.tempHuoBi == null)
			{
				this.tempHuoBi = new ixtador.Huobi();
				this.tempHuoBi.ID = 10005;
				this.tempHuoBi.Count = 0;
			}
			return this.tempHuoBi;
		}
	}

	public ixtador.Huobi RongYu
	{
		get
		{
			this.m_DictHuoBis.TryGetValue(10006, out this.tempHuoBi);
			if (this.tempHuoBi == null)
			{
				this.tempHuoBi = new ixtador.Huobi();
				this.tempHuoBi.ID = 10006;
				this.tempHuoBi.Count = 0;
			}
			return this.tempHuoBi;
		}
	}

	public ixtador.Huobi GongXian
	{
		get
		{
			this.m_DictHuoBis.TryGetValue(10007, out this.tempHuoBi);
			if (this.tempHuoBi == null)
			{
				this.tempHuoBi = new ixtador.Huobi();
				this.tempHuoBi.ID = 10007;
				this.tempHuoBi.Count = 0;
			}
			return this.tempHuoBi;
		}
	}

	public ixtador.Huobi GongXun
	{
		get
		{
			this.m_DictHuoBis.TryGetValue(10008, out this.tempHuoBi);
			if (this.tempHuoBi == null)
			{
				this.tempHuoBi = new ixtador.Huobi();
				this.tempHuoBi.ID = 10008;
				this.tempHuoBi.Count = 0;
			}
			return this.tempHuoBi;
		}
	}

	public ixtador.Huobi Jingli
	{
		// SetJingliAndLastRecoverTime writes Count through this getter, which mutates the stored
		// entry for id 10012 once the server has sent it.
		get
		{
			this.m_DictHuoBis.TryGetValue(10012, out this.tempHuoBi);
			if (this.tempHuoBi == null)
			{
				this.tempHuoBi = new ixtador.Huobi();
				this.tempHuoBi.ID = 10012;
				this.tempHuoBi.Count = 0;
			}
			return this.tempHuoBi;
		}
		private set
		{
			this.m_DictHuoBis.TryGetValue(10012, out this.tempHuoBi);
			if (this.tempHuoBi == null)
			{
				this.tempHuoBi = new ixtador.Huobi();
				this.tempHuoBi.ID = 10012;
				this.tempHuoBi.Count = value.Count;
			}
			else
			{
				this.tempHuoBi.Count = value.Count;
			}
		}
	}

	public ixtador.Huobi ShengWang
	{
		get
		{
			this.m_DictHuoBis.TryGetValue(10013, out this.tempHuoBi);
			if (this.tempHuoBi == null)
			{
				this.tempHuoBi = new ixtador.Huobi();
				this.tempHuoBi.ID = 10013;
				this.tempHuoBi.Count = 0;
			}
			return this.tempHuoBi;
		}
	}

	/// <summary>
	/// Same lookup as GetHuoBi: any id works, and an unknown id yields a detached zero balance.
	/// </summary>
	public ixtador.Huobi GetWujiangHunposhi(int hunposhiId)
	{
		this.m_DictHuoBis.TryGetValue(hunposhiId, out this.tempHuoBi);
		if (this.tempHuoBi == null)
		{
			this.tempHuoBi = new ixtador.Huobi();
			this.tempHuoBi.ID = hunposhiId;
			this.tempHuoBi.Count = 0;
		}
		return this.tempHuoBi;
	}

	public ixtador.Huobi GetHuoBi(int huobiID)
	{
		this.m_DictHuoBis.TryGetValue(huobiID, out this.tempHuoBi);
		if (this.tempHuoBi == null)
		{
			this.tempHuoBi = new ixtador.Huobi();
			this.tempHuoBi.ID = huobiID;
			this.tempHuoBi.Count = 0;
		}
		return this.tempHuoBi;
	}

	/// <summary>
	/// Recomputes the rank from the current Weiming on every read, so CurWeiMing and NeedWeiMing
	/// are only current after this getter or RefreshJuewei has run.
	/// </summary>
	public ixtador.UserConfig Juewei
	{
		get
		{
			this.RefreshJuewei();
			return this.m_Juewei;
		}
	}

	public int CurWeiMing
	{
		get
		{
			return this.m_CurWeiMing;
		}
	}

	public int NeedWeiMing
	{
		get
		{
			return this.m_nNeedWeiMing;
		}
	}

	/// <summary>
	/// Looks up the rank for the current Weiming and the Weiming needed for the next rank. At the
	/// top rank there is no next one, so NeedWeiMing falls back to the current value. For example,
	/// with Weiming 800 and no next rank, both values are 800.
	/// </summary>
	private void RefreshJuewei()
	{
		this.m_CurWeiMing = this.GetUserInfo().Weiming;
		this.m_Juewei = UserManager.GetJuewei(this.m_CurWeiMing);
		ixtador.UserConfig nextJuewei = UserManager.GetNextJuewei(this.m_CurWeiMing);
		this.m_nNeedWeiMing = ((nextJuewei != null) ? nextJuewei.LevelUpNeedWeiming : this.m_CurWeiMing);
	}

	public ItemManager ItemManager { get; private set; }

	public WujiangManager WujiangManager { get; private set; }

	public FubenManager FubenManager { get; private set; }

	public SkillManager SkillManager { get; private set; }

	public ChoujiangManager ChoujiangManager { get; set; }

	public MailManager MailManager { get; private set; }

	public FriendManager FriendManager { get; private set; }

	public ChatManager ChatManager { get; private set; }

	public int FubenXuLie { get; private set; }

	public int FubenID { get; private set; }

	/// <summary>
	/// Returns 0 when no dungeon is selected.
	/// </summary>
	public int SelectFubenID
	{
		get
		{
			return (this.FubenManager.SelectFuben != null) ? this.FubenManager.SelectFuben.ID : 0;
		}
	}

	public List<ixtador.UserHeadInfo> ListHeadInfos { get; private set; }

	public PlayerPawn()
	{
		this.ListHeadInfos = new List<ixtador.UserHeadInfo>();
	}

	/// <summary>
	/// Creates the per-player managers and runs the static managers' Init in a fixed order.
	/// FubenManager's subscribe flag is set before its Init so that Init sees it. The currency
	/// dictionary is created here, so this must run before any currency member is read.
	/// </summary>
	private void InitPlayerPawn()
	{
		this.m_ModelPrefabs = new Dictionary<string, GameObject>();
		this.m_fSpeed = PlayerPawnDef.PublicMoveSpeed;
		this.ItemManager = new ItemManager();
		this.WujiangManager = new WujiangManager();
		this.WujiangManager.Init();
		PlayerPawnManager.Init();
		this.FubenManager = new FubenManager();
		this.FubenManager.IsSubcribeReceived = true;
		this.FubenManager.Init();
		this.SkillManager = new SkillManager();
		this.SkillManager.Init();
		this.ChoujiangManager = new ChoujiangManager();
		RenwuManager.Init();
		ItemPathManager.Init();
		HuodongManager.Init();
		SlotAttribManager.Init();
		SUIDengjiPanel.InitPanel();
		SUIYueQianDaoPanel.InitPanel();
		SUIPaiHangBangPanel.InitPanel();
		SUIJiuGuanPanel.InitPanel();
		this.MailManager = new MailManager();
		this.FriendManager = new FriendManager();
		this.ChatManager = new ChatManager();
		this.FubenID = 0;
		this.m_DictHuoBis = new Dictionary<int, ixtador.Huobi>();
	}

	/// <summary>
	/// Second-stage start-up, fanning out to each manager's data-completed hook. It ends by loading
	/// the slot-count thresholds through InitPlayerPawnDefData and the blood-percent damage setting
	/// into BattleSystem.
	/// </summary>
	public void InitDataCompleted()
	{
		this.FubenManager.InitDataCompleted();
		GameFormula.InitDataCompleted();
		this.SkillManager.InitDataCompleted();
		this.ItemManager.InitDataCompleted();
		ChoujiangManager.InitDataCompleted();
		UserManager.InitCompleted();
		ItemDropManager.ItemDataLoadCompleted();
		VipManager.IsSubcribeReceived = true;
		VipManager.InitCompleted();
		ChenghaoManager.InitDataCompleted();
		ShangrenManager.InitDataCompleted();
		NoobGuideManager.InitDataCompleted();
		RenwuManager.InitDataCompleted();
		YuanFenManager.InitDataCompleted();
		QianDaoManager.InitDataCompleted();
		OpenTipManager.InitDataCompleted();
		DialogConfigManager.InitDataCompleted();
		PosRandManager.InitDataCompleted();
		NPCManager.InitDataCompleted();
		LoadingTipManager.InitDataCompleted();
		SlotAttribManager.InitDataCompleted();
		GuildManager.IsClient = true;
		GuildManager.InitDataCompleted();
		GameFormula.InitDataCompleted();
		PaTaManager.InitDataCompleted();
		AssistManager.IsClient = true;
		AssistManager.InitDataCompleted();
		PawnDataZuHeJi.InitDataCompleted();
		JJCManager.InitDataCompleted();
		SUIJJCPanel.InitPanel();
		SUILueduo.InitPanel();
		SUIYuanZhenPanel.InitPanel();
		SUILianwuchangPanel.InitPanel();
		BianduiManager.InitDataCompleted();
		WorldBossManager.InitDataCompleted();
		this.InitPlayerPawnDefData();
		BattleSystem.DamageDaduanOfBloodPercent = ConfigHelper.GetCommonConfigValue(CommonConfig.DamageDaduanOfBloodPercent);
	}

	// After the server's login data has arrived: restores the per-account settings.
	public void InitLoginDataFinish()
	{
		this.WujiangManager.InitLoginDataFinish();
		MingPanManager.InitLoginDataFinish();
		// Reads UserInfo2.JingliHuifuTime and the energy balance, so UserInfo2 and the currencies
		// must already have arrived.
		this.SetJingliAndLastRecoverTimeFirstLogin();
		// Reads a flag for every EFightType value, overwriting any flags set earlier.
		foreach (EFightType t in System.Enum.GetValues(typeof(EFightType))) DicAutoFight[t] = SUIBattleHUDPanel.GetLocalDataAutoFight(t);
		if (BattleSystem.Instance != null)
			BattleSystem.Instance.InitLoginDataFinish();
	}

	/// <summary>
	/// Base set-up and InitPlayerPawn run before the subscriptions, so the managers and the
	/// currency dictionary exist before any handler can fire. Each handler is attached to a static
	/// Received event.
	/// </summary>
	public override void Awake()
	{
		base.Awake();
		base.m_PlayerType = PlayerType.PT_PlayerPawn;
		this.InitPlayerPawn();
		EventManager.Subscribe(SCEvent.Login_EnterGame, new Handler(this.StartGameLogic));
		ixtador.UserInfo_S2C.Received += new ixtador.UserInfo_S2C.ReceiveHandler(this.HandleUserInfoReceived);
		ixtador.UserInfo2_S2C.Received += new ixtador.UserInfo2_S2C.ReceiveHandler(this.HandleUserInfo2Received);
		ixtador.UserInfoChanged_S2C.Received += new ixtador.UserInfoChanged_S2C.ReceiveHandler(this.HandleUserInfoChangedReceived);
		ixtador.UserInfo2Changed_S2C.Received += new ixtador.UserInfo2Changed_S2C.ReceiveHandler(this.HandleUserInfo2ChangedReceived);
		ixtador.InitHuobi_S2C.Received += new ixtador.InitHuobi_S2C.ReceiveHandler(this.HandleHuoBiChangedReceived);
		ixtador.InitHuodong_S2C.Received += new ixtador.InitHuodong_S2C.ReceiveHandler(this.InitHuodong_S2C_Received);
		ixtador.LueduoJilu_S2C.Received += new ixtador.LueduoJilu_S2C.ReceiveHandler(this.LueduoJilu_S2C_Received);
		ixtador.InitJinyan_S2C.Received += new ixtador.InitJinyan_S2C.ReceiveHandler(this.InitJinyan_S2C_Received);
		ixtador.PurchaseChange_S2C.Received += new ixtador.PurchaseChange_S2C.ReceiveHandler(this.PurchaseChange_S2C_Received);
		this.LueduoJilu = new List<ixtador.LueduoJiluWithTargetUserInfo>();
		ixtador.DayDayRechageGetReward_S2C.Received += new ixtador.DayDayRechageGetReward_S2C.ReceiveHandler(this.DayDayRechageGetReward_S2C_Received);
		ixtador.HuodongUserData_S2C.Received += new ixtador.HuodongUserData_S2C.ReceiveHandler(this.HuodongUserData_S2C_Received);
		ixtador.HuodongIsGetAwards_S2C.Received += new ixtador.HuodongIsGetAwards_S2C.ReceiveHandler(this.HuodongIsGetAwards_S2C_Received);
		ixtador.PayInfo_S2C.Received += new ixtador.PayInfo_S2C.ReceiveHandler(this.PayInfo_S2C_Received);
		ixtador.RequestXianshiXianliangPaiming_S2C.Received += new ixtador.RequestXianshiXianliangPaiming_S2C.ReceiveHandler(this.RequestXianshiXianliangPaiming_S2C_Received);
		ixtador.InitUserChengzhangJijin_S2C.Received += new ixtador.InitUserChengzhangJijin_S2C.ReceiveHandler(this.InitUserChengzhangJijin_S2C_Received);
		ixtador.InitDayDayRechage_S2C.Received += new ixtador.InitDayDayRechage_S2C.ReceiveHandler(this.InitDayDayRechage_S2C_Received);
		ixtador.UpdateDayDayRechage_S2C.Received += new ixtador.UpdateDayDayRechage_S2C.ReceiveHandler(this.UpdateDayDayRechage_S2C_Received);
		ixtador.UserForbid_S2C.Received += new ixtador.UserForbid_S2C.ReceiveHandler(this.UserForbid_S2C_Received);
	}

	/// <summary>
	/// A ban message from the server ends the session through ForceQuit.
	/// </summary>
	private void UserForbid_S2C_Received(ixtador.UserForbid_S2C obj, object data)
	{
		PlayerPawn.ForceQuit();
	}

	/// <summary>
	/// Shows a message box with two name-table texts and passes Application.Quit as its callback.
	/// </summary>
	public static void ForceQuit()
	{
		SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(100001179), NameManager.FindNameById(10000052), new Action(Application.Quit));
	}

	private static void EditorQuit()
	{
	}

	/// <summary>
	/// Rebuilds the daily-recharge claim list with one entry per completed day.
	/// </summary>
	private void InitDayDayRechage_S2C_Received(ixtador.InitDayDayRechage_S2C obj, object data)
	{
		if (obj == null)
		{
			return;
		}
		HuodongManager.LstTianTianChongZhi.Clear();
		// Day i is tested against the mask 2 << (i - 1). For example, with DoneData 3 and GetData
		// 6, day 1 uses mask 2 and gets true, day 2 uses mask 4 and gets true, and day 3 uses mask
		// 8 and gets false.
		for (int i = 1; i <= obj.DoneData; i++)
		{
			if ((obj.GetData & (long)(2 << i - 1)) == 0L)
			{
				HuodongManager.LstTianTianChongZhi.Add(false);
			}
			else
			{
				HuodongManager.LstTianTianChongZhi.Add(true);
			}
		}
		if (this.HuodongTianTianChongZhiReceived != null)
		{
			this.HuodongTianTianChongZhiReceived();
		}
	}

	/// <summary>
	/// Only extends the list: existing entries, claimed flags included, are kept. For example, with
	/// a count of 2 and DoneData 4, two false entries are appended. A smaller DoneData leaves the
	/// list unchanged.
	/// </summary>
	private void UpdateDayDayRechage_S2C_Received(ixtador.UpdateDayDayRechage_S2C obj, object data)
	{
		if (obj == null)
		{
			return;
		}
		int count = HuodongManager.LstTianTianChongZhi.Count;
		for (int i = count; i < obj.DoneData; i++)
		{
			HuodongManager.LstTianTianChongZhi.Add(false);
		}
		if (this.HuodongTianTianChongZhiReceived != null)
		{
			this.HuodongTianTianChongZhiReceived();
		}
	}

	/// <summary>
	/// A message with a null list is ignored, so the previous list stays.
	/// </summary>
	private void PayInfo_S2C_Received(ixtador.PayInfo_S2C obj, object data)
	{
		if (obj == null || obj.PayInfos == null)
		{
			return;
		}
		PlayerPawn._Listchongzhi = obj.PayInfos;
	}

	public void HideModel()
	{
		if (this.m_PlayerMode)
		{
			this.m_PlayerMode.SetActiveByNGUITools(false, true);
		}
	}

	/// <summary>
	/// Forwards server-chosen analytics events according to ChangeType 1 to 8. Any other value does
	/// nothing. Any exception raised while parsing or calling is logged and swallowed, so a
	/// malformed message cannot break the receive loop.
	/// </summary>
	private void PurchaseChange_S2C_Received(ixtador.PurchaseChange_S2C obj, object data)
	{
		if (obj == null)
		{
			return;
		}
		try
		{
			if (obj.ChangeType == 1)
			{
				TDGAItem.OnPurchase(obj.PurchaseItemName, obj.ItemNumber, obj.PriceCurrency);
			}
			else if (obj.ChangeType == 2)
			{
				TDGAItem.OnUse(obj.PurchaseItemName, obj.ItemNumber);
			}
			else if (obj.ChangeType == 3)
			{
				TDGAVirtualCurrency.OnReward(obj.PriceCurrency, obj.PurchaseItemName);
			}
			else if (obj.ChangeType == 4)
			{
				TDGAMission.OnBegin(obj.PurchaseItemName);
			}
			else if (obj.ChangeType == 5)
			{
				TDGAMission.OnCompleted(obj.PurchaseItemName);
			}
			else if (obj.ChangeType == 6)
			{
				// Expects "mission,reason" in PurchaseItemName. If there are fewer than two parts,
				// the index throws and the catch logs it.
				string[] array = obj.PurchaseItemName.Split(new char[]
				{
					','
				});
				TDGAMission.OnFailed(array[0], array[1]);
			}
			else if (obj.ChangeType == 7)
			{
				string[] array2 = obj.PurchaseItemName.Split(new char[]
				{
					','
				});
				Dictionary<string, object> dictionary = new Dictionary<string, object>();
				// Index 0 is the event name and the rest are key,value pairs, because the body
				// skips the value with ++i. For example, "evt,a,1,b,2" gives {a:"1", b:"2"}. An
				// unpaired final key reads past the end, and the catch logs that.
				for (int i = 1; i < array2.Length; i++)
				{
					dictionary[array2[i]] = array2[++i];
				}
				TalkingDataGA.OnEvent(array2[0], dictionary);
			}
			else if (obj.ChangeType == 8)
			{
				TDGAVirtualCurrency.OnChargeSuccess(obj.PurchaseItemName);
				// Reports one unit, with PriceCurrency as the amount in the fixed currency code
				// below.
				float num = obj.PriceCurrency;
				string text = "TWD";
				Partytrack.sendPayment(obj.PurchaseItemName, 1, text, (double)num);
			}
		}
		catch (Exception e)
		{
			Debug.LogException(e);
		}
	}

	/// <summary>
	/// Full replacement keyed by ChannelType. When two entries share a channel, the later one wins.
	/// </summary>
	private void InitJinyan_S2C_Received(ixtador.InitJinyan_S2C obj, object data)
	{
		if (obj.Jinyans == null)
		{
			return;
		}
		this.Jinyans.Clear();
		foreach (ixtador.Jinyan current in obj.Jinyans)
		{
			this.Jinyans[current.ChannelType] = current;
		}
	}

	public List<ixtador.LueduoJiluWithTargetUserInfo> LueduoJilu { get; private set; }

	/// <summary>
	/// Appends to the existing records and never replaces them, so repeated messages accumulate.
	/// </summary>
	private void LueduoJilu_S2C_Received(ixtador.LueduoJilu_S2C obj, object data)
	{
		if (obj.JiluList == null)
		{
			return;
		}
		this.LueduoJilu.AddRange(obj.JiluList);
	}

	/// <summary>
	/// Returns 0 for an unknown zhenfa id.
	/// </summary>
	public int GetZhenfageLevel(int zhenfaID)
	{
		int result = 0;
		this.dic_zhenfaID_LV.TryGetValue(zhenfaID, out result);
		return result;
	}

	/// <summary>
	/// Appends the two default head and model entries from UserManager's default definitions.
	/// </summary>
	private void SetDefaultHeadInfo()
	{
		ixtador.UserDefine userDefineDefaultNan = UserManager.GetUserDefineDefaultNan();
		ixtador.UserDefine userDefineDefaultNv = UserManager.GetUserDefineDefaultNv();
		this.ListHeadInfos.Add(new ixtador.UserHeadInfo
		{
			Head = userDefineDefaultNan.GuanLianWuJiangIDHao,
			Model = userDefineDefaultNan.wujiangse
		});
		this.ListHeadInfos.Add(new ixtador.UserHeadInfo
		{
			Head = userDefineDefaultNv.GuanLianWuJiangIDHao,
			Model = userDefineDefaultNv.wujiangse
		});
	}

	/// <summary>
	/// Adds only the received entries whose (Head, Model) pair is not already listed, and raises no
	/// event.
	/// </summary>
	public void HandleInitHeadInfoReceived(ixtador.InitHeadInfo_S2C obj, object data)
	{
		if (obj == null)
		{
			return;
		}
		foreach (ixtador.UserHeadInfo current in obj.HeadInfos)
		{
			ixtador.UserHeadInfo userHeadInfo = this.ListHeadInfos.Where((ixtador.UserHeadInfo item) => item.Head == current.Head && item.Model == current.Model).FirstOrDefault<ixtador.UserHeadInfo>();
			if (userHeadInfo == null)
			{
				this.ListHeadInfos.Add(current);
			}
		}
	}

	/// <summary>
	/// Adds the bought entry and notifies User_Head only when its (Head, Model) pair is new. A
	/// duplicate changes nothing.
	/// </summary>
	public void HandleBuyHeadInfoReceived(ixtador.BuyHeadInfo_S2C obj, object data)
	{
		if (obj == null)
		{
			return;
		}
		ixtador.UserHeadInfo userHeadInfo = this.ListHeadInfos.Where((ixtador.UserHeadInfo item) => item.Head == obj.HeadInfo.Head && item.Model == obj.HeadInfo.Model).FirstOrDefault<ixtador.UserHeadInfo>();
		if (userHeadInfo == null)
		{
			this.ListHeadInfos.Add(obj.HeadInfo);
			EventManager.Notify(SCEvent.User_Head, new object[0]);
		}
	}

	/// <summary>
	/// Merges balances and reports each change as a delta. An existing entry has its Count
	/// overwritten in place. A new id stores the received object itself.
	/// </summary>
	public void HandleHuoBiChangedReceived(ixtador.InitHuobi_S2C obj, object data)
	{
		if (obj.Huobis.Count <= 0)
		{
			return;
		}
		int num = 0;
		using (List<ixtador.Huobi>.Enumerator enumerator = obj.Huobis.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				ixtador.Huobi current = enumerator.Current;
				this.m_DictHuoBis.TryGetValue(current.ID, out this.tempHuoBi);
				if (this.tempHuoBi != null)
				{
					// For example, a stored 100 and a received 150 give a delta of +50. An id seen
					// for the first time with 150 reports +150.
					num = current.Count - this.tempHuoBi.Count;
					this.tempHuoBi.Count = current.Count;
				}
				else
				{
					num = current.Count;
					this.m_DictHuoBis.Add(current.ID, current);
				}
				if (current.ID == 10001)
				{
					EventManager.Notify(SCEvent.User_Money, new object[]
					{
						num
					});
				}
				else if (current.ID == 10002)
				{
					EventManager.Notify(SCEvent.User_YuanBao, new object[]
					{
						num
					});
				}
				else if (current.ID == 10004)
				{
					EventManager.Notify(SCEvent.User_ZiZhong, new object[]
					{
						num
					});
				}
				else if (current.ID == 10005)
				{
					EventManager.Notify(SCEvent.User_ZiZhongProduct, new object[]
					{
						num
					});
				}
				else if (current.ID == 10006)
				{
					EventManager.Notify(SCEvent.User_Rongyu, new object[]
					{
						num
					});
				}
				else if (current.ID == 10007)
				{
					EventManager.Notify(SCEvent.User_Gongxian, new object[]
					{
						num
					});
				}
				else if (current.ID == 10008)
				{
					EventManager.Notify(SCEvent.User_Gongxun, new object[]
					{
						num
					});
				}
				else if (current.ID == 10011)
				{
					EventManager.Notify(SCEvent.User_ShengWangChanged, new object[]
					{
						num
					});
				}
				else if (current.ID == 10012 && this.isDoneFirstLogin)
				{
					this.SetJingliAndLastRecoverTime();
				}
				// Fires for every id, including ids with no specific event.
				EventManager.Notify(SCEvent.User_HuoBiChange, new object[]
				{
					current.ID,
					num
				});
			}
		}
	}

	/// <summary>
	/// Applies one changed account field. The switch handles side effects for selected property
	/// ids, then reflection writes the value into the UserInfo_S2C property whose ProtoMember tag
	/// equals PropertyID. Ids without a case get only the reflective write and no notification.
	/// String properties are matched but left unchanged.
	/// </summary>
	public void HandleUserInfoChangedReceived(ixtador.UserInfoChanged_S2C obj, object data)
	{
		if (this.GetUserInfo() == null)
		{
			return;
		}
		switch (obj.PropertyID)
		{
		case 1:
			this.GetUserInfo().Modle = (int)obj.PropertyValue;
			this.UserDefine = UserManager.GetUserDefine(this.GetUserInfo().Head, this.GetUserInfo().Modle);
			this.ModelName = this.UserDefine.Model;
			this.ChangePlayerModel();
			EventManager.Notify(SCEvent.User_ModelInfo, new object[0]);
			break;
		case 2:
			this.GetUserInfo().Head = (int)obj.PropertyValue;
			this.UserDefine = UserManager.GetUserDefine(this.GetUserInfo().Head, this.GetUserInfo().Modle);
			this.ModelName = this.UserDefine.Model;
			this.ChangePlayerModel();
			EventManager.Notify(SCEvent.User_ModelInfo, new object[0]);
			break;
		case 4:
		{
			// The Juewei getter runs before Weiming is written, so id holds the old rank. The read
			// after the write gives the new one, and rank-up effects run only when the two differ.
			ixtador.UserConfig juewei = this.Juewei;
			int id = juewei.ID;
			this.GetUserInfo().Weiming = (int)obj.PropertyValue;
			this.RefreshJuewei();
			this.m_CurWeiMing = (int)obj.PropertyValue;
			ixtador.UserConfig juewei2 = this.Juewei;
			int id2 = juewei2.ID;
			if (id2 != id)
			{
				EventManager.Notify(SCEvent.User_Level, new object[0]);
				this.CheckCurLevelAndVIPFunc();
				if (SUIMainHUDPanel.Instance != null)
				{
					SUIMessageBox.ShowJZLevelup();
				}
				if (TalkingDataHelper.TdgaAccount != null)
				{
					TalkingDataHelper.TdgaAccount.SetLevel(id2);
				}
				this.WujiangManager.CheckPawnLevelUp(id2);
			}
			EventManager.Notify(SCEvent.User_Weiming, new object[0]);
			break;
		}
		case 5:
		{
			// Reads the old VIP level before writing, so the open-tip check runs only when the
			// level rises.
			VipDefine currentVip = VipManager.GetCurrentVip(this.GetUserInfo().VIP);
			int level = currentVip.Level;
			this.GetUserInfo().VIP = (int)obj.PropertyValue;
			VipDefine currentVip2 = VipManager.GetCurrentVip(this.GetUserInfo().VIP);
			int level2 = currentVip2.Level;
			if (level2 > level)
			{
				SUIOpenTip.CheckUIOpenTip(8, level2);
			}
			EventManager.Notify(SCEvent.User_VIP, new object[0]);
			break;
		}
		case 14:
			this.GetUserInfo().Chenghao = (int)obj.PropertyValue;
			EventManager.Notify(SCEvent.User_Chenghao, new object[0]);
			ChenghaoManager.UpdateChangeChengHao();
			ClientLog.Log("EventManager.Notify(SCEvent.User_Chenghao) this.GetUserInfo().Chenghao" + this.GetUserInfo().Chenghao);
			break;
		}
		// Ints are narrowed from the long value and longs are stored as is. The first property
		// with a matching tag ends the scan.
		PropertyInfo[] properties = typeof(ixtador.UserInfo_S2C).GetProperties();
		for (int i = 0; i < properties.Length; i++)
		{
			PropertyInfo propertyInfo = properties[i];
			ProtoMemberAttribute[] array = propertyInfo.GetCustomAttributes(typeof(ProtoMemberAttribute), false) as ProtoMemberAttribute[];
			if (array.Length > 0)
			{
				ProtoMemberAttribute protoMemberAttribute = array[0];
				if (protoMemberAttribute.Tag == obj.PropertyID)
				{
					if (propertyInfo.PropertyType == typeof(int))
					{
						propertyInfo.SetValue(this.GetUserInfo(), (int)obj.PropertyValue, null);
					}
					else if (propertyInfo.PropertyType == typeof(long))
					{
						propertyInfo.SetValue(this.GetUserInfo(), obj.PropertyValue, null);
					}
					else if (propertyInfo.PropertyType == typeof(string))
					{
					}
					break;
				}
			}
		}
	}

	public void HandleUserInfo2ChangedReceived(ixtador.UserInfo2Changed_S2C obj, object data)
	{
		if (this.GetUserInfo() == null)
		{
			return;
		}
		// The reflective write runs before the switch, so listeners notified below already see the
		// new value in UserInfo2. Bools are set from a non-zero value.
		PropertyInfo[] properties = typeof(ixtador.UserInfo2_S2C).GetProperties();
		for (int i = 0; i < properties.Length; i++)
		{
			PropertyInfo propertyInfo = properties[i];
			ProtoMemberAttribute[] array = propertyInfo.GetCustomAttributes(typeof(ProtoMemberAttribute), false) as ProtoMemberAttribute[];
			if (array.Length > 0)
			{
				ProtoMemberAttribute protoMemberAttribute = array[0];
				if (protoMemberAttribute.Tag == obj.PropertyID)
				{
					if (propertyInfo.PropertyType == typeof(int))
					{
						propertyInfo.SetValue(this.UserInfo2, (int)obj.PropertyValue, null);
					}
					else if (propertyInfo.PropertyType == typeof(long))
					{
						propertyInfo.SetValue(this.UserInfo2, obj.PropertyValue, null);
					}
					else if (propertyInfo.PropertyType == typeof(bool))
					{
						propertyInfo.SetValue(this.UserInfo2, obj.PropertyValue != 0L, null);
					}
					else if (propertyInfo.PropertyType == typeof(string))
					{
					}
					break;
				}
			}
		}
		// Each case is the ProtoMember tag of the UserInfo2_S2C field that its event is named for.
		switch (obj.PropertyID)
		{
		case 8:
			EventManager.Notify(SCEvent.User_Xingdongli, new object[0]);
			break;
		case 9:
			this.FubenManager.UpdatePlayerMaxfuben((int)obj.PropertyValue);
			EventManager.Notify(SCEvent.User_MaxFubenId, new object[0]);
			break;
		case 12:
			break;
		case 13:
			EventManager.Notify(SCEvent.User_BuyXingdongliNumToday, new object[0]);
			break;
		case 14:
			ItemManager.ItemSlotsNumberChange();
			EventManager.Notify(SCEvent.User_MaxItemsCount, new object[0]);
			break;
		case 15:
		case 16:
		case 32:
			EventManager.Notify(SCEvent.User_QiandaoCountChanged, new object[0]);
			break;
		case 21:
			EventManager.Notify(SCEvent.User_LueDuoCount, new object[0]);
			break;
		case 23:
		case 29:
		case 34:
			// A welfare prize (VIP daily pack, newbie gift, online reward) was claimed.
			EventManager.Notify(SCEvent.UI_LOTTERY_BIG_SUCC, new object[0]);
			break;
		case 31:
			EventManager.Notify(SCEvent.User_JunshiJinengChange, new object[0]);
			break;
		case 37:
			EventManager.Notify(SCEvent.User_YuanZhenInfo, new object[0]);
			break;
		case 40:
		case 41:
			EventManager.Notify(SCEvent.YeKa_MainHUDUpdate, new object[0]);
			break;
		case 42:
			EventManager.Notify(SCEvent.Huodong_LeiJiChongZhi, new object[0]);
			break;
		case 44:
			EventManager.Notify(SCEvent.GuildFubenCishu_Refresh, new object[0]);
			break;
		case 47:
			EventManager.Notify(SCEvent.UserYaoqianshu_Change, new object[0]);
			break;
		case 48:
			EventManager.Notify(SCEvent.Huodong_ZhaocaijinbaoCishu, new object[0]);
			break;
		case 50:
			MingPanManager.RefreshCurMingPanCount((int)obj.PropertyValue);
			break;
		case 53:
			EventManager.Notify(SCEvent.Huodong_ChengzhangJiHua, new object[0]);
			break;
		case 54:
			EventManager.Notify(SCEvent.User_GuoGuanZhanJiangResetCiShu, new object[0]);
			break;
		case 55:
			EventManager.Notify(SCEvent.HunXiaChoujiangItem_Refresh, new object[0]);
			break;
		case 56:
			EventManager.Notify(SCEvent.Huodong_JiaNianHua, new object[0]);
			break;
		}
	}

	/// <summary>
	/// Replaces the account info. If no definition matches the head and model pair, the definition
	/// from GetUserDefineDefaultNv is used, so UserDefine and ModelName are always set. The fight
	/// slot limit is then recomputed.
	/// </summary>
	public void HandleUserInfoReceived(ixtador.UserInfo_S2C obj, object data)
	{
		this.UserInfo.UserInfo = obj;
		ixtador.UserDefine userDefine = UserManager.GetUserDefine(this.GetUserInfo().Head, this.GetUserInfo().Modle);
		if (userDefine == null)
		{
			this.UserDefine = UserManager.GetUserDefineDefaultNv();
		}
		else
		{
			this.UserDefine = userDefine;
		}
		this.ModelName = this.UserDefine.Model;
		this.CheckCurLevelAndVIPFunc();
	}

	/// <summary>
	/// Replaces the whole UserInfo2, then pushes its max dungeon, item capacity and sign-in, online
	/// and YuanZhen data to the managers and panels that read it.
	/// </summary>
	public void HandleUserInfo2Received(ixtador.UserInfo2_S2C obj, object data)
	{
		this.UserInfo2 = obj;
		this.FubenManager.SetMaxFuben(DataTemplate<ixtador.FubenConfig>.GetData((long)this.UserInfo2.MaxFubenID));
		ItemManager.CurItemNumberMax = obj.MaxItemsCount;
		SUIYueQianDaoPanel.RefreshQianDaoCiShu();
		QianDaoManager.RefreshZaiXianIDs();
		SUIYuanZhenPanel.RefreshYuanZhenInfo(null);
	}

	/// <summary>
	/// Registers this pawn with input handling and makes it the camera target.
	/// </summary>
	public override void Start()
	{
		PlayerInput.SetPlayerPawn(this);
		PlayerCamera.Instance.Target = this;
	}

	/// <summary>
	/// Acts only in the move state. Outside the public controller, it uses timed interpolation; in
	/// public mode, it uses the nav-mesh arrival check or the plain public move.
	/// </summary>
	protected override void UpdatePlayerPawn()
	{
		OtherPlayer.EPlayerState pPlayerState = this.m_PlayerState;
		if (pPlayerState != OtherPlayer.EPlayerState.EPS_MOVE)
		{
			return;
		}
		if (!this.m_bPublicController)
		{
			this.FubenTeamPlayerPawnMove();
			return;
		}
		if (this.bNavMesh)
		{
			this.CheckNavMeshReach();
		}
		else
		{
			this.PublicPlayerPawnMove();
		}
	}

	/// <summary>
	/// Advances 0.033 times timeScale per frame rather than real elapsed time. Position is start
	/// plus velocity times elapsed. Once the needed time is reached, the pawn snaps to the
	/// destination, goes idle and runs the reach callback once; the callback is cleared after it
	/// returns.
	/// </summary>
	private void FubenTeamPlayerPawnMove()
	{
		if (this.m_CurTime < this.m_NeedTime)
		{
			this.m_CurTime += 0.033f * Time.timeScale;
			this.MoveToNoCollide(this.m_StartPos + this.m_Velocity * this.m_CurTime);
		}
		else
		{
			this.m_CurTime = this.m_NeedTime;
			this.ForceMove(this.m_DesPos);
			this.m_PlayerState = OtherPlayer.EPlayerState.EPS_IDLE;
			if (this.m_ReachCallBack != null)
			{
				this.m_ReachCallBack();
				this.m_ReachCallBack = null;
			}
		}
	}

	/// <summary>
	/// Enters the public scene. On first login the model comes from the chosen default look. The
	/// model is attached if missing and shown, idle animation starts, input and camera are set,
	/// public control is enabled, and the pawn is placed at the saved position. Clicks are then
	/// subscribed, so movement works only after this call.
	/// </summary>
	public void InitPublicScene()
	{
		PlayerCamera.Instance.DeactiveMode<CameraModeEffect>();
		if (GameLogic.IsFirstLogin)
		{
			ixtador.UserDefine data = DataTemplate<ixtador.UserDefine>.GetData((long)((int)ConfigHelper.GetCommonConfigValue(CommonConfig.XingxiangDefaultNan)));
			ixtador.UserDefine data2 = DataTemplate<ixtador.UserDefine>.GetData((long)((int)ConfigHelper.GetCommonConfigValue(CommonConfig.XingxiangDefaultNv)));
			this.UserDefine = ((!GameLogic.FirsLoginXingxiangSelectNan) ? data2 : data);
			this.ModelName = this.UserDefine.Model;
		}
		if (this.m_PlayerMode == null)
		{
			this.AttachPlayerModel();
		}
		if (this.m_PlayerMode != null)
		{
			this.m_PlayerMode.SetActive(true);
		}
		EventManager.Notify(SCEvent.User_StartPlayerAnim, new object[]
		{
			this
		});
		if (this.m_animCtrl && this.m_animCtrl.m_animation)
		{
			this.m_animCtrl.PlayIdleAnim();
		}
		PlayerInput.EnablePlayerInput(true);
		PlayerCamera.Instance.SetMainModeByClass<CameraModeSG>(null);
		this.m_bPublicController = true;
		this.ForceMove(this.GetPlayerPawnPosInPublicScene());
		EventManager.Subscribe(SCEvent.Input_Click, new Handler(this.InPublicMoveClick));
		this.m_fSpeed = PlayerPawnDef.PublicMoveSpeed;
		ClientTime.TimeType = TimeType.TT_Public;
		if (CameraShake.instance != null)
		{
			CameraShake.instance.RefreshCameras();
		}
	}

	/// <summary>
	/// Counterpart of InitPublicScene. It drops the click subscription, stops any move and saves
	/// the current position for the next entry.
	/// </summary>
	public void LeavePublicScene()
	{
		EventManager.UnSubscribe(SCEvent.Input_Click, new Handler(this.InPublicMoveClick));
		OtherPlayer.EPlayerState pPlayerState = this.m_PlayerState;
		if (pPlayerState == OtherPlayer.EPlayerState.EPS_MOVE)
		{
			this.m_PlayerState = OtherPlayer.EPlayerState.EPS_IDLE;
		}
		this.m_bPublicController = false;
		this.PublicPlayerPos = base.transform.position;
	}

	/// <summary>
	/// Dungeon team mode: hides the public model and keeps public control unchanged. The entry
	/// camera effect is skipped for the XinShou fight type.
	/// </summary>
	public void InitFubenGameTeam()
	{
		if (this.m_PlayerMode != null)
		{
			this.m_PlayerMode.SetActive(false);
		}
		this.UpdatePlayerPosRot();
		PlayerInput.EnablePlayerInput(true);
		if (PawnManager.MainPlayer.m_FightType != EFightType.XinShou)
		{
			CameraModeEffect.Param = "enter";
			PlayerCamera.Instance.SetMainModeByClass<CameraModeEffect>(null);
		}
		ClientTime.TimeType = TimeType.TT_Fight;
		if (CameraShake.instance != null)
		{
			CameraShake.instance.RefreshCameras();
		}
	}

	/// <summary>
	/// Returns the position saved by LeavePublicScene, or the default set on the field.
	/// </summary>
	public override Vector3 GetPlayerPawnPosInPublicScene()
	{
		return this.PublicPlayerPos;
	}

	/// <summary>
	/// Unlike team mode, this enables public control, so UpdatePlayerPawn uses the public movement
	/// path.
	/// </summary>
	public void InitFubenGameHero()
	{
		if (this.m_PlayerMode != null)
		{
			this.m_PlayerMode.SetActive(false);
		}
		this.UpdatePlayerPosRot();
		PlayerInput.EnablePlayerInput(true);
		PlayerCamera.Instance.SetMainModeByClass<CameraModeHero>(null);
		this.m_bPublicController = true;
	}

	private void UpdatePlayerPosRot()
	{
	}

	/// <summary>
	/// Casts the click onto the ground layer. A hit shows the marker and starts a nav-mesh move,
	/// and SyncUserPosition runs on arrival.
	/// </summary>
	private void InPublicMoveClick(params object[] args)
	{
		if (!this.m_bPublicController)
		{
			return;
		}
		RaycastHit clickRaycast = PlayerInput.GetClickRaycast(MWLayers.GroundMask);
		Globals.LogSelfWrite("InPublicMoveClick  ", "    RayHit = " + clickRaycast.collider);
		if (clickRaycast.collider)
		{
			Globals.LogSelfWrite("InPublicMoveClick  ", "    RayHit = " + clickRaycast.point);
			this.ShowPublicSceneClick(clickRaycast.point);
			this.MoveToPosNavMesh(clickRaycast.point, new Action(this.SyncUserPosition), 0f);
			// Coordinates are truncated toward zero: 12.7 becomes 12 and -3.4 becomes -3.
			this.GetUserInfo().PositionX = (float)((int)clickRaycast.point.x);
			this.GetUserInfo().PositionZ = (float)((int)clickRaycast.point.z);
		}
	}

	/// <summary>
	/// Reuses the static marker when it has a ParticleSystem by replaying it at the new point.
	/// Otherwise it destroys the marker and instantiates a new one from the cached prefab.
	/// </summary>
	private void ShowPublicSceneClick(Vector3 Pos)
	{
		if (PlayerPawn.PreClick == null)
		{
			PlayerPawn.PreClick = (BundleManager.Instance.LoadResource("ToolPrefab", "tx_click", false, typeof(GameObject)) as GameObject);
		}
		if (PlayerPawn.GameClick != null)
		{
			ParticleSystem component = PlayerPawn.GameClick.GetComponent<ParticleSystem>();
			if (component != null)
			{
				component.Play();
				component.transform.position = Pos;
				return;
			}
			else
			{
				UnityEngine.Object.DestroyImmediate(PlayerPawn.GameClick.gameObject);
				UnityEngine.Object.DestroyImmediate(PlayerPawn.GameClick);
			}
		}
		PlayerPawn.GameClick = (UnityEngine.Object.Instantiate(PlayerPawn.PreClick, Pos, Quaternion.identity) as GameObject);
	}

	/// <summary>
	/// Shows the marker at the current move destination.
	/// </summary>
	public void ShowPublicSceneNPCClick()
	{
		this.ShowPublicSceneClick(this.m_DesPos);
	}

	/// <summary>
	/// Sends the position only in online public play and only when the throttle has run out; it
	/// then rearms the throttle to 5.
	/// </summary>
	public void SyncUserPosition()
	{
		if (LocalLogic.LocalGame || !LocalLogic.IsGamePublic())
		{
			return;
		}
		if (this.m_fMoveSendTime > 0f)
		{
			return;
		}
		this.m_fMoveSendTime = 5f;
		Vector3 position = base.transform.position;
		ixtador.UserMove_C2S.Send(position.x, base.transform.position.z);
	}

	/// <summary>
	/// Arms the same throttle as SyncUserPosition but sends nothing. While it runs down,
	/// SyncUserPosition returns early.
	/// </summary>
	public override void MoveToPos(Vector3 vecDes, Action ReachCall, float deltaDis = 0f)
	{
		Globals.LogSelfWrite("MoveToPos  ", string.Concat(new object[]
		{
			"    vecDes = ",
			vecDes,
			ReachCall,
			deltaDis
		}));
		base.MoveToPos(vecDes, ReachCall, deltaDis);
		if (LocalLogic.LocalGame || !LocalLogic.IsGamePublic())
		{
			return;
		}
		if (this.m_fMoveSendTime > 0f)
		{
			return;
		}
		this.m_fMoveSendTime = 5f;
	}

	public override void Update()
	{
		this.UpdatePlayerPawn();
		if (LocalLogic.LocalGame)
		{
			return;
		}
		if (this.m_fMoveSendTime < 0f)
		{
			return;
		}
		// The throttle falls by 0.033 times FightSpeed per frame, not by real time. At FightSpeed
		// 1, 5 takes about 152 frames, and it stops falling once it goes below zero.
		this.m_fMoveSendTime -= ((Time.deltaTime <= 0f) ? 0f : (0.033f * BattleSystem.FightSpeed));
	}

	/// <summary>
	/// Rebuilds the model only when modelName differs from the last one attached.
	/// </summary>
	public void ChangePlayerModel()
	{
		if (this.m_LastModeName == this.modelName)
		{
			return;
		}
		if (this.m_PlayerMode != null)
		{
			UnityEngine.Object.DestroyImmediate(this.m_PlayerMode);
		}
		this.AttachPlayerModel();
	}

	/// <summary>
	/// Loads each model prefab from the bundle at most once per name and caches it. Because
	/// m_LastModeName is updated only when instantiation succeeds, a failed load lets a later
	/// ChangePlayerModel retry.
	/// </summary>
	public void AttachPlayerModel()
	{
		GameObject gameObject = null;
		this.m_ModelPrefabs.TryGetValue(this.modelName, out gameObject);
		if (gameObject == null)
		{
			gameObject = (GameObject)BundleManager.Instance.LoadCharacter(this.modelName);
			this.m_ModelPrefabs[this.modelName] = gameObject;
		}
		if (gameObject != null)
		{
			this.m_PlayerMode = (UnityEngine.Object.Instantiate(gameObject) as GameObject);
			if (this.m_PlayerMode != null)
			{
				// The prefab's own position and rotation are reapplied as local values after
				// parenting, so the prefab's offset is preserved relative to the pawn.
				this.m_ModelPos = this.m_PlayerMode.transform.position;
				this.m_ModelRot = this.m_PlayerMode.transform.rotation;
				this.m_PlayerMode.transform.parent = base.transform;
				this.m_PlayerMode.transform.localPosition = this.m_ModelPos;
				this.m_PlayerMode.transform.localRotation = this.m_ModelRot;
				this.m_PlayerState = OtherPlayer.EPlayerState.EPS_IDLE;
				this.m_LastModeName = this.modelName;
				this.ModelAttached();
				this.AttachWeapon(this.UserDefine.ZuoShouWuQi, this.UserDefine.YouShouWuQi);
			}
		}
	}

	/// <summary>
	/// After the base hook, starts the player animation and plays idle when an animation component
	/// exists.
	/// </summary>
	public override void ModelAttached()
	{
		base.ModelAttached();
		EventManager.Notify(SCEvent.User_StartPlayerAnim, new object[]
		{
			this
		});
		if (this.m_animCtrl && this.m_animCtrl.m_animation)
		{
			this.m_animCtrl.PlayIdleAnim();
		}
	}

	/// <summary>
	/// On entering the game, while the HuodeXiaoJiao newbie guide is unfinished, creates seven
	/// generals with fixed Jinjie 6, Quality 5 and Level 60, and makes them the XinShou lineup. In
	/// a local game it creates ten and puts four into the None lineup instead.
	/// </summary>
	private void StartGameLogic(params object[] args)
	{
		if (GameLogic.IsNoobGuideUndone(NoobGuideGroup.HuodeXiaoJiao))
		{
			int[] array = new int[]
			{
				101,
				399,
				201,
				202,
				301,
				102,
				105
			};
			for (int i = 0; i < array.Length; i++)
			{
				PawnObj pawnObj = this.CreatePlayerObj(array[i]);
				pawnObj.Jinjie = 6;
				pawnObj.Quality = 5;
				pawnObj.Level = 60;
			}
			this.ClearFightPawnObj(EFightType.XinShou);
			this.AddFightPawnObj(101, EFightType.XinShou);
			this.AddFightPawnObj(399, EFightType.XinShou);
			this.AddFightPawnObj(201, EFightType.XinShou);
			this.AddFightPawnObj(202, EFightType.XinShou);
			this.AddFightPawnObj(301, EFightType.XinShou);
			this.AddFightPawnObj(102, EFightType.XinShou);
			this.AddFightPawnObj(105, EFightType.XinShou);
			List<int> fightPawnIDs = PawnManager.MainPlayer.GetFightPawnIDs(EFightType.XinShou);
			YuanFenManager.RefreshYuanFenByWuJiang(fightPawnIDs);
		}
		else if (LocalLogic.LocalGame)
		{
			this.CreatePlayerObj(101);
			this.CreatePlayerObj(114);
			this.CreatePlayerObj(103);
			this.CreatePlayerObj(201);
			this.CreatePlayerObj(203);
			this.CreatePlayerObj(208);
			this.CreatePlayerObj(301);
			this.CreatePlayerObj(309);
			this.CreatePlayerObj(399);
			this.CreatePlayerObj(310);
			this.ClearFightPawnObj(EFightType.None);
			this.AddFightPawnObj(114, EFightType.None);
			this.AddFightPawnObj(203, EFightType.None);
			this.AddFightPawnObj(309, EFightType.None);
			this.AddFightPawnObj(310, EFightType.None);
		}
	}

	/// <summary>
	/// This and the members down to GetFightPawnIDs delegate directly to WujiangManager.
	/// </summary>
	public PawnObj CreatePlayerObj(int nTypeID)
	{
		return this.WujiangManager.CreatePlayerObj(nTypeID);
	}

	public void UpdatePlayerInfo(int PawnID, int Level, int Quality)
	{
		this.WujiangManager.UpdatePlayerInfo(PawnID, Level, Quality);
	}

	public PawnObj FindPlayer(int nPlayerID)
	{
		return this.WujiangManager.FindPlayer(nPlayerID);
	}

	public bool RemovePlayer(int nID)
	{
		return this.WujiangManager.RemovePlayer(nID);
	}

	public int GetPlayerNumber()
	{
		return this.WujiangManager.GetPlayerNumber();
	}

	public List<PawnObj> GetPlayers()
	{
		return this.WujiangManager.GetPlayers();
	}

	public bool AddFightPawnObj(int PawnID, EFightType type)
	{
		return this.WujiangManager.AddFightPawnObj(PawnID, type);
	}

	public void RemoveFightPawnObj(int PawnID, EFightType type)
	{
		this.WujiangManager.RemoveFightPawnObj(PawnID, type);
	}

	public void ClearFightPawnObj(EFightType type)
	{
		this.WujiangManager.ClearFightPawnObj(type);
	}

	public List<PawnObj> GetFightPawns(EFightType type)
	{
		return this.WujiangManager.GetFightPawns(type);
	}

	public int GetFightPawnNumber(EFightType type)
	{
		return this.WujiangManager.GetFightPawnNumber(type);
	}

	/// <summary>
	/// Uses the current m_FightType lineup.
	/// </summary>
	public int GetCurFightPawnNumber()
	{
		return this.WujiangManager.GetFightPawnNumber(this.m_FightType);
	}

	public List<int> GetCurFightPawnIDs()
	{
		return this.WujiangManager.GetFightPawnIDs(this.m_FightType);
	}

	public List<int> GetFightPawnIDs(EFightType type)
	{
		return this.WujiangManager.GetFightPawnIDs(type);
	}

	public int[] GetMonsterIDs(int FightCount)
	{
		return this.FubenManager.GetFightMonsterIDs(FightCount);
	}

	public List<int> GetAllMonsters()
	{
		return this.FubenManager.GetAllFightMonsterIDs();
	}

	/// <summary>
	/// Adds m_EyeHeight in public mode and m_FubenHeight otherwise.
	/// </summary>
	public override Vector3 LookPosition()
	{
		Vector3 position = base.transform.position;
		if (this.m_bPublicController)
		{
			position.y += this.m_EyeHeight;
		}
		else
		{
			position.y += this.m_FubenHeight;
		}
		return position;
	}

	public void SetFubenID(int fubenID)
	{
		this.FubenID = fubenID;
	}

	/// <summary>
	/// When the NPC reports a blocking contact, pushes the pawn 0.5 units back along its facing.
	/// </summary>
	private void OnTriggerEnter(Collider other)
	{
		NPC component = other.collider.gameObject.GetComponent<NPC>();
		if (component != null)
		{
			bool flag = component.PlayerPawnTriggerEnter(this);
			if (flag)
			{
				this.ForceMoveCollide(base.transform.position - base.transform.forward * 0.5f);
			}
		}
	}

	private void OnTriggerStay(Collider other)
	{
		NPC component = other.collider.gameObject.GetComponent<NPC>();
		if (component != null)
		{
			component.PlayerPawnTriggerStay(this);
		}
	}

	private void OnTriggerExit(Collider other)
	{
		NPC component = other.collider.gameObject.GetComponent<NPC>();
		if (component != null)
		{
			component.PlayerPawnTriggerExit(this);
		}
	}

	/// <summary>
	/// Needs a selected dungeon. For example, a cost of 6 with Count 3 requires at least 18 action
	/// points.
	/// </summary>
	public bool CheckCurFubenXingDongLi(int Count = 1)
	{
		return this.UserInfo2.Xingdongli >= 0 && this.UserInfo2.Xingdongli >= this.FubenManager.SelectFuben.CostXingdongli * Count;
	}

	internal void ReStartInitGame()
	{
	}

	public int GetMaxPawnLevel()
	{
		return this.WujiangManager.GetMaxPawnLevel();
	}

	/// <summary>
	/// Currencies resolve through the hunposhi lookup or the five fixed-id properties; any other
	/// currency id gives 0. Items return the count of the first stack with the matching template
	/// id.
	/// </summary>
	public int GetItemOrHuobiNum(int id)
	{
		int result = 0;
		if (GameTool.CheckIsHuobi(id))
		{
			if (GameTool.CheckIsHunposhi(id))
			{
				result = PawnManager.MainPlayer.GetWujiangHunposhi(id).Count;
			}
			else
			{
				if (id == 10001)
				{
					result = PawnManager.MainPlayer.Money.Count;
				}
				if (id == 10002)
				{
					result = PawnManager.MainPlayer.YuanBao.Count;
				}
				if (id == 10004)
				{
					result = PawnManager.MainPlayer.ZiZhong.Count;
				}
				if (id == 10005)
				{
					result = PawnManager.MainPlayer.ZiZhongProduct.Count;
				}
				if (id == 10006)
				{
					result = PawnManager.MainPlayer.RongYu.Count;
				}
			}
		}
		else
		{
			ixtador.Item item = (from it in PawnManager.MainPlayer.ItemManager.m_DicItems.Values
			where it.TemplateID == id
			select it).FirstOrDefault<ixtador.Item>();
			result = ((item == null) ? 0 : item.Count);
		}
		return result;
	}

	/// <summary>
	/// An unknown NPC id returns without moving, so handlerOnReach is never called.
	/// </summary>
	public void GameLogicHelpMoveToNPC(int NPCId, Action handlerOnReach)
	{
		ixtador.NPCConfig data = DataTemplate<ixtador.NPCConfig>.GetData((long)NPCId);
		if (data == null)
		{
			return;
		}
		Vector3 desVecPos = new Vector3(data.ChuXianZuoBiaoX, data.ChuXianZuoBiaoY, data.ChuXianZuoBiaoZ);
		this.MoveToPosNavMesh(desVecPos, handlerOnReach, 0f);
	}

	/// <summary>
	/// Returns null for an unknown activity id.
	/// </summary>
	public ixtador.Huodong GetHuodongDataByID(int huodongID)
	{
		ixtador.Huodong result = null;
		this.huodongList.TryGetValue(huodongID, out result);
		return result;
	}

	/// <summary>
	/// Overwrites by HuodongID without clearing, so activities missing from a later message remain.
	/// </summary>
	private void InitHuodong_S2C_Received(ixtador.InitHuodong_S2C obj, object data)
	{
		using (List<ixtador.Huodong>.Enumerator enumerator = obj.HuodongList.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				ixtador.Huodong current = enumerator.Current;
				this.huodongList[current.HuodongID] = current;
			}
		}
	}

	/// <summary>
	/// Sets the static dungeon slot limit from rank and VIP. For example, a rank at or above
	/// SevenSlotLevelID with a VIP level at or above SevenSlotVIPLevel gives 7, meeting only the
	/// six-slot pair gives 6, and anything else gives 5.
	/// </summary>
	private void CheckCurLevelAndVIPFunc()
	{
		if (this.GetUserInfo() == null)
		{
			return;
		}
		if (this.Juewei.ID >= PlayerPawnDef.SevenSlotLevelID && VipManager.GetCurrentVip(this.GetUserInfo().VIP).Level >= PlayerPawnDef.SevenSlotVIPLevel)
		{
			PlayerPawnDef.MaxFightFubenPlayerNum = 7;
		}
		else if (this.Juewei.ID >= PlayerPawnDef.SixSlotLevelID && VipManager.GetCurrentVip(this.GetUserInfo().VIP).Level >= PlayerPawnDef.SixSlotVIPLevel)
		{
			PlayerPawnDef.MaxFightFubenPlayerNum = 6;
		}
		else
		{
			PlayerPawnDef.MaxFightFubenPlayerNum = 5;
		}
	}

	/// <summary>
	/// Thresholds used by CheckCurLevelAndVIPFunc, read from common config.
	/// </summary>
	private void InitPlayerPawnDefData()
	{
		PlayerPawnDef.SixSlotLevelID = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.SixSlotPlayerLevel);
		PlayerPawnDef.SixSlotVIPLevel = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.SixSlotVIPLevel);
		PlayerPawnDef.SevenSlotLevelID = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.SevenSlotPlayerLevel);
		PlayerPawnDef.SevenSlotVIPLevel = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.SevenSlotVIPLevel);
	}

	private void OnClick()
	{
	}

	/// <summary>
	/// DayIndex is 1-based, and values outside 1 to the list count are ignored. A valid index marks
	/// that day claimed and raises ChengZhangJiJinLingQuReceived.
	/// </summary>
	private void DayDayRechageGetReward_S2C_Received(ixtador.DayDayRechageGetReward_S2C obj, object data)
	{
		if (obj == null)
		{
			return;
		}
		if (obj.DayIndex <= 0 || obj.DayIndex > HuodongManager.LstTianTianChongZhi.Count)
		{
			return;
		}
		HuodongManager.LstTianTianChongZhi[obj.DayIndex - 1] = true;
		if (this.ChengZhangJiJinLingQuReceived != null)
		{
			this.ChengZhangJiJinLingQuReceived(true);
		}
	}

	private void InitJijinlingqu_S2C_Received(ixtador.InitJijinlingqu_S2C obj, object data)
	{
		if (obj == null)
		{
			return;
		}
		using (List<ixtador.Jijinlingqu>.Enumerator enumerator = obj.JijinlingquList.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				ixtador.Jijinlingqu current = enumerator.Current;
				this.m_JiJinLingQuData[current.LingQuID] = current;
			}
		}
		if (this.ChengZhangJiJinLingQuReceived != null)
		{
			this.ChengZhangJiJinLingQuReceived(true);
		}
	}

	/// <summary>
	/// Merges each value into its activity's table, creating the table on first sight, then raises
	/// five activity events with true.
	/// </summary>
	private void HuodongUserData_S2C_Received(ixtador.HuodongUserData_S2C obj, object data)
	{
		if (obj == null)
		{
			return;
		}
		using (List<ixtador.HuodongUserData>.Enumerator enumerator = obj.HuodongUserDataList.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				ixtador.HuodongUserData current = enumerator.Current;
				Dictionary<int, long> dictionary;
				if (!this.m_HuodongUserData.TryGetValue(current.HuodongID, out dictionary))
				{
					dictionary = new Dictionary<int, long>();
					this.m_HuodongUserData.Add(current.HuodongID, dictionary);
				}
				dictionary[current.DataIndex] = current.DataValue;
			}
		}
		if (this.HuodongLeijiQiandaoReceived != null)
		{
			this.HuodongLeijiQiandaoReceived(true);
		}
		if (this.HuodongLeiJiXiaoHaoReceived != null)
		{
			this.HuodongLeiJiXiaoHaoReceived(true);
		}
		if (this.HuodongMeiriChongzhiReceived != null)
		{
			this.HuodongMeiriChongzhiReceived(true);
		}
		if (this.HuodongMeiriXiaoHaoReceived != null)
		{
			this.HuodongMeiriXiaoHaoReceived();
		}
		if (this.HuodongChongZhiFanLi2Received != null)
		{
			this.HuodongChongZhiFanLi2Received();
		}
	}

	/// <summary>
	/// Scans only the first activity definition whose Type is 12 and looks for the entry with the
	/// received Batch. If none is found, nothing is updated.
	/// </summary>
	private void RequestXianshiXianliangPaiming_S2C_Received(ixtador.RequestXianshiXianliangPaiming_S2C obj, object data)
	{
		if (obj == null)
		{
			return;
		}
		int num = -1;
		using (Dictionary<long, HuodongDefine>.Enumerator enumerator = HuodongManager.DicAllHuoDong.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				KeyValuePair<long, HuodongDefine> current = enumerator.Current;
				if ((int)current.Value.Type == 12)
				{
					for (int i = 0; i < current.Value.XianshiXianliangDatas.Count; i++)
					{
						if (current.Value.XianshiXianliangDatas[i].Batch == obj.Batch)
						{
							num = i;
							break;
						}
					}
					break;
				}
			}
		}
		if (num == -1)
		{
			return;
		}
		MingDanRoleList mingDanRoleList = new MingDanRoleList();
		// Stamps the roster with the current server time in ticks before passing it to the panel
		// with the batch index.
		mingDanRoleList.LastTime = ServerTime.CurentServerTime.Ticks;
		mingDanRoleList.RoleList.Clear();
		foreach (ixtador.RequestXianshiXianliangPaimingInfo current2 in obj.RequestXianshiXianliangPaimingInfoList)
		{
			MingDanRoleInfo mingDanRoleInfo = new MingDanRoleInfo();
			mingDanRoleInfo.ChongZhiTime = current2.Time;
			mingDanRoleInfo.RoleName = current2.UserName;
			mingDanRoleList.RoleList.Add(mingDanRoleInfo);
		}
		SUIHuoDongPanel.UpdateXianShiXianLiangData(mingDanRoleList, num);
		if (this.HuodongXianShiXianLiangReceived != null)
		{
			this.HuodongXianShiXianLiangReceived();
		}
	}

	/// <summary>
	/// Appends each claimed batch to its activity's list; repeats are appended again. It then
	/// raises seven activity events.
	/// </summary>
	private void HuodongIsGetAwards_S2C_Received(ixtador.HuodongIsGetAwards_S2C obj, object data)
	{
		if (obj == null)
		{
			return;
		}
		using (List<ixtador.HuodongIsGetAwards>.Enumerator enumerator = obj.HuodongIsGetAwardsList.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				ixtador.HuodongIsGetAwards current = enumerator.Current;
				List<long> list;
				if (!this.m_HuodongIsGetAwards.TryGetValue(current.HuodongID, out list))
				{
					list = new List<long>();
					this.m_HuodongIsGetAwards.Add(current.HuodongID, list);
				}
				list.Add(current.Batch);
			}
		}
		if (this.HuodongDengjiLibaoReceived != null)
		{
			this.HuodongDengjiLibaoReceived(true);
		}
		if (this.HuodongWuJiangShouJiReceived != null)
		{
			this.HuodongWuJiangShouJiReceived(true);
		}
		if (this.HuodongLeiJiChongZhiReceived != null)
		{
			this.HuodongLeiJiChongZhiReceived(true);
		}
		if (this.HuodongChongZhiFanLiReceived != null)
		{
			this.HuodongChongZhiFanLiReceived(true);
		}
		if (this.HuodongLeiJiXiaoHaoReceived != null)
		{
			this.HuodongLeiJiXiaoHaoReceived(true);
		}
		if (this.HuodongPaiHangBangLingQuReceived != null)
		{
			this.HuodongPaiHangBangLingQuReceived(true);
		}
		if (this.HuodongShouChongJiangLiReceived != null)
		{
			this.HuodongShouChongJiangLiReceived();
		}
	}

	/// <summary>
	/// An empty or null message returns before any event fires.
	/// </summary>
	private void InitUserChengzhangJijin_S2C_Received(ixtador.InitUserChengzhangJijin_S2C obj, object data)
	{
		if (obj == null || obj.ChengzhangJijinList.Count == 0)
		{
			return;
		}
		using (List<ixtador.UserChengzhangJijin>.Enumerator enumerator = obj.ChengzhangJijinList.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				ixtador.UserChengzhangJijin current = enumerator.Current;
				this.DctChengZhangJiHuaLingQuData[current.Level] = 1;
			}
		}
		if (this.HuodongChengZhangJiHuaLingQuReceived != null)
		{
			this.HuodongChengZhangJiHuaLingQuReceived(true);
		}
	}

	/// <summary>
	/// True only when that level was recorded as claimed.
	/// </summary>
	public bool GetChengZhangJiHuaLingQuState(int Level)
	{
		return this.DctChengZhangJiHuaLingQuData.Count != 0 && this.DctChengZhangJiHuaLingQuData.ContainsKey(Level);
	}

	public long GetHuodongUserData(long huodongID, int dadaIndex)
	{
		Dictionary<int, long> dictionary;
		if (this.m_HuodongUserData.TryGetValue(huodongID, out dictionary))
		{
			long result;
			dictionary.TryGetValue(dadaIndex, out result);
			return result;
		}
		return 0L;
	}

	/// <summary>
	/// False when the activity has no recorded claims.
	/// </summary>
	public bool GetHuodongIsGetAwards(long huodongID, long batch)
	{
		List<long> list;
		return this.m_HuodongIsGetAwards.TryGetValue(huodongID, out list) && list.Contains(batch);
	}

	/// <summary>
	/// Resets account state on logout. UserInfo and UserInfo2 become null, so the UserInfo2 getter
	/// later yields an empty object. The activity map, Jinyans, LueduoJilu and the head list are
	/// not touched here.
	/// </summary>
	public void LogOutClearData()
	{
		this.m_UserInfo = null;
		this.m_UserInfo2 = null;
		this.m_DictHuoBis.Clear();
		this.m_JiJinLingQuData.Clear();
		this.m_HuodongUserData.Clear();
		this.m_HuodongIsGetAwards.Clear();
		this.DctChengZhangJiHuaLingQuData.Clear();
		PlayerPawn._Listchongzhi.Clear();
		PawnManager.MainPlayer.FubenManager.LogOutClearData();
		ChenghaoManager.LogOutClearData();
		global::SkillManager.LogOutClearData();
		ShangrenManager.LogOutClearData();
		PawnManager.MainPlayer.ItemManager.LogOutClearData();
		PawnManager.MainPlayer.WujiangManager.LogOutClearData();
		PaTaManager.LogOutClearData();
		this.MailManager.LogOutClearData();
		RenwuManager.LogOutClearData();
		if (this.m_PlayerMode != null)
		{
			UnityEngine.Object.DestroyImmediate(this.m_PlayerMode);
		}
	}

	/// <summary>
	/// Speed is distance divided by time. For example, 10 units in 2 seconds gives 5. A time of 0
	/// yields an infinite or NaN speed.
	/// </summary>
	internal void SetSpeedByDisAndTime(Vector3 des, float time)
	{
		float num = Vector3.Distance(des, base.transform.position);
		this.m_fSpeed = num / time;
	}

	/// <summary>
	/// Raises the recharge events with false, while the server handlers pass true.
	/// </summary>
	public void LeiJiChongZhiEven()
	{
		if (this.HuodongLeiJiChongZhiReceived != null)
		{
			this.HuodongLeiJiChongZhiReceived(false);
		}
		if (this.HuodongMeiriChongzhiReceived != null)
		{
			this.HuodongMeiriChongzhiReceived(false);
		}
	}

	public void ChongZhiFanLiEven()
	{
		if (this.HuodongChongZhiFanLiReceived != null)
		{
			this.HuodongChongZhiFanLiReceived(false);
		}
	}

	public bool IsFightTypeCanUseAssist()
	{
		return this.m_FightType != EFightType.JingJiChang && this.m_FightType != EFightType.XinShou && this.m_FightType != EFightType.GongHuiFuben && this.m_FightType != EFightType.WorldBoss && this.m_FightType != EFightType.Record && this.m_FightType != EFightType.GuildWar && this.m_FightType != EFightType.GuildWar && this.m_FightType != EFightType.XinShou;
	}

	/// <summary>
	/// Recalculates energy from the last recovery time up to server time. The interval is the
	/// config value in minutes times 60; for example, 5 gives 300 seconds. The first call starts a
	/// repeating invoke of this method at that interval, and every call notifies User_Jingli.
	/// </summary>
	private void SetJingliAndLastRecoverTime()
	{
		this.Jingli.Count = UserManager.GetCurrentJingli(this._lastRecoverTime, ServerTime.CurentServerTime, this.GetHuoBi(10012).Count, out this._lastRecoverTime);
		int num = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.Jingli_HuifuShijian) * 60;
		if (!this._isJingliTimerStart)
		{
			this._isJingliTimerStart = true;
			base.InvokeRepeating("SetJingliAndLastRecoverTime", (float)num, (float)num);
		}
		EventManager.Notify(SCEvent.User_Jingli, new object[0]);
	}

	/// <summary>
	/// Seeds energy from UserInfo2.JingliHuifuTime and schedules the first recalculation for the
	/// remaining part of the current interval. For example, with a 300-second interval and 120
	/// seconds elapsed since recovery, the delay is 180. The delay is capped at one interval, and
	/// the scheduled call then starts the repeat.
	/// </summary>
	private void SetJingliAndLastRecoverTimeFirstLogin()
	{
		if (this._isJingliTimerStart)
		{
			this._isJingliTimerStart = false;
		}
		this.isDoneFirstLogin = true;
		this.Jingli.Count = UserManager.GetCurrentJingli(new DateTime(this.UserInfo2.JingliHuifuTime), ServerTime.CurentServerTime, this.GetHuoBi(10012).Count, out this._lastRecoverTime);
		int num = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.Jingli_HuifuShijian) * 60;
		float num2 = (float)((double)num - (ServerTime.CurentServerTime - this._lastRecoverTime).TotalSeconds);
		base.Invoke("SetJingliAndLastRecoverTime", (num2 <= (float)num) ? num2 : ((float)num));
	}

	/// <summary>
	/// Adapter with the System.Timers elapsed-handler signature that runs the energy recalculation.
	/// </summary>
	private void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
	{
		this.SetJingliAndLastRecoverTime();
	}

	/// <summary>
	/// Null or empty input shows nothing. Otherwise the tips are shown by a coroutine on this
	/// component.
	/// </summary>
	public void ShowMessageEx(List<string> LstText, float TimeOffset = 0.3f)
	{
		if (LstText == null || LstText.Count == 0)
		{
			return;
		}
		base.StartCoroutine(this.WaitSeconds(LstText, TimeOffset));
	}

	/// <summary>
	/// Shows the first tip at once and each later one TimeOffset seconds after the previous one.
	/// For example, three tips at 0.3 appear at 0, 0.3 and 0.6 seconds.
	/// </summary>
	private IEnumerator WaitSeconds(List<string> LstText, float TimeOffset)
	{
		if (LstText != null)
		{
			for (int i = 0; i < LstText.Count; i++)
			{
				if (i > 0)
				{
					yield return new WaitForSeconds(TimeOffset);
				}
				SUIMessageBox.ShowSuiShuxingTips(LstText[i], SUIAnchorType.Center, null, 1f, null);
			}
		}
		yield break;
	}
}
