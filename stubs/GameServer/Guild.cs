// Stand-in for the game's server: guilds. The player's guild is GuildInfo (seedable as `GuildInfo.X=`
// lines); other guilds are seeded as `OtherGuild.ID=Name|Level|Members[|inviting player id]` and accept join requests at once; seeded
// other players join when invited. Positions: 4 is the president (GuildPositionType), who holds every right (PositionRightConfig).
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;

namespace GameServer
{
    public partial class Server
    {
        public readonly Dictionary<string, GuildMemberInfo> Members = new Dictionary<string, GuildMemberInfo>();
        public readonly Dictionary<int, OtherGuildInfo> OtherGuilds = new Dictionary<int, OtherGuildInfo>();
        public readonly List<GuildPrayInfo> Prays = new List<GuildPrayInfo>();
        public readonly List<GuildLogInfo> GuildLogs = new List<GuildLogInfo>();
        public readonly Dictionary<int, Dictionary<int, int>> MonsterLost = new Dictionary<int, Dictionary<int, int>>();
        public readonly List<GuildFubenNum> GuildFubenNums = new List<GuildFubenNum>();
        public readonly List<GuildBidInfo> Bids = new List<GuildBidInfo>();
        readonly List<GuildExpRewardType> expRewards = new List<GuildExpRewardType>();
        readonly Dictionary<int, string> inviters = new Dictionary<int, string>();
        readonly Dictionary<string, UserInfo_S2C> guildFolk = new Dictionary<string, UserInfo_S2C>(); // the members a seeded guild brings
        // The diary's lines (NameConfig texts, {0} the member's name): a member joins, a member leaves or is removed.
        const int LogJoin = 70162, LogLeave = 70163;
        List<BattleMonsterHpInfo> lostHp = new List<BattleMonsterHpInfo>();

        GuildInfo Guild { get { return State<GuildInfo>(); } }
        // Each GuildLevelConfig row's Exp is the step from the level before, as the client's GuildManager counts the level.
        int GuildLevel { get { long left = Guild.Exp; return Math.Max(1, Table("GuildLevelConfig").OrderBy(r => N(r, "Level")).TakeWhile(r => (left -= N(r, "Exp")) >= 0).Count()); } }
        int MyPosition
        {
            get
            {
                if (Guild.GuildId != 0 && Members.Count == 0) Members[MyId] = new GuildMemberInfo { PlayerId = MyId, GuildId = Guild.GuildId, MemberPosition = 4 };
                return Members.TryGetValue(MyId, out var m) ? m.MemberPosition : 0;
            }
        }

        OtherGuildInfo GuildBrief() { return new OtherGuildInfo { GuildId = Guild.GuildId, GuildName = Guild.GuildName, GuildIcon = Guild.GuildIcon, MemberCount = Members.Count, GuildLocation = Guild.GuildLocation, Level = GuildLevel }; }

        MemberChange Change(string id, ChangeType type)
        {
            var o = id == MyId ? U1 : Others.TryGetValue(id, out var x) ? x.UserInfo : guildFolk.GetValueOrDefault(id);
            return new MemberChange { ChangeType = type, UserId = id, UserInfo = o, MemberInfo = Members.TryGetValue(id, out var m) ? m : new GuildMemberInfo { PlayerId = id } };
        }

        void SendGuild(Session s)
        {
            MyPosition.ToString();
            s.Send(new InitGuildInfo_S2C { GuildInfo = Guild });
            s.Send(new InitMemberInfo_S2C { MemberChanges = Members.Keys.Select(k => Change(k, ChangeType.Default)).ToList() });
        }

        void Log(int stringId, string param) { GuildLogs.Insert(0, new GuildLogInfo { LogTime = ServerNow.Ticks, StringId = stringId, ParamString = param }); }

