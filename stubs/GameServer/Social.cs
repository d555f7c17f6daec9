// Stand-in for the game's server: the other players and the social features. The other players are
// seeded as `Other.ID=Name|Weiming|VIP|Power[|minutes since last login]` lines and act as simple bots: they accept friend requests and return
// gifted stamina. Mails are seeded as `Mail.ID=Title|Content|10002:50,900100:2` (currency or item id:count).
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;

namespace GameServer
{
    public partial class Server
    {
        public readonly Dictionary<string, OtherUserInfo> Others = new Dictionary<string, OtherUserInfo>();
        public readonly List<Friend> Friends = new List<Friend>();
        public readonly List<Mail> Mails = new List<Mail>();
        public readonly List<Jinyan> Jinyans = new List<Jinyan>();
        public readonly List<MailHuobi> MailHuobis = new List<MailHuobi>();
        public readonly List<MailItem> MailItems = new List<MailItem>();
        readonly List<string> given = new List<string>(), canGet = new List<string>(), got = new List<string>(), requests = new List<string>();

        OtherUserInfo Other(string idOrName)
        {
            if (idOrName != null && Others.TryGetValue(idOrName, out var o)) return o;
            return Others.Values.FirstOrDefault(x => x.UserInfo.Name == idOrName);
        }

        bool IsOther(string id) { return id != null && Others.ContainsKey(id); }
        string OtherId(OtherUserInfo o) { return Others.First(p => p.Value == o).Key; }
        string MyId { get { return Received.OfType<Login_C2S>().Select(l => l.UserStrID).LastOrDefault() ?? "me"; } }

        Friend MakeFriend(string id, int type) { return new Friend { FriendID = id, FriendType = type, UserInfo = Others[id], WujiangList = Team(id) }; }

        void AddFriend(Session s, string id, int type)
        {
            Friends.RemoveAll(f => f.FriendID == id);
            var f = MakeFriend(id, type);
            Friends.Add(f);
            requests.Remove(id);
            s.Send(new InitFriend_S2C { FriendList = L(f) });
        }

        void SeedSocial()
        {
            foreach (var p in Seed.Where(p => p.Key.StartsWith("Other.")))
            {
                string[] v = p.Value.Split('|');
                int Part(int i) { return v.Length > i && int.TryParse(v[i], out int n) ? n : 0; }
                Others[p.Key.Substring(6)] = new OtherUserInfo { UserInfo = new UserInfo_S2C { Name = v[0], Head = 901, Modle = 901, Weiming = Part(1), VIP = Part(2), PositionX = -8 + 4 * Others.Count, PositionZ = 4, LastLoginTime = ServerNow.AddMinutes(-Part(4)).Ticks }, Zongzhandouli = Part(3), JingjichangPaiming = Others.Count + 1, GuildName = "" };
            }
            if (Seed.TryGetValue("FriendRequests", out var reqs)) requests.AddRange(reqs.Split(',').Where(Others.ContainsKey));
            foreach (var p in Seed.Where(p => p.Key.StartsWith("Mail.")))
            {
                long id = long.Parse(p.Key.Substring(5));
                string[] v = p.Value.Split('|');
                Mails.Add(new Mail { MailID = id, Sender = "System", Time = ServerNow.Ticks, Title = v[0], Content = v.Length > 1 ? v[1] : "" });
                foreach (var a in (v.Length > 2 ? v[2] : "").Split(',').Where(a => a.Contains(':')))
                {
                    int t = int.Parse(a.Split(':')[0]), n = int.Parse(a.Split(':')[1]);
                    if (IsCurrency(t)) MailHuobis.Add(new MailHuobi { MailID = id, HuobiID = t, HuobiCount = n });
                    else MailItems.Add(new MailItem { MailID = id, ItemTemplateID = t, ItemCount = n, ItemQuality = 1 });
                }
            }
        }

        // Pushed at login too (the HUD's red dot), so the friend panel has them when it opens.
        InitRecommendedFriend_S2C Recommended() { return new InitRecommendedFriend_S2C { FriendList = Others.Keys.Where(k => Friends.All(f => f.FriendID != k)).Select(k => MakeFriend(k, 0)).ToList() }; }

