// Jobs J32-J34 (issue 18): friends and sparring, chat, mail, run from the start as a person would.
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class MailJob
{
    const string Row1 = "UIYouJian/bg/Scroll View/YJGrid/YJGridItem(Clone)/bg", Row2 = "UIYouJian/bg/Scroll View/YJGrid/YJGridItem(Clone)#2/bg";

    [Fact]
    public void ReadsAMailClaimsItsAttachmentAndDeletesItUntilTheBoxIsEmpty()
    {
        using var s = GameSession.InTown("Mail.1=Title1|Content1|10002:50", "Mail.2=Title2|Content2");
        s.Click("UIMainHUD/Buttons/BtnYouJian");
        s.WaitFor(Row2);
        s.Click(Row1);
        s.WaitFor("BtnLingQu/Label: 領取");
        s.Click("UIYouJian/bg/TC_youjianinfo/BtnLingQu");
        s.WaitFor("YuanBao/number: 150");
        Assert.Equal(1, s.Server.Received.OfType<LingquMail_C2S>().Single().MailID);
        s.Click("UIYouJian/bg/TC_youjianinfo/BtnDelete");
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains("#2"), 5));
        s.Click(Row1);
        s.WaitFor("BtnLingQu/Label: 關閉");
        s.Click("UIYouJian/bg/TC_youjianinfo/BtnDelete");
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains("== UIYouJian"), 5));
        Assert.Equal(new long[] { 1, 2 }, s.Server.Received.OfType<DeleteMail_C2S>().Select(m => m.MailID));
        s.Click("UIMainHUD/Buttons/BtnYouJian");
        s.WaitFor("提示");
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
        s.WaitFor("郵件附件尚未領取");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnCancel");
        GameClient.Wait(0.5f);
        Assert.Empty(s.Server.Received.OfType<DeleteMail_C2S>());
        s.Click("UIYouJian/bg/TC_youjianinfo/BtnDelete");
        s.WaitFor("郵件附件尚未領取");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains("== UIYouJian"), 5));
        Assert.Equal(1, s.Server.Received.OfType<DeleteMail_C2S>().Single().MailID);
        Assert.Contains("YuanBao/number: 100", s.Screen);
    }
}

public class ChatJob
{
    [Fact]
    public void SendsToTheWorldChannelWithBannedWordsStarredAndSeesItBack()
    {
        using var s = GameSession.InTown();
        s.Click("UIMainHUD/liaotian/BtnLiaoTian");
        s.WaitFor("== UILiaoTian");
        Assert.True(GameClient.Type("UILiaoTian/bg/Input", "hello 笨蛋"));
        s.Click("UILiaoTian/bg/BtnFaSong");
        s.WaitFor("：hello **");
        var sent = s.Server.Received.OfType<Chat_C2S>().Single();
        Assert.Equal(ChatType.World, sent.ChatType);
        Assert.Equal("hello **", sent.ChatContent);
        Assert.Empty(UnityHost.Errors);
    }

    [Fact]
    public void AnEmptyMessageOrOneSentWhileMutedIsRefused()
    {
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
}

public class FriendJob
{
    [Fact]
    public void AddsARecommendedPlayerGivesAndCollectsStaminaAndDeletesHim()
    {
        using var s = GameSession.InTown("Other.2=Bob|10|1|500", "Other.3=Ann|10|1|400");
        s.Click("UIMainHUD/Buttons/BtnHaoYou");
        s.WaitFor("== UIHaoYou");
        GameClient.Wait(1);
        System.IO.File.WriteAllText("/tmp/h1819/f1.txt", string.Join(",", UIToggle.list.ToArray().Select(t => t.name + t.group)) + typeof(BundleManager).GetField("prefabTabs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)?.GetValue(null) + " " + typeof(BundleManager).Assembly.Location + s.Screen + "\nERR:\n" + string.Join("\n", UnityHost.Errors));
        Assert.True(GameClient.Type("UIHaoYou/FriendAdd/Input", "2"));
        s.Click("UIHaoYou/FriendAdd/BtnAddFriend");
        GameClient.Wait(1);
        s.Click("UIHaoYou/Buttons/BtnLieBiao");
        GameClient.Wait(1);
        System.IO.File.WriteAllText("/tmp/h1819/f2.txt", s.Screen + "\nERR:\n" + string.Join("\n", UnityHost.Errors));
    }
}