        void JoinGuild(Session s, GuildInfo g, int position, int members = 0)
        {
            typeof(GuildInfo).GetProperties().Where(p => p.CanWrite).ToList().ForEach(p => p.SetValue(Guild, p.GetValue(g)));
            Members.Clear(); GuildLogs.Clear();
            for (int k = 1; k <= members; k++)
            {
                string id = g.GuildId + "." + k;
                guildFolk[id] = new UserInfo_S2C { Name = g.GuildName + " " + k, Head = 901, Modle = 901, Weiming = 1, LastLoginTime = ServerNow.Ticks };
                Members[id] = new GuildMemberInfo { PlayerId = id, GuildId = g.GuildId, MemberPosition = 1 };
            }
            Members[MyId] = new GuildMemberInfo { PlayerId = MyId, GuildId = g.GuildId, MemberPosition = position };
            if (members > 0) Log(LogJoin, U1.Name);
            SendGuild(s);
        }

        // A seeded guild as it stands: the exp of its level (GuildLevelConfig) and its members.
        void JoinOther(Session s, OtherGuildInfo g)
        {
            JoinGuild(s, new GuildInfo { GuildId = g.GuildId, GuildName = g.GuildName, GuildLocation = g.GuildLocation, GuildIcon = g.GuildIcon, Exp = Table("GuildLevelConfig").Where(r => N(r, "Level") <= g.Level).Sum(r => N(r, "Exp")) }, SeedInt("GuildMemberPosition", 1), g.MemberCount);
        }

        void SeedGuild(int id, string value)
        {
            var v = value.Split('|');
            OtherGuilds[id] = new OtherGuildInfo { GuildId = id, GuildName = v[0], Level = v.Length > 1 ? int.Parse(v[1]) : 1, MemberCount = v.Length > 2 ? int.Parse(v[2]) : 1 };
            if (v.Length > 3) inviters[id] = v[3];
        }

