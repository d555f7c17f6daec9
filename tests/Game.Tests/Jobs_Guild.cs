// Jobs run from the start: join or create a guild, guild hub, hall and offering, dungeon, bidding.
using System.Linq;
using ixtador;
using static ixtador.Enums;
using UnityEngine;
using Xunit;

public class GuildJobs
{
    const string Hud = "UIMainHUD/Buttons/BtnGongHui", Ok = "GUI/pre_TC01(Clone)/bg/BtnQueRen";
    /// <summary>
    /// Every hub test starts inside guild 9, named Shu, with 500 yuanbao.
    /// </summary>
    static readonly string[] InGuild = { "GuildInfo.GuildId=9", "GuildInfo.GuildName=Shu", "Huobi.10002=500" };

    /// <summary>
    /// Opens the guild scene from the HUD and waits for it. The caller owns the returned session.
    /// </summary>
    static GameSession Hub(params string[] seed)
    {
        var s = GameSession.InTown(InGuild.Concat(seed).ToArray());
        s.Click(Hud);
        s.WaitFor("== UIGHScene");
        return s;
    }

    /// <summary>
    /// Unlike Assert.Empty, this puts every logged error into the failure message.
    /// </summary>
    static void NoErrors(GameSession s) { Assert.True(UnityHost.Errors.Count == 0, string.Join("\n", UnityHost.Errors)); }

    [Fact]
    public void JoinAGuildFromTheRanking()
    {
        using var s = GameSession.InTown("OtherGuild.7=Qunxiong|3|12");
        s.Click(Hud);
        s.WaitFor("pre_GongHui(Clone)/name: Qunxiong");
        s.Click("UIJiaRuGongHui/JiaRu/ScrollView_JiaRu/Grid/pre_GongHui(Clone)/BtnJiaRu");
        Assert.True(UnityHost.RunUntil(() => GuildManager.CurrentGuildInfo != null, 5));
        // The join request names guild 7, the seeded guild.
        Assert.Equal(7, s.Server.Received.OfType<GuildJoinRequest_C2S>().Single().GuildId);
        Assert.Equal((int)GuildPositionType.Member, GuildManager.CurrentGuildMemberInfo.MemberPosition);
        Assert.Equal(3, GuildManager.CurrentGuildLevel); // the guild as seeded: level 3, its 12 members and the lord
        // 13 members are the 12 seeded members plus the lord who just joined.
        Assert.Equal(13, GuildManager.DicGuildMember.Count);
        s.Click("UIJiaRuGongHui/JiaRu/BtnBack");
        s.Click(Hud);
        s.WaitFor("== UIGHScene");
        s.Click("UIGHScene/bg/BtnDaTing");
        s.WaitFor("mian/part1/GHName: Qunxiong");
        Assert.DoesNotContain("BtnGHGuanLi", s.Screen); // a plain member has no management button
        Assert.DoesNotContain("UIGongHui/TC_", s.Screen); // nor any of the hall's overlays open
        // A full second passes before the hall is checked again, giving late answers time to
        // arrive.
        GameClient.Wait(1);
        Assert.Contains("mian/part1/GHName: Qunxiong", s.Screen); // the hall stays open once the guild's answers are in
        NoErrors(s);
    }

    // A guild whose member invited the lord is listed under invitations; accepting joins it.
    [Fact]
    public void AcceptAGuildsInvitation()
    {
        using var s = GameSession.InTown("OtherGuild.8=Wei|2|5|bot1");
        s.Click(Hud);
        s.WaitFor("UIJiaRuGongHui/JiaRu/BtnGHYaoQing");
        s.Click("UIJiaRuGongHui/JiaRu/BtnGHYaoQing");
        // Opening the invitations list must load exactly the one seeded invitation.
        Assert.True(UnityHost.RunUntil(() => GuildManager.ListGuildInvites.Count == 1, 5));
        s.WaitFor("pre_GongHui(Clone)/name: Wei");
        s.Click("UIJiaRuGongHui/JiaRu/ScrollView_JiaRu/Grid/pre_GongHui(Clone)/BtnJiaRu");
        Assert.True(UnityHost.RunUntil(() => GuildManager.CurrentGuildInfo != null && GuildManager.CurrentGuildInfo.GuildId == 8, 5));
        // Accepting is sent as a verified reply to the invitation.
        Assert.True(s.Server.Received.OfType<GuildInviteVerifyResult_C2S>().Single().Verified);
        NoErrors(s);
    }

