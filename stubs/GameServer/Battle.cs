// Stand-in for the game's server: town walk, stamina and the campaign battle loop: stage
// requests with a drop seed, sweeps, results with stamina, rank points, hero exp and drops from FubenConfig and the
// ItemDrop tables, elite resets, star chests and recruiting a defeated hero.
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;

namespace GameServer
{
    public partial class Server
    {
        public readonly Dictionary<int, BossFuben> Stages = new Dictionary<int, BossFuben>();
        public readonly List<int> StarAwards = new List<int>();
        int fightStage, fightSeed;
        List<int> fightHeroes = new List<int>();

        Dictionary<string, string> StageRow(int id) { return Row("FubenConfig", "ID", id) ?? Row("LiezhuanConfig", "ID", id); }

        BossFuben Stage(int id)
        {
            if (!Stages.TryGetValue(id, out var b)) Stages[id] = b = new BossFuben { BossFubenID = id };
            return b;
        }

        void RegisterTown()
        {
            On<UserMove_C2S>((s, m) =>
            {
                U1.PositionX = m.PositionX; U1.PositionZ = m.PositionZ;
                if (Others.Count > 0) s.Send(new SyncOtherUsers_S2C { IDList = Others.Keys.ToList(), OtherUsers = Others.Values.ToList() });
            });
            On<BuyXingdongli_C2S>((s, m) =>
            {
                int gain = Canshu(97, 60), cap = Canshu(98, 999), price = Cost(2, U2.BuyXingdongliNumToday + 1, 50);
                if (U2.BuyXingdongliNumToday >= Vip("GoumaiXingdongliCishu", 99) || U2.Xingdongli + gain > cap || !Pay(s, 10002, price)) return;
                Add2(s, "BuyXingdongliNumToday", 1);
                Add2(s, "Xingdongli", gain);
            });
        }

        // Rolls one drop ID as the client's ItemDropManager reads it (one weighted pick, or DropCount picks per table of a
        // DropGroupConfig group), grants what dropped and lists it as the client shows it.
        List<ChoujiangItem> Drop(Session s, int dropId, int times = 1)
        {
            var group = Table("DropGroupConfig").Where(r => N(r, "GroupID") == dropId).Select(r => Tuple.Create(N(r, "DropID"), N(r, "DropCount", 1))).ToList();
            if (group.Count == 0) group.Add(Tuple.Create(dropId, 1));
            var got = new List<ChoujiangItem>();
            for (int t = 0; t < times && dropId != 0; t++)
                foreach (var g in group) { var rows = DropRows(g.Item1); for (int i = 0; i < g.Item2; i++) got.Add(Pick(rows, rng)); }
            got.RemoveAll(g => g == null);
            foreach (var g in got) Grant(s, g);
            return got;
        }

        IEnumerable<int> DropIds(Dictionary<string, string> row)
        {
            return row == null ? Enumerable.Empty<int>() : row.Where(c => c.Key.EndsWith("DropID")).Select(c => N(row, c.Key)).Where(d => d != 0);
        }

        // A won stage: stamina, rank points, hero exp, progress and counts; a lost one gives the defeat rank points.
        void StageReward(Session s, Dictionary<string, string> row, int id, bool win, IEnumerable<int> heroes)
        {
            if (!win) { Weiming(s, N(row, "ShibaiJunzhuWeiming")); return; }
            Add2(s, "Xingdongli", -Math.Min(U2.Xingdongli, N(row, "CostXingdongli")));
            Weiming(s, N(row, "ShengliJunzhuWeiming"));
            foreach (int h in heroes) HeroExp(s, Hero(h), N(row, "ShengliWujiangJingyan"));
            Stage(id).CishuToday++;
            ModeFight(s, row, id, true);
            Add2(s, "FinishFubenCountToday", 1);
            // campaign stages only (fubeilei 1), not elite ones (Cishu -1 with a daily cap), as FubenManager.IsEliteFuben reads them
            if (id > U2.MaxFubenID && Row("FubenConfig", "ID", id) != null && N(row, "fubeilei") == 1 && !(N(row, "Cishu") == -1 && N(row, "meitiancishu") > 0)) Set2(s, "MaxFubenID", id);
        }

