/*
 * Draws one stage button from a LadderfubenConfig. InitWidget stores the click callback, places
 * the widget at one of three fixed positions chosen by args[0], and then calls RefreshWidget.
 * RefreshWidget sets the stage number and boss head icon from CharacterTable and the star display
 * from PaTaManager's record for that stage. A click passes this widget to the stored callback, so
 * the listener can read Config.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Ty;
using ixtador;
using TyGame;

public class SUIPaTaItemWidget : SUIWidget {

    /// <summary>
    /// Shared by all instances. InitWidget indexes it with args[0], so only 0, 1 or 2 are valid.
    /// </summary>
    public static List<Vector3> ListItemPos = new List<Vector3>() { new Vector3(-202f, -96f, 0f), new Vector3(-392f, 66f, 0f), new Vector3(-116f, 154f, 0f) };



    public LadderfubenConfig Config { get; private set; }

    private Action<SUIWidget> HandleClick;

    UIButton UIButton_BtnBG;

    UISprite UISprite_bg;

    UILabel UILabel_Label;

    UIGrid UIGrid_StarGrid;

    public override void InitWidget(object obj, int Index, Action<SUIWidget> handleClick = null, params object[] args)
    {
        HandleClick = handleClick;

        // args must hold a boxed int as its first element; a missing element or a value outside
        // 0..2 throws.
        transform.localPosition = ListItemPos[(int)args[0]];

        RefreshWidget((LadderfubenConfig)obj);
    }


    public void RefreshWidget(LadderfubenConfig config)
    {
        // Config is replaced before any lookup, so the widget reports the new stage even when its
        // boss or record is missing.
        Config = config;

        PawnInfoConfig CurBoss = CharacterTable.GetCharacter(Config.FuBenBOSSIDHao);
        if (CurBoss != null)
        {
            // The number shown is the config ID modulo 10000, e.g. ID 10023 gives 23. The label
            // and the icon are only updated when the boss exists in CharacterTable.
            UILabel_Label.text = string.Format(NameManager.FindNameById((100001033)), Config.ID%10000);
            UISprite_bg.spriteName = CurBoss.HeadIcon1;
        }

        //显示星级
        LadderFuben fuben = PaTaManager.GetLadderFuben(Config.ID);
        // With no stage record, the star grid keeps whatever an earlier refresh left. A star count
        // of zero hides the stars; otherwise the current count is passed together with 3.
        if (fuben != null)
        {
            if (fuben.CurStar != 0)
            {
                SUITool.ShowStar(UIGrid_StarGrid, fuben.CurStar, 3);
            }
            else
            {
                SUITool.HideStar(UIGrid_StarGrid);
            }
        }
    }
    public override void Awake()
    {
        base.Awake();
        TyGetComponents();
        // Subscribed here and removed in OnDestroy, so each instance holds exactly one
        // subscription while it lives.
        UIButton_BtnBG.Clicked += UIButton_BtnBG_Clicked;
    }

    void UIButton_BtnBG_Clicked(GameObject go)
    {
        if (HandleClick != null)
        {
            HandleClick(this);
        }
    }

    public override void OnDestroy()
    {
        // Unsubscribes before the base cleanup, while the button reference is still set.
        UIButton_BtnBG.Clicked -= UIButton_BtnBG_Clicked;
        base.OnDestroy();
        
    }

    private void TyGetComponents()
    {
        UIButton_BtnBG = this.GetComponentInChilds<UIButton>("BtnBG");
        UISprite_bg = this.GetComponentInChilds<UISprite>("BtnBG/bg");
        UILabel_Label = this.GetComponentInChilds<UILabel>("BtnBG/bg/Label");
        UIGrid_StarGrid = this.GetComponentInChilds<UIGrid>("BtnBG/bg/StarGrid");
    }

    private void OnDestroyComponents()
    {
        UIButton_BtnBG = null;
        UISprite_bg = null;
        UILabel_Label = null;
        UIGrid_StarGrid = null;
    }
}
