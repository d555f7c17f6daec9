// Jobs: arena and records, plunder, world boss, rankings, run from the start as a person would.
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class RankingJobs
{
    const string Grid = "UIPaiHangBang/BG/PaiHangBang/ScrollView/Grid/";

    static string[] Names(GameSession s) { return s.Screen.Split('\n').Where(l => l.Contains(Grid) && l.Contains("/headbg/Name: ")).Select(l => l.Substring(l.IndexOf(": ") + 2)).ToArray(); }

    // The HUD opens the power ranking: every player, strongest first, and the lord's own rank; the tower board
    // ranks the tower stars instead.
    [Fact]
    public void PowerRankingListsPlayersStrongestFirst()
    {
        using var s = GameSession.InTown("Other.u2=Guan|5|0|30000", "Other.bot1=Bot One|300|0|20000", "Wujiang.381=10", "Wujiang.382=10", "LadderFuben.1=3");
        s.Click("UIMainHUD/Buttons/BtnPaiHangBang");
        s.WaitFor(Grid + "YXBItem000/headbg/Name: Guan");
        Assert.Contains(s.Server.Received.OfType<RequestPaihangbang_C2S>(), m => m.PaihangbangID == (int)Paihangbang.Zhandouli_Zong);
        Assert.Equal(new[] { "Guan", "Bot One", "Hero", "Bot Two" }, Names(s));
        Assert.Contains("UIPaiHangBang/BG/my/PaiMing: 3", s.Screen);
        s.Click("UIPaiHangBang/BG/LeiBie/Scroll View/Grid/BtnShiLian");
        s.WaitFor(Grid + "YXBItem000/headbg/Name: Hero");
        Assert.Contains(Grid + "YXBItem000/headbg/Number: 3", s.Screen);
    }

    // The arena board is asked for again on every visit and is ordered by arena rank.
    [Fact]
    public void ArenaBoardIsRequestedAgainAndOrderedByRank()
    {
        using var s = GameSession.InTown("Other.u2=Guan|5|0|3000", "GuildInfo.GuildId=9", "GuildInfo.GuildName=Shu");
        s.Click("UIMainHUD/Buttons/BtnPaiHangBang");
        s.WaitFor(Grid + "YXBItem000/headbg/Name: Guan");
        s.Click("UIPaiHangBang/BG/LeiBie/Scroll View/Grid/BtnJJCJiFen");
        GameClient.Wait(1);
        s.Click("UIPaiHangBang/BG/LeiBie/Scroll View/Grid/BtnZhanDouLiAll");
        s.Click("UIPaiHangBang/BG/LeiBie/Scroll View/Grid/BtnJJCJiFen");
        s.WaitFor(Grid + "YXBItem000/headbg/Name: Bot One");
        Assert.Contains(Grid + "YXBItem003/headbg/Name: Hero", s.Screen);
        Assert.Contains("toggle UIPaiHangBang/BG/LeiBie/Scroll View/Grid/BtnZhanDouLiAll [off]", s.Screen);
        Assert.Equal(3, s.Server.Received.OfType<RequestPaihangbang_C2S>().Count(m => m.PaihangbangID == (int)Paihangbang.Jingjichang_Jifen));
        // The guild tab, chosen while the arena board's answer is still on its way, keeps the guild's row when it comes.
        s.Click("UIPaiHangBang/BG/LeiBie/Scroll View/Grid/BtnGHHuoYue");
        s.WaitFor("UIPaiHangBang/BG/my/headbg/Name: Shu");
        s.Click("UIPaiHangBang/BG/LeiBie/Scroll View/Grid/BtnJJCJiFen");
        s.Click("UIPaiHangBang/BG/LeiBie/Scroll View/Grid/BtnGHHuoYue");
        Assert.True(UnityHost.RunUntil(() => s.Server.Received.OfType<RequestPaihangbang_C2S>().Count(m => m.PaihangbangID == (int)Paihangbang.Jingjichang_Jifen) == 4, 5));
        GameClient.Wait(1);
        Assert.Contains("UIPaiHangBang/BG/my/headbg/Name: Shu", s.Screen);
    }
}

public class PlunderJobs
{
    const string Targets = "UILueDuo/BG/JJC/wanjia/PlayerGrid/";

