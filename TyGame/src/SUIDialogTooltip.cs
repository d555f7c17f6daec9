/*
 * A message-only dialog: Awake finds the label, and ShowMessageBox sets it and destroys the dialog
 * after the given seconds.
 */
using TyGame;
using Ty;
using UnityEngine;

public class SUIDialogTooltip : SGMonoBehaviour
{
	protected UILabel _lblMessage;
	
	protected virtual void Awake()
	{		
		_lblMessage = this.GetComp<UILabel>("bg/Tips");
	}
	
	public void ShowMessageBox(string message, float secondDestoryDelay)
	{
		_lblMessage.text = message;
		UnityEngine.Object.Destroy(gameObject, secondDestoryDelay);
	}
}
