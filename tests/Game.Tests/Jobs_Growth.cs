// Jobs run from the start: blacksmith, enchant, fate wheel, bag, strategist, combos, lord profile.
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class BagJob
{
    /// <summary>
    /// Slot is the first cell of the bag grid and Sell the prefix of the sell dialog; tests add
    /// child names to both, so Sell keeps its trailing slash and Slot gets one added each time.
    /// </summary>
    const string Slot = "UIGuoKu/BG/bg2/Scroll View/ItemGrid/ItemSlot000", Sell = "UIGuoKu/BG/pre_ItemSell/";

    [Fact]
    public void SellTwoExpPillsFromTheBag()
    {
        using var s = GameSession.InTown("Item.900100=3");
        s.Click("UIMainHUD/Buttons/BtnGuoku");
        s.WaitFor(Slot + "/ItemNumber: 3");
        s.Click(Slot + "/bgk");
        // Tapping the cell opens its info panel, where the coin field reads 50 for this item;
        // waiting on it also makes sure the panel is up before its sell button is pressed.
        s.WaitFor("UIGuoKu/BG/pre_ItemInfo/TongQian/Number: 50");
        Assert.DoesNotContain(Sell, s.Screen); // the sell dialog opens from BtnChuShou
        s.Click("UIGuoKu/BG/pre_ItemInfo/BtnChuShou");
        // One tap on the up arrow takes the sell count to 2. That is the Count the single SellItem
        // request must carry below, and it leaves 1 of the 3 pills in the cell.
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
        using var s = GameSession.InTown("Item.900100=3", "Item.34001=2");
        s.Click("UIMainHUD/Buttons/BtnGuoku");
        // A second cell (ItemSlot001) only appears when both seeded kinds are listed in the
        // default tab.
        s.WaitFor("ItemGrid/ItemSlot001/ItemNumber: ");
        s.Click("UIGuoKu/BG/bg2/Buttons/BtnSuiPian");
        // An absence can't be waited for, so a fixed half second lets the fragment tab redraw
        // before checking that not even the first cell exists.
        GameClient.Wait(0.5f);
        Assert.DoesNotContain(Slot, s.Screen);
        s.Click("UIGuoKu/BG/bg2/Buttons/BtnXiaoHaoPin");
        // The consumables tab lists both kinds again, one cell with 3 and one with 2.
        s.WaitFor("/ItemNumber: 3");
        s.WaitFor("/ItemNumber: 2");
        Assert.Empty(UnityHost.Errors);
    }
}

public class LordProfileJob
{
    /// <summary>
    /// Prefix of the rename dialog; Rename adds the input and confirm names to it.
    /// </summary>
    const string Dlg = "UIJunZhu/BG/TC_GengHuanNiCheng/bg/";

    /// <summary>
    /// Opens the rename dialog from the profile, waits for its confirm button so the input exists,
    /// types the name and confirms. It doesn't wait for the answer: each caller waits for the
    /// result it expects, either the new name or a refusal message.
    /// </summary>
    static void Rename(GameSession s, string name)
    {
        s.Click("UIJunZhu/BG/Buttons/BtnGengHuanNiCheng");
        s.WaitFor(Dlg + "BtnQueRen");
        // A false from Type fails the test here, before the confirm is pressed.
        Assert.True(GameClient.Type(Dlg + "Input", name));
        s.Click(Dlg + "BtnQueRen");
    }

