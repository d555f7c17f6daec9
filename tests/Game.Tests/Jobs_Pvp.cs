// Jobs J44-J47 (issue 21): arena and records, plunder, world boss, rankings, run from the start as a person would.
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class RankingJobs
{
    const string Grid = "UIPaiHangBang/BG/PaiHangBang/ScrollView/Grid/";

    // The HUD opens the power ranking: every player, strongest first, the lord among them.
    [Fact]
    public void PowerRankingListsPlayersStrongestFirst()
    {
        using var s = GameSession.InTown("Other.u2=Guan|5|0|3000", "Wujiang.1001=10");
        s.Click("UIMainHUD/Buttons/BtnPaiHangBang");
        s.WaitFor(Grid + "YXBItem000/headbg/Name: Guan");
        Assert.Contains(s.Server.Received.OfType<RequestPaihangbang_C2S>(), m => m.PaihangbangID == (int)Paihangbang.Zhandouli_Zong);
        var names = s.Screen.Split('\n').Where(l => l.Contains(Grid) && l.Contains("/headbg/Name: ")).Select(l => l.Substring(l.IndexOf(": ") + 2)).ToList();
        Assert.Equal("Guan", names[0]);
        Assert.Contains("Hero", names);
    }

    // The arena board is asked for again on every visit and is ordered by arena rank.
    [Fact]
    public void ArenaBoardIsRequestedAgainAndOrderedByRank()
    {
        using var s = GameSession.InTown("Other.u2=Guan|5|0|3000");
        s.Click("UIMainHUD/Buttons/BtnPaiHangBang");
        s.WaitFor(Grid + "YXBItem000/headbg/Name: Guan");
        s.Click("UIPaiHangBang/BG/LeiBie/Scroll View/Grid/BtnJJCJiFen");
        GameClient.Wait(1);
        s.Click("UIPaiHangBang/BG/LeiBie/Scroll View/Grid/BtnZhanDouLiAll");
        s.Click("UIPaiHangBang/BG/LeiBie/Scroll View/Grid/BtnJJCJiFen");
        GameClient.Wait(1);
        Assert.Contains(Grid + "YXBItem000/headbg/Name: Bot One", s.Screen);
        Assert.Contains(Grid + "YXBItem003/headbg/Name: Hero", s.Screen);
        Assert.True(s.Server.Received.OfType<RequestPaihangbang_C2S>().Count(m => m.PaihangbangID == (int)Paihangbang.Jingjichang_Jifen) >= 3);
    }
}

public class PlunderJobs
{
    [Fact]
    public void Probe()
    {
        using var s = GameSession.InTown("Wujiang.381=10", "Wujiang.382=10", "Wujiang.383=10");
        s.Click("UIMainHUD/Buttons/BtnLueDuo");
        s.WaitFor("== UILueDuo");
        s.WaitFor("Target000/Name: ");
        s.Click("UILueDuo/BG/JJC/wanjia/PlayerGrid/Target000/BtnTiaoZhan");
        s.Click("TC_FightTarget(Clone)/BG/BtnTiaoZhan");
        s.WaitFor("== UIFightSelect");
        s.Click("UIFightSelect/BG/Scroll View/Grid/WujiangSelectItem(Clone)/Bt");
        s.Click("UIFightSelect/BG/Scroll View/Grid/WujiangSelectItem(Clone)#2/Bt");
        s.Click("UIFightSelect/BG/Scroll View/Grid/WujiangSelectItem(Clone)#3/Bt");
        s.Click("UIFightSelect/BtBegin");
        GameClient.Wait(3);
        System.IO.File.WriteAllText("/tmp/h2021/ld0.txt", string.Join(",", s.Server.Received.Select(m => m.GetType().Name)));
        System.IO.File.WriteAllText("/tmp/h2021/ld.txt", s.Screen + string.Join("\n", UnityHost.Errors));
    }
}
