// Jobs run from the start: hero roster and summon, squads, hero detail, war flags, auras.
// The player owns heroes 381, 382 and 384; hero 383 is summoned from its soul stones (Huobi 13383) for 1000 coins.
using System;
using System.Linq;
using ixtador;
using Xunit;

public class HeroJobs
{
    /// <summary>
    /// The seed every hero test starts from is a list of "Key=Value" entries for
    /// GameSession.InTown: heroes 381, 382 and 384 at level 10, MaxFubenID 10001 and 10 of currency
    /// 13383. Helpers append their own entries after it, so Roster("Huobi.10001=500") sets the coin
    /// balance that would otherwise start at 5000 (the summon leaves 4000 after paying 1000).
    /// </summary>
    static readonly string[] Player = { "Wujiang.381=10", "Wujiang.382=10", "Wujiang.384=10", "UserInfo2_S2C.MaxFubenID=10001", "Huobi.13383=10" };
    /// <summary>
    /// The first roster cell holds the hero not yet owned: clicking it leads to hero 383 being
    /// summoned.
    /// </summary>
    const string Summonable = "UIDianJiangTai/BG/Scroll View/Grid/PreTemplate(Clone)/BtnWujiangHead";
    /// <summary>
    /// The second roster cell (#2) is hero 381: the level-up tests click it and then check
    /// FindPlayer(381).
    /// </summary>
    const string Owned = "UIDianJiangTai/BG/Scroll View/Grid/PreTemplate(Clone)#2/BtnWujiangHead";

    /// <summary>
    /// Returns only once the Owned cell is on screen, so callers can click roster cells at once.
    /// The caller owns the session and disposes it with using.
    /// </summary>
    static GameSession Roster(params string[] seed)
    {
        var s = GameSession.InTown(Player.Concat(seed).ToArray());
        s.Click("UIMainHUD/Buttons/BtnJiNeng");
        s.WaitFor(Owned);
        return s;
    }

    [Fact]
    public void RosterSummonsAHeroFromItsSoulStones()
    {
        using var s = Roster();
        // Lv10 on cell #2 comes straight from the seed "Wujiang.381=10".
        Assert.Contains("PreTemplate(Clone)#2/SpriteLevel/LabelLevel: Lv10", s.Screen);
        Assert.Contains("PreTemplate(Clone)#4/BtnWujiangHead", s.Screen); // the roster lists all four, not two
        s.Click(Summonable);
        // The pre_TC06 confirm popup shows the 1000-coin price before anything is sent.
        s.WaitFor("GUI/pre_TC06(Clone)/bg/TongQian: 1000");
        s.Click("GUI/pre_TC06(Clone)/bg/BtnQueRen");
        // Polls the client until the main player knows hero 383, which only happens once the
        // server's answer has arrived.
        Assert.True(UnityEngine.UnityHost.RunUntil(() => PawnManager.MainPlayer.FindPlayer(383) != null, 10));
        // The summon goes out as WujiangJinjie_C2S, the same message the advance test checks, and
        // Single also proves it was sent exactly once.
        Assert.Equal(383, s.Server.Received.OfType<WujiangJinjie_C2S>().Single().WujiangID);
        Assert.Equal(4000, s.Server.Money(10001));
        Assert.Equal(0, s.Server.Money(13383)); // the soul stones the lowest Lunhui row asks
    }

    [Fact]
    public void SummonWithoutEnoughCoinsRefuses()
    {
        // 500 coins is below the 1000 summon price.
        using var s = Roster("Huobi.10001=500");
        s.Click(Summonable);
        s.Click("GUI/pre_TC06(Clone)/bg/BtnQueRen");
        s.WaitFor("銅錢不足");
        // The refusal happens on the client, so the server never receives a request.
        Assert.Empty(s.Server.Received.OfType<WujiangJinjie_C2S>());
    }

