/*
 * Runs the ladder dungeon panel: it shows three floors around the player's current one, lets the
 * player challenge the current floor at one of three difficulty levels, sweep floors already
 * cleared, reset progress and buy buffs with stars. Awake binds the child widgets, wires the
 * buttons and subscribes to the sweep reply. Start then fills the labels and builds the three
 * floor widgets. Other code reaches the live panel through the static Instance, so the static
 * Refresh and Reset methods do nothing once the panel is destroyed. ShowID, bSaoDang and
 * ChongZhiYuanBao carry state from one handler to the next.
 */
using System.Collections.Generic;
using System.Linq;
using ixtador;
using static ixtador.Enums;
using Ty;
using UnityEngine;
using TyGame;

[Panel("UITa")]
public partial class SUIPaTaPanel : SUIPanelMobile
{
    /// <summary>
    /// The roll in the sweep handler spans 0 to 100, so drop entries whose DiaoLaJiLue equals this
    /// value are counted on every floor without a roll.
    /// </summary>
    private const int GaiLvFact = 100;
    /// <summary>
    /// Id of the first of the three floors on display, set by InitShiLianInfomation and read when
    /// the floor widgets are built or refreshed.
    /// </summary>
    private int ShowID;
    /// <summary>
    /// Reset cost stored by the reset button so the confirmation callback MakeSureResetShiLian can
    /// compare it with the player's balance.
    /// </summary>
    private int ChongZhiYuanBao;
    /// <summary>
    /// Prefabs are static, so they are loaded from the bundle once and reused by later instances of
    /// the panel.
    /// </summary>
    private static GameObject PrePaTaItem;
    private static GameObject PreBuffInfo;
    public static int    StartSaoDangID;
    private bool bSaoDang;
    private GameObject _preBuybuff;
    /// <summary>
    /// Set to the number of floors in the last sweep reply.
    /// </summary>
    public static  int objcengshu;
    /// <summary>
    /// Rebuilt from each reply's DropSeed, so every sweep starts a new roll sequence.
    /// </summary>
    private       static SRandom m_DropRand;


    
    public static SUIPaTaPanel Instance { get; set; }

    /// <summary>
    /// 选择第x星  
    /// </summary>
    public static int SelectStar { get; set; }
    /// <summary>
    /// Created in Start; RefreshCurShowFuben indexes entries 0 to 2, so it needs Start to have
    /// built them.
    /// </summary>
    private List<SUIPaTaItemWidget> ListItem;


    /// <summary>
    /// TyGetComponents must run before the subscriptions, because it assigns every button field
    /// that they use.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        TyGetComponents();
        UIButton_BtnBuff.Clicked += UIButton_BtnBuff_Clicked;
        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
        UIButton_BtnPHB.Clicked += UIButton_BtnPHB_Clicked;
        UIButton_BtnShangDian.Clicked += UIButton_BtnShangDian_Clicked;
        UIButton_BtnShuoMing.Clicked += UIButton_BtnShuoMing_Clicked;

        UIButton_btnBackFromBuff.Clicked += UIButton_btnBackFromBuff_Clicked;
        UIButton_btnBackFromSelect.Clicked += UIButton_btnBackFromSelect_Clicked;
        UIButton_BtnTiaoZhan1.Clicked += UIButton_BtnTiaoZhan1_Clicked;
        UIButton_BtnTiaoZhan2.Clicked += UIButton_BtnTiaoZhan2_Clicked;
        UIButton_BtnTiaoZhan3.Clicked += UIButton_BtnTiaoZhan3_Clicked;

        UIButton_BtnSaoDang.Clicked += UIButton_BtnSaoDang_Clicked;
        UIButton_BtnChongZhi.Clicked += UIButton_BtnChongZhi_Clicked;

        UIButton_btnBackFromSaodang.Clicked += UIButton_btnBackFromSaodang_Clicked;
        UIButton_BtnQueDing.Clicked += UIButton_BtnQueDing_Clicked;


        ixtador.LadderFubenSaodang_S2C.Received += LadderFubenSaodang_S2C_Received;
        // Loaded into _preBuybuff, which is only released again in OnDestroy.
        _preBuybuff = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_BuyBuff", false, typeof(GameObject) ) as GameObject;


