// Stand-in for the game's server: tasks, sign-in, welfare and rewards from RenWuChengJiuConfig,
// lianxudenglu, XinrenJiangliConfig, ZaixianJiangliConfig, ZhaocaijinbaoConfig, NewChengzhangjijinConfig,
// LevelRewardConfig, CarnivalLineConfig and VIPConfig; tasks are seeded as `Task.ID=Xuhao,Data` and gift codes as
// `GiftCode.CODE=10002:100,900100:1`. The server's own activities (the HuodongData type 1 list: cumulative sign-in,
// level gift, hero collection, recharge, spend, rebate, flash sale, rankings, the wheel) are seeded as
// `Huodong.ID=Type|Name|Batch:Value:Rewards;...` with Rewards `id*count+id*count` (a currency or an item template);
// Value is what the row needs (level, yuanbao recharged or spent, hero id, rank) by its type; a flash sale's (type 12)
// is its daily slot's start and end hour as SSEE (1012: 10:00-12:00).
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;

namespace GameServer
{
    public partial class Server
    {
        public readonly List<Task> Tasks = new List<Task>();
        public readonly List<Chenghao> Titles = new List<Chenghao>();
        public readonly List<int> LevelRewards = new List<int>(), SignPrizes = new List<int>(), Jijin = new List<int>();
        public readonly List<VIPXiangouLibao> VipPacks = new List<VIPXiangouLibao>();
        public readonly List<HuodongIsGetAwards> HuodongClaims = new List<HuodongIsGetAwards>();
        readonly HashSet<string> usedCodes = new HashSet<string>();
        readonly List<int> doneTasks = new List<int>();
        int wheelIndex = -1;
        public readonly List<int> Meals = new List<int>(), DayDayTaken = new List<int>();
        // The one server clock of every rule: from the seeded hour (ServerHour) of the start day on, advancing as the real one does.
        DateTime ServerNow { get { return Seed.ContainsKey("ServerHour") ? started.Date.AddHours(SeedInt("ServerHour", 0)) + (DateTime.Now - started) : DateTime.Now; } }

        // The daily recharge: days recharged and the claimed days as the bit mask the client reads (bit i for day i).
        InitDayDayRechage_S2C DayDay() { return new InitDayDayRechage_S2C { DoneData = Count("RechargeDays"), GetData = DayDayTaken.Aggregate(0L, (b, d) => b | (2L << (d - 1))) }; }
        public readonly Dictionary<long, HuodongAct> Acts = new Dictionary<long, HuodongAct>();
        readonly Dictionary<long, long[]> actData = new Dictionary<long, long[]>(); // per activity: claims in a row, last claim time (0 before any claim)

        public class HuodongAct { public int Type; public string Name; public List<HuodongRow> Rows = new List<HuodongRow>(); }
        public class HuodongRow { public int Batch, Value; public List<int[]> Rewards = new List<int[]>(); }

        void SeedHuodong(int id, string value)
        {
            var v = value.Split('|');
            var a = Acts[id] = new HuodongAct { Type = int.Parse(v[0]), Name = v.Length > 1 ? v[1] : "" };
            foreach (var r in (v.Length > 2 ? v[2] : "").Split(';').Where(r => r.Contains(':')))
            {
                var c = r.Split(':');
                a.Rows.Add(new HuodongRow { Batch = int.Parse(c[0]), Value = int.Parse(c[1]), Rewards = (c.Length > 2 ? c[2] : "").Split('+').Where(x => x.Contains('*')).Select(x => x.Split('*').Select(int.Parse).ToArray()).ToList() });
            }
        }

        // A flash sale row's daily slot, from midnight: its start and end.
        static TimeSpan SlotStart(HuodongRow r) { return TimeSpan.FromHours(r.Value / 100); }
        static TimeSpan SlotEnd(HuodongRow r) { return TimeSpan.FromHours(r.Value % 100); }

