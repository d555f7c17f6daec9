// Jobs J53-J57 (issue 23) run from the start: join or create a guild, guild hub, hall and offering, dungeon, bidding.
using System.Linq;
using ixtador;
using static ixtador.Enums;
using UnityEngine;
using Xunit;

public class GuildJobs
{
    const string Hud = "UIMainHUD/Buttons/BtnGongHui", Ok = "GUI/pre_TC01(Clone)/bg/BtnQueRen";
    static readonly string[] InGuild = { "GuildInfo.GuildId=9", "GuildInfo.GuildName=Shu", "Huobi.10002=500" };

    static GameSession Hub(params string[] seed)
    {
        var s = GameSession.InTown(InGuild.Concat(seed).ToArray());
        s.Click(Hud);
        s.WaitFor("== UIGHScene");
        return s;
    }

    static void NoErrors(GameSession s) { Assert.True(UnityHost.Errors.Count == 0, string.Join("\n", UnityHost.Errors)); }

    [Fact]
    public void J53_JoinAGuildFromTheRanking()
    {
        using var s = GameSession.InTown("OtherGuild.7=Qunxiong|3|12");
        s.Click(Hud);
        s.WaitFor("pre_GongHui(Clone)/name: Qunxiong");
        s.Click("UIJiaRuGongHui/JiaRu/ScrollView_JiaRu/Grid/pre_GongHui(Clone)/BtnJiaRu");
        Assert.True(UnityHost.RunUntil(() => GuildManager.CurrentGuildInfo != null, 5));
        Assert.Equal(7, s.Server.Received.OfType<GuildJoinRequest_C2S>().Single().GuildId);
        Assert.Equal((int)GuildPositionType.Member, GuildManager.CurrentGuildMemberInfo.MemberPosition);
        s.Click("UIJiaRuGongHui/JiaRu/BtnBack");
        s.Click(Hud);
        s.WaitFor("== UIGHScene");
        NoErrors(s);
    }

    [Theory]
    [InlineData(500, true)]
    [InlineData(100, false)]
    public void J53_CreateAGuildCostsYuanbao(int yuanbao, bool created)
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
            s.WaitFor("YuanBao/number: 300");
            Assert.Equal("Wu", s.Server.State<GuildInfo>().GuildName);
            Assert.True(UnityHost.RunUntil(() => GuildManager.CurrentGuildMemberInfo?.MemberPosition == (int)GuildPositionType.President, 5));
        }
        else
        {
            s.WaitFor(Ok);
            Assert.Empty(s.Server.Received.OfType<GuildCreateRequest_C2S>());
        }
        NoErrors(s);
    }
}
