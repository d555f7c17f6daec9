// Jobs run from the start: training ground, biographies, hero challenge, expedition, trial tower.
// Each mode is opened as a person does: the HUD's extra-modes button walks the hero to the mode's NPC in town.
using System.Linq;
using ixtador;
using Xunit;

static class Modes
{
    /// <summary>
    /// Clicks the extra-modes button, then the mode's entry in its menu, and waits for the panel's
    /// "== " header in the screen dump. The panel name must match that header exactly, or WaitFor
    /// fails the test after its 20 seconds and prints the screen.
    /// </summary>
    public static void Open(this GameSession s, string button, string panel)
    {
        s.Click("UIMainHUD/Buttons/BtnWaiZhuan"); // opens its menu
        s.Click("UIMainHUD/Buttons/BtnWaiZhuan/TC/" + button);
        s.WaitFor("== " + panel);
    }

    /// <summary>
    /// The caller must already be past the stage info, since this first waits for the line-up
    /// screen. The default waits for the battle HUD; a caller can pass a refusal text instead to
    /// check that Begin was turned down.
    /// </summary>
    public static void PickThreeAndBegin(this GameSession s, string shown = "== UIBattleHUD")
    {
        s.WaitFor("== UIFightSelect");
        // The first list entry has no suffix and later ones carry "#n", so i=1 gives
        // "WujiangSelectItem(Clone)/Bt" and i=2 gives "WujiangSelectItem(Clone)#2/Bt".
        for (int i = 1; i <= 3; i++) s.Click("UIFightSelect/BG/Scroll View/Grid/WujiangSelectItem(Clone)" + (i > 1 ? "#" + i : "") + "/Bt");
        // The result is ignored, so this only lets the client run for up to half a second after
        // the picks, before Begin is clicked.
        GameClient.WaitFor("nothing", 0.5f);
        s.Click("UIFightSelect/BtBegin");
        s.WaitFor(shown);
    }

    // Deploys on auto and fights to the end: the result panel shows a win (no defeat sign) and the reward line.
    public static void FightToResult(this GameSession s, string reward)
    {
        s.WaitFor("UIFightSelect/BtnAuto");
        s.Click("UIFightSelect/BtnAuto");
        s.Click("UIFightSelect/BtBegin");
        // This gets 90 seconds rather than the default 20, because an auto fight has to play out
        // in full before the result panel appears.
        s.WaitFor("UIBattleResult/BackGround/BtQueRen", 90);
        Assert.Contains("UIBattleResult/BackGround/GridItem/" + reward, s.Screen);
        // This is a prefix check, so any child object under "fu/" on the result panel counts as a
        // defeat.
        Assert.DoesNotContain("UIBattleResult/BackGround/BattleResult/fu/", s.Screen);
    }
}

public class TrainingGroundJobs
{
    const string Rank = "UserInfo_S2C.Weiming=1000"; // 伍長, the training ground's unlock rank (CanShuConfig 212)
    [Fact]
    public void RefreshDrawsNewBossesForYuanbao()
    {
        using var s = GameSession.InTown(Rank);
        s.Open("BtnLianWuChang", "UILianWuChang");
        s.WaitFor("zhangjieName: 第");
        s.WaitFor("Grid/Child0/bg/bg/Label: 練武場 第");
        s.Click("UILianWuChang/bg/BtnShuaXin");
        s.WaitFor("Tips: 是否花費10元寶刷新？");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        // The seed sets no yuanbao, so the server's starting amount pays the 10 named in the tip
        // and leaves 90.
        s.WaitFor("YuanBao/number: 90");
        Assert.Single(s.Server.Received.OfType<ShuaxinLianwuchang_C2S>());
        // The chapter name showing again after the refresh reply is the sign that the new bosses
        // were drawn.
        s.WaitFor("pre_zhangjie1/zhangjieName: 第");
    }

