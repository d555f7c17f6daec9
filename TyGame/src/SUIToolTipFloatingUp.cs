using UnityEngine;
using TyGame;

// The floating tip (prefab pre_ShuXingTips): the text rises and fades; the one instance is shown again for each new text.
public class SUIToolTipFloatingUp : SGMonoBehaviour
{
    public float ShowTime = 1.5f;

    public void Show(string toolTip, SUIAnchorType anchor = SUIAnchorType.Center, UIWidget anchorWidget = null)
    {
        CancelInvoke("Hide");
        gameObject.SetActive(true);
        GetComponentInChildren<UILabel>().text = toolTip;
        SUIToolTip.Place(transform, anchor, anchorWidget);
        foreach (var tween in GetComponentsInChildren<UITweener>(true))
        {
            tween.ResetToBeginning();
            tween.enabled = true;
        }
        Invoke("Hide", ShowTime);
    }

    private void Hide()
    {
        gameObject.SetActive(false);
    }
}
