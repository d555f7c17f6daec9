/*
 * Sets up a one-on-one skill test scene. InitTestSkill spawns the TestSkill prefab once and aims
 * the camera. Unity then calls Start, which builds the player, runs ChangePlayer, builds the
 * monster and enables input. Each pawn becomes the only entry of BattleManager.ListPlayer or
 * ListMonster, and Update ticks big-skill display, both lists and effects every frame.
 */
using UnityEngine;
using ixtador;

internal class TestSkill : MonoBehaviour
{
    /// <summary>
    /// Set once by InitTestSkill; a non-null value blocks spawning a second prefab.
    /// </summary>
    public static TestSkill Instance { get; set; }
    public static bool IsInTestSkill { get; set; }

    PawnObj PawnObj;
    Pawn Player;
    PawnData PlayerData;

    Monster Monster;
    PawnData MonsterData;
    ixtador.PawnSkillConfig skill;
    /// <summary>
    /// Chooses what ChangePlayer builds: above 100 a player pawn, otherwise a level-1 monster with
    /// this ID.
    /// </summary>
    int PlayerID = 101;
    /// <summary>
    /// Player sits at z -1.5 and the monster at z 1.5, three units apart on one line.
    /// </summary>
    private static Vector3 PlayerPos = new Vector3(0, -1, -1.5f);
    private static Vector3 MonsterPos = new Vector3(0, -1, 1.5f);

    public static void InitTestSkill()
    {
        if (Instance == null)
        {
            // Loads the prefab from Resources, clones it and keeps its TestSkill component; Unity
            // then calls Start on it.
            Instance = (Instantiate(Resources.Load("Test/TestSkill")) as GameObject).GetComponent<TestSkill>();
            Instance.name = "TestSkill";
            IsInTestSkill = true;
            PawnManager.MainPlayer.transform.position = Vector3.zero;
            // Entry distance 17 and yaw -90 are set before CameraModeSG becomes the main mode.
            CameraModeSG.Instance.m_EnterOrbDistance = 17;
            CameraModeSG.Instance.m_EnterYaw = -90;
            var caninterp = new CameraInterpolation();
            PlayerCamera.Instance.SetMainModeByClass<CameraModeSG>(caninterp);
        }
    }

    void Start()
    {
        // Player 101 is built first, so ChangePlayer rebuilds only when PlayerID differs from that
        // player's ID.
        InitPawnObj();
        ChangePlayer();
        InitMonster();
        BattleStage.FightSeed = new SRandom(0);
        PlayerInput.EnablePlayerInput(true);
    }



    void InitPawnObj()
    {
        PawnObj = new PawnObj();
        PawnObj.InitPawn(101, null);
        PlayerData = BattleManager.CreatePawnData();
        PlayerData.InitPawnData(PawnObj.Pawn, PawnObj.RealPawnAttrib, PlayerType.PT_Player, MonsterSubType.PT_Normal, false);
        PlayerData.InitPawnDataSkill(PawnObj.PawnInfo, false, null, 1);
        PlayerData.m_stateMachine.ChangeState(StateMachine.EState.IDLE);
        // Clearing first makes this pawn the only player entry that Update ticks.
        BattleManager.ListPlayer.Clear();
        BattleManager.ListPlayer.Add(PlayerData);
        Player = PawnManager.Instance.CreatePlayer(PlayerData, PawnObj);
        PlayerData.Position = PlayerPos;
        PlayerData.Rotation = Quaternion.LookRotation(Vector3.forward);
        Player.gameObject.SetActive(true);
    }

