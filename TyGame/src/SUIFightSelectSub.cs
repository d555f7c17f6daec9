/*
 * Drives a pawn picker panel in two modes: choosing a fight team for a fight type, or picking a
 * single pawn. A static Show call records the mode, loads the three prefabs once and replaces any
 * existing panel with a fresh instance. Awake on that instance lists the player's pawns and builds
 * one row per pawn. In team mode it also builds a fixed set of team slots, filled from a copy of
 * the saved team. Row clicks, slot clicks and type filters edit or read the static working list
 * _listFightPawns, and the slots are then redrawn from it. Confirming sends the team's pawn IDs to
 * the server, overwrites the local team and runs the caller's callback, while single-pick mode
 * stores the choice in SelectSingle and runs its own callback.
 */
using TyGame;
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using Ty;
using ixtador;
using static ixtador.Enums;

public class SUIFightSelectSub : SGMonoBehaviour
{
    /// <summary>
    /// Static handle to the live panel component; the static methods test it to tell whether a
    /// panel exists.
    /// </summary>
    private static SUIFightSelectSub instance;
    public static SUIFightSelectSub Instance
    {
        get
        {
            return instance;
        }
        set
        {
            if (instance != value)
            {
                instance = value;
            }
        }
    }
    /// <summary>
    /// Pawn picked in single-pick mode; it is set before MakeSureSelectAction runs, so that
    /// callback can read it.
    /// </summary>
    public static PawnObj SelectSingle
    {
        get;
        private set;
    }
    /// <summary>
    /// Every selectable pawn, sorted; it is rebuilt in each Awake and sets the size of the row
    /// pool.
    /// </summary>
    static List<PawnObj> _listAllPawns = new List<PawnObj>();
    /// <summary>
    /// Working team in slot order: slot i shows element i. It is seeded from the saved team in team
    /// mode and edited by row and slot clicks until confirmed.
    /// </summary>
    public static List<PawnObj> _listFightPawns = new List<PawnObj>();
    /// <summary>
    /// Fight type whose team is being edited; Awake reads it, so ShowFightSelectSub sets it before
    /// CreateInstance.
    /// </summary>
    private static EFightType CurFightType;

    private static GameObject PreObj;
    private static GameObject GameObj;
    private static GameObject _prefabWujiangSelectItem;
    private static GameObject _preFightSelecItem;
    /// <summary>
    /// Pawns shown by the active filter: either _listAllPawns itself or a filtered copy of it, so
    /// never more than the number of rows.
    /// </summary>
    static List<PawnObj> _listCurrentPawns;
    static List<SUIFightSelectItem> FightItems = new List<SUIFightSelectItem>();
    static List<SUIFightWujiangSelectItem> FightWujiangItems = new List<SUIFightWujiangSelectItem>();
    /// <summary>
    /// Maps each pawn visible under the current filter to its row, so that a slot click can unmark
    /// the matching row.
    /// </summary>
    static Dictionary<PawnObj, SUIFightWujiangSelectItem> _dicPawnSelect = new Dictionary<PawnObj, SUIFightWujiangSelectItem>();
    /// <summary>
    /// Maps each pawn in a team slot to that slot; its Count serves as the current team size in
    /// SelectDisplayPawn.
    /// </summary>
    static Dictionary<PawnObj, SUIFightSelectItem> _dicPawnButton = new Dictionary<PawnObj, SUIFightSelectItem>();
    static System.Action<List<PawnObj>> MakeSureAction;
    static Action MakeSureSelectAction;
    /// <summary>
    /// Copied into SUIFightSelectItem.MaxFightSelectNum each time the team slots are built.
    /// </summary>
    public static int MaxSelectPawnNumer = 0;
    /// <summary>
    /// Mode flag read in Awake and on row clicks: true means pick one pawn, false means edit a
    /// team.
    /// </summary>
    private static bool UISelectSingle = false;

    #region 界面控件

