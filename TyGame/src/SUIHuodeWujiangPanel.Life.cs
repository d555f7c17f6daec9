/*
 * Shows a popup for each hero the player gains, one at a time, from a static queue that other code
 * fills. ShowHuodeWujiangPanel creates the page on first use, and Awake then runs Init; later
 * calls run Init on the live instance, but only when no hero is showing. Init dequeues a hero and
 * an optional count from a second queue read in the same order. It fills the name, stats, story
 * and reincarnation stars, then starts the fade-in. BtnClose clears the shown hero, runs
 * ActionQueren, and either runs Init again or hides the panel and sends the closing events.
 */
using ixtador;
using System;
using System.Collections.Generic;
using System.Linq;
using Ty;
using UnityEngine;

/// <summary>
/// Binds this panel to the "UIHuoDeWuJiang" page name, the same name ShowHuodeWujiangPanel passes
/// to CreateGUIPage.
/// </summary>
[PanelAttribute("UIHuoDeWuJiang")]
public class SUIHuodeWujiangPanel : SUIPanelMobile
{
    /// <summary>
    /// Star prefab loaded once in Awake and cloned into UIGrid_StarGrid, one clone per
    /// reincarnation level the grid does not yet have.
    /// </summary>
    private GameObject _prefabLunhuiStar;
    /// <summary>
    /// Non-null while a hero is on screen, which makes ShowHuodeWujiangPanel return early; BtnClose
    /// sets it back to null.
    /// </summary>
    private Wujiang _curShowWujiang;
    /// <summary>
    /// Invoked on every confirm press, before the panel decides whether to show the next hero or
    /// close.
    /// </summary>
    public static Action ActionQueren;

    //加载资源编辑器生成的字段


	private TweenAlpha TweenAlpha_tweenAlpha;
	private UILabel UILabel_baoji;
	private UILabel UILabel_baojibeishu;
	private UILabel UILabel_fashuqiangdu;
	private UILabel UILabel_Level;
	private UILabel UILabel_minjie;
	private UILabel UILabel_mofafangyu;
	private UILabel UILabel_mofahuifu;
	private UILabel UILabel_shengming;
	private UILabel UILabel_shengminghuifu;
	private UILabel UILabel_wuli;
	private UILabel UILabel_wulifangyu;
	private UILabel UILabel_wuligongji;
	private UILabel UILabel_zhili;
	private UILabel UILabel_Zizhi;
	private UIGrid UIGrid_Grid;
	private UILabel UILabel_WJName;
	private UIGrid UIGrid_StarGrid;
	private UILabel UILabel_story;
	private UIButton UIButton_BtnQueRen;
	private UILabel UILabel_lblZhesuanHunposhi;
	private SUIParticle SUIParticle_Particle;

    /// <summary>
    /// Heroes waiting to be shown; Init takes one per call.
    /// </summary>
    public static Queue<Wujiang> QueueWujiang = new Queue<Wujiang>();
    /// <summary>
    /// Read in step with QueueWujiang, one entry per Init call; if it has fewer entries, later
    /// heroes show no count label.
    /// </summary>
    public static Queue<int> QueueWujiangZhesuanHunposhi = new Queue<int>();

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so null means the page does not exist yet.
    /// </summary>
    public static SUIHuodeWujiangPanel Instance
    {
        get;
        set;
    }

    protected override void Awake()
    {
        base.Awake();
        Instance = this;

        TyGetComponents();

        // The panel object survives scene loads, so the static Instance stays valid across them.
        DontDestroyOnLoad(gameObject);
        AssistGuiTweenScale.TweenBegin(transform.Find("BG").gameObject);

        _prefabLunhuiStar = BundleManager.Instance.LoadResource("Pre_NGUI", "LunhuiStar") as GameObject;
        UIButton_BtnQueRen.Clicked += BtnClose;
        // The end of the popup's fade-in (or a confirm before it, BtnClose) is the end of the hero-get animation that the tutorial waits for.
        TweenAlpha_tweenAlpha.SetOnFinished(() => EventManager.Notify(SCEvent.ANIME_JIAOXUN_OVER));
        Init();
        UIMusicManager.PlaySound(SUIMusicDef.HuodeWujiang);
    }

    protected override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Clears the static Instance first, so a later ShowHuodeWujiangPanel creates a new page
    /// instead of using this destroyed one.
    /// </summary>
    protected override void OnDestroy()
    {
        Instance = null;
        UIButton_BtnQueRen.Clicked -= BtnClose;

        TweenAlpha_tweenAlpha = null;

        _prefabLunhuiStar = null;
        base.OnDestroy();
    }

