/*
 * Shows the main player's sanzu dingli chapters as a three-card carousel and, below the top card,
 * a scrollable grid of that chapter's stages. Awake resolves the UI, wires the buttons and builds
 * the chapter order: chapters with a template for today's weekday come first. A drag or an arrow
 * button steps the chapter index with wrap-around, tweens the three cards between fixed slots and
 * rotates which card is on top. It then refills the cards, the count label and the stage grid.
 * Stage clicks lead to the enemy info panel, the reset button sends a paid reset request, and a
 * successful battle reply starts the fight scene.
 */
using System.Collections.Generic;
using Object = UnityEngine.Object;
using UnityEngine;
using ixtador;
using System;
using System.Linq;
using Ty;
using TyGame;

/// <summary>
/// The live panel is published through Instance, which is set in Awake and cleared in OnDestroy, so
/// the static GameLogicFirstGuanKa can reach it.
/// </summary>
[PanelAttribute("UISanzuDingli")]
public class SUISanzuDingliPanel : SUIPanelMobile
{
    //==============================================================
    public static SUISanzuDingliPanel Instance = null;
    //==============================================================
    private UILabel UILabel_lblCount;
    /// <summary>
    /// Like the other UI references in this block, this is filled by TyGetComponents from a child
    /// path, so Awake must call that before touching any of them.
    /// </summary>
    private UIPanel UIPanel_GuankaScrollView;
    private UIGrid UIGrid_GridGuanka;
    private UIButton UIButton_BtnChongzhi;
    private UIButton UIButton_BtnLeft;
    private UIButton UIButton_BtnRight;
    private UIPanel UIPanel_Panel;
    private UIButton UIButton_BtnScrollZhangjie;
    private UIButton UIButton_BtnClose;
    //==============================================================
    private List<int> _listZhangjie = new List<int>();
    //==============================================================
    private GameObject _prefabGuanka;
    //==============================================================
    private UIScrollView _scrollGuanka;
    //==============================================================
    private Dictionary<int, List<FubenConfig>> _dicFuben = new Dictionary<int, List<FubenConfig>>();
    //==============================================================
    private int _currentShowZhangjieIndex;
    /// <summary>
    /// The stage chosen by a click or by GameLogicFirstGuanKa; ZhanduiChuzheng and
    /// YingxiongChuangguan hand it to the fuben manager.
    /// </summary>
    private int _currentFightGuankaId;
    //==============================================================
    private Transform _trMaxGuanka;
    /// <summary>
    /// Update toggles _trMaxGuanka only while both of these are non-null; SetGuankaData clears both
    /// on every refill.
    /// </summary>
    private SUIParticle _particleMaxGuanka;
    //==============================================================
    private UIPanel[] _panelZhangjie = new UIPanel[3];
    /// <summary>
    /// Slot i of each of these arrays belongs to the same card, pre_zhangjie i, and all indexes
    /// stay in 0..2.
    /// </summary>
    private TweenPosition[] _tpZhangjie = new TweenPosition[3];
    private TweenScale[] _tsZhangjie = new TweenScale[3];
    private TweenAlpha[] _taZhangjie = new TweenAlpha[3];
    /// <summary>
    /// The fixed left, top and right slots, read in Awake from where the three cards start; tweens
    /// only move cards between these points.
    /// </summary>
    private Vector3 _vcLeft, _vcTop, _vcRight;
    /// <summary>
    /// Awake overwrites this with card 0's starting scale.
    /// </summary>
    private Vector3 _vcScaleSmall = new Vector3(0.7f, 0.7f, 1.0f);
    private float _alphaSmall = 0.9f;
    /// <summary>
    /// Also the length of the input lockout after a step, because DragEnd reloads _tempDuration
    /// from it.
    /// </summary>
    private float _tweenDuration = 0.6f;
    /// <summary>
    /// Set in Awake from the manager's MaxFuben Xulie, or 0 when MaxFuben is null.
    /// </summary>
    private int _maxFubenXulie;
    /// <summary>
    /// One below UIPanel_Panel's depth; SetNewDepth places all three cards beneath this value.
    /// </summary>
    private int _maxDepth;
    /// <summary>
    /// Which card slot is currently on top; it starts at 1 because card 1 supplies _vcTop.
    /// </summary>
    private int _currentTopIndex;
    //==============================================================
    private bool _isOnDrag;
    /// <summary>
    /// _isOnDrag is the pointer-down state and is cleared after one step, so one press advances at
    /// most one chapter. _isInDrag blocks new steps while a tween runs.
    /// </summary>
    private bool _isInDrag;
    /// <summary>
    /// Direction of the last step: true moves forward in _listZhangjie. It selects tween targets
    /// and depth order.
    /// </summary>
    private bool _isDragLeft;
    /// <summary>
    /// While true, Update counts _tempDuration down and then calls DragEnd.
    /// </summary>
    private bool _isTweenEnable;
    private float _tempDuration;
    //==============================================================
    private float _maxGuankaWidth;
    private float _fightingGuankaIndexOfGrid;
    //==============================================================
    private int _sanzudingliPerDayMaxCount = 0;
    /// <summary>
    /// Cost worked out by BtnChongzhiCishuClick and checked by SendChongzhiCishu after the player
    /// confirms.
    /// </summary>
    private int _yuanbaoCost = 0;
    //==============================================================
    protected override void Awake()
    {
        // Assigned before base.Awake, so the static entry point works from this point on.
        Instance = this;
        base.Awake();
        // Must come before every line below that uses the resolved UI fields.
        TyGetComponents();

        _scrollGuanka = UIPanel_GuankaScrollView.GetComponent<UIScrollView>();

        // Each subscription here is undone in OnDestroy.
        UIButton_BtnChongzhi.Clicked += BtnChongzhiCishuClick;
        UIButton_BtnScrollZhangjie.OnDrag += new UIEventListener.VectorDelegate(Zhangjie_OnDrag);
        UIButton_BtnScrollZhangjie.eventPress += new UIEventListener.BoolDelegate(Zhangjie_OnPress);
        UIButton_BtnLeft.Clicked += BtnZhangjieLeftClick;
        UIButton_BtnRight.Clicked += BtnZhangjieRightClick;
        UIButton_BtnClose.Clicked += BtnCloseClick;

        // Stays hidden until SetZhangjieTitle decides from today's remaining count.
        UIButton_BtnChongzhi.SetActiveByNGUITools(false);

        // Template for stage cells; SetGuankaData clones it when the grid has too few children.
        _prefabGuanka = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_guanka_sanzu", false, typeof(GameObject)) as GameObject;
        _sanzudingliPerDayMaxCount = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.SanzudingliNum);