    private UIToggle UIToggle_btnFightSelectAll = null;
    private UIToggle UIToggle_btnFightSelectWu = null;
    private UIToggle UIToggle_btnFightSelectZhi = null;
    private UIToggle UIToggle_btnFightSelectMin = null;
    private UIScrollView UIScrollView_scrollDisplayPawns = null;
    private UIGrid UIGrid__gridDisplayPawns = null;
    private UIButton UIButton_btnFightSelectQueren = null;
    private UIButton UIButton_btnFightSelectBack = null;
    private Transform UnityEngine_Transform_pre_team = null;
    private UIGrid UIGrid_gridSelectPawns = null;


    #endregion

    #region//静态工具函数

    /// <summary>
    /// Opens the team editor. The mode and type are set before CreateInstance because Awake reads
    /// them while the panel is built; the callback is needed only at confirm time, and the other
    /// mode's callback is cleared.
    /// </summary>
    public static void ShowFightSelectSub(EFightType CurType, Action<List<PawnObj>> OKAction)
    {
        CurFightType = CurType;
        UISelectSingle = false;
        CreateInstance();
        MakeSureAction = OKAction;
        MakeSureSelectAction = null;
    }

    /// <summary>
    /// Opens single-pick mode: the team area and confirm button are hidden, and the first row
    /// clicked ends the showing.
    /// </summary>
    public static void ShowFightSelectSub(Action OKAction)
    {
        UISelectSingle = true;
        CreateInstance();
        MakeSureSelectAction = OKAction;
        MakeSureAction = null;
    }

    /// <summary>
    /// Prefabs are loaded once and cached in static fields, but the panel itself is recreated on
    /// every call and parented under the UI manager root with zero position and unit scale.
    /// </summary>
    private static void CreateInstance()
    {
        if (PreObj == null)
        {
            PreObj = BundleManager.Instance.LoadResource("Pre_Fuben", "UIFightSelectSub", false, typeof(GameObject)) as GameObject;
        }
        if (_prefabWujiangSelectItem == null)
        {
            _prefabWujiangSelectItem = BundleManager.Instance.LoadResource("Pre_Fuben", "WujiangSelectItem", false, typeof(GameObject)) as GameObject;
        }
        if (_preFightSelecItem == null)
        {
            _preFightSelecItem = BundleManager.Instance.LoadResource("Pre_Fuben", "FightSelectItem", false, typeof(GameObject)) as GameObject;
        }
        // Awake does not run again on an existing panel, so it is replaced to rebuild the pawn
        // rows, team copy and mode-dependent layout for this showing.
        if (GameObj != null)
        {
            Destroy(GameObj);
            GameObj = null;
            Instance = null;
        }
        if (GameObj == null)
        {
            GameObj = Instantiate(PreObj) as GameObject;
            GameObj.transform.parent = SUIManager.Instance.transform;
            GameObj.transform.localPosition = Vector3.zero;
            GameObj.transform.localScale = Vector3.one;
        }
        // Awake normally assigns Instance already; this fills it only if it is still null.
        if (Instance == null)
        {
            Instance = GameObj.GetComponent<SUIFightSelectSub>();
        }
        GameObj.SetActive(true);
    }

    /// <summary>
    /// Hide deactivates the panel; the next showing builds it anew. Close destroys it.
    /// </summary>
    public static void HideFightSelectSub()
    {
        if (Instance == null)
        {
            return;
        }
        GameObj.SetActive(false);
    }

    /// <summary>
    /// Unlike Hide, Close destroys the panel; Instance is cleared first, so the static methods
    /// treat the panel as gone.
    /// </summary>
    public static void CloseFightSelectSub()
    {
        if (Instance == null)
        {
            return;
        }
        Instance = null;
        Destroy(GameObj);
    }

    #endregion

    #region//引擎生命周期函数

