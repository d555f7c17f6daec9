/*
 * Story dialog that pauses client time with the UI pause type while shown and resumes time when
 * its next button closes it; Show fills the two labels, which Awake must already have found.
 */
using UnityEngine;
using TyGame;

public class SUIJuqing : SGMonoBehaviour
{
    private UILabel _lblWujiangDesc;
    private UILabel _lblGuankaName;
    private UIButton _btnClose;

    private void Awake()
    {
        _btnClose = this.GetComp<UIButton>("BtnNext");
        _lblWujiangDesc = this.GetComp<UILabel>("Label1");
        _lblGuankaName = this.GetComp<UILabel>("Label2");

        _btnClose.Clicked += _btnClose_Clicked;
    }

    void _btnClose_Clicked(GameObject go)
    {
        this.SetActiveByNGUITools(false);
        ClientTime.Play();
    }

    public void Show(string wujiangDesc, string guankaName)
    {
        ClientTime.Pause(PauseType.Pause_UI);
        this.SetActiveByNGUITools(true);
        _lblGuankaName.text = guankaName;
        _lblWujiangDesc.text = wujiangDesc;
    }
}
