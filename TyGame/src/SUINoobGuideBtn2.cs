/*
 * Guide prompt whose button can be moved under another panel's transform. Show sets the text,
 * callback and pause flag, optionally pauses client time, and places the button and background. It
 * then hands the button to GameLogicHelpSetParent with the Guoku panel's item transform. A click
 * hides the prompt, resumes time if Pause is set and runs the callback.
 */
using UnityEngine;
using TyGame;

public class SUINoobGuideBtn2 : SGMonoBehaviour
{
    private UILabel LbInfo;
    private Transform BG;
    private UIButton BtnClick;
    private System.Action HandlerClick;
    public bool Pause=false;
    /// <summary>
    /// Background visibility requested by the last Show, restored when SetUIWidgetVisible(true) is
    /// called.
    /// </summary>
    private bool _visibleBG = false;
    private void Awake()
    {
        BtnClick = this.GetComp<UIButton>("Button");
        BtnClick.Clicked += BtnClick_Clicked;
        BG = this.GetComp<Transform>("bg");
        LbInfo = this.GetComp<UILabel>("bg/Label");
    }

    /// <summary>
    /// As in SUINoobGuideBtn, time resumes before the callback runs.
    /// </summary>
    private void BtnClick_Clicked(GameObject go)
    {
        gameObject.SetActive(false);

        if (Pause)
        {
            ClientTime.Play();
        }

        if (HandlerClick != null)
            HandlerClick();
    }

    public void Show(string info, Vector2 posBtn, bool Pause,System.Action Handler, Vector2 posBG, bool isBGActive = true)
    {
        BG.SetActiveByNGUITools(isBGActive);
        LbInfo.text = info;
        HandlerClick = Handler;
        this.Pause = Pause;

        if (Pause)
        {
            ClientTime.Pause(PauseType.Pause_UI);
        }
        // Reparenting back first undoes an earlier move under another transform, so posBtn is
        // applied in this object's space.
        BtnClick.transform.parent = this.transform;
        BtnClick.transform.localPosition = posBtn;
        BtnClick.transform.localScale = Vector2.one;
        BG.transform.localPosition = posBG;
        gameObject.SetActive(true);
        _visibleBG = isBGActive;

        // When the Guoku transform is non-null, the button moves under it at local zero, which
        // overrides posBtn.
        GameLogicHelpSetParent(SUIGuokuPanel.GameLogicHelpGuokuItemPos());
    }

    public void SetUIWidgetVisible(bool visible)
    {
        if (visible)
        {
            this.BtnClick.SetActiveByNGUITools(true);
            this.BG.SetActiveByNGUITools(_visibleBG);
        }
        else
        {
            this.BtnClick.SetActiveByNGUITools(false);
            this.BG.SetActiveByNGUITools(false);
        }
    }

    public void GameLogicHelpPosition(Vector3 posBtn)
    {
        this.BtnClick.transform.localPosition = posBtn;
    }

    public void GameLogicHelpSetParent(UnityEngine.Transform parent)
    {
        if (BtnClick == null || parent == null) return;
        BtnClick.transform.parent = parent;
        BtnClick.transform.localPosition = Vector2.zero;
        BtnClick.transform.localScale = Vector2.one;
    }
}
