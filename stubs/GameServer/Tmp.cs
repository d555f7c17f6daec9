using System.Collections.Generic; using ixtador;
namespace GameServer { public partial class Server {
 public readonly List<Chenghao> Titles = new List<Chenghao>(); public readonly List<Mail> Mails = new List<Mail>(); public readonly List<Task> Tasks = new List<Task>();
 public readonly List<Duiwu> Duiwus = new List<Duiwu>(); public readonly List<int> LevelRewards = new List<int>(), SignPrizes = new List<int>(), Lianwuchang = new List<int>();
 public readonly List<VIPXiangouLibao> VipPacks = new List<VIPXiangouLibao>(); public readonly Dictionary<int, Sanzudingli> Sanzu = new Dictionary<int, Sanzudingli>();
 public readonly List<LadderFuben> Ladder = new List<LadderFuben>(); public readonly ShiJieBoss Boss = new ShiJieBoss(); public readonly UserShiJieBoss BossUser = new UserShiJieBoss();
 void RegisterSocial(){} void RegisterActivities(){} void RegisterPvp(){} void RegisterModes(){} void RegisterGuild(){} void RegisterSettings(){}
}}
