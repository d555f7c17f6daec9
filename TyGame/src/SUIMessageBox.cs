/*
 * Spawns this game's popup dialogs, tooltips and level-up effects under one persistent GUI object,
 * from prefab templates loaded once from the "Pre_Fuben" bundle. CreateInstance adds the component
 * to the "GUI" child, and Awake records it as Instance, keeps it across scene loads and fills
 * every template field. Each static Show method instantiates a template, parents it under Instance
 * with unit scale, keeps the component in a static field and passes its arguments to that
 * component's own show call. Some popups are reused through their cached field and others are
 * created anew on every call. CheckEnoughGuoKuSlotNum parks a callback in
 * HandlerAfterMessageBoxClick, which DoAfterMessageBoxClick runs once later.
 */
using SG;
using TyGame;
using System;
using UnityEngine;
using ixtador;

public class SUIMessageBox : SGMonoBehaviour
{
    /// <summary>
    /// Prefab templates, static and shared by every call; each is assigned once in Awake and is
    /// only cloned, never shown itself.
    /// </summary>
    private static GameObject PreTooltip;
    private static GameObject PreInfo;
    private static GameObject PreConfirm;
    private static GameObject GameLogicPreConfirm;
    private static GameObject PreSUIToolTip;
    private static GameObject PreSUIToolTipFloatingUp;
    private static GameObject PreBuySlot;
    private static GameObject PreSUIToolLevelUp;
    private static GameObject PreSUIToolLevelUp01;
    private static GameObject PreSUIToolBattleTip;
    private static GameObject PreWujiangJinjie;
    private static GameObject PreSUIIntro;
    private static GameObject PreSUIIntroWujiang;
    private static GameObject PreSUIIntroItem;
    private static GameObject _preDianjinshou;
    private static GameObject _preJZLevelup;
    private static GameObject _preItemGetFrom;
    private static GameObject _preShuxingTip;
    private static GameObject _preJuqing;
    private static GameObject _preLevelUpOnekey;
    private static GameObject _preDialogConfirmWithConsume;
    private static GameObject _preBianduiSkillInfo;
    private static GameObject _prefabShangrenItemInfo;

    /// <summary>
    /// Last component created for each popup kind. Where a Show method tests its field for null
    /// before instantiating, that field is a reusable single instance. Because Unity's == reports a
    /// destroyed object as null, a cached popup destroyed elsewhere is rebuilt on its next call.
    /// </summary>
    private static SUIDialogTooltip TooltipDialog;
    private static SUIDialogInfo InfoDialog;
    private static SUIDialogConfirm ConfirmDialog;
    private static SUIDialogConfirm GameLogicConfirmDialog;
    private static SUIDialogConfirmWithConsume ConfirmDialogWithConsume;

    private static SUIDialogBuySlot BuySlotDialog;
    private static SUIToolTip SUIToolTip;
    private static SUIToolTipFloatingUp SUIToolTipFloatingUp;
    private static SUIToolLevelUp SUIToolLevelUp;
    private static SUIToolLevelUp SUIToolLevelUp01;
    private static SUIToolBattleTips SUIToolBattleTip;
    private static SUIIntro SUIIntro;
    private static SUIIntroWujiang SUIIntroWujiang;
    private static SUIIntroItem SUIIntroItem;
    private static SUIItemGetFrom SUIItemGetFrom;
    private static SUIJuqing SUIJuqing;
    private static SUIBianduiSkillInfo SUIBianduiSkillInfo;
    private static SUIItemBuyInfo SUIItemBuyInfo;

    /// <summary>
    /// Callback stored by CheckEnoughGuoKuSlotNum and run at most once by DoAfterMessageBoxClick,
    /// which clears it.
    /// </summary>
    private static System.Action HandlerAfterMessageBoxClick;
    /// <summary>
    /// Number of storage slots missing, written by CheckEnoughGuoKuSlotNum just before
    /// ForceShowSUIBuySlot reads it.
    /// </summary>
    private static System.Int32 Count = 0;

    static SUIMessageBox _instance;
    /// <summary>
    /// Plain accessor with no lazy creation, so it stays null until Awake runs; the null checks in
    /// the Show methods rely on this.
    /// </summary>
    static SUIMessageBox Instance
    {
        set { _instance = value; }
        get { return _instance; }
    }

