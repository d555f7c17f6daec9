// Stand-in for the game's server: the job handlers' registration and the state helpers they share (property deltas,
// currencies, items, heroes, and rows of the tables in Assets/Tables that the client reads too).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ixtador;
using ProtoBuf;

namespace GameServer
{
    public partial class Server
    {
        public readonly List<Item> Items = new List<Item>();
        public readonly List<Wujiang> Heroes = new List<Wujiang>();
        public readonly Dictionary<string, int> Counts = new Dictionary<string, int>();
        readonly Dictionary<string, List<Dictionary<string, string>>> tables = new Dictionary<string, List<Dictionary<string, string>>>();
        readonly Random rng = new Random();
        long nextGuid = 1000;

        UserInfo_S2C U1 { get { return State<UserInfo_S2C>(); } }
        UserInfo2_S2C U2 { get { return State<UserInfo2_S2C>(); } }

        partial void RegisterJobs()
        {
            RegisterTown(); RegisterBattle(); RegisterHeroes(); RegisterItems(); RegisterShops(); RegisterSocial();
            RegisterActivities(); RegisterRecharge(); RegisterPvp(); RegisterModes(); RegisterGuild(); RegisterSettings();
        }

        // The login-time pushes the HUD and the managers read, for the lead's SendLoginData to send before
        // SendLoginDataFinish_S2C (messages whose main list is empty are left out: some handlers read the list unguarded).
        public IEnumerable<IExtensible> InitPushes()
        {
            SeedModes();
            // A finished tutorial (-1) has done the tasks it claims (201007, 201008 in the client's SUIRenWuPanel): past their last stage.
            if (U2.Xinshouzhiyin == -1) foreach (int id in new[] { 201007, 201008 }) { Tasks.RemoveAll(t => t.ID == id); Tasks.Add(new Task { ID = id, Xuhao = Table("RenWuChengJiuConfig").Count(r => N(r, "ID") == id) + 1 }); }
            var all = new IExtensible[]
            {
                new Init_Wujiang_S2C { Players = Heroes }, new InitItem_S2C { Items = Items }, SquadsMessage(),
                new InitFubenStarAwards_S2C { AwardIDList = StarAwards }, new BossFuben_S2C { BossFubenIDList = Stages.Values.ToList() },
                new InitJunshiJineng_S2C { List = Junshi }, new InitChenghao_S2C { Chenghaos = Titles }, new InitZhenfa_S2C { ZhenfaList = Zhenfas },
                new InitMail_S2C { MailList = Mails, MailItemList = MailItems, MailHuobiList = MailHuobis }, new InitTask_S2C { Tasks = Tasks },
                new InitDuiwu_S2C { Duiwus = Duiwus }, new InitSkill_S2C { Skills = Skills.Values.ToList() }, new InitFriend_S2C { FriendList = Friends }, new InitJinyan_S2C { Jinyans = Jinyans }, Recommended(),
                new InitFriendRequest_S2C { FriendRequestList = requests.Select(r => MakeFriend(r, 0)).ToList() },
                new InitUserLevelRewards_S2C { LevelRewardList = LevelRewards.Select(r => new UserLevelReward { RewardID = r }).ToList() },
                new InitYueQiandaoLeijiLingqu_S2C { YueQiandaoLeijiLingquIDList = SignPrizes }, new InitVIPXiangouLibao_S2C { List = Table("VIPConfig").Select(r => VipPacks.FirstOrDefault(p => p.Level == N(r, "Level")) ?? new VIPXiangouLibao { Level = N(r, "Level") }).ToList() },
                new InitXianliangShopData_S2C { ShopDataList = ShopData }, new InitShopItem_S2C { ShopItems = Table("ShangChengConfig").Select(r => new ShopItem { ID = N(r, "ID") }).ToList() }, new InitShopReset_S2C { ShopResetList = ShopResets },
                new InitChoujiang_S2C { Choujiangs = Draws }, SoulHeroes(), new InitJiuguan_S2C { WujiangIDList = tavern }, new InitLianwuchang_S2C { FubenIDList = Lianwuchang },
                new InitSanzudingli_S2C { SanzudingliList = Sanzu.Values.ToList() }, new Liezhuan_S2C { LiezhuanFubens = Liezhuan.Values.ToList() },
                new InitLadderFuben_S2C { Fubens = Ladder }, new InitLadderBuff_S2C { Buffs = LadderBuffs },
                new InitJingjichangJifenIsget_S2C { JifenIsgetList = JifenTaken.Select(j => new JingjichangJifenIsget { Jifen = j }).ToList() },
                new ArenaJilu_S2C { JiluList = ArenaLog }, new LueduoJilu_S2C { JiluList = LueduoLog }, new PayInfo_S2C { PayInfos = Payments.Where(p => p.IsProcessed).ToList() },
                new InitUserChengzhangJijin_S2C { ChengzhangJijinList = Jijin.Select(l => new UserChengzhangJijin { Level = l }).ToList() },
                new HuodongIsGetAwards_S2C { HuodongIsGetAwardsList = HuodongClaims }, new InitHuodong_S2C { HuodongList = Meals.Select(id => new Huodong { HuodongID = id, Flag = 1 }).ToList() }, new GuildFubenNum_S2C { GuildFubenNums = GuildFubenNums },
            };
            foreach (var m in all)
                if (((System.Collections.IList)m.GetType().GetProperties().First(p => typeof(System.Collections.IList).IsAssignableFrom(p.PropertyType)).GetValue(m))?.Count > 0) yield return m;
            yield return new JinjichangInfo_S2C { NumToday = Arena.NumToday, IsVictory = Arena.IsVictory, Time = Arena.Time, IsGetReward = Arena.IsGetReward };
            yield return SignAwards();
            yield return DayDay();
            if (Acts.Count > 0) { yield return ActList(); yield return ActUserData(); }
            yield return new Init_UserShiJieBoss_S2C { UserShiJieBoss = BossUser };
            yield return Rankings();
            if (buffOffer.Count > 0) yield return new InitLadderBuffBuy_S2C { BuffIDList = buffOffer };
            if (Enemy() != null) yield return new InitGuoguanZhanjiang_S2C { EnemyUser = Enemy(), ListWujiang = expSelf, ListEnemyWujiang = expEnemy };
            if (Boss.BossPawnID != 0) yield return new InitShiJieBoss_S2C { BossID = Boss.BossPawnID, BossCurHP = Boss.BossCurHP, BossMaxHP = Boss.BossMaxHP };
            if (Guild.GuildId != 0) { MyPosition.ToString(); yield return new InitGuildInfo_S2C { GuildInfo = Guild }; yield return new InitMemberInfo_S2C { MemberChanges = Members.Keys.Select(k => Change(k, ChangeType.Default)).ToList() }; }
        }

