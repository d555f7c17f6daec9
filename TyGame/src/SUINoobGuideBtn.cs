/*
 * Guide prompt with a message box and one clickable button. Show places the box, button, guide
 * head and NPC head, then hides the NPC head. It also stores a callback and optionally pauses
 * client time. A click hides the prompt, resumes time only if this prompt paused it, then runs the
 * callback.
 */
using System;
using UnityEngine;
using TyGame;

public class SUINoobGuideBtn : SGMonoBehaviour
{
    private UILabel _lblMsg;
    private UISprite _spriteHead;
    private UISprite _spriteNpcHead;
    private UIButton _btnClick;
    private Transform _trBg;
    private Action _handleClick;
    /// <summary>
    /// Remembered from Show so that a click resumes time only for prompts that paused it; it is
    /// cleared before resuming.
    /// </summary>
    bool _pause;

    private void Awake()
    {
        _btnClick = this.GetComp<UIButton>("Btn");
        _trBg = this.GetComp<Transform>("Bg");
        _lblMsg = this.GetComp<UILabel>("Bg/Lbl");
        _spriteHead = this.GetComp<UISprite>("Bg/Head");
        _spriteNpcHead = this.GetComp<UISprite>("Btn/NpcHead");

        _spriteHead.spriteName = "head_choice_01";

        _btnClick.Clicked += BtnClick_Clicked;
    }

    void BtnClick_Clicked(GameObject go)
    {
        gameObject.SetActive(false);
        if (_pause)
        {
            _pause = false;
            ClientTime.Play();
        }
        if (_handleClick != null)
        {
            _handleClick();
        }
    }

    public void Show(string str, Vector2 posBg, Vector2 posBtn, Vector2 posHead, Vector2 posLbl, Action action = null, bool pause = false)
    {
        _lblMsg.text = str;
        _trBg.transform.localPosition = posBg;
        _btnClick.transform.localPosition = posBtn;
        _spriteHead.transform.localPosition = posHead;
        // posLbl positions the NPC head sprite, which is hidden right after.
        _spriteNpcHead.transform.localPosition = posLbl;
        _spriteNpcHead.SetActiveByNGUITools(false);
        _handleClick = action;
        _pause = pause;
        gameObject.SetActive(true);
        if (pause)
        {
            ClientTime.Pause(PauseType.Pause_UI);
        }
    }

    /// <summary>
    /// Toggles the button and the box; the guide head sits under the box and follows it.
    /// </summary>
    public void SetUIWidgetVisible(bool visible)
    {
        if (visible)
        {
            this._btnClick.SetActiveByNGUITools(true);
            this._trBg.SetActiveByNGUITools(true);
        }
        else
        {
            this._btnClick.SetActiveByNGUITools(false);
            this._trBg.SetActiveByNGUITools(false);
        }
    }
}
