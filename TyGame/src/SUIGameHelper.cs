/*
 * Shows a guide overlay made of a clickable button, a text panel with a head sprite, and an
 * animated arrow, each placed where the caller asks. Awake has to run first: it looks up the child
 * widgets, hooks the button and collects the arrow's position and alpha tweens.
 * ShowGameHelperClick fills in the text, stores the callback and pause flag, optionally pauses the
 * UI clock, positions the parts and restarts the tweens. A click hides the overlay, resumes the
 * clock only if this showing paused it, and then runs the callback.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using TyGame;


class SUIGameHelper : SGMonoBehaviour
{
    UILabel LbInfo;
    UISprite SpHead;
    Transform Arrow;

    Transform LblBG;

    UIButton BtnClick;


    Action HandlerClick;

    bool Pause = false;


    void Awake()
    {
        BtnClick = GetComp<UIButton>("Button");
        BtnClick.Clicked += BtnClick_Clicked;
        LblBG = GetComp<Transform>(this, "bg");
        LbInfo = GetComp<UILabel>(this, "bg/Label");
        SpHead = GetComp<UISprite>(this, "bg/Sprite");
        Arrow = GetComp<Transform>(this, "Arrow");

        SpHead.spriteName = "head_choice_01";

        _trArrow1 = this.GetComp<Transform>("Arrow/1");
        _listTweener.Add(_trArrow1.GetComponent<TweenPosition>());
        _listTweener.Add(_trArrow1.GetComponent<TweenAlpha>());
    }

    void BtnClick_Clicked(GameObject go)
    {
        this.gameObject.SetActive(false);
        // Reads the flag stored by the last ShowGameHelperClick, so the clock is resumed only when
        // that call paused it.
        if (Pause)
        { ClientTime.Play(); }
        if (HandlerClick != null)
        { HandlerClick(); }
    }

    /// <summary>
    /// 释放新手引导界面
    /// </summary>
    public void ShowGameHelperClick(string info, Vector2 posBtn, bool Pause, Action Handler, Vector2 posLblBG, Vector2 posArrow, Vector3 rotateArrow)
    {
        LbInfo.text = info;
        HandlerClick = Handler;
        this.Pause = Pause;
        if (Pause)
        { ClientTime.Pause(PauseType.Pause_UI); }

        BtnClick.transform.localPosition = posBtn;
        LblBG.transform.localPosition = posLblBG;
        Arrow.localPosition = posArrow;
        // Resetting to identity before Rotate makes the angle absolute rather than cumulative, so
        // two calls with (0, 0, 90) leave the arrow at 90 degrees, not 180.
        Arrow.localRotation = new Quaternion();
        Arrow.Rotate(rotateArrow);

        // Rewinds each arrow tween so the animation starts from its first frame every time the
        // overlay is shown.
        var temp = _listTweener.GetEnumerator();
        while (temp.MoveNext())
        {
            var tweener = temp.Current;
            tweener.ResetToBeginning();
        }

        this.gameObject.SetActive(true);
    }

    #region 箭头动画
    Transform _trArrow1;
    List<UITweener> _listTweener = new List<UITweener>();
    #endregion
}