    [Fact]
    public void HeroDetailLevelsUpWithExpItemsAndGold()
    {
        // Gives 40 exp pills (item 32001) and 1000 yuanbao (currency 10002) on top of the player
        // seed.
        using var s = Roster("Item.32001=40", "Huobi.10002=1000");
        s.Click(Owned);
        s.WaitFor("shuxing/Level: 10");
        s.Click("UIWuJiang/BG/WJ/BtnShengJi");
        s.WaitFor("TC_JingYanDan/bg/Level: 13"); // the level the 40 pills held reach
        // Holding the up arrow raises the target level every 0.15 s; the release clicks it once more.
        Assert.True(GameClient.Press("UIWuJiang/BG/TC_JingYanDan/bg/Level/BtnUp", 0.2f));
        // Worked through: the panel opens at 13, one raise at 0.15 s of the 0.2 s hold gives 14,
        // and the release click gives 15.
        s.WaitFor("TC_JingYanDan/bg/Level: 15");
        s.Click("UIWuJiang/BG/TC_JingYanDan/bg/BtnQueRen");
        // The second confirm, on pre_TC01, accepts paying yuanbao for the exp the pills leave
        // short.
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        Assert.True(UnityEngine.UnityHost.RunUntil(() => PawnManager.MainPlayer.FindPlayer(381).Level == 15, 10));
        // All 40 pills go in a single UseItem_C2S with Count 40, and the shortfall goes in a
        // separate UseItemWithYuanbao_C2S.
        var use = s.Server.Received.OfType<UseItem_C2S>().Single();
        Assert.Equal(381, use.TargetWuJiangID);
        Assert.Equal(40, use.Count);
        Assert.Equal(381, s.Server.Received.OfType<UseItemWithYuanbao_C2S>().Single().TargetWuJiangID);
        // 40 pills of 100 exp and 200 yuanbao of 10 exp make the 6000 exp from level 10 to 15.
        Assert.Equal(800, s.Server.Money(10002));
        // In the same visit, with the pills spent, Lv15 to 17 (1500 + 1600 exp) is paid in yuanbao alone.
        s.Click("UIWuJiang/BG/WJ/BtnShengJi");
        // With no pills left, the panel opens at 16, one level above the hero's 15.
        s.WaitFor("TC_JingYanDan/bg/Level: 16");
        s.Click("UIWuJiang/BG/TC_JingYanDan/bg/Level/BtnUp");
        s.WaitFor("TC_JingYanDan/bg/Level: 17");
        s.Click("UIWuJiang/BG/TC_JingYanDan/bg/BtnQueRen");
        // 3100 exp at 10 exp per yuanbao is 310 yuanbao.
        s.WaitFor("是否花費310元寶兌換3100點經驗？");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        s.WaitFor("shuxing/Level: 17");
        // 800 left after the first visit, minus 310, leaves 490.
        Assert.Equal(490, s.Server.Money(10002));
    }

    // A target below what the pills held reach: the 100-exp pills run out 200 short, so a 500-exp pill makes it up.
    [Fact]
    public void ALowerTargetTakesALargerPillWhenTheSmallOnesRunOut()
    {
        // Gives 8 of the 100-exp pills (32001) and 3 of the larger 32002 pills.
        using var s = Roster("Item.32001=8", "Item.32002=3");
        s.Click(Owned);
        s.WaitFor("shuxing/Level: 10");
        s.Click("UIWuJiang/BG/WJ/BtnShengJi");
        // Level 12 is what all the held pills reach together, so the panel opens there.
        s.WaitFor("TC_JingYanDan/bg/Level: 12");
        s.Click("UIWuJiang/BG/TC_JingYanDan/bg/Level/BtnDown");
        s.WaitFor("TC_JingYanDan/bg/Level: 11");
        // Shows one of the three larger pills taken: the 8 small pills give 800 exp, and the
        // 500-exp pill covers the remaining 200.
        s.WaitFor("item2/number2: x1/3");
        s.Click("UIWuJiang/BG/TC_JingYanDan/bg/BtnQueRen");
        Assert.True(UnityEngine.UnityHost.RunUntil(() => PawnManager.MainPlayer.FindPlayer(381).Level == 11, 10));
    }

