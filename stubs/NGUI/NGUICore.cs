// Stand-in for NGUI: core helpers (EventDelegate, BetterList, RealTime, NGUITools, NGUIText, UIEventListener).
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();
    public Callback callback;
    public bool oneShot;

    public EventDelegate() { }
    public EventDelegate(Callback call) { callback = call; }
    public bool isValid => callback != null;

    public bool Execute()
    {
        if (callback == null) return false;
        callback();
        return true;
    }

    public override bool Equals(object obj)
    {
        if (obj is Callback c) return callback != null && callback.Equals(c);
        if (obj is EventDelegate d) return ReferenceEquals(this, d) || (callback != null && callback.Equals(d.callback));
        return false;
    }
    public override int GetHashCode() => callback != null ? callback.GetHashCode() : 0;

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (var d in list.ToArray())
        {
            if (d == null) continue;
            d.Execute();
            if (d.oneShot) list.Remove(d);
        }
    }

    public static void Set(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return;
        list.Clear();
        if (callback != null) list.Add(new EventDelegate(callback));
    }

    public static void Set(List<EventDelegate> list, EventDelegate del)
    {
        if (list == null) return;
        list.Clear();
        if (del != null) list.Add(del);
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback) => Add(list, callback, false);

    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null || callback == null) return null;
        foreach (var d in list) if (d != null && d.Equals(callback)) return d;
        var ed = new EventDelegate(callback) { oneShot = oneShot };
        list.Add(ed);
        return ed;
    }

    public static void Add(List<EventDelegate> list, EventDelegate ev) => Add(list, ev, ev != null && ev.oneShot);

    public static void Add(List<EventDelegate> list, EventDelegate ev, bool oneShot)
    {
        if (list == null || ev == null) return;
        foreach (var d in list) if (d != null && d.Equals(ev)) return;
        ev.oneShot = oneShot;
        list.Add(ev);
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return false;
        return list.RemoveAll(d => d != null && d.Equals(callback)) > 0;
    }

    public static bool Remove(List<EventDelegate> list, EventDelegate ev)
    {
        if (list == null) return false;
        return list.RemoveAll(d => d != null && d.Equals(ev)) > 0;
    }
}

public class BetterList<T> : IEnumerable<T>
{
    public T[] buffer = new T[8];
    public int size;

    public T this[int i] { get => buffer[i]; set => buffer[i] = value; }

    public void Add(T item)
    {
        if (size == buffer.Length) Array.Resize(ref buffer, buffer.Length * 2);
        buffer[size++] = item;
    }

    public bool Contains(T item) => IndexOf(item) >= 0;
    public int IndexOf(T item) => Array.IndexOf(buffer, item, 0, size);

    public bool Remove(T item)
    {
        int i = IndexOf(item);
        if (i < 0) return false;
        RemoveAt(i);
        return true;
    }

    public void RemoveAt(int i)
    {
        if (i < 0 || i >= size) return;
        Array.Copy(buffer, i + 1, buffer, i, size - i - 1);
        buffer[--size] = default;
    }

    public void Clear() { Array.Clear(buffer, 0, size); size = 0; }
    public T[] ToArray() { var r = new T[size]; Array.Copy(buffer, r, size); return r; }

    public IEnumerator<T> GetEnumerator()
    {
        for (int i = 0; i < size; i++) yield return buffer[i];
    }
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

public static class RealTime
{
    public static float time => Time.realtimeSinceStartup;
    public static float deltaTime => Time.unscaledDeltaTime;
}

public static class NGUIText
{
    public enum Alignment { Automatic, Left, Center, Right, Justified }
}

public static class NGUITools
{
    internal static T Has<T>(GameObject go) where T : class
    {
        if (go == null) return null;
        var a = go.GetComponents<T>();
        return a.Length > 0 ? a[0] : null;
    }

    public static GameObject AddChild(GameObject parent) => AddChild(parent, (GameObject)null);

    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go;
        if (prefab != null)
        {
            go = (GameObject)UnityEngine.Object.Instantiate(prefab);
            go.name = prefab.name;
        }
        else go = new GameObject("GameObject");
        if (parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    public static void SetActive(GameObject go, bool state)
    {
        if (go != null) go.SetActive(state);
    }

    public static T FindInParents<T>(GameObject go) where T : Component => go == null ? null : FindInParents<T>(go.transform);

    public static T FindInParents<T>(Transform t) where T : Component
    {
        for (; t != null; t = t.parent)
        {
            var c = Has<T>(t.gameObject);
            if (c != null) return c;
        }
        return null;
    }

    /// <summary>
    /// Picks the first camera whose own GameObject is on the given layer, and otherwise falls back
    /// to UICamera.mainCamera, whereas NGUI looks for a camera whose culling mask includes the
    /// layer.
    /// </summary>
    public static Camera FindCameraForLayer(int layer)
    {
        foreach (var c in UnityEngine.Object.FindObjectsOfType<Camera>())
            if (c.gameObject.layer == layer) return c;
        return UICamera.mainCamera;
    }
}

public class UIEventListener : MonoBehaviour, UICamera.IHandler
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(GameObject go, GameObject obj);

    public object parameter;
    public VoidDelegate onClick, onDoubleClick, onDragStart, onDragEnd;
    public BoolDelegate onHover, onPress, onSelect;
    public VectorDelegate onDrag;
    public ObjectDelegate onDrop;

    public static UIEventListener Get(GameObject go)
    {
        var l = NGUITools.Has<UIEventListener>(go);
        return l ?? go.AddComponent<UIEventListener>();
    }

    /// <summary>
    /// Only click, press and drag events reach this listener in the stub, so onDoubleClick, onHover
    /// and onSelect are never invoked, unlike in NGUI.
    /// </summary>
    bool UICamera.IHandler.Accepts => true;
    void UICamera.IHandler.Click() { onClick?.Invoke(gameObject); }
    void UICamera.IHandler.Press(bool state) { onPress?.Invoke(gameObject, state); }
    void UICamera.IHandler.DragStart() { onDragStart?.Invoke(gameObject); }
    void UICamera.IHandler.Drag(Vector2 delta) { onDrag?.Invoke(gameObject, delta); }
    /// <summary>
    /// onDrop fires on the dragged object's own listener, with the target as the second argument,
    /// whereas NGUI fires onDrop on the listener of the object dropped onto and passes the dragged
    /// object.
    /// </summary>
    void UICamera.IHandler.DragEnd(GameObject target) { onDragEnd?.Invoke(gameObject); if (target != null) onDrop?.Invoke(gameObject, target); }
}
