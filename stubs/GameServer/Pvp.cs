// Stand-in for the game's server: arena, plunder, world boss and rankings against the seeded other players
// (Social.cs); the fights themselves are computed by the client, the server keeps ranks, counts, cooldowns, records
// and the boss's HP. The boss is seeded as `ShiJieBoss.BossPawnID/BossCurHP/BossMaxHP` lines.
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;

namespace GameServer
{
    public partial class Server
    {
        public readonly List<ArenaJiluWithTargetUserInfo> ArenaLog = new List<ArenaJiluWithTargetUserInfo>();
        public readonly List<LueduoJiluWithTargetUserInfo> LueduoLog = new List<LueduoJiluWithTargetUserInfo>();
        public readonly List<int> JifenTaken = new List<int>();
        ShiJieBoss Boss { get { return State<ShiJieBoss>(); } }
        UserShiJieBoss BossUser { get { return State<UserShiJieBoss>(); } }
        string arenaTarget, lueduoTarget;
        List<string> arenaShown;

        JinjichangInfo_S2C Arena { get { return State<JinjichangInfo_S2C>(); } }
        int MyRank { get { return U1.JingJiChangPaiMing > 0 ? U1.JingJiChangPaiMing : Others.Count + 1; } }
        int MyPower { get { return Heroes.Sum(h => Power(h.ID, h.Level, h.Lunhui, h.Jinjie)); } }

        static double D(Dictionary<string, string> row, string col) { return row != null && row.TryGetValue(col, out var v) && double.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d) ? d : 0; }

        // A hero's attributes as the client's UserManager.GetArenaRealAttribConfig gives them without gear or skills: the
        // attribute row at its level, the Lunhui and jinjie stat additions, then GameFormula.RefreshPawnAttrib.
        Dictionary<string, float> RealAttr(int id, int level, int lunhui = 0, int jinjie = 0)
        {
            var r = Row("PawnAttribConfig", "ID", id, "Level", level);
            if (r == null) return null;
            var a = r.Keys.ToDictionary(k => k, k => (float)D(r, k));
            float V(string k) { return a.TryGetValue(k, out float v) ? v : 0; }
            var lh = Row("Lunhui", "ID", id, "Quality", lunhui);
            var jj = Row("jinjie", "ID", id, "WuJiangJieShuID", jinjie);
            foreach (var st in new[] { "Str", "Dex", "Int" })
            {
                if (lh != null) a[st] = (int)((1000 + D(lh, st + "Add")) * (D(r, st + "PerLv") * (level - 1) + D(r, st)) / 1000f);
                a[st] = V(st) + (float)D(jj, st + "Add");
            }
            string main = Row("PawnInfoConfig", "ID", id)?.GetValueOrDefault("MainType") ?? "";
            float str = V("Str"), dex = V("Dex"), inte = V("Int");
            a["MaxHP"] = V("MaxHP") + (int)str * 9;
            a["PAtt"] = V("PAtt") + (main == "PMT_Str" || main == "1" ? str : main == "PMT_Dex" || main == "2" ? dex : inte);
            a["PDef"] = V("PDef") + dex;
            a["MDef"] = V("MDef") + (int)(dex * 0.2f + inte * 0.8f);
            a["CritProp"] = V("CritProp") + (dex * 0.5f + 1000) / 10000;
            return a;
        }

        // A hero's power as the client's GameFormula.GetPawnFightNum1 reads it from those attributes (gear not counted).
        int Power(int id, int level, int lunhui = 0, int jinjie = 0)
        {
            var r = RealAttr(id, level, lunhui, jinjie);
            if (r == null) return 1;
            float critNum = r.GetValueOrDefault("CritNum"), att = r["PAtt"] * (1 + r["CritProp"] * (critNum > 1 ? critNum - 1 : critNum));
            float pdef = (r["PDef"] + 200f) / (r["PDef"] + 3500f), mdef = (r["MDef"] + 200f) / (r["MDef"] + 3500f);
            att = att / (1 - pdef * 0.5f - mdef * 0.5f);
            return (int)Math.Sqrt(r["MaxHP"] * att);
        }

