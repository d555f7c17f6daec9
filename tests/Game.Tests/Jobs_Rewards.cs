// Jobs J35-J40 (issue 19): tasks, carnival, monthly sign-in, activity centre, level and first-recharge rewards,
// run from the start as a person would.
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class LevelRewardJob
{
    [Fact]
    public void ClaimsTheReachedLevelsRewardThenShowsTheNextUnreachedOne()
    {
        using var s = GameSession.InTown();
        s.Click("UIMainHUD/Buttons/BtnDengJi");
        s.WaitFor("== UIDengJiJiangLi");
        s.Click("UIDengJiJiangLi/bg/BtnLingQu");
        s.WaitFor("YuanBao/number: 120");
        Assert.Equal(1, s.Server.Received.OfType<UserGetLevelReward_C2S>().Single().ID);
        s.WaitFor("UIDengJiJiangLi/bg/BtnLingQu [disabled]");
        Assert.Empty(UnityHost.Errors);
    }
}

public class FirstRechargeJob
{
    [Fact]
    public void WithoutARechargeTheClaimIsOffAndRechargeOpensTheRechargePanel()
    {
        SUIShouChongPanel._IsChongzhichenggong = false; // a static of the client process, set by an earlier test's login
        using var s = GameSession.InTown();
        s.Click("UIMainHUD/Buttons/BtnShouChong");
        s.WaitFor("UIShouChong/bg/BtnLingQu [disabled]");
        s.Click("UIShouChong/bg/BtnChongZhi");
        s.WaitFor("== UIChongZhi");
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void AfterARechargeTheRewardIsClaimedOnce()
    {
        using var s = GameSession.InTown("Payment.1=60");
        s.Click("UIMainHUD/Buttons/BtnShouChong");
        s.WaitFor("UIShouChong/bg/BtnLingQu\n");
        s.Click("UIShouChong/bg/BtnLingQu");
        s.WaitFor("YuanBao/number: 150");
        Assert.DoesNotContain("== UIShouChong", s.Screen);
        Assert.DoesNotContain("BtnShouChong", s.Screen);
        Assert.Contains("UIMainHUD/Buttons/BtnJiJin", s.Screen);
        Assert.Empty(UnityHost.Errors);
    }
}

public class MonthlySignInJob
{
    [Fact]
    public void OpensAfterLoginWhenUnclaimedAndSignsTodayOnce()
    {
        using var s = GameSession.InTown("UserInfo2_S2C.YueQiandaoLingjiangToday=0");
        s.Click("TC_GongGao(Clone)/BG/BtnQueRen");
        s.WaitFor("UIYueQianDao/BtnQianDao\n");
        s.Click("UIYueQianDao/BtnQianDao");
        s.WaitFor("JinBi/number: 6000");
        s.WaitFor("QianDaoCiShu: 1/10");
        Assert.DoesNotContain("UIYueQianDao/BtnQianDao\n", s.Screen);
        Assert.Single(s.Server.Received.OfType<LianxuDengluLingjiang_C2S>());
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void MakesUpAMissedDayForYuanbaoAndClaimsTheTenDayPrize()
    {
        using var s = GameSession.InTown("UserInfo2_S2C.YueQiandaoCishu=9");
        s.Click("UIMainHUD/Buttons/BtnYueQianDao");
        s.WaitFor("QianDaoCiShu: 9/10");
        Assert.Contains("UIYueQianDao/JiangLi/BtnLingQu [disabled]", s.Screen);
        s.Click("UIYueQianDao/BtnBuQian");
        s.WaitFor("花費10元寶補簽一天");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        s.WaitFor("QianDaoCiShu: 10/10");
        Assert.Contains("YuanBao/number: 90", s.Screen);
        s.Click("UIYueQianDao/JiangLi/BtnLingQu");
        s.WaitFor("QianDaoCiShu: 10/20");
        Assert.Contains("YuanBao/number: 190", s.Screen);
        Assert.Equal(0, s.Server.Received.OfType<YueQianDaoLeijiLingjiang_C2S>().Single().ID);
        Assert.Empty(UnityHost.Errors);
    }
}

public class TaskJob
{
    const string Row = "UIRenWu/BG/RenWu/Scroll View/RenWuGrid/PreTemplate(Clone)";

