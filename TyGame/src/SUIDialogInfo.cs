/*
 * A dialog with a message and one OK button; clicking it runs HandleOK and destroys the dialog.
 */
using System;
using Ty;
using UnityEngine;

public class SUIDialogInfo : SUIDialogTooltip
{
	protected UIButton _btnOK;
	protected UILabel _lblOK;
	public Action HandleOK;
	
	protected override void Awake()
	{
		base.Awake();		
		_btnOK = this.GetComp<UIButton>("bg/BtnQueRen");
		_lblOK = this.GetComp<UILabel>("bg/BtnQueRen/Label");
		_btnOK.Clicked += new UIEventListener.VoidDelegate(BtnOK_Clicked);
	}
	
	void OnDestroy()
	{
		// A new delegate for the same method and target compares equal, so this removes the
		// handler that Awake added.
		_btnOK.Clicked -= new UIEventListener.VoidDelegate(BtnOK_Clicked);
	}
	
	public void ShowMessageBox(string message, Action Handler, string strOK)
	{
		_lblMessage.text = message;
		_lblOK.text = strOK;
		HandleOK = Handler;
	}
	
	protected virtual void BtnOK_Clicked(GameObject go)
	{
		if(HandleOK!=null)
			HandleOK();
		UnityEngine.Object.Destroy(gameObject);
	}
}