        void RegisterGuild()
        {
            On<GuildCreateRequest_C2S>((s, m) =>
            {
                var r = string.IsNullOrWhiteSpace(m.GuildName) || m.GuildName.Length > Canshu(355, 12) ? GuildCreateResult.NameNotValid
                    : OtherGuilds.Values.Any(g => g.GuildName == m.GuildName) ? GuildCreateResult.NameDuplicate : GuildCreateResult.Success;
                if (r == GuildCreateResult.Success && (Guild.GuildId != 0 || Juewei() < Canshu(321, 0) || !Pay(s, 10002, Canshu(320, 100)))) return;
                s.Send(new GuildCreateResult_S2C { Result = r });
                if (r != GuildCreateResult.Success) return;
                JoinGuild(s, new GuildInfo { GuildId = OtherGuilds.Keys.DefaultIfEmpty(0).Max() + 1, GuildName = m.GuildName, GuildLocation = m.GuildLocation, Anouncement = m.GuildAmouncement, GuildIcon = m.GuildIcon, CreateTime = ServerNow.Ticks }, 4);
            });
            On<GuildSearch_C2S>((s, m) => s.Send(new GuildsSearchResult_S2C { Guilds = OtherGuilds.Values.Where(g => string.IsNullOrEmpty(m.KeyWord) || g.GuildName.Contains(m.KeyWord) || g.GuildId.ToString() == m.KeyWord).ToList() }));
            On<GuildJoinRequest_C2S>((s, m) =>
            {
                if (Guild.GuildId != 0 || !OtherGuilds.TryGetValue(m.GuildId, out var g)) return;
                s.Send(new GuildJoinVerifyResultToUser_S2C { VerifyResult = GuildJoinVerifyResultType.JoinVerified, AdminUserName = g.GuildId.ToString() }); // the client reads the guild id there
                JoinOther(s, g);
            });
            // The other guilds whose seeded inviter (the 4th part of OtherGuild) asks a lord that has no guild.
            On<RequestGuildInviteRank_C2S>((s, m) => s.Send(new GuildInvites_S2C { GuildInvites = Guild.GuildId != 0 ? new List<GuildInvite>()
                : OtherGuilds.Where(g => inviters.TryGetValue(g.Key, out var who) && IsOther(who)).Select(g => new GuildInvite { UserName = Others[inviters[g.Key]].UserInfo.Name, GuildInfo = g.Value }).ToList() }));
            On<GuildInviteVerifyResult_C2S>((s, m) =>
            {
                inviters.Remove(m.GuildId);
                if (m.Verified && Guild.GuildId == 0 && OtherGuilds.TryGetValue(m.GuildId, out var g))
                    JoinOther(s, g);
                s.Send(new GuildInviteVerifyResult_S2C { GuildId = m.GuildId });
            });
            On<RequestGuildRank_C2S>((s, m) => s.Send(GuildRanks()));
            On<RequestGuildInfo_C2S>((s, m) =>
            {
                if (Guild.GuildId == 0) return;
                // The members are pushed at login and on each change only: a plain member's hall closes on any member push (SUIGuildPanel).
                s.Send(new InitGuildInfo_S2C { GuildInfo = Guild });
                s.Send(new GuildPrayInfos_S2C { GuildPrayInfos = Prays });
                s.Send(new GuildLog_S2C { GuildLogs = GuildLogs });
                s.Send(new GuildExpReward_S2C { Rewards = expRewards });
                s.Send(new GuildFubenNum_S2C { GuildFubenNums = GuildFubenNums });
            });
            On<GuildRequestExpReward_C2S>((s, m) =>
            {
                int need = Canshu(335, 1000) * new[] { 0, 20, 50, 100 }[(int)m.RewardType] / 100;
                // No table holds the tier's reward (the hub shows none), so it stays 50 contribution per tier.
                if (Guild.GuildId != 0 && !expRewards.Contains(m.RewardType) && Guild.TodayGuildExp >= need)
                {
                    expRewards.Add(m.RewardType);
                    Gain(s, 10007, SeedInt("GuildExpRewardGongxian", 50) * (int)m.RewardType);
                }
                s.Send(new GuildExpReward_S2C { Rewards = expRewards });
            });
            On<GuildJoinVerifyResult_C2S>((s, m) =>
            {
                if (MyPosition != 4 || !IsOther(m.UserId)) return;
                if (m.Verified) { Members[m.UserId] = new GuildMemberInfo { PlayerId = m.UserId, GuildId = Guild.GuildId, MemberPosition = 1 }; Log(LogJoin, Others[m.UserId].UserInfo.Name); s.Send(new InitMemberInfo_S2C { MemberChanges = L(Change(m.UserId, ChangeType.NewMember)) }); }
                s.Send(new GuildJoinRequests_S2C());
            });
            On<GuildInvite_C2S>((s, m) =>
            {
                var o = Other(m.TargetUserName);
                var st = o == null ? InviteStatus.NameNotExist : Members.ContainsKey(OtherId(o)) ? InviteStatus.AlreadyJoinGuild : InviteStatus.Done;
                if (Guild.GuildId == 0 || MyPosition != 4) return;
                s.Send(new GuildInviteResult_S2C { Status = st });
                if (st != InviteStatus.Done) return;
                string id = OtherId(o);
                Members[id] = new GuildMemberInfo { PlayerId = id, GuildId = Guild.GuildId, MemberPosition = 1 };
                Log(LogJoin, o.UserInfo.Name);
                s.Send(new InitMemberInfo_S2C { MemberChanges = L(Change(id, ChangeType.NewMember)) });
            });
            On<GuildAssignPosition_C2S>((s, m) =>
            {
                if (MyPosition != 4 || m.TargetUserID == null || m.TargetUserID == MyId || !Members.TryGetValue(m.TargetUserID, out var mem)) return;
                mem.MemberPosition = m.Position;
                if (m.Position == 4) Members[MyId].MemberPosition = 1;
                s.Send(new InitMemberInfo_S2C { MemberChanges = L(Change(m.TargetUserID, ChangeType.Default), Change(MyId, ChangeType.Default)) });
            });
            On<GuildRemoveMember_C2S>((s, m) =>
            {
                bool self = m.TargetUserId == MyId;
                if (m.TargetUserId == null || !Members.ContainsKey(m.TargetUserId) || (!self && MyPosition != 4)) return;
                var ch = Change(m.TargetUserId, ChangeType.RemoveMember);
                Members.Remove(m.TargetUserId);
                if (!self) Log(LogLeave, ch.UserInfo?.Name);
                if (self) { Members.Clear(); typeof(GuildInfo).GetProperties().Where(p => p.CanWrite).ToList().ForEach(p => p.SetValue(Guild, p.GetValue(new GuildInfo()))); }
                s.Send(new InitMemberInfo_S2C { MemberChanges = L(ch) });
            });
            On<GuildChangeStringParam_C2S>((s, m) =>
            {
                if (MyPosition != 4 || m.NewValue == null) return;
                if (m.ParamType == GuildChangeParmType.Anouncement) Guild.Anouncement = m.NewValue;
                else if (m.ParamType == GuildChangeParmType.Location) Guild.GuildLocation = m.NewValue;
                else if (m.ParamType == GuildChangeParmType.Name && m.NewValue.Trim().Length > 0) Guild.GuildName = m.NewValue;
                s.Send(new InitGuildInfo_S2C { GuildInfo = Guild });
            });
            On<GuildChangeIntParam_C2S>((s, m) =>
            {
                if (MyPosition != 4 || m.ParamType != GuildChangeParmType.Icon) return;
                Guild.GuildIcon = m.NewValue;
                s.Send(new InitGuildInfo_S2C { GuildInfo = Guild });
            });
            On<GuildPray_C2S>((s, m) =>
            {
                var row = Row("GuildPrayConfig", "ID", m.PrayId);
                if (Guild.GuildId == 0 || row == null || Prays.Any(p => p.UserId == MyId) || !PayAny(s, N(row, "MoneyType", 10001), N(row, "Price"))) return;
                Guild.Exp += N(row, "GuildExp"); Guild.TodayGuildExp += N(row, "GuildExp");
                MyPosition.ToString(); Members[MyId].WeekGuildExp += N(row, "GuildExp"); // the lord's week, as the member list sorts it
                Gain(s, 10007, N(row, "Contribution"));
                Prays.Add(new GuildPrayInfo { UserId = MyId, UserName = U1.Name, PrayId = m.PrayId, PrayCount = 1 });
                s.Send(new InitGuildInfo_S2C { GuildInfo = Guild });
                s.Send(new GuildPrayInfos_S2C { GuildPrayInfos = Prays });
            });
            On<RequestBattleMonsterHp_C2S>((s, m) => s.Send(new BattleRequestMonsterHp_S2C { BattleRequestMonsterHps = Table("GuildfubenConfig").Select(r => GuildHp(N(r, "ID"))).ToList() }));
            On<BattleResultMonsterHp_C2S>((s, m) => lostHp = Or(m.BattleMonsterHps).ToList());
            On<GuildFubenReset_C2S>((s, m) =>
            {
                var n = GuildFubenNums.FirstOrDefault(x => x.FubenId == m.FubenId);
                if (n == null) GuildFubenNums.Add(n = new GuildFubenNum { FubenId = m.FubenId });
                // The price the client shows: RefreshCost function 4 at the level's reset count (SUIGHFBItemWidget).
                int resets = N(Row("GuildLevelConfig", "Level", GuildLevel), "BattleResetNum", 1);
                if (MyPosition != 4 || n.TodayNum >= resets || !Pay(s, 10002, Cost(4, resets, 20))) return;
                n.TodayNum++;
                MonsterLost.Remove(m.FubenId);
                s.Send(new GuildFubenNum_S2C { GuildFubenNums = GuildFubenNums });
                s.Send(new BattleRequestMonsterHp_S2C { BattleRequestMonsterHps = L(GuildHp(m.FubenId)) });
            });
            On<BuyGuildBattleCount_C2S>((s, m) =>
            {
                if (U2.GuildFubenBuyCount >= Vip("GuildFubenBuyCishu", 1) || !Pay(s, 10002, Cost(SeedInt("GuildFubenCostFunction", 6), U2.GuildFubenBuyCount + 1, 20))) return;
                Add2(s, "GuildFubenBuyCount", 1);
                Add2(s, "GuildFubenNum", 1);
            });
            On<RequestBidRank_C2S>((s, m) => s.Send(new GuildBidRank_S2C { GuildBidList = Bids.OrderByDescending(b => b.MoneyAmount).ToList() }));
            On<GuildBidRequest_C2S>((s, m) =>
            {
                if (Guild.GuildId == 0 || MyPosition != 4 || m.MoneyAmount <= 0 || !Pay(s, 10002, m.MoneyAmount)) return;
                Bids.RemoveAll(b => b.GuildInfo.GuildId == Guild.GuildId);
                Bids.Add(new GuildBidInfo { GuildInfo = GuildBrief(), MoneyAmount = m.MoneyAmount });
                var ranked = Bids.OrderByDescending(b => b.MoneyAmount).ToList();
                for (int i = 0; i < ranked.Count; i++) ranked[i].GuildRank = i;
                s.Send(new InitGuildInfo_S2C { GuildInfo = Guild });
                s.Send(new GuildBidRank_S2C { GuildBidList = ranked });
                s.Send(GuildRanks()); // the client asks for the ranking only while it holds none, so a ranking opened before the bid gets its Rank -1 entry here
            });
        }