    [Fact]
    public void RenameFromTheHudHeadAndATakenNameIsRefused()
    {
        using var s = GameSession.InTown("Item.22001=2", "Wujiang.101=10", "Wujiang.102=10", "Task.200001=2,10", "Huobi.10002=80"); // the task gives 20 yuanbao: 100, enough for one look
        // Title 2 is won by the achievement's second stage; once earned it is put on from the titles list.
        s.Click("UIMainHUD/Buttons/BtnRenWu");
        s.WaitFor("RenWuGrid/PreTemplate(Clone)/bg2/info: 累計通關副本10次");
        s.Click("UIRenWu/BG/RenWu/Scroll View/RenWuGrid/PreTemplate(Clone)");
        // Claiming the task's reward must leave exactly one title on the server within the bounded
        // wait.
        Assert.True(UnityHost.RunUntil(() => s.Server.Titles.Count == 1, 5));
        s.Click("UIRenWu/BG/BtnClose");
        s.Click("UIMainHUD/Buttons/BtnJunZhu");
        s.WaitFor("UIJunZhu/BG/NiCheng: Hero");
        Assert.Contains("UIJunZhu/BG/DangQianXingXiang: 當前形象：男山賊", s.Screen); // the default look's own name (CanShuConfig 2)
        Assert.DoesNotContain("TC_ChengHao", s.Screen); // the titles list opens from its button
        Assert.DoesNotContain("UIJunZhu/BG/JunZhuHeadView", s.Screen); // so does the portrait picker
        s.Click("UIJunZhu/BG/Buttons/BtnGengHuanChengHao");
        // The #2 suffix picks the second item of that clone name in the titles list; its use
        // button's label comes from name 100000469.
        s.WaitFor("ChengHaoGridItem(Clone)#2/BtnUse/Label: " + NameManager.FindNameById(100000469)); // 使用
        s.Click("UIJunZhu/BG/TC_ChengHao/BG/Scroll View/ChengHaoGrid/ChengHaoGridItem(Clone)#2/BtnUse");
        // The "== UIJunZhu" header is in the screen dump while the profile is open; passing
        // s.Screen as the message prints the dump if the wait runs out.
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains("== UIJunZhu"), 5), s.Screen); // the profile closes on the answer
        Assert.Equal(2, s.Server.State<UserInfo_S2C>().Chenghao);
        s.Click("UIMainHUD/Buttons/BtnJunZhu");
        // Reopened, the title button carries the sprite of title 2.
        s.WaitFor("UIJunZhu/BG/Buttons/BtnGengHuanChengHao/chenghao = chenghao_2");
        Rename(s, "NewLord");
        s.WaitFor("UIJunZhu/BG/NiCheng: NewLord");
        s.WaitFor("UIMainHUD/Buttons/BtnJunZhu/Name: NewLord");
        Assert.Equal("NewLord", s.Server.State<UserInfo_S2C>().Name);
        Rename(s, "Taken");
        // The refusal shows name 10000108, and the profile still shows NewLord.
        s.WaitFor(NameManager.FindNameById(10000108));
        Assert.Contains("UIJunZhu/BG/NiCheng: NewLord", s.Screen);
        // A new look (an owned hero's portrait) costs CanShuConfig 134's yuanbao below the free VIP level (297):
        // confirmed, it shows on the profile and the HUD; the next one finds the yuanbao short.
        s.Click("UIJunZhu/BG/Buttons/BtnGengHuanXingXiang");
        s.Click("UIJunZhu/BG/JunZhuHeadView/BG/Scroll View/ItemGrid/pre_JunZhuTouXiang(Clone)");
        // The first portrait in the picker is hero 101's, as the head_101 sprite below shows.
        // Confirming spends 60 of the 100 yuanbao, leaving the 40 asserted next.
        s.WaitFor("是否花費60元寶更換形象？");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        s.WaitFor("UIMainHUD/Buttons/BtnJunZhu/JunZhuHead/Head = head_101");
        Assert.Equal(40, s.Server.Money(10002));
        s.Click("UIJunZhu/BG/Buttons/BtnGengHuanXingXiang");
        s.Click("UIJunZhu/BG/JunZhuHeadView/BG/Scroll View/ItemGrid/pre_JunZhuTouXiang(Clone)#2");
        // The second portrait would cost another 60 against the 40 left, so it is refused without
        // a request: only one UserChangeHead_C2S is received and the profile keeps head_101.
        s.WaitFor("元寶不足，更換形象需要60元寶");
        Assert.Single(s.Server.Received.OfType<UserChangeHead_C2S>());
        Assert.Contains("UIJunZhu/BG/JunZhuTouXiangBG/JunZhuTouXiang = head_101", s.Screen);
        Assert.Empty(UnityHost.Errors);
    }
}

