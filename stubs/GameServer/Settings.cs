// Stand-in for the game's server: lord profile titles and skills (the skill tab), saved lineups, feedback,
// the tutorial mask and GM commands. A GM command's name is GMConfig's Func of its ID (or a seed line
// `GM.ID=Name`): AddHuobi(id, n), AddItem(template, n), AddWujiang(id), SetVIP(n), SetXingdongli(n), AddWeiming(n),
// SetMaxFubenID(n).
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;

namespace GameServer
{
    public partial class Server
    {
        public readonly List<Duiwu> Duiwus = new List<Duiwu>();
        public readonly Dictionary<Tuple<int, int>, Skill> Skills = new Dictionary<Tuple<int, int>, Skill>(); // by hero and slot: heroes and flags share skill ids
        // A hero's skill slots as the client's PawnObj fills them (Skill2, Skill1, BigSkill, Skill3) and the PawnUpdateConfig price of each.
        static readonly string[] SkillSlots = { "Skill2", "Skill1", "BigSkill", "Skill3" };
        static readonly string[] SkillPrices = { "SuiJiJiNeng2ShengJiSuoRuTongJian", "SuiJiJiNeng1ShengJiSuoRuTongJian", "ZhuDongJiNengShengJiSuoRuTongJian", "BeiDongJiNengShengJiSuoRuTongJian" };
        public readonly List<UserFeedback> Feedback = new List<UserFeedback>();

        void RegisterSettings()
        {
            On<UpdateChenghao_C2S>((s, m) =>
            {
                if (m.ChenghaoId != 0 && Titles.All(t => t.ChenghaoID != m.ChenghaoId)) return;
                Set1(s, "Chenghao", m.ChenghaoId);
                s.Send(new UpdateChenghao_S2C());
            });
            On<UserBuyHead_C2S>((s, m) =>
            {
                var look = Row("UserDefine", "GuanLianWuJiangIDHao", m.Head, "wujiangse", m.Model); // its price: huobi, feiyong
                if (look == null || !PayAny(s, N(look, "huobi", 10002), N(look, "feiyong"))) return;
                s.Send(new BuyHeadInfo_S2C { HeadInfo = new UserHeadInfo { Head = m.Head, Model = m.Model } });
            });
            On<SaveDuiwu_C2S>((s, m) =>
            {
                Duiwus.RemoveAll(d => d.DuiwuID == m.DuiwuType);
                Duiwus.AddRange(Or(m.WujiangIDList).Where(id => Hero(id) != null).Select(id => new Duiwu { DuiwuID = m.DuiwuType, WujiangID = id }));
                s.Send(new InitDuiwu_S2C { Duiwus = Duiwus });
            });
            On<LevelUpSkill_C2S>((s, m) =>
            {
                var w = Hero(m.WujiangID);
                var info = Row("PawnInfoConfig", "ID", m.WujiangID);
                int slot = Array.FindIndex(SkillSlots, c => N(info, c) == m.SkillID && m.SkillID != 0);
                var key = Tuple.Create(m.WujiangID, slot);
                Skills.TryGetValue(key, out var sk);
                int level = sk == null ? 1 : sk.Level;
                var up = Row("PawnUpdateConfig", "Level", level); // no skill level past the table's
                if (w == null || slot < 0 || up == null || Row("PawnUpdateConfig", "Level", level + 1) == null || level >= w.Level || !Pay(s, 10001, N(up, SkillPrices[slot]))) return;
                if (sk == null) Skills[key] = sk = new Skill { ID = m.SkillID, Level = 1 };
                sk.Level++; sk.LevelupPreTime = ServerNow.Ticks;
                s.Send(new UpdateSkillLevel_S2C { Skills = L(sk) });
            });
            On<YuanbaoResetSkillCD_C2S>((s, m) =>
            {
                var sk = Skills.Where(p => p.Key.Item1 == m.WujiangID && p.Value.ID == m.SkillID).Select(p => p.Value).FirstOrDefault();
                bool ok = sk != null && Pay(s, 10002, Canshu(101, 10));
                if (ok) sk.LevelupPreTime = 0;
                s.Send(new YuanbaoResetSkillCD_S2C { SkillID = m.SkillID, Result = ok ? 1 : 0 });
            });
            On<UserFeedback_C2S>((s, m) =>
            {
                bool ok = m.Feedback != null && !string.IsNullOrWhiteSpace(m.Feedback.SubmitMsg);
                if (ok) Feedback.Add(m.Feedback);
                s.Send(new UserFeedbackResult_S2C { Result = ok });
            });
            On<UpdateXinshouzhiyin_C2S>((s, m) =>
            {
                Set2(s, "Xinshouzhiyin", U2.Xinshouzhiyin | m.Step);
                // The end of HuodeXiaoJiao (4) gives the tutorial's first hero (the client's GameLogic.NoobGuideFirstPawnID).
                if (m.Step == 4 && Hero(314) == null && Row("PawnInfoConfig", "ID", 314) != null) AddHero(s, 314);
            });
            On<SendLog_C2S>((s, m) => Console.WriteLine("GameServer: client log " + m.Type + " " + m.Content));
            On<GM_C2S>((s, m) =>
            {
                string cmd = Seed.TryGetValue("GM." + m.ID, out var c) ? c : Row("GMConfig", "ID", m.ID)?.GetValueOrDefault("Func") ?? "";
                var p = (m.Parameters ?? new List<int>()).Concat(new[] { 0, 0 }).ToList();
                bool ok = true;
                switch (cmd)
                {
                    case "AddHuobi": Gain(s, p[0], p[1]); break;
                    case "AddItem": GiveItem(s, p[0], Math.Max(1, p[1])); break;
                    case "AddWujiang": if (Hero(p[0]) == null) AddHero(s, p[0]); break;
                    case "SetVIP": Set1(s, "VIP", p[0]); break;
                    case "SetXingdongli": Set2(s, "Xingdongli", p[0]); break;
                    case "AddWeiming": Weiming(s, p[0]); break;
                    case "SetMaxFubenID": Set2(s, "MaxFubenID", p[0]); break;
                    default: ok = false; break;
                }
                s.Send(new GM_S2C { Result = ok ? 1 : 0 });
            });
        }
    }
}