    /// <summary>
    /// The component lookups must run before the subscriptions below, which dereference the found
    /// controls.
    /// </summary>
    void Awake()
    {
        Instance = this;
        TyGetComponents();
        UIButton_btnFightSelectBack.Clicked += BtnBackClick;
        UIButton_btnFightSelectQueren.Clicked += BtnQueren;
        UIToggle_btnFightSelectAll.Clicked += BtnShowAllPawns;
        UIToggle_btnFightSelectWu.Clicked += BtnShowWuliPawns;
        UIToggle_btnFightSelectMin.Clicked += BtnShowMinjiePawns;
        UIToggle_btnFightSelectZhi.Clicked += BtnShowZhiliPawns;
        // Keeps pawns with IDs 101 to 600. Each OrderBy pass is a stable sort that becomes the new
        // primary key, so the last pass wins: Level descending, then Quality, then Jinjie
        // descending, then PawnID ascending. Example: two level 30 pawns of equal quality with
        // Jinjie 2 and 1 list the Jinjie 2 pawn first, whatever their IDs.
        _listAllPawns = PawnManager.MainPlayer.GetPlayers().Where(item => item.PawnID > 100 && item.PawnID <= 600)
            .OrderBy(item => item.PawnID).OrderByDescending(item => item.Jinjie).OrderByDescending(item => item.Quality).OrderByDescending(item => item.Level).ToList();
        // Rows are built for every pawn in both modes.
        Instance.InitFightWuJiangSelectItems();
        if (!UISelectSingle)
        {
            // ToList makes a separate list, so edits stay in it until BtnQueren writes them back;
            // leaving with Back discards them.
            _listFightPawns = PawnManager.MainPlayer.GetFightPawns(CurFightType).ToList();
            Instance.InitFightSelectItems();
            // The slots must exist before SetFightPawns fills them, and the All filter binds the
            // rows and marks pawns already in the team.
            BtnShowAllPawns(null);
            SetFightPawns();
            UIButton_btnFightSelectQueren.SetActiveByNGUITools(true, true);
            UnityEngine_Transform_pre_team.SetActiveByNGUITools(true, true);
        }
        else
        {
            UIButton_btnFightSelectQueren.SetActiveByNGUITools(false, true);
            UnityEngine_Transform_pre_team.SetActiveByNGUITools(false, true);
        }
    }

    /// <summary>
    /// Unsubscribes the handlers and clears the static callbacks, single-pick result and prefab
    /// caches, so a later CreateInstance loads the prefabs again.
    /// </summary>
    void OnDesytroy()
    {
        Instance = null;
        UIButton_btnFightSelectBack.Clicked -= BtnBackClick;
        UIButton_btnFightSelectQueren.Clicked -= BtnQueren;
        UIToggle_btnFightSelectAll.Clicked -= BtnShowAllPawns;
        UIToggle_btnFightSelectWu.Clicked -= BtnShowWuliPawns;
        UIToggle_btnFightSelectMin.Clicked -= BtnShowMinjiePawns;
        UIToggle_btnFightSelectZhi.Clicked -= BtnShowZhiliPawns;
        MakeSureSelectAction = null;
        SelectSingle = null;
        MakeSureAction = null;
        PreObj = null;
        _prefabWujiangSelectItem = null;
        _preFightSelecItem = null;
    }
    #endregion

    #region//按钮事件

    /// <summary>
    /// Back only hides the panel; unconfirmed edits are lost because the next showing rebuilds the
    /// team from the saved one.
    /// </summary>
    void BtnBackClick(GameObject go)
    {
        HideFightSelectSub();
    }
    #region//界面逻辑函数

