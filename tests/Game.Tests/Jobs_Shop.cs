// Jobs: recharge, VIP and packs, gift code, run from the start as a person would.
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class RechargeJobs
{
    const string Offers = "UIChongZhi/BG/ChongZhi/Scroll View2/ItemGrid/";

    // The billing stand-in answers unpaid: the busy overlay goes away, nothing is paid or granted.
    [Fact]
    public void RechargeOfferStartsPaymentAndUnpaidAnswerGrantsNothing()
    {
        using var s = GameSession.InTown();
        var cancel = Sdk.AndroidBridge.PayCancel;
        bool unpaid = false, busyWhilePaying = false;
        Sdk.AndroidBridge.PayCancel = j => { unpaid = true; busyWhilePaying = SUIProcessing.IsShowing; cancel(j); };
        s.Click("UIMainHUD/Buttons/BtnPlusYuanBao/Background");
        s.WaitFor("label UIChongZhi/BG/ChongZhi/bg1/VIP2: 1");
        s.Click(Offers + "pre_SCItem(Clone)/BtnItem");
        s.WaitFor("確定購買60元寶?");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        Assert.True(UnityHost.RunUntil(() => unpaid, 10), s.Screen);
        GameClient.Wait(1);
        Assert.Equal(1, s.Server.Received.OfType<RequestOrderId_C2S>().Single().ProductId);
        Assert.True(busyWhilePaying);
        Assert.False(SUIProcessing.IsShowing);
        Assert.Empty(s.Server.Received.OfType<RequestPay_C2S>());
        Assert.Equal(100, s.Server.Money(10002));
        Assert.Contains("BtnPlusYuanBao/YuanBao/number: 100", s.Screen);
    }

    // A monthly card with more than 37 days left is refused by the panel before any order.
    [Fact]
    public void MonthlyCardWithManyDaysLeftIsRefused()
    {
        using var s = GameSession.InTown("UserInfo2_S2C.ShengyuYuekaCishu=40");
        s.Click("UIMainHUD/Buttons/BtnPlusYuanBao/Background");
        s.WaitFor("月卡");
        s.Click(Offers + "pre_SCItem(Clone)#2/BtnItem");
        s.WaitFor("月卡剩餘天數過多");
        GameClient.Wait(1);
        Assert.Empty(s.Server.Received.OfType<RequestOrderId_C2S>());
    }
}

public class VipJobs
{
    const string Vip = "UIVIP/TC_VIPTeQuan/";

    // A VIP1 player opens the privileges from the HUD and buys the VIP1 pack.
    [Fact]
    public void VipPackIsBoughtOnce()
    {
        using var s = GameSession.InTown("UserInfo_S2C.VIP=100", "Huobi.10002=120");
        s.Click("UIMainHUD/Buttons/BtnJunZhu/BtnVIP");
        s.WaitFor("每日可購買體力2次");
        s.Click(Vip + "part2/BtnBuy");
        s.WaitFor("購買成功");
        Assert.Equal(1, s.Server.Received.OfType<BuyVIPXiangouLibao_C2S>().Single().VipID);
        Assert.Equal(70, s.Server.Money(10002));
        Assert.Equal(5888, s.Server.Money(10001));
        Assert.Contains("button " + Vip + "part2/BtnBuy [disabled]", s.Screen);
    }

    // A VIP0 player sees the next tier's pack but the panel refuses to buy it.
    [Fact]
    public void PackAboveOwnTierIsRefused()
    {
        using var s = GameSession.InTown("Huobi.10002=120");
        s.Click("UIMainHUD/Buttons/BtnJunZhu/BtnVIP");
        s.WaitFor("每日可購買體力2次");
        s.Click(Vip + "part2/BtnBuy");
        s.WaitFor("VIP等級不足");
        GameClient.Wait(1);
        Assert.Empty(s.Server.Received.OfType<BuyVIPXiangouLibao_C2S>());
        Assert.Equal(120, s.Server.Money(10002));
    }
}

public class GiftCodeJobs
{
    static GameSession OpenGiftCode()
    {
        var s = GameSession.InTown("GiftCode.HERO2026=10002:100");
        s.Click("UIMainHUD/Buttons/BtnJunZhu");
        s.Click("UIJunZhu/BG/Buttons/BtnJiHuoMa");
        s.WaitFor("UIJiHuoMa/TC_JiHuoMa/BtnDuiHuan");
        return s;
    }

    // The lord's panel opens the code entry; a valid code is redeemed for its goods, once.
    [Fact]
    public void GiftCodeIsRedeemed()
    {
        using var s = OpenGiftCode();
        Assert.True(GameClient.Type("UIJiHuoMa/TC_JiHuoMa/Input", "HERO2026"));
        s.Click("UIJiHuoMa/TC_JiHuoMa/BtnDuiHuan");
        s.WaitFor("兌換成功");
        s.WaitFor("BtnPlusYuanBao/YuanBao/number: 200");
        Assert.Equal("HERO2026", s.Server.Received.OfType<UseGiftCode_C2S>().Single().GiftCode);
        s.Click("UIJiHuoMa/TC_JiHuoMa/BtnDuiHuan"); // the same code again is used up
        s.WaitFor("激活碼已被使用");
        Assert.Equal(200, s.Server.Money(10002));
    }

    // An empty code is refused by the panel; an unknown one by the server, and nothing is granted.
    [Fact]
    public void EmptyOrUnknownCodeGrantsNothing()
    {
        using var s = OpenGiftCode();
        s.Click("UIJiHuoMa/TC_JiHuoMa/BtnDuiHuan");
        s.WaitFor("請輸入激活碼");
        Assert.Empty(s.Server.Received.OfType<UseGiftCode_C2S>());
        Assert.True(GameClient.Type("UIJiHuoMa/TC_JiHuoMa/Input", "NOPE"));
        s.Click("UIJiHuoMa/TC_JiHuoMa/BtnDuiHuan");
        s.WaitFor("激活碼無效");
        Assert.Equal(100, s.Server.Money(10002));
    }
}
