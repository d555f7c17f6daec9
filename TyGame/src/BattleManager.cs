/*
 * Keeps the static battle state for every pawn: the player, fighting-player, monster and assist
 * lists, the free slot columns per main type, and the flags that drive camera tracking. The
 * mode-specific Create methods all follow one pattern: make a PawnData, add it to the list for its
 * side, initialise it from a Wujiang and attribute config, give it a BattleSlot and direction,
 * spawn its object through PawnManager, and then set its starting state. The auto-select methods
 * place player and assist pawns into slots, choosing the row by main type and the column from the
 * free entries in _dicSlotIndex. Formations are saved to and loaded from PlayerPrefsEx.
 * InitBattlePawnManager must run before a battle is built, because it clears the lists and
 * subscribes the death check that sets the win and lose flags; EndBattlePawnManager removes that
 * subscription.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;
using static ixtador.Enums;
using UnityEngine;

/*!
 \brief    : 战斗管理类
 */
internal class BattleManager
{
    /// <summary>
    /// Last difference between the current and the baseline player-centre x, written by
    /// UpdatePawnDataCenterX.
    /// </summary>
    private static float DeltaX = 0;
    #region Data
    /// <summary>
    /// Every PawnData made by CreatePawnData is added here. RemovePawnData and the RemoveAll
    /// methods take them out again.
    /// </summary>
    private static List<PawnData> m_ListPawnData = new List<PawnData>();//战斗Data管理

    /// <summary>
    /// All player pawns created for the battle, fighting or not. Destroyed pawns are only dropped
    /// from the fighting list, so they remain here.
    /// </summary>
    private static List<PawnData> m_listPlayer = new List<PawnData>();      //玩家Pawn数据
    /// <summary>
    /// Subset of m_listPlayer that is actually deployed. RefreshFightPlayer replaces this with a
    /// new list, so any reference taken from it earlier keeps pointing at the old list.
    /// </summary>
    private static List<PawnData> m_listFightPlayer = new List<PawnData>(); //出战玩家Pawn数据
    public static List<PawnData> m_listMonster = new List<PawnData>();    //怪物Pawn数据
    /// <summary>
    /// Both death lists are cleared in InitBattlePawnManager. GetCurFubenStarThroughDeath reads the
    /// count of DeathPlayers.
    /// </summary>
    public static List<int> DeathMonsters = new List<int>();//死去怪物ID ;
    public static List<int> DeathPlayers = new List<int>();//死去玩家ID;
    /// <summary>
    /// Each value lists the still-free column indices (0 to 2) of the row for that main type.
    /// GetPlayerBattleSlot, AutoBattleSelectPlayerLastFight and AutoBattleSelectAssistPlayer remove
    /// a column when they use it.
    /// </summary>
    public static Dictionary<PawnMainType, List<int>> _dicSlotIndex = new Dictionary<PawnMainType, List<int>>(); //<PawnMainType, <slotIndex>>
    /// <summary>
    /// Stops CreateBattlePlayer from building the player pawns twice. InitBattlePawnManager resets
    /// it.
    /// </summary>
    private static bool m_bCreatePlayerData = false;

    /// <summary>
    /// Baseline x of the player centre. UpdatePawnDataCenterX measures the shift against it and
    /// moves it only after a large enough step.
    /// </summary>
    private static float LastX = 0;
    /// <summary>
    /// Set by InitPawnDataCenterX to start the one-second countdown in OnUpdateMonster before
    /// camera tracking begins.
    /// </summary>
    private static bool InitComputeCameraX = false;
    private static float ComputeCameraTime = 1f;
    /// <summary>
    /// Once true, UpdatePawnDataCenterX computes real offsets; until then it returns 0.1.
    /// </summary>
    private static bool ComputeCameraX = false;
    public static List<PawnData> ListPlayer
    {
        get
        {
            return m_listPlayer;
        }
    }
    public static List<PawnData> ListFightPlayer
    {
        get
        {
            return m_listFightPlayer;
        }
    }
    public static List<PawnData> ListMonster
    {
        get
        {
            return m_listMonster;
        }
    }

    #region 出战助阵武将
    /// <summary>
    /// One assist pawn per assist type. AutoBattleSelectAssistPlayer fills it, and
    /// ChangeSlotAssistPlayer swaps the entry.
    /// </summary>
    public static Dictionary<AssistPawnType, PawnData> DicAssistPawnData = new Dictionary<AssistPawnType, PawnData>();
    /// <summary>
    /// Every assist pawn built by CreateAllEnableAssistPlayers, placed or not.
    /// </summary>
    public static List<PawnData> ListAssistPlayer = new List<PawnData>();
    /// <summary>
    /// The assist pawns that hold a BTSlot, rebuilt by RefreshFightAssistPlayer.
    /// </summary>
    public static List<PawnData> ListFightAssistPlayer = new List<PawnData>();
    /// <summary>
    /// Cached concatenation of fighting players and fighting assists, returned to monsters as their
    /// enemy list.
    /// </summary>
    private static List<PawnData> m_listAllFightPlayer = new List<PawnData>();
    #endregion

    #region 战场方向
    /// <summary>
    /// Monsters normally face +x and players face -x. In an arena attack the two are swapped (see
    /// CreateJJCMonsterData and CreateBattlePlayer).
    /// </summary>
    public static Vector3 MonsterDir { get { return Vector3.right; } }
    public static Vector3 PlayerDir { get { return Vector3.left; } }
    #endregion

    /// <summary>
    /// Returns the allies of Src, or null for any target type other than Team or Other. For
    /// monsters both cases build a new filtered list; with Other only Src itself is removed, so
    /// dead monsters stay in the result.
    /// </summary>
    public static List<PawnData> GetTeamsData(PawnData Src, SkillTarget SkillTarget = SkillTarget.Team)
    {
        if (Src.pawnType == PlayerType.PT_Monster)
        {
            if (SkillTarget == SkillTarget.Team)
            {
                return m_listMonster.Where(item => !item.Dead).ToList();
            }
            else if (SkillTarget == SkillTarget.Other)
            {
                return m_listMonster.Where(item => item != Src).ToList();
            }
        }
        else
        {
            if (SkillTarget == SkillTarget.Team)
            {
                // Returns the live fighting list itself rather than a copy, and dead fighters are
                // not filtered out.
                return m_listFightPlayer;
            }
            else if (SkillTarget == SkillTarget.Other)
            {
                return m_listFightPlayer.Where(item => item != Src).ToList();
            }
        }

        return null;
    }
    /// <summary>
    /// Players get a new list of living monsters. Monsters get the shared cached list of fighting
    /// players plus fighting assists.
    /// </summary>
    public static List<PawnData> GetEnemysData(PawnData Src)
    {
        if (Src.pawnType == PlayerType.PT_Player)
            return m_listMonster.Where(m => !m.Dead).ToList();
        else
        {
            // The combined list is cached in m_listAllFightPlayer. It is rebuilt whenever its
            // contents differ from the current fighters followed by the assists.
            int num = m_listFightPlayer.Count + ListFightAssistPlayer.Count;
            // When both source lists are empty the cache is left unchanged and returned as it is.
            if (num > 0)
            {
                if (!m_listAllFightPlayer.SequenceEqual(m_listFightPlayer.Concat(ListFightAssistPlayer)))
                {
                    m_listAllFightPlayer.Clear();
                    m_listAllFightPlayer.AddRange(m_listFightPlayer);
                    m_listAllFightPlayer.AddRange(ListFightAssistPlayer);
                }
            }
            return m_listAllFightPlayer;
        }
    }
	
    //创建战斗玩家模型
    public static void CreateBattlePlayer(bool isAttack = true)
    {
        // Only the first call after InitBattlePawnManager builds anything; later calls return at
        // once.
        if (m_bCreatePlayerData)
            return;

        // Creates one player PawnData for each fight pawn the main player has for the current
        // fight type. Each one is initialised with its real attributes and skills, spawned, and
        // set to WAITING.
        List<PawnObj> PawnObjs = PawnManager.MainPlayer.GetFightPawns(PawnManager.MainPlayer.m_FightType);
        for (int i = 0; i < PawnObjs.Count; i++)
        {
            PawnData pd = CreatePawnData();
            if (pd != null)
            {
                m_listPlayer.Add(pd);
                pd.InitPawnData(PawnObjs[i].Pawn, PawnObjs[i].RealPawnAttrib, PlayerType.PT_Player, MonsterSubType.PT_Normal);
                pd.InitPawnDataSkill(PawnObjs[i].PawnInfo, true, PawnObjs[i].Pawn.Skills, 1);
                // When isAttack is false the players face MonsterDir (+x) instead, for battles
                // where the player side defends.
                pd.PawnDataDir = isAttack ? PlayerDir : MonsterDir;
                PawnManager.Instance.CreatePlayer(pd, PawnObjs[i]);
                pd.m_stateMachine.ChangeState(StateMachine.EState.WAITING);
            }
        }
        BattleStage.AllPlayerDead = false;
        m_bCreatePlayerData = true;

        // The notification is sent only after every player pawn exists and the flag is set.
        EventManager.Notify(SCEvent.Battle_CreatePlayers);
    }

    public static void RefreshLadderPawnAttribute()
    {
        foreach (PawnData player in m_listPlayer)
        {
            player.RefreshLadderPawnAttribute();
        }
    }
    public static void RefreshLadderMonsterAttribute()
    {
        foreach (PawnData monster in m_listMonster)
        {
            monster.RefreshLadderMonsterAttribute();
        }
    }