    /// <summary>
    /// Creating a guild costs 200, so 500 is enough and 100 is not.
    /// </summary>
    [Theory]
    [InlineData(500, true)]
    [InlineData(100, false)]
    public void CreateAGuildCostsYuanbao(int yuanbao, bool created)
    {
        using var s = GameSession.InTown("Huobi.10002=" + yuanbao);
        s.Click(Hud);
        s.WaitFor("== UIJiaRuGongHui");
        s.Click("UIJiaRuGongHui/JiaRu/BtnGHChuangJian");
        s.WaitFor("TC_ChuangJianGongHui/cost: 200");
        Assert.True(GameClient.Type("UIJiaRuGongHui/JiaRu/TC_ChuangJianGongHui/Input", "Wu"));
        Assert.True(GameClient.Type("UIJiaRuGongHui/JiaRu/TC_ChuangJianGongHui/Input2", "Jiangdong"));
        s.Click("UIJiaRuGongHui/JiaRu/TC_ChuangJianGongHui/BtnChuangJian");
        if (created)
        {
            // 500 − 200 = 300 yuanbao left.
            s.WaitFor("YuanBao/number: 300");
            Assert.True(UnityHost.RunUntil(() => GuildManager.CurrentGuildInfo?.GuildName == "Wu" && GuildManager.CurrentGuildMemberInfo?.MemberPosition == (int)GuildPositionType.President, 5));
            Assert.Equal("Jiangdong", s.Server.Received.OfType<GuildCreateRequest_C2S>().Single().GuildLocation);
        }
        else
        {
            // 100 is below the 200 cost, so the client refuses and never sends a create request.
            s.WaitFor("元寶不足");
            Assert.Empty(s.Server.Received.OfType<GuildCreateRequest_C2S>());
        }
        NoErrors(s);
    }

    [Fact]
    public void HubClaimsTheDailyExpReward()
    {
        using var s = Hub("GuildInfo.Exp=1200", "GuildInfo.TodayGuildExp=600");
        // Today's 600 guild exp is shown against a bar of 1000.
        s.WaitFor("Progress Bar/exp: 600/1000");
        // At 600 of 1000 there is no claim button for the third reward.
        Assert.DoesNotContain("Progress Bar/3/Button", s.Screen);
        s.Click("UIGHScene/bg/Progress Bar/1/Button");
        Assert.True(UnityHost.RunUntil(() => GuildManager.ListGuildExpReward.Contains(GuildExpRewardType.TwentyPercentReward), 5));
        Assert.Equal(GuildExpRewardType.TwentyPercentReward, s.Server.Received.OfType<GuildRequestExpReward_C2S>().Single().RewardType);
        // The twenty-percent reward is paid as 50 of currency 10007.
        Assert.Equal(50, s.Server.Huobi[10007]);
        // The hub asks for guild info once, even after the claim.
        Assert.Single(s.Server.Received.OfType<RequestGuildInfo_C2S>());
        NoErrors(s);
    }

