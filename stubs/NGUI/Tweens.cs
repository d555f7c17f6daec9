// Stand-in for NGUI: tweens that run from `from` to `to` over simulated time and then call their finish callbacks.
using System.Collections.Generic;
using UnityEngine;

public class UITweener : MonoBehaviour
{
    public enum Method { Linear, EaseIn, EaseOut, EaseInOut, BounceIn, BounceOut }
    public enum Style { Once, Loop, PingPong }

    public static UITweener current;
    public Method method = Method.Linear;
    public Style style = Style.Once;
    public bool ignoreTimeScale = true;
    public float delay;
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    float mFactor, mDelayLeft;
    int mDir = 1;

    void Update()
    {
        if (!enabled) return;
        float dt = ignoreTimeScale ? RealTime.deltaTime : Time.deltaTime;
        if (mDelayLeft > 0f) { mDelayLeft -= dt; if (mDelayLeft > 0f) return; }
        mFactor += mDir * (duration > 0f ? dt / duration : 1000f);
        if (style == Style.Loop) { if (mFactor > 1f) mFactor -= Mathf.Floor(mFactor); }
        else if (style == Style.PingPong)
        {
            if (mFactor > 1f) { mFactor = 2f - mFactor; mDir = -1; }
            else if (mFactor < 0f) { mFactor = -mFactor; mDir = 1; }
        }
        if (style == Style.Once && (mFactor >= 1f || mFactor <= 0f))
        {
            mFactor = Mathf.Clamp01(mFactor);
            Sample(mFactor, true);
            enabled = false;
            var prev = current;
            current = this;
            EventDelegate.Execute(onFinished);
            current = prev;
        }
        else Sample(mFactor, false);
    }

    public void SetOnFinished(EventDelegate.Callback del) { EventDelegate.Set(onFinished, del); }
    public void SetOnFinished(EventDelegate del) { EventDelegate.Set(onFinished, del); }
    public void AddOnFinished(EventDelegate.Callback del) { EventDelegate.Add(onFinished, del); }

    public void PlayForward() { Play(true); }
    public void PlayReverse() { Play(false); }

    public void Play(bool forward)
    {
        mDir = forward ? 1 : -1;
        mDelayLeft = delay;
        enabled = true;
    }

    public void ResetToBeginning()
    {
        mFactor = mDir < 0 ? 1f : 0f;
        mDelayLeft = delay;
        Sample(mFactor, false);
    }

    public void Sample(float factor, bool isFinished)
    {
        float v = Mathf.Clamp01(factor);
        switch (method)
        {
            case Method.EaseIn: v = 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - v)); break;
            case Method.EaseOut: v = Mathf.Sin(0.5f * Mathf.PI * v); break;
            case Method.EaseInOut: v = v - Mathf.Sin(v * 2f * Mathf.PI) / (2f * Mathf.PI); break;
            case Method.BounceIn: v = Bounce(v); break;
            case Method.BounceOut: v = 1f - Bounce(1f - v); break;
        }
        OnUpdate(v, isFinished);
    }

    static float Bounce(float v)
    {
        if (v < 0.363636f) return 7.5685f * v * v;
        if (v < 0.727272f) { v -= 0.545454f; return 7.5625f * v * v + 0.75f; }
        if (v < 0.90909f) { v -= 0.818181f; return 7.5625f * v * v + 0.9375f; }
        v -= 0.9545454f;
        return 7.5625f * v * v + 0.984375f;
    }

    protected virtual void OnUpdate(float factor, bool isFinished) { }

    /// <summary>
    /// Existing onFinished callbacks are kept here, whereas NGUI's Begin clears the list, so
    /// callbacks added by an earlier Begin on the same component run again when this tween
    /// finishes.
    /// </summary>
    public static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = NGUITools.Has<T>(go);
        if (comp == null) comp = go.AddComponent<T>();
        comp.mDir = 1;
        comp.mFactor = 0f;
        comp.mDelayLeft = comp.delay = 0f;
        comp.duration = duration;
        comp.style = Style.Once;
        comp.method = Method.Linear;
        comp.enabled = true;
        return comp;
    }

    protected void FinishIfInstant()
    {
        if (duration > 0f) return;
        mFactor = 1f;
        Sample(1f, true);
        enabled = false;
        var prev = current;
        current = this;
        EventDelegate.Execute(onFinished);
        current = prev;
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;
    public Vector3 value { get => transform.localPosition; set => transform.localPosition = value; }
    protected override void OnUpdate(float f, bool fin) { value = from * (1f - f) + to * f; }

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        var c = Begin<TweenPosition>(go, duration);
        c.from = c.value;
        c.to = pos;
        c.FinishIfInstant();
        return c;
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one, to = Vector3.one;
    public Vector3 value { get => transform.localScale; set => transform.localScale = value; }
    protected override void OnUpdate(float f, bool fin) { value = from * (1f - f) + to * f; }

    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        var c = Begin<TweenScale>(go, duration);
        c.from = c.value;
        c.to = scale;
        c.FinishIfInstant();
        return c;
    }
}

public class TweenRotation : UITweener
{
    public Vector3 from, to;
    public Quaternion value { get => transform.localRotation; set => transform.localRotation = value; }
    protected override void OnUpdate(float f, bool fin) { value = Quaternion.Euler(from * (1f - f) + to * f); }
}

public class TweenAlpha : UITweener
{
    public float from = 1f, to = 1f;

    public float value
    {
        get { var r = NGUITools.Has<UIRect>(gameObject); return r != null ? r.alpha : 1f; }
        set { foreach (var r in GetComponents<UIRect>()) r.alpha = value; }
    }

    protected override void OnUpdate(float f, bool fin) { value = Mathf.Lerp(from, to, f); }
}
