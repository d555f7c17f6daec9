/*
 * Shows one stage node on the guoguanzhanjiang map. InitWidget stores the config, sets the name
 * and places the node by stage id. RefreshChuangGuanItem then compares the stage id with the
 * player's progress to set the cleared mark, the lock overlay and CanFight. A click raises
 * GuankaClick only for the current stage; otherwise it shows a floating tooltip.
 * RefreshChuangGuanItem reads GuoGuanConfig without a null check, so it needs InitWidget with a
 * non-null config first.
 */
using UnityEngine;
using ixtador;
using TyGame;
using Ty;

public class SUIChuangGuanWidget : SGMonoBehaviour
{
    public guoguanzhanjiang GuoGuanConfig;
    public System.Action<SUIChuangGuanWidget> GuankaClick;

    UISprite UISprite_bg;
    UILabel UILabel_Name;
    UIGrid UIGrid_StarGrid;
    UISprite UISprite_Cleer;
    UIButton UIButton_Button;
    Transform UnityEngine_Transform_CanNotFight;
    UISprite UISprite_lock;
    UISprite UISprite_way;
    UISprite UISprite_select;
    /// <summary>
    /// 0 is the next stage to play, 1 is cleared, and 2 is beyond progress. It starts at 1, so a
    /// click before any refresh shows the cleared tooltip.
    /// </summary>
    int CanFight = 1;

    private void Awake()
    {
        TyGetComponents();
        UIButton_Button.Clicked += _btn_Clicked;
    }

    private void OnDestroy()
    {
        UIButton_Button.Clicked -= _btn_Clicked;
    }

    public void InitWidget(guoguanzhanjiang guoGuanConfig)
    {
        GuoGuanConfig = guoGuanConfig;
        // A null config is stored, but the name and position keep their previous values.
        if (guoGuanConfig == null)
            return;
        UILabel_Name.text = NameManager.FindNameById(GuoGuanConfig.GuanKaMingChen);
        transform.localPosition = SUIFubenPanel.GetFubenMapPos(GuoGuanConfig.GuanKaIDHao);
    }

    public void RefreshChuangGuanItem()
    {
        // Example: with GuoguanZhanjiangID 4 the current stage is 5, so stages below 5 are cleared
        // (1), stage 5 is playable (0) and later stages are locked (2).
        int _curGuankaId = PawnManager.MainPlayer.UserInfo2.GuoguanZhanjiangID + 1;
        if (GuoGuanConfig.GuanKaIDHao < _curGuankaId)
        {
            UISprite_Cleer.SetActiveByNGUITools(true);
            CanFight = 1;
            UnityEngine_Transform_CanNotFight.SetActiveByNGUITools(false);
        }
        else
        {
            UISprite_Cleer.SetActiveByNGUITools(false);
            if (GuoGuanConfig.GuanKaIDHao > _curGuankaId)
            {
                UnityEngine_Transform_CanNotFight.SetActiveByNGUITools(true);
                CanFight = 2;
            }
            else
            {
                CanFight = 0;
                UnityEngine_Transform_CanNotFight.SetActiveByNGUITools(false);
            }
        }
    }

    /// <summary>
    /// Only state 0 calls GuankaClick; states 1 and 2 show their own centered tooltip.
    /// </summary>
    private void _btn_Clicked(GameObject go)
    {
        if (CanFight == 0)
        {
            if (GuankaClick != null)
            {
                GuankaClick(this);
            }
        }
        else if (CanFight == 1)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100000795), SUIAnchorType.Center);
        }
        else if (CanFight == 2)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100000796), SUIAnchorType.Center);
        }
    }

    private void TyGetComponents()
    {
        UISprite_bg = this.GetComponentInChilds<UISprite>("bg");
        UILabel_Name = this.GetComponentInChilds<UILabel>("bg/bg/Name");
        UIGrid_StarGrid = this.GetComponentInChilds<UIGrid>("bg/bg/StarGrid");
        UISprite_Cleer = this.GetComponentInChilds<UISprite>("bg/Cleer");
        UIButton_Button = this.GetComponentInChilds<UIButton>("bg/Button");
        UnityEngine_Transform_CanNotFight = this.GetComponentInChilds<Transform>("bg/CanNotFight");
        UISprite_lock = this.GetComponentInChilds<UISprite>("bg/CanNotFight/lock");
        UISprite_way = this.GetComponentInChilds<UISprite>("bg/way");
        UISprite_select = this.GetComponentInChilds<UISprite>("bg/select");
    }
}