    /// <summary>
    /// Each new component overwrites Instance, so the latest one to wake owns every popup created
    /// afterwards.
    /// </summary>
    protected void Awake()
    {
        Instance = this;
        // Keeping the GUI object across scene loads keeps open popups and the cached instances
        // parented under it alive too.
        DontDestroyOnLoad(gameObject);
        // The "as" cast yields null when the loaded asset is missing or is not a GameObject, and
        // the matching Show method would then fail at Instantiate.
        PreConfirm = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_TC01", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        GameLogicPreConfirm = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_TC05", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        _preDialogConfirmWithConsume = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_TC06", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        PreInfo = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_TC02", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        PreTooltip = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_TC03", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        PreSUIToolTip = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_TC04", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        PreBuySlot = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_BuySlotDialog", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        PreSUIToolLevelUp = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_levelup", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        PreSUIToolLevelUp01 = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_levelup_01", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        PreSUIToolBattleTip = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_BattleTips", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        PreWujiangJinjie = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_levelup_jinjie", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        PreSUIIntro = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_intro", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        PreSUIIntroWujiang = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_introWujiang", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        PreSUIIntroItem = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_introItem", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        _preDianjinshou = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_DianJinShou", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        _preJZLevelup = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_ZGLevelup", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        _preItemGetFrom = BundleManager.Instance.LoadResource("Pre_Fuben", "TC_GetForm", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        _preShuxingTip = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_ShuXingTips", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        _preJuqing = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_lz_juqing", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        _preLevelUpOnekey = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_levelup_onekey", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        _preBianduiSkillInfo = BundleManager.Instance.LoadResource("Pre_Fuben", "TC_BDSkill", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
        _prefabShangrenItemInfo = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_ItemBuy", false, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
    }

    /// <summary>
    /// 创建实体
    /// </summary>
    internal static void CreateInstance()
    {
        // On an active object AddComponent runs Awake at once, so Instance and all templates are
        // ready when this returns.
        GameObject go = SUIManager.Instance.FindInChildren("GUI");
        go.AddComponent<SUIMessageBox>();
    }

    /// <summary>
    /// Needs Instance to exist already, as there is no null check; no reference to the created
    /// object is kept.
    /// </summary>
    public static void ShowJZLevelup()
    {
        GameObject JZLevelup = Instantiate(_preJZLevelup) as GameObject;
        // Assigning transform.parent keeps the world transform, so the next line resets localScale
        // to one to make the popup take the GUI root's scale.
        JZLevelup.transform.parent = Instance.transform;
        JZLevelup.transform.localScale = Vector3.one;
    }

    /// <summary>
    /// Same pattern as ShowJZLevelup with a different template, again without an Instance check.
    /// </summary>
    public static void ShowYuanbaoHuanJinaqian()
    {
        GameObject YuanbaoHuanJinaqian = Instantiate(_preDianjinshou) as GameObject;
        YuanbaoHuanJinaqian.transform.parent = Instance.transform;
        YuanbaoHuanJinaqian.transform.localScale = Vector3.one;
    }
    /// <summary>
    /// Each call makes a new tooltip, so several can be visible at once; TooltipDialog only points
    /// at the newest. secondDestoryDelay is handed to the dialog unchanged, 1 second by default.
    /// </summary>
    public static void ShowShowMessageBoxTooltip(string strInfo, float secondDestoryDelay = 1f)
    {
        if (Instance == null)
        {
            return;
        }
        GameObject go = Instantiate(PreTooltip) as GameObject;
        go.transform.parent = Instance.transform;
        go.transform.localScale = Vector3.one;
        TooltipDialog = go.GetComponent<SUIDialogTooltip>();
        TooltipDialog.ShowMessageBox(strInfo, secondDestoryDelay);
        UIMusicManager.PlaySound(SUIMusicDef.TipWrong02);
    }

    /// <summary>
    /// Uses the name with id 10000052 as the OK button label.
    /// </summary>
    public static void ShowMessageBoxInfoWithDefalutButtonText(string strInfo, Action Handler = null)
    {
        ShowMessageBoxInfo(strInfo, NameManager.FindNameById(10000052), Handler);
    }
    /// <summary>
    /// Returns the created dialog so the caller can adjust it further, or null when there is no
    /// Instance.
    /// </summary>
    public static SUIDialogInfo ShowMessageBoxInfo(string strInfo, string strOK, Action Handler = null)
    {
        if (Instance == null)
        {
            return null;
        }
        GameObject go = Instantiate(PreInfo) as GameObject;
        go.transform.parent = Instance.transform;
        // Only this dialog resets its local position; the others keep whatever local position the
        // parent assignment leaves them.
        go.transform.localPosition = Vector2.zero;
        go.transform.localScale = Vector3.one;
        InfoDialog = go.GetComponent<SUIDialogInfo>();
        InfoDialog.ShowMessageBox(strInfo, Handler, strOK);
        UIMusicManager.PlaySound(SUIMusicDef.TipWrong01);
        return InfoDialog;
    }
    /// <summary>
    /// Labels come from name ids 10000052 for OK and 10000053 for cancel.
    /// </summary>
    public static void ShowMessageBoxOKCancelWithDefalutButtonText(string strInfo, Action handOK = null, Action handCancel = null)
    {
        ShowMessageBoxOKCancel(strInfo, NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), handOK, handCancel);
    }
    /// <summary>
    /// ConfirmDialog keeps only the newest confirm box, so HideConfirmDialog can reach only that
    /// one.
    /// </summary>
    public static void ShowMessageBoxOKCancel(string strInfo, string strOK, string strCancel, Action handOK = null, Action handCancel = null)
    {
        if (Instance == null)
        {
            return;
        }
        GameObject go = Instantiate(PreConfirm) as GameObject;
        go.transform.parent = Instance.transform;
        go.transform.localScale = Vector3.one;
        ConfirmDialog = go.GetComponent<SUIDialogConfirm>();
        ConfirmDialog.ShowMessageBox(strInfo, handOK, handCancel, strOK, strCancel);
        UIMusicManager.PlaySound(SUIMusicDef.TipWrong01);
    }

