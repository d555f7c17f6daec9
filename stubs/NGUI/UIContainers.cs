// Stand-in for NGUI: panels, scroll views, grids, tables and inputs.
using System.Collections.Generic;
using UnityEngine;

public class UIPanel : UIRect
{
    public int depth;
    public Vector2 clipOffset;
    public Vector4 baseClipRegion;

    public Vector4 finalClipRegion => new Vector4(baseClipRegion.x + clipOffset.x, baseClipRegion.y + clipOffset.y, baseClipRegion.z, baseClipRegion.w);
    bool clipped => baseClipRegion.z > 0f && baseClipRegion.w > 0f;

    public Vector2 GetViewSize() => clipped ? new Vector2(baseClipRegion.z, baseClipRegion.w) : new Vector2(Screen.width, Screen.height);

    bool Inside(Vector3 world)
    {
        if (!clipped) return true;
        Vector3 p = transform.InverseTransformPoint(world);
        Vector4 r = finalClipRegion;
        return Mathf.Abs(p.x - r.x) <= r.z * 0.5f && Mathf.Abs(p.y - r.y) <= r.w * 0.5f;
    }

    public bool IsVisible(Vector3 worldPos) => Inside(worldPos);

    /// <summary>
    /// A widget counts as visible only when one of its corners lies inside the clip region, so a
    /// widget larger than the panel on both axes reads as hidden, whereas NGUI tests whether the
    /// two rectangles overlap.
    /// </summary>
    public bool IsVisible(Component c)
    {
        if (c == null) return false;
        if (c is UIWidget w)
        {
            foreach (var p in w.worldCorners) if (Inside(p)) return true;
            return false;
        }
        return Inside(c.transform.position);
    }

    public bool IsVisibleWhole(Component c)
    {
        if (c == null) return false;
        if (c is UIWidget w)
        {
            foreach (var p in w.worldCorners) if (!Inside(p)) return false;
            return true;
        }
        return Inside(c.transform.position);
    }
}

public class UIScrollView : MonoBehaviour
{
    public enum Movement { Horizontal, Vertical, Unrestricted, Custom }

    public Movement movement = Movement.Horizontal;
    public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;
    public float momentumAmount = 35f;
    public bool isDragging;
    public bool CalculatedBounds;
    public bool DisableRestrictWithinBounds;

    [System.NonSerialized] bool mInit;
    Vector3 mStartPos;
    Vector2 mStartOffset;

    public UIPanel panel
    {
        get
        {
            var p = NGUITools.Has<UIPanel>(gameObject);
            return p ?? gameObject.AddComponent<UIPanel>();
        }
    }

    void Awake() { Init(); }

    void Init()
    {
        if (mInit) return;
        mInit = true;
        mStartPos = transform.localPosition;
        mStartOffset = panel.clipOffset;
    }

    Vector3 Axes(Vector3 v)
    {
        if (movement == Movement.Horizontal) v.y = 0f;
        else if (movement == Movement.Vertical) v.x = 0f;
        v.z = 0f;
        return v;
    }

    public void MoveRelative(Vector3 relative)
    {
        transform.localPosition += relative;
        var p = panel;
        p.clipOffset = new Vector2(p.clipOffset.x - relative.x, p.clipOffset.y - relative.y);
    }

    /// <summary>
    /// Returns the content to where it was when first initialised and ignores contentPivot, whereas
    /// NGUI's ResetPosition places the content by its pivot against the calculated content bounds.
    /// </summary>
    public void ResetPosition()
    {
        Init();
        MoveRelative(mStartPos - transform.localPosition);
        panel.clipOffset = mStartOffset;
    }

    public void ReInitPosition(UIWidget.Pivot pivot)
    {
        contentPivot = pivot;
        ResetPosition();
    }

    public void MoveToPosition(Vector3 pos)
    {
        Init();
        MoveRelative(Axes(mStartPos - pos) - Axes(transform.localPosition));
    }