        // The cards are found by path suffix 0, 1 and 2, and each card's three tweens come from
        // the same object.
        for (int i = 0; i < _panelZhangjie.Length; i++)
        {
            _panelZhangjie[i] = GetComp<UIPanel>("bg/ZhangJie/zhangjiePos/pre_zhangjie" + i);
            _tpZhangjie[i] = _panelZhangjie[i].GetComponent<TweenPosition>();
            _tsZhangjie[i] = _panelZhangjie[i].GetComponent<TweenScale>();
            _taZhangjie[i] = _panelZhangjie[i].GetComponent<TweenAlpha>();
        }

        _currentTopIndex = 1;
        _maxDepth = UIPanel_Panel.depth - 1;
        _maxFubenXulie = PawnManager.MainPlayer.FubenManager.MaxFuben == null ? 0 : PawnManager.MainPlayer.FubenManager.MaxFuben.Xulie;

        // Read before any tween has moved a card, so these are the untouched slot positions.
        _vcLeft = _panelZhangjie[0].transform.localPosition;
        _vcTop = _panelZhangjie[1].transform.localPosition;
        _vcRight = _panelZhangjie[2].transform.localPosition;
        _vcScaleSmall = _panelZhangjie[0].transform.localScale;

        // Shares the fuben manager's dictionary object, which replaces the empty one from the
        // field initializer.
        _dicFuben = PawnManager.MainPlayer.FubenManager.m_DictSanzuDingliFubens;
        // Chapters with a sanzudingli template for today go in first; the rest are held back and
        // appended after. Each group keeps dictionary order. Example: keys A, B, C with only B
        // open today give B, A, C.
        Dictionary<int, List<FubenConfig>> _dicFubenCanSaodang = new Dictionary<int, List<FubenConfig>>();
        foreach (KeyValuePair<int, List<FubenConfig>> kvp in _dicFuben)
        {
            // DayOfWeek cast to int is 0 for Sunday through 6 for Saturday, the same key every
            // lookup in this panel uses.
            var data = DataTemplate<sanzudingli>.GetData(kvp.Key, (int)ServerTime.CurentServerTime.DayOfWeek);
            if (data != null)
            {
                _listZhangjie.Add(kvp.Key);
            }
            else
            {
                _dicFubenCanSaodang.Add(kvp.Key, kvp.Value);
            }
        }
        foreach (KeyValuePair<int, List<FubenConfig>> kvp in _dicFubenCanSaodang)
        {
            _listZhangjie.Add(kvp.Key);
        }

