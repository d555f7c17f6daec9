/*
 * Displays a MingPan upgrade screen with ten progress sprites, the star balance and the current
 * total attribute bonuses, read from MingPanManager and the main player, plus the next step's
 * costs and increments. Awake gathers widgets by child path and fills the sprite list. Start then
 * reads the counts and configs, wires the two buttons and draws the labels. The upgrade button
 * only checks the next cost locally and sends MingPanTiSheng_C2S. The panel changes again only
 * when RefreshMingPanCount is invoked, which re-reads the same sources, redraws the labels and
 * plays a lighting effect; a static Instance lets static entry points reach the open panel.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ixtador;
using Ty;

[Panel("UIMingPan")]
public class SUIMingPanPanel : SUIPanelMobile
{
    /// <summary>
    /// Number of progress sprites; ShowCount is the MingPan count modulo this, so counts 0, 10 and
    /// 20 all show zero lit sprites.
    /// </summary>
    const int PerMingPanCiShu = 10;
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; the static RefreshMingPanCount and OnClosePanel do
    /// nothing while it is null.
    /// </summary>
    public static SUIMingPanPanel Instance = null;
    /// <summary>
    /// When set, closing reactivates that panel and only hides this one instead of closing it.
    /// </summary>
    public static SUIPanelMobile BackClickPanel = null;
    /// <summary>
    /// Star total across all fuben, shown as the denominator of the star label and read only in
    /// Start.
    /// </summary>
    int FubenStarNum = 0;
    /// <summary>
    /// Balance compared against NextConfig.Star, both for the red cost text and for the upgrade
    /// check; re-read on every refresh.
    /// </summary>
    int RestStarNum = 0;
    int MingPanCiShu = 0;
    int ShowCount = 0;
    /// <summary>
    /// Accumulated bonuses for the plain attribute labels; NextConfig supplies the '+' increments
    /// and costs, and a null NextConfig means no further step is offered.
    /// </summary>
    FateWheelConfig CurTotalConfig = null;
    FateWheelConfig NextConfig = null;
    UISprite UISprite_on01;
    UISprite UISprite_on02;
    UISprite UISprite_on03;
    UISprite UISprite_on04;
    UISprite UISprite_on05;
    UISprite UISprite_on06;
    UISprite UISprite_on07;
    UISprite UISprite_on08;
    UISprite UISprite_on09;
    UISprite UISprite_on10;
    UILabel UILabel_times;
    UIButton UIButton_BtnClose;
    UILabel UILabel_xing;
    UILabel UILabel_shengming;
    UILabel UILabel_shengming1;
    UILabel UILabel_wugong;
    UILabel UILabel_wugong1;
    UILabel UILabel_wufang;
    UILabel UILabel_wufang1;
    UILabel UILabel_fagong;
    UILabel UILabel_fagong1;
    UILabel UILabel_fafang;
    UILabel UILabel_fafang1;
    UILabel UILabel_baoji;
    UILabel UILabel_baoji1;
    UILabel UILabel_shengminghuifu;
    UILabel UILabel_shengminghuifu1;
    UILabel UILabel_nenglianghuifu;
    UILabel UILabel_nenglianghuifu1;
    UIButton UIButton_BtnOn;
    UILabel UILabel_cost_xing;
    UILabel UILabel_cost_tongqian;

    /// <summary>
    /// Holds on01..on10 in order, so index i is sprite number i+1; filled once in Awake.
    /// </summary>
    List<UISprite> ListAllSprites = new List<UISprite>();

    protected override void Awake()
    {
        base.Awake();
        SUIMingPanPanel.Instance = this;
        // Must run before the list is filled, since the Add calls read the fields this assigns.
        TyGetComponents();
        ListAllSprites.Add(UISprite_on01);
        ListAllSprites.Add(UISprite_on02);
        ListAllSprites.Add(UISprite_on03);
        ListAllSprites.Add(UISprite_on04);
        ListAllSprites.Add(UISprite_on05);
        ListAllSprites.Add(UISprite_on06);
        ListAllSprites.Add(UISprite_on07);
        ListAllSprites.Add(UISprite_on08);
        ListAllSprites.Add(UISprite_on09);
        ListAllSprites.Add(UISprite_on10);
    }

    protected override void Start()
    {
        base.Start();
        // Snapshot of player and manager state; later changes reach the panel only through
        // RefreshCurMingPanCount.
        FubenStarNum = PawnManager.MainPlayer.FubenManager.GetAllFubenStarNum();
        RestStarNum = PawnManager.MainPlayer.GetHuoBi(10010).Count;
        MingPanCiShu = MingPanManager.MingPanCiShu;
        // For example, 23 upgrades give ShowCount 3, so on01..on03 are lit.
        ShowCount = MingPanCiShu % PerMingPanCiShu;
        CurTotalConfig = MingPanManager.AddAttribConfig;
        NextConfig = MingPanManager.NextMingPanConfig;

        // Button handlers are attached here rather than in Awake; OnDestroy detaches them.
        InitMingPanObjects();
        InitCurMingPanInfo();
    }

    protected override void OnDestroy()
    {
        // Detaches the handlers added in InitMingPanObjects before the panel goes away.
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        UIButton_BtnOn.Clicked -= UIButton_BtnOn_Clicked;

        SUIMingPanPanel.Instance = null;
        base.OnDestroy();
    }

    void InitMingPanObjects()
    {
        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
        UIButton_BtnOn.Clicked += UIButton_BtnOn_Clicked;
        // Sprites below ShowCount are shown and the rest hidden, so each of the ten gets an
        // explicit state.
        for (int i = 0; i < ShowCount; i++)
        {
            ListAllSprites[i].SetActiveByNGUITools(true);
        }
        for (int i = ShowCount; i < PerMingPanCiShu; i++)
        {
            ListAllSprites[i].SetActiveByNGUITools(false);
        }
    }

    /// <summary>
    /// Checks run in order: no next step, then too few stars, then too little money, each showing a
    /// floating tooltip and stopping. Only when all pass is the upgrade request sent, and no local
    /// state changes here.
    /// </summary>
    void UIButton_BtnOn_Clicked(GameObject go)
    {
        if (NextConfig == null)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100001161), SUIAnchorType.Center, null);
            return;
        }
        if (NextConfig.Star > RestStarNum)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70131), SUIAnchorType.Center, null);
            return;
        }
        if (NextConfig.Tongqian > PawnManager.MainPlayer.Money.Count)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000057), SUIAnchorType.Center, null);
            return;
        }
        MingPanTiSheng_C2S.Send();
    }

    void UIButton_BtnClose_Clicked(GameObject go)
    {
        // Returning to a remembered panel hides this one so it can be shown again; without one the
        // panel is closed outright.
        if (SUIMingPanPanel.BackClickPanel != null)
        {
            SUIMingPanPanel.BackClickPanel.SetActiveByNGUITools();
            HidePanel();
        }
        else
        {
            ClosePanel();
        }
    }

    void InitCurMingPanInfo()
    {
        // Rest over total, e.g. 12 stars left of 30 earned shows '12/30'.
        UILabel_xing.text = string.Format("{0}/{1}", RestStarNum, FubenStarNum);
        UILabel_times.text = PawnManager.MainPlayer.UserInfo2.MingpanCishu.ToString();
        // The rate is held as a fraction, so 0.05 is displayed as '5%'.
        UILabel_baoji.text = (CurTotalConfig.baojigailv * 100).ToString() + "%";
        UILabel_wugong.text = CurTotalConfig.wuligongji.ToString();
        UILabel_wufang.text = CurTotalConfig.wulifangyu.ToString();
        UILabel_shengming.text = CurTotalConfig.shengmingzhi.ToString();
        UILabel_fafang.text = CurTotalConfig.fashufangyu.ToString();
        UILabel_fagong.text = CurTotalConfig.fashushanghai.ToString();
        UILabel_shengminghuifu.text = CurTotalConfig.shengminghuifusudu.ToString();
        UILabel_nenglianghuifu.text = CurTotalConfig.fashuhuifusudu.ToString();
        // With no next step, the cost and increment labels are hidden.
        if (NextConfig == null)
        {
            UILabel_cost_xing.SetActiveByNGUITools(false);
            UILabel_cost_tongqian.SetActiveByNGUITools(false);
            UILabel_baoji1.SetActiveByNGUITools(false);
            UILabel_wugong1.SetActiveByNGUITools(false);
            UILabel_wufang1.SetActiveByNGUITools(false);
            UILabel_shengming1.SetActiveByNGUITools(false);
            UILabel_fafang1.SetActiveByNGUITools(false);
            UILabel_fagong1.SetActiveByNGUITools(false);
            UILabel_shengminghuifu1.SetActiveByNGUITools(false);
            UILabel_nenglianghuifu1.SetActiveByNGUITools(false);
        }
        else
        {
            // NGUI color markup [ff0000]...[-] turns a cost red when the player cannot afford it,
            // using the same comparisons as the upgrade button.
            UILabel_cost_xing.text = NextConfig.Star <= RestStarNum ? NextConfig.Star.ToString() : "[ff0000]" + NextConfig.Star.ToString() + "[-]";
            UILabel_cost_tongqian.text = NextConfig.Tongqian <= PawnManager.MainPlayer.Money.Count ? NextConfig.Tongqian.ToString() : "[ff0000]" + NextConfig.Tongqian.ToString() + "[-]";
            // Only positive increments are shown, prefixed with '+'; a zero or negative one leaves
            // the label empty.
            UILabel_baoji1.text = NextConfig.baojigailv > 0 ? "+" + (NextConfig.baojigailv * 100).ToString() + "%" : string.Empty;
            UILabel_wugong1.text = NextConfig.wuligongji > 0 ? "+" + NextConfig.wuligongji.ToString() : string.Empty;
            UILabel_wufang1.text = NextConfig.wulifangyu > 0 ? "+" + NextConfig.wulifangyu.ToString() : string.Empty;
            UILabel_shengming1.text = NextConfig.shengmingzhi > 0 ? "+" + NextConfig.shengmingzhi.ToString() : string.Empty;
            UILabel_fafang1.text = NextConfig.fashufangyu > 0 ? "+" + NextConfig.fashufangyu.ToString() : string.Empty;
            UILabel_fagong1.text = NextConfig.fashushanghai > 0 ? "+" + NextConfig.fashushanghai.ToString() : string.Empty;
            UILabel_shengminghuifu1.text = NextConfig.shengminghuifusudu > 0 ? "+" + NextConfig.shengminghuifusudu.ToString() : string.Empty;
            UILabel_nenglianghuifu1.text = NextConfig.fashuhuifusudu > 0 ? "+" + NextConfig.fashuhuifusudu.ToString() : string.Empty;
        }
    }

    //刷新命盘次数
    internal static void RefreshMingPanCount()
    {
        // Static entry for outside callers; does nothing when no panel is open.
        if (SUIMingPanPanel.Instance == null)
            return;
        SUIMingPanPanel.Instance.RefreshCurMingPanCount();
    }

    //刷新命盘次数
    void RefreshCurMingPanCount()
    {
        // Re-reads the same sources as Start, except the fuben star total, which keeps its Start
        // value.
        MingPanCiShu = MingPanManager.MingPanCiShu;
        RestStarNum = PawnManager.MainPlayer.GetHuoBi(10010).Count;
        ShowCount = MingPanCiShu % PerMingPanCiShu;
        CurTotalConfig = MingPanManager.AddAttribConfig;
        NextConfig = MingPanManager.NextMingPanConfig;

        InitCurMingPanInfo();
        // Labels are redrawn first; the effect then follows the new ShowCount.
        ShowMingPanAddEffect();
    }

    void ShowMingPanAddEffect()
    {
        // No effect before the first upgrade.
        if (MingPanCiShu <= 0)
            return;
        // A count that just reached a multiple of ten wraps ShowCount to 0, so the full ten-sprite
        // sweep plays instead of lighting one sprite.
        if (ShowCount == 0)
        {
            StartCoroutine(DoMingPanCiShuPlus());
            return;
        }
        // Otherwise only the newest sprite is lit, e.g. count 13 gives ShowCount 3 and lights
        // index 2 (on03).
        if (ShowCount < PerMingPanCiShu)
            ListAllSprites[ShowCount - 1].SetActiveByNGUITools();
    }

    IEnumerator DoMingPanCiShuPlus()
    {
        // time grows ten times faster than real time and each 2-unit step lights one sprite, so a
        // sprite appears about every 0.2 seconds and the sweep takes about 2 seconds.
        float time = 0f;
        int Count = 0;
        for (int i = 0; i < PerMingPanCiShu; i++)
        {
            ListAllSprites[i].SetActiveByNGUITools(false);
        }
        // Runs one iteration per frame until all ten sprites are lit.
        while (true)
        {
            time += Time.deltaTime*10;
            if (time > 2f)
            {
                if (Count < PerMingPanCiShu)
                {
                    ListAllSprites[Count].SetActiveByNGUITools();
                    Count++;
                    // Subtracting rather than resetting keeps leftover time, so a long frame still
                    // counts toward the next sprite.
                    time -= 2f;
                }
                else
                    break;
            }
            yield return 0;
        }
        // After all ten have lit they are cleared again, matching ShowCount 0.
        for (int i = 0; i < PerMingPanCiShu; i++)
        {
            ListAllSprites[i].SetActiveByNGUITools(false);
        }
        // Re-reads the count text once the sweep ends.
        UILabel_times.text = PawnManager.MainPlayer.UserInfo2.MingpanCishu.ToString();
    }

    /// <summary>
    /// Closes the open panel from static code; ignored when none exists.
    /// </summary>
    public static void OnClosePanel()
    {
        if (SUIMingPanPanel.Instance == null)
            return;
        SUIMingPanPanel.Instance.ClosePanel();
    }

    /// <summary>
    /// Looks up each widget by its path under the panel, so these paths must match the panel's
    /// hierarchy.
    /// </summary>
    void TyGetComponents()
    {
        UISprite_on01 = this.GetComponentInChilds<UISprite>("bg/bg2/on01");
        UISprite_on02 = this.GetComponentInChilds<UISprite>("bg/bg2/on02");
        UISprite_on03 = this.GetComponentInChilds<UISprite>("bg/bg2/on03");
        UISprite_on04 = this.GetComponentInChilds<UISprite>("bg/bg2/on04");
        UISprite_on05 = this.GetComponentInChilds<UISprite>("bg/bg2/on05");
        UISprite_on06 = this.GetComponentInChilds<UISprite>("bg/bg2/on06");
        UISprite_on07 = this.GetComponentInChilds<UISprite>("bg/bg2/on07");
        UISprite_on08 = this.GetComponentInChilds<UISprite>("bg/bg2/on08");
        UISprite_on09 = this.GetComponentInChilds<UISprite>("bg/bg2/on09");
        UISprite_on10 = this.GetComponentInChilds<UISprite>("bg/bg2/on10");
        UILabel_times = this.GetComponentInChilds<UILabel>("bg/bg2/times");
        UIButton_BtnClose = this.GetComponentInChilds<UIButton>("bg/BtnClose");
        UILabel_xing = this.GetComponentInChilds<UILabel>("bg/ShuXing/xing");
        UILabel_shengming = this.GetComponentInChilds<UILabel>("bg/ShuXing/shengming");
        UILabel_shengming1 = this.GetComponentInChilds<UILabel>("bg/ShuXing/shengming/shengming1");
        UILabel_wugong = this.GetComponentInChilds<UILabel>("bg/ShuXing/wugong");
        UILabel_wugong1 = this.GetComponentInChilds<UILabel>("bg/ShuXing/wugong/wugong1");
        UILabel_wufang = this.GetComponentInChilds<UILabel>("bg/ShuXing/wufang");
        UILabel_wufang1 = this.GetComponentInChilds<UILabel>("bg/ShuXing/wufang/wufang1");
        UILabel_fagong = this.GetComponentInChilds<UILabel>("bg/ShuXing/fagong");
        UILabel_fagong1 = this.GetComponentInChilds<UILabel>("bg/ShuXing/fagong/fagong1");
        UILabel_fafang = this.GetComponentInChilds<UILabel>("bg/ShuXing/fafang");
        UILabel_fafang1 = this.GetComponentInChilds<UILabel>("bg/ShuXing/fafang/fafang1");
        UILabel_baoji = this.GetComponentInChilds<UILabel>("bg/ShuXing/baoji");
        UILabel_baoji1 = this.GetComponentInChilds<UILabel>("bg/ShuXing/baoji/baoji1");
        UILabel_shengminghuifu = this.GetComponentInChilds<UILabel>("bg/ShuXing/shengminghuifu");
        UILabel_shengminghuifu1 = this.GetComponentInChilds<UILabel>("bg/ShuXing/shengminghuifu/shengminghuifu1");
        UILabel_nenglianghuifu = this.GetComponentInChilds<UILabel>("bg/ShuXing/nenglianghuifu");
        UILabel_nenglianghuifu1 = this.GetComponentInChilds<UILabel>("bg/ShuXing/nenglianghuifu/nenglianghuifu1");
        UIButton_BtnOn = this.GetComponentInChilds<UIButton>("bg/BtnOn");
        UILabel_cost_xing = this.GetComponentInChilds<UILabel>("bg/cost_xing");
        UILabel_cost_tongqian = this.GetComponentInChilds<UILabel>("bg/cost_tongqian");
    }

    /// <summary>
    /// Drops every reference gathered by TyGetComponents.
    /// </summary>
    void OnDestroyComponents()
    {
        UISprite_on01 = null;
        UISprite_on02 = null;
        UISprite_on03 = null;
        UISprite_on04 = null;
        UISprite_on05 = null;
        UISprite_on06 = null;
        UISprite_on07 = null;
        UISprite_on08 = null;
        UISprite_on09 = null;
        UISprite_on10 = null;
        UILabel_times = null;
        UIButton_BtnClose = null;
        UILabel_xing = null;
        UILabel_shengming = null;
        UILabel_shengming1 = null;
        UILabel_wugong = null;
        UILabel_wugong1 = null;
        UILabel_wufang = null;
        UILabel_wufang1 = null;
        UILabel_fagong = null;
        UILabel_fagong1 = null;
        UILabel_fafang = null;
        UILabel_fafang1 = null;
        UILabel_baoji = null;
        UILabel_baoji1 = null;
        UILabel_shengminghuifu = null;
        UILabel_shengminghuifu1 = null;
        UILabel_nenglianghuifu = null;
        UILabel_nenglianghuifu1 = null;
        UIButton_BtnOn = null;
        UILabel_cost_xing = null;
        UILabel_cost_tongqian = null;
    }
}
