/*
 * Shows the game's ranking boards and keeps the data for them. The static part caches each board's
 * server reply in DictUserPHB, keyed by board id, along with the time it was received in
 * DictPHBTime. The panel instance draws one board at a time into 50 pre-built rows and shows the
 * player's own rank beneath them; a separate guild view draws from GuildManager instead. InitPanel
 * must hook the two server messages before replies can be cached. Toggle clicks and the public
 * ShowPaiHangBang entry set CurShowPHBID, then draw from the cache or send a request, and the
 * reply handler redraws when the board it carries is the one on screen. CurShowPHBID, CurPHBList,
 * CurSelectToggle and BackClickPanel are static, so they hold across panel instances and can be
 * set before any panel exists.
 */
using ixtador;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using TyGame;
using Ty;

/// <summary>
/// Cached board data and the current selection live in static members so they outlive any panel
/// instance, while Instance points at the live panel, or is null when there is none.
/// </summary>
[PanelAttribute("UIPaiHangBang")]
public class SUIPaiHangBangPanel : SUIPanelMobile
{
    //打開覽閱該面板關閉，回跳到該面板上。
    public static SUIPanelMobile BackClickPanel;
    
    //预设
    private static GameObject m_ItemYXBPre;
    /// <summary>
    /// Row prefab for the guild ranking grid, loaded in Awake and passed to SUICreateGridItems.
    /// Unlike the static player-row prefab above, it belongs to each instance; both are dropped in
    /// OnDestroy.
    /// </summary>
    private GameObject _prePHBGuild;

    // 属性
    //界面子控件
    //UILabel
    // UILabel
    private UILabel UILabel_Title;
    //UI按钮
    // UIButton
    private UIButton UIButton_BtnClose;
    // UIButton
    private UIButton UIButton_BtnBack;
    //UIScrollView
    // UIScrollView
    private UIScrollView UIScrollView_ScrollView;
    //UIGrid
    // UIGrid
    private UIGrid UIGrid_Grid;
    // Transform
    private Transform UnityEngine_Transform_trGuild;
    // UIGrid
    private UIGrid UIGrid_gridGuild;
    // trNoneGuildBid
    private Transform UnityEngine_Transform_trNoneGuildBid;
    //UILabel
    // UILabel
    private UILabel UILabel_trNoneGuildBid;
    // Transform
    private Transform UnityEngine_Transform_trCurrentGuildBid;
    //UISprite
    // UISprite
    private UISprite UISprite_spriteCurrentGuildHead;
    // UILabel
    private UILabel UILabel_lblCurrentGuildLevel;
    // UILabel
    private UILabel UILabel_lblCurrentGuildName;
    // UILabel
    private UILabel UILabel_lblCurrentGuildNum;
    // UILabel
    private UILabel UILabel_lblCurrentGuildNumDesc;
    // UIButton
    private UIButton UIButton_btnGuildBid;
    // Transform
    private Transform UnityEngine_Transform_trMyInfo;
    //UISprite
    // UISprite
    private UISprite UISprite_headbg;
    //UISprite
    // UISprite
    private UISprite UISprite_head;
    //UILabel
    // UILabel
    private UILabel UILabel_Level;
    // UILabel
    private UILabel UILabel_Name;
    // UILabel
    private UILabel UILabel_Number;
    //UILabel
    // UILabel
    private UILabel UILabel_NumberType;
    // UILabel
    private UILabel UILabel_NoPaiMing;
    // UILabel
    private UILabel UILabel_PaiMing;
    // UILabel
    private UILabel UILabel_vs;
    //UISprite
    // UISprite
    private UISprite UISprite_JianTou;
    //UILabel
    // UILabel
    private UILabel UILabel_ZuoTian;
    //UIToggle
    // UIToggle
    private UIToggle UIToggle_BtnLDCiShu;
    // UIToggle
    private UIToggle UIToggle_BtnLunHui;
    // UIToggle
    private UIToggle UIToggle_BtnLDZiZhong;
    // UIToggle
    private UIToggle UIToggle_BtnLDZhiZao;
    // UIToggle
    private UIToggle UIToggle_BtnBaoWu;
    // UIToggle
    private UIToggle UIToggle_BtnZhanDouLiAll;
    // UIToggle
    private UIToggle UIToggle_BtnZhanDouLiTeam;
    // UIToggle
    private UIToggle UIToggle_BtnJJCJiFen;
    // UIToggle
    private UIToggle UIToggle_BtnGHHuoYue;
    // UIToggle
    private UIToggle UIToggle_BtnShiLian;
    //UILabel
    // UILabel
    private UILabel UILabel_lblMyInfoTip;
    //UILabel
    // UILabel
    private UILabel UILabel_shuaxintip;
    // 其他
    private List<SUIPHBItem> PHBItems;
    /// <summary>
    /// One-shot flag set from outside and read in Start. When it is true, the panel opens straight
    /// on the guild board and the flag is reset, so the next opening shows the normal view.
    /// </summary>
    public static bool _kaiqigonghuiPH;

    //从服务器收到的已请求的玩家排行列表
    //k:PaiHangBang v:List<UserPHB>
    public static Dictionary<int, List<UserPaihangbang>> DictUserPHB = new Dictionary<int, List<UserPaihangbang>>();

    //k:PaiHangBang v:LastCacheDate
    public static Dictionary<int, DateTime> DictPHBTime = new Dictionary<int, DateTime>();
    
    /// <summary>
    /// List for the board on screen, taken from DictUserPHB. It is static so ShowPaiHangBang can
    /// fill it before the panel exists. A null value draws as zero rows, hiding all 50.
    /// </summary>
    private static List<UserPaihangbang> CurPHBList;
    /// <summary>
    /// Toggle that matches CurShowPHBID. ShowPaiHangBang switches it off before selecting the
    /// toggle for a new board.
    /// </summary>
    private static UIToggle CurSelectToggle;
    /// <summary>
    /// Text for the value-type label in the player's own row, chosen per board in
    /// RefreshMyPaiHangBang; boards without a case get an empty string.
    /// </summary>
    public static string CurTextType = string.Empty;

    //实例化引用
    public static SUIPaiHangBangPanel Instance { get; set; }

    //当前在展现的排行榜
    public static Paihangbang CurShowPHBID { 
        // Until something sets it, this holds the default value of the Paihangbang enum.
        get;
        set;
    }

    /// <summary>
    /// Must run once before any board reply arrives. The handlers are static, so replies are cached
    /// even while no panel is open.
    /// </summary>
    public static void InitPanel()
    {
        // Replies to this message fill UserPaimingList, the player's own ranks, which
        // RefreshMyPaiHangBang reads.
        InitPaiming_S2C.Received += InitPaiming_S2C_Received;
        RequestPaihangbang_S2C.Received += RequestPaihangbang_S2C_Received;
    }

