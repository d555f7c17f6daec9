// Extension helpers on components and game objects: NGUI-aware activation and child component lookup.
using System.Linq;
using UnityEngine;

public static class ComponentExtention
{
    // includeChildren: also activates the children when none is active, as NGUITools does in compatibility mode.
    public static void SetActiveByNGUITools(this GameObject go, bool active = true, bool includeChildren = false)
    {
        if (go == null)
            return;
        if (includeChildren && active && !go.transform.Cast<Transform>().Any(t => t.gameObject.activeSelf))
            foreach (Transform t in go.transform)
                t.gameObject.SetActive(true);
        NGUITools.SetActive(go, active);
    }

    public static void SetActiveByNGUITools(this Component c, bool active = true, bool includeChildren = false)
    {
        if (c != null)
            c.gameObject.SetActiveByNGUITools(active, includeChildren);
    }

    public static T GetComp<T>(this Component c, string path) where T : Component
    {
        return c == null ? null : c.gameObject.GetComp<T>(path);
    }

    public static T GetComp<T>(this GameObject go, string path) where T : Component
    {
        if (go == null)
            return null;
        Transform t = string.IsNullOrEmpty(path) ? go.transform : go.transform.Find(path);
        if (t == null)
        {
            ClientLog.LogError("Can't find Path = " + path);
            return null;
        }
        return t.GetComponent<T>();
    }
}
