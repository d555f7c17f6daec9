// The modal "please wait" overlay shown while the client waits for the server.
using UnityEngine;

public static class SUIProcessing
{
    /// <summary>
    /// Found once under the UI root and kept; later Enable calls only change the text and show it.
    /// </summary>
    private static GameObject s_overlay;
    private static UILabel s_label;

    /// <summary>
    /// False before the first Enable and after Disable.
    /// </summary>
    public static bool IsShowing { get { return s_overlay != null && s_overlay.activeSelf; } }

    public static void Enable(bool block)
    {
        Enable(string.Empty, block);
    }

    public static void Enable(string message, bool block)
    {
        // Without a UI root, nothing is shown and the overlay is not looked up.
        if (SUIManager.Instance == null)
            return;
        if (s_overlay == null)
        {
            s_overlay = SUIManager.Instance.FindInChildren("UIProcessing");
            // If the overlay has no Label child, a new one is made and attached, so the text can
            // always be set.
            s_label = s_overlay.GetComp<UILabel>("Label") ?? new GameObject("Label").AddComponent<UILabel>();
            s_label.transform.parent = s_overlay.transform;
        }
        s_label.text = message ?? string.Empty;
        s_overlay.SetActive(true);
    }

    public static void Disable()
    {
        if (s_overlay != null)
            s_overlay.SetActive(false);
    }
}