    // The HUD opens plunder; past the free raids the lord raids for stamina with three heroes, the fight runs and the
    // result is reported.
    [Fact]
    public void PlunderFightIsReportedAndCostsStamina()
    {
        using var s = GameSession.InTown("UserInfo_S2C.Weiming=3000", "Wujiang.381=10", "Wujiang.382=10", "Wujiang.383=10", "UserInfo2_S2C.LueduoCount=5"); // 什長, the plunder's unlock rank (CanShuConfig 216)
        s.Click("UIMainHUD/Buttons/BtnLueDuo");
        s.WaitFor(Targets + "Target000/Name: ");
        s.Click(Targets + "Target000/BtnTiaoZhan");
        s.WaitFor("免費掠奪次數已用完，是否消耗5點體力進行掠奪?");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        s.Click("TC_FightTarget(Clone)/BG/BtnTiaoZhan");
        s.WaitFor("== UIFightSelect");
        foreach (var slot in new[] { "", "#2", "#3" })
            s.Click("UIFightSelect/BG/Scroll View/Grid/WujiangSelectItem(Clone)" + slot + "/Bt");
        s.Click("UIFightSelect/BtBegin");
        s.WaitFor("UIFightSelect/BtnAuto");
        s.Click("UIFightSelect/BtnAuto");
        s.Click("UIFightSelect/BtBegin");
        s.WaitFor("UIBattleResult/BackGround/BtQueRen", 60);
        var target = s.Server.Received.OfType<LueduoRequest_C2S>().Single().TargetUserID;
        Assert.Contains(target, new[] { "bot1", "bot2" });
        // The panel shows the outcome: the defeat sign only after a lost raid.
        Assert.Equal(!s.Server.Received.OfType<LueduoResult_C2S>().Single().Result, s.Screen.Contains("BattleResult/fu/BtnPowerUP"));
        Assert.Equal(target, s.Server.LueduoLog.Single().Jilu.TargetPlayerID);
        Assert.Equal(6, s.Server.State<UserInfo2_S2C>().LueduoCount);
        Assert.Equal(55, s.Server.State<UserInfo2_S2C>().Xingdongli);
    }

    // The rules popup, opened before any other help, states the plunder rules (CanShuConfig 133). With the free raids
    // used up and too little stamina, the confirmed raid goes no further.
    [Fact]
    public void RaidBeyondFreeCountNeedsStamina()
    {
        using var s = GameSession.InTown("UserInfo_S2C.Weiming=3000", "UserInfo2_S2C.LueduoCount=5", "UserInfo2_S2C.Xingdongli=3"); // 什長: plunder unlocks (CanShuConfig 216)
        s.Click("UIMainHUD/Buttons/BtnLueDuo");
        s.WaitFor(Targets + "Target000/Name: ");
        Assert.Contains("UILueDuo/BG/JJC/bg3/Label: 免費掠奪：0/5", s.Screen);
        s.Click("UILueDuo/BG/JJC/bg3/BtnShuoMing");
        s.WaitFor("label TC_ShuoMing(Clone)/Scroll View/Label: 掠奪：");
        Assert.Contains("每次掠奪消耗5點行動力", s.Screen);
        Assert.Contains("可在對戰記錄中領取2點行動力", s.Screen);
        s.Click("TC_ShuoMing(Clone)/BtnClose");
        s.Click(Targets + "Target000/BtnTiaoZhan");
        s.WaitFor("免費掠奪次數已用完，是否消耗5點體力進行掠奪?");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        GameClient.Wait(1);
        Assert.DoesNotContain("TC_FightTarget(Clone)/BG/BtnTiaoZhan", s.Screen);
        Assert.Empty(s.Server.Received.OfType<LueduoRequest_C2S>());
    }

    // Stamina equal to the raid's cost (CanShuConfig 131) is enough: the confirmed raid opens the target's card.
    [Fact]
    public void RaidWithStaminaEqualToItsCostGoesOn()
    {
        using var s = GameSession.InTown("UserInfo_S2C.Weiming=3000", "UserInfo2_S2C.LueduoCount=5", "UserInfo2_S2C.Xingdongli=5"); // 什長: plunder unlocks (CanShuConfig 216)
        s.Click("UIMainHUD/Buttons/BtnLueDuo");
        s.WaitFor(Targets + "Target000/Name: ");
        s.Click(Targets + "Target000/BtnTiaoZhan");
        s.WaitFor("免費掠奪次數已用完，是否消耗5點體力進行掠奪?");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        s.WaitFor("TC_FightTarget(Clone)/BG/BtnTiaoZhan", 2);
    }
}

