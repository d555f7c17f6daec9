/*
 * Shows one stage node on a dungeon map that has separate normal and boss lock overlays, a boss
 * badge, a cleared badge and stars that switch between gray and normal. Awake caches the children.
 * InitWidget sets the name, position, badges and overlays from MainPlayer.FubenManager progress
 * and highlights the next stage to play. Taps go through _btn_Clicked, which forwards the config
 * to GuankaClick only when CheckGuankaIsValide passes. That check reads SUIFubenPanel.Instance, so
 * the panel instance must exist.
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

public class SUIGuankaWidget : SGMonoBehaviour
{
    private Transform _trCantFight;
    private Transform _trCantFightBoss;
    private Transform _trGrid;
    private UILabel _lblGuankaName;
    private UISprite _spriteWay;
    private UISprite _spriteYitongguan;
    private UISprite _tx;
    private UISprite _spriteBoss;

    private UISprite _spriteCantFightLock;
    private UISprite _spriteCantFightBossLock;

    private UIButton _btnGuanka;
    private FubenConfig _fuben;

    public Action<FubenConfig> GuankaClick;


    /// 星星
    private UISprite[] _arrStar = new UISprite[3];
    /// <summary>
    /// The lock sprites are children of their overlays, so each lock is visible only while its
    /// overlay is active.
    /// </summary>
    private void Awake()
    {
        _trCantFight = this.GetComp<Transform>("bg/CanNotFight");
        _trCantFightBoss = this.GetComp<Transform>("bg/CanNotFightBoss");

        _trGrid = this.GetComp<Transform>("bg/bg/StarGrid");
        _lblGuankaName = this.GetComp<UILabel>("bg/bg/Label");
        _spriteWay = this.GetComp<UISprite>("bg/way");
        _spriteYitongguan = this.GetComp<UISprite>("bg/Cleer");
        _tx = this.GetComp<UISprite>("bg/select");
        _spriteBoss = this.GetComp<UISprite>("bg/BOSS");

        _spriteCantFightLock = this.GetComp<UISprite>("bg/CanNotFight/lock");
        _spriteCantFightBossLock = this.GetComp<UISprite>("bg/CanNotFightBoss/lock");


        _arrStar[0] = this.GetComp<UISprite>("bg/bg/StarGrid/Star1");
        _arrStar[1] = this.GetComp<UISprite>("bg/bg/StarGrid/Star2");
        _arrStar[2] = this.GetComp<UISprite>("bg/bg/StarGrid/Star3");


        _btnGuanka = this.transform.GetComponent<UIButton>();
        
    }

    public void InitWidget(int guankaId)
    {
        InitWidget(DataTemplate<FubenConfig>.GetData(guankaId));
    }

    public void InitWidget(FubenConfig fuben)
    {
        _fuben = fuben;
        if (fuben != null)
        {
            _lblGuankaName.text = NameManager.FindNameById(fuben.GuankaName);

            transform.localPosition = SUIFubenPanel.GetFubenMapPos(fuben.ID);

            // On this path, Cishu -1 stages show the boss badge plus either the star row or the
            // boss lock. The cleared badge and the normal overlay are always off here.
            if (_fuben.Cishu == -1)
            {
                _spriteBoss.SetActiveByNGUITools(true);
                _trGrid.SetActiveByNGUITools(true);
                _spriteBoss.SetActiveByNGUITools(true);
                _trCantFight.SetActiveByNGUITools(false);
                _spriteYitongguan.SetActiveByNGUITools(false);
                if (CheckGuankaIsValide() == false)
                {
                    _trCantFightBoss.SetActiveByNGUITools(true);
                    _trGrid.SetActiveByNGUITools(false);
                }
                else
                {
                    _trCantFightBoss.SetActiveByNGUITools(false);
                    _trGrid.SetActiveByNGUITools(true);
                    int star = PawnManager.MainPlayer.FubenManager.GetBossFubenStar(fuben.ID);
                    // Earned stars are restored from gray and the rest are grayed. Example: with
                    // star = 1, index 0 stays normal and indices 1 and 2 turn gray.
                    for (int i = 0; i < _arrStar.Count(); i++)
                    {
                        if (i < star)
                        {
                            _arrStar[i].SetNormalFormGray();
                        }
                        else
                        {
                            _arrStar[i].SetGray();
                        }
                    }
                }
            }
            else if (_fuben.Cishu != -1)
            {
                _spriteBoss.SetActiveByNGUITools(false);
                _trGrid.SetActiveByNGUITools(false);
                _spriteBoss.SetActiveByNGUITools(false);
                _trCantFightBoss.SetActiveByNGUITools(false);
                _trGrid.SetActiveByNGUITools(false);
                if (PawnManager.MainPlayer.FubenManager.MaxFuben == null)
                {
                    _spriteYitongguan.SetActiveByNGUITools(false);

                    // With no progress, only the first stage of the first ordinary group is free
                    // of the overlay.
                    _trCantFight.SetActiveByNGUITools(_fuben.ID != FubenManager.DicFubenOrdinary.First().Value.First().ID);
                }
                else
                {
                    // Cleared stages (Xulie ≤ MaxFuben.Xulie) show the cleared badge under the
                    // overlay with the lock hidden. The next stage has no overlay, and later
                    // stages show the overlay with its lock. Example: with MaxFuben.Xulie = 5,
                    // stage 5 shows as cleared, stage 6 is open and stage 7 is locked.
                    if (_fuben.Xulie <= PawnManager.MainPlayer.FubenManager.MaxFuben.Xulie)
                    {
                        _spriteYitongguan.SetActiveByNGUITools(true);
                        _trCantFight.SetActiveByNGUITools(true);
                        _spriteCantFightLock.SetActiveByNGUITools(false);
                    }
                    else
                    {
                        if (_fuben.Xulie == PawnManager.MainPlayer.FubenManager.MaxFuben.Xulie + 1)
                        {
                            _spriteYitongguan.SetActiveByNGUITools(false);
                            _trCantFight.SetActiveByNGUITools(false);
                        }
                        else
                        {
                            _spriteYitongguan.SetActiveByNGUITools(false);
                            _trCantFight.SetActiveByNGUITools(true);
                            _spriteCantFightLock.SetActiveByNGUITools(true);
                        }
                    }
                }
            }

            // The marker follows progress, not ShowFuben. It goes on the first ordinary stage when
            // nothing is cleared, and otherwise on the stage right after MaxFuben, whatever its
            // Cishu.
            if(PawnManager.MainPlayer.FubenManager.MaxFuben == null)
            {
                _tx.SetActiveByNGUITools(_fuben.ID == FubenManager.DicFubenOrdinary.First().Value.First().ID);
            }
            else
            if (_fuben.Xulie == PawnManager.MainPlayer.FubenManager.MaxFuben.Xulie + 1)
            {
                _tx.SetActiveByNGUITools(true);
            }
            else
            {
                _tx.SetActiveByNGUITools(false);
            }

            // Removing the handler before adding it keeps a single subscription when InitWidget
            // runs again.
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
    /// A blocked non-boss stage strictly before MaxFuben shows 11002, and a stage beyond MaxFuben
    /// shows 11001. A blocked stage equal to MaxFuben.Xulie, or any stage when MaxFuben is null,
    /// shows nothing.
    /// </summary>
    private void _btn_Clicked(GameObject go)
    {
        if (GuankaClick != null && CheckGuankaIsValide())
            GuankaClick(_fuben);
        else
        {
            if (PawnManager.MainPlayer.FubenManager.MaxFuben != null &&
                _fuben.Xulie < PawnManager.MainPlayer.FubenManager.MaxFuben.Xulie && _fuben.Cishu != -1)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(11002), SUIAnchorType.Center);
            }

            if (PawnManager.MainPlayer.FubenManager.MaxFuben != null &&
                _fuben.Xulie > PawnManager.MainPlayer.FubenManager.MaxFuben.Xulie)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(11001), SUIAnchorType.Center);
            }
        }
    }

    /// <summary>
    /// Elite mode is decided by the panel's IsSelectEliteFuben, not by the stage config. Example:
    /// with MaxFuben.Xulie = 5, stage 6 passes, a Cishu -1 stage at 4 passes and a normal stage at
    /// 4 fails.
    /// </summary>
    private bool CheckGuankaIsValide()
    {
        if (SUIFubenPanel.Instance.IsSelectEliteFuben == false)
        {
            // When _fuben is RealMaxFuben and MaxFuben is set, neither branch returns true, so the
            // method returns false.
            if (PawnManager.MainPlayer.FubenManager.MaxFuben != null &&
                _fuben != PawnManager.MainPlayer.FubenManager.RealMaxFuben)
            {
                if ((_fuben.Xulie == PawnManager.MainPlayer.FubenManager.MaxFuben.Xulie + 1) || (_fuben.Xulie < PawnManager.MainPlayer.FubenManager.MaxFuben.Xulie + 1 && _fuben.Cishu == -1))
                {
                    return true;
                }
                return false;
            }
            else
                if (PawnManager.MainPlayer.FubenManager.MaxFuben == null)
                {
                    if (_fuben == FubenManager.DicFubenOrdinary.First().Value.First())
                    {
                        return true;
                    }
                }


            return false;
        }
        else
        {
            //为精英关
            return PawnManager.MainPlayer.FubenManager.CheckEliteFubenCanPlay(_fuben.ID);
        }
    }

}
