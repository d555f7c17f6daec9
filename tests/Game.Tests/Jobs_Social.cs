// Jobs J32-J34 (issue 18): friends and sparring, chat, mail, run from the start as a person would.
using System.Linq;
using ixtador;
using Xunit;

public class SocialJobs
{
    [Theory]
    [InlineData("BtnYouJian", "UIYouJian")]
    [InlineData("BtnHaoYou", "UIHaoYou")]
    [InlineData("BtnRenWu", "UIRenWu")]
    [InlineData("BtnJiaNianHua", "UIJiaNianHua")]
    [InlineData("BtnYueQianDao", "UIYueQianDao")]
    [InlineData("BtnHuoDong", "UIHuoDong")]
    [InlineData("BtnDengJi", "UIDengJiJiangLi")]
    [InlineData("BtnShouChong", "UIShouChong")]
    public void Probe(string btn, string panel)
    {
        using var s = GameSession.InTown("Mail.1=Title1|Content1|10002:50", "Other.u2=Bob|10|1|500", "Task.1=1,5");
        s.Click("UIMainHUD/Buttons/" + btn);
        GameClient.WaitFor("== " + panel, 5);
        System.IO.File.WriteAllText("/tmp/h1819/" + btn + ".txt", s.Screen + "\nERR:\n" + string.Join("\n", UnityEngine.UnityHost.Errors));
    }
    [Fact]
    public void ProbeChat()
    {
        using var s = GameSession.InTown();
        s.Click("UIMainHUD/liaotian/BtnLiaoTian");
        GameClient.WaitFor("== UILiaoTian", 5);
        System.IO.File.WriteAllText("/tmp/h1819/chat.txt", s.Screen + "\nERR:\n" + string.Join("\n", UnityEngine.UnityHost.Errors));
    }
}
