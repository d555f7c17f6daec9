/*
 * Shows the game's dialog and tutorial overlays, keeping at most one shared instance of each kind
 * in static fields. Awake loads every overlay prefab from the "Pre_Fuben" bundle once and builds
 * the overload tip under the GUI camera. Each Show method does nothing until Awake has set
 * Instance. On first use it instantiates its prefab under this manager's object and caches the
 * component, then passes its arguments to that component's own Show call. Later calls reuse the
 * cached component, so a second Show re-targets the same overlay rather than stacking a new one.
 */
using TyGame;
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using ixtador;
using Object = UnityEngine.Object;

internal class SUIToolTipManager : SGMonoBehaviour
{
    /// <summary>
    /// Prefabs loaded once in Awake; the Show methods instantiate copies of them, so Awake must run
    /// before any Show call reaches instantiation.
    /// </summary>
    private static GameObject PreGameTalk;
    private static GameObject PreGameHelper;
    private static GameObject PreOverloadTip;
    private static GameObject OverloadTip;
    private static GameObject _preNoobGuideScreen;
    private static GameObject _preNoobGuideScreenAllDirection;
    private static GameObject _preNoobGuideBtn;
    private static GameObject _preNoobGuideBtn2;
    private static GameObject _preNoobGuideNpc;
    private static GameObject _preNoobGuideManhua;
    private static GameObject _preNoobGuideBtnEmpty;
    private static GameObject _preCommonHuode;

    /// <summary>
    /// One live overlay per kind, created on first Show. Unity's null check is also true once an
    /// overlay has been destroyed, so the next Show builds a fresh one.
    /// </summary>
    private static SUIGameTalk GameTalk;
    private static SUIGameHelper GameHelper;
    private static SUINoobGuideBtn NoobGuideBtn;
    /// <summary>
    /// Public, so other code can reach the button guide directly; the other overlays are reached
    /// only through this class.
    /// </summary>
    public static SUINoobGuideBtn2 NoobGuideBtn2;
    private static SUINoobGuideNpc NoobGuideNpc;
    private static SUINoobGuideManhua NoobGuideManhua;
    private static SUINoobGuideBtnEmpty NoobGuideBtnEmpty;
    private static SUINoobGuideScreen NoobGuideScreen;
    private static SUINoobGuideScreen NoobGuideScreenAllDirection;
    private static SUICommonHuode CommonHuode;

