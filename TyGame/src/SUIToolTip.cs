using UnityEngine;
using TyGame;

// Short text tip (prefab pre_TC04) placed against a widget or the screen centre; it destroys itself after a delay.
public class SUIToolTip : SGMonoBehaviour
{
    public void ShowSUIToolTip(string toolTip, SUIAnchorType anchor = SUIAnchorType.Center, UIWidget anchorWidget = null, float delayDestroy = 1f)
    {
        GetComp<UILabel>("Label").text = toolTip;
        Place(transform, anchor, anchorWidget);
        Destroy(gameObject, delayDestroy);
    }

    // Puts a tip at the centre or at one edge of the anchor widget (the tip's parent stays as it is).
    internal static void Place(Transform tip, SUIAnchorType anchor, UIWidget anchorWidget)
    {
        Vector3 pos = anchorWidget != null ? tip.parent.InverseTransformPoint(anchorWidget.transform.position) : Vector3.zero;
        float w = anchorWidget != null ? anchorWidget.width / 2f : 0f, h = anchorWidget != null ? anchorWidget.height / 2f : 0f;
        switch (anchor)
        {
            case SUIAnchorType.Top: pos.y += h; break;
            case SUIAnchorType.Bottom: pos.y -= h; break;
            case SUIAnchorType.Left: pos.x -= w; break;
            case SUIAnchorType.Right: pos.x += w; break;
        }
        tip.localPosition = pos;
    }
}
