/*
 * Displays one guild dungeon entry: name, icon, how much of its boss HP has been taken, today's
 * reset count, and a reset button shown only to members with the ResetBattle right. InitWidget
 * fills everything from a GuildfubenConfig and guild state, and swaps the progress part for a
 * locked tip while the guild level is too low. Clicking the entry passes the widget to the stored
 * HandleClick; the reset button rechecks the right and today's count, asks the player to confirm
 * the yuanbao cost, and on confirm sends the reset request if the player can pay.
 */
using System;
using System.Linq;
using UnityEngine;
using Ty;
using TyGame;
using ixtador;

public class SUIGHFBItemWidget : SUIWidget
{
    public ixtador.GuildfubenConfig GuildFubenConfig;

    /// <summary>
    /// Today's reset record, refreshed by InitWidget; null when no record exists, which the reset
    /// click treats as no resets used.
    /// </summary>
    private ixtador.GuildFubenNum _guildFubenNum;

    /// <summary>
    /// 公会副本item点击事件
    /// </summary>
    public Action<SUIWidget> HandleClick;

    #region Property

    /// <summary>
    /// True only when InitWidget found the boss HP above zero.
    /// </summary>
    public bool IsCanFight=false;

    #endregion

    /// <summary>
    /// 公会副本重置消耗元宝
    /// </summary>
    private int __guildFubenChongzhiYuanBao;

    /// <summary>
    /// Points at the same "bg" toggle as UIToggle_toggleFuben.
    /// </summary>
    public UIToggle Toggle;

    #region NGUI控件绑定

    private UIToggle UIToggle_toggleFuben;

    private UISprite UISprite_spriteFubenIcon;

    private UILabel UILabel_lblFubenName;

    private UISlider UISlider_sliderBossHp;

    private UILabel UILabel_lblBossHp;

    private UILabel UILabel_lblChongzhiCishu;

    private UIButton UIButton_btnChongZhi;

    private UILabel UILabel_lblTipNotOpen;

    #endregion

    public override void Awake()
    {
        base.Awake();
        TyGetComponents();
        Toggle = GetComp<UIToggle>("bg");

        UIToggle_toggleFuben.Clicked += UIToggle_toggleFuben_Clicked;
        UIButton_btnChongZhi.Clicked += UIButton_btnChongZhi_Clicked;
    }

    public override void OnDestroy()
    {
        UIToggle_toggleFuben.Clicked -= UIToggle_toggleFuben_Clicked;
        UIButton_btnChongZhi.Clicked -= UIButton_btnChongZhi_Clicked;
        base.OnDestroy();
    }

    /// <summary>
    /// 数据初始化
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="Index"></param>
    /// <param name="handleClick"></param>
    /// <param name="args"></param>
    public override void InitWidget(object obj, int Index, Action<SUIWidget> handleClick = null,
        params object[] args)
    {
        GuildFubenConfig = obj as ixtador.GuildfubenConfig;
        HandleClick = handleClick;

        // Cleared before the null check, so a null config leaves the entry unfightable with its
        // widgets as they were.
        IsCanFight = false;

        if (GuildFubenConfig == null)
            return;

        UILabel_lblFubenName.text = NameManager.FindNameById(GuildFubenConfig.GuankaName);
        UISprite_spriteFubenIcon.spriteName = GuildFubenConfig.Icon;

        //如果ID等级判定
        if (GuildFubenConfig.GuildLevel > 0 && GuildManager.CurrentGuildLevel < GuildFubenConfig.GuildLevel)
        {
            // A positive GuildLevel above the current guild level locks the entry: only the tip
            // naming the required level is visible.
            UILabel_lblChongzhiCishu.SetActiveByNGUITools(false);
            UIButton_btnChongZhi.SetActiveByNGUITools(false);
            UISlider_sliderBossHp.SetActiveByNGUITools(false);
            UILabel_lblTipNotOpen.SetActiveByNGUITools(true);
            UILabel_lblTipNotOpen.text = NameManager.FindNameById(70152) +
                                         GuildFubenConfig.GuildLevel + NameManager.FindNameById(10000333);
        }
        else
        {
            UILabel_lblChongzhiCishu.SetActiveByNGUITools(true);
            UISlider_sliderBossHp.SetActiveByNGUITools(true);
            UILabel_lblTipNotOpen.SetActiveByNGUITools(false);
            UIButton_btnChongZhi.SetActiveByNGUITools(GuildManager.IsCurrentGuildPositionHasRight(ixtador.GuildPostionRight.ResetBattle));


            //初始化bossHp
            int totalHp = GuildManager.GetGuildFubenMonstersTotalHP(GuildFubenConfig);
            float curHp = GuildManager.GetGuildFubenMonstersCurrentHP(GuildFubenConfig.ID);

            IsCanFight = curHp > 0;

            // Fraction of HP already taken: total 800 and current 300 give 0.625, so 6250 floors
            // to 62.5, the label reads 62.5% and the slider is 0.625.
            float fpercent = (totalHp - curHp)/totalHp;

            var lpercent = Math.Floor((double)(fpercent*10000))/100;

            // A negative or NaN percentage, as 0/0 gives when both HP values are 0, prints 0%.
            UILabel_lblBossHp.text = !(lpercent >= 0) ? "0%" : lpercent + "%";
            UISlider_sliderBossHp.value = (float)lpercent/(float)100;
            // TryGetValue also overwrites the field, with null on a miss.
            if (GuildManager.DicGuildFubenNum.TryGetValue(GuildFubenConfig.ID, out _guildFubenNum))
            {
                UILabel_lblChongzhiCishu.text = _guildFubenNum.TodayNum.ToString();
            }
            else
            {
                UILabel_lblChongzhiCishu.text = "0";
            }
        }
    }