        long[] ActData(long id) { if (!actData.TryGetValue(id, out var d)) actData[id] = d = new long[2]; return d; }

        // What a row of the activity needs, as the client compares it (HuodongUserData index 0 for the totals).
        long ActProgress(long id, HuodongAct a)
        {
            switch (a.Type)
            {
                case 2: return ActData(id)[0];
                case 5: case 6: case 8: case 11: return U2.LeiJiChongZhiYuanBaoShu;
                case 9: case 10: case 13: return Count("SpentYuanbao");
                default: return Juewei();
            }
        }

        HuodongUserData_S2C ActUserData()
        {
            return new HuodongUserData_S2C { HuodongUserDataList = Acts.SelectMany(p => new[] { new HuodongUserData { HuodongID = (int)p.Key, DataIndex = 0, DataValue = ActProgress(p.Key, p.Value) }, new HuodongUserData { HuodongID = (int)p.Key, DataIndex = 1, DataValue = ActData(p.Key)[1] } }).ToList() };
        }

        // The activity list as the client's HuodongManager parses it: each row in the list its type reads.
        HuodongData_S2C ActList()
        {
            long start = ServerNow.Date.AddDays(-1).Ticks, end = ServerNow.Date.AddDays(SeedInt("HuodongDays", 7)).Ticks;
            var acts = Acts.Select(p =>
            {
                var a = p.Value;
                var d = new Dictionary<string, object> { ["HuodongID"] = p.Key, ["Type"] = a.Type, ["Name"] = a.Name, ["Desc"] = a.Name, ["Level"] = 0, ["StartTime"] = start, ["FinishTime"] = end };
                string list = a.Type == 2 ? "LeijiQiandaoDatas" : a.Type == 3 ? "DengjiLibaoDatas" : a.Type == 4 ? "WujiangShoujiDatas" : a.Type == 5 || a.Type == 6 ? "ChongzhiDatas"
                    : a.Type == 8 || a.Type == 11 ? "ChongzhiFanliDatas" : a.Type == 9 || a.Type == 10 ? "LeijiXiaohaoDatas" : a.Type == 12 ? "XianshiXianliangDatas"
                    : new[] { 0, 1, 7, 13, 15 }.Contains(a.Type) ? "PaihangbangDatas" : "SimpleHuodongDatas";
                d[list] = a.Rows.Select(r =>
                {
                    var row = new Dictionary<string, object> { ["Batch"] = r.Batch, ["Dengji"] = r.Value, ["Dang"] = r.Value, ["Xiaohao"] = r.Value, ["WujiangIDList"] = new[] { r.Value },
                        ["Fan"] = r.Rewards.Select(x => x[1]).FirstOrDefault(), ["StartTime"] = SlotStart(r).Ticks, ["EndTime"] = SlotEnd(r).Ticks, ["MingciShanxian"] = r.Batch, ["MingciXiaxian"] = r.Value,
                        ["RewardMoneys"] = r.Rewards.Where(x => IsCurrency(x[0])).Select(x => new { ID = x[0], Count = x[1] }).ToList(),
                        ["RewardItems"] = r.Rewards.Where(x => !IsCurrency(x[0])).Select(x => new { TemplateId = x[0], Count = x[1], Level = 0, Quality = 1 }).ToList(), ["RewardWujiangs"] = new object[0] };
                    return row;
                }).ToList();
                return d;
            }).ToList();
            return new HuodongData_S2C { JsonType = 1, JsonData = System.Text.Json.JsonSerializer.Serialize(new { Huodongs = acts }) };
        }

        void GrantRow(Session s, HuodongRow r) { foreach (var x in r.Rewards) GiveItem(s, x[0], x[1]); }
        HuodongAct Wheel { get { return Acts.Values.FirstOrDefault(a => a.Type == 14); } }

        void Reward(Session s, int dropId, int times = 1)
        {
            var got = Drop(s, dropId, times);
            if (got.Count > 0) s.Send(new InitChoujiangItem_S2C { ItemList = got });
        }

