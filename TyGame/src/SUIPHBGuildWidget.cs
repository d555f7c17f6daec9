/*
 * Fills one guild row of a ranking list from a GuildRank object. Awake looks up the child sprites
 * and labels by path and sets the fixed description text. InitWidget then copies the icon, name,
 * level, rank and weekly guild experience into those widgets. Ranks 1 to 3 also show a medal
 * sprite on the TOP3 child, and any other rank hides it. Awake has to run before InitWidget,
 * because InitWidget writes straight into the fields that Awake resolves.
 */
using UnityEngine;
using System;
using TyGame;
using ixtador;

public class SUIPHBGuildWidget : SUIWidget {

    /// <summary>
    /// Holds the last object passed to InitWidget, cast to GuildRank; it becomes null when that
    /// object was null or of another type.
    /// </summary>
    public ixtador.GuildRank GuildRank {
        get;
        private set;
    }

    //顶部的Icon
    UISprite _spriteGuildTop;
    //工会Icon 
    UISprite _spriteGuildIcon;
    //工会名字
    UILabel _lblGuildName;
    //工会等级
    UILabel _lblGuildLevel;
    //工会排名
    UILabel _lblGuildPaiming;
    //工会人数
    UILabel _lblGuildNum;
    //描述文字
    UILabel _lblGuildNumDesc;

    UIButton _btn;

    public System.Action<SUIWidget> HandleClick;

    private void Awake(){
        _btn = transform.GetComponent<UIButton>();
        _spriteGuildTop = this.GetComp<UISprite>("PaiMing/TOP3");
        _spriteGuildIcon = this.GetComp<UISprite>("headbg/headbg");
        _lblGuildName = this.GetComp<UILabel>("headbg/Name");
        _lblGuildLevel = this.GetComp<UILabel>("headbg/Level");
        _lblGuildPaiming = this.GetComp<UILabel>("PaiMing");
        _lblGuildNum = this.GetComp<UILabel>("headbg/Number");
        _lblGuildNumDesc = this.GetComp<UILabel>("headbg/Number/NumberType");
        // The caption under the number is set once here rather than per row, so every row shows
        // the same localized text.
        _lblGuildNumDesc.text = NameManager.FindNameById(70043);

        _btn.Clicked += _btn_Clicked;
    }

    void _btn_Clicked(UnityEngine.GameObject go) {
    }

    public override void InitWidget(object obj, int Index, System.Action<SUIWidget> handleClick = null, params object[] args) {
        GuildRank = obj as ixtador.GuildRank;
        // A null or non-GuildRank input returns at once, so the labels keep whatever an earlier
        // call wrote.
        if(GuildRank == null){
            return;
        }
        _spriteGuildIcon.spriteName = GuildManager.GetGuildIcon(GuildRank.GuildInfo.GuildIcon);
        _lblGuildName.text = GuildRank.GuildInfo.GuildName;
        // The level label is built as "Lv." plus the number, e.g. level 7 gives "Lv.7".
        _lblGuildLevel.text = "Lv."+GuildRank.GuildInfo.Level;
        _lblGuildPaiming.text = GuildRank.Rank.ToString();
        _lblGuildNum.text = GuildRank.WeekGuildExp.ToString();
        // Example: Rank 2 activates the TOP3 sprite and sets it to phb02, while Rank 4 or Rank 0
        // falls through to the branch that hides it.
        if(GuildRank.Rank == 1){
            _spriteGuildTop.SetActiveByNGUITools(true);
            _spriteGuildTop.spriteName = "phb01";
        }else if(GuildRank.Rank == 2){
            _spriteGuildTop.SetActiveByNGUITools(true);
            _spriteGuildTop.spriteName = "phb02";
        }else if (GuildRank.Rank == 3){
            _spriteGuildTop.SetActiveByNGUITools(true);
            _spriteGuildTop.spriteName = "phb03";
        }else {
            _spriteGuildTop.SetActiveByNGUITools(false );
        }
        
    }
}
