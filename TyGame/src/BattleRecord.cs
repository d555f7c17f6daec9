/*
 * Runs a battle to its end without rendering. ComputeBattle first resets the fight scene and
 * clears effects, then steps every player and then every monster with a fixed 0.033-second tick
 * until 90 seconds pass or either side's list empties. The record types only carry an action type,
 * plus a time stamp in RecordAction.
 */
using ixtador;
using System.Collections.Generic;
using UnityEngine;

public class RecordAction
{
    public RecordActionType ActionType;
    public float RecordTime;
}

/// <summary>   移动记录
/// </summary>
public class RecordActionMove
{

}

/// <summary>   普攻记录
/// </summary>
public class RecordActionAttack
{
    public RecordActionType ActionType;
}

/// <summary>   随机技能记录
/// </summary>
public class RecordActionRandSkill
{
    public RecordActionType ActionType;
}

/// <summary>   小技能记录
/// </summary>
public class RecordActionSmallSkill
{
    public RecordActionType ActionType;
}

/// <summary>
/// 战斗回放数据
/// </summary>
public class BattleRecord
{
    public BattleRecord()
    {
        
    }

    /// <summary>
    /// This is static, so it is shared by all instances; nothing in this class fills or clears it.
    /// </summary>
    public static Dictionary<int, int> m_DictPlayerDamage = new Dictionary<int, int>();

    public void ComputeBattle()
    {
        InitBattleData();
        UpdateBattleData();
    }

    void UpdateBattleData()
    {
        float DeletetaTime = 0.033f;
        float realTime = 0.033f;
        float TotalTime = 90f;
        // At most about 2728 ticks run (90 / 0.033), and deltaTime and realTime both get the same
        // fixed step. The loop stops early once BattleManager's player or monster list is empty.
        while (TotalTime > 0 && BattleManager.ListPlayer.Count > 0 && BattleManager.m_listMonster.Count > 0)
        {
            UpdatePawnData(DeletetaTime, realTime);
            TotalTime -= DeletetaTime;
        }
    }

    void UpdatePawnData(float deltaTime, float realTime)
    {
        foreach (var item in BattleManager.ListPlayer)
        {
            item.OnUpdate(deltaTime, realTime);
        }

        foreach (var item in BattleManager.m_listMonster)
        {
            item.OnUpdate(deltaTime, realTime);
        }
    }


    void InitBattleData()
    {
        FightSceneManager.Instance.InitFightSceneManager();
        EffectManager.Instance.ClearAllEffect(false);
    }
}