        // The guild ranking: the other guilds and the lord's by week exp, and the lord's guild's standing bid as the Rank -1
        // entry the ranking shows as the current bid.
        GuildRank_S2C GuildRanks()
        {
            var all = OtherGuilds.Values.Select(g => new GuildRank { GuildInfo = g, WeekGuildExp = g.Level * 100 }).ToList();
            if (Guild.GuildId != 0 && !OtherGuilds.ContainsKey(Guild.GuildId)) all.Add(new GuildRank { GuildInfo = GuildBrief(), WeekGuildExp = (int)Guild.Exp });
            all = all.OrderByDescending(r => r.WeekGuildExp).ToList();
            for (int i = 0; i < all.Count; i++) all[i].Rank = i + 1;
            if (Bids.Any(b => b.GuildInfo.GuildId == Guild.GuildId && Guild.GuildId != 0)) all.Add(new GuildRank { GuildInfo = GuildBrief(), WeekGuildExp = (int)Guild.Exp, Rank = -1 });
            return new GuildRank_S2C { GuildRanks = all };
        }

        // The monsters of a guild dungeon (slots Enemy11-16 of GuildfubenConfig, fight IDs 0-5) with their HP left.
        BattleRequestMonsterHp GuildHp(int id)
        {
            var row = Row("GuildfubenConfig", "ID", id);
            MonsterLost.TryGetValue(id, out var lost);
            // Each monster's full HP is what the client computes for it (GuildManager.GetGuildFubenMonstersTotalHP): its real attributes at the dungeon's level.
            return new BattleRequestMonsterHp { FubenId = id, BattleMonsterHps = Enumerable.Range(0, 6).Where(k => N(row, "FightCount") > 0 && N(row, "Enemy1" + (k + 1) + "Pro") > 0)
                .Select(k => new BattleMonsterHpInfo { MonsterId = k, MonsterHp = Math.Max(0, (int)(RealAttr(N(row, "Enemy1" + (k + 1) + "Pro"), N(row, "Level"))?.GetValueOrDefault("MaxHP") ?? 0) - (lost != null && lost.TryGetValue(k, out int v) ? v : 0)) }).ToList() };
        }

