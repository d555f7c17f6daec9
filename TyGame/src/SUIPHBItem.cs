/*
 * Shows one player entry in a leaderboard list and reports clicks on it. Awake resolves the child
 * widgets by path and hooks the button. InitYingXiongBangItem then fills the entry from a
 * UserPaihangbang record, using the list Index for the displayed place and the medal. It reads the
 * value caption and the current board id from static members of SUIPaiHangBangPanel. A click hands
 * this item to the callback from the last init, so a listener can read CurPHBUser.
 */
using UnityEngine;
using Ty;
using TyGame;
using ixtador;

public class SUIPHBItem : SGMonoBehaviour
{

    /// <summary>
    /// Set only by InitYingXiongBangItem; until that runs, clicks reach no callback.
    /// </summary>
    private System.Action<SUIPHBItem> ActionShowInfo;
    /// <summary>
    /// The record from the last successful init; it is the data a click listener reads back from
    /// the item.
    /// </summary>
    public ixtador.UserPaihangbang CurPHBUser { get; set; }

    UIButton UIButton_PaiHangBang;

    UISprite UISprite_headbg;

    UISprite UISprite_head;

    UILabel UILabel_Level;

    UILabel UILabel_Name;

    UILabel UILabel_ChengHao;

    UISprite UISprite_SpChengHao;

    UILabel UILabel_Number;

    UILabel UILabel_NumberType;

    UILabel UILabel_PaiMing;

    UISprite UISprite_TOP3;

    private void Awake()
    {
        // Runs before the button subscription on the next line, because that subscription needs
        // UIButton_PaiHangBang already resolved.
        TyGetComponents();
        UIButton_PaiHangBang.Clicked += UIButton_PaiHangBang_Clicked;
    }

    void UIButton_PaiHangBang_Clicked(GameObject go)
    {
        if (ActionShowInfo != null)
        {
            ActionShowInfo(this);
        }
    }

    /// <summary>
    /// A null record returns before any field changes, so CurPHBUser, the callback and the labels
    /// keep their earlier values.
    /// </summary>
    internal void InitYingXiongBangItem(int Index, ixtador.UserPaihangbang PHBUser, System.Action<SUIPHBItem> ActionShow)
    {
        if (PHBUser == null)
        {
            return;
        }

        this.CurPHBUser = PHBUser;
        this.ActionShowInfo = ActionShow;

        // The shown place is 1-based while Index is 0-based, so Index 0 shows "1" and Index 9
        // shows "10".
        UILabel_PaiMing.text = (Index + 1).ToString();
        UILabel_NumberType.text = SUIPaiHangBangPanel.CurTextType;
        UILabel_Name.text = PHBUser.UserInfo.Name;

        ixtador.ChenghaoInfoConfig chenghao = GetChenghao(PHBUser.Paiming);
        UILabel_ChengHao.SetActiveByNGUITools(chenghao != null, false);

        ixtador.UserDefine userDefine = UserManager.GetUserDefine(PHBUser.UserInfo.Head, PHBUser.UserInfo.Modle);
        // When no UserDefine matches the head and model pair, the head sprite name is cleared
        // instead of keeping an old icon.
        UISprite_head.spriteName = userDefine == null ? string.Empty : userDefine.Head;

        ixtador.UserConfig userConfig = UserManager.GetJuewei(PHBUser.UserInfo.Weiming);
        // The level shown is the ID of the config that UserManager returns for the player's
        // Weiming value, e.g. ID 12 gives "Lv.12".
        UILabel_Level.text = "Lv." + userConfig.ID;

        // A value of zero or below blanks both the number and its caption. The board check below
        // can still write the number afterwards.
        if (PHBUser.PaimingValue <= 0)
        {
            UILabel_Number.text = UILabel_NumberType.text = string.Empty;
        }
        else
        {
            UILabel_Number.text = PHBUser.PaimingValue.ToString();
        }

        //处理无尽试炼
        if ((int)SUIPaiHangBangPanel.CurShowPHBID == 144)
        {
            //判断是不是等于零了, 改为不挑战
            if (PHBUser.PaimingValue == 0)
            {
                // On this board a zero value shows a localized text instead of a blank. A negative
                // value is shown as its number, but the caption stays blank from the step above.
                UILabel_Number.text = NameManager.FindNameById(70403);
            }
            else
            {
                UILabel_Number.text = PHBUser.PaimingValue.ToString();
            }
        }

        // Places from the fourth on hide the medal and return. The first three reuse it with
        // phb01, phb02 or phb03 chosen by Index.
        if (Index >= 3)
        {
            UISprite_TOP3.SetActiveByNGUITools(false);
            return;
        }

        UISprite_TOP3.SetActiveByNGUITools(true);

        if (Index == 0)
        {
            UISprite_TOP3.spriteName = "phb01";
        }
        else if (Index == 1)
        {
            UISprite_TOP3.spriteName = "phb02";
        }
        else if (Index == 2)
        {
            UISprite_TOP3.spriteName = "phb03";
        }
    }

    ixtador.ChenghaoInfoConfig GetChenghao(int jjcPaiming)
    {
        ixtador.jingjichangpaiming p = null;

        if (p == null)
        {
            return null;
        }
        return DataTemplate<ixtador.ChenghaoInfoConfig>.GetData(p.ChenHaoID);
    }

    private void TyGetComponents()
    {
        // Called from Awake before the click hook, so every widget field is set before any init or
        // click.
        UIButton_PaiHangBang = this.GetComponentInChilds<UIButton>(string.Empty);
        UISprite_headbg = this.GetComponentInChilds<UISprite>("headbg");
        UISprite_head = this.GetComponentInChilds<UISprite>("headbg/head");
        UILabel_Level = this.GetComponentInChilds<UILabel>("headbg/Level");
        UILabel_Name = this.GetComponentInChilds<UILabel>("headbg/Name");
        UILabel_ChengHao = this.GetComponentInChilds<UILabel>("headbg/ChengHao");
        UISprite_SpChengHao = this.GetComponentInChilds<UISprite>("headbg/ChengHao/SpChengHao");
        UILabel_Number = this.GetComponentInChilds<UILabel>("headbg/Number");
        UILabel_NumberType = this.GetComponentInChilds<UILabel>("headbg/Number/NumberType");
        UILabel_PaiMing = this.GetComponentInChilds<UILabel>("PaiMing");
        UISprite_TOP3 = this.GetComponentInChilds<UISprite>("PaiMing/TOP3");
    }
}
