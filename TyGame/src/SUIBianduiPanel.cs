/*
 * Shows the player's heroes in a scrolling grid and lets attribute toggles filter it. Awake finds
 * each UI part by child path, attaches the click handlers, loads three prefabs from the
 * "Pre_Fuben" bundle, takes one snapshot of the hero list, and then shows every hero. Each filter
 * toggle calls ShowPawns, which picks the list to show and sets up CustomGrid again. The grid then
 * calls InitPawnItem for each index to bind that hero to a row, with SelectDisplayPawn as the
 * row's callback. OnDestroy removes the same handlers and drops the prefab references.
 */
using Ty;
using System.Linq;
using System.Collections.Generic;
using static ixtador.Enums;
using UnityEngine;


/// <summary>
/// 军事机，羁绊 选武将
/// </summary>
[PanelAttribute("UIBianDui")]
public class SUIBianduiPanel : SUIPanelMobile
{
    /// <summary>
    /// Set to this panel in Awake and back to null in OnDestroy. It is an instance property, so
    /// reading it needs a panel reference.
    /// </summary>
    public SUIBianduiPanel Instance
    {
        get;
        private set;
    }

    /// <summary>
    /// Loaded in Awake from the "Pre_Fuben" bundle and set to null in OnDestroy.
    /// </summary>
    private GameObject _preBiandui;
    /// <summary>
    /// The grid template that ShowPawns hands to CustomGrid for every hero row.
    /// </summary>
    private GameObject _prefabWujiangSelectItem;

    #region top
    /// <summary>
    /// Each of these four toggles stands for one PawnMainType filter: PMT_None, PMT_Str, PMT_Int
    /// and PMT_Dex, in the order declared.
    /// </summary>
    UIToggle UIToggle_toggleAll;
    UIToggle UIToggle_toggleWuli;
    UIToggle UIToggle_toggleZhili;
    UIToggle UIToggle_toggleMinjie;
    #endregion
    #region middle
    UIToggle UIToggle_toggleBiandui;
    UIButton UIButton_btnEditDuiwu;
    UIButton UIButton_btnClose;
    #endregion
    #region content
    /// <summary>
    /// Both grid fields are filled from the same child path in TyGetComponents.
    /// </summary>
    CustomGrid CustomGrid_customGridWujiang;
    CustomGrid CustomGrid_customGridDuiwu;
    GameObject _preFightSelecItem;
    #endregion
    #region name
    /// <summary>
    /// Every field from here down is filled by TyGetComponents and set to null by
    /// OnDestroyComponents.
    /// </summary>
    Transform UnityEngine_Transform_trDuiwuName;

    UIButton UIButton_btnCancel;
    UIButton UIButton_btnQueRen;
    UIInput UIInput_inputDuiwuName;
    UIButton UIButton_btnBack;

    UILabel UILabel_lblJunshiji;

    UISprite UISprite_spriteYuanfenIcon;
    UILabel UILabel_lblYuanfenLevel;
    Transform UnityEngine_Transform_trYuanfenLock;
    UILabel UILabel_lblYuanfenName;
    UILabel UILabel_lblYuanfenDesc;
    Transform UnityEngine_Transform_trYuanfenBeidong;

    Transform UnityEngine_Transform_trJunshiji;
    UISprite UISprite_spriteJunshijiIcon;
    UILabel UILabel_lblJunshijiLevel;
    UISprite UISprite_trJunshijiLock;
    UILabel UILabel_tiaojian;
    Transform UnityEngine_Transform_trJunshijiInfo;
    UILabel UILabel_lblJunshijiName;
    UILabel UILabel_lblJunshijiDesc;
    #endregion

     
    /// <summary>
    /// Filled once in Awake with the heroes whose PawnID is strictly between 100 and 600, so 101
    /// and 599 are kept while 100 and 600 are left out. The toggles filter this snapshot and do not
    /// query WujiangManager again.
    /// </summary>
    List<PawnObj> _listAllPawn = new List<PawnObj>();
    /// <summary>
    /// The list the grid indexes into. For PMT_None it is the same list object as _listAllPawn, not
    /// a copy.
    /// </summary>
    List<PawnObj> _listShow = new List<PawnObj>();


