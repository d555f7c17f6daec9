/*
 * Runs one battle session for the main player as a single shared instance. InitBattleSelectPawns,
 * reached through ReStartBattle, sets the wave count, time limit, random seed and pawns according
 * to the current fight type. OnUpdate then drives a stage machine each frame: BattleStart enters
 * STAGE_BATTLE_MOVE, the fight runs in STAGE_BATTLE, and a won wave with more waves left passes
 * through STAGE_GATHER and STAGE_REBORN back to STAGE_WAIT_START. The last won wave, a loss or a
 * timeout ends in STAGE_OVER and PlayBattleOver. Static flags such as m_stage, m_Battle,
 * RealBattleStart and AutoFight carry that state and are public or shared with other classes.
 * StartBattleStage and EndBattleStage subscribe and unsubscribe the server result handler, so the
 * two calls must be paired under the same fight type.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ixtador;

public class BattleStage
{
    #region STATIC FIELD
    /// <summary>
    /// Created during type initialization and returned by Instance; no other code in this class
    /// assigns it.
    /// </summary>
    private static BattleStage m_sInstance = new BattleStage();
    /// <summary>
    /// Number of waves that must be won. InitPlayerFightType overwrites it per fight type; types
    /// without an assignment there, such as TianXiaDiYi, keep whatever value the previous battle
    /// left.
    /// </summary>
    public static int MaxFightCount = 3;

    /// <summary>
    /// True only while a wave is being fought. UpdateBattle counts the time limit down only while
    /// it is set, and STAGE_BATTLE skips its frame while it is false.
    /// </summary>
    private static bool m_Battle = false;

    /// <summary>
    /// While false, the next STAGE_BATTLE frame runs every pawn's start skills instead of checking
    /// for a win or loss. BattleStart and BattleEnd both clear it.
    /// </summary>
    public static bool RealBattleStart = false;

    /// <summary>
    /// This class only reads it, to decide what to do with a server result received during
    /// reconnection.
    /// </summary>
    public static bool IsFighting = false;

    // 战斗胜利以后，是否显示结果面板
    public static bool ShowResultInMainHUD = false;

    // 结算时间系数
    //战斗速度
    public static float BattleActionTimeFactor = 1.0f;
    //天下第一
    public static float BattleActionTimeFactorTianXiaDiYi = 0.8f;
    //战役副本
    public static float BattleActionTimeFactorFuBen = 1.0f;
    //竞技场
    public static float BattleActionTimeFactorJingJiChang = 1.0f;
    #endregion

    /// <summary>
    /// Main player cached by InitTeamBattleStageClient.
    /// </summary>
    private PlayerPawn m_PlayerPawn;

    /// <summary>
    /// Seconds left, counted down by UpdateBattle with Time.deltaTime. It is reset from
    /// m_fTotalTime only in InitPlayerFightType, so one limit covers every wave of a battle.
    /// </summary>
    private float m_fRestTime;
    /// <summary>
    /// Time limit for the whole battle. It comes from InitPlayerFightType; for example, JingJiChang
    /// sets 90, so after about 90 s of active fighting the battle is lost.
    /// </summary>
    private float m_fTotalTime;

    // 战斗次数，用于处理中场镜头和敌兵
    public int m_nFightCount;

    #region STAGE OPERATION

    /// <summary>
    /// Stages OnUpdate acts on. The path used here is WAIT_START, then BATTLE_MOVE, then BATTLE,
    /// then either GATHER, REBORN and back to WAIT_START for another wave, or OVER.
    /// </summary>
    public enum EStage
    {
        STAGE_WAIT_START = 0,
        STAGE_START,
        STAGE_BATTLE_MOVE,
        STAGE_BATTLE,
        STAGE_GATHER,
        STAGE_CHANGE,
        STAGE_REBORN,
        STAGE_END,
        STAGE_OVER,
    }

    /// <summary>
    /// Seeded per fight type in InitPlayerFightType, or from the server drop seed when a battle
    /// result message restarts the battle.
    /// </summary>
    public static SRandom FightSeed { get; set; }

    /// <summary>
    /// Current stage. It is static and public, so other classes can read or change it directly.
    /// </summary>
    public static EStage m_stage = EStage.STAGE_WAIT_START;

    /// <summary>
    /// Read-only view of m_Battle for other classes; this class writes the field directly.
    /// </summary>
    public static bool Battle
    {
        get { return m_Battle; }
        private set { m_Battle = value; }
    }
    

    /// <summary>
    /// Reset to false each time RefrashMonster builds a new enemy set.
    /// </summary>
    public static bool AllMonsterDead { get; set; }
    public static bool AllPlayerDead { get; set; }

    /// <summary>
    /// Cleared by ReStartBattle, and by CheckGameLogicEveryFightCount before some tutorial dialogs.
    /// </summary>
    public static bool AutoFight { get; set; }
    public static bool CanSetAutoFight { get; set; }

    /// <summary>
    /// Forwards to BattleManager.GetEnemysData; Src is passed through unchanged.
    /// </summary>
    protected static IEnumerable<PawnData> GetEnemys(PawnData Src)
    {
        return BattleManager.GetEnemysData(Src);
    }
    /// <summary>
    /// Scans the players in a straight line and keeps the first one with the lowest CurHP; the
    /// strict less-than keeps the earliest pawn on ties. It returns null when there are no players,
    /// or when every player has CurHP of 10000000 or more.
    /// </summary>
    private PawnData GetMinHPPlayer(PawnData Src)
    {
        PawnData rPawn = null;
        long iMinHPPlayer = 10000000;
        Player[] Players = PawnManager.Instance.GetPlayers();
        for (int i = 0; i < Players.Length; i++)
        {
            if (Players[i].m_PawnData.CurHP < iMinHPPlayer)
            {
                iMinHPPlayer = Players[i].m_PawnData.CurHP;
                rPawn = Players[i].m_PawnData;
            }
        }

        return rPawn;
    }

    /// <summary>
    /// Builds a battle from scratch. m_nFightCount goes back to 0, and InitPlayerFightType sets the
    /// limits before pawns are created. RefrashPlayer and RefrashMonster must fill
    /// BattleManager.ListPlayer and ListMonster before the MP and combo-skill steps below read
    /// them.
    /// </summary>
    public void InitBattleSelectPawns()
    {
        m_nFightCount = 0;
        PawnManager.Instance.InitBattlePawnManager();
        BattleManager.InitBattlePawnManager();
        StartBattleLevel();
        FightSceneManager.Instance.ResetStagePosition();
        InitPlayerFightType();
        InitTeamBattleStageClient();
        InitPlayerEffect();
        EventManager.Notify(SCEvent.ON_UPDATE_BATTLE_ZHONGZHENG_TUHAO);
        RefrashPlayer();
        RefrashMonster();

        // Drop data is not set up for guild instance and world boss fights.
        if (PawnManager.MainPlayer.m_FightType != EFightType.GongHuiFuben &&
            PawnManager.MainPlayer.m_FightType != EFightType.WorldBoss)
        {
            BattleDrop.InitBattleDrop();
        }

        // Runs once for every player pawn that RefrashPlayer just created, using each pawn's own
        // SetMP.
        foreach (PawnData item in BattleManager.ListPlayer)
        {
            SkillManager.CalcJunshijiMp(item, item.SetMP);
        }

        PawnDataZuHeJi.PlayerIns.InitPawnZuHeJi(YuanFenManager.CurSelectZuHeJi);
        // Enemy pairings are recomputed from the WuJiang IDs of the monsters just created, so
        // EnemyIns is set up only after that refresh.
        YuanFenManager.RefreshEnemyYuanFenByWuJiang( BattleManager.ListMonster.Select(item=> item.WuJiang.ID).ToList());
        PawnDataZuHeJi.EnemyIns.InitPawnZuHeJi(YuanFenManager.CurEnemyZuHeJi);

        // Starts the combo-skill tutorial only when a combo is selected, the Fuben0101Group guide
        // is finished and the ZhandouZuheji guide is not.
        if (YuanFenManager.CurSelectZuHeJi != null &&
            !GameLogic.IsNoobGuideUndone(NoobGuideGroup.Fuben0101Group) &&
            GameLogic.IsNoobGuideUndone(NoobGuideGroup.ZhandouZuheji))
        {
            GameLogic.GameLogicReleaseZuHeJiNeng();
        }
        BattleManager.CheckJJCFightHPIncrease();
    }
    /// <summary>
    /// Creates the player side for the current fight type. Record, JJCFangShou and ShiLian pass
    /// false and the other listed types pass true. GuoguanZhanjiang also refreshes HP/MP, and
    /// ShiLian refreshes ladder attributes. Types not listed, such as TianXiaDiYi, create nothing
    /// here.
    /// </summary>
    private void RefrashPlayer()
    {
        switch (PawnManager.MainPlayer.m_FightType)
        {
            case EFightType.LianWuChang:
            case EFightType.XinShou:
            case EFightType.FuBen:
            case EFightType.JingJiChang:
            case EFightType.Lueduo:
            case EFightType.ZhengWeiTuJiYuanZhen:
            case EFightType.Qiecuo:
            case EFightType.SanzuDingli:
            case EFightType.GongHuiFuben:
            case EFightType.Liezhuan:
            case EFightType.WorldBoss:
                BattleManager.CreateBattlePlayer(true);
                break;
            case EFightType.GuoguanZhanjiang:
                BattleManager.CreateBattlePlayer(true);
                BattleManager.RefreshBattlePlayerHPMP();
                break;
            case EFightType.Record:
            case EFightType.JJCFangShou:
                BattleManager.CreateBattlePlayer(false);
                break;
            case EFightType.ShiLian:
                BattleManager.CreateBattlePlayer(false);
                BattleManager.RefreshLadderPawnAttribute();
                break;
        }
    }
    /// <summary>
    /// Subscribes the result handler that matches the fight type. EndBattleStage chooses which
    /// handler to remove by the fight type at its own call, so if the type changes in between, the
    /// original subscription stays in place.
    /// </summary>
    public static void StartBattleStage()
    {
        switch (PawnManager.MainPlayer.m_FightType)
        {
            case EFightType.LianWuChang:
            case EFightType.FuBen:
            case EFightType.SanzuDingli:
            case EFightType.Liezhuan:
                BattleRequestResult_S2C.Received += Instance.HandleReceivedBattleRequestResult;
                break;
            case EFightType.GuoguanZhanjiang:
                GuoguanZhanjiangResult_S2C.Received += Instance.GuoguanZhanjiangResult_S2C_Received;
                break;
        }
    }
    public static void EndBattleStage()
    {
        switch (PawnManager.MainPlayer.m_FightType)
        {
            case EFightType.LianWuChang:
            case EFightType.FuBen:
            case EFightType.SanzuDingli:
            case EFightType.Liezhuan:
                BattleRequestResult_S2C.Received -= Instance.HandleReceivedBattleRequestResult;
                break;
            case EFightType.GuoguanZhanjiang:
                GuoguanZhanjiangResult_S2C.Received -= Instance.GuoguanZhanjiangResult_S2C_Received;
                break;
        }
    }

    #region  接受消息后，改变游戏状态
    /// <summary>
    /// Handles the server answer to a battle request. Result 1 without reconnection restarts the
    /// battle with the server seed and snapshots pawn levels for the result panel. Result 1 during
    /// reconnection, when not fighting, resends the win or loss. Result 2 during reconnection hides
    /// the loading indicator and shows the result panel if not fighting. Any other combination is
    /// ignored.
    /// </summary>
    private void HandleReceivedBattleRequestResult(BattleRequestResult_S2C obj, object data)
    {
        if (obj.Result == 1)
        {
            if (!NetManager.bReConnect)
            {
                SUIProcessing.Disable();
                // The drop seed and the fight seed use the same server value, so both come from
                // one number.
                BattleDrop.FubenDropSeed = obj.DropSeed;
                FightSeed = new SRandom(obj.DropSeed);

                ReStartBattle();

                // Each pawn's level is recorded before the fight so the result panel can compare
                // it afterwards. Dictionary.Add throws if GetFightPawns returns the same PawnID
                // twice.
                SUIBattleResultPanel.DicPawnIDLevel.Clear();
                List<PawnObj> lstPawnObjs = PawnManager.MainPlayer.GetFightPawns(PawnManager.MainPlayer.m_FightType);
                foreach (var item in lstPawnObjs)
                {
                    SUIBattleResultPanel.DicPawnIDLevel.Add(item.PawnID, item.Level);
                }
                SUIBattleResultPanel.OldMaxLevel = PawnManager.MainPlayer.Juewei.ID;
            }
            else if(!IsFighting)
            {
                BattleSystem.Instance.SendBattleResultMessage(PawnManager.MainPlayer.IsWin);
            }
        }
        else if(obj.Result == 2 && NetManager.bReConnect)
        {
            SUIProcessing.Disable();
            if (!IsFighting)
            {
                SUIManager.Instance.ShowUIPanel(typeof(SUIBattleResultPanel));
            }
        }
    }
    private void GuoguanZhanjiangResult_S2C_Received(GuoguanZhanjiangResult_S2C obj, object data)
    {
    }
    #endregion

    /// <summary>
    /// Puts the main player at the camera position, or at slot 00 in IsYingxiongChuangguan mode,
    /// turns it to face BattleManager.PlayerDir and sets its speed to 5.
    /// </summary>
    private void InitTeamBattleStageClient()
    {
        m_PlayerPawn = PawnManager.MainPlayer;
        m_PlayerPawn.ForceMove(SUIBattleHUDPanel.IsYingxiongChuangguan ? FightSceneManager.Instance.CameraPosSlot00 : FightSceneManager.Instance.CameraPos);
        m_PlayerPawn.FaceTo(BattleManager.PlayerDir);
        PawnManager.MainPlayer.m_fSpeed = 5f;
    }

    /// <summary>
    /// Sets wave count, seed, time factor and time limit per fight type. For example, JingJiChang
    /// gives 1 wave, seed 9999 and 90 s, while FuBen reads the wave count and limit from the
    /// selected instance. Any value a case does not set keeps its earlier value. The last two lines
    /// run for every type.
    /// </summary>
    public void InitPlayerFightType()
    {
        switch (PawnManager.MainPlayer.m_FightType)
        {
            case EFightType.XinShou:
                MaxFightCount = 1;
                FightSeed = new SRandom(0);
                m_fTotalTime = 300f;
                break;
            case EFightType.JingJiChang:
            case EFightType.Qiecuo:
            case EFightType.GuoguanZhanjiang:
            case EFightType.Lueduo:
                MaxFightCount = 1;
                FightSeed = new SRandom(9999);
                m_fTotalTime = 90f;
                BattleActionTimeFactor = BattleActionTimeFactorJingJiChang;
                break;
            case EFightType.LianWuChang:
            case EFightType.FuBen:
            case EFightType.SanzuDingli:
            case EFightType.Liezhuan:
                BattleActionTimeFactor = BattleActionTimeFactorFuBen;
                MaxFightCount = PawnManager.MainPlayer.FubenManager.SelectFuben.FightCount;
                m_fTotalTime = PawnManager.MainPlayer.FubenManager.SelectFuben.Shixian;
                break;
            case EFightType.TianXiaDiYi:
                BattleActionTimeFactor = BattleActionTimeFactorTianXiaDiYi;
                break;
            case EFightType.ZhengWeiTuJiYuanZhen:
                break;
            case EFightType.GongHuiFuben:
                FightSeed = new SRandom(0);
                BattleActionTimeFactor = BattleActionTimeFactorFuBen;
                MaxFightCount = FubenManager.SelectGuildFuben.FightCount;
                m_fTotalTime = FubenManager.SelectGuildFuben.Shixian;
                break;
            case EFightType.WorldBoss:
                FightSeed = new SRandom(0);
                BattleActionTimeFactor = BattleActionTimeFactorFuBen;
                MaxFightCount = 1;
                m_fTotalTime = FubenManager.SelectWorldBoss.BattleTime;
                break;
            case EFightType.ShiLian:
                BattleActionTimeFactor = BattleActionTimeFactorFuBen;
                MaxFightCount = 1;
                FightSeed = new SRandom(0);
                m_fTotalTime = PaTaManager.CurLadderFuben.Shixian;
                break;
        }

        ShowResultInMainHUD = true;
        m_fRestTime = m_fTotalTime;
    }
    /// <summary>
    /// Does nothing until BattleManager reports that all pawn resources are ready. UpdateBattle
    /// runs before the stage switch on every ready frame, so the time limit is checked in every
    /// stage while m_Battle is set.
    /// </summary>
    public void OnUpdate(float fTime, float RTime)
    {
        if (!BattleManager.CheckAllPawnResourceReady())
        {
            return;
        }
        UpdateBattle();
        switch (m_stage)
        {
            case EStage.STAGE_WAIT_START:
                break;
            case EStage.STAGE_BATTLE_MOVE:
                // Each pawn of every side is sent toward a point 10 units along its own facing
                // direction. This happens for a single frame, then the stage moves on to
                // STAGE_BATTLE.
                foreach (var item in BattleManager.ListFightPlayer)
                {
                    item.Move(item.Position + item.PawnDataDir * 10);
                }
                foreach (var item in BattleManager.ListFightAssistPlayer)
                {
                    item.Move(item.Position + item.PawnDataDir * 10);
                }
                foreach (var item in BattleManager.m_listMonster)
                {
                    item.Move(item.Position + item.PawnDataDir * 10);
                }
                m_stage = EStage.STAGE_BATTLE;
                break;
            case EStage.STAGE_BATTLE:
                // A paused clock, or no active wave, skips the frame. Because this is a return,
                // the rest of OnUpdate does not run either.
                if (!m_Battle || ClientTime.IsPause)
                {
                    return;
                }
                if (RealBattleStart)
                {
                    UpdateProcessBattle();
                }
                else
                {
                    RealBattleStart = true;
                    EventManager.Notify(SCEvent.Battle_Start);
                    foreach (PawnData Player in BattleManager.ListFightPlayer)
                    {
                        Player.CheckPawnStartSkill();
                    }
                    foreach (PawnData Player in BattleManager.ListFightAssistPlayer)
                    {
                        Player.CheckPawnStartSkill();
                    }
                    foreach (PawnData Player in BattleManager.m_listMonster)
                    {
                        Player.CheckPawnStartSkill();
                    }
                }
                break;
            // Waits while paused, then leaves for STAGE_REBORN in the same frame. The gathered
            // flag is cleared before MoveToPos so that only the new move's callback can set it
            // again. The speed is set so the walk takes GatherNeedTime, and RefrashMonster builds
            // the next wave's enemies.
            case EStage.STAGE_GATHER:
                if (ClientTime.IsPause)
                {
                    return;
                }
                m_stage = EStage.STAGE_REBORN;
                FightSceneManager.Instance.ChangeStageFirst();
                bPlayerPawnGathered = false;
                BattleManager.PlayerStartGather();
                PawnManager.MainPlayer.SetSpeedByDisAndTime(FightSceneManager.Instance.CameraPos, BattleManager.GatherNeedTime);
                if (!SUIBattleHUDPanel.IsYingxiongChuangguan)
                {
                    PawnManager.MainPlayer.MoveToPos(FightSceneManager.Instance.CameraPos, CheckPlayerGathered);
                }
                else
                {
                    PawnManager.MainPlayer.MoveToPos(FightSceneManager.Instance.CameraPosSlot00, CheckPlayerGathered);
                }
                RefrashMonster();
                GameLogic.SetGameLogicTipHide();
                break;
            case EStage.STAGE_REBORN:
                // The next wave needs both the main player's arrival callback and every player at
                // its slot position. m_nFightCount has already been increased: 1 means the first
                // wave was won, and 2 calls AfterBossFightTalk only if CheckBossFightTalkBegin
                // returns false.
                if (bPlayerPawnGathered && BattleManager.CheckPlayerReachSlotPosition())
                {
                    m_stage = EStage.STAGE_WAIT_START;
                    SUIFightSelectPanel.Instance.BattleReady = false;
                    PawnManager.MainPlayer.m_fSpeed = PawnData.InitGatherSpeed;

                    if (m_nFightCount == 1)
                    {
                        BattleSystem.Instance.AfterBossFightTalk();
                    }
                    else if (m_nFightCount == 2)
                    {
                        if (!BattleSystem.Instance.CheckBossFightTalkBegin())
                        {
                            BattleSystem.Instance.AfterBossFightTalk();
                        }
                    }
                }
                break;
            case EStage.STAGE_END:
                {
                    m_Battle = false;
                    break;
                }
        }
    }
    /// <summary>
    /// Set by the MoveToPos callback during STAGE_GATHER and read in STAGE_REBORN.
    /// </summary>
    private bool bPlayerPawnGathered;
    private void CheckPlayerGathered()
    {
        bPlayerPawnGathered = true;
    }
    /// <summary>
    /// Tutorial hooks called from BattleStart. They are chosen by the selected instance ID and by
    /// m_nFightCount, which is the number of waves already won (0 on the first wave). Some branches
    /// turn AutoFight off before starting a guide dialog. The last two branches are reached only
    /// when the instance ID matches none of the four tutorial IDs.
    /// </summary>
    private void CheckGameLogicEveryFightCount()
    {
        if (PawnManager.MainPlayer.SelectFubenID == (int)NoobSelectFuben.ATTACK)
        {
            if (m_nFightCount == 0)
            {
                if (GameLogic.IsNoobGuideUndone(NoobGuideGroup.ZhandouXiaozhao))
                {
                    GameLogic.DoNoobGuideReleaseSmallSkill();
                }
            }
            else if (m_nFightCount == 1)
            {
                AutoFight = false;
                GameLogic.DoNoobGuideCommonStart(NoobGuideGroup.Luanru10001KaishiDialog);
            }
        }
        else if (PawnManager.MainPlayer.SelectFubenID == (int)NoobSelectFuben.UNIT)
        {
            if (m_nFightCount == 0)
            {
                EventManager.Notify(SCEvent.ON_NEED_DIS_BATTLE_SKILL);
                if (!GameLogic.IsNoobGuideUndone(NoobGuideGroup.Luanru10001JieshuDialog) && GameLogic.IsNoobGuideUndone(NoobGuideGroup.ZhandouDianxuan))
                {
                    GameLogic.DoZhanDouDianXuan();
                }
            }
            else if (m_nFightCount == 1)
            {
                AutoFight = false;
                GameLogic.DoNoobGuideCommonStart(NoobGuideGroup.Luanru10002KaishiDialog);
            }
        }
        else if (PawnManager.MainPlayer.SelectFubenID == (int)NoobSelectFuben.TWOTURN)
        {
            if (m_nFightCount == 0)
            {
                GameLogic.DoNoobGuideCommonStart(NoobGuideGroup.Luanru10003KaishiDialog);
            }
            else if (m_nFightCount == 1)
            {
                GameLogic.DoNoobGuideCommonStart(NoobGuideGroup.Luanru10003Shifangdazhao);
            }
            else if (m_nFightCount == 2)
            {
                AutoFight = false;
                GameLogic.DoNoobGuideCommonStart(NoobGuideGroup.Diaoluo);
            }
        }
        else if (PawnManager.MainPlayer.SelectFubenID == (int)NoobSelectFuben.WUJIANGGONGZIJUEWEI)
        {
            if (m_nFightCount == 0)
            {
                GameLogic.NoXuhuangXiaozhaoStart();
            }
        }
        else if (GameLogic.IsNoobGuideUndone(NoobGuideGroup.ZhandouZuheji))
        {
            if (m_nFightCount > 0 && YuanFenManager.CurSelectZuHeJi != null)
            {
                GameLogic.Instance.DoNoobGuideZhandouZuheji();
            }
        }
        else if (GameLogic.IsNoobGuideUndone(NoobGuideGroup.Jingyingfuben))       
        {
            // The elite-instance guide starts only for players whose VIP level is above 0.
            if (VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level > 0)
            {
                GameLogic.DoNoobGuideCommonStart(NoobGuideGroup.Jingyingfuben); 
            }
        }
    }
    /// <summary>
    /// Returns true after starting the end dialog of one of the three tutorial instances whose
    /// guide is still undone. BattleOverWin then skips both the boss death talk and its own
    /// PlayBattleOver call.
    /// </summary>
    private bool CheckGameLogicEnd()
    {
        if (PawnManager.MainPlayer.SelectFubenID == (int)NoobSelectFuben.ATTACK && GameLogic.IsNoobGuideUndone(NoobGuideGroup.Luanru10001JieshuDialog))
        {
            GameLogic.DoNoobGuideCommonStart(NoobGuideGroup.Luanru10001JieshuDialog);
            return true;
        }
        else if (PawnManager.MainPlayer.SelectFubenID == (int)NoobSelectFuben.UNIT && GameLogic.IsNoobGuideUndone(NoobGuideGroup.Luanru10002JieshuDialog))
        {
            GameLogic.DoNoobGuideCommonStart(NoobGuideGroup.Luanru10002JieshuDialog);
            return true;
        }
        else if (PawnManager.MainPlayer.SelectFubenID == (int)NoobSelectFuben.TWOTURN && GameLogic.IsNoobGuideUndone(NoobGuideGroup.Luanru10003JieshuDialog))
        {
            GameLogic.DoNoobGuideCommonStart(NoobGuideGroup.Luanru10003JieshuDialog);
            return true;
        }
        return false;
    }
    /// <summary>
    /// Chooses the boss death-talk ID. For a guild instance it comes from SelectGuildFuben, and
    /// stays 0 if that is null. For a FuBen whose selected ID is at or below MaxFuben's ID, it
    /// returns false straight away. A non-positive ID also returns false. Otherwise it returns
    /// ShowGameTalk's result, with PlayBattleOver as that talk's callback.
    /// </summary>
    private bool CheckBossFightTalkEnd()
    {
        int curBossTeacherId = 0;
        if (PawnManager.MainPlayer.m_FightType == EFightType.GongHuiFuben)
        {
            if (FubenManager.SelectGuildFuben != null)
            {
                curBossTeacherId = FubenManager.SelectGuildFuben.BOSSSiWangDuiHuaKuang;
            }
        }
        else
        {
            if (PawnManager.MainPlayer.m_FightType == EFightType.FuBen && PawnManager.MainPlayer.FubenManager.MaxFuben != null && PawnManager.MainPlayer.FubenManager.SelectFuben.ID <= PawnManager.MainPlayer.FubenManager.MaxFuben.ID)
            {
                return false;
            }
            curBossTeacherId = PawnManager.MainPlayer.FubenManager.SelectFuben.BOSSSiWangDuiHuaKuang;    
        }
        if (curBossTeacherId <= 0)
        {
            return false;
        }
        return SUIToolTipManager.ShowGameTalk(curBossTeacherId, PlayBattleOver);
    }
    /// <summary>
    /// Loss is checked before win, so a frame where both hold counts as a loss. With MaxFightCount
    /// 3, the first two wins go to STAGE_GATHER and the third calls BattleOverWin. BattleEnd runs
    /// after BattleOverWin, so any PlayBattleOver it calls directly happens before the per-wave
    /// cleanup.
    /// </summary>
    private void UpdateProcessBattle()
    {
        if (BattleManager.ProcessBattleFailed())
        {
            BattleOverFailed();
        }
        else if (BattleManager.ProcessBattleWin())
        {
            ++m_nFightCount;
            if (m_nFightCount < MaxFightCount)
            {
                m_stage = EStage.STAGE_GATHER;
            }
            else
            {
                BattleOverWin();
            }
            BattleEnd();
        }
    }
    /// <summary>
    /// Example: with 0.01 s left and a 0.016 s frame, the value drops below zero and the next frame
    /// calls BattleOverFailed. That call clears m_Battle through BattleEnd, so the timeout fires
    /// only once.
    /// </summary>
    private void UpdateBattle()
    {
        if (m_Battle)
        {
            if (m_fRestTime > 0)
            {
                m_fRestTime -= Time.deltaTime;
                BattleTest.Timer += Time.deltaTime;
            }
            else
            {
                BattleOverFailed();
            }
        }
    }
    private void InitPlayerEffect()
    {
    }
    /// <summary>
    /// Builds enemy data for the current fight type. Arena and arena-defence fights use
    /// SUIJJCPanel.CurArenaUser when it is set and SUIFightTarget.CurJJCTarget otherwise. Record
    /// fights create no enemies. AllMonsterDead is reset afterwards for every type.
    /// </summary>
    private void RefrashMonster()
    {
        ixtador.ArenaUser arenaUser = null;
        ixtador.LueduoTarget Monster;
        EFightType fightType = PawnManager.MainPlayer.m_FightType;
        switch (fightType)
        {
            case EFightType.FuBen:
            case EFightType.SanzuDingli:
            case EFightType.Liezhuan:
                BattleManager.CreateFubenMonsterData();
                break;
            case EFightType.LianWuChang:
                BattleManager.CreateLianwuchangMonsterData();
                break;
            case EFightType.XinShou:
                BattleManager.CreateXinShouMonsterData();
                break;
            case EFightType.JingJiChang:
                arenaUser = SUIJJCPanel.CurArenaUser == null ? SUIFightTarget.CurJJCTarget : SUIJJCPanel.CurArenaUser;
                MingPanManager.EnemyMinPanCiShu = arenaUser.MingPanCiShu;
                BattleManager.CreateJJCMonsterData(arenaUser.WujiangList, false);
                break;
            case EFightType.Qiecuo:
                arenaUser = new ArenaUser
                {
                    UserID = SUIFightTarget.CurHaoYouTarget.FriendID,
                    WujiangList = SUIFightTarget.CurHaoYouTarget.WujiangList
                };
                // Removes entries from the end of the friend's list until at most
                // PlayerPawnDef.MaxFightSPNOther remain.
                while (arenaUser.WujiangList.Count > PlayerPawnDef.MaxFightSPNOther)
                {
                    arenaUser.WujiangList.Remove(arenaUser.WujiangList.Last());
                }
                MingPanManager.EnemyMinPanCiShu = arenaUser.MingPanCiShu;
                BattleManager.CreateJJCMonsterData(arenaUser.WujiangList, false);
                break;
            case EFightType.JJCFangShou:
                arenaUser = SUIJJCPanel.CurArenaUser == null ? SUIFightTarget.CurJJCTarget : SUIJJCPanel.CurArenaUser;
                MingPanManager.EnemyMinPanCiShu = arenaUser.MingPanCiShu;
                BattleManager.CreateJJCMonsterData(arenaUser.WujiangList, true);
                break;
            case EFightType.Lueduo:
                // Uses the target from SUILueduo if one is set, otherwise the one from
                // SUIFightTarget.
                Monster = SUILueduo.CurLueduoTarget == null ? SUIFightTarget.CurLueDuoTarget : SUILueduo.CurLueduoTarget;
                BattleManager.CreateJJCMonsterData(Monster.WujiangList, false);
                break;
            case EFightType.Record: //假战
                break;
            case EFightType.GuoguanZhanjiang:
                MingPanManager.EnemyMinPanCiShu = SUIYuanZhenPanel.CurGGZJObject.EnemyUser.MingPanCiShu;
                BattleManager.CreateJJCMonsterData(SUIYuanZhenPanel.CurGGZJObject.EnemyUser.WujiangList, false);
                BattleManager.RefreshBattleMonsterHPMP();
                break;
            case EFightType.GongHuiFuben:
                BattleManager.CreateGuildFubenMonsterData();
                BattleManager.RefreshBattleMonsterHPMP();
                break;
            case EFightType.ShiLian:
                BattleManager.CreateLadderFubenMonsterData();
                BattleManager.RefreshLadderMonsterAttribute();
                break;
            case EFightType.WorldBoss:
                BattleManager.CreateWorldBossMonsterData();
                BattleManager.RefreshBattleMonsterHPMP();
                break;
        }
        BattleStage.AllMonsterDead = false;
    }
    /// <summary>
    /// Starts one wave. Clearing RealBattleStart makes the first STAGE_BATTLE frame run start
    /// skills. The tutorial hooks run last, with m_nFightCount still equal to the number of waves
    /// won so far.
    /// </summary>
    public void BattleStart()
    {
        m_Battle = true;
        EventManager.Notify(SCEvent.Battle_SecondBo);
        RealBattleStart = false;

        m_stage = EStage.STAGE_BATTLE_MOVE;

        FightSceneManager.Instance.ShowAllBattleSlot(false);

        if (SUIBattleHUDPanel.Instance != null)
        {
            SUIBattleHUDPanel.Instance.ShowPanel();
        }

        CheckGameLogicEveryFightCount();
    }
    /// <summary>
    /// Clears per-wave state: battle flags, effects, player buffs and big skills, HUD, camera shake
    /// and tips. It runs after every won wave, on a loss and from QuitBattle.
    /// </summary>
    private void BattleEnd()
    {
        m_Battle = false;
        RealBattleStart = false;
        EffectManager.Instance.ClearAllEffect(false);
        BattleManager.ClearPlayerBuff();
        BattleManager.ClearPlayerBigSkill();

        EventManager.Notify(SCEvent.Battle_End);

        if (SUIBattleHUDPanel.Instance != null)
        {
            SUIBattleHUDPanel.Instance.HidePanel();
        }
        CameraShake.CancelShake();
        GameLogic.SetGameLogicTipHide();
        BattleTest.ShowFightResultLog();
    }
    /// <summary>
    /// Loss path: BattleEnd runs first, then the stage is set to STAGE_OVER and PlayBattleOver runs
    /// at once.
    /// </summary>
    public void BattleOverFailed()
    {
        Win = false;
        BattleEnd();
        m_stage = EStage.STAGE_OVER;
        PlayBattleOver();
    }
    /// <summary>
    /// Does not call BattleEnd itself; UpdateProcessBattle calls it right after. Campaign-style
    /// types may hand the ending to a tutorial dialog or a boss talk, while the other listed types
    /// call PlayBattleOver directly. Types not listed, such as Record, JJCFangShou and TianXiaDiYi,
    /// get no PlayBattleOver call here.
    /// </summary>
    public void BattleOverWin()
    {
        Win = true;
        m_stage = EStage.STAGE_OVER;

        switch (PawnManager.MainPlayer.m_FightType)
        {
            case EFightType.LianWuChang:
            case EFightType.FuBen:
            case EFightType.SanzuDingli:
            case EFightType.Liezhuan:
            case EFightType.GongHuiFuben:
                m_Battle = false;
                if (!CheckGameLogicEnd())
                {
                    CheckBossSiwangDuihua();
                }
                break;
            case EFightType.XinShou:
                PlayBattleOver();
                break;
            case EFightType.JingJiChang:
            case EFightType.Lueduo:
            case EFightType.ShiLian:
            case EFightType.Qiecuo:
            case EFightType.GuoguanZhanjiang:
            case EFightType.WorldBoss:
                PlayBattleOver();
                break;
        }
        
    }
    /// <summary>
    /// Plays the boss death talk if one is shown, since that talk calls PlayBattleOver when it
    /// ends. Otherwise it calls PlayBattleOver now.
    /// </summary>
    private void CheckBossSiwangDuihua()
    {
        if (CheckBossFightTalkEnd())
        {
            return;
        }
        PlayBattleOver();
    }
    /// <summary>
    /// Outcome set by BattleOverWin or BattleOverFailed and passed to BattleSystem in
    /// PlayBattleOver.
    /// </summary>
    public bool Win { get; set; }

    /// <summary>
    /// Ends the whole battle. It switches the camera to the "leave" effect except in XinShou
    /// fights, reports the outcome, tears down battle pawns and combo skills, and resets the wave
    /// count. It also marks the combo and elite-instance guides as done when their conditions hold.
    /// </summary>
    private void PlayBattleOver()
    {
        if (PawnManager.MainPlayer.m_FightType != EFightType.XinShou)
        {
            CameraModeEffect.Param = "leave";
            PlayerCamera.Instance.SetMainModeByClass<CameraModeEffect>();
        }
        BattleSystem.Instance.PlayBattleOver(Win);

        BattleManager.EndBattlePawnManager();
        PawnDataZuHeJi.PlayerIns.EndZuHeSkill();
        PawnDataZuHeJi.EnemyIns.EndZuHeSkill();
        if (ShowBigSkillLogic.Showing)
        {
            ShowBigSkillLogic.Showing = false;
        }
        m_nFightCount = 0;
        if (!GameLogic.IsNoobGuideUndone(NoobGuideGroup.Fuben0101Group) &&
            GameLogic.IsNoobGuideUndone(NoobGuideGroup.ZhandouZuheji) &&
            YuanFenManager.CurSelectZuHeJi != null)
        {
            GameLogic.UserSelfDoneNoobGuide(NoobGuideGroup.ZhandouZuheji);
            GameLogic.IsDoingXinshouZhiyin = false;
        }

        if (!GameLogic.IsNoobGuideUndone(NoobGuideGroup.Fuben0101Group) && GameLogic.IsNoobGuideUndone(NoobGuideGroup.Jingyingfuben) && VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level > 0)
        {
            GameLogic.UserSelfDoneNoobGuide(NoobGuideGroup.Jingyingfuben);
            GameLogic.IsDoingXinshouZhiyin = false;
        }
    }
    #endregion

    /// <summary>
    /// Always the instance created at type initialization.
    /// </summary>
    public static BattleStage Instance { get { return m_sInstance; } }

    public float FightRestTime { get { return m_fRestTime; } }
    public float FightTotalTime { get { return m_fTotalTime; } }

    /// <summary>
    /// Called when the server accepts a battle request. It returns to STAGE_WAIT_START, turns auto
    /// fight off, rebuilds the selection panel and camera "enter" mode, clears the battle slots,
    /// and then rebuilds the whole battle through InitBattleSelectPawns.
    /// </summary>
    public void ReStartBattle()
    {
        PlayerCamera.Instance.DeactiveMode<CameraModeEffect>();
        if (SUIBattleHUDPanel.Instance != null)
        {
            SUIBattleHUDPanel.Instance._isZaiZhan = true;
        }
        m_stage = EStage.STAGE_WAIT_START;
        BattleStage.AutoFight = false;
        if(SUIFightSelectPanel.Instance != null)
        {
            SUIFightSelectPanel.Instance.ReDoBattleSelectPanel();
        }
        PawnManager.Instance.OnBeforeChangeStage();
        PawnDataZuHeJi.ReSetPawnDataZuHeJi();
        CameraModeEffect.Param = "enter";
        PlayerCamera.Instance.SetMainModeByClass<CameraModeEffect>();
        FightSceneManager.Instance.CleanAllBattleSlot();
        if (SUIFightSelectPanel.Instance != null)
        {
            SUIFightSelectPanel.Instance.StartBuShuBattlePawn();
        }
        InitBattleSelectPawns();
    }
    /// <summary>
    /// Cleans up the current wave, resets the wave count and removes the server result handler for
    /// the current fight type.
    /// </summary>
    public static void QuitBattle()
    {
        if (Instance != null)
        {
            Instance.BattleEnd();
            Instance.m_nFightCount = 0;
        }

        EndBattleStage();
    }

    /// <summary>
    /// Reports the start of a level to TalkingData. Campaign types use the selected instance ID,
    /// XinShou and JingJiChang use fixed IDs, and guild instances use the guild instance ID. Other
    /// fight types report nothing.
    /// </summary>
    private static void StartBattleLevel()
    {
        switch (PawnManager.MainPlayer.m_FightType)
        {
            case EFightType.FuBen:
            case EFightType.LianWuChang:
            case EFightType.SanzuDingli:
            case EFightType.Liezhuan:
                string missionId = ((int)PawnManager.MainPlayer.SelectFubenID).ToString();
                TDGAMission.OnBegin(missionId);
                TalkingDataHelper.CurrentLevelName = missionId;
                break;
            case EFightType.XinShou:
                TDGAMission.OnBegin("000000");
                TalkingDataHelper.CurrentLevelName = "000000";
                break;
            case EFightType.JingJiChang:
                TDGAMission.OnBegin("000001");
                TalkingDataHelper.CurrentLevelName = "000001";
                break;
            case EFightType.GongHuiFuben:
                string missionIdGuild = ((int)FubenManager.SelectGuildFuben.ID).ToString();
                TDGAMission.OnBegin(missionIdGuild);
                TalkingDataHelper.CurrentLevelName = FubenManager.SelectGuildFuben.ID.ToString();
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Static entry point so other classes can trigger the boss death-talk check on the shared
    /// instance.
    /// </summary>
    public static void GameLogicCheckBossSiwangDuihua()
    {
        if (BattleStage.Instance != null)
        {
            BattleStage.Instance.CheckBossSiwangDuihua();
        }
    }
}