    /// <summary>
    /// 创建波多怪（多出默认5个）
    /// </summary>
    public static void CreateJJCMonsterData(List<ArenaWuJiang> Monsters, bool IsAttack = false)
    {
        // Builds arena opponents from a list of arena generals, taking at most
        // PlayerPawnDef.MaxFightSPNOther of them.
        if (Monsters == null || Monsters.Count == 0)
        {
            return;
        }
        // A separate column counter for each of the three main-type rows. For example, the types
        // Str, Int, Str are placed at [0,0], [1,0] and [0,1].
        int powerStart = 0, magicStart = 0, aiStart = 0;

        for (int i = 0; i < Monsters.Count && i < PlayerPawnDef.MaxFightSPNOther; ++i)
        {
            Wujiang wujiang = Monsters[i].WuJiang;
            // Empty entries are skipped but still use up their index i, which is also passed to
            // CreateMonster.
            if (wujiang == null || wujiang.ID == 0)
            {
                continue;
            }
            PawnAttribConfig pc = UserManager.GetArenaRealAttribConfig(wujiang, Monsters[i].Items, Monsters[i].Skills);

            PawnData pd = CreatePawnData();
            if (pd != null)
            {
                m_listMonster.Add(pd);
                BattleSlot slot = null;
                //怪物数据的创建都是按照3个主类型区别对待，各个配置表均采取3个的模式
                if (wujiang.InfoConfig.MainType == PawnMainType.PMT_Str)
                {
                    // As the attacker, the opponents take the player-side slot grid; otherwise
                    // they take the enemy grid. The row is 0 for Str, 1 for Int and 2 for Dex.
                    slot = IsAttack ? FightSceneManager.m_playerSlots[0, powerStart] : FightSceneManager.m_enemyFrom[0, powerStart];
                    ++powerStart;
                }
                else if (wujiang.InfoConfig.MainType == PawnMainType.PMT_Int)
                {
                    slot = IsAttack ? FightSceneManager.m_playerSlots[1, magicStart] : FightSceneManager.m_enemyFrom[1, magicStart];
                    ++magicStart;
                }
                else if (wujiang.InfoConfig.MainType == PawnMainType.PMT_Dex)
                {
                    slot = IsAttack ? FightSceneManager.m_playerSlots[2, aiStart] : FightSceneManager.m_enemyFrom[2, aiStart];
                    ++aiStart;
                }
                pd.InitPawnData(wujiang, pc, PlayerType.PT_Monster, MonsterSubType.PT_Normal);
                // A main type other than the three handled above leaves slot null.
                pd.BTSlot = slot;
                pd.FightID = wujiang.ID;
                pd.PawnDataDir = IsAttack ? PlayerDir : MonsterDir;
                pd.InitPawnDataSkill(wujiang.InfoConfig, false, Monsters[i].Skills);
                PawnManager.Instance.CreateMonster(pd, i, true);
                pd.m_stateMachine.ChangeState(StateMachine.EState.WAITING);
            }
        }
        // Slot-based attribute bonuses are applied over the whole monster list once all of them
        // have slots.
        SlotAttribManager.RefreshFightPlayersAttrib(m_listMonster);
    }

    /// <summary>
    /// 创建武将实例
    /// </summary>
    public static PawnData CreatePawnData()
    {
        // Gives each PawnData a generated DataID and registers it in m_ListPawnData. Callers then
        // add it to their side's list.
        PawnData pd = new PawnData();
        pd.DataID = IDGenerator.GeneratePawnDataID();
        m_ListPawnData.Add(pd);
        return pd;
    }

    public static float GatherNeedTime { get; private set; }

    /// <summary>
    /// Sends every fighting player and fighting assist toward its slot with one shared duration.
    /// That duration comes from the first fighter alone: its x distance to its slot divided by
    /// InitGatherSpeed. For example, x 20, slot x 5 and speed 5 give 3 seconds. At least one
    /// fighter with a BTSlot is needed.
    /// </summary>
    public static void PlayerStartGather(float fDistance = 10f)
    {
        PawnData pd = m_listFightPlayer[0];
        int playerNum = m_listFightPlayer.Count;
        GatherNeedTime = (pd.Position.x - pd.BTSlot.Position.x) / PawnData.InitGatherSpeed;
        pd.StartGatherMove(GatherNeedTime, fDistance);
        for (int i = 1; i < playerNum; ++i)
        {
            pd = m_listFightPlayer[i];
            pd.StartGatherMove(GatherNeedTime, fDistance);
        }

        foreach (PawnData assistPawnData in ListFightAssistPlayer)
        {
            assistPawnData.StartGatherMove(GatherNeedTime, fDistance);
        }
        // HP and MP of the living fighters are restored as the gathering starts.
        ResumePlayerHP();
        ResumePlayerMP();
    }
    /// <summary>
    /// Puts the fighters' movement speed back to InitMoveSpeed after gathering, which may have
    /// changed it.
    /// </summary>
    public static void PlayerStartGatherEnd()
    {
        int playerNum = m_listFightPlayer.Count;
        for (int i = 0; i < playerNum; ++i)
        {
            PawnData pd = m_listFightPlayer[i];
            pd.m_fSpeed = PawnData.InitMoveSpeed;
        }
    }

    /// <summary>
    /// Returns false at the first living fighter that has not yet reached its slot. Once every one
    /// has, it resets their speeds and returns true. Further calls after that reset the speeds
    /// again each time.
    /// </summary>
    public static bool CheckPlayerReachSlotPosition()
    {
        PawnData pd = null;
        for (int i = 0; i < m_listFightPlayer.Count; ++i)
        {
            pd = m_listFightPlayer[i];
            if (pd.Dead || pd.ReachSlot)
                continue;

            if (!pd.CheckReachSlot())
                return false;
        }
        PlayerStartGatherEnd();
        return true;
    }
    #endregion

    #region 站场逻辑处理
    /// <summary>
    /// Must run before pawns are created. It subscribes the death check, clears the pawn lists and
    /// death lists, and re-enables CreateBattlePlayer. The assist lists are not cleared here.
    /// </summary>
    public static void InitBattlePawnManager()
    {
        EventManager.Subscribe(SCEvent.Pawn_Dead, OnPawnDeadCheck);

        m_ListPawnData.Clear();
        m_listMonster.Clear();
        m_listPlayer.Clear();
        m_listFightPlayer.Clear();
        m_listAllFightPlayer.Clear();
        DeathMonsters.Clear();
        DeathPlayers.Clear();
        m_bCreatePlayerData = false;
    }

    /// <summary>
    /// 判断战斗胜利失败
    /// </summary>
    static void OnPawnDeadCheck(params object[] args)
    {
        // Reacts to the Pawn_Dead event only while BattleStage.Battle is set. The dead pawn is
        // expected in args[1].
        if (!BattleStage.Battle)
            return;

        PawnData deathPawn = args[1] as PawnData;
        if (deathPawn.pawnType == PlayerType.PT_Player)
        {
            // The all-dead flag is set only when no fighter in the list is alive, so an empty
            // fighting list also sets it.
            foreach (PawnData pd in ListFightPlayer)
            {
                if (!pd.Dead)
                {
                    return;
                }
            }
            BattleStage.AllPlayerDead = true;
        }
        else if (deathPawn.pawnType == PlayerType.PT_Monster)
        {
            foreach (PawnData monster in ListMonster)
            {
                if (!monster.Dead)
                {
                    return;
                }
            }
            BattleStage.AllMonsterDead = true;
        }
    }

    /// <summary>
    /// Removes the subscription made by InitBattlePawnManager.
    /// </summary>
    public static void EndBattlePawnManager()
    {
        EventManager.UnSubscribe(SCEvent.Pawn_Dead, OnPawnDeadCheck);
    }