    /// <summary>
    /// Uses the pre_TC05 template and its own field, so CloseMessageBox can remove this box without
    /// touching the one held in ConfirmDialog.
    /// </summary>
    public static void GameLogicShowMessageBoxOkCancle(string strInfo, string strOK, string strCancel, Action handOK = null, Action handCancel = null)
    {
        if (Instance == null)
        {
            return;
        }
        GameObject go = Instantiate(GameLogicPreConfirm) as GameObject;
        go.transform.parent = Instance.transform;
        go.transform.localScale = Vector3.one;
        GameLogicConfirmDialog = go.GetComponent<SUIDialogConfirm>();
        GameLogicConfirmDialog.ShowMessageBox(strInfo, handOK, handCancel, strOK, strCancel);
        UIMusicManager.PlaySound(SUIMusicDef.TipWrong01);
    }

    /// <summary>
    /// The currency icon name and amount are passed as strings straight through to the dialog.
    /// </summary>
    public static void ShowMessageBoxOKCancelWithConsume(string strInfo, string huobiIcon, string huobiNum, Action handOK = null, Action handCancel = null)
    {
        if (Instance == null)
        {
            return;
        }
        GameObject go = Instantiate(_preDialogConfirmWithConsume) as GameObject;
        go.transform.parent = Instance.transform;
        go.transform.localScale = Vector3.one;
        ConfirmDialogWithConsume = go.GetComponent<SUIDialogConfirmWithConsume>();
        ConfirmDialogWithConsume.ShowMessageBox(strInfo, handOK, handCancel, huobiIcon, huobiNum);
        UIMusicManager.PlaySound(SUIMusicDef.TipWrong01);
    }

    /// <summary>
    /// Acts only on the newest box from ShowMessageBoxOKCancel; after it is destroyed, Unity's null
    /// check makes this a no-op.
    /// </summary>
    public static void HideConfirmDialog()
    {
        if (ConfirmDialog != null)
        {
            ConfirmDialog.SetActiveByNGUITools(false, true);
        }
    }

    /// <summary>
    /// Only T equal to SUIDialogConfirm does anything, and then only the box from
    /// GameLogicShowMessageBoxOkCancle is destroyed. The field is not cleared, but it compares as
    /// null once Unity has destroyed the object.
    /// </summary>
    public static void CloseMessageBox<T>()
    {
        if (typeof(T) == typeof(SUIDialogConfirm))
        {
            if (GameLogicConfirmDialog != null)
            {
                Destroy(GameLogicConfirmDialog.gameObject);
            }
        }
    }

    /// <summary>
    /// The handler runs before the field is cleared, so a callback that the handler registers
    /// through CheckEnoughGuoKuSlotNum is cleared as well.
    /// </summary>
    public static void DoAfterMessageBoxClick()
    {
        if (HandlerAfterMessageBoxClick != null)
        {
            HandlerAfterMessageBoxClick();
            HandlerAfterMessageBoxClick = null;
        }
    }

