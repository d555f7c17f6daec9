// Jobs J15-J19 (issue 15) from the start: hero roster and summon, squads, hero detail, war flags, auras.
using System;
using System.Linq;
using ixtador;
using Xunit;

public class HeroJobs
{
    static readonly string[] Player = { "Wujiang.381=10", "Wujiang.382=10", "Wujiang.384=10", "UserInfo2_S2C.MaxFubenID=10004" };

    static string Part(GameSession s, string panel) { var t = s.Screen; int i = t.IndexOf("== " + panel); return i < 0 ? "(none)" : t.Substring(i); }

    [Fact]
    public void Explore()
    {
        using var s = GameSession.InTown(Player);
        s.Click("UIMainHUD/Buttons/BtnJiNeng");
        GameClient.Wait(1);
        Console.WriteLine("DJT " + Part(s, "UIDianJiangTai"));
        Console.WriteLine("ERRS " + string.Join("\n", UnityEngine.UnityHost.Errors));
    }
}
