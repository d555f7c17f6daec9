// Jobs J10-J14 (issue 14) from the start: campaign map, stage info and sweep, lineup, battle, result.
using System;
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class CampaignJobs
{
    static readonly string[] Heroes = { "Wujiang.381=10", "Wujiang.382=10" };
    const string Stage1 = "UIFuben/bg/GuanKa/BG1/ScrollView/GuankaItems/pre_guanka_fuben(Clone)";

    [Fact]
    public void Explore()
    {
        using var s = GameSession.InTown(Heroes);
        s.Click("UIMainHUD/Buttons/BtnZhanChang");
        s.WaitFor("初出茅廬");
        s.Click(Stage1);
        s.WaitFor("== UIEnemyInfo");
        s.Click("UIEnemyInfo/bg/BtnNext");
        s.WaitFor("== UIFightSelect");
        GameClient.WaitFor("zzz", 1);
        Console.WriteLine(s.Screen.Substring(s.Screen.IndexOf("== UIFightSelect")));
        Console.WriteLine(string.Join("\n", UnityHost.Errors));
    }
}
