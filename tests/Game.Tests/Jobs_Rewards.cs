// Jobs: tasks, carnival, monthly sign-in, activity centre, level and first-recharge rewards,
// run from the start as a person would.
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class RewardJobs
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

    [Fact]
    public void OpensAfterLoginWhenUnclaimedAndSignsTodayOnce()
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
    public void MakesUpAMissedDayForYuanbaoAndClaimsTheTenDayPrize()
    {
        using var s = GameSession.InTown("UserInfo2_S2C.YueQiandaoCishu=9");
        s.Click("UIMainHUD/Buttons/BtnYueQianDao");
        s.WaitFor("QianDaoCiShu: 9/10");
        Assert.Contains("UIYueQianDao/JiangLi/BtnLingQu [disabled]", s.Screen);
        // The rules (說明, CanShuConfig 145) tell how a missed day is made up.
        s.Click("UIYueQianDao/BtnShuoMing");
        s.WaitFor("label TC_ShuoMing(Clone)/Scroll View/Label: 簽到：每天可簽到一次");
        s.Click("TC_ShuoMing(Clone)/BtnClose");
        Assert.DoesNotContain("TC_ShuoMing", s.Screen);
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
    public void ClaimsAFinishedAchievementAndItsNextStageFollows()
    {
        using var s = GameSession.InTown("UserInfo_S2C.Weiming=2990", "Task.200001=1,5", "Task.200002=1,1"); // 伍長 (the daily tasks' unlock rank, CanShuConfig 214), 10 short of 什長
        s.Click("UIMainHUD/Buttons/BtnRenWu");
        s.WaitFor(TaskRow + "/bg2/info: 累計通關副本5次");
        s.Click(TaskRow);
        s.WaitFor("YuanBao/number: 120");
        s.WaitFor("累計通關副本10次");
        Assert.Equal(200001, s.Server.Received.OfType<GetTaskReward_C2S>().Single().ID);
        Assert.Equal(3000, s.Server.State<UserInfo_S2C>().Weiming); // the seeded 2990 and the reward's 10
        // The reward's weiming make the lord 什長: the rank-up popup shows the old and the new rank and the stamina the
        // rank grants (the seeded 60 and UserConfig 3's 120), and closes; the tip of what opened at 什長 follows.
        s.WaitFor("label pre_ZGLevelup(Clone)/bg1/dengji/2: 3");
        Assert.Contains("label pre_ZGLevelup(Clone)/bg1/dengji/1: 2", s.Screen);
        Assert.Contains("label pre_ZGLevelup(Clone)/bg1/tili/1: 60", s.Screen);
        Assert.Contains("label pre_ZGLevelup(Clone)/bg1/tili/2: 180", s.Screen);
        s.Click("pre_ZGLevelup(Clone)/BtnClose");
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains("pre_ZGLevelup"), 2));
        s.WaitFor("pre_Open(Clone)/bg/bg1/info: 競技場、列傳、掠奪已開啟");
        GameClient.Wait(1.5f); // a tap closes the tip only after its first second
        s.Click("pre_Open(Clone)/BtnBack");
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains("pre_Open"), 2));
        s.Click("UIRenWu/BG/BtnRiChang");
        s.Click("UIRenWu/BG/BtnChengjiu");
        Assert.Contains("toggle UIRenWu/BG/BtnRiChang [off]", s.Screen);
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void AnUnfinishedTaskIsNotClaimedAndGoOpensItsPanel()
    {
        using var s = GameSession.InTown("Task.200002=1,1");
        s.Click("UIMainHUD/Buttons/BtnRenWu");
        s.WaitFor(TaskRow + "#2/LabelNum: 1/3");
        Assert.DoesNotContain(NameManager.FindNameById(3236016), s.Screen); // the finished tutorial's task (201008) is done
        s.Click(TaskRow + "#2");
        GameClient.Wait(1);
        Assert.Empty(s.Server.Received.OfType<GetTaskReward_C2S>());
        s.Click(TaskRow + "#2/BtnGoTo");
        s.WaitFor("== UIChouJiang");
        Assert.Empty(UnityHost.Errors);
    }

    // A campaign task goes to the campaign's first stage, not to the recruiting of a recruit task.
    [Fact]
    public void GoOfACampaignTaskGoesToTheCampaign()
    {
        using var s = GameSession.InTown("Task.200001=1,1");
        SUIFubenPanel.TiaoZhuanFuben = null;
        s.Click("UIMainHUD/Buttons/BtnRenWu");
        s.WaitFor(TaskRow + "/LabelNum: 1/5");
        s.Click(TaskRow + "/BtnGoTo");
        Assert.True(UnityHost.RunUntil(() => SUIFubenPanel.TiaoZhuanFuben?.ID == 10001, 5));
        s.WaitFor("== UIFuben");
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains("== UIRenWu"), 5), s.Screen); // the go-to closes the others
        Assert.Contains("== UIFuben", s.Screen);
        Assert.DoesNotContain("== UIChouJiang", s.Screen);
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
    public void ClaimsEveryGoalThenTheProgressPrize()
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
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains(Prize + "\n"), 5), s.Screen); // claimed: the button goes
        Assert.Equal(new[] { 400001, 400002 }, s.Server.Received.OfType<GetTaskReward_C2S>().Select(m => m.ID));
        Assert.Single(s.Server.Received.OfType<GetJiaNianHuaJinDuReward_C2S>());
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void TheProgressPrizeWaitsForAllGoalsAndGoOpensTheGoalsPanel()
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
        s.WaitFor("UIHuoDong/ScrollView/Grid/Item001");
        s.Click("UIHuoDong/ScrollView/Grid/Item001"); // after the online reward's tab
        s.WaitFor("UIHuoDong/TC_YaoQianShu/bg/use: ");
        Assert.DoesNotContain("UIHuoDong/TC_JiJin", s.Screen); // only the chosen activity's page shows
        return s;
    }

    [Fact]
    public void ShakesTheMoneyTreeForCoins()
    {
        using var s = OpenMoneyTree();
        Assert.Contains("UIHuoDong/TC_YaoQianShu/bg/use: 10", s.Screen);
        s.Click("UIHuoDong/TC_YaoQianShu/bg/BtnYao");
        s.WaitFor("JinBi/number: 6000");
        Assert.Contains("YuanBao/number: 90", s.Screen);
        s.Click("UIHuoDong/TC_YaoQianShu/bg/BtnYao"); // a second shake in the same opening
        Assert.True(UnityHost.RunUntil(() => s.Server.Received.OfType<YuanbaoHuanJinqian_C2S>().Count() == 2, 5));
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void ClaimsTodaysNewbieGiftOnce()
    {
        const string Day1 = "UIHuoDong/UIQianDao/DengLu/Scroll View/JiangLiGrid/Item001/BtnLingQu";
        using var s = GameSession.InTown("UserInfo2_S2C.XinrenLingjiangID=1");
        s.Click("UIMainHUD/Buttons/BtnHuoDong");
        s.WaitFor(Day1);
        Assert.DoesNotContain("Item002/BtnLingQu", s.Screen);
        s.Click(Day1);
        s.WaitFor("YuanBao/number: 120");
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains(Day1), 5), s.Screen); // the list is redrawn after the claim
        Assert.Single(s.Server.Received.OfType<Xinrenlingjiang_C2S>());
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void ClaimsTheVipDailyPackOfTheVipLevel()
    {
        const string Vip1 = "UIHuoDong/UIQianDao/DengLu/Scroll View/JiangLiGrid/Item001/";
        using var s = GameSession.InTown("UserInfo_S2C.VIP=100");
        s.Click("UIMainHUD/Buttons/BtnHuoDong");
        s.WaitFor("UIHuoDong/ScrollView/Grid/Item002");
        s.Click("UIHuoDong/ScrollView/Grid/Item002");
        s.WaitFor(Vip1 + "Tital: VIP1");
        s.Click(Vip1 + "BtnLingQu");
        s.WaitFor("YuanBao/number: 120");
        Assert.Single(s.Server.Received.OfType<LingquVIPMeitianLibao_C2S>());
        s.Click("UIHuoDong/ScrollView/Grid/Item004"); // the meal-stamina tab lists its own rows
        s.WaitFor(Vip1 + "Tital: 12:00~14:00");
        Assert.Empty(UnityHost.Errors);
    }

    // The server's activities are tabs after the built-in ones: a level gift is claimed once at its rank, a higher one is not offered; the sign-in gift's day 1 once.
    [Fact]
    public void ServerActivityLevelGiftAtItsRankAndSignInDay1AreClaimedOnce()
    {
        const string Rows = "UIHuoDong/UIQianDao/DengLu/Scroll View/JiangLiGrid/";
        using var s = GameSession.InTown("Huodong.102=3|Level gifts|1:1:10001*2000;2:5:10002*100");
        // A tab offers its first row alone; its claim pays out and the row's button goes.
        void ClaimFirstRowAlone(string tab, string paid)
        {
            s.Click("UIHuoDong/ScrollView/Grid/" + tab);
            s.WaitFor(Rows + "Item001/BtnLingQu");
            Assert.DoesNotContain(Rows + "Item002/BtnLingQu", s.Screen);
            s.Click(Rows + "Item001/BtnLingQu");
            s.WaitFor(paid);
            Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains(Rows + "Item001/BtnLingQu"), 5), s.Screen);
        }
        s.Click("UIMainHUD/Buttons/BtnHuoDong");
        s.WaitFor("Item008/name: Level gifts");
        ClaimFirstRowAlone("Item008", "JinBi/number: 7000");
        Assert.Equal(1, s.Server.Received.OfType<HuodongLingqu_C2S>().Single().Batch);
        // The sign-in gift (type 2) offers day 1 alone and takes it once.
        ClaimFirstRowAlone("Item007", "YuanBao/number: 120");
        Assert.DoesNotContain(Rows + "Item002/BtnLingQu", s.Screen);
        Assert.Equal(2, s.Server.Received.OfType<HuodongLingqu_C2S>().Count());
        Assert.Empty(UnityHost.Errors);
    }

    // The meal stamina (HuodongConfig 1-3) is claimed inside its hours, once.
    [Fact]
    public void MealStaminaIsClaimedInItsHoursOnce()
    {
        const string Rows = "UIHuoDong/UIQianDao/DengLu/Scroll View/JiangLiGrid/";
        using var s = GameSession.InTown("ServerHour=12");
        s.Click("UIMainHUD/Buttons/BtnHuoDong");
        s.WaitFor("UIHuoDong/ScrollView/Grid/Item004");
        s.Click("UIHuoDong/ScrollView/Grid/Item004");
        s.WaitFor(Rows + "Item001/Tital: 12:00~14:00");
        Assert.DoesNotContain(Rows + "Item002/BtnLingQu", s.Screen);
        s.Click(Rows + "Item001/BtnLingQu");
        s.WaitFor("XingDongLi/Label: 110/120");
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains(Rows + "Item001/BtnLingQu"), 5), s.Screen);
        Assert.Single(s.Server.Received.OfType<LingquXingdongli_C2S>());
        Assert.Empty(UnityHost.Errors);
    }

    // After a recharge the daily-recharge tab pays its first day's reward (chengzhangjijinConfig); the invest tab
    // (ZhaocaijinbaoConfig) takes its cost and returns between its least and most; the growth plan is bought.
    [Fact]
    public void DailyRechargeInvestAndGrowthPlanPayOut()
    {
        const string Rows = "UIHuoDong/UIQianDao/DengLu/Scroll View/JiangLiGrid/";
        using var s = GameSession.InTown("Payment.1=60", "Payment.2=60", "Huobi.10002=200"); // two payments today count one recharge day
        s.Click("UIMainHUD/Buttons/BtnHuoDong");
        s.WaitFor("UIHuoDong/ScrollView/Grid/Item010");
        s.Click("UIHuoDong/ScrollView/Grid/Item005");
        s.WaitFor(Rows + "Item002/Tital: 第2天儲值即可領取"); // each row names its day (NameConfig 10000357)
        Assert.DoesNotContain("pre_TChuode", s.Screen); // the reward popup waits for a claim
        s.Click(Rows + "Item001/BtnLingQu");
        s.WaitFor("JinBi/number: 6000");
        Assert.DoesNotContain(Rows + "Item002/BtnLingQu", s.Screen);
        s.Click("UIHuoDong/ScrollView/Grid/Item010");
        s.Click("UIHuoDong/TC_ZhaoCaiJinBao/BtnBuy");
        Assert.True(UnityHost.RunUntil(() => PawnManager.MainPlayer.YuanBao.Count > 200, 5)); // the return (60 to 100) arrived after the cost (50)
        Assert.InRange(s.Server.Money(10002), 200 - 50 + 60, 200 - 50 + 100);
        int left = s.Server.Money(10002);
        s.Click("UIHuoDong/ScrollView/Grid/Item006");
        s.Click("UIHuoDong/TC_JiJin/BtnBuy");
        Assert.True(UnityHost.RunUntil(() => PawnManager.MainPlayer.UserInfo2.IsBuyChengzhangJijin == 1, 5));
        Assert.Equal(left - 100, s.Server.Money(10002));
        Assert.Empty(UnityHost.Errors);
    }

    // The online reward (ZaixianJiangliConfig) is offered once its minutes are reached and paid from its drop.
    [Fact]
    public void OnlineRewardIsClaimedWhenItsTimeIsReached()
    {
        const string Rows = "UIHuoDong/UIQianDao/DengLu/Scroll View/JiangLiGrid/";
        using var s = GameSession.InTown("UserInfo2_S2C.ZaixianJiangliLeijiSeconds=60");
        s.Click("UIMainHUD/Buttons/BtnHuoDong");
        s.WaitFor("UIHuoDong/ScrollView/Grid/Item000");
        s.Click("UIHuoDong/ScrollView/Grid/Item000");
        s.Click(Rows + "Item001/BtnLingQu");
        s.WaitFor("JinBi/number: 5100");
        Assert.Equal(1, s.Server.State<UserInfo2_S2C>().ZaixianJiangliID);
        Assert.Empty(UnityHost.Errors);
    }

    // The flash sale's slots read their hours; one that is over lists the payments made in it with their times, one
    // still open only says so.
    [Fact]
    public void FlashSaleSlotListsThePaymentsMadeInIt()
    {
        const string Sale = "UIHuoDong/TC_ShuangBei/";
        using var s = GameSession.InTown("ServerHour=12", "Payment.1=60,10:30", "Payment.2=60,11:15", "Payment.3=60", "Huodong.104=12|Flash sale|1:1011;2:1214");
        s.Click("UIMainHUD/Buttons/BtnHuoDong");
        s.WaitFor("Item010/name: Flash sale");
        s.Click("UIHuoDong/ScrollView/Grid/Item010");
        s.WaitFor(Sale + "Btn1/Label: 10:00-11:00");
        Assert.Contains(Sale + "Btn2/Label: 12:00-14:00", s.Screen);
        s.Click(Sale + "Btn2");
        s.WaitFor("該時段結束後公佈名單");
        s.Click(Sale + "Btn1");
        s.WaitFor(Sale + "TC_CZTime/bg/time1: 10:30");
        Assert.Contains(Sale + "TC_CZTime/bg/name1: Hero", s.Screen);
        Assert.DoesNotContain(Sale + "TC_CZTime/bg/time2: 1", s.Screen); // 11:15 and 12:00 are outside the slot
        Assert.Equal(1, s.Server.Received.OfType<RequestXianshiXianliangPaiming_C2S>().Single().Batch);
        Assert.Empty(UnityHost.Errors);
    }

    // The wheel's ten draws cost yuanbao and grant the rewards of the slots drawn.
    [Fact]
    public void WheelTenDrawsGrantTheirSlots()
    {
        using var s = GameSession.InTown("Huodong.103=14|Wheel|" + string.Join(";", Enumerable.Range(1, 8).Select(i => i + ":0:10001*100")));
        s.Click("UIMainHUD/Buttons/BtnHuoDong");
        s.WaitFor("Item009/name: Wheel");
        s.Click("UIHuoDong/ScrollView/Grid/Item009");
        s.Click("UIHuoDong/TC_ZhuanPan/Btn10");
        s.WaitFor("JinBi/number: 6000");
        Assert.Contains("YuanBao/number: 10", s.Screen);
        Assert.Single(s.Server.Received.OfType<DuYuanbaoShiLian_C2S>());
    }

    [Fact]
    public void NoShakeIsSentOnceTodaysUsesAreSpent()
    {
        using var s = OpenMoneyTree("UserInfo2_S2C.DianjinshouCishu=2");
        s.WaitFor("TC_YaoQianShu/bg/ci: 0/2");
        s.Click("UIHuoDong/TC_YaoQianShu/bg/BtnYao");
        s.WaitFor("今日次數已用完");
        Assert.Empty(s.Server.Received.OfType<YuanbaoHuanJinqian_C2S>());
        Assert.Empty(UnityHost.Errors);
    }
}