        void RegisterBattle()
        {
            On<BattleRequest_C2S>((s, m) =>
            {
                var row = StageRow(m.FuBenID);
                var st = Stage(m.FuBenID);
                int n = Math.Max(1, m.SaodangCishu);
                if ((N(row, "meitiancishu") > 0 && st.CishuToday + n > N(row, "meitiancishu")) || !ModeFight(s, row, m.FuBenID, false)) { s.Send(new BattleRequestResult_S2C { Result = 3 }); return; }
                if (U2.Xingdongli < n * N(row, "CostXingdongli")) { s.Send(new BattleRequestResult_S2C { Result = 0 }); return; }
                if (m.SaodangCishu <= 0)
                {
                    fightStage = m.FuBenID; fightHeroes = Or(m.WujiangIDList).ToList(); fightSeed = rng.Next(1, int.MaxValue);
                    s.Send(new BattleRequestResult_S2C { Result = 1, DropSeed = fightSeed });
                    return;
                }
                if (st.Star < 3) { s.Send(new BattleRequestResult_S2C { Result = 3 }); return; } // sweeping needs the stage won with three stars
                int free = Math.Max(0, Vip("saodang", 0) - U2.SaodangCishu);
                if (!TakeTemplate(s, 36001, Math.Max(0, n - free))) { s.Send(new BattleRequestResult_S2C { Result = 0 }); return; }
                Add2(s, "SaodangCishu", Math.Min(n, free));
                for (int i = 0; i < n; i++)
                {
                    // One run as the sweep panel counts it: one drop list per dropping enemy, then the extra one.
                    foreach (int d in DropIds(row).Concat(new[] { N(row, "SaoDangEWaiJiangLi") })) s.Send(new InitChoujiangItem_S2C { ItemList = Drop(s, d) });
                    StageReward(s, row, m.FuBenID, true, new int[0]);
                }
                s.Send(new BossFuben_S2C { BossFubenIDList = L(st) });
                s.Send(new BattleSaodangResult_S2C());
            });
            On<BattleQuit_C2S>((s, m) => fightStage = 0);
            On<BattleResult_C2S>((s, m) =>
            {
                int id = fightStage;
                var row = StageRow(id);
                var drops = new List<ChoujiangItem>();
                if (m.Result && id != 0)
                {
                    foreach (int d in Or(m.DropIndexList).Count > 0 ? DropIds(row).Take(Or(m.DropIndexList).Count) : DropIds(row)) drops.AddRange(Drop(s, d));
                    var st = Stage(id);
                    int old = st.Star;
                    st.Star = Math.Max(st.Star, Math.Min(3, m.StarNum));
                    Gain(s, 10010, st.Star - old);
                    StageReward(s, row, id, true, fightHeroes);
                    if (Row("FubenConfig", "ID", id) != null) s.Send(new BossFuben_S2C { BossFubenIDList = L(st) });
                }
                else if (id != 0) StageReward(s, row, id, false, fightHeroes);
                s.Send(new InitChoujiangItem_S2C { ItemList = drops });
                s.Send(new BattleResult_S2C { Result = m.Result ? 1 : 0 });
            });
            On<ResetEliteFubenNum_C2S>((s, m) =>
            {
                // Only an elite stage (FubenManager.IsEliteFuben) whose runs today are used up.
                var st = Stage(m.FubenID);
                var row = Row("FubenConfig", "ID", m.FubenID);
                if (N(row, "Cishu") != -1 || N(row, "meitiancishu") <= 0 || st.CishuToday < N(row, "meitiancishu")) return;
                if (st.Reset >= Vip("JingyingChongzhiCishu", 0) || !Pay(s, 10002, Cost(9, st.Reset + 1, 20))) return;
                st.Reset++; st.CishuToday = 0;
                s.Send(new BossFuben_S2C { BossFubenIDList = L(st) });
            });
            On<GetFubenStarAwards_C2S>((s, m) =>
            {
                var row = Row("FubenxingxingConfig", "ID", m.AwardID);
                if (StarAwards.Contains(m.AwardID)) return;
                int stars = Stages.Values.Where(b => Row("FubenConfig", "ID", b.BossFubenID) is var f && f != null && N(f, "ZhangjieName") == N(row, "zhangjieID", -1)).Sum(b => b.Star);
                if (row != null && stars < N(row, "xingxing")) return;
                StarAwards.Add(m.AwardID);
                var got = Drop(s, N(row, "diaoluoID"));
                int hero = N(row, "wujiangID");
                if (hero > 0 && Hero(hero) == null) AddHero(s, hero);
                s.Send(new InitChoujiangItem_S2C { ItemList = got });
                s.Send(new InitFubenStarAwards_S2C { AwardIDList = L(m.AwardID) });
            });
            On<ZhaomuWujiang_C2S>((s, m) =>
            {
                var row = StageRow(m.FubenID);
                int hero = N(row, "KeZhaomuWujiang");
                if (hero == 0 || Hero(hero) != null || Money(10001) < N(row, "CostMoney") * (m.ZhaomuMoney + 1) || Money(10002) < N(row, "CostYuanBao") * m.ZhaomuYuanbao) return;
                Pay(s, 10001, N(row, "CostMoney") * (m.ZhaomuMoney + 1));
                Pay(s, 10002, N(row, "CostYuanBao") * m.ZhaomuYuanbao);
                double p = N(row, "ZhaomuJilv") * 0.01 + m.ZhaomuMoney * N(row, "TongJianDiShengJiLue") * 0.01 + m.ZhaomuYuanbao * N(row, "YuanBaoDiShengJiLue") * 0.01;
                bool ok = rng.NextDouble() < p;
                if (ok) AddHero(s, hero);
                else s.Send(new InitChoujiangItem_S2C { ItemList = Drop(s, N(row, "ZhaomuFail")) });
                s.Send(new ZhaomuWujiang_S2C { Result = ok ? 1 : 0 });
            });
        }
    }
}
