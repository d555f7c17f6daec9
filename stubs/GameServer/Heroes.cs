// Stand-in for the game's server: heroes and their growth: summon and advance, squads, level by exp
// items or yuanbao, equipment compose and level-up, war flags and drums, aura slots and strategist skills, with the
// costs of the tables the client reads (Lunhui, jinjie, PawnInfoConfig, ItemInfoConfig, PawnUpdateConfig,
// AssistInfoConfig, SlotLevelConfig, JunshiSkill).
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;

namespace GameServer
{
    public partial class Server
    {
        public readonly List<Tuple<Biandui, List<int>>> Squads = new List<Tuple<Biandui, List<int>>>();
        public readonly List<Zhenfa> Zhenfas = new List<Zhenfa>();
        public readonly List<JunshiJineng> Junshi = new List<JunshiJineng>();

        bool IsCurrency(int id) { return Huobi.ContainsKey(id) || Row("ItemDaojuConfig", "HuoBiID", id) != null || (id > 10000 && id < 20000); }
        int Have(int id) { return IsCurrency(id) ? Money(id) : ItemCount(id); }
        bool PayAny(Session s, int id, int n) { return n <= 0 || (Have(id) >= n && (IsCurrency(id) ? Pay(s, id, n) : TakeTemplate(s, id, n))); }

        InitBiandui_S2C SquadsMessage() { return new InitBiandui_S2C { ListBiandui = Squads.Select(q => q.Item1).ToList(), ListBianduiWujiang = Squads.SelectMany(q => q.Item2.Select(w => new BianduiWujiang { BianduiName = q.Item1.BianduiName, WujiangID = w })).ToList() }; }
        void SendSquads(Session s) { s.Send(SquadsMessage()); }

        Zhenfa Slot(int hero)
        {
            var z = Zhenfas.FirstOrDefault(x => x.WuJiangID == hero);
            var c = Row("SlotAttribConfig", "PawnID", hero); // the client's default: its own slot and first halo at level 1
            if (z == null) Zhenfas.Add(z = new Zhenfa { WuJiangID = hero, ZhenfageID = N(c, "SlotID"), GuangHuanID = N(c, "InitialGuanghuanID"), Level = 1 });
            return z;
        }