        // Seed lines Item.<template>=count, Wujiang.<id>=level, Equip.<template>=hero[,level] (worn in the hero's slot of that
        // template, at level 1 unless named) and BossFuben.<stage>=stars[,fought today] (player.txt or a test's own lines).
        void SeedThing(string kind, int id, string value)
        {
            var v = value.Split(',');
            if (kind == "Item") Items.Add(new Item { GUID = nextGuid++, TemplateID = id, Count = int.Parse(value), Quality = 1 });
            if (kind == "Wujiang") Heroes.Add(new Wujiang { ID = id, Level = int.Parse(value) });
            if (kind == "Equip") Items.Add(new Item { GUID = nextGuid++, TemplateID = id, Count = 1, Quality = 1, Level = v.Length > 1 ? int.Parse(v[1]) : 1, ParentWuJiangID = int.Parse(v[0]),
                ChildIndex = Enumerable.Range(0, 6).FirstOrDefault(i => N(Row("PawnInfoConfig", "ID", int.Parse(v[0])), "zhuangbei" + (i + 1)) == id) });
            if (kind == "BossFuben") Stages[id] = new BossFuben { BossFubenID = id, Star = int.Parse(v[0]), CishuToday = v.Length > 1 ? int.Parse(v[1]) : 0 };
            // Payment.<order>=yuanbao[,HH:MM]: a ChongZhiConfig offer of that many yuanbao paid today, now or at that time (the client sums its records by the offer's gold and PayTime).
            var offer = kind == "Payment" ? Table("ChongZhiConfig").FirstOrDefault(r => N(r, "gold") + N(r, "ZengSongYuanBao") == int.Parse(v[0])) : null;
            long paidAt = kind == "Payment" && v.Length > 1 ? (ServerNow.Date + TimeSpan.Parse(v[1])).Ticks : ServerNow.Ticks;
            if (kind == "Payment") { CountRechargeDay(); Payments.Add(new UserPayInfo { OrderId = id, IsProcessed = true, AmountYuanbao = int.Parse(v[0]), ProductId = N(offer, "ChongZhiIDHao"), Amount = N(offer, "ChongZhiJinE"), PayStartTime = paidAt, PayTime = paidAt }); U2.LeiJiChongZhiYuanBaoShu += int.Parse(v[0]); }
            if (kind == "OtherGuild") SeedGuild(id, value);
            if (kind == "Jinyan") Jinyans.Add(new Jinyan { ChannelType = id, TillTime = ServerNow.AddMinutes(int.Parse(value)).ToBinary() });
            if (kind == "Huodong") SeedHuodong(id, value);
            if (kind == "Task") Tasks.Add(new Task { ID = id, Xuhao = int.Parse(v[0]), Data = v.Length > 1 ? int.Parse(v[1]) : 0 });
        }

