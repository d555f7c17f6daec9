/*
 * Picks random distinct items from a sequence and holds static helpers: a transform's position
 * relative to an ancestor, device info text, one shared System.Random, and skill target choice.
 * GetSkillTarget reads enemy and team lists from BattleManager and the owner's state machine, then
 * filters them by the skill's TargetType and SkillEffectType. Its two random branches go through
 * GetRandomList, which draws from GRandom, so every random pick in this file comes from one shared
 * sequence.
 */
using ixtador;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Returns null for null input, and the whole list when it is empty or Count is at least its size.
/// Otherwise it returns Count picks without repeats. Items are compared with Contains, so there
/// must be at least Count distinct values.
/// </summary>
public static class SGameTool1
{

    public static IEnumerable<T> GetRandomList<T>(this IEnumerable<T> list,int Count = 1)
    {

        if (list == null)
            return null;

        // ToList reads the input once into a new list, so the Count checks and indexing below see
        // a fixed snapshot and the caller's sequence is left untouched.
        List<T> l = list.ToList();

        if (l.Count <= 0)
            return l;

        // When this returns, the items come back in their original order, not shuffled. A Count of
        // 0 or less with a non-empty list skips this and the loop, giving an empty list: 5 items
        // with Count 0 returns nothing.
        if (l.Count <= Count)
        {
            return l;
        }

        List<T> resultlist = new List<T>();
        for (int i = 0; i < Count; i++)
        {
            // The upper bound is exclusive, so Index runs from 0 to l.Count - 1.
            int Index = SGameTool.GRandom.Next(0, l.Count);

            // Repeats get likelier as picks near the list size: choosing 9 of 10 means most late
            // draws hit an item already taken and are redrawn.
            if (resultlist.Contains(l[Index]))
            {
                // Redraws on a repeat until Count distinct items are chosen.
                i--;
                continue;
            }
            else
            {
                resultlist.Add(l[Index]);
            }
        }

        return resultlist;
    }
}

public class SGameTool
{
    /// <summary>
    /// Only GRandom reads or sets this; it stays null until the first GRandom call.
    /// </summary>
    private static System.Random m_Random;

    /// <summary>
    /// SubTrans's position in ObjTrans space, built by applying each parent's scale and then its
    /// position on the way up. Parent rotation is not applied. Local (1,0,0) under a parent scaled
    /// 2 at (3,0,0) gives (5,0,0).
    /// </summary>
    public static Vector3 GetRelative(Transform SubTrans, Transform ObjTrans)
    {
        // Either null gives the origin, which looks the same as a real zero offset.
        if (SubTrans == null || ObjTrans == null)
        {
            return Vector3.zero;
        }

        Transform Parent = SubTrans.parent;
        Vector3 localPosition = SubTrans.localPosition;
        // If ObjTrans is not an ancestor, the walk runs to the root and returns the position
        // composed through every ancestor.
        while (Parent != null)
        {
            if (Parent == ObjTrans)
            {
                break;
            }

            // The parent's localPosition is in the grandparent's space, so it is added after
            // scaling and gets scaled by the grandparent on the next pass.
            localPosition = new Vector3(localPosition.x * Parent.localScale.x, localPosition.y * Parent.localScale.y, localPosition.z * Parent.localScale.z);
            localPosition += Parent.localPosition;
            //此时，localPosition 应该表示的是subTrans相对于ObjTrans的坐标
            Parent = Parent.parent;
        }


        return localPosition;
    }

    /// <summary>
    /// 获取Info
    /// </summary>
    /// <returns></returns>
    public static string GetSystemInfoUAStr()
    {
        // Only the device name is returned, not the full report that GetSystemInfoStr builds.
        string str = SystemInfo.deviceName;
        return str;
    }

