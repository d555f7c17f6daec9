/*
 * Drives one left-hand tab of the panel. InitMainTab binds a JiaNianHuaInfo and shows its name. If
 * the main player's Juewei ID is below OpenLevel it locks the tab; otherwise it records each
 * sub-tab key that holds a task in state 1 and shows or hides the pre_UnCheck marker from that
 * list. InitItem then picks one sub-tab, filters the JiaNianHua task configs to its task IDs, and
 * grows and binds a caller-owned list of rows under the given grid. It then scrolls to the first
 * row in state 1 or calls the reset callback. Row buttons call back into LingQuAction, which
 * either requests the reward or jumps to another panel.
 */
using System.Collections.Generic;
using System.Linq;
using ixtador;
using UnityEngine;
using TyGame;
using Ty;

// 家年华界面左侧标签页
public class SUIJiaNianHuaSprite : SGMonoBehaviour
{
    /// <summary>
    /// Set by InitMainTab and RefreshMainTabUnCheck; InitItem returns early while it is null.
    /// </summary>
    public JiaNianHuaInfo MainInfo;

    /// <summary>
    /// Called with this tab on each toggle click; when null, a click does nothing here.
    /// </summary>
    private System.Action<SUIJiaNianHuaSprite> ActionToggle;

    /// <summary>
    /// Raised by LingQuAction only when SUIManager.GotoPanel1 reports that the jump happened.
    /// </summary>
    private event System.Action ClosePanelReceived;

    /// <summary>
    /// Raised when a refresh finds no row in state 1; otherwise the scroll view moves to that row
    /// instead.
    /// </summary>
    private event System.Action ResetScrollViewReceived;

    //等级锁
    public bool IsLock;

    private UIGrid _SubTabItemGrid;                         // 里层已领取项的grid
    private UIScrollView _SubTabItemScrollView;             // 里层已领取item的scrollView
    /// <summary>
    /// Supplied by the caller in InitItem and grown in place, so rows made for one sub-tab are
    /// reused by the next; it is read by index alongside the grid's children.
    /// </summary>
    private List<SUIJiaNianHuaItem> LstJiaNianHuaItem;

    /// <summary>
    /// Prefab loaded in Awake and cloned by CreateItemGO; cleared in OnDestroy.
    /// </summary>
    private GameObject _JiaNianHuaItem;


    /// <summary>
    /// Count of configs matched for the current sub-tab; rows at index ItemNum and above are
    /// hidden.
    /// </summary>
    private int ItemNum;                                    // item数量

    private List<RenWuChengJiuConfig> LstCfgData;           // 左侧页签下某一右侧页签的配置信息列表

    public int SubTabIndex;                                 // 左侧页签下右侧页签序号

    /// <summary>
    /// Each scan adds a sub-tab key at most once, because the inner loop breaks on the first
    /// claimable task.
    /// </summary>
    private List<int> LstSubTabHasNew = new List<int>();    // 有新可领取任务的右侧页签序号


    //-----从editor二次开发代码生成代码来的

    // 自己的控件
    private UIToggle UIToggle_BtnMainTabClick;
    private UILabel UILabel_LblMainTabName1;
    private UISprite UISprite_SprCheckmark;

    // 里层余留标签页
    private UILabel UILabel_LblMainTabName2;
    private Transform UnityEngine_Transform_UnCheck;
    private UISprite UISprite_SprLock;
    protected void Awake()
    {
        // Components must be fetched first, because the toggle reference stays null until
        // TyGetComponents runs.
        TyGetComponents();

        _JiaNianHuaItem = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_jianianhua", false) as GameObject;
        UIToggle_BtnMainTabClick.Clicked += UIToggle_BtnMainTabClick_Clicked;
    }

    private void Start()
    {

    }

    protected void OnDestroy()
    {
        // Removes the handler added in Awake so the toggle stops calling into a destroyed tab.
        UIToggle_BtnMainTabClick.Clicked -= UIToggle_BtnMainTabClick_Clicked;
        _JiaNianHuaItem = null;
    }