    static public SUIToolTipManager Instance
    {
        get;
        set;
    }
    /// <summary>
    /// Toggles the overload tip built in Awake; setting it before Awake has run finds no tip
    /// object.
    /// </summary>
    static public bool SetOverload
    {
        set
        {
            OverloadTip.SetActive(value);
        }
    }
    /// <summary>
    /// Runs when CreateInstance adds this component in SUIManager's Start, so SUIManager.Instance
    /// and its GUICamera already exist when the overload tip is parented below.
    /// </summary>
    protected void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);

        PreGameTalk = (BundleManager.Instance.LoadResource("Pre_Fuben", "pre_TCGuanKaLabel", false, typeof(GameObject)) as GameObject);
        PreGameHelper = (BundleManager.Instance.LoadResource("Pre_Fuben", "pre_XinShou", false, typeof(GameObject)) as GameObject);
        PreOverloadTip = (BundleManager.Instance.LoadResource("Pre_Fuben", "OverloadTip", false, typeof(GameObject)) as GameObject);

        _preNoobGuideBtn = (BundleManager.Instance.LoadResource("Pre_Fuben", "pre_NoobGuideBtn", false, typeof(GameObject)) as GameObject);
        _preNoobGuideBtn2 = (BundleManager.Instance.LoadResource("Pre_Fuben", "pre_XinShou05", false, typeof(GameObject)) as GameObject);
        _preNoobGuideBtnEmpty = (BundleManager.Instance.LoadResource("Pre_Fuben", "pre_XinShou07", false, typeof(GameObject)) as GameObject);
        _preNoobGuideNpc = (BundleManager.Instance.LoadResource("Pre_Fuben", "pre_NoobGuideNpc", false, typeof(GameObject)) as GameObject);
        _preNoobGuideManhua = (BundleManager.Instance.LoadResource("Pre_Fuben", "pre_NoobGuideManhua", false, typeof(GameObject)) as GameObject);
        _preNoobGuideScreen = (BundleManager.Instance.LoadResource("Pre_Fuben", "pre_NoobGuideScreen", false, typeof(GameObject)) as GameObject);
		_preNoobGuideScreenAllDirection = (BundleManager.Instance.LoadResource("Pre_Fuben", "pre_XinShou08", false, typeof(GameObject)) as GameObject);
        _preCommonHuode = (BundleManager.Instance.LoadResource("Pre_Fuben", "pre_CommonHuode", false, typeof(GameObject)) as GameObject);

        // The overload tip goes under the GUI camera rather than under this manager's object, and
        // starts hidden.
        OverloadTip = Instantiate(PreOverloadTip) as GameObject;
        OverloadTip.transform.parent = SUIManager.Instance.GUICamera.transform;
        OverloadTip.transform.localScale = Vector3.one;
        SUIToolTipManager.SetOverload = false;
    }
    /// <summary>
    /// Turns a dialog id into talk lines: each config row gives the side, the portrait, the order
    /// number and the text looked up by the row's own id. When the id has no rows, it calls
    /// ActionEnd at once so the caller's follow-up still runs, then returns false.
    /// </summary>
    static public bool ShowGameTalk(int DialogID, System.Action ActionEnd = null)
    {
        List<GameTalk> ListGameTalks = new List<GameTalk>();
        List<DialogConfig> dialogConfigList = DialogConfigManager.GetDialogList(DialogID);
        if(dialogConfigList == null)
        {
            if(ActionEnd != null)
            {
                ActionEnd();
            }
            return false;
        }
        foreach (var dialogueConfig in dialogConfigList)
        {
            GameTalk item = new GameTalk();
            // A LorR of 0 puts the speaker on the left; any other value puts it on the right.
            item.Left              = (dialogueConfig.LorR == 0);
            item.TalkHead          = dialogueConfig.WuJiangBanJuanXiang;
            item.Index             = dialogueConfig.Number;
            item.TalkString        = NameManager.FindNameById(dialogueConfig.DialogID);
            ListGameTalks.Add(item);
        }
        // Rows are shown in Number order, not table order: Numbers 3, 1, 2 become 1, 2, 3. Rows
        // with equal Numbers keep their table order because OrderBy is stable.
        ListGameTalks = ListGameTalks.OrderBy(talk => talk.Index).ToList();
        
        ShowGameTalk(ListGameTalks, ActionEnd);
        return true;
    }
    /// <summary>
    /// Hands the whole list and the after-click callback to the single dialog box, so a new call
    /// passes its list to that same box. Before Awake sets Instance, nothing is shown and
    /// AfterClick is not called.
    /// </summary>
    static public void ShowGameTalk(List<GameTalk> ListGameTalks, System.Action AfterClick = null)
    {
        if (Instance == null)
        {
            return;
        }
        if (GameTalk == null)
        {
            GameObject GO = Instantiate(PreGameTalk) as GameObject;
            GO.transform.parent     = Instance.transform;
            GO.transform.localScale = Vector3.one;
            GameTalk                = GO.GetComponent<SUIGameTalk>();
        }
        GameTalk.InitGameTalks(ListGameTalks, AfterClick);
    }
    /// <summary>
    /// The argument order differs from the component's: Pause moves ahead of Handler when passed to
    /// ShowGameHelperClick.
    /// </summary>
    static public void ShowGameHelper(string info, Vector2 posBtn, Vector2 posLblInfo, Vector2 posArrow, Vector3 rotateArrow, System.Action Handler = null, bool Pause = false)
    {
        if (Instance == null)
        {
            return;
        }
        if (GameHelper == null)
        {
            GameObject GO = Instantiate(PreGameHelper) as GameObject;
            GO.transform.parent     = Instance.transform;
            GO.transform.localScale = Vector3.one;
            GameHelper              = GO.GetComponent<SUIGameHelper>();
        }
        GameHelper.ShowGameHelperClick(info, posBtn, Pause, Handler, posLblInfo, posArrow, rotateArrow);
    }

    /// <summary>
    /// The guide is placed at this manager's local origin when it is created; the positions passed
    /// in then lay out its background, button, head and label.
    /// </summary>
    static public void ShowNoobGuideBtn(string str, Vector2 posBg, Vector2 posBtn, Vector2 posHead, Vector2 posLbl, System.Action action = null, bool pause = false)
    {
        if (Instance == null)
        {
            return;
        }
        if (NoobGuideBtn == null)
        {
            GameObject go = Instantiate(_preNoobGuideBtn) as GameObject;
            go.transform.parent = Instance.transform;
            go.transform.localPosition = Vector2.zero;
            go.transform.localScale = Vector2.one;
            NoobGuideBtn = go.GetComponent<SUINoobGuideBtn>();
        }
        NoobGuideBtn.Show(str, posBg, posBtn, posHead, posLbl, action, pause);
    }

    /// <summary>
    /// Unlike the other guides it also takes isBGActive, so the background can stay hidden while
    /// the button prompt shows. Pause again moves ahead of Handler.
    /// </summary>
    static public void ShowNoobGuideBtn2(string info, Vector2 posBtn, Vector2 posBG, System.Action Handler = null, bool Pause = false, bool isBGActive = true)
    {
        if (Instance == null)
        {
            return;
        }
        if (NoobGuideBtn2 == null)
        {
            GameObject GO = Instantiate(_preNoobGuideBtn2) as GameObject;
            GO.transform.parent = Instance.transform;
            GO.transform.localPosition = Vector3.zero;
            GO.transform.localScale = Vector3.one;
            NoobGuideBtn2 = GO.GetComponent<SUINoobGuideBtn2>();
        }
        NoobGuideBtn2.Show(info, posBtn, Pause, Handler, posBG, isBGActive);
    }

    static public void ShowNoobGuideNpc(string str, Vector2 posBg, Vector2 posBtn, Vector2 posLbl, int npcId, System.Action action = null)
    {
        if (Instance == null)
        {
            return;
        }
        if (NoobGuideNpc == null)
        {
            GameObject go = Instantiate(_preNoobGuideNpc) as GameObject;
            go.transform.parent = Instance.transform;
            go.transform.localPosition = Vector2.zero;
            go.transform.localScale = Vector2.one;
            NoobGuideNpc = go.GetComponent<SUINoobGuideNpc>();
        }
        NoobGuideNpc.Show(str, posBg, posBtn, posLbl, npcId, action);
    }

    static public void ShowNoobGuideManhua(string manhuaZiyuan, bool isShowBtnNext = true, bool isShowBtnPre = true, System.Action btnNextClick = null, System.Action btnPreClick = null)
    {
        if (Instance == null)
        {
            return;
        }
        if (NoobGuideManhua == null)
        {
            GameObject go = Instantiate(_preNoobGuideManhua) as GameObject;
            go.transform.parent = Instance.transform;
            go.transform.localPosition = Vector2.zero;
            go.transform.localScale = Vector2.one;
            NoobGuideManhua = go.GetComponent<SUINoobGuideManhua>();
        }
        NoobGuideManhua.Show(manhuaZiyuan, isShowBtnNext, isShowBtnPre, btnNextClick, btnPreClick);
    }

    static public void ShowNoobGuideBtnEmpty(Vector2 posBtn, bool visible, Vector3 arrowRotate, Vector2 posBtn2, bool visibleBtn2 = false)
    {
        if (Instance == null)
        {
            return;
        }
        if (NoobGuideBtnEmpty == null)
        {
            GameObject GO = Instantiate(_preNoobGuideBtnEmpty) as GameObject;
            GO.transform.parent = Instance.transform;
            GO.transform.localPosition = Vector2.zero;
            GO.transform.localScale = Vector2.one;
            NoobGuideBtnEmpty = GO.GetComponent<SUINoobGuideBtnEmpty>();
        }
        NoobGuideBtnEmpty.Show(posBtn, visible, arrowRotate, posBtn2, visibleBtn2);
    }
    /// <summary>
    /// Shares the SUINoobGuideScreen component with ShowNoobGuideScreenAllDirection, but uses its
    /// own prefab and its own cached instance, so the two screens are shown and hidden
    /// independently.
    /// </summary>
    static public void ShowNoobGuideScreen(bool visible, bool isPauseTime)
    {
        if (Instance == null)
        {
            return;
        }
        if (NoobGuideScreen == null)
        {
            GameObject GO = Instantiate( _preNoobGuideScreen ) as GameObject;
            GO.transform.parent = Instance.transform;
            GO.transform.localPosition = Vector2.zero;
            GO.transform.localScale = Vector2.one;
            NoobGuideScreen = GO.GetComponent<SUINoobGuideScreen>();
        }
        NoobGuideScreen.Show(visible, isPauseTime);
    }
    static public void ShowNoobGuideScreenAllDirection(bool visible, bool isPauseTime)
    {
        if (Instance == null)
        {
            return;
        }
        if (NoobGuideScreenAllDirection == null)
        {
            GameObject GO = Instantiate(_preNoobGuideScreenAllDirection) as GameObject;
            GO.transform.parent = Instance.transform;
            GO.transform.localPosition = Vector2.zero;
            GO.transform.localScale = Vector2.one;
            NoobGuideScreenAllDirection = GO.GetComponent<SUINoobGuideScreen>();
        }
        NoobGuideScreenAllDirection.Show(visible, isPauseTime);
    }

    /// <summary>
    /// Only the SUINoobGuideBtn2 guide can be hidden here; for any other T, or before that guide
    /// exists, the call does nothing.
    /// </summary>
    static public void HideNoobGuide<T>() 
    {
        if(typeof(T) == typeof(SUINoobGuideBtn2))
        {
            if (NoobGuideBtn2 != null)
            {
                NoobGuideBtn2.SetActiveByNGUITools(false, true);
            }
        }
    }

    /// <summary>
    /// Moves the button of the Btn2 or BtnEmpty guide, whichever T names, if that guide has been
    /// created; other types are ignored.
    /// </summary>
    static public void GameLogicHelpPosition<T>(Vector3 posBtn)
    {
        if (typeof(T) == typeof(SUINoobGuideBtn2))
        {
            if (NoobGuideBtn2 != null)
            {
                NoobGuideBtn2.GameLogicHelpPosition(posBtn);
            }
        }
        if (typeof (T) == typeof (SUINoobGuideBtnEmpty))
        {
            if (NoobGuideBtnEmpty != null)
            {
                NoobGuideBtnEmpty.GameLogicHelpPosition(posBtn);
            }
        }
    }

    /// <summary>
    /// Reaches only the dialog box and the three button guides, and of those only the ones that
    /// exist and are active and enabled. The helper, NPC, comic, screen and reward overlays keep
    /// their widgets as they are.
    /// </summary>
    static public void GameLogicNoobGuideUIWidgetVisible(bool visible)
    {
        if (GameTalk != null)
        {
            if (GameTalk.isActiveAndEnabled)
            {
                GameTalk.SetUIWidgetVisible(visible);
            }
        }
        if (NoobGuideBtn != null)
        {
            if (NoobGuideBtn.isActiveAndEnabled)
            {
                NoobGuideBtn.SetUIWidgetVisible(visible);
            }
        }
        if (NoobGuideBtn2 != null)
        {
            if (NoobGuideBtn2.isActiveAndEnabled)
            {
                NoobGuideBtn2.SetUIWidgetVisible(visible);
            }
        }
        if (NoobGuideBtnEmpty != null)
        {
            if (NoobGuideBtnEmpty.isActiveAndEnabled)
            {
                NoobGuideBtnEmpty.SetUIWidgetVisible(visible);
            }
        }
    }

    /// <summary>
    /// Called from SUIManager.Start. The manager lives on the highlight layer object, so that layer
    /// becomes the parent of every overlay it spawns.
    /// </summary>
    internal static void CreateInstance()
    {
        SUIManager.Instance.UIHighLight.AddComponent<SUIToolTipManager>(); // 任务高亮层
    }
#region 新手引导0816
    /// <summary>
    /// Builds the reward overlay on first use, then passes isWatching on with a fixed second
    /// argument of 1.
    /// </summary>
    static public void ShowCommonHuode(bool isWatching)
    {
        if (Instance == null)
        {
            return;
        }
        if (CommonHuode == null)
        {
            GameObject GO = Instantiate(_preCommonHuode) as GameObject;
            GO.transform.parent = Instance.transform;
            GO.transform.localPosition = Vector2.zero;
            GO.transform.localScale = Vector2.one;
            CommonHuode = GO.GetComponent<SUICommonHuode>();
        }
        CommonHuode.WatchingHuode(isWatching, 1);
    }
    #endregion
}