    [Theory]
    [InlineData(0, "== UIBattleHUD")]
    [InlineData(3, "次數已用完")]
    public void StageFightsUntilItsDailyAttemptsAreUsed(int fought, string shown)
    {
        // Both candidate stages get the same count, so whichever one the panel lists first, 0
        // leaves it tries and 3 has used them up.
        using var s = GameSession.InTown(Rank, "BossFuben.30001=0," + fought, "BossFuben.30004=0," + fought, "Wujiang.381=10", "Wujiang.382=10", "Wujiang.384=10");
        s.Open("BtnLianWuChang", "UILianWuChang");
        s.Click("UILianWuChang/bg/GuanKa/Grid/Child0/bg/Button");
        s.WaitFor("GuanKaName: 練武場 第");
        s.Click("UIEnemyInfo/bg/BtnNext");
        s.PickThreeAndBegin(shown);
        // Either stage ID is accepted because the first slot may hold either. One request goes out
        // even when the tries are used up, so that refusal is shown only after the request is
        // sent.
        Assert.Contains(s.Server.Received.OfType<BattleRequest_C2S>().Single().FuBenID, new[] { 30001, 30004 });
        // In the refused case the screen has already shown the refusal text, so the auto-fight
        // checks below do not apply.
        if (fought > 0) return;
        const string Auto = "UIBattleHUD/OtherObj/PlayerHead/AutoBattle_on"; // auto fight shows its state by its face
        s.WaitFor("UIFightSelect/BtnAuto"); // the deploy screen comes over the battle HUD; deployed by hand, auto is off
        s.Click("UIFightSelect/BtBegin");
        // Auto starts off because the deploy screen was confirmed by hand; clicking the head icon
        // then switches it on.
        s.WaitFor("sprite " + Auto + "/OFF = btn_auto_off");
        s.Click(Auto);
        Assert.Contains("sprite " + Auto + "/On = btn_auto_on", s.Screen);
        s.WaitFor("UIBattleResult/BackGround/GridItem/pre_item_vs(Clone)/ItemNumber: 100", 90);
    }

    [Fact]
    public void RefreshWithoutYuanbaoOffersTopUpInstead()
    {
        // The 5 seeded here falls short of the 10 the refresh asks, so the client refuses without
        // sending ShuaxinLianwuchang_C2S.
        using var s = GameSession.InTown(Rank, "Huobi.10002=5");
        s.Open("BtnLianWuChang", "UILianWuChang");
        s.Click("UILianWuChang/bg/BtnShuaXin");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        s.WaitFor("bg/Tips: 元寶不足");
        Assert.Empty(s.Server.Received.OfType<ShuaxinLianwuchang_C2S>());
    }
}

public class BiographyJobs
{
    const string Rank = "UserInfo_S2C.Weiming=3000"; // 什長, the biographies' unlock rank (CanShuConfig 222)
    [Fact]
    public void HeroStageFightsThroughBattleRequest()
    {
        using var s = GameSession.InTown(Rank, "Wujiang.381=10", "Wujiang.382=10", "Wujiang.383=10");
        s.Open("BtnLieZhuan", "UILieZhuan");
        // The count shows 3/3 because the seed sets no biography fights for today.
        s.WaitFor("times: 3/3");
        s.Click("UILieZhuan/bg/GuanKa/Scroll View/Grid/pre_WJliezhuan(Clone)/Button");
        s.WaitFor("Label: 列傳 乙一");
        s.Click("UILieZhuan/WJLieZhuan/Scroll View/Grid/pre_LieZhuanGuanKa(Clone)/bg/Button");
        s.WaitFor("GuanKaName: 列傳 乙一");
        s.Click("UIEnemyInfo/bg/BtnNext");
        s.PickThreeAndBegin();
        var req = s.Server.Received.OfType<BattleRequest_C2S>().Single();
        // Biography stages go through the common BattleRequest_C2S, and this checks that the stage
        // ID is the one of the stage opened.
        Assert.Equal(270003, req.FuBenID);
        Assert.Equal(3, req.WujiangIDList.Count);
        s.FightToResult("pre_item_vs(Clone)/ItemNumber: 100");
        Assert.True(s.Server.Received.OfType<BattleResult_C2S>().Single().Result);
        // The stage's hero (384) is not owned, so closing the result offers to recruit him; three yuanbao
        // stakes make it certain, and confirming the gained hero goes on to town.
        s.Click("UIBattleResult/BackGround/BtQueRen");
        s.WaitFor("== UIZhaoMuWuJiang");
        for (int i = 0; i < 3; i++) s.Click("UIZhaoMuWuJiang/BG/YuanBaoBar/jia");
        s.Click("UIZhaoMuWuJiang/BG/BtnZhaoMu");
        s.WaitFor("UIHuoDeWuJiang/BG/pre_WJShuXing/WJName: 諸葛亮");
        // The server's own hero list is checked, so the recruit really reached the server and is
        // not just shown on screen.
        Assert.Contains(s.Server.Heroes, h => h.ID == 384);
        s.Click("UIHuoDeWuJiang/BG/BtnQueRen");
        s.WaitFor("== UIMainHUD");
        Assert.DoesNotContain("== UIZhaoMuWuJiang", s.Screen);
    }

