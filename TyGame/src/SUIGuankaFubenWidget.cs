/*
 * Shows one stage node on a dungeon map and decides whether a tap opens that stage. Awake caches
 * child widgets by hierarchy path. InitWidget, called with an id or a config, then sets the
 * background, name, map position, star row, lock overlay and selection marker from the player's
 * FubenManager progress and the static lookups in FubenManager and SUIFubenPanel. Taps go through
 * _btn_Clicked, which passes the config to GuankaClick only when CheckGuankaIsValide allows it and
 * shows tooltips otherwise. InitWidget has to run after Awake, because it uses the cached
 * references.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Timers;
using Common;
using ixtador;
using ProtoBuf;
using UnityEngine;
using TyGame;

public class SUIGuankaFubenWidget : SGMonoBehaviour
{
    public UISprite _spriteCantFight;
    private Transform _trGrid;
    private UILabel _lblGuankaName;
    private UISprite _spriteYitongguan;
    private UISprite _tx;
    public UISprite _spriteGuankaBG;


    private UIButton _btnGuanka;
    private FubenConfig _fuben;

    public Action<FubenConfig> GuankaClick;


    /// 星星
    private UISprite[] _arrStar = new UISprite[3];
    /// <summary>
    /// Finds each child by its path under this object. The three star sprites go into _arrStar in
    /// order, so index i holds the sprite for star i+1.
    /// </summary>
    private void Awake()
    {
        _spriteGuankaBG = this.GetComp<UISprite>("bg/bg");

        _trGrid = this.GetComp<Transform>("bg/bg/StarGrid");
        _lblGuankaName = this.GetComp<UILabel>("bg/bg/Label");
        _spriteCantFight = this.GetComp<UISprite>("bg/CanNotFight");
        _spriteYitongguan = this.GetComp<UISprite>("bg/Cleer");
        _tx = this.GetComp<UISprite>("bg/select");


        _arrStar[0] = this.GetComp<UISprite>("bg/bg/StarGrid/Star1");
        _arrStar[1] = this.GetComp<UISprite>("bg/bg/StarGrid/Star2");
        _arrStar[2] = this.GetComp<UISprite>("bg/bg/StarGrid/Star3");


        _btnGuanka = this.transform.GetComponent<UIButton>();
    }

    public void InitWidget(int guankaId)
    {
        // Looks up the config for the id and hands it to the other overload. If the lookup gives
        // null, that overload only clears _fuben.
        InitWidget(DataTemplate<FubenConfig>.GetData(guankaId));
    }

    public void InitWidget(FubenConfig fuben)
    {
        _fuben = fuben;
        // A null config leaves every visual as it was and does not hook up the click handler.
        if (fuben != null)
        {
            FubenMap fubenMap; 
            // TryGetValue leaves fubenMap null when the stage has no map entry. The background
            // assignments below turn that case into an empty sprite name.
            FubenManager.DicFubenMap.TryGetValue(fuben.ID, out fubenMap);

            _spriteGuankaBG.spriteName = fubenMap == null ? string.Empty : fubenMap.zhangjieditu;
            // The overlay copies the background name at this point, so the "_1" variant assigned
            // further down changes only the background.
            _spriteCantFight.spriteName = _spriteGuankaBG.spriteName;

            _lblGuankaName.text = NameManager.FindNameById(fuben.GuankaName);

            transform.localPosition = SUIFubenPanel.GetFubenMapPos(fuben.ID);

            _spriteYitongguan.SetActiveByNGUITools(false);
            // Stages with Cishu == -1 take the star branch, which shows either the lock or a star
            // row from GetBossFubenStar. The else-if below covers every other value.
            if (_fuben.Cishu == -1)
            {
                if (CheckGuankaIsValide() == false)
                {
                    _trGrid.SetActiveByNGUITools(false);
                    _spriteCantFight.SetActiveByNGUITools(true);
                }
                else
                {
                    _trGrid.SetActiveByNGUITools(true);
                    _spriteCantFight.SetActiveByNGUITools(false);
                    int star = PawnManager.MainPlayer.FubenManager.GetBossFubenStar(fuben.ID);
                    for (int i = 0; i < _arrStar.Count(); i++)
                    {
                        // Example: with star = 2, indices 0 and 1 get "star_01" and index 2 gets
                        // "star_02". With star = 0, all three get "star_02".
                        _arrStar[i].spriteName = i >= star ? "star_02" : "star_01";
                    }
                }
            }
            else if (_fuben.Cishu != -1)
            {
                _trGrid.SetActiveByNGUITools(false);
                
                if (PawnManager.MainPlayer.FubenManager.MaxFuben == null)
                {
                    // When nothing is cleared yet, only the first stage of the first ordinary
                    // group is free of the overlay. First() throws if DicFubenOrdinary or its
                    // first group is empty.
                    _spriteCantFight.SetActiveByNGUITools(_fuben.ID != FubenManager.DicFubenOrdinary.First().Value.First().ID);
                }
                else
                {
                    // Xulie orders the stages. Stages up to MaxFuben get the "_1" background and
                    // no overlay, the next one stays open, and later ones are locked. Example:
                    // with MaxFuben.Xulie = 5, stage 5 gets "_1", stage 6 is open and stage 7 is
                    // locked.
                    if (_fuben.Xulie <= PawnManager.MainPlayer.FubenManager.MaxFuben.Xulie)
                    {
                        _spriteGuankaBG.spriteName = fubenMap == null ? string.Empty : fubenMap.zhangjieditu + "_1"; ;
                        _spriteCantFight.SetActiveByNGUITools(false);
                    }
                    else
                        if (_fuben.Xulie == PawnManager.MainPlayer.FubenManager.MaxFuben.Xulie + 1)
                        {
                            _spriteCantFight.SetActiveByNGUITools(false);
                            
                        }
                        else
                        {
                            _spriteCantFight.SetActiveByNGUITools(true);
                        }
                }
            }


            // The marker shows only on the panel's ShowFuben stage, and only if that stage is
            // playable. In that case the panel's _trMaxGuanka and _particleMaxGuanka are pointed
            // at this node's effect children.
            if (_fuben == SUIFubenPanel.ShowFuben)
            {
                if (CheckGuankaIsValide())
                {
                    _tx.SetActiveByNGUITools(true);
                    SUIFubenPanel.Instance._trMaxGuanka = GetComp<Transform>("bg/select/tx");
                    SUIFubenPanel.Instance._particleMaxGuanka = GetComp<SUIParticle>("bg/select/tx/1");
                }
                else
                {
                    _tx.SetActiveByNGUITools(false);
                }
            }
            else
            {
                _tx.SetActiveByNGUITools(false);
            }

            // Removing the handler before adding it keeps a single subscription when InitWidget
            // runs again on the same widget.
            _btnGuanka.Clicked -= new UIEventListener.VoidDelegate(_btn_Clicked);
            _btnGuanka.Clicked += new UIEventListener.VoidDelegate(_btn_Clicked);
        }
    }

    private void _btnGuanka_Clicked(GameObject go)
    {
        if (GuankaClick != null)
            GuankaClick(_fuben);
    }

    /// <summary>
    /// If there is no GuankaClick subscriber, even a playable stage falls into the tooltip branch.
    /// More than one tooltip can fire on the same tap. Example: with MaxFuben.Xulie = 5, a non-boss
    /// stage at 3 shows 11002 and a stage at 8 shows 11001.
    /// </summary>
    void _btn_Clicked(GameObject go)
    {
        if (GuankaClick != null && CheckGuankaIsValide())
            GuankaClick(_fuben);
        else
        {
            if (PawnManager.MainPlayer.FubenManager.MaxFuben != null &&
                _fuben.Xulie <= PawnManager.MainPlayer.FubenManager.MaxFuben.Xulie && _fuben.Cishu != -1)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(11002), SUIAnchorType.Center);
            }

            if (PawnManager.MainPlayer.FubenManager.MaxFuben != null &&
                _fuben.Xulie > PawnManager.MainPlayer.FubenManager.MaxFuben.Xulie)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(11001), SUIAnchorType.Center);

            }

            // Elite stages also show 11001 when no elite stage is cleared or when this one lies
            // beyond MaxEliteFuben. Together with the check above, that tooltip can appear twice.
            if (FubenManager.IsEliteFuben(_fuben) )
            {
                if ( PawnManager.MainPlayer.FubenManager.MaxEliteFuben == null ||
                    _fuben.Xulie > PawnManager.MainPlayer.FubenManager.MaxEliteFuben.Xulie)
                {
                    SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(11001), SUIAnchorType.Center);

                }
            }
           
        }
    }

    private bool CheckGuankaIsValide()
    {
        return CheckGuankaIsValide(_fuben);
    }

    /// <summary>
    /// Elite stages defer to CheckEliteFubenCanPlay. An ordinary stage is playable if it comes
    /// right after MaxFuben, or if it has Cishu -1 and sits at or before MaxFuben. Example: with
    /// MaxFuben.Xulie = 5, stage 6 passes and a Cishu -1 stage at 4 passes, but a normal stage at 4
    /// fails.
    /// </summary>
    public static bool CheckGuankaIsValide(FubenConfig fuben)
    {
        if (FubenManager.IsEliteFuben(fuben) == false)
        {
            if (PawnManager.MainPlayer.FubenManager.MaxFuben != null)
            {
                if ((fuben.Xulie == PawnManager.MainPlayer.FubenManager.MaxFuben.Xulie + 1) || (fuben.Xulie < PawnManager.MainPlayer.FubenManager.MaxFuben.Xulie + 1 && fuben.Cishu == -1))
                {
                    return true;
                }
                return false;
            }
            else
                if (PawnManager.MainPlayer.FubenManager.MaxFuben == null)
                {
                    // With no progress, only the first config of the first ordinary group counts
                    // as playable.
                    if (fuben == FubenManager.DicFubenOrdinary.First().Value.First())
                    {
                        return true;
                    }
                }


            return false;
        }
        else
        {
            return PawnManager.MainPlayer.FubenManager.CheckEliteFubenCanPlay(fuben.ID);
        }
    }

}
