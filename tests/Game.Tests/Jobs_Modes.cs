// Jobs J48-J52 (issue 22) run from the start: training ground, biographies, hero challenge, expedition, trial tower.
// Each mode is opened as a person does: the HUD's extra-modes button walks the hero to the mode's NPC in town.
using System.Linq;
using ixtador;
using Xunit;

static class Modes
{
    public static void Open(this GameSession s, string button, string panel)
    {
        s.Click("UIMainHUD/Buttons/BtnWaiZhuan"); // opens its menu
        s.Click("UIMainHUD/Buttons/BtnWaiZhuan/TC/" + button);
        s.WaitFor("== " + panel);
    }

    public static void PickThreeAndBegin(this GameSession s, string shown = "== UIBattleHUD")
    {
        s.WaitFor("== UIFightSelect");
        for (int i = 1; i <= 3; i++) s.Click("UIFightSelect/BG/Scroll View/Grid/WujiangSelectItem(Clone)" + (i > 1 ? "#" + i : "") + "/Bt");
        GameClient.WaitFor("nothing", 0.5f);
        s.Click("UIFightSelect/BtBegin");
        s.WaitFor(shown);
    }
}

public class TrainingGroundJobs
{
    [Fact]
    public void RefreshDrawsNewBossesForYuanbao()
    {
        using var s = GameSession.InTown();
        s.Open("BtnLianWuChang", "UILianWuChang");
        s.WaitFor("zhangjieName: Chapter");
        s.WaitFor("Grid/Child0/bg/bg/Label: LWC stage");
        s.Click("UILianWuChang/bg/BtnShuaXin");
        s.WaitFor("Tips: Refresh for10yuanbao?");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        s.WaitFor("YuanBao/number: 90");
        Assert.Single(s.Server.Received.OfType<ShuaxinLianwuchang_C2S>());
        s.WaitFor("pre_zhangjie1/zhangjieName: Chapter");
    }

    [Theory]
    [InlineData(0, "== UIBattleHUD")]
    [InlineData(3, "No attempts left")]
    public void StageFightsUntilItsDailyAttemptsAreUsed(int fought, string shown)
    {
        using var s = GameSession.InTown("BossFuben.30001=0," + fought, "BossFuben.30004=0," + fought, "Wujiang.381=10", "Wujiang.382=10", "Wujiang.384=10");
        s.Open("BtnLianWuChang", "UILianWuChang");
        s.Click("UILianWuChang/bg/GuanKa/Grid/Child0/bg/Button");
        s.WaitFor("GuanKaName: LWC stage");
        s.Click("UIEnemyInfo/bg/BtnNext");
        s.PickThreeAndBegin(shown);
        Assert.Contains(s.Server.Received.OfType<BattleRequest_C2S>().Single().FuBenID, new[] { 30001, 30004 });
        if (fought > 0) return;
        const string Auto = "UIBattleHUD/OtherObj/PlayerHead/AutoBattle_on"; // J13: auto fight shows its state by its face
        s.WaitFor("sprite " + Auto + "/OFF = btn_auto_off");
        s.Click(Auto);
        Assert.Contains("sprite " + Auto + "/On = btn_auto_on", s.Screen);
    }

    [Fact]
    public void RefreshWithoutYuanbaoOffersTopUpInstead()
    {
        using var s = GameSession.InTown("Huobi.10002=5");
        s.Open("BtnLianWuChang", "UILianWuChang");
        s.Click("UILianWuChang/bg/BtnShuaXin");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        s.WaitFor("bg/Tips: 元寶不足");
        Assert.Empty(s.Server.Received.OfType<ShuaxinLianwuchang_C2S>());
    }
}

public class BiographyJobs
{
    [Fact]
    public void HeroStageFightsThroughBattleRequest()
    {
        using var s = GameSession.InTown("Wujiang.381=10", "Wujiang.382=10", "Wujiang.384=10");
        s.Open("BtnLieZhuan", "UILieZhuan");
        s.WaitFor("times: 3/3");
        s.Click("UILieZhuan/bg/GuanKa/Scroll View/Grid/pre_WJliezhuan(Clone)/Button");
        s.WaitFor("Label: Bio Hero B1");
        s.Click("UILieZhuan/WJLieZhuan/Scroll View/Grid/pre_LieZhuanGuanKa(Clone)/bg/Button");
        s.WaitFor("GuanKaName: Bio Hero B1");
        s.Click("UIEnemyInfo/bg/BtnNext");
        s.PickThreeAndBegin();
        var req = s.Server.Received.OfType<BattleRequest_C2S>().Single();
        Assert.Equal(270003, req.FuBenID);
        Assert.Equal(3, req.WujiangIDList.Count);
    }

    [Theory]
    [InlineData("LiezhuanFuben.270003=0;UserInfo2_S2C.LiezhuanTodayCount=0", 2, "Needs rank 9 or VIP 5")]
    [InlineData("LiezhuanFuben.270003=3;UserInfo2_S2C.LiezhuanTodayCount=3", 1, "No attempts left today")]
    public void StagesAreGatedByRankOrVipAndTheDailyLimit(string seed, int stage, string refusal)
    {
        using var s = GameSession.InTown(seed.Split(';'));
        s.Open("BtnLieZhuan", "UILieZhuan");
        s.Click("UILieZhuan/bg/ZhangJie/BtnLeft");
        s.Click("UILieZhuan/bg/GuanKa/Scroll View/Grid/pre_WJliezhuan(Clone)/Button");
        s.WaitFor("Label: Bio Hero A2");
        s.Click("UILieZhuan/WJLieZhuan/Scroll View/Grid/pre_LieZhuanGuanKa(Clone)" + (stage > 1 ? "#" + stage : "") + "/bg/Button");
        s.WaitFor(refusal);
        Assert.DoesNotContain("== UIEnemyInfo", s.Screen);
    }
}