    /// <summary>
    /// Each reply replaces the whole cached list for its board, then sorts it. The arena board is
    /// sorted by ascending arena rank, and three other boards by descending PaimingValue; every
    /// other board keeps the server's order. For example, values 300, 500, 100 on the total board
    /// become 500, 300, 100.
    /// </summary>
    static void RequestPaihangbang_S2C_Received(RequestPaihangbang_S2C obj, object data)
    {
        // A null list changes nothing: the cache, the timestamp and the event all stay as they
        // were, so the board still counts as missing or stale.
        if (obj.UserPaihangbangList == null)
            return;

        // The list is stored before sorting because the sorts below read it back from the
        // dictionary and store a new list in its place.
        DictUserPHB[obj.PaihangbangID] = obj.UserPaihangbangList;
        //竞技场要进行排序
        if (obj.PaihangbangID == (int) Paihangbang.Jingjichang_Jifen)
        {
            // OrderBy is stable and ToList builds a new list. Arena ranks 3, 1, 2 become 1, 2, 3.
            DictUserPHB[obj.PaihangbangID] =
                DictUserPHB[obj.PaihangbangID].OrderBy(item => item.UserInfo.JingJiChangPaiMing).ToList();
        }
        // 全服战斗力排行榜 // 师徒 // 队伍战斗力
        if (obj.PaihangbangID == (int) Paihangbang.Zhandouli_Zong ||
            obj.PaihangbangID == (int) Paihangbang.Dengji ||
            obj.PaihangbangID == (int) Paihangbang.Zhandouli_Shangchang)
        {
            // Descending by value, so the largest value takes index 0, which is the first row.
            DictUserPHB[obj.PaihangbangID] =
                DictUserPHB[obj.PaihangbangID].OrderByDescending(item => item.PaimingValue).ToList();
        }
        // The receive time in server time. CheckPaiHangBangInfoRefreshed compares it against the
        // daily settlement times to decide when to request again.
        DictPHBTime[obj.PaihangbangID] = ServerTime.CurentServerTime;
        // Listeners get the board id whether or not this panel is open.
        EventManager.Notify(SCEvent.User_PaiHangBang, obj.PaihangbangID);
        //服务器有排行榜更新时：如果该排行报为当前显示中的排行榜：立即刷新显示。
        if (Instance != null && (int) CurShowPHBID == obj.PaihangbangID)
        {
            // CurPHBList must be fetched again because the dictionary now holds a new list object,
            // not the one the panel drew before.
            DictUserPHB.TryGetValue((int) CurShowPHBID, out CurPHBList);
            // Redraws at once only when the reply is for the board on screen; replies for other
            // boards just wait in the cache.
            Instance.RefreshCurPaiHangBang();
        }
    }

    //获取当前排行榜数据：有则返回，无则为空。
    public static List<UserPaihangbang> GetUserPaihangbang(Paihangbang ePaiHang)
    {
        List<UserPaihangbang> getPHBList;
        // TryGetValue leaves the list null when the board has never been received, and callers
        // treat null as "request it".
        DictUserPHB.TryGetValue((int) ePaiHang, out getPHBList);
        return getPHBList;
    }

    /// <summary>
    /// MingCi is a zero-based index into the cached list. The method returns null when the board is
    /// not loaded or the index is past the end; with 10 entries, MingCi 10 gives null.
    /// </summary>
    public static UserPaihangbang GetUserPaihangbangData(Paihangbang ePaiHang, int MingCi)
    {
        List<UserPaihangbang> getPHBList = GetUserPaihangbang(ePaiHang);
        if (getPHBList == null || MingCi >= getPHBList.Count)
            return null;

        return getPHBList[MingCi];
    }

    //服务器返回的个人排行榜信息：玩家名次和昨日名次用
    public static List<UserPaiming> UserPaimingList { get; set; }

    /// <summary>
    /// Replaces the player's entire rank list with the server's copy; it stays until the next such
    /// message.
    /// </summary>
    static void InitPaiming_S2C_Received(InitPaiming_S2C obj, object data)
    {
        UserPaimingList = obj.UserPaimingList;
    }

    //找到当前玩家个人名次信息
    public static UserPaiming GetUserPaiMing(Paihangbang ePaiHang)
    {
        // A null or empty list gives null without searching.
        if (UserPaimingList == null || UserPaimingList.Count == 0)
            return null;

        // Returns the first entry whose PaimingID equals the board id, or null if none matches.
        return UserPaimingList.FirstOrDefault(item => item.PaimingID == (int) ePaiHang);
    }


    /// <summary>
    /// Order matters here. Components are fetched first because every later step uses those fields.
    /// Instance is set so the static reply handler can redraw this panel. Then the guild prefab is
    /// loaded, events are hooked and the rows are built.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        TyGetComponents();
        Instance = this;
        _prePHBGuild = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_PaiHangBangGuild", false, typeof(GameObject)) as GameObject;
        UIButton_btnGuildBid.Clicked += UIButton_btnGuildBid_Clicked;
        // Both event subscriptions are removed in OnDestroy; guild data arriving later redraws the
        // guild view.
        EventManager.Subscribe(SCEvent.GuildBidRank_Refresh, HandleGuildBidRank_Refresh);
        EventManager.Subscribe(SCEvent.GuildRank_Refresh, HandleGuildRank_Refresh);
        // Starts in the player-list view; ShowToggleContent(true) switches to the guild section.
        UnityEngine_Transform_trGuild.SetActiveByNGUITools(false);

