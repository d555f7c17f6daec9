/*
 * Unity/NGUI panel that lists one category of tasks (daily, achievement or guild, chosen by the
 * static ShowTaskType) and lets the player claim their rewards one at a time or all at once.
 * RefreshTask rebuilds the task data in InitTask and rebinds the scrolling grid through SetTask.
 * The grid calls SetTaskItemGrid for each row it shows, and that callback also gathers claimable
 * rows into LingquRenwuIdList. Clicks send GetTaskReward_C2S requests. The Task_Change event then
 * runs HandleTaksChange. For a single claim it opens the pre_TChuode reward popup. For a one-key
 * claim it queues reward strings, which Update shows one by one. Tab buttons clear all
 * claim-tracking lists before rebuilding, so state from one category never leaks into another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;
using Ty;
using UnityEngine;

[PanelAttribute("UIRenWu")]
public class SUIRenWuPanel : SUIPanelMobile
{
    /// <summary>
    /// Drop-table rows, loaded once in Awake and filtered by drop table ID whenever a reward label
    /// or popup is built.
    /// </summary>
    private List<ItemDropDaojuConfig> _listDropDaojus = new List<ItemDropDaojuConfig>();
    private List<ItemDropItemConfig> _listDropItems = new List<ItemDropItemConfig>();
    private GameObject _prefabRenwu;
    private GameObject _preUIItemWidget;
    /// <summary>
    /// Reward configs of the visible rows, in the same order as _dicTaskData's values; the grid
    /// index maps into this list.
    /// </summary>
    private List<RenWuChengJiuConfig> _listTask = new List<RenWuChengJiuConfig>();
    /// <summary>
    /// Current category's tasks keyed by task ID, rebuilt by InitTask; SetTaskItemGrid and the
    /// reward methods look rows up here by config ID.
    /// </summary>
    private Dictionary<int, TaskData> _dicTaskData = new Dictionary<int, TaskData>();
    /// <summary>
    /// (task ID, XuLiHao) pairs of claimable rows; the one-key button sends one claim per entry.
    /// </summary>
    private List<Tuple<int, int>> LingquRenwuIdList = new List<Tuple<int, int>>();
    /// <summary>
    /// Static, so it is shared by every instance of the panel and survives closing it; holds
    /// pending one-key claims until each has a reward string.
    /// </summary>
    private static List<Tuple<int, int>> _LingquRenwuIdList = new List<Tuple<int, int>>();
    /// <summary>
    /// Pairs already turned into a reward string or widget; meeting one of these stops the scan in
    /// the list-building methods.
    /// </summary>
    private List<Tuple<int, int>> _oldRenwuIdList = new List<Tuple<int, int>>();
    /// <summary>
    /// Aggregated (index, currency ID, count) entries turned into currency widgets by
    /// ShowRenwuListReturnItem.
    /// </summary>
    private List<Tuple<int, int, int>> ItemsHuobi = new List<Tuple<int, int, int>>();
    /// <summary>
    /// Aggregated (template ID, quality, count) entries turned into item widgets by
    /// ShowRenwuListReturnItem.
    /// </summary>
    private List<Tuple<int, int, int>> ItemsDaoju = new List<Tuple<int, int, int>>();
    /// <summary>
    /// Seconds between two queued reward tips in Update.
    /// </summary>
    private float _showTime = 0.4f;
    /// <summary>
    /// Task ID of the latest claim; ShowRenwuReturnItem and the single-claim branch of
    /// HandleTaksChange read it.
    /// </summary>
    private int _lastLingquRenwuId = 0;
    /// <summary>
    /// While true, HandleTaksChange takes the one-key path; Update resets it when the tip queue has
    /// been shown.
    /// </summary>
    private bool IsYijianLingqu = false;
    /// <summary>
    /// While true and not in one-key mode, a task change opens the single reward popup;
    /// BtnCloseHuode clears it.
    /// </summary>
    private bool IsLingqu = false;
    /// <summary>
    /// Reward texts queued for one-key claims, index-aligned with the processed entries of
    /// _LingquRenwuIdList.
    /// </summary>
    private List<string> _LingquListInfo = new List<string>();
    private int _selectlingquitem = 0;
    /// <summary>
    /// Starts tip playback in Update once every pending one-key claim has a string in
    /// _LingquListInfo.
    /// </summary>
    private bool balg = false;
    private float _lastShowTipTime = 0f;
    /// <summary>
    /// Panel re-shown by BtnCloseClick when this one closes; null means nothing is re-shown.
    /// </summary>
    public static SUIPanelMobile PanelComefrom = null;
    /// <summary>
    /// Static, so the last chosen category is kept the next time the panel opens; it starts as the
    /// daily category.
    /// </summary>
    public static TaskType ShowTaskType = TaskType.Meiri;
    private UIButton UIButton_BtnClose;
    private UILabel UILabel_Label;
    private UIScrollView UIScrollView_RenwuScrollView;
    private UIGrid UIGrid_RenWuGrid;
    private UIButton UIButton_BtnOneKey;
    private UIToggle UIToggle_BtnChengjiu;
    private UIButton UIButton_BtnChengjiu;
    private UIToggle UIToggle_BtnRiChang;
    private UIButton UIButton_BtnRiChang;
    private UIToggle UIToggle_BtnGuild;
    private UIButton UIButton_BtnGuild;
    private UILabel UILabel_lblTips;
    private Transform UnityEngine_Transform_pre_TChuode;
    private UIButton UIButton_QueRen;
    private UIGrid UIGrid_gridItem;
    private UIButton UIButton_Buttonblack;
    private readonly List<int> IndexWeizhiList = new List<int>() { 2, 1, 3, 0, 4, 5 };
    public static SUIRenWuPanel Instance { get; private set; }
    /// <summary>
    /// Order matters: controls are resolved before any is used, and the drop tables are loaded
    /// before RefreshTask, because binding rows reads _listDropItems and _listDropDaojus to build
    /// reward labels. The Task_Change subscription is removed again in OnDestroy.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        TyGetComponents();
        Instance = this;
        AssistGuiTweenScale.TweenBegin(transform.Find("BG").gameObject);
        EventManager.Subscribe(SCEvent.Task_Change, HandleTaksChange);
        _prefabRenwu = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_RenWu", false, typeof(GameObject)) as GameObject;
        _preUIItemWidget = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", false, typeof(GameObject)) as GameObject;
        UIButton_QueRen.Clicked += BtnCloseHuode;
        UIButton_Buttonblack.Clicked += BtnCloseHuode;
        UIButton_BtnClose.Clicked += BtnCloseClick;
        _listDropDaojus = DataTemplate<ItemDropDaojuConfig>.GetAllData().ToList();
        _listDropItems = DataTemplate<ItemDropItemConfig>.GetAllData().ToList();
        RefreshTask();
        UIButton_BtnOneKey.Clicked += UIButton_BtnOneKey_Clicked;
        UIButton_BtnChengjiu.Clicked += UIButton_BtnChengjiu_Clicked;
        UIButton_BtnRiChang.Clicked += UIButton_BtnRiChang_Clicked;
        UIButton_BtnGuild.Clicked += UIButton_BtnGuild_Clicked;
    }
    /// <summary>
    /// Guild tab handler. Only when SUIManager allows the guild panel to open does it switch
    /// category, clear the four claim-tracking lists (the static one included) and rebuild.
    /// Otherwise it shows a floating tip built from name strings and the configured guild opening
    /// level.
    /// </summary>
    private void UIButton_BtnGuild_Clicked(GameObject go)
    {
        if (SUIManager.Instance.CheckPanelCanOpen<SUIGuildPanel>())
        {
            ShowTaskType = TaskType.Guild;
            LingquRenwuIdList.Clear();
            _LingquListInfo.Clear();
            _oldRenwuIdList.Clear();
            _LingquRenwuIdList.Clear();
            RefreshTask();
        }
        else
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(23001) + (int)ConfigHelper.GetCommonConfigValue(CommonConfig.GuildOpenNeedLevel) + NameManager.FindNameById(10000131), SUIAnchorType.Center);
        }
    }
    protected override void Start()
    {
        base.Start();
    }
    /// <summary>
    /// Removes every handler Awake added and the event subscription, so a destroyed panel gets no
    /// further clicks or task events, and clears Instance so the static helpers do nothing.
    /// </summary>
    protected override void OnDestroy()
    {
        UIButton_BtnChengjiu.Clicked -= UIButton_BtnChengjiu_Clicked;
        UIButton_BtnRiChang.Clicked -= UIButton_BtnRiChang_Clicked;
        UIButton_BtnOneKey.Clicked -= UIButton_BtnOneKey_Clicked;
        UIButton_QueRen.Clicked -= BtnCloseHuode;
        UIButton_BtnClose.Clicked -= BtnCloseClick;
        UIButton_Buttonblack.Clicked -= BtnCloseHuode;
        UIButton_BtnGuild.Clicked -= UIButton_BtnGuild_Clicked;
        EventManager.UnSubscribe(SCEvent.Task_Change, HandleTaksChange);
        _prefabRenwu = null;
        _preUIItemWidget = null;
        Instance = null;
        base.OnDestroy();
    }
    /// <summary>
    /// Plays queued one-key reward tips, at most one per frame and at least _showTime apart.
    /// Example with three strings: the first shows when more than 0.4 s have passed since
    /// _lastShowTipTime, the index moves to 1, and so on. After the third the index is 3, which is
    /// not below the count, so playback stops and the queue, index and one-key flag are reset. An
    /// empty queue with balg set is reset on the next frame.
    /// </summary>
    protected override void Update()
    {
        base.Update();
        if (balg)
        {
            // Strings in _LingquListInfo may be empty when a task had no 100-probability drop row;
            // those are still passed to the tip call.
            if (Time.time - _lastShowTipTime > _showTime && _selectlingquitem < _LingquListInfo.Count)
            {
                _lastShowTipTime = Time.time;
                SUIMessageBox.ShowSuiShuxingTips(_LingquListInfo[_selectlingquitem], SUIAnchorType.Center, null, 1f);
                ++_selectlingquitem;
            }
            if (_selectlingquitem >= _LingquListInfo.Count)
            {
                balg = false;
                IsYijianLingqu = false;
                _selectlingquitem = 0;
                _LingquListInfo.Clear();
            }
        }
    }
    /// <summary>
    /// Sets the active tab and the one-key button first, then rebuilds the data, then rebinds the
    /// grid. With no tasks it hides every existing row child, so rows from the previous category
    /// are not left visible. The tips label is visible while RenwuManager.IsWanChengRiChang()
    /// returns false.
    /// </summary>
    private void RefreshTask()
    {
        IsShowOneKey();
        InitTask();
        SetTask();
        UIScrollView_RenwuScrollView.ResetPosition();
        if (_listTask.Count == 0)
        {
            for (int a = 0; a < UIGrid_RenWuGrid.transform.childCount; a++)
            {
                UIGrid_RenWuGrid.transform.GetChild(a).SetActiveByNGUITools(false);
            }
        }
        UILabel_lblTips.SetActiveByNGUITools(!RenwuManager.IsWanChengRiChang());
    }
    /// <summary>
    /// Sets the panel title for the category (any type other than achievement or daily, including
    /// guild, uses the third name). It then rebuilds _dicTaskData and _listTask from RenwuManager's
    /// data for ShowTaskType.
    /// </summary>
    private void InitTask()
    {
        switch (ShowTaskType)
        {
            case TaskType.Chengjiu:
                {
                    UILabel_Label.text = NameManager.FindNameById(10000184);
                    break;
                }

            case TaskType.Meiri:
                {
                    UILabel_Label.text = NameManager.FindNameById(10000185);
                    break;
                }

            default:
                {
                    UILabel_Label.text = NameManager.FindNameById(10000186);
                    break;
                }
        }
        IEnumerable<RenWuChengJiuConfig> a = DataTemplate<RenWuChengJiuConfig>.GetAllData();
        var taskPrefix = (int)SUIRenWuPanel.ShowTaskType + 1;
        a = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(a, (RenWuChengJiuConfig item) =>
        {
            return item.ID / 100000 == taskPrefix;
        }));
        _dicTaskData.Clear();
        _listTask.Clear();
        // Tasks whose status is -1 are dropped and the rest are ordered by descending status, so
        // claimable rows (status 1) come before in-progress rows (status 0).
        System.Linq.IOrderedEnumerable<TaskData> b = System.Linq.Enumerable.OrderByDescending(System.Linq.Enumerable.Where(RenwuManager.GetTaskData(SUIRenWuPanel.ShowTaskType).Values, (TaskData item) =>
        {
            return !(item.GetStatus() == -1);
        }), (TaskData item) =>
        {
            return item.GetStatus();
        });
        // ToDictionary throws on a duplicate task Id; each Id must appear once in the manager's
        // data.
        _dicTaskData = System.Linq.Enumerable.ToDictionary(b, (TaskData item) =>
        {
            return item.Id;
        });
        // _listTask follows the dictionary's enumeration of the sorted tasks, which the grid uses
        // as row order.
        foreach (TaskData task in _dicTaskData.Values)
        {
            _listTask.Add(task.Renwu);
        }
    }
    /// <summary>
    /// Configures the CustomGrid with one row per line and six lines shown. OnInitItem is set
    /// before Init so the grid can call SetTaskItemGrid for its rows; MaxCount is the task count.
    /// </summary>
    private void SetTask()
    {
        CustomGrid a = UIGrid_RenWuGrid.GetComponent<CustomGrid>();
        a.MaxCount = _listTask.Count;
        a.OnInitItem = SetTaskItemGrid;
        a.MaxCountPerLine = 1;
        a.MaxLineShow = 6;
        a.Init();
        UIScrollView_RenwuScrollView.ResetPosition();
    }
    /// <summary>
    /// Binds one grid row to the task at index, and hides the row when index is past the list.
    /// Besides text and icons, the row's AssistID stores the task ID, which BtnLingjiang reads, and
    /// DiaoZhuaiUI, which the go-to button reads through its parent. Rows can be rebound, so both
    /// click handlers are removed before one is added back. The _dicTaskData lookup cannot miss,
    /// because _listTask is built from that dictionary's values.
    /// </summary>
    private void SetTaskItemGrid(GameObject obj, int index)
    {
        List<RenWuChengJiuConfig> a = _listTask;
        if (a.Count <= index)
        {
            obj.transform.SetActiveByNGUITools(false);
            return;
        }
        Transform b = obj.transform;
        int taskIndex = index;
        TaskData c = _dicTaskData[a[taskIndex].ID];
        b.Find("bg2/RenWuName").GetComponent<UILabel>().text = NameManager.FindNameById(c.Renwu.LinWuMingChenZiFuChuan);
        b.Find("bg2/info").GetComponent<UILabel>().text = c.Desc;
        b.GetComponent<AssistID>().Id = _listTask[taskIndex].ID;
        b.GetComponent<AssistID>().Index = _listTask[taskIndex].DiaoZhuaiUI;
        b.Find("bg2/pre_RW_TongQian").SetActiveByNGUITools(false);
        b.Find("bg2/pre_RW_YuanBao").SetActiveByNGUITools(false);
        UISprite d = b.Find("pre_chenghao").GetComponent<UISprite>();
        d.SetActiveByNGUITools(c.HasChenghao);
        if (c.HasChenghao)
        {
            d.spriteName = c.ChenghaoSpriteName;
        }
        UILabel e = b.Find("Label").GetComponent<UILabel>();
        UILabel f = b.Find("LabelNum").GetComponent<UILabel>();
        Transform g = b.Find("BtnLingQu");
        Transform h = b.Find("BtnGoTo");
        UILabel i = b.Find("bg2/jiangli").GetComponent<UILabel>();
        UISprite m = b.Find("bg2/Sprite/Head").GetComponent<UISprite>();
        UISprite n = b.Find("bg2/Sprite/Item").GetComponent<UISprite>();
        UIButton o = b.Find("BtnGoTo").GetComponent<UIButton>();
        m.SetActiveByNGUITools(true);
        m.atlas = SUITool.GetIconAtlasType(_listTask[taskIndex].AtlasNum);
        m.spriteName = a[taskIndex].Icon;
        n.SetActiveByNGUITools(false);
        o.Clicked -= btnGoto_Clicked;
        b.GetComponent<UIButton>().Clicked -= BtnLingjiang;
        // Status 1: the whole row becomes the claim button and the claim label and button show.
        // Status 0: progress text shows, with a go-to button only when TiaoZhuan is nonzero.
        // Status -1: the row is hidden.
        if (c.GetStatus() == 1)
        {
            // Each claimable row bound here adds its (ID, XuLiHao) pair to the one-key list once.
            Tuple<int, int> pair = new Tuple<int, int>(_listTask[taskIndex].ID, _listTask[taskIndex].XuLiHao);
            // Contains uses Tuple's value equality, so rebinding the same row does not add a
            // second entry.
            if (!LingquRenwuIdList.Contains(pair))
            {
                LingquRenwuIdList.Add(pair);
            }
            b.GetComponent<UIButton>().Clicked += BtnLingjiang;
            e.SetActiveByNGUITools(true);
            f.SetActiveByNGUITools(false);
            g.SetActiveByNGUITools(true);
            o.SetActiveByNGUITools(false);
        }
        else if (c.GetStatus() == 0)
        {
            e.SetActiveByNGUITools(false);
            f.SetActiveByNGUITools(true);
            f.text = c.GetTiaojian();
            g.SetActiveByNGUITools(false);
            if (c.TiaoZhuan != 0)
            {
                o.Clicked += btnGoto_Clicked;
                h.SetActiveByNGUITools(true);
            }
            else
            {
                o.Clicked -= btnGoto_Clicked;
                h.SetActiveByNGUITools(false);
            }
        }
        else if (c.GetStatus() == -1)
        {
            b.SetActiveByNGUITools(false);
        }
        // The reward label takes the first case that applies. A wujiang01 strictly between 100 and
        // 600 names a pawn reward, shown with an optional junzhuweiming01 bonus prefix. Otherwise
        // a drop table shows the first item row if its DiaoLaJiLue is 100, as name plus "X" count.
        // Failing that, it shows the first currency row with DiaoLaJiLue 100, as name plus "+"
        // count. If no case applies, the label text is left as it was.
        if (c.Renwu.wujiang01 > 100 && c.Renwu.wujiang01 < 600)
        {
            PawnInfoConfig p = DataTemplate<PawnInfoConfig>.GetData(c.Renwu.wujiang01);
            i.text = ((c.Renwu.junzhuweiming01 <= 0) ? (string.Empty) : (NameManager.FindNameById(10000188) + ("+" + c.Renwu.junzhuweiming01 + " "))) + " " + NameManager.FindNameById(p.Name);
        }
        else if (c.Renwu.JiangLiDaoJuBiaoID > 0)
        {
            List<ItemDropItemConfig> q = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(_listDropItems, (ItemDropItemConfig item) =>
            {
                return item.DiaoLaBiaoIDHao == c.Renwu.JiangLiDaoJuBiaoID;
            }));
            List<ItemDropDaojuConfig> r = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(_listDropDaojus, (ItemDropDaojuConfig item) =>
            {
                return item.DiaoLaBiaoIDHao == c.Renwu.JiangLiDaoJuBiaoID;
            }));
            ItemDropItemConfig s = System.Linq.Enumerable.FirstOrDefault(q);
            ItemDropDaojuConfig t = System.Linq.Enumerable.FirstOrDefault(r);
            if (System.Linq.Enumerable.Count(q) > 0 && s != null && s.DiaoLaJiLue == 100)
            {
                ItemInfoConfig u = DataTemplate<ItemInfoConfig>.GetData(s.DiaoLaDaoJuIDHao, s.PinZhi);
                string v = NameManager.FindNameById(u.DaoJuMingChen);
                // Cuts the name at its first full-width parenthesis. A name "AB（C）" has it at
                // index 2 and becomes "AB". A name starting with "（" stays whole, since the cut
                // needs an index above 0.
                int w = v.IndexOf("（");
                if (w > 0)
                {
                    v = v.Substring(0, w);
                }
                i.text = (((c.Renwu.junzhuweiming01 <= 0) ? (string.Empty) : (NameManager.FindNameById(10000188) + ("+" + c.Renwu.junzhuweiming01 + " ")))) + v + "X" + s.DiaoLaShuLiang;
            }
            else if (System.Linq.Enumerable.Count(r) > 0 && t != null && System.Linq.Enumerable.First(r).DiaoLaJiLue == 100)
            {
                ItemDaojuConfig x = DataTemplate<ItemDaojuConfig>.GetData(t.DiaoLaHuoBiIDHao);
                string y = NameManager.FindNameById(x.DaoJuMingChen);
                int z = y.IndexOf("（");
                if (z > 0)
                {
                    y = y.Substring(0, z);
                }
                i.text = (((c.Renwu.junzhuweiming01 <= 0) ? (string.Empty) : (NameManager.FindNameById(10000188) + ("+" + c.Renwu.junzhuweiming01 + " ")))) + y + "+" + t.DiaoLaShuLiang;
            }
        }
    }
    /// <summary>
    /// go is the go-to button, whose parent is the row; the row's AssistID.Index (the task's
    /// DiaoZhuaiUI) is the panel target passed to SUIManager.GotoPanel.
    /// </summary>
    private void btnGoto_Clicked(GameObject go)
    {
        int a = go.transform.parent.GetComponent<AssistID>().Index;
        SUIManager.GotoPanel(a);
    }
    /// <summary>
    /// Daily tab handler, gated on the player's Juewei ID reaching the configured daily opening
    /// level. Below it, two floating tips are shown and the achievement toggle is turned back on
    /// without changing ShowTaskType. Otherwise it switches category, clears the four
    /// claim-tracking lists and rebuilds.
    /// </summary>
    private void UIButton_BtnRiChang_Clicked(GameObject go)
    {
        if (PawnManager.MainPlayer.Juewei.ID < (int)ConfigHelper.GetCommonConfigValue(CommonConfig.RichangKaiqiDengji))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(23001) + NameManager.FindNameById(10000039), SUIAnchorType.Center);
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(23001) + (int)ConfigHelper.GetCommonConfigValue(CommonConfig.RichangKaiqiDengji) + NameManager.FindNameById(10000039), SUIAnchorType.Center);
            UIToggle_BtnChengjiu.value = true;
            return;
        }
        ShowTaskType = TaskType.Meiri;
        LingquRenwuIdList.Clear();
        _LingquListInfo.Clear();
        _oldRenwuIdList.Clear();
        _LingquRenwuIdList.Clear();
        RefreshTask();
    }
    /// <summary>
    /// Achievement tab handler; it has no level gate, and otherwise does the same switch, clear and
    /// rebuild as the other tabs.
    /// </summary>
    private void UIButton_BtnChengjiu_Clicked(GameObject go)
    {
        ShowTaskType = TaskType.Chengjiu;
        LingquRenwuIdList.Clear();
        _LingquListInfo.Clear();
        _oldRenwuIdList.Clear();
        _LingquRenwuIdList.Clear();
        RefreshTask();
    }
    /// <summary>
    /// go is the row itself, because SetTaskItemGrid attaches this handler to the row's UIButton.
    /// It records the task ID and sets IsLingqu, so the next task change takes the single-claim
    /// path and can open the reward popup. It logs a begin and a complete mission call under
    /// "renwu.&lt;id&gt;", then sends the claim.
    /// </summary>
    private void BtnLingjiang(GameObject go)
    {
        IsLingqu = true;
        _lastLingquRenwuId = go.GetComponent<AssistID>().Id;
        TDGAMission.OnBegin("renwu." + _lastLingquRenwuId);
        TDGAMission.OnCompleted("renwu." + _lastLingquRenwuId);
        GetTaskReward_C2S.Send(_lastLingquRenwuId);
    }
    /// <summary>
    /// Stops any running tip playback and clears the claim lists, starts the closing tween, and
    /// calls ClosePanel by name after the tween's end duration. The source panel is re-shown at
    /// once, not after the delay.
    /// </summary>
    private void BtnCloseClick(GameObject go)
    {
        if (balg)
        {
            balg = false;
            _selectlingquitem = 0;
            LingquRenwuIdList.Clear();
            _LingquListInfo.Clear();
            _oldRenwuIdList.Clear();
            _LingquRenwuIdList.Clear();
        }
        AssistGuiTweenScale.TweenEnd(transform.Find("BG").gameObject);
        Invoke("ClosePanel", AssistGuiTweenScale.Instance.EndDuration);
        if (PanelComefrom != null)
        {
            PanelComefrom.ShowPanel();
        }
    }
    /// <summary>
    /// Sets one-key mode before sending, so the resulting task changes go through the list path of
    /// HandleTaksChange. It sends one claim per pair in LingquRenwuIdList, which holds only the
    /// pairs added when claimable rows were bound.
    /// </summary>
    private void UIButton_BtnOneKey_Clicked(GameObject go)
    {
        IsYijianLingqu = true;
        for (int a = 0; a < LingquRenwuIdList.Count; a++)
        {
            TDGAMission.OnBegin("renwu." + LingquRenwuIdList[a].Item1);
            TDGAMission.OnCompleted("renwu." + LingquRenwuIdList[a].Item1);
            GetTaskReward_C2S.Send(LingquRenwuIdList[a].Item1);
        }
    }
    /// <summary>
    /// Handles task changes in three paths. In one-key mode with more claimable tasks in this
    /// category, it rebuilds the data and claims every status-1 task. In one-key mode with none
    /// left, it merges the claimed pairs into the pending list and builds the tip queue. In
    /// single-claim mode it drops the claimed ID from LingquRenwuIdList and opens the reward popup.
    /// Every path ends in ShowTaskHasNewDone, which may switch tabs and always refreshes the view.
    /// </summary>
    private void HandleTaksChange(params object[] args)
    {
        if (IsYijianLingqu)
        {
            if (RenwuManager.IsTaskHasNewDone(ShowTaskType))
            {
                InitTask();
                for (int a = 0; a < _listTask.Count; a++)
                {
                    TaskData b = _dicTaskData[_listTask[a].ID];
                    if (b.GetStatus() == 1)
                    {
                        TDGAMission.OnBegin("renwu." + _listTask[a].ID);
                        TDGAMission.OnCompleted("renwu." + _listTask[a].ID);
                        GetTaskReward_C2S.Send(_listTask[a].ID);
                        LingquRenwuIdList.Add(new Tuple<int, int>(_listTask[a].ID, _listTask[a].XuLiHao));
                    }
                }
            }
            else
            {
                for (int a = 0; a < LingquRenwuIdList.Count; a++)
                {
                    // b marks a pair already pending. Example: pending holds (201001,1) and
                    // incoming holds (201001,1) and (201002,1). The first matches through
                    // IsEualsValue and is skipped, and the second is appended. When pending is
                    // empty, the pair is added at once and b is set, so it is not added twice.
                    int b = 0;
                    if (_LingquRenwuIdList.Count < 1)
                    {
                        b = 1;
                        _LingquRenwuIdList.Add(LingquRenwuIdList[a]);
                    }
                    else
                    {
                        for (int d = 0; d < _LingquRenwuIdList.Count; d++)
                        {
                            if (_LingquRenwuIdList[d].IsEualsValue(LingquRenwuIdList[a]))
                            {
                                b = 1;
                            }
                        }
                    }
                    if (b == 0)
                    {
                        _LingquRenwuIdList.Add(LingquRenwuIdList[a]);
                    }
                }
                _ShowRenwuListReturnItem();
            }
        }
        else
        {
            if (IsLingqu)
            {
                for (int a = 0; a < LingquRenwuIdList.Count; a++)
                {
                    if (LingquRenwuIdList[a].Item1 == _lastLingquRenwuId)
                    {
                        LingquRenwuIdList.RemoveAt(a);
                    }
                }
                // Runs before ShowTaskHasNewDone rebuilds _dicTaskData, so the lookup inside uses
                // the data from the last refresh, which still holds the claimed task.
                ShowRenwuReturnItem();
            }
        }
        ShowTaskHasNewDone();
    }
    /// <summary>
    /// Hides the reward popup and ends single-claim mode; the go argument is not read, so the
    /// static helper can pass null.
    /// </summary>
    private void BtnCloseHuode(GameObject go)
    {
        IsLingqu = false;
        UnityEngine_Transform_pre_TChuode.SetActiveByNGUITools(false);
    }
    /// <summary>
    /// Turns pending one-key pairs into tip strings. The scan stops completely at the first pair
    /// already in _oldRenwuIdList. Null pairs, pairs with a title reward (JiangLiChenHaoID &gt; 0)
    /// and pairs with a pawn reward are removed from pending without a string. After each removal,
    /// playback starts if the string count now equals the pending count; otherwise the index steps
    /// back to revisit the shifted element.
    /// </summary>
    private void _ShowRenwuListReturnItem()
    {
        for (int a = 0; a < _LingquRenwuIdList.Count; a++)
        {
            for (int b = 0; b < _oldRenwuIdList.Count; b++)
            {
                if (_oldRenwuIdList[b].IsEualsValue(_LingquRenwuIdList[a]))
                {
                    return;
                }
            }
            Tuple<int, int> c = _LingquRenwuIdList[a];
            if (c == null)
            {
                _LingquRenwuIdList.RemoveAt(a);
                if (_LingquListInfo.Count == _LingquRenwuIdList.Count)
                {
                    balg = true;
                }
                else
                {
                    --a;
                }
            }
            else
            {
                _lastLingquRenwuId = c.Item1;
                // Reward configs are looked up by the pair's two values, task ID and XuLiHao.
                RenWuChengJiuConfig items = DataTemplate<RenWuChengJiuConfig>.GetData(_LingquRenwuIdList[a].Item1, _LingquRenwuIdList[a].Item2);
                if (items.JiangLiChenHaoID > 0)
                {
                    _LingquRenwuIdList.RemoveAt(a);
                    if (_LingquListInfo.Count == _LingquRenwuIdList.Count)
                    {
                        balg = true;
                    }
                    else
                    {
                        --a;
                    }
                }
                else
                {
                    if (items.wujiang01 > 100 && items.wujiang01 < 600)
                    {
                        _LingquRenwuIdList.RemoveAt(a);
                        if (_LingquListInfo.Count == _LingquRenwuIdList.Count)
                        {
                            balg = true;
                        }
                        else
                        {
                            --a;
                        }
                    }
                    else
                    {
                        // A drop-table reward gives "name+count" from the first item row, else the
                        // first currency row, at DiaoLaJiLue 100. If neither applies, or there is
                        // no drop table, an empty string is queued. Either way the pair is marked
                        // as processed.
                        if (items.JiangLiDaoJuBiaoID > 0)
                        {
                            string d = string.Empty;
                            List<ItemDropItemConfig> e = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(_listDropItems, (ItemDropItemConfig item) =>
                            {
                                return item.DiaoLaBiaoIDHao == items.JiangLiDaoJuBiaoID;
                            }));
                            List<ItemDropDaojuConfig> f = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(_listDropDaojus, (ItemDropDaojuConfig item) =>
                            {
                                return item.DiaoLaBiaoIDHao == items.JiangLiDaoJuBiaoID;
                            }));
                            ItemDropItemConfig g = System.Linq.Enumerable.FirstOrDefault(e);
                            ItemDropDaojuConfig h = System.Linq.Enumerable.FirstOrDefault(f);
                            if (System.Linq.Enumerable.Count(e) > 0 && g != null && g.DiaoLaJiLue == 100)
                            {
                                ItemInfoConfig i = DataTemplate<ItemInfoConfig>.GetData(g.DiaoLaDaoJuIDHao, g.PinZhi);
                                string m = NameManager.FindNameById(i.DaoJuMingChen);
                                int n = m.IndexOf("（");
                                if (n > 0)
                                {
                                    m = m.Substring(0, n);
                                }
                                d = m + "+" + g.DiaoLaShuLiang;
                            }
                            else if (System.Linq.Enumerable.Count(f) > 0 && h != null && System.Linq.Enumerable.First(f).DiaoLaJiLue == 100)
                            {
                                ItemDaojuConfig o = DataTemplate<ItemDaojuConfig>.GetData(h.DiaoLaHuoBiIDHao);
                                string p = NameManager.FindNameById(o.DaoJuMingChen);
                                int q = p.IndexOf("（");
                                if (q > 0)
                                {
                                    p = p.Substring(0, q);
                                }
                                d = p + "+" + h.DiaoLaShuLiang;
                            }
                            _LingquListInfo.Add(d);
                            _oldRenwuIdList.Add(c);
                        }
                        else
                        {
                            _LingquListInfo.Add(string.Empty);
                            _oldRenwuIdList.Add(c);
                        }
                        // Starts playback once every pending pair has a string. Example: two
                        // pending drop rewards give counts 1 against 2 after the first, then 2
                        // against 2, so Update shows both 0.4 s apart.
                        if (_LingquListInfo.Count == _LingquRenwuIdList.Count)
                        {
                            balg = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Builds reward widgets for claimed pairs, merging rewards into ItemsDaoju and ItemsHuobi. As
    /// in the one-key list method, the scan stops at the first pair already processed. A
    /// pawn-reward task also stops the whole scan. The _dicTaskData lookup throws if a claimed ID
    /// is not in the current category's data.
    /// </summary>
    private void ShowRenwuListReturnItem()
    {
        for (int a = 0; a < LingquRenwuIdList.Count; a++)
        {
            for (int b = 0; b < _oldRenwuIdList.Count; b++)
            {
                if (_oldRenwuIdList[b].IsEualsValue(LingquRenwuIdList[a]))
                {
                    return;
                }
            }
            Tuple<int, int> c = LingquRenwuIdList[a];
            _lastLingquRenwuId = c.Item1;
            TaskData d = _dicTaskData[_lastLingquRenwuId];
            RenWuChengJiuConfig items = DataTemplate<RenWuChengJiuConfig>.GetData(LingquRenwuIdList[a].Item1, LingquRenwuIdList[a].Item2);
            if (d.Renwu.wujiang01 > 100 && d.Renwu.wujiang01 < 600)
            {
                return;
            }
            if (d.Renwu.JiangLiDaoJuBiaoID > 0)
            {
                List<ItemDropItemConfig> e = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(_listDropItems, (ItemDropItemConfig item) =>
                {
                    return item.DiaoLaBiaoIDHao == items.JiangLiDaoJuBiaoID;
                }));
                List<ItemDropDaojuConfig> f = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(_listDropDaojus, (ItemDropDaojuConfig item) =>
                {
                    return item.DiaoLaBiaoIDHao == items.JiangLiDaoJuBiaoID;
                }));
                ItemDropItemConfig g = System.Linq.Enumerable.FirstOrDefault(e);
                ItemDropDaojuConfig h = System.Linq.Enumerable.FirstOrDefault(f);
                if (System.Linq.Enumerable.Count(e) > 0 && g != null && g.DiaoLaJiLue == 100)
                {
                    ItemInfoConfig i = DataTemplate<ItemInfoConfig>.GetData(g.DiaoLaDaoJuIDHao, g.PinZhi);
                    if (ItemsDaoju.Count < 1)
                    {
                        ItemsDaoju.Add(new Tuple<int, int, int>(i.DaoJuIDHao, g.PinZhi, g.DiaoLaShuLiang));
                    }
                    else
                    {
                        int m = 0;
                        // Merges by template ID and quality: an entry (X, 2, 5) plus a drop of 3
                        // is removed and re-added at the end as (X, 2, 8); with no match a new
                        // entry is added.
                        for (int n = 0; n < ItemsDaoju.Count; n++)
                        {
                            Tuple<int, int, int> o = ItemsDaoju[n];
                            if (o.Item1 == i.DaoJuIDHao && o.Item2 == g.PinZhi)
                            {
                                m = 1;
                                int p = ItemsDaoju[n].Item3 + g.DiaoLaShuLiang;
                                ItemsDaoju.Remove(o);
                                ItemsDaoju.Add(new Tuple<int, int, int>(i.DaoJuIDHao, g.PinZhi, p));
                            }
                        }
                        if (m == 0)
                        {
                            ItemsDaoju.Add(new Tuple<int, int, int>(i.DaoJuIDHao, g.PinZhi, g.DiaoLaShuLiang));
                        }
                    }
                }
                else if (System.Linq.Enumerable.Count(f) > 0 && h != null && System.Linq.Enumerable.First(f).DiaoLaJiLue == 100)
                {
                    ItemDaojuConfig q = DataTemplate<ItemDaojuConfig>.GetData(h.DiaoLaHuoBiIDHao);
                    if (ItemsHuobi.Count < 1)
                    {
                        ItemsHuobi.Add(new Tuple<int, int, int>(a, q.HuoBiID, h.DiaoLaShuLiang));
                    }
                    else
                    {
                        int r = 0;
                        for (int s = 0; s < ItemsHuobi.Count; s++)
                        {
                            Tuple<int, int, int> t = ItemsHuobi[s];
                            if (t.Item2 == q.HuoBiID && t.Item1 != a)
                            {
                                r = 1;
                                int u = ItemsHuobi[s].Item3 + h.DiaoLaShuLiang;
                                ItemsHuobi.Remove(t);
                                ItemsHuobi.Add(new Tuple<int, int, int>(a, q.HuoBiID, u));
                            }
                        }
                        if (r == 0)
                        {
                            ItemsHuobi.Add(new Tuple<int, int, int>(a, q.HuoBiID, h.DiaoLaShuLiang));
                        }
                    }
                }
                _oldRenwuIdList.Add(c);
            }
        }
        // Each aggregated entry becomes a widget instantiated from the item prefab and parented
        // under the popup grid at zero local position and unit scale; the popup is shown only if
        // the grid ends up with children.
        for (int v = 0; v < ItemsDaoju.Count; v++)
        {
            Tuple<int, int, int> w = ItemsDaoju[v];
            Item x = new Item() { TemplateID = w.Item1, Quality = w.Item2, Count = w.Item3 };
            UIItemWidget y = ((GameObject)GameObject.Instantiate(_preUIItemWidget.gameObject)).GetComponent<UIItemWidget>();
            y.InitItemWidget(x);
            y.transform.parent = UIGrid_gridItem.transform;
            y.transform.localPosition = Vector3.zero;
            y.transform.localScale = Vector3.one;
        }
        for (int z = 0; z < ItemsHuobi.Count; z++)
        {
            Tuple<int, int, int> ac = ItemsHuobi[z];
            UIItemWidget ap = ((GameObject)GameObject.Instantiate(_preUIItemWidget.gameObject)).GetComponent<UIItemWidget>();
            ap.InitHuobiWidget(new Item() { TemplateID = ac.Item2, Count = ac.Item3 });
            ap.transform.parent = UIGrid_gridItem.transform;
            ap.transform.localPosition = Vector3.zero;
            ap.transform.localScale = Vector3.one;
        }
        if (UIGrid_gridItem.transform.childCount > 0)
        {
            UnityEngine_Transform_pre_TChuode.SetActiveByNGUITools(true);
        }
    }
    /// <summary>
    /// Shows the single-claim popup for _lastLingquRenwuId. It returns quietly if the ID is not in
    /// the current category's data, or if the reward is a pawn. Only drop-table rewards produce a
    /// widget, from the first item row, else the first currency row, at DiaoLaJiLue 100.
    /// </summary>
    private void ShowRenwuReturnItem()
    {
        TaskData data = null;
        _dicTaskData.TryGetValue(_lastLingquRenwuId, out data);
        if (data == null)
        {
            return;
        }
        if (data.Renwu.wujiang01 > 100 && data.Renwu.wujiang01 < 600)
        {
            return;
        }
        if (data.Renwu.JiangLiDaoJuBiaoID > 0)
        {
            List<ItemDropItemConfig> a = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(_listDropItems, (ItemDropItemConfig item) =>
            {
                return item.DiaoLaBiaoIDHao == data.Renwu.JiangLiDaoJuBiaoID;
            }));
            List<ItemDropDaojuConfig> b = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(_listDropDaojus, (ItemDropDaojuConfig item) =>
            {
                return item.DiaoLaBiaoIDHao == data.Renwu.JiangLiDaoJuBiaoID;
            }));
            ItemDropItemConfig c = System.Linq.Enumerable.FirstOrDefault(a);
            ItemDropDaojuConfig d = System.Linq.Enumerable.FirstOrDefault(b);
            // Children are removed from the last index down, because each removal shifts later
            // indices. DestroyImmediate removes them now, so the childCount check below counts
            // only the new widget; Destroy would leave them until the end of the frame.
            for (int e = UIGrid_gridItem.transform.childCount - 1; e >= 0; e--)
            {
                GameObject.DestroyImmediate(UIGrid_gridItem.transform.GetChild(e).gameObject);
            }
            if (System.Linq.Enumerable.Count(a) > 0 && c != null && c.DiaoLaJiLue == 100)
            {
                ItemInfoConfig f = DataTemplate<ItemInfoConfig>.GetData(c.DiaoLaDaoJuIDHao, c.PinZhi);
                Item g = new Item() { TemplateID = f.DaoJuIDHao, Quality = c.PinZhi, Count = c.DiaoLaShuLiang };
                UIItemWidget h = ((GameObject)GameObject.Instantiate(_preUIItemWidget.gameObject)).GetComponent<UIItemWidget>();
                h.InitItemWidget(g);
                h.transform.parent = UIGrid_gridItem.transform;
                h.transform.localPosition = Vector3.zero;
                h.transform.localScale = Vector3.one;
            }
            else
            {
                if (System.Linq.Enumerable.Count(b) > 0 && d != null && System.Linq.Enumerable.First(b).DiaoLaJiLue == 100)
                {
                    ItemDaojuConfig i = DataTemplate<ItemDaojuConfig>.GetData(d.DiaoLaHuoBiIDHao);
                    UIItemWidget m = ((GameObject)GameObject.Instantiate(_preUIItemWidget.gameObject)).GetComponent<UIItemWidget>();
                    // Currency widgets use the currency's HuoBiID as TemplateID and carry no
                    // quality.
                    m.InitHuobiWidget(new Item() { TemplateID = i.HuoBiID, Count = d.DiaoLaShuLiang });
                    m.transform.parent = UIGrid_gridItem.transform;
                    m.transform.localPosition = Vector3.zero;
                    m.transform.localScale = Vector3.one;
                }
            }
            if (UIGrid_gridItem.transform.childCount > 0)
            {
                UnityEngine_Transform_pre_TChuode.SetActiveByNGUITools(true);
            }
        }
    }
    /// <summary>
    /// Turns on the toggle of the current category and shows the one-key button only while that
    /// category has claimable tasks; a category other than these three changes neither.
    /// </summary>
    private void IsShowOneKey()
    {
        if (ShowTaskType == TaskType.Chengjiu)
        {
            UIToggle_BtnChengjiu.value = true;
            UIButton_BtnOneKey.SetActiveByNGUITools(RenwuManager.IsTaskHasNewDone(TaskType.Chengjiu));
        }
        if (SUIRenWuPanel.ShowTaskType == TaskType.Meiri)
        {
            UIToggle_BtnRiChang.value = true;
            UIButton_BtnOneKey.SetActiveByNGUITools(RenwuManager.IsTaskHasNewDone(TaskType.Meiri));
        }
        if (ShowTaskType == TaskType.Guild)
        {
            UIToggle_BtnGuild.value = true;
            UIButton_BtnOneKey.SetActiveByNGUITools(RenwuManager.IsTaskHasNewDone(TaskType.Guild));
        }
    }
    /// <summary>
    /// For players at the daily opening level, it moves the view to whichever of the daily and
    /// achievement categories has claimable tasks when the current one has none. The daily flag is
    /// read once before either check. After a switch to achievement, the second condition needs
    /// achievement to have nothing claimable, which was just found false, so at most one switch
    /// happens. The view is refreshed in every case.
    /// </summary>
    private void ShowTaskHasNewDone()
    {
        if (PawnManager.MainPlayer.Juewei.ID >= (int)ConfigHelper.GetCommonConfigValue(CommonConfig.RichangKaiqiDengji))
        {
            bool a = RenwuManager.IsTaskHasNewDone(TaskType.Meiri);
            if ((SUIRenWuPanel.ShowTaskType == TaskType.Meiri) && (!a))
            {
                if (RenwuManager.IsTaskHasNewDone(TaskType.Chengjiu))
                {
                    ShowTaskType = TaskType.Chengjiu;
                    LingquRenwuIdList.Clear();
                    _oldRenwuIdList.Clear();
                    _LingquRenwuIdList.Clear();
                }
            }
            if (((SUIRenWuPanel.ShowTaskType == TaskType.Chengjiu) && (!RenwuManager.IsTaskHasNewDone(TaskType.Chengjiu))) && a)
            {
                ShowTaskType = TaskType.Meiri;
                LingquRenwuIdList.Clear();
                _oldRenwuIdList.Clear();
                _LingquRenwuIdList.Clear();
            }
        }
        RefreshTask();
    }
    /// <summary>
    /// Closes the open panel at once, without the closing tween or re-showing PanelComefrom.
    /// </summary>
    public static void GameLogicHelpClose()
    {
        if (Instance != null)
        {
            Instance.ClosePanel();
        }
    }
    /// <summary>
    /// Hides the reward popup of the open panel, as its confirm button does.
    /// </summary>
    public static void GameLogicHelpQueren()
    {
        if (Instance != null)
        {
            Instance.BtnCloseHuode(null);
        }
    }
    /// <summary>
    /// These helpers claim a fixed task ID on the open panel, with the same mission logging and
    /// request as a row click. They set _lastLingquRenwuId but not IsLingqu, so the reward popup
    /// follows only if IsLingqu is already set.
    /// </summary>
    public static void GameLogicHelpRenwu()
    {
        if (Instance == null)
        {
            return;
        }
        Instance._lastLingquRenwuId = 300001;
        TDGAMission.OnBegin("renwu." + Instance._lastLingquRenwuId);
        TDGAMission.OnCompleted("renwu." + Instance._lastLingquRenwuId);
        GetTaskReward_C2S.Send(Instance._lastLingquRenwuId);
    }
    public static void GameLogicHelpChengjiu()
    {
        if (Instance == null)
        {
            return;
        }
        Instance._lastLingquRenwuId = 201008;
        TDGAMission.OnBegin("renwu." + Instance._lastLingquRenwuId);
        TDGAMission.OnCompleted("renwu." + Instance._lastLingquRenwuId);
        GetTaskReward_C2S.Send(Instance._lastLingquRenwuId);
    }
    /// <summary>
    /// Returns false only when achievement task 201007 exists with Xuhao 1 and is not done; a
    /// missing task counts as done.
    /// </summary>
    public static bool GameLogicHelpIsChengjiuDone()
    {
        bool a = true;
        TaskData b;
        if (RenwuManager.GetTaskData(TaskType.Chengjiu).TryGetValue(201007, out b))
        {
            if (b.Xuhao == 1 && !b.IsDone)
            {
                a = false;
            }
        }
        return a;
    }
    public static void GameLogicHelpChengjiuFaZheng()
    {
        if (Instance == null)
        {
            return;
        }
        Instance._lastLingquRenwuId = 201001;
        TDGAMission.OnBegin("renwu." + Instance._lastLingquRenwuId);
        TDGAMission.OnCompleted("renwu." + Instance._lastLingquRenwuId);
        GetTaskReward_C2S.Send(Instance._lastLingquRenwuId);
    }
    /// <summary>
    /// Resolves every cached control by its path under the panel; it must run before any control
    /// field is used. The guild tab lives at "BG/BtnGongHui", and the reward popup at the panel
    /// root rather than under BG.
    /// </summary>
    private void TyGetComponents()
    {
        UIButton_BtnClose = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BG/BtnClose");
        UILabel_Label = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/Sprite/Label");
        UIScrollView_RenwuScrollView = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "BG/RenWu/Scroll View");
        UIGrid_RenWuGrid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "BG/RenWu/Scroll View/RenWuGrid");
        UIButton_BtnOneKey = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BG/BtnOneKey");
        UIToggle_BtnChengjiu = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "BG/BtnChengjiu");
        UIButton_BtnChengjiu = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BG/BtnChengjiu");
        UIToggle_BtnRiChang = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "BG/BtnRiChang");
        UIButton_BtnRiChang = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BG/BtnRiChang");
        UIToggle_BtnGuild = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "BG/BtnGongHui");
        UIButton_BtnGuild = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BG/BtnGongHui");
        UILabel_lblTips = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/tips");
        UnityEngine_Transform_pre_TChuode = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "pre_TChuode");
        UIButton_QueRen = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "pre_TChuode/BtnQueRen");
        UIGrid_gridItem = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "pre_TChuode/ItemGrid");
        UIButton_Buttonblack = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "pre_TChuode/Button");
    }
    /// <summary>
    /// Clears each control reference that TyGetComponents sets.
    /// </summary>
    private void OnDestroyComponents()
    {
        UIButton_BtnClose = null;
        UILabel_Label = null;
        UIScrollView_RenwuScrollView = null;
        UIGrid_RenWuGrid = null;
        UIButton_BtnOneKey = null;
        UIToggle_BtnChengjiu = null;
        UIButton_BtnChengjiu = null;
        UIToggle_BtnRiChang = null;
        UIButton_BtnRiChang = null;
        UIToggle_BtnGuild = null;
        UIButton_BtnGuild = null;
        UILabel_lblTips = null;
        UnityEngine_Transform_pre_TChuode = null;
        UIButton_QueRen = null;
        UIGrid_gridItem = null;
        UIButton_Buttonblack = null;
    }
}
