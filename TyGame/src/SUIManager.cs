// The UI root: opens each panel once from the prefab named by its PanelAttribute, closes panels, gates
// locked features and holds the shared UI layers (GUI camera, name layer, highlight layer).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ixtador;
using TyGame;

public class SUIManager : SGMonoBehaviour
{
    public static SUIManager Instance { get; private set; }
    public static bool LoginDataFinished;
    public static Type WillShowUI;
    public static bool IsWaitOpenPanel;

    public const string PanelBundle = "Pre_UI";

    private readonly Dictionary<Type, SUIPanelMobile> m_panels = new Dictionary<Type, SUIPanelMobile>();
    // The panel a ShowUIPanel opened and its frame: it opens at once here, so a CloseAllPanelButMainHUD in the
    // same frame (a go-to opens the panel, then closes the others) leaves it, as it would while it is still opening.
    SUIPanelMobile m_opened;
    int m_openedFrame = -1;
    public GameObject GUICamera { get; private set; }
    public GameObject UIHighLight { get; private set; }

    void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
        if (GetComponent<UIRoot>() == null)
            gameObject.AddComponent<UIRoot>();
        GUICamera = Child("GUI");
        if (GUICamera.GetComponent<Camera>() == null)
            GUICamera.AddComponent<Camera>();
        if (GUICamera.GetComponent<UICamera>() == null)
            GUICamera.AddComponent<UICamera>();
        Child("NameManager");
        UIHighLight = Child("UIHighLight");
    }

    void Start()
    {
        SUIMessageBox.CreateInstance();
        SUINameManager.CreateInstance();
        SUIToolTipManager.CreateInstance();
    }

    GameObject Child(string name)
    {
        Transform t = transform.Find(name);
        if (t != null)
            return t.gameObject;
        var go = new GameObject(name);
        go.transform.parent = transform;
        go.transform.localScale = Vector3.one;
        return go;
    }

    public GameObject FindInChildren(string name)
    {
        return FindInChildren(transform, name) ?? Child(name);
    }

    public static void SetObjectSubTransform(GameObject go)
    {
        if (go == null)
            return;
        go.transform.localScale = Vector3.one;
        foreach (Transform t in go.GetComponentsInChildren<Transform>(true))
            t.gameObject.layer = Instance.gameObject.layer;
    }

    public SUIPanelMobile ShowUIPanel(Type type)
    {
        SUIPanelMobile panel = GetUI(type);
        if (panel != null)
        {
            panel.TakeParent();
            panel.ShowPanel();
        }
        else
            panel = CreatePanel(type, PanelAttribute.GetPanelName(type), true);
        m_opened = panel;
        m_openedFrame = Time.frameCount;
        return panel;
    }

    public T ShowUIPanel<T>() where T : SUIPanelMobile
    {
        return ShowUIPanel(typeof(T)) as T;
    }

    public T CreateGUIPage<T>(string prefabName, bool hidden, Transform parent) where T : SUIPanelMobile
    {
        var panel = (T)GetUI(typeof(T)) ?? (T)CreatePanel(typeof(T), prefabName, !hidden);
        if (parent != null)
            panel.transform.parent = parent;
        return panel;
    }

    SUIPanelMobile CreatePanel(Type type, string prefabName, bool active)
    {
        IsWaitOpenPanel = true;
        try
        {
            var prefab = BundleManager.Instance.LoadResource(PanelBundle, prefabName, false, typeof(GameObject)) as GameObject;
            GameObject go = prefab != null ? (GameObject)Instantiate(prefab) : new GameObject();
            go.name = prefabName;
            go.SetActive(false);
            go.transform.parent = transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            // Shown before the panel wakes, as a prefab's panel wakes at Instantiate: a panel that hides itself in
            // its Awake (the hero-get popup until its reveal) stays hidden.
            if (active)
                go.SetActive(true);
            var panel = (SUIPanelMobile)(go.GetComponent(type) ?? go.AddComponent(type));
            m_panels[type] = panel;
            panel.TakeParent();
            panel.LoadingFinished(this);
            return panel;
        }
        finally
        {
            IsWaitOpenPanel = false;
        }
    }

    public SUIPanelMobile GetUI(Type type)
    {
        SUIPanelMobile panel;
        if (m_panels.TryGetValue(type, out panel) && panel == null)
        {
            m_panels.Remove(type);
            panel = null;
        }
        return panel;
    }

    public T GetUI<T>() where T : SUIPanelMobile
    {
        return GetUI(typeof(T)) as T;
    }

    internal void Forget(SUIPanelMobile panel)
    {
        SUIPanelMobile p;
        if (m_panels.TryGetValue(panel.GetType(), out p) && (object)p == panel)
            m_panels.Remove(panel.GetType());
    }

    public void CloseUIPanel(Type type)
    {
        SUIPanelMobile panel = GetUI(type);
        if (panel != null)
            panel.ClosePanel();
    }

    public void CloseAll()
    {
        foreach (var panel in m_panels.Values.ToList())
            if (panel != null && panel.CanDestroy)
                panel.ClosePanel();
    }

    public void CloseAllPanelButMainHUD()
    {
        foreach (var panel in m_panels.Values.ToList())
            if (panel != null && !(panel is SUIMainHUDPanel) && !(panel is SUIBattleHUDPanel) && panel.CanDestroy
                && !(panel == m_opened && m_openedFrame == Time.frameCount))
                panel.ClosePanel();
    }

    public bool IsOnlyShowMainHUD()
    {
        return m_panels.Values.All(p => p == null || p is SUIMainHUDPanel || !p.gameObject.activeSelf);
    }

    // Unlock rank of a feature panel (0: always open).
    static readonly Dictionary<Type, CommonConfig> m_unlock = new Dictionary<Type, CommonConfig>
    {
        { typeof(SUIJJCPanel), CommonConfig.JingjichangKaiqiDengji },
        { typeof(SUILianwuchangPanel), CommonConfig.LianwuchangKaiqiDengji },
        { typeof(SUILiezhuanPanel), CommonConfig.LiezhuanKaiqiDengji },
        { typeof(SUISanzuDingliPanel), CommonConfig.SanzudingliKaiqiDengji },
        { typeof(SUIPaTaPanel), CommonConfig.ShiLianKaiqiDengji },
        { typeof(SUIYuanZhenPanel), CommonConfig.GuoguanZhanjiangKaiqiDengji },
        { typeof(SUILueduo), CommonConfig.LueduoKaiqiDengji },
        { typeof(SUIGuildPanel), CommonConfig.GuildOpenNeedLevel },
        { typeof(SUIGongHuiFuBenPanel), CommonConfig.GuildOpenNeedLevel },
    };

    public static int GetUnlockRank(Type type)
    {
        if (type == typeof(SUIShangrenPanel))
            return GetShangRenLevel();
        CommonConfig key;
        return m_unlock.TryGetValue(type, out key) ? (int)ConfigHelper.GetCommonConfigValue(key) : 0;
    }

    public bool CheckPanelCanOpen<T>() where T : SUIPanelMobile
    {
        int rank = GetUnlockRank(typeof(T));
        if (PawnManager.MainPlayer.Juewei.ID >= rank)
            return true;
        SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000071) + rank + NameManager.FindNameById(10000131), SUIAnchorType.Center);
        return false;
    }

    public static int GetShangRenLevel()
    {
        return (int)ConfigHelper.GetCommonConfigValue(CommonConfig.HeishiKaiqiDengji);
    }

    public static void ShowChongZhiPanel()
    {
        Instance.ShowUIPanel(typeof(SUIChongZhiPanel));
    }

    public static void ShowDianJiShouPanel()
    {
        SUIMessageBox.ShowYuanbaoHuanJinaqian();
    }

    // Jump ids of the task / strengthen tables, as SUITool.ItemTiaozhuan reads them.
    public static void GotoPanel(int id)
    {
        GotoPanel1(id);
    }

    public static bool GotoPanel1(int id)
    {
        if (id <= 0)
            return false;
        SUITool.ItemTiaozhuan(new Tuple<int, int>(id, 0));
        return true;
    }

    // Fades the GUI camera to black, calls back while black, then fades in.
    public void UICameraFadeBlack(Action callback, float fadeTime, float holdTime)
    {
        StartCoroutine(FadeBlack(callback, fadeTime, holdTime));
    }

    IEnumerator FadeBlack(Action callback, float fadeTime, float holdTime)
    {
        GameObject black = Child("FadeBlack");
        black.SetActive(true);
        yield return new WaitForSeconds(fadeTime);
        if (callback != null)
            callback();
        yield return new WaitForSeconds(holdTime);
        black.SetActive(false);
    }

    // After a scene loads: shows the panel that ChangeScene asked for.
    public static void ShowWillShowUI()
    {
        if (WillShowUI == null || Instance == null)
            return;
        Type t = WillShowUI;
        WillShowUI = null;
        // The tutorial's first battle comes straight from the login, without the fight select panel it is set up on.
        if (t == typeof(SUIBattleHUDPanel) && PawnManager.MainPlayer.m_FightType == EFightType.XinShou)
            Instance.ShowUIPanel<SUIFightSelectPanel>();
        Instance.ShowUIPanel(t);
        // A rank gained in a fight, when no HUD was there to show its popup (PlayerPawn), shows it back in town.
        if (t == typeof(SUIMainHUDPanel) && SUIBattleResultPanel.IsNeedShowZGLevelUp)
        {
            SUIBattleResultPanel.IsNeedShowZGLevelUp = false;
            SUIMessageBox.ShowJZLevelup();
        }
    }
}