    [Fact]
    public void GearComposeShortOfFragmentsRefuses()
    {
        using var s = Roster("Item.20001=2"); // the empty weapon slot's 51001 needs 5 of fragment 20001
        s.Click(Owned);
        s.WaitFor("shuxing/Level: 10");
        s.Click("UIWuJiang/BG/BaoWuBtn/Btn0");
        // The item panel shows only the 2 fragments held against the 5 needed.
        s.WaitFor("item2/LabelPieceHave: 擁有碎片：2");
        s.Click("UIWuJiang/BG/TC_ItemInfo/item2/BtnShengJi");
        s.WaitFor("碎片不足");
        // The refusal is decided on the client, so no compose request is sent.
        Assert.Empty(s.Server.Received.OfType<ZhuangbeiHecheng_C2S>());
    }

    [Fact]
    public void AdvanceThenShortOfStonesOrCoinsRefuses()
    {
        // Six slots at level 10 on Zhao Yun and Ma Chao meet the gear of the first two advances (jinjie 5, then 10). 10 advance
        // stones (21001) and 1500 coins pay Zhao Yun's first (5 and 1000), not his second (10 and 1500), nor then Ma Chao's first.
        using var s = Roster(new[] { "Huobi.10001=1500", "Item.21001=10" }.Concat(Enumerable.Range(51001, 6).SelectMany(t => new[] { "Equip." + t + "=381,10", "Equip." + t + "=382,10" })).ToArray());
        s.Click(Owned);
        // Btn5 is the sixth slot, item 51006 from Range(51001, 6). Seeing it at lv10 confirms that
        // all twelve Equip entries (six items on each of 381 and 382) were applied.
        s.WaitFor("BaoWuBtn/Btn5/LabelLevel: lv10");
        s.Click("UIWuJiang/BG/WJ/BtnJinJie");
        // The number reads held/needed: 10 stones held against 5 needed for the first advance.
        s.WaitFor("UIJinJie/BG/CaiLiao/Number: 10/5");
        s.Click("UIWuJiang/BG/UIJinJie/BG/BtnJinJie");
        s.WaitFor("UIJinJie/BG/Wujiang2/Bt/WJName: 趙雲+1");
        // After paying 5 stones, 5 are left, but the second advance asks 10.
        s.WaitFor("UIJinJie/BG/CaiLiao/Number: 5/10");
        // With too few stones the advance button is disabled rather than refusing on click.
        Assert.Contains("button UIWuJiang/BG/UIJinJie/BG/BtnJinJie [disabled]", s.Screen);
        // BtnRight moves to the next hero, 382 (Ma Chao), whose first advance needs 5 stones.
        s.Click("UIWuJiang/BG/BtnRight");
        s.WaitFor("UIJinJie/BG/Wujiang1/Bt/WJName: 馬超");
        s.WaitFor("UIJinJie/BG/CaiLiao/Number: 5/5");
        s.Click("UIWuJiang/BG/UIJinJie/BG/BtnJinJie");
        // The 5 stones are enough, but only 500 coins are left after Zhao Yun's 1000, short of
        // 1000.
        s.WaitFor("銅錢不足");
        Assert.Equal(381, s.Server.Received.OfType<WujiangJinjie_C2S>().Single().WujiangID);
        // 1500 minus Zhao Yun's 1000 leaves 500.
        Assert.Equal(500, s.Server.Money(10001));
    }

    /// <summary>
    /// The number of war flag stones (currency 11001) comes in as a string because it is spliced
    /// into a seed entry. The helper waits until the star upgrade row shows its 100-coin price.
    /// </summary>
    static GameSession WarFlags(string stones)
    {
        var s = GameSession.InTown(Player.Concat(new[] { "Huobi.11001=" + stones }).ToArray());
        s.Click("UIMainHUD/Buttons/BtnYangCheng"); // opens its menu
        s.Click("UIMainHUD/Buttons/BtnYangCheng/TC/BtnZhanQi");
        s.WaitFor("ZhanQiGrid/pre_ZhanQi(Clone)/Button");
        s.Click("UIZhanQi/SVZhanQi/ZhanQiGrid/pre_ZhanQi(Clone)/Button");
        s.WaitFor("pre_ZhanQi_Star(Clone)/TongQian: 100");
        return s;
    }