    /// <summary>
    /// Order matters here: lookups first, because every binding below dereferences those fields;
    /// then the prefabs and the hero list, because the final call builds the grid from them.
    /// </summary>
    protected override void Awake()
    {
        // The base Awake runs first, before this panel sets itself up.
        base.Awake();
        Instance = this;

        // Fills every UI field by child path, so it must run before any Clicked handler is
        // attached.
        TyGetComponents();
        //绑定事件
        UIToggle_toggleAll.Clicked += new UIEventListener.VoidDelegate(UIToggle_toggleAll_Clicked);
        UIToggle_toggleBiandui.Clicked += new UIEventListener.VoidDelegate(UIToggle_toggleBiandui_Clicked);
        UIToggle_toggleZhili.Clicked += new UIEventListener.VoidDelegate(UIToggle_toggleZhili_Clicked);
        UIToggle_toggleWuli.Clicked += new UIEventListener.VoidDelegate(UIToggle_toggleWuli_Clicked);
        UIToggle_toggleMinjie.Clicked += new UIEventListener.VoidDelegate(UIToggle_toggleMinjie_Clicked);

        UIButton_btnCancel.Clicked += new UIEventListener.VoidDelegate(UIButton_btnCancel_Clicked);
        UIButton_btnQueRen.Clicked += new UIEventListener.VoidDelegate(UIButton_btnQueRen_Clicked);
        UIButton_btnEditDuiwu.Clicked += new UIEventListener.VoidDelegate(UIButton_btnEditDuiwu_Clicked);
        UIButton_btnClose.Clicked += new UIEventListener.VoidDelegate(UIButton_btnClose_Clicked);

        //加载
        _preBiandui = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_biandui", false, typeof(GameObject)) as GameObject;

        // Along with _preBiandui, these loads must finish before the first ShowPawns call at the
        // end of Awake.
        _prefabWujiangSelectItem = BundleManager.Instance.LoadResource("Pre_Fuben", "WujiangSelectItem", false, typeof(GameObject)) as GameObject;
        _preFightSelecItem = BundleManager.Instance.LoadResource("Pre_Fuben", "FightSelectItem", false, typeof(GameObject)) as GameObject;

        //初始化数据
        _listAllPawn = PawnManager.MainPlayer.WujiangManager.GetPlayers().Where(item => item.PawnID > 100 && item.PawnID < 600).ToList();
        // Builds the unfiltered list on open. The handler ignores its argument, so null is enough.
        // This needs both the item prefab and _listAllPawn loaded above.
        UIToggle_toggleAll_Clicked(null);


    }

    /// <summary>
    /// Only forwards to the base class.
    /// </summary>
    protected override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Removing a freshly created delegate works because C# delegate equality compares target and
    /// method, so each one matches the handler added in Awake.
    /// </summary>
    protected override void OnDestroy()
    {
        // Instance is cleared first, before any other cleanup.
        Instance = null;
        // These removals read the UI fields, so they need those fields still holding the
        // components found by TyGetComponents.
        UIToggle_toggleAll.Clicked -= new UIEventListener.VoidDelegate(UIToggle_toggleAll_Clicked);
        UIToggle_toggleBiandui.Clicked -= new UIEventListener.VoidDelegate(UIToggle_toggleBiandui_Clicked);
        UIToggle_toggleZhili.Clicked -= new UIEventListener.VoidDelegate(UIToggle_toggleZhili_Clicked);
        UIToggle_toggleWuli.Clicked -= new UIEventListener.VoidDelegate(UIToggle_toggleWuli_Clicked);
        UIToggle_toggleMinjie.Clicked -= new UIEventListener.VoidDelegate(UIToggle_toggleMinjie_Clicked);
        UIButton_btnCancel.Clicked -= new UIEventListener.VoidDelegate(UIButton_btnCancel_Clicked);
        UIButton_btnQueRen.Clicked -= new UIEventListener.VoidDelegate(UIButton_btnQueRen_Clicked);
        UIButton_btnEditDuiwu.Clicked -= new UIEventListener.VoidDelegate(UIButton_btnEditDuiwu_Clicked);
        UIButton_btnClose.Clicked -= new UIEventListener.VoidDelegate(UIButton_btnClose_Clicked);

        // Only the references are set to null here. The loaded assets themselves are not destroyed
        // in this method.
        _preBiandui = null;
        _prefabWujiangSelectItem = null;

        _preFightSelecItem = null;
        // The base teardown runs last, after this panel's own handlers are removed.
        base.OnDestroy();

    }


    private void Init()
    {

    }

    /// <summary>
    /// 刷新武将列表
    /// </summary>
    private void ShowPawns(PawnMainType pawnType)
    {
        // PMT_None means no filter at all.
        if (pawnType == PawnMainType.PMT_None)//全部
        {
            _listShow = _listAllPawn;
        }
        else
        {
            // Any other type gives a new list of the heroes whose MainType matches. If none match,
            // the list is empty and the grid is told to show 0 items.
            _listShow = _listAllPawn.Where(item => item.PawnInfo.MainType == pawnType).ToList();
        }

        // Template, count and callback must all be set before Init, since Init builds the items
        // from them.
        CustomGrid_customGridWujiang.PreTemplate = _prefabWujiangSelectItem;
        // InitPawnItem indexes into _listShow, so MaxCount has to equal that list's count. For
        // example, 7 strength heroes give a MaxCount of 7 and indices 0 to 6.
        CustomGrid_customGridWujiang.MaxCount = _listShow.Count;
        CustomGrid_customGridWujiang.OnInitItem = InitPawnItem;
        CustomGrid_customGridWujiang.Init();
    }

