// Jobs J41-J43 (issue 20): recharge, VIP and packs, gift code, run from the start as a person would.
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
        bool unpaid = false;
        Sdk.AndroidBridge.PayCancel = j => { unpaid = true; cancel(j); };
        s.Click("UIMainHUD/Buttons/BtnPlusYuanBao/Background");
        s.WaitFor("label UIChongZhi/BG/ChongZhi/bg1/VIP2: 1");
        s.Click(Offers + "pre_SCItem(Clone)/BtnItem");
        s.WaitFor("確定購買60元寶?");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        Assert.True(UnityHost.RunUntil(() => unpaid, 10), s.Screen);
        GameClient.Wait(1);
        Assert.Equal(1, s.Server.Received.OfType<RequestOrderId_C2S>().Single().ProductId);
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