        int SignedDays { get { return U2.YueQiandaoCishu + U2.YueQiandaoBuqianCishu; } }

        void Sign(Session s, bool makeUp)
        {
            if (!makeUp) Set2(s, "YueQiandaoLingjiangToday", 1); // before the count: the sign-in panel redraws when the count changes
            Add2(s, makeUp ? "YueQiandaoBuqianCishu" : "YueQiandaoCishu", 1); // the client counts signed days as both together
            var row = Row("lianxudenglu", "ID", SignedDays);
            Reward(s, N(row, "SuiJiJiangLiDiaoLaBiaoID"), N(row, "VIPJiJiShuangBei") > 0 && VipLevel >= N(row, "VIPJiJiShuangBei") ? 2 : 1);
        }

        // The month's sign-in prizes (lianxudenglu: days 1..N, the 10/20/30-day tiers 40-42) as the JSON HuodongManager parses.
        HuodongData_S2C SignAwards()
        {
            var awards = Table("lianxudenglu").Select(r =>
            {
                var g = DropRows(N(r, "SuiJiJiangLiDiaoLaBiaoID")).Select(x => Pick(L(x), rng)).FirstOrDefault() ?? new ChoujiangItem();
                return new
                {
                    AwardsType = N(r, "ID"), VipShuangbeiLevel = N(r, "VIPJiJiShuangBei"),
                    RewardMoneys = g.HuobiID > 0 ? new[] { new { ID = g.HuobiID, g.Count } } : new object[0],
                    RewardItems = g.TemplateID > 0 ? new[] { new { TemplateId = g.TemplateID, g.Count, g.Level, g.Quality } } : new object[0],
                    RewardWujiangs = g.WujiangID > 0 ? new[] { new { ID = g.WujiangID, g.Level, Jinjie = 0 } } : new object[0],
                };
            });
            return new HuodongData_S2C { JsonType = 2, JsonData = System.Text.Json.JsonSerializer.Serialize(new { Awards = awards }) };
        }

