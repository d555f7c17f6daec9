// Jobs run from the start: lottery, tavern, mall, merchant shops, buying coins.
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class LotteryJob
{
    const string Silver = "UIChouJiang/BG/YinDanLuBG/Scroll View/2/", Gold = "UIChouJiang/BG/JinDanLuBG/Scroll View/2/";

    // The first silver draw gives the three-star hero its label promises, here an owned one: it comes as the soul stones
    // of its Lunhui rows 0-2 (10 + 20 + 30), which the roster then counts. The label then counts down to the next.
    // The storage is full: the draw first offers the missing slot; turned down, the button offers it again, and once
    // the slot is bought the draw goes on.
    [Fact]
    public void FreeSilverDrawGivesTheFirstDrawsThreeStarHeroAsSoulStonesWhenOwned()
    {
        using var s = GameSession.InTown("Wujiang.381=1", "Wujiang.382=1", "Wujiang.383=1", "Wujiang.384=1", "UserInfo2_S2C.MaxItemsCount=1", "Item.34001=1");
        s.Click("UIMainHUD/Buttons/BtnLianDan");
        s.WaitFor("== UIChouJiang");
        Assert.Contains("首次抽取必得三星武將", s.Screen);
        UnityHost.Errors.Clear();
        s.Click(Silver + "BtnKaiQi1");
        s.WaitFor("GUI/pre_BuySlotDialog(Clone)/bg/KaiQiGeShu/bg/Number: 1");
        s.Click("GUI/pre_BuySlotDialog(Clone)/bg/BtnCancel");
        Assert.DoesNotContain("pre_BuySlotDialog", s.Screen);
        s.Click(Silver + "BtnKaiQi1");
        s.WaitFor("GUI/pre_BuySlotDialog(Clone)/bg/KaiQiGeShu/bg/Number: 1");
        s.Click("GUI/pre_BuySlotDialog(Clone)/bg/BtnQueRen");
        s.WaitFor("UIHuoDeWuJiang/BG/have: 已擁有該武將，自動轉換為60個魂魄石");
        Assert.Equal(1, s.Server.Received.OfType<Choujiang_C2S>().Single().ChoujiangType);
        s.Click("UIHuoDeWuJiang/BG/BtnQueRen");
        s.WaitFor("TC_goumai/ItemGrid/pre_item_get(Clone)/bg/ItemNumber: 60");
        s.Click("UIChouJiang/BG/TC_goumai/BtnQueRen");
        s.WaitFor("再抽9次必得三星武將");
        s.Click("UIChouJiang/BG/BtnClose");
        s.Click("UIMainHUD/Buttons/BtnJiNeng");
        s.WaitFor("/EXPBar/Label: 魂魄石  60/20");
        Assert.Empty(UnityHost.Errors);
    }

    // No free copper draw is left today and the copper is short of a paid one (ItemRewardConfig row 9, 10000).
    [Fact]
    public void FreeGoldDrawShowsTheNewHeroAndTenGoldDrawsWithoutYuanbaoOfferRecharge()
    {
        using var s = GameSession.InTown("UserInfo2_S2C.MoneyChoujiangMumToday=5");
        s.Click("UIMainHUD/Buttons/BtnLianDan");
        s.WaitFor("== UIChouJiang");
        UnityHost.Errors.Clear();
        s.Click(Gold + "BtnKaiQi1");
        Assert.True(UnityHost.RunUntil(() => s.Server.Heroes.Any(), 5));
        GameClient.Wait(0.5f);
        Assert.DoesNotContain("== UIHuoDeWuJiang", s.Screen); // hidden until the draw reveals the hero
        s.WaitFor("== UIHuoDeWuJiang");
        Assert.Contains(new[] { 381, 382, 383, 384 }, id => id == s.Server.Heroes.Single().ID);
        s.Click("UIHuoDeWuJiang/BG/BtnQueRen");
        int sent = s.Server.Received.Count;
        // The copper single after the gold draw is a copper draw: short of copper, it says so and sends nothing.
        s.Click(Silver + "BtnKaiQi1");
        s.WaitFor(NameManager.FindNameById(10000057));
        Assert.Equal(sent, s.Server.Received.Count);
        s.Click(Gold + "BtnKaiQi10");
        s.WaitFor("元寶不足，是否前往儲值？");
        Assert.Equal(sent, s.Server.Received.Count);
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        s.WaitFor("== UIChongZhi");
        Assert.Empty(UnityHost.Errors);
    }

    // One free copper draw is left today, its 600 s countdown (ItemRewardConfig row 5) nearly run out: when it ends the
    // column offers that draw, and the copper single takes it free.
    [Fact]
    public void CopperCountdownEndingOffersTheDaysLastFreeDraw()
    {
        using var s = GameSession.InTown("UserInfo2_S2C.MoneyChoujiangMumToday=4");
        PawnManager.MainPlayer.ItemManager.Choujiang[ChoujiangType.Money] = new Choujiang { Type = 1, Time = System.DateTime.Now.AddSeconds(-598).Ticks };
        s.Server.Draws.Add(new Choujiang { Type = 1, Count = 4, Time = System.DateTime.Now.AddSeconds(-600).Ticks });
        s.Click("UIMainHUD/Buttons/BtnLianDan");
        const string Tip2 = "UIChouJiang/BG/YinDanLuBG/Scroll View/1/Tip2: ";
        s.WaitFor(Tip2 + "後免費");
        UnityHost.Errors.Clear();
        s.WaitFor(Tip2 + "1/5");
        s.Click(Silver + "BtnKaiQi1");
        Assert.True(UnityHost.RunUntil(() => s.Server.State<UserInfo2_S2C>().MoneyChoujiangMumToday == 5, 5));
        Assert.Equal(1, s.Server.Received.OfType<Choujiang_C2S>().Single().ChoujiangType);
        Assert.Empty(UnityHost.Errors);
    }

    // At VIP 1 the soul box column names the week's and the day's heroes; a soul single gives six items and its "ten
    // again" ten boxes of six.
    [Fact]
    public void SoulDrawShowsItsHeroesAndATenInTenBoxesOfSix()
    {
        using var s = GameSession.InTown("UserInfo_S2C.VIP=100", "Huobi.10002=3100", "Wujiang.381=1", "Wujiang.382=1", "Wujiang.383=1", "Wujiang.384=1");
        s.Click("UIMainHUD/Buttons/BtnLianDan");
        s.WaitFor("== UIChouJiang");
        const string Soul = "UIChouJiang/BG/ZunDanLuBG/Scroll View/2/", Hero = "/Bt/WJName: ", Result = "UIChouJiang/BG/TC_goumai/";
        foreach (var name in new[] { "ItemGridZunTOP/Pre_HunXiaWujiangItem(Clone)" + Hero + "黃忠", "ItemGridZunTOP/Pre_HunXiaWujiangItem(Clone)#2" + Hero + "趙雲",
            "ItemGridZunBottom/Pre_HunXiaWujiangItem(Clone)" + Hero + "馬超", "ItemGridZunBottom/Pre_HunXiaWujiangItem(Clone)#2" + Hero + "諸葛亮" })
            Assert.Contains(Soul + name, s.Screen);
        UnityHost.Errors.Clear();
        s.Click(Soul + "BtnKaiQi1");
        // The box's rows are heroes, owned here: each one drawn shows the hero panel (soul stones instead), closed as it comes.
        System.Func<bool> shown = () => !GameClient.Click("UIHuoDeWuJiang/BG/BtnQueRen") && UICamera.FindByPath(GameClient.UIRoot, Result + "BtnBuy10").activeInHierarchy;
        Assert.True(UnityHost.RunUntil(shown, 30));
        Assert.Equal(6, s.Screen.Split('\n').Count(l => l.Contains(Result + "ItemGrid1/") && l.Contains("/bg/ItemName: ")));
        s.Click(Result + "BtnBuy10");
        Assert.True(UnityHost.RunUntil(() => !UICamera.FindByPath(GameClient.UIRoot, Result + "BtnBuy10").activeInHierarchy, 5));
        Assert.True(UnityHost.RunUntil(shown, 120));
        var boxes = s.Screen.Split('\n').Where(l => l.Contains(Result + "ScrollView/ItemGrid2/Pre_ZhiZun(Clone)")).ToList();
        Assert.Equal(Enumerable.Range(1, 10).Select(i => i.ToString()), boxes.Where(l => l.Contains("/times: ")).Select(l => l.Split(": ")[1]));
        Assert.Equal(60, boxes.Count(l => l.Contains("/bg/ItemName: ")));
        Assert.Equal(3100 - 300 - 2800, s.Server.Money(10002));
        Assert.Empty(UnityHost.Errors);
    }
}