public class FateWheelJob
{
    /// <summary>
    /// Prefix of the fate wheel panel's paths.
    /// </summary>
    const string P = "UIMingPan/bg/";

    [Fact]
    public void UpgradeSpendsStarsAndCoinsAndShowsTheZoneBonusThenLacksStars()
    {
        using var s = GameSession.InTown("Huobi.10010=4");
        s.Click("UIMainHUD/Buttons/BtnYangCheng"); // opens its menu
        s.Click("UIMainHUD/Buttons/BtnYangCheng/TC/BtnMingPan");
        s.WaitFor(P + "ShuXing/wugong: 0");
        s.Click(P + "BtnOn");
        // One upgrade raises attack from 0 to 10, health to 50 and the panel's count to 1.
        s.WaitFor(P + "ShuXing/wugong: 10");
        s.WaitFor(P + "bg2/times: 1");
        Assert.Contains(P + "ShuXing/shengming: 50", s.Screen);
        Assert.Single(s.Server.Received.OfType<MingPanTiSheng_C2S>());
        // The upgrade spends 3 of the 4 seeded stars (currency 10010), leaving 1, and the coin
        // total (10001) reads 4000 afterwards.
        Assert.Equal((1, 4000), (s.Server.Money(10010), s.Server.Money(10001)));
        // Zone 2 needs 5 stars and 1 is left: the panel refuses and sends nothing.
        s.Click(P + "BtnOn");
        // The refusal shows name 70131, and the request count stays at one.
        s.WaitFor(NameManager.FindNameById(70131));
        Assert.Single(s.Server.Received.OfType<MingPanTiSheng_C2S>());
        Assert.Empty(UnityHost.Errors);
    }
}

public class StrategistJob
{
    /// <summary>
    /// Path of the first skill cell's background in the strategist panel.
    /// </summary>
    const string Skill = "UIJunShiJiNeng/bg/ScrollView/Grid/SkillJunshi(Clone)/bg/";

