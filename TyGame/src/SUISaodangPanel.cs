/*
 * Runs a batch of repeated sweeps of the selected stage and shows their rewards as rows that
 * scroll in one by one. StartSaodang stores the run counts in static fields and shows the panel.
 * Show resets state, prepares enough rows, subscribes to the two server messages and sends the
 * battle request. DataManage routes each reward message into the standard, extra or final
 * dictionary. DisplaySaodang fills a row whenever a run closes and once more when the result
 * message arrives. Update reveals filled rows every 0.8 seconds and scrolls the list, never
 * passing the count of rows DisplaySaodang has filled.
 */
using UnityEngine;
using Ty;
using ixtador;
using System.Collections.Generic;
using System.Linq;

[PanelAttribute("UISaodang")]
public class SUISaodangPanel : SUIPanelMobile
{
    /// <summary>
    /// Set in Awake, so StartSaodang re-shows the existing panel instead of asking the manager for
    /// another one.
    /// </summary>
    public static SUISaodangPanel Instance { get; private set; }


    /// <summary>
    /// Widget for one reward entry, cloned by SetSingleSaodang into a row's ItemGrid.
    /// </summary>
    private GameObject _prefabItemWidget;                //vs的预制
    /// <summary>
    /// Row prefab, cloned by Show until the result grid has one child per row.
    /// </summary>
    private GameObject _prefabSaodang;
    /// <summary>
    /// Recorded in Awake before any tween moves the view, and restored by Show so each batch starts
    /// from the same scroll position and clip offset.
    /// </summary>
    private Vector2 _vcScrollPos = new Vector2();
    private Vector2 _vcScrollPanelOffset = new Vector2();
    private UIPanel _panelScrollView;

    //扫荡的数据
    public List<InitChoujiangItem_S2C> _list = new List<InitChoujiangItem_S2C>();
    /// <summary>
    /// Rewards keyed by run index and filled by SetData. Standard rows read the entry for their own
    /// index, while extra and final rows sum every entry.
    /// </summary>
    private Dictionary<int, List<ChoujiangItem>> _dicMonster = new Dictionary<int, List<ChoujiangItem>>();
    private Dictionary<int, List<ChoujiangItem>> _dicEwai = new Dictionary<int, List<ChoujiangItem>>();
    private Dictionary<int, List<ChoujiangItem>> _dicEnd = new Dictionary<int, List<ChoujiangItem>>();
    private bool _isHasMonster = false;                  //是否有标准战斗的
    private bool _isHasEwai = false;                     //是否有额外战斗的
    private bool _isHasEnd = false;                      //是否有最终战斗
    /// <summary>
    /// Run index, used both as the dictionary key in SetData and as the row index in
    /// DisplaySaodang.
    /// </summary>
    private int _indexofTotalSaodang = 0;               //目前总次数
    /// <summary>
    /// True from Show until the result message arrives, so a second Show in that window returns
    /// without sending a request.
    /// </summary>
    private bool _isInSaodang = false;
    /// <summary>
    /// While true, Update keeps the clip offset in step and reveals rows.
    /// </summary>
    private bool _isInDisplay = false;
    /// <summary>
    /// Seconds left before Update may reveal the next row. It starts at 0, so the first filled row
    /// shows on the next frame.
    /// </summary>
    private float _celltime = 0;
    /// <summary>
    /// Rows already revealed by Update.
    /// </summary>
    private int _indexofDisplay = 0;
    /// <summary>
    /// Rows filled by DisplaySaodang, which is the limit on what Update may reveal.
    /// </summary>
    private int _saodangDisplayCount = 0;

    //用来复制的物体
    private UIButton UIButton_btnCloseSaodangResult = null;
    private UIScrollView UIScrollView_scrollSaodangResult = null;
    private UIGrid UIGrid_gridSaodangResult = null;