    [Theory]
    [InlineData("LiezhuanFuben.270003=0;UserInfo2_S2C.LiezhuanTodayCount=0", 2, "需要爵位9或VIP5")]
    [InlineData("LiezhuanFuben.270003=3;UserInfo2_S2C.LiezhuanTodayCount=3", 1, "今日次數已用完")]
    public void StagesAreGatedByRankOrVipAndTheDailyLimit(string seed, int stage, string refusal)
    {
        // The seed is one string split on ';', so
        // "LiezhuanFuben.270003=3;UserInfo2_S2C.LiezhuanTodayCount=3" plus the rank becomes three
        // seed lines.
        using var s = GameSession.InTown((seed + ";" + Rank).Split(';'));
        s.Open("BtnLieZhuan", "UILieZhuan");
        // BtnLeft moves to the previous chapter, whose first hero's stages are the ones both cases
        // click.
        s.Click("UILieZhuan/bg/ZhangJie/BtnLeft");
        s.Click("UILieZhuan/bg/GuanKa/Scroll View/Grid/pre_WJliezhuan(Clone)/Button");
        s.WaitFor("Label: 列傳 甲二");
        // Stage 2 is refused for rank or VIP at 什長 with VIP 0; stage 1 is refused only because
        // today's count is used up.
        s.Click("UILieZhuan/WJLieZhuan/Scroll View/Grid/pre_LieZhuanGuanKa(Clone)" + (stage > 1 ? "#" + stage : "") + "/bg/Button");
        s.WaitFor(refusal);
        Assert.DoesNotContain("== UIEnemyInfo", s.Screen);
    }
}

public class HeroChallengeJobs
{
    const string Rank = "UserInfo_S2C.Weiming=1000"; // 伍長, the hero challenge's unlock rank (CanShuConfig 1102)
    [Fact]
    public void UsedUpChapterIsResetForYuanbao()
    {
        // A seeded count of 3 uses up the chapter's daily tries, so the panel shows 0 left and
        // offers the reset.
        using var s = GameSession.InTown(Rank, "Sanzudingli.31=3");
        s.Open("BtnSanZuDingLi", "UISanzuDingli");
        s.WaitFor("zhangjieName: 魏國試煉");
        s.WaitFor("Label: 三足鼎立 第3關");
        s.WaitFor("Count/1: 今日剩餘：0次");
        s.Click("UISanzuDingli/bg/BtnChongzhi");
        s.WaitFor("Tips: 是否花費20");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        s.WaitFor("Count/1: 今日剩餘：3次");
        // The reset names the chapter's first stage, 31001, which is the same ID the fight test
        // below sends.
        Assert.Equal(31001, s.Server.Received.OfType<ResetSanzudingli_C2S>().Single().FubenID);
        s.WaitFor("YuanBao/number: 80");
    }

    [Fact]
    public void StageFightsThroughBattleRequest()
    {
        using var s = GameSession.InTown(Rank, "Wujiang.382=10", "Wujiang.383=10", "Wujiang.384=10");
        s.Open("BtnSanZuDingLi", "UISanzuDingli");
        s.Click("UISanzuDingli/bg/GuanKa/Scroll View/Grid/pre_guanka_sanzu(Clone)");
        s.WaitFor("GuanKaName: 三足鼎立 第1關");
        s.Click("UIEnemyInfo/bg/BtnNext");
        s.PickThreeAndBegin();
        Assert.Equal(31001, s.Server.Received.OfType<BattleRequest_C2S>().Single().FuBenID);
        s.FightToResult("pre_item_vs(Clone)/ItemNumber: 100");
    }
}

public class ExpeditionJobs
{
    const string Rank = "UserInfo_S2C.Weiming=6000"; // 屯長, the expedition's unlock rank (CanShuConfig 221)
    [Fact]
    public void NextPassFightsTheRivalsTeam()
    {
        // A progress of 2 makes the third pass, 第3關, next; the list counts from Item000, so that
        // pass is Item002.
        using var s = GameSession.InTown(Rank, "UserInfo2_S2C.GuoguanZhanjiangID=2", "Other.p2=Rival|30|0|1000", "Wujiang.381=10", "Wujiang.382=10", "Wujiang.384=10");
        s.Open("BtnGuoGuanZhanJiang", "UIGuoGuanZhanJiang");
        s.WaitFor("Item002/bg/bg/Label: 過關斬將 第3關");
        s.Click("UIGuoGuanZhanJiang/GuanKa/BG1/ScrollView/GuankaItems/Item002");
        s.WaitFor("GuanKaName: 過關斬將 第3關");
        s.Click("UIEnemyInfo/bg/BtnNext");
        s.PickThreeAndBegin();
        // The expedition sends its own request type rather than BattleRequest_C2S, and that
        // request carries the three picked heroes.
        Assert.Equal(3, s.Server.Received.OfType<GuoguanZhanjiangRequest_C2S>().Single().WujiangIDList.Count);
        s.FightToResult("pre_item_get(Clone)/bg/ItemNumber: 100");
    }

