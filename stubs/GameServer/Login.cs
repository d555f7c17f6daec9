// Stand-in for the game's server: the login handshake and character creation.
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;

namespace GameServer
{
    public partial class Server
    {
        public readonly Dictionary<int, int> Huobi = new Dictionary<int, int>();

        partial void RegisterJobs();

        void RegisterHandlers()
        {
            On<HeartBeat>((s, m) => { });
            On<Login_C2S>((s, m) =>
            {
                bool created = !string.IsNullOrEmpty(State<UserInfo_S2C>().Name);
                s.Send(new LoginReturn_S2C { ErrCode = created ? 1 : 2, ServerTime = ServerNow.Ticks });
                if (created && U2.CreateRoleTime == 0) U2.CreateRoleTime = ServerNow.Ticks; // a seeded lord counts as created at its first login
                U1.LastLoginTime = ServerNow.Ticks; // the lord's own row (guild members) reads it
                if (created) SendLoginData(s);
            });
            On<UserChangeHead_C2S>((s, m) =>
            {
                // Free while the character is created and from the VIP level of CanShuConfig 297; else CanShuConfig 134 yuanbao.
                if (string.IsNullOrEmpty(U1.Name)) { U1.Head = m.NewHead; U1.Modle = m.NewModle; return; }
                if (Row("UserDefine", "GuanLianWuJiangIDHao", m.NewHead, "wujiangse", m.NewModle) == null || !Pay(s, 10002, VipLevel >= Canshu(297, 0) ? 0 : Canshu(134, 0))) return;
                // Each change the client re-reads the look (UserDefine) from both, so only what changed is sent.
                if (U1.Head != m.NewHead) Set1(s, "Head", m.NewHead);
                if (U1.Modle != m.NewModle) Set1(s, "Modle", m.NewModle);
            });
            On<UserChangeName_C2S>((s, m) =>
            {
                string taken;
                bool renaming = !string.IsNullOrEmpty(State<UserInfo_S2C>().Name);
                bool ok = !string.IsNullOrEmpty(m.NewName) && !(Seed.TryGetValue("TakenNames", out taken) && taken.Split(',').Contains(m.NewName));
                ok = ok && (!renaming || TakeTemplate(s, 22001, 1));
                s.Send(new UserChangeResult_S2C { Result = ok ? 1 : 0 });
                if (!ok) return;
                State<UserInfo_S2C>().Name = m.NewName;
                if (!renaming) { U2.CreateRoleTime = ServerNow.Ticks; SendLoginData(s); }
            });
            RegisterJobs();
        }

        // Another player leaves the game: the connected client is told to drop them.
        public void OtherLeaves(string id)
        {
            lock (sync) { Others.Remove(id); last?.Send(new Diconnect_S2C { UserStrID = id }); }
        }

        public InitHuobi_S2C HuobiMessage()
        {
            return new InitHuobi_S2C { Huobis = Huobi.Select(p => new Huobi { ID = p.Key, Count = p.Value }).ToList() };
        }

        void SendLoginData(Session s)
        {
            s.Send(State<UserInfo_S2C>());
            s.Send(State<UserInfo2_S2C>());
            if (!Huobi.ContainsKey(10011)) Huobi[10011] = Math.Max(0, Vip("JijichangTiaozhanCount", 5) - Arena.NumToday); // arena attempts left
            s.Send(HuobiMessage());
            foreach (var m in InitPushes()) s.Send(m);
            s.Send(new SendLoginDataFinish_S2C());
            // The town's other players, kept by the client until the town scene shows them; then the rolling
            // banner's lines (seed lines Banner.<n>=text).
            if (Others.Count > 0) s.Send(new SyncOtherUsers_S2C { IDList = Others.Keys.ToList(), OtherUsers = Others.Values.ToList() });
            foreach (var b in Seed.Where(p => p.Key.StartsWith("Banner.")).OrderBy(p => p.Key)) s.Send(new GonggaoString_S2C { Content = b.Value });
        }
    }
}