    public SUISaodangPanel() { }
    #region 静态
    /// <summary>
    /// Cached by StartSaodang and read by Show, DataManage and DisplaySaodang. Each defaults to 1
    /// until the first call.
    /// </summary>
    static int _countTotalSaodang = 1;
    static int _countMonster = 1;
    static int _countEwai = 1;
    static int _countEnd = 1;
    /// <summary>
    /// 开始扫荡
    /// </summary>
    /// <param name="saodangCishu">总共扫荡的次数</param>
    /// <param name="countMonster">1次扫荡中，标准战斗的次数</param>
    /// <param name="countEwai">1次扫荡中，额外战斗的次数</param>
    /// <param name="countEnd">1次扫荡中，最终战斗的次数</param>
    public static void StartSaodang(int saodangCishu, int countMonster, int countEwai, int countEnd)
    {
        //缓存数据
        _countTotalSaodang = saodangCishu;
        _countMonster = countMonster;
        _countEwai = countEwai;
        _countEnd = countEnd;

        // The existing panel is shown again; otherwise the manager creates it and its Start calls
        // Show.
        if (Instance != null)
        {
            Instance.Show();
        }
        else
        {
            SUIManager.Instance.ShowUIPanel<SUISaodangPanel>();
        }
    }
    #endregion

    #region 系统函数
    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        this.TyGetComponents();

        // Both prefabs come from the same bundle. Show and SetSingleSaodang clone rows and reward
        // widgets from them.
        _prefabItemWidget = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", false, typeof(GameObject)) as GameObject;
        _prefabSaodang = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_SaoDang", false, typeof(GameObject)) as GameObject;

        _panelScrollView = UIScrollView_scrollSaodangResult.GetComponent<UIPanel>();
        _vcScrollPos = UIScrollView_scrollSaodangResult.transform.localPosition;
        _vcScrollPanelOffset = _panelScrollView.clipOffset;