    //初始化武将列表项
    private void InitPawnItem(GameObject go, int index)
    {
        // A null object, or an index outside _listShow, returns without binding anything. With 5
        // heroes, index 5 is skipped.
        if (go == null || index < 0 || index >= _listShow.Count) { return; }
        var item = go.GetComponent<SUIFightWujiangSelectItem>();
        // A row without SUIFightWujiangSelectItem is left as it is.
        if (item == null) { return; }
        // The row gets its hero plus this panel's SelectDisplayPawn as the callback.
        item.InitSelectItem(_listShow[index], SelectDisplayPawn);
    }

    /// <summary>
    /// 选择展示武将
    /// </summary>
    /// <param name="Item">item数据</param>
    public void BtnSelectDisplayPawn(SUIFightWujiangSelectItem Item)
    {
        // Does the same selection a row does, then plays the HuodeWujiang sound.
        SelectDisplayPawn(Item);
        UIMusicManager.PlaySound(SUIMusicDef.HuodeWujiang);
    }

    /// <summary>
    /// 选择展示武将
    /// </summary>
    /// <param name="SelectItem">item数据</param>
    private void SelectDisplayPawn(SUIFightWujiangSelectItem SelectItem)
    {

    }

    private void UIToggle_toggleBiandui_Clicked(GameObject go)
    {
    }

    /// <summary>
    /// Each attribute toggle below rebuilds the whole grid with one PawnMainType filter.
    /// </summary>
    private void UIToggle_toggleAll_Clicked(GameObject go)
    {
        // Shows every hero in the snapshot, with no filter.
        ShowPawns(PawnMainType.PMT_None);
    }

    private void UIToggle_toggleWuli_Clicked(GameObject go)
    {
        // The strength toggle filters by PMT_Str. The agility toggle uses PMT_Dex and the
        // intelligence toggle uses PMT_Int.
        ShowPawns(PawnMainType.PMT_Str);
    }

    private void UIToggle_toggleMinjie_Clicked(GameObject go)
    {
        ShowPawns(PawnMainType.PMT_Dex);
    }

    private void UIToggle_toggleZhili_Clicked(GameObject go)
    {
        ShowPawns(PawnMainType.PMT_Int);
    }

    private void UIButton_btnEditDuiwu_Clicked(GameObject go)
    {

    }

    private void UIButton_btnQueRen_Clicked(GameObject go)
    {

    }

    private void UIButton_btnCancel_Clicked(GameObject go)
    {
        
    }

    private void UIButton_btnClose_Clicked(GameObject go)
    {
        // ClosePanel is inherited from SUIPanelMobile.
        ClosePanel();
    }

    //===================================