    /// <summary>
    /// 副本创建怪物数据
    /// </summary>
    public static void CreateFubenMonsterData()
    {
        #region 创建怪物数据
        // Builds one wave of dungeon monsters at the selected dungeon's level, using the wave
        // index BattleStage.Instance.m_nFightCount.
        PawnData pd = null;
        PawnAttribConfig pc = null;
        int[] MonsterIDs = PawnManager.MainPlayer.GetMonsterIDs(BattleStage.Instance.m_nFightCount);
        int fubenLev = PawnManager.MainPlayer.FubenManager.SelectFuben.Level;
        for (int i = 0; i < MonsterIDs.Length; ++i)
        {
            // Zero IDs are empty positions. Skipping them without compacting keeps each monster's
            // slot and FightID tied to its array position.
            if (MonsterIDs[i] == 0)
                continue;
            Wujiang wujiang = new Wujiang();
            wujiang.ID = MonsterIDs[i];
            wujiang.Level = fubenLev;
            pc = UserManager.GetArenaRealAttribConfig(wujiang, (List<Item>)null, (Skill)null);
            pd = CreatePawnData();
            if (pd != null)
            {
                m_listMonster.Add(pd);
                // FightID is unique across waves. For example, with m_nPerEnemyMonsterNum 9, wave
                // 2 and index 4, FightID is 4 + 9 × 2 = 22.
                pd.FightID = i + FightSceneManager.m_nPerEnemyMonsterNum * BattleStage.Instance.m_nFightCount;
                pd.InitPawnData(wujiang, pc, PlayerType.PT_Monster, MonsterSubType.PT_Normal);
                // Array index i maps onto the 3x3 enemy grid by row i / 3 and column i % 3; index
                // 4 gives row 1, column 1.
                BattleSlot slot = FightSceneManager.m_enemyFrom[i / 3, i % 3];
                pd.BTSlot = slot;
                pd.PawnDataDir = MonsterDir;
                pd.InitPawnDataSkill(wujiang.InfoConfig, false, null, fubenLev);
                PawnManager.Instance.CreateMonster(pd, i, false);
                pd.m_stateMachine.ChangeState(StateMachine.EState.WAITING);
            }
        }
        #endregion
    }
    /// <summary>
    /// 炼武场创建怪物数据
    /// </summary>
    public static void CreateLianwuchangMonsterData()
    {
        #region 创建怪物数据
        // Builds the wave like the dungeon version, but the monster level and Lunhui are derived
        // from the player's team and the selected entry's Cishu.
        PawnData pd = null;
        PawnAttribConfig pc = null;
        int[] MonsterIDs = PawnManager.MainPlayer.GetMonsterIDs(BattleStage.Instance.m_nFightCount);
        int LianwuchangLev = PawnManager.MainPlayer.FubenManager.SelectFuben.Level;
        // isOne starts false only when Cishu is -2. It is flipped after each monster whose ID
        // falls in the checked range and is passed to CreateMonster for those monsters.
        bool isOne = PawnManager.MainPlayer.FubenManager.SelectFuben.Cishu == -2? false : true;
        for (int i = 0; i < MonsterIDs.Length; ++i)
        {
            if (MonsterIDs[i] == 0)
                continue;
            
            Wujiang wujiang = new Wujiang();
            wujiang.ID = MonsterIDs[i];
            List<PawnObj> GetPlayers = PawnManager.MainPlayer.GetPlayers();
            PawnObj getPlayer=GetPlayers.OrderByDescending(item => item.Level).FirstOrDefault();
            // The level is the highest level among the player's pawns plus the selected level.
            // With an empty player list FirstOrDefault returns null here.
            wujiang.Level = getPlayer.Level + LianwuchangLev;
            // For example, Cishu -2 gives Lunhui 4 - 3 = 1, and Cishu -3 gives 3.
            wujiang.Lunhui = -2 * PawnManager.MainPlayer.FubenManager.SelectFuben.Cishu-3;
            pc = UserManager.GetArenaRealAttribConfig(wujiang, (List<Item>)null, (Skill)null);
            pd = CreatePawnData();
            if (pd != null)
            {
                m_listMonster.Add(pd);
                pd.FightID = i + FightSceneManager.m_nPerEnemyMonsterNum * BattleStage.Instance.m_nFightCount;
                pd.InitPawnData(wujiang, pc, PlayerType.PT_Monster, MonsterSubType.PT_Normal);
                BattleSlot slot = FightSceneManager.m_enemyFrom[i / 3, i % 3];
                pd.BTSlot = slot;
                pd.PawnDataDir = MonsterDir;
                pd.InitPawnDataSkill(wujiang.InfoConfig, false, null, LianwuchangLev);
                if (MonsterIDs[i] > 100 && MonsterIDs[i] < 600)
                {
                    PawnManager.Instance.CreateMonster(pd, i, true, isOne);
                    isOne = !isOne;
                }
                else
                {
                    PawnManager.Instance.CreateMonster(pd, i, false, false);
                }
                pd.m_stateMachine.ChangeState(StateMachine.EState.WAITING);
            }
        }
        #endregion
    }
    /// <summary>
    /// 新手怪物数据
    /// </summary>
    public static void CreateXinShouMonsterData()
    {
        #region 创建怪物数据
        // A fixed set of monsters at Lunhui 5, Jinjie 6 and level 50. They get no FightID and
        // start in IDLE rather than WAITING.
        int[] MonsterIDs = new int[] { 25, 32, 1, 72, 0, 0, 0, 0, 0 };//主公，佛道士，【电兵】
        for (int i = 0; i < MonsterIDs.Length; ++i)
        {
            if (MonsterIDs[i] == 0)
                continue;

            Wujiang wujiang = new Wujiang();
            wujiang.ID = MonsterIDs[i];
            wujiang.Lunhui = 5;
            wujiang.Jinjie = 6;
            wujiang.Level = 50;
            PawnAttribConfig pc = UserManager.GetArenaRealAttribConfig(wujiang, (List<Item>)null, (Skill)null);
            PawnData pd = CreatePawnData();
            if (pd != null)
            {
                // Zero entries keep their index, so the non-zero IDs fill the first row of the 3x3
                // enemy grid.
                BattleSlot slot = FightSceneManager.m_enemyFrom[i / 3, i % 3];
                pd.InitPawnData(wujiang, pc, PlayerType.PT_Monster, MonsterSubType.PT_Normal);
                pd.BTSlot = slot;
                pd.PawnDataDir = MonsterDir;
                m_listMonster.Add(pd);
                pd.InitPawnDataSkill(wujiang.InfoConfig, false, null, 50);
                PawnManager.Instance.CreateMonster(pd, i, false);
                pd.m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            }
        }
        #endregion
    }

    /// <summary>
    /// 怪物数据
    /// </summary>
    public static void CreateGuildFubenMonsterData()
    {
        #region 创建怪物数据
        // Builds a guild dungeon wave as SmallBoss monsters and leaves out any monster whose
        // stored HP record shows it already killed.
        PawnData monsterData = null;
        PawnAttribConfig pc = null;
        int[] MonsterIDs = PawnManager.MainPlayer.FubenManager.GetFightMonsterIDs(BattleStage.Instance.m_nFightCount);
        int fubenLev = FubenManager.SelectGuildFuben.Level;
        for (int i = 0; i < MonsterIDs.Length; ++i)
        {
            if (MonsterIDs[i] == 0)
            {
                continue;
            }
            Wujiang wujiang = new Wujiang();
            wujiang.ID = MonsterIDs[i];
            wujiang.Level = fubenLev;
            pc = UserManager.GetArenaRealAttribConfig(wujiang, (List<Item>)null, (Skill)null);
            monsterData = CreatePawnData();
            if (monsterData != null)
            {
                // FightID must be set before the HP lookup because the stored records are matched
                // on it.
                monsterData.FightID = i + FightSceneManager.m_nPerEnemyMonsterNum * BattleStage.Instance.m_nFightCount;
                monsterData.InitPawnData(wujiang, pc, PlayerType.PT_Monster, MonsterSubType.PT_SmallBoss);
                BattleMonsterHpInfo hp = null;
                BattleRequestMonsterHp MonsterHp;
                if (GuildManager.DicGuildFubenMosterHP.TryGetValue(FubenManager.SelectGuildFuben.ID, out MonsterHp))
                {
                    hp = MonsterHp.BattleMonsterHps.Where(item => item.MonsterId == monsterData.FightID).FirstOrDefault();
                    // A defeated monster is unregistered and never added to m_listMonster. Its
                    // index is still consumed, so the remaining monsters keep their grid
                    // positions.
                    if (hp != null && hp.MonsterHp <= 0)
                    {
                        m_ListPawnData.Remove(monsterData);
                        continue;
                    }
                }

                m_listMonster.Add(monsterData);
                BattleSlot slot = FightSceneManager.m_enemyFrom[i / 3, i % 3];

                monsterData.BTSlot = slot;
                monsterData.PawnDataDir = MonsterDir;
                monsterData.InitPawnDataSkill(wujiang.InfoConfig, false, null, fubenLev);
                PawnManager.Instance.CreateMonster(monsterData, i, false);
                monsterData.m_stateMachine.ChangeState(StateMachine.EState.WAITING);
            }
        }
        #endregion
    }

    /// <summary>
    /// 龙城擂台创建怪物数据
    /// </summary>
    public static void CreateLadderFubenMonsterData()
    {
        #region 创建怪物数据
        // Nothing is built without a current ladder stage. Otherwise the IDs come from
        // PaTaManager.mFightMonster and the level from that stage.
        if (PaTaManager.CurLadderFuben == null)
        {
            return;
        }

        PawnData pd = null;
        PawnAttribConfig pc = null;
        int[] MonsterIDs = PaTaManager.mFightMonster;
        int fubenLev = PaTaManager.CurLadderFuben.Level;
        for (int i = 0; i < MonsterIDs.Length; ++i)
        {
            if (MonsterIDs[i] == 0)
                continue;

            Wujiang wujiang = new Wujiang();
            wujiang.ID = MonsterIDs[i];
            wujiang.Level = fubenLev;
            pc = UserManager.GetArenaRealAttribConfig(wujiang, (List<Item>)null, (Skill)null);
            pd = CreatePawnData();
            if (pd != null)
            {
                m_listMonster.Add(pd);
                pd.FightID = i + FightSceneManager.m_nPerEnemyMonsterNum * BattleStage.Instance.m_nFightCount;
                pd.InitPawnData(wujiang, pc, PlayerType.PT_Monster, MonsterSubType.PT_Normal);
                BattleSlot slot = FightSceneManager.m_enemyFrom[i / 3, i % 3];
                pd.BTSlot = slot;
                pd.PawnDataDir = MonsterDir;
                pd.InitPawnDataSkill(wujiang.InfoConfig, false, null, fubenLev);
                PawnManager.Instance.CreateMonster(pd, i, false);
                pd.m_stateMachine.ChangeState(StateMachine.EState.WAITING);
            }
        }
        #endregion
    }

    /// <summary>
    /// 世界boss副本怪物建立
    /// </summary>
    internal static void CreateWorldBossMonsterData()
    {
        // Builds the single world boss, but only when a boss is selected and present in
        // WorldBossManager.DicWorldBoss.
        if (FubenManager.SelectWorldBoss == null)
        {
            return;
        }
        ixtador.ShiJieBoss ShiJie = null;
        if (!WorldBossManager.DicWorldBoss.TryGetValue(FubenManager.SelectWorldBoss.ID, out ShiJie))
        {
            return;
        }
        Wujiang wujiang = ShiJie.Wujiang;
        PawnData pd = null;
        PawnAttribConfig pc = null;
        pc = UserManager.GetArenaRealAttribConfig(wujiang, (List<Item>)null, (Skill)null);
        pd = CreatePawnData();
        // The boss always uses index 0, which means enemy slot [0,0] and FightID
        // m_nPerEnemyMonsterNum × wave.
        int i = 0;
        if (pd != null)
        {
            m_listMonster.Add(pd);
            pd.FightID = i + FightSceneManager.m_nPerEnemyMonsterNum * BattleStage.Instance.m_nFightCount;
            pd.InitPawnData(wujiang, pc, PlayerType.PT_Monster, MonsterSubType.PT_WorldBoss);
            BattleSlot slot = FightSceneManager.m_enemyFrom[i / 3, i % 3];
            pd.BTSlot = slot;
            pd.PawnDataDir = MonsterDir;
            pd.InitPawnDataSkill(wujiang.InfoConfig, false, null, wujiang.Level);
            Monster Enemy = PawnManager.Instance.CreateMonster(pd, i, false, true);
            // The boss model is shown at double scale.
            Enemy.transform.localScale = new Vector3(2f, 2f, 2f);
            pd.m_stateMachine.ChangeState(StateMachine.EState.WAITING);
            pd.DamAddNum = FubenManager.SelectWorldBoss.Counter;
            // SkillGrowing is a percentage; for example, 25 becomes a factor of 0.25.
            pd.DamAddFactorPer = FubenManager.SelectWorldBoss.SkillGrowing/100f;
        }
    }

