// Stand-in for the game's server: tasks, sign-in, welfare and rewards (J35-J40, J42, J43) from RenWuChengJiuConfig,
// lianxudenglu, XinrenJiangliConfig, ZaixianJiangliConfig, ZhaocaijinbaoConfig, NewChengzhangjijinConfig,
// LevelRewardConfig, CarnivalLineConfig and VIPConfig; tasks are seeded as `Task.ID=Xuhao,Data` and gift codes as
// `GiftCode.CODE=10002:100,900100:1`. Activities whose rewards only the server's activity data knows (HuodongLingqu,
// the wheel) are marked claimed without a reward.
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
                var row = t == null ? null : Row("RenWuChengJiuConfig", "ID", t.ID, "XuLiHao", t.Xuhao);
                if (row == null || t.Data < N(row, "jishu01") || doneTasks.Contains(t.ID * 1000 + t.Xuhao)) return;
                doneTasks.Add(t.ID * 1000 + t.Xuhao);
                Weiming(s, N(row, "junzhuweiming01"));
                if (N(row, "wujiang01") > 0 && Hero(N(row, "wujiang01")) == null) AddHero(s, N(row, "wujiang01"));
                if (N(row, "JiangLiChenHaoID") > 0) { Titles.Add(new Chenghao { ChenghaoID = N(row, "JiangLiChenHaoID"), Status = 1 }); s.Send(new InitChenghao_S2C { Chenghaos = Titles }); }
                t.Xuhao++; // past the last stage the client shows the task done (a carnival goal: claimed)
                s.Send(new InitTask_S2C { Tasks = L(t) });
                Reward(s, N(row, "JiangLiDaoJuBiaoID"));
            });
            On<LianxuDengluLingjiang_C2S>((s, m) => { if (U2.YueQiandaoLingjiangToday <= 0) Sign(s, false); });
            On<YueQiandaoBuqian_C2S>((s, m) =>
            {
                if (U2.YueQiandaoLingjiangToday <= 0 || SignedDays >= DateTime.Now.Day || !Pay(s, 10002, Canshu(317, 10))) return;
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
                int hour = DateTime.Now.Hour; // the meal (HuodongConfig row) whose hours hold now
                var row = Table("HuodongConfig").FirstOrDefault(r => hour >= N(r, "KaiShiShiJianDian") && hour < N(r, "JiShuShiJianDian"));
                string key = "Meal" + DateTime.Now.DayOfYear + "." + N(row, "GuoDongID");
                if (row == null || Count(key) > 0) return;
                Bump(key);
                Add2(s, "Xingdongli", N(row, "ShuZhi"));
            });
            On<DayDayRechageGetReward_C2S>((s, m) =>
            {
                if (m.DayIndex >= Count("RechargeDays") || Count("DayDay" + m.DayIndex) > 0) return;
                Bump("DayDay" + m.DayIndex);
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
                if (HuodongClaims.Any(h => h.HuodongID == m.HuodongID && h.Batch == m.Batch)) return;
                HuodongClaims.Add(new HuodongIsGetAwards { HuodongID = m.HuodongID, Batch = m.Batch });
                s.Send(new HuodongIsGetAwards_S2C { HuodongIsGetAwardsList = HuodongClaims });
            });
            On<RequestXianshiXianliangPaiming_C2S>((s, m) => s.Send(new RequestXianshiXianliangPaiming_S2C { Batch = m.Batch }));
            On<RequestDuYuanbaoDropItem_C2S>((s, m) =>
            {
                if (wheelIndex >= 0 || !Pay(s, 10002, Canshu(169, 10))) return;
                wheelIndex = rng.Next(SeedInt("WheelSlots", 8));
                s.Send(new RequestDuYuanbaoDropItem_S2C { DropIndex = wheelIndex });
            });
            On<DuYuanbao_C2S>((s, m) => { if (wheelIndex < 0) return; wheelIndex = -1; s.Send(new DuYuanbao_S2C()); });
            On<DuYuanbaoShiLian_C2S>((s, m) =>
            {
                if (!Pay(s, 10002, Canshu(170, 90))) return;
                s.Send(new DuYuanbao_S2C { DropIndexList = Enumerable.Range(0, 10).Select(i => rng.Next(SeedInt("WheelSlots", 8))).ToList() });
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
                var row = Row("VIPConfig", "Level", m.VipID);
                if (row == null || VipLevel < m.VipID || VipPacks.Any(p => p.Level == m.VipID && p.IsBuy) || !Pay(s, 10002, N(row, "dalibao1price"))) return;
                VipPacks.Add(new VIPXiangouLibao { Level = m.VipID, IsBuy = true });
                Reward(s, N(row, "dalibao1"));
                s.Send(new InitVIPXiangouLibao_S2C { List = VipPacks });
            });
            On<UseGiftCode_C2S>((s, m) =>
            {
                string code = (m.GiftCode ?? "").Trim();
                bool known = Seed.TryGetValue("GiftCode." + code, out var goods) && code.Length > 0, ok = known && usedCodes.Add(code);
                if (ok)
                    foreach (var a in goods.Split(',').Where(a => a.Contains(':')))
                        GiveItem(s, int.Parse(a.Split(':')[0]), int.Parse(a.Split(':')[1]));
                s.Send(new UseGiftTypeReturn_S2C { IsSuccess = ok, ReturnMsg = SeedInt(ok ? "GiftCodeOkMsg" : known ? "GiftCodeUsedMsg" : "GiftCodeBadMsg", 0) });
            });
        }
    }
}
