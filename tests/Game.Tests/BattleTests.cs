// Battle of TyGame: a computed fight between two lineups from table rows, a pawn's states through an attack,
// and bonds (YuanFenManager). The rows are Assets/Tables/PawnInfoConfig, PawnAttribConfig, PawnSkillConfig, YuanfenConfig.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using ixtador;
using UnityEngine;
using Xunit;

/// <summary>
/// xUnit runs the tests of one collection one at a time, and these tests share static state: the
/// table loader's handler, BattleManager's pawn lists, BattleStage's flags and seed, and
/// YuanFenManager's current lists.
/// </summary>
[Collection("Tables")]
public class BattleTests
{
    /// <summary>
    /// Walks up parent folders from start until one holds Assets/Tables, and gives null once
    /// Path.GetDirectoryName runs past the file system root.
    /// </summary>
    static string RepoRoot(string start)
    {
        while (start != null && !Directory.Exists(Path.Combine(start, "Assets", "Tables"))) start = Path.GetDirectoryName(start);
        return start;
    }

    /// <summary>
    /// The [CallerFilePath] default is the test source's path, filled in at compile time, so the
    /// tables are found beside the source when the build output does not lie under the repository.
    /// </summary>
    static void LoadShippedTables([CallerFilePath] string source = "")
    {
        string root = RepoRoot(AppContext.BaseDirectory) ?? RepoRoot(Path.GetDirectoryName(source));
        // A new Guid folder for each call keeps conversions from separate calls and runs from
        // mixing their .bytes files.
        string dir = Path.Combine(Path.GetTempPath(), "battle" + Guid.NewGuid().ToString("N"));
        foreach (string txt in Directory.GetFiles(Path.Combine(root, "Assets", "Tables"), "*.txt"))
            TableTool.Program.Convert(txt, dir);
        // The handler must be in place before LoadAll, which reads through it; a table with no
        // converted .bytes file is answered with null.
        ConfigDataLoader.GetFilePathHandler = name =>
            File.Exists(Path.Combine(dir, name + ".bytes")) ? File.ReadAllBytes(Path.Combine(dir, name + ".bytes")) : null;
        ConfigDataLoader.LoadAll();
        ConfigHelper.Init();
        YuanFenManager.InitDataCompleted();
        // MainPlayer is static, so it is created only on the first call and reused by every later
        // test.
        if (PawnManager.MainPlayer == null)
            PawnManager.MainPlayer = new GameObject("MainPlayer").AddComponent<PlayerPawn>();
    }

    /// <summary>
    /// Builds a level 10 hero on one side at (x, 0, z), sets its attributes from the arena formula
    /// with no items and no skill, faces it the way its side faces, and adds it to that side's
    /// list.
    /// </summary>
    static PawnData Pawn(int id, PlayerType side, float x, float z)
    {
        var wujiang = new Wujiang { ID = id, Level = 10 };
        PawnData pd = BattleManager.CreatePawnData();
        pd.InitPawnData(wujiang, UserManager.GetArenaRealAttribConfig(wujiang, (List<Item>)null, (Skill)null), side);
        pd.InitPawnDataSkill(wujiang.InfoConfig, false, (Skill[])null, 1);
        pd.FightID = id;
        pd.BTSlot = new BattleSlot { Position = new Vector3(x, 0, z) };
        pd.PawnDataDir = side == PlayerType.PT_Player ? BattleManager.PlayerDir : BattleManager.MonsterDir;
        pd.m_stateMachine.ChangeState(StateMachine.EState.WAITING);
        (side == PlayerType.PT_Player ? BattleManager.ListPlayer : BattleManager.ListMonster).Add(pd);
        return pd;
    }

