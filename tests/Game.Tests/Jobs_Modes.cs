// Jobs J48-J52 (issue 22) run from the start: training ground, biographies, hero challenge, expedition, trial tower.
using System.Linq;
using ixtador;
using Xunit;

public class ScratchModes
{
    [Theory]
    [InlineData("BtnLianWuChang", "UILianWuChang")]
    [InlineData("BtnLieZhuan", "UILieZhuan")]
    [InlineData("BtnSanZuDingLi", "UISanzuDingli")]
    [InlineData("BtnShiLianZhiTa", "UITa")]
    [InlineData("BtnGuoGuanZhanJiang", "UIGuoGuanZhanJiang")]
    public void Probe(string btn, string panel)
    {
        using var s = GameSession.InTown();
        s.Click("UIMainHUD/Buttons/BtnWaiZhuan/TC/" + btn);
        GameClient.WaitFor("== " + panel, 5);
        System.IO.File.WriteAllText("/tmp/h22/" + btn + ".txt", s.Screen + "\n-----\n" + string.Join("\n", UnityEngine.UnityHost.Errors));
    }
}