    void InitMonster()
    {
        // Repeat calls do nothing while a monster exists.
        if (Monster == null)
        {
            ixtador.Wujiang monsterwujiang = new Wujiang();
            // Monster is a Wujiang with ID 40 at level 10, with attributes from the arena config
            // lookup.
            monsterwujiang.ID = 40;
            monsterwujiang.Level = 10;
            ixtador.PawnAttribConfig abc = UserManager.GetArenaRealAttribConfig(monsterwujiang);
            MonsterData = BattleManager.CreatePawnData();
            MonsterData.InitPawnData(monsterwujiang, abc, PlayerType.PT_Monster, MonsterSubType.PT_Normal, false);
            MonsterData.m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            BattleManager.ListMonster.Clear();
            BattleManager.ListMonster.Add(MonsterData);
            Monster = PawnManager.Instance.CreateMonster(MonsterData, 1, true);

            // Max and current HP are both overwritten after creation, so the monster starts full
            // at 999999.
            int hp = 999999;
            Monster.m_PawnData.RealPawnAttrib.MaxHP = hp;
            Monster.m_PawnData.CurHP = hp;
            MonsterData.Position = MonsterPos;
            // Facing -z from z 1.5, it looks toward the player at z -1.5.
            MonsterData.Rotation = Quaternion.LookRotation(Vector3.back);
            MonsterData.m_stateMachine.ChangeState(StateMachine.EState.IDLE);
        }
    }

    void ChangePlayer()
    {
        // Skips the rebuild when the current player already has the requested ID.
        if (Player != null && PlayerID == Player.PawnInfo.ID)
        {
            return;
        }

        if (Player != null)
        {
            DestroyImmediate(Player.gameObject);
            DestroyImmediate(Player);
        }
        // Unity's overloaded equality makes a destroyed object compare equal to null, so this also
        // runs after the destroy above.
        if (Player == null)
        {
            PawnObj.InitPawn(PlayerID, null);
            // Example: PlayerID 101 takes this branch; 40 takes the else branch and replaces the
            // monster.
            if (PlayerID > 100)
            {
                ixtador.PawnAttribConfig abc = UserManager.GetArenaRealAttribConfig(PawnObj.Pawn);
                PlayerData = BattleManager.CreatePawnData();
                PlayerData.InitPawnData(PawnObj.Pawn, abc, PlayerType.PT_Player, MonsterSubType.PT_Normal, false);
                PlayerData.InitPawnDataSkill(PawnObj.PawnInfo, false, null, 1);
                PlayerData.m_stateMachine.ChangeState(StateMachine.EState.IDLE);
                BattleManager.ListPlayer.Clear();
                BattleManager.ListPlayer.Add(PlayerData);
                Player = PawnManager.Instance.CreatePlayer(PlayerData, PawnObj);
                Player.gameObject.SetActive(true);
                PlayerData.Position = PlayerPos;
                // Sets the current MonsterData as the new player's hit target.
                PlayerData.m_stateMachine.HitTarget = MonsterData;
                PlayerData.m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            }
            else
            {
                // Here Player stays unset, and the ListMonster entry is replaced by a level-1
                // Wujiang with PlayerID.
                ixtador.Wujiang monsterwujiang = new Wujiang();
                monsterwujiang.ID = PlayerID;
                monsterwujiang.Level = 1;
                ixtador.PawnAttribConfig abc = UserManager.GetArenaRealAttribConfig(monsterwujiang);
                MonsterData = BattleManager.CreatePawnData();
                MonsterData.InitPawnData(monsterwujiang, abc, PlayerType.PT_Monster, MonsterSubType.PT_Normal, false);
                MonsterData.m_stateMachine.ChangeState(StateMachine.EState.IDLE);
                BattleManager.ListMonster.Clear();
                BattleManager.ListMonster.Add(MonsterData);
                Monster = PawnManager.Instance.CreateMonster(MonsterData, 1, true);
                
                MonsterData.Position = MonsterPos;
                MonsterData.Rotation = Quaternion.LookRotation(Vector3.back);
                MonsterData.m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            }
        }
    }

    void Update()
    {
        // Ticks each system by hand every frame with Time.deltaTime and RealTime.deltaTime;
        // effects get 0 as their second value.
        ShowBigSkillLogic.OnUpdate(Time.deltaTime, RealTime.deltaTime);
        BattleManager.OnUpdatePlayer(Time.deltaTime, RealTime.deltaTime);
        BattleManager.OnUpdateMonster(Time.deltaTime, RealTime.deltaTime);
        EffectManager.Instance.OnUpdate(Time.deltaTime, 0);
    }

    void OnGUI()
    {
    }

}