    [Fact]
    public void WarFlagStarUpgradeSendsZhanguShengji()
    {
        using var s = WarFlags("20");
        // 20 stones held against 5 needed.
        Assert.Contains("pre_ZhanQi_Star(Clone)/suipian: 20/5", s.Screen);
        Assert.Contains("item1/Scroll View/Grid/pre_HuoQuTiaoJian(Clone)/Label: 初出茅廬", s.Screen);
        s.Click("UIZhanQi/TC_Upgrade/bg2/ScrollViewLevelUp/pre_ZhanQi_Star(Clone)/Button");
        // A successful upgrade makes hero 1001 known to the client's main player.
        Assert.True(UnityEngine.UnityHost.RunUntil(() => PawnManager.MainPlayer.FindPlayer(1001) != null, 10));
        Assert.Equal(1001, s.Server.Received.OfType<ZhanguShengji_C2S>().Single().WujiangID);
        // 20 stones minus 5 leaves 15, and the default 5000 coins minus 100 leaves 4900.
        Assert.Equal(15, s.Server.Money(11001));
        Assert.Equal(4900, s.Server.Money(10001));
    }

    [Fact]
    public void WarFlagUpgradeShortOfFragmentsRefuses()
    {
        // 2 stones is short of the 5 the upgrade needs.
        using var s = WarFlags("2");
        s.Click("UIZhanQi/TC_Upgrade/bg2/ScrollViewLevelUp/pre_ZhanQi_Star(Clone)/Button");
        s.WaitFor("碎片不足");
        Assert.Empty(s.Server.Received.OfType<ZhanguShengji_C2S>());
    }

    /// <summary>
    /// Picks the first hero offered by the selection list (381, per the level-up test) and waits
    /// until its aura slot shows Lv.1.
    /// </summary>
    static GameSession Auras(params string[] seed)
    {
        var s = GameSession.InTown(Player.Concat(seed).ToArray());
        s.Click("UIMainHUD/Buttons/BtnYangCheng"); // opens its menu
        s.Click("UIMainHUD/Buttons/BtnYangCheng/TC/BtnGuangHuan");
        s.WaitFor("UIGuangHuan/bg/part1/BtnSelect");
        s.Click("UIGuangHuan/bg/part1/BtnSelect");
        s.WaitFor("UIFightSelectSub(Clone)/BG/Scroll View/Grid/WujiangSelectItem(Clone)/Bt");
        s.Click("UIFightSelectSub(Clone)/BG/Scroll View/Grid/WujiangSelectItem(Clone)/Bt");
        s.WaitFor("UIGuangHuan/bg/part3/WeiZhiDengJi: Lv.1");
        return s;
    }

    [Fact]
    public void AuraSlotLevelsUpWithZhenfaLevelUp()
    {
        using var s = Auras();
        // The slot level-up costs 100 coins, so 5000 becomes 4900.
        Assert.Contains("BtnShengJi/tongqian: 100", s.Screen);
        Assert.Contains(": 攻擊光環\n", s.Screen); // the halo reads its name (GuanghuanConfig.Name)
        s.Click("UIGuangHuan/bg/part3/BtnShengJi");
        s.WaitFor("UIGuangHuan/bg/part3/WeiZhiDengJi: Lv.2");
        Assert.Equal(381, s.Server.Received.OfType<ZhenfaLevelUp_C2S>().Single().WuJiangID);
        Assert.Equal(4900, s.Server.Money(10001));
    }

    [Fact]
    public void AuraSwapLandsOnTheHeroAndASlotResetRestoresItsFirstHalo()
    {
        using var s = Auras();
        s.Click("UIGuangHuan/bg/ScrollView/Grid/Item001/Button");
        s.Click("UIGuangHuan/bg/part2/BtnOn");
        // The swap is checked both on the client's pawn (zhenFa.GuangHuanID) and in the sent
        // message.
        Assert.True(UnityEngine.UnityHost.RunUntil(() => PawnManager.MainPlayer.FindPlayer(381).Pawn.zhenFa.GuangHuanID == 2, 10));
        var swap = s.Server.Received.OfType<ZhenFaGuangHuanZhiHuan_C2S>().Single();
        Assert.Equal(2, swap.GuangHuanID);
        // Moving the hero to another slot puts the halo back to its first, and the client is told so.
        s.Click("UIGuangHuan/bg/part3/BtnChongZhi");
        // Picks slot 4 in the reset popup; both the pawn's ZhenfageID and the message's GeZiID are
        // then expected to be 4.
        s.Click("UIGuangHuan/TC/bg/position1/Item004/Button");
        s.Click("UIGuangHuan/TC/bg/BtnQueRen");
        Assert.True(UnityEngine.UnityHost.RunUntil(() => PawnManager.MainPlayer.FindPlayer(381).Pawn.zhenFa.ZhenfageID == 4, 10));
        Assert.Equal(4, s.Server.Received.OfType<ZhenFaGeZiChongZhi_C2S>().Single().GeZiID);
        Assert.True(UnityEngine.UnityHost.RunUntil(() => PawnManager.MainPlayer.FindPlayer(381).Pawn.zhenFa.GuangHuanID == 1, 5));
    }

