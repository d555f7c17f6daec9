/*
 * Item tooltip: a header with icon, frame, fragment badge, name and owned count sits over an
 * embedded SUIIntro body, with one background sprite behind both. Show fills the header and sets
 * the body text. Start then matches the header and body widths, stacks the body under the header,
 * sizes the background, and only then applies the anchor and Offset. Those must be set before
 * Start, because their setters don't reposition. Clicking the body's button destroys the whole
 * tooltip.
 */
using UnityEngine;
using TyGame;

public class SUIIntroItem : SGMonoBehaviour
{
    private Transform _trBottom;
    private SUIIntro _intro;

    private UIWidget _widgetTop;
    private UISprite _spriteBG;
    private UISprite _spriteItem;
    private UISprite _spriteItemBG;
    private UISprite _spriteSuipian;
    private UILabel _lblItemName;
    private UILabel _lblItemLv;
    private UILabel _lblItemCount;
    private UILabel _lblItemSellMoney;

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
        _spriteItem = this.GetComp<UISprite>("Top/Sprite");
        _spriteItemBG = this.GetComp<UISprite>("Top/Sprite/Sprite");
        _spriteSuipian = this.GetComp<UISprite>("Top/Sprite/SuiPian");
        _lblItemName = this.GetComp<UILabel>("Top/Desc/LblLeftTop");
        _lblItemLv = this.GetComp<UILabel>("Top/Desc/LblLeftBottom");
        _lblItemCount = this.GetComp<UILabel>("Top/Desc/LblRightTop");
        _lblItemSellMoney = this.GetComp<UILabel>("Top/Desc/LblRightBottom");

        // The level and sell-price labels stay hidden; Show never fills them.
        _lblItemLv.SetActiveByNGUITools(false);
        _lblItemSellMoney.SetActiveByNGUITools(false);
    }

    void Start()
    {
        Vector2 size = _intro.GetSize();
        int width = (int)size.x;
        int height = (int)size.y;

        // A narrow body is widened to the header's width. With a wider body the header is moved
        // left by half the excess so their left edges line up: a 300 body and 200 header move the
        // header 50 left.
        if ((int)size.x < _widgetTop.width)
        {
            width = _widgetTop.width;
            _intro.SetWidth(width);
        }
        else
        {
            _widgetTop.transform.localPosition = new Vector2(_widgetTop.transform.localPosition.x - (size.x - _widgetTop.width) / 2, _widgetTop.transform.localPosition.y);
        }

        // Puts Bottom under the header: a body 100 high and a header 80 high give y=-90.
        _trBottom.localPosition = new Vector2(0, -(height + _widgetTop.height) / 2);
        // The background is width+Padding wide and header+body+Padding/2 tall, shifted down by
        // half the body height so it covers both.
        _spriteBG.SetDimensions(width + _intro.Padding, _widgetTop.height + (int)size.y + _intro.Padding / 2);
        _spriteBG.transform.localPosition = new Vector2(0, -(int)size.y / 2);

        SetPosition();
    }

    public void Show(string message, UIAtlas iconAtlas, string itemIcon, string itemBG, string itemName, int itemCount, bool isSuipian = false, UIAtlas suipianAtlas = null,string suipianSpriteName="",bool isShowHasCount=true)
    {
        _intro.Show(message);
        _intro.AddIntroClickDele(DestroyIntro);
        _spriteItem.atlas = iconAtlas;
        _spriteItem.spriteName = itemIcon;
        _spriteItemBG.spriteName = itemBG;
        _lblItemName.text = itemName;
        // The count text is two name-table entries around itemCount, or empty when isShowHasCount
        // is false.
        _lblItemCount.text = !isShowHasCount ? string.Empty : NameManager.FindNameById(10000081) + itemCount + NameManager.FindNameById(10000082);
        // Without a fragment atlas the badge keeps its current atlas but still takes the new
        // sprite name.
        if (suipianAtlas != null)
        { 
            _spriteSuipian.atlas = suipianAtlas;
        }
        _spriteSuipian.spriteName = suipianSpriteName;
        _spriteSuipian.SetActiveByNGUITools(isSuipian);
    }


    /// <summary>
    /// Measured against the background, not rescaled on reparent, and Bottom and Right place the
    /// tooltip outside the anchor: an anchor 100 high and a background 60 high give y = -50 - 30 =
    /// -80 for Bottom.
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
                positon.y = (anchorWidget != null) ? -anchorWidget.height / 2 - _spriteBG.height / 2 : 0;
                break;
            case SUIAnchorType.Left:
                positon.x = (anchorWidget != null) ? -anchorWidget.width / 2 + _spriteBG.width / 2 : 0;
                break;
            case SUIAnchorType.Right:
                positon.x = (anchorWidget != null) ? anchorWidget.width / 2 + _spriteBG.width / 2 : 0;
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
        // Unsubscribes from the body's button before the whole tooltip, body included, is
        // destroyed.
        _intro.RemoveIntroClickDele(DestroyIntro);
        DestroyIntro();
    }

    public void DestroyIntro()
    {
        DestroyImmediate(gameObject);
    }
}