    [Theory]
    [InlineData(2, "YuanBao/number: 75")]
    [InlineData(0, "暫無可重置的進度")]
    public void ResetStartsThePathAgainOnceItHasBegun(int passed, string shown)
    {
        using var s = GameSession.InTown(Rank, "UserInfo2_S2C.GuoguanZhanjiangID=" + passed);
        s.Open("BtnGuoGuanZhanJiang", "UIGuoGuanZhanJiang");
        s.WaitFor("cishu: 0/1");
        s.Click("UIGuoGuanZhanJiang/GuanKa/BtnChongZhi");
        // With no pass begun there is no cost to confirm, and the refusal text shows at once.
        if (passed > 0)
        {
            s.WaitFor("Tips: 是否花費25");
            s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        }
        s.WaitFor(shown);
        // The progress is 0 in both cases: reset from 2 in one, and left at 0 in the other.
        Assert.Equal(0, s.Server.State<UserInfo2_S2C>().GuoguanZhanjiangID);
        // This shows that the refusal for an unbegun path is made by the client, since no reset
        // request is sent.
        Assert.Equal(passed > 0 ? 1 : 0, s.Server.Received.OfType<GuoguanZhanjiangResetCiShu_C2S>().Count());
    }
}

public class TrialTowerJobs
{
    const string Rank = "UserInfo_S2C.Weiming=6000"; // 屯長, the trial tower's unlock rank (CanShuConfig 223)
    [Fact]
    public void PickedDifficultyFightsTheCurrentFloor()
    {
        using var s = GameSession.InTown(Rank, "Wujiang.381=10", "Wujiang.382=10", "Wujiang.384=10");
        s.Open("BtnShiLianZhiTa", "UITa");
        s.WaitFor("CondInfo: 至少一名武將存活");
        Assert.DoesNotContain("UITa/TC_Select", s.Screen); // the difficulty popup opens from the floor
        s.Click("UITa/bg/Position/Item000/BtnBG");
        s.WaitFor("Item2/zhandouli: 361");
        s.Click("UITa/TC_Select/Item2/BtnTiaoZhan2");
        s.WaitFor("== UIFightSelect"); // backed out of once, the line-up leaves no fight behind
        s.Click("UIFightSelect/BtnBack");
        s.WaitFor("== UITa");
        // The wait lets the line-up finish closing before the floor is clicked again.
        GameClient.Wait(1);
        s.Click("UITa/bg/Position/Item000/BtnBG");
        s.WaitFor("Item2/zhandouli: 361");
        s.Click("UITa/TC_Select/Item2/BtnTiaoZhan2");
        s.PickThreeAndBegin();
        // Single() proves that backing out of the first line-up sent no tower battle request.
        Assert.Equal(600001, s.Server.Received.OfType<LadderFubenBattleRequest_C2S>().Single().FuBenID);
        s.FightToResult("pre_item_get(Clone)/bg/ItemNumber: 50");
    }

    // After a reset the sweep clears the three-star floors and shows their stars and copper (drop 960001: 50 a floor).
    [Fact]
    public void SweepAfterAResetShowsTheSweptFloors()
    {
        // Three floors at three stars each should give 3 × 3 = 9 stars, and drop 960001 at 50 a
        // floor gives 3 × 50 = 150 copper.
        using var s = GameSession.InTown(Rank, "LadderFuben.600001=3", "LadderFuben.600002=3", "LadderFuben.600003=3");
        s.Open("BtnShiLianZhiTa", "UITa");
        s.Click("UITa/bg/cishu/BtnChongZhi");
        s.WaitFor("是否花費30元寶重置無盡試煉？");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        // The attempt count dropping back to 0/1 confirms the reset before the sweep is clicked.
        s.WaitFor("UITa/bg/cishu: 0/1");
        s.Click("UITa/bg/BtnSaoDang");
        s.WaitFor("UITa/TC_SaoDang/bg/ceng: 3");
        Assert.Contains("UITa/TC_SaoDang/bg/star: 9", s.Screen);
        Assert.Contains("UITa/TC_SaoDang/bg/tongqian: 150", s.Screen);
    }

    [Theory]
    [InlineData(1, "StarNum: 0/3")]
    [InlineData(2, "星星不足")]
    public void BuffCostsStarsAndIsRefusedWithoutThem(int item, string shown)
    {
        // Only floor 600001 is cleared, at 3 stars. Buying item 1 shows 0/3 afterwards, while item
        // 2 is refused for want of stars.
        using var s = GameSession.InTown(Rank, "LadderFuben.600001=3", "LadderBuffBuy=1,2,3");
        s.Open("BtnShiLianZhiTa", "UITa");
        s.WaitFor("buff2: 生命提升");
        s.Click("pre_BuyBuff(Clone)/Item" + item + "/BtnGouMai" + item);
        s.WaitFor(shown);
        // Only requests for the clicked item are counted, so item 1 expects one purchase and item
        // 2 expects none.
        Assert.Equal(item == 1 ? 1 : 0, s.Server.Received.OfType<BuyLadderBuff_C2S>().Count(m => m.BuffIID == item));
    }
}