    public static void ShowHuodeWujiangPanel()
    {
        if (Instance == null)
        {
            SUIManager.Instance.CreateGUIPage<SUIHuodeWujiangPanel>("UIHuoDeWuJiang", false, null);
        }
        else
        {
            // A hero is already on screen; queued heroes wait until BtnClose moves on to them.
            if (Instance._curShowWujiang != null)
            {
                return;
            }

            Instance.Init();
        }
    }

    private void Init()
    {
        if (SUIHuoDongPanel.Instance != null)
        {
            SUIHuoDongPanel.Instance.SetActiveByNGUITools(false);
        }

        // Rewinds the fade-in so each hero starts from the beginning; the tween is enabled again
        // near the end of Init.
        TweenAlpha_tweenAlpha.ResetToBeginning();

        // The draw panel exists but no hero is due for display, so this panel hides without
        // dequeuing and the queue keeps its entries.
        if (SUIChouJiangPanel.Instance != null && SUIChouJiangPanel.IsNeedShowWujiang == false)
        {
            SetActiveByNGUITools(false);
            return;
        }

        SetActiveByNGUITools(true);

        // Empty queue: the panel is made active but nothing is dequeued and _curShowWujiang keeps
        // its value.
        if (QueueWujiang.Count == 0)
        {
            return;
        }

        // Sent only once a hero will actually be dequeued and shown.
        EventManager.Notify(SCEvent.Net_Unlock);

        Instance.gameObject.SetActive(true);
        _curShowWujiang = QueueWujiang.Dequeue();


        UILabel_lblZhesuanHunposhi.SetActiveByNGUITools(false);
        if (QueueWujiangZhesuanHunposhi.Count > 0)
        {
            int num = QueueWujiangZhesuanHunposhi.Dequeue();
            // Zero or negative counts leave the label hidden; a positive count is put into the
            // text found under name id 100000826.
            if (num > 0)
            {
                UILabel_lblZhesuanHunposhi.SetActiveByNGUITools(true);
                UILabel_lblZhesuanHunposhi.text = string.Format(NameManager.FindNameById(100000826), num);
            }

        }

        // Only IDs 101 through 599 fill the stats, stars and model; any other ID goes straight to
        // the particle and fade-in.
        if (_curShowWujiang.ID > 100 && _curShowWujiang.ID < 600)
        {
            PawnObj pawn = PawnManager.MainPlayer.GetPlayers().Where(item => item.PawnID == _curShowWujiang.ID).FirstOrDefault();
            // If the main player has no pawn with this ID, Init returns here. The particle, the
            // fade-in and the tip checks below are then skipped.
            if (pawn == null)
            {
                return;
            }

            PawnAttribConfig curCactheWujiangAttribConfig = null;
            // A hero the draw panel is showing and has cached gets its base config from
            // UserManager; any other hero is refreshed and shows its real attributes.
            if (SUIChouJiangPanel.Instance != null && SUIChouJiangPanel.IsNeedShowWujiang && SUIChouJiangPanel.CashePawnInfoList.Where(item => item.ID == _curShowWujiang.ID).FirstOrDefault() != null)
            {
                curCactheWujiangAttribConfig = UserManager.GetBaseAttribConfig(_curShowWujiang);
            }
            else
            {
                pawn.RefreshPawnInfomation();
                curCactheWujiangAttribConfig = pawn.RealPawnAttrib;
            }

            UILabel_WJName.text = NameManager.FindNameById(pawn.PawnInfo.Name);
            UILabel_baoji.text = SUITool.GetAttrValueDesc(curCactheWujiangAttribConfig.CritProp);
            UILabel_baojibeishu.text = SUITool.GetAttrValueDesc(curCactheWujiangAttribConfig.CritNum);
            UILabel_fashuqiangdu.text = SUITool.GetAttrValueDesc(curCactheWujiangAttribConfig.MFactor);
            // The level label always shows 1, formatted by the same helper as the stats.
            UILabel_Level.text = SUITool.GetAttrValueDesc(1f);
            UILabel_minjie.text = SUITool.GetAttrValueDesc(curCactheWujiangAttribConfig.Dex);
            UILabel_mofafangyu.text = SUITool.GetAttrValueDesc(curCactheWujiangAttribConfig.MDef);
            UILabel_mofahuifu.text = SUITool.GetAttrValueDesc(curCactheWujiangAttribConfig.MPReSpeed);
            UILabel_shengming.text = SUITool.GetAttrValueDesc(curCactheWujiangAttribConfig.MaxHP);
            UILabel_shengminghuifu.text = SUITool.GetAttrValueDesc(curCactheWujiangAttribConfig.HPReSpeed);
            UILabel_wuli.text = SUITool.GetAttrValueDesc(curCactheWujiangAttribConfig.Str);
            UILabel_wulifangyu.text = SUITool.GetAttrValueDesc(curCactheWujiangAttribConfig.PDef);
            UILabel_wuligongji.text = SUITool.GetAttrValueDesc(curCactheWujiangAttribConfig.PAtt);
            UILabel_zhili.text = SUITool.GetAttrValueDesc(curCactheWujiangAttribConfig.Int);
            UILabel_Zizhi.text = pawn.PawnInfo.WuJiangZiZhi.ToString();
            UILabel_story.text = NameManager.FindNameById(_curShowWujiang.InfoConfig.WuJiangMaoShuZiFuChuanBiao);

            // Adds only missing stars. For example, with Lunhui 2 and an empty grid, three stars
            // are created; with five children already present, none are created.
            for (int i = UIGrid_StarGrid.transform.childCount; i < _curShowWujiang.Lunhui + 1; ++i)
            {
                GameObject lunHuiStar = Instantiate(_prefabLunhuiStar) as GameObject;
                lunHuiStar.transform.parent = UIGrid_StarGrid.transform;
                lunHuiStar.transform.localScale = Vector3.one;
                lunHuiStar.transform.localPosition = Vector3.zero;
            }

            // Shows the first Lunhui + 1 stars and hides the rest. With Lunhui 2 and five
            // children, children 0 to 2 show and 3 and 4 are hidden.
            for (int i = 0; i < UIGrid_StarGrid.transform.childCount; ++i)
            {
                Transform lunHuiStar = UIGrid_StarGrid.transform.GetChild(i);
                lunHuiStar.SetActiveByNGUITools(i < _curShowWujiang.Lunhui + 1);
            }

            UIGrid_StarGrid.Reposition();

            // Adds the hero's model with both weapons for display; BtnClose deletes it once the
            // queue is empty.
            UIActorCatch.AddNewCatchActor(_curShowWujiang.InfoConfig.ModelName1, _curShowWujiang.InfoConfig.LeftWeapon1, _curShowWujiang.InfoConfig.RightWeapon1);
        }
        SUIParticle_Particle.SetActiveByNGUITools(true);
        TweenAlpha_tweenAlpha.enabled = true;
        // When the player holds no items matching this hero's HunBoDan, every yuanfen entry linked
        // to gaining this hero goes through the open-tip check.
        if (PawnManager.MainPlayer.GetWujiangHunposhi(_curShowWujiang.InfoConfig.HunBoDan).Count == 0)
        {
            List<YuanfenConfig> list = YuanFenManager.GetWuJiangYuanFenByHuoDe(_curShowWujiang.ID);
            foreach (YuanfenConfig yf in list)
            {
                SUIOpenTip.CheckUIOpenTipYuanFen(yf);
            }
        }
    }

