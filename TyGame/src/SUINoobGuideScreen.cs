/*
 * Shows or hides a guide screen; pauses client time for the UI when asked and otherwise resumes
 * it, whatever the visibility.
 */
using UnityEngine;
using TyGame;

public class SUINoobGuideScreen : SGMonoBehaviour
{
    public void Show(bool visible, bool isPauseTime)
    {
        this.SetActiveByNGUITools(visible);

        if (isPauseTime)
        {
            ClientTime.Pause(PauseType.Pause_UI);
        }
        else
        {
            ClientTime.Play();
        }
    }
}