    [Fact]
    public void UnlockWithFragmentsThenEnableForBattle()
    {
        // With 3000 Weiming the same HUD button opens the strategist panel, unlike the default
        // session in the next test. Ten 30001 fragments meet the unlock need of 10 shown below.
        using var s = GameSession.InTown("UserInfo_S2C.Weiming=3000", "Item.30001=10");
        s.Click("UIMainHUD/Buttons/BtnYangCheng"); // opens its menu
        s.Click("UIMainHUD/Buttons/BtnYangCheng/TC/BtnYuanFen");
        s.WaitFor("UIJunShiJiNeng/bg/Lock/need: 10");
        s.Click("UIJunShiJiNeng/bg/Lock/BtnLock");
        s.WaitFor(Skill + "SkillLevel/LabelSkill: 1/30");
        Assert.Equal(70001, s.Server.Received.OfType<JunshiJinengLevelUp_C2S>().Single().Id);
        // All ten fragments are spent: the sum over every 30001 stack on the server is 0.
        Assert.Equal(0, s.Server.Items.Where(x => x.TemplateID == 30001).Sum(x => x.Count));
        s.Click(Skill + "BtnOn");
        // Enabling is done once the client's current strategist skill is set, within the bounded
        // wait.
        Assert.True(UnityHost.RunUntil(() => SkillManager.CurJunshiJineng != null, 5));
        Assert.Equal(70001, s.Server.Received.OfType<JunshiJinengQiyong_C2S>().Single().Id);
        Assert.Equal(70001, s.Server.State<UserInfo2_S2C>().JunshiJinengId);
        Assert.Equal(70001, SkillManager.CurJunshiJineng.ID); // the lineup takes the enabled skill
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void BelowItsRankTheHudOpensCombosAndTheStrategistTabIsLocked()
    {
        // No Weiming is seeded here, so the same menu button opens the combos panel instead.
        using var s = GameSession.InTown();
        s.Click("UIMainHUD/Buttons/BtnYangCheng"); // opens its menu
        s.Click("UIMainHUD/Buttons/BtnYangCheng/TC/BtnYuanFen");
        s.WaitFor("== UIZuHeJiNeng");
        s.Click("UIZuHeJiNeng/bg/BtnJunShi");
        // The strategist tab shows a refusal made of name 10000071, the digit 3 and name 10000039,
        // and the strategist panel stays closed.
        s.WaitFor(NameManager.FindNameById(10000071) + "3" + NameManager.FindNameById(10000039));
        Assert.DoesNotContain("== UIJunShiJiNeng", s.Screen);
    }
}

public class CombosJob
{
    [Fact]
    public void OwnedHeroesCompleteTheirComboBond()
    {
        // Heroes 381 and 382 are both owned, so the first combo's bond can be complete.
        using var s = GameSession.InTown("Wujiang.381=10", "Wujiang.382=10");
        s.Click("UIMainHUD/Buttons/BtnYangCheng"); // opens its menu
        s.Click("UIMainHUD/Buttons/BtnYangCheng/TC/BtnYuanFen");
        s.WaitFor("UIZuHeJiNeng/bg/ScrollView/Grid/Item000/Button");
        s.Click("UIZuHeJiNeng/bg/ScrollView/Grid/Item000/Button");
        // After the first item's button is tapped, the client's combo list holds exactly one
        // entry, 9382.
        Assert.Equal(new[] { 9382 }, YuanFenManager.CurZuHeJiList.Select(c => c.ID));
        // A second hero head (#2) in the grid shows that both heroes of the bond are listed.
        s.WaitFor("UIZuHeJiNeng/bg/WJHeadGrid/WujiangSelectItem(Clone)#2");
        Assert.Empty(UnityHost.Errors);
    }
}

public class EnchantJob
{
    /// <summary>
    /// Mat is the first material cell's background, and each tap on it queues one unit; Part is the
    /// prefix of the enchant level area.
    /// </summary>
    const string Mat = "UIFuMo/bg/ScrollView/Grid/pre_item_vs(Clone)/bgk", Part = "UIFuMo/bg/part3/";

    // The panel shows the level the queued materials reach at once; this waits for the server's answer to be in.
    static void Enchanted(GameSession s, int exp)
    {
        // The server's copy of item 51001 must reach exactly this exp; the half-second wait after
        // it lets the panel redraw from the answer.
        Assert.True(UnityHost.RunUntil(() => s.Server.Items.Single(x => x.TemplateID == 51001).Exp == exp, 10));
        GameClient.Wait(0.5f);
    }

    [Fact]
    public void FeedMaterialsToTheFirstHerosItemUntilTheMaximumLevel()
    {
        // Gear 51001 is on hero 385. Five 52001 units are the material, and each adds 10 exp, as
        // the 10 and 30 below show.
        using var s = GameSession.InTown("Wujiang.385=1", "Equip.51001=385", "Item.52001=5", "Item.20001=5");
        s.Click("UIMainHUD/Buttons/BtnYangCheng"); // opens its menu
        s.Click("UIMainHUD/Buttons/BtnYangCheng/TC/BtnFuMo");
        s.WaitFor(Part + "Label: 附魔等級：0/2");
        // A tap queues one unit of the material.
        s.Click(Mat);
        s.Click(Part + "BtnFuMo");
        Enchanted(s, 10);
        s.WaitFor(Part + "Label: 附魔等級：1/2");
        var first = s.Server.Received.OfType<ZhuangbeiFumo_C2S>().Single();
        Assert.Equal(1, first.ListCailiao.Single().Count);
        // Holding it queues more until the maximum level is reached.
        Assert.True(GameClient.Press(Mat, 1.5f));
        s.Click(Part + "BtnFuMo");
        // Going from 10 to 30 exp takes two more units, so 5 - 1 - 2 = 2 material units remain on
        // the server.
        Enchanted(s, 30);
        s.WaitFor(Part + "Label: 附魔等級：2/2");
        Assert.Equal(2, s.Server.Items.Single(x => x.TemplateID == 52001).Count);
        // At the maximum level the panel refuses more.
        s.Click(Mat);
        // The refusal shows name 70350, and the request count stays at two.
        s.WaitFor(NameManager.FindNameById(70350));
        Assert.Equal(2, s.Server.Received.OfType<ZhuangbeiFumo_C2S>().Count());
        Assert.Equal(4800, s.Server.Money(10001)); // the coins the panel showed: the Tongqian of levels 0 and 1
        Assert.Empty(UnityHost.Errors);
    }
}

public class BlacksmithJob
{
    const string Jinhua = "UITieJiangPu/BG/TC_jinhua/";