    /// <summary>
    /// Same call as ShowSUIToolLevelup but with the one-key template and no Instance check, so Instance must
    /// already exist.
    /// </summary>
    public static void ShowSUIlevelupOnekeySpe(SUIAnchorType anchor = SUIAnchorType.Center, UIWidget anchorWidget = null, float delayDestroy = 1f, System.Action onDestroy = null)
    {
        // Shares the SUIToolLevelUp field with ShowSUIToolLevelup and, unlike most Show methods,
        // plays no sound.
        GameObject go = Instantiate(_preLevelUpOnekey) as GameObject;
        go.transform.parent = Instance.transform;
        go.transform.localScale = Vector3.one;
        SUIToolLevelUp = go.GetComponent<SUIToolLevelUp>();
        SUIToolLevelUp.ShowSUIToolLevelUp(anchor, anchorWidget, delayDestroy, onDestroy);
    }

    /// <summary>
    /// No Instance check, so this must not be called before CreateInstance; a new tooltip object is
    /// made on every call.
    /// </summary>
    public static void ShowSUIToolTip(string toolTip, SUIAnchorType anchor = SUIAnchorType.Center, UIWidget anchorWidget = null, float delayDestroy = 1f)
    {
        GameObject gObject = Instantiate(PreSUIToolTip) as GameObject;
        gObject.transform.parent = Instance.transform;
        gObject.transform.localScale = Vector3.one;
        SUIToolTip = gObject.GetComponent<SUIToolTip>();
        SUIToolTip.ShowSUIToolTip(toolTip, anchor, anchorWidget, delayDestroy);
        UIMusicManager.PlaySound(SUIMusicDef.TipWrong02);
    }

    public static void ShowSUIToolTipFloatingUp(string toolTip,
        SUIAnchorType anchor = SUIAnchorType.Center,
        UIWidget anchorWidget = null)
    {
        if (Instance == null)
        {
            return;
        }
        // Only one floating tooltip exists, built from the attribute-tip template on first use;
        // later calls call Show on that same object again.
        if (SUIToolTipFloatingUp == null)
        {
            GameObject toolTipFloatUp = Instantiate(_preShuxingTip) as GameObject;
            toolTipFloatUp.transform.parent = Instance.transform;
            toolTipFloatUp.transform.localScale = Vector3.one;
            SUIToolTipFloatingUp = toolTipFloatUp.GetComponent<SUIToolTipFloatingUp>();
        }
        SUIToolTipFloatingUp.Show(toolTip, anchor, anchorWidget);
        UIMusicManager.PlaySound(SUIMusicDef.TipWrong02);
    }

    /// <summary>
    /// A new level-up effect per call; delayDestroy and onDestroy are handed to the component,
    /// which handles its own timing.
    /// </summary>
    public static void ShowSUIToolLevelup(SUIAnchorType anchor = SUIAnchorType.Center, UIWidget anchorWidget = null, float delayDestroy = 1f, System.Action onDestroy = null)
    {
        if (Instance == null)
        {
            return;
        }
        GameObject go = Instantiate(PreSUIToolLevelUp) as GameObject;
        go.transform.parent = Instance.transform;
        go.transform.localScale = Vector3.one;
        SUIToolLevelUp = go.GetComponent<SUIToolLevelUp>();
        SUIToolLevelUp.ShowSUIToolLevelUp(anchor, anchorWidget, delayDestroy, onDestroy);
    }

    /// <summary>
    /// Stores into SUIToolLevelUp01, the same field that ShowWujiangJinjie writes, so that field
    /// holds whichever of the two ran last.
    /// </summary>
    public static void ShowSUIToolLevelup01(SUIAnchorType anchor = SUIAnchorType.Center, UIWidget anchorWidget = null, float delayDestroy = 1f, System.Action onDestroy = null)
    {
        if (Instance == null)
        {
            return;
        }
        GameObject go = Instantiate(PreSUIToolLevelUp01) as GameObject;
        go.transform.parent = Instance.transform;
        go.transform.localScale = Vector3.one;
        SUIToolLevelUp01 = go.GetComponent<SUIToolLevelUp>();
        SUIToolLevelUp01.ShowSUIToolLevelUp(anchor, anchorWidget, delayDestroy, onDestroy);
    }

