// Jobs J35-J40 (issue 19): tasks, carnival, monthly sign-in, activity centre, level and first-recharge rewards,
// run from the start as a person would.
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class RewardJobs
{
    [Fact]
    public void J39_ClaimsTheReachedLevelsRewardThenShowsTheNextUnreachedOne()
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

    [Fact]
    public void J40_WithoutARechargeTheClaimIsOffAndRechargeOpensTheRechargePanel()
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
    public void J40_AfterARechargeTheRewardIsClaimedOnce()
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

    [Fact]
    public void J37_OpensAfterLoginWhenUnclaimedAndSignsTodayOnce()
    {
        using var s = GameSession.InTown("UserInfo2_S2C.YueQiandaoLingjiangToday=0");
        // It opens at login, or when the login notice is closed if that came first.
        GameClient.WaitFor("TC_GongGao(Clone)/BG/BtnQueRen\n", 5);
        if (!s.Screen.Contains("== UIYueQianDao")) s.Click("TC_GongGao(Clone)/BG/BtnQueRen");
        s.WaitFor("UIYueQianDao/BtnQianDao\n");
        s.Click("UIYueQianDao/BtnQianDao");
        s.WaitFor("JinBi/number: 6000");
        s.WaitFor("QianDaoCiShu: 1/10");
        Assert.DoesNotContain("UIYueQianDao/BtnQianDao\n", s.Screen);
        Assert.Single(s.Server.Received.OfType<LianxuDengluLingjiang_C2S>());
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void J37_MakesUpAMissedDayForYuanbaoAndClaimsTheTenDayPrize()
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

    const string TaskRow = "UIRenWu/BG/RenWu/Scroll View/RenWuGrid/PreTemplate(Clone)";

    [Fact]
    public void J35_ClaimsAFinishedAchievementAndItsNextStageFollows()
    {
        using var s = GameSession.InTown("Task.200001=1,5", "Task.200002=1,1");
        s.Click("UIMainHUD/Buttons/BtnRenWu");
        s.WaitFor(TaskRow + "/bg2/info: 累計通關副本5次");
        s.Click(TaskRow);
        s.WaitFor("YuanBao/number: 120");
        s.WaitFor("累計通關副本10次");
        Assert.Equal(200001, s.Server.Received.OfType<GetTaskReward_C2S>().Single().ID);
        Assert.Equal(11, s.Server.State<UserInfo_S2C>().Weiming);
        s.Click("UIRenWu/BG/BtnRiChang");
        s.Click("UIRenWu/BG/BtnChengjiu");
        Assert.Contains("toggle UIRenWu/BG/BtnRiChang [off]", s.Screen);
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void J35_AnUnfinishedTaskIsNotClaimedAndGoOpensItsPanel()
    {
        using var s = GameSession.InTown("Task.200002=1,1");
        s.Click("UIMainHUD/Buttons/BtnRenWu");
        s.WaitFor(TaskRow + "#2/LabelNum: 1/3");
        s.Click(TaskRow + "#2");
        GameClient.Wait(1);
        Assert.Empty(s.Server.Received.OfType<GetTaskReward_C2S>());
        s.Click(TaskRow + "#2/BtnGoTo");
        s.WaitFor("== UIChouJiang");
        Assert.Empty(UnityHost.Errors);
    }

    const string Goals = "UIJiaNianHua/bg/ScrollView/Grid/", Prize = "UIJiaNianHua/TC_All/ScrollView/QuanMuBiao/BtnLingQu";

    static GameSession OpenCarnival(params string[] tasks)
    {
        var s = GameSession.InTown(new[] { "UserInfo2_S2C.CreateRoleTime=" + System.DateTime.Now.Ticks }.Concat(tasks).ToArray());
        s.Click("UIMainHUD/Buttons/BtnJiaNianHua");
        s.WaitFor(Goals + "Item002/Label2");
        return s;
    }

    [Fact]
    public void J36_ClaimsEveryGoalThenTheProgressPrize()
    {
        using var s = OpenCarnival("Task.400001=1,1", "Task.400002=1,5");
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
    public void J36_TheProgressPrizeWaitsForAllGoalsAndGoOpensTheGoalsPanel()
    {
        using var s = OpenCarnival("Task.400001=1,1", "Task.400002=1,2");
        s.Click(Goals + "Item001/BtnLingQu");
        s.WaitFor("YuanBao/number: 120");
        s.Click("UIJiaNianHua/bg/buttons/BtnZhaoYun");
        s.WaitFor(Prize + " [disabled]");
        s.Click(Goals + "Item002/BtnQianWang");
        s.WaitFor("== UIChouJiang");
        Assert.Empty(UnityHost.Errors);
    }

    static GameSession OpenMoneyTree(params string[] seed)
    {
        var s = GameSession.InTown(seed);
        s.Click("UIMainHUD/Buttons/BtnHuoDong");
        s.WaitFor("UIHuoDong/ScrollView/Grid/Item000");
        s.Click("UIHuoDong/ScrollView/Grid/Item000");
        s.WaitFor("UIHuoDong/TC_YaoQianShu/bg/use: ");
        Assert.DoesNotContain("UIHuoDong/TC_JiJin", s.Screen); // only the chosen activity's page shows
        return s;
    }

    [Fact]
    public void J38_ShakesTheMoneyTreeForCoins()
    {
        using var s = OpenMoneyTree();
        Assert.Contains("UIHuoDong/TC_YaoQianShu/bg/use: 10", s.Screen);
        s.Click("UIHuoDong/TC_YaoQianShu/bg/BtnYao");
        s.WaitFor("JinBi/number: 6000");
        Assert.Contains("YuanBao/number: 90", s.Screen);
        Assert.Single(s.Server.Received.OfType<YuanbaoHuanJinqian_C2S>());
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void J38_ClaimsTodaysNewbieGiftOnce()
    {
        const string Day1 = "UIHuoDong/UIQianDao/DengLu/Scroll View/JiangLiGrid/Item001/BtnLingQu";
        using var s = GameSession.InTown("UserInfo2_S2C.XinrenLingjiangID=1");
        s.Click("UIMainHUD/Buttons/BtnHuoDong");
        s.WaitFor(Day1);
        Assert.DoesNotContain("Item002/BtnLingQu", s.Screen);
        s.Click(Day1);
        s.WaitFor("YuanBao/number: 120");
        s.Click("UIHuoDong/ScrollView/Grid/Item001"); // the list is redrawn when its tab is shown again
        s.Click("UIHuoDong/ScrollView/Grid/Item002");
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains(Day1), 5), s.Screen);
        Assert.Single(s.Server.Received.OfType<Xinrenlingjiang_C2S>());
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void J38_ClaimsTheVipDailyPackOfTheVipLevel()
    {
        const string Vip1 = "UIHuoDong/UIQianDao/DengLu/Scroll View/JiangLiGrid/Item001/";
        using var s = GameSession.InTown("UserInfo_S2C.VIP=100");
        s.Click("UIMainHUD/Buttons/BtnHuoDong");
        s.WaitFor("UIHuoDong/ScrollView/Grid/Item001");
        s.Click("UIHuoDong/ScrollView/Grid/Item001");
        s.WaitFor(Vip1 + "Tital: VIP1");
        s.Click(Vip1 + "BtnLingQu");
        s.WaitFor("YuanBao/number: 120");
        Assert.Single(s.Server.Received.OfType<LingquVIPMeitianLibao_C2S>());
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void J38_NoShakeIsSentOnceTodaysUsesAreSpent()
    {
        using var s = OpenMoneyTree("UserInfo2_S2C.DianjinshouCishu=2");
        s.WaitFor("TC_YaoQianShu/bg/ci: 0/2");
        s.Click("UIHuoDong/TC_YaoQianShu/bg/BtnYao");
        s.WaitFor("No attempts left today");
        Assert.Empty(s.Server.Received.OfType<YuanbaoHuanJinqian_C2S>());
        Assert.Empty(UnityHost.Errors);
    }
}
