// Jobs J07-J09 (issue 13): town walk and NPC functions, other players, buy stamina, run from the start.
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class TownJobs
{
    const string Ok = "GUI/pre_TC01(Clone)/bg/BtnQueRen", Tip = "label GUI/pre_TC02(Clone)/bg/Tips: ";

    [Fact]
    public void J09_BuyStaminaFromHudPlus()
    {
        using var s = GameSession.InTown("UserInfo2_S2C.Xingdongli=30", "Huobi.10002=100");
        s.Click("UIMainHUD/XingDongLi/Btn");
        s.WaitFor("是否花費50元寶購買60點行動力？（今日已購買0/1次）");
        s.Click(Ok);
        s.WaitFor("label UIMainHUD/XingDongLi/Label: 90/120");
        s.WaitFor("label UIMainHUD/Buttons/BtnPlusYuanBao/YuanBao/number: 50");
        Assert.Single(s.Server.Received.OfType<BuyXingdongli_C2S>());
        Assert.Equal(1, s.Server.State<UserInfo2_S2C>().BuyXingdongliNumToday);
        Assert.Empty(UnityHost.Errors);
    }

    [Theory]
    [InlineData("UserInfo2_S2C.BuyXingdongliNumToday=1", "今日購買次數已用完，提升VIP等級可增加次數")]
    [InlineData("UserInfo2_S2C.Xingdongli=950", "行動力將超過上限，無法購買")]
    public void J09_RefusedAtVipDayLimitOrCap(string seed, string message)
    {
        using var s = GameSession.InTown(seed);
        s.Click("UIMainHUD/XingDongLi/Btn");
        s.WaitFor(Tip + message);
        Assert.DoesNotContain("pre_TC01", s.Screen);
    }

    [Fact]
    public void J09_TooFewYuanbaoOffersRechargeInsteadOfBuying()
    {
        using var s = GameSession.InTown("Huobi.10002=20");
        s.Click("UIMainHUD/XingDongLi/Btn");
        s.Click(Ok);
        s.WaitFor("元寶不足，是否前往儲值？");
        GameClient.Wait(0.5f);
        Assert.Empty(s.Server.Received.OfType<BuyXingdongli_C2S>());
    }

    [Fact]
    public void J09_StaminaCardOfferedWhenAStageNeedsStamina()
    {
        using var s = GameSession.InTown("UserInfo2_S2C.Xingdongli=0", "Item.34001=2");
        s.Click("UIMainHUD/Buttons/BtnZhanChang");
        s.WaitFor("初出茅廬");
        s.Click("UIFuben/bg/GuanKa/BG1/ScrollView/GuankaItems/pre_guanka_fuben(Clone)");
        s.WaitFor("== UIEnemyInfo");
        s.Click("UIEnemyInfo/bg/BtnNext");
        s.WaitFor("行動力不足，是否使用行動力卡？");
        s.Click(Ok);
        s.WaitFor("label UIMainHUD/XingDongLi/Label: 60/120");
        var use = s.Server.Received.OfType<UseItem_C2S>().Single();
        Assert.Equal(1, use.Count);
        Assert.Equal(1, PawnManager.MainPlayer.ItemManager.GetListItem(0).Single(i => i.TemplateID == 34001).Count);
        Assert.Empty(UnityHost.Errors);
    }
}