    /// <summary>
    /// A separate copy of the attribute-tip template per call, so tips can stack. Its first UILabel
    /// found in the hierarchy gets the text, and Unity destroys the object after delayDestroy
    /// seconds, 1 by default.
    /// </summary>
    public static void ShowSuiShuxingTips(string text, SUIAnchorType anchor = SUIAnchorType.Center, UIWidget anchorWidget = null, float delayDestroy = 1f, System.Action onDestroy = null)
    {
        if (Instance == null)
        {
            return;
        }
        GameObject go = Instantiate(_preShuxingTip) as GameObject;
        if (go != null)
        {
            go.transform.parent = Instance.transform;
            go.transform.localScale = Vector3.one;
            go.GetComponentInChildren<UILabel>().text = text;
            Destroy(go, delayDestroy);
        }
    }
    /// <summary>
    /// Like ShowSuiShuxingTips, but it also calls Show on the copy's own floating tooltip component
    /// before the timed destroy. Unlike ShowSUIToolTipFloatingUp, it never reuses the cached
    /// instance.
    /// </summary>
    public static void ShowRepeatSuiShuxingTips(string text, SUIAnchorType anchor = SUIAnchorType.Center, UIWidget anchorWidget = null, float delayDestroy = 1f, System.Action onDestroy = null)
    {
        if (Instance == null)
        {
            return;
        }
        GameObject go = Instantiate(_preShuxingTip) as GameObject;
        if (go != null)
        {
            go.transform.parent = Instance.transform;
            go.transform.localScale = Vector3.one;
            go.GetComponentInChildren<UILabel>().text = text;
            SUIToolTipFloatingUp toolTipFloatingUp = go.GetComponent<SUIToolTipFloatingUp>();
            toolTipFloatingUp.Show(text, anchor, anchorWidget);
            Destroy(go, delayDestroy);
        }
    }



    /// <summary>
    /// Same component type as the level-up effects, with the jinjie template and no onDestroy
    /// callback passed on.
    /// </summary>
    public static void ShowWujiangJinjie(SUIAnchorType anchor = SUIAnchorType.Center, UIWidget anchorWidget = null, float delayDestroy = 1f)
    {
        if (Instance == null)
        {
            return;
        }
        GameObject go = Instantiate(PreWujiangJinjie) as GameObject;
        go.transform.parent = Instance.transform;
        go.transform.localScale = Vector3.one;
        SUIToolLevelUp01 = go.GetComponent<SUIToolLevelUp>();
        SUIToolLevelUp01.ShowSUIToolLevelUp(anchor, anchorWidget, delayDestroy);
    }

    /// <summary>
    /// The message color is passed through to the component, which receives the destroy delay as
    /// well.
    /// </summary>
    public static void ShowSUIBattleTip(string message, Color color, float delayDestroy = 1f)
    {
        if (Instance == null)
        {
            return;
        }
        GameObject go = Instantiate(PreSUIToolBattleTip) as GameObject;
        go.transform.parent = Instance.transform;
        go.transform.localScale = Vector3.one;
        SUIToolBattleTip = go.GetComponent<SUIToolBattleTips>();
        SUIToolBattleTip.ShowSuiToolBattleTip(message, color, delayDestroy);
    }

