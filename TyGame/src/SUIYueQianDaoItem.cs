/*
 * Shows one reward cell for a YueQiandaoAwards record. It grays the icon and shows the got mark
 * when the record's AwardsType is at or below SUIYueQianDaoPanel.QianDaoCiShu, and shows a VIP
 * double marker. InitYueQianDaoItem then switches to the record HuodongManager.QianDaoJiangLi
 * holds for that AwardsType. That record fills Item and sets the icon from its first reward item,
 * else its first character reward, else its first currency. Clicks go to QianDaoAction and presses
 * to OnPress with NGUI's press state.
 */
using ixtador;
using System;
using System.Collections.Generic;
using Ty;
using UnityEngine;
using TyGame;

public class SUIYueQianDaoItem : SGMonoBehaviour
{
	private Action<SUIYueQianDaoItem> QianDaoAction;

	public Action<SUIYueQianDaoItem, bool> OnPress;

	/// <summary>
	/// Holds the record passed to InitYueQianDaoItem, not the dictionary record looked up later;
	/// RefreshQianDaoItem reads AwardsType from it.
	/// </summary>
	public YueQiandaoAwards qiandaoConfig;

	private UIButton UIButton_BtnQianDao;

	private UISprite UISprite_icon;

	private UILabel UILabel_ItemNumber;

	private UISprite UISprite_get;

	private UILabel UILabel_day;

	private UISprite UISprite_X2;

	private UILabel UILabel_VIP;

	private UISprite UISprite_spriteSuipian;

	/// <summary>
	/// The three loops in InitYueQianDaoItem each overwrite this in turn. It ends as the last
	/// non-null currency if any, else the last character reward, else the last reward item.
	/// </summary>
	public Item Item
	{
		get;
		set;
	}

	private void Awake()
	{
		this.TyGetComponents();
		this.UIButton_BtnQianDao.Clicked += new UIEventListener.VoidDelegate(this.UIButton_BtnQianDao_Clicked);
		this.UIButton_BtnQianDao.eventPress += new UIEventListener.BoolDelegate(this.UIButton_BtnQianDao_eventPress);
		ComponentExtention.SetActiveByNGUITools(this.UILabel_day, false, true);
	}

	private void UIButton_BtnQianDao_Clicked(GameObject go)
	{
		if (this.QianDaoAction != null)
		{
			this.QianDaoAction(this);
		}
	}

	private void UIButton_BtnQianDao_eventPress(GameObject go, bool state)
	{
		if (this.OnPress != null)
		{
			this.OnPress(this, state);
		}
	}

	private void OnDestroy()
	{
		this.UIButton_BtnQianDao.Clicked -= new UIEventListener.VoidDelegate(this.UIButton_BtnQianDao_Clicked);
		this.UIButton_BtnQianDao.eventPress -= new UIEventListener.BoolDelegate(this.UIButton_BtnQianDao_eventPress);
	}