        // Set before any fight call, so the later Clear/Add/GetFightPawns calls use the sanzu
        // dingli roster.
        PawnManager.MainPlayer.m_FightType = EFightType.SanzuDingli;
        // First fill, with index 0 on the top card and _isDragLeft false.
        SetZhangjieData();
    }

    protected override void Start()
    {
        base.Start();        
    }

    protected override void Update()
    {
        base.Update();

        // While the tween window is open, _isInDrag is forced true on every frame, so
        // Zhangjie_OnDrag ignores input until DragEnd runs.
        if (_isTweenEnable)
        {
            _tempDuration -= Time.deltaTime;
            _isInDrag = true;

            if (_tempDuration < 0)
            {
                DragEnd();
            }
        }

        // Shows the marker only while its particle lies inside the stage scroll panel's visible
        // area.
        if (_particleMaxGuanka != null && _trMaxGuanka != null)
        {
            _trMaxGuanka.SetActiveByNGUITools(UIPanel_GuankaScrollView.IsVisible(_particleMaxGuanka));
        }
    }

    protected override void OnDestroy()
    {
        // Both handlers are subscribed on demand. The battle handler never unsubscribes itself, so
        // this is the only place it is removed.
        BattleRequestResult_S2C.Received -= HandleBattleRequestResultReceived;
        InitSanzudingli_S2C.Received -= HandleInitSanzudingli_S2C_Received;

        // A new delegate for the same target and method compares equal, so these lines remove the
        // ones added in Awake.
        UIButton_BtnScrollZhangjie.OnDrag -= new UIEventListener.VectorDelegate(Zhangjie_OnDrag);
        UIButton_BtnScrollZhangjie.eventPress -= new UIEventListener.BoolDelegate(Zhangjie_OnPress);
        UIButton_BtnLeft.Clicked -= BtnZhangjieLeftClick;
        UIButton_BtnRight.Clicked -= BtnZhangjieRightClick;
        UIButton_BtnChongzhi.Clicked -= BtnChongzhiCishuClick;
        UIButton_BtnClose.Clicked -= BtnCloseClick;

        _prefabGuanka = null;
        Instance = null;
        base.OnDestroy();
    }

    //==============================================================
    private void Zhangjie_OnPress(GameObject go, bool state)
    {
        // Records pointer down or up on the drag button; Zhangjie_OnDrag needs it true.
        _isOnDrag = state;
    }

    private void Zhangjie_OnDrag(GameObject go, Vector2 delta)
    {
        // One step per press, and none while the previous tween's lockout is running.
        if (_isOnDrag && !_isInDrag)
        {
            _isOnDrag = false;
            // Positive x steps back and negative x steps forward, each wrapping. Example: 3
            // chapters at index 0, dragged right, gives -1, then 3 + (-1) = 2.
            if (delta.x > 0)
            {
                _isDragLeft = false;
                _currentShowZhangjieIndex--;
                if (_currentShowZhangjieIndex < 0)
                {
                    _currentShowZhangjieIndex = _listZhangjie.Count + _currentShowZhangjieIndex;
                }
            }
            else if (delta.x < 0)
            {
                _isDragLeft = true;
                _currentShowZhangjieIndex++;
                if (_currentShowZhangjieIndex >= _listZhangjie.Count)
                {
                    _currentShowZhangjieIndex = 0;
                }
            }

            // Order matters: the tweens use the old top slot, then the top rotates, then the data
            // and depths follow the new top.
            _isTweenEnable = true;
            DragZhangjieEffect();
            SetNewTopIndex();
            SetZhangjieData();
            SetNewDepth();
        }
    }
    //==============================================================
    private void ZhanduiChuzheng()
    {
        // Stores the chosen stage, then marks this panel as the one to hide and the back target
        // before opening the enemy info panel.
        PawnManager.MainPlayer.FubenManager.SetSelectFubenInfo(_currentFightGuankaId);

        SUIPanelMobile.EnableHidePanel = this;
        SUIEnemyInfoPanel.BackClickPanel = this;

        PlayerPawnDef.MaxFightPlayerNum = PlayerPawnDef.MaxFightFubenPlayerNum;

        SUIManager.Instance.ShowUIPanel(typeof(SUIEnemyInfoPanel));
    }

    /// <summary>
    /// Needs a head pawn (Head above 0) and enough action points for an argument of 1. Otherwise it
    /// shows a tooltip or a card/buy prompt and sends nothing.
    /// </summary>
    private void YingxiongChuangguan(GameObject go)
    {
        if (PawnManager.MainPlayer.GetUserInfo().Head <= 0)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000079),
                SUIAnchorType.Center);
            return;
        }

        PawnManager.MainPlayer.FubenManager.SetSelectFubenInfo(_currentFightGuankaId);

        if (!PawnManager.MainPlayer.CheckCurFubenXingDongLi(1))
        {
            if (SUIMainHUDPanel.IsGetXingDongLiKa())
            {
                SUIMainHUDPanel.ShowGetXingDongLiKaOkCancel();
            }
            else
            {
                SUIMainHUDPanel.ShowBuyXingDongLiOkCancel();
            }
            return;
        }
        SUIBattleHUDPanel.IsYingxiongChuangguan = true;

        // Subscribed and registered before the send, so the reply handler is in place when the
        // result arrives.
        ixtador.BattleRequestResult_S2C.Received += HandleBattleRequestResultReceived;
        // The fight roster is cleared and then holds only the player's head pawn.
        PawnManager.MainPlayer.ClearFightPawnObj(PawnManager.MainPlayer.m_FightType);
        PawnManager.MainPlayer.AddFightPawnObj(PawnManager.MainPlayer.GetUserInfo().Head, PawnManager.MainPlayer.m_FightType);
        NetManager.SetNeedMsgType(typeof(BattleRequestResult_S2C));
        BattleRequest_C2S.Send(PawnManager.MainPlayer.SelectFubenID, PawnManager.MainPlayer.GetCurFightPawnIDs(), 0);
    }

    //==============================================================
    private void GuankaClick(FubenConfig fuben)
    {
        // Bound only to open stages by SetSingleGuanka.
        _currentFightGuankaId = fuben.ID;
        ZhanduiChuzheng();
    }

    /// <summary>
    /// Bound to level-locked stages; the tooltip puts the stage's ZhugongLevel between two name
    /// strings.
    /// </summary>
    private void GuankaNotOpenClick(FubenConfig fuben)
    {
        _currentFightGuankaId = fuben.ID;
        FubenConfig data = fuben;

        if (data != null)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(23001) + data.ZhugongLevel
                + NameManager.FindNameById(10000039), SUIAnchorType.Center);
        }
    }

    /// <summary>
    /// Fills the three cards around the new top slot: the previous chapter goes left, the current
    /// one on top and the next one right, each wrapping. Example: 3 chapters at index 0 give left 2
    /// and right 1. With 1 chapter all three cards show chapter 0. It then refreshes the title and
    /// the stage grid.
    /// </summary>
    private void SetZhangjieData()
    {
        if (_isDragLeft)
        {
            int lIndex = _currentShowZhangjieIndex - 1;
            int rIndex = _currentShowZhangjieIndex + 1;

            if (lIndex < 0)
            {
                lIndex = _listZhangjie.Count + lIndex;
            }
            if (rIndex >= _listZhangjie.Count)
            {
                rIndex = 0;
            }

            SetSingleZhangjie(_panelZhangjie[GetLeftIndex()], lIndex);
            SetSingleZhangjie(_panelZhangjie[_currentTopIndex], _currentShowZhangjieIndex);
            SetSingleZhangjie(_panelZhangjie[GetRightIndex()], rIndex);
        }
        else
        {
            int lIndex = _currentShowZhangjieIndex - 1;
            int rIndex = _currentShowZhangjieIndex + 1;

            if (lIndex < 0)
            {
                lIndex = _listZhangjie.Count + lIndex;
            }
            if (rIndex >= _listZhangjie.Count)
            {
                rIndex = 0;
            }

            SetSingleZhangjie(_panelZhangjie[GetLeftIndex()], lIndex);
            SetSingleZhangjie(_panelZhangjie[_currentTopIndex], _currentShowZhangjieIndex);
            SetSingleZhangjie(_panelZhangjie[GetRightIndex()], rIndex);
        }

        // Scrolls the stage list back to its start so a new chapter does not open mid-way.
        _scrollGuanka.ResetPosition();
        SetZhangjieTitle(_currentShowZhangjieIndex);
        SetGuankaData();
    }

    /// <summary>
    /// Puts the daily cap minus GetSanzudingliFubenCount into the label and shows the reset button
    /// only when that reaches 0 or below. Example: cap 3, count 1 shows 2 and hides the button. A
    /// chapter with no template today shows 0 and the button.
    /// </summary>
    private void SetZhangjieTitle(int index)
    {
        int leftCount = 0;

        sanzudingli sanzudingliData = DataTemplate<sanzudingli>.GetData(_listZhangjie[index], (int)ServerTime.CurentServerTime.DayOfWeek);
        if (sanzudingliData != null)
        {
            leftCount = PawnManager.MainPlayer.FubenManager.GetSanzudingliFubenCount(_listZhangjie[index]);
            UILabel_lblCount.text = NameManager.FindNameById(100000789) + (_sanzudingliPerDayMaxCount - leftCount) + NameManager.FindNameById(10000159);

            if (_sanzudingliPerDayMaxCount - leftCount > 0)
            {
                UIButton_BtnChongzhi.SetActiveByNGUITools(false);
            }
            else
            {
                UIButton_BtnChongzhi.SetActiveByNGUITools(true);
            }
        }
        else
        {
            UILabel_lblCount.text = NameManager.FindNameById(100000789) + "0" + NameManager.FindNameById(10000159);
            UIButton_BtnChongzhi.SetActiveByNGUITools(true);
        }
    }

    /// <summary>
    /// The index is wrapped again as a guard. The chapter's stage list must be non-empty, because
    /// First throws on an empty sequence. The name comes from its first stage's ZhangjieName.
    /// </summary>
    private void SetSingleZhangjie(UIPanel panel, int index)
    {
        if (index < 0)
        {
            index = _listZhangjie.Count - 1;
        }
        if (index > _listZhangjie.Count - 1)
        {
            index = 0;
        }

        List<FubenConfig> config = _dicFuben[_listZhangjie[index]];
        int firstXulie = config.First().Xulie;
        int lastXulie = config.Last().Xulie;
        int fubenCount = config.Count;
        panel.transform.Find("zhangjieName").GetComponent<UILabel>().text = NameManager.FindNameById(_dicFuben[_listZhangjie[index]].First().ZhangjieName);

        UILabel lblZhangjieIcon = panel.transform.Find("ZhangJieIcon/Label").GetComponent<UILabel>();
        UILabel lblZhangjieXilie = panel.transform.Find("Label1").GetComponent<UILabel>();
        // Keys other than the three cases leave the icon and series labels as an earlier fill of
        // this card left them.
        switch (_listZhangjie[index])
        {
            case 31:
                {
                    lblZhangjieIcon.text = NameManager.FindNameById(10000191);
                    lblZhangjieIcon.color = SUITool.GetPawnNameColor(2);
                    lblZhangjieXilie.text = NameManager.FindNameById(10000194);
                }
                break;
            case 32:
                {
                    lblZhangjieIcon.text = NameManager.FindNameById(10000192);
                    lblZhangjieIcon.color = SUITool.GetPawnNameColor(1);
                    lblZhangjieXilie.text = NameManager.FindNameById(10000195);
                }
                break;
            case 33:
                {
                    lblZhangjieIcon.text = NameManager.FindNameById(10000193);
                    lblZhangjieIcon.color = SUITool.GetPawnNameColor(4);
                    lblZhangjieXilie.text = NameManager.FindNameById(10000196);
                }

                break;
        }

        int finishCount;
        sanzudingli sanzudingliData = DataTemplate<sanzudingli>.GetData(_listZhangjie[index], (int)ServerTime.CurentServerTime.DayOfWeek);
        // BlackCover greys out a card whose chapter has no template for today's weekday.
        if (sanzudingliData != null)
        {
            finishCount = PawnManager.MainPlayer.FubenManager.GetSanzudingliFubenCount(_listZhangjie[index]);
            panel.transform.Find("BlackCover").SetActiveByNGUITools(false);
        }
        else
        {
            panel.transform.Find("BlackCover").SetActiveByNGUITools(true);
        }
    }

    /// <summary>
    /// The grid only ever grows: missing cells are cloned, every cell is hidden and unhooked, then
    /// the first data.Count are filled. Example: 5 stages with cellWidth 200 give _maxGuankaWidth
    /// 1000, which the right arrow uses as its limit.
    /// </summary>
    private void SetGuankaData()
    {
        int zhangjieId = _listZhangjie[_currentShowZhangjieIndex];
        List<FubenConfig> data = _dicFuben[zhangjieId];
        _trMaxGuanka = null;
        _particleMaxGuanka = null;

        // The dictionary indexer above throws on a missing key, so this only catches a stored null
        // list.
        if (data == null)
        {
            return;
        }

        if (UIGrid_GridGuanka.transform.childCount < data.Count)
        {
            for (int i = UIGrid_GridGuanka.transform.childCount; i < data.Count; i++)
            {
                GameObject go = Object.Instantiate(_prefabGuanka) as GameObject;
                // Zero position and unit scale before Reposition, so the grid alone decides
                // layout.
                go.transform.parent = UIGrid_GridGuanka.transform;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
            }
        }

        for (int i = 0; i < UIGrid_GridGuanka.transform.childCount; i++)
        {
            SUIGuankaSanzuWidget guanka = UIGrid_GridGuanka.transform.GetChild(i).GetComponent<SUIGuankaSanzuWidget>();
            // Clearing callbacks stops hidden cells left over from a longer chapter from keeping a
            // stale handler.
            guanka.GuankaClick = null;
            guanka.SetActiveByNGUITools(false);
        }

        for (int i = 0; i < data.Count; i++)
        {
            SetSingleGuanka(data[i], i);
        }
        UIGrid_GridGuanka.Reposition();
        _maxGuankaWidth = data.Count * UIGrid_GridGuanka.cellWidth;
    }

    /// <summary>
    /// A stage is open only if today has a template, the done count is below the daily cap, and
    /// ZhugongLevel is at most the player's Juewei.ID. Example: cap 3 with count 3 masks every
    /// stage. Masked stages with no callback keep the null set by SetGuankaData.
    /// </summary>
    private void SetSingleGuanka(FubenConfig guanka, int indexOfGrid)
    {
        SUIGuankaSanzuWidget sguanka = UIGrid_GridGuanka.transform.GetChild(indexOfGrid).GetComponent<SUIGuankaSanzuWidget>();
        sguanka.SetActiveByNGUITools(true);
        sguanka.InitWidget(guanka);
        sguanka.SetGuankaName(NameManager.FindNameById(guanka.GuankaName));

        int finishCount;
        sanzudingli sanzudingliData = DataTemplate<sanzudingli>.GetData(guanka.fubeilei, (int)ServerTime.CurentServerTime.DayOfWeek);
        if (sanzudingliData != null)
        {
            finishCount = PawnManager.MainPlayer.FubenManager.GetSanzudingliFubenCount(guanka.fubeilei);

            if (_sanzudingliPerDayMaxCount > finishCount)
            {
                if (guanka.ZhugongLevel <= PawnManager.MainPlayer.Juewei.ID)
                {
                    sguanka.SetGuankaZhezhao(false);
                    sguanka.GuankaClick = GuankaClick;
                }
                else
                {
                    sguanka.SetGuankaZhezhao(true);
                    sguanka.GuankaClick = GuankaNotOpenClick;
                }
            }
            else
            {
                sguanka.SetGuankaZhezhao(true);
            }
        }
        else
        {
            sguanka.SetGuankaZhezhao(true);
        }
    }

    //==============================================================
    private void DragZhangjieEffect()
    {
        Top2Bottom();
        Bottom2Top();
        Bottom2Bottom();
    }

    /// <summary>
    /// The top card shrinks and fades into the side slot the content is moving toward.
    /// </summary>
    private void Top2Bottom()
    {
        SetTweenPosition(_currentTopIndex, _vcTop, _isDragLeft ? _vcLeft : _vcRight);
        SetTweenScale(_currentTopIndex, Vector3.one, _vcScaleSmall);
        SetTweenAlpha(_currentTopIndex, 1.0f, _alphaSmall);
    }

    /// <summary>
    /// A forward step pulls the right card up to the top, a backward step pulls the left one,
    /// wrapping over 0..2.
    /// </summary>
    private void Bottom2Top()
    {
        int index = (_isDragLeft ? _currentTopIndex + 1 : _currentTopIndex - 1);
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
        SetTweenAlpha(index, _alphaSmall, 1.0f);
    }

    /// <summary>
    /// The third card stays at small scale and alpha and is sent to the slot opposite the outgoing
    /// top card. Example: top 1 forward moves card 1 left, card 2 to top and card 0 to the right.
    /// </summary>
    private void Bottom2Bottom()
    {
        int index = (_isDragLeft ? _currentTopIndex - 1 : _currentTopIndex + 1);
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
    /// Ends the lockout and re-arms the countdown for the next step.
    /// </summary>
    private void DragEnd()
    {
        _isInDrag = false;
        _isTweenEnable = false;
        _tempDuration = _tweenDuration;
    }

    /// <summary>
    /// Uses the same rotation as Bottom2Top, so the card tweened to the top becomes
    /// _currentTopIndex.
    /// </summary>
    private void SetNewTopIndex()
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
    /// The top card is drawn highest; on a forward step the left card (the old top) sits above the
    /// right one, and the reverse on a backward step.
    /// </summary>
    private void SetNewDepth()
    {
        _panelZhangjie[_currentTopIndex].depth = _maxDepth - 1;
        _panelZhangjie[GetLeftIndex()].depth = _maxDepth - (_isDragLeft ? 2 : 3);
        _panelZhangjie[GetRightIndex()].depth = _maxDepth - (_isDragLeft ? 3 : 2);
    }

    /// <summary>
    /// Slot before the top, wrapping from 0 to 2.
    /// </summary>
    private int GetLeftIndex()
    {
        int leftIndex = _currentTopIndex - 1;
        if (leftIndex < 0)
        {
            leftIndex = 2;
        }
        return leftIndex;
    }

    /// <summary>
    /// Slot after the top, wrapping from 2 to 0.
    /// </summary>
    private int GetRightIndex()
    {
        int rightIndex = _currentTopIndex + 1;
        if (rightIndex > 2)
        {
            rightIndex = 0;
        }
        return rightIndex;
    }

    /// <summary>
    /// enabled follows _isTweenEnable, so tweens only play when set up from a step.
    /// ResetToBeginning restarts from 'from' even if a tween is still running.
    /// </summary>
    private void SetTweenPosition(int index, Vector3 from, Vector3 to)
    {
        _tpZhangjie[index].from = from;
        _tpZhangjie[index].to = to;
        _tpZhangjie[index].duration = _tweenDuration;
        _tpZhangjie[index].enabled = _isTweenEnable;
        _tpZhangjie[index].ResetToBeginning();
    }

    /// <summary>
    /// Same pattern as SetTweenPosition, for scale.
    /// </summary>
    private void SetTweenScale(int index, Vector3 from, Vector3 to)
    {
        _tsZhangjie[index].from = from;
        _tsZhangjie[index].to = to;
        _tsZhangjie[index].duration = _tweenDuration;
        _tsZhangjie[index].enabled = _isTweenEnable;
        _tsZhangjie[index].ResetToBeginning();
    }

    /// <summary>
    /// Same pattern as SetTweenPosition, for alpha.
    /// </summary>
    private void SetTweenAlpha(int index, float from, float to)
    {
        _taZhangjie[index].from = from;
        _taZhangjie[index].to = to;
        _taZhangjie[index].duration = _tweenDuration;
        _taZhangjie[index].enabled = _isTweenEnable;
        _taZhangjie[index].ResetToBeginning();
    }

    //==============================================================
    private void BtnZhangjieLeftClick(GameObject go)
    {
        _isOnDrag = true;
        Zhangjie_OnDrag(null, new Vector2(1, 0));
        _isOnDrag = false;
    }

    /// <summary>
    /// Fakes a leftward drag, which steps to the next chapter.
    /// </summary>
    private void BtnZhangjieRightClick(GameObject go)
    {
        _isOnDrag = true;
        Zhangjie_OnDrag(null, new Vector2(-1, 0));
        _isOnDrag = false;
    }

    /// <summary>
    /// Moves the scroll panel one cell right, clamped at 0, and sets clipOffset to minus its x so
    /// the clip region follows and the content appears to stay put.
    /// </summary>
    private void BtnGuankaLeftClick(GameObject go)
    {
        float posX;

        posX = UIPanel_GuankaScrollView.transform.localPosition.x + UIGrid_GridGuanka.cellWidth;
        if (posX > 0)
        {
            posX = 0;
        }

        UIPanel_GuankaScrollView.transform.localPosition = new Vector3(posX, UIPanel_GuankaScrollView.transform.localPosition.y, UIPanel_GuankaScrollView.transform.localPosition.z);
        UIPanel_GuankaScrollView.clipOffset = new Vector2(-UIPanel_GuankaScrollView.transform.localPosition.x, 0);
    }

    /// <summary>
    /// Stops at -_maxGuankaWidth + cellWidth. Example: 5 cells of 200 give a limit of -800, so a
    /// move from -800 to -1000 is refused.
    /// </summary>
    private void BtnGuankaRightClick(GameObject go)
    {
        float posX;

        posX = UIPanel_GuankaScrollView.transform.localPosition.x - UIGrid_GridGuanka.cellWidth;
        if (posX < -_maxGuankaWidth + UIGrid_GridGuanka.cellWidth)
        {
            return;
        }

        UIPanel_GuankaScrollView.transform.localPosition = new Vector3(posX, UIPanel_GuankaScrollView.transform.localPosition.y, UIPanel_GuankaScrollView.transform.localPosition.z);
        UIPanel_GuankaScrollView.clipOffset = new Vector2(-UIPanel_GuankaScrollView.transform.localPosition.x, 0);
    }

    /// <summary>
    /// After closing, a jump-back type other than Null reopens SUIDianJiangTaiPanel.
    /// </summary>
    private void BtnCloseClick(GameObject go)
    {
        ClosePanel();

        if (GameLogic.TiaoZhuan_Type != TiaozhuanBackPanel.Null)
        {
            SUIManager.Instance.ShowUIPanel(typeof(SUIDianJiangTaiPanel));
        }
    }

    /// <summary>
    /// Only chapters open today can be reset. The reset count read here is compared with the VIP's
    /// ChongzhiZhenyingFubenCishu. The price comes from RefreshCost row 1 at the next count.
    /// Example: 0 resets used reads entry (1, 1).
    /// </summary>
    private void BtnChongzhiCishuClick(GameObject go)
    {
        int leftCount = 0;
        sanzudingli sanzudingliData = DataTemplate<sanzudingli>.GetData(_listZhangjie[_currentShowZhangjieIndex], (int)ServerTime.CurentServerTime.DayOfWeek);
        if (sanzudingliData != null)
        {
            leftCount = PawnManager.MainPlayer.FubenManager.GetSanzudingliChongzhiCount(_listZhangjie[_currentShowZhangjieIndex]);
        }
        else
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000201), SUIAnchorType.Center);
            return;
        }

        VIPConfig vipConfig = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP);
        if (leftCount < vipConfig.ChongzhiZhenyingFubenCishu)
        {
            _yuanbaoCost = DataTemplate<RefreshCost>.GetData(1, leftCount + 1).YuanbaoCost;
            SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000097) + _yuanbaoCost + NameManager.FindNameById(10000199) + leftCount + NameManager.FindNameById(10000168),
                NameManager.FindNameById(10000052),
                NameManager.FindNameById(10000053),
                SendChongzhiCishu,
                null);
        }
        else
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000200), SUIAnchorType.Center);
        }


    }

    /// <summary>
    /// Runs from the confirm button. A shortfall of yuanbao opens the purchase prompt; otherwise
    /// the reset goes out with the current chapter's first stage ID.
    /// </summary>
    private void SendChongzhiCishu()
    {
        if (_yuanbaoCost > PawnManager.MainPlayer.YuanBao.Count)
        {
            SUIMessageBox.ShowYuanBaoOKCancel();
        }
        else
        {
            ixtador.InitSanzudingli_S2C.Received += HandleInitSanzudingli_S2C_Received;
            NetManager.SetNeedMsgType(typeof(ixtador.InitSanzudingli_S2C));
            List<FubenConfig> config = _dicFuben[_listZhangjie[_currentShowZhangjieIndex]];
            ixtador.ResetSanzudingli_C2S.Send(config[0].ID);
        }
    }

    /// <summary>
    /// Unsubscribes first, so each request is handled once. An empty or null reply is ignored.
    /// Otherwise the label shows the full cap and the whole view is rebuilt.
    /// </summary>
    private void HandleInitSanzudingli_S2C_Received(InitSanzudingli_S2C obj, object data)
    {
        ixtador.InitSanzudingli_S2C.Received -= HandleInitSanzudingli_S2C_Received;
        if (null == obj || null == obj.SanzudingliList || 0 == obj.SanzudingliList.Count)
        {
            return;
        }

        // The button rule below hides it whenever the cap is above 0.
        UILabel_lblCount.text = NameManager.FindNameById(100000789) + _sanzudingliPerDayMaxCount + NameManager.FindNameById(10000159);

        if (_sanzudingliPerDayMaxCount > 0)
        {
            UIButton_BtnChongzhi.SetActiveByNGUITools(false);
        }
        else
        {
            UIButton_BtnChongzhi.SetActiveByNGUITools(true);
        }

        SetZhangjieData();
    }

    /// <summary>
    /// Only Result 1 starts a fight. The same DropSeed seeds both the drop roll and the battle RNG.
    /// This handler stays subscribed until OnDestroy.
    /// </summary>
    public void HandleBattleRequestResultReceived(BattleRequestResult_S2C obj, System.Object data)
    {
        if (obj.Result == 1)
        {
            SUIProcessing.Disable();
            BattleDrop.FubenDropSeed = obj.DropSeed;
            BattleStage.FightSeed = new SRandom(obj.DropSeed);
            StartFightFuBen();
        }
    }

    /// <summary>
    /// Saves each fight pawn's level and the current Juewei ID for the result panel to compare
    /// against. It then resets the battle stage flags, leaves the public scene and loads the
    /// selected stage's map with the battle HUD.
    /// </summary>
    private void StartFightFuBen()
    {
        SUIBattleResultPanel.DicPawnIDLevel.Clear();

        List<PawnObj> objLsit = PawnManager.MainPlayer.GetFightPawns(PawnManager.MainPlayer.m_FightType);
        foreach (PawnObj obj in objLsit)
        {
            SUIBattleResultPanel.DicPawnIDLevel.Add(obj.PawnID, obj.Level);
        }
        SUIBattleResultPanel.OldMaxLevel = PawnManager.MainPlayer.Juewei.ID;

        BattleStage.m_stage = BattleStage.EStage.STAGE_WAIT_START;
        BattleStage.AutoFight = false;
        BattleStage.CanSetAutoFight = true;
        PawnManager.MainPlayer.LeavePublicScene();
        LocalLogic.SetGameState(LocalLogic.GameState.GAME_IN_FuBen_HERO);
        Globals.Instance.SceneManager.ChangeScene(PawnManager.MainPlayer.FubenManager.SelectFuben.MapResName, true, typeof(SUIBattleHUDPanel));
    }

    /// <summary>
    /// Does nothing without a live panel; otherwise it picks the stage bound to the first grid
    /// cell, which exists only after SetGuankaData has run.
    /// </summary>
    internal static void GameLogicFirstGuanKa()
    {
        if (Instance == null)
        {
            return;
        }

        Instance._currentFightGuankaId = Instance.UIGrid_GridGuanka.transform.GetChild(0).GetComponent<SUIGuankaSanzuWidget>()._fuben.ID;
        Instance.ZhanduiChuzheng();
    }

    //==============================================================
    private void TyGetComponents()
    {
        UILabel_lblCount = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Count/1");
        UIPanel_GuankaScrollView = UnityExtention.GetComponentInChilds<UIPanel>(this, "bg/GuanKa/Scroll View");
        UIGrid_GridGuanka = UnityExtention.GetComponentInChilds<UIGrid>(this, "bg/GuanKa/Scroll View/Grid");
        UIButton_BtnChongzhi = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnChongzhi");
        UIButton_BtnLeft = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/ZhangJie/BtnLeft");
        UIButton_BtnRight = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/ZhangJie/BtnRight");
        UIPanel_Panel = UnityExtention.GetComponentInChilds<UIPanel>(this, "bg/ZhangJie/zhangjiePos/Panel");
        UIButton_BtnScrollZhangjie = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/ZhangJie/zhangjiePos/Panel/Button");
        UIButton_BtnClose = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnClose");
    }

    /// <summary>
    /// Drops every UI reference that TyGetComponents resolves.
    /// </summary>
    private void OnDestroyComponents()
    {
        UILabel_lblCount = null;
        UIPanel_GuankaScrollView = null;
        UIGrid_GridGuanka = null;
        UIButton_BtnChongzhi = null;
        UIButton_BtnLeft = null;
        UIButton_BtnRight = null;
        UIPanel_Panel = null;
        UIButton_BtnScrollZhangjie = null;
        UIButton_BtnClose = null;
    }
}