    /// <summary>
    /// Builds PlayerPawnDef.MaxFightSelectPlayerNum empty team slots, each given its index and the
    /// two click callbacks; SetFightPawns fills them afterwards.
    /// </summary>
    void InitFightSelectItems()
    {
        _dicPawnButton.Clear();
        FightItems.Clear();
        SUIFightSelectItem.MaxFightSelectNum = MaxSelectPawnNumer;
        for (int i = 0; i < PlayerPawnDef.MaxFightSelectPlayerNum; i++)
        {
            GameObject dwsi = Instantiate(_preFightSelecItem) as GameObject;

            SUIFightSelectItem fsi = dwsi.GetComponent<SUIFightSelectItem>();
            dwsi.transform.parent = UIGrid_gridSelectPawns.transform;
            dwsi.transform.localPosition = Vector3.one;
            dwsi.transform.localScale = Vector3.one;
            fsi.InitFightItems(null, i, BtnSelectFightPawn, BtnSelectFightPawnNullSlot, null, null);
            fsi.Select = false;
            FightItems.Add(fsi);
        }
    }

    /// <summary>
    /// Builds one row per pawn in _listAllPawns. This pool is never grown; SetDisplayPawns rebinds
    /// it for each filter, and every filter fits because each is a subset.
    /// </summary>
    void InitFightWuJiangSelectItems()
    {
        _dicPawnSelect.Clear();
        FightWujiangItems.Clear();
        for (int i = 0; i < _listAllPawns.Count; i++)
        {
            GameObject dwsi = Instantiate(_prefabWujiangSelectItem) as GameObject;

            SUIFightWujiangSelectItem fsi = dwsi.GetComponent<SUIFightWujiangSelectItem>();
            dwsi.transform.parent = UIGrid__gridDisplayPawns.transform;
            dwsi.transform.localPosition = Vector3.one;
            dwsi.transform.localScale = Vector3.one;
            fsi.InitSelectItem(_listAllPawns[i], BtnSelectDisplayPawn, true);
            FightWujiangItems.Add(fsi);
            _dicPawnSelect[_listAllPawns[i]] = fsi;
        }
    }

    /// <summary>
    /// 点击上阵按钮
    /// </summary>
    /// <param name="go"></param>
    public void BtnQueren(GameObject go)
    {
        if (!CheckFightSelect())
        {
            return;
        }
        // The server receives the fight type as its int value and the pawn IDs in slot order,
        // before the local team list is overwritten.
        ixtador.SaveDuiwu_C2S.Send((int)CurFightType, _listFightPawns.Select(item => item.PawnID).ToList());
        var list = PawnManager.MainPlayer.GetFightPawns(CurFightType);
        list.Clear();
        list.AddRange(_listFightPawns);
        PawnManager.MainPlayer.WujiangManager.SaveFightType(CurFightType);
        if (MakeSureAction != null)
        {
            // The callback receives the static working list itself.
            MakeSureAction(_listFightPawns);
        }
        HideFightSelectSub();
    }

