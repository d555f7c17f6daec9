// Stand-in for NGUI: UICamera delivers clicks, presses and drags to objects by path; UIScreenPrinter prints the screen as text
// (panels; labels, buttons, toggles, inputs, bars, named sprites and red dots by path).
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    internal interface IHandler
    {
        bool Accepts { get; }
        void Click();
        void Press(bool state);
        void DragStart();
        void Drag(Vector2 delta);
        void DragEnd(GameObject target);
    }

    public static List<UICamera> list = new List<UICamera>();
    public static GameObject fallThrough;
    public static GameObject hoveredObject;

    public static Camera mainCamera
    {
        get
        {
            foreach (var c in list)
            {
                var cam = c != null ? NGUITools.Has<Camera>(c.gameObject) : null;
                if (cam != null) return cam;
            }
            return Camera.main;
        }
    }

    void OnEnable() { if (!list.Contains(this)) list.Add(this); }
    void OnDisable() { list.Remove(this); }

    /// <summary>
    /// Objects are reached by reference rather than by a raycast, so hoveredObject becomes whatever
    /// object is acted on, not the object under the pointer as in NGUI.
    /// </summary>
    static IHandler[] Target(GameObject go)
    {
        if (go == null || !go.activeInHierarchy) return null;
        var hs = go.GetComponents<IHandler>();
        foreach (var h in hs) if (!h.Accepts) return null;
        hoveredObject = go;
        return hs;
    }

    static void Run(System.Action a)
    {
        try { a(); }
        catch (System.Exception e) { UnityHost.Errors.Add(e); Debug.LogException(e); }
    }

    // A tap: NGUI sends OnPress(true), then on release OnPress(false) and OnClick.
    public static bool Click(GameObject go) { return Press(go, true) && Press(go, false); }

    // A press, or a release, which NGUI follows with OnClick on the object that was pressed (a touch that did not drag).
    public static bool Press(GameObject go, bool pressed)
    {
        var hs = Target(go);
        if (hs == null) return false;
        foreach (var h in hs) Run(() => h.Press(pressed));
        go.SendMessage("OnPress", pressed, SendMessageOptions.DontRequireReceiver);
        // Unlike NGUI, the click follows every release, with no check of drag distance or of where
        // the touch ended.
        if (pressed || (hs = Target(go)) == null) return true;
        foreach (var h in hs) Run(() => h.Click());
        go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
        return true;
    }

    public static bool Drag(GameObject go, Vector2 delta, GameObject dropTarget = null)
    {
        var hs = Target(go);
        if (hs == null) return false;
        // Any UIScrollView above the dragged object scrolls by the full delta, whereas NGUI
        // scrolls a view only through a UIDragScrollView on the dragged object or the view's own
        // collider.
        var sv = NGUITools.FindInParents<UIScrollView>(go);
        if (sv != null) sv.isDragging = true;
        foreach (var h in hs) Run(() => h.DragStart());
        go.SendMessage("OnDragStart", SendMessageOptions.DontRequireReceiver);
        foreach (var h in hs) Run(() => h.Drag(delta));
        go.SendMessage("OnDrag", delta, SendMessageOptions.DontRequireReceiver);
        if (sv != null) { sv.Scroll(delta); sv.isDragging = false; }
        foreach (var h in hs) Run(() => h.DragEnd(dropTarget));
        go.SendMessage("OnDragEnd", SendMessageOptions.DontRequireReceiver);
        if (dropTarget != null && dropTarget.activeInHierarchy) dropTarget.SendMessage("OnDrop", go, SendMessageOptions.DontRequireReceiver);
        return true;
    }

    public static GameObject FindByPath(Transform root, string path)
    {
        if (root == null || path == null) return null;
        Transform t = root;
        foreach (var seg in path.Trim().Trim('/').Split('/'))
        {
            if (seg.Length == 0) continue;
            string name = seg;
            int want = 1, hash = seg.LastIndexOf('#');
            if (hash > 0 && int.TryParse(seg.Substring(hash + 1), out int k)) { name = seg.Substring(0, hash); want = k; }
            Transform found = null;
            for (int i = 0, n = 0; i < t.childCount && found == null; i++)
                if (t.GetChild(i).name == name && ++n == want) found = t.GetChild(i);
            if (found == null) return null;
            t = found;
        }
        return t.gameObject;
    }

    public static string PathOf(Transform root, Transform t)
    {
        var segs = new List<string>();
        for (; t != null && t != root; t = t.parent)
        {
            int n = 1;
            var p = t.parent;
            if (p != null)
                for (int i = 0; i < p.childCount && p.GetChild(i) != t; i++)
                    if (p.GetChild(i).name == t.name) n++;
            segs.Insert(0, n > 1 ? t.name + "#" + n : t.name);
        }
        return string.Join("/", segs);
    }
}