    [Fact]
    public void ClaimsAFinishedAchievementAndItsNextStageFollows()
    {
        using var s = GameSession.InTown("Task.200001=1,5", "Task.200002=1,1");
        s.Click("UIMainHUD/Buttons/BtnRenWu");
        s.WaitFor(Row + "/bg2/info: 累計通關副本5次");
        s.Click(Row);
        s.WaitFor("YuanBao/number: 120");
        s.WaitFor("累計通關副本10次");
        Assert.Equal(200001, s.Server.Received.OfType<GetTaskReward_C2S>().Single().ID);
        Assert.Equal(11, s.Server.State<UserInfo_S2C>().Weiming);
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void AnUnfinishedTaskIsNotClaimedAndGoOpensItsPanel()
    {
        using var s = GameSession.InTown("Task.200002=1,1");
        s.Click("UIMainHUD/Buttons/BtnRenWu");
        s.WaitFor(Row + "#2/LabelNum: 1/3");
        s.Click(Row + "#2");
        GameClient.Wait(1);
        Assert.Empty(s.Server.Received.OfType<GetTaskReward_C2S>());
        s.Click(Row + "#2/BtnGoTo");
        s.WaitFor("== UIChouJiang");
        Assert.Empty(UnityHost.Errors);
    }
}

public class CarnivalJob
{
    const string Goals = "UIJiaNianHua/bg/ScrollView/Grid/", Prize = "UIJiaNianHua/TC_All/ScrollView/QuanMuBiao/BtnLingQu";

    static GameSession Open(params string[] tasks)
    {
        var s = GameSession.InTown(new[] { "UserInfo2_S2C.CreateRoleTime=" + System.DateTime.Now.Ticks }.Concat(tasks).ToArray());
        s.Click("UIMainHUD/Buttons/BtnJiaNianHua");
        s.WaitFor(Goals + "Item002/Label2");
        return s;
    }

    [Fact]
    public void ClaimsEveryGoalThenTheProgressPrize()
    {
        using var s = Open("Task.400001=1,1", "Task.400002=1,5");
        s.Click(Goals + "Item001/BtnLingQu");
        s.WaitFor("YuanBao/number: 120");
        s.Click(Goals + "Item002/BtnLingQu");
        s.WaitFor("YuanBao/number: 140");
        s.Click("UIJiaNianHua/bg/buttons/BtnZhaoYun");
        s.WaitFor(Prize + "\n");
        s.Click(Prize);
        s.WaitFor("YuanBao/number: 240");
        Assert.Equal(new[] { 400001, 400002 }, s.Server.Received.OfType<GetTaskReward_C2S>().Select(m => m.ID));
        Assert.Single(s.Server.Received.OfType<GetJiaNianHuaJinDuReward_C2S>());
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void TheProgressPrizeWaitsForAllGoalsAndGoOpensTheGoalsPanel()
    {
        using var s = Open("Task.400001=1,1", "Task.400002=1,2");
        s.Click(Goals + "Item001/BtnLingQu");
        s.WaitFor("YuanBao/number: 120");
        s.Click("UIJiaNianHua/bg/buttons/BtnZhaoYun");
        s.WaitFor(Prize + " [disabled]");
        s.Click(Goals + "Item002/BtnQianWang");
        s.WaitFor("== UIChouJiang");
        Assert.Empty(UnityHost.Errors);
    }
}

public class ActivityCentreJob
{
    [Fact]
    public void Probe()
    {
        using var s = GameSession.InTown();
        s.Click("UIMainHUD/Buttons/BtnHuoDong");
        s.WaitFor("UIHuoDong/ScrollView/Grid/Item001");
        s.Click("UIHuoDong/ScrollView/Grid/Item000");
        GameClient.Wait(1);
        System.IO.File.WriteAllText("/tmp/h1819/h2.txt", s.Screen + "\nERR:\n" + string.Join("\n", UnityHost.Errors));
        s.Click("UIHuoDong/TC_YaoQianShu/bg/BtnYao");
        GameClient.Wait(1);
        System.IO.File.WriteAllText("/tmp/h1819/h1.txt", s.Screen + "\nERR:\n" + string.Join("\n", UnityHost.Errors));
    }
}