    /// <summary>
    /// OK opens the panel through SUIManager.ShowChongZhiPanel, and cancel has no handler; the
    /// texts come from name ids 10000170, 10000052 and 10000053.
    /// </summary>
    public static void ShowYuanBaoOKCancel()
    {
        ShowMessageBoxOKCancel(NameManager.FindNameById(10000170), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), SUIManager.ShowChongZhiPanel);
        UIMusicManager.PlaySound(SUIMusicDef.TipWrong01);
    }
    /// <summary>
    /// Same layout as ShowYuanBaoOKCancel, with text id 10000171 and OK opening
    /// SUIManager.ShowDianJiShouPanel.
    /// </summary>
    public static void ShowDianJinShouOKCancel()
    {
        ShowMessageBoxOKCancel(NameManager.FindNameById(10000171), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), SUIManager.ShowDianJiShouPanel);
        UIMusicManager.PlaySound(SUIMusicDef.TipWrong01);
    }

    /// <summary>
    /// One buy-slot dialog is created on first use and reused afterwards; Number and Force go
    /// straight to ShowGuoKuSlotBuy.
    /// </summary>
    public static void ShowSUIBuySlot(int Number = 1, bool Force = false)
    {
        if (Instance == null)
        {
            return;
        }
        if (BuySlotDialog == null)
        {
            GameObject go = Instantiate(PreBuySlot) as GameObject;
            go.transform.parent = Instance.transform;
            go.transform.localScale = Vector3.one;
            BuySlotDialog = go.GetComponent<SUIDialogBuySlot>();
        }
        BuySlotDialog.ShowGuoKuSlotBuy(Number, Force);
    }


    public static bool CheckEnoughGuoKuSlotNum(int Number = 1, System.Action handleAfterClick = null, bool isCancleNeedDoHandle = false)
    {
        // When capacity suffices, this returns true and leaves Count and the stored callback
        // untouched.
        if (ItemManager.CheckGuokuRongliang(Number))
            return true;
        // Short of slots: the missing ones are offered for sale and handleAfterClick runs on its OK.
        // Past the storage's maximum, or when the caller must go on whatever is chosen, the storage
        // opens to be cleared, and its closing runs handleAfterClick only in that second case.
        Count = Number + ItemManager.GetGuoKuItemsNumber() - ItemManager.CurItemNumberMax;
        // Example: Number 3 with 48 stored items and a maximum of 50 gives Count = 3 + 48 − 50 = 1
        // slot to buy. Buying is offered only when CheckGuokuShangxian passes for Number and the
        // caller did not ask for the handler regardless of choice.
        bool canBuy = ItemManager.CheckGuokuShangxian(Number) && !isCancleNeedDoHandle;
        // Every call that reaches this line replaces or clears any callback left from an earlier
        // call.
        HandlerAfterMessageBoxClick = canBuy || isCancleNeedDoHandle ? handleAfterClick : null;
        if (canBuy) ForceShowSUIBuySlot(); else ShowGuoKuPanelQingLi();
        return false;
    }

    /// <summary>
    /// Opens the storage panel so the player can make room; it carries no callback of its own.
    /// </summary>
    private static void ShowGuoKuPanelQingLi()
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUIGuokuPanel));
    }

    /// <summary>
    /// Passes the shortage computed in CheckEnoughGuoKuSlotNum, with Force set to true.
    /// </summary>
    private static void ForceShowSUIBuySlot()
    {
        ShowSUIBuySlot(Count, true);
    }

    /// <summary>
    /// The intro is instantiated before state is checked, so a first call with state false creates
    /// it and then calls DestroyIntro on it. The object is parented under Instance only on the
    /// showing path.
    /// </summary>
    public static SUIIntro ShowSUIIntro(string str, bool state = true)
    {
        if (Instance == null)
        {
            return null;
        }
        if (SUIIntro == null)
        {
            SUIIntro = (Instantiate(PreSUIIntro) as GameObject).GetComponent<SUIIntro>();
        }
        if (!state)
        {
            SUIIntro.DestroyIntro();
            return null;
        }
        UIMusicManager.PlaySound(SUIMusicDef.TipWrong02);
        SUIIntro.transform.parent = Instance.transform;
        SUIIntro.transform.localScale = Vector3.one;
        SUIIntro.Show(str);
        return SUIIntro;
    }

    /// <summary>
    /// Looks up the description and name text through the pawn config ids, turns null lookups into
    /// empty strings and uses frame 0 from GetPawnBiankuang as the head background. A null pawnInfo
    /// returns null before any lookup.
    /// </summary>
    public static SUIIntroWujiang ShowSUIIntroWujiang(PawnInfoConfig pawnInfo, string pawnLv = "1", bool state = true)
    {
        if (pawnInfo == null)
        {
            return null;
        }

        string message = NameManager.FindNameById(pawnInfo.WuJiangMaoShuZiFuChuanBiao);
        string pawnName = NameManager.FindNameById(pawnInfo.Name);

        return ShowSUIIntroWujiang(message == null ? string.Empty : message,
            pawnInfo.HeadIcon1,
            pawnName == null ? string.Empty : pawnName,
            SUITool.GetPawnBiankuang(0),
            pawnLv,
            state);
    }

    /// <summary>
    /// Reuses one cached intro; state false calls DestroyIntro and returns null, otherwise it plays
    /// a sound, reparents the intro and shows the given head, name, background and level.
    /// </summary>
    public static SUIIntroWujiang ShowSUIIntroWujiang(string str, string pawnHead, string pawnName, string pawnHeadBg, string pawnLv = "1", bool state = true)
    {
        if (Instance == null)
        {
            return null;
        }
        if (SUIIntroWujiang == null)
        {
            SUIIntroWujiang = (Instantiate(PreSUIIntroWujiang) as GameObject).GetComponent<SUIIntroWujiang>();
        }
        if (!state)
        {
            SUIIntroWujiang.DestroyIntro();
            return null;
        }
        UIMusicManager.PlaySound(SUIMusicDef.TipWrong02);
        SUIIntroWujiang.transform.parent = Instance.transform;
        SUIIntroWujiang.transform.localScale = Vector3.one;
        SUIIntroWujiang.Show(str, pawnHead, pawnName, pawnHeadBg, pawnLv);
        return SUIIntroWujiang;
    }

    /// <summary>
    /// Currency items take this branch and need a daoju config. A hunposhi uses quality 3 and the
    /// head icon of the pawn found by its template id, or an empty icon when there is no pawn; any
    /// other currency uses quality 0 and its own daoju icon. The icon atlas is HeadAtlas in both
    /// cases, and isHunposhi also sets the overlay flag and the owned-count display.
    /// </summary>
    public static SUIIntroItem ShowSUIIntroItem(Item item, Int32 hasItemCount, bool state)
    {
        if (item != null && GameTool.CheckIsHuobi(item.TemplateID))
        {
            var daoju = DataTemplate<ItemDaojuConfig>.GetData(item.TemplateID);
            if (daoju == null)
            {
                return null;
            }

            bool isHunposhi = GameTool.CheckIsHunposhi(item.TemplateID);
            var pinzhi = isHunposhi ? 3 : 0;
            var atlas = SUIMainHUDPanel.HeadAtlas;
            var pawn = PawnManager.MainPlayer.WujiangManager.GetPawnInfoByHunposhiID(item.TemplateID);
            string icon = isHunposhi ? (pawn == null ? string.Empty : pawn.HeadIcon1) : daoju.DaoJuTuBiaoZiYuan;
            return ShowSUIIntroItem(
                NameManager.FindNameById(daoju.HuoBiDaoJuShuiMeng),
                atlas,
                icon,
                SUITool.GetItemBgByPinzhi(pinzhi),
                NameManager.FindNameById(daoju.DaoJuMingChen), isHunposhi, SUIMainHUDPanel.ItemAtlas,
                SUITool.StrHunposhi, hasItemCount, isHunposhi, state);
        }

        // Non-currency items need both the info and attribute configs, otherwise nothing is shown
        // and null is returned.
        if (item == null || item.ItemInfoConfig == null || item.ItemAttributeConfig == null)
        {
            return null;
        }
        string name = SUITool.GetItemName(item);

        var isSuipian = GameTool.CheckItemType(item.ItemInfoConfig, 1);
        var isHongse = GameTool.CheckItemType(item.ItemInfoConfig, 5);

        var atlas1 = SUIMainHUDPanel.ItemAtlas;
        UIAtlas atlas2 = null;
        string spriteName = string.Empty;
        // When both checks hold, the isHongse branch wins and uses ItemAtlas. isSuipian alone uses
        // FubenAtlas, and with neither there is no overlay atlas and an empty sprite name.
        if (isHongse)
        {
            atlas2 = SUIMainHUDPanel.ItemAtlas;
            spriteName = item.ItemInfoConfig.SuiPianTuBiaoZiYuan;
        }
        else if (isSuipian)
        {
            atlas2 = SUIMainHUDPanel.FubenAtlas;
            spriteName = item.ItemInfoConfig.SuiPianTuBiaoZiYuan;
        }
        // This path always shows the owned count, by passing isShowHasCount as true.
        return ShowSUIIntroItem(
            SUITool.GetItemDaojuShuomingDesc(item),
            atlas1,
            item.ItemInfoConfig.DaoJuTuBiaoZiYuan,
            SUITool.GetItemBgByPinzhi(item.ItemInfoConfig), name, isSuipian || isHongse,
            atlas2, spriteName, hasItemCount, true, state);
    }

    /// <summary>
    /// Unlike the other intros, state false here destroys only an existing instance and never
    /// creates one first; each shown call reparents the cached instance and resets its scale.
    /// </summary>
    public static SUIIntroItem ShowSUIIntroItem(string message, UIAtlas iconAtlas, string itemIcon, string itemBG,
        string itemName, bool isSuipian = false, UIAtlas suipianAtlas = null, string suipianSpriteName = ""
        , int hasItemCount = 0, bool isShowHasCount = true, bool state = true)
    {
        if (Instance == null)
        {
            return null;
        }
        if (!state)
        {
            if (SUIIntroItem != null)
            {
                SUIIntroItem.DestroyIntro();
            }
            return null;
        }
        if (SUIIntroItem == null)
        {
            SUIIntroItem = (Instantiate(PreSUIIntroItem) as GameObject).GetComponent<SUIIntroItem>();
        }
        UIMusicManager.PlaySound(SUIMusicDef.TipWrong02);
        SUIIntroItem.transform.parent = Instance.transform;
        SUIIntroItem.transform.localScale = Vector3.one;
        SUIIntroItem.Show(message, iconAtlas, itemIcon, itemBG, itemName, hasItemCount, isSuipian, suipianAtlas, suipianSpriteName, isShowHasCount);
        return SUIIntroItem;
    }


    /// <summary>
    /// Each call makes a new source-info popup from the TC_GetForm template, filled from an Item
    /// through ShowDaoju.
    /// </summary>
    public static void ShowDaojuGetFrom(Item item)
    {
        if (Instance == null)
        {
            return;
        }
        GameObject goGetform = Instantiate(_preItemGetFrom) as GameObject;
        goGetform.transform.parent = Instance.transform;
        goGetform.transform.localScale = Vector3.one;
        SUIItemGetFrom = goGetform.GetComponent<SUIItemGetFrom>();
        SUIItemGetFrom.ShowDaoju(item);
        UIMusicManager.PlaySound(SUIMusicDef.TipWrong02);
    }

    /// <summary>
    /// Same template as ShowDaojuGetFrom, but it is filled from a currency config through
    /// ShowHuobi.
    /// </summary>
    public static void ShowHuobiGetFrom(ItemDaojuConfig daoju)
    {
        if (Instance == null)
        {
            return;
        }
        GameObject goGetform = Instantiate(_preItemGetFrom) as GameObject;
        goGetform.transform.parent = Instance.transform;
        goGetform.transform.localScale = Vector3.one;
        SUIItemGetFrom = goGetform.GetComponent<SUIItemGetFrom>();
        SUIItemGetFrom.ShowHuobi(daoju);
        UIMusicManager.PlaySound(SUIMusicDef.TipWrong02);
    }

    /// <summary>
    /// One story popup is created on first use and reused afterwards, reparented on each call; it
    /// plays no sound.
    /// </summary>
    public static void ShowLiezhuanJuqing(string wujiangDesc, string guankaName)
    {
        if (Instance == null)
        {
            return;
        }
        if (SUIJuqing == null)
        {
            SUIJuqing = (Instantiate(_preJuqing) as GameObject).GetComponent<SUIJuqing>();
        }
        SUIJuqing.transform.parent = Instance.transform;
        SUIJuqing.transform.localScale = Vector3.one;
        SUIJuqing.Show(wujiangDesc,guankaName);
    }

    /// <summary>
    /// One skill-info popup is created on first use; later calls only call Show again with the new
    /// formation and flag.
    /// </summary>
    public static void ShowBianduiSkillInfo(ixtador.Biandui biandui, bool isShowJunshiji)
    {
        if (Instance == null)
        {
            return;
        }
        if (SUIBianduiSkillInfo == null)
        {
            GameObject gSkillItem = Instantiate(_preBianduiSkillInfo) as GameObject;
            gSkillItem.transform.parent = Instance.transform;
            gSkillItem.transform.localScale = Vector3.one;
            SUIBianduiSkillInfo = gSkillItem.GetComponent<SUIBianduiSkillInfo>();
        }
        SUIBianduiSkillInfo.Show(biandui, isShowJunshiji);
    }

    /// <summary>
    /// One shop item-info popup is reused, and handbuy is handed to it for the buy action.
    /// </summary>
    public static void ShowShangDianItemInfo(ShopType shopType, ShangdianConfig shangdianConfig, System.Action handbuy = null)
    {
        if (Instance == null)
        {
            return;
        }
        if (SUIItemBuyInfo == null)
        {
            GameObject itembuyInfo = GameObject.Instantiate(_prefabShangrenItemInfo) as GameObject;
            itembuyInfo.transform.parent = Instance.transform;
            itembuyInfo.transform.localScale = Vector3.one;
            SUIItemBuyInfo = itembuyInfo.GetComponent<SUIItemBuyInfo>();
        }
        SUIItemBuyInfo.ShowItemInfo(shopType, shangdianConfig, handbuy);
    }
}
