/*
 * Adds a cancel button to the info dialog; ShowMessageBox sets both button labels and both
 * callbacks.
 */
using System;
using Ty;
using UnityEngine;

class SUIDialogConfirm : SUIDialogInfo
{
	protected UIButton _btnCancle;
	protected UILabel _lblCancle;
	public Action _HandleCancel;
	
	protected override void Awake()
	{
		base.Awake();	
		_btnCancle = this.GetComp<UIButton>("bg/BtnCancel");
		_lblCancle = this.GetComp<UILabel>("bg/BtnCancel/Label");
		_btnCancle.Clicked += new UIEventListener.VoidDelegate(BtnCancel_Clicked);
	}

	public void ShowMessageBox(string strInfo, Action handOK, Action handCancel, string strOK, string strCancel)
	{
		_lblMessage.text = strInfo;
		_lblOK.text = strOK;
		_lblCancle.text = strCancel;
		HandleOK = handOK;
		// Replaces any earlier handlers; either one may be null.
		_HandleCancel = handCancel;
	}
	
	protected virtual void BtnCancel_Clicked(GameObject go)
	{
		// A null callback is skipped, and the dialog is destroyed either way.
		if(_HandleCancel!=null)
			_HandleCancel();
		UnityEngine.Object.Destroy(gameObject);
	}
}