public class HeroChallengeJobs
{
    [Fact]
    public void UsedUpChapterIsResetForYuanbao()
    {
        using var s = GameSession.InTown("Sanzudingli.31=3");
        s.Open("BtnSanZuDingLi", "UISanzuDingli");
        s.WaitFor("zhangjieName: Wei Trial");
        s.WaitFor("Label: Sanzu stage 3");
        s.WaitFor("Count/1: Left today:0fights");
        s.Click("UISanzuDingli/bg/BtnChongzhi");
        s.WaitFor("Tips: Reset for20");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        s.WaitFor("Count/1: Left today:3fights");
        Assert.Equal(31001, s.Server.Received.OfType<ResetSanzudingli_C2S>().Single().FubenID);
        s.WaitFor("YuanBao/number: 80");
    }

    [Fact]
    public void StageFightsThroughBattleRequest()
    {
        using var s = GameSession.InTown("Wujiang.382=10", "Wujiang.383=10", "Wujiang.384=10");
        s.Open("BtnSanZuDingLi", "UISanzuDingli");
        s.Click("UISanzuDingli/bg/GuanKa/Scroll View/Grid/pre_guanka_sanzu(Clone)");
        s.WaitFor("GuanKaName: Sanzu stage 1");
        s.Click("UIEnemyInfo/bg/BtnNext");
        s.PickThreeAndBegin();
        Assert.Equal(31001, s.Server.Received.OfType<BattleRequest_C2S>().Single().FuBenID);
    }
}

public class ExpeditionJobs
{
    [Fact]
    public void NextPassFightsTheRivalsTeam()
    {
        using var s = GameSession.InTown("UserInfo2_S2C.GuoguanZhanjiangID=2", "Other.p2=Rival|30|0|1000", "Wujiang.381=10", "Wujiang.382=10", "Wujiang.384=10");
        s.Open("BtnGuoGuanZhanJiang", "UIGuoGuanZhanJiang");
        s.WaitFor("Item002/bg/bg/Label: Pass 3");
        s.Click("UIGuoGuanZhanJiang/GuanKa/BG1/ScrollView/GuankaItems/Item002");
        s.WaitFor("GuanKaName: Pass 3");
        s.Click("UIEnemyInfo/bg/BtnNext");
        s.PickThreeAndBegin();
        Assert.Equal(3, s.Server.Received.OfType<GuoguanZhanjiangRequest_C2S>().Single().WujiangIDList.Count);
    }

    [Theory]
    [InlineData(2, "YuanBao/number: 75")]
    [InlineData(0, "Nothing to reset yet")]
    public void ResetStartsThePathAgainOnceItHasBegun(int passed, string shown)
    {
        using var s = GameSession.InTown("UserInfo2_S2C.GuoguanZhanjiangID=" + passed);
        s.Open("BtnGuoGuanZhanJiang", "UIGuoGuanZhanJiang");
        s.WaitFor("cishu: 0/1");
        s.Click("UIGuoGuanZhanJiang/GuanKa/BtnChongZhi");
        if (passed > 0)
        {
            s.WaitFor("Tips: Reset for25");
            s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        }
        s.WaitFor(shown);
        Assert.Equal(0, s.Server.State<UserInfo2_S2C>().GuoguanZhanjiangID);
        Assert.Equal(passed > 0 ? 1 : 0, s.Server.Received.OfType<GuoguanZhanjiangResetCiShu_C2S>().Count());
    }
}

public class TrialTowerJobs
{
    [Fact]
    public void PickedDifficultyFightsTheCurrentFloor()
    {
        using var s = GameSession.InTown("Wujiang.381=10", "Wujiang.382=10", "Wujiang.384=10");
        s.Open("BtnShiLianZhiTa", "UITa");
        s.WaitFor("CondInfo: Keep one alive");
        s.Click("UITa/bg/Position/Item000/BtnBG");
        s.WaitFor("Item2/zhandouli: 361");
        s.Click("UITa/TC_Select/Item2/BtnTiaoZhan2");
        s.PickThreeAndBegin();
        Assert.Equal(600001, s.Server.Received.OfType<LadderFubenBattleRequest_C2S>().Single().FuBenID);
    }

    [Theory]
    [InlineData(1, "StarNum: 0/3")]
    [InlineData(2, "Not enough stars")]
    public void BuffCostsStarsAndIsRefusedWithoutThem(int item, string shown)
    {
        using var s = GameSession.InTown("LadderFuben.600001=3", "LadderBuffBuy=1,2,3");
        s.Open("BtnShiLianZhiTa", "UITa");
        s.WaitFor("buff2: HP up");
        s.Click("pre_BuyBuff(Clone)/Item" + item + "/BtnGouMai" + item);
        s.WaitFor(shown);
        Assert.Equal(item == 1 ? 1 : 0, s.Server.Received.OfType<BuyLadderBuff_C2S>().Count(m => m.BuffIID == item));
    }
}