        UIButton_btnCloseSaodangResult.Clicked += new UIEventListener.VoidDelegate(this.UIButton_btnCloseSaodangResult_Clicked);
    }

    protected override void Start()
    {
        base.Start();
        //开始扫荡
        Show();
    }

    protected override void Update()
    {
        base.Update();

        // Each frame the clip offset follows the scroll view's y position plus 20, negated, so the
        // visible area stays aligned while TweenPosition moves the view.
        if (_isInDisplay)
        {
            //Scroll View位置重置
            _panelScrollView.clipOffset = new Vector2(_panelScrollView.clipOffset.x, -(UIScrollView_scrollSaodangResult.transform.localPosition.y + 20));

            _celltime -= Time.deltaTime;
            // A row is revealed only when the delay has run out and DisplaySaodang has already
            // filled it. For example, with two filled rows, indexes 0 and 1 show and Update then
            // waits for more rows to be filled.
            if (_celltime < 0 && _indexofDisplay < _saodangDisplayCount)
            {
                // From the fourth row on, the grid is repositioned and the scroll view tweens up
                // by one cell height over 0.3 seconds, so the newest row comes into view.
                if (_indexofDisplay > 2)
                {
                    //显示第四位及以后的内容。1.所有内容往上移动一小格 2. scroll view中的内容也往上移动一小格。3. 取下一个Cell使其隐藏，位置不管
                    UIGrid_gridSaodangResult.transform.GetChild(_indexofDisplay).gameObject.SetActiveByNGUITools(true);
                    UIGrid_gridSaodangResult.repositionNow = true;

                    TweenPosition.Begin(this.UIScrollView_scrollSaodangResult.gameObject, 0.3f,
                            new Vector3(UIScrollView_scrollSaodangResult.transform.localPosition.x, UIScrollView_scrollSaodangResult.transform.localPosition.y + UIGrid_gridSaodangResult.cellHeight, UIScrollView_scrollSaodangResult.transform.localPosition.z));
                }
                else if (_indexofDisplay == 0)
                {
                    //第一次scroll
                    UIGrid_gridSaodangResult.transform.GetChild(_indexofDisplay).gameObject.SetActiveByNGUITools(true);
                }
                else if (_indexofDisplay == 1)
                {
                    //第二次scroll
                    UIGrid_gridSaodangResult.transform.GetChild(_indexofDisplay).gameObject.SetActiveByNGUITools(true);
                    // The second and third rows are placed by hand, 170 and 340 units below the
                    // first, not by the grid.
                    UIGrid_gridSaodangResult.transform.GetChild(_indexofDisplay).localPosition = new Vector3(0, -170, 0);
                }
                else if (_indexofDisplay == 2)
                {
                    //第三次scroll
                    UIGrid_gridSaodangResult.transform.GetChild(_indexofDisplay).localPosition = new Vector3(0, -340, 0);
                    UIGrid_gridSaodangResult.transform.GetChild(_indexofDisplay).gameObject.SetActiveByNGUITools(true);
                }
                else if (_indexofDisplay == _saodangDisplayCount - 1)
                {
                    //最后一次scroll
                    _isInDisplay = false;
                }

                // Every reveal advances the index and restarts the 0.8 second delay.
                _indexofDisplay++;
                _celltime = 0.8f;
            }
        }
    }

    protected override void OnDestroy()
    {
        UIButton_btnCloseSaodangResult.Clicked -= new UIEventListener.VoidDelegate(this.UIButton_btnCloseSaodangResult_Clicked); 
        InitChoujiangItem_S2C.Received -= new InitChoujiangItem_S2C.ReceiveHandler(this.InitChoujiangItem_S2C_Received);
        BattleSaodangResult_S2C.Received -= new BattleSaodangResult_S2C.ReceiveHandler(this.BattleSaodangResult_S2C_Received);

        _prefabItemWidget = null;
        _prefabSaodang = null;
        base.OnDestroy();
    }
    #endregion

    #region 私有函数
    /// <summary>
    /// 显示扫荡结果
    /// </summary>
    private void Show()
    {
        //没有扫荡次数直接返回
        int cicuTotalNum = _countTotalSaodang + _countEnd + _countEwai;
        // The row count adds the extra and final row counts to the number of runs, which is the
        // same total DisplaySaodang checks.
        if (cicuTotalNum == 0)
        { return; }

        //处于扫荡状态，直接返回
        if (_isInSaodang)
        { return; }

        // The tooltip overload flag stays set until BattleSaodangResult_S2C_Received resets it.
        SUIToolTipManager.SetOverload = true;
        _isInDisplay = true;
        _isInSaodang = true;
        _celltime = 0;
        _indexofDisplay = 0;
        _saodangDisplayCount = 0;
        _list.Clear();
        _dicMonster.Clear();
        _dicEwai.Clear();
        _dicEnd.Clear();

        _isHasMonster = _countMonster > 0;
        _isHasEwai = _countEwai > 0;
        _isHasEnd = _countEnd > 0;
        _indexofTotalSaodang = 0;

        // Restoring the saved position and clip offset undoes the scrolling left over from an
        // earlier batch.
        this.UIScrollView_scrollSaodangResult.transform.localPosition = _vcScrollPos;
        _panelScrollView.clipOffset = _vcScrollPanelOffset;
        this.SetActiveByNGUITools(true);
        //遍历已初始化的子物品
        for (int i = 0; i < this.UIGrid_gridSaodangResult.transform.childCount; i++)
        {
            // Rows from an earlier batch are hidden here. DisplaySaodang refills them and Update
            // reveals them again.
            UIGrid_gridSaodangResult.transform.GetChild(i).gameObject.SetActiveByNGUITools(false);
        }
        //为了满足需求，实例化出足够的物体
        for (int i = this.UIGrid_gridSaodangResult.transform.childCount; i < cicuTotalNum; i++)
        {
            GameObject go = Instantiate(_prefabSaodang) as GameObject;
            // New rows start hidden at the grid's origin with unit scale. Only rows beyond the
            // current child count are created, so rows are reused across batches.
            go.transform.parent = UIGrid_gridSaodangResult.transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.SetActiveByNGUITools(false);
        }

        //发包请求。先初始化，让服务器保存下相关数据
        NetManager.SetNeedMsgType(typeof(BattleSaodangResult_S2C));

        //接收通知
        InitChoujiangItem_S2C.Received += new InitChoujiangItem_S2C.ReceiveHandler(this.InitChoujiangItem_S2C_Received);
        // These handlers are removed when the result message arrives, so each batch listens only
        // until its own result.
        BattleSaodangResult_S2C.Received += new BattleSaodangResult_S2C.ReceiveHandler(this.BattleSaodangResult_S2C_Received);
        //扫荡n次，请求
        BattleRequest_C2S.Send(PawnManager.MainPlayer.FubenManager.SelectFuben.ID, new List<int>(), _countTotalSaodang);
    }

    /// <summary>
    /// Runs once per reward message. After the add, the list count is this message's 1-based
    /// position in the batch, which DataManage relies on.
    /// </summary>
    private void InitChoujiangItem_S2C_Received(InitChoujiangItem_S2C obj, object data)
    {
        _list.Add(obj);
        DataManage(obj);
    }

    /// <summary>
    /// The result message closes the batch. After it, reward messages are ignored and a new Show is
    /// allowed.
    /// </summary>
    private void BattleSaodangResult_S2C_Received(BattleSaodangResult_S2C obj, object data)
    {
        //取消接收通知
        InitChoujiangItem_S2C.Received -= new InitChoujiangItem_S2C.ReceiveHandler(this.InitChoujiangItem_S2C_Received);
        BattleSaodangResult_S2C.Received -= new BattleSaodangResult_S2C.ReceiveHandler(this.BattleSaodangResult_S2C_Received);

        //开始显示扫荡
        this.DisplaySaodang();

        //重置
        SUIToolTipManager.SetOverload = false;
        _isInSaodang = false;
    }

    /// <summary>
    /// 数据处理
    /// </summary>
    /// <param name="obj"></param>
    private void DataManage(InitChoujiangItem_S2C obj)
    {
        //通过当前处理情况，判断，标准关和额外关的给予情况。
        Dictionary<int, List<ChoujiangItem>> dicData = new Dictionary<int, List<ChoujiangItem>>();
        int index = _list.Count;                               //当前索引
        int countAll = _countMonster + _countEnd + _countEwai;           //1次扫荡，标准+额外战斗的总次数
        int indexItemInSaodang = 0;                     //当前小扫荡的物品数

        // Example with 2 standard, 1 extra and 1 final battle per run (countAll 4): messages 1 and
        // 2 go to standard run 0 and message 3 to extra run 0. Message 4 gives remainder 0 and run
        // 1, so it goes to the final dictionary.
        if (_isHasEnd)
        {
            _indexofTotalSaodang = index / countAll;
            indexItemInSaodang = index % countAll;
            // Remainder 0 marks the last message of a run. That message, and any remainder above
            // the standard plus extra count, goes to the final dictionary.
            if (indexItemInSaodang == 0 || indexItemInSaodang > _countMonster + _countEwai) dicData = _dicEnd;
            else if (indexItemInSaodang <= _countMonster) dicData = _dicMonster;
            else dicData = _dicEwai;
        }
        else if (_isHasMonster && _isHasEwai)
        {
            _indexofTotalSaodang = index / countAll;
            indexItemInSaodang = index % countAll;
            if (indexItemInSaodang == 0) dicData = _dicEwai;
            else if (indexItemInSaodang <= _countMonster) dicData = _dicMonster;
            else dicData = _dicEwai;
        }
        else if (_isHasMonster)
        {
            _indexofTotalSaodang = index / countAll;
            indexItemInSaodang = index % countAll;
            dicData = _dicMonster;
        }

        // A null ItemList becomes an empty list so the run still gets a key. The dictionary
        // indexers in DisplaySaodang throw on a missing key.
        // A run's last standard battle is filed under that run itself.
        if (indexItemInSaodang == 0 && dicData == _dicMonster) _indexofTotalSaodang--;
        SetData(dicData, obj.ItemList == null ? new List<ChoujiangItem>() : obj.ItemList);

        // The index steps back by one (unless already done) so DisplaySaodang draws the row of the
        // run that just closed, then it is restored.
        if (indexItemInSaodang == 0)
        {
            if (dicData != _dicMonster) _indexofTotalSaodang--;
            // Each closing message fills exactly one row, the row for the run that just ended.
            DisplaySaodang();
            _indexofTotalSaodang++;
        }
    }

    /// <summary>
    /// Appends one message's rewards to the run keyed by _indexofTotalSaodang. For a new key the
    /// passed list itself is stored, so later rewards for that run are added into that same list.
    /// </summary>
    private void SetData(Dictionary<int, List<ChoujiangItem>> dic, List<ChoujiangItem> listData)
    {
        List<ChoujiangItem> list = null;
        if (dic.TryGetValue(_indexofTotalSaodang, out list))
        {
            list.AddRange(listData);
        }
        else
        {
            dic.Add(_indexofTotalSaodang, listData);
        }
    }

    /// <summary>
    /// Merges rewards into totals. Equipment is keyed by TemplateID, Quality and Level, and
    /// currency by HuobiID with 0 and 1. Entries with both ids set, or both zero, are skipped.
    /// Example: counts 3 and 4 of template 5, quality 2, level 1 become one key (5, 2, 1) with
    /// value 7.
    /// </summary>
    private Dictionary<Tuple<int, int, int>, int> GetData(List<ChoujiangItem> list)
    {
        Dictionary<Tuple<int, int, int>, int> dicData = new Dictionary<Tuple<int, int, int>, int>();

        if (list != null && list.Count > 0)
        {
            for (int index = 0; index < list.Count; index++)
            {
                //装备
                if (list[index].TemplateID > 0 && list[index].HuobiID == 0)
                {
                    // An existing key is found by scanning the keys with IsEualsValue rather than
                    // by a hash lookup.
                    Tuple<int, int, int> obj = dicData.Keys.Where(item => (item.IsEualsValue(list[index].TemplateID, list[index].Quality, list[index].Level))).FirstOrDefault();
                    if (obj != null)
                    {
                        dicData[obj] += list[index].Count;
                    }
                    else
                    {
                        Tuple<int, int, int> item = Tuple.Create<int, int, int>(list[index].TemplateID, list[index].Quality, list[index].Level);
                        dicData.Add(item, list[index].Count);
                    }
                }
                else if (list[index].HuobiID > 0 && list[index].TemplateID == 0)
                {
                    Tuple<int, int, int> obj = dicData.Keys.Where(item => (item.IsEualsValue(list[index].HuobiID, 0, 1))).FirstOrDefault();
                    if (obj != null)
                    {
                        dicData[obj] += list[index].Count;
                    }
                    else
                    {
                        Tuple<int, int, int> item = Tuple.Create<int, int, int>(list[index].HuobiID, 0, 1);
                        dicData.Add(item, list[index].Count);
                    }
                }
            }
        }
        return dicData;
    }

    /// <summary>
    /// Flattens every run's list in enumeration order and merges the result into one total for an
    /// extra or final row. An empty dictionary gives an empty result.
    /// </summary>
    private Dictionary<Tuple<int, int, int>, int> GetData(Dictionary<int, List<ChoujiangItem>> dic)
    {
        Dictionary<Tuple<int, int, int>, int> dicData = new Dictionary<Tuple<int, int, int>, int>();

        if (dic.Count > 0)
        {
            List<ChoujiangItem> listAll = new List<ChoujiangItem>();
            foreach (var item in dic)
            {
                listAll.AddRange(item.Value);
            }

            dicData = GetData(listAll);
        }
        return dicData;

    }

    /// <summary>
    /// Fills the row at _indexofTotalSaodang. Rows below _countTotalSaodang show one run's standard
    /// rewards. The next _countEwai rows show extra totals, then the final totals. Each call that
    /// fills a row raises the count of rows Update may reveal.
    /// </summary>
    private void DisplaySaodang()
    {
        int cicuTotal = _countTotalSaodang + _countEwai + _countEnd;
        int index = _indexofTotalSaodang;
        // Indexes past the last row return here without raising _saodangDisplayCount.
        if (index >= cicuTotal) return;


        //只且显示
        Transform obj = UIGrid_gridSaodangResult.transform.GetChild(index);
        obj.gameObject.SetActiveByNGUITools(false);                 //隐藏，防止遮挡UIGrid的排序

        //具体的内容显示
        UILabel labelJunZhu = obj.Find("JingYan").GetComponent<UILabel>();
        UILabel labelFightCount = obj.Find("FightCount").GetComponent<UILabel>();
        UILabel labelNoItemTip = obj.Find("lblNoItemTip").GetComponent<UILabel>();

        if (index < _countTotalSaodang)
        {
            //标准前
            //设置第几次扫荡
            labelJunZhu.gameObject.SetActiveByNGUITools(true);
            // The label puts two name-table strings around the 1-based run number, so row 0 shows
            // 1.
            labelFightCount.text = NameManager.FindNameById(10000067) + (index + 1) + NameManager.FindNameById(10000068);
            labelNoItemTip.gameObject.SetActiveByNGUITools(_dicMonster[index].Count == 0);

            //相对应的物体
            this.SetSingleSaodang(obj.Find("ItemGrid").GetComponent<UIGrid>(), GetData(_dicMonster[index]));
        }
        else if (index < _countTotalSaodang + _countEwai)
        {
            //额外战斗时      
            labelJunZhu.gameObject.SetActiveByNGUITools(false);
            labelFightCount.text = NameManager.FindNameById(10000069);                     //额外战斗：
            // The tip shows only when every run's extra list is empty. All returns true on an
            // empty dictionary, so the tip also shows when nothing was stored.
            labelNoItemTip.gameObject.SetActiveByNGUITools(_dicEwai.Values.All(l => l.Count == 0));

            //相对应的物体
            this.SetSingleSaodang(obj.Find("ItemGrid").GetComponent<UIGrid>(), GetData(_dicEwai));
        }
        else if (index < _countTotalSaodang + _countEwai + _countEnd)
        {
            //最终战斗时
            labelJunZhu.gameObject.SetActiveByNGUITools(false);
            // Final rows reuse the same name-table text as extra rows.
            labelFightCount.text = NameManager.FindNameById(10000069);                     //额外战斗：
            labelNoItemTip.gameObject.SetActiveByNGUITools(_dicEnd.Values.All(l => l.Count == 0));

            //相对应的物体
            this.SetSingleSaodang(obj.Find("ItemGrid").GetComponent<UIGrid>(), GetData(_dicEnd));
        }
        // Counted only after the row is filled, so Update never reveals an unfilled row.
        _saodangDisplayCount++;
    }

    /// <summary>
    /// Fills one row's ItemGrid with a widget per merged reward, in dictionary enumeration order.
    /// Widgets are cloned only when the grid has too few, leftovers are hidden, and repositionNow
    /// lets UIGrid lay them out.
    /// </summary>
    private void SetSingleSaodang(UIGrid grid, Dictionary<Tuple<int, int, int>, int> dic)
    {
        //物体不够时初始
        for (int j = grid.transform.childCount; j < dic.Count; j++)
        {
            GameObject go = Instantiate(_prefabItemWidget) as GameObject;
            go.transform.parent = grid.transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
        }

        int count = 0;
        foreach (var item in dic)
        {
            UIItemWidget uiItem = grid.transform.GetChild(count).GetComponent<UIItemWidget>();
            uiItem.gameObject.SetActiveByNGUITools(count < dic.Count);
            // CheckIsHuobi on the first key part chooses the currency or the item widget. Currency
            // keys from GetData carry HuobiID in that position.
            if (GameTool.CheckIsHuobi(item.Key.Item1))
            {
                uiItem.InitHuobiWidget(new ixtador.Item { TemplateID = item.Key.Item1, Count = item.Value });
            }
            else
            {
                uiItem.InitItemWidget(new ixtador.Item { TemplateID = item.Key.Item1, Quality = item.Key.Item2, Level = item.Key.Item3, Count = item.Value });
            }
            count++;
        }
        for (int j = dic.Count; j < grid.transform.childCount; j++)
        {
            grid.transform.GetChild(j).gameObject.SetActiveByNGUITools(false);
        }
        grid.repositionNow = true;
    }

    /// <summary>
    /// Only hides the panel. Data and rows stay until the next Show resets them.
    /// </summary>
    void UIButton_btnCloseSaodangResult_Clicked(GameObject go)
    {
        this.SetActiveByNGUITools(false);       //隐藏
    }


    #endregion

    #region 自动化代码
    /// <summary>
    /// Looks up the close button, scroll view and grid by child path. Awake uses all three right
    /// after this call.
    /// </summary>
    void TyGetComponents()
    {
        UIButton_btnCloseSaodangResult = this.GetComponentInChilds<UIButton>("BtnClose");
        UIScrollView_scrollSaodangResult = this.GetComponentInChilds<UIScrollView>("Scroll View");
        UIGrid_gridSaodangResult = this.GetComponentInChilds<UIGrid>("Scroll View/Grid");

    }

    /// <summary>
    /// Drops the references to these components.
    /// </summary>
    void OnDestroyComponents()
    {

        UIButton_btnCloseSaodangResult = null;
        UIScrollView_scrollSaodangResult = null;
        UIGrid_gridSaodangResult = null;

    }

    #endregion
}