    /// <summary>
    /// Seeds hero 385 with gear 51001 plus the caller's seed, opens the smithy, and moves from the
    /// socket tab to the evolve tab before picking the first item. The caller owns and disposes the
    /// returned session.
    /// </summary>
    static GameSession OpenEvolveOnFirstItem(params string[] seed)
    {
        // The fixed hero and gear come first in the seed array, followed by the caller's entries.
        var s = GameSession.InTown(new[] { "Wujiang.385=1", "Equip.51001=385" }.Concat(seed).ToArray());
        s.Click("UIMainHUD/Buttons/BtnTTT");
        s.WaitFor("UITieJiangPu/BG/WuJiang/BaoWuBtn/Btn0/LabelLevel: lv1");
        Assert.DoesNotContain("UITieJiangPu/BG/SelectWuJiang", s.Screen); // the hero list opens from BtnSelectWJ
        s.Click("UITieJiangPu/BG/Buttons/BtnXiangQian");
        s.Click("UITieJiangPu/BG/Buttons/BtnJinHua");
        // Selecting evolve turns the socket tab's toggle off, so the two tabs are exclusive.
        Assert.Contains("toggle UITieJiangPu/BG/Buttons/BtnXiangQian [off]", s.Screen);
        s.Click("UITieJiangPu/BG/WuJiang/BaoWuBtn/Btn0");
        return s;
    }