        PawnManager.MainPlayer.m_FightType = EFightType.ShiLian;
    }


    private void LadderFubenSaodang_S2C_Received(ixtador.LadderFubenSaodang_S2C obj, object data)
    {
        // A missing reply or floor list leaves the sweep result window closed.
        if (obj == null || obj.Fubens == null)
        {
            return;
        }
        int starnum = 0;
        int golden  = 0;
        int gongxun = 0;
        objcengshu = obj.Fubens.Count;
        m_DropRand = new SRandom(obj.DropSeed);
        for (var i = 0; i < obj.Fubens.Count; i++)
        {
            // One roll is drawn per floor before any entry is matched, so the number of draws
            // always equals the number of floors.
            double ran = m_DropRand.NextDouble() * 100;
            starnum += obj.Fubens[i].RecordStar;
            // Finds every drop entry whose table id matches the floor's QingLiJiangLi reward id.
            var alllist =
                DataTemplate<ItemDropDaojuConfig>.GetAllData().Where(item => item.DiaoLaBiaoIDHao ==
                                                                             obj.Fubens[i].LadderFubenConfig
                                                                                .QingLiJiangLi).ToList();
            var goldenGZ = alllist.FirstOrDefault(item => item.DiaoLaHuoBiIDHao == 10008);
            // Only the first matching entry for currency 10008 is counted, and a floor with none
            // adds zero.
            gongxun += goldenGZ == null ? 0 : goldenGZ.DiaoLaShuLiang;
            // The entry with DiaoLaJiLue 30 is added only when this floor's roll is at most 30.
            var goldenRD = alllist.FirstOrDefault(item =>
                item.DiaoLaHuoBiIDHao == 10001 && item.DiaoLaJiLue == 30 && ran <= item.DiaoLaJiLue);
            if (goldenRD != null)
            {
                golden += goldenRD.DiaoLaShuLiang;
            }

            // The entry with DiaoLaJiLue equal to GaiLvFact is added on every floor; for example,
            // a floor with a guaranteed 50 and a won 30% roll of 20 adds 70.
            var golden100 = alllist.FirstOrDefault(item =>
                item.DiaoLaHuoBiIDHao == 10001 && item.DiaoLaJiLue == GaiLvFact);
            golden += golden100.DiaoLaShuLiang;
        }

        // The floor label is taken from the last entry in Fubens.
        UILabel_ceng.text   = $"{obj.Fubens[obj.Fubens.Count-1].fubenID % 600000}";
        UILabel_star.text   = $"{starnum}";
        UILabel_tongqian.text = $"{golden}";
        UILabel_gongxun.text= $"{gongxun}";
        UnityEngine_Transform_trSaodang.SetActiveByNGUITools(true);
    }

    private void UIButton_BtnTiaoZhan1_Clicked(GameObject go)
    {
        SelectStar = 1;
        BtnTiaoZhanClick();
    }

    private void UIButton_BtnTiaoZhan2_Clicked(GameObject go)
    {
        SelectStar = 2;
        BtnTiaoZhanClick();
    }
    private void UIButton_BtnTiaoZhan3_Clicked(GameObject go)
    {
        SelectStar = 3;
        BtnTiaoZhanClick();
    }
    private void UIButton_btnBackFromSelect_Clicked(GameObject go)
    {
        UnityEngine_Transform_TC_Select.SetActiveByNGUITools(false);
    }

	private void UIButton_btnBackFromBuff_Clicked(GameObject go)
	{
		UnityEngine_Transform_TC_BUFF.SetActiveByNGUITools(false);
	}
	private void UIButton_BtnShuoMing_Clicked(GameObject go)
    {
        SUIShuoMing.ShowShuoMing(this);
    }

    private void UIButton_BtnShangDian_Clicked(GameObject go)
    {
        SUIShangrenPanel.ShowShangrenType = ixtador.ShopType.ShiLian;
        SUIManager.Instance.ShowUIPanel<SUIShangrenPanel>();
    }

    private void UIButton_BtnPHB_Clicked(GameObject go)
    {
        SUIPaiHangBangPanel.ShowPaiHangBang(this, Paihangbang.LadderFuben);
    }

    private void UIButton_BtnSaoDang_Clicked(GameObject go)
    {
        // Sweeping is allowed only while the current floor id is at most CurSaoDangLadderFubenID;
        // otherwise only a tooltip is shown.
        if (PaTaManager.CurLadderFubenID <= PaTaManager.CurSaoDangLadderFubenID)
        {
            // Registers the expected reply type before the request is sent.
            NetManager.SetNeedMsgType(typeof(ixtador.LadderFubenSaodang_S2C));
            ixtador.LadderFubenSaodang_C2S.Send();
            StartSaoDangID = PaTaManager.CurLadderFubenID;
            // While this is set, RefreshCurShowBuffListBuy does not open the buff purchase view;
            // the confirm button clears it.
            bSaoDang = true;
        }
        else
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100001018), SUIAnchorType.Center);
        }

    }

    private void UIButton_BtnQueDing_Clicked(GameObject go)
    {
        UnityEngine_Transform_trSaodang.SetActiveByNGUITools(false);
        bSaoDang = false;
        // Once the sweep results are confirmed, the buff purchase view is opened directly.
        SUIBuyBuffSprite.ShowBuyBuffSprite();
    }
    private void UIButton_btnBackFromSaodang_Clicked(GameObject go)
    {
        UnityEngine_Transform_trSaodang.SetActiveByNGUITools(false);
    }
    private void UIButton_BtnChongZhi_Clicked(GameObject go)
    {
        UserInfo_S2C user   = PawnManager.MainPlayer.GetUserInfo();
        int         VipLvl = user.VIP;
        // Resets are capped by the VIP level's LadderCishu; for example, a cap of 2 with 2 resets
        // used is refused.
        if (PawnManager.MainPlayer.UserInfo2.ResetLadderFubenCount >= VipManager.GetCurrentVip(VipLvl).LadderCishu)
        {
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(70053), NameManager.FindNameById(100000774));
            return;
        }

        // Refuses a reset when the current floor is the first one; with FirstFubenID 1 and current
        // id 1, 0 < 1, so there is nothing to reset.
        if ((PaTaManager.CurLadderFubenID - 1) < PaTaManager.FirstFubenID)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100001162), SUIAnchorType.Center);
            return;
        }

        // The cost row is chosen by key 5 and the number of the reset about to happen (resets used
        // plus one).
        RefreshCost refreshCost = DataTemplate<RefreshCost>.GetData(5, PawnManager.MainPlayer.UserInfo2.ResetLadderFubenCount + 1);
        if (refreshCost.YuanbaoCost > 0)
        {
            ChongZhiYuanBao = refreshCost.YuanbaoCost;
            // MakeSureResetShiLian is passed as the OK callback, so it reads the ChongZhiYuanBao
            // stored on the line above.
            SUIMessageBox.ShowMessageBoxOKCancel(string.Format(NameManager.FindNameById(70062), refreshCost.YuanbaoCost), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), MakeSureResetShiLian);
        }
        else
        {
            MakeSureResetShiLian();
        }
    }

    void MakeSureResetShiLian()
    {
        // A stored cost higher than the player's YuanBao count opens the top-up prompt and sends
        // no request.
        if (ChongZhiYuanBao > PawnManager.MainPlayer.YuanBao.Count)
        {
            SUIMessageBox.ShowYuanBaoOKCancel();
        }
        else
        {
            ResetLadderRequest_C2S.Send();
        }
    }
    private void UIButton_BtnClose_Clicked(GameObject go)
    {
        ClosePanel();
    }

    private void UIButton_BtnBuff_Clicked(GameObject go)
    {
        UnityEngine_Transform_TC_BUFF.SetActiveByNGUITools();
        if (PreBuffInfo == null)
            PreBuffInfo = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_BuffRiZhi", false, typeof(GameObject)) as GameObject;
        // Percentage buffs come first in the combined list; startnum is the index where the
        // DictLadderAddNum entries begin, and it is passed to the grid builder.
        var ladderAddBuffList = PaTaManager.DictLadderAddPerc.ToList();
        int startnum = ladderAddBuffList.Count;
        ladderAddBuffList.AddRange(PaTaManager.DictLadderAddNum.ToList());
        SUITool.SUICreateGridItems<SUIPaTaBuffText>(ladderAddBuffList, UIGrid_BuffGrid, PreBuffInfo, null, startnum);
    }



    /// <summary>
    /// The unsubscriptions mirror Awake. Clearing Instance turns the static refresh entry points
    /// into no-ops.
    /// </summary>
    protected override void OnDestroy()
    {
        UIButton_BtnBuff.Clicked -= UIButton_BtnBuff_Clicked;
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        UIButton_BtnPHB.Clicked -= UIButton_BtnPHB_Clicked;
        UIButton_BtnShangDian.Clicked -= UIButton_BtnShangDian_Clicked;

        UIButton_btnBackFromBuff.Clicked -= UIButton_btnBackFromBuff_Clicked;
        UIButton_btnBackFromSelect.Clicked -= UIButton_btnBackFromSelect_Clicked;
		UIButton_BtnTiaoZhan1.Clicked -= UIButton_BtnTiaoZhan1_Clicked;
        UIButton_BtnTiaoZhan2.Clicked -= UIButton_BtnTiaoZhan2_Clicked;
        UIButton_BtnTiaoZhan3.Clicked -= UIButton_BtnTiaoZhan3_Clicked;

        UIButton_BtnSaoDang.Clicked -= UIButton_BtnSaoDang_Clicked;
        UIButton_BtnChongZhi.Clicked -= UIButton_BtnChongZhi_Clicked;

        UIButton_btnBackFromSaodang.Clicked -= UIButton_btnBackFromSaodang_Clicked;
        UIButton_BtnQueDing.Clicked -= UIButton_BtnQueDing_Clicked;
        ixtador.LadderFubenSaodang_S2C.Received -= LadderFubenSaodang_S2C_Received;

        _preBuybuff = null;
        Instance = null;

		ListItem.Clear();
        SUIBuyBuffSprite.OnClose();
        base.OnDestroy();
    }

    protected override void Start()
    {
        base.Start();
        UserPaiming user = SUIPaiHangBangPanel.GetUserPaiMing(Paihangbang.LadderFuben);
        // A ZuoriPaiming of 0 shows a fixed text from the name table instead of a rank number.
        if (user.ZuoriPaiming == 0)
        {
            UILabel_best.text = NameManager.FindNameById(100001110);
        }
        else
        {
            UILabel_best.text = user.ZuoriPaiming.ToString();
        }

        // The list must exist before InitShiLianGuanKaItems adds to it. InitShiLianInfomation must
        // run first because it sets ShowID.
        ListItem = new List<SUIPaTaItemWidget>();
        InitShiLianInfomation();
        InitShiLianGuanKaItems();
        RefreshCurShowBuffListBuy();
    }

    private void InitShiLianInfomation()
    {
        UILabel_StarNum.text = $"{PaTaManager.RestStar}/{PaTaManager.TotalStar}";
        // Remaining resets over the VIP cap; for example, a cap of 3 with 1 reset used shows
        // "2/3".
        UILabel_cishu.text = $"{ VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).LadderCishu - PawnManager.MainPlayer.UserInfo2.ResetLadderFubenCount}/{VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).LadderCishu}";

        ShowID = PaTaManager.FirstFubenID;
        int curid = PaTaManager.CurLadderFubenID;
        if (PaTaManager.CurLadderFuben!= null)
        {
            // Rounds down to the start of a group of three; current id 5 gives (4 / 3) * 3 + 1 =
            // 4, so floors 4 to 6 are shown, and id 3 gives 1.
            ShowID = (curid-1) / 3 * 3 + 1;
        }

        UILabel_CondTitle.text = string.Format(NameManager.FindNameById(100001031), curid % 10000);
        LadderWinCdtConfig c = DataTemplate<LadderWinCdtConfig>.GetData(PaTaManager.CurLadderFuben.WinCondition);
        UILabel_CondInfo.text = c == null ? string.Empty : NameManager.FindNameById(c.Description);
    }

    private void InitShiLianGuanKaItems()
    {
        if(PrePaTaItem == null)
            PrePaTaItem = BundleManager.Instance.LoadResource("Pre_Fuben", "Pre_PTGuanKa", false, typeof(GameObject)) as GameObject;
        // Exactly three floor widgets are created, starting at ShowID; i serves as both their
        // index and their extra argument.
        for (int i = 0; i < 3; i++)
        {
            LadderfubenConfig config = PaTaManager.GetLadderFubenConfig(ShowID + i);
            ListItem.Add(SUITool.SUICreateItem<SUIPaTaItemWidget>(i, UnityEngine_Transform_Position, PrePaTaItem, config, ActionGuanKaClick, i));
        }
    }

    private void ActionGuanKaClick(SUIWidget obj)
    {
        var config = (obj as SUIPaTaItemWidget).Config;
        CheckAndShowGuanKaItem(config);
    }

    private void CheckAndShowGuanKaItem(LadderfubenConfig Config)
    {
        // Only the current floor opens difficulty selection; lower ids and higher ids each show a
        // different tooltip.
        if (Config.ID == PaTaManager.CurLadderFubenID)
        {
			UnityEngine_Transform_TC_Select.SetActiveByNGUITools();
            int[] monsterids = PaTaManager.mFightMonster;
            int fightnum = 0;
            for (int i = 0; i < monsterids.Length; i++)
            {
                // Zero ids are empty slots and add nothing to the combined power.
                if (monsterids[i] == 0) continue;
                Wujiang wujiang = new Wujiang {ID = monsterids[i], Level = PaTaManager.CurLadderFuben.Level};
                fightnum += GameFormula.GetPawnFightNum(wujiang);
            }
            
            // Each difficulty scales the summed power by its own factor, and the int cast
            // truncates; for example, 1000 × 1.25 shows 1250.
            UILabel_zhandouli1.text = ((int)(fightnum * PaTaManager.CurLadderFuben.PutongFactor)).ToString();
            UILabel_zhandouli2.text = ((int)(fightnum * PaTaManager.CurLadderFuben.EmengFactor)).ToString();
            UILabel_zhandouli3.text = ((int)(fightnum * PaTaManager.CurLadderFuben.DiyuFactor)).ToString();
        }
        else if (Config.ID < PaTaManager.CurLadderFubenID)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(11002), SUIAnchorType.Center);
        }
        else
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100000796), SUIAnchorType.Center);
        }
    }

    /// <summary>
    /// SelectStar has already been set by the button that called this. The panel registers itself
    /// as the one to hide and return to before the fighter selection panel opens.
    /// </summary>
    private void BtnTiaoZhanClick()
    {
        SUIPanelMobile.EnableHidePanel = this;
        SUIFightSelectPanel.BackClickPanel = this;
        PlayerPawnDef.MaxFightPlayerNum = PlayerPawnDef.MaxFightFubenPlayerNum;
        SUIFightSelectPanel.MaxSelectPawnNumer = PlayerPawnDef.MaxFightPlayerNum;
        SUIManager.Instance.ShowUIPanel(typeof(SUIFightSelectPanel));
    }

    /// <summary>
    /// Static entry point that does nothing when no panel exists.
    /// </summary>
    public static void BtnGouMaiBuff(int buffID)
    {
        if (Instance != null)
        {
            Instance.BtnGouMaiBuffByID(buffID);
        }
    }

    public void BtnGouMaiBuffByID(int buffID)
    {
        LadderBuffConfig config = DataTemplate<LadderBuffConfig>.GetData(buffID);
        if (config == null)
            return;
        int n = config.Price;
        // A price equal to RestStar is allowed; only a higher price is refused.
        if (n > PaTaManager.RestStar)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70131), SUIAnchorType.Center);
        }
        else
        {
            BuyLadderBuff_C2S.Send(buffID);
            // The success tooltip appears as soon as the request is sent, without waiting for a
            // reply.
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000204), SUIAnchorType.Center);
        }
    }


	internal static void RefreshCurBuffStar()
	{
		if (Instance == null)
			return;
		Instance.RefreshCurShowBuffStar();
	}

	void RefreshCurShowBuffStar()
	{
        UILabel_StarNum.text = $"{PaTaManager.RestStar}/{PaTaManager.TotalStar}";
	}

	internal static void RefreshCurBuffListBuy()
    {
        if (Instance == null)
            return;
        Instance.RefreshCurShowBuffListBuy();
    }

    void RefreshCurShowBuffListBuy()
    {
        // Keeps the buff purchase view closed while a sweep result is pending.
        if (bSaoDang)
            return;
        SUIBuyBuffSprite.ShowBuyBuffSprite();
    }

    internal static void RefreshCurFuben()
    {
        if (Instance == null)
            return;
        Instance.RefreshCurShowFuben();
    }

    /// <summary>
    /// Recomputes ShowID and then refreshes the three existing widgets in place instead of creating
    /// new ones.
    /// </summary>
    void RefreshCurShowFuben()
    {
        InitShiLianInfomation();
        for (int i = 0; i < 3; i++)
        {
            LadderfubenConfig config = PaTaManager.GetLadderFubenConfig(ShowID + i);
            if (ListItem[i] != null)
            {
                ListItem[i].RefreshWidget(config);
            }
        }
        RefreshCurShowBuffListBuy();
    }

    internal static void ResetPaTaInfo()
    {
        if (Instance == null)
            return;
        Instance.ResetPaTaPanel();
    }

    void ResetPaTaPanel()
    {
        SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100001020), SUIAnchorType.Center);
    }

}
