// Jobs: town walk and NPC functions, other players, buy stamina, run from the start.
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class TownJobs
{
    /// <summary>
    /// Ok is the confirm button of the pre_TC01 dialog, and Tip is the label prefix of the pre_TC02
    /// tip, to which tests add the message text.
    /// </summary>
    const string Ok = "GUI/pre_TC01(Clone)/bg/BtnQueRen", Tip = "label GUI/pre_TC02(Clone)/bg/Tips: ";

    /// <summary>
    /// A false from Tap fails the test at once.
    /// </summary>
    static void TapGround(float x, float z) { Assert.True(GameClient.Tap(x, z)); }

    /// <summary>
    /// Compares only x and z, each within 0.5, so the pawn's height doesn't matter.
    /// </summary>
    static bool Near(Vector3 a, float x, float z) { return Mathf.Abs(a.x - x) < 0.5f && Mathf.Abs(a.z - z) < 0.5f; }

    [Fact]
    public void TapOnGroundWalksAndSendsPositionAtMostEveryFiveSeconds()
    {
        using var s = GameSession.InTown();
        var me = PawnManager.MainPlayer;
        TapGround(4, 15);
        // Waits until the pawn stands near the tapped point; the extra half second gives the
        // client time to send its position.
        Assert.True(UnityHost.RunUntil(() => Near(me.transform.position, 4, 15), 5));
        GameClient.Wait(0.5f);
        var move = s.Server.Received.OfType<UserMove_C2S>().Single();
        // Precision 1 compares the sent coordinates to one decimal place.
        Assert.Equal(4f, move.PositionX, 1);
        Assert.Equal(15f, move.PositionZ, 1);
        TapGround(6, 10);
        Assert.True(UnityHost.RunUntil(() => Near(me.transform.position, 6, 10), 5));
        GameClient.Wait(0.5f);
        // A second walk within five seconds of the first send adds no message.
        Assert.Single(s.Server.Received.OfType<UserMove_C2S>());
        // After five more seconds, the next tap must lead to a second message.
        GameClient.Wait(5);
        TapGround(2, 10);
        Assert.True(UnityHost.RunUntil(() => s.Server.Received.OfType<UserMove_C2S>().Count() == 2, 5));
        Assert.Empty(UnityHost.Errors);
    }

    // NPCs by their model's name (NPCConfig.NPCMoXingZiYuan).
    [Theory]
    [InlineData(ENPCFucType.ENPCFT_Talk, "NPC_shuoshu", "== UINPC")]
    [InlineData(ENPCFucType.ENPCFT_Bag, "NPC_guoku", "== UIGuoKu")]
    [InlineData(ENPCFucType.ENPCFT_Task, "NPC_renwu", "== UIRenWu")]
    [InlineData(ENPCFucType.ENPCFT_Store, "NPC_shangren", "== UIAllShangRen")]
    [InlineData(ENPCFucType.ENPCFT_ZhanLiuJiang, "NPC_zhanliujiang", "功能尚未開放")]
    public void ClickNpcWalksThereAndOpensItsFunction(ENPCFucType fuc, string model, string shown)
    {
        using var s = GameSession.InTown();
        // The NPC is looked up by function first, so its position can be compared once the panel
        // is shown.
        var npc = PawnManager.Instance.FindNPC(fuc);
        Assert.True(GameClient.Click(model)); // in the frame the town appears, when the model's own collider is just disabled
        s.WaitFor(shown, 10);
        // The player ends up between 0.5 and 2 units from the NPC.
        Assert.InRange(Vector3.Distance(PawnManager.MainPlayer.transform.position, npc.transform.position), 0.5f, 2f); // stops short of the NPC
    }

    [Fact]
    public void OtherPlayersInTownOfferFriendAndGuildInviteAndLeave()
    {
        using var s = GameSession.InTown("UserInfo_S2C.Weiming=1000", "GuildInfo.GuildId=9", "GuildInfo.GuildName=Shu", "Other.bot1=Bot One|300|0|2000", "Other.bot2=Bot Two|150|0|1200"); // 伍長, the friends' unlock rank (CanShuConfig 215)
        // Bot names are shown as soon as the session is in town.
        s.WaitFor("label NameManager/Bot Two/"); // shown on entering town, before any walk
        var bot = PlayerPawnManager.FindOtherPlayer("bot1");
        // A long press shows the player's card; the click that follows the release does nothing more.
        Assert.True(GameClient.Press("Bot One", 1));
        s.WaitFor("label TC_PlayerInfo(Clone)/bg/PlayerName: Bot One", 10);
        // The card shows the last seeded field, 2000, as its zhandouli.
        Assert.Contains("label TC_PlayerInfo(Clone)/zhandouli: 2000", s.Screen);
        s.Click("TC_PlayerInfo(Clone)/BtnFriend");
        s.Click(Ok);
        Assert.True(UnityHost.RunUntil(() => s.Server.Received.OfType<RequestFriend_C2S>().Any(), 5));
        // The friend request names the bot by its key, bot1, while the guild invite below names it
        // by its shown name.
        Assert.Equal("bot1", s.Server.Received.OfType<RequestFriend_C2S>().Single().FriendID);
        s.Click("TC_PlayerInfo(Clone)/BtnGHYaoQing");
        Assert.True(UnityHost.RunUntil(() => s.Server.Received.OfType<GuildInvite_C2S>().Any(), 5));
        Assert.Equal("Bot One", s.Server.Received.OfType<GuildInvite_C2S>().Single().TargetUserName);
        s.Click("TC_PlayerInfo(Clone)/BtnClose");
        // Two players standing together, as the bots' wander (every 100-300 s) may leave them: a long press lists both
        // names, and the chosen one's card opens.
        PlayerPawnManager.FindOtherPlayer("bot2").transform.position = bot.transform.position;
        // With both pawns on one spot, the long press lists both names in a grid instead of
        // opening a card.
        Assert.True(GameClient.Press("Bot One", 1));
        s.WaitFor("label pre_NameGrid(Clone)/Other/Grid/Bot Two/name: Bot Two", 10);
        Assert.Contains("label pre_NameGrid(Clone)/Other/Grid/Bot One/name: Bot One", s.Screen);
        s.Click("pre_NameGrid(Clone)/Other/Grid/Bot Two");
        s.WaitFor("label TC_PlayerInfo(Clone)/bg/PlayerName: Bot Two");
        // Picking a name closes the grid.
        Assert.DoesNotContain("pre_NameGrid", s.Screen);
        s.Click("TC_PlayerInfo(Clone)/BtnClose");
        s.Server.OtherLeaves("bot2");
        // Once the server reports bot2 leaving, its pawn goes; the short wait lets its name label
        // go too.
        Assert.True(UnityHost.RunUntil(() => PlayerPawnManager.FindOtherPlayer("bot2") == null, 5));
        GameClient.Wait(0.2f);
        Assert.DoesNotContain("Bot Two", s.Screen);
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void OtherPlayerWalkingAwayAndBackReturnsToTheFirstSpot()
    {
        using var s = GameSession.InTown("Other.bot1=Bot One|300|0|2000");
        s.WaitFor("label NameManager/Bot One/");
        var bot = PlayerPawnManager.FindOtherPlayer("bot1");
        var at = s.Server.Others["bot1"].UserInfo; // at (-8, 4); each move of ours brings every other player's place
        // Before our move, the server is told the bot stands at x 0, so the answer to our move
        // sends it there.
        at.PositionX = 0;
        TapGround(4, 15);
        Assert.True(UnityHost.RunUntil(() => Near(bot.transform.position, 0, 4), 10));
        at.PositionX = -8;
        // Moves within five seconds of the last aren't sent, so this wait lets the next tap reach
        // the server and bring the bot back to x -8.
        GameClient.Wait(5);
        TapGround(6, 10);
        Assert.True(UnityHost.RunUntil(() => Near(bot.transform.position, -8, 4), 10));
    }

    [Fact]
    public void BuyStaminaFromHudPlus()
    {
        // 30 stamina and 100 yuanbao are seeded; the prompt asks 50 yuanbao for 60 stamina, with 0
        // of 1 buys used today.
        using var s = GameSession.InTown("UserInfo2_S2C.Xingdongli=30", "Huobi.10002=100");
        s.Click("UIMainHUD/XingDongLi/Btn");
        s.WaitFor("是否花費50元寶購買60點行動力？（今日已購買0/1次）");
        s.Click(Ok);
        // 30 + 60 = 90 of 120, and 100 - 50 = 50 yuanbao remain.
        s.WaitFor("label UIMainHUD/XingDongLi/Label: 90/120");
        s.WaitFor("label UIMainHUD/Buttons/BtnPlusYuanBao/YuanBao/number: 50");
        Assert.Single(s.Server.Received.OfType<BuyXingdongli_C2S>());
        Assert.Equal(1, s.Server.State<UserInfo2_S2C>().BuyXingdongliNumToday);
        Assert.Empty(UnityHost.Errors);
    }

    [Theory]
    [InlineData("UserInfo2_S2C.BuyXingdongliNumToday=1", "今日購買次數已用完，提升VIP等級可增加次數")]
    [InlineData("UserInfo2_S2C.Xingdongli=950", "行動力將超過上限，無法購買")]
    public void RefusedAtVipDayLimitOrCap(string seed, string message)
    {
        // Each seed leads to one refusal: a buy already used against the 0/1 limit, or 950
        // stamina, which the cap message refuses.
        using var s = GameSession.InTown(seed);
        s.Click("UIMainHUD/XingDongLi/Btn");
        s.WaitFor(Tip + message);
        // Either refusal comes as a tip, without the confirm dialog.
        Assert.DoesNotContain("pre_TC01", s.Screen);
    }

    [Fact]
    public void TooFewYuanbaoOffersRechargeInsteadOfBuying()
    {
        using var s = GameSession.InTown("Huobi.10002=20");
        s.Click("UIMainHUD/XingDongLi/Btn");
        // 20 yuanbao is short of the 50 price, but the buy dialog still opens; confirming it
        // brings up the recharge prompt instead.
        s.Click(Ok);
        s.WaitFor("元寶不足，是否前往儲值？");
        // The half second gives any buy request time to arrive before checking that none did.
        GameClient.Wait(0.5f);
        Assert.Empty(s.Server.Received.OfType<BuyXingdongli_C2S>());
    }

    [Fact]
    public void StaminaCardOfferedWhenAStageNeedsStamina()
    {
        // No stamina and two stamina cards (34001).
        using var s = GameSession.InTown("UserInfo2_S2C.Xingdongli=0", "Item.34001=2");
        s.Click("UIMainHUD/Buttons/BtnZhanChang");
        const string stage = "UIFuben/bg/GuanKa/BG1/ScrollView/GuankaItems/pre_guanka_fuben(Clone)";
        s.WaitFor(stage);
        s.Click(stage);
        s.WaitFor("== UIEnemyInfo");
        s.Click("UIEnemyInfo/bg/BtnNext");
        s.WaitFor("行動力不足，是否使用行動力卡？");
        s.Click(Ok);
        // One card gives 60 stamina, and one of the two cards is left in the client's item list.
        s.WaitFor("label UIMainHUD/XingDongLi/Label: 60/120");
        var use = s.Server.Received.OfType<UseItem_C2S>().Single();
        Assert.Equal(1, use.Count);
        Assert.Equal(1, PawnManager.MainPlayer.ItemManager.GetListItem(0).Single(i => i.TemplateID == 34001).Count);
        Assert.Empty(UnityHost.Errors);
    }
}