        // The 50 rows must exist before any redraw, because RefreshCurPaiHangBang loops over
        // PHBItems.
        InitYingXiongBangItems();
        // Hooks the clicks and selects the toggle for a board chosen earlier through
        // ShowPaiHangBang.
        InitPanelObjects();
    }

	/// <summary>
	/// Instance is cleared first so the static reply handler stops calling into this panel. Each
	/// Clicked handler added in Awake and InitPanelObjects is removed again.
	/// </summary>
	protected override void OnDestroy () 
    {
        Instance = null;

        //UIToggles 监听
        UIToggle_BtnLDCiShu.Clicked  -= UIToggle_BtnLDCiShu_Clicked;
        // The same minus-equals pattern covers each toggle and button hooked earlier.
        UIToggle_BtnBaoWu.Clicked  -= UIToggle_BtnBaoWu_Clicked;
        UIToggle_BtnJJCJiFen.Clicked  -= UIToggle_BtnJJCJiFen_Clicked;
        UIToggle_BtnLDZiZhong.Clicked  -= UIToggle_BtnLDZiZhong_Clicked;
        UIToggle_BtnLDZhiZao.Clicked  -= UIToggle_BtnLDZhiZao_Clicked;
        UIToggle_BtnLunHui.Clicked  -= UIToggle_BtnLunHui_Clicked;
        UIToggle_BtnZhanDouLiAll.Clicked  -= UIToggle_BtnZhanDouLiAll_Clicked;
        UIToggle_BtnZhanDouLiTeam.Clicked  -= UIToggle_BtnZhanDouLiTeam_Clicked;
        //通用
        UIButton_BtnBack.Clicked  -= UIButton_BtnBack_Clicked;
        UIButton_BtnClose.Clicked  -= UIButton_BtnClose_Clicked;
        UIToggle_BtnGHHuoYue.Clicked  -= UIToggle_BtnGHHuoYue_Clicked;
        UIButton_btnGuildBid.Clicked -= UIButton_btnGuildBid_Clicked;
        UIToggle_BtnShiLian.Clicked -= UIToggle_BtnShiLian_Clicked;

        // Undoes the two subscriptions made in Awake.
        EventManager.UnSubscribe(SCEvent.GuildBidRank_Refresh, HandleGuildBidRank_Refresh);
        EventManager.UnSubscribe(SCEvent.GuildRank_Refresh, HandleGuildRank_Refresh);

        // Clearing the static prefab means the next panel instance loads it again in
        // InitYingXiongBangItems.
        m_ItemYXBPre = null;
        _prePHBGuild = null;

        base.OnDestroy();
	}

    //初始化面板对象
    private void InitPanelObjects()
    {
        //按钮单击事件
        UIButton_BtnBack.Clicked += UIButton_BtnBack_Clicked;
        // Close leaves the panel. Back only hides it and returns to BackClickPanel.
        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
        //UIToggles
        UIToggle_BtnLDCiShu.Clicked += UIToggle_BtnLDCiShu_Clicked;
        // Every board toggle gets a handler here, including the guild board (GHHuoYue) and the
        // tower board (ShiLian).
        UIToggle_BtnBaoWu.Clicked += UIToggle_BtnBaoWu_Clicked;
        UIToggle_BtnJJCJiFen.Clicked += UIToggle_BtnJJCJiFen_Clicked;
        UIToggle_BtnLDZiZhong.Clicked += UIToggle_BtnLDZiZhong_Clicked;
        UIToggle_BtnLDZhiZao.Clicked += UIToggle_BtnLDZhiZao_Clicked;
        UIToggle_BtnLunHui.Clicked += UIToggle_BtnLunHui_Clicked;
        UIToggle_BtnZhanDouLiAll.Clicked += UIToggle_BtnZhanDouLiAll_Clicked;
        UIToggle_BtnZhanDouLiTeam.Clicked += UIToggle_BtnZhanDouLiTeam_Clicked;
        UIToggle_BtnGHHuoYue.Clicked += UIToggle_BtnGHHuoYue_Clicked;
        UIToggle_BtnShiLian.Clicked += UIToggle_BtnShiLian_Clicked;

        // Runs last so the toggle for the board already in CurShowPHBID is shown as selected when
        // the panel opens.
        ShowUIToggleValue();
    }

    /// <summary>
    /// Each board toggle runs the same four steps: switch to the list view, set the board id,
    /// select its toggle, then draw from the cache or request fresh data. Only the board id differs
    /// between handlers.
    /// </summary>
    void UIToggle_BtnZhanDouLiTeam_Clicked(GameObject go)
    {
        ShowToggleContent();
        CurShowPHBID = Paihangbang.Zhandouli_Shangchang;
        ShowUIToggleValue();
        // If a request goes out, the rows still show the previous board until the reply handler
        // sees the matching CurShowPHBID and redraws.
        RequestOrShowPaiHangBang();
    }

    void UIToggle_BtnZhanDouLiAll_Clicked(GameObject go)
    {
        ShowToggleContent();
        CurShowPHBID = Paihangbang.Zhandouli_Zong;
        ShowUIToggleValue();
        RequestOrShowPaiHangBang();
    }

    void UIToggle_BtnLunHui_Clicked(GameObject go)
    {
        ShowToggleContent();
        CurShowPHBID = Paihangbang.Lunhui_Cishu;
        ShowUIToggleValue();
        RequestOrShowPaiHangBang();
    }

    void UIToggle_BtnLDZiZhong_Clicked(GameObject go)
    {
        ShowToggleContent();
        CurShowPHBID = Paihangbang.Lueduo_Zizhong;
        ShowUIToggleValue();
        RequestOrShowPaiHangBang();
    }

    void UIToggle_BtnLDZhiZao_Clicked(GameObject go)
    {
        ShowToggleContent();
        CurShowPHBID = Paihangbang.Lueduo_Zhizao;
        ShowUIToggleValue();
        RequestOrShowPaiHangBang();
    }

    void UIToggle_BtnJJCJiFen_Clicked(GameObject go)
    {
        ShowToggleContent();
        CurShowPHBID = Paihangbang.Jingjichang_Jifen;
        ShowUIToggleValue();
        RequestOrShowPaiHangBang();
    }

    void UIToggle_BtnBaoWu_Clicked(GameObject go)
    {
        ShowToggleContent();
        CurShowPHBID = Paihangbang.Baowu_Dengji;
        ShowUIToggleValue();
        RequestOrShowPaiHangBang();
    }

    void UIToggle_BtnLDCiShu_Clicked(GameObject go)
    {
        ShowToggleContent();
        CurShowPHBID = Paihangbang.Lueduo_Cishu;
        ShowUIToggleValue();
        RequestOrShowPaiHangBang();
    }

    /// <summary>
    /// 试炼通天塔活动初始化界面
    /// </summary>
    /// <param name="go"></param>
    private void UIToggle_BtnShiLian_Clicked(GameObject go)
    {
        ShowToggleContent();
        CurShowPHBID = Paihangbang.LadderFuben;
        ShowUIToggleValue();
        RequestOrShowPaiHangBang();
    }

    /// <summary>
    /// 选中当前排行榜
    /// </summary>
    private void ShowUIToggleValue()
    {
        // Maps the board id to its toggle. Any id without a case, such as a board reached only
        // through ShowPaiHangBang, leaves no toggle selected.
        switch (CurShowPHBID)
        {
            case Paihangbang.Baowu_Dengji:
                CurSelectToggle = UIToggle_BtnBaoWu;
                break;
            case Paihangbang.Jingjichang_Jifen:
                CurSelectToggle = UIToggle_BtnJJCJiFen;
                break;
            case Paihangbang.Lueduo_Cishu:
                CurSelectToggle = UIToggle_BtnLDCiShu;
                break;
            case Paihangbang.Lueduo_Zizhong:
                CurSelectToggle = UIToggle_BtnLDZiZhong;
                break;
            case Paihangbang.Lueduo_Zhizao:
                CurSelectToggle = UIToggle_BtnLDZhiZao;
                break;
            case Paihangbang.Lunhui_Cishu:
                CurSelectToggle = UIToggle_BtnLunHui;
                break;
            case Paihangbang.Zhandouli_Zong:
                CurSelectToggle = UIToggle_BtnZhanDouLiAll;
                break;
            case Paihangbang.Zhandouli_Shangchang:
                CurSelectToggle = UIToggle_BtnZhanDouLiTeam;
                break;
            case Paihangbang.LadderFuben:
                CurSelectToggle = UIToggle_BtnShiLian;
                break;
            case Paihangbang.Guild_Gongxian:
                CurSelectToggle = UIToggle_BtnGHHuoYue;
                break;
            default:
                CurSelectToggle = null;
                break;

        }
        // Setting value to true selects the toggle; with null, nothing is selected.
        if (CurSelectToggle != null)
            CurSelectToggle.value = true;
    }

    //如果未请求过指定排行榜，则执行访问服务器刷新数据。
    private void RequestOrShowPaiHangBang()
    {
        //检查是否需要刷新：true：数据已是最新，直接显示；false：已向服务器请求相应排行榜数据
        if (CheckPaiHangBangInfoRefreshed(CurShowPHBID))
        {
            // Runs only when the cache is current. Otherwise a request has been sent and the
            // redraw happens in RequestPaihangbang_S2C_Received.
            DictUserPHB.TryGetValue((int) CurShowPHBID, out CurPHBList);
            RefreshCurPaiHangBang();
        }
    }

    private void UIButton_BtnClose_Clicked(GameObject go)
    {
        // When SUIGongHuiPanel.tiaozhuan is set, that panel is shown again before this one closes.
        if (SUIGongHuiPanel.tiaozhuan)
        {
           SUIManager.Instance.ShowUIPanel<SUIGongHuiPanel>();
        }

        // Close goes through ClosePanel; the Back button only hides the panel through
        // HidePaiHangBang.
        ClosePanel();
    }

    private void UIButton_BtnBack_Clicked(GameObject go)
    {
        // Hides the panel and shows BackClickPanel again, if there is one.
        HidePaiHangBang();
    }

    /// <summary>
    /// Runs after Awake. It sets up the back and close buttons, draws the cached board and the
    /// player's row, and may jump to the guild board.
    /// </summary>
    protected override void Start()
    {
        base.Start();
        // Clears the toggle that InitPanelObjects stored, so a later ShowPaiHangBang skips the
        // deselect step until a toggle is chosen again.
        CurSelectToggle = null;

        RefreshFromPanel();
        // ShowPaiHangBang normally fills CurPHBList already; this covers an opening that did not
        // go through it.
        if (CurPHBList == null)
        {
            DictUserPHB.TryGetValue((int) CurShowPHBID, out CurPHBList);
        }
        RefreshCurPaiHangBang();
        InitUserInfo();
        // One-shot jump to the guild board: the click handler is called directly with a null
        // object, which it does not read.
        if (_kaiqigonghuiPH)
        {
            UIToggle_BtnGHHuoYue_Clicked(null);
            CurSelectToggle = UIToggle_BtnGHHuoYue;
            CurSelectToggle.value = true;
            // Reset so later openings start on the normal board view.
            _kaiqigonghuiPH = false;
        }
    }

    /// <summary>
    /// Fills the own-info row with the main player's name, "Lv." followed by Juewei.ID, and head
    /// sprite. The guild view overwrites these fields, and this call restores them.
    /// </summary>
    private void InitUserInfo()
    {
        UILabel_Name.text = PawnManager.MainPlayer.GetUserInfo().Name;
        UILabel_Level.text = "Lv." + PawnManager.MainPlayer.Juewei.ID.ToString();
        UISprite_head.atlas = SUIMainHUDPanel.HeadAtlas;
        UISprite_head.spriteName = PawnManager.MainPlayer.UserDefine.Head;
    }

    //from 可能为NULL： 若非NULL时返回该对象
    //是静态公开方法，外部要能调用： 需要能访问字典中的排行表数据：更改为静态公开字典属性
    public static void ShowPaiHangBang(SUIPanelMobile FromPanel, Paihangbang PHBID)
    {
        // A null FromPanel means no return target, so RefreshFromPanel shows Close instead of
        // Back.
        BackClickPanel = FromPanel;

        // The old id is kept so the panel can tell whether it is asked to show the same board it
        // already shows.
        Paihangbang tmpCurSHowPhbid = CurShowPHBID;
        
        //注意：下面的语句一定要放在前面赋值，我们要同时使用到它的老值和新值
        CurShowPHBID = PHBID;

        // Loads whatever is cached for the new board; this may be null, which draws no rows.
        DictUserPHB.TryGetValue((int) PHBID, out CurPHBList);
        //如果第一次加载(=null)，那么显示徕窗体，并初始化信息
        if (Instance == null)
        {
            //如果是第一次，则强制排行榜全部重新请求；
            CheckAllPaiHangBangInfoRefreshed();
            // On first opening, CheckAllPaiHangBangInfoRefreshed has just sent a request for each
            // board that is missing or stale. Showing the panel then runs Awake and Start, which
            // draw CurPHBList.
            SUIManager.Instance.ShowUIPanel(typeof (SUIPaiHangBangPanel));
        }
        else
        {
            //显示窗体
            Instance.gameObject.SetActive(true);

            //  需要刷新的情况：1.显示的排行榜是同一，需要刷新 2. 显示的排行榜发生了改变，需要请求再次请求
            // 1.1 同一寻访,显示的排行榜没有改变的，容许不刷新;如果发生改变，即使是当前排行榜，依旧需要刷新.
            if (tmpCurSHowPhbid == CurShowPHBID && tmpCurSHowPhbid != Paihangbang.Jingjichang_Jifen)
            {
                // Same board as before: the panel is only reactivated and keeps its display. The
                // arena board is the exception and always goes on to redraw.
                return;
            }
            //_CurSelectedUIToggle给置为新值
            if (CurSelectToggle != null)
            {
                // optionCanBeNone lets the NGUI toggle be switched off even when no other toggle
                // in its group is on, so the old board's button clears before the new one is
                // selected.
                CurSelectToggle.optionCanBeNone = true;
                CurSelectToggle.value = false;
                // Selects the toggle that matches the new CurShowPHBID.
                Instance.ShowUIToggleValue();
            }
            // Hides the calling panel and swaps the Back and Close buttons to match
            // BackClickPanel.
            Instance.RefreshFromPanel(); //刷新来自哪个窗体的排行榜
            // Draws only what is already cached for the new board; this branch sends no request.
            Instance.RefreshCurPaiHangBang(); //数据等刷新请求等
        }
    }

	/// <summary>
	/// Only deactivates the panel, so Instance stays set and the next ShowPaiHangBang takes the
	/// reactivation branch.
	/// </summary>
	public void HidePaiHangBang () 
    {
        gameObject.SetActive(false);
        if (BackClickPanel != null)
        {
            //返回自己的面板
            BackClickPanel.ShowPanel();
        }
        // Cleared so a later opening from the menu does not return to an old panel.
        BackClickPanel = null;
	}

    #region 排行榜界面输出

    //初始化英雄榜的子项
    private void InitYingXiongBangItems()
    {
        // The row prefab is static and loaded once; OnDestroy clears it, so each new panel loads
        // it again.
        if (m_ItemYXBPre == null)
        {
            m_ItemYXBPre = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_PaiHangBang", false, typeof(GameObject)) as GameObject;
        }
        PHBItems = new List<SUIPHBItem>();
        // Exactly 50 rows are built. A board with 80 entries shows its first 50; one with 12 shows
        // 12 and hides 38.
        for (int i = 0; i < 50; i++)
        {
            SUIPHBItem item = ((GameObject)Instantiate(m_ItemYXBPre)).GetComponent<SUIPHBItem>();
            // If the prefab has no SUIPHBItem, the row is not added to PHBItems, leaving fewer
            // than 50 usable rows.
            if (item == null) continue;

            // Setting transform.parent keeps the world scale, so localScale is reset to one to
            // make the row match the grid's scale.
            item.transform.parent = UIGrid_Grid.transform;
            item.transform.localScale = Vector3.one;
            // Each row gets a name built from "YXBItem" and its index i.
            item.name = SUITool.CreateItemName("YXBItem", 3, i);
            PHBItems.Add(item);
        }
        // Lays out the new rows once; RefreshCurPaiHangBang repositions again after showing or
        // hiding them.
        UIGrid_Grid.Reposition();
    }

    //刷新当前排行榜，刷新数据，显示界面
    private void RefreshCurPaiHangBang()
    {
        // The player's own row is updated before the list. That update also puts the list view
        // back in place of the guild section.
        RefreshMyPaiHangBang();//刷新我自己的排名
	    // A null list counts as zero entries, so every row is hidden.
	    int count = (CurPHBList != null ? CurPHBList.Count : 0);

        //填写排行榜列表：显示有数据的，隐藏无数据的
	    for (int i = 0; i < PHBItems.Count; i++)
	    {
	        SUIPHBItem item = PHBItems[i];
	        if (item == null)
	            continue;
	        if (i < count)
            {
                // On the arena board, PaimingValue is set to -1 on the cached entry itself before
                // the row is drawn, so later readers of DictUserPHB see -1 too.
                if ((int)CurShowPHBID == (int)Paihangbang.Jingjichang_Jifen)
                {
                    CurPHBList[i].PaimingValue = -1;//竞技场做下特殊处理
                }
                // The row gets its zero-based position i, its entry and ActionChaKanPlayerInfo as
                // the callback it invokes with itself.
                item.InitYingXiongBangItem(i , CurPHBList[i], ActionChaKanPlayerInfo);
	            item.SetActiveByNGUITools(true);
	        }
	        else
	        {
                item.SetActiveByNGUITools(false);
	        }
	    }

        // The grid has to be laid out again after rows were shown or hidden, and the scroll view
        // is moved back to its start so a new board opens at the top.
        UIGrid_Grid.Reposition();
        UIScrollView_ScrollView.ResetPosition();
    }

    //查看昵称处理函数
    private void ActionChaKanPlayerInfo(SUIPHBItem Item)
    {
        // Opens the target view for the user stored in the row that was clicked.
        SUIPHBTarget.ShowPHBTarget(Item.CurPHBUser);
    }

    //刷新我当前的排行名次：当排行榜更新后：0. 头像 1.名次 2.名称 ： N/A. 等级
    private void RefreshMyPaiHangBang()
    {
        // Resets name, level and head to the main player, undoing what the guild view wrote into
        // the same row.
        InitUserInfo();
        // The arena board shows only the arena rank from the player's own data and returns before
        // the switch, so UserPaimingList is never read for it.
        if (CurShowPHBID == Paihangbang.Jingjichang_Jifen)
        {
            UILabel_Number.text = UILabel_NumberType.text = string.Empty;
            UILabel_shuaxintip.text = NameManager.FindNameById(10000351);
            // A rank of 0 leaves the label empty instead of showing "0".
            if (PawnManager.MainPlayer.UserInfo.UserInfo.JingJiChangPaiMing == 0)
            {
                UILabel_PaiMing.text = string.Empty;
            }
            else
            {
                UILabel_PaiMing.text = PawnManager.MainPlayer.GetUserInfo().JingJiChangPaiMing.ToString();
            }

            return;
        }
        // Picks the value-type text for the board and switches to the list view. The guild board
        // falls to the default case and gets empty text.
        switch (CurShowPHBID)
        {
            case Paihangbang.Baowu_Dengji:
                ShowToggleContent();
                CurTextType = NameManager.FindNameById(10000337);
                break;
            case Paihangbang.Jingjichang_Jifen:
                ShowToggleContent();
                UILabel_PaiMing.text = UILabel_NumberType.text = UILabel_Number.text = string.Empty;
                break;
            case Paihangbang.Lueduo_Cishu:
                ShowToggleContent();
                CurTextType = NameManager.FindNameById(10000174);
                break;
            case Paihangbang.Lueduo_Zizhong:
                ShowToggleContent();
                CurTextType = NameManager.FindNameById(10000175);
                break;
            case Paihangbang.Lueduo_Zhizao:
                ShowToggleContent();
                CurTextType = NameManager.FindNameById(10000176);
                break;
            case Paihangbang.Lunhui_Cishu:
                ShowToggleContent();
                CurTextType = NameManager.FindNameById(10000177);
                break;
            case Paihangbang.Zhandouli_Zong:
                ShowToggleContent();
                CurTextType = NameManager.FindNameById(10000178);
                break;
            case Paihangbang.Zhandouli_Shangchang:
                ShowToggleContent();
                CurTextType = NameManager.FindNameById(10000179);
                break;
            case Paihangbang.LadderFuben:
                ShowToggleContent();
                CurTextType = NameManager.FindNameById(100001032);
                break;
            default:
                CurTextType = String.Empty;
                break;
        }

        // The player's own entry comes from UserPaimingList, filled by InitPaiming_S2C, not from
        // the board list.
        UserPaiming userMing = GetUserPaiMing(CurShowPHBID);
        // No entry, or a negative value such as -1, hides the rank, value and yesterday labels and
        // shows the "no rank" label in their place.
        if (userMing == null || userMing.PaimingValue < 0)
        {
            UILabel_PaiMing.SetActiveByNGUITools(false);
            UILabel_ZuoTian.SetActiveByNGUITools(false);
            UILabel_NumberType.SetActiveByNGUITools(false);
            UILabel_Number.SetActiveByNGUITools(false);
            UILabel_NoPaiMing.SetActiveByNGUITools(true);
        }
        else
        {
            UILabel_PaiMing.SetActiveByNGUITools(true);
            UILabel_NumberType.SetActiveByNGUITools(true);
            UILabel_Number.SetActiveByNGUITools(true);
            UILabel_NoPaiMing.SetActiveByNGUITools(false);
            UILabel_NumberType.text = CurTextType;
            // The settlement hour from config is cast to int and followed by ":00"; a value of 21
            // becomes "21:00" inside the format string.
            UILabel_shuaxintip.text = string.Format(NameManager.FindNameById(10000350),
                (int) ConfigHelper.GetCommonConfigValue(CommonConfig.PaihangbangJiesuanTime) + ":00");
            // The rank label shows ZuoriPaiming. A value of 0 shows a text from the name table
            // instead of the digit.
            if (userMing.ZuoriPaiming == 0)
            {
                UILabel_PaiMing.text = NameManager.FindNameById(100001110);
            }
            else
            {
                UILabel_PaiMing.text = userMing.ZuoriPaiming.ToString();    
            }
            // A value of 0 is replaced by the same name-table text.
            if (userMing.PaimingValue == 0)
            {
                UILabel_Number.text = NameManager.FindNameById(100001110);
            }
            else
            {
                UILabel_Number.text = userMing.PaimingValue.ToString();
            }
            
        }
    }

    //刷新来自哪个窗体的排行榜
    private void RefreshFromPanel()
    {
        //没有上面的按钮被单击了：默认是通过菜单随便点击进入的排行榜： 隐藏返回按钮： 显示关闭按钮
        if (BackClickPanel != null)
        {
            //打开返回按钮
            BackClickPanel.HidePanel();
            // When opened from another panel, Back replaces Close, and Back returns to that panel
            // through HidePaiHangBang.
            UIButton_BtnClose.SetActiveByNGUITools(false);
            UIButton_BtnBack.SetActiveByNGUITools(true);
        }
        else//显示通过菜单进入的按钮
        {
            //显示关闭按钮
            UIButton_BtnClose.SetActiveByNGUITools(true);
            // When opened from the menu, only Close is shown.
            UIButton_BtnBack.SetActiveByNGUITools(false);
        }
    }

    //从服务器请求一个排行榜
    public static void RequestPaiHangBangInfo(Paihangbang PHBID)
    {
        // Fire-and-forget: the answer arrives later through RequestPaihangbang_S2C_Received.
        RequestPaihangbang_C2S.Send((int) PHBID);
    }

    //检查指定排行榜是否更新过，未更新则向服务器提交请求
    public static bool CheckPaiHangBangInfoRefreshed(Paihangbang paihangbang)
    {
        // The arena board is requested on every check and never counts as current, so it is never
        // drawn straight from the cache here.
        if (paihangbang == Paihangbang.Jingjichang_Jifen)
        {
            RequestPaiHangBangInfo(paihangbang);
            return false;
        }

        List<UserPaihangbang> userPhbinfo = GetUserPaihangbang(paihangbang);
        // A board that was never received is requested.
        if (userPhbinfo == null)
        {
            RequestPaiHangBangInfo(paihangbang);
            return false;
        }
        // A board with no timestamp keeps lastTime at DateTime.MinValue, which is earlier than any
        // settlement time and so always triggers a request.
        DateTime lastTime;
        DictPHBTime.TryGetValue((int)paihangbang, out lastTime);
        //今天的排行榜计算时间
        DateTime curTime = GameTool.GetToDayServerTime(GetPaiHangHour(paihangbang)) + ServerTime.DeltaTime;
        //昨天的排行榜计算时间
        DateTime yesterday = GameTool.GetYesterDayServerTime(GetPaiHangHour(paihangbang)) + ServerTime.DeltaTime;

        //如果更新时间小于以上时间
        if (lastTime < yesterday)
        {
            // Suppose the settlement hour is 5 and the two GameTool calls give 05:00 today and
            // yesterday. A board cached yesterday at 03:00 is earlier than yesterday's 05:00, so
            // it is requested.
            RequestPaiHangBangInfo(paihangbang);
            return false;
        }
        //如果上次更新早于今天的计算时间
        if (lastTime < curTime)
        {
            //当前时间已过计算时间，而上次请求早于计算时间，那么重新更新
            if (ServerTime.CurentServerTime > curTime)
            {
                // A board cached yesterday at 12:00 passes the first test. It is requested at
                // 06:00 today, since now is past today's 05:00, but still counts as current at
                // 04:00.
                RequestPaiHangBangInfo(paihangbang);
                return false;
            }
        }
      
        // True means the cache is current and the caller may draw it; no request was sent.
        return true;
    }

    //检查指定的排行榜是否有更新，无论如何直接更新
    public static void CheckLeiJiChongZhiPaiHangBangInfoRefreshed(Paihangbang paihangbang)
    {
        // No freshness check: the board is always requested.
        RequestPaiHangBangInfo(paihangbang);
    }

    //首次加载排行榜时，从服务器强制请求所有玩法的排行榜
    public static void CheckAllPaiHangBangInfoRefreshed()
    {
        // Loops over every value of the enum; each board that is missing or stale, and the arena
        // board always, gets its own request.
        foreach (var paihangbang in Enum.GetValues(typeof(Paihangbang)))
        {
            CheckPaiHangBangInfoRefreshed((Paihangbang)(int) paihangbang);
        }
        
    }

    //获得指定排行榜时间
    public static int GetPaiHangHour(Paihangbang pbh)
    {
        //全服载入时要求一样的时间。
        return (int) ConfigHelper.GetCommonConfigValue(CommonConfig.PaihangbangJiesuanTime);

    }

    #endregion

    #region 公会排行榜

    /// <summary>
    /// Exactly one of the guild section and the player list is visible. The own-info row is turned
    /// on and its tip hidden; InitMyGuildInfo may reverse both when the player has no guild.
    /// </summary>
    private void ShowToggleContent(bool isShowGuild = false)
    {
        UnityEngine_Transform_trGuild.SetActiveByNGUITools(isShowGuild);
        UIScrollView_ScrollView.SetActiveByNGUITools(!isShowGuild);
        UnityEngine_Transform_trMyInfo.SetActiveByNGUITools(true);
        UILabel_lblMyInfoTip.SetActiveByNGUITools(false);
    }

    /// <summary>
    /// 获取公会排行榜
    /// </summary>
    private void InitGuildPaihangbang()
    {
        ShowToggleContent(true);
        // An empty guild list sends a request, and the GuildRank_Refresh event then draws the list
        // through HandleGuildRank_Refresh; otherwise the data is drawn from what GuildManager
        // holds.
        if (GuildManager.ListGuildRank.Count == 0)
        {
            RequestGuildRank_C2S.Send();
        }
        else
        {
            InitGuildRank();
            InitMyGuildInfo();
        }
        // The bid area is drawn either way; with an empty list it shows the "none" state.
        InitGuildBid();
    }


    /// <summary>
    /// 展示我们公会的数据
    /// </summary>
    private void InitMyGuildInfo()
    {
        // With a guild, the own-info row is filled with guild data. The Rank > 0 filter skips the
        // bid entry, which InitGuildBid handles with rank -1.
        if (GuildManager.CurrentGuildInfo != null)
        {
            GuildRank guildRank =
                GuildManager.ListGuildRank.Where(
                    item => item.GuildInfo.GuildId == GuildManager.CurrentGuildInfo.GuildId && item.Rank > 0).
                    FirstOrDefault();
            // Rank and weekly experience stay empty when the player's guild is not in the ranked
            // list.
            UILabel_PaiMing.text = (guildRank == null) ? string.Empty : guildRank.Rank.ToString();
            UILabel_Name.text = GuildManager.CurrentGuildInfo.GuildName;
            UILabel_Level.text = "Lv." + GuildManager.CurrentGuildLevel;
            UISprite_head.atlas = SUIMainHUDPanel.ItemAtlas;
            UISprite_head.spriteName = GuildManager.GetCurGuildIcon();
            UILabel_Number.text = (guildRank == null) ? string.Empty : guildRank.WeekGuildExp.ToString();
            UILabel_NumberType.text = NameManager.FindNameById(70043);
            UIButton_btnGuildBid.SetActiveByNGUITools();
            UILabel_trNoneGuildBid.text = NameManager.FindNameById(70030);
        }
        else
        {
            // Without a guild, the own row is hidden, a tip label takes its place and the bid
            // button is hidden.
            UnityEngine_Transform_trMyInfo.SetActiveByNGUITools(false);
            UILabel_lblMyInfoTip.SetActiveByNGUITools(true);
            UIButton_btnGuildBid.SetActiveByNGUITools(false);
            UILabel_trNoneGuildBid.text = NameManager.FindNameById(70487);
        }
    }


    /// <summary>
    /// 显示帮会列表
    /// </summary>
    private void InitGuildRank()
    {
        var ranklist = GuildManager.ListGuildRank;
        // Only entries with Rank > 0 become rows; ranks 1, 2 and -1 give two rows.
        var validList = ranklist.Where(item => item.Rank > 0).ToList();
        SUITool.SUICreateGridItems<SUIPHBGuildWidget>(validList, UIGrid_gridGuild, _prePHBGuild, null);
        // Asks the NGUI grid to lay out the newly created rows.
        UIGrid_gridGuild.repositionNow = true;
    }

    /// <summary>
    /// 初始化公会竞标数据
    /// </summary>
    private void InitGuildBid()
    {
        // The first entry with rank -1 fills the current-bid area.
        GuildRank guildRank =
            GuildManager.ListGuildRank.Where(item => item.Rank == -1).FirstOrDefault();
        if (guildRank != null)
        {
            // The "none" object is hidden whenever a bid entry exists, and shown otherwise.
            UnityEngine_Transform_trCurrentGuildBid.SetActiveByNGUITools();
            UnityEngine_Transform_trNoneGuildBid.SetActiveByNGUITools(false);
            UISprite_spriteCurrentGuildHead.spriteName = GuildManager.GetGuildIcon(guildRank.GuildInfo.GuildIcon);
            UILabel_lblCurrentGuildName.text = guildRank.GuildInfo.GuildName;
            UILabel_lblCurrentGuildLevel.text = "Lv." + guildRank.GuildInfo.Level;
            UILabel_lblCurrentGuildNum.text = guildRank.WeekGuildExp.ToString();
            UILabel_lblCurrentGuildNumDesc.text = NameManager.FindNameById(70043);
        }
        else
        {
            UnityEngine_Transform_trCurrentGuildBid.SetActiveByNGUITools(false);
            UnityEngine_Transform_trNoneGuildBid.SetActiveByNGUITools();
        }
    }

    private void UIToggle_BtnGHHuoYue_Clicked(GameObject go)
    {
        // Unlike the other toggles, this one reads GuildManager rather than DictUserPHB and sends
        // no board request.
        CurShowPHBID = Paihangbang.Guild_Gongxian;
        InitGuildPaihangbang();
    }

    private void UIButton_btnGuildBid_Clicked(GameObject go)
    {
        // Hands this panel to SUIPanelMobile.EnableHidePanel and SUIGuildBidPanel.PanelComeFrom
        // before opening the bid panel.
        SUIPanelMobile.EnableHidePanel = this;
        SUIGuildBidPanel.PanelComeFrom = this;
        SUIManager.Instance.ShowUIPanel<SUIGuildBidPanel>();
    }

    /// <summary>
    /// Runs when guild data arrives: it redraws the list, then the bid area, then the player's
    /// guild row, all from the new GuildManager data.
    /// </summary>
    private void HandleGuildRank_Refresh(params object[] args)
    {
        InitGuildRank();
        InitGuildBid();
        InitMyGuildInfo();
    }


    private void HandleGuildBidRank_Refresh(params object[] args)
    {
        // A bid-only update redraws just the bid area.
        InitGuildBid();
    }


    #endregion
    //----------------------UI组件计算器-------------------
    private void TyGetComponents()
    {
        // Each field is looked up by its path under the panel. Every other method uses these
        // fields, which is why Awake calls this first.
        this.UILabel_Title = this.GetComponentInChilds<UILabel>("BG/bg/Sprite/Title");
        this.UIButton_BtnClose = this.GetComponentInChilds<UIButton>("BG/BtnClose");
        this.UIButton_BtnBack = this.GetComponentInChilds<UIButton>("BG/BtnBack");
        this.UIScrollView_ScrollView = this.GetComponentInChilds<UIScrollView>("BG/PaiHangBang/ScrollView");
        this.UIGrid_Grid = this.GetComponentInChilds<UIGrid>("BG/PaiHangBang/ScrollView/Grid");
        this.UnityEngine_Transform_trGuild = this.GetComponentInChilds<UnityEngine.Transform>("BG/PaiHangBang/GongHui");
        this.UIGrid_gridGuild = this.GetComponentInChilds<UIGrid>("BG/PaiHangBang/GongHui/GHScrollView/Grid");
        // The Transform and the UILabel for the "none" bid state come from the same object path.
        this.UnityEngine_Transform_trNoneGuildBid = this.GetComponentInChilds<UnityEngine.Transform>("BG/PaiHangBang/GongHui/top/none");
        this.UILabel_trNoneGuildBid = this.GetComponentInChilds<UILabel>("BG/PaiHangBang/GongHui/top/none");
        this.UnityEngine_Transform_trCurrentGuildBid = this.GetComponentInChilds<UnityEngine.Transform>("BG/PaiHangBang/GongHui/top/bg");
        this.UISprite_spriteCurrentGuildHead = this.GetComponentInChilds<UISprite>("BG/PaiHangBang/GongHui/top/bg/headbg/head");
        this.UILabel_lblCurrentGuildLevel = this.GetComponentInChilds<UILabel>("BG/PaiHangBang/GongHui/top/bg/headbg/Level");
        this.UILabel_lblCurrentGuildName = this.GetComponentInChilds<UILabel>("BG/PaiHangBang/GongHui/top/bg/headbg/Name");
        this.UILabel_lblCurrentGuildNum = this.GetComponentInChilds<UILabel>("BG/PaiHangBang/GongHui/top/bg/headbg/Number");
        this.UILabel_lblCurrentGuildNumDesc = this.GetComponentInChilds<UILabel>("BG/PaiHangBang/GongHui/top/bg/headbg/Number/NumberType");
        this.UIButton_btnGuildBid = this.GetComponentInChilds<UIButton>("BG/PaiHangBang/GongHui/top/BtnJingJia");
        this.UnityEngine_Transform_trMyInfo = this.GetComponentInChilds<UnityEngine.Transform>("BG/my");
        this.UISprite_headbg = this.GetComponentInChilds<UISprite>("BG/my/headbg");
        this.UISprite_head = this.GetComponentInChilds<UISprite>("BG/my/headbg/head");
        this.UILabel_Level = this.GetComponentInChilds<UILabel>("BG/my/headbg/Level");
        this.UILabel_Name = this.GetComponentInChilds<UILabel>("BG/my/headbg/Name");
        this.UILabel_Number = this.GetComponentInChilds<UILabel>("BG/my/headbg/Number");
        this.UILabel_NumberType = this.GetComponentInChilds<UILabel>("BG/my/headbg/Number/NumberType");
        this.UILabel_NoPaiMing = this.GetComponentInChilds<UILabel>("BG/my/none");
        this.UILabel_PaiMing = this.GetComponentInChilds<UILabel>("BG/my/PaiMing");
        this.UILabel_vs = this.GetComponentInChilds<UILabel>("BG/my/PaiMing/vs");
        this.UISprite_JianTou = this.GetComponentInChilds<UISprite>("BG/my/PaiMing/vs/JianTou");
        this.UILabel_ZuoTian = this.GetComponentInChilds<UILabel>("BG/my/PaiMing/vs/ZuoTian");
        this.UIToggle_BtnLDCiShu = this.GetComponentInChilds<UIToggle>("BG/LeiBie/Scroll View/Grid/BtnLDCiShu");
        this.UIToggle_BtnLunHui = this.GetComponentInChilds<UIToggle>("BG/LeiBie/Scroll View/Grid/BtnLunHui");
        this.UIToggle_BtnLDZiZhong = this.GetComponentInChilds<UIToggle>("BG/LeiBie/Scroll View/Grid/BtnLDZiZhong");
        this.UIToggle_BtnLDZhiZao = this.GetComponentInChilds<UIToggle>("BG/LeiBie/Scroll View/Grid/BtnLDZhiZao");
        this.UIToggle_BtnBaoWu = this.GetComponentInChilds<UIToggle>("BG/LeiBie/Scroll View/Grid/BtnBaoWu");
        this.UIToggle_BtnZhanDouLiAll = this.GetComponentInChilds<UIToggle>("BG/LeiBie/Scroll View/Grid/BtnZhanDouLiAll");
        this.UIToggle_BtnZhanDouLiTeam = this.GetComponentInChilds<UIToggle>("BG/LeiBie/Scroll View/Grid/BtnZhanDouLiTeam");
        this.UIToggle_BtnJJCJiFen = this.GetComponentInChilds<UIToggle>("BG/LeiBie/Scroll View/Grid/BtnJJCJiFen");
        this.UIToggle_BtnGHHuoYue = this.GetComponentInChilds<UIToggle>("BG/LeiBie/Scroll View/Grid/BtnGHHuoYue");
        this.UIToggle_BtnShiLian = this.GetComponentInChilds<UIToggle>("BG/LeiBie/Scroll View/Grid/BtnShiLian");
        this.UILabel_lblMyInfoTip = this.GetComponentInChilds<UILabel>("BG/lblMyInfoTip");
        this.UILabel_shuaxintip = this.GetComponentInChilds<UILabel>("BG/tip");
    }

    /// <summary>
    /// 释放界面组件引用
    /// </summary>
    private void OnDestroyComponents()
    {
        // Drops every component reference that TyGetComponents fetched.
        this.UILabel_Title = null;
        this.UIButton_BtnClose = null;
        this.UIButton_BtnBack = null;
        this.UIScrollView_ScrollView = null;
        this.UIGrid_Grid = null;
        this.UnityEngine_Transform_trGuild = null;
        this.UIGrid_gridGuild = null;
        this.UnityEngine_Transform_trNoneGuildBid = null;
        this.UILabel_trNoneGuildBid = null;
        this.UnityEngine_Transform_trCurrentGuildBid = null;
        this.UISprite_spriteCurrentGuildHead = null;
        this.UILabel_lblCurrentGuildLevel = null;
        this.UILabel_lblCurrentGuildName = null;
        this.UILabel_lblCurrentGuildNum = null;
        this.UILabel_lblCurrentGuildNumDesc = null;
        this.UIButton_btnGuildBid = null;
        this.UnityEngine_Transform_trMyInfo = null;
        this.UISprite_headbg = null;
        this.UISprite_head = null;
        this.UILabel_Level = null;
        this.UILabel_Name = null;
        this.UILabel_Number = null;
        this.UILabel_NumberType = null;
        this.UILabel_NoPaiMing = null;
        this.UILabel_PaiMing = null;
        this.UILabel_vs = null;
        this.UISprite_JianTou = null;
        this.UILabel_ZuoTian = null;
        this.UIToggle_BtnLDCiShu = null;
        this.UIToggle_BtnLunHui = null;
        this.UIToggle_BtnLDZiZhong = null;
        this.UIToggle_BtnLDZhiZao = null;
        this.UIToggle_BtnBaoWu = null;
        this.UIToggle_BtnZhanDouLiAll = null;
        this.UIToggle_BtnZhanDouLiTeam = null;
        this.UIToggle_BtnJJCJiFen = null;
        this.UIToggle_BtnGHHuoYue = null;
        this.UIToggle_BtnShiLian = null;
        this.UILabel_lblMyInfoTip = null;
        this.UILabel_shuaxintip = null;
    }
}