	public void InitYueQianDaoItem(YueQiandaoAwards qiandao)
	{
		this.qiandaoConfig = qiandao;
		this.RefreshQianDaoItem();
		// The VIP label text is set even when the marker is hidden; level 3 gives "V3" followed by
		// the text of name id 10000181.
		ComponentExtention.SetActiveByNGUITools(this.UISprite_X2, qiandao.VipShuangbeiLevel > 0, true);
		this.UILabel_VIP.text = "V" + qiandao.VipShuangbeiLevel + NameManager.FindNameById(10000181);
		// From here on qiandao means the dictionary's record for this AwardsType, while
		// qiandaoConfig still holds the argument.
		HuodongManager.QianDaoJiangLi.TryGetValue(qiandao.AwardsType, out qiandao);
		using (List<RewardItem>.Enumerator enumerator = qiandao.RewardItems.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				RewardItem current = enumerator.Current;
				if (current != null)
				{
					Item = new Item
					{
						TemplateID = current.TemplateId,
						Level = current.Level,
						Count = current.Count,
						Quality = current.Quality
					};
				}
			}
		}
		using (List<RewardWujiang>.Enumerator enumerator2 = qiandao.RewardWujiangs.GetEnumerator())
		{
			while (enumerator2.MoveNext())
			{
				RewardWujiang current2 = enumerator2.Current;
				if (current2 != null)
				{
					Item = new Item
					{
						TemplateID = current2.ID,
						Level = current2.Level
					};
				}
			}
		}
		using (List<RewardMoney>.Enumerator enumerator3 = qiandao.RewardMoneys.GetEnumerator())
		{
			while (enumerator3.MoveNext())
			{
				RewardMoney current3 = enumerator3.Current;
				if (current3 != null)
				{
					Item = new Item
					{
						TemplateID = current3.ID,
						Count = current3.Count
					};
				}
			}
		}
		// Only the first entry of the first non-empty list picks the icon. The corner sprite shows
		// for item type 1 or 5: type 5 uses the item atlas and type 1 the Fuben atlas.
		if (qiandao.RewardItems != null && qiandao.RewardItems.Count > 0)
		{
			ItemInfoConfig data = DataTemplate<ItemInfoConfig>.GetData(qiandao.RewardItems[0].TemplateId, qiandao.RewardItems[0].Quality);
			if (data != null)
			{
				this.UISprite_icon.atlas = SUIMainHUDPanel.ItemAtlas;
				this.UISprite_icon.spriteName = data.DaoJuTuBiaoZiYuan;
				this.UILabel_ItemNumber.text = "x" + qiandao.RewardItems[0].Count;
				bool flag = GameTool.CheckItemType(data, 1);
				bool flag2 = GameTool.CheckItemType(data, 5);
				ComponentExtention.SetActiveByNGUITools(this.UISprite_spriteSuipian, flag || flag2, true);
				if (flag2)
				{
					this.UISprite_spriteSuipian.atlas = SUIMainHUDPanel.ItemAtlas;
					this.UISprite_spriteSuipian.spriteName = data.SuiPianTuBiaoZiYuan;
				}
				else if (flag)
				{
					this.UISprite_spriteSuipian.atlas = SUIMainHUDPanel.FubenAtlas;
					this.UISprite_spriteSuipian.spriteName = data.SuiPianTuBiaoZiYuan;
				}
			}
		}
		else if (qiandao.RewardWujiangs != null && qiandao.RewardWujiangs.Count > 0)
		{
			// The character branch sets no count text, so ItemNumber keeps whatever it showed
			// before.
			PawnInfoConfig character = CharacterTable.GetCharacter(qiandao.RewardWujiangs[0].ID);
			if (character != null)
			{
				this.UISprite_icon.atlas = SUIMainHUDPanel.HeadAtlas;
				this.UISprite_icon.spriteName = character.HeadIcon1;
				ComponentExtention.SetActiveByNGUITools(this.UISprite_spriteSuipian, false, true);
			}
		}
		else if (qiandao.RewardMoneys != null && qiandao.RewardMoneys.Count > 0)
		{
			ItemDaojuConfig data2 = DataTemplate<ItemDaojuConfig>.GetData(qiandao.RewardMoneys[0].ID);
			if (data2 != null)
			{
				this.UILabel_ItemNumber.text = "x" + qiandao.RewardMoneys[0].Count;
				// For this currency kind the icon comes from the head atlas, using the head of the
				// pawn found by HuoBiID, or an empty name when none is found. This replaces the
				// sprite name set on the line above, and the corner sprite shows
				// SUITool.StrHunposhi.
				if (GameTool.CheckIsHunposhi(qiandao.RewardMoneys[0].ID))
				{
					this.UISprite_icon.spriteName = data2.DaoJuTuBiaoZiYuan;
					this.UISprite_icon.atlas = SUIMainHUDPanel.HeadAtlas;
					PawnInfoConfig pawnInfoByHunposhiID = PawnManager.MainPlayer.WujiangManager.GetPawnInfoByHunposhiID(data2.HuoBiID);
					this.UISprite_icon.spriteName = ((pawnInfoByHunposhiID == null) ? string.Empty : pawnInfoByHunposhiID.HeadIcon1);
					ComponentExtention.SetActiveByNGUITools(this.UISprite_spriteSuipian, true, true);
					this.UISprite_spriteSuipian.atlas = SUIMainHUDPanel.ItemAtlas;
					this.UISprite_spriteSuipian.spriteName = SUITool.StrHunposhi;
				}
				else
				{
					this.UISprite_icon.atlas = SUIMainHUDPanel.ItemAtlas;
					this.UISprite_icon.spriteName = data2.DaoJuTuBiaoZiYuan;
					ComponentExtention.SetActiveByNGUITools(this.UISprite_spriteSuipian, false, true);
				}
			}
		}
	}

	/// <summary>
	/// The cell is grayed and marked got once the count reaches its AwardsType. For example,
	/// AwardsType 5 with QianDaoCiShu 5 is grayed, and with QianDaoCiShu 4 it is normal. The method
	/// can be called again after the count changes.
	/// </summary>
	public void RefreshQianDaoItem()
	{
		if (qiandaoConfig.AwardsType <= SUIYueQianDaoPanel.QianDaoCiShu)
		{
			NGUISpriteExtention.SetGray(this.UISprite_icon, 0.2f);
		}
		else
		{
			NGUISpriteExtention.SetNormalFormGray(this.UISprite_icon, 0.2f);
		}
		ComponentExtention.SetActiveByNGUITools(this.UISprite_get, qiandaoConfig.AwardsType <= SUIYueQianDaoPanel.QianDaoCiShu, true);
	}

	public lianxudenglu QianDaoConfig
	{
		get;
		private set;
	}

	private void TyGetComponents()
	{
		this.UIButton_BtnQianDao = this.GetComponentInChilds<UIButton>("BtnQianDao");
		this.UISprite_icon = this.GetComponentInChilds<UISprite>("icon");
		this.UILabel_ItemNumber = this.GetComponentInChilds<UILabel>("ItemNumber");
		this.UISprite_get = this.GetComponentInChilds<UISprite>("get");
		this.UILabel_day = this.GetComponentInChilds<UILabel>("day");
		this.UISprite_X2 = this.GetComponentInChilds<UISprite>("X2");
		this.UILabel_VIP = this.GetComponentInChilds<UILabel>("X2/VIP");
		this.UISprite_spriteSuipian = this.GetComponentInChilds<UISprite>("suipian");
	}
}
