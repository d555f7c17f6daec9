/*
 * Keeps the battle stage layout in static and singleton state: two 3×3 grids of BattleSlot
 * objects, one for the player and one for the enemy, each also listed per row in a dictionary. It
 * also holds anchor positions for the camera, the scene and the two skill sides.
 * InitFightSceneManager reads those positions from DataTemplate records once and builds the grids
 * through InitTeamBattleStage. ChangeStageFirst then moves every anchor and slot by a fixed step,
 * and ResetStagePosition moves them all back to where they started. ShowAllPlayerSlot and
 * CleanAllBattleSlot walk the grids to toggle slot display or drop pawn data.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using ixtador;

public class FightSceneManager
{
    /// <summary>
    /// Created eagerly when the class is first used. The slot grids and dictionaries below are
    /// static, so they are shared no matter which instance touches them.
    /// </summary>
    static public FightSceneManager m_Instance = new FightSceneManager();
    static public FightSceneManager Instance { get { return m_Instance; } }

    public static int m_nSlotRowNum = 3;
    public static int m_nSlotColNum = 3;
    public static int m_nPerEnemyMonsterNum = 6; //每一个敌人，最大召唤数量

    /// <summary>
    /// Sized from the row and column counts above, which are set first because static initializers
    /// run in textual order. Changing those counts later does not resize these grids. Indexed [row,
    /// column].
    /// </summary>
    public static BattleSlot[,] m_enemyFrom = new BattleSlot[m_nSlotRowNum, m_nSlotColNum];
    public static BattleSlot[,] m_playerSlots = new BattleSlot[m_nSlotRowNum, m_nSlotColNum];

    //黑板素材
    private Vector3 m_cameraPos; //当前摄像初始位置
    /// <summary>
    /// m_secneChangePos moves with each stage change, while m_InitSecneChangePos keeps the start
    /// value so ResetStagePosition can work out how far to move back.
    /// </summary>
    private Vector3 m_InitSecneChangePos; //当前场景初始位置
    private Vector3 m_secneChangePos; //当前场景初始位置
    private Vector3 m_SkillPlayer; //玩家阵位技能摆放位置
    private Vector3 m_SkillMonster; //怪物阵位技能摆放位置

    //修改位置风格量
    private Vector3 deltaVector;
    //计算用临时变量
    private Vector3 tempVector;

    //相机角度为原点的阵位初始坐标
    private Vector3 _cameraPosSlot00;


    /// <summary>
    /// Maps row index 0 to 2 to that row's three player slots, in column order. These are the same
    /// BattleSlot objects as in m_playerSlots, so a change made through either is seen in both.
    /// </summary>
    public static Dictionary<int, List<BattleSlot>> DictPSlots = new Dictionary<int, List<BattleSlot>>(3);

    public static Dictionary<int, List<BattleSlot>> DictMSlots = new Dictionary<int, List<BattleSlot>>(3);
    //保证只加载一次
    static bool bInited = false;

    //黑板素材 End

    public FightSceneManager()
    {


    }

    //初始化场景坐标
    public void InitFightSceneManager()
    {
        // bInited is static, so the template reads and slot setup run once per process, even when
        // reached through another instance.
        if (bInited)
            return;
        // Records 22, 19, 21 and 20 supply the anchors. Both camera vectors start from record 22,
        // and the stage shifts move them together, so they stay equal unless a setter changes one.
        zhandouchushiweizhi zddata = DataTemplate<zhandouchushiweizhi>.GetData(22);
        m_cameraPos = new Vector3(zddata.XLiChi, zddata.YLiChi, zddata.ZLiChi);
        zddata = DataTemplate<zhandouchushiweizhi>.GetData(22);
        _cameraPosSlot00 = new Vector3(zddata.XLiChi, zddata.YLiChi, zddata.ZLiChi);
        zddata = DataTemplate<zhandouchushiweizhi>.GetData(19);
        m_InitSecneChangePos = m_secneChangePos = new Vector3(zddata.XLiChi, zddata.YLiChi, zddata.ZLiChi);
        zddata = DataTemplate<zhandouchushiweizhi>.GetData(21);
        m_SkillPlayer = new Vector3(zddata.XLiChi, zddata.YLiChi, zddata.ZLiChi);
        zddata = DataTemplate<zhandouchushiweizhi>.GetData(20);
        m_SkillMonster = new Vector3(zddata.XLiChi, zddata.YLiChi, zddata.ZLiChi);

        // The per-stage step is the scene-change position itself, taken once here. After n
        // ChangeStageFirst calls, every anchor and slot is offset by n times this vector.
        deltaVector = m_secneChangePos;
        InitTeamBattleStage();
        bInited = true;
    }

    //初始化阵位
    public void InitTeamBattleStage()
    {
        // The count runs on across both loops: player slots read records 1 to 9 and enemy slots
        // read 10 to 18, row by row.
        int nID = 0; //正盤編號
        zhandouchushiweizhi zddata = null;
        List<BattleSlot> tempList = null;

        #region 初始化数据
        for (int i = 0; i < 3; i++)
        {
            if (!DictPSlots.TryGetValue(i, out tempList))
            {
                tempList = new List<BattleSlot>(3);
                DictPSlots[i] = tempList;
            }
            for (int j = 0; j < 3; j++)
            {
                nID++;
                zddata = DataTemplate<zhandouchushiweizhi>.GetData(nID);
                // Existing slot objects are reused, so running this again re-initializes them in
                // place.
                if (m_playerSlots[i, j] == null)
                {
                    m_playerSlots[i, j] = new BattleSlot();
                }
                // The delay setting is found by offsetting the CommonConfig enum from
                // PlayerSlot1AttackTimeDelay by the slot's row-major index. For example, row 1,
                // column 2 gives 1*3+2 = 5.
                m_playerSlots[i, j].InitBattleSlot(zddata, i, j, ConfigHelper.GetCommonConfigValue((CommonConfig)((int)CommonConfig.PlayerSlot1AttackTimeDelay + (i * 3 + j))));
                tempList.Add(m_playerSlots[i, j]);
            }
        }

        for (int i = 0; i < 3; i++)
        { 
            if (!DictMSlots.TryGetValue(i, out tempList))
            {
                tempList = new List<BattleSlot>(3);
                DictMSlots[i] = tempList;
            }
            for (int j = 0; j < 3; j++)
            {
                nID++;
                zddata = DataTemplate<zhandouchushiweizhi>.GetData(nID);
                if (m_enemyFrom[i, j] == null)
                {
                    m_enemyFrom[i, j] = new BattleSlot();
                }
                // Uses the same PlayerSlot1AttackTimeDelay offsets as the player grid, so enemy
                // slot (i, j) reads the same setting as player slot (i, j).
                m_enemyFrom[i, j].InitBattleSlot(zddata, i, j, ConfigHelper.GetCommonConfigValue((CommonConfig)((int)CommonConfig.PlayerSlot1AttackTimeDelay + (i * 3 + j))));
                tempList.Add(m_enemyFrom[i, j]);
            }
        }
        
        #endregion
    }


    //切换场景素材
    public void ChangeStageFirst()
    {
        // InitFightSceneManager must have run first, because every slot in both grids is
        // dereferenced without a null check. All five anchors and all 18 slots move by the same
        // vector, so their layout relative to each other is kept.
        m_cameraPos += deltaVector;
        _cameraPosSlot00 += deltaVector;
        m_secneChangePos += deltaVector;
        m_SkillPlayer += deltaVector;
        m_SkillMonster += deltaVector;

        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 3; j++)
            {
                m_enemyFrom[i, j].SetPositionPlus(deltaVector);
            }
        }
        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 3; j++)
            {
                m_playerSlots[i, j].SetPositionPlus(deltaVector);
            }
        }
    }
    //重置位置
    public void ResetStagePosition()
    {
        // The difference between the start and current scene-change positions. After two
        // ChangeStageFirst calls it equals minus twice deltaVector; with no shift it is zero and
        // the reset changes nothing.
        tempVector = m_InitSecneChangePos - m_secneChangePos;
        m_cameraPos += tempVector;
        _cameraPosSlot00 += tempVector;
        m_secneChangePos += tempVector;
        m_SkillPlayer += tempVector;
        m_SkillMonster += tempVector;

        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 3; j++)
            {
                m_enemyFrom[i, j].SetPositionPlus(tempVector);
            }
        }
        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 3; j++)
            {
                m_playerSlots[i, j].SetPositionPlus(tempVector);
            }
        }

    }

    public Vector3 CameraPosSlot00
    {
        get { return _cameraPosSlot00; }
        set { _cameraPosSlot00 = value; }
    }
    public Vector3 CameraPos
    {
        get { return m_cameraPos; }
        set { m_cameraPos = value; }
    }


    public Vector3 SkillPlayer
    {
        get { return m_SkillPlayer; }
        set { m_SkillPlayer = value; }
    }

    /// <summary>
    /// These are fixed world directions: player-side skills face Vector3.left and monster-side
    /// skills face Vector3.right.
    /// </summary>
    public Vector3 SkillPlayerDir
    {
        get { return Vector3.left; }
    }
    public Vector3 SkillMonster
    {
        get { return m_SkillMonster; }
    }

    public Vector3 SkillMonsterDir
    {
        get { return Vector3.right; }
    }

    public Vector3 GetSceneChange()
    {
        return m_secneChangePos;
    }

    //显示阵位
    public void ShowAllPlayerSlot(bool Show = true)
    {
        // Null slots are skipped, so this can be called before the grids are built.
        foreach (BattleSlot slot in m_playerSlots)
        {
            if (slot != null)
            {
                slot.ShowSloter(Show);
            }
        }
    }

    public void ShowAllMonsterSlot(bool Show = true)
    {
    }

    public void ShowAllBattleSlot(bool Show = true)
    {
        ShowAllPlayerSlot(Show);
        ShowAllMonsterSlot(Show);
    }

    //清空所有数据
    public void CleanAllBattleSlot()
    {
        // Only pawn data is cleared; the slot objects, their positions and the row dictionaries
        // stay in place for reuse.
        foreach (BattleSlot slot in m_playerSlots)
        {
            if (slot != null)
            {
                slot.PawnData = null;
            }
        }
        foreach (BattleSlot slot in m_enemyFrom)
        {
            if (slot != null)
            {
                slot.PawnData = null;
            }
        }
    }

    public void RefreshSlotZhenFaData()
    {

    }
}
