/*
 * Shows a tavern panel with up to three recruitable generals. The static InitPanel wires
 * InitJiuguan_S2C to a handler that stores the general ID list in a static field and refreshes the
 * open instance; Start also shows whatever list was stored earlier. The refresh button asks the
 * server for a new list after a confirm box and a yuan bao check. Recruiting checks the currency
 * named by the item's config, sends a buy request and listens once for AddWujiang_S2C to rebind
 * the chosen item. Update redraws the countdown to the next scheduled refresh every frame.
 */
using System.Collections.Generic;
using System.Linq;
using ixtador;
using System;
using UnityEngine;

[Panel("UIJiuGuan")]
class SUIJiuGuanPanel : SUIPanelMobile
{
	private UILabel CountDown;
	private UIButton BtnShuaXin;
	private UIButton BtnClose;
    /// <summary>
    /// Static, so a list that arrives while the panel is closed is kept and shown at Start.
    /// </summary>
    private static List<int> WujiangIDList;
    private List<SUIJiuGuanItem> JiuGuanItems;
    private GameObject m_PreJiuGuanItem;
    private UIGrid WJGrid;
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; the static handlers reach the open panel through it.
    /// </summary>
    public static SUIJiuGuanPanel Instance { get;  set; }
    /// <summary>
    /// Fixed number of slots; list entries past the third are never shown.
    /// </summary>
    private const int MaxJiuGuanWuJiangNum = 3;

    private int m_ShuaXinYuanBao;

    private static int m_RefreshInterval;                   // 分钟
    private static int m_RefreshTime;                       // 起始时间
    private static int m_RefreshCostYuanbao;                // 刷新消耗元宝数量
    /// <summary>
    /// Item chosen for the pending recruit; AddWujiang_S2C_Received reads it when the reply
    /// arrives.
    /// </summary>
    private static SUIJiuGuanItem m_CurSelItem;

    public static void InitPanel()
    {
        // Each call adds one more subscription, so this is meant to run once.
        InitJiuguan_S2C.Received += InitJiuguan_S2C_Received;
    }

    public static void InitJiuguan_S2C_Received(InitJiuguan_S2C obj, object data)
    {
        WujiangIDList = obj.WujiangIDList;
        if (Instance != null)
        {
            Instance.RefreshJiuGuan();
        }
    }

    private void RefreshJiuGuan()
    {
        if (WujiangIDList == null)
        {
            return;
        }

        // Slot i shows the i-th ID and slots past the list are hidden. Example: two IDs show slots
        // 0 and 1 and hide slot 2. An ID without a config leaves its slot as it was.
        for (int i = 0; i < MaxJiuGuanWuJiangNum; i++)
        {
            if (i < WujiangIDList.Count)
            {
                JiuGuanConfig tmpData = DataTemplate<JiuGuanConfig>.GetData(WujiangIDList[i]);
                if (tmpData == null)
                {
                    continue;
                }
                JiuGuanItems[i].SetActiveByNGUITools(true);
                JiuGuanItems[i].InitJiuGuanItem(tmpData);
            }
            else
            {
                JiuGuanItems[i].SetActiveByNGUITools(false);
            }
        }
    }

    protected override void Awake()
    {
        base.Awake();

        // Set before Init so the static handlers can reach the panel; the static config values are
        // read again on every Awake.
        Instance = this;
        Init();

        InitStaticData();
    }

