/*
 * The owner builds each card with InitZuHeJiItem. This clears Select and sets IsXuanZhong only
 * when the card's skill is the one YuanFenManager currently holds. Both flags are stored only as
 * whether their sprite is active, so reading one gives what is on screen. A click is reported only
 * while the card is not already selected.
 */
using System;
using UnityEngine;
using ixtador;
using TyGame;

// One combo skill (bond) card in the combo panel: skill icon and name, a highlight while shown and a mark while chosen for battle.
public class SUIZuHeJiItem : SGMonoBehaviour
{
    private Action<SUIZuHeJiItem> SelectAction;

    public int Index { get; private set; }
    public YuanfenConfig YuanfenConfig { get; private set; }
    public PawnSkillConfig ZuHeJi { get; private set; }

    #region 控件绑定代码

    UISprite UISprite_icon;
    UISprite UISprite_Select;
    UISprite UISprite_XuanZhong;
    UILabel UILabel_Name;
    UIButton UIButton_Button;
    void TyGetComponents()
    {
        UISprite_icon = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "icon");
        UISprite_Select = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Select");
        UISprite_XuanZhong = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "XuanZhong");
        UILabel_Name = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Name");
        UIButton_Button = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Button");
    }
    #endregion

    void Awake()
    {
        TyGetComponents();
        UIButton_Button.Clicked += UIButton_Button_Clicked;
    }

    private void UIButton_Button_Clicked(GameObject go)
    {
        // Clicking the card that is already selected does nothing, so the owner is never called
        // twice for the same card.
        if (SelectAction != null && !Select)
            SelectAction(this);
    }

    private void OnDestroy()
    {
        UIButton_Button.Clicked -= UIButton_Button_Clicked;
        SelectAction = null;
    }

    public bool Select
    {
        get { return UISprite_Select.gameObject.activeSelf; }
        set { UISprite_Select.SetActiveByNGUITools(value); }
    }

    public bool IsXuanZhong
    {
        get { return UISprite_XuanZhong.gameObject.activeSelf; }
        set { UISprite_XuanZhong.SetActiveByNGUITools(value); }
    }

    public void InitZuHeJiItem(int index, YuanfenConfig yuanfenConfig, PawnSkillConfig zuheJi, Action<SUIZuHeJiItem> selectAction = null)
    {
        Index = index;
        YuanfenConfig = yuanfenConfig;
        ZuHeJi = zuheJi;
        SelectAction = selectAction;
        // yuanfenConfig must not be null. A null zuheJi keeps the old icon and never marks the
        // card as chosen.
        UILabel_Name.text = NameManager.FindNameById(yuanfenConfig.nameID);
        if (zuheJi != null)
            UISprite_icon.spriteName = zuheJi.Image;
        Select = false;
        // The comparison is by ID, so a different config object for the same skill still counts as
        // chosen.
        IsXuanZhong = YuanFenManager.CurSelectZuHeJi != null && zuheJi != null && YuanFenManager.CurSelectZuHeJi.ID == zuheJi.ID;
    }
}
