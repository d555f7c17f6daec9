/*
 * Holds the client's world boss state in static fields that are filled from server packets.
 * InitDataCompleted attaches a handler to each packet's Received event and reads the two buff
 * percentages from common config. Each handler checks its packet, replaces or updates one piece of
 * state, and then raises an EventManager notification (HP change, ranking change or UI refresh) so
 * views can re-read the static properties. The personal and guild info feed
 * RefreshTotalDamageAddFactor, which keeps TotalDamageAdd in step with both. LogOutClearData
 * empties the boss, ranking and last-fight data between sessions.
 */
using ixtador;
using System.Collections.Generic;
using System.Linq;

public class WorldBossManager
{
    /// <summary>
    /// Keyed by the boss ID from the init packet. Only InitShiJieBoss_S2C_Received adds or
    /// overwrites entries; UpdateShiJieBoss_S2C_Received changes only the current HP of an existing
    /// entry.
    /// </summary>
    private static Dictionary<int, ShiJieBoss> _dicWorldBoss = new Dictionary<int, ShiJieBoss>();
    /// <summary>
    /// Each ranking init packet replaces these lists with new sorted lists. A reference taken
    /// earlier through the property therefore stops tracking later packets.
    /// </summary>
    private static List<ShiJieBossDamage> _listPersonalPHBDamage = new List<ShiJieBossDamage>();
    private static List<ShiJieBossGuildDamage> _listGuildPHBDamage = new List<ShiJieBossGuildDamage>();

    private static List<ShiJieBossGeRenDamageInfo> _listThreePlayerDamage = new List<ShiJieBossGeRenDamageInfo>();
    /// <summary>
    /// Reset to null by LogOutClearData; it holds the last killer, who may be another player.
    /// </summary>
    private static ShiJieBossGeRenDamageInfo _lastPlayerDamage = null;
    private static int _lastPersonalDamage = 0;

    /// <summary>
    /// Percent added to damage for each personal buff purchase. It is read from common config in
    /// InitDataCompleted and stays 0 until then.
    /// </summary>
    public static int percentPersonalBuff;
    public static int percentGuildBuff;

    public static Dictionary<int, ShiJieBoss> DicWorldBoss
    {
        get { return WorldBossManager._dicWorldBoss; }
        private set { WorldBossManager._dicWorldBoss = value; }
    }
    public static List<ShiJieBossDamage> ListPersonalPHBDamage
    {
        get { return WorldBossManager._listPersonalPHBDamage; }
        private set { WorldBossManager._listPersonalPHBDamage = value; }
    }
    public static List<ShiJieBossGuildDamage> ListGuildPHBDamage
    {
        get { return WorldBossManager._listGuildPHBDamage; }
        private set { WorldBossManager._listGuildPHBDamage = value; }
    }
    public static List<ShiJieBossGeRenDamageInfo> ListFirstThreePlayerDamage
    {
        get { return WorldBossManager._listThreePlayerDamage; }
        private set { WorldBossManager._listThreePlayerDamage = value; }
    }
    public static ShiJieBossGeRenDamageInfo LastKillPlayerDamage
    {
        get { return _lastPlayerDamage; }
        private set { _lastPlayerDamage = value; }
    }

    public static int LastPersonalDamage
    {
        get { return _lastPersonalDamage; }
        private set { _lastPersonalDamage = value; }
    }