        void RegisterSocial()
        {
            On<RequestFriend_C2S>((s, m) =>
            {
                var o = Other(m.FriendID);
                if (o == null) { s.Send(new ServerResult_S2C { MsgID = 9999998, valuestring = m.FriendID }); return; }
                AddFriend(s, OtherId(o), m.FriendType);
                s.Send(new ServerFankui_S2C { MsgID = 70194, MsgType = 1 });
            });
            On<RequestRecommendedFriend_C2S>((s, m) => s.Send(Recommended()));
            On<HandleRequestFriend_C2S>((s, m) =>
            {
                if (!requests.Contains(m.FriendID)) return;
                requests.Remove(m.FriendID);
                if (m.isAgree) AddFriend(s, m.FriendID, 0);
                s.Send(new HandleRequestFriend_S2C { FriendIDs = L(m.FriendID) });
            });
            On<HandleAllFriendRequest_C2S>((s, m) =>
            {
                var ids = requests.ToList();
                requests.Clear();
                if (m.IsAgree) foreach (var id in ids) AddFriend(s, id, 0);
                s.Send(new HandleRequestFriend_S2C { FriendIDs = ids });
            });
            On<DeleteFriend_C2S>((s, m) => { if (Friends.RemoveAll(f => f.FriendID == m.FriendID) > 0) s.Send(new DeleteFriend_S2C { FriendID = m.FriendID }); });
            On<GiveFriendActivity_C2S>((s, m) => Give(s, new[] { m.FriendUserId }));
            On<GiveAllFriendActivity_C2S>((s, m) => Give(s, Friends.Where(f => f.FriendType == 0).Select(f => f.FriendID).ToArray()));
            On<GetFriendGiftActivity_C2S>((s, m) => Receive(s, new[] { m.FriendUserId }));
            On<GetAllFriendGiftActivity_C2S>((s, m) => Receive(s, canGet.ToArray()));
            On<Chat_C2S>((s, m) =>
            {
                bool ok = !string.IsNullOrEmpty(m.ChatContent) && (m.ChatType != ChatType.PrivateChat || Other(m.TartgetUserStrId) != null) && (m.ChatType != ChatType.Guild || Guild.GuildId != 0);
                s.Send(new ChatResult_S2C { ChatType = m.ChatType, Result = ok });
                if (ok && (m.ChatType == ChatType.World || m.ChatType == ChatType.Guild)) s.Send(new Chat_S2C { ChatType = m.ChatType, SourceUserStrId = MyId, SourceUserName = U1.Name, ChatContent = m.ChatContent });
            });
            On<LingquMail_C2S>((s, m) =>
            {
                if (Mails.All(x => x.MailID != m.MailID)) return;
                foreach (var h in MailHuobis.Where(x => x.MailID == m.MailID)) Gain(s, h.HuobiID, h.HuobiCount);
                foreach (var i in MailItems.Where(x => x.MailID == m.MailID)) GiveItem(s, i.ItemTemplateID, i.ItemCount, i.ItemQuality, i.ItemLevel);
                MailHuobis.RemoveAll(x => x.MailID == m.MailID);
                MailItems.RemoveAll(x => x.MailID == m.MailID);
                s.Send(new LingquMail_S2C { MailID = m.MailID });
            });
            On<DeleteMail_C2S>((s, m) =>
            {
                if (Mails.RemoveAll(x => x.MailID == m.MailID) == 0) return;
                MailHuobis.RemoveAll(x => x.MailID == m.MailID);
                MailItems.RemoveAll(x => x.MailID == m.MailID);
                s.Send(new DeleteMail_S2C { MailID = m.MailID });
            });
        }

        // Giving stamina to a friend; the bot friend gives back, so its gift can be collected.
        void Give(Session s, string[] ids)
        {
            foreach (var id in ids.Where(id => Friends.Any(f => f.FriendID == id) && !given.Contains(id))) { given.Add(id); if (!got.Contains(id)) canGet.Add(id); }
            s.Send(new InitFriendActivityGiven_S2C { FriendUserIds = given });
            s.Send(new InitFriendActivityCanGet_S2C { FriendUserIds = canGet });
            s.Send(new InitFriend_S2C { FriendList = Friends.Where(f => ids.Contains(f.FriendID)).ToList() }); // the panel redraws on friend changes
        }

        void Receive(Session s, string[] ids)
        {
            foreach (var id in ids.Where(canGet.Contains))
            {
                if (got.Count >= Vip("LingquHaoyouXingdongli", 10)) break;
                canGet.Remove(id); got.Add(id);
                Add2(s, "Xingdongli", SeedInt("FriendGiftXingdongli", 2));
            }
            s.Send(new InitFriendActivityCanGet_S2C { FriendUserIds = canGet });
            s.Send(new InitFriendActivityGot_S2C { FriendUserIds = got, ActivityTodayGot = got.Count });
        }
    }
}