    /// <summary>
    /// Only marks the bounds as calculated and reports no movement, whereas NGUI springs or snaps
    /// the content back inside the panel's clip region.
    /// </summary>
    public bool RestrictWithinBounds(bool instant)
    {
        CalculatedBounds = true;
        return false;
    }

    internal void Scroll(Vector2 delta)
    {
        Init();
        MoveRelative(Axes(new Vector3(delta.x, delta.y, 0f)));
    }
}

public class UIWidgetContainer : MonoBehaviour
{
}

public class UIGrid : UIWidgetContainer
{
    public int maxPerLine;
    public float cellWidth = 200f, cellHeight = 200f;
    public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
    public bool repositionNow;

    void Start() { Reposition(); }

    void Update()
    {
        if (!repositionNow) return;
        repositionNow = false;
        Reposition();
    }

    public List<Transform> GetChildList()
    {
        var list = new List<Transform>();
        for (int i = 0; i < transform.childCount; i++)
        {
            var t = transform.GetChild(i);
            if (t.gameObject.activeSelf) list.Add(t);
        }
        return list;
    }

    public void Reposition()
    {
        var list = GetChildList();
        int n = list.Count;
        if (n == 0) return;
        int cols = maxPerLine > 0 ? Mathf.Min(maxPerLine, n) : n;
        int rows = (n + cols - 1) / cols;
        int pi = (int)pivot;
        float ox = (pi % 3) * 0.5f * (cols - 1) * cellWidth, oy = (pi / 3) * 0.5f * (rows - 1) * cellHeight;
        for (int i = 0; i < n; i++)
        {
            var t = list[i];
            t.localPosition = new Vector3((i % cols) * cellWidth - ox, -(i / cols) * cellHeight + oy, t.localPosition.z);
        }
    }
}

public class UITable : UIWidgetContainer
{
    public int columns;
    public Vector2 padding;
    public bool repositionNow;

    void Start() { Reposition(); }

    void Update()
    {
        if (!repositionNow) return;
        repositionNow = false;
        Reposition();
    }

    public void Reposition()
    {
        float x = 0f, y = 0f, rowH = 0f;
        int col = 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            var t = transform.GetChild(i);
            if (!t.gameObject.activeSelf) continue;
            var w = NGUITools.Has<UIWidget>(t.gameObject);
            float cw = w != null ? w.width : 0f, ch = w != null ? w.height : 0f;
            t.localPosition = new Vector3(x + padding.x, y - padding.y, t.localPosition.z);
            rowH = Mathf.Max(rowH, ch + padding.y * 2f);
            // Each cell advances x by that child's own widget width, so columns line up only when
            // cells share widths, whereas NGUI sizes each column to its widest cell.
            if (columns > 0 && ++col < columns) { x += cw + padding.x * 2f; continue; }
            col = 0; x = 0f; y -= rowH; rowH = 0f;
        }
    }
}

public class UIInput : MonoBehaviour
{
    public static UIInput current;
    public UILabel label;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();

    string mValue = "", mDefault = "";

    void Awake() { FindLabel(); UpdateLabel(); }

    void FindLabel()
    {
        if (label != null && label.transform.IsChildOf(transform)) return;
        foreach (var l in GetComponentsInChildren<UILabel>(true)) { label = l; break; }
    }

    void UpdateLabel()
    {
        FindLabel();
        if (label != null) label.text = string.IsNullOrEmpty(mValue) ? mDefault : mValue;
    }

    public string defaultText
    {
        get => mDefault;
        set { mDefault = value ?? ""; UpdateLabel(); }
    }

    public string value
    {
        get => mValue;
        set
        {
            value = value ?? "";
            if (value == mValue) return;
            mValue = value;
            UpdateLabel();
            var prev = current;
            current = this;
            EventDelegate.Execute(onChange);
            current = prev;
        }
    }

    public void Submit()
    {
        var prev = current;
        current = this;
        EventDelegate.Execute(onSubmit);
        current = prev;
    }
}
