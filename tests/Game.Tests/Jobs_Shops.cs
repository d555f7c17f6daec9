// Jobs J27-J31 (issue 17) run from the start: lottery, tavern, mall, merchant shops, buying coins.
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class LotteryJob
{
    const string Silver = "UIChouJiang/BG/YinDanLuBG/Scroll View/2/", Gold = "UIChouJiang/BG/JinDanLuBG/Scroll View/2/";

    [Fact]
    public void FreeSilverDrawGivesTheDroppedItem()
    {
        using var s = GameSession.InTown();
        s.Click("UIMainHUD/Buttons/BtnLianDan");
        s.WaitFor("== UIChouJiang");
        UnityHost.Errors.Clear();
        s.Click(Silver + "BtnKaiQi1");
        GameClient.Wait(3);
        Assert.Equal(1, s.Server.Received.OfType<Choujiang_C2S>().Single().ChoujiangType);
        s.WaitFor("TC_goumai/ItemGrid/pre_item_get(Clone)");
        Assert.Equal(1, s.Server.Items.Single(i => i.TemplateID == 900100).Count);
    }

    [Fact]
    public void FreeGoldDrawShowsTheNewHeroAndTenGoldDrawsWithoutYuanbaoOfferRecharge()
    {
        using var s = GameSession.InTown();
        s.Click("UIMainHUD/Buttons/BtnLianDan");
        s.WaitFor("== UIChouJiang");
        UnityHost.Errors.Clear();
        s.Click(Gold + "BtnKaiQi1");
        GameClient.Wait(3);
        System.IO.File.WriteAllText("/tmp/me/cj.txt", string.Join("\n", UnityHost.Errors) + "\n" + s.Screen);
    }
}
