// Jobs J20-J26 (issue 16) run from the start: blacksmith, enchant, fate wheel, bag, strategist, combos, lord profile.
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class ScratchGrowth
{
    [Fact]
    public void Open()
    {
        string b = System.Environment.GetEnvironmentVariable("BTN") ?? "BtnGuoku";
        using var s = GameSession.InTown("Wujiang.101=5", "Item.900100=3");
        var c = DataTemplate<PawnAttribConfig>.GetData(383, 1);
        var w = new Wujiang { ID = 383, Level = 1 };
        System.IO.File.WriteAllText("/tmp/me/dbg.txt", (c != null) + " " + (w.AttributeConfig != null) + " " + (GameTool.DeepCloneConfig(c) != null));
        UnityHost.Errors.Clear();
        s.Click("UIMainHUD/Buttons/" + b); GameClient.Wait(1);
        System.IO.File.WriteAllText("/tmp/me/" + b.Replace("/", "_") + ".txt", string.Join("\n", UnityHost.Errors) + "\n" + s.Screen);
    }
}