public class ArenaJobs
{
    const string Jjc = "UIJJC/BG/JJC/";

    static GameSession OpenArena(params string[] seed) { return OpenArena(10, seed); }

    static GameSession OpenArena(int level, params string[] seed)
    {
        var s = GameSession.InTown(new[] { "UserInfo_S2C.Weiming=3000", "Wujiang.381=" + level, "Wujiang.382=" + level, "Wujiang.383=" + level }.Concat(seed).ToArray()); // 什長, the arena's unlock rank (CanShuConfig 213)
        s.Click("UIMainHUD/Buttons/BtnJJC");
        s.WaitFor(Jjc + "wanjia/PlayerGrid/Target000/Name: ");
        return s;
    }

    // The HUD walks the lord to the arena NPC; a challenge is computed off-screen and reported, costing energy and an attempt.
    // After a loss the arena waits (CanShuConfig 309): the server refuses the next challenge and the tooltip tells so.
    [Fact]
    public void ArenaChallengeIsComputedAndRecordedAndRefusedAfterALoss()
    {
        using var s = OpenArena(1, "Huobi.10012=10"); // heroes of level 1 lose to Bot One
        Assert.Contains(Jjc + "bg3/JingLi: 10/10", s.Screen);
        Assert.Contains(Jjc + "bg3/Label: 5", s.Screen); // the day's attempts (currency 10011, VIP 0's count)
        s.Click(Jjc + "wanjia/PlayerGrid/Target000/BtnTiaoZhan");
        s.Click("TC_FightTarget(Clone)/BG/BtnTiaoZhan");
        s.WaitFor("== UIFightSelect");
        foreach (var slot in new[] { "", "#2", "#3" })
            s.Click("UIFightSelect/BG/Scroll View/Grid/WujiangSelectItem(Clone)" + slot + "/Bt");
        s.Click("UIFightSelect/BtBegin");
        s.WaitFor("UIBattleResult/BackGround/BtQueRen", 150);
        // The result panel lists the arena drop (CommonConfig Jingjichang_ShengliDropID/ShibaiDropID) that the server grants.
        Assert.Contains("UIBattleResult/BackGround/GridItem/pre_item_vs(Clone)/ItemNumber: 100", s.Screen);
        var request = s.Server.Received.OfType<RequestArenaFight_C2S>().Single();
        Assert.Equal("bot1", request.targetID);
        var result = s.Server.Received.OfType<ArenaFightResult_C2S>().Single();
        Assert.Equal(result.IsWin, s.Server.ArenaLog.Single().Jilu.IsWin);
        Assert.Equal(1, s.Server.State<JinjichangInfo_S2C>().NumToday);
        Assert.Equal(4, s.Server.Money(10011));
        Assert.Equal(8, s.Server.Money(10012));
        Assert.False(result.IsWin);
        s.Click("UIBattleResult/BackGround/BtQueRen");
        s.WaitFor("== UIMainHUD", 30);
        s.Click("UIMainHUD/Buttons/BtnJJC");
        s.WaitFor(Jjc + "wanjia/PlayerGrid/Target000/Name: ");
        s.Click(Jjc + "wanjia/PlayerGrid/Target000/BtnTiaoZhan");
        s.Click("TC_FightTarget(Clone)/BG/BtnTiaoZhan");
        s.WaitFor("== UIFightSelect");
        s.Click("UIFightSelect/BtBegin"); // the line-up of the last fight
        s.WaitFor("label GUI/pre_TC03(Clone)/bg/Tips: 網絡連接超時");
        Assert.Equal(2, s.Server.Received.OfType<RequestArenaFight_C2S>().Count());
    }

    static string[] Targets(GameSession s) { return s.Screen.Split('\n').Where(l => l.Contains(Jjc + "wanjia/PlayerGrid/Target") && l.Contains("/Name: ")).Select(l => l.Substring(l.IndexOf("/Name: ") + 7)).ToArray(); }

