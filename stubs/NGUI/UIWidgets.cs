// Stand-in for NGUI: widgets that hold their state (UIRect, UIWidget, UISprite, UILabel, UITexture, UIAtlas, UIFont, UIRoot).
using UnityEngine;

/// <summary>
/// Widgets here only store their values, so changing color, size, depth or text redraws nothing,
/// unlike NGUI, which marks the widget changed and rebuilds its geometry; width and height never go
/// below 2.
/// </summary>
public class UIRect : MonoBehaviour
{
    public UIRect parent
    {
        get
        {
            var t = transform.parent;
            return t == null ? null : NGUITools.FindInParents<UIRect>(t);
        }
    }

    public virtual float alpha { get; set; } = 1f;
}

public class UIWidget : UIRect
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

    public Color mColor = Color.white;
    public Pivot mPivot = Pivot.Center;
    public int mWidth = 100, mHeight = 100, mDepth;

    public Color color { get => mColor; set => mColor = value; }
    public override float alpha { get => mColor.a; set => mColor.a = value; }
    public Pivot pivot { get => mPivot; set => mPivot = value; }
    public int depth { get => mDepth; set => mDepth = value; }
    public int width { get => mWidth; set => mWidth = Mathf.Max(2, value); }
    public int height { get => mHeight; set => mHeight = Mathf.Max(2, value); }
    public virtual Texture mainTexture { get; set; }

    public bool IsActive() => enabled && gameObject.activeInHierarchy;

    public void SetDimensions(int w, int h) { width = w; height = h; }

    public virtual void MakePixelPerfect()
    {
        var p = transform.localPosition;
        transform.localPosition = new Vector3(Mathf.Round(p.x), Mathf.Round(p.y), p.z);
    }

    public Vector2 pivotOffset
    {
        get
        {
            int i = (int)mPivot;
            return new Vector2((i % 3) * 0.5f, 1f - (i / 3) * 0.5f);
        }
    }

    public Vector3[] worldCorners
    {
        get
        {
            Vector2 po = pivotOffset;
            float x0 = -po.x * mWidth, y0 = -po.y * mHeight, x1 = x0 + mWidth, y1 = y0 + mHeight;
            var t = transform;
            return new[] { t.TransformPoint(new Vector3(x0, y0, 0)), t.TransformPoint(new Vector3(x0, y1, 0)),
                t.TransformPoint(new Vector3(x1, y1, 0)), t.TransformPoint(new Vector3(x1, y0, 0)) };
        }
    }
}

public class UIBasicSprite : UIWidget
{
    public enum Flip { Nothing, Horizontally, Vertically, Both }
    public Flip flip = Flip.Nothing;
}

public class UISprite : UIBasicSprite
{
    public UIAtlas atlas;
    public string spriteName = "";
    public bool gray;

    public void SetFlipType(Flip type) { flip = type; }
}

public class UITexture : UIBasicSprite
{
}

public class UILabel : UIWidget
{
    public enum Overflow { ShrinkContent, ClampContent, ResizeFreely, ResizeHeight }

    string mText = "";
    public Overflow overflowMethod = Overflow.ShrinkContent;
    public NGUIText.Alignment alignment = NGUIText.Alignment.Automatic;
    public UIFont bitmapFont;

    public string text { get => mText; set => mText = value ?? ""; }
}

public class UIAtlas : MonoBehaviour
{
}

public class UIFont : MonoBehaviour
{
    public int defaultSize = 16;
}

public class UIRoot : MonoBehaviour
{
}
