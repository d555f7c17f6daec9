/*
 * Simulates a whole battle off-screen in one call. StartComputeFight switches the client clock to
 * fight time. InitPlayerAndMonster builds the player side from the main player's fight pawns, and
 * the enemy side from an arena or friend target or from the selected world boss. BattleTestFight
 * then steps every battle system with a fixed 0.033-second tick for up to 90 seconds. ComputeEnd
 * logs the results, totals damage into ComputeTotalDamage and tears the battle managers down,
 * leaving ComputeWin and the total readable afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ixtador;
using static ixtador.Enums;

public class BattleTest
{
    /// <summary>
    /// Counts simulated seconds; it is reset to 0 when a fight starts and again in ComputeEnd.
    /// </summary>
    public static float Timer = 0;
    public static float DeltaTime = 0.033f;
    public static float TotalTime = 90;
    /// <summary>
    /// UpdateBattleStage sets this once either side is wiped out, which ends the tick loop before
    /// TotalTime runs out.
    /// </summary>
    private static bool ComputeOvered;
    private static bool bCompute;
    public static BattleTest Instance;
    public static PawnSkillConfig CurEnemyZuHeJi { get; set; }
    static PawnSkillConfig CurSelectZuHeJi { get; set; }
    public static int ComputeTotalDamage { get; private set; }

    #region 玩家与怪物数据

    /// <summary>
    /// 初始化战前玩家和怪物数据
    /// </summary>
    public static void InitPlayerAndMonster()
    {
        FightSceneManager.Instance.InitFightSceneManager();
        PawnManager.Instance.InitBattlePawnManager();
        BattleManager.InitBattlePawnManager();

        // The enemy source is chosen in priority order: the arena panel's user, then the arena
        // fight target, then a friend target converted into an ArenaUser.
        ArenaUser TargetIns = null;
        //创建的是PVE 这用于准备界面
        if (SUIJJCPanel.CurArenaUser != null)
        {
            TargetIns = SUIJJCPanel.CurArenaUser;
        }
        else if (SUIFightTarget.CurJJCTarget != null)
        {
            TargetIns = SUIFightTarget.CurJJCTarget;
        }
        //好友PVE 这用于准备界面
        else if (SUIFightTarget.CurHaoYouTarget != null)
        {
            ArenaUser NewTarget = new ArenaUser();
            NewTarget.UserID = SUIFightTarget.CurHaoYouTarget.FriendID;
            NewTarget.WujiangList = SUIFightTarget.CurHaoYouTarget.WujiangList;
            TargetIns = NewTarget;
            // Drops entries from the end until at most MaxFightSPNOther remain, the same cap
            // CreateJJCMonsterData applies.
            while (TargetIns.WujiangList.Count > PlayerPawnDef.MaxFightSPNOther)
            {
                TargetIns.WujiangList.Remove(TargetIns.WujiangList.Last());
            }
        }

        SkillManager.SetJunshijiDefaultSettings(TargetIns == null ? null : TargetIns.JunShiJi);

        CreateBattlePlayer();

        // 世界BOSS列表
        if (FubenManager.SelectWorldBoss != null) //如果创建世界BOSS
        {
            //创建世界Boss临时数据
            CreateWorldBossMonsterData();
        }
        //否则创建PVE
        else
        {
            #region 常规PVE数据
            // The enemy side comes from the target's wujiang list only when no world boss is
            // selected.
            CreateJJCMonsterData(TargetIns.WujiangList);
            #endregion 常规PVE数据
        }

        foreach (var item in BattleManager.ListPlayer)
        {
            //计算军师技能恢复魔法
            SkillManager.CalcJunshijiMp(item, item.SetMP);
        }

        BattleManager.AutoBattleSelectPlayer();

        BattleManager.RefreshFightPlayer();
        YuanFenManager.RefreshEnemyYuanFenByWuJiang(BattleManager.ListMonster.Select(item => item.WuJiang.ID).ToList());

        BattleManager.CheckJJCFightHPIncrease();
        BattleStage.Instance.BattleStart();
        // The seed is a constant, so every simulated fight starts its random sequence from the
        // same seed.
        BattleStage.FightSeed = new SRandom(9999);

        PawnDataZuHeJi.PlayerIns.InitPawnZuHeJi(YuanFenManager.CurSelectZuHeJi);
        PawnDataZuHeJi.EnemyIns.InitPawnZuHeJi(YuanFenManager.CurEnemyZuHeJi);
        // Move is called with a point 10 units ahead along each pawn's own facing direction before
        // the first tick.
        foreach (PawnData item in BattleManager.ListPlayer)
        {
            item.Move(item.Position + item.PawnDataDir * 10);
        }
        foreach (PawnData item in BattleManager.ListMonster)
        {
            item.Move(item.Position + item.PawnDataDir * 10);
        }

        BattleTestFight();

        // This covers the timeout case. If the loop stopped at TotalTime with any monster still
        // alive, the result is a loss, even though UpdateBattleStage never decided it.
        if (BattleManager.ListMonster.Any(monster => monster.Dead == false))
        {
            ComputeWin = false;
        }
    }

    /// <summary>
    /// Simulated time advances without any wall clock, at most about 2728 ticks (90 / 0.033). Each
    /// tick updates big-skill playback, players, monsters, combo skills and effects in that order,
    /// and only then checks for a win or loss.
    /// </summary>
    public static void BattleTestFight()
    {
        Timer = 0;
        BattleStage.RealBattleStart = true;
        BattleStage.AutoFight = true;
        foreach (PawnData player in BattleManager.ListPlayer)
        {
            // Start-of-fight skills are checked for every pawn, players before monsters, before
            // the first tick.
            player.CheckPawnStartSkill();
        }

        foreach (PawnData monster in BattleManager.ListMonster)
        {
            monster.CheckPawnStartSkill();
        }

        ComputeOvered = false;
        while (Timer < TotalTime && !ComputeOvered)
        {
            Timer += DeltaTime;

            ShowBigSkillLogic.OnUpdate(DeltaTime, DeltaTime);
            BattleManager.OnUpdatePlayer(DeltaTime, DeltaTime);
            BattleManager.OnUpdateMonster(DeltaTime, DeltaTime);
            PawnDataZuHeJi.OnUpdateZuHeJi(DeltaTime, DeltaTime);
            EffectManager.Instance.OnUpdate(DeltaTime, DeltaTime);
            UpdateBattleStage();
        }
    }

    /// <summary>
    /// A win is judged by ListMonster being empty and a loss by ListFightPlayer being empty, not by
    /// Dead flags.
    /// </summary>
    public static bool ProcessBattleWin()
    {
        return (BattleManager.ListMonster.Count == 0);
    }

    public static bool ProcessBattleFailed()
    {
        return (BattleManager.ListFightPlayer.Count == 0);
    }

    static void UpdateBattleStage()
    {
        // Failure is checked first, so a tick that empties both lists counts as a loss.
        if (ProcessBattleFailed())
        {
            // 失败
            ClientLog.Log(111111);
            ComputeOvered = true;
            ComputeWin = false;
        }
        else if (ProcessBattleWin())
        {
            // 胜利
            ClientLog.Log(222222);
            ComputeOvered = true;
            ComputeWin = true;
        }
    }
    #endregion
    #region 战斗玩家
    /// <summary>
    /// Each of the main player's fight pawns becomes a PawnData. It is added to ListPlayer before
    /// being initialised with its attributes and skills, then faces PlayerDir and starts in the
    /// WAITING state.
    /// </summary>
    public static void CreateBattlePlayer()
    {
        // 添加玩家武将数据
        var fightPawns = PawnManager.MainPlayer.GetFightPawns(PawnManager.MainPlayer.m_FightType);
        for (int i = 0; i < fightPawns.Count; i++)
        {
            PawnData pd = CreatePawnData();
            if (pd != null)
            {
                BattleManager.ListPlayer.Add(pd);
                pd.InitPawnData(fightPawns[i].Pawn, fightPawns[i].RealPawnAttrib, PlayerType.PT_Player, MonsterSubType.PT_Normal, false);
                pd.InitPawnDataSkill(fightPawns[i].PawnInfo, true, fightPawns[i].Pawn.Skills, 1);
                pd.PawnDataDir = BattleManager.PlayerDir;
                pd.m_stateMachine.ChangeState(StateMachine.EState.WAITING);
            }
        }
        BattleStage.AllPlayerDead = false;
    }


    #endregion
    #region 战斗怪物
    public static void CreateJJCMonsterData(List<ArenaWuJiang> Monsters)
    {
        if (Monsters == null || Monsters.Count == 0)
            return;
        int nBackRow = 0;
        int nMiddleRow = 0;
        int nForeRow = 0;
        // The cap is checked on i, which also counts skipped entries. With a cap of 5 and a first
        // entry whose ID is 0, only four enemies are created.
        for (int i = 0; i < Monsters.Count && (i < PlayerPawnDef.MaxFightSPNOther); ++i)
        {
            Wujiang tempData = Monsters[i].WuJiang;
            if (tempData == null || tempData.ID == 0)
                continue;

            PawnAttribConfig CurPawnAttrib = null;
            //启用竞技场敌方武将技能强度
            if (Monsters[i].Items != null)
            {
                CurPawnAttrib = UserManager.GetArenaRealAttribConfig(tempData, Monsters[i].Items, Monsters[i].Skills);
            }
            else
            {
                // 获取虚拟玩家武将的实际属性 （计算装备宝石等效果）
                CurPawnAttrib = UserManager.GetArenaRealAttribConfig(tempData, (List<ArenaItem>)null, Monsters[i].Skills);
            }

            PawnData data = CreatePawnData();
            BattleSlot Slot = null;
            if (data != null)
            {
                BattleManager.ListMonster.Add(data);

                // Str goes to row 0, Int to row 1 and Dex to row 2 of m_enemyFrom, and each type's
                // own counter picks the column. For example, Str, Int, Str fill [0,0], [1,0] and
                // [0,1]. Any other main type leaves Slot null.
                if (tempData.InfoConfig.MainType == PawnMainType.PMT_Str)
                {
                    Slot = FightSceneManager.m_enemyFrom[0, nBackRow];
                    nBackRow++;
                }
                else if (tempData.InfoConfig.MainType == PawnMainType.PMT_Int)
                {
                    Slot = FightSceneManager.m_enemyFrom[1, nMiddleRow];
                    nMiddleRow++;
                }
                else if (tempData.InfoConfig.MainType == PawnMainType.PMT_Dex)
                {
                    Slot = FightSceneManager.m_enemyFrom[2, nForeRow];
                    nForeRow++;
                }
                data.InitPawnData(tempData, CurPawnAttrib, PlayerType.PT_Monster, MonsterSubType.PT_Normal, false);
                data.BTSlot = Slot;
                data.FightID = tempData.ID;
                data.PawnDataDir = BattleManager.MonsterDir;
                data.InitPawnDataSkill(tempData.InfoConfig, false, Monsters[i].Skills);
                data.m_stateMachine.ChangeState(StateMachine.EState.WAITING);
            }
        }
        BattleStage.AllMonsterDead = false;
    }
    #endregion
    #region 世界BOSS

    /// <summary>
    /// Builds a single boss at index 0, so it takes slot [0,0] and its FightID equals
    /// m_nPerEnemyMonsterNum times the current fight count. No monster is created if the selected
    /// boss is missing from DicWorldBoss.
    /// </summary>
    internal static void CreateWorldBossMonsterData()
    {
        if (FubenManager.SelectWorldBoss == null)
            return;
        ShiJieBoss CurBoss = null;
        if (!WorldBossManager.DicWorldBoss.TryGetValue(FubenManager.SelectWorldBoss.ID, out CurBoss))
            return;

        Wujiang wu = CurBoss.Wujiang;
        PawnData pd = null;
        PawnAttribConfig CurPawnAttrib = null;
        CurPawnAttrib = UserManager.GetArenaRealAttribConfig(wu, (List<Item>)null, (Skill)null);
        pd = CreatePawnData();
        int Index = 0;
        if (pd != null)
        {
            BattleManager.ListMonster.Add(pd);
            int value = Index + FightSceneManager.m_nPerEnemyMonsterNum * BattleStage.Instance.m_nFightCount;
            pd.FightID = value;
            pd.InitPawnData(wu, CurPawnAttrib, PlayerType.PT_Monster, MonsterSubType.PT_WorldBoss, false);
            BattleSlot MonSlot = FightSceneManager.m_enemyFrom[Index / 3, Index % 3];

            pd.BTSlot = MonSlot;
            pd.PawnDataDir = BattleManager.MonsterDir;
            pd.InitPawnDataSkill(wu.InfoConfig, false, (Skill[])null, wu.Level);
            pd.m_stateMachine.ChangeState(StateMachine.EState.WAITING);
            pd.DamAddNum = FubenManager.SelectWorldBoss.Counter;
            // SkillGrowing is read as a percentage: 25 becomes a factor of 0.25.
            pd.DamAddFactorPer = FubenManager.SelectWorldBoss.SkillGrowing / 100.0f;
        }
        BattleStage.AllMonsterDead = false;
    }
    
    #endregion
    #region 创建战斗数据工具接口

    /// <summary>
    /// Each call returns a fresh PawnData with a new id from IDGenerator, so it never returns null.
    /// </summary>
    static PawnData CreatePawnData()
    {
        PawnData pawnData = new PawnData();
        pawnData.DataID = IDGenerator.GeneratePawnDataID();
        return pawnData;
    }
    #endregion

    public static bool Compute
    {
        get
        {
            return bCompute;
        }
        private set
        {
            bCompute = value;
        }
    }
    public static bool ComputeWin { get; set; }
    /// <summary>
    /// 开始军团战斗回放数据
    /// </summary>
    public static void StartComputeFight()
    {

        bCompute = false;
        if (!bCompute)
        {
            bCompute = true;
            try
            {
                // Client time stays on fight time only while the simulation runs and is set back
                // to public time before ComputeEnd.
                ClientTime.TimeType = TimeType.TT_Fight;
                InitPlayerAndMonster();

                ClientTime.TimeType = TimeType.TT_Public;
                ComputeEnd();
            }
            catch (Exception)
            {
                // On an exception, the same teardown as ComputeEnd runs, but without the result
                // log, the damage total or the select panel's ComputeFightEnd callback. This path
                // also resets the tooltip overload flag.
                BattleManager.ListPlayer.Clear();
                BattleManager.ListMonster.Clear();

                BattleSystem.ClearDamageData();
                EffectManager.Instance.ClearAllEffect(false);

                PawnManager.Instance.EndBattlePawnManager();
                BattleManager.EndBattlePawnManager();

                PawnDataZuHeJi.PlayerIns.EndZuHeSkill(false);
                PawnDataZuHeJi.EnemyIns.EndZuHeSkill(false);

                ClientTime.TimeType = TimeType.TT_Public;
                SUIToolTipManager.SetOverload = false;
                bCompute = false;
            }
        }
    }

    static void ComputeEnd()
    {
        ShowFightResultLog();
        // The total must be taken here, before ClearDamageData empties the damage table a few
        // steps later.
        ComputeTotalDamage = BattleSystem.DictPawnDamges.Values.Sum(ele => ele);


        Timer = 0;
        BattleManager.ListPlayer.Clear();
        BattleManager.ListMonster.Clear();

        BattleSystem.ClearDamageData();
        EffectManager.Instance.ClearAllEffect(false);

        PawnManager.Instance.EndBattlePawnManager();
        BattleManager.EndBattlePawnManager();

        PawnDataZuHeJi.PlayerIns.EndZuHeSkill(false);
        PawnDataZuHeJi.EnemyIns.EndZuHeSkill(false);

        //完成战斗回放工作

        if (SUIFightSelectPanel.Instance != null)
        {
            // The select panel is notified, if it exists, only after all battle state is cleared.
            SUIFightSelectPanel.Instance.ComputeFightEnd();
        }

        bCompute = false;
    }

    /// <summary>
    /// Writes one warning for players, one for monsters and one for per-pawn damage, with name,
    /// current HP and dead flag joined without separators. The two damage strings from BattleSystem
    /// follow.
    /// </summary>
    public static void ShowFightResultLog()
    {
        string text = string.Empty;
        foreach (var item in BattleManager.ListPlayer)
        {
            text += string.Format("    Compute Over === {0}{1}{2}", NameManager.FindNameById(item.WuJiang.ID), item.CurHP, item.Dead);
        }

        ClientLog.LogWarning(text);

        text = string.Empty;
        foreach (var item in BattleManager.ListMonster)
        {
            text += string.Format("    Compute Over === {0}{1}{2}", NameManager.FindNameById(item.WuJiang.ID), item.CurHP, item.Dead);
        }

        ClientLog.LogWarning(text);

        text = string.Empty;
        foreach (var item in BattleSystem.DictPawnDamges.ToList())
        {
            text += string.Format("    Compute Over === PawnID{0},{1}", item.Key, item.Value);
        }

        ClientLog.LogWarning(text);

        text = string.Empty;
        ClientLog.LogWarning(BattleSystem.StrDamage);
        ClientLog.LogWarning(BattleSystem.StrDamage1);
    }

    /// <summary>
    /// Builds a five-wujiang arena target from a fixed ID list at the main player's highest pawn
    /// level and sets it as CurJJCTarget. InitPlayerAndMonster then uses it when no arena panel
    /// user is set.
    /// </summary>
    static void CreateTestMonster()
    {
        ArenaUser arenaUser = new ArenaUser();
        arenaUser.WujiangList = new List<ArenaWuJiang>();
        List<int> wujiangList = new List<int>() { 4, 10, 74, 82, 73 };

        for (int i = 0; i < 5; i++)
        {
            ArenaWuJiang arenaWujiang = new ArenaWuJiang();
            arenaWujiang.WuJiang = new Wujiang();
            arenaWujiang.WuJiang.ID = wujiangList[i];
            arenaWujiang.WuJiang.Level = PawnManager.MainPlayer.GetMaxPawnLevel();
            arenaWujiang.WuJiang.Jinjie = 0;
            arenaUser.WujiangList.Add(arenaWujiang);
        }

        SUIFightTarget.CurJJCTarget = arenaUser;
    }
}