public class MerchantShopJob
{
    public const string Tile = "UIShangren/BG/Shangren/Scroll View1/ItemGrid/pre_ShangrenItem(Clone)";

    [Fact]
    public void BuyATileFromTheCoinShop()
    {
        using var s = GameSession.InTown();
        UnityHost.Errors.Clear();
        s.Click("UIMainHUD/Buttons/BtnPlusTongQian");
        s.WaitFor(Tile + "/ItemName: ");
        // The first tile is whichever good its seed rolls from the tile's drop table.
        var good = ShangrenManager.GetShangrenItem(ShopType.Shangcheng, 1);
        int price = ShangrenManager.GetShangrenItemPrice(ShopType.Shangcheng, 1, out _);
        s.Click(Tile);
        s.WaitFor("GUI/pre_ItemBuy(Clone)/BtnBuy");
        s.Click("GUI/pre_ItemBuy(Clone)/BtnBuy");
        s.WaitFor("BtnPlusTongQian/JinBi/number: " + (5000 - price * good.DiaoLaShuLiang));
        var buy = s.Server.Received.OfType<BuyXianliangShopItem_C2S>().Single();
        Assert.Equal(ShopType.Shangcheng, buy.ShopType);
        Assert.Equal(good.DiaoLaShuLiang, s.Server.Items.Single(x => x.TemplateID == good.DiaoLaDaoJuIDHao).Count);
        // Once the reply is in, the sold tile no longer answers a click.
        GameClient.Wait(0.5f);
        s.Click(Tile);
        GameClient.Wait(0.5f);
        Assert.DoesNotContain("pre_ItemBuy(Clone)/BtnBuy", s.Screen);
        Assert.Single(s.Server.Received.OfType<BuyXianliangShopItem_C2S>());
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void StoreNpcOpensTheBlackMarketWhoseRefreshCostsYuanbaoAndIsRefusedWhenShort()
    {
        using var s = GameSession.InTown("Huobi.10002=30");
        // The HUD's shop button walks the hero to the store NPC, whose merchants list opens the black market.
        s.Click("UIMainHUD/Buttons/BtnShangCheng");
        s.WaitFor("== UIAllShangRen");
        s.Click("UIAllShangRen/BG/Grid/BtnHeishi");
        s.WaitFor(Tile + "/ItemName: ");
        Assert.Contains("bg1/CountDown: 下次刷新：", s.Screen);
        s.Click("UIShangren/BG/Shangren/bg1/BtnShuaXin");
        s.WaitFor("GUI/pre_TC01(Clone)/bg/Tips: 是否花費20元寶刷新商品？今日已刷新0次，今日還可刷新");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        s.WaitFor("BtnPlusYuanBao/YuanBao/number: 10");
        Assert.Equal(ShopType.Heishi, s.Server.Received.OfType<RefreshXianliangShop_C2S>().Single().ShopType);
        // The second refresh costs 40: more than is left, so the panel offers recharge and sends nothing.
        s.Click("UIShangren/BG/Shangren/bg1/BtnShuaXin");
        s.WaitFor("元寶不足，是否前往儲值？");
        Assert.Single(s.Server.Received.OfType<RefreshXianliangShop_C2S>());
        Assert.Empty(UnityHost.Errors);
    }
}

public class BuyCoinsJob
{
    [Fact]
    public void CoinShortPromptOpensDianjinshouWhichBuysCoinsUntilTheDayLimit()
    {
        using var s = GameSession.InTown("Huobi.10001=100", "UserInfo2_S2C.DianjinshouCishu=1");
        s.Click("UIMainHUD/Buttons/BtnPlusTongQian");
        s.WaitFor(MerchantShopJob.Tile + "/ItemName: ");
        UnityHost.Errors.Clear();
        s.Click(MerchantShopJob.Tile);
        s.WaitFor("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        const string Dj = "GUI/pre_DianJinShou(Clone)/bg/";
        s.WaitFor(Dj + "Count: 1/2");
        Assert.Contains(Dj + "bg2/yuanbao: 20", s.Screen);
        s.Click(Dj + "BtnUse");
        s.WaitFor("BtnPlusTongQian/JinBi/number: 1300");
        s.WaitFor(Dj + "Count: 0/2");
        Assert.Equal(80, s.Server.Money(10002));
        // At the day's limit the widget refuses and sends nothing.
        s.Click(Dj + "BtnUse");
        s.WaitFor("GUI/pre_TC01(Clone)/bg/Tips: 今日次數已用完");
        Assert.Contains("BtnQueRen/Label: 知道了", s.Screen);
        Assert.Contains("BtnCancel/Label: 提升VIP", s.Screen);
        Assert.Single(s.Server.Received.OfType<YuanbaoHuanJinqian_C2S>());
        Assert.Empty(UnityHost.Errors);
    }
}

public class TavernJob
{
    [Fact]
    public void TavernNpcRefreshesAndRecruitsAHero()
    {
        using var s = GameSession.InTown("Wujiang.384=1", "JiuguanCount=2");
        UnityHost.Errors.Clear();
        UICamera.Click(PawnManager.Instance.FindNPC(ENPCFucType.ENPCFT_JiuGuan).gameObject);
        s.WaitFor("== UIJiuGuan");
        s.WaitFor("/YuanBao/Number: 1001"); // the offer came with the login
        s.Click("UIJiuGuan/BG/BtnShuaXin");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        Assert.True(UnityHost.RunUntil(() => PawnManager.MainPlayer.YuanBao.Count == 80, 10)); // the refresh costs the 20 the prompt names
        GameClient.Wait(0.5f); // the new offer follows the cost
        s.WaitFor("/YuanBao/Number: 1001");
        Assert.Single(s.Server.Received.OfType<ShuaXinJiuguan_C2S>());
        // The owned hero (384, price 1002) shows as got; 383 (price 1001) is recruited for coins.
        string Slot(int price) => s.Screen.Split('\n').First(l => l.EndsWith("/YuanBao/Number: " + price)).Split(' ')[3].Replace("/YuanBao/Number:", "");
        Assert.Contains("button " + Slot(1002) + "/BtnZhaoMu [disabled]", s.Screen);
        string slot = Slot(1001);
        Assert.Contains(slot + "/ZhanDouLi: 10", s.Screen); // the card reads 383's aptitude (PawnInfoConfig.WuJiangZiZhi)
        s.Click(slot + "/BtnZhaoMu");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        s.WaitFor("button " + slot + "/BtnZhaoMu [disabled]");
        Assert.Equal(383, s.Server.Received.OfType<JiuguanBuy_C2S>().Single().WujiangID);
        Assert.Contains(s.Server.Heroes, h => h.ID == 383);
        s.WaitFor("BtnPlusTongQian/JinBi/number: 3999");
        Assert.Empty(UnityHost.Errors);
    }
}

// The HUD's ShangCheng button walks to the store NPC, whose merchants list opens the mall.
public class MallJob
{
    const string Slot = "UIShangCheng/BG/ShangCheng/Scroll View/ItemGrid/ItemSlot0/BtnItem", Buy = "UIShangCheng/BG/ItemBuy/";

