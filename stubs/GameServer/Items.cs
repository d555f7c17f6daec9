// Stand-in for the game's server: the bag and what is done with items (the stamina card, exp items and equipping):
// use, sell, bag slots, gems, refine, evolve, enchant and the fate wheel, priced by ItemAttribConfig,
// ItemInfoConfig, FateWheelConfig and CanShuConfig.
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;

namespace GameServer
{
    public partial class Server
    {
        Dictionary<string, string> Attr(Item it)
        {
            return it == null ? null : Row("ItemAttribConfig", "BaoWuShuXingIDHao", it.TemplateID, "BaoWuDengJi", it.Level) ?? Row("ItemAttribConfig", "BaoWuShuXingIDHao", it.TemplateID);
        }

        void RegisterItems()
        {
            On<UseItem_C2S>((s, m) =>
            {
                var it = FindItem(m.GUID);
                var a = Attr(it);
                if (it == null || m.Count <= 0 || it.Count < m.Count) return;
                if (m.TargetWuJiangID != 0)
                {
                    var w = Hero(m.TargetWuJiangID);
                    if (w == null) return;
                    if (N(a, "wujiangjingyanzhi01") > 0) { TakeItem(s, it, m.Count); HeroExp(s, w, N(a, "wujiangjingyanzhi01") * m.Count); return; }
                    int slot = Enumerable.Range(0, 6).Where(i => N(Row("PawnInfoConfig", "ID", w.ID), "zhuangbei" + (i + 1)) == it.TemplateID).DefaultIfEmpty(-1).First();
                    if (slot < 0 || Items.Any(i => i.ParentWuJiangID == w.ID && i.ChildIndex == slot)) return;
                    SetItem(s, Split(s, it, slot), "ParentWuJiangID", w.ID);
                    return;
                }
                if (m.TargetItemID != 0)
                {
                    // The first free socket that takes this gem (baoshikong1-6 of the item's row, as the gem view reads them).
                    var target = FindItem(m.TargetItemID);
                    var conf = target == null ? null : Row("ItemInfoConfig", "DaoJuIDHao", target.TemplateID, "pinzhi01", target.Quality) ?? Row("ItemInfoConfig", "DaoJuIDHao", target.TemplateID);
                    int kong = Enumerable.Range(0, 6).Where(i => N(conf, "baoshikong" + (i + 1)) == it.TemplateID && !Items.Any(g => g.ParentItemID == target.GUID && g.ChildIndex == i)).DefaultIfEmpty(-1).First();
                    if (kong < 0) return;
                    SetItem(s, Split(s, it, kong), "ParentItemID", target.GUID);
                    return;
                }
                if (a == null) return;
                TakeItem(s, it, m.Count);
                Add2(s, "Xingdongli", N(a, "jiaxingdongli") * m.Count);
                Gain(s, 10012, N(a, "jiaJingli") * m.Count);
                Gain(s, 10002, N(a, "RechargeYuanbao") * m.Count);
                Weiming(s, N(a, "zhugongjingyan") * m.Count);
                if (N(a, "DropID") > 0) s.Send(new InitChoujiangItem_S2C { ItemList = Drop(s, N(a, "DropID"), Math.Max(1, N(a, "DropTimes")) * m.Count) });
            });
            On<SellItem_C2S>((s, m) =>
            {
                var it = FindItem(m.GUID);
                int price = N(Attr(it), "shoujiatongqian01");
                if (it == null || it.ParentWuJiangID != 0 || !TakeItem(s, it, m.Count)) return;
                Gain(s, 10001, price * m.Count);
            });
            On<BuyBagCapacity_C2S>((s, m) =>
            {
                if (m.Count <= 0 || !Pay(s, 10002, Canshu(703, 10) * m.Count)) return;
                Add2(s, "MaxItemsCount", m.Count);
            });
            On<BaoshiXiangqian_C2S>((s, m) =>
            {
                var gem = FindItem(m.BaoshiGUID);
                var target = FindItem(m.TargetZhuanbeiGUID);
                if (gem == null || target == null || gem.ParentItemID != 0 || Items.Any(i => i.ParentItemID == target.GUID && i.ChildIndex == m.Weizhi)) return;
                SetItem(s, Split(s, gem, m.Weizhi), "ParentItemID", target.GUID);
            });
            On<BaoshiHecheng_C2S>((s, m) =>
            {
                var gems = new[] { m.GUID1, m.GUID2, m.GUID3 }.Select(FindItem).ToList();
                if (gems.Any(g => g == null || g.ParentItemID != 0 || g.TemplateID != gems[0].TemplateID || g.Level != gems[0].Level) || gems.GroupBy(g => g).Any(g => g.Key.Count < g.Count())) return;
                foreach (var g in gems) TakeItem(s, g, 1);
                GiveItem(s, gems[0].TemplateID, 1, gems[0].Quality, gems[0].Level + 1);
            });
            On<ItemZhaichuBaoshi_C2S>((s, m) => { var g = FindItem(m.TargetGUID); if (g != null && g.ParentItemID != 0) SetItem(s, g, "ParentItemID", 0); });
            On<BaoshiLevelUp_C2S>((s, m) =>
            {
                var target = FindItem(m.TargetGUID);
                var mats = Or(m.CailiaoInfos).Select(c => Tuple.Create(FindItem(c.GUID), c.Count)).ToList();
                if (target == null || mats.Any(c => c.Item1 == null || c.Item1 == target || c.Item1.Count < c.Item2)) return;
                // A feed of another kind gives its share (CanShuConfig 501 refining gear, 502 a gem), as the panel's preview counts it.
                int other = Canshu(target.ParentWuJiangID != 0 ? 501 : 502, 100);
                int energy = target.Exp + mats.Sum(c => Math.Max(1, N(Attr(c.Item1), "XiangQianBaoDanShengJiRuQiuNengLiangZhi")) * (c.Item1.TemplateID == target.TemplateID ? 100 : other) / 100 * c.Item2), level = target.Level, coins = 0, need;
                Dictionary<string, string> next;
                while ((next = Row("ItemAttribConfig", "BaoWuShuXingIDHao", target.TemplateID, "BaoWuDengJi", level + 1)) != null
                    && energy >= (need = N(next, "XiangQianBaoDanShengJiRuQiuNengLiangZhi")) && Money(10001) >= coins + N(next, "BaoWuShengJiRuQiuTongJian"))
                { energy -= need; coins += N(next, "BaoWuShengJiRuQiuTongJian"); level++; }
                Pay(s, 10001, coins);
                foreach (var c in mats) TakeItem(s, c.Item1, c.Item2);
                SetItem(s, target, "Exp", energy);
                if (level != target.Level) SetItem(s, target, "Level", level);
                s.Send(new ItemLianhuaFinish_S2C());
            });
            On<ItemJinhua_C2S>((s, m) =>
            {
                var it = FindItem(m.TargetGUID);
                var next = it == null ? null : Row("ItemInfoConfig", "DaoJuIDHao", it.TemplateID, "pinzhi01", it.Quality + 1);
                int frag = N(next, "BaoWuSuiPianID"), need = N(next, "PinZhiDiShengRuQiuSuiPianShuLiang");
                if (next == null || (frag != 0 && !TakeTemplate(s, frag, need))) return;
                SetItem(s, it, "Quality", it.Quality + 1);
            });
            On<ZhuangbeiFumo_C2S>((s, m) =>
            {
                // Materials add their FumoValue and cost the coins the panel shows; one-key fills to the item's cap for the
                // yuanbao the panel shows (ItemFumoAttrConfig, as SUIFuMoPanel computes both).
                var it = FindItem(m.TargetItemGUID);
                var mats = (m.ListCailiao ?? new List<ItemLevelUpCailiaoInfo>()).Select(c => Tuple.Create(FindItem(c.GUID), c.Count)).ToList();
                var rows = it == null ? new List<Dictionary<string, string>>() : Table("ItemFumoAttrConfig").Where(r => N(r, "BaowuID") == it.TemplateID).ToList();
                int max = rows.Where(r => N(r, "PinzhiLimit") <= it.Quality).Select(r => N(r, "FumoLevel")).LastOrDefault();
                int maxExp = rows.Where(r => N(r, "FumoLevel") <= max).Sum(r => N(r, "NeedFumoValue"));
                bool ok = it != null && rows.Count > 0 && it.Exp < maxExp && mats.All(c => c.Item1 != null && c.Item1 != it && c.Item2 > 0 && c.Item1.Count >= c.Item2);
                int exp = !ok ? 0 : mats.Count == 0 ? maxExp : Math.Min(maxExp, it.Exp + mats.Sum(c => N(Attr(c.Item1), "FumoValue") * c.Item2));
                ok = ok && (mats.Count == 0 ? Pay(s, 10002, FumoOneKey(rows, max, it.Exp)) : Pay(s, 10001, FumoCoins(rows, max, exp) - FumoCoins(rows, max, it.Exp)));
                if (ok)
                {
                    foreach (var c in mats) TakeItem(s, c.Item1, c.Item2);
                    SetItem(s, it, "Exp", exp);
                }
                s.Send(new ZhuangbeiFumo_S2C { Result = ok });
            });
            On<MingPanTiSheng_C2S>((s, m) =>
            {
                var row = Row("FateWheelConfig", "ZoneID", U2.MingpanCishu + 1);
                if (row == null || Money(10010) < N(row, "Star") || Money(10001) < N(row, "Tongqian")) return;
                Pay(s, 10010, N(row, "Star"));
                Pay(s, 10001, N(row, "Tongqian"));
                Add2(s, "MingpanCishu", 1);
            });
        }

