/*
 * Shows one hero portrait for a Liezhuan faction. InitWidget stores the faction and the pawn
 * config, then sets a faction background, the hero name and the head icon. Clicks pass the widget
 * to HandleClick.
 */
using System;
using UnityEngine;
using TyGame;
using ixtador;

public class SUILiezhuanWujiangWidget : SGMonoBehaviour
{
    private UISprite _spriteWJType;
    private UISprite _spriteWJHead;
    private UILabel _lblWJName;
    private UIButton _btn;
 
    [HideInInspector]
    public LiezhuanType Zhengying;
    [HideInInspector]
    public ixtador.PawnInfoConfig PawnInfo;

    [HideInInspector]
    public Action<SUILiezhuanWujiangWidget> HandleClick;

    private void Awake()
    {
        _spriteWJType = this.GetComp<UISprite>("WJTypeBG");
        _spriteWJHead = this.GetComp<UISprite>("WJTypeBG/head");
        _lblWJName = this.GetComp<UILabel>("WJTypeBG/Label");
        _btn = this.GetComp<UIButton>("Button");
        _btn.Clicked += _btn_Clicked;
    }

    public void InitWidget(int zhenying,int pawnId)
    {
        // Both fields are stored before the guard below, so they hold the given values even when
        // the visuals are not updated.
        Zhengying = (LiezhuanType) zhenying;
        PawnInfo = DataTemplate<ixtador.PawnInfoConfig>.GetData(pawnId);

        // Only pawn IDs from 100 to 600 inclusive that have a config row update the display. For
        // example, ID 99 or 601 leaves it unchanged.
        if (PawnInfo == null || pawnId < 100 || pawnId > 600)
        {
            return;
        }
        switch ((LiezhuanType)zhenying)
        {
            case LiezhuanType.Wei:
                _spriteWJType.spriteName = "lz0005";
                break;
            case LiezhuanType.Shu:
                _spriteWJType.spriteName = "lz0004";
                break;
            case LiezhuanType.Wu:
                _spriteWJType.spriteName = "lz0006";
                break;

            // Any other faction value keeps the background sprite the widget already had.
            default:
                break;
        }
        // The name comes from the config's name ID through NameManager; the head icon comes from
        // HeadIcon1.
        _lblWJName.text = NameManager.FindNameById(PawnInfo.Name);
        _spriteWJHead.spriteName = PawnInfo.HeadIcon1;
    }

    private void _btn_Clicked(GameObject go)
    {
        if (HandleClick != null)
        {
            HandleClick(this);
        }
    }

}