    private void UIToggle_BtnMainTabClick_Clicked(GameObject go)
    {
        if (ActionToggle != null)
        {
            ActionToggle(this);
        }
    }

    //左侧主标签属性
    public bool IsToggle
    {
        set
        {
            UIToggle_BtnMainTabClick.value = value;
        }
        get
        {
            return UIToggle_BtnMainTabClick.value;
        }
    }


    //--------------------------
    //进来初始化时是否设置小红点
    //--------------------------

    public void InitMainTab(JiaNianHuaInfo Info, System.Action ClosePanel, System.Action ResetScrollView, System.Action<SUIJiaNianHuaSprite> actionToggle = null)
    {
        MainInfo = Info;
        IsToggle = false;
        ActionToggle = actionToggle;
        ClosePanelReceived = ClosePanel;
        ResetScrollViewReceived = ResetScrollView;

        UILabel_LblMainTabName1.text = NameManager.FindNameById(MainInfo.MainTabNameID);
        UILabel_LblMainTabName2.text = NameManager.FindNameById(MainInfo.MainTabNameID);

        // 等级判定
        int LvID = PawnManager.MainPlayer.Juewei.ID;
        // A lower ID locks the tab and skips the scan, so LstSubTabHasNew and the marker keep
        // their old state. Example: ID 3 with OpenLevel 5 locks; ID 5 does not.
        if (LvID < MainInfo.OpenLevel)
        {
            Lock();
            return;
        }

        List<RenWuChengJiuConfig> dicTmp;              // temp
        RenwuManager._dicConfig.TryGetValue(TaskType.JiaNianHua, out dicTmp);

        LstSubTabHasNew.Clear();
        foreach (var SubTabItem in MainInfo.DicSubTabInfo)
        {
            foreach (var item in SubTabItem.Value.DicRenWuInfo)
            {
                int RenWuID = item.Value;

                // Linear search by ID for each task; task IDs without a config are skipped rather
                // than counted.
                RenWuChengJiuConfig cfg = System.Linq.Enumerable.FirstOrDefault(dicTmp, info => { return info.ID == RenWuID; });
                if (cfg == null)
                    continue;

                int state = QianDaoManager.GetJiaNianHuaItemState(cfg);
                // State 1 marks a sub-tab as new. Example: a sub-tab whose tasks are in states 0,
                // 1, 1 is added once, at the first 1.
                if (state == 1)
                {
                    LstSubTabHasNew.Add(SubTabItem.Key);
                    break;
                }
            }
        }

        if (LstSubTabHasNew.Count > 0)
        {
            UnityEngine_Transform_UnCheck.SetActiveByNGUITools(true);
        }
        else
        {
            UnityEngine_Transform_UnCheck.SetActiveByNGUITools(false);
        }
    }


    //----------------------------------------------------
    //战斗中完成任务后刷新主标签外层是否显示感叹号（UnCheck）
    //----------------------------------------------------
    public void RefreshMainTabUnCheck(JiaNianHuaInfo Info)
    {
        // Repeats the scan from InitMainTab without the name, toggle or level steps, so the marker
        // is updated here even on a tab that was locked at init.
        MainInfo = Info;
        List<RenWuChengJiuConfig> dicTmp;              // temp
        RenwuManager._dicConfig.TryGetValue(TaskType.JiaNianHua, out dicTmp);

        LstSubTabHasNew.Clear();
        foreach (var SubTabItem in MainInfo.DicSubTabInfo)
        {
            foreach (var item in SubTabItem.Value.DicRenWuInfo)
            {
                int RenWuID = item.Value;

                RenWuChengJiuConfig cfg = System.Linq.Enumerable.FirstOrDefault(dicTmp, info => { return info.ID == RenWuID; });
                if (cfg == null)
                    continue;

                int state = QianDaoManager.GetJiaNianHuaItemState(cfg);
                if (state == 1)
                {
                    LstSubTabHasNew.Add(SubTabItem.Key);
                    break;
                }
            }
        }

        if (LstSubTabHasNew.Count > 0)
        {
            UnityEngine_Transform_UnCheck.SetActiveByNGUITools(true);
        }
        else
        {
            UnityEngine_Transform_UnCheck.SetActiveByNGUITools(false);
        }
    }


