/*
 * Keeps the client's cached guild state in static members: position rights, icon and level tables
 * loaded from config, and guild info, members, requests, ranks, logs and dungeon data pushed from
 * the server. InitDataCompleted must run first because it creates every collection and, when
 * IsClient is true, subscribes the private handlers to the incoming S2C messages. Each handler
 * replaces or merges its part of the cache and then usually raises an EventManager notification so
 * views can refresh. The static query methods read the cached tables to answer permission,
 * member-limit, icon and dungeon-HP questions. LogOutClearData empties the per-player parts, and
 * it also runs when the current user is removed from the guild.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static ixtador.Enums;

namespace ixtador
{
    /// <summary>
    /// Each right except None matches a same-named int field in PositionRightConfig, and
    /// IsGuildPositionHasRight checks that field.
    /// </summary>
    public enum GuildPostionRight
    {
        /// <summary>
        /// None never grants anything: IsGuildPositionHasRight returns false for it before reading
        /// any config.
        /// </summary>
        None = 0,
        AgreeJoin,
        ChatChannel,
        GuildSetting,
        KickOut,
        GuildDismiss,
        PositionBid,
        ChangeNotice,
        Invitation,
        ChangePosition,
        OpenBattle,
        ResetBattle,
        SacrificeLog
    }

    public class GuildManager
    {
        /// <summary>
        /// 标示是否为客户端
        /// </summary>
        public static bool IsClient = false;
        /// <summary>
        /// Compared with the UserId of each incoming member change to find the local player's own
        /// entry; while it is empty, no entry is treated as the player's own.
        /// </summary>
        public static string CurrentUserId = "";

        /// <summary>
        /// Keyed by PositionType; if two config rows share a position, the later one overwrites the
        /// earlier.
        /// </summary>
        public static Dictionary<GuildPositionType, PositionRightConfig> DicPositionRightConfig { get; private set; }
        public static Dictionary<int, GuildIconConfig> DicGuildIconConfig { get; private set; }
        /// <summary>
        /// Keyed by Level and read by the member-limit methods and by
        /// RefreshCurrentGuildLevelAndExp.
        /// </summary>
        public static Dictionary<int, GuildLevelConfig> DicGuildLevelConfig { get; private set; }

        /// <summary>
        /// Replaced as a whole by each InitGuildInfo message and set to null by LogOutClearData.
        /// </summary>
        public static GuildInfo CurrentGuildInfo { get; private set; }

        /// <summary>
        /// Derived from CurrentGuildInfo.Exp by RefreshCurrentGuildLevelAndExp and never received
        /// directly; 0 when there is no guild info.
        /// </summary>
        public static int CurrentGuildLevel { get; private set; }
        /// <summary>
        /// Experience left over inside the current level, not the guild's total experience.
        /// </summary>
        public static long CurrentGuildExp { get; private set; }

        /// <summary>
        /// 玩家公会离开时间
        /// </summary>
        public static DateTime CurrentGuildLeaveTime { get; private set; }

        /// <summary>
        /// Set only when a bid rank message contains the current guild; a later rank without it
        /// leaves the previous value in place.
        /// </summary>
        public static GuildBidInfo CurrentGuildBidInfo { get; private set; }

        /// <summary>
        /// Set from the member change whose UserId equals CurrentUserId; supplies the position used
        /// by IsCurrentGuildPositionHasRight.
        /// </summary>
        public static GuildMemberInfo CurrentGuildMemberInfo { get; private set; }

        public static List<GuildInvite> ListGuildInvites { get; private set; }

        /// <summary>
        /// Keyed by applicant UserId and holding only requests whose IsRequestValid was true.
        /// </summary>
        public static Dictionary<string, GuildJoinRequestData> DicGuildJoinRequests { get; private set; }

        /// <summary>
        /// Keyed by UserId; its Count is compared with the level's member limit.
        /// </summary>
        public static Dictionary<string, MemberChange> DicGuildMember { get; private set; }

        /// <summary>
        /// Grows across messages, with at most one entry per PrayId.
        /// </summary>
        public static List<GuildPrayInfo> ListUserPrayInfo { get; private set; }

        public static List<GuildRank> ListGuildRank { get; private set; }

        public static List<GuildBidInfo> ListGuildBidInfo { get; private set; }

        public static List<GuildLogInfo> ListGuildLogInfo { get; private set; }

        /// <summary>
        /// Keyed by FubenId and rebuilt in full by each GuildFubenNum message.
        /// </summary>
        public static Dictionary<int, GuildFubenNum> DicGuildFubenNum { get; private set; }

        /// <summary>
        /// Keyed by FubenId; filled both by InitGuildFubenMonsterHP with full HP and by server
        /// updates, which overwrite per dungeon.
        /// </summary>
        public static Dictionary<int, BattleRequestMonsterHp> DicGuildFubenMosterHP { get; private set; }

        public static List<GuildExpRewardType> ListGuildExpReward { get; private set; }

        /// <summary>
        /// Ids of guilds the player has applied to; an id is dropped when a verify result for it
        /// arrives.
        /// </summary>
        public static List<int> ListJoinRequestGuildID { get; private set; }
        /// <summary>
        /// Raised after a join verify result has been applied to ListJoinRequestGuildID.
        /// </summary>
        public static event Action GongHuiJuJueRefresh;
        /// <summary>
        /// 初始化完成
        /// </summary>
        public static void InitDataCompleted()
        {
            // Every collection is null until these assignments run, so this must be called before
            // any other member; calling it again swaps in fresh empty collections and discards all
            // cached data.
            DicPositionRightConfig = new Dictionary<GuildPositionType, PositionRightConfig>();
            DicGuildMember = new Dictionary<string, MemberChange>();
            DicGuildJoinRequests = new Dictionary<string, GuildJoinRequestData>();
            ListUserPrayInfo = new List<GuildPrayInfo>();
            ListGuildInvites = new List<GuildInvite>();
            DicGuildIconConfig = new Dictionary<int, GuildIconConfig>();
            DicGuildLevelConfig = new Dictionary<int, GuildLevelConfig>();
            ListGuildRank = new List<GuildRank>();
            ListGuildBidInfo = new List<GuildBidInfo>();
            ListGuildLogInfo = new List<GuildLogInfo>();
            DicGuildFubenNum = new Dictionary<int, GuildFubenNum>();
            DicGuildFubenMosterHP = new Dictionary<int, BattleRequestMonsterHp>();
            ListGuildExpReward = new List<GuildExpRewardType>();
            ListJoinRequestGuildID = new List<int>();
            CurrentGuildLeaveTime = DateTime.MinValue;
            // GetAllData may return null, in which case the dictionary simply stays empty and
            // lookups fall back to their defaults.
            var positions = DataTemplate<PositionRightConfig>.GetAllData();
            if (positions != null)
            {
                foreach (var position in positions)
                {
                    DicPositionRightConfig[position.PositionType] = position;
                }
            }

            var icons = DataTemplate<GuildIconConfig>.GetAllData();
            if (icons != null)
            {
                foreach (var icon in icons)
                {
                    DicGuildIconConfig[icon.ID] = icon;
                }

            }

            var levels = DataTemplate<GuildLevelConfig>.GetAllData();
            if (levels != null)
            {
                foreach (var level in levels)
                {
                    DicGuildLevelConfig[level.Level] = level;
                }

            }

            // Removing each handler before adding it keeps a repeated call from attaching the same
            // handler twice; in C#, removing a handler that was never attached does nothing.
            if (IsClient)
            {
                GuildJoinRequests_S2C.Received -= GuildJoinRequests_S2C_Received;
                InitGuildInfo_S2C.Received -= InitGuildInfo_S2C_Received;
                GuildInvites_S2C.Received -= GuildInvites_S2C_Received;
                InitMemberInfo_S2C.Received -= InitMemberInfo_S2C_Received;
                GuildPrayInfos_S2C.Received -= GuildPrayInfos_S2C_Received;
                GuildJoinVerifyResultToUser_S2C.Received -= GuildJoinVerifyResultToUser_S2C_Received;
                GuildBidRank_S2C.Received -= GuildBidRank_S2C_Received;
                GuildRank_S2C.Received -= GuildRank_S2C_Received;
                GuildLog_S2C.Received -= GuildLog_S2C_Received;
                GuildFubenNum_S2C.Received -= GuildFubenNum_S2C_Received;
                BattleRequestMonsterHp_S2C.Received -= BattleRequestMonsterHp_S2C_Received;
                GuildExpReward_S2C.Received -= GuildExpReward_S2C_Received;
                GuildJoinRequestsToUser_S2C.Received -= GuildJoinRequestsToUser_S2C_Received;
                UserRecTime_S2C.Received -= UserRecTime_S2C_Received;

                GuildJoinRequests_S2C.Received += GuildJoinRequests_S2C_Received;
                InitGuildInfo_S2C.Received += InitGuildInfo_S2C_Received;
                GuildInvites_S2C.Received += GuildInvites_S2C_Received;
                InitMemberInfo_S2C.Received += InitMemberInfo_S2C_Received;
                GuildPrayInfos_S2C.Received += GuildPrayInfos_S2C_Received;
                GuildJoinVerifyResultToUser_S2C.Received += GuildJoinVerifyResultToUser_S2C_Received;
                GuildBidRank_S2C.Received += GuildBidRank_S2C_Received;
                GuildRank_S2C.Received += GuildRank_S2C_Received;
                GuildLog_S2C.Received += GuildLog_S2C_Received;
                GuildFubenNum_S2C.Received += GuildFubenNum_S2C_Received;
                BattleRequestMonsterHp_S2C.Received += BattleRequestMonsterHp_S2C_Received;
                GuildExpReward_S2C.Received += GuildExpReward_S2C_Received;
                GuildJoinRequestsToUser_S2C.Received += GuildJoinRequestsToUser_S2C_Received;
                UserRecTime_S2C.Received += UserRecTime_S2C_Received;
            }

        }

        /// <summary>
        /// 清理缓存
        /// </summary>
        public static void LogOutClearData()
        {
            // Clears only per-player data. The config tables, guild ranks, experience rewards,
            // monster HP, bid info and the derived level and experience are left untouched. It
            // relies on InitDataCompleted having created the collections.
            CurrentGuildInfo = null;
            CurrentGuildMemberInfo = null;
            CurrentGuildLeaveTime = DateTime.MinValue;
            ListGuildInvites.Clear();
            DicGuildJoinRequests.Clear();
            DicGuildMember.Clear();
            ListUserPrayInfo.Clear();
            ListGuildBidInfo.Clear();
            ListGuildLogInfo.Clear();
            DicGuildFubenNum.Clear();
            ListJoinRequestGuildID.Clear();
        }

        /// <summary>
        /// 初始化副本怪物血量
        /// </summary>
        public static void InitGuildFubenMonsterHP()
        {
            //初始化副本怪物信息
            List<BattleRequestMonsterHp> lstReceiveBattleMonsterInfos = new List<BattleRequestMonsterHp>();
            // Builds a full-HP entry for each configured guild dungeon; if FubenManager has no
            // config, an empty list is still passed on below.
            if (FubenManager.DicGuildFubenConfig != null)
            {
                BattleRequestMonsterHp battleReceivedMonsterInfo;
                foreach (var fuben in FubenManager.DicGuildFubenConfig.Values)
                {
                    battleReceivedMonsterInfo = new BattleRequestMonsterHp();
                    battleReceivedMonsterInfo.FubenId = fuben.ID;
                    battleReceivedMonsterInfo.BattleMonsterHps = new List<BattleMonsterHpInfo>();
                    // The third argument is the enemy slot (0 to 5). Empty slots are skipped
                    // without shifting the others, so with Enemy11Pro = 0 and Enemy12Pro = 5 the
                    // only entry gets MonsterId 1.
                    if (fuben.Enemy11Pro > 0)
                        battleReceivedMonsterInfo.BattleMonsterHps.Add(InitMonsterInfo(fuben.Enemy11Pro, fuben.Level, 0));
                    if (fuben.Enemy12Pro > 0)
                        battleReceivedMonsterInfo.BattleMonsterHps.Add(InitMonsterInfo(fuben.Enemy12Pro, fuben.Level, 1));
                    if (fuben.Enemy13Pro > 0)
                        battleReceivedMonsterInfo.BattleMonsterHps.Add(InitMonsterInfo(fuben.Enemy13Pro, fuben.Level, 2));
                    if (fuben.Enemy14Pro > 0)
                        battleReceivedMonsterInfo.BattleMonsterHps.Add(InitMonsterInfo(fuben.Enemy14Pro, fuben.Level, 3));
                    if (fuben.Enemy15Pro > 0)
                        battleReceivedMonsterInfo.BattleMonsterHps.Add(InitMonsterInfo(fuben.Enemy15Pro, fuben.Level, 4));
                    if (fuben.Enemy16Pro > 0)
                        battleReceivedMonsterInfo.BattleMonsterHps.Add(InitMonsterInfo(fuben.Enemy16Pro, fuben.Level, 5));
                    lstReceiveBattleMonsterInfos.Add(battleReceivedMonsterInfo);
                }
            }
            // Fed through the same handler the server message uses, so each dungeon's entry is
            // overwritten and the refresh event fires just as for a real update.
            BattleRequestMonsterHp_S2C_Received(new BattleRequestMonsterHp_S2C() { BattleRequestMonsterHps = lstReceiveBattleMonsterInfos }, null);
        }

        /// <summary>
        /// MonsterId receives the slot index, not the monster's config id. MonsterHp is the MaxHP
        /// from the arena attribute calculation at the dungeon's level, with Lunhui and Jinjie at 0
        /// and no items or skill.
        /// </summary>
        private static BattleMonsterHpInfo InitMonsterInfo(int monsterID, int level, int index)
        {
            BattleMonsterHpInfo battleMonsterHpInfo = new BattleMonsterHpInfo();
            battleMonsterHpInfo.MonsterId = index;
            battleMonsterHpInfo.MonsterHp = UserManager.GetArenaRealAttribConfig(new Wujiang() { ID = monsterID, Level = level, Lunhui = 0, Jinjie = 0 }, (List<Item>)null, (Skill)null).MaxHP;
            return battleMonsterHpInfo;
        }

        #region Static Method

        /// <summary>
        ///是否有某个职位的特殊权限
        /// </summary>
        public static bool IsGuildPositionHasRight(GuildPositionType positionType, GuildPostionRight positionRight)
        {
            // These early exits mean the no-position case and the None right are false even when a
            // config row exists for them.
            if (positionRight == GuildPostionRight.None
                || positionType == GuildPositionType.NoneGuildPosition)
                return false;

            PositionRightConfig positionRightConfig = null;
            GuildManager.DicPositionRightConfig.TryGetValue(positionType, out positionRightConfig);

            // A position with no config row has no rights.
            if (positionRightConfig == null)
                return false;

            bool result = false;
            // Each config flag is an int and only the exact value 1 grants the right; 0, 2 or any
            // other value gives false.
            switch (positionRight)
            {
                case GuildPostionRight.AgreeJoin:
                    result = positionRightConfig.AgreeJoin == 1;
                    break;
                case GuildPostionRight.ChangeNotice:
                    result = positionRightConfig.ChangeNotice == 1;
                    break;
                case GuildPostionRight.ChangePosition:
                    result = positionRightConfig.ChangePosition == 1;
                    break;
                case GuildPostionRight.ChatChannel:
                    result = positionRightConfig.ChatChannel == 1;
                    break;
                case GuildPostionRight.GuildDismiss:
                    result = positionRightConfig.GuildDismiss == 1;
                    break;
                case GuildPostionRight.GuildSetting:
                    result = positionRightConfig.GuildSetting == 1;
                    break;
                case GuildPostionRight.Invitation:
                    result = positionRightConfig.Invitation == 1;
                    break;
                case GuildPostionRight.KickOut:
                    result = positionRightConfig.KickOut == 1;
                    break;
                case GuildPostionRight.None:
                    break;
                case GuildPostionRight.OpenBattle:
                    result = positionRightConfig.OpenBattle == 1;
                    break;
                case GuildPostionRight.PositionBid:
                    result = positionRightConfig.PositionBid == 1;
                    break;
                case GuildPostionRight.ResetBattle:
                    result = positionRightConfig.ResetBattle == 1;
                    break;
                case GuildPostionRight.SacrificeLog:
                    result = positionRightConfig.SacrificeLog == 1;
                    break;
            }
            return result;
        }

        /// <summary>
        /// 当前公会成员是否有对应权限
        /// </summary>
        public static bool IsCurrentGuildPositionHasRight(GuildPostionRight positionRight)
        {
            if (CurrentGuildMemberInfo == null)
                return false;
            // MemberPosition is stored as a number and is cast to the enum to look up the config
            // row.
            return IsGuildPositionHasRight((GuildPositionType)CurrentGuildMemberInfo.MemberPosition, positionRight);
        }

        /// <summary>
        /// 是否可以管理公会
        /// </summary>
        public static bool IsGuildPositionCanManageGuild(GuildPositionType positionType)
        {
            // Uses a fixed rule and does not consult DicPositionRightConfig; only President and
            // VicePresident return true.
            return positionType == GuildPositionType.President || positionType == GuildPositionType.VicePresident;
        }

        /// <summary>
        /// 公会成员人数达到上限
        /// </summary>
        public static bool IsGuildMemberCountReachLimit()
        {
            // Uses the derived CurrentGuildLevel, so with no guild info (level 0) the limit is 1
            // and any single member already reaches it.
            return DicGuildMember.Count >= GetGuildMemberTotalNum(CurrentGuildLevel);
        }

        /// <summary>
        /// 获取当前公会等级最大总人数
        /// </summary>
        public static int GetGuildMemberTotalNum(int guildLevel)
        {
            // The 1 counts the president. For example, a level with VicePresidentNum 2, SeniorNum
            // 5 and MemberNum 20 gives 1 + 2 + 5 + 20 = 28; a level missing from the table gives
            // just 1.
            if (guildLevel <= 0)
                return 1;
            int number = 1;
            GuildLevelConfig guildLevelConfig = null;

            if (DicGuildLevelConfig.TryGetValue(guildLevel, out guildLevelConfig))
            {
                number = number + guildLevelConfig.VicePresidentNum + guildLevelConfig.SeniorNum + guildLevelConfig.MemberNum;
            }
            return number;
        }

        /// <summary>
        /// 获取当前公会等级指定职务的人数
        /// </summary>
        public static int GetGuildMemberNumForPosition(int guildLevel, GuildPositionType positionType)
        {
            // At level 0 or below this returns 1 for every position, while a positive level
            // missing from the table returns 0.
            if (guildLevel <= 0)
                return 1;
            int number = 0;
            GuildLevelConfig guildLevelConfig = null;

            if (DicGuildLevelConfig.TryGetValue(guildLevel, out guildLevelConfig))
            {
                switch (positionType)
                {
                    case GuildPositionType.Member:
                        number = guildLevelConfig.MemberNum;
                        break;
                    case GuildPositionType.NoneGuildPosition:
                        break;
                    // The president count is fixed at 1 and does not come from the level config.
                    case GuildPositionType.President:
                        number = 1;
                        break;
                    case GuildPositionType.Senior:
                        number = guildLevelConfig.SeniorNum;
                        break;
                    case GuildPositionType.VicePresident:
                        number = guildLevelConfig.VicePresidentNum;
                        break;
                }
            }
            return number;
        }

        public static string GetGuildIcon(int guildIconId)
        {
            GuildIconConfig iconConfig = null;
            // Returns an empty string for an unknown icon id instead of failing.
            if (DicGuildIconConfig.TryGetValue(guildIconId, out iconConfig))
                return iconConfig.Icon;
            return "";
        }

        /// <summary>
        /// 获取公会图标
        /// </summary>
        public static string GetCurGuildIcon()
        {
            if (CurrentGuildInfo != null)
                return GetGuildIcon(CurrentGuildInfo.GuildIcon);
            return "";
        }

        /// <summary>
        /// 获取副本怪物总血量
        /// </summary>
        public static int GetGuildFubenMonstersTotalHP(GuildfubenConfig config)
        {
            int totalHP = 0;

            List<int> lstMonstersID = new List<int>();
            // A dungeon whose FightCount is 0 or less counts no monsters, so its total is 0 even
            // if enemy slots are filled.
            if (config.FightCount > 0)
            {
                if (config.Enemy11Pro > 0)
                    lstMonstersID.Add(config.Enemy11Pro);
                if (config.Enemy12Pro > 0)
                    lstMonstersID.Add(config.Enemy12Pro);
                if (config.Enemy13Pro > 0)
                    lstMonstersID.Add(config.Enemy13Pro);
                if (config.Enemy14Pro > 0)
                    lstMonstersID.Add(config.Enemy14Pro);
                if (config.Enemy15Pro > 0)
                    lstMonstersID.Add(config.Enemy15Pro);
                if (config.Enemy16Pro > 0)
                    lstMonstersID.Add(config.Enemy16Pro);
            }


            PawnAttribConfig tmpPawnAttribConfig;
            foreach (var monsterId in lstMonstersID)
            {
                // Uses the same attribute call as InitMonsterInfo, so a freshly initialised
                // dungeon's current HP equals this total.
                tmpPawnAttribConfig = UserManager.GetArenaRealAttribConfig(new Wujiang() { ID = monsterId, Level = config.Level, Lunhui = 0, Jinjie = 0 }, (List<Item>)null, (Skill)null);
                totalHP += tmpPawnAttribConfig.MaxHP;
            }

            return totalHP;
        }

        /// <summary>
        /// 获取副本怪物当前血量
        /// </summary>
        public static int GetGuildFubenMonstersCurrentHP(int fubenID)
        {
            BattleRequestMonsterHp bossHp = null;
            int currentHP = 0;
            // A dungeon with no cached entry gives 0, which callers cannot tell apart from all
            // monsters being dead.
            if (DicGuildFubenMosterHP.TryGetValue(fubenID, out bossHp))
            {
                foreach (var monster in bossHp.BattleMonsterHps)
                {
                    currentHP += monster.MonsterHp;
                }
            }

            return currentHP;
        }



        #endregion

        #region Event Receive

        private static void InitMemberInfo_S2C_Received(InitMemberInfo_S2C obj, object data)
        {
            // Applies changes to the existing member dictionary instead of rebuilding it.
            if (obj == null || obj.MemberChanges == null)
                return;
            foreach (var item in obj.MemberChanges)
            {
                // The player's own member info is updated before the change type is checked, so it
                // changes even for change types the switch ignores.
                if (!string.IsNullOrEmpty(CurrentUserId)
                    && CurrentUserId == item.UserId)
                {
                    CurrentGuildMemberInfo = item.MemberInfo;
                }

                switch (item.ChangeType)
                {
                    case ChangeType.NewMember:
                    case ChangeType.Default:
                        DicGuildMember[item.UserId] = item;
                        break;
                    // If the removed member is the local player, LogOutClearData empties the
                    // cache; any later changes in the same message are still applied to the
                    // now-empty dictionary.
                    case ChangeType.RemoveMember:
                        DicGuildMember.Remove(item.UserId);
                        if (item.UserId == CurrentUserId)
                        {
                            LogOutClearData();
                        }
                        break;
                }
            }

            EventManager.Notify(SCEvent.GuildMember_Change);
        }

        private static void GuildInvites_S2C_Received(GuildInvites_S2C obj, object data)
        {
            // A null message leaves the list empty and raises no event.
            ListGuildInvites.Clear();
            if (obj == null || obj.GuildInvites == null)
                return;

            // The message's own list is stored as given, so later Clear calls on ListGuildInvites
            // act on that list.
            ListGuildInvites = obj.GuildInvites;

            EventManager.Notify(SCEvent.GuildInvite_Refresh);

        }

        private static void InitGuildInfo_S2C_Received(InitGuildInfo_S2C obj, object data)
        {
            // The level and experience are recomputed before the notification so listeners read
            // values that match the new info.
            CurrentGuildInfo = obj.GuildInfo;
            RefreshCurrentGuildLevelAndExp();
            EventManager.Notify(SCEvent.GuildInfo_Refresh);
        }

        private static void GuildJoinRequests_S2C_Received(GuildJoinRequests_S2C obj, object data)
        {
            // The dictionary is cleared first, so the lookup below only succeeds when the same
            // UserId appears twice in one message. The later entry then wins: valid replaces,
            // invalid removes. For example, a valid then an invalid request from one user leaves
            // no entry.
            DicGuildJoinRequests.Clear();
            if (obj != null && obj.GuildJoinRequests != null)
            {
                GuildJoinRequestData tmpGuildJoinRequestData = null;
                foreach (var request in obj.GuildJoinRequests)
                {
                    if (DicGuildJoinRequests.TryGetValue(request.UserId, out tmpGuildJoinRequestData))
                    {
                        if (request.IsRequestValid)
                            DicGuildJoinRequests[request.UserId] = request;
                        else
                            DicGuildJoinRequests.Remove(request.UserId);
                    }
                    else
                    {
                        if (request.IsRequestValid)
                            DicGuildJoinRequests.Add(request.UserId, request);
                    }
                }
            }



            // Fires even when the message was null, after the dictionary has been emptied.
            EventManager.Notify(SCEvent.GuildJoin_Refresh);
        }

        private static void GuildPrayInfos_S2C_Received(GuildPrayInfos_S2C obj, object data)
        {
            if (obj == null || obj.GuildPrayInfos == null)
                return;

            // Only the first pray info with PrayCount above 0 is considered and the rest of the
            // message is ignored. The list is never cleared here and keeps growing across
            // messages.
            GuildPrayInfo prayInfo = obj.GuildPrayInfos.Where(item => item.PrayCount > 0).FirstOrDefault();
            if (prayInfo != null)
            {
                if (ListUserPrayInfo.FirstOrDefault(item => item.PrayId == prayInfo.PrayId) == null)
                {
                    ListUserPrayInfo.Add(prayInfo);
                }
                // The event fires whenever a pray info with a positive count was found, even if
                // its PrayId was already in the list.
                EventManager.Notify(SCEvent.GuildPrayInfos_Refresh);
            }
        }

        private static void GuildJoinVerifyResultToUser_S2C_Received(GuildJoinVerifyResultToUser_S2C obj, object data)
        {
            if (obj == null)
                return;
            // AdminUserName is parsed as a guild id and that id is removed from the applied list;
            // int.Parse throws a FormatException if the text is not a whole number.
            if (ListJoinRequestGuildID.Count > 0)
                ListJoinRequestGuildID.Remove(int.Parse(obj.AdminUserName));
            if (GongHuiJuJueRefresh != null)
                GongHuiJuJueRefresh();

        }

        //玩家公会排名
        private static void GuildRank_S2C_Received(GuildRank_S2C obj, object data)
        {
            ListGuildRank.Clear();
            if (obj != null && obj.GuildRanks != null)
            {
                // Stored as a new list in ascending Rank order, so index 0 is the top guild.
                ListGuildRank = obj.GuildRanks.OrderBy(item => item.Rank).ToList();
            }

            EventManager.Notify(SCEvent.GuildRank_Refresh);
        }

        //公会投标排名
        private static void GuildBidRank_S2C_Received(GuildBidRank_S2C obj, object data)
        {
            ListGuildBidInfo.Clear();
            if (obj != null && obj.GuildBidList != null)
            {
                // Sorted from highest to lowest MoneyAmount; the current guild's entry is then
                // found by GuildId.
                ListGuildBidInfo = obj.GuildBidList.OrderByDescending(item => item.MoneyAmount).ToList();
                if (CurrentGuildInfo != null)
                {
                    GuildBidInfo tmpGuildBidInfo = ListGuildBidInfo.Where(item => item.GuildInfo.GuildId == GuildManager.CurrentGuildInfo.GuildId).FirstOrDefault();
                    if (tmpGuildBidInfo != null)
                        CurrentGuildBidInfo = tmpGuildBidInfo;
                }
            }

            EventManager.Notify(SCEvent.GuildBidRank_Refresh);
        }

        //公会日志
        private static void GuildLog_S2C_Received(GuildLog_S2C obj, object data)
        {
            // Unlike the other handlers, this one raises no event, so views must read the list
            // themselves.
            ListGuildLogInfo.Clear();
            if (obj == null || obj.GuildLogs == null)
                return;
            ListGuildLogInfo = obj.GuildLogs;
        }

        //副本怪物信息
        private static void BattleRequestMonsterHp_S2C_Received(BattleRequestMonsterHp_S2C obj, object data)
        {
            // Merges entries by FubenId without clearing, so dungeons missing from the message
            // keep their last HP; the event fires even for a null message.
            if (obj != null && obj.BattleRequestMonsterHps != null)
            {
                foreach (var item in obj.BattleRequestMonsterHps)
                {
                    DicGuildFubenMosterHP[item.FubenId] = item;
                }
            }

            EventManager.Notify(SCEvent.GuildFubenMonsterStatus_Refresh);
        }

        //玩家副本次数
        private static void GuildFubenNum_S2C_Received(GuildFubenNum_S2C obj, object data)
        {
            // Rebuilt in full on each message, so dungeons missing from the message lose their
            // counts.
            DicGuildFubenNum.Clear();
            if (obj != null && obj.GuildFubenNums != null)
            {
                foreach (var item in obj.GuildFubenNums)
                {
                    DicGuildFubenNum[item.FubenId] = item;
                }
            }
            EventManager.Notify(SCEvent.GuildFuben_Refresh);
        }

        /// <summary>
        /// 公会经验奖励数据
        /// </summary>
        private static void GuildExpReward_S2C_Received(GuildExpReward_S2C obj, object data)
        {
            // A null message leaves the list empty and raises no notification.
            ListGuildExpReward.Clear();
            if (obj == null || obj.Rewards == null)
                return;
            ListGuildExpReward = obj.Rewards;
            EventManager.Notify(SCEvent.GuildExpReward_Refresh);
        }

        /// <summary>
        /// 玩家已申请的公会列表
        /// </summary>
        private static void GuildJoinRequestsToUser_S2C_Received(GuildJoinRequestsToUser_S2C obj, object data)
        {
            // Replaced as a whole; a null message leaves it empty but still raises the refresh
            // event.
            ListJoinRequestGuildID.Clear();
            if (obj != null && obj.GuildIds != null)
            {
                ListJoinRequestGuildID = obj.GuildIds;
            }
            EventManager.Notify(SCEvent.GuildJoinRequestGuildID_Refresh);
        }

        private static void UserRecTime_S2C_Received(UserRecTime_S2C obj, object data)
        {
            if (obj != null && obj.RecTimes != null)
            {
                for (int i = 0; i < obj.RecTimes.Count; i++)
                {
                    // Time is passed to the DateTime(long) constructor, which reads it as ticks.
                    // If several guild-leave entries arrive, the last one wins, and no event is
                    // raised.
                    if (obj.RecTimes[i].TimeType == (int)RecTimeType.GuildLeaveTime)
                        CurrentGuildLeaveTime = new DateTime(obj.RecTimes[i].Time);
                }
            }
        }

        #endregion


        /// <summary>
        /// 刷新当前公会等级经验
        /// </summary>
        public static void RefreshCurrentGuildLevelAndExp()
        {
            // Both values are reset first, so missing guild info leaves level 0 and experience 0.
            CurrentGuildLevel = 0;
            CurrentGuildExp = 0;
            if (CurrentGuildInfo == null)
                return;
            // Levels are walked in ascending order, and each level's Exp is the cost of that step,
            // not a running total.
            List<GuildLevelConfig> listGuildLevelConfigs = DicGuildLevelConfig.Values.OrderBy(item => item.Level).ToList();

            if (listGuildLevelConfigs == null)
                return;
            CurrentGuildExp = CurrentGuildInfo.Exp;
            for (int i = 0; i < listGuildLevelConfigs.Count; i++)
            {
                // The loop has no break, so each later entry is still compared with the remaining
                // experience. For example, with steps of 100, 200 and 300, a total of 350 gives
                // level 2 with 50 left over, while 700 reaches the last entry and becomes the top
                // level with 299.
                if (CurrentGuildExp >= listGuildLevelConfigs[i].Exp)
                {
                    if (i != listGuildLevelConfigs.Count - 1)
                    {
                        CurrentGuildLevel++;
                        CurrentGuildExp -= listGuildLevelConfigs[i].Exp;
                    }
                    else
                    {
                        // At the last entry, the level becomes that entry's own Level value and
                        // the experience is pinned one below its cost, as the comment below says.
                        CurrentGuildLevel = listGuildLevelConfigs.Last().Level;
                        //经验减一，表示满级
                        CurrentGuildExp = listGuildLevelConfigs.Last().Exp - 1;
                    }
                }
            }
        }
    }
}
