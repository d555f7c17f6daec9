// Jobs J01-J06 (issue 12): launch, login, character creation, loading, notice, main HUD, run from the start.
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class SessionJobs
{
    static void Dump(string f, GameSession s) { System.IO.File.WriteAllText("/tmp/h12/p/" + f, s.Screen + "\n" + string.Join("\n\n", UnityHost.Errors.Select(e => e.ToString()))); }
    [Fact]
    public void Probe()
    {
        using var s = GameSession.InTown();
        s.WaitFor("XingDongLi");
        Dump("hud.txt", s);
    }
    [Fact]
    public void Probe2()
    {
        using var s = new GameSession();
        UnityHost.RunUntil(() => SUILoginPanel.currentSelectItem != null && s.Screen.Contains("UILogin/Buttons/BtnQuickGame\n"), 5);
        Dump("login.txt", s);
        s.Click("UILogin/Buttons/BtnQuickGame");
        s.WaitFor("UISelectBody/BtnStartGame");
        s.Click("UISelectBody/BtnStartGame");
        GameClient.Wait(1);
        Dump("empty.txt", s);
        GameClient.Type("UISelectBody/NameInput", "Zhao");
        s.Click("UISelectBody/ToggleNan");
        Dump("nan.txt", s);
        s.Click("UISelectBody/BtnStartGame");
        s.WaitFor("== UIMainHUD");
        GameClient.Wait(1);
        Dump("hud2.txt", s);
    }
}