        void RegisterActivities()
        {
            On<GetTaskReward_C2S>((s, m) =>
            {
                var t = Tasks.FirstOrDefault(x => x.ID == m.ID);
                if (t == null && Row("RenWuChengJiuConfig", "ID", m.ID, "XuLiHao", 1) != null) Tasks.Add(t = new Task { ID = m.ID, Xuhao = 1 }); // no record yet: its first stage, no progress, as the client shows it
                var row = t == null ? null : Row("RenWuChengJiuConfig", "ID", t.ID, "XuLiHao", t.Xuhao);
                if (row == null || t.Data < N(row, "jishu01") || doneTasks.Contains(t.ID * 1000 + t.Xuhao)) return;
                doneTasks.Add(t.ID * 1000 + t.Xuhao);
                Weiming(s, N(row, "junzhuweiming01"));
                if (N(row, "wujiang01") > 0 && Hero(N(row, "wujiang01")) == null) AddHero(s, N(row, "wujiang01"));
                if (N(row, "JiangLiChenHaoID") > 0) { Titles.Add(new Chenghao { ChenghaoID = N(row, "JiangLiChenHaoID"), Status = 0 }); s.Send(new InitChenghao_S2C { Chenghaos = Titles }); }
                t.Xuhao++; // past the last stage the client shows the task done (a carnival goal: claimed)
                s.Send(new InitTask_S2C { Tasks = L(t) });
                Reward(s, N(row, "JiangLiDaoJuBiaoID"));
            });
            On<LianxuDengluLingjiang_C2S>((s, m) => { if (U2.YueQiandaoLingjiangToday <= 0) Sign(s, false); });
            On<YueQiandaoBuqian_C2S>((s, m) =>
            {
                if (U2.YueQiandaoLingjiangToday <= 0 || SignedDays >= ServerNow.Day || U2.YueQiandaoBuqianCishu >= 10 /* the panel's MaxBuQianDaoCiShu */ || !Pay(s, 10002, Canshu(317, 10))) return;
                Sign(s, true);
            });
            On<YueQianDaoLeijiLingjiang_C2S>((s, m) =>
            {
                if (SignPrizes.Contains(m.ID) || SignedDays < (m.ID + 1) * 10) return;
                SignPrizes.Add(m.ID);
                Reward(s, N(Row("lianxudenglu", "ID", 40 + m.ID), "SuiJiJiangLiDiaoLaBiaoID"));
                s.Send(new InitYueQiandaoLeijiLingqu_S2C { YueQiandaoLeijiLingquIDList = SignPrizes });
            });
            On<Xinrenlingjiang_C2S>((s, m) =>
            {
                var row = Row("XinrenJiangliConfig", "ID", U2.XinrenLingjiangID); // the client offers day XinrenLingjiangID while today's flag is 0
                if (row == null || U2.XinrenLingjiangToday != 0) return;
                Set2(s, "XinrenLingjiangToday", 1);
                Reward(s, N(row, "DiaoLaBiaoID"));
            });
            On<ZaixianJiangliLingqu_C2S>((s, m) =>
            {
                var row = Row("ZaixianJiangliConfig", "XuHaoID", U2.ZaixianJiangliID + 1);
                if (row == null) return;
                Set2(s, "ZaixianJiangliID", U2.ZaixianJiangliID + 1);
                Set2(s, "ZaixianJiangliLeijiSeconds", 0);
                Reward(s, N(row, "DiaoLaBiao"));
            });
            On<LingquVIPMeitianLibao_C2S>((s, m) =>
            {
                if (U2.LingquVIPLibao != 0) return;
                Set2(s, "LingquVIPLibao", 1);
                Reward(s, N(Row("VIPConfig", "Level", VipLevel), "dalibao2")); // the pack the client shows for the VIP level
            });
            On<LingquXingdongli_C2S>((s, m) =>
            {
                // The meal whose hours (HuodongConfig 1-3, start inclusive, end exclusive) hold the server's hour, once a day.
                var row = Table("HuodongConfig").FirstOrDefault(r => ServerNow.Hour >= N(r, "KaiShiShiJianDian") && ServerNow.Hour < N(r, "JiShuShiJianDian"));
                if (row == null || Meals.Contains(N(row, "GuoDongID")) || U2.Xingdongli + N(row, "ShuZhi") > Canshu(98, 999)) return;
                Meals.Add(N(row, "GuoDongID"));
                s.Send(new InitHuodong_S2C { HuodongList = L(new Huodong { HuodongID = N(row, "GuoDongID"), Flag = 1 }) });
                Add2(s, "Xingdongli", N(row, "ShuZhi"));
            });
            On<DayDayRechageGetReward_C2S>((s, m) =>
            {
                if (m.DayIndex <= 0 || m.DayIndex > Count("RechargeDays") || DayDayTaken.Contains(m.DayIndex)) return; // DayIndex is the row's ChongZhiIDHao, from 1
                DayDayTaken.Add(m.DayIndex);
                Reward(s, N(Row("chengzhangjijinConfig", "ChongZhiIDHao", m.DayIndex), "JiangLiDiaoLaBiaoIDHao"));
                s.Send(new DayDayRechageGetReward_S2C { DayIndex = m.DayIndex });
            });
            On<BuyZhaocaijinbao_C2S>((s, m) =>
            {
                var row = Row("ZhaocaijinbaoConfig", "Level", U2.ZhaocaijinbaoCishu + 1);
                if (row == null || !Pay(s, 10002, N(row, "CostYuanbao"))) return;
                int got = rng.Next(N(row, "LeastReward"), Math.Max(N(row, "LeastReward"), N(row, "MostReward")) + 1);
                Add2(s, "ZhaocaijinbaoCishu", 1);
                Gain(s, 10002, got);
                s.Send(new BuyZhaocaijinbao_S2C { Yuanbao = got });
            });
            On<BuyChengzhangJijin_C2S>((s, m) =>
            {
                if (U2.IsBuyChengzhangJijin != 0 || VipLevel < Canshu(186, 0) || !Pay(s, 10002, Canshu(187, 1000))) return;
                Set2(s, "IsBuyChengzhangJijin", 1);
            });
            On<LingquChengzhangJijin_C2S>((s, m) =>
            {
                var row = Row("NewChengzhangjijinConfig", "Level", m.Level);
                if (row == null || U2.IsBuyChengzhangJijin == 0 || Juewei() < m.Level || Jijin.Contains(m.Level)) return;
                Jijin.Add(m.Level);
                Reward(s, N(row, "RewardID"));
                s.Send(new InitUserChengzhangJijin_S2C { ChengzhangJijinList = Jijin.Select(l => new UserChengzhangJijin { Level = l }).ToList() });
            });
            On<HuodongLingqu_C2S>((s, m) =>
            {
                if (!Acts.TryGetValue(m.HuodongID, out var a)) return;
                int i = a.Rows.FindIndex(r => r.Batch == m.Batch);
                var d = ActData(m.HuodongID);
                // The cumulative sign-in gives its rows in order, one a day; the others when the row's need is reached.
                bool ok = i >= 0 && !HuodongClaims.Any(h => h.HuodongID == m.HuodongID && h.Batch == m.Batch) && (a.Type == 2 ? i == d[0] && new DateTime(d[1]).Date < ServerNow.Date
                    : a.Type == 4 ? Hero(a.Rows[i].Value) != null : new[] { 3, 5, 6, 8, 9, 10, 11 }.Contains(a.Type) ? ActProgress(m.HuodongID, a) >= a.Rows[i].Value : a.Type != 14);
                // A refusal answers as a claim does (the panel holds further claims until it), with nothing changed.
                if (ok && a.Type == 2) { d[0]++; d[1] = ServerNow.Ticks; }
                if (a.Type == 2) s.Send(ActUserData());
                if (ok) { HuodongClaims.Add(new HuodongIsGetAwards { HuodongID = m.HuodongID, Batch = m.Batch }); GrantRow(s, a.Rows[i]); }
                if (HuodongClaims.Count > 0) s.Send(new HuodongIsGetAwards_S2C { HuodongIsGetAwardsList = HuodongClaims }); // the client reads the list unguarded
            });
            // The flash sale's list of a batch: the payments made today inside its slot, by the lord. An empty list
            // arrives null and the client reads it unguarded, so none is sent.
            On<RequestXianshiXianliangPaiming_C2S>((s, m) =>
            {
                var r = Acts.Values.Where(a => a.Type == 12).SelectMany(a => a.Rows).FirstOrDefault(x => x.Batch == m.Batch);
                var paid = r == null ? new List<RequestXianshiXianliangPaimingInfo>() : Payments.Where(p => p.IsProcessed && p.PayTime >= (ServerNow.Date + SlotStart(r)).Ticks && p.PayTime < (ServerNow.Date + SlotEnd(r)).Ticks)
                    .Select(p => new RequestXianshiXianliangPaimingInfo { UserName = U1.Name, Time = p.PayTime }).ToList();
                if (paid.Count > 0) s.Send(new RequestXianshiXianliangPaiming_S2C { Batch = m.Batch, RequestXianshiXianliangPaimingInfoList = paid });
            });
            // The wheel's slots are the wheel activity's rows (the client shows rows 0-7 as slots 1-8).
            On<RequestDuYuanbaoDropItem_C2S>((s, m) =>
            {
                if (wheelIndex >= 0 || Wheel == null || !Pay(s, 10002, Canshu(169, 10))) return;
                wheelIndex = rng.Next(Math.Min(8, Wheel.Rows.Count));
                s.Send(new RequestDuYuanbaoDropItem_S2C { DropIndex = wheelIndex });
            });
            On<DuYuanbao_C2S>((s, m) => { if (wheelIndex < 0) return; GrantRow(s, Wheel.Rows[wheelIndex]); wheelIndex = -1; s.Send(new DuYuanbao_S2C()); });
            On<DuYuanbaoShiLian_C2S>((s, m) =>
            {
                if (Wheel == null || !Pay(s, 10002, Canshu(170, 90))) return;
                var got = Enumerable.Range(0, 10).Select(i => rng.Next(Math.Min(8, Wheel.Rows.Count))).ToList();
                foreach (int i in got) GrantRow(s, Wheel.Rows[i]);
                s.Send(new DuYuanbao_S2C { DropIndexList = got });
            });
            On<UserGetLevelReward_C2S>((s, m) =>
            {
                var row = Row("LevelRewardConfig", "ID", m.ID);
                if (row == null || LevelRewards.Contains(m.ID) || Juewei() < N(row, "Level")) return;
                LevelRewards.Add(m.ID);
                Reward(s, N(row, "DropID"));
                s.Send(new InitUserLevelRewards_S2C { LevelRewardList = LevelRewards.Select(r => new UserLevelReward { RewardID = r }).ToList() });
            });
            On<GetJiaNianHuaJinDuReward_C2S>((s, m) =>
            {
                var rows = Table("CarnivalLineConfig");
                int done = Table("CarnivalConfig").Count(r => doneTasks.Any(d => d / 1000 == N(r, "MissionID"))), all = Math.Max(1, Table("CarnivalConfig").Count);
                var reached = rows.Where(r => done * 100 / all >= N(r, "JinduPerc")).ToList(); // the client sums the reached tiers
                if (reached.Count == 0 || U2.JiaNianHuaGetReward) return;
                Set2(s, "JiaNianHuaGetReward", 1);
                foreach (var row in reached) GiveItem(s, N(row, "DropItemID"), N(row, "DropItemNum", 1));
            });
            On<RequestFirstRechargeReward_C2S>((s, m) =>
            {
                bool ok = U2.FirstRechargeReward == 0 && U2.LeiJiChongZhiYuanBaoShu > 0;
                if (ok) { Set2(s, "FirstRechargeReward", 1); Reward(s, SeedInt("FirstRechargeDrop", Canshu(3999, 0))); }
                s.Send(new RequestFirstRechargeRewardResult_S2C { Result = ok ? 1 : 0 });
            });
            On<BuyVIPXiangouLibao_C2S>((s, m) =>
            {
                // A refusal answers too: the VIP panel locks its buy button until this list comes.
                var row = Row("VIPConfig", "Level", m.VipID);
                if (!(row == null || N(row, "dalibao1") == 0 || VipLevel < m.VipID || VipPacks.Any(p => p.Level == m.VipID && p.IsBuy) || !Pay(s, 10002, N(row, "dalibao1price"))))
                {
                    VipPacks.Add(new VIPXiangouLibao { Level = m.VipID, IsBuy = true });
                    Reward(s, N(row, "dalibao1"));
                }
                s.Send(new InitVIPXiangouLibao_S2C { List = VipPacks });
            });
            On<UseGiftCode_C2S>((s, m) =>
            {
                string code = (m.GiftCode ?? "").Trim();
                bool known = Seed.TryGetValue("GiftCode." + code, out var goods) && code.Length > 0, ok = known && usedCodes.Add(code);
                if (ok)
                    foreach (var a in goods.Split(',').Where(a => a.Contains(':')))
                        GiveItem(s, int.Parse(a.Split(':')[0]), int.Parse(a.Split(':')[1]));
                s.Send(new UseGiftTypeReturn_S2C { IsSuccess = ok, ReturnMsg = ok ? 70493 : known ? 70495 : 70494 }); // the client's texts: 兌換成功, 激活碼已被使用, 激活碼無效
            });
        }
    }
}
