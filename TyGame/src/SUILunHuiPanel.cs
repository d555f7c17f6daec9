/*
 * Takes the hero once in Start from the open hero panel, then draws everything from the Lunhui
 * rows for that hero's current quality and quality plus one. The panel therefore stays as laid out
 * in the prefab unless the hero panel shows a hero when it opens. The reincarnate button checks
 * the cap, the soul stones and the price in the same terms Refresh uses for colouring, and sends
 * the request only when all three pass. The Wujiang_QualityUp event redraws the panel and shows
 * the advance message. The static Instance lets the GameLogicHelp methods press the buttons from
 * outside.
 */
using System;
using UnityEngine;
using ixtador;
using Ty;

// Reincarnation (lunhui) of the hero shown in the hero panel: the soul stones held and needed, the price, the growth now and after, and the button that sends WujiangLunhui_C2S; the soul-stone button shows where they drop.
[PanelAttribute("UILunHui")]
public class SUILunHuiPanel : SUIPanelMobile
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null whenever no panel exists; the static
    /// helpers test for that.
    /// </summary>
    public static SUILunHuiPanel Instance { get; private set; }

    /// <summary>
    /// Read only once in Start, so switching heroes in the hero panel later does not reach this
    /// panel.
    /// </summary>
    PawnObj _pawn;

    UIButton UIButton_BtnClose;
    UIButton UIButton_BtnLunHui;
    UIButton UIButton_BtnHunposhi;
    UISprite UISprite_Head;
    UISprite UISprite_HeadBG;
    UILabel UILabel_Name;
    UILabel UILabel_Hunposhi;
    UISlider UISlider_Hunposhi;
    UILabel UILabel_Money;
    UISprite UISprite_Money;
    UILabel UILabel_ChengZhangNow;
    UILabel UILabel_ChengZhangNext;
    UILabel UILabel_Max;

    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        TyGetComponents();
        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
        UIButton_BtnLunHui.Clicked += UIButton_BtnLunHui_Clicked;
        UIButton_BtnHunposhi.Clicked += UIButton_BtnHunposhi_Clicked;
        // Paired with the UnSubscribe in OnDestroy, so a destroyed panel is not redrawn on the
        // event.
        EventManager.Subscribe(SCEvent.Wujiang_QualityUp, HandleQualityUp);
    }

    protected override void Start()
    {
        base.Start();
        _pawn = SUIWuJiangPanel.Instance != null ? SUIWuJiangPanel.Instance.GetCurrentWujiang() : null;
        Refresh();
    }

    protected override void OnDestroy()
    {
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        UIButton_BtnLunHui.Clicked -= UIButton_BtnLunHui_Clicked;
        UIButton_BtnHunposhi.Clicked -= UIButton_BtnHunposhi_Clicked;
        EventManager.UnSubscribe(SCEvent.Wujiang_QualityUp, HandleQualityUp);
        Instance = null;
        base.OnDestroy();
    }

    void HandleQualityUp(object[] args)
    {
        Refresh();
        SUIMessageBox.ShowWujiangJinjie();
    }

    void Refresh()
    {
        // With no hero, every control keeps its prefab state.
        if (_pawn == null)
            return;
        UISprite_Head.spriteName = _pawn.m_strHeadIcon;
        UISprite_HeadBG.spriteName = SUITool.GetPawnBiankuang(_pawn.Jinjie);
        UILabel_Name.text = SUITool.GetPawnName(_pawn.PawnInfo.Name, _pawn.Jinjie);
        Lunhui now = DataTemplate<Lunhui>.GetData(_pawn.PawnID, _pawn.Quality);
        // This row doubles as the cap test: no row for quality plus one means the hero is at the
        // top, so Max shows and the button is disabled.
        Lunhui next = DataTemplate<Lunhui>.GetData(_pawn.PawnID, _pawn.Quality + 1);
        UILabel_ChengZhangNow.text = now == null ? string.Empty : ChengZhang(now);
        UILabel_ChengZhangNext.text = next == null ? string.Empty : ChengZhang(next);
        UILabel_Max.SetActiveByNGUITools(next == null);
        UIButton_BtnLunHui.isEnabled = next != null;
        Huobi hunposhi = PawnManager.MainPlayer.GetWujiangHunposhi(_pawn.PawnInfo.HunBoDan);
        // A hero whose soul stones were never collected counts as having zero.
        int have = hunposhi == null ? 0 : hunposhi.Count;
        int need = next == null ? 0 : next.LunHuiRuQiuWuJiangHunBoDan;
        UILabel_Hunposhi.text = have + "/" + need;
        UILabel_Hunposhi.color = have >= need ? Color.white : Color.red;
        // At the cap, need is 0, so the bar shows full and no division by zero happens. For
        // example, 30 of 80 gives 0.375, and 120 of 80 is clamped to 1.
        UISlider_Hunposhi.value = need == 0 ? 1f : Mathf.Clamp01((float)have / need);
        UILabel_Money.text = next == null ? string.Empty : next.LvUpMoney.ToString();
        UISprite_Money.spriteName = next == null ? string.Empty : SUITool.GetMoneyIconName(next.LvUpMoneyType);
        // The price turns red when the player holds less of LvUpMoneyType than LvUpMoney.
        if (next != null)
            UILabel_Money.color = PawnManager.MainPlayer.GetItemOrHuobiNum(next.LvUpMoneyType) >= next.LvUpMoney ? Color.white : Color.red;
    }

    // Growth per level of strength, agility and intellect with the row's bonus in thousandths, as the hero panel shows it.
    string ChengZhang(Lunhui row)
    {
        // Worked example: StrAdd 150 on a StrPerLv of 2.4 gives 1.15 × 2.4 = 2.76. Each of the
        // three values is rounded to two places and placed on its own line.
        return Math.Round((1 + row.StrAdd * 0.001) * _pawn.PawnAttrib.StrPerLv, 2) + "\n"
            + Math.Round((1 + row.DexAdd * 0.001) * _pawn.PawnAttrib.DexPerLv, 2) + "\n"
            + Math.Round((1 + row.IntAdd * 0.001) * _pawn.PawnAttrib.IntPerLv, 2);
    }

    void UIButton_BtnClose_Clicked(GameObject go)
    {
        ClosePanel();
    }

    void UIButton_BtnLunHui_Clicked(GameObject go)
    {
        // The checks run in the order cap, soul stones, price, and stop at the first one that
        // fails.
        Lunhui next = _pawn == null ? null : DataTemplate<Lunhui>.GetData(_pawn.PawnID, _pawn.Quality + 1);
        if (next == null)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000129), SUIAnchorType.Center, null);
            return;
        }
        Huobi hunposhi = PawnManager.MainPlayer.GetWujiangHunposhi(_pawn.PawnInfo.HunBoDan);
        if (hunposhi == null || hunposhi.Count < next.LunHuiRuQiuWuJiangHunBoDan)
        {
            // Having too few soul stones opens the drop-source window rather than showing a tip.
            UIButton_BtnHunposhi_Clicked(null);
            return;
        }
        if (PawnManager.MainPlayer.GetItemOrHuobiNum(next.LvUpMoneyType) < next.LvUpMoney)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000057), SUIAnchorType.Center, null);
            return;
        }
        // Nothing is redrawn here; the panel changes only when Wujiang_QualityUp arrives.
        WujiangLunhui_C2S.Send(_pawn.PawnID);
    }

    void UIButton_BtnHunposhi_Clicked(GameObject go)
    {
        if (_pawn == null)
            return;
        // The hero's soul stone is looked up as a currency template by HunBoDan. With no row, the
        // button does nothing.
        ItemDaojuConfig daoju = DataTemplate<ItemDaojuConfig>.GetData(_pawn.PawnInfo.HunBoDan);
        if (daoju != null)
            SUIMessageBox.ShowHuobiGetFrom(daoju);
    }

    /// <summary>
    /// Both helpers act only while a panel exists, and pass a null GameObject, which the handlers
    /// never read.
    /// </summary>
    public static void GameLogicHelpPawnHunposhi()
    {
        if (Instance != null)
            Instance.UIButton_BtnHunposhi_Clicked(null);
    }

    public static void GameLogicHelpPawnLunhui()
    {
        if (Instance != null)
            Instance.UIButton_BtnLunHui_Clicked(null);
    }

    void TyGetComponents()
    {
        UIButton_BtnClose = this.GetComponentInChilds<UIButton>("BG/BtnClose");
        UIButton_BtnLunHui = this.GetComponentInChilds<UIButton>("BG/BtnLunHui");
        UIButton_BtnHunposhi = this.GetComponentInChilds<UIButton>("BG/BtnHunposhi");
        UISprite_Head = this.GetComponentInChilds<UISprite>("BG/Head/icon");
        UISprite_HeadBG = this.GetComponentInChilds<UISprite>("BG/Head");
        UILabel_Name = this.GetComponentInChilds<UILabel>("BG/Name");
        UILabel_Hunposhi = this.GetComponentInChilds<UILabel>("BG/Hunposhi/Label");
        UISlider_Hunposhi = this.GetComponentInChilds<UISlider>("BG/Hunposhi");
        UILabel_Money = this.GetComponentInChilds<UILabel>("BG/Money");
        UISprite_Money = this.GetComponentInChilds<UISprite>("BG/Money/Sprite");
        UILabel_ChengZhangNow = this.GetComponentInChilds<UILabel>("BG/ChengZhangNow");
        UILabel_ChengZhangNext = this.GetComponentInChilds<UILabel>("BG/ChengZhangNext");
        UILabel_Max = this.GetComponentInChilds<UILabel>("BG/Max");
    }
}
