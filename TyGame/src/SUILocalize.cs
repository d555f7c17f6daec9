using UnityEngine;
[ExecuteInEditMode]
/// <summary>
/// Component that should be used with labels and sprite components, adding one will will
/// make the label or sprite sample its text or spriteName from the localization data source.
/// </summary>

[AddComponentMenu("Custom/SUILocalize")]
[RequireComponent(typeof(UIWidget))]
public class SUILocalize : MonoBehaviour
{
    /// <summary>
    /// A value of 0 makes OnLocalize assign a new key and store it in this field.
    /// </summary>
    public int Key;
    public string Desc;
    public bool Disable;
    bool _mStarted = false;

    /// <summary>
    /// Localized value.
    /// </summary>

    public string Value
    {
        set
        {
            // An empty value clears a label only. A sprite keeps its current name.
            if (!string.IsNullOrEmpty(value))
            {
                UIWidget w = GetComponent<UIWidget>();
                UILabel lbl = w as UILabel;
                UISprite sp = w as UISprite;

                // If this is a label used by an input field, we should update its default value instead of the text.
                if (lbl != null)
                {
                    UIInput input = NGUITools.FindInParents<UIInput>(lbl.gameObject);
                    if (input != null && input.label == lbl) input.defaultText = value;
                    else lbl.text = value;
                }
                else if (sp != null)
                {
                    sp.spriteName = value;
                    // Resizes the widget to the new sprite's native size.
                    sp.MakePixelPerfect();
                }
            }
            else
            {
                UILabel lbl = GetComponent<UILabel>();
                if (lbl != null) lbl.text = value;
            }
        }
    }

    void OnEnable()
    {
        // Skipped before Start, so the first pass runs only once. Each later enable localizes
        // again.
        if (_mStarted)
        {
            OnLocalize();
        }
    }

    void Start()
    {
        _mStarted = true;
        OnLocalize();
    }

    /// <summary>
    /// Localize the widget on start.
    /// </summary>

    void OnLocalize()
    {
        if (Disable) return;

        // The label's authored text is captured before Value overwrites it.
        if(string.IsNullOrEmpty(Desc))
        {
            var lbl = GetComponent<UILabel>();
            if (lbl != null)
            {
                Desc = lbl.text;
            }
        }
        if (Key == 0)
            Key = NameManager.GetNewKey();

        Value = NameManager.FindNameById(Key);
    }
}
