// Jobs run from the start: campaign map and star chests, stage info and sweep, lineup, battle, result.
// The player has cleared the tutorial stage 10001; 10002 is the next stage, 10003 is locked, 20001 is elite.
using System;
using System.Linq;
using ixtador;
using Xunit;

public class CampaignJobs
{
    static readonly string[] Player = { "Wujiang.381=10", "Wujiang.382=10", "Wujiang.384=10", "UserInfo2_S2C.MaxFubenID=10001" };
    const string Stages = "UIFuben/bg/GuanKa/BG1/ScrollView/GuankaItems/pre_guanka_fuben(Clone)";
    const string Heroes = "UIFightSelect/BG/Scroll View/Grid/WujiangSelectItem(Clone)";

    static void OpenStage(GameSession s, string stage)
    {
        s.Click("UIMainHUD/Buttons/BtnZhanChang");
        s.WaitFor("虎牢關");
        s.Click(stage);
        s.WaitFor("== UIEnemyInfo");
    }

    [Fact]
    public void CampaignMapShowsTheReachedStagesAndClaimsAStarChest()
    {
        using var s = GameSession.InTown(Player.Concat(new[] { "BossFuben.10001=3" }).ToArray());
        s.Click("UIMainHUD/Buttons/BtnZhanChang");
        s.WaitFor("label UIFuben/bg/GuanKa/BG1/StarNumber:  3/3");
        Assert.Contains("\"汜水關\"", s.Screen);
        s.Click("UIFuben/bg/GuanKa/Progress Bar/1/Button");
        s.Click("UIFuben/bg/GuanKa/TC_JiangLi/BtnLingQu");
        Assert.True(UnityEngine.UnityHost.RunUntil(() => PawnManager.MainPlayer.FubenManager.IsFubenStarAwardsYilingqu(1), 10));
        Assert.Equal(1, s.Server.Received.OfType<GetFubenStarAwards_C2S>().Single().AwardID);
        s.WaitFor("\"5100\"");
    }

    [Fact]
    public void LockedNormalAndEliteStagesRefuseWithTheirMessage()
    {
        using var s = GameSession.InTown(Player);
        s.Click("UIMainHUD/Buttons/BtnZhanChang");
        s.WaitFor("汜水關");
        s.Click(Stages + "#3");
        s.WaitFor("尚未開啟");
        s.Click("UIFuben/bg/GuanKa/BG1/BtnJingYing");
        s.WaitFor("精英·虎牢關");
        Assert.DoesNotContain("== UIEnemyInfo", s.Screen);
    }

    [Fact]
    public void StageInfoSweepsOnceWithATicket()
    {
        using var s = GameSession.InTown(Player.Concat(new[] { "BossFuben.10002=3", "Item.36001=2" }).ToArray());
        OpenStage(s, Stages + "#2");
        Assert.Contains("UIEnemyInfo/bg/ScrollView/GridEnemy/Item001", s.Screen);
        Assert.DoesNotContain("UIEnemyInfo/BtnChongZhi", s.Screen); // the elite reset is for elite stages out of tries
        Assert.DoesNotContain("UIEnemyInfo/TC_SaoDangResult", s.Screen);
        s.Click("UIEnemyInfo/bg/TC_SaoDang/BtnSaoDang");
        s.WaitFor("UIEnemyInfo/TC_SaoDangResult/Scroll View");
        var req = s.Server.Received.OfType<BattleRequest_C2S>().Single();
        Assert.Equal(10002, req.FuBenID);
        Assert.Equal(1, req.SaodangCishu);
        Assert.Equal(54, s.Server.State<UserInfo2_S2C>().Xingdongli);
        s.WaitFor("TC_SaoDangResult/Scroll View/Grid/pre_SaoDang(Clone)/FightCount: 第1戰", 2);
        Assert.DoesNotContain("pre_SaoDang(Clone)#2", s.Screen); // one sweep shows as one run, its drops in it
    }

    [Fact]
    public void SweepingAStageWithoutThreeStarsRefuses()
    {
        using var s = GameSession.InTown(Player.Concat(new[] { "UserInfo2_S2C.MaxFubenID=10002", "BossFuben.10002=3", "Item.36001=2" }).ToArray());
        OpenStage(s, Stages + "#2"); // a three-star stage first, then back: the next stage shows its own info
        s.Click("UIEnemyInfo/bg/BtnBack");
        GameClient.Wait(0.2f);
        s.Click(Stages + "#3");
        s.WaitFor("GuanKaName: 汜水關");
        s.Click("UIEnemyInfo/bg/TC_SaoDang/BtnSaoDang");
        s.WaitFor("三星通關後才能掃蕩");
        Assert.Empty(s.Server.Received.OfType<BattleRequest_C2S>());
    }