        void RegisterHeroes()
        {
            On<WujiangJinjie_C2S>((s, m) =>
            {
                var w = Hero(m.WujiangID);
                if (w == null)
                {
                    // A summon takes the soul stones and the money of the hero's lowest Lunhui row, as the roster checks them.
                    var lh = Table("Lunhui").Where(r => N(r, "ID") == m.WujiangID).OrderBy(r => N(r, "Quality")).FirstOrDefault();
                    int stone = N(Row("PawnInfoConfig", "ID", m.WujiangID), "HunBoDan");
                    if (lh == null || Have(stone) < N(lh, "LunHuiRuQiuWuJiangHunBoDan") || Have(N(lh, "LvUpMoneyType", 10001)) < N(lh, "LvUpMoney")) return;
                    PayAny(s, stone, N(lh, "LunHuiRuQiuWuJiangHunBoDan"));
                    PayAny(s, N(lh, "LvUpMoneyType", 10001), N(lh, "LvUpMoney"));
                    AddHero(s, m.WujiangID);
                    return;
                }
                // The client's rule (WujiangLevelUpHelper): the advance material, every slot at the level the step asks, and the money.
                var jj = Row("jinjie", "ID", w.ID, "WuJiangJieShuID", w.Jinjie + 1);
                int mat = N(Row("PawnInfoConfig", "ID", w.ID), "WuJiangJinJieDaoJuID");
                bool gear = Enumerable.Range(0, 6).All(i => N(jj, "zhuangbei" + (i + 1)) <= 0 || Items.Any(it => it.ParentWuJiangID == w.ID && it.ChildIndex == i && it.Level >= N(jj, "zhuangbei" + (i + 1))));
                if (jj == null || !gear || ItemCount(mat) < N(jj, "xuqiusuipian") || Have(N(jj, "LvUpMoneyType", 10001)) < N(jj, "LvUpMoney")) return;
                TakeTemplate(s, mat, N(jj, "xuqiusuipian"));
                PayAny(s, N(jj, "LvUpMoneyType", 10001), N(jj, "LvUpMoney"));
                SetHero(s, w, "Jinjie", w.Jinjie + 1);
            });
            On<WujiangLunhui_C2S>((s, m) =>
            {
                var w = Hero(m.WujiangID);
                var next = w == null ? null : Row("Lunhui", "ID", w.ID, "Quality", w.Lunhui + 1);
                int soul = N(Row("PawnInfoConfig", "ID", m.WujiangID), "HunBoDan");
                if (next == null || Money(soul) < N(next, "LunHuiRuQiuWuJiangHunBoDan") || Have(N(next, "LvUpMoneyType", 10001)) < N(next, "LvUpMoney")) return;
                Pay(s, soul, N(next, "LunHuiRuQiuWuJiangHunBoDan"));
                PayAny(s, N(next, "LvUpMoneyType", 10001), N(next, "LvUpMoney"));
                SetHero(s, w, "Lunhui", w.Lunhui + 1);
            });
            On<BianduiAdd_C2S>((s, m) =>
            {
                if (string.IsNullOrEmpty(m.BianduiName) || Squads.Count >= 10 || Squads.Any(q => q.Item1.BianduiName == m.BianduiName)) return;
                Squads.Add(Tuple.Create(new Biandui { BianduiName = m.BianduiName, YuanfenID = m.YuanfenID, JunshiJinengID = m.JunshiJinengID }, Or(m.ListWujiangID).ToList()));
                SendSquads(s);
            });
            On<BianduiUpdate_C2S>((s, m) =>
            {
                int i = Squads.FindIndex(q => q.Item1.BianduiName == m.OldBianduiName);
                if (i < 0 || m.Biandui == null || string.IsNullOrEmpty(m.Biandui.BianduiName)) return;
                Squads[i] = Tuple.Create(m.Biandui, Or(m.ListWujiangID).ToList());
                SendSquads(s);
            });
            On<BianduiDelete_C2S>((s, m) => { Squads.RemoveAll(q => q.Item1.BianduiName == m.BianduiName); SendSquads(s); });
            On<UseItemWithYuanbao_C2S>((s, m) =>
            {
                var w = Hero(m.TargetWuJiangID);
                int exp = m.Count * Canshu(168, 10);
                if (w == null || w.Level >= HeroCap() || !Pay(s, (int)m.ItemTemplateID, m.Count)) return;
                HeroExp(s, w, exp);
            });
            On<ZhuangbeiHecheng_C2S>((s, m) =>
            {
                var w = Hero(m.WujiangID);
                int id = N(Row("PawnInfoConfig", "ID", m.WujiangID), "zhuangbei" + (m.Weizhi + 1));
                var conf = Row("ItemInfoConfig", "DaoJuIDHao", id, "pinzhi01", 0) ?? Row("ItemInfoConfig", "DaoJuIDHao", id);
                if (w == null || conf == null || Items.Any(i => i.ParentWuJiangID == w.ID && i.ChildIndex == m.Weizhi)) return;
                int coins = N(Row("PawnUpdateConfig", "Level", 1), "ZhuangBeiShengJiSuoRuTongJian");
                int frag = N(conf, "BaoWuSuiPianID"), need = N(conf, "PinZhiDiShengRuQiuSuiPianShuLiang");
                if (Money(10001) < coins || (frag != 0 && ItemCount(frag) < need)) return;
                Pay(s, 10001, coins);
                if (frag != 0) TakeTemplate(s, frag, need);
                var it = new Item { GUID = nextGuid++, TemplateID = id, Count = 1, Level = 1, Quality = N(conf, "pinzhi01"), ParentWuJiangID = w.ID, ChildIndex = m.Weizhi };
                Items.Add(it);
                s.Send(new AddItem_S2C { Items = L(it) });
                s.Send(new ZhuangbeiHecheng_S2C());
            });
            On<ZhuangbeiLevelUp_C2S>((s, m) => GearUp(s, FindItem(m.TargetGUID), m.ToMaxLevel));
            On<ZhuangbeiLevelupAll_C2S>((s, m) =>
            {
                foreach (var it in Items.Where(i => i.ParentWuJiangID == m.WujiangId).ToList()) GearUp(s, it, true);
                s.Send(new ZhuangbeiLevelupAllDone_S2C());
            });
            On<ZhanguShengji_C2S>((s, m) =>
            {
                var w = Hero(m.WujiangID);
                var a = Row("AssistInfoConfig", "PawnInfoID", m.WujiangID, "SkillLevel", (w == null ? 0 : w.Level) + 1);
                int soul = N(Row("PawnInfoConfig", "ID", m.WujiangID), "HunBoDan");
                if (a == null || Money(soul) < N(a, "SuipianNum") || Have(N(a, "LvUpMoneyType", 10001)) < N(a, "LvUpMoney")) return;
                Pay(s, soul, N(a, "SuipianNum"));
                PayAny(s, N(a, "LvUpMoneyType", 10001), N(a, "LvUpMoney"));
                if (w == null) AddHero(s, m.WujiangID); else SetHero(s, w, "Level", w.Level + 1);
            });
            On<ZhenfaLevelUp_C2S>((s, m) =>
            {
                var z = Slot(m.WuJiangID);
                var conf = Row("SlotLevelConfig", "SlotLevel", z.Level);
                // A refusal answers with the level unchanged, so the panel redraws as it was.
                if (!(Hero(m.WuJiangID) == null || (conf != null && Hero(m.WuJiangID).Level < N(conf, "WujiangLevelLimit")) || !Pay(s, 10001, N(conf, "NeedTongqian")))) z.Level++;
                s.Send(new ZhenfaLevelUp_S2C { WuJiangID = z.WuJiangID, Level = z.Level });
            });
            On<ZhenFaGuangHuanZhiHuan_C2S>((s, m) =>
            {
                var z = Slot(m.WuJiangID);
                z.GuangHuanID = m.GuangHuanID;
                s.Send(new ZhenFaGuangHuanZhiHuan_S2C { WuJiangID = m.WuJiangID, GuangHuanID = m.GuangHuanID });
            });
            On<ZhenFaGeZiChongZhi_C2S>((s, m) =>
            {
                var z = Slot(m.WuJiangID);
                if (!Pay(s, 10002, Canshu(171, 0))) return;
                z.ZhenfageID = m.GeZiID; z.GuangHuanID = N(Row("SlotAttribConfig", "PawnID", m.WuJiangID), "InitialGuanghuanID"); // the halo goes back to the hero's first
                s.Send(new ZhenFaGeZiChongZhi_S2C { WuJiangID = m.WuJiangID, GeZiID = m.GeZiID });
                s.Send(new ZhenFaGuangHuanZhiHuan_S2C { WuJiangID = m.WuJiangID, GuangHuanID = z.GuangHuanID });
            });
            On<JunshiJinengLevelUp_C2S>((s, m) =>
            {
                var j = Junshi.FirstOrDefault(x => x.ID == m.Id);
                var conf = Row("JunshiSkill", "JiNengID", m.Id);
                int frag = N(conf, "JiNengSuiPianID"), level = j == null ? 0 : j.Level;
                var up = Row("PawnUpdateConfig", "Level", Math.Max(1, level));
                int coins = level == 0 ? 0 : N(up, "JunShiJiNengShengJiTongJian"), need = level == 0 ? N(conf, "JiNengSuiPianShuLiang") : N(up, "JunshiSuipian");
                int cap = N(Row("UserConfig", "ID", Juewei()), "JunShiJiNengDengJiShangWen", 99);
                if (conf == null || level >= cap || Money(10001) < coins || Have(frag) < need) return;
                Pay(s, 10001, coins);
                PayAny(s, frag, need);
                if (j == null) Junshi.Add(j = new JunshiJineng { ID = m.Id });
                j.Level++;
                s.Send(new JunshiJinengLevelUp_S2C { Jineng = j });
            });
            On<JunshiJinengQiyong_C2S>((s, m) => { if (m.Id == 0 || Junshi.Any(j => j.ID == m.Id)) Set2(s, "JunshiJinengId", m.Id); });
        }