        // The coins that an item's enchant exp costs in all (SUIFuMoPanel.GetFuMoExPNeedTongQianCount).
        static int FumoCoins(List<Dictionary<string, string>> rows, int max, int exp)
        {
            if (exp == 0) return 0;
            int rest = 0, level = 0, sum = 0;
            for (int i = 0; i < rows.Count; i++)
            {
                if (exp >= N(rows[i], "NeedFumoValue")) { exp -= N(rows[i], "NeedFumoValue"); if (i == rows.Count - 1) level = N(rows[i], "FumoLevel"); }
                else { rest = exp; level = i == 0 ? 0 : N(rows[i - 1], "FumoLevel"); break; }
            }
            var next = rows.FirstOrDefault(r => N(r, "FumoLevel") == level + 1);
            if (level < max && next != null) sum += rest * N(next, "Tongqian") / Math.Max(1, N(next, "NeedFumoValue"));
            for (int i = 0; i < (level < max ? level : max) && i < rows.Count; i++) sum += N(rows[i], "Tongqian");
            return sum;
        }

        // The one-key price: QuickYuanbao of every level up to the cap, less the share of the next level already filled.
        static int FumoOneKey(List<Dictionary<string, string>> rows, int max, int exp)
        {
            int level = 0, rest = exp;
            foreach (var r in rows.OrderBy(r => N(r, "FumoLevel"))) { if (rest < N(r, "NeedFumoValue")) break; rest -= N(r, "NeedFumoValue"); level = N(r, "FumoLevel"); }
            var next = rows.FirstOrDefault(r => N(r, "FumoLevel") == level + 1);
            int cost = rows.Where(r => N(r, "FumoLevel") > level && N(r, "FumoLevel") <= max).Sum(r => N(r, "QuickYuanbao"));
            return next == null ? cost : cost - (int)((float)rest / N(next, "NeedFumoValue") * N(next, "QuickYuanbao"));
        }

        // One piece off a stack (or the item itself when it is the last), for equipping or inlaying at the slot or socket
        // `child`; the client learns an item's ChildIndex only from AddItem (UpdateItem doesn't carry it).
        Item Split(Session s, Item it, int child)
        {
            if (it.Count == 1)
            {
                if (it.ChildIndex != child) { it.ChildIndex = child; s.Send(new AddItem_S2C { Items = L(it) }); }
                return it;
            }
            SetItem(s, it, "Count", it.Count - 1);
            var one = new Item { GUID = nextGuid++, TemplateID = it.TemplateID, Count = 1, Level = it.Level, Quality = it.Quality, ChildIndex = child };
            Items.Add(one);
            s.Send(new AddItem_S2C { Items = L(one) });
            return one;
        }
    }
}