    /// <summary>
    /// One fixed fight: heroes 381 and 382 on the player side at x 12 and 14, and heroes 383 and
    /// 384 on the monster side at x -12 and -14; each pawn first walks 10 units along its side's
    /// direction.
    /// </summary>
    static string Fight(int dropSeed)
    {
        BattleManager.InitBattlePawnManager();
        BattleSystem.ClearDamageData();
        Pawn(381, PlayerType.PT_Player, 12, 0);
        Pawn(382, PlayerType.PT_Player, 14, 2);
        Pawn(383, PlayerType.PT_Monster, -12, 0);
        Pawn(384, PlayerType.PT_Monster, -14, 2);
        BattleManager.RefreshFightPlayer();
        // Both flags are static, so a fight that ended earlier would otherwise still count as
        // over.
        BattleStage.AllPlayerDead = BattleStage.AllMonsterDead = false;
        BattleStage.Instance.BattleStart();
        BattleStage.FightSeed = new SRandom(dropSeed);
        foreach (PawnData pd in BattleManager.ListPlayer.Concat(BattleManager.ListMonster))
            pd.Move(pd.Position + pd.PawnDataDir * 10);
        BattleTest.BattleTestFight();
        BattleManager.EndBattlePawnManager();
        // Damage entries are sorted by key, so the dictionary's own order cannot make two equal
        // fights give different strings.
        return BattleTest.ComputeWin + " " + BattleTest.Timer + " " +
            string.Join(",", BattleManager.ListPlayer.Concat(BattleManager.ListMonster).Select(p => p.WuJiang.ID + ":" + p.CurHP)) + " " +
            string.Join(",", BattleSystem.DictPawnDamges.OrderBy(d => d.Key).Select(d => d.Key + "=" + d.Value));
    }

    [Fact]
    public void AFightRunsToAResultAndTheSameDropSeedGivesTheSameResult()
    {
        LoadShippedTables();
        // Running the same seed twice and comparing the whole summary (winner, timer, every HP and
        // every damage total) checks that the fight is deterministic; the first summary is also
        // the message of each failed assert.
        string first = Fight(20140705);
        Assert.True(BattleTest.Timer < BattleTest.TotalTime, first);
        // A fight with a result has emptied one side: either no monsters are left or no player is
        // left fighting.
        Assert.True(BattleManager.ListMonster.Count == 0 || BattleManager.ListFightPlayer.Count == 0, first);
        Assert.NotEmpty(BattleSystem.DictPawnDamges);
        Assert.Equal(first, Fight(20140705));
    }

    [Fact]
    public void APawnsStatesFollowTheEventsOfAnAttack()
    {
        LoadShippedTables();
        BattleManager.InitBattlePawnManager();
        PawnData attacker = Pawn(381, PlayerType.PT_Player, 3, 0);
        PawnData target = Pawn(383, PlayerType.PT_Monster, -3, 0);
        BattleManager.RefreshFightPlayer();
        BattleStage.AllPlayerDead = BattleStage.AllMonsterDead = false;
        BattleStage.Instance.BattleStart();
        BattleStage.FightSeed = new SRandom(1);

        bool reached = false;
        attacker.Move(new Vector3(1, 0, 0), pd => reached = true);
        Assert.Equal(StateMachine.EState.MOVE, attacker.m_stateMachine.CurStateEnum);
        // At most 100 updates of 0.1 s, which is 10 simulated seconds, for the move callback to
        // fire.
        for (int i = 0; i < 100 && !reached; i++) attacker.OnUpdate(0.1f, 0.1f);
        Assert.True(reached);
        Assert.Equal(StateMachine.EState.IDLE, attacker.m_stateMachine.CurStateEnum);
        Assert.Equal(1f, attacker.Position.x, 3);

        PawnSkillConfig attack = attacker.PawnSkill[0].PawnSkillConfig;
        target.m_stateMachine.ChangeState(StateMachine.EState.IDLE);
        attacker.m_stateMachine.CheckSkillHitTarget(attack);
        Assert.Same(target, attacker.m_stateMachine.HitTarget);
        attacker.UseSkill(attack, attacker.m_stateMachine.HitTarget, 0);
        Assert.Equal(StateMachine.EState.SKILL, attacker.m_stateMachine.CurStateEnum);
        long hp = target.CurHP;
        // At most 20 updates, which is 2 seconds, for the skill to finish; its hit must lower the
        // target's HP.
        for (int i = 0; i < 20 && attacker.m_stateMachine.CurStateEnum == StateMachine.EState.SKILL; i++) attacker.OnUpdate(0.1f, 0.1f);
        Assert.Equal(StateMachine.EState.IDLE, attacker.m_stateMachine.CurStateEnum);
        Assert.True(target.CurHP < hp);

        target.DoHitBeAttack(0);
        Assert.Equal(StateMachine.EState.BEATTACK, target.m_stateMachine.CurStateEnum);
        // Ten updates of 0.1 s, one second in all, must be enough for the hit reaction to end in
        // IDLE.
        for (int i = 0; i < 10; i++) target.OnUpdate(0.1f, 0.1f);
        Assert.Equal(StateMachine.EState.IDLE, target.m_stateMachine.CurStateEnum);

        // Keeps hitting, at most 200 times, until the target dies; then at most 3 simulated
        // seconds may pass before the target is marked Destroy.
        for (int i = 0; i < 200 && !target.Dead; i++) target.OnDamage(attacker, attack);
        Assert.True(target.Dead);
        Assert.Equal(StateMachine.EState.DEAD, target.m_stateMachine.CurStateEnum);
        for (int i = 0; i < 30 && !target.Destroy; i++) target.OnUpdate(0.1f, 0.1f);
        Assert.True(target.Destroy);

        // A random-enemy skill with no enemy left finds no target.
        attacker.m_stateMachine.CheckSkillHitTarget(new PawnSkillConfig { ID = attack.ID, TargetType = Enums.SkillTarget.Rand, SkillEffectType = Enums.SkillEffectType.Single });
        Assert.Empty(attacker.m_stateMachine.SkillTargets);
        Assert.Null(attacker.m_stateMachine.HitTarget);
        BattleManager.EndBattlePawnManager();
    }