        // The rank's hero level cap, and never past the last level PawnUpdateConfig holds.
        int HeroCap() { return Math.Min(N(Row("UserConfig", "ID", Juewei()), "WujiangMaxLevel", 999), Table("PawnUpdateConfig").Select(r => N(r, "Level")).DefaultIfEmpty(999).Max()); }

        // One level (or as many as coins, fragments and the hero's level allow) for a piece of equipment.
        void GearUp(Session s, Item it, bool toMax)
        {
            var w = it == null ? null : Hero(it.ParentWuJiangID);
            int level = it == null ? 0 : it.Level, quality = it == null ? 0 : it.Quality;
            while (w != null && level + 1 <= w.Level)
            {
                var conf = Row("ItemInfoConfig", "DaoJuIDHao", it.TemplateID, "pinzhi01", quality);
                bool rise = conf != null && N(conf, "PinZhiYingXiangDengJiShangWen", 999) < level + 1;
                var next = rise ? Row("ItemInfoConfig", "DaoJuIDHao", it.TemplateID, "pinzhi01", quality + 1) : conf;
                int coins = N(Row("PawnUpdateConfig", "Level", Math.Max(1, level)), "ZhuangBeiShengJiSuoRuTongJian");
                int frag = rise ? N(next, "BaoWuSuiPianID") : 0, need = rise ? N(next, "PinZhiDiShengRuQiuSuiPianShuLiang") : 0;
                if ((rise && next == null) || Money(10001) < coins || (frag != 0 && ItemCount(frag) < need)) break;
                Pay(s, 10001, coins);
                if (frag != 0) TakeTemplate(s, frag, need);
                level++;
                if (rise) quality++;
                if (!toMax) break;
            }
            if (it == null) return;
            if (quality != it.Quality) SetItem(s, it, "Quality", quality);
            if (level != it.Level) SetItem(s, it, "Level", level);
        }
    }
}
