// Base of the UI panels that SUIManager opens and closes.
using UnityEngine;
using TyGame;

public class SUIPanelMobile : SGMonoBehaviour
{
    // Set before opening a panel: the new panel hides (and on closing shows again) or closes this one.
    public static SUIPanelMobile EnableHidePanel;
    public static SUIPanelMobile EnableClosePanel;
    // Shown again when the next panel closes.
    public static SUIPanelMobile CloseShowPanel;

    public bool CanDestroy = true;
    public SUIManager UIManager { get; private set; }
    internal SUIPanelMobile m_showOnClose;

    protected virtual void Awake() { }
    protected virtual void Start() { }
    protected virtual void Update() { }
    protected virtual void OnEnable() { }
    protected virtual void OnDisable() { }

    protected virtual void OnDestroy()
    {
        if (SUIManager.Instance != null)
            SUIManager.Instance.Forget(this);
    }

    public virtual void LoadingFinished(SUIManager UIManager)
    {
        this.UIManager = UIManager;
    }

    // Takes the parent panel registered through EnableHidePanel / EnableClosePanel.
    internal void TakeParent()
    {
        if (EnableHidePanel != null && EnableHidePanel != this)
        {
            m_showOnClose = EnableHidePanel;
            EnableHidePanel.HidePanel();
        }
        if (EnableClosePanel != null && EnableClosePanel != this)
            EnableClosePanel.ClosePanel();
        EnableHidePanel = null;
        EnableClosePanel = null;
    }

    public virtual void ClosePanel()
    {
        if (this == null)
            return;
        if (EnableClosePanel == this)
            EnableClosePanel = null;
        if (SUIManager.Instance != null)
            SUIManager.Instance.Forget(this);
        if (m_showOnClose != null)
            m_showOnClose.ShowPanel();
        m_showOnClose = null;
        if (CloseShowPanel != null && CloseShowPanel != this)
        {
            CloseShowPanel.ShowPanel();
            CloseShowPanel = null;
        }
        Destroy(gameObject);
    }

    public void SetActiveByNGUITools(bool active = true, bool includeChildren = false)
    {
        ComponentExtention.SetActiveByNGUITools(gameObject, active, includeChildren);
        if (active)
            CloseEnableClosePanel();
    }

    public void HidePanel()
    {
        if (this != null)
            gameObject.SetActive(false);
    }

    public void ShowPanel()
    {
        if (this == null)
            return;
        gameObject.SetActive(true);
        CloseEnableClosePanel();
    }

    // A panel that set EnableClosePanel and then showed its parent again closes as the parent shows.
    void CloseEnableClosePanel()
    {
        SUIPanelMobile panel = EnableClosePanel;
        if (panel == null || panel == this)
            return;
        EnableClosePanel = null;
        panel.ClosePanel();
    }

    // A panel shown while the loading screen is up hides it once the panel is ready.
    public void CheckLoading()
    {
        if (!SceneManager.isLoading && SUILoadingPanel.Instance != null && SUILoadingPanel.Instance != this && SUILoadingPanel.Instance.Visible && SUIManager.LoginDataFinished)
            SUILoadingPanel.Instance.Visible = false;
    }
}
