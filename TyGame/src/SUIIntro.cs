/*
 * A tooltip bubble: a label whose background sprite is sized to the text plus Padding, placed
 * against an optional anchor widget. Setting Offset, AnchorType or AnchorWidget re-runs
 * SetPosition, and the close button destroys the bubble at once.
 */
using UnityEngine;
using System;
using TyGame;

public class SUIIntro : SGMonoBehaviour
{

    /// <summary>
    /// Extra width and height of the background over the label; SUIIntroItem and SUIIntroWujiang
    /// also read it.
    /// </summary>
    [HideInInspector]
    public int Padding = 20;

    private UILabel _lbl;
    private UISprite _sprite;
    private UIButton _btn;

    private Vector2 offset;
    public Vector2 Offset
    {
        get { return offset; }
        set { offset = value; SetPosition(); }
    }
    private SUIAnchorType anchorType;
    public SUIAnchorType AnchorType
    {
        get
        {
            return anchorType;
        }
        set
        {
            anchorType = value;
            SetPosition();
        }
    }
    private UIWidget anchorWidget;
    public UIWidget AnchorWidget
    {
        get
        {
            return anchorWidget;
        }
        set
        {
            anchorWidget = value;
            SetPosition();
        }
    }

    void Awake()
    {
        _lbl = this.GetComp<UILabel>("Label");
        _sprite = this.GetComp<UISprite>("Label/Sprite");
        _btn = this.GetComp<UIButton>("Label/Button");
        // The bubble destroys itself when the button is clicked; handlers added through
        // AddIntroClickDele run on the same event.
        _btn.Clicked += DestroyIntro;
    }

    void Start()
    {

    }

    public void Show(string intro)
    {
        // Turns both a literal backslash-n and "&&" in the text into line breaks.
        intro = intro.Replace("\\n", "&&");
        intro = intro.Replace("&&", "\n");
        // First measures the text unwrapped. If it is wider than 500, the label switches to a
        // fixed width with growing height, so a 700-wide label becomes 500 wide and taller, and
        // the text is set again so it rewraps.
        _lbl.overflowMethod = UILabel.Overflow.ResizeFreely;
        _lbl.text = intro;
        if (_lbl.width > 500)
        {
            _lbl.overflowMethod = UILabel.Overflow.ResizeHeight;
            _lbl.width = 500;
            _lbl.text = intro;
        }
        // For example, a 500×80 label with Padding 20 gives a 520×100 background.
        _sprite.SetDimensions(_lbl.width + Padding, _lbl.height + Padding);
    }

    void SetPosition()
    {
        if (anchorWidget != null)
        {
            // Reparents under the anchor with unit scale, so the offsets below are in the anchor's
            // units.
            transform.parent = anchorWidget.transform;
            transform.localScale = Vector3.one;
        }
        Vector2 positon = new Vector2();
        switch (anchorType)
        {
            case SUIAnchorType.Center:
                positon.x = 0;
                positon.y = 0;
                break;
            case SUIAnchorType.Top:
                // Lines up the top edges: an anchor 200 high and a label 60 high give y = 100 - 30
                // = 70; integer division drops any half.
                positon.y = (anchorWidget != null) ? anchorWidget.height / 2 - _lbl.height / 2 : 0;
                break;
            case SUIAnchorType.Bottom:
                positon.y = (anchorWidget != null) ? -anchorWidget.height / 2 + _lbl.height / 2 : 0;
                break;
            case SUIAnchorType.Left:
                positon.x = (anchorWidget != null) ? -anchorWidget.width / 2 + _lbl.width / 2 : 0;
                break;
            case SUIAnchorType.Right:
                positon.x = (anchorWidget != null) ? anchorWidget.width / 2 - _lbl.width / 2 : 0;
                break;
            default: break;
        }

        positon.x += offset.x;
        positon.y += offset.y;

        transform.localPosition = positon;
    }

    public Vector2 GetSize()
    {
        if (_sprite != null)
        {
            return new Vector2(_sprite.width, _sprite.height);
        }
        // Default size used when the sprite is missing.
        return new Vector2(100, 100);
    }

    /// <summary>
    /// Sets the background to the given width while keeping its height; the label shrinks its text
    /// to fit width minus Padding.
    /// </summary>
    public void SetWidth(int width)
    {
        _sprite.SetDimensions(width, _sprite.height);
        _lbl.overflowMethod = UILabel.Overflow.ShrinkContent;
        _lbl.SetDimensions(width - Padding, _lbl.height);
    }

    public void AddIntroClickDele(UIEventListener.VoidDelegate dele)
    {
        _btn.Clicked += dele;
    }
    public void RemoveIntroClickDele(UIEventListener.VoidDelegate dele)
    {
        _btn.Clicked -= dele;
    }

    void DestroyIntro(GameObject go)
    {
        DestroyIntro();
    }

    public void DestroyIntro()
    {
        DestroyImmediate(gameObject);
    }
}
