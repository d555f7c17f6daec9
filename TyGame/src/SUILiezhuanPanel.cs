/*
 * Drives a two-view panel: a three-card faction carousel over a grid of generals, and a stage list
 * for one chosen general. Awake caches the UI nodes, groups general ids by faction from
 * FubenManager.DicLiezhuanConfig, fills the remaining-today labels and shows the general view.
 * Dragging the carousel or pressing its arrows steps through the faction list, tweens the three
 * cards, rotates which card is in front and refills the generals. Clicking a general fills the
 * stage grid; clicking a stage checks unlock and daily limits before opening the enemy info panel.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Ty;
using ixtador;

//猎传
[PanelAttribute("UILieZhuan")]
public class SUILiezhuanPanel : SUIPanelMobile
{
    #region Variable
    /// <summary>
    /// Prefab cloned once per general slot in _gridWujiang; the grid only ever grows and surplus
    /// children are hidden.
    /// </summary>
    GameObject _prefabLiezhuanWujiang;
    /// <summary>
    /// Prefab cloned once per stage slot in _gridGuanka, pooled the same way as the general slots.
    /// </summary>
    GameObject _prefabLiezhuanGuanka;
    UIScrollView _scrollGuanka;

    /// <summary>
    /// Maps each faction value to its general ids, in the order the config dictionary yields them;
    /// built once in Awake.
    /// </summary>
    Dictionary<int, List<int>> _dicZhenyingWujiang;
    /// <summary>
    /// Faction values in LiezhuanType enum order; _currentShowZhenyingIndex indexes into this list
    /// and wraps at both ends.
    /// </summary>
    List<int> _listZhenying = new List<int>();
    /// <summary>
    /// Index into _listZhenying of the faction on the front card, starting at 1.
    /// </summary>
    int _currentShowZhenyingIndex;
    /// <summary>
    /// Each visible stage widget mapped to its particle; cleared whenever the stage view is rebuilt
    /// or left.
    /// </summary>
    Dictionary<SUILiezhuanGuankaWidget, SUIParticle> _dicGuankaParticle = new Dictionary<SUILiezhuanGuankaWidget, SUIParticle>();
    /// <summary>
    /// Visible general widgets keyed by pawn id; the per-faction ids come from dictionary keys, so
    /// Add never meets a duplicate.
    /// </summary>
    Dictionary<int, SUILiezhuanWujiangWidget> _dicCurShowWujiangWidgets = new Dictionary<int, SUILiezhuanWujiangWidget>();
    List<SUILiezhuanGuankaWidget> _listCurShowGuankaWidgets = new List<SUILiezhuanGuankaWidget>();
    Transform _trMaxGuanka;
    SUIParticle _particleMaxGuanka;

    //界面切换
    public static LiezhuanConfig SelectLiezhuan;

    //震婴切换
    UIPanel[] _panelZhenying = new UIPanel[3];
    TweenPosition[] _tpZhenying = new TweenPosition[3];
    TweenScale[] _tsZhenying = new TweenScale[3];
    TweenAlpha[] _taZhenying = new TweenAlpha[3];

    /// <summary>
    /// Resting positions of the left, front and right card, read from the three cards' placement in
    /// Awake.
    /// </summary>
    Vector3 _vcLeft;
    Vector3 _vcTop;
    Vector3 _vcRight;
    /// <summary>
    /// Overwritten in Awake with card 0's scale, so this literal only matters until then.
    /// </summary>
    Vector3 _vcScaleSmall = new Vector3(0.7f, 0.7f, 1f);
    float _alphaSmall = 0.9f;
    /// <summary>
    /// Top of the depth range for the cards; Awake sets it one below the drag-button panel so every
    /// card draws under that panel.
    /// </summary>
    int _maxDepth;
    /// <summary>
    /// Slot index (0..2) of the card currently in front; SetNewTopIndex rotates it after each step.
    /// </summary>
    int _currentTopIndex;
    /// <summary>
    /// Set by the press event and consumed by the first drag event, so one press-and-drag steps the
    /// carousel only once.
    /// </summary>
    bool _isOnDrag;
    /// <summary>
    /// True while a step's tween is running; Zhenying_OnDrag ignores input until DragEnd clears it.
    /// </summary>
    bool _isInDrag;
    /// <summary>
    /// Direction of the last step: true means dragged left, advancing to the next faction.
    /// </summary>
    bool _isDragLeft;

    /// <summary>
    /// While true, Update counts _tempDuration down; it is also copied into each tween's enabled
    /// flag when the tweens are set up.
    /// </summary>
    bool _isTweenEnable;
    float _tempDuration;
    float _tweenDuration = 0.6f;
    /// <summary>
    /// Stage config id to open on the next general refresh; SetSingleWujiang resets it to 0 once it
    /// has been used.
    /// </summary>
    public static int _isTiaoZhan;
    /// <summary>
    /// When above 0, closing the panel also opens SUIDianJiangTaiPanel.
    /// </summary>
    public static int GetNewWuJiang = -1;
    #endregion

    #region Component
    /// <summary>
    /// Root of the general view ("bg"), which also holds the carousel and the first close button.
    /// </summary>
    Transform _trWujiangJiemian;

    UIPanel _panelGuankaScrollView;

    UIGrid _gridWujiang;

    UILabel _lblRemainToday2;

    UIButton _btnLeft;

    UIButton _btnRight;

    UIPanel _panelZhangjiePos;

    UIButton _btnScrollZhangjie;

    UIButton _btnClose;

    UIButton _btnShuoMing;

    /// <summary>
    /// Root of the stage view ("WJLieZhuan"); only one of the two roots is active at a time.
    /// </summary>
    Transform _trGuankaJiemian;

    UIButton _btnClose2;

    UIButton _btnBack;

    UILabel _lblWujiangName;

    UILabel _lblWujiangDesc;

    UILabel _lblRemainToday;

    UIPanel _panelGuanka;

    UIGrid _gridGuanka;

    #endregion

    #region static
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; the static helpers return early while it is null.
    /// </summary>
    public static SUILiezhuanPanel Instance
    {
        get;
        private set;
    }
    #endregion

    protected override void Awake()
    {
        base.Awake();
        // Must run first: every later step in Awake reads the component fields it fills.
        TyGetComponents();
        Instance = this;
        _scrollGuanka = _panelGuankaScrollView.GetComponent<UIScrollView>();

        _btnScrollZhangjie.OnDrag += Zhenying_OnDrag;
        _btnScrollZhangjie.eventPress += Zhenying_OnPress;
        _btnLeft.Clicked += BtnZhenyingLeftClick;
        _btnRight.Clicked += BtnZhenyingRightClick;
        _btnBack.Clicked += UIButton_btnBack_Clicked;
        _btnClose2.Clicked += new UIEventListener.VoidDelegate(UIButton_btnClose_Clicked);
        _btnClose.Clicked += new UIEventListener.VoidDelegate(UIButton_btnClose_Clicked);
        _btnShuoMing.Clicked += UIButton_BtnShuoMing_Clicked;

        _prefabLiezhuanWujiang = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_WJliezhuan", false, typeof(GameObject)) as GameObject;
        _prefabLiezhuanGuanka = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_LieZhuanGuanKa", false, typeof(GameObject)) as GameObject;
        // Each card panel is expected to carry TweenPosition, TweenScale and TweenAlpha
        // components, fetched here by slot.
        for (int i = 0; i < _panelZhenying.Length; i++)
        {
            _panelZhenying[i] = this.GetComp<UIPanel>("bg/ZhangJie/zhangjiePos/pre_zhangjie" + i);
            _tpZhenying[i] = _panelZhenying[i].GetComponent<TweenPosition>();
            _tsZhenying[i] = _panelZhenying[i].GetComponent<TweenScale>();
            _taZhenying[i] = _panelZhenying[i].GetComponent<TweenAlpha>();
        }
        _currentTopIndex = 1;
        _currentShowZhenyingIndex = 1;
        // Example: if the drag-button panel has depth 10, _maxDepth is 9, the front card gets 8
        // and the side cards 7 and 6.
        _maxDepth = _panelZhangjiePos.depth - 1;
        _vcLeft = _panelZhenying[0].transform.localPosition;
        _vcTop = _panelZhenying[1].transform.localPosition;
        _vcRight = _panelZhenying[2].transform.localPosition;
        _vcScaleSmall = _panelZhenying[0].transform.localScale;
        // The carousel order is the enum's declared value order, not the config dictionary's
        // order.
        foreach (var item in Enum.GetValues(typeof(LiezhuanType)))
        {
            _listZhenying.Add((int)item);
        }

        _dicZhenyingWujiang = new Dictionary<int, List<int>>();
        List<int> listPawn;
        foreach (var item in FubenManager.DicLiezhuanConfig)
        {
            foreach (var pawnId in item.Value.Keys)
            {
                // Groups by faction: the first general of a faction creates its list and later
                // ones append to it.
                if (!_dicZhenyingWujiang.TryGetValue((int)item.Key, out listPawn))
                {
                    _dicZhenyingWujiang.Add((int)item.Key, new List<int>() { pawnId });
                }
                else
                {
                    listPawn.Add(pawnId);
                }
            }
        }

        // The VIP tier's daily cap minus today's count; e.g. cap 5 with 2 used shows "3/5", and 7
        // used clamps to "0/5" instead of a negative number.
        int maxTimes = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).liezhuancishu;
        int num = maxTimes - PawnManager.MainPlayer.UserInfo2.LiezhuanTodayCount;
        _lblRemainToday2.text = num >= 0 ? (num + "/" + maxTimes) : ("0/" + maxTimes);
        _lblRemainToday.text = _lblRemainToday2.text;
        _trWujiangJiemian.SetActiveByNGUITools(true);
        _trGuankaJiemian.SetActiveByNGUITools(false);
        PawnManager.MainPlayer.m_FightType = EFightType.Liezhuan;
        // Runs with _isDragLeft still false, filling the three cards around faction index 1 and
        // the general grid.
        SetZhenyingData();
    }

    private void UIButton_BtnShuoMing_Clicked(GameObject go)
    {
        SUIShuoMing.ShowShuoMing(this);
    }

    protected override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Counts down the running step; while time remains, _isInDrag stays true so extra drags are
    /// ignored, and DragEnd ends the lockout.
    /// </summary>
    protected override void Update()
    {
        base.Update();
        if (_isTweenEnable)
        {
            _tempDuration -= Time.deltaTime;
            _isInDrag = true;
            if (_tempDuration < 0)
            {
                DragEnd();
            }
        }
    }

    protected override void OnDestroy()
    {
        // Detaches every handler attached in Awake, using matching delegate targets so each
        // removal finds its entry.
        _btnScrollZhangjie.OnDrag -= Zhenying_OnDrag;
        _btnScrollZhangjie.eventPress -= Zhenying_OnPress;
        _btnLeft.Clicked -= BtnZhenyingLeftClick;
        _btnRight.Clicked -= BtnZhenyingRightClick;
        _btnBack.Clicked -= UIButton_btnBack_Clicked;
        _btnClose2.Clicked -= new UIEventListener.VoidDelegate(UIButton_btnClose_Clicked);
        _btnClose.Clicked -= new UIEventListener.VoidDelegate(UIButton_btnClose_Clicked);
        _btnShuoMing.Clicked -= UIButton_BtnShuoMing_Clicked;
        Instance = null;
        // Removes the general model that WujiangClick may have shown.
        UIActorCatch.DeleteCatchActor();
        _prefabLiezhuanWujiang = null;
        _prefabLiezhuanGuanka = null;
        base.OnDestroy();
    }

    private void Zhenying_OnPress(GameObject go, bool state)
    {
        _isOnDrag = state;
    }

    /// <summary>
    /// A step happens only after a fresh press and while no tween is running; positive delta.x
    /// steps back one faction, negative steps forward, and both wrap (index 0 back becomes
    /// Count-1).
    /// </summary>
    private void Zhenying_OnDrag(GameObject go, Vector2 delta)
    {
        if (_isOnDrag && !_isInDrag)
        {
            _isOnDrag = false;
            if (delta.x > 0)
            {
                _isDragLeft = false;
                _currentShowZhenyingIndex--;
                if (_currentShowZhenyingIndex < 0)
                {
                    _currentShowZhenyingIndex = _listZhenying.Count + _currentShowZhenyingIndex;
                }
            }
            else if (delta.x < 0)
            {
                _isDragLeft = true;
                _currentShowZhenyingIndex++;
                if (_currentShowZhenyingIndex >= _listZhenying.Count)
                {
                    _currentShowZhenyingIndex = 0;
                }
            }

            // Must be set before DragZhangjieEffect, because the tween setters copy this flag into
            // each tween's enabled state.
            _isTweenEnable = true;
            // Order matters: the tweens are aimed from the old front slot, then the front slot
            // rotates, then cards and generals refill against the new slot, then depths follow it.
            DragZhangjieEffect();
            SetNewTopIndex();
            SetZhenyingData();
            SetNewDepth();
        }
    }

    /// <summary>
    /// Fills the left, front and right cards with the previous, current and next faction, each
    /// wrapped; e.g. with three factions and index 0 the left card shows index 2 and the right card
    /// index 1.
    /// </summary>
    void SetZhenyingData()
    {
        if (_isDragLeft)
        {
            int leftIndex = _currentShowZhenyingIndex - 1;
            int rightIndex = _currentShowZhenyingIndex + 1;
            if (leftIndex < 0)
            {
                leftIndex = _listZhenying.Count + leftIndex;
            }
            if (rightIndex >= _listZhenying.Count)
            {
                rightIndex = 0;
            }
            SetSingleZhenying(_panelZhenying[GetLeftIndex()], leftIndex);
            SetSingleZhenying(_panelZhenying[_currentTopIndex], _currentShowZhenyingIndex);
            SetSingleZhenying(_panelZhenying[GetRightIndex()], rightIndex);
        }
        else
        {
            int leftIndex = _currentShowZhenyingIndex - 1;
            int rightIndex = _currentShowZhenyingIndex + 1;
            if (leftIndex < 0)
            {
                leftIndex = _listZhenying.Count + leftIndex;
            }
            if (rightIndex >= _listZhenying.Count)
            {
                rightIndex = 0;
            }
            SetSingleZhenying(_panelZhenying[GetLeftIndex()], leftIndex);
            SetSingleZhenying(_panelZhenying[_currentTopIndex], _currentShowZhenyingIndex);
            SetSingleZhenying(_panelZhenying[GetRightIndex()], rightIndex);
        }
        // Rebuilds the general grid for the front faction, or for the preselected stage's faction.
        SetWujiangData();
    }

    /// <summary>
    /// Writes a faction's name, background sprite and coloured emblem label into one card;
    /// out-of-range indices wrap to the other end.
    /// </summary>
    void SetSingleZhenying(UIPanel panel, int index)
    {
        // Also forces the general view back on and the stage view off, so each carousel refill
        // leaves the stage view.
        _trWujiangJiemian.SetActiveByNGUITools(true);
        _trGuankaJiemian.SetActiveByNGUITools(false);
        if (index < 0)
        {
            index = _listZhenying.Count - 1;
        }
        else if (index > _listZhenying.Count - 1)
        {
            index = 0;
        }
        var listWujiang = _dicZhenyingWujiang[_listZhenying[index]];
        panel.transform.Find("zhangjieName").GetComponent<UILabel>().text = NameManager.FindNameById(_listZhenying[index]);
        var LabelZhenyingName = panel.transform.Find("ZhangJieIcon/Label").GetComponent<UILabel>();
        // The background sprite comes from the first stage config of the faction's first general.
        panel.transform.Find("BG1").GetComponent<UISprite>().spriteName = FubenManager.DicLiezhuanConfig[(LiezhuanType)_listZhenying[index]].First().Value.First().zhenyingtu;
        // Only the three named faction values get an emblem label and colour; any other value
        // leaves the label as it was.
        switch ((LiezhuanType)_listZhenying[index])
        {
            case LiezhuanType.Wei:
                LabelZhenyingName.text = NameManager.FindNameById(10000191);
                LabelZhenyingName.color = SUITool.GetPawnNameColor(2);
                break;
            case LiezhuanType.Shu:
                LabelZhenyingName.text = NameManager.FindNameById(10000192);
                LabelZhenyingName.color = SUITool.GetPawnNameColor(1);
                break;
            case LiezhuanType.Wu:
                LabelZhenyingName.text = NameManager.FindNameById(10000193);
                LabelZhenyingName.color = SUITool.GetPawnNameColor(4);
                break;
        }
    }

    /// <summary>
    /// When _isTiaoZhan is set, the faction comes from that stage config instead of the carousel.
    /// </summary>
    void SetWujiangData()
    {
        int zhengying = _listZhenying[_currentShowZhenyingIndex];
        if (_isTiaoZhan > 0)
        {
            var liezhuanconfig = DataTemplate<LiezhuanConfig>.GetData(_isTiaoZhan);
            zhengying = liezhuanconfig.zhenying01;
        }
        var listWujiang = _dicZhenyingWujiang[zhengying];

        // Clears the per-refresh state before rebuilding the grid.
        _trMaxGuanka = null;
        _particleMaxGuanka = null;
        _dicCurShowWujiangWidgets.Clear();
        if (listWujiang == null)
        {
            return;
        }
        // Adds clones until there is one child per general; existing children are reused, never
        // destroyed.
        if (_gridWujiang.transform.childCount < listWujiang.Count)
        {
            for (int i = _gridWujiang.transform.childCount; i < listWujiang.Count; i++)
            {
                GameObject go = Instantiate(_prefabLiezhuanWujiang) as GameObject;
                go.transform.parent = _gridWujiang.transform;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
            }
        }
        for (int i = 0; i < _gridWujiang.transform.childCount; i++)
        {
            var widget = _gridWujiang.transform.GetChild(i).GetComponent<SUILiezhuanWujiangWidget>();
            // Children beyond the list length are hidden rather than removed, so the pool can
            // shrink visually.
            widget.SetActiveByNGUITools(i < listWujiang.Count);
            if (i < listWujiang.Count)
            {
                SetSingleWujiang(zhengying, listWujiang[i], widget);
                _dicCurShowWujiangWidgets.Add(listWujiang[i], widget);
            }
        }
    }

    /// <summary>
    /// Binds one general widget and, if it matches the preselected stage's general, opens that
    /// general's stages right away and clears the preselection so later refreshes do not reopen it.
    /// </summary>
    void SetSingleWujiang(int zhenying, int pawnId, SUILiezhuanWujiangWidget widget)
    {
        widget.InitWidget(zhenying, pawnId);
        widget.HandleClick = WujiangClick;
        if (_isTiaoZhan > 0)
        {
            var liezhuanconfig = DataTemplate<LiezhuanConfig>.GetData(_isTiaoZhan);
            if (pawnId == liezhuanconfig.liezhuanwujiangID)
            {
                WujiangClick(widget);
                _isTiaoZhan = 0;
            }
        }
    }

    /// <summary>
    /// Fills the stage grid with the clicked general's stage configs and switches to the stage
    /// view; the lists are cleared before the null check so a rejected click leaves no stale
    /// widgets registered.
    /// </summary>
    void WujiangClick(SUILiezhuanWujiangWidget widgetWujiang)
    {
        _dicGuankaParticle.Clear();
        _listCurShowGuankaWidgets.Clear();
        if (widgetWujiang == null || (widgetWujiang.PawnInfo == null))
        {
            return;
        }
        var listData = FubenManager.DicLiezhuanConfig[widgetWujiang.Zhengying][widgetWujiang.PawnInfo.ID];
        // Grows the stage pool to the number of stage configs; as with generals, surplus children
        // are only hidden.
        for (int i = _gridGuanka.transform.childCount; i < listData.Count; i++)
        {
            GameObject go = Instantiate(_prefabLiezhuanGuanka) as GameObject;
            go.transform.parent = _gridGuanka.transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
        }
        for (int i = 0; i < _gridGuanka.transform.childCount; i++)
        {
            var widget = _gridGuanka.transform.GetChild(i).GetComponent<SUILiezhuanGuankaWidget>();
            widget.SetActiveByNGUITools(i < listData.Count);
            if (i < listData.Count)
            {
                widget.InitWidget(listData[i]);
                widget.HandleClick = GuankaClick;
                _dicGuankaParticle.Add(widget, widget.TxParticle);
                _listCurShowGuankaWidgets.Add(widget);
            }
        }
        _lblWujiangDesc.text = NameManager.FindNameById(widgetWujiang.PawnInfo.WuJiangMaoShuZiFuChuanBiao);
        // The general's name is followed by a fixed suffix text looked up by id.
        _lblWujiangName.text = NameManager.FindNameById(widgetWujiang.PawnInfo.Name) + NameManager.FindNameById(29000);
        _trWujiangJiemian.SetActiveByNGUITools(false);
        _trGuankaJiemian.SetActiveByNGUITools(true);
        // Shows the general's model with its left and right weapons; Back and OnDestroy remove it.
        UIActorCatch.AddNewCatchActor(widgetWujiang.PawnInfo.ModelName1, widgetWujiang.PawnInfo.LeftWeapon1, widgetWujiang.PawnInfo.RightWeapon1, true, false);
    }

    /// <summary>
    /// SelectLiezhuan is set before the null check, so a widget without config clears the static
    /// selection.
    /// </summary>
    public void GuankaClick(SUILiezhuanGuankaWidget widget)
    {
        SelectLiezhuan = widget.LiezhuanConfig;
        if (widget.LiezhuanConfig == null)
        {
            return;
        }
        // Locked only when both conditions are unmet: meeting either the rank requirement
        // (kaiqitiaojian02) or the VIP level requirement (kaiqitiaojian01) lets the click through.
        if (widget.LiezhuanConfig.kaiqitiaojian02 > PawnManager.MainPlayer.Juewei.ID
            && widget.LiezhuanConfig.kaiqitiaojian01 > VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(string.Format(NameManager.FindNameById(100000), widget.LiezhuanConfig.kaiqitiaojian02, widget.LiezhuanConfig.kaiqitiaojian01), SUIAnchorType.Center);
        }
        else
        {
            var vip = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP);
            // The total daily cap from the VIP tier is checked before the stage's own daily cap,
            // meitiancishu.
            if (PawnManager.MainPlayer.FubenManager.GetLiezhuanFightCishuToday() >= vip.liezhuancishu)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000279), SUIAnchorType.Center);
            }
            else if (PawnManager.MainPlayer.FubenManager.GetLiezhuanFightCishuToday(widget.LiezhuanConfig.ID) >= widget.LiezhuanConfig.meitiancishu)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(27000), SUIAnchorType.Center);
            }
            else
            {
                // Hands the chosen stage to FubenManager and registers this panel for hiding and
                // as the back target before opening SUIEnemyInfoPanel.
                PawnManager.MainPlayer.FubenManager.SetSelectFubenInfo(widget.LiezhuanConfig);
                PlayerPawnDef.MaxFightPlayerNum = PlayerPawnDef.MaxFightFubenPlayerNum;
                SUIPanelMobile.EnableHidePanel = this;
                SUIEnemyInfoPanel.BackClickPanel = this;
                SUIManager.Instance.ShowUIPanel(typeof(SUIEnemyInfoPanel));
            }
        }
    }

    //创建tween并播放
    void DragZhangjieEffect()
    {
        // Each call aims one card's tween: front card out, incoming side card to the front,
        // remaining card along the back.
        Top2Bottom();
        Bottom2Top();
        Bottom2Bottom();
    }

    /// <summary>
    /// The front card slides to the side opposite the step direction while shrinking and fading to
    /// the small values.
    /// </summary>
    void Top2Bottom()
    {
        SetTweenPosition(_currentTopIndex, _vcTop, _isDragLeft ? _vcLeft : _vcRight);
        SetTweenScale(_currentTopIndex, Vector3.one, _vcScaleSmall);
        SetTweenAlpha(_currentTopIndex, 1f, _alphaSmall);
    }

    /// <summary>
    /// Dragging left brings the right card (slot +1) forward from _vcRight; dragging right brings
    /// the left card (slot -1) from _vcLeft, with wrap across 0..2.
    /// </summary>
    void Bottom2Top()
    {
        int index = 0;
        index = _isDragLeft ? _currentTopIndex + 1 : _currentTopIndex - 1;
        if (index < 0)
        {
            index = 2;
        }
        else if (index > 2)
        {
            index = 0;
        }
        SetTweenPosition(index, _isDragLeft ? _vcRight : _vcLeft, _vcTop);
        SetTweenScale(index, _vcScaleSmall, Vector3.one);
        SetTweenAlpha(index, _alphaSmall, 1f);
    }

    /// <summary>
    /// The card on the other side moves from _vcTop to the far side while keeping the small scale
    /// and alpha.
    /// </summary>
    void Bottom2Bottom()
    {
        int index = 0;
        index = _isDragLeft ? _currentTopIndex - 1 : _currentTopIndex + 1;
        if (index < 0)
        {
            index = 2;
        }
        else if (index > 2)
        {
            index = 0;
        }
        SetTweenPosition(index, _vcTop, _isDragLeft ? _vcRight : _vcLeft);
        SetTweenScale(index, _vcScaleSmall, _vcScaleSmall);
        SetTweenAlpha(index, _alphaSmall, _alphaSmall);
    }

    /// <summary>
    /// Unlocks input and resets the countdown to one tween duration for the next step.
    /// </summary>
    void DragEnd()
    {
        _isInDrag = false;
        _isTweenEnable = false;
        _tempDuration = _tweenDuration;
    }

    /// <summary>
    /// Rotates the front slot one step in the drag direction, wrapping 2 to 0 and 0 to 2, matching
    /// Bottom2Top.
    /// </summary>
    void SetNewTopIndex()
    {
        if (_isDragLeft)
        {
            _currentTopIndex++;
            if (_currentTopIndex > 2)
            {
                _currentTopIndex = 0;
            }
        }
        else
        {
            _currentTopIndex--;
            if (_currentTopIndex < 0)
            {
                _currentTopIndex = 2;
            }
        }
    }

    /// <summary>
    /// Front card goes deepest in range; the side card brought in from the step direction stays one
    /// above the other, e.g. dragging left gives left 7 and right 6 when _maxDepth is 9.
    /// </summary>
    void SetNewDepth()
    {
        _panelZhenying[_currentTopIndex].depth = _maxDepth - 1;
        _panelZhenying[GetLeftIndex()].depth = _maxDepth - (_isDragLeft ? 2 : 3);
        _panelZhenying[GetRightIndex()].depth = _maxDepth - (_isDragLeft ? 3 : 2);
    }

    int GetLeftIndex()
    {
        int index = _currentTopIndex - 1;
        if (index < 0)
        {
            index = 2;
        }
        return index;
    }

    int GetRightIndex()
    {
        int index = _currentTopIndex + 1;
        if (index > 2)
        {
            index = 0;
        }
        return index;
    }

    /// <summary>
    /// The three setters configure one card's tween for the standard duration and restart it from
    /// its start value; it only plays if _isTweenEnable was true at the call.
    /// </summary>
    void SetTweenPosition(int index, Vector3 from, Vector3 to)
    {
        _tpZhenying[index].from = from;
        _tpZhenying[index].to = to;
        _tpZhenying[index].duration = _tweenDuration;
        _tpZhenying[index].enabled = _isTweenEnable;
        _tpZhenying[index].ResetToBeginning();
    }

    void SetTweenScale(int index, Vector3 from, Vector3 to)
    {
        _tsZhenying[index].from = from;
        _tsZhenying[index].to = to;
        _tsZhenying[index].duration = _tweenDuration;
        _tsZhenying[index].enabled = _isTweenEnable;
        _tsZhenying[index].ResetToBeginning();
    }

    void SetTweenAlpha(int index, float from, float to)
    {
        _taZhenying[index].from = from;
        _taZhenying[index].to = to;
        _taZhenying[index].duration = _tweenDuration;
        _taZhenying[index].enabled = _isTweenEnable;
        _taZhenying[index].ResetToBeginning();
    }

    /// <summary>
    /// Simulates a press plus a rightward drag to step back one faction; _isOnDrag is reset
    /// afterwards because a blocked step would otherwise leave it set.
    /// </summary>
    void BtnZhenyingLeftClick(GameObject go)
    {
        _isOnDrag = true;
        Zhenying_OnDrag(null, new Vector2(1, 0));
        _isOnDrag = false;
    }

    /// <summary>
    /// Same as the left button but with a leftward drag, stepping forward one faction.
    /// </summary>
    void BtnZhenyingRightClick(GameObject go)
    {
        _isOnDrag = true;
        Zhenying_OnDrag(null, new Vector2(-1, 0));
        _isOnDrag = false;
    }

    void UIButton_btnClose_Clicked(GameObject go)
    {
        ClosePanel();
        if (GetNewWuJiang > 0)
        {
            SUIManager.Instance.ShowUIPanel(typeof(SUIDianJiangTaiPanel));
        }
    }

    /// <summary>
    /// Returns from the stage view to the general view without rebuilding the general grid.
    /// </summary>
    void UIButton_btnBack_Clicked(GameObject go)
    {
        _dicGuankaParticle.Clear();
        UIActorCatch.DeleteCatchActor();
        _trWujiangJiemian.SetActiveByNGUITools(true);
        _trGuankaJiemian.SetActiveByNGUITools(false);
    }

    /// <summary>
    /// Uses the same either-condition unlock rule as GuankaClick plus the total daily cap, but not
    /// the stage's own daily cap; returns false when no VIP tier is found.
    /// </summary>
    public static bool CheckLiezhuanCanFight(LiezhuanConfig liezhuan)
    {
        bool isCan = false;
        VIPConfig vip = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP);
        if (vip == null)
        {
            return isCan;
        }
        if (liezhuan.kaiqitiaojian02 <= PawnManager.MainPlayer.Juewei.ID
            || liezhuan.kaiqitiaojian01 <= VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level)
        {
            if (PawnManager.MainPlayer.FubenManager.GetLiezhuanFightCishuToday() < vip.liezhuancishu)
            {
                isCan = true;
            }
        }
        return isCan;
    }

    /// <summary>
    /// Opens the stages of the shown general with pawn id 306; the dictionary indexer throws if
    /// that general is not in the current grid.
    /// </summary>
    public static void GameLogicHelpChooseGuanyuWujiang()
    {
        if (Instance == null)
        {
            return;
        }
        Instance.WujiangClick(Instance._dicCurShowWujiangWidgets[306]);
    }

    /// <summary>
    /// Clicks the first visible stage; First throws if the stage grid has not been filled yet.
    /// </summary>
    public static void GameLogicHelpChooseFirstGuanka()
    {
        if (Instance == null)
        {
            return;
        }
        Instance.GuankaClick(Instance._listCurShowGuankaWidgets.First());
    }

    /// <summary>
    /// Looks up every UI node by its path below this panel; the paths must match the prefab
    /// hierarchy.
    /// </summary>
    private void TyGetComponents()
    {
        _trWujiangJiemian = this.GetComponentInChilds<Transform>("bg");
        _panelGuankaScrollView = this.GetComponentInChilds<UIPanel>("bg/GuanKa/Scroll View");
        _gridWujiang = this.GetComponentInChilds<UIGrid>("bg/GuanKa/Scroll View/Grid");
        _lblRemainToday2 = this.GetComponentInChilds<UILabel>("bg/times");
        _btnLeft = this.GetComponentInChilds<UIButton>("bg/ZhangJie/BtnLeft");
        _btnRight = this.GetComponentInChilds<UIButton>("bg/ZhangJie/BtnRight");
        _panelZhangjiePos = this.GetComponentInChilds<UIPanel>("bg/ZhangJie/zhangjiePos/Panel");
        _btnScrollZhangjie = this.GetComponentInChilds<UIButton>("bg/ZhangJie/zhangjiePos/Panel/Button");
        _btnClose = this.GetComponentInChilds<UIButton>("bg/BtnClose");
        _btnShuoMing = this.GetComponentInChilds<UIButton>("bg/BtnShuoMing");
        _trGuankaJiemian = this.GetComponentInChilds<Transform>("WJLieZhuan");
        _btnClose2 = this.GetComponentInChilds<UIButton>("WJLieZhuan/BtnClose");
        _btnBack = this.GetComponentInChilds<UIButton>("WJLieZhuan/BtnBack");
        _lblWujiangName = this.GetComponentInChilds<UILabel>("WJLieZhuan/name");
        _lblWujiangDesc = this.GetComponentInChilds<UILabel>("WJLieZhuan/bg/Cover/bg2/Label");
        _lblRemainToday = this.GetComponentInChilds<UILabel>("WJLieZhuan/times");
        _panelGuanka = this.GetComponentInChilds<UIPanel>("WJLieZhuan/Scroll View");
        _gridGuanka = this.GetComponentInChilds<UIGrid>("WJLieZhuan/Scroll View/Grid");
  
    }

    /// <summary>
    /// Nulls every reference that TyGetComponents assigns.
    /// </summary>
    private void OnDestroyComponents()
    {
        _trWujiangJiemian = null;
        _panelGuankaScrollView = null;
        _gridWujiang = null;
        _lblRemainToday2 = null;
        _btnLeft = null;
        _btnRight = null;
        _panelZhangjiePos = null;
        _btnScrollZhangjie = null;
        _btnClose = null;
        _btnShuoMing = null;
        _trGuankaJiemian = null;
        _btnClose2 = null;
        _btnBack = null;
        _lblWujiangName = null;
        _lblWujiangDesc = null;
        _lblRemainToday = null;
        _panelGuanka = null;
        _gridGuanka = null;

    }
}