    static void ToLineup(GameSession s, string stage = "#2")
    {
        OpenStage(s, Stages + stage);
        s.Click("UIEnemyInfo/bg/BtnNext");
        s.WaitFor(Heroes + "#3/Bt");
    }

    [Fact]
    public void BeginWithFewerThanThreeHeroesRefuses()
    {
        using var s = GameSession.InTown(Player.Select(x => x.Replace("381=10", "381=12")).ToArray());
        ToLineup(s);
        s.Click("UIFightSelect/BG/Buttons/BtnWu"); // 武: only the strength hero 381 (Lv12) is listed
        Assert.True(UnityEngine.UnityHost.RunUntil(() => !s.Screen.Contains(Heroes + "#2/Bt"), 5), s.Screen);
        Assert.Contains(Heroes + "/Bt/WJLevel: Lv12", s.Screen);
        s.Click(Heroes + "/Bt");
        s.Click("UIFightSelect/BtBegin");
        s.WaitFor("至少需要三名武將出戰");
        Assert.Empty(s.Server.Received.OfType<BattleRequest_C2S>());
    }

    [Theory]
    [InlineData(100, 6, "GridMyTeam/FightSelectItem(Clone)#6 \"Lv10\"")]
    [InlineData(0, 5, "爵位達到3開啟!\\nVIP等級達到1開啟")]
    public void TheSixthSlotOpensAtRank3AndVip1(int vip, int placed, string shown) // CanShuConfig 125, 126
    {
        using var s = GameSession.InTown(Player.Concat(new[] { "Wujiang.383=10", "Wujiang.385=10", "Wujiang.103=10", "UserInfo_S2C.Weiming=3000", "UserInfo_S2C.VIP=" + vip }).ToArray());
        ToLineup(s);
        s.Click("UIFightSelect/pre_team/GridMyTeam/FightSelectItem(Clone)#6"); // locked: the tip; open and empty: nothing
        foreach (var i in new[] { "", "#2", "#3", "#4", "#5", "#6" }) s.Click(Heroes + i + "/Bt");
        s.WaitFor(shown);
        s.Click("UIFightSelect/BtBegin");
        s.WaitFor("UIFightSelect/BtnAuto");
        Assert.Equal(placed, s.Server.Received.OfType<BattleRequest_C2S>().Single().WujiangIDList.Count);
    }

    [Fact]
    public void WinTheStageAndSeeItsResult()
    {
        using var s = GameSession.InTown(Player.Concat(new[] { "UserInfo_S2C.Weiming=1000" }).ToArray()); // 伍長: the training ground it opens at the end unlocks (CanShuConfig 212)
        ToLineup(s);
        s.Click(Heroes + "/Bt");
        s.Click(Heroes + "#2/Bt");
        s.Click(Heroes + "#3/Bt");
        s.Click("UIFightSelect/BG/Buttons/BtnWu");
        s.Click("UIFightSelect/BG/Buttons/BtnAll");
        Assert.Contains("toggle UIFightSelect/BG/Buttons/BtnWu [off]", s.Screen);
        s.Click("UIFightSelect/BtBegin");
        s.WaitFor("UIFightSelect/BtnAuto");
        var req = s.Server.Received.OfType<BattleRequest_C2S>().Single();
        Assert.Equal(new[] { 381, 382, 384 }, req.WujiangIDList.OrderBy(i => i));
        s.Click("UIFightSelect/BtnAuto");
        s.Click("UIFightSelect/BtBegin");
        s.WaitFor("== UIBattleHUD");
        s.WaitFor("UIBattleResult/BackGround/BtQueRen", 60);
        var result = s.Server.Received.OfType<BattleResult_C2S>().Single();
        Assert.True(result.Result);
        Assert.Equal(3, result.StarNum);
        s.WaitFor("ItemNumber: 100");
        Assert.DoesNotContain("StarShuoMing", s.Screen); // a three-star win opens no star note
        Assert.DoesNotContain("TC_WorldBoss", s.Screen); // nor the world boss's panel
        Assert.Contains("jingyantiao1/shuzi: 50", s.Screen);
        s.Click("UIBattleResult/BackGround/BtQueRen");
        s.WaitFor("== UIMainHUD");
        s.Open("BtnLianWuChang", "UILianWuChang"); // back in town the HUD walks to an NPC again
        Assert.Equal(10002, s.Server.State<UserInfo2_S2C>().MaxFubenID);
        Assert.Equal(10002, PawnManager.MainPlayer.UserInfo2.MaxFubenID);
        Assert.Equal(3, PawnManager.MainPlayer.FubenManager.GetBossFubenStar(10002));
        Assert.Equal(5100, s.Server.Money(10001));
    }

