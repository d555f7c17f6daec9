/*
 * Drives a button with an icon and number label, plus a background panel with an info label, for
 * one PawnObj. InitWuJiangType shows the pawn's defence-type icon and description. InitWuJiangSlot
 * shows a slot or formation position name and text. Presses are forwarded with NGUI's press state
 * through OnPress, and ShowWuJiangType toggles the background panel. The child widgets are found
 * by path in Awake, so both init methods need Awake to have run.
 */
using ixtador;
using System;
using System.Collections.Generic;
using System.Linq;
using Ty;
using UnityEngine;
using TyGame;

public class SUIWuJiangType : SGMonoBehaviour
{
	private UIButton UIButton_Button;

	private UISprite UISprite_icon;

	private UILabel UILabel_Text;

	private UISprite UISprite_bg;

	private UILabel UILabel_info;

	public Action<SUIWuJiangType, bool> OnPress;

	private void Awake()
	{
		this.TyGetComponents();
		this.UIButton_Button.eventPress += new UIEventListener.BoolDelegate(this.BtnInfo);
	}

	private void BtnInfo(GameObject go, bool state)
	{
		if (this.OnPress != null)
		{
			this.OnPress(this, state);
		}
	}

	private void OnDestroy()
	{
		this.UIButton_Button.eventPress -= new UIEventListener.BoolDelegate(this.BtnInfo);
		this.OnDestroyComponents();
	}

	/// <summary>
	/// A null pawn hides this whole object and returns. A pawn whose DefType has no config leaves
	/// the icon and info text unchanged, and this method never re-activates an object it hid.
	/// </summary>
	public void InitWuJiangType(PawnObj pawn)
	{
		if (pawn == null)
		{
			ComponentExtention.SetActiveByNGUITools(base.transform, false, true);
			return;
		}
		DefTypeConfig wJDefConfig = SUITool.GetWJDefConfig(pawn.Pawn.InfoConfig.DefType);
		if (wJDefConfig != null)
		{
			this.UISprite_icon.spriteName = wJDefConfig.Icon;
			this.UILabel_info.text = NameManager.FindNameById(wJDefConfig.Description);
		}
	}

	/// <summary>
	/// num is taken from the formation's ZhenfageID when the pawn has one, else from the slot
	/// config's SlotID. Without either it stays 0 and the number label is hidden. The info text
	/// starts with name id 41000 + num, so slot 3 gives 41003.
	/// </summary>
	internal void InitWuJiangSlot(PawnObj _pawn)
	{
		int num = 0;
		// Runs before GetSlotAttribConfig so the slot lookup below works on the checked pawn.
		SlotAttribManager.CheckSlotAttribConfig(_pawn.Pawn);
		ComponentExtention.SetActiveByNGUITools(this.UILabel_Text, true, true);
		if (_pawn.Pawn.zhenFa != null)
		{
			num = _pawn.Pawn.zhenFa.ZhenfageID;
		}
		else
		{
			SlotAttribConfig slotAttribConfig = SlotAttribManager.GetSlotAttribConfig(_pawn.Pawn);
			if (slotAttribConfig != null)
			{
				num = slotAttribConfig.SlotID;
			}
			else
			{
				ComponentExtention.SetActiveByNGUITools(this.UILabel_Text, false, true);
			}
		}
		this.UILabel_Text.text = SUITool.GetSlotPosName(num);
		if (_pawn.Pawn.zhenFa == null)
		{
			this.UILabel_info.text = NameManager.FindNameById(41000 + num);
			return;
		}
		// With a formation, the aura config matching both GuangHuanID and the formation Level is
		// chosen. Its description gets $Value1$ replaced by the absolute value, so Value1 -15
		// prints "15".
		List<GuanghuanConfig> list = DataTemplate<GuanghuanConfig>.GetAllData().Where((GuanghuanConfig item) => item.GuanghuanID == _pawn.Pawn.zhenFa.GuangHuanID).ToList<GuanghuanConfig>();
		GuanghuanConfig config = list.Where((GuanghuanConfig info) => info.GuanghuanLevel == _pawn.Pawn.zhenFa.Level).FirstOrDefault<GuanghuanConfig>();
		this.UILabel_info.text = NameManager.FindNameById(41000 + num) + NameManager.FindNameById(config.GuanghuanDiscription).Replace("$Value1$", Math.Abs(config.Value1).ToString());
	}

	internal void ShowWuJiangType(bool state)
	{
		ComponentExtention.SetActiveByNGUITools(this.UISprite_bg, state, true);
	}

	private void TyGetComponents()
	{
		this.UIButton_Button = this.GetComponentInChilds<UIButton>("Button");
		this.UISprite_icon = this.GetComponentInChilds<UISprite>("Button/icon");
		this.UILabel_Text = this.GetComponentInChilds<UILabel>("Button/number");
		this.UISprite_bg = this.GetComponentInChilds<UISprite>("bg");
		this.UILabel_info = this.GetComponentInChilds<UILabel>("bg/info");
	}

	private void OnDestroyComponents()
	{
		this.UIButton_Button = null;
		this.UISprite_icon = null;
		this.UILabel_Text = null;
		this.UISprite_bg = null;
		this.UILabel_info = null;
	}
}