    /// <summary>
    /// 获取Info
    /// </summary>
    /// <returns></returns>
    public static string GetSystemInfoStr()
    {
        // Each value is turned to text by string concatenation, so enums print their names and
        // booleans print True or False.
        string str = "\tTitle:当前系统基础信息：" + "\n设备模型：" + SystemInfo.deviceModel +
                        "\n设备名称：" + SystemInfo.deviceName +
                        "\n设备类型：" + SystemInfo.deviceType +
                        "\n设备唯一标识符：" + SystemInfo.deviceUniqueIdentifier +
                        "\n显卡标识符：" + SystemInfo.graphicsDeviceID +
                        "\n显卡设备名称：" + SystemInfo.graphicsDeviceName +
                        "\n显卡厂商：" + SystemInfo.graphicsDeviceVendor +
                        "\n显卡厂商ID:" + SystemInfo.graphicsDeviceVendorID +
                        "\n显卡支持版本:" + SystemInfo.graphicsDeviceVersion +
                        "\n显存（M）：" + SystemInfo.graphicsMemorySize +
                        "\n显卡像素填充率(百万像素/秒)，-1未知填充率：" + SystemInfo.graphicsPixelFillrate +
                        "\n显卡支持Shader层级：" + SystemInfo.graphicsShaderLevel +
                        "\n支持最大图片尺寸：" + SystemInfo.maxTextureSize +
                        "\nnpotSupport：" + SystemInfo.npotSupport +
                        "\n操作系统：" + SystemInfo.operatingSystem +
                        "\nCPU处理核数：" + SystemInfo.processorCount +
                        "\nCPU类型：" + SystemInfo.processorType +
                        "\nsupportedRenderTargetCount：" + SystemInfo.supportedRenderTargetCount +
                        "\nsupports3DTextures：" + SystemInfo.supports3DTextures +
                        "\nsupportsAccelerometer：" + SystemInfo.supportsAccelerometer +
                        "\nsupportsComputeShaders：" + SystemInfo.supportsComputeShaders +
                        "\nsupportsGyroscope：" + SystemInfo.supportsGyroscope +
                        "\nsupportsImageEffects：" + SystemInfo.supportsImageEffects +
                        "\nsupportsInstancing：" + SystemInfo.supportsInstancing +
                        "\nsupportsLocationService：" + SystemInfo.supportsLocationService +
                        "\nsupportsRenderTextures：" + SystemInfo.supportsRenderTextures +
                        "\nsupportsRenderToCubemap：" + SystemInfo.supportsRenderToCubemap +
                        "\nsupportsShadows：" + SystemInfo.supportsShadows +
                        "\nsupportsSparseTextures：" + SystemInfo.supportsSparseTextures +
                        "\nsupportsStencil：" + SystemInfo.supportsStencil +
                        "\nsupportsVertexPrograms：" + SystemInfo.supportsVertexPrograms +
                        "\nsupportsVibration：" + SystemInfo.supportsVibration +
                        "\n内存大小：" + SystemInfo.systemMemorySize;
        return str;
    }

    /// <summary>
    /// Created on first use and shared, so every pick comes from one sequence.
    /// </summary>
    public static System.Random GRandom
    {
        get
        {
            if (m_Random == null)
            {
                m_Random = new System.Random();
            }

            return m_Random;
        }
    }

    /// <summary>
    /// max is exclusive, as in System.Random.Next.
    /// </summary>
    public static int NextRandInt(int max)
    {
        // Result is 0 to max - 1; max of 0 returns 0, and a negative max throws.
        return GRandom.Next(max);
    }

    public static int NextRandInt(int min, int max)
    {
        // min is inclusive and max exclusive; min equal to max returns min.
        return GRandom.Next(min, max);
    }

    public static float NextRandFloat()
    {
        // NextDouble lies in [0, 1); a draw just under 1 can round to exactly 1 in the float cast.
        return (float)GRandom.NextDouble();;
    }

