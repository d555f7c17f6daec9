/*
 * Slides a tab by offset when its UIToggle switches on and tweens it back to its rest position
 * when it switches off. SetStart runs once, on first enable, and records the rest position. Only
 * when tweenTarget was not assigned does it use this transform, hook OnChanged into the toggle and
 * store itself in the toggle's Data so sibling tabs can reach it. isTweened records whether the
 * tab sits at the offset, so repeated on or off events do not restart a tween.
 */
using UnityEngine;

/// <summary>
/// 底部UITab点击动画。
/// </summary>
public class AssistToggleOffset : MonoBehaviour
{
    public Transform tweenTarget;
    private UIToggle tweenTargetToggle;
    public Vector3 offset = new Vector3(2f, -2f);
    public float duration = 0.2f;
    private Vector3 mPos;
    private bool mStarted;

    bool isTweened = false;

    void OnEnable()
    {
        if (!mStarted) SetStart();

        if (tweenTargetToggle != null)
        {
            if (tweenTargetToggle.value)
                OnChanged();
            else
                ResetTogglePosition();
        }
    }

    /// <summary>
    /// Snaps a running position tween to the rest position and stops it, so the tab is not left
    /// mid-slide while hidden.
    /// </summary>
    void OnDisable()
    {
        if (mStarted && tweenTarget != null)
        {
            TweenPosition tp = tweenTarget.GetComponent<TweenPosition>();

            if (tp != null)
            {
                tp.value = mPos;
                tp.enabled = false;
            }
        }
    }

    void SetStart()
    {
        if (!mStarted)
        {
            mStarted = true;

            if (tweenTarget == null)
            {
                tweenTarget = transform;
                tweenTargetToggle = transform.GetComponent<UIToggle>();
                if (tweenTargetToggle != null)
                {
                    tweenTargetToggle.Data = this;
                    EventDelegate.Add(tweenTargetToggle.onChange, OnChanged);
                }
            }
            mPos = tweenTarget.localPosition;
        }
    }

    public void ResetTogglePosition()
    {
        if (isTweened)
        {
            TweenPosition.Begin(tweenTarget.gameObject, duration, mPos).method = UITweener.Method.EaseInOut;
            isTweened = false;
        }
    }

    void OnChanged()
    {
        if (enabled && tweenTargetToggle != null)
            if (tweenTargetToggle.value)
            {
                if (!isTweened)
                {
                    TweenPosition.Begin(tweenTarget.gameObject, duration, mPos + offset)
                        .method = UITweener.Method.EaseInOut;
                    isTweened = true;
                    foreach (var uitab in UIToggle.list)
                    {
                        // Group 0 means no group, so only tabs sharing a real group with this one
                        // are sent back.
                        if(uitab.group!= 0 && uitab.group == tweenTargetToggle.group && uitab != tweenTargetToggle)
                        {
                            AssistToggleOffset thisTab = uitab.Data as AssistToggleOffset;

                            if (thisTab != null)
                                thisTab.ResetTogglePosition();
                        }
                    }
                }
                else
                    tweenTarget.localPosition = mPos + offset;
            }
            else ResetTogglePosition();
    }
}