        List<ArenaWuJiang> Team(string id)
        {
            if (id == MyId) return Heroes.Take(3).Select(h => new ArenaWuJiang { WuJiang = new Wujiang { ID = h.ID, Level = h.Level } }).ToList();
            // Each other player fields three heroes of the tables (the k-th player from the k-th hero on), at the
            // highest level that the player's rank allows and at which the team's power stays within the player's power
            // (power grows with level, so the search stops at the first level over it).
            int k = Math.Max(0, Others.Keys.ToList().IndexOf(id)), cap = N(Row("UserConfig", "ID", JueweiOf(Others.TryGetValue(id, out var o) ? o.UserInfo.Weiming : 0)), "WujiangMaxLevel", 999);
            var ids = Table("PawnAttribConfig").Select(r => N(r, "ID")).Distinct().Where(h => Row("PawnInfoConfig", "ID", h) != null).ToList();
            var team = Enumerable.Range(0, Math.Min(3, ids.Count)).Select(i => ids[(k + i) % ids.Count]).ToList();
            int level = Enumerable.Range(1, Math.Max(1, cap)).Where(l => Row("PawnAttribConfig", "ID", team[0], "Level", l) != null)
                .TakeWhile(l => l == 1 || team.Sum(h => Power(h, l)) <= (o == null ? 0 : o.Zongzhandouli)).DefaultIfEmpty(1).Last();
            return team.Select(h => new ArenaWuJiang { WuJiang = new Wujiang { ID = h, Level = level } }).ToList();
        }

        ArenaUser ArenaOf(string id) { var o = Others[id]; return new ArenaUser { UserInfo = o.UserInfo, UserID = id, Paiming = o.JingjichangPaiming, WujiangList = Team(id) }; }

        // What is left of the wait after a lost fight, CanShuConfig 309 (Jingjichang_ShibaiWaitSeconds) as the client reads it.
        long ArenaWait { get { return Arena.Time + TimeSpan.FromSeconds(Canshu(309, 600)).Ticks - ServerNow.Ticks; } }

        void SendArena(Session s) { s.Send(new JinjichangInfo_S2C { NumToday = Arena.NumToday, IsVictory = Arena.IsVictory, Time = Arena.Time, IsGetReward = Arena.IsGetReward }); }

        // Each board (Paihangbang 135-148) ranks its own value; the other players have only power, team, rank and level.
        int BoardValue(int board, string id, OtherUserInfo o)
        {
            bool me = o == null;
            switch (board)
            {
                case 135: return me ? MyPower : o.Zongzhandouli;
                case 136: return Team(id).Sum(w => Power(w.WuJiang.ID, w.WuJiang.Level));
                case 137: return me ? Count("ArenaJifen") : 0;
                case 138: return me ? LueduoLog.Count(j => j.Jilu.IsAttack && j.Jilu.IsWin) : 0;
                case 139: return me ? LueduoLog.Where(j => j.Jilu.IsAttack).Sum(j => j.Jilu.Lueduo) : 0;
                case 140: return me ? LueduoLog.Count(j => j.Jilu.IsAttack) : 0;
                case 141: return me ? Heroes.Sum(h => h.Lunhui) : 0;
                case 142: return me ? Items.Where(i => i.ParentWuJiangID != 0).Sum(i => i.Level) : 0;
                case 143: return JueweiOf(me ? U1.Weiming : o.UserInfo.Weiming);
                case 144: return me ? Ladder.Sum(f => f.RecordStar) : 0;
                case 145: case 148: return me ? (int)U2.LeiJiChongZhiYuanBaoShu : 0;
                case 146: return me ? Money(10007) : 0;
                case 147: return me ? Count("SpentYuanbao") : 0;
            }
            return 0;
        }

        UserPaihangbang Board(int board, string id, OtherUserInfo o)
        {
            int v = BoardValue(board, id, o);
            if (o != null) o.UserInfo.JingJiChangPaiMing = o.JingjichangPaiming; else U1.JingJiChangPaiMing = MyRank;
            return new UserPaihangbang { UserID = id, UserInfo = o == null ? U1 : o.UserInfo, PaimingValue = v, WujiangList = Team(id) };
        }

