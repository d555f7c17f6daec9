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
        using var s = new GameSession("UserInfo_S2C.Name=Hero", "Wujiang.101=5", "Item.900100=3");
        GameClient.Wait(2); s.Click("UILogin/Buttons/BtnQuickGame"); s.WaitFor("== UIMainHUD");
        UnityHost.Errors.Clear();
        s.Click("UIMainHUD/Buttons/" + b); GameClient.Wait(1);
        System.IO.File.WriteAllText("/tmp/me/" + b.Replace("/", "_") + ".txt", string.Join("\n", UnityHost.Errors) + "\n" + s.Screen);
    }
}