    // The first three heroes in, Begin, then the fight on auto.
    static void FightThreeOnAuto(GameSession s)
    {
        s.Click(Heroes + "/Bt");
        s.Click(Heroes + "#2/Bt");
        s.Click(Heroes + "#3/Bt");
        s.Click("UIFightSelect/BtBegin");
        s.WaitFor("UIFightSelect/BtnAuto");
        s.Click("UIFightSelect/BtnAuto");
        s.Click("UIFightSelect/BtBegin");
    }

    // Stage 10006's enemies are Lv12: a lineup whose front hero (381) is Lv1 loses it, and its two Lv20 heroes win.
    [Fact]
    public void AWinWithAHeroLostHasFewerStarsAndOpensTheStarNote()
    {
        using var s = GameSession.InTown("Wujiang.381=1", "Wujiang.382=20", "Wujiang.384=20", "UserInfo2_S2C.MaxFubenID=10005");
        ToLineup(s, "#6");
        FightThreeOnAuto(s);
        s.WaitFor("UIBattleResult/BackGround/BtQueRen", 60);
        var result = s.Server.Received.OfType<BattleResult_C2S>().Single();
        Assert.Equal(10006, s.Server.Received.OfType<BattleRequest_C2S>().Single().FuBenID);
        Assert.True(result.Result);
        Assert.True(result.StarNum < 3, "stars: " + result.StarNum);
        s.WaitFor("StarShuoMing/shuoming: 勝利\\n有武將陣亡");
    }

    [Fact]
    public void ARankGainedInAStageFightShowsItsPopupBackInTown()
    {
        // 5 short of 什長: stage 10002's win gives 10 weiming (FubenConfig ShengliJunzhuWeiming)
        using var s = GameSession.InTown(Player.Concat(new[] { "UserInfo_S2C.Weiming=2995" }).ToArray());
        ToLineup(s);
        FightThreeOnAuto(s);
        s.WaitFor("UIBattleResult/BackGround/BtQueRen", 60);
        Assert.Equal(3005, s.Server.State<UserInfo_S2C>().Weiming);
        s.Click("UIBattleResult/BackGround/BtQueRen");
        s.WaitFor("== UIMainHUD");
        // Back in town the popup shows the old and the new rank, and its close is followed by the tip of what opened at 什長.
        s.WaitFor("label pre_ZGLevelup(Clone)/bg1/dengji/2: 3");
        Assert.Contains("label pre_ZGLevelup(Clone)/bg1/dengji/1: 2", s.Screen);
        s.Click("pre_ZGLevelup(Clone)/BtnClose");
        Assert.True(UnityEngine.UnityHost.RunUntil(() => !s.Screen.Contains("pre_ZGLevelup"), 2));
        s.WaitFor("pre_Open(Clone)/bg/bg1/info: 競技場、列傳、掠奪已開啟");
        Assert.Empty(UnityEngine.UnityHost.Errors);
    }

    [Fact]
    public void PauseAndQuitSendsBattleQuitAndGoesBackToTown()
    {
        using var s = GameSession.InTown(Player.Concat(new[] { "UserInfo_S2C.Weiming=1000" }).ToArray()); // 伍長, VIP 0
        ToLineup(s);
        FightThreeOnAuto(s);
        s.WaitFor("== UIBattleHUD");
        s.WaitFor("UIBattleHUD/OtherObj/BtnSpeed");
        s.Click("UIBattleHUD/OtherObj/BtnSpeed"); // x2 from 伍長 (CanShuConfig 298)
        s.WaitFor("BtnSpeed/speed = btn_x2");
        s.Click("UIBattleHUD/OtherObj/BtnSpeed"); // x3 asks for 爵位 3 or VIP 1 (295, 296): refused, back to x1
        s.WaitFor("3倍速需要爵位達到3或VIP1");
        Assert.Contains("BtnSpeed/speed = btn_x1", s.Screen);
        s.Click("UIBattleHUD/BtnPause");
        Assert.True(ClientTime.IsPause);
        s.Click("UIBattleHUD/PauseDialogBG/Grid/Btn2");
        s.WaitFor("== UIMainHUD");
        Assert.Single(s.Server.Received.OfType<BattleQuit_C2S>());
        Assert.Empty(s.Server.Received.OfType<BattleResult_C2S>());
    }
}