    static GameSession OpenMallAndPickTwo(params string[] seed)
    {
        var s = GameSession.InTown(seed);
        s.Click("UIMainHUD/Buttons/BtnShangCheng");
        s.WaitFor("== UIAllShangRen");
        s.Click("UIAllShangRen/BG/Grid/BtnShangCheng");
        s.WaitFor(Slot + "/Price: 300");
        s.Click(Slot);
        s.Click(Buy + "bg1/Sell/BtnJianTouUp");
        s.WaitFor(Buy + "bg1/Sell/InputBuyNum = \"2\"");
        s.Click(Buy + "BtnGouMai");
        return s;
    }

    [Fact]
    public void BuyTwoFromTheMall()
    {
        using var s = OpenMallAndPickTwo();
        s.WaitFor("BtnPlusTongQian/JinBi/number: 4400");
        var m = s.Server.Received.OfType<BuyShopItem_C2S>().Single();
        Assert.Equal((1, 2), (m.ID, m.Count));
        Assert.Equal(2, s.Server.Items.Single(x => x.TemplateID == 900100).Count);
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void ShortOfCoinsTheMallOffersBuyingCoinsInstead()
    {
        using var s = OpenMallAndPickTwo("Huobi.10001=500");
        s.WaitFor("GUI/pre_TC01(Clone)/bg/Tips: " + NameManager.FindNameById(10000171));
        Assert.Empty(s.Server.Received.OfType<BuyShopItem_C2S>());
    }

    // One slot, already used: the buy first offers the two missing slots; bought, the held-back buy goes through.
    [Fact]
    public void WithTheStorageFullTheMallSellsTheMissingSlotsFirst()
    {
        using var s = OpenMallAndPickTwo("UserInfo2_S2C.MaxItemsCount=1", "Item.34001=1");
        s.WaitFor("GUI/pre_BuySlotDialog(Clone)/bg/KaiQiGeShu/bg/Number: 2");
        Assert.Empty(s.Server.Received.OfType<BuyShopItem_C2S>());
        s.Click("GUI/pre_BuySlotDialog(Clone)/bg/BtnQueRen");
        s.WaitFor("BtnPlusTongQian/JinBi/number: 4400");
        Assert.Equal(3, s.Server.State<UserInfo2_S2C>().MaxItemsCount);
        Assert.Equal(2, s.Server.Received.OfType<BuyShopItem_C2S>().Single().Count);
    }
}