    [Fact]
    public void HallOfferingOncePerDay()
    {
        using var s = Hub("GuildInfo.Exp=1200", "GuildInfo.TodayGuildExp=600");
        s.Click("UIGHScene/bg/BtnDaTing");
        s.WaitFor("mian/part1/GHName: Shu");
        s.Click("UIGongHui/mian/part4/ScrollView1/BtnGHJiSi");
        // Only one offering is allowed per day.
        s.WaitFor("TC_JiSi/cishu: 今日剩餘供奉次數：1/1");
        Assert.Contains("TC_JiSi/Item1/Label: 獲得10點貢獻", s.Screen);
        Assert.Contains("TC_JiSi/Item1/huafei: 花費1000銅錢", s.Screen);
        Assert.Contains("TC_JiSi/Item3/xingdongli: 花費100元寶", s.Screen);
        s.Click("UIGongHui/TC_JiSi/Item1/BtnLingQu");
        // Item1's 1000-coin cost brings the coins down to 4000.
        s.WaitFor("TongQian/JinBi/number: 4000");
        s.WaitFor("TC_JiSi/cishu: 今日剩餘供奉次數：0/1");
        // With no offerings left, the other offerings are disabled too.
        Assert.Contains("UIGongHui/TC_JiSi/Item2/BtnLingQu [disabled]", s.Screen);
        Assert.Equal(1, s.Server.Received.OfType<GuildPray_C2S>().Single().PrayId);
        // The offering's 10 points raise today's exp from 600 to 610.
        s.WaitFor("Progress Bar/exp: 610/1000");
        Assert.Equal(10, s.Server.Members.Values.Single().WeekGuildExp); // the lord's week, kept for the member list's sorts
        NoErrors(s);
    }

    // A guild at the top level (GuildLevelConfig's last row) has no next level to show its exp against.
    [Fact]
    public void HallOfATopLevelGuildIsFilled()
    {
        using var s = Hub("GuildInfo.Exp=20000");
        s.Click("UIGHScene/bg/BtnDaTing");
        s.WaitFor("mian/part1/GHNumber: 1/");
        // The "\n" makes sure the whole field is 9999, not just a value that starts with it.
        Assert.Contains("mian/part1/GHEXP: 9999\n", s.Screen);
        NoErrors(s);
    }

    [Fact]
    public void PresidentInvitesAMember()
    {
        using var s = Hub("Other.u2=Bob|10|1|500");
        s.Click("UIGHScene/bg/BtnDaTing");
        s.WaitFor("mian/part1/GHNumber: 1/");
        s.Click("UIGongHui/mian/part1/BtnGHGuanLi");
        s.Click("UIGongHui/TC_GuanLi/bg/btn/BtnGongHuiYaoQing");
        Assert.True(GameClient.Type("UIGongHui/TC_GongHuiYaoQing/bg/Input", "Bob"));
        s.Click("UIGongHui/TC_GongHuiYaoQing/bg/BtnQueDing");
        // The invited member appears as the second row of the member list.
        s.WaitFor("Grid3/pre_GHChengYuan(Clone)#2/bg/name: Bob");
        Assert.DoesNotContain("TC_ChengYuanGuanLi", s.Screen); // opened by its button only
        s.Click("UIGongHui/mian/part1/BtnGHGuanLi");
        s.Click("UIGongHui/TC_GuanLi/bg/btn/BtnChengYuanGuanLi");
        // The management view counts two members: the lord and the invited one.
        s.WaitFor("TC_ChengYuanGuanLi/bg/number: 2/");
        Assert.Equal("Bob", s.Server.Received.OfType<GuildInvite_C2S>().Single().TargetUserName);
        NoErrors(s);
    }

