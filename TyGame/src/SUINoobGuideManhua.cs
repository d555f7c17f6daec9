/*
 * Comic page in the beginner guide with previous and next buttons. Show sets the page sprite,
 * which buttons are visible and their callbacks. Either click hides the page before its callback
 * runs, so a callback that calls Show again leaves the page visible with the new content.
 */
using System;
using UnityEngine;
using TyGame;

public class SUINoobGuideManhua : SGMonoBehaviour
{
    private UIButton _btnPre;
    private UIButton _btnNext;
    private UISprite _spriteManhua;
    private System.Action _actionBtnPre;
    private System.Action _actionBtnNext;

    private void Awake()
    {
        _btnPre = this.GetComp<UIButton>("Btns/BtnPre");
        _btnNext = this.GetComp<UIButton>("Btns/BtnNext");
        _spriteManhua = this.GetComp<UISprite>("Manhua/Sprite");

        _btnPre.Clicked += _btnPre_Clicked;
        _btnNext.Clicked += _btnNext_Clicked;
    }

    void _btnNext_Clicked(GameObject go)
    {
        gameObject.SetActive(false);
        if (_actionBtnNext != null)
        {
            _actionBtnNext();
        }
    }

    void _btnPre_Clicked(GameObject go)
    {
        gameObject.SetActive(false);
        if (_actionBtnPre != null)
        {
            _actionBtnPre();
        }
    }

    public void Show(string manhuaZiyuan, bool isShowBtnNext = true, bool isShowBtnPre = true, Action btnNextClick = null, Action btnPreClick = null)
    {
        _spriteManhua.spriteName = manhuaZiyuan;
        _btnNext.SetActiveByNGUITools(isShowBtnNext);
        _btnPre.SetActiveByNGUITools(isShowBtnPre);
        // Callbacks are replaced on every Show, so omitted ones become null and their buttons then
        // only hide the page.
        _actionBtnPre = btnPreClick;
        _actionBtnNext = btnNextClick;
        gameObject.SetActive(true);
    }
}