    [Fact]
    public void AShieldReusedByAComboTakesLevelOneNotTheLastAttackersSkillLevel()
    {
        LoadShippedTables();
        BattleManager.InitBattlePawnManager();
        PawnData attacker = Pawn(381, PlayerType.PT_Player, 3, 0);
        PawnData target = Pawn(383, PlayerType.PT_Monster, -3, 0);
        attacker.PawnSkill[0].Level = 3;
        // Pool 100 at level 1, plus 50 for each level above it.
        var shield = new PawnSkillConfig { ID = attacker.PawnSkill[0].ID, BuffType = Enums.BuffType.OffsetDam, OnceDamage = 100, OnceDamageAdd = 50 };

        // With the attacker as source the level 3 skill gives 100 + 2 × 50 = 200, so a 150 hit is
        // fully absorbed and 0 passes through. With the combo's PlayerIns as source the test
        // expects level 1, a pool of 100, so 150 - 100 leaves -50.
        target.m_BuffManager.ActiveBuff(shield, attacker);
        Assert.Equal(0, target.m_BuffManager.GetOffsetDamBuff().CheckOffsetDamage(-150));
        target.m_BuffManager.ActiveBuff(shield, PawnDataZuHeJi.PlayerIns);
        Assert.Equal(-50, target.m_BuffManager.GetOffsetDamBuff().CheckOffsetDamage(-150));
        BattleManager.EndBattlePawnManager();
    }

    [Fact]
    public void YuanFenManagerFindsABondOnlyWhenAllItsHeroesAreInTheLineup()
    {
        LoadShippedTables();
        // With 381, 382 and 384 in the lineup, the test expects bond 9381 and combo 9382. Bond
        // 9381 also counts as finished with 382 and 381 listed in that order.
        YuanFenManager.RefreshYuanFenByWuJiang(new List<int> { 381, 382, 384 });
        Assert.Contains(YuanFenManager.CurYuanFenList, y => y.ID == 9381);
        Assert.Contains(YuanFenManager.CurZuHeJiList, y => y.ID == 9382);
        Assert.NotNull(YuanFenManager.CheckYuanFenFinished(DataTemplate<YuanfenConfig>.GetData(9381), new List<int> { 382, 381 }));

        // Dropping 382 removes bond 9381 and leaves no combo at all.
        YuanFenManager.RefreshYuanFenByWuJiang(new List<int> { 381, 383, 384 });
        Assert.DoesNotContain(YuanFenManager.CurYuanFenList, y => y.ID == 9381);
        Assert.Empty(YuanFenManager.CurZuHeJiList);

        // The enemy side keeps its own combo, apart from CurZuHeJiList.
        YuanFenManager.RefreshEnemyYuanFenByWuJiang(new List<int> { 382, 381 });
        Assert.Equal(9382, YuanFenManager.CurEnemyZuHeJi.ID);
    }
}