        // A won guild dungeon fight: one attempt used, the monsters' lost HP kept and the end rewards of GuildfubenConfig.
        bool GuildFight(Session s, int id, bool count)
        {
            var row = Row("GuildfubenConfig", "ID", id);
            if (row == null) return true;
            if (!count) return Guild.GuildId != 0 && U2.GuildFubenNum > 0;
            Add2(s, "GuildFubenNum", -1);
            Weiming(s, N(row, "EndJunzhuWeiming"));
            foreach (int h in fightHeroes) HeroExp(s, Hero(h), N(row, "EndWujiangJingyan"));
            Gain(s, 10007, N(row, "EndGongxian"));
            Guild.Exp += N(row, "WinGuildExp"); Guild.TodayGuildExp += N(row, "WinGuildExp");
            MyPosition.ToString(); Members[MyId].WeekGuildExp += N(row, "WinGuildExp"); Members[MyId].WeekGuildFubenCishu++;
            Reward(s, N(row, "EndReward"));
            if (!MonsterLost.TryGetValue(id, out var d)) MonsterLost[id] = d = new Dictionary<int, int>();
            foreach (var h in lostHp) d[h.MonsterId] = (d.TryGetValue(h.MonsterId, out int v) ? v : 0) + h.MonsterHp;
            lostHp.Clear();
            return true;
        }
    }
}