    private static UserShiJieBoss _personalWorldBossInfo;
    /// <summary>
    /// 个人世界BOSS信息
    /// </summary>
    public static UserShiJieBoss PersonalWorldBossInfo
    {
        get { return _personalWorldBossInfo; }
        set { _personalWorldBossInfo = value; }
    }
    private static GuildShiJieBoss _guildWorldBossInfo;
    /// <summary>
    /// 仙盟世界BOSS信息
    /// </summary>
    public static GuildShiJieBoss GuildWorldBossInfo
    {
        get { return _guildWorldBossInfo; }
        set { _guildWorldBossInfo = value; }
    }
    /// <summary>
    /// Stays -1 until a rank refresh packet arrives. LogOutClearData does not reset it.
    /// </summary>
    private static int _personalPaiming = -1;
    /// <summary>
    /// 个人排名
    /// </summary>
    public static int PersonalPaiming
    {
        get { return WorldBossManager._personalPaiming; }
        set { WorldBossManager._personalPaiming = value; }
    }
    private static int _guildPaiming = -1;
    /// <summary>
    /// 仙盟排名
    /// </summary>
    public static int GuildPaiming
    {
        get { return WorldBossManager._guildPaiming; }
        set { WorldBossManager._guildPaiming = value; }
    }
    /// <summary>
    /// Clears the boss dictionary and ranking lists in place and resets the last-fight data. The
    /// personal and guild info, both ranks and TotalDamageAdd keep their values.
    /// </summary>
    public static void LogOutClearData()
    {
        _dicWorldBoss.Clear();
        _listPersonalPHBDamage.Clear();
        _listGuildPHBDamage.Clear();
        _listThreePlayerDamage.Clear();
        _lastPlayerDamage = null;
        _lastPersonalDamage = 0;
    }
    /// <summary>
    /// Each handler is removed before it is added, so calling this more than once still leaves one
    /// subscription per event. -= removes one matching delegate and does nothing when none is
    /// attached.
    /// </summary>
    public static void InitDataCompleted()
    {
        //1.初始化BOSS信息
        InitShiJieBoss_S2C.Received -= InitShiJieBoss_S2C_Received;
        //2.更新BOSS信息
        UpdateShiJieBoss_S2C.Received -= UpdateShiJieBoss_S2C_Received;
        //3.初始化个人伤害排行
        InitShiJieBossDamagePHB_S2C.Received -= InitShiJieBossDamagePHB_S2C_Received;
        //4.初始化仙盟伤害排行
        InitShiJieBossDamageGHPHB_S2C.Received -= InitShiJieBossDamageGHPHB_S2C_Received;
        //5.初始化上一次本人伤害
        InitShiJieBossLastDamageSelf_S2C.Received -= InitShiJieBossLastDamageSelf_S2C_Received;
        //6.初始化上一次前三名伤害
        InitShiJieBossLastDamageThree_S2C.Received -= InitShiJieBossLastDamageThree_S2C_Received;
        //7.初始化上一次击杀伤害
        InitShiJieBossLastKill_S2C.Received -= InitShiJieBossLastKill_S2C_Received;
        //8.初始化个人世界BOSS
        Init_UserShiJieBoss_S2C.Received -= Init_UserShiJieBoss_S2C_Received;
        //9.初始化仙盟世界BOSS
        Init_GuildShiJieBoss_S2C.Received -= Init_GuildShiJieBoss_S2C_Received;
        //10.RefreshShijieBossDamagePaimingUser_S2C
        RefreshShijieBossDamagePaimingUser_S2C.Received -= RefreshShijieBossDamagePaimingUser_S2C_Received;
        //11.RefreshShijieBossDamagePaimingGuild_S2C
        RefreshShijieBossDamagePaimingGuild_S2C.Received -= RefreshShijieBossDamagePaimingGuild_S2C_Received;
        //1.初始化BOSS信息
        InitShiJieBoss_S2C.Received += InitShiJieBoss_S2C_Received;
        //2.更新BOSS信息
        UpdateShiJieBoss_S2C.Received += UpdateShiJieBoss_S2C_Received;
        //3.初始化个人伤害排行
        InitShiJieBossDamagePHB_S2C.Received += InitShiJieBossDamagePHB_S2C_Received;
        //4.初始化仙盟伤害排行
        InitShiJieBossDamageGHPHB_S2C.Received += InitShiJieBossDamageGHPHB_S2C_Received;
        //5.初始化上一次本人伤害
        InitShiJieBossLastDamageSelf_S2C.Received += InitShiJieBossLastDamageSelf_S2C_Received;
        //6.初始化上一次前三名伤害
        InitShiJieBossLastDamageThree_S2C.Received += InitShiJieBossLastDamageThree_S2C_Received;
        //7.初始化上一次击杀伤害
        InitShiJieBossLastKill_S2C.Received += InitShiJieBossLastKill_S2C_Received;
        //8.初始化个人世界BOSS
        Init_UserShiJieBoss_S2C.Received += Init_UserShiJieBoss_S2C_Received;
        //9.初始化仙盟世界BOSS
        Init_GuildShiJieBoss_S2C.Received += Init_GuildShiJieBoss_S2C_Received;
        //10.RefreshShijieBossDamagePaimingUser_S2C
        RefreshShijieBossDamagePaimingUser_S2C.Received += RefreshShijieBossDamagePaimingUser_S2C_Received;
        //11.RefreshShijieBossDamagePaimingGuild_S2C
        RefreshShijieBossDamagePaimingGuild_S2C.Received += RefreshShijieBossDamagePaimingGuild_S2C_Received;

        // The config values are cast to int, which drops any fraction. They scale TotalDamageAdd
        // the next time a personal or guild info packet arrives.
        percentPersonalBuff = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.WorldBossPersonalBuffDamageAddPercent);
        percentGuildBuff = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.WorldBossGuildBuffDamageAddPercent);
    }
    /// <summary>
    /// 初始化BOSS信息
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    private static void InitShiJieBoss_S2C_Received(InitShiJieBoss_S2C obj, object data)
    {
        if (obj == null)
        {
            return;
        }
        // Packets for a boss ID with no WorldBossConfig entry are dropped, so that boss never
        // appears in DicWorldBoss.
        WorldBossConfig config = DataTemplate<WorldBossConfig>.GetData(obj.BossID);
        if (config == null)
        {
            return;
        }
        // Assigning through the indexer replaces an existing entry, so a repeated init packet
        // resets the boss instead of throwing as Add would.
        _dicWorldBoss[obj.BossID] = new ShiJieBoss()
        {
            BossPawnID = config.PawnInfoID,
            BossCurHP = obj.BossCurHP,
            BossMaxHP = obj.BossMaxHP,
            BossID = config.ID,
        };
    }
    /// <summary>
    /// 更新BOSS信息
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    private static void UpdateShiJieBoss_S2C_Received(UpdateShiJieBoss_S2C obj, object data)
    {
        if (obj == null)
        {
            return;
        }
        ShiJieBoss boss = null;
        // An HP update for a boss that has not been initialized is not stored. The HP change event
        // still fires with the raw packet, so listeners can read it.
        if (_dicWorldBoss.TryGetValue(obj.BossID, out boss))
        {
            boss.BossCurHP = obj.BossCurHP;
        }
        EventManager.Notify(SCEvent.WorldBoss_HPChange, obj);
    }
    /// <summary>
    /// 初始化个人世界BOSS
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    private static void Init_UserShiJieBoss_S2C_Received(Init_UserShiJieBoss_S2C obj, object data)
    {
        if (obj == null)
        {
            return;
        }
        // The whole personal info is replaced, and TotalDamageAdd is recomputed before the
        // notification so UI listeners read the new total.
        _personalWorldBossInfo = obj.UserShiJieBoss;
        RefreshTotalDamageAddFactor();
        EventManager.Notify(SCEvent.WorldBoss_UIRefresh);
    }
    
    public static float TotalDamageAdd = 0;
    /// <summary>
    /// Adds purchase count times percent for the personal info and for the guild info; a missing
    /// info adds 0. Example: 3 personal buys at 10 and 2 guild buys at 5 give 3*10 + 2*5 = 40. Both
    /// init handlers call this, so the total covers the latest info of each kind.
    /// </summary>
    static void RefreshTotalDamageAddFactor()
    {
        // The total is reset before summing so repeated refreshes do not add up.
        TotalDamageAdd = 0;
        TotalDamageAdd +=  _personalWorldBossInfo == null ? 0 : _personalWorldBossInfo.BuyBuffCiSHu * percentPersonalBuff;
        TotalDamageAdd +=  _guildWorldBossInfo == null ? 0 : _guildWorldBossInfo.BuyBuffCiSHu * percentGuildBuff;
    }
    /// <summary>
    /// 初始化仙盟世界BOSS
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    private static void Init_GuildShiJieBoss_S2C_Received(Init_GuildShiJieBoss_S2C obj, object data)
    {
        if (obj == null)
        {
            return;
        }
        // Same order as the personal handler: store the info, recompute the total, then notify.
        _guildWorldBossInfo = obj.GuildShiJieBoss;
        RefreshTotalDamageAddFactor();
        EventManager.Notify(SCEvent.WorldBoss_UIRefresh);
    }
    /// <summary>
    /// 刷新仙盟世界BOSS排名
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    private static void RefreshShijieBossDamagePaimingGuild_S2C_Received(RefreshShijieBossDamagePaimingGuild_S2C obj, object data)
    {
        if (obj == null)
        {
            return;
        }
        // The rank is stored as sent, with no range check.
        _guildPaiming = obj.GuildPaiming;
        EventManager.Notify(SCEvent.WorldBoss_UIRefresh);
    }
    /// <summary>
    /// 刷新个人世界BOSS排名
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    private static void RefreshShijieBossDamagePaimingUser_S2C_Received(RefreshShijieBossDamagePaimingUser_S2C obj, object data)
    {
        if (obj == null)
        {
            return;
        }
        _personalPaiming = obj.UserPaiming;
        EventManager.Notify(SCEvent.WorldBoss_UIRefresh);
    }
    /// <summary>
    /// 初始化仙盟世界BOSS伤害排行
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    private static void InitShiJieBossDamageGHPHB_S2C_Received(InitShiJieBossDamageGHPHB_S2C obj, object data)
    {
        if (obj == null || obj.ListGHPHB == null)
        {
            return;
        }
        // OrderByDescending is stable, so entries with equal Damage keep the order the server sent
        // them in.
        _listGuildPHBDamage = obj.ListGHPHB.OrderByDescending(ele => ele.Damage).ToList();
        EventManager.Notify(SCEvent.WorldBoss_PHBChange);
    }
    /// <summary>
    /// 初始化个人世界BOSS伤害排行
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    private static void InitShiJieBossDamagePHB_S2C_Received(InitShiJieBossDamagePHB_S2C obj, object data)
    {
        if (obj == null || obj.ListPHB == null)
        {
            return;
        }
        // Index 0 is the highest damage. Views that read ListPersonalPHBDamage after
        // WorldBoss_PHBChange see the new list object.
        _listPersonalPHBDamage = obj.ListPHB.OrderByDescending(ele => ele.Damage).ToList();
        EventManager.Notify(SCEvent.WorldBoss_PHBChange);
    }
    /// <summary>
    /// 初始化上一次击杀伤害，不一定是本人
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    private static void InitShiJieBossLastKill_S2C_Received(InitShiJieBossLastKill_S2C obj, object data)
    {
        // A packet with no DamInfo is ignored, and the previous last-kill entry is kept.
        if (obj == null || obj.DamInfo == null)
        {
            return;
        }
        _lastPlayerDamage = obj.DamInfo;
        EventManager.Notify(SCEvent.WorldBoss_UIRefresh);
    }
    /// <summary>
    /// 初始化上一次世界BOSS三个人伤害
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    private static void InitShiJieBossLastDamageThree_S2C_Received(InitShiJieBossLastDamageThree_S2C obj, object data)
    {
        if (obj == null || obj.DamInfo == null)
        {
            return;
        }
        // Sorted ascending by LastPaiMing, so index 0 holds the smallest rank number. A packet
        // with null DamInfo keeps the old list.
        _listThreePlayerDamage = obj.DamInfo.OrderBy(item => item.LastPaiMing).ToList();
        EventManager.Notify(SCEvent.WorldBoss_UIRefresh);
    }


    /// <summary>
    /// Stores the player's own damage from the last fight. Only the packet itself is null-checked,
    /// because the damage is read straight from it.
    /// </summary>
    private static void InitShiJieBossLastDamageSelf_S2C_Received(InitShiJieBossLastDamageSelf_S2C obj, object data)
    {
        if (obj == null)
        {
            return;
        }
        _lastPersonalDamage = obj.Damage;
        EventManager.Notify(SCEvent.WorldBoss_UIRefresh);
    }
    /// <summary>
    /// 获得清除挑战时间所需元宝
    /// </summary>
    /// <returns></returns>
    public static int GetYuanbaoForClearChallengeTime()
    {
        int maxBuyTime = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.WorldBossClearChallengeCDMaxParam);
        int curBuyTime = _personalWorldBossInfo == null ? 0 : _personalWorldBossInfo.ResetFightCDCiShu + 1;
        // The cap keeps the lookup index within the rows the maximum allows, however many clears
        // have been bought.
        if (curBuyTime > maxBuyTime)
        {
            curBuyTime = maxBuyTime;
        }
        // Needs a RefreshCost row for every count this method can produce, because the result of
        // GetData is read directly.
        return DataTemplate<RefreshCost>.GetData(8, curBuyTime).YuanbaoCost;
    }
}