    /// <summary>
    /// Picking only two heroes is refused, and the name input appears only after the third is
    /// added.
    /// </summary>
    static GameSession NewSquad()
    {
        var s = Roster();
        s.Click("UIDianJiangTai/BG/Buttons/BtnBianDui");
        s.Click("UIDianJiangTai/BtnBianJiDuiWu");
        const string heroes = "UIFightSelect/BG/Scroll View/Grid/WujiangSelectItem(Clone)";
        // Waiting for cell #3 makes sure all three owned heroes are listed before any click.
        s.WaitFor(heroes + "#3/Bt");
        s.Click(heroes + "/Bt");
        s.Click(heroes + "#2/Bt");
        s.Click("UIFightSelect/BtBegin"); // two heroes: refused, and Begin must answer again
        s.Click(heroes + "#3/Bt");
        s.Click("UIFightSelect/BtBegin");
        s.WaitFor("input UIDianJiangTai/TC_name/Input");
        return s;
    }

    [Fact]
    public void ANewSquadIsNamedAndSavedWithBianduiAdd()
    {
        using var s = NewSquad();
        Assert.True(GameClient.Type("UIDianJiangTai/TC_name/Input", "Wei"));
        s.Click("UIDianJiangTai/TC_name/bg/BtnQueRen");
        // Checks the client's own squad list, filled only after the server accepts BianduiAdd.
        Assert.True(UnityEngine.UnityHost.RunUntil(() => BianduiManager.ListBiandui.Any(b => b.BianduiName == "Wei"), 10));
        var add = s.Server.Received.OfType<BianduiAdd_C2S>().Single();
        // The IDs are sorted before comparing, so the order in which the heroes were picked does
        // not matter.
        Assert.Equal(new[] { 381, 382, 384 }, add.ListWujiangID.OrderBy(i => i));
    }

    // Combo 9101 needs heroes 101, 102 and 105, none of them owned: its pick-all button stays off; 9382 (381, 382) has it.
    [Fact]
    public void AComboWithHeroesNotOwnedCannotBePickedWhole()
    {
        using var s = Roster();
        s.Click("UIDianJiangTai/BG/Buttons/BtnBianDui");
        s.Click("UIDianJiangTai/BtnBianJiDuiWu");
        s.WaitFor("UIFightSelect/BG/Buttons/BtnYuanFen");
        s.Click("UIFightSelect/BG/Buttons/BtnYuanFen");
        const string combos = "UIFightSelect/BG/Scroll View/GridYuanFen/pre_biandui(Clone)";
        // Waiting for cell #2 ensures both combo rows are drawn before the screen is read.
        s.WaitFor("button " + combos + "#2/BtnTiaoZheng");
        // The trailing quote means the first row's button has a caption and no [disabled] mark.
        Assert.Contains("button " + combos + "/BtnTiaoZheng \"", s.Screen);
        Assert.Contains("button " + combos + "#2/BtnTiaoZheng [disabled]", s.Screen);
    }

    [Fact]
    public void AnEmptySquadNameIsRefused()
    {
        using var s = NewSquad();
        // The result of typing is not asserted, because the empty text is the case under test.
        GameClient.Type("UIDianJiangTai/TC_name/Input", "");
        s.Click("UIDianJiangTai/TC_name/bg/BtnQueRen");
        // The name is rejected on the client, so no BianduiAdd_C2S is sent.
        s.WaitFor("編隊名稱不合法");
        Assert.Empty(s.Server.Received.OfType<BianduiAdd_C2S>());
    }
}
