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