    private void InitStaticData()
    {
        m_RefreshInterval = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.Jiugaun_RefreshInterval);
        m_RefreshTime = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.Jiugaun_RefreshTime);
        m_RefreshCostYuanbao = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.Jiugaun_RefreshCostYuanbao);
    }

	private void Init()
	{
		BtnShuaXin = GetComp<UIButton>("BG/BtnShuaXin");
		BtnShuaXin.Clicked += new UIEventListener.VoidDelegate(BtnShuaXin_Clicked);
		BtnClose = GetComp<UIButton>("BG/BtnClose");
		BtnClose.Clicked += new UIEventListener.VoidDelegate(BtnClose_Clicked);
		CountDown = GetComp<UILabel>("BG/CountDown");
        WJGrid = GetComp<UIGrid>("BG/WJGrid");

        InitJiuGuanItems();
	}

    private void InitJiuGuanItems()
    {
        //加载预设
        if (m_PreJiuGuanItem == null)
        {
            m_PreJiuGuanItem = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_jg_WuJiang") as GameObject;
        }
        JiuGuanItems = new List<SUIJiuGuanItem>();
        for (int i = 0; i < MaxJiuGuanWuJiangNum; i++)
        {
            GameObject tmpObj = (GameObject)Instantiate(m_PreJiuGuanItem);
            SUIJiuGuanItem tmpItem = tmpObj.GetComponent<SUIJiuGuanItem>();
            // A clone without SUIJiuGuanItem is skipped and not added to the list.
            if (tmpItem == null)
            {
                continue;
            }
            tmpItem.transform.parent = WJGrid.transform;
            tmpItem.transform.localPosition = Vector3.zero;
            tmpItem.transform.localScale = Vector3.one;
            tmpItem.name = SUITool.CreateItemName("WuJiang", 3, i);
            JiuGuanItems.Add(tmpItem);
        }
    }

	protected override void Update()
	{
        base.Update();

		// Time left until the next refresh, from the interval in minutes and the start time. It is
		// shown as h:m:s without zero padding, for example 1:5:9.
		System.TimeSpan tmpSpan = GameTool.GetNextTimeSpanSeconds(m_RefreshInterval, 0, 0, 0, m_RefreshTime);
        CountDown.text = tmpSpan.Hours + ":" + tmpSpan.Minutes + ":" + tmpSpan.Seconds + NameManager.FindNameById(10000087);       // 10000087      后 刷新
	}

    protected override void OnDestroy()
    {
        Instance = null;
        BtnShuaXin.Clicked -= new UIEventListener.VoidDelegate(BtnShuaXin_Clicked);
        BtnClose.Clicked -= BtnClose_Clicked;
        m_PreJiuGuanItem = null;
        base.OnDestroy();
    }
	void BtnClose_Clicked(GameObject go)
	{
		ClosePanel();
	}

	void BtnShuaXin_Clicked(GameObject go)
	{
        // The cost is copied at click time; the money check and the local deduction both use this
        // copy.
        m_ShuaXinYuanBao = m_RefreshCostYuanbao;
        SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000088) + m_ShuaXinYuanBao + NameManager.FindNameById(10000089),NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), RequestRefreshWuJiang);
	}

    private void RequestRefreshWuJiang()
    {
        // Runs only after the player confirms the message box.
        bool haveMoney = PawnManager.MainPlayer.YuanBao.Count >= m_ShuaXinYuanBao;

        if (haveMoney)
        {
            MakeSureRefreshWuJiang();
        }
        else
        {
            SUIMessageBox.ShowYuanBaoOKCancel();
        }

    }

    private void MakeSureRefreshWuJiang()
    {
        // Local play deducts the cost but requests no new list. Online, the InitJiuguan_S2C reply
        // refreshes the slots through the static handler.
        if (LocalLogic.LocalGame)
        {
            PawnManager.MainPlayer.YuanBao.Count -= m_ShuaXinYuanBao;
        }
        else
        {
            NetManager.SetNeedMsgType(typeof(InitJiuguan_S2C));
            ShuaXinJiuguan_C2S.Send();
        }
    }

	// Use this for initialization
	protected override void Start()
	{
        base.Start();
		RefreshJiuGuan ();

        // During the new-player guide, the recruit step on the third slot starts as soon as the
        // panel opens.
        if (GameLogic.IsDoingXinshouZhiyin)
        {
            GameLogicHelpJiuguanZhaomu();
        }
	}

    internal static void RequestZhaoMuWuJiang(SUIJiuGuanItem sUIJiuGuanItem)
    {
        bool haveMoney = false;
        // Value 1 checks yuan bao and value 2 checks Money against BiYong; any other value leaves
        // haveMoney false and shows no prompt.
        if (sUIJiuGuanItem.JiuGuanConfig.zhaomuhuobi == 1)
        {
            haveMoney = PawnManager.MainPlayer.YuanBao.Count >= sUIJiuGuanItem.JiuGuanConfig.BiYong;
        }
        else if (sUIJiuGuanItem.JiuGuanConfig.zhaomuhuobi == 2)
        {
            haveMoney = PawnManager.MainPlayer.Money.Count >= sUIJiuGuanItem.JiuGuanConfig.BiYong;
        }

        if (haveMoney)
        {
            MakeSureZhaoMuWuJiang(sUIJiuGuanItem);
        }
        else if (sUIJiuGuanItem.JiuGuanConfig.zhaomuhuobi == 1)
        {
            SUIMessageBox.ShowYuanBaoOKCancel();
        }
        else if (sUIJiuGuanItem.JiuGuanConfig.zhaomuhuobi == 2)
        {
            SUIMessageBox.ShowDianJinShouOKCancel();
        }
    }

    private static void MakeSureZhaoMuWuJiang(SUIJiuGuanItem sUIJiuGuanItem)
    {
        // In local play the selection is stored but nothing is sent.
        m_CurSelItem = sUIJiuGuanItem;
        if (LocalLogic.LocalGame)
        {
        }
        else
        {

            NetManager.SetNeedMsgType(typeof(AddWujiang_S2C));
            JiuguanBuy_C2S.Send(m_CurSelItem.JiuGuanConfig.WuJiangID);
            // Subscribes once per request; the handler removes itself after the first reply.
            AddWujiang_S2C.Received += new AddWujiang_S2C.ReceiveHandler(AddWujiang_S2C_Received);
        }
    }

    private static void AddWujiang_S2C_Received(AddWujiang_S2C obj, object data)
    {
        foreach (var wj in obj.wujiang)
        {
            // Exceptions for an entry are caught and ignored, so the loop continues and the
            // handler still reaches the unsubscribe below.
            try
            {
                if (wj.ID == m_CurSelItem.JiuGuanConfig.WuJiangID)
                {
                    m_CurSelItem.InitJiuGuanItem(m_CurSelItem.JiuGuanConfig);
                }
            }
            catch (Exception)
            {
            }
        }

        AddWujiang_S2C.Received -= AddWujiang_S2C_Received;
    }
    /// <summary>
    /// Feeds a fixed list of three IDs through the same handler that a server message uses.
    /// </summary>
    internal static void LocalLoginGame()
    {
        //本地登陆打开酒馆界面
        InitJiuguan_S2C tmplObj = new InitJiuguan_S2C();
        tmplObj.WujiangIDList = new List<int>();
        tmplObj.WujiangIDList.Add(102);
        tmplObj.WujiangIDList.Add(203);
        tmplObj.WujiangIDList.Add(301);
        InitJiuguan_S2C_Received(tmplObj, null);
    }

    //系统帮助关闭界面
    public static void GameLogicHelpClose()
    {
        if (Instance != null)
        {
            Instance.ClosePanel();
        }
    }

    //引导招募武将
    public void GameLogicHelpJiuguanZhaomu()
    {
        if(Instance == null)
        {
            return;
        }

        // The guide targets the third slot, so it needs at least three items.
        if(Instance.JiuGuanItems.Count >= 3)
        {
            Instance.JiuGuanItems[2].GameLogicHelpJiuguanZhaomu();
        }
    }
}