    //锁
    private void Lock()
    {
        UISprite_SprLock.SetActiveByNGUITools(true);
        IsLock = true;
        // Disabling the toggle component stops clicks from changing its value; nothing in this
        // class enables it again.
        UIToggle_BtnMainTabClick.enabled = false;
        UISprite_SprCheckmark.SetActiveByNGUITools(false);
    }


    //------------------------------------------------------
    //初始化右侧里层已领取标签下项
    //------------------------------------------------------
    public void InitItem(int Index, List<SUIJiaNianHuaItem> LstItem, UIScrollView SubTabScrollView, UIGrid SubTabItemGrid)
    {
        // Any early return leaves the stored fields untouched, so the previous sub-tab's rows stay
        // in place.
        if (MainInfo == null || SubTabScrollView == null || SubTabItemGrid == null)
        {
            return;
        }

        if (!MainInfo.DicSubTabInfo.ContainsKey(Index))
            return;

        LstJiaNianHuaItem = LstItem;
        SubTabIndex = Index;
        _SubTabItemScrollView = SubTabScrollView;
        _SubTabItemGrid = SubTabItemGrid;

        List<RenWuChengJiuConfig> dicTmp;              // temp
        RenwuManager._dicConfig.TryGetValue(TaskType.JiaNianHua, out dicTmp);

        if (dicTmp == null)
            return;

        // Cross-joins every config with the sub-tab's task IDs and keeps the matches, so the
        // result follows config order. Example: configs [7, 9, 12] with IDs [12, 7] give [7, 12].
        // An ID listed twice yields its config twice.
        var tmp = dicTmp.SelectMany(
        Info1 => MainInfo.DicSubTabInfo[Index].DicRenWuInfo.Values.ToList(),
        (Info1, Info2) => new { Info1, Info2 })
        .Where(a => a.Info1.ID == a.Info2)
        .Select(a => a.Info1)
        .ToList();

        LstCfgData = tmp;

        ItemNum = LstCfgData.Count;

        // Rows must be bound before the refresh, which reads CfgInfo from each of the first
        // ItemNum rows.
        InitJianNianHuaItem();
        RefreshJianNianHuaItem();
    }


    private void InitJianNianHuaItem()
    {
        if (_SubTabItemGrid == null || LstJiaNianHuaItem == null)
        {
            return;
        }

        // Only creates rows beyond the grid's current child count. Example: with 4 children and
        // ItemNum 6, items with indices 5 and 6 are created.
        for (int i = _SubTabItemGrid.transform.childCount; i < ItemNum; i++)
        {
            SUIJiaNianHuaItem tmp = CreateItemGO(i + 1);                // temp
            LstJiaNianHuaItem.Add(tmp);
        }

        // Children added above already count here, so rows up to ItemNum are bound and extra rows
        // are hidden rather than destroyed.
        for (int i = 0; i < _SubTabItemGrid.transform.childCount; i++)
        {
            if (i >= LstJiaNianHuaItem.Count || LstJiaNianHuaItem[i] == null)
            {
                continue;
            }
            if (i < ItemNum)
            {
                LstJiaNianHuaItem[i].SetActiveByNGUITools(true);
                LstJiaNianHuaItem[i].InitItem(LstCfgData[i], LingQuAction);
            }
            else
            {
                LstJiaNianHuaItem[i].SetActiveByNGUITools(false);
            }
        }
        _SubTabItemGrid.Reposition();
        // Reposition lays the grid out at once, and repositionNow requests another layout on the
        // grid's next update.
        _SubTabItemGrid.repositionNow = true;
    }