    /// <summary>
    /// Returns null only when there is no owner. Otherwise it returns a list, empty when nothing
    /// matches.
    /// </summary>
    public static List<PawnData> GetSkillTarget(PawnSkillConfig Skill,PawnData m_owner)
    {

        if (m_owner == null)
        {
            return null;
        }

        // A new list every call, so callers may change it freely.
        List<PawnData> list = new List<PawnData>();

        PawnData targetPawn = null;

        // Single target: the farthest living enemy closer than the state machine's check distance.
        // Multi target: every enemy from ldata, dead ones included.
        if (Skill.TargetType == Enums.SkillTarget.EnemyFar)
        {
            // rdistance holds the distance of the current best target.
            float rdistance = 0f;
            float ddistance = 0f;
            var ldata = BattleManager.GetEnemysData(m_owner);
            foreach (var item in ldata)
            {
                ddistance = GameBattle.GetPawnDistance(m_owner.Position, item.Position);

                if (item.Dead)
                    continue;

                // The test is strictly less than: with a check distance of 10 and living enemies
                // at 4, 7 and 12, the one at 7 is chosen.
                if (ddistance < m_owner.m_stateMachine.m_fCheckDistance)
                {
                    if (targetPawn == null)
                    {
                        targetPawn = item;
                        rdistance = ddistance;
                    }
                    else if (ddistance > rdistance)
                    {
                        targetPawn = item;
                        rdistance = ddistance;
                    }
                }
            }

            if (Skill.SkillEffectType == Enums.SkillEffectType.Single) //单体
            {
                if (targetPawn != null)
                {
                    list.Add(targetPawn);
                }
            }
            else
            {
                // The multi target path uses the whole enemy list, so the distance test and
                // targetPawn do not affect it.
                list.AddRange(ldata); //多体

            }
        }
        else if (Skill.TargetType == Enums.SkillTarget.Enemy)
        {
            // Always ends up as the state machine's current AttackTarget. Multi target takes all
            // enemies.
            if (targetPawn != m_owner.m_stateMachine.AttackTarget)
            {
                targetPawn = m_owner.m_stateMachine.AttackTarget;
            }

            if (Skill.SkillEffectType == Enums.SkillEffectType.Single) //单体
            {
                if (targetPawn != null)
                {
                    list.Add(targetPawn);
                }
            }
            else
            { 
                // This list is not filtered, so dead enemies are included.
                var ldata = BattleManager.GetEnemysData(m_owner);
                list.AddRange(ldata);  //目标的周围目标
            }
        }
        else if (Skill.TargetType == Enums.SkillTarget.Self)
        {
            targetPawn = m_owner;
            list.Add(targetPawn);
        }
        else if (Skill.TargetType == Enums.SkillTarget.SKILL_TARGET_TEAM_ENEMY || Skill.TargetType == Enums.SkillTarget.Team)
        {
            // Both target types take the same call, with the type passed through. A null result
            // leaves the list empty.
            var ldata = BattleManager.GetTeamsData(m_owner, Skill.TargetType);
            if(ldata != null)
            list.AddRange(ldata);

            if (list.Count <= 0)
            {
                targetPawn = m_owner.m_stateMachine.AttackTarget;
            }
            else
            {
                targetPawn = list[0];
            }
        }
        else if (Skill.TargetType == Enums.SkillTarget.EnemyMinHP)
        {
            PawnData m_CacheTarget = null;
            var MyEnemys = BattleManager.GetEnemysData(m_owner);
            // dis holds the lowest ratio so far; starting at float.MaxValue lets the first living
            // pawn take it.
            float dis = float.MaxValue;
            foreach (var item in MyEnemys)
            {
                if (item.Dead)
                    continue;

                // Current over max HP; e.g. 30/120 = 0.25. The lowest living ratio wins, and the
                // first one wins on ties.
                float hp = (float)item.CurHP / (float)item.RealPawnAttrib.MaxHP;
                if (hp < dis)
                {
                    m_CacheTarget = item;
                    dis = hp;
                }
            }

            if (Skill.SkillEffectType == Enums.SkillEffectType.Single) //单体
            {
                if (m_CacheTarget != null)
                {
                    list.Add(m_CacheTarget);
                }
            }
            else
            {
                // The multi target path returns every enemy, dead ones included, so the lowest
                // ratio search only matters for single target skills.
                list.AddRange(MyEnemys); //多体

            }
        }
        else if (Skill.TargetType == Enums.SkillTarget.TeamMinHP)
        {
            PawnData m_CacheTarget = null;
            // This reads the owner's own team despite the name.
            var MyEnemys = BattleManager.GetTeamsData(m_owner, Enums.SkillTarget.Team);
            // Same rule as the enemy branch: lowest living ratio, first one wins on ties.
            float dis = float.MaxValue;
            foreach (var item in MyEnemys)
            {
                if (item.Dead)
                    continue;

                float hp = (float)item.CurHP / (float)item.RealPawnAttrib.MaxHP;
                if (hp < dis)
                {
                    m_CacheTarget = item;
                    dis = hp;
                }
            }

            if (Skill.SkillEffectType == Enums.SkillEffectType.Single) //单体
            {
                if (m_CacheTarget != null)
                {
                    list.Add(m_CacheTarget);
                }
            }
            else
            {
                // As with enemies, the multi target path adds the whole team, dead members
                // included.
                list.AddRange(MyEnemys); //多体

            }
        }
        else if (Skill.TargetType == Enums.SkillTarget.Rand)
        {
            // This list is not filtered for dead pawns, so they can be picked.
            var ldata = BattleManager.GetEnemysData(m_owner);
            // One pick for single-target skills, otherwise RandTargetNum picks.
            int icount = 1;
            if(Skill.SkillEffectType != Enums.SkillEffectType.Single)
            {
                // A RandTargetNum at or above the enemy count takes every enemy; 0 or less takes
                // none when there are enemies.
                icount = Skill.RandTargetNum;
            }
            // GetRandomList is the extension above, drawing from GRandom.
            list.AddRange(ldata.GetRandomList(icount));
        }
        else if (Skill.TargetType == Enums.SkillTarget.RandTeam)
        {
            // Same as the Rand branch, but drawn from the owner's own team.
            var ldata = BattleManager.GetTeamsData(m_owner, Enums.SkillTarget.Team);
            int icount = 1;
            if (Skill.SkillEffectType != Enums.SkillEffectType.Single)
            {
                icount = Skill.RandTargetNum;
            }
            list.AddRange(ldata.GetRandomList(icount));
        }

        // A TargetType that matches no branch returns an empty list.
        return list;
    }
}