        static List<T> L<T>(params T[] a) { return a.ToList(); }
        static List<T> Or<T>(List<T> l) { return l ?? new List<T>(); }
        int Count(string key) { return Counts.TryGetValue(key, out int v) ? v : 0; }
        int Bump(string key, int by = 1) { return Counts[key] = Count(key) + by; }
        int SeedInt(string key, int def) { return Seed.TryGetValue(key, out var v) && int.TryParse(v, out int n) ? n : def; }

        static int Tag(Type t, string prop) { return t.GetProperty(prop).GetCustomAttribute<ProtoMemberAttribute>().Tag; }

        void Set1(Session s, string prop, long v)
        {
            PropertyInfo p = typeof(UserInfo_S2C).GetProperty(prop);
            p.SetValue(U1, Convert.ChangeType(v, p.PropertyType));
            s.Send(new UserInfoChanged_S2C { PropertyID = Tag(typeof(UserInfo_S2C), prop), PropertyValue = v });
        }

        void Set2(Session s, string prop, long v)
        {
            PropertyInfo p = typeof(UserInfo2_S2C).GetProperty(prop);
            p.SetValue(U2, Convert.ChangeType(v, p.PropertyType));
            s.Send(new UserInfo2Changed_S2C { PropertyID = Tag(typeof(UserInfo2_S2C), prop), PropertyValue = v });
        }

        void Add2(Session s, string prop, long by) { Set2(s, prop, Convert.ToInt64(typeof(UserInfo2_S2C).GetProperty(prop).GetValue(U2)) + by); }

        public int Money(int id) { lock (sync) return Huobi.TryGetValue(id, out int n) ? n : 0; }

        void Gain(Session s, int id, int n)
        {
            if (n == 0) return;
            Huobi[id] = Money(id) + n;
            s.Send(new InitHuobi_S2C { Huobis = L(new Huobi { ID = id, Count = Huobi[id] }) });
        }

        bool Pay(Session s, int id, int cost)
        {
            if (cost < 0 || Money(id) < cost) return false;
            Gain(s, id, -cost);
            if (id == 10002) Bump("SpentYuanbao", cost); // the yuanbao spent board (147)
            return true;
        }

        Item FindItem(long guid) { return Items.FirstOrDefault(i => i.GUID == guid); }
        int ItemCount(int template) { return Items.Where(i => i.TemplateID == template && i.ParentWuJiangID == 0).Sum(i => i.Count); }

        Item GiveItem(Session s, int template, int count, int quality = 1, int level = 0)
        {
            if (template >= 10001 && template < 20000) { Gain(s, template, count); return null; }
            Item it = Items.FirstOrDefault(i => i.TemplateID == template && i.Quality == quality && i.Level == level && i.ParentWuJiangID == 0 && i.ParentItemID == 0);
            if (it != null) { SetItem(s, it, "Count", it.Count + count); return it; }
            it = new Item { GUID = nextGuid++, TemplateID = template, Count = count, Quality = quality, Level = level };
            Items.Add(it);
            s.Send(new AddItem_S2C { Items = L(it) });
            return it;
        }

        void SetItem(Session s, Item it, string prop, long v)
        {
            PropertyInfo p = typeof(Item).GetProperty(prop);
            p.SetValue(it, Convert.ChangeType(v, p.PropertyType));
            s.Send(new UpdateItem_S2C { GUID = it.GUID, PropertyID = Tag(typeof(Item), prop), PropertyValue = v });
        }

        bool TakeItem(Session s, Item it, int count)
        {
            if (it == null || count <= 0 || it.Count < count) return false;
            SetItem(s, it, "Count", it.Count - count); // an emptied stack reads 0 first, for every panel that holds it
            if (it.Count > 0) return true;
            Items.Remove(it);
            s.Send(new DeleteItem_S2C { GUID = L(it.GUID) });
            return true;
        }

        bool TakeTemplate(Session s, int template, int count)
        {
            if (count <= 0) return true;
            if (ItemCount(template) < count) return false;
            foreach (var it in Items.Where(i => i.TemplateID == template && i.ParentWuJiangID == 0).ToList())
            {
                int n = Math.Min(count, it.Count);
                TakeItem(s, it, n);
                if ((count -= n) == 0) break;
            }
            return true;
        }

        Wujiang Hero(int id) { return Heroes.FirstOrDefault(h => h.ID == id); }