    /// <summary>
    /// 开始战斗
    /// </summary>
    public static void StartBattle()
    {
    }

    public static void ClearPlayerBuff()
    {
        // Dead fighters keep their buffs; only the living ones are cleared.
        foreach (PawnData pd in m_listFightPlayer)
        {
            if (!pd.Dead)
            {
                pd.m_BuffManager.CleanAll();
            }
        }
    }

    /// <summary>
    /// 玩家恢复血量
    /// </summary>
    public static void ResumePlayerHP()
    {
        // Restores only the living fighters, so this does not revive anyone. ResumePlayerMP below
        // follows the same rule.
        foreach (PawnData pd in m_listFightPlayer)
        {
            if (!pd.Dead)
            {
                pd.OnReusemeHP();
            }
        }
    }
    public static void ResumePlayerMP()
    {
        foreach (PawnData pd in m_listFightPlayer)
        {
            if (!pd.Dead)
            {
                pd.OnReusemeMP();
            }
        }
    }
    /// <summary>
    /// 怪物全部死亡，玩家胜利
    /// </summary>
    public static bool ProcessBattleWin()
    {
        // Both conditions are needed: the data side must have no monsters or be flagged all dead,
        // and PawnManager must also hold no monster objects.
        return (m_listMonster.Count == 0 || BattleStage.AllMonsterDead) && PawnManager.ListMonster.Count == 0;
    }

    /// <summary>
    /// 玩家全部死亡，玩家失败
    /// </summary>
    public static bool ProcessBattleFailed()
    {
        // Failure needs the data side to be empty or flagged all dead, and also that no active,
        // living pawn with an ID below 1000 remains in PawnManager.ListPlayer.
        return (ListFightPlayer.Count == 0 || BattleStage.AllPlayerDead) && !PawnManager.ListPlayer.Any(item =>
            item.IsActive() && item.PawnInfo.ID < 1000 &&  //排除战场上的临时武将
            !item.m_PawnData.Dead);
    }

    /// <summary>
    /// Looks up by WuJiang.ID and returns the first match or null. Player lookups search every
    /// player pawn, not just the fighters.
    /// </summary>
    public static PawnData FindPawnData(int ID, bool Enemy = false)
    {
        if (Enemy)
        {
            return FindPawnDataMonster(ID);
        }
        return FindPawnDataPlayer(ID);
    }

    public static PawnData FindPawnDataMonster(int ID)
    {
        return m_listMonster.FirstOrDefault(pawn => pawn.WuJiang.ID == ID);
    }

    public static PawnData FindPawnDataPlayer(int ID)
    {
        return m_listPlayer.FirstOrDefault(pawn => pawn.WuJiang.ID == ID);
    }

    public static List<PawnData> GetCollidePawnData(Vector3 vecPos, EffectManager.tagParticleLaunch launch)
    {
        // Only the pawns that the launch lists as affected are tested, not the whole battlefield.
        List<PawnData> kPawns = launch.EffectPawns;
        List<PawnData> kResults = new List<PawnData>();
        foreach (PawnData pd in kPawns)
        {
            // DistanceNoY returns a squared distance, so it is compared with the squared radius,
            // and a pawn exactly on the edge is excluded. For example, offsets of 3 and 4 give 25,
            // which is not less than a radius of 5 squared.
            if (DistanceNoY(vecPos, pd.Position) < launch.m_launchData.m_fRadius * launch.m_launchData.m_fRadius)
            {
                kResults.Add(pd);
            }
        }
        return kResults;
    }

