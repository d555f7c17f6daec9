/*
 * A confirm dialog that also shows a currency icon and amount, fixed OK and Cancel captions, and a
 * red amount when the player's Money is below it.
 */
using System;
using Ty;
using UnityEngine;

public class SUIDialogConfirmWithConsume : SUIDialogInfo
{
    protected UIButton _btnCancle;
    protected UILabel _lblCancle;
    protected UISprite _spriteHuobiIcon;
    protected UILabel _lblHuobiNum;
    public Action _HandleCancel;

    protected override void Awake()
    {
        base.Awake();
        
        _btnCancle = this.GetComp<UIButton>("bg/BtnCancel");
        _lblCancle = this.GetComp<UILabel>("bg/BtnCancel/Label");
        _spriteHuobiIcon = this.GetComp<UISprite>("bg/TongQian/Sprite");
        _lblHuobiNum = this.GetComp<UILabel>("bg/TongQian");
        _btnCancle.Clicked += new UIEventListener.VoidDelegate(BtnCancel_Clicked);
    }

    public void ShowMessageBox(string strInfo, Action handOK, Action handCancel, string huobiIcon, string huobiNum)
    {
        _lblMessage.text = strInfo;
        // The captions come from NameManager text IDs, not from the caller.
        _lblOK.text = NameManager.FindNameById(10000052);
        _lblCancle.text = NameManager.FindNameById(10000053);
        HandleOK = handOK;
        _HandleCancel = handCancel;
        _spriteHuobiIcon.spriteName = huobiIcon;
        _lblHuobiNum.text = huobiNum;
        // huobiNum must be an integer string, since int.Parse throws otherwise. This code only
        // ever turns the amount red.
        if (PawnManager.MainPlayer.Money.Count < int.Parse(huobiNum))
        {
            _lblHuobiNum.color = Color.red;
        }
    }

    protected virtual void BtnCancel_Clicked(GameObject go)
    {
        // A null callback is skipped, and the dialog is destroyed either way.
        if (_HandleCancel != null)
            _HandleCancel();
        UnityEngine.Object.Destroy(gameObject);
    }
}
