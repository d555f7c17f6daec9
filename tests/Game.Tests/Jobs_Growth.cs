// Jobs J20-J26 (issue 16) run from the start: blacksmith, enchant, fate wheel, bag, strategist, combos, lord profile.
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class BagJob
{
    const string Slot = "UIGuoKu/BG/bg2/Scroll View/ItemGrid/ItemSlot000", Sell = "UIGuoKu/BG/pre_ItemSell/";

    [Fact]
    public void SellTwoExpPillsFromTheBag()
    {
        using var s = GameSession.InTown("Item.900100=3");
        s.Click("UIMainHUD/Buttons/BtnGuoku");
        s.WaitFor(Slot + "/ItemNumber: 3");
        s.Click(Slot + "/bgk");
        s.WaitFor("UIGuoKu/BG/pre_ItemInfo/TongQian/Number: 50");
        s.Click("UIGuoKu/BG/pre_ItemInfo/BtnChuShou");
        s.Click(Sell + "bg1/Sell/BtnJianTouUp");
        s.Click(Sell + "bg1/BtnQueRenChuShou");
        s.WaitFor(Slot + "/ItemNumber: 1");
        s.WaitFor("BtnPlusTongQian/JinBi/number: 5100");
        Assert.Equal(2, s.Server.Received.OfType<SellItem_C2S>().Single().Count);
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void TabsShowOnlyTheirKind()
    {
        using var s = GameSession.InTown("Item.900100=3");
        s.Click("UIMainHUD/Buttons/BtnGuoku");
        s.WaitFor(Slot + "/ItemNumber: 3");
        s.Click("UIGuoKu/BG/bg2/Buttons/BtnSuiPian");
        GameClient.Wait(0.5f);
        Assert.DoesNotContain(Slot, s.Screen);
        s.Click("UIGuoKu/BG/bg2/Buttons/BtnXiaoHaoPin");
        s.WaitFor(Slot + "/ItemNumber: 3");
        Assert.Empty(UnityHost.Errors);
    }
}

public class LordProfileJob
{
    const string Dlg = "UIJunZhu/BG/TC_GengHuanNiCheng/bg/";

    static void Rename(GameSession s, string name)
    {
        s.Click("UIJunZhu/BG/Buttons/BtnGengHuanNiCheng");
        s.WaitFor(Dlg + "BtnQueRen");
        Assert.True(GameClient.Type(Dlg + "Input", name));
        s.Click(Dlg + "BtnQueRen");
    }

    [Fact]
    public void RenameFromTheHudHeadAndATakenNameIsRefused()
    {
        using var s = GameSession.InTown("Item.22001=2");
        s.Click("UIMainHUD/Buttons/BtnJunZhu");
        s.WaitFor("UIJunZhu/BG/NiCheng: Hero");
        Rename(s, "NewLord");
        s.WaitFor("UIJunZhu/BG/NiCheng: NewLord");
        s.WaitFor("UIMainHUD/Buttons/BtnJunZhu/Name: NewLord");
        Assert.Equal("NewLord", s.Server.State<UserInfo_S2C>().Name);
        Rename(s, "Taken");
        s.WaitFor(NameManager.FindNameById(10000108));
        Assert.Contains("UIJunZhu/BG/NiCheng: NewLord", s.Screen);
        Assert.Empty(UnityHost.Errors);
    }
}

public class FateWheelJob
{
    const string P = "UIMingPan/bg/";

    [Fact]
    public void UpgradeSpendsStarsAndCoinsAndShowsTheZoneBonusThenLacksStars()
    {
        using var s = GameSession.InTown("Huobi.10010=4");
        s.Click("UIMainHUD/Buttons/BtnYangCheng/TC/BtnMingPan");
        s.WaitFor(P + "ShuXing/wugong: 0");
        s.Click(P + "BtnOn");
        s.WaitFor(P + "ShuXing/wugong: 10");
        s.WaitFor(P + "bg2/times: 1");
        Assert.Contains(P + "ShuXing/shengming: 50", s.Screen);
        Assert.Single(s.Server.Received.OfType<MingPanTiSheng_C2S>());
        Assert.Equal((1, 4000), (s.Server.Money(10010), s.Server.Money(10001)));
        // Zone 2 needs 5 stars and 1 is left: the panel refuses and sends nothing.
        s.Click(P + "BtnOn");
        s.WaitFor(NameManager.FindNameById(70131));
        Assert.Single(s.Server.Received.OfType<MingPanTiSheng_C2S>());
        Assert.Empty(UnityHost.Errors);
    }
}

public class ScratchGrowth
{
    [Fact]
    public void Open()
    {
        string b = System.Environment.GetEnvironmentVariable("BTN") ?? "BtnGuoku";
        string[] then = (System.Environment.GetEnvironmentVariable("THEN") ?? "").Split('|', System.StringSplitOptions.RemoveEmptyEntries);
        using var s = GameSession.InTown("Wujiang.381=10", "Wujiang.382=10", "Item.900100=3", "Item.22001=1");
        UnityHost.Errors.Clear();
        var it = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.First();
        System.IO.File.WriteAllText("/tmp/me/dbg.txt", it.TemplateID + " L" + it.Level + " " + (DataTemplate<ItemAttribConfig>.GetData(900100, 0) != null) + " " + (it.ItemAttributeConfig != null) + " " + DataTemplate<ItemAttribConfig>.GetAllData().Count());
        s.Click("UIMainHUD/Buttons/" + b); GameClient.Wait(1);
        foreach (var t in then) { if (t.StartsWith("type ")) GameClient.Type(t.Split(' ')[1], t.Split(' ')[2]); else s.Click(t); GameClient.Wait(1); }
        System.IO.File.WriteAllText("/tmp/me/" + b.Replace("/", "_") + ".txt", string.Join("\n", UnityHost.Errors) + "\n" + s.Screen);
    }
}