        void AddHero(Session s, int id, int lunhui = 0)
        {
            if (Row("PawnInfoConfig", "ID", id) == null) return; // no hero the tables don't hold
            var w = new Wujiang { ID = id, Level = 1, Lunhui = lunhui };
            Heroes.Add(w);
            s.Send(new AddWujiang_S2C { wujiang = L(w) });
        }

        void SetHero(Session s, Wujiang w, string prop, int v)
        {
            typeof(Wujiang).GetProperty(prop).SetValue(w, v);
            s.Send(new Update_Wujiang_S2C { ID = w.ID, Property = Tag(typeof(Wujiang), prop), Value = v });
        }

        void HeroExp(Session s, Wujiang w, int exp)
        {
            if (w == null || exp <= 0) return;
            int exp2 = w.Exp + exp, level = w.Level, need;
            while (level < HeroCap() && (need = N(Row("PawnUpdateConfig", "Level", level), "NeedExp")) > 0 && exp2 >= need) { exp2 -= need; level++; }
            if (level != w.Level) SetHero(s, w, "Level", level);
            SetHero(s, w, "Exp", exp2);
        }

        // The weiming (rank points) and the rank it gives come from UserConfig, as the client reads them; each rank newly
        // reached grants its xingdongli (stamina) before the new weiming is sent, as the client's rank-up popup reads it.
        void Weiming(Session s, int by)
        {
            if (by <= 0) return;
            int from = Juewei(), to = JueweiOf(U1.Weiming + by);
            int gain = Table("UserConfig").Where(r => N(r, "ID") > from && N(r, "ID") <= to).Sum(r => N(r, "xingdongli"));
            if (gain > 0) Add2(s, "Xingdongli", gain);
            Set1(s, "Weiming", U1.Weiming + by);
        }

        int Juewei() { return JueweiOf(U1.Weiming); }

        int JueweiOf(int weiming)
        {
            var rows = Table("UserConfig");
            var row = rows.Where(r => N(r, "LevelUpNeedWeiming") <= weiming).LastOrDefault();
            return row == null ? 1 : N(row, "ID", 1);
        }

        // UserInfo.VIP is the VIP yuanbao total (the client's VipManager); the level is the highest tier it reaches.
        int VipLevel { get { return Table("VIPConfig").Where(r => N(r, "Chongzhijine") <= U1.VIP).Select(r => N(r, "Level")).DefaultIfEmpty(0).Max(); } }
        int Vip(string col, int def) { return N(Row("VIPConfig", "Level", VipLevel), col, def); }
        int Canshu(int id, int def) { return N(Row("CanShuConfig", "PeiZhiID", id), "Zhi", def); }
        float CanshuF(int id) { var r = Row("CanShuConfig", "PeiZhiID", id); return r != null && float.TryParse(r["Zhi"], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float f) ? f : 0; } // a missing row reads 0, as the client's
        int Cost(int function, int times, int def) { return N(Row("RefreshCost", "function", function, "RefreshTimes", times), "YuanbaoCost", def); }

        static int N(Dictionary<string, string> row, string col, int def = 0)
        {
            return row != null && row.TryGetValue(col, out var v) && double.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d) ? (int)d : def;
        }

        // A row of Assets/Tables/NAME.txt (tab-separated, header first) whose named columns equal the values.
        Dictionary<string, string> Row(string table, params object[] keys)
        {
            return Table(table).FirstOrDefault(r => Enumerable.Range(0, keys.Length / 2).All(i => r.TryGetValue((string)keys[2 * i], out var v) && v == Convert.ToString(keys[2 * i + 1], System.Globalization.CultureInfo.InvariantCulture)));
        }

        List<Dictionary<string, string>> Table(string name)
        {
            if (tables.TryGetValue(name, out var rows)) return rows;
            rows = tables[name] = new List<Dictionary<string, string>>();
            string dir = Seed.TryGetValue("Tables", out var t) ? t : null;
            for (var d = new DirectoryInfo(AppContext.BaseDirectory); dir == null && d != null; d = d.Parent)
                if (Directory.Exists(Path.Combine(d.FullName, "Assets", "Tables"))) dir = Path.Combine(d.FullName, "Assets", "Tables");
            string file = dir == null ? null : Path.Combine(dir, name + ".txt");
            if (file == null || !File.Exists(file)) return rows;
            string[] lines = File.ReadAllLines(file), head = lines[0].Split('\t');
            foreach (var line in lines.Skip(1).Where(l => l.Trim().Length > 0))
            {
                string[] cells = line.Split('\t');
                var row = new Dictionary<string, string>();
                for (int i = 0; i < head.Length && i < cells.Length; i++) row[head[i].Trim()] = cells[i].Trim();
                rows.Add(row);
            }
            return rows;
        }
    }
}
