/*
 * Shows one Liezhuan stage tile. InitWidget fills the name and image from the config, then
 * switches between the blocked and selectable overlays and toggles a cleared marker. The button
 * passes the widget itself to HandleClick.
 */
using System;
using UnityEngine;
using TyGame;

public class SUILiezhuanGuankaWidget : SGMonoBehaviour
{
    private Transform _trCannotFight;
    private Transform _trSelect;
    private UILabel _lblName;
    private UIButton _btn;
    private UISprite _sprite;
    private UISprite _spclear;
    [HideInInspector]
    public SUIParticle TxParticle;
    [HideInInspector]
    public ixtador.LiezhuanConfig LiezhuanConfig;
    [HideInInspector]
    public Action<SUILiezhuanGuankaWidget> HandleClick;



    private void Awake()
    {
        _sprite = this.GetComp<UISprite>("bg");
        _lblName = this.GetComp<UILabel>("bg/bg/Label");
        _btn = this.GetComp<UIButton>("bg/Button");
        _trCannotFight = this.GetComp<Transform>("bg/CanNotFight");
        _trSelect = this.GetComp<Transform>("bg/select");
        _spclear = this.GetComp<UISprite>("bg/Cleer");
        // The particle is looked up under the select node, so it is hidden together with that
        // node.
        TxParticle =
            GetComp<SUIParticle>(_trSelect, "tx");
        _btn.Clicked += _btn_Clicked;
    }

    public void InitWidget(ixtador.LiezhuanConfig config)
    {
        LiezhuanConfig = config;
        // A null config is still stored, but the visuals keep their previous content.
        if (config == null)
        {
            return;
        }
        _lblName.text = NameManager.FindNameById(config.liezhuanfubenming);
        _sprite.spriteName = config.guanqiatu;
        // SUILiezhuanPanel decides whether the stage can be fought; that shows either the blocked
        // cover or the select node, never both.
        if (!SUILiezhuanPanel.CheckLiezhuanCanFight(config))
        {
            _trCannotFight.SetActiveByNGUITools(true);
            _trSelect.SetActiveByNGUITools(false);
        }
        else
        {
            _trCannotFight.SetActiveByNGUITools(false);
            _trSelect.SetActiveByNGUITools(true);
        }
        // The cleared marker appears once today's fight count reaches the daily limit
        // meitiancishu. For example, with a limit of 3, two fights hide it and three show it.
        if (PawnManager.MainPlayer.FubenManager.GetLiezhuanFightCishuToday(LiezhuanConfig.ID) < LiezhuanConfig.meitiancishu)
        {
            _spclear.SetActiveByNGUITools(false);
        }
        else
        {
            _spclear.SetActiveByNGUITools(true);
        }
    }

    private void _btn_Clicked(GameObject go)
    {
        if (HandleClick != null)
        {
            HandleClick(this);
        }
    }
}
