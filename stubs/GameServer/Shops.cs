// Stand-in for the game's server: draws and shops: the lottery of ItemRewardConfig, the tavern of
// JiuGuanConfig, the mall of ShangChengConfig, the merchant shops whose tiles the client rolls from each tile's
// DropSeed (the same generator: SRandom is the Knuth generator that System.Random uses for a seed) and buying coins
// by YuanbaoHuanTongqian.
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;

namespace GameServer
{
    public partial class Server
    {
        public readonly List<ShopData> ShopData = new List<ShopData>();
        public readonly List<ShopReset> ShopResets = new List<ShopReset>();
        public readonly List<Choujiang> Draws = new List<Choujiang>();
        List<int> tavern = new List<int>();

        // The weighted rows of a drop table (or of the tables a DropGroupConfig row names), with running weights as the client builds them.
        List<Tuple<int, Dictionary<string, string>, string>> DropRows(int dropId)
        {
            var ids = Table("DropGroupConfig").Where(r => N(r, "GroupID") == dropId).Select(r => N(r, "DropID")).DefaultIfEmpty(dropId);
            var list = new List<Tuple<int, Dictionary<string, string>, string>>();
            foreach (int id in ids)
            {
                int sum = 0;
                foreach (var kind in new[] { "ItemDropItemConfig", "ItemDropWujiangConfig", "ItemDropDaojuConfig" })
                    foreach (var r in Table(kind).Where(r => N(r, "DiaoLaBiaoIDHao") == id && N(r, "DiaoLaJiLue") > 0))
                        list.Add(Tuple.Create(sum += N(r, "DiaoLaJiLue"), r, kind));
            }
            return list;
        }

        ChoujiangItem Pick(List<Tuple<int, Dictionary<string, string>, string>> rows, Random r)
        {
            if (rows.Count == 0) return null;
            int roll = r.Next(1, rows[rows.Count - 1].Item1 + 1);
            var p = rows.First(x => roll <= x.Item1);
            var c = p.Item2;
            if (p.Item3 == "ItemDropDaojuConfig") return new ChoujiangItem { HuobiID = N(c, "DiaoLaHuoBiIDHao"), Count = N(c, "DiaoLaShuLiang", 1) };
            if (p.Item3 == "ItemDropWujiangConfig") return new ChoujiangItem { WujiangID = N(c, "DiaoLaWuJiangID"), Level = N(c, "DengJi", 1), Quality = N(c, "LunHui"), Count = 1 }; // a hero's Quality is its lunhui (stars - 1)
            return new ChoujiangItem { TemplateID = N(c, "DiaoLaDaoJuIDHao"), Quality = N(c, "PinZhi", 1), Level = N(c, "DengJi"), Count = N(c, "DiaoLaShuLiang", 1) };
        }

        void Grant(Session s, ChoujiangItem g)
        {
            if (g.HuobiID > 0) Gain(s, g.HuobiID, g.Count);
            else if (g.WujiangID > 0 && Hero(g.WujiangID) == null) AddHero(s, g.WujiangID, g.Quality);
            else if (g.WujiangID > 0) Gain(s, N(Row("PawnInfoConfig", "ID", g.WujiangID), "HunBoDan", 0), OwnedHeroStones(g.WujiangID, g.Quality));
            else GiveItem(s, g.TemplateID, g.Count, g.Quality, g.Level);
        }

        // An owned hero drawn again becomes the soul stones WujiangManager.GetPawnZhesuanHunposhi shows: its Lunhui rows'
        // stones from lunhui 0 to the draw's, times the CanShuConfig rate of that lunhui (148 at 0, 154-158 at 1-5, else 0).
        int OwnedHeroStones(int id, int lunhui)
        {
            int stones = Table("Lunhui").Where(r => N(r, "ID") == id && N(r, "Quality") <= lunhui).Sum(r => N(r, "LunHuiRuQiuWuJiangHunBoDan"));
            return lunhui < 0 || lunhui > 5 ? 0 : (int)(stones * CanshuF(lunhui == 0 ? 148 : 153 + lunhui));
        }

        static readonly Dictionary<int, string> PriceColumn = new Dictionary<int, string> { { 10001, "TongqianPrice" }, { 10002, "YuanbaoPrice" }, { 10004, "ZizhongPrice" }, { 10006, "RongyuPrice" }, { 10007, "GongxianPrice" }, { 10008, "GongxunPrice" }, { 10013, "ShengwangPrice" } };

        void RollShop(ShopType type)
        {
            ShopData.RemoveAll(d => d.ShopType == type);
            foreach (var r in Table("ShangdianConfig").Where(r => N(r, "ShangchengID") == (int)type))
                ShopData.Add(new ShopData { ShopType = type, Index = N(r, "LiZhiID"), DropSeed = rng.Next(1, int.MaxValue) });
        }

