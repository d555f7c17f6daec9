// Stand-in for the game's server: the other PvE modes. Training ground, biographies and hero challenge fight
// through BattleRequest_C2S (Battle.cs) and keep their counts here; the expedition keeps HP and MP between stages
// (guoguanzhanjiang); the trial tower keeps stars per floor, its buffs (LadderBuffConfig) and sweeps.
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;

namespace GameServer
{
    public partial class Server
    {
        public readonly List<int> Lianwuchang = new List<int>();
        public readonly Dictionary<int, Sanzudingli> Sanzu = new Dictionary<int, Sanzudingli>();
        public readonly Dictionary<int, LiezhuanFuben> Liezhuan = new Dictionary<int, LiezhuanFuben>();
        public readonly List<LadderFuben> Ladder = new List<LadderFuben>();
        public readonly List<LadderBuff> LadderBuffs = new List<LadderBuff>();
        List<int> buffOffer = new List<int>();
        List<GuoguanZhanjiangWujiang> expSelf = new List<GuoguanZhanjiangWujiang>(), expEnemy = new List<GuoguanZhanjiangWujiang>();
        int ladderFloor;

        Sanzudingli SanzuOf(int type) { if (!Sanzu.TryGetValue(type, out var e)) Sanzu[type] = e = new Sanzudingli { FubenLeixingID = type }; return e; }

        // Counts of the modes whose stages fight through BattleRequest_C2S; false when the mode's daily count is used up.
        bool ModeFight(Session s, Dictionary<string, string> row, int id, bool count)
        {
            if (!GuildFight(s, id, count)) return false;
            var sz = Table("sanzudingli").FirstOrDefault(r => row != null && N(r, "SanJuDingLiIDHao") == N(row, "fubeilei"));
            var lz = Row("LiezhuanConfig", "ID", id);
            if (sz != null)
            {
                var e = SanzuOf(N(sz, "SanJuDingLiIDHao"));
                if (!count) return e.Count < Canshu(1101, 3);
                e.Count++;
                s.Send(new InitSanzudingli_S2C { SanzudingliList = L(e) });
            }
            if (lz != null)
            {
                if (!Liezhuan.TryGetValue(id, out var l)) Liezhuan[id] = l = new LiezhuanFuben { LiezhuanId = id };
                if (!count) return U2.LiezhuanTodayCount < Vip("liezhuancishu", 10);
                l.CishuToday++;
                Add2(s, "LiezhuanTodayCount", 1);
                s.Send(new Liezhuan_S2C { LiezhuanFubens = L(l) });
            }
            return true;
        }

        ArenaUser Enemy() { string id = Others.Keys.Skip(U2.GuoguanZhanjiangID % Math.Max(1, Others.Count)).FirstOrDefault(); return id == null ? null : ArenaOf(id); }

        // The day's training-ground bosses (the first stage of each drawn chapter).
        void DrawLianwuchang()
        {
            Lianwuchang.Clear();
            Lianwuchang.AddRange(Table("FubenConfig").Where(r => N(r, "fubeilei") == SeedInt("LianwuchangFubenType", 3) && N(r, "Cishu") == -2).Select(r => N(r, "ID")).OrderBy(i => rng.Next()).Take(Canshu(208, 3)));
        }

        // Mode state from the seed (Sanzudingli.<type>=used, LiezhuanFuben.<stage>=fought today, LadderFuben.<floor>=stars, LadderBuffBuy=ids), read at login.
        bool modesSeeded;
        void SeedModes()
        {
            if (modesSeeded) return;
            modesSeeded = true;
            if (Lianwuchang.Count == 0) DrawLianwuchang();
            foreach (var p in Seed.Where(p => p.Key.StartsWith("Sanzudingli."))) SanzuOf(int.Parse(p.Key.Substring(12))).Count = int.Parse(p.Value);
            foreach (var p in Seed.Where(p => p.Key.StartsWith("LadderFuben."))) Ladder.Add(new LadderFuben { fubenID = int.Parse(p.Key.Substring(12)), CurStar = int.Parse(p.Value), RecordStar = int.Parse(p.Value) });
            foreach (var p in Seed.Where(p => p.Key.StartsWith("LiezhuanFuben."))) Liezhuan[int.Parse(p.Key.Substring(14))] = new LiezhuanFuben { LiezhuanId = int.Parse(p.Key.Substring(14)), CishuToday = int.Parse(p.Value) };
            if (Seed.TryGetValue("LadderBuffBuy", out var b)) buffOffer = b.Split(',').Select(int.Parse).ToList();
        }

