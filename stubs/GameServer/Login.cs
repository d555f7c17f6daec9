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
                s.Send(new LoginReturn_S2C { ErrCode = created ? 1 : 2, ServerTime = (Seed.ContainsKey("ServerHour") ? DateTime.Today.AddHours(SeedInt("ServerHour", 0)) : DateTime.Now).Ticks });
                if (created) SendLoginData(s);
            });
            On<UserChangeHead_C2S>((s, m) =>
            {
                State<UserInfo_S2C>().Head = m.NewHead;
                State<UserInfo_S2C>().Modle = m.NewModle;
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
                if (!renaming) SendLoginData(s);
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
            s.Send(HuobiMessage());
            foreach (var m in InitPushes()) s.Send(m);
            s.Send(new SendLoginDataFinish_S2C());
        }
    }
}
