/*
 * Shows one chapter entry on the dungeon map and forwards clicks through ZhangjieClick. The entry
 * has its name, a position from SUIFubenPanel, a grey look when locked, and a label colour for
 * progress. Progress comes from comparing the player's MaxFuben stage with the chapter stage lists
 * in FubenManager.
 */
using UnityEngine;
using System.Linq;
using System;
using ixtador;
using TyGame;

public class SUIZhangjieWidget : SGMonoBehaviour
{
    private UIButton _btn;
    private UILabel _lbl;
    private UISprite _bg;
    private UISprite MapBG;

    public FubenMap FubenMapConfig { get; set; }

    public Action<SUIZhangjieWidget> ZhangjieClick;

    void Awake()
    {
        // The components are found here, so InitZhangjieWidget must be called after Awake.
        _btn = GetComp<UIButton>("Button");
        _lbl = GetComp<UILabel>("bg/Label");
        _bg = GetComp<UISprite>("bg");
        MapBG = GetComp<UISprite>(_btn, "Background");
        _btn.Clicked += _btn_Clicked;
    }

    internal void InitZhangjieWidget(FubenMap fubenMap)
    {
        FubenMapConfig = fubenMap;
        _lbl.text = NameManager.FindNameById(FubenMapConfig.ID);
        transform.localPosition = SUIFubenPanel.GetFubenMapPos(FubenMapConfig.ID);

        // Locked chapters are greyed and get a white label. Unlocked ones are restored and turn
        // red while stages remain, or green when finished.
        if (!CheckZhangjieIsValide())
        {
            _bg.SetGray(0.2f);
            _lbl.color = Color.white;
        }
        else
        {
            _bg.SetNormalFormGray(0.2f);
            if (PawnManager.MainPlayer.FubenManager.MaxFuben == null)
            {
                _lbl.color = Color.red;
            }
            else
            {
                var fubenConfig = PawnManager.MainPlayer.FubenManager.MaxFuben;
                if (fubenConfig == null)
                {
                    _lbl.color = Color.red;
                    return;
                }
                // Clearing the final stage of the last elite entry counts as everything done. The
                // other early return skips setting MapBG at the end.
                var eliteKvp = FubenManager.DicFubenElite.LastOrDefault();
                FubenConfig lastFubenElite = null;
                foreach (var fuben in eliteKvp.Value)
                {
                    lastFubenElite = fuben;
                }
                if (fubenConfig == lastFubenElite)
                {
                    _lbl.color = Color.green;
                    MapBG.spriteName = FubenMapConfig.zhangjieditu;
                    return;
                }
                // The next stage ID is one more for elite stages and two more otherwise. For
                // example, ordinary stage 10105 leads to 10107.
                var k = fubenConfig.ID + (FubenManager.IsEliteFuben(fubenConfig) ? 1 : 2);
                var nextFubenConfig = DataTemplate<FubenConfig>.GetData(k);
                if (nextFubenConfig != null)
                {
                    // If that next stage is still in this chapter, the chapter is unfinished and
                    // turns red.
                    if (nextFubenConfig.ZhangjieName == fubenMap.ID)
                    {
                        _lbl.color = Color.red;
                    }
                    else
                    {
                        _lbl.color = Color.green;
                    }
                }
                else
                {
                    // With no next stage, only ID 10199 turns the label green; any other case
                    // keeps the previous colour.
                    if (fubenConfig.ID == 10199)
                    {
                        _lbl.color = Color.green;
                    }
                }
            }
        }
        MapBG.spriteName = FubenMapConfig.zhangjieditu;
    }

    void _btn_Clicked(GameObject go)
    {
        if (ZhangjieClick != null)
        {
            ZhangjieClick(this);
        }
    }

    bool CheckZhangjieIsValide()
    {
        if (PawnManager.MainPlayer.FubenManager.MaxFuben == null)
        {
            // Before any stage is cleared, only the first chapter in ListZhangjies is open.
            return FubenMapConfig.ID == FubenManager.ListZhangjies.First().ID;
        }
        var xulie = PawnManager.MainPlayer.FubenManager.MaxFuben.Xulie;
        // The chapter is open when the first or last ordinary stage in it has a Xulie no higher
        // than that of the highest cleared stage.
        if ((FubenManager.DicFubenOrdinary[FubenMapConfig.ID].Last().Xulie <= xulie) || (FubenManager.DicFubenOrdinary[FubenMapConfig.ID].First().Xulie <= xulie))
        {
            return true;
        }
        else
        {
            // The chapter is also open when the previous chapter, taken as ID - 1, has just been
            // finished. For example, its last Xulie is 20 and the highest cleared Xulie is 20.
            if (FubenMapConfig.ID != FubenManager.ListZhangjies.First().ID && FubenManager.DicFubenOrdinary[FubenMapConfig.ID - 1].Last().Xulie == xulie)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
