/*
 * Shows a level-up popup comparing the main player's current Juewei config with the config at ID -
 * 1. It covers level, action points, the level cap for WujiangMaxLevel, friend cap, an optional
 * title sprite, and one of three backgrounds. Start registers the singleton Instance, reparents
 * under the scene object "UIRoot", finds the widgets by path and then calls Init. Closing through
 * the button or GameLogicHelpClose destroys the object and calls SUIOpenTip.CheckUIOpenTip with
 * the current level id, and OnDestroy clears Instance.
 */
using ixtador;
using System;
using UnityEngine;
using TyGame;

public class SUIZGLevelUp : SGMonoBehaviour
{
	private UILabel _levelLeft;

	private UILabel _levelRight;

	private UILabel _creditBg;

	private UILabel _functionBg;

	private UISprite _credit;

	private UILabel _activityLeft;

	private UILabel _activityRight;

	private UILabel _levelMaxLeft;

	private UILabel _levelMaxRight;

	private UILabel _friendMaxLeft;

	private UILabel _friendMaxRight;

	private UIButton _buttonClose;

	private UISprite _bg01;

	private UISprite _bg02;

	private UISprite _bg03;

	/// <summary>
	/// Null until Start runs and again after OnDestroy; GameLogicHelpClose does nothing while it is
	/// null.
	/// </summary>
	public static SUIZGLevelUp Instance
	{
		get;
		private set;
	}

	private void Start()
	{
		SUIZGLevelUp.Instance = this;
		base.transform.parent = GameObject.Find("UIRoot").transform;
		// Setting Transform.parent keeps the world scale, so the local scale is reset to one after
		// reparenting.
		base.transform.localScale = Vector3.one;
		this._levelLeft = base.transform.Find("bg1/dengji/1").GetComponent<UILabel>();
		this._levelRight = base.transform.Find("bg1/dengji/2").GetComponent<UILabel>();
		this._credit = base.transform.Find("bg1/chenghao/Sprite").GetComponent<UISprite>();
		this._creditBg = base.transform.Find("bg1/chenghao").GetComponent<UILabel>();
		this._activityLeft = base.transform.Find("bg1/tili/1").GetComponent<UILabel>();
		this._activityRight = base.transform.Find("bg1/tili/2").GetComponent<UILabel>();
		this._levelMaxLeft = base.transform.Find("bg1/wujiang/1").GetComponent<UILabel>();
		this._levelMaxRight = base.transform.Find("bg1/wujiang/2").GetComponent<UILabel>();
		this._friendMaxLeft = base.transform.Find("bg1/haoyou/1").GetComponent<UILabel>();
		this._friendMaxRight = base.transform.Find("bg1/haoyou/2").GetComponent<UILabel>();
		this._buttonClose = base.transform.Find("BtnClose").GetComponent<UIButton>();
		this._buttonClose.Clicked += new UIEventListener.VoidDelegate(this._buttonClose_Clicked);
		this._bg01 = base.transform.Find("bg01").GetComponent<UISprite>();
		this._bg02 = base.transform.Find("bg02").GetComponent<UISprite>();
		this._bg03 = base.transform.Find("bg03").GetComponent<UISprite>();
		this.Init();
	}

	private void Init()
	{
		UserConfig juewei = PawnManager.MainPlayer.Juewei;
		// The previous level is looked up as ID - 1. For ID 12, the left label shows 11 and the
		// right shows 12.
		UserConfig data = DataTemplate<UserConfig>.GetData((long)(juewei.ID - 1));
		this._levelLeft.text = data.ID.ToString();
		this._levelRight.text = juewei.ID.ToString();
		ComponentExtention.SetActiveByNGUITools(this._bg01, false, true);
		ComponentExtention.SetActiveByNGUITools(this._bg02, false, true);
		ComponentExtention.SetActiveByNGUITools(this._bg03, false, true);
		if (juewei.HuoDeChenHao > 0)
		{
			ComponentExtention.SetActiveByNGUITools(this._creditBg, true, true);
			string chenHaoMeiShuZiYuan = DataTemplate<ChenghaoInfoConfig>.GetData((long)juewei.HuoDeChenHao).ChenHaoMeiShuZiYuan;
			this._credit.spriteName = chenHaoMeiShuZiYuan;
		}
		else
		{
			ComponentExtention.SetActiveByNGUITools(this._creditBg, false, true);
		}
		this._activityRight.text = PawnManager.MainPlayer.UserInfo2.Xingdongli.ToString();
		// Left-hand values are the current totals minus this level's gain. Xingdongli 120 with a
		// gain of 5 shows 115 then 120, and the friend cap works the same way.
		this._activityLeft.text = (PawnManager.MainPlayer.UserInfo2.Xingdongli - juewei.xingdongli).ToString();
		this._levelMaxLeft.text = data.WujiangMaxLevel.ToString();
		this._levelMaxRight.text = juewei.WujiangMaxLevel.ToString();
		this._friendMaxRight.text = PawnManager.MainPlayer.FriendManager.MaxFriendsCount.ToString();
		this._friendMaxLeft.text = (PawnManager.MainPlayer.FriendManager.MaxFriendsCount - juewei.FriendsCount).ToString();
		string text = NameManager.FindNameById(juewei.KaiQiGongNeng);
		// Exactly one background stays visible, since all three were hidden above. bg03 wins when
		// a title is granted, then bg02 when the unlock text is non-empty, else bg01.
		if (juewei.HuoDeChenHao > 0)
		{
			ComponentExtention.SetActiveByNGUITools(this._bg03, true, true);
		}
		else if (!string.IsNullOrEmpty(text))
		{
			ComponentExtention.SetActiveByNGUITools(this._bg02, true, true);
		}
		else
		{
			ComponentExtention.SetActiveByNGUITools(this._bg01, true, true);
		}
	}

	private void Close()
	{
		UnityEngine.Object.Destroy(base.gameObject);
		SUIOpenTip.CheckUIOpenTip(SUIOpenTip.UIOpenType.UserLevel, PawnManager.MainPlayer.Juewei.ID);
	}

	private void _buttonClose_Clicked(GameObject go)
	{
		// Object.Destroy takes effect at the end of the frame, so the tip check below still runs
		// with this object alive.
		UnityEngine.Object.Destroy(base.gameObject);
		SUIOpenTip.CheckUIOpenTip(SUIOpenTip.UIOpenType.UserLevel, PawnManager.MainPlayer.Juewei.ID);
	}

	private void OnDestroy()
	{
		this._buttonClose.Clicked -= new UIEventListener.VoidDelegate(this._buttonClose_Clicked);
		SUIZGLevelUp.Instance = null;
	}

	/// <summary>
	/// Passes null as the GameObject, which the click handler never reads.
	/// </summary>
	public static void GameLogicHelpClose()
	{
		if (SUIZGLevelUp.Instance != null)
		{
			SUIZGLevelUp.Instance._buttonClose_Clicked(null);
		}
	}
}