        void RegisterPvp()
        {
            U2.JingliHuifuTime = ServerNow.Ticks; // energy (10012) is not regained here: its recovery clock starts now
            On<RequestArenaTargets_C2S>((s, m) =>
            {
                // A new batch (after the first) costs CanShuConfig 308 coins and draws first among those not shown last time.
                if (arenaShown != null && !Pay(s, 10001, Canshu(308, 0))) return;
                var above = Others.Keys.Where(k => Others[k].JingjichangPaiming < MyRank).ToList();
                var pick = (above.Count > 0 ? above : Others.Keys.ToList()).OrderBy(k => arenaShown != null && arenaShown.Contains(k) ? 1 : 0).ThenBy(k => rng.Next()).Take(4).ToList();
                arenaShown = pick;
                s.Send(new RequestArenaTargets_S2C { Targets = pick.OrderBy(k => Others[k].JingjichangPaiming).Select(ArenaOf).ToList() });
            });
            On<RequestArenaFuChou_C2S>((s, m) => { if (IsOther(m.TargetPlayerID)) s.Send(new RequestArenaFuChou_S2C { Target = ArenaOf(m.TargetPlayerID) }); });
            On<RequestArenaFight_C2S>((s, m) =>
            {
                bool ok = IsOther(m.targetID) && Money(10011) > 0 && ArenaWait <= 0 && Money(10012) >= Canshu(166, 0);
                if (!ok) { s.Send(new ServerResult_S2C { MsgID = 9999999 }); return; }
                arenaTarget = m.targetID;
                s.Send(new RequestArenaFight_S2C { Result = true });
            });
            On<ArenaFightResult_C2S>((s, m) =>
            {
                if (arenaTarget == null) { s.Send(new ArenaFightResult_S2C()); return; } // a spar with a friend stakes nothing
                var o = Others[arenaTarget];
                Pay(s, 10012, Canshu(166, 0));
                Pay(s, 10011, 1); // the attempts left, the currency the panel shows
                Arena.NumToday++; Arena.IsVictory = m.IsWin;
                if (!m.IsWin) Arena.Time = ServerNow.Ticks; // the client counts the wait after a loss from this time
                int mine = MyRank;
                if (m.IsWin && o.JingjichangPaiming < mine) { Set1(s, "JingJiChangPaiMing", o.JingjichangPaiming); o.JingjichangPaiming = mine; if (U1.JingJiChangPaiMing == 1) Notice(s, 2, U1.Name); }
                Gain(s, 10006, m.IsWin ? SeedInt("ArenaWinRongyu", 20) : SeedInt("ArenaLoseRongyu", 5));
                Reward(s, Canshu(m.IsWin ? 301 : 304, 0)); // the drop the result panel shows (CommonConfig Jingjichang_*DropID)
                Bump("ArenaJifen", m.IsWin ? 2 : 1);
                ArenaLog.Insert(0, new ArenaJiluWithTargetUserInfo { Jilu = new ArenaJilu { Time = ServerNow.Ticks, TargetPlayerID = arenaTarget, IsWin = m.IsWin, IsAttack = true }, TargetUserInfo = o.UserInfo, Paiming = o.JingjichangPaiming });
                arenaTarget = null;
                SendArena(s);
                s.Send(new ArenaJilu_S2C { JiluList = L(ArenaLog[0]) }); // the client adds it to the records it holds
                s.Send(new ArenaFightResult_S2C());
            });
            On<RequstArenaFightQuit_C2S>((s, m) => arenaTarget = null);
            On<GetArenaFightRewards_C2S>((s, m) =>
            {
                if (Arena.IsGetReward) return;
                Arena.IsGetReward = true;
                Gain(s, 10006, Math.Max(1, SeedInt("ArenaRankRongyu", 1000) / MyRank));
                SendArena(s);
                s.Send(new GetArenaFightRewards_S2C());
            });
            On<JingjichangJifenGetRewards_C2S>((s, m) =>
            {
                var row = Row("JJCPointConfig", "Point", m.Jifen);
                if (JifenTaken.Contains(m.Jifen) || Count("ArenaJifen") < m.Jifen) return;
                JifenTaken.Add(m.Jifen);
                Reward(s, N(row, "DropID"));
                s.Send(new InitJingjichangJifenIsget_S2C { JifenIsgetList = JifenTaken.Select(j => new JingjichangJifenIsget { Jifen = j }).ToList() });
            });
            On<BuyArenaFightCount_C2S>((s, m) =>
            {
                if (Arena.NumToday == 0 || !Pay(s, 10002, Canshu(311, 50))) return;
                Arena.NumToday = Math.Max(0, Arena.NumToday - Canshu(310, 5)); // as the client counts it
                Gain(s, 10011, Canshu(310, 5));
                SendArena(s);
                s.Send(new BuyArenaFightCount_S2C());
            });
            On<ResetArenaFightCD_C2S>((s, m) =>
            {
                int minutes = (int)Math.Ceiling(Math.Max(0, ArenaWait / (double)TimeSpan.TicksPerMinute));
                if (minutes == 0 || !Pay(s, 10002, minutes * Canshu(313, 1))) return;
                Arena.Time = 0;
                SendArena(s);
                s.Send(new ResetArenaFightCD_S2C());
            });
            On<BuyJingli_C2S>((s, m) =>
            {
                if (U2.BuyJingliCishu >= Vip("GoumaiJingliCishu", 5) || !Pay(s, 10002, Cost(SeedInt("JingliCostFunction", 7), U2.BuyJingliCishu + 1, 20))) return;
                Add2(s, "BuyJingliCishu", 1);
                Gain(s, 10012, Canshu(90, 10));
            });
            On<LueduoFindTarget_C2S>((s, m) => s.Send(new LueduoFindTarget_S2C { Targets = Others.Keys.OrderBy(k => rng.Next()).Take(3).Select(LueTarget).ToList() }));
            On<LueduoGetTarget_C2S>((s, m) => { if (IsOther(m.UserTargetID)) s.Send(new LueduoFindTarget_S2C { Targets = L(LueTarget(m.UserTargetID)) }); });
            On<LueduoRequest_C2S>((s, m) =>
            {
                // Past the VIP's free raids a raid costs CanShuConfig 131 stamina (LueDuoXiaoHaoTiLi), as the client offers it.
                if (!IsOther(m.TargetUserID) || U2.LueduoCount >= Vip("LueduoCishu", 10) && U2.Xingdongli < Canshu(131, 0)) return;
                lueduoTarget = m.TargetUserID;
                s.Send(new LueduoRequest_S2C());
            });
            On<LueduoResult_C2S>((s, m) =>
            {
                if (lueduoTarget == null) return;
                int loot = m.Result ? LueTarget(lueduoTarget).Zhizong2 : 0;
                if (U2.LueduoCount >= Vip("LueduoCishu", 10)) Add2(s, "Xingdongli", -Math.Min(U2.Xingdongli, Canshu(131, 0)));
                Add2(s, "LueduoCount", 1);
                Gain(s, 10004, loot);
                LueduoLog.Insert(0, new LueduoJiluWithTargetUserInfo { Jilu = new LueduoJilu { Time = ServerNow.Ticks, TargetPlayerID = lueduoTarget, IsWin = m.Result, IsAttack = true, Lueduo = loot, IsGetAward = true }, TargetUserInfo = Others[lueduoTarget].UserInfo });
                lueduoTarget = null;
                s.Send(new LueduoJilu_S2C { JiluList = L(LueduoLog[0]) }); // the client adds it to the records it holds
                s.Send(new LueduoResult_S2C());
            });
            On<LueduoGetAwardsInJilu_C2S>((s, m) =>
            {
                var j = LueduoLog.FirstOrDefault(x => x.Jilu.Time == m.Time && !x.Jilu.IsGetAward);
                if (j == null) return;
                j.Jilu.IsGetAward = true;
                Add2(s, "Xingdongli", Canshu(132, 0));
                s.Send(new LueduoJilu_S2C { JiluList = LueduoLog });
            });
            On<ShijieBossRequestHPData_C2S>((s, m) => s.Send(new InitShiJieBoss_S2C { BossID = Boss.BossPawnID, BossCurHP = Boss.BossCurHP, BossMaxHP = Boss.BossMaxHP }));
            On<ShiJieBossFightRequest_C2S>((s, m) =>
            {
                bool ok = Boss.BossCurHP > 0 && ServerNow.Ticks - BossUser.LastTiaoZhanTime >= TimeSpan.FromSeconds(Canshu(183, 60)).Ticks;
                s.Send(new ShiJieBossFightRequest_S2C { Result = ok ? 1 : 0 });
            });
            On<ShiJieBossFightResult_C2S>((s, m) =>
            {
                if (Boss.BossCurHP <= 0) { s.Send(new ShiJieBossFightResult_S2C { Result = 0 }); return; }
                int dmg = (int)Math.Min(Math.Max(0, m.Damage), Boss.BossCurHP);
                Boss.BossCurHP -= dmg;
                BossUser.TotalDamage += dmg; BossUser.TiaoZhanCiShu++; BossUser.LastTiaoZhanTime = ServerNow.Ticks;
                s.Send(new UpdateShiJieBoss_S2C { BossID = Boss.BossPawnID, BossCurHP = Boss.BossCurHP, UserNameChangeHP = U1.Name, DeltaDamage = dmg });
                s.Send(new Init_UserShiJieBoss_S2C { UserShiJieBoss = BossUser });
                s.Send(new RefreshShijieBossDamagePaimingUser_S2C { UserPaiming = BossUser.TotalDamage > 0 ? 1 : 0 }); // the lord is the only one on the damage board (RequestShiJieBossDamagePHB)
                if (Boss.BossCurHP == 0) Notice(s, 1, U1.Name);
                // The coins the result panel shows: each coin row of the boss's drop, or else its BaseTongQian, with the rank
                // part (CanShuConfig 189) and the damage part (190) added.
                var boss = Row("WorldBossConfig", "ID", Boss.BossPawnID);
                int part = (int)(Juewei() * CanshuF(189)) + (int)(Math.Sqrt(m.Damage) * CanshuF(190));
                Gain(s, 10001, DropRows(N(boss, "DropID")).Where(x => N(x.Item2, "DiaoLaHuoBiIDHao") == 10001).Select(x => N(x.Item2, "DiaoLaShuLiang") + part).DefaultIfEmpty(N(boss, "BaseTongQian") + part).Sum());
                s.Send(new ShiJieBossFightResult_S2C { Result = 1, IsLastKill = Boss.BossCurHP == 0 });
            });
            On<ShiJieBossFightCDClean_C2S>((s, m) =>
            {
                if (!Pay(s, 10002, Cost(8, BossUser.ResetFightCDCiShu + 1, 10))) return;
                BossUser.ResetFightCDCiShu++; BossUser.LastTiaoZhanTime = 0;
                s.Send(new Init_UserShiJieBoss_S2C { UserShiJieBoss = BossUser });
            });
            On<ShiJieBossBuffBuySelf_C2S>((s, m) =>
            {
                if (!Pay(s, 10002, Canshu(192, 10))) return;
                BossUser.BuyBuffCiSHu++; BossUser.LastBuyBuffTime = ServerNow.Ticks;
                s.Send(new Init_UserShiJieBoss_S2C { UserShiJieBoss = BossUser });
            });
            On<ShiJieBossBuffBuyGuild_C2S>((s, m) =>
            {
                var g = State<GuildShiJieBoss>();
                if (Guild.GuildId == 0 || !Pay(s, 10002, Canshu(191, 10))) return;
                g.BuyBuffCiSHu++; g.LastBuyBuffTime = ServerNow.Ticks;
                s.Send(new Init_GuildShiJieBoss_S2C { GuildShiJieBoss = g });
            });
            On<RequestShiJieBossDamagePHB_C2S>((s, m) => s.Send(new InitShiJieBossDamagePHB_S2C { ListPHB = L(new ShiJieBossDamage { UserInfo = U1, Damage = BossUser.TotalDamage, GuildName = Guild.GuildName ?? "" }) }));
            On<RequestShiJieBossDamagePHBGH_C2S>((s, m) =>
            {
                if (Guild.GuildId != 0) s.Send(new InitShiJieBossDamageGHPHB_S2C { ListGHPHB = L(new ShiJieBossGuildDamage { GuildInfo = GuildBrief(), Damage = BossUser.TotalDamage, GuildPresidentName = U1.Name }) });
            });
            On<RequestPaihangbang_C2S>((s, m) =>
            {
                var list = Others.Select(p => Board(m.PaihangbangID, p.Key, p.Value)).Concat(new[] { Board(m.PaihangbangID, MyId, null) }).OrderByDescending(b => b.PaimingValue).ToList();
                for (int i = 0; i < list.Count; i++) list[i].Paiming = i + 1;
                s.Send(Rankings()); // the client replaces its whole list of own ranks, so every board's, before the board
                s.Send(new RequestPaihangbang_S2C { PaihangbangID = m.PaihangbangID, UserPaihangbangList = list });
            });
        }

        LueduoTarget LueTarget(string id)
        {
            var o = Others[id];
            return new LueduoTarget { UserInfo = o.UserInfo, UserID = id, Zhizong2 = Math.Max(1, o.Zongzhandouli / 10), WujiangList = Team(id) };
        }
    }
}
