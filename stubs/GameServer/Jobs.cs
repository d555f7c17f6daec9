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
            foreach (var p in Seed)
            {
                string[] k = p.Key.Split('.');
                if (k.Length != 2 || !int.TryParse(k[1], out int id)) continue;
                if (k[0] == "Item") Items.Add(new Item { GUID = nextGuid++, TemplateID = id, Count = int.Parse(p.Value), Quality = 1 });
                if (k[0] == "Wujiang") Heroes.Add(new Wujiang { ID = id, Level = int.Parse(p.Value) });
            }
            RegisterTown(); RegisterBattle(); RegisterHeroes(); RegisterItems(); RegisterShops(); RegisterSocial();
            RegisterActivities(); RegisterPvp(); RegisterModes(); RegisterGuild(); RegisterSettings();
        }

        // The login-time pushes the HUD and the managers read; the lead's SendLoginData sends them before SendLoginDataFinish_S2C.
        public IEnumerable<IExtensible> InitPushes()
        {
            yield return new Init_Wujiang_S2C { Players = Heroes };
            yield return new InitItem_S2C { Items = Items };
            yield return new InitBiandui_S2C { ListBiandui = Squads.Select(q => q.Item1).ToList(), ListBianduiWujiang = Squads.SelectMany(q => q.Item2.Select(w => new BianduiWujiang { BianduiName = q.Item1.BianduiName, WujiangID = w })).ToList() };
            yield return new InitFubenStarAwards_S2C { AwardIDList = StarAwards };
            yield return new BossFuben_S2C { BossFubenIDList = Stages.Values.ToList() };
            yield return new InitJunshiJineng_S2C { List = Junshi };
            yield return new InitChenghao_S2C { Chenghaos = Titles };
            yield return new InitZhenfa_S2C { ZhenfaList = Zhenfas };
            yield return new InitMail_S2C { MailList = Mails };
            yield return new InitTask_S2C { Tasks = Tasks };
            yield return new InitDuiwu_S2C { Duiwus = Duiwus };
            yield return new InitUserLevelRewards_S2C { LevelRewardList = LevelRewards.Select(r => new UserLevelReward { RewardID = r }).ToList() };
            yield return new InitYueQiandaoLeijiLingqu_S2C { YueQiandaoLeijiLingquIDList = SignPrizes };
            yield return new InitVIPXiangouLibao_S2C { List = VipPacks };
            yield return new InitXianliangShopData_S2C { ShopDataList = ShopData };
            yield return new InitLianwuchang_S2C { FubenIDList = Lianwuchang };
            yield return new InitSanzudingli_S2C { SanzudingliList = Sanzu.Values.ToList() };
            yield return new InitLadderFuben_S2C { Fubens = Ladder };
            yield return new InitShiJieBoss_S2C { BossID = Boss.BossPawnID, BossCurHP = Boss.BossCurHP, BossMaxHP = Boss.BossMaxHP };
            yield return new Init_UserShiJieBoss_S2C { UserShiJieBoss = BossUser };
            yield return new JinjichangInfo_S2C { NumToday = Count("ArenaToday"), Time = Count("ArenaCD") };
        }

        static List<T> L<T>(params T[] a) { return a.ToList(); }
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

        public int Money(int id) { return Huobi.TryGetValue(id, out int n) ? n : 0; }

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
            if (it.Count > count) { SetItem(s, it, "Count", it.Count - count); return true; }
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

        void AddHero(Session s, int id)
        {
            var w = new Wujiang { ID = id, Level = 1 };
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

        // The weiming (rank points) and the rank it gives come from UserConfig, as the client reads them.
        void Weiming(Session s, int by) { if (by > 0) Set1(s, "Weiming", U1.Weiming + by); }

        int Juewei()
        {
            var rows = Table("UserConfig");
            var row = rows.Where(r => N(r, "LevelUpNeedWeiming") <= U1.Weiming).LastOrDefault();
            return row == null ? 1 : N(row, "ID", 1);
        }

        int Vip(string col, int def) { return N(Row("VIPConfig", "Level", U1.VIP), col, def); }
        int Canshu(int id, int def) { return N(Row("CanShuConfig", "PeiZhiID", id), "Zhi", def); }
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