    [Fact]
    public void DungeonBuysAnAttemptAndWinsAFight()
    {
        const string Heroes = "UIFightSelect/BG/Scroll View/Grid/WujiangSelectItem(Clone)";
        using var s = Hub("UserInfo2_S2C.GuildFubenNum=0", "Wujiang.381=10", "Wujiang.382=10", "Wujiang.384=10");
        s.Click("UIGHScene/bg/BtnFuBen");
        // A GuildFubenNum of 0 shows 0 of the 3 attempts used.
        s.WaitFor("bg1/part1/cishu: 0/3");
        Assert.Contains("FuBenGrid/pre_GHFuBen(Clone)/bg/name: 黃巾餘黨", s.Screen);
        Assert.Contains("bg1/part1/info: 討伐黃巾餘黨，保衛聯盟領地", s.Screen);
        Assert.Contains("FuBenGrid/pre_GHFuBen(Clone)#3/bg/no: 聯盟等級達到2級開啟", s.Screen);
        s.Click("UIGongHuiFuBen/bg1/part1/BtnBattle");
        s.Click(Ok);
        // Buying an attempt costs 20 yuanbao: 500 − 20 = 480. The count then shows 1 of 3.
        s.WaitFor("YuanBao/number: 480");
        s.WaitFor("bg1/part1/cishu: 1/3");
        Assert.Single(s.Server.Received.OfType<RequestBattleMonsterHp_C2S>());
        // The monsters come at the full HP the client computes for them.
        Assert.Equal(GuildManager.GetGuildFubenMonstersTotalHP(DataTemplate<GuildfubenConfig>.GetData(1)), GuildManager.GetGuildFubenMonstersCurrentHP(1));
        s.Click("UIGongHuiFuBen/bg1/part1/BtnBattle");
        // The test waits for the third hero before picking all three.
        s.WaitFor(Heroes + "#3/Bt");
        s.Click(Heroes + "/Bt");
        s.Click(Heroes + "#2/Bt");
        s.Click(Heroes + "#3/Bt");
        s.Click("UIFightSelect/BtBegin");
        s.WaitFor("UIFightSelect/BtnAuto");
        s.Click("UIFightSelect/BtnAuto");
        s.Click("UIFightSelect/BtBegin");
        // Up to 30 seconds are allowed for the fight to reach the result screen.
        s.WaitFor("UIBattleResult/BackGround/BtQueRen", 30);
        Assert.Contains("jingyantiao1/shuzi: 20", s.Screen);
        Assert.NotEmpty(s.Server.Received.OfType<BattleResultMonsterHp_C2S>().Single().BattleMonsterHps);
        // After the result, GuildFubenNum returns to 0.
        Assert.True(UnityHost.RunUntil(() => PawnManager.MainPlayer.UserInfo2.GuildFubenNum == 0, 5));
        // The win gives the guild 50 exp.
        Assert.Equal(50, s.Server.State<GuildInfo>().Exp);
        NoErrors(s);
    }

    [Theory]
    [InlineData("Huobi.10002=500", true)]
    [InlineData("Huobi.10002=50", false)]
    public void BidForTheCityWithYuanbao(string money, bool placed)
    {
        using var s = Hub("ServerHour=12", money);
        s.Click("UIGHScene/bg/BtnPaiHangBang"); // the ranking opened before the bid (the client asks for it only while it holds none)
        s.WaitFor("GongHui/top/none: 本聯盟暫未參與競價");
        s.Click("UIPaiHangBang/BG/BtnClose");
        s.Click("UIGHScene/bg/BtnDaTing");
        s.Click("UIGongHui/mian/part1/BtnGHGuanLi");
        s.Click("UIGongHui/TC_GuanLi/bg/btn/BtnJingJiaPaiMing");
        // The bid input starts at 100.
        s.WaitFor("bg3/Input/Label: 100");
        s.Click("UIJingJia/bg/bg3/BtnJiaoJia");
        if (placed)
        {
            s.Click(Ok);
            // Bidding 100 of the 500 yuanbao leaves 400, and the next bid input rises to 110.
            s.WaitFor("bg2/WoDeGongHui: 100");
            s.WaitFor("YuanBao/number: 400");
            Assert.Contains("bg3/Input/Label: 110", s.Screen);
            // The hub's ranking, opened before, shows the standing bid's guild as the current bid.
            s.Click("UIJingJia/bg/BtnClose");
            s.Click("UIGongHui/mian/BtnClose");
            s.Click("UIGHScene/bg/BtnPaiHangBang");
            s.WaitFor("UIPaiHangBang/BG/PaiHangBang/GongHui/top/bg/headbg/Name: Shu");
        }
        else
        {
            // 50 yuanbao is below the 100 bid, so the client refuses and never sends a bid
            // request.
            s.WaitFor("元寶不足");
            Assert.Empty(s.Server.Received.OfType<GuildBidRequest_C2S>());
        }
        NoErrors(s);
    }
}
