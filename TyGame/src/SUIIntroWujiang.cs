/*
 * General tooltip: a header with portrait, frame, name and level sits over an embedded SUIIntro
 * body, with one background behind both. Show fills the header and body. Start matches the widths,
 * stacks the body under the header, sizes the background and applies the anchor and Offset, which
 * must be set beforehand because their setters don't reposition.
 */
using UnityEngine;
using TyGame;

public class SUIIntroWujiang : SGMonoBehaviour
{
    private Transform _trBottom;
    private SUIIntro _intro;

    private UIWidget _widgetTop;
    private UISprite _spriteBG;
    private UISprite _spritePawnHead;
    private UISprite _spritePawnHeadBG;
    private UILabel _lblPawnName;
    private UILabel _lblPawnLv;

    private Vector3 _scaleDefault;

    private Vector2 offset;
    public Vector2 Offset
    {
        get { return offset; }
        set { offset = value; }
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
        }
    }

    void Awake()
    {
        _intro = this.GetComp<SUIIntro>("Bottom/pre_intro01");
        _trBottom = this.GetComp<Transform>("Bottom");
        _widgetTop = this.GetComp<UIWidget>("Top");
        _spriteBG = this.GetComp<UISprite>("BG");
        _spritePawnHead = this.GetComp<UISprite>("Top/Head/Sprite");
        _spritePawnHeadBG = this.GetComp<UISprite>("Top/Head/Sprite/Sprite");
        _lblPawnName = this.GetComp<UILabel>("Top/Desc/LblTop");
        _lblPawnLv = this.GetComp<UILabel>("Top/Desc/LblBottom");
    }

    void Start()
    {
        Vector2 size = _intro.GetSize();

        int width = (int)size.x;
        int height = (int)size.y;

        // A body narrower than the header is widened to it; otherwise the header shifts left by
        // half the excess, so a 300 body and 200 header move it 50 left.
        if ((int)size.x < _widgetTop.width)
        {
            width = _widgetTop.width;
            _intro.SetWidth(width);
        }
        else
        {
            _widgetTop.transform.localPosition = new Vector2(_widgetTop.transform.localPosition.x - (size.x - _widgetTop.width) / 2, _widgetTop.transform.localPosition.y);
        }

        // A body 100 high and a header 80 high put Bottom at y=-90.
        _trBottom.localPosition = new Vector2(0, -(height + _widgetTop.height) / 2);

        // Background is width+Padding wide and header+body+Padding/2 tall, lowered by half the
        // body height.
        _spriteBG.SetDimensions(width + _intro.Padding, _widgetTop.height + (int)size.y + _intro.Padding / 2);
        _spriteBG.transform.localPosition = new Vector2(0, -(int)size.y / 2);

        SetPosition();

    }

    /// <summary>
    /// Level defaults to "1", and the label shows "Lv" followed by the value, for example "Lv5".
    /// </summary>
    public void Show(string message, string pawnHead, string pawnName, string pawnHeadBg, string pawnLv = "1")
    {
        _intro.Show(message);
        // Clicking the body's button destroys the whole tooltip.
        _intro.AddIntroClickDele(DestroyIntro);
        _spritePawnHead.spriteName = pawnHead;
        _spritePawnHeadBG.spriteName = pawnHeadBg;
        _lblPawnName.text = pawnName;
        _lblPawnLv.text = "Lv" + pawnLv;
    }
    /// <summary>
    /// Not rescaled on reparent. Bottom and Right keep the tooltip inside the anchor: an anchor 100
    /// high and a background 60 high give y = -50 + 30 = -20 for Bottom.
    /// </summary>
    void SetPosition()
    {
        if (anchorWidget != null)
        {
            transform.parent = anchorWidget.transform;
        }
        Vector2 positon = new Vector2();
        switch (anchorType)
        {
            case SUIAnchorType.Center:
                positon.x = 0;
                positon.y = 0;
                break;
            case SUIAnchorType.Top:
                positon.y = (anchorWidget != null) ? anchorWidget.height / 2 - _spriteBG.height / 2 : 0;
                break;
            case SUIAnchorType.Bottom:
                positon.y = (anchorWidget != null) ? -anchorWidget.height / 2 + _spriteBG.height / 2 : 0;
                break;
            case SUIAnchorType.Left:
                positon.x = (anchorWidget != null) ? -anchorWidget.width / 2 + _spriteBG.width / 2 : 0;
                break;
            case SUIAnchorType.Right:
                positon.x = (anchorWidget != null) ? anchorWidget.width / 2 - _spriteBG.width / 2 : 0;
                break;
            default: break;
        }
        positon.x += offset.x;
        positon.y += offset.y;
        transform.localPosition = positon;
    }

    public Vector2 GetSize()
    {
        if (_spriteBG != null)
        {
            return new Vector2(_spriteBG.width, _spriteBG.height);
        }
        return new Vector2(100, 100);
    }


    void DestroyIntro(GameObject go)
    {
        // Unsubscribes from the body's button before the tooltip and its body are destroyed.
        _intro.RemoveIntroClickDele(DestroyIntro);
        DestroyIntro();
    }

    public void DestroyIntro()
    {
        DestroyImmediate(gameObject);
    }
}
