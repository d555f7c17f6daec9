// Stand-in for NGUI: buttons, toggles (with groups), toggled objects, progress bars and sliders.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Controls here only pass UICamera's IHandler calls on to their delegates and events, setting the
/// static current while onClick or onChange run; nothing is tweened or redrawn as it is in NGUI.
/// </summary>
public class UIButtonColor : UIWidgetContainer
{
    public GameObject tweenTarget;

    protected void Awake()
    {
        if (tweenTarget == null) tweenTarget = gameObject;
    }
}

public class UIButton : UIButtonColor, UICamera.IHandler
{
    public static UIButton current;
    public List<EventDelegate> onClick = new List<EventDelegate>();
    public event UIEventListener.VoidDelegate Clicked;
    public event UIEventListener.BoolDelegate eventPress;
    public event UIEventListener.VectorDelegate OnDrag;
    public event UIEventListener.ObjectDelegate EventDragEnd;
    public object Data;
    public float ClickDeltaTime;

    bool mDisabled;
    float mLastClick = float.MinValue;

    /// <summary>
    /// A disabled button here is only a flag; NGUI's UIButton instead reads and toggles its
    /// collider and switches to its disabled color state.
    /// </summary>
    public bool isEnabled
    {
        get => enabled && !mDisabled;
        set => mDisabled = !value;
    }

    bool UICamera.IHandler.Accepts => isEnabled;

    void UICamera.IHandler.Click()
    {
        if (ClickDeltaTime > 0f && RealTime.time - mLastClick < ClickDeltaTime) return;
        mLastClick = RealTime.time;
        var prev = current;
        current = this;
        EventDelegate.Execute(onClick);
        Clicked?.Invoke(gameObject);
        current = prev;
    }

    void UICamera.IHandler.Press(bool state) { eventPress?.Invoke(gameObject, state); }
    void UICamera.IHandler.DragStart() { }
    void UICamera.IHandler.Drag(Vector2 delta) { OnDrag?.Invoke(gameObject, delta); }
    void UICamera.IHandler.DragEnd(GameObject target) { EventDragEnd?.Invoke(gameObject, target); }
}

public class UIToggle : UIWidgetContainer, UICamera.IHandler
{
    public static BetterList<UIToggle> list = new BetterList<UIToggle>();
    public static UIToggle current;

    public int group;
    public bool startsActive;
    public bool optionCanBeNone;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public event UIEventListener.VoidDelegate Clicked;
    public event UIEventListener.BoolDelegate EventPress;
    public object Data;

    [System.NonSerialized] bool mIsActive, mStarted;

    public bool value
    {
        get => mStarted ? mIsActive : startsActive;
        set
        {
            if (!mStarted) startsActive = value;
            else if (group == 0 || value || optionCanBeNone) Set(value);
        }
    }

    public static UIToggle GetActiveToggle(int group)
    {
        foreach (var t in list) if (t != null && t.group == group && t.value) return t;
        return null;
    }

    void OnEnable() { if (!list.Contains(this)) list.Add(this); }
    void OnDisable() { list.Remove(this); }
    void OnDestroy() { list.Remove(this); }

    void Start()
    {
        if (mStarted) return;
        mStarted = true;
        mIsActive = !startsActive;
        Set(startsActive);
    }

    void Set(bool state)
    {
        if (state == mIsActive) return;
        if (state && group != 0)
            foreach (var t in list.ToArray())
                if (t != this && t != null && t.group == group) t.Set(false);
        mIsActive = state;
        var prev = current;
        current = this;
        EventDelegate.Execute(onChange);
        current = prev;
    }

    bool UICamera.IHandler.Accepts => true;

    void UICamera.IHandler.Click()
    {
        if (!enabled) return;
        foreach (var t in list.ToArray()) // Unity starts shown toggles before any input reaches them
            if (t != null && (t == this || (group != 0 && t.group == group))) t.Start();
        value = !value;
        Clicked?.Invoke(gameObject);
    }

    void UICamera.IHandler.Press(bool state) { EventPress?.Invoke(gameObject, state); }
    void UICamera.IHandler.DragStart() { }
    void UICamera.IHandler.Drag(Vector2 delta) { }
    void UICamera.IHandler.DragEnd(GameObject target) { }
}

public class UIToggledObjects : MonoBehaviour
{
    public List<GameObject> activate = new List<GameObject>();
    public List<GameObject> deactivate = new List<GameObject>();
    UIToggle mToggle;

    void Awake() { Hook(); }
    void Start() { Hook(); Toggle(); }

    void Hook()
    {
        if (mToggle != null) return;
        mToggle = NGUITools.Has<UIToggle>(gameObject);
        if (mToggle != null) EventDelegate.Add(mToggle.onChange, Toggle);
    }

    public void Toggle()
    {
        if (mToggle == null) return;
        bool v = mToggle.value;
        foreach (var go in activate) if (go != null) go.SetActive(v);
        foreach (var go in deactivate) if (go != null) go.SetActive(!v);
    }
}

public class UIProgressBar : UIWidgetContainer, UICamera.IHandler
{
    public delegate void OnDragFinished();
    public static UIProgressBar current;
    public OnDragFinished onDragFinished;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    float mValue = 1f;

    public float value
    {
        get => mValue;
        set
        {
            float v = Mathf.Clamp01(value);
            if (v == mValue) return;
            mValue = v;
            var prev = current;
            current = this;
            EventDelegate.Execute(onChange);
            current = prev;
        }
    }

    bool UICamera.IHandler.Accepts => true;
    void UICamera.IHandler.Click() { }
    void UICamera.IHandler.Press(bool state) { }
    void UICamera.IHandler.DragStart() { }

    /// <summary>
    /// Only sliders react, adding the horizontal drag divided by the widget width (25 pixels on a
    /// 200-wide widget adds 0.125, then clamped to 0..1); NGUI's slider instead sets the value from
    /// the touch position along the bar.
    /// </summary>
    void UICamera.IHandler.Drag(Vector2 delta)
    {
        if (!(this is UISlider)) return;
        var w = NGUITools.Has<UIWidget>(gameObject);
        value += delta.x / (w != null ? w.width : 100f);
    }

    void UICamera.IHandler.DragEnd(GameObject target) { if (this is UISlider) onDragFinished?.Invoke(); }
}

public class UISlider : UIProgressBar
{
}