        // The player's own place on every board (Paihangbang 135-148), which the panels read from the login push.
        InitPaiming_S2C Rankings()
        {
            return new InitPaiming_S2C { UserPaimingList = Enumerable.Range(135, 14).Select(id =>
            {
                // Only the values: the boards' teams are not needed here.
                var all = Others.Select(p => (Id: p.Key, V: BoardValue(id, p.Key, p.Value))).Concat(new[] { (Id: MyId, V: BoardValue(id, MyId, null)) }).OrderByDescending(b => b.V).ToList();
                int rank = all.FindIndex(b => b.Id == MyId) + 1;
                return new UserPaiming { PaimingID = id, JinriPaiming = rank, ZuoriPaiming = rank, PaimingValue = all[rank - 1].V, UpdateTime = ServerNow.Ticks };
            }).ToList() };
        }

        void SendLadder(Session s)
        {
            s.Send(new InitLadderFuben_S2C { Fubens = Ladder });
            s.Send(new InitLadderBuffBuy_S2C { BuffIDList = buffOffer });
        }

        void RegisterModes()
        {
            On<ShuaxinLianwuchang_C2S>((s, m) =>
            {
                if (Lianwuchang.Count > 0 && !Pay(s, 10002, Canshu(206, 10))) return;
                DrawLianwuchang();
                s.Send(new InitLianwuchang_S2C { FubenIDList = Lianwuchang });
            });
            On<ResetSanzudingli_C2S>((s, m) =>
            {
                var e = SanzuOf(N(Row("FubenConfig", "ID", m.FubenID), "fubeilei"));
                if (e.Count == 0 || !Pay(s, 10002, Cost(SeedInt("SanzuCostFunction", 1), e.Reset + 1, 20))) return;
                e.Count = 0; e.Reset++;
                s.Send(new InitSanzudingli_S2C { SanzudingliList = L(e) });
            });
            On<GuoguanZhanjiangRequest_C2S>((s, m) =>
            {
                bool ok = Enemy() != null && Or(m.WujiangIDList).All(id => Hero(id) != null && expSelf.All(w => w.WujiangID != id || w.HP > 0));
                s.Send(new GuoguanZhanjiangRequestResult_S2C { Result = ok ? 1 : 0 });
            });
            On<GuoguanZhanjiangResult_C2S>((s, m) =>
            {
                foreach (var w in Or(m.ListWujiang)) { expSelf.RemoveAll(x => x.WujiangID == w.WujiangID); expSelf.Add(w); }
                expEnemy = m.Result ? new List<GuoguanZhanjiangWujiang>() : Or(m.ListEnemyWujiang).ToList();
                if (m.Result)
                {
                    var row = Row("guoguanzhanjiang", "GuanKaIDHao", U2.GuoguanZhanjiangID + 1);
                    Weiming(s, N(row, "QingLiJiangLiJunZhuWeiMing"));
                    Gain(s, 10001, N(row, "QingLiJiangLiTongJian"));
                    foreach (var w in Or(m.ListWujiang)) HeroExp(s, Hero(w.WujiangID), N(row, "QingLiJiangLiCanZhanWuJiangJingYanZhi"));
                    Reward(s, N(row, "GuanKaDiaoLaID"));
                    Add2(s, "GuoguanZhanjiangID", 1);
                    if (Enemy() != null) s.Send(new UpdateGuoguanZhanjiangEnemy_S2C { EnemyUser = Enemy() });
                }
                s.Send(new GuoguanZhanjiangResult_S2C { Result = m.Result ? 1 : 0 });
            });
            On<GuoguanZhanjiangQuit_C2S>((s, m) => { });
            On<GuoguanZhanjiangResetCiShu_C2S>((s, m) =>
            {
                if (U2.GuoGuanZhanJiangResetNum >= Vip("GuoguanzhanjiangCishu", 1) || !Pay(s, 10002, Cost(10, U2.GuoGuanZhanJiangResetNum + 1, 0))) return;
                Add2(s, "GuoGuanZhanJiangResetNum", 1);
                Set2(s, "GuoguanZhanjiangID", 0);
                expSelf.Clear(); expEnemy.Clear();
                s.Send(new InitGuoguanZhanjiang_S2C { EnemyUser = Enemy(), ListWujiang = expSelf, ListEnemyWujiang = expEnemy });
            });
            On<LadderFubenBattleRequest_C2S>((s, m) =>
            {
                var row = Row("LadderfubenConfig", "ID", m.FuBenID);
                if (row == null || Ladder.Any(f => f.fubenID == m.FuBenID && f.CurStar > 0) || (Row("LadderfubenConfig", "ID", m.FuBenID - 1) != null && Ladder.All(f => f.fubenID != m.FuBenID - 1 || f.CurStar <= 0))) return;
                ladderFloor = m.FuBenID;
                s.Send(new LadderFubenBattleRequestResult_S2C());
            });
            On<LadderFubenBattleResult_C2S>((s, m) =>
            {
                if (ladderFloor == 0) return;
                if (m.StarNum > 0)
                {
                    var f = Ladder.FirstOrDefault(x => x.fubenID == ladderFloor);
                    if (f == null) Ladder.Add(f = new LadderFuben { fubenID = ladderFloor });
                    f.CurStar = m.StarNum; f.RecordStar = Math.Max(f.RecordStar, m.StarNum);
                    Reward(s, N(Row("LadderfubenConfig", "ID", ladderFloor), "QingLiJiangLi")); // the floor's clear reward, shown on the result panel
                    if (ladderFloor % 3 == 0) buffOffer = Table("LadderBuffConfig").OrderBy(r => rng.Next()).Take(3).Select(r => N(r, "ID")).ToList();
                }
                ladderFloor = 0;
                SendLadder(s);
                s.Send(new LadderFubenBattleResult_S2C());
            });
            On<BuyLadderBuff_C2S>((s, m) =>
            {
                var row = Row("LadderBuffConfig", "ID", m.BuffIID);
                int rest = Ladder.Sum(f => f.CurStar) - LadderBuffs.Sum(b => N(Row("LadderBuffConfig", "ID", b.BuffID), "Price"));
                if (m.BuffIID != 0 && (row == null || !buffOffer.Contains(m.BuffIID) || rest < N(row, "Price"))) return;
                if (m.BuffIID != 0) LadderBuffs.Add(new LadderBuff { BuyID = LadderBuffs.Count + 1, BuffID = m.BuffIID });
                buffOffer = new List<int>();
                s.Send(new InitLadderBuff_S2C { Buffs = LadderBuffs });
                s.Send(new InitLadderBuffBuy_S2C { BuffIDList = buffOffer });
            });
            On<LadderFubenSaodang_C2S>((s, m) =>
            {
                var swept = Ladder.Where(f => f.CurStar == 0 && f.RecordStar == 3).ToList();
                foreach (var f in swept) f.CurStar = 3;
                s.Send(new LadderFubenSaodang_S2C { Fubens = swept, DropSeed = rng.Next(1, int.MaxValue) });
            });
            On<ResetLadderRequest_C2S>((s, m) =>
            {
                if (U2.ResetLadderFubenCount >= Vip("LadderCishu", 1) || !Pay(s, 10002, Cost(5, U2.ResetLadderFubenCount + 1, 0))) return;
                Add2(s, "ResetLadderFubenCount", 1);
                foreach (var f in Ladder) f.CurStar = 0;
                LadderBuffs.Clear(); buffOffer = new List<int>();
                s.Send(new ResetLadderRequest_S2C());
                SendLadder(s);
            });
        }
    }
}