public static class UIScreenPrinter
{
    static readonly Regex Codes = new Regex(@"\[(?:[0-9a-fA-F]{6}|[0-9a-fA-F]{8}|-|/?[bisu]|/?sub|/?sup|/?c|/?url[^\]]*)\]");

    public static string Clean(string s) => Codes.Replace(s ?? "", "").Replace("\r", "").Replace("\n", "\\n");

    public static string Print(Transform uiRoot)
    {
        var sb = new StringBuilder();
        if (uiRoot == null) return "";
        var panels = new List<Transform>();
        for (int i = 0; i < uiRoot.childCount; i++)
            if (uiRoot.GetChild(i).gameObject.activeSelf) panels.Add(uiRoot.GetChild(i));
        foreach (var p in panels.OrderBy(Depth))
        {
            sb.Append("== ").Append(UICamera.PathOf(uiRoot, p)).Append(" (depth ").Append(Depth(p)).AppendLine(")");
            Walk(uiRoot, p, sb);
        }
        return sb.ToString();
    }

    static int Depth(Transform t)
    {
        var p = NGUITools.Has<UIPanel>(t.gameObject);
        return p != null ? p.depth : 0;
    }

    static void Walk(Transform root, Transform t, StringBuilder sb)
    {
        var go = t.gameObject;
        if (!go.activeSelf) return;
        string path = UICamera.PathOf(root, t);
        if (go.name == "pre_UnCheck") sb.Append("  reddot ").AppendLine(path); // the prefabs' red dot, shown while there is news
        foreach (var c in go.GetComponents<MonoBehaviour>())
        {
            switch (c)
            {
                case UIButton b:
                    var bl = b.GetComponentsInChildren<UILabel>().FirstOrDefault(l => l.enabled && l.text.Length > 0);
                    sb.Append("  button ").Append(path).Append(b.isEnabled ? "" : " [disabled]")
                        .AppendLine(bl != null ? " \"" + Clean(bl.text) + "\"" : "");
                    break;
                case UIToggle tg:
                    sb.Append("  toggle ").Append(path).AppendLine(tg.value ? " [on]" : " [off]");
                    break;
                case UIInput inp:
                    sb.Append("  input ").Append(path).Append(" = \"").Append(Clean(inp.value)).Append('"')
                        .AppendLine(inp.defaultText.Length > 0 ? " (default \"" + Clean(inp.defaultText) + "\")" : "");
                    break;
                case UIProgressBar pb:
                    sb.Append(pb is UISlider ? "  slider " : "  progress ").Append(path).Append(" = ").AppendLine(pb.value.ToString("0.00"));
                    break;
                case UISprite sp:
                    if (sp.enabled && !string.IsNullOrEmpty(sp.spriteName)) sb.Append("  sprite ").Append(path).Append(" = ").AppendLine(sp.spriteName);
                    break;
                case UILabel l:
                    if (l.enabled && l.text.Length > 0) sb.Append("  label ").Append(path).Append(": ").AppendLine(Clean(l.text));
                    break;
            }
        }
        for (int i = 0; i < t.childCount; i++) Walk(root, t.GetChild(i), sb);
    }
}