    private void UIToggle_toggleFuben_Clicked(GameObject go)
    {
        if (HandleClick != null)
        {
            HandleClick(this);
        }
    }

    /// <summary>
    /// 重置副本
    /// </summary>
    /// <param name="go"></param>
    private void UIButton_btnChongZhi_Clicked(GameObject go)
    {
        // The right is checked again at click time, not only when the button was shown.
        if (!GuildManager.IsCurrentGuildPositionHasRight(ixtador.GuildPostionRight.ResetBattle))
        {
            //警告没权限
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70070), SUIAnchorType.Center);
            return;
        }

        // The daily reset limit comes from the config of the current guild level.
        int gh = GuildManager.DicGuildLevelConfig[GuildManager.CurrentGuildLevel].BattleResetNum;

        // A reset is offered only while today's count is under that limit.
        if (_guildFubenNum == null || _guildFubenNum.TodayNum < gh)
        {
            // The cost row is looked up with 4 and the limit gh; with no row the click does
            // nothing.
            var data = DataTemplate<ixtador.RefreshCost>.GetData(4, gh);
            if (data == null)
                return;
            // Cached so the confirm callback can compare it with the player's yuanbao.
            __guildFubenChongzhiYuanBao = data.YuanbaoCost;
            SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(70079) +
                                                 data.YuanbaoCost +
                                                 NameManager.FindNameById(70148),
                NameManager.FindNameById(100000774),
                NameManager.FindNameById(10000053),
                ChongzhiGuildFuben);
        }
        else
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70149),
                SUIAnchorType.Center);
        }
    }

    /// <summary>
    /// 执行重置
    /// </summary>
    private void ChongzhiGuildFuben()
    {
        // Too little yuanbao opens the yuanbao prompt instead; otherwise the request carries only
        // the dungeon ID.
        if (__guildFubenChongzhiYuanBao > PawnManager.MainPlayer.YuanBao.Count)
        {
            SUIMessageBox.ShowYuanBaoOKCancel();
            return;
        }
        ixtador.GuildFubenReset_C2S.Send(GuildFubenConfig.ID);
    }

    #region 控件绑定代码

    /// <summary>
    /// Binds each widget by its child path under this widget, so the paths must match the prefab
    /// hierarchy.
    /// </summary>
    void TyGetComponents()
    {
        UIToggle_toggleFuben = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "bg");
        UISprite_spriteFubenIcon = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg/headbg/head");
        UILabel_lblFubenName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/name");
        UISlider_sliderBossHp = Ty.UnityExtention.GetComponentInChilds<UISlider>(this, "bg/part1/Progress Bar");
        UILabel_lblBossHp = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/part1/Progress Bar/Label");
        UILabel_lblChongzhiCishu = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/part1/chongzhi");
        UIButton_btnChongZhi = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/part1/BtnChongZhi");
        UILabel_lblTipNotOpen = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/no");
    }

    void OnDestroyComponents()
    {
        UIToggle_toggleFuben = null;
        UISprite_spriteFubenIcon = null;
        UILabel_lblFubenName = null;
        UISlider_sliderBossHp = null;
        UILabel_lblBossHp = null;
        UILabel_lblChongzhiCishu = null;
        UIButton_btnChongZhi = null;
        UILabel_lblTipNotOpen = null;
    }

    #endregion
}
