/*
 * Plays NGUI scale tweens when a window opens or closes, using settings read from one static
 * instance. The static TweenBegin and TweenEnd snap the object to the start scale, start a
 * TweenScale toward the end scale over the set duration, and then set its easing. They do nothing
 * if go is null or if no instance has woken yet.
 */
using UnityEngine;

/// <summary>
/// 界面弹出来的动画。
/// </summary>
public class AssistGuiTweenScale : MonoBehaviour
{

    #region 静态引用
    private static AssistGuiTweenScale instance;

    public AssistGuiTweenScale()
    {

    }


    [HideInInspector]
    public static AssistGuiTweenScale Instance
    {
        get { return instance; }
        set { instance = value; }
    }

    void Awake()
    {
        // Each Awake overwrites the shared instance, so with several components the last one
        // awakened supplies the settings.
        instance = this;
    }
    #endregion
    /// <summary>
    /// 窗口弹出时，从0.5到1。
    /// </summary>
    public float BeginDuration = 0.5f;
    public Vector3 InScaleBegin = new Vector3(0.5F, 0.5F, 0.5F);
    public Vector3 InScaleEnd = new Vector3(1F, 1F, 1F);
    public UITweener.Method BeginMethod = UITweener.Method.BounceIn;

    /// <summary>
    /// 窗口消失时， 从1到0.5。
    /// </summary>
    public float EndDuration = 0.5f;
    public Vector3 OutScaleBegin = new Vector3(1F, 1F, 1F);
    public Vector3 OutScaleEnd = new Vector3(0.5F, 0.5F, 0.5F);
    public UITweener.Method EndMethod = UITweener.Method.BounceOut;

    /// <summary>
    /// 界面弹出来动画。
    /// </summary>
    /// <param name="go"></param>
    public static void TweenBegin(GameObject go)
    {
        if (Instance == null || go == null)
        {
            return;
        }
        go.transform.localScale = Instance.InScaleBegin;
        TweenScale ts = TweenScale.Begin(go, Instance.BeginDuration, Instance.InScaleEnd);
        ts.method = Instance.BeginMethod;
    }

    /// <summary>
    /// 界面消失动画。
    /// </summary>
    /// <param name="go"></param>
    public static void TweenEnd(GameObject go)
    {
        if (Instance == null || go == null)
        {
            return;
        }
        go.transform.localScale = Instance.OutScaleBegin;
        TweenScale ts = TweenScale.Begin(go, Instance.EndDuration, Instance.OutScaleEnd);
        ts.method = Instance.EndMethod;
    }
}