    // "New opponents" draws players not shown before, and each opponent fields a team of its own.
    [Fact]
    public void NewOpponentsAreOthersWithTeamsOfTheirOwn()
    {
        using var s = OpenArena("Other.u3=Cao|5|0|900", "Other.u4=Sun|5|0|800", "Other.u5=Ma|5|0|700", "Other.u6=Yuan|5|0|600", "Other.u7=Dong|5|0|500", "Other.u8=Lu|5|0|400");
        var first = Targets(s);
        var targets = (System.Collections.Generic.List<ArenaUser>)typeof(SUIJJCPanel).GetField("ArenaUserList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
        Assert.Equal(targets.Count, targets.Select(t => string.Join(",", t.WujiangList.Select(w => w.WuJiang.ID))).Distinct().Count());
        s.Click(Jjc + "bg3/BtnHuanYiPi");
        Assert.True(UnityHost.RunUntil(() => Targets(s).Length > 0 && !Targets(s).Intersect(first).Any(), 5), s.Screen);
    }

    // Without energy the challenge turns into the buy-energy offer, and buying adds the energy.
    [Fact]
    public void ChallengeWithoutEnergyOffersToBuyIt()
    {
        using var s = OpenArena();
        s.Click(Jjc + "wanjia/PlayerGrid/Target000/BtnTiaoZhan");
        s.WaitFor("是否花費20元寶購買10點精力？（今日已購買0/2次）");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        s.WaitFor(Jjc + "bg3/JingLi: 10/10");
        Assert.Equal(80, s.Server.Money(10002));
        Assert.Empty(s.Server.Received.OfType<RequestArenaFight_C2S>());
    }
}

public class WorldBossJobs
{
    static GameSession OpenBoss(int hp)
    {
        // Noon server time: inside the boss's daily window (CanShuConfig 174/175).
        var s = GameSession.InTown("ServerHour=12", "Wujiang.381=10", "Wujiang.382=10", "Wujiang.383=10", "ShiJieBoss.BossPawnID=1", "ShiJieBoss.BossCurHP=" + hp, "ShiJieBoss.BossMaxHP=50000");
        // The boss stands in town as an NPC: tapping it walks the lord there and opens the panel.
        Assert.True(UICamera.Click(PawnManager.Instance.FindNPC(ENPCFucType.ENPCFT_WorldBoss).gameObject));
        s.WaitFor("UIShiJieBoss/bg/Fight/BossHP: " + hp + "/50000");
        return s;
    }

    // The boss is challenged in an automatic fight whose damage the server takes off its HP.
    [Fact]
    public void BossFightDamageIsReported()
    {
        using var s = OpenBoss(50000);
        BattleStage.AllMonsterDead = true; // as any won fight before leaves it
        s.Click("UIShiJieBoss/bg/Fight/BtnTiaoZhan");
        s.WaitFor("== UIFightSelect");
        foreach (var slot in new[] { "", "#2", "#3" })
            s.Click("UIFightSelect/BG/Scroll View/Grid/WujiangSelectItem(Clone)" + slot + "/Bt");
        s.Click("UIFightSelect/BtBegin");
        s.WaitFor("UIBattleResult/BackGround/GridItem/pre_item_vs/ItemNumber: ", 120);
        Assert.Single(s.Server.Received.OfType<ShiJieBossFightRequest_C2S>());
        long damage = s.Server.Received.OfType<ShiJieBossFightResult_C2S>().Single().Damage;
        Assert.True(damage > 0);
        Assert.Equal(50000 - damage, s.Server.State<ShiJieBoss>().BossCurHP);
        Assert.Equal(1, s.Server.State<UserShiJieBoss>().TiaoZhanCiShu);
        Assert.Equal(1, WorldBossManager.PersonalPaiming); // the damage rank, not 未上榜
        // The coins: the boss's base (WorldBossConfig), CanShuConfig 189 per rank and 190 per root of the damage; back in town the HUD has them.
        int coins = 100 + 100 + (int)(System.Math.Sqrt(damage) * 10);
        s.WaitFor("UIBattleResult/BackGround/GridItem/pre_item_vs/ItemNumber: " + coins + "\n");
        s.WaitFor("UIBattleResult/TC_WorldBoss/bg/shanghai: ");
        s.WaitFor("UIBattleResult/BackGround/BtQueRen");
        s.Click("UIBattleResult/BackGround/BtQueRen");
        s.WaitFor("BtnPlusTongQian/JinBi/number: " + (5000 + coins), 60);
    }

    // A boss already killed cannot be challenged.
    [Fact]
    public void KilledBossIsNotChallenged()
    {
        using var s = OpenBoss(0);
        s.Click("UIShiJieBoss/bg/Fight/BtnTiaoZhan");
        s.WaitFor("BOSS已被擊殺");
        Assert.DoesNotContain("== UIFightSelect", s.Screen);
        Assert.Empty(s.Server.Received.OfType<ShiJieBossFightRequest_C2S>());
    }
}