    /// <summary>
    /// 自动生成获取组件代码
    /// </summary>
    private void TyGetComponents()
    {
        // Each path is relative to this panel and must match the prefab's hierarchy, because Awake
        // and OnDestroy attach to and detach from these fields.
        UIToggle_toggleAll = this.GetComponentInChilds<UIToggle>("BG/Buttons/BtnAll");
        UIToggle_toggleWuli = this.GetComponentInChilds<UIToggle>("BG/Buttons/BtnWu");
        UIToggle_toggleZhili = this.GetComponentInChilds<UIToggle>("BG/Buttons/BtnZhi");
        UIToggle_toggleMinjie = this.GetComponentInChilds<UIToggle>("BG/Buttons/BtnMin");
        UIToggle_toggleBiandui = this.GetComponentInChilds<UIToggle>("BG/Buttons/BtnBianDui");
        UIButton_btnEditDuiwu = this.GetComponentInChilds<UIButton>("BG/Buttons/BtnBianJiDuiWu");
        UIButton_btnClose = this.GetComponentInChilds<UIButton>("BG/BtnClose");
        // This line and the next search the same "BG/Scroll View/Grid" path.
        CustomGrid_customGridWujiang = this.GetComponentInChilds<CustomGrid>("BG/Scroll View/Grid");
        CustomGrid_customGridDuiwu = this.GetComponentInChilds<CustomGrid>("BG/Scroll View/Grid");
        // The team-name subpanel: its Transform, the cancel and confirm buttons, and the name
        // input.
        UnityEngine_Transform_trDuiwuName = this.GetComponentInChilds<Transform>("BG/TC_name");
        UIButton_btnCancel = this.GetComponentInChilds<UIButton>("BG/TC_name/bg/BtnCancel");
        UIButton_btnQueRen = this.GetComponentInChilds<UIButton>("BG/TC_name/bg/BtnQueRen");
        UIInput_inputDuiwuName = this.GetComponentInChilds<UIInput>("BG/TC_name/Input");
        // The skill subpanel under TC_BDSkill: the back button, the Yuanfen skill block, and the
        // Junshiji skill block with its lock and condition label.
        UIButton_btnBack = this.GetComponentInChilds<UIButton>("BG/TC_BDSkill/bg/BtnBack");
        UILabel_lblJunshiji = this.GetComponentInChilds<UILabel>("BG/TC_BDSkill/bg/lblJunshiji");
        UISprite_spriteYuanfenIcon = this.GetComponentInChilds<UISprite>("BG/TC_BDSkill/bg/YFSkill/skillbg/ZuHeJiIcon");
        UILabel_lblYuanfenLevel = this.GetComponentInChilds<UILabel>("BG/TC_BDSkill/bg/YFSkill/skillbg/Level");
        UnityEngine_Transform_trYuanfenLock = this.GetComponentInChilds<Transform>("BG/TC_BDSkill/bg/YFSkill/skillbg/lock");
        UILabel_lblYuanfenName = this.GetComponentInChilds<UILabel>("BG/TC_BDSkill/bg/YFSkill/YFinfo/name");
        UILabel_lblYuanfenDesc = this.GetComponentInChilds<UILabel>("BG/TC_BDSkill/bg/YFSkill/YFinfo/desc");
        UnityEngine_Transform_trYuanfenBeidong = this.GetComponentInChilds<Transform>("BG/TC_BDSkill/bg/YFSkill/YFinfo/type");
        UnityEngine_Transform_trJunshiji = this.GetComponentInChilds<Transform>("BG/TC_BDSkill/bg/JSSkill");
        UISprite_spriteJunshijiIcon = this.GetComponentInChilds<UISprite>("BG/TC_BDSkill/bg/JSSkill/skillbg/icon");
        UILabel_lblJunshijiLevel = this.GetComponentInChilds<UILabel>("BG/TC_BDSkill/bg/JSSkill/skillbg/Level");
        UISprite_trJunshijiLock = this.GetComponentInChilds<UISprite>("BG/TC_BDSkill/bg/JSSkill/skillbg/Lock");
        UILabel_tiaojian = this.GetComponentInChilds<UILabel>("BG/TC_BDSkill/bg/JSSkill/skillbg/Lock/tiaojian");
        UnityEngine_Transform_trJunshijiInfo = this.GetComponentInChilds<Transform>("BG/TC_BDSkill/bg/JSSkill/JSinfo");
        UILabel_lblJunshijiName = this.GetComponentInChilds<UILabel>("BG/TC_BDSkill/bg/JSSkill/JSinfo/name");
        UILabel_lblJunshijiDesc = this.GetComponentInChilds<UILabel>("BG/TC_BDSkill/bg/JSSkill/JSinfo/desc");

    }

    /// <summary>
    /// 自动生成释放组件代码
    /// </summary>
    private void OnDestroyComponents()
    {
        // Sets to null the same fields TyGetComponents assigns, in the same order.
        UIToggle_toggleAll = null;
        UIToggle_toggleWuli = null;
        UIToggle_toggleZhili = null;
        UIToggle_toggleMinjie = null;
        UIToggle_toggleBiandui = null;
        UIButton_btnEditDuiwu = null;
        UIButton_btnClose = null;
        CustomGrid_customGridWujiang = null;
        CustomGrid_customGridDuiwu = null;
        UnityEngine_Transform_trDuiwuName = null;
        UIButton_btnCancel = null;
        UIButton_btnQueRen = null;
        UIInput_inputDuiwuName = null;
        UIButton_btnBack = null;
        UILabel_lblJunshiji = null;
        UISprite_spriteYuanfenIcon = null;
        UILabel_lblYuanfenLevel = null;
        UnityEngine_Transform_trYuanfenLock = null;
        UILabel_lblYuanfenName = null;
        UILabel_lblYuanfenDesc = null;
        UnityEngine_Transform_trYuanfenBeidong = null;
        UnityEngine_Transform_trJunshiji = null;
        UISprite_spriteJunshijiIcon = null;
        UILabel_lblJunshijiLevel = null;
        UISprite_trJunshijiLock = null;
        UILabel_tiaojian = null;
        UnityEngine_Transform_trJunshijiInfo = null;
        UILabel_lblJunshijiName = null;
        UILabel_lblJunshijiDesc = null;
    }

}