    public static bool CheckTargetPawnDataBeCollided(Vector3 vecPos, EffectManager.tagParticleLaunch launch)
    {
        if (launch.Target == null)
            return false;

        // The target gets an extra 0.8 of reach. For example, radius 1.2 becomes 2.0, so the
        // squared threshold is 4.
        float fRadius = launch.m_launchData.m_fRadius + 0.8f;
        if (launch.Target != null && DistanceNoY(vecPos, launch.Target.Position) < fRadius * fRadius)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Squared distance on the ground plane (x and z only). No square root is taken, so callers
    /// must compare it with a squared radius.
    /// </summary>
    public static float DistanceNoY(Vector3 v1, Vector3 v2)
    {
        return (v1.x - v2.x) * (v1.x - v2.x) + (v1.z - v2.z) * (v1.z - v2.z);
    }

    /// <summary>
    /// In Normal mode the fighter whose InfoConfig.ID equals p gets MaxFact and every other fighter
    /// gets MinFact. Otherwise every fighter is reset to 1.
    /// </summary>
    public static void SetPlayerMpFactor(bool Normal, float MinFact = 1f, float MaxFact = 10f, int p = 0)
    {
        foreach (PawnData pd in m_listFightPlayer)
        {
            if (Normal)
            {
                if (pd.WuJiang.InfoConfig.ID != p)
                {
                    pd.MpFactor = MinFact;
                }
                else
                {
                    pd.MpFactor = MaxFact;
                }
            }
            else
            {
                pd.MpFactor = 1f;
            }
        }
    }

    /// <summary>
    /// Adds flat bonuses: monsters get 10000 HP and 100 hit, fighting players 5000 HP and 100 hit.
    /// Nothing tracks whether this has already run, so each call adds the bonuses again.
    /// </summary>
    public static void InitMonsterAttributeByFightType()
    {
        foreach (PawnData pd in ListMonster)
        {
            pd.RealPawnAttrib.MaxHP += 10000;
            pd.RealPawnAttrib.HitNum += 100;
            pd.CurHP += 10000;
        }
        foreach (PawnData pd in ListFightPlayer)
        {
            pd.RealPawnAttrib.HitNum += 100;
            pd.RealPawnAttrib.MaxHP += 5000;
            pd.CurHP += 5000;
        }
    }

    /// <summary>
    /// True only when every monster and every fighting player reports bModelAttached, which makes
    /// it usable as a wait condition before the battle starts.
    /// </summary>
    public static bool CheckAllPawnResourceReady()
    {
        foreach (PawnData pd in ListMonster)
        {
            if (!pd.bModelAttached)
            {
                return false;
            }
        }

        if (ListFightPlayer != null)
        {
            foreach (PawnData pd in ListFightPlayer)
            {
                if (!pd.bModelAttached)
                {
                    return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Resolves who a skill affects. Self means the owner only. Explode means the given target, or
    /// SGameTool's choice when there is none. Team or Other means allies, and anything else means
    /// enemies.
    /// </summary>
    public static List<PawnData> GetEffectActor(ixtador.PawnSkillConfig m_skillData, PawnData m_Target, PawnData m_owner)
    {
        List<PawnData> Actors = new List<PawnData>();
        List<PawnData> Team = null;
        if (m_skillData.TargetType == SkillTarget.Self)
        {
            Actors.Add(m_owner);
            return Actors;
        }
        if (m_skillData.SkillEffectType == SkillEffectType.Explode)
        {
            if (m_Target != null)
            {
                Actors.Add(m_Target);
            }
            else
            {
                Actors = SGameTool.GetSkillTarget(m_skillData, m_owner);
            }
            return Actors;
        }
        bool Friend = (m_skillData.TargetType == SkillTarget.Team || m_skillData.TargetType == SkillTarget.Other);
        if (!Friend)
        {
            Team = GetEnemysData(m_owner);
        }
        else
        {
            Team = GetTeamsData(m_owner, m_skillData.TargetType);
        }
        // The entries are copied into a new list, so callers can change the result without
        // touching the manager's own lists that GetTeamsData and GetEnemysData may return.
        if (Team != null)
        {
            foreach (PawnData pd in Team)
            {
                Actors.Add(pd);
            }
        }

        return Actors;
    }

    public static void OnUpdateMonster(float fTime, float RTime = 0)
    {
        // The index advances only when the current monster stays. A destroyed monster is removed
        // from the list, so the next one moves into index i.
        for (int i = 0; i < ListMonster.Count; )
        {
            PawnData pd = ListMonster[i];
            pd.OnUpdate(fTime, RTime);
            if (pd.Destroy)
            {
                RemoveMonster(pd);
            }
            else
            {
                ++i;
            }
        }

        if (InitComputeCameraX)
        {
            // The countdown uses Time.deltaTime, not the fTime passed in. About one second after
            // InitPawnDataCenterX, the average player x becomes the baseline for both CurrentX and
            // LastX.
            ComputeCameraTime -= Time.deltaTime;
            if (ComputeCameraTime < 0)
            {
                ComputeCameraX = true;
                InitComputeCameraX = false;
                float cameraX = 0;
                foreach (PawnData pd in ListPlayer)
                {
                    cameraX += pd.Position.x;
                }
                cameraX /= ListPlayer.Count;
                CurrentX = LastX = cameraX;
            }
        }
    }

    public static void OnUpdatePlayer(float fTime, float RTime = 0)
    {
        // A destroyed player leaves only the fighting list; it stays in ListPlayer and is still
        // updated on later frames.
        for (int i = 0; i < ListPlayer.Count; ++i)
        {
            PawnData pd = ListPlayer[i];
            pd.OnUpdate(fTime, RTime);
            if (pd.Destroy)
            {
                m_listFightPlayer.Remove(pd);
            }
        }

        for (int i = 0; i < ListAssistPlayer.Count; i++)
        {
            PawnData pd = ListAssistPlayer[i];
            if (ListAssistPlayer[i] != null)
            {
                ListAssistPlayer[i].OnUpdate(fTime, RTime);
            }
            // Destroyed assists are dropped from the fighting assist list and their Player object
            // is removed through PawnManager.
            if (pd.Destroy)
            {
                ListFightAssistPlayer.Remove(pd);
                PawnManager.Instance.RemovePlayer(pd.OwnerPawn as Player);
            }
        }
    }

    #region 角色管理
    /// <summary>
    /// Returns whether the pawn was still registered in m_ListPawnData. It is removed from the
    /// fighting list but not from m_listPlayer.
    /// </summary>
    public static bool RemovePlayer(PawnData player)
    {
        if (player != null)
        {
            m_listFightPlayer.Remove(player);
            return RemovePawnData(player);
        }
        return false;
    }
    /// <summary>
    /// Removes the monster from m_listMonster and unregisters it. OnUpdateMonster's loop depends on
    /// the list shrinking here.
    /// </summary>
    public static bool RemoveMonster(PawnData monster)
    {
        if (monster != null)
        {
            m_listMonster.Remove(monster);
            return RemovePawnData(monster);
        }
        return false;
    }

    public static bool RemovePawnData(PawnData PawnData)
    {
        if (m_ListPawnData.Contains(PawnData))
        {
            m_ListPawnData.Remove(PawnData);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Iterates a copy because RemovePawnData changes m_ListPawnData.
    /// </summary>
    public static void RemoveAllPawnData()
    {
        foreach (PawnData pd in m_ListPawnData.ToList())
        {
            RemovePawnData(pd);
        }
        m_ListPawnData.Clear();
    }

    public static void RemoveAllPlayer()
    {
        // Iterating m_listPlayer directly works because RemovePlayer never changes m_listPlayer;
        // the list is cleared afterwards.
        foreach (PawnData pd in m_listPlayer)
        {
            RemovePlayer(pd);
        }
        m_listPlayer.Clear();
    }
    public static void RemoveAllMonster()
    {
        // Iterates a copy because RemoveMonster removes from m_listMonster.
        foreach (PawnData pd in m_listMonster.ToList())
        {
            RemoveMonster(pd);
        }
        m_listMonster.Clear();
    }

    public static void RefreshFightPlayer()
    {
        // The fighters are the living players that hold a BTSlot, so this must run after slot
        // selection.
        m_listFightPlayer = ListPlayer.Where(item => !item.Dead && item.BTSlot != null).ToList();
    }
    #endregion

    #region 战斗武将选择
    /// <summary>
    /// 清楚选中的战斗武将
    /// </summary>
    public static void CleanBattleSelectPlayer()
    {
        // Breaks the two-way link between each player pawn and its slot, and hides the pawn.
        // Assists are unlinked and hidden the same way, but the selection panel and
        // DicAssistPawnData are left as they are.
        for (int i = 0; i < ListPlayer.Count; ++i)
        {
            PawnData pdPlayer = ListPlayer[i];
            if (pdPlayer.BTSlot != null)
            {
                pdPlayer.BTSlot.PawnData = null;
                pdPlayer.BTSlot = null;
                pdPlayer.OwnerPawn.SetActiveByNGUITools(false);

                //选武将界面
                SUIFightSelectPanel.Instance.SetSelectFightPawn(pdPlayer.OwnerPawn as Player, false);
            }
        }
        //助阵武将清除
        for (int i = 0; i < ListAssistPlayer.Count; ++i)
        {
            PawnData pdPlayer = ListAssistPlayer[i];
            if (pdPlayer.BTSlot != null)
            {
                pdPlayer.BTSlot.PawnData = null;
                pdPlayer.BTSlot = null;
                pdPlayer.OwnerPawn.SetActiveByNGUITools(false);
            }
        }
    }

    /// <summary>
    /// 自动选择战斗武将
    /// </summary>
    public static void AutoBattleSelectPlayer()
    {
        //初始化战斗武将选择信息
        CleanBattleSelectPlayer();

        //刷新阵法生效时的开放位置
        FightSceneManager.Instance.RefreshSlotZhenFaData();

        // Each main type is reset to the free columns 0, 1 and 2 of its own row before any
        // placement.
        _dicSlotIndex.Clear();

        _dicSlotIndex.Add(PawnMainType.PMT_Dex, new List<int> { 0, 1, 2 });
        _dicSlotIndex.Add(PawnMainType.PMT_Int, new List<int> { 0, 1, 2 });
        _dicSlotIndex.Add(PawnMainType.PMT_Str, new List<int> { 0, 1, 2 });

        //优先为 武将出战 阶段的武将选择位置
        int hasFightBoshu = 0;
        // Pass one: living pawns within the first MaxFightPlayerNum try the column given by their
        // slot attribute config. Pawns whose column is taken, or that have no config, are set
        // aside for pass two. Pawns beyond the limit are hidden.
        List<PawnData> listPawnDataNoSlotAttrib = new List<PawnData>();
        for (int i = 0; i < ListPlayer.Count; ++i)
        {
            PawnData pawnData = ListPlayer[i];
            if (i < PlayerPawnDef.MaxFightPlayerNum)
            {
                if (pawnData.Dead)
                {
                    continue;
                }

                BattleSlot battleSlot = GetPlayerBattleSlot(pawnData, true);

                if (battleSlot != null)
                {
                    ShowAutoBattlePlayer(pawnData, battleSlot);
                    ++hasFightBoshu;
                }
                else
                {
                    listPawnDataNoSlotAttrib.Add(ListPlayer[i]);
                }
            }
            else
            {
                HideAutoBattlePlayer(pawnData);
            }
        }
        for (int i = 0; i < listPawnDataNoSlotAttrib.Count; ++i)
        {
            PawnData pawnData = listPawnDataNoSlotAttrib[i];

            // Pass two gives the set-aside pawns the first free column of their row, while the
            // total stays within MaxFightPlayerNum. Here i counts every set-aside pawn, including
            // ones already hidden for lack of a column.
            if (hasFightBoshu + i < PlayerPawnDef.MaxFightPlayerNum)
            {
                BattleSlot battleSlot = GetPlayerBattleSlot(pawnData, false);

                if (battleSlot != null)
                {
                    ShowAutoBattlePlayer(pawnData, battleSlot);
                }
                else
                {
                    //没有可用的武将栏位了
                    HideAutoBattlePlayer(pawnData);
                }
            }
            else
            {
                HideAutoBattlePlayer(pawnData);
            }
        }

        // Assists take whatever columns the players left free, ZhanQi first and then ZhanGu.
        if (PawnManager.MainPlayer.IsFightTypeCanUseAssist())
        {
            AutoBattleSelectAssistPlayer(AssistPawnType.ZhanQi);
            AutoBattleSelectAssistPlayer(AssistPawnType.ZhanGu);
        }
    }

    /// <summary>
    /// Restores the formation saved for the current fight type. It returns false and places nothing
    /// when there is no saved formation or when the saved IDs in the checked range differ from the
    /// set of player pawn IDs.
    /// </summary>
    public static bool AutoBattleSelectPlayerLastFight()
    {
        FightSceneManager.Instance.RefreshSlotZhenFaData();
        _dicSlotIndex.Clear();
        _dicSlotIndex.Add(PawnMainType.PMT_Dex, new List<int> { 0, 1, 2 });
        _dicSlotIndex.Add(PawnMainType.PMT_Int, new List<int> { 0, 1, 2 });
        _dicSlotIndex.Add(PawnMainType.PMT_Str, new List<int> { 0, 1, 2 });
        Dictionary<int, int> dicPawnIdSlotId = GetLocaldataZhenxing(PawnManager.MainPlayer.m_FightType);
        if (dicPawnIdSlotId == null || dicPawnIdSlotId.Count == 0)
        {
            return false;
        }
        var list1 = dicPawnIdSlotId.Keys.Where(item => item > 100 && item < 600);
        var list2 = ListPlayer.Select(item => item.OwnerPawn.PawnInfo.ID);
        var list3 = list2.Intersect(list1);
        // The intersection must be as large as both sides, which means the two ID sets are equal.
        if (list3.Count() < list2.Count() || list3.Count() < list1.Count())
        {
            return false;
        }
        int i = 0;
        int playerSlotIndex = 0;
        int slotIndex = 0; ;
        foreach (var pair in dicPawnIdSlotId)
        {
            PawnData pawnData = ListPlayer.Where(item => item.OwnerPawn.PawnInfo.ID == pair.Key).FirstOrDefault();
            if (pawnData == null || pawnData.Dead) continue;

            if (i < PlayerPawnDef.MaxFightPlayerNum)
            {
                // The saved value is a 1-based SlotID. For example, 5 gives row (5 - 1) / 3 = 1
                // and column (5 - 1) % 3 = 1.
                slotIndex = (pair.Value - 1) / 3;
                playerSlotIndex = (pair.Value - 1) % 3;
                List<int> listIndex = null;
                if (_dicSlotIndex.TryGetValue(pawnData.OwnerPawn.PawnInfo.MainType, out listIndex))
                {
                    // The column is marked used in the list of the pawn's own main type, so later
                    // assist placement skips it there.
                    listIndex.Remove(playerSlotIndex);
                }
                ShowAutoBattlePlayer(pawnData, FightSceneManager.DictPSlots[slotIndex][playerSlotIndex]);
            }
            else
            {
                HideAutoBattlePlayer(pawnData);
            }
            // Missing or dead pawns do not count toward MaxFightPlayerNum; only placed or hidden
            // pawns advance i.
            ++i;
        }
        if (PawnManager.MainPlayer.m_FightType != EFightType.GuoguanZhanjiang
            && PawnManager.MainPlayer.m_FightType != EFightType.TianXiaDiYi
            && PawnManager.MainPlayer.m_FightType != EFightType.JingJiChang
            && PawnManager.MainPlayer.m_FightType != EFightType.GuildWar
            && PawnManager.MainPlayer.m_FightType != EFightType.ShiLian
            && PawnManager.MainPlayer.m_FightType != EFightType.GuildWar
            && PawnManager.MainPlayer.m_FightType != EFightType.TianXiaDiYi)
        {
            // Assists are placed here only for fight types outside the excluded set.
            AutoBattleSelectAssistPlayer(AssistPawnType.ZhanQi);
            AutoBattleSelectAssistPlayer(AssistPawnType.ZhanGu);
        }

        return true;
    }

    /// <summary>
    /// Links the slot and the pawn in both directions, faces the pawn -x, and shows it. The panel
    /// is updated only when it exists and BattleTest.Compute is off, and the state re-entry only
    /// when the pawn has an animation controller.
    /// </summary>
    private static void ShowAutoBattlePlayer(PawnData pawnData, BattleSlot battleSlot)
    {
        battleSlot.PawnData = pawnData;
        pawnData.BTSlot = battleSlot;
        pawnData.PawnDataDir = PlayerDir;
        pawnData.OwnerPawn.SetActiveByNGUITools(true);
        if (SUIFightSelectPanel.Instance != null && !BattleTest.Compute)
        {
            SUIFightSelectPanel.Instance.SetSelectFightPawn(pawnData.OwnerPawn as Player, true);
        }
        if (pawnData.OwnerPawn != null && pawnData.OwnerPawn.m_animCtrl != null)
        {
            pawnData.m_stateMachine.CurState.PawnEnter(true);
        }
    }

    private static void HideAutoBattlePlayer(PawnData pawnData)
    {
        pawnData.OwnerPawn.SetActiveByNGUITools(false);
        if (SUIFightSelectPanel.Instance != null && !BattleTest.Compute)
        {
            SUIFightSelectPanel.Instance.SetSelectFightPawn(pawnData.OwnerPawn as Player, false);
        }
    }

    /// <summary>
    /// Returns the slot in the row for the pawn's main type (Str 0, Int 1, Dex 2) and takes that
    /// column out of the free list. It returns null for a missing pawn, a type with no free list,
    /// or no free column left.
    /// </summary>
    private static BattleSlot GetPlayerBattleSlot(PawnData pawnData, bool isNeedSlotAttr)
    {
        if (pawnData == null || !_dicSlotIndex.ContainsKey(pawnData.WuJiang.InfoConfig.MainType))
        {
            return null;
        }
        List<int> listSlotIndex = _dicSlotIndex[pawnData.WuJiang.InfoConfig.MainType];
        if (listSlotIndex.Count == 0)
        {
            return null;
        }

        int playerSlotX = 0, playerSlotY = 0;
        switch (pawnData.WuJiang.InfoConfig.MainType)
        {
            case PawnMainType.PMT_Assist:
                return null;
            case PawnMainType.PMT_Int:
                playerSlotX = 1;
                break;
            case PawnMainType.PMT_Dex:
                playerSlotX = 2;
                break;
            case PawnMainType.PMT_None:
                return null;
            case PawnMainType.PMT_Str:
                playerSlotX = 0;
                break;
        }
        if (isNeedSlotAttr)
        {
            SlotAttribConfig slotConfig = SlotAttribManager.GetSlotAttribConfig(pawnData.WuJiang);
            if (slotConfig != null)
            {
                // With isNeedSlotAttr the column is fixed by the config: SlotID 5 gives column (5
                // - 1) % 3 = 1. If that column is taken the result is null rather than another
                // column.
                playerSlotY = (slotConfig.SlotID - 1) % 3;
                if (listSlotIndex.Contains(playerSlotY))
                {
                    listSlotIndex.Remove(playerSlotY);
                    return FightSceneManager.DictPSlots[playerSlotX][playerSlotY];
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        // Without the config rule, the lowest remaining column in list order is taken.
        playerSlotY = listSlotIndex.First();
        listSlotIndex.Remove(playerSlotY);
        return FightSceneManager.DictPSlots[playerSlotX][playerSlotY];
    }

    /// <summary>
    /// Places the assist saved for this type, or the first available general of that type when the
    /// saved ID is not valid. It uses the last free column of the first main type, in dictionary
    /// enumeration order, that still has one; the row comes from that type.
    /// </summary>
    private static void AutoBattleSelectAssistPlayer(AssistPawnType assistPawnType)
    {
        List<Wujiang> listAssistWujiang = null;
        if (AssistManager.DicAssistWujiang.TryGetValue(assistPawnType, out listAssistWujiang))
        {
            int localdataPawnId = WujiangManager.GetLocaldataAssistPawnId(assistPawnType);
            if (AssistManager.CheckAssistPawnType(localdataPawnId) == AssistPawnType.None)
            {
                Wujiang defaultWujiang = listAssistWujiang.FirstOrDefault();
                if (defaultWujiang == null) return;
                localdataPawnId = defaultWujiang.ID;
            }
            // Nothing is placed if no created assist pawn matches the chosen ID.
            PawnData pawnData = ListAssistPlayer.Where(item => item.WuJiang.ID == localdataPawnId).FirstOrDefault();
            if (pawnData == null)
            {
                return;
            }

            int crossSlotIndex = 0;
            int playerSlotX = 0;

            foreach (KeyValuePair<ixtador.Enums.PawnMainType, List<int>> pair in _dicSlotIndex)
            {
                if (pair.Value.Count > 0)
                {
                    switch (pair.Key)
                    {
                        case PawnMainType.PMT_Assist:
                            return;
                        case PawnMainType.PMT_Int:
                            playerSlotX = 1;
                            break;
                        case PawnMainType.PMT_Dex:
                            playerSlotX = 2;
                            break;
                        case PawnMainType.PMT_None:
                            return;
                        case PawnMainType.PMT_Str:
                            playerSlotX = 0;
                            break;
                    }
                    crossSlotIndex = pair.Value.Last();
                    pair.Value.Remove(crossSlotIndex);
                    ShowAutoBattlePlayer(pawnData, FightSceneManager.DictPSlots[playerSlotX][crossSlotIndex]);

                    // The pawn is recorded as this type's assist only after it has been given a
                    // slot.
                    DicAssistPawnData[assistPawnType] = pawnData;

                    break;
                }
            }
        }
    }
    #endregion

    #region 战斗武将位置记录
    public static void SetLocaldataZhenxing(EFightType fightType, Dictionary<int, int> dicPawnIdSlotId)
    {
        // The per-user, per-fight-type key prefix keeps saved formations separate. Keys and values
        // go into two parallel arrays; a Dictionary enumerates its Keys and Values in matching
        // order, so the two arrays line up.
        string keyPrefix = Globals.UserWeiYiStrID + "Zhenxing " + fightType.ToString();
        PlayerPrefsEx.SetIntArray(keyPrefix + "Key", dicPawnIdSlotId.Keys.ToArray());
        PlayerPrefsEx.SetIntArray(keyPrefix + "Value", dicPawnIdSlotId.Values.ToArray());
    }
    /// <summary>
    /// Rebuilds the pawn-ID-to-SlotID map by pairing the arrays index by index. Keys without a
    /// matching value are dropped, and a repeated key keeps its last value. With nothing saved it
    /// returns an empty dictionary, never null.
    /// </summary>
    public static Dictionary<int, int> GetLocaldataZhenxing(EFightType fightType)
    {
        string keyPrefix = Globals.UserWeiYiStrID + "Zhenxing " + fightType.ToString();
        int[] tempKey = PlayerPrefsEx.GetIntArray(keyPrefix + "Key");
        int[] tempValue = PlayerPrefsEx.GetIntArray(keyPrefix + "Value");
        Dictionary<int, int> dicPawnIdSlotId = new Dictionary<int, int>();
        if (tempKey != null && tempValue != null && tempKey.Count() > 0 && tempValue.Count() > 0)
        {
            for (int i = 0; i < tempKey.Count(); i++)
            {
                if (i < tempValue.Count())
                {
                    dicPawnIdSlotId[tempKey[i]] = tempValue[i];
                }
            }
        }
        return dicPawnIdSlotId;
    }
    public static void SetZhenxing()
    {
        // Saves the current formation as WuJiang.ID mapped to the BTSlot's SlotID, for the active
        // fight type.
        Dictionary<int, int> dicPawnIdSlotId = new Dictionary<int, int>();
        if (ListPlayer != null)
        {
            for (int i = 0; i < ListPlayer.Count; i++)
            {
                // Pawns without a BTSlot are skipped. The stored value is the 1-based
                // SlotID that AutoBattleSelectPlayerLastFight decodes.
                if (ListPlayer[i].BTSlot == null)
                    continue;
                dicPawnIdSlotId[ListPlayer[i].WuJiang.ID] = ListPlayer[i].BTSlot.SlotID;
            }
            SetLocaldataZhenxing(PawnManager.MainPlayer.m_FightType, dicPawnIdSlotId);
        }
    }

    #endregion

    #region 切磋额外武将
    /// <summary>
    /// 切换助威、助阵武将战斗格子
    /// </summary>
    /// <param name="pawnId"></param>
    public static void ChangeSlotAssistPlayer(AssistPawnType assistPawnType, int pawnId)
    {
        // Finds the assist pawn whose PawnInfo.ID equals pawnId. When there is none, the overload
        // below returns without doing anything.
        ChangeSlotAssistPlayer(assistPawnType, ListAssistPlayer.Where(item => item.OwnerPawn != null && item.OwnerPawn.PawnInfo.ID == pawnId).FirstOrDefault());
    }
    /// <summary>
    /// Swaps the assist of one type: the new pawn takes over the old pawn's slot and position, and
    /// the old one is unlinked and hidden. Nothing happens when no assist of that type is placed
    /// yet, or when both are the same pawn.
    /// </summary>
    public static void ChangeSlotAssistPlayer(AssistPawnType assistPawnType, PawnData newPawnData)
    {
        if (newPawnData == null)
            return;

        PawnData oldPawnData = null;
        if (DicAssistPawnData.TryGetValue(assistPawnType, out oldPawnData))
        {
            if (oldPawnData.OwnerPawn.PawnInfo.ID == newPawnData.OwnerPawn.PawnInfo.ID)
            {
                return;
            }
            BattleSlot newBattleSlot = oldPawnData.BTSlot;
            newBattleSlot.PawnData = newPawnData;
            newPawnData.SetBTSlot(newBattleSlot);
            newPawnData.PawnDataDir = PlayerDir;
            newPawnData.Position = newBattleSlot.Position;
            newPawnData.OwnerPawn.SetActiveByNGUITools(true);
            if (newPawnData.OwnerPawn != null && newPawnData.OwnerPawn.m_animCtrl != null)
            {
                newPawnData.m_stateMachine.CurState.PawnEnter(true);
            }
            oldPawnData.BTSlot = null;
            oldPawnData.OwnerPawn.SetActiveByNGUITools(false);
            DicAssistPawnData[assistPawnType] = newPawnData;
        }
    }

    /// <summary>
    /// Living pawns end their big-skill highlight, clear ShowBigSkill and switch to WIN; dead pawns
    /// are left alone. PlayBattleWinMonster does the same for monsters.
    /// </summary>
    public static void PlayBattleWinPlayer()
    {
        foreach (PawnData pd in ListPlayer)
        {
            if (!pd.Dead)
            {
                if (pd.OwnerPawn != null)
                {
                    pd.OwnerPawn.EndBigSkillHighLight();
                }
                pd.ShowBigSkill = 0;
                pd.m_stateMachine.ChangeState(StateMachine.EState.WIN);
            }
        }
    }

    public static void PlayBattleWinMonster()
    {
        foreach (PawnData pd in ListMonster)
        {
            if (!pd.Dead)
            {
                if (pd.OwnerPawn != null)
                {
                    pd.OwnerPawn.EndBigSkillHighLight();
                }
                pd.ShowBigSkill = 0;
                pd.m_stateMachine.ChangeState(StateMachine.EState.WIN);
            }
        }
    }

    /// <summary>
    /// 刷新战场上玩家武将血量和怒气
    /// </summary>
    public static void RefreshBattlePlayerHPMP()
    {
        // Applies the saved HP and MP from the current expedition object to each player pawn. A
        // pawn with no matching entry, or when the list is null, gets null passed in.
        List<GuoguanZhanjiangWujiang> hpmpConfig = SUIYuanZhenPanel.CurGGZJObject.ListWujiang;
        foreach (PawnData player in ListPlayer)
        {
            GuoguanZhanjiangWujiang wujiang = hpmpConfig == null ? null : hpmpConfig.FirstOrDefault(item => item.WujiangID == player.WuJiang.ID);
            player.InitYuanZhengHPMP(wujiang);
        }
    }

    /// <summary>
    /// 刷新战场上怪物血量和怒气
    /// </summary>
    public static void RefreshBattleMonsterHPMP()
    {
        // Applies HP that carries over between battles, depending on the fight type. Other types
        // change nothing.
        List<PawnData> CurList;

        switch (PawnManager.MainPlayer.m_FightType)
        {
            case EFightType.GongHuiFuben:
                {
                    CurList = m_listMonster;
                    // 刷新血量
                    foreach (PawnData monster in m_listMonster)
                    {
                        BattleRequestMonsterHp MonsterHp;
                        if (GuildManager.DicGuildFubenMosterHP.TryGetValue(FubenManager.SelectGuildFuben.ID, out MonsterHp))
                        {
                            BattleMonsterHpInfo hp = MonsterHp.BattleMonsterHps.Where(item => item.MonsterId == monster.FightID).FirstOrDefault();
                            if (hp != null)
                            {
                                // Guild dungeon monsters take their stored HP, matched by FightID.
                                // Monsters without a record keep their current values.
                                monster.InitHPMP(hp.MonsterHp);
                            }
                        }
                    }
                    break;
                }
            case EFightType.GuoguanZhanjiang:
                {
                    List<GuoguanZhanjiangWujiang> hpmpConfig = SUIYuanZhenPanel.CurGGZJObject.ListEnemyWujiang;
                    // 刷新血量
                    foreach (PawnData monster in ListMonster)
                    {
                        GuoguanZhanjiangWujiang wujiang = hpmpConfig == null ? null : hpmpConfig.FirstOrDefault(item => item.WujiangID == monster.WuJiang.ID);
                        monster.InitYuanZhengHPMP(wujiang);
                    }
                    break;
                }
            case EFightType.WorldBoss:
                {
                    if (FubenManager.SelectWorldBoss != null)
                    {
                        ixtador.ShiJieBoss worldBoss = null;
                        if (WorldBossManager.DicWorldBoss.TryGetValue(FubenManager.SelectWorldBoss.ID, out worldBoss))
                        {
                            // The world boss is found by matching its owner pawn's ID and receives
                            // the boss's current HP.
                            PawnData player = m_listMonster.Where(ele => ele.OwnerPawn.PawnInfo.ID == worldBoss.Wujiang.ID).FirstOrDefault();
                            player.CurHP = worldBoss.BossCurHP;
                        }
                        else
                        {
                            return;
                        }
                    }
                    break;
                }
            default:
                break;
        }
    }
    #endregion

    #region 动态战场视角

    /// <summary>
    /// Average player x, refreshed while tracking is active.
    /// </summary>
    public static float CurrentX { get; private set; }
    /// <summary>
    /// Restarts camera tracking. For the next second UpdatePawnDataCenterX returns 0.1, then
    /// OnUpdateMonster sets the baseline.
    /// </summary>
    public static void InitPawnDataCenterX()
    {
        InitComputeCameraX = true;
        ComputeCameraX = false;
        ComputeCameraTime = 1.0f;
    }

    /// <summary>
    /// Returns 0.1 when the camera should not move. It returns the negative offset only after the
    /// player centre has moved more than 2 units toward -x. For example, baseline 10 and average
    /// 7.5 give -2.5, and the baseline becomes 7.5; an average of 8.5 gives -1.5, so 0.1 is
    /// returned and the baseline stays.
    /// </summary>
    public static float UpdatePawnDataCenterX()
    {
        if (!ComputeCameraX)
            return 0.1f;

        float cameraX = 0;
        foreach (PawnData pd in ListPlayer)
        {
            cameraX += pd.Position.x;
        }
        cameraX /= ListPlayer.Count;

        if (cameraX != CurrentX)
        {
            CurrentX = cameraX;
        }

        DeltaX = CurrentX - LastX;
        if (DeltaX < -2.0f)
        {
            LastX = CurrentX;
            return DeltaX;
        }

        return 0.1f;
    }
    #endregion

    #region 扫荡判断
    /// <summary>
    /// For the listed fight types, scales MaxHP on both sides by a config factor and fills current
    /// HP to it. Every player pawn is affected, not only fighters, and a second call scales again.
    /// </summary>
    internal static void CheckJJCFightHPIncrease()
    {
        if (PawnManager.MainPlayer.m_FightType == EFightType.JingJiChang
            || PawnManager.MainPlayer.m_FightType == EFightType.ShiLian
            || PawnManager.MainPlayer.m_FightType == EFightType.TianXiaDiYi
            || PawnManager.MainPlayer.m_FightType == EFightType.GuildWar
            || PawnManager.MainPlayer.m_FightType == EFightType.TianXiaDiYi)
        {
            float configValue = ConfigHelper.GetCommonConfigValue(CommonConfig.JinJiChangMaxHPFactor) ;
		    float configValue2 = ConfigHelper.GetCommonConfigValue(CommonConfig.JJCMPGetFactor);
		    // A non-positive MP factor from config falls back to 1.
		    configValue2= (configValue2>0)? configValue2:1;
            foreach (PawnData player in m_listPlayer)
            {
                // The product is truncated to an int; for example, a factor of 1.5 on 1001 gives
                // 1501.
                player.RealPawnAttrib.MaxHP = (int)((float)configValue * player.RealPawnAttrib.MaxHP);
                player.CurHP = player.RealPawnAttrib.MaxHP;
                player.MpFactor = configValue2;
            }
            foreach (PawnData monster in m_listMonster)
            {
                monster.RealPawnAttrib.MaxHP = (int)((float)configValue * monster.RealPawnAttrib.MaxHP);
                monster.CurHP = monster.RealPawnAttrib.MaxHP;
                monster.MpFactor =configValue2;
            }
        }
    }
    #endregion

    /// <summary>
    /// 清除玩家当前使用的必杀 （切磋、副本探索）
    /// </summary>
    public static void ClearPlayerBigSkill()
    {
        // Cancels any pending big skill on every fighting player, living or dead.
        foreach (PawnData monster in ListFightPlayer)
        {
            monster.ShowBigSkill = 0;
        }
    }

    public static void CreateAllEnableAssistPlayers()
    {
        // The previous assist PawnData objects are dropped from this list, but not from
        // m_ListPawnData.
        ListAssistPlayer.Clear();
        List<Wujiang> listWujiang = null;
        AssistManager.DicAssistWujiang.TryGetValue(AssistPawnType.ZhanQi, out listWujiang);
        if (listWujiang != null)
        {
            foreach (Wujiang wujiang in listWujiang)
            {
                CreateAssistPlayer(wujiang);
            }
        }

        // TryGetValue sets listWujiang to null on a miss, so the check below never reuses the
        // ZhanQi list.
        AssistManager.DicAssistWujiang.TryGetValue(AssistPawnType.ZhanGu, out listWujiang);
        if (listWujiang != null)
        {
            foreach (Wujiang wujiang in listWujiang)
            {
                CreateAssistPlayer(wujiang);
            }
        }
    }

    public static void CreateAssistPlayer(Wujiang wujiang)
    {
        // Generals without InfoConfig are skipped. The PawnData uses the general's own
        // AttributeConfig and is registered only in ListAssistPlayer.
        if (wujiang != null && wujiang.InfoConfig != null)
        {
            PawnData pd = CreatePawnData();
            ListAssistPlayer.Add(pd);
            pd.InitPawnData(wujiang, wujiang.AttributeConfig, PlayerType.PT_Player, MonsterSubType.PT_Normal);
            pd.InitPawnDataSkill(wujiang.InfoConfig, true, wujiang.Skills, 1);
            pd.PawnDataDir = PlayerDir;
            PawnManager.Instance.CreateAssistPlayer(pd);
            pd.m_stateMachine.ChangeState(StateMachine.EState.WAITING);
        }
    }

    public static void RefreshFightAssistPlayer()
    {
        // Assists with a slot fight. Their attack distance grows with the slot column: for
        // example, ColIndex 2 gives 2 × 3 + 3.5 = 9.5.
        ListFightAssistPlayer = ListAssistPlayer.Where(item => item.BTSlot != null).ToList();
        foreach (PawnData assistPawnData in ListFightAssistPlayer)
        {
            assistPawnData.m_stateMachine.AttackDistance = assistPawnData.BTSlot.ColIndex * 3f + 3.5f;
        }
    }

    #region 强仇英雄测试相关代码
    /// <summary>
    /// Adds a level-60 player general in the middle of the battle. It returns false unless the
    /// selected dungeon and wave match, and also when a pawn with that ID is already on the player
    /// side.
    /// </summary>
    public static bool GameLogicHelpLuanruWujiang(int wujiangId, int guankaID, int boshuIndex, int mp)
    {
        if (PawnManager.MainPlayer.SelectFubenID != guankaID || BattleStage.Instance.m_nFightCount != boshuIndex)
        {
            return false;
        }
        PawnData targetPawnData = ListPlayer.Where(item => item.WuJiang.ID == wujiangId).FirstOrDefault();
        if (targetPawnData != null)
        {
            return false;
        }
        Wujiang wujiang = new Wujiang
        {
            ID = wujiangId,
            Level = 60,
            Jinjie = 6,
            Lunhui = 5
        };
        // Skills are filled from the config in the order Skill2, Skill1, BigSkill, Skill3.
        wujiang.Skills[0] = new Skill { ID = wujiang.InfoConfig.Skill2, Level = 60, LevelupPreTime = DateTime.MinValue.Ticks };
        wujiang.Skills[1] = new Skill { ID = wujiang.InfoConfig.Skill1, Level = 60, LevelupPreTime = DateTime.MinValue.Ticks };
        wujiang.Skills[2] = new Skill { ID = wujiang.InfoConfig.BigSkill, Level = 60, LevelupPreTime = DateTime.MinValue.Ticks };
        wujiang.Skills[3] = new Skill { ID = wujiang.InfoConfig.Skill3, Level = 60, LevelupPreTime = DateTime.MinValue.Ticks };
        PawnObj pawn = new PawnObj(wujiangId, wujiang);

        PawnData pawnData = CreatePawnData();
        if (pawnData != null)
        {
            m_listPlayer.Add(pawnData);
            // The pawn is added straight into the fighting list, so it fights without a
            // RefreshFightPlayer call.
            m_listFightPlayer.Add(pawnData);
            pawnData.InitPawnData(pawn.Pawn, pawn.RealPawnAttrib, PlayerType.PT_Player, MonsterSubType.PT_Normal);
            pawnData.InitPawnDataSkill(pawn.PawnInfo, true, pawn.Pawn.Skills, 1);
            pawnData.PawnDataDir = PlayerDir;
            PawnManager.Instance.CreatePlayer(pawnData, pawn, true);
            pawnData.m_stateMachine.ChangeState(StateMachine.EState.WAITING);

            BattleSlot slot = null;
            // It takes column 2 of its type's row. Other main types leave the slot null.
            if (pawnData.WuJiang.InfoConfig.MainType == PawnMainType.PMT_Str)
            {
                slot = FightSceneManager.DictPSlots[0][2];
            }
            else if (pawnData.WuJiang.InfoConfig.MainType == PawnMainType.PMT_Int)
            {
                slot = FightSceneManager.DictPSlots[1][2];
            }
            else if (pawnData.WuJiang.InfoConfig.MainType == PawnMainType.PMT_Dex)
            {
                slot = FightSceneManager.DictPSlots[2][2];
            }
            pawnData.BTSlot = slot;
            pawnData.PawnDataDir = PlayerDir;
            pawnData.OwnerPawn.SetActiveByNGUITools(true);
            if (SUIFightSelectPanel.Instance != null)
            {
                SUIFightSelectPanel.Instance.SetSelectFightPawn(pawnData.OwnerPawn as Player, true);
            }
            if (pawnData.OwnerPawn != null && pawnData.OwnerPawn.m_animCtrl != null)
            {
                pawnData.m_stateMachine.CurState.PawnEnter(true);
            }

            // The animation controller is fetched and attached here. BattleArrive is then set so
            // the pawn counts as already on the field.
            pawnData.OwnerPawn.m_animCtrl = pawnData.OwnerPawn.GetComponent<MyAnimController>();
            pawnData.OwnerPawn.m_animCtrl.ModelAttach(pawnData.OwnerPawn);
            pawnData.m_stateMachine.BattleArrive = true;
            pawnData.SetMP(mp);
            // The speed is zeroed and then handed to GameLogic to be reset.
            pawnData.m_fSpeed = 0;
            GameLogic.Instance.GameLogicHelpResetPawndataSpeed(pawnData);
            
        }

        EffectData preEffect = EffectManager.Instance.GetEffectData("pre_wujiangluanru");
        if (preEffect != null)
        {
            foreach (var modelEffect in preEffect.m_modelEffectData)
            {
                EffectManager.Instance.PlayModel(modelEffect, pawnData.OwnerPawn, Vector3.zero, Quaternion.identity, false);
            }
        }
        // The HUD is rebuilt so the added general shows up in it.
        SUIBattleHUDPanel.Instance.InitBattleHUDItemAndButtons(false);
        return true;
    }

    public static void GameLogicHelpReleaseSkill(int wujiangId)
    {
        // Forces the fighter into IDLE before checking its current skill, so the skill check runs
        // from a neutral state.
        PawnData target = ListFightPlayer.Where(item => item.OwnerPawn.WuJiang.ID == wujiangId).FirstOrDefault();
        if (target == null)
        {
            return;
        }
        target.m_stateMachine.ChangeState(StateMachine.EState.IDLE);
        target.CheckAndUseCurrentSkill();
    }

    /// <summary>
    /// 获取当前副本等级
    /// </summary>
    /// <returns></returns>
    public static int GetCurFubenStarNum()
    {
        // Gives 0 to 3 stars: one for fighting or winning, one for remaining HP, and one for few
        // deaths.
        int starNum = 0;
        if (BattleStage.IsFighting || PawnManager.MainPlayer.IsWin)
        {
            ++starNum;
        }
        if (GetCurFubenStarThroughHP())
        {
            ++starNum;
        }
        if (GetCurFubenStarThroughDeath())
        {
            ++starNum;
        }
        return starNum;
    }

    public static bool GetCurFubenStarThroughHP()
    {
        // True when summed current HP over summed max HP across all player pawns is strictly above
        // the config value. For example, 600 / 1000 = 0.6 passes 0.5. With no players the ratio is
        // NaN and the result is false.
        float oriHp = ConfigHelper.GetCommonConfigValue(CommonConfig.FubenStarGetThroughHpPercent);
        float totalHp = 0;
        float maxHp = 0;
        for (int i = 0; i < ListPlayer.Count; ++i)
        {
            totalHp += ListPlayer[i].CurHP;
            maxHp += ListPlayer[i].RealPawnAttrib.MaxHP;
        }
        return totalHp / maxHp > oriHp;
    }

    public static bool GetCurFubenStarThroughDeath()
    {
        // The star is earned when the number of dead players is at most the config value.
        float oriNum = ConfigHelper.GetCommonConfigValue(CommonConfig.FubenStarGetThroughWujiangDeathCount);
        return DeathPlayers.Count <= oriNum;
    }

    public static Vector3 SkillPlayerPos
    {
        get
        {
            // The average ground position of the living fighters, with y forced to 0.
            // Enumerable.Average throws on an empty sequence, so at least one living fighter is
            // needed; SkillMonsterPos below has the same requirement for monsters.
            IEnumerable<PawnData> pds = ListFightPlayer.Where(p => !p.Dead);
            float x = pds.Average(item => item.Position.x);
            float y = 0f;
            float z = pds.Average(item => item.Position.z);
            return new Vector3(x, y, z);
        }
    }

    public static Vector3 SkillMonsterPos
    {
        get
        {
            IEnumerable<PawnData> pds = ListMonster.Where(m => !m.Dead);
            float x = pds.Average(item => item.Position.x);
            float y = 0f;
            float z = pds.Average(item => item.Position.z);
            return new Vector3(x, y, z);
        }
    }
    #endregion
    #endregion
}