        // The tavern's offer (JiuGuanConfig keys, the panel's three cards), rolled at start so that the login sends it.
        void RollTavern() { tavern = Table("JiuGuanConfig").OrderBy(r => rng.Next()).Take(SeedInt("JiuguanCount", 3)).Select(r => N(r, "JiuGuanWuJiangID")).ToList(); }

        // The soul box's featured heroes (sent at login): its drop table's heroes, the first half the week's (Seq 0), the rest
        // the day's (Seq 1); the panel reads each hero as HunposhiID - 10000.
        InitChoujiangHunxia_S2C SoulHeroes()
        {
            var ids = DropRows(N(Row("ItemRewardConfig", "ShiWenJiangLiChongLei", 7), "DiaoLaBiaoIDHao")).Where(r => r.Item3 == "ItemDropWujiangConfig").Select(r => N(r.Item2, "DiaoLaWuJiangID")).ToList();
            return new InitChoujiangHunxia_S2C { List = ids.Select((id, i) => new HunxiaWujiangHunposhi { Seq = i * 2 / ids.Count, HunposhiID = 10000 + id }).ToList() };
        }

        int DrawCount(int type) { return Draws.Where(d => d.Type == type).Sum(d => d.Count); }

        void RegisterShops()
        {
            foreach (ShopType t in Enum.GetValues(typeof(ShopType))) RollShop(t);
            RollTavern();
            On<Choujiang_C2S>((s, m) =>
            {
                int type = m.ChoujiangType;
                bool ten = type == 2 || type == 4 || type == 8;
                var last = Draws.FirstOrDefault(d => d.Type == type);
                var free = Table("ItemRewardConfig").Where(r => N(r, "ShiWenJiangLiChongLei") == type).ToList();
                int payType = type == 1 ? 5 : type == 3 ? 6 : type;
                var cost = Table("ItemRewardConfig").FirstOrDefault(r => N(r, "ShiWenJiangLiChongLei") == payType);
                long cool = free.Count == 0 ? 0 : TimeSpan.FromSeconds(N(free[Math.Min(free.Count - 1, type == 1 ? U2.MoneyChoujiangMumToday : 0)], "ShiWen")).Ticks;
                bool isFree = (type == 1 && U2.MoneyChoujiangMumToday < free.Count || type == 3) && (last == null || ServerNow.Ticks - last.Time >= cool);
                if ((type == 7 || type == 8) && VipLevel < Canshu(413, 0)) return;
                if (!isFree && !PayAny(s, N(cost, "ShiYongHuoBi", type <= 2 || type == 5 ? 10001 : 10002), N(cost, "HuoBiShuLiang"))) return;
                // Every draw is counted (the panel's guarantee labels read the counts); only a free one starts the free timer.
                int kind = isFree ? type : payType, singles = type <= 2 || type == 5 ? DrawCount(1) + DrawCount(5) : DrawCount(3) + DrawCount(6);
                var record = Draws.FirstOrDefault(d => d.Type == kind);
                if (record == null) Draws.Add(record = new Choujiang { Type = kind });
                record.Count++;
                if (isFree) { record.Time = ServerNow.Ticks; if (type == 1) Add2(s, "MoneyChoujiangMumToday", 1); }
                s.Send(new InitChoujiang_S2C { Choujiangs = Draws });
                var row = isFree ? free[0] : cost;
                var rows = DropRows(N(row, "DiaoLaBiaoIDHao"));
                // A draw gives its row's SuiJiHuoDeShuLiang items (a soul box six), a ten ten times that.
                var got = Enumerable.Range(0, (ten ? 10 : 1) * Math.Max(1, N(row, "SuiJiHuoDeShuLiang", 1))).Select(i => Pick(rows, rng)).Where(g => g != null).ToList();
                // The guarantees the labels name: the first single draw and every tenth (silver 3 stars, gold 4), and every ten
                // draw (silver 4, gold 5): one hero of the draw's hero rows (or any drop table's) at that many stars.
                int stars = type == 7 || type == 8 ? 0 : (type <= 2 || type == 5 ? 3 : 4) + (ten ? 1 : 0);
                var heroes = rows.Where(r => r.Item3 == "ItemDropWujiangConfig").ToList();
                if (heroes.Count == 0) heroes = Table("ItemDropWujiangConfig").Where(r => N(r, "DiaoLaJiLue") > 0).Select((r, i) => Tuple.Create(i + 1, r, "ItemDropWujiangConfig")).ToList(); // equal odds
                // While the tutorial's Choujiang group (8) is undone its free silver draw gives its hero (GameLogic.NoobGuideSecondPawnID).
                bool guide = type == 1 && isFree && (U2.Xinshouzhiyin & 8) == 0 && Hero(118) == null && Row("PawnInfoConfig", "ID", 118) != null;
                if (guide) got = L(new ChoujiangItem { WujiangID = 118, Level = 1, Count = 1 });
                else if (stars > 0 && (ten || singles == 0 || (singles + 1) % 10 == 0) && Pick(heroes, rng) is ChoujiangItem sure)
                {
                    sure.Quality = Math.Max(sure.Quality, stars - 1);
                    if (got.Count > 0) got[0] = sure; else got.Add(sure);
                }
                foreach (var g in got) Grant(s, g);
                s.Send(new InitChoujiangItem_S2C { ItemList = got });
                s.Send(new UserInfoChanged_S2C { PropertyID = Tag(typeof(UserInfo_S2C), "VIP"), PropertyValue = U1.VIP });
                s.Send(new ReturnChoujiang_S2C());
            });
            On<ShuaXinJiuguan_C2S>((s, m) =>
            {
                if (!Pay(s, 10002, Canshu(402, 20))) return;
                RollTavern();
                s.Send(new InitJiuguan_S2C { WujiangIDList = tavern });
            });
            On<JiuguanBuy_C2S>((s, m) =>
            {
                var row = Row("JiuGuanConfig", "WuJiangID", m.WujiangID);
                if (row == null || Hero(m.WujiangID) != null || !Pay(s, N(row, "zhaomuhuobi") == 2 ? 10001 : 10002, N(row, "BiYong"))) return;
                AddHero(s, m.WujiangID);
            });
            On<BuyShopItem_C2S>((s, m) =>
            {
                var row = Row("ShangChengConfig", "ID", m.ID);
                if (row == null || m.Count <= 0 || !Pay(s, N(row, "SellType") == 2 ? 10001 : 10002, N(row, "ChanJia") * m.Count)) return;
                GiveItem(s, N(row, "DaoJuIDHao"), m.Count, N(row, "PinZhi", 1), N(row, "DengJi"));
            });
            On<RefreshXianliangShop_C2S>((s, m) =>
            {
                var reset = ShopResets.FirstOrDefault(r => r.ShopType == (int)m.ShopType);
                if (reset == null) ShopResets.Add(reset = new ShopReset { ShopType = (int)m.ShopType });
                if (!Pay(s, 10002, Cost(3, reset.ResetCount + 1, 20))) return;
                reset.ResetCount++;
                RollShop(m.ShopType);
                s.Send(new InitShopReset_S2C { ShopResetList = ShopResets });
                s.Send(new InitXianliangShopData_S2C { ShopDataList = ShopData.Where(d => d.ShopType == m.ShopType).ToList() });
            });
            On<BuyXianliangShopItem_C2S>((s, m) =>
            {
                var tile = ShopData.FirstOrDefault(d => d.ShopType == m.ShopType && d.Index == m.Index);
                var conf = Row("ShangdianConfig", "ShangchengID", (int)m.ShopType, "LiZhiID", m.Index);
                if (tile == null || tile.IsBuy || conf == null) return;
                var rows = DropRows(N(conf, "DiaoLaBiaoID"));
                var items = rows.Where(r => r.Item3 == "ItemDropItemConfig").ToList();
                var g = Pick(items.Count > 0 ? items : rows.Where(r => r.Item3 == "ItemDropDaojuConfig").ToList(), new Random(tile.DropSeed));
                if (g == null) return;
                var price = g.HuobiID > 0 ? Row("ItemPriceConfig", "DaoJuID", g.HuobiID, "DengJi", 1) : Row("ItemPriceConfig", "DaoJuID", g.TemplateID, "DengJi", g.Level);
                int money = N(conf, "MoneyType", 10002);
                if (!PriceColumn.TryGetValue(money, out var col) || !Pay(s, money, N(price, col) * g.Count)) return;
                Grant(s, g);
                tile.IsBuy = true;
                s.Send(new BuyXianliangShopItem_S2C { ShopType = m.ShopType, Index = m.Index, IsBuy = true });
            });
            On<YuanbaoHuanJinqian_C2S>((s, m) =>
            {
                var row = Row("YuanbaoHuanTongqian", "DuiHuanCiShu", U2.DianjinshouCishu + 1);
                if (row == null || U2.DianjinshouCishu >= Vip("YuanbaoHuanQianCishu", 99) || !Pay(s, 10002, N(row, "YuanBaoShuLiang"))) return;
                int roll = rng.Next(Math.Max(1, N(row, "TongqianRate1") + N(row, "TongqianRate2") + N(row, "TongqianRate3"))), k = 1;
                if (roll >= N(row, "TongqianRate1")) k = roll >= N(row, "TongqianRate1") + N(row, "TongqianRate2") ? 3 : 2;
                int coins = N(row, "Tongqian" + k) > 0 ? N(row, "Tongqian" + k) : N(row, "Tongqian1");
                Add2(s, "DianjinshouCishu", 1);
                Gain(s, 10001, coins); // before the total: the money tree shows the coins gained when the total changes
                Add2(s, "YuanbaohuanjinqianTodayCount", coins);
            });
        }
    }
}