    [Fact]
    public void EvolveTheHerosItemWithFragments()
    {
        using var s = OpenEvolveOnFirstItem("Item.20001=5");
        s.WaitFor(Jinhua + "suibianBG/ItemHeadBG/have: 5");
        s.Click(Jinhua + "BtnJinHua");
        // Evolving spends all five fragments and raises the gear's quality to 2, both on the
        // server and in the client's item manager.
        s.WaitFor(Jinhua + "suibianBG/ItemHeadBG/have: 0");
        Assert.Single(s.Server.Received.OfType<ItemJinhua_C2S>());
        Assert.Equal(2, s.Server.Items.Single(x => x.TemplateID == 51001).Quality);
        Assert.Equal(2, PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Single(x => x.TemplateID == 51001).Quality);
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void TooFewFragmentsLeaveEvolveDisabled()
    {
        using var s = OpenEvolveOnFirstItem("Item.20001=4");
        s.WaitFor(Jinhua + "suibianBG/ItemHeadBG/have: 4");
        // With 4 fragments, one fewer than the 5 the previous test spends, the evolve button is
        // disabled.
        Assert.Contains("button " + Jinhua + "BtnJinHua [disabled]", s.Screen);
    }

    /// <summary>
    /// Lianhua is the refine panel's info prefix; Feed is the first cell of the material grid, and
    /// a #n suffix picks the nth cell.
    /// </summary>
    const string Lianhua = "UITieJiangPu/BG/TC_lianhua/ItemInfo/", Feed = "UITieJiangPu/BG/bg2/Scroll View/ItemGrid/pre_item_vs(Clone)";

    [Fact]
    public void RefinePreviewCountsOnlyTheQueuedFeed()
    {
        // Gear at lv1 (lv2 needs 20, lv3 30); a 51001 feeds 10, each other kind 5.
        using var s = GameSession.InTown("Wujiang.385=10", "Equip.51001=385", "Item.51001=1", "Item.51002=1", "Item.51003=1", "Item.51004=1", "Item.51005=1");
        s.Click("UIMainHUD/Buttons/BtnTTT");
        s.WaitFor("UITieJiangPu/BG/WuJiang/BaoWuBtn/Btn0/LabelLevel: lv1");
        s.Click("UITieJiangPu/BG/WuJiang/BaoWuBtn/Btn0");
        // Queues all five feeds: 10 + 4 x 5 = 30 energy, which passes lv2 at 20 and leaves 10
        // toward lv3's 30.
        foreach (var w in new[] { "", "#2", "#3", "#4", "#5" }) s.Click(Feed + w + "/bgk");
        Assert.Contains(Lianhua + "ItemNengLiangBar/Number: 10/30", s.Screen);
        // Closing feed #5 takes 5 back out: 25 - 20 = 5 toward lv3.
        s.Click(Feed + "#5/BtnClose");
        Assert.Contains(Lianhua + "ItemNengLiangBar/Number: 5/30", s.Screen);
        s.Click(Lianhua + "BtnLianHua");
        // Refining with 25 queued lifts the gear to lv2 and stores the 5 left over; #5 was not
        // queued, so it is still in the grid.
        s.WaitFor(Lianhua + "ItemLevel/Label: 2");
        s.Click(Feed + "#5/bgk"); // after the refine only this feed is queued: 5 stored + 5
        Assert.Contains(Lianhua + "ItemNengLiangBar/Number: 10/30", s.Screen);
        // The preview counts only the newly queued 5, not the stored energy, and reaching 10 of 30
        // raises no level.
        Assert.Contains(Lianhua + "bg2/NengLiang: +5", s.Screen);
        Assert.DoesNotContain(Lianhua + "ShuXingUP", s.Screen); // no level rise previewed
        s.Click("UITieJiangPu/BG/WuJiang/BaoWuBtn/Btn0"); // reopened on the lv2 gear
        // Selecting the gear again drops the queue, leaving only the stored 5.
        Assert.Contains(Lianhua + "ItemNengLiangBar/Number: 5/30", s.Screen);
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void MergingASocketedGemToItsTopLevelRedrawsTheSocket()
    {
        // Xiangqian is the socket panel's info prefix and Socket is the first socket's toggle.
        const string Xiangqian = "UITieJiangPu/BG/TC_xiangqian/ItemInfo/", Socket = Xiangqian + "BaoShiGrid/pre_BaoShi(Clone)/Toggle";
        // Sixteen 61001 gems: one is set in the socket and the other 15 are merged into it.
        using var s = GameSession.InTown("Wujiang.385=1", "Equip.51001=385", "Item.61001=16");
        s.Click("UIMainHUD/Buttons/BtnTTT");
        s.WaitFor("UITieJiangPu/BG/WuJiang/BaoWuBtn/Btn0/LabelLevel: lv1");
        s.Click("UITieJiangPu/BG/Buttons/BtnXiangQian");
        s.Click("UITieJiangPu/BG/WuJiang/BaoWuBtn/Btn0");
        s.Click(Socket);
        s.Click(Feed + "/bgk");
        s.Click(Xiangqian + "BtnXiangQian");
        s.WaitFor(Feed + "/ItemNumber: 15");
        s.Click(Socket);
        for (int i = 0; i < 15; i++) s.Click(Feed + "/bgk"); // 15 x 10: lv1 to lv5 (the top) takes 140
        s.Click(Xiangqian + "BtnRongHe");
        s.WaitFor(Socket + "/BaoShiLevel: Lv:5");
        // 150 - 140 = 10 energy remains past the top level, shown against a bar of 50.
        Assert.Contains(Socket + "/Progress Bar/Label: 10/50", s.Screen);
        Assert.Empty(UnityHost.Errors);
    }
}