    /// <summary>
    /// The minimum team size is three: with two pawns a tooltip appears and false is returned, so
    /// BtnQueren saves nothing.
    /// </summary>
    private bool CheckFightSelect()
    {
        if (_listFightPawns.Count < 3)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000074), SUIAnchorType.Center, null);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Handles a click on an empty slot. Slots with index 5 and above show the team-limit tooltip;
    /// for example, slot 5 shows it and slot 2 does nothing.
    /// </summary>
    public void BtnSelectFightPawnNullSlot(SUIFightSelectItem Item)
    {
        if (Item == null)
        {
            return;
        }
        //上阵上限判断
        if (Item.Index >= 5)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000280), SUIAnchorType.Center, null);
        }
    }

    /// <summary>
    /// 显示要选择的武将
    /// </summary>
    private void SetDisplayPawns()
    {
        // Rebinds rows 0 to N-1 to the N pawns of the current filter, marks those already in the
        // team and hides the rest. Example: with 10 pawns and 4 of type PMT_Str, the Str filter
        // shows rows 0–3 and hides rows 4–9. _dicPawnSelect is rebuilt so it holds only the
        // visible pawns.
        _dicPawnSelect.Clear();
        for (int i = 0; i < _listCurrentPawns.Count; i++)
        {
            FightWujiangItems[i].ReInitSelectItem(_listCurrentPawns[i], true);
            FightWujiangItems[i].Select = _listFightPawns.Contains(_listCurrentPawns[i]);
            FightWujiangItems[i].SetActiveByNGUITools(true, true);
            _dicPawnSelect[_listCurrentPawns[i]] = FightWujiangItems[i];
        }
        for (int i = _listCurrentPawns.Count; i < FightWujiangItems.Count; i++)
        {
            FightWujiangItems[i].SetActiveByNGUITools(false, true);
        }
        // Makes the grid lay out its rows again and moves the scroll view back to its start.
        UIGrid__gridDisplayPawns.repositionNow = true;
        UIScrollView_scrollDisplayPawns.ResetPosition();
    }

    /// <summary>
    /// 显示已经选择的武将
    /// </summary>
    private void SetFightPawns()
    {
        // Slot i gets _listFightPawns[i] and slots past the team's length are cleared;
        // _dicPawnButton is rebuilt to match, so its Count equals the number of filled slots.
        _dicPawnButton.Clear();
        for (int i = 0; i < FightItems.Count; i++)
        {
            if (i < _listFightPawns.Count)
            {
                FightItems[i].RefreshFightItems(_listFightPawns[i]);
                _dicPawnButton[_listFightPawns[i]] = FightItems[i];
            }
            else
            {
                FightItems[i].RefreshFightItems(null);
            }
        }

    }

    /// <summary>
    /// Toggles a row's pawn into or out of the team. Adding is refused when the slots hold
    /// PlayerPawnDef.MaxFightSPNOther pawns, or when three team pawns already share its MainType.
    /// Both checks count _dicPawnButton, i.e. the team as last drawn.
    /// </summary>
    private void SelectDisplayPawn(SUIFightWujiangSelectItem SelectItem)
    {
        var pawn = SelectItem.PawnObj;



        //点击状态是没选中
        if (!SelectItem.Select)
        {
            if (_dicPawnButton.Count == PlayerPawnDef.MaxFightSPNOther)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000280), SUIAnchorType.Center, null);
                SelectItem.Select = false;
                return;
            }
            var ListFight = _dicPawnButton.Keys.Where(item => item.PawnInfo.MainType == pawn.PawnInfo.MainType);
            // Example: with three PMT_Str pawns in the team, a fourth PMT_Str row stays unmarked
            // and tooltip 10000070 shows; a PMT_Int row is still accepted.
            if (ListFight.Count() >= 3)
            {
                SelectItem.Select = false;
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000070), SUIAnchorType.Center, null);
                return;
            }
            SelectItem.Select = true;

            if (!_listFightPawns.Contains(pawn))
            {
                // New pawns go to the end, so slot order follows click order; a removal shifts
                // later pawns down one slot.
                _listFightPawns.Add(pawn);
            }
        }
        else//已选中
        {
            SelectItem.Select = false;
            if (_listFightPawns.Contains(pawn))
            {
                _listFightPawns.Remove(pawn);
            }
        }
        SetToggles();
    }

    /// <summary>
    /// Clicking a slot drops its pawn from the team and unmarks its row only if that pawn is
    /// visible under the current filter; a hidden pawn's row gets its mark from SetDisplayPawns at
    /// the next filter change. An empty slot only causes the redraw and the sound.
    /// </summary>
    public void BtnSelectFightPawn(SUIFightSelectItem Item)
    {
        PawnObj pawnObj = Item.pawnObj;
        if (pawnObj != null)
        {
            _listFightPawns.Remove(pawnObj);
            if (_dicPawnSelect.ContainsKey(pawnObj))
            {
                _dicPawnSelect[pawnObj].Select = false;
            }
        }
        SetToggles();
        UIMusicManager.PlaySound(SUIMusicDef.SelectWujiang);
    }

    /// <summary>
    /// Only the slots are redrawn here; callers set the row marks themselves.
    /// </summary>
    void SetToggles()
    {
        SetFightPawns();
    }

    void BtnShowAllPawns(GameObject go)
    {
        // The All filter uses _listAllPawns itself rather than a copy; the other filters build new
        // lists that keep its sort order.
        _listCurrentPawns = _listAllPawns;
        SetDisplayPawns();
    }

    void BtnShowWuliPawns(GameObject go)
    {

        _listCurrentPawns = _listAllPawns.Where(item => item.PawnInfo.MainType == PawnMainType.PMT_Str).ToList();
        SetDisplayPawns();
    }

    void BtnShowMinjiePawns(GameObject go)
    {
        _listCurrentPawns = _listAllPawns.Where(item => item.PawnInfo.MainType == PawnMainType.PMT_Dex).ToList();
        SetDisplayPawns();
    }

    void BtnShowZhiliPawns(GameObject go)
    {
        _listCurrentPawns = _listAllPawns.Where(item => item.PawnInfo.MainType == PawnMainType.PMT_Int).ToList();

        SetDisplayPawns();
    }

    /// <summary>
    /// In single-pick mode SelectSingle is set before the callback runs, so the callback can read
    /// the choice, and the panel hides afterwards; in team mode the click toggles the pawn. The
    /// sound plays in both modes.
    /// </summary>
    public void BtnSelectDisplayPawn(SUIFightWujiangSelectItem Item)
    {
        if (UISelectSingle)
        {
            SelectSingle = Item.PawnObj;
            if (MakeSureSelectAction != null)
            {
                MakeSureSelectAction();
            }
            HideFightSelectSub();

        }
        else
        {
            SelectDisplayPawn(Item);
        }
        UIMusicManager.PlaySound(SUIMusicDef.SelectWujiang);
    }

    #endregion

    #endregion

    #region//UI自动添加代码
    /// <summary>
    /// Child paths are relative to the panel root; Awake calls this before subscribing to the
    /// controls.
    /// </summary>
    private void TyGetComponents()
    {
        UIToggle_btnFightSelectAll = this.GetComponentInChilds<UIToggle>("BG/Buttons/BtnAll");
        UIToggle_btnFightSelectWu = this.GetComponentInChilds<UIToggle>("BG/Buttons/BtnWu");
        UIToggle_btnFightSelectZhi = this.GetComponentInChilds<UIToggle>("BG/Buttons/BtnZhi");
        UIToggle_btnFightSelectMin = this.GetComponentInChilds<UIToggle>("BG/Buttons/BtnMin");
        UIScrollView_scrollDisplayPawns = this.GetComponentInChilds<UIScrollView>("BG/Scroll View");
        UIGrid__gridDisplayPawns = this.GetComponentInChilds<UIGrid>("BG/Scroll View/Grid");
        UIButton_btnFightSelectQueren = this.GetComponentInChilds<UIButton>("BtBegin");
        UIButton_btnFightSelectBack = this.GetComponentInChilds<UIButton>("BtnBack");
        UnityEngine_Transform_pre_team = this.GetComponentInChilds<Transform>("pre_team");
        UIGrid_gridSelectPawns = this.GetComponentInChilds<UIGrid>("pre_team/GridMyTeam");
    }

    /// <summary>
    /// Drops the control references that TyGetComponents found.
    /// </summary>
    private void OnDestroyComponents()
    {
        UIToggle_btnFightSelectAll = null;
        UIToggle_btnFightSelectWu = null;
        UIToggle_btnFightSelectZhi = null;
        UIToggle_btnFightSelectMin = null;
        UIScrollView_scrollDisplayPawns = null;
        UIGrid__gridDisplayPawns = null;
        UIButton_btnFightSelectQueren = null;
        UIButton_btnFightSelectBack = null;
        UnityEngine_Transform_pre_team = null;
        UIGrid_gridSelectPawns = null;
    }

    #endregion
}