    /// <summary>
    /// 刷新如果没有显示过的项，自动滚动
    /// </summary>
    private void RefreshJianNianHuaItem()
    {
        // Holds the first index in state 1, or -1 when there is none.
        int has = -1;
        for (int i = 0; i < ItemNum; i++)
        {
            if (i < LstJiaNianHuaItem.Count)
            {
                LstJiaNianHuaItem[i].RefreshJiaNianHuaItem();

                if (has == -1 && QianDaoManager.GetJiaNianHuaItemState(LstJiaNianHuaItem[i].CfgInfo) == 1)
                {
                    has = i;
                }
            }
        }

        if (has == -1)
        {
            if (ResetScrollViewReceived != null)
            {
                ResetScrollViewReceived();
            }
        }
        else
        {
            // Example: with rows in states 0, 0, 1 this scrolls to index 2.
            SUITool.ScrollIntoChild(_SubTabItemScrollView, _SubTabItemGrid, has);
        }
    }


    private SUIJiaNianHuaItem CreateItemGO(int Index)
    {
        if (_SubTabItemGrid == null || _JiaNianHuaItem == null)
        {
            return null;
        }
        GameObject go = Instantiate(_JiaNianHuaItem) as GameObject;
        if (go != null)
        {
            // The parent is set directly, so local position and scale are reset afterwards to
            // place the clone at the grid origin at unit scale.
            go.transform.parent = _SubTabItemGrid.transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            // Index is one-based because InitJianNianHuaItem passes i + 1.
            go.name = SUITool.CreateItemName("Item", 3, Index);

            SUIJiaNianHuaItem item = go.GetComponent<SUIJiaNianHuaItem>();
            return item;
        }

        return null;
    }

    //领取或前往的跳转方法
    private void LingQuAction(SUIJiaNianHuaItem obj)
    {
        if (obj == null)
        {
            return;
        }
        // True sends the reward request for this task and records its ID on the panel; false jumps
        // to the panel named in DiaoZhuaiUI.
        if (obj.LingQuOrQianwang)
        {
            GetTaskReward_C2S.Send(obj.CfgInfo.ID);
            SUIJiaNianHuaPanel.LastJiaNianHuaLingQuIndex = obj.CfgInfo.ID;
        }
        else
        {
            if (obj.CfgInfo == null)
            {
                return;
            }
            bool IsJump = SUIManager.GotoPanel1(obj.CfgInfo.DiaoZhuaiUI);
            if (IsJump && ClosePanelReceived != null)
            {
                ClosePanelReceived();
            }
        }
    }

    // 判断左侧标签下右侧标签是否有可领取项
    public bool SubTabHasNew(int SubTabIndex)
    {
        // True when the last scan recorded this sub-tab key.
        int num = LstSubTabHasNew.Count(item => item == SubTabIndex);               // 右侧标签序号等于指定的序号的数量

        if (num > 0)
        {
            return true;
        }

        return false;
    }

    // 代码自动生成
    private void TyGetComponents()
    {
        // Paths are relative to this tab; the toggle is the first UIToggle found in its children.
        UIToggle_BtnMainTabClick = this.GetComponentInChildren<UIToggle>();
        UILabel_LblMainTabName1 = this.GetComponentInChilds<UILabel>("Background/Label");
        UISprite_SprCheckmark = this.GetComponentInChilds<UISprite>("Checkmark");
        UILabel_LblMainTabName2 = this.GetComponentInChilds<UILabel>("Checkmark/Label");
        UnityEngine_Transform_UnCheck = this.GetComponentInChilds<Transform>("pre_UnCheck");
        UISprite_SprLock = this.GetComponentInChilds<UISprite>("lock");
    }

    private void OnDestroyComponents()
    {
        // Clears the references set by TyGetComponents.
        UIToggle_BtnMainTabClick = null;
        UILabel_LblMainTabName1 = null;
        UISprite_SprCheckmark = null;
        UILabel_LblMainTabName2 = null;
        UnityEngine_Transform_UnCheck = null;
        UISprite_SprLock = null;
    }
}