    private void BtnClose(GameObject go)
    {
        // A confirm before the fade-in ended ends the hero-get animation too (a hidden popup's tween never ends).
        if (TweenAlpha_tweenAlpha.enabled)
        {
            TweenAlpha_tweenAlpha.enabled = false;
            EventManager.Notify(SCEvent.ANIME_JIAOXUN_OVER);
        }
        // Cleared before the queue check, so that Init, or a later ShowHuodeWujiangPanel call, is
        // not blocked by the hero that was just confirmed.
        _curShowWujiang = null;
        if (SUIChouJiangPanel.IsNeedShowWujiang)
        {
            SUIChouJiangPanel.IsNeedShowWujiang = false;
        }
        if (ActionQueren != null)
        {
            ActionQueren();
        }
        // Last hero confirmed: the panel hides, the displayed model is removed and the closing
        // events are sent in this order.
        if (QueueWujiang.Count == 0)
        {
            gameObject.SetActive(false);
            UIActorCatch.DeleteCatchActor();
            EventManager.Notify(SCEvent.Net_UnlockRefresh);
            // A recruit won after a fight waits for this to go on from the fight's result.
            EventManager.Notify(SCEvent.SUIBATTLERESULT_CLOSE);
            EventManager.Notify(SCEvent.UI_CloseHuodeWuJiang);
            // Brings back the activity panel that Init hid.
            if (SUIHuoDongPanel.Instance != null)
            {
                SUIManager.Instance.ShowUIPanel<SUIHuoDongPanel>();
            }

            if(SUIManager.Instance.IsOnlyShowMainHUD())
            {
                // Restores the main HUD when it is the only UI left showing.
                GameLogic.HandleShowMainHUDNew(null);
            }
        }
        else
        {
            // More heroes are queued, so Init runs again on this same instance.
            Init();
        }

    }

