// Jobs: friends and sparring, chat, mail, run from the start as a person would.
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class SocialJobs
{
    /// <summary>
    /// The first and second mail rows. A second instance of a cloned row is addressed with "#2".
    /// </summary>
    const string Row1 = "UIYouJian/bg/Scroll View/YJGrid/YJGridItem(Clone)/bg", Row2 = "UIYouJian/bg/Scroll View/YJGrid/YJGridItem(Clone)#2/bg";

    [Fact]
    public void ReadsAMailClaimsItsAttachmentAndDeletesItUntilTheBoxIsEmpty()
    {
        // Mail seeds are title|content with an optional id:count attachment. Mail 1 carries 50 of
        // currency 10002.
        using var s = GameSession.InTown("Mail.1=Title1|Content1|10002:50", "Mail.2=Title2|Content2");
        s.Click("UIMainHUD/Buttons/BtnYouJian");
        s.WaitFor(Row2 + "/Title: Title2");
        s.Click(Row1);
        s.WaitFor("TC_youjianinfo/Content: Content1");
        Assert.Contains("ItemGridItem(Clone)/ItemNumber: 50", s.Screen);
        s.WaitFor("BtnLingQu/Label: 領取");
        s.Click("UIYouJian/bg/TC_youjianinfo/BtnLingQu");
        // Claiming adds the 50 to the stock 100, so the HUD reads 150. The processing overlay
        // closing marks the server's reply.
        s.WaitFor("YuanBao/number: 150");
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains("== UIProcessing"), 20)); // the claim's reply
        Assert.Equal(1, s.Server.Received.OfType<LingquMail_C2S>().Single().MailID);
        s.Click("UIYouJian/bg/TC_youjianinfo/BtnDelete");
        // Once mail 1 is deleted only one row remains, so Row1 is now mail 2. It has no
        // attachment, so its button reads 關閉 instead of 領取.
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains("YJGridItem(Clone)#2"), 20), s.Screen);
        s.Click(Row1);
        s.WaitFor("BtnLingQu/Label: 關閉");
        s.Click("UIYouJian/bg/TC_youjianinfo/BtnDelete");
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains("== UIYouJian"), 20), s.Screen);
        // Deletes are sent in the order the mails were removed, 1 then 2. With the box empty, the
        // mail button shows an info box instead of opening the panel.
        Assert.Equal(new long[] { 1, 2 }, s.Server.Received.OfType<DeleteMail_C2S>().Select(m => m.MailID));
        s.Click("UIMainHUD/Buttons/BtnYouJian");
        s.WaitFor("暫無郵件"); // the no-mail info box says why it does not open
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void DeletingAMailWithUnclaimedGoodsAsksFirst()
    {
        using var s = GameSession.InTown("Mail.1=Title1|Content1|10002:50");
        s.Click("UIMainHUD/Buttons/BtnYouJian");
        s.WaitFor(Row1);
        s.Click(Row1);
        s.Click("UIYouJian/bg/TC_youjianinfo/BtnDelete");
        // A mail with an unclaimed attachment asks before it is deleted. Cancel sends nothing.
        // Confirm deletes it, and the currency stays at the stock 100 because the goods were never
        // claimed.
        s.WaitFor("郵件附件尚未領取");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnCancel");
        GameClient.Wait(0.5f);
        Assert.Empty(s.Server.Received.OfType<DeleteMail_C2S>());
        s.Click("UIYouJian/bg/TC_youjianinfo/BtnDelete");
        s.WaitFor("郵件附件尚未領取");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains("== UIYouJian"), 20), s.Screen);
        Assert.Equal(1, s.Server.Received.OfType<DeleteMail_C2S>().Single().MailID);
        Assert.Contains("YuanBao/number: 100", s.Screen);
    }

    [Fact]
    public void SendsToTheWorldChannelWithBannedWordsStarredAndSeesItBack()
    {
        using var s = GameSession.InTown();
        s.Click("UIMainHUD/liaotian/BtnLiaoTian");
        s.WaitFor("== UILiaoTian");
        // Type returns true when the input was found. The banned word is replaced by one star per
        // character, both in the sent message and in the echo.
        Assert.True(GameClient.Type("UILiaoTian/bg/Input", "hello 笨蛋"));
        s.Click("UILiaoTian/bg/BtnFaSong");
        s.WaitFor("：hello **");
        var sent = s.Server.Received.OfType<Chat_C2S>().Single();
        Assert.Equal(ChatType.World, sent.ChatType);
        Assert.Equal("hello **", sent.ChatContent);
        Assert.True(GameClient.Type("UILiaoTian/bg/Input", "again"));
        s.Click("UILiaoTian/bg/BtnFaSong");
        // A second send right after the first is refused by the client's rate limit, so the server
        // still holds only one message.
        s.WaitFor("發言太頻繁，請稍後再試");
        Assert.Single(s.Server.Received.OfType<Chat_C2S>());
        s.Click("UILiaoTian/bg/BtnQuanbu"); // the all tab turns the world tab off and still lists the message
        Assert.Contains("toggle UILiaoTian/bg/BtnShijie [off]", s.Screen);
        Assert.Contains("：hello **", s.Screen);
        Assert.Empty(UnityHost.Errors);
    }

    // In a guild, a message to the guild channel comes back on it.
    [Fact]
    public void GuildMessageIsSeenBack()
    {
        // Seeding a guild id and name puts the player in a guild, which gives the guild tab
        // somewhere to send.
        using var s = GameSession.InTown("GuildInfo.GuildId=9", "GuildInfo.GuildName=Shu");
        s.Click("UIMainHUD/liaotian/BtnLiaoTian");
        s.WaitFor("== UILiaoTian");
        s.Click("UILiaoTian/bg/BtnGongHui");
        Assert.True(GameClient.Type("UILiaoTian/bg/Input", "to arms"));
        s.Click("UILiaoTian/bg/BtnFaSong");
        s.WaitFor("：to arms");
        Assert.Equal(ChatType.Guild, s.Server.Received.OfType<Chat_C2S>().Single().ChatType);
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void AnEmptyMessageOrOneSentWhileMutedIsRefused()
    {
        // Jinyan.3=30 seeds a mute. An empty send is refused first with its own info box, then a
        // typed message is refused for the mute, and nothing reaches the server.
        using var s = GameSession.InTown("Jinyan.3=30");
        s.Click("UIMainHUD/liaotian/BtnLiaoTian");
        s.WaitFor("== UILiaoTian");
        s.Click("UILiaoTian/bg/BtnFaSong");
        s.WaitFor("請輸入聊天內容");
        s.Click("GUI/pre_TC02(Clone)/bg/BtnQueRen");
        Assert.True(GameClient.Type("UILiaoTian/bg/Input", "hello"));
        s.Click("UILiaoTian/bg/BtnFaSong");
        s.WaitFor("你已被禁言");
        Assert.Empty(s.Server.Received.OfType<Chat_C2S>());
        Assert.Empty(UnityHost.Errors);
    }

    const string Bob = "UIHaoYou/FriendList/Scroll View/Grid/pre_haoyou(Clone)/friend/";

    [Fact]
    public void AddsAPlayerGivesAndCollectsStaminaAndDeletesHim()
    {
        using var s = GameSession.InTown("UserInfo_S2C.Weiming=1000", "Other.2=Bob|10|1|500|4330"); // 伍長, the friends' unlock rank (CanShuConfig 215)
        s.Click("UIMainHUD/Buttons/BtnHaoYou");
        s.WaitFor("/name: Bob");
        Assert.Contains("/login: 3" + NameManager.FindNameById(10000294), s.Screen); // Bob was last seen three days ago
        // Clicking add with an empty input asks for an id. An unknown id is still sent and the
        // server answers that it does not exist. Both requests reach the server in order.
        s.Click("UIHaoYou/FriendAdd/BtnAddFriend");
        s.WaitFor("請輸入玩家ID");
        Assert.True(GameClient.Type("UIHaoYou/FriendAdd/Input", "nobody"));
        s.Click("UIHaoYou/FriendAdd/BtnAddFriend");
        s.WaitFor("nobody不存在");
        Assert.True(GameClient.Type("UIHaoYou/FriendAdd/Input", "2"));
        s.Click("UIHaoYou/FriendAdd/BtnAddFriend");
        s.WaitFor("BtnShuoMing/Label: 好友數量：1/");
        Assert.Equal(new[] { "nobody", "2" }, s.Server.Received.OfType<RequestFriend_C2S>().Select(m => m.FriendID));
        s.Click("UIHaoYou/Buttons/BtnLieBiao");
        s.WaitFor(Bob + "BtnZengSong");
        // Giving stamina to Bob turns his row's button into a collect button. Collecting raises
        // the stamina and sends one gift message with his id.
        s.Click(Bob + "BtnZengSong");
        s.WaitFor(Bob + "BtnLingQu");
        s.Click(Bob + "BtnLingQu");
        s.WaitFor("XingDongLi/Label: 62/");
        Assert.Equal("2", s.Server.Received.OfType<GetFriendGiftActivity_C2S>().Single().FriendUserId);
        s.Click(Bob + "BtnInfo");
        s.WaitFor("TC_FightTarget(Clone)/BG/JJCPlayer/Name: Bob");
        // Deleting from his info popup needs the confirm box, and afterwards the friend count
        // drops back to 0.
        s.Click("TC_FightTarget(Clone)/BG/BtnShanChuHaoYou");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        s.WaitFor("BtnShuoMing/Label: 好友數量：0/");
        Assert.Equal("2", s.Server.Received.OfType<DeleteFriend_C2S>().Single().FriendID);
        Assert.DoesNotContain("name: Bob", s.Screen);
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void SparsWithAFriend()
    {
        // Three heroes seeded at level 10 fill the three lineup slots clicked below.
        using var s = GameSession.InTown("UserInfo_S2C.Weiming=1000", "Other.2=Bob|10|1|500", "Wujiang.381=10", "Wujiang.382=10", "Wujiang.383=10"); // 伍長: friends unlock (CanShuConfig 215)
        s.Click("UIMainHUD/Buttons/BtnHaoYou");
        s.WaitFor("/name: Bob");
        Assert.True(GameClient.Type("UIHaoYou/FriendAdd/Input", "2"));
        s.Click("UIHaoYou/FriendAdd/BtnAddFriend");
        s.WaitFor("BtnShuoMing/Label: 好友數量：1/");
        s.Click("UIHaoYou/Buttons/BtnLieBiao");
        s.Click(Bob + "BtnInfo");
        s.Click("TC_FightTarget(Clone)/BG/BtnQieCuo");
        s.WaitFor("== UIFightSelect");
        s.Click("UIFightSelect/BG/Scroll View/Grid/WujiangSelectItem(Clone)/Bt");
        s.Click("UIFightSelect/BG/Scroll View/Grid/WujiangSelectItem(Clone)#2/Bt");
        s.Click("UIFightSelect/BG/Scroll View/Grid/WujiangSelectItem(Clone)#3/Bt");
        s.Click("UIFightSelect/BtBegin");
        // The spar waits up to 60 for the result, and its outcome is sent once as an arena result.
        s.WaitFor("== UIBattleResult", 60);
        Assert.Single(s.Server.Received.OfType<ArenaFightResult_C2S>());
        Assert.Empty(UnityHost.Errors);
    }
}
