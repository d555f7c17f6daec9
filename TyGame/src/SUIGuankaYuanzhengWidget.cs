/*
 * Shows one node in a chain of stages that are ordered by GuanKaIDHao. InitWidgeted sets the art,
 * name and map position from a guoguanzhanjiang config. RefreshChuangGuanItem compares that id
 * with the player's GuoguanZhanjiangID + 1 and stores the outcome in CanFight, which the tap
 * handler reads. Only CanFight 0 passes the widget itself to GuankaClick; 1 and 2 show tooltips.
 * RefreshChuangGuanItem has to run after InitWidgeted, because it reads GuoGuanConfig.
 */
using UnityEngine;
using System;
using System.Timers;
using Common;
using ixtador;
using ProtoBuf;
using UnityEngine;
using TyGame;

public class SUIGuankaYuanzhengWidget : SGMonoBehaviour
{
    private UISprite _spriteCantFight;
    private UILabel _lblGuankaName;
    private UISprite _spriteGuankaBG;

    private UIButton _btnGuanka;
    /// <summary>
    /// Starts at 1, so a tap before RefreshChuangGuanItem shows the tooltip for an earlier stage.
    /// </summary>
    private int CanFight = 1;   //0可以挑战，1小于当前关卡, 2大于当前关卡
    public guoguanzhanjiang GuoGuanConfig;

    public Action<SUIGuankaYuanzhengWidget> GuankaClick;
    private void Awake()
    {
        _spriteGuankaBG = this.GetComp<UISprite>("bg/bg");

        _lblGuankaName = this.GetComp<UILabel>("bg/bg/Label");
        _spriteCantFight = this.GetComp<UISprite>("bg/CanNotFight");

        _btnGuanka = this.transform.GetComponent<UIButton>();
        _btnGuanka.Clicked += new UIEventListener.VoidDelegate(_btnGuanka_Clicked);
    }

    public void SetGuankaName(string name)
    {
        _lblGuankaName.text = name;
    }

    public void SetGuankaZhezhao(bool visible)
    {
        _spriteCantFight.SetActiveByNGUITools(visible);
    }



    public void InitWidgeted(guoguanzhanjiang guoGuanConfig)
    {
        GuoGuanConfig = guoGuanConfig;
        if (guoGuanConfig != null)
        {
            _spriteGuankaBG.spriteName =SUIYuanZhenPanel.GetGuoGuanZhanJiangBG( GuoGuanConfig.GuanKaIDHao);
            // The overlay gets the same sprite name as the background.
            _spriteCantFight.spriteName = SUIYuanZhenPanel.GetGuoGuanZhanJiangBG(GuoGuanConfig.GuanKaIDHao);
            SetGuankaName(NameManager.FindNameById(GuoGuanConfig.GuanKaMingChen));

            this.transform.localPosition = SUIYuanZhenPanel.GetGuoGuanZhanJiangMapPos(GuoGuanConfig.GuanKaIDHao);
        }
    }

    public void RefreshChuangGuanItem()
    {
        // Example: with GuoguanZhanjiangID = 4, stage 5 gets 0 (playable), stages 1 to 4 get 1,
        // and stage 6 onwards gets 2 with the overlay shown.
        int NextConfigId = PawnManager.MainPlayer.UserInfo2.GuoguanZhanjiangID + 1;

        if (GuoGuanConfig.GuanKaIDHao < NextConfigId)
        {//小于当前关卡
            CanFight = 1;
            SetGuankaZhezhao(false);
        }
        else if (GuoGuanConfig.GuanKaIDHao > NextConfigId)
        {
            SetGuankaZhezhao(true);
            CanFight = 2;
        }
        else
        {
            CanFight = 0;
            SetGuankaZhezhao(false);
        }
    }

    private void _btnGuanka_Clicked(GameObject go)
    {
        if (CanFight == 0)
        {
            if (GuankaClick != null)
                GuankaClick(this);
        }
        else if (CanFight == 1)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100000795), SUIAnchorType.Center);
        }
        else if (CanFight == 2)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100000796), SUIAnchorType.Center);//挑战不能跨关，请先通关第 关
        }
    }

    /// <summary>
    /// Runs the same CanFight checks as a real tap. The handler never reads go, so passing null is
    /// fine.
    /// </summary>
    public void DoGuankaClick()
    {
        _btnGuanka_Clicked(null);
    }

}