    /// <summary>
    /// True while heroes are still queued; the hero on screen has already been dequeued and is not
    /// counted.
    /// </summary>
    public static bool CheckIsWujiangToshow()
    {
        return QueueWujiang.Count > 0;
    }
#region "Tools method."
/// <summary>
/// Finds every UI component by its path under this object; a renamed or moved child in the prefab
/// leaves its field unset.
/// </summary>
private void TyGetComponents()
{

	TweenAlpha_tweenAlpha = this.GetComponentInChilds<TweenAlpha>("BG/pre_WJShuXing");
	UILabel_baoji = this.GetComponentInChilds<UILabel>("BG/pre_WJShuXing/Scroll View/shuxing/baoji");
	UILabel_baojibeishu = this.GetComponentInChilds<UILabel>("BG/pre_WJShuXing/Scroll View/shuxing/baojibeishu");
	UILabel_fashuqiangdu = this.GetComponentInChilds<UILabel>("BG/pre_WJShuXing/Scroll View/shuxing/fashuqiangdu");
	UILabel_Level = this.GetComponentInChilds<UILabel>("BG/pre_WJShuXing/Scroll View/shuxing/Level");
	UILabel_minjie = this.GetComponentInChilds<UILabel>("BG/pre_WJShuXing/Scroll View/shuxing/minjie");
	UILabel_mofafangyu = this.GetComponentInChilds<UILabel>("BG/pre_WJShuXing/Scroll View/shuxing/mofafangyu");
	UILabel_mofahuifu = this.GetComponentInChilds<UILabel>("BG/pre_WJShuXing/Scroll View/shuxing/mofahuifu");
	UILabel_shengming = this.GetComponentInChilds<UILabel>("BG/pre_WJShuXing/Scroll View/shuxing/shengming");
	UILabel_shengminghuifu = this.GetComponentInChilds<UILabel>("BG/pre_WJShuXing/Scroll View/shuxing/shengminghuifu");
	UILabel_wuli = this.GetComponentInChilds<UILabel>("BG/pre_WJShuXing/Scroll View/shuxing/wuli");
	UILabel_wulifangyu = this.GetComponentInChilds<UILabel>("BG/pre_WJShuXing/Scroll View/shuxing/wulifangyu");
	UILabel_wuligongji = this.GetComponentInChilds<UILabel>("BG/pre_WJShuXing/Scroll View/shuxing/wuligongji");
	UILabel_zhili = this.GetComponentInChilds<UILabel>("BG/pre_WJShuXing/Scroll View/shuxing/zhili");
	UILabel_Zizhi = this.GetComponentInChilds<UILabel>("BG/pre_WJShuXing/Scroll View/shuxing/ZiZhi");
	UIGrid_Grid = this.GetComponentInChilds<UIGrid>("BG/pre_WJShuXing/Scroll View/shuxing/ZiZhi/StarGrid");
	UILabel_WJName = this.GetComponentInChilds<UILabel>("BG/pre_WJShuXing/WJName");
	UIGrid_StarGrid = this.GetComponentInChilds<UIGrid>("BG/pre_WJShuXing/pre_Star/Grid");
	UILabel_story = this.GetComponentInChilds<UILabel>("BG/story");
	UIButton_BtnQueRen = this.GetComponentInChilds<UIButton>("BG/BtnQueRen");
	UILabel_lblZhesuanHunposhi = this.GetComponentInChilds<UILabel>("BG/have");
	SUIParticle_Particle = this.GetComponentInChilds<SUIParticle>("tx");
}

/// <summary>
/// Sets every component field that TyGetComponents fills back to null.
/// </summary>
private void OnDestroyComponents()
{

	TweenAlpha_tweenAlpha = null;
	UILabel_baoji = null;
	UILabel_baojibeishu = null;
	UILabel_fashuqiangdu = null;
	UILabel_Level = null;
	UILabel_minjie = null;
	UILabel_mofafangyu = null;
	UILabel_mofahuifu = null;
	UILabel_shengming = null;
	UILabel_shengminghuifu = null;
	UILabel_wuli = null;
	UILabel_wulifangyu = null;
	UILabel_wuligongji = null;
	UILabel_zhili = null;
	UILabel_Zizhi = null;
	UIGrid_Grid = null;
	UILabel_WJName = null;
	UIGrid_StarGrid = null;
	UILabel_story = null;
	UIButton_BtnQueRen = null;
	UILabel_lblZhesuanHunposhi = null;
	SUIParticle_Particle = null;
}
#endregion
}
