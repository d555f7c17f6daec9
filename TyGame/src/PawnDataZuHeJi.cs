/*
 * Keeps one shared combo gauge per side in two static instances, advanced together by the static
 * update. InitPawnZuHeJi takes the first combo configuration for the given skill whose bond check
 * passes against the IDs of this side's living heroes, records the matching heroes as members, and
 * builds one PawnZuHeJi object per member. EndZuHeSkill destroys those objects and empties the
 * state. Each frame OnUpdate adds charge, and the monster side, or the player under auto fight,
 * releases as soon as CheckCanRelease passes. Every gauge change is announced with the
 * Pawn_ZuHeJiMp event.
 */
using System.Collections.Generic;
using System.Linq;
using ixtador;
using UnityEngine;

// The combo (zuheji) of one side: the bond heroes of the chosen combo skill share one energy bar (CurMP/MaxMP)
// that fills with time and kills; when full the combo strikes every living enemy with the combo skill.
public class PawnDataZuHeJi
{
    public static PawnDataZuHeJi PlayerIns = new PawnDataZuHeJi(PlayerType.PT_Player);
    public static PawnDataZuHeJi EnemyIns = new PawnDataZuHeJi(PlayerType.PT_Monster);

    /// <summary>
    /// Seconds a bar takes to fill from time alone: OnUpdate adds MaxMP * fTime / ChargeTime, so
    /// with 10 and MaxMP 1000 a 0.1 s frame adds 10 MP.
    /// </summary>
    public static float ChargeTime = 10f;

    public readonly PlayerType Side;
    public PawnSkillConfig ZuHeJiSkill;
    public List<PawnZuHeJi> ZuHeJiPawns;
    public float CurMP;
    /// <summary>
    /// Default cap, replaced in InitPawnZuHeJi by the configured limit when that is positive.
    /// </summary>
    public float MaxMP = 1000f;
    public int SkillDamageFactor;
    private List<PawnData> m_members = new List<PawnData>();

    public PawnDataZuHeJi(PlayerType side)
    {
        Side = side;
    }

    public bool Enable
    {
        // A single dead member turns this false, which stops both charging and release for the
        // rest of the combo; with no members it is also false.
        get { return ZuHeJiSkill != null && m_members.Count > 0 && m_members.All(item => !item.Dead); }
    }

    public static void InitDataCompleted()
    {
        ReSetPawnDataZuHeJi();
    }

    public static void ReSetPawnDataZuHeJi()
    {
        // Both sides are cleared without sending the MP event.
        PlayerIns.EndZuHeSkill(false);
        EnemyIns.EndZuHeSkill(false);
    }

    public static void OnUpdateZuHeJi(float fTime, float RTime)
    {
        PlayerIns.OnUpdate(fTime);
        EnemyIns.OnUpdate(fTime);
    }

    List<PawnData> SideList(bool own)
    {
        // own=true selects this instance's side and false the opposite one; for the monster
        // instance with own=false, (false)==false gives true, so the player list is used. The
        // result is a new list of non-null living pawns.
        bool player = (Side == PlayerType.PT_Player) == own;
        return (player ? BattleManager.ListPlayer : BattleManager.ListMonster).Where(item => item != null && !item.Dead).ToList();
    }

    public void InitPawnZuHeJi(PawnSkillConfig skill)
    {
        // Runs first so the previous combo's objects are destroyed even when the skill is null or
        // no configuration matches; in those cases the combo stays disabled.
        EndZuHeSkill(false);
        if (skill == null) return;
        var config = YuanFenManager.AllZuHeJiList.FirstOrDefault(item => item.zuhejinengID == skill.ID
            && YuanFenManager.CheckYuanFenFinished(item, SideList(true).Select(p => p.WuJiang.ID).ToList()) != null);
        if (config == null) return;
        var ids = YuanFenManager.GetYuanFenWuJiangIDs(config);
        m_members = SideList(true).Where(item => ids.Contains(item.WuJiang.ID)).ToList();
        ZuHeJiSkill = skill;
        float max = ConfigHelper.GetCommonConfigValue(CommonConfig.ZuHeJiNengLiangShangXian);
        // A configured value of 0 or less falls back to 1000.
        MaxMP = max > 0 ? max : 1000f;
        ZuHeJiPawns = new List<PawnZuHeJi>();
        foreach (var member in m_members)
        {
            PawnZuHeJi pawn = null;
            // Only the player side, outside BattleTest.Compute and with a PawnManager present,
            // asks for a visible combo pawn; otherwise, or when that returns null, a bare inactive
            // GameObject carries the component, so there is always one entry per member.
            if (Side == PlayerType.PT_Player && !BattleTest.Compute && PawnManager.Instance != null)
                pawn = PawnManager.Instance.CreateZuHeJiPawn(member.WuJiang.ID);
            if (pawn == null)
            {
                pawn = new GameObject("zuheji_" + member.WuJiang.ID).AddComponent<PawnZuHeJi>();
                pawn.gameObject.SetActive(false);
            }
            pawn.SrcPawnData = member;
            pawn.m_PawnData = member;
            pawn.m_PlayerType = member.pawnType;
            ZuHeJiPawns.Add(pawn);
        }
    }

    public int GetZuHeJiBaseHP()
    {
        // Summed as long so the additions cannot overflow before the final cast to int.
        return (int)m_members.Sum(item => (long)item.RealPawnAttrib.MaxHP);
    }

    public void SetMP(float mp)
    {
        if (!Enable) return;
        // The argument is added to the current value, not assigned; for example 990 + 30 is
        // clamped to 1000.
        CurMP = Mathf.Clamp(CurMP + mp, 0, MaxMP);
        EventManager.Notify(SCEvent.Pawn_ZuHeJiMp, this);
    }

    void OnUpdate(float fTime)
    {
        // Nothing charges before the battle has really started.
        if (!Enable || !BattleStage.RealBattleStart) return;
        SetMP(MaxMP * fTime / ChargeTime);
        if ((Side == PlayerType.PT_Monster || BattleStage.AutoFight) && CheckCanRelease())
            DoReleaseZuHeJi();
    }

    public bool CheckCanRelease()
    {
        // Needs a full bar, permission from ShowBigSkillLogic to show a big skill, and at least
        // one living enemy.
        return Enable && CurMP >= MaxMP && BattleStage.RealBattleStart && ShowBigSkillLogic.SUICanShowBigSkill()
            && SideList(false).Count > 0;
    }

    public void DoReleaseZuHeJi()
    {
        // The conditions are checked again here, so a call with a partial bar does nothing.
        if (!CheckCanRelease()) return;
        // The gauge is emptied and announced before damage is dealt; each living enemy then takes
        // OnDamage with this object as the source.
        CurMP = 0;
        EventManager.Notify(SCEvent.Pawn_ZuHeJiMp, this);
        ShowBigSkillLogic.ShowUIBigSkillTime(PauseType.Pause_ZuHeJi, 2f);
        foreach (var target in SideList(false))
            target.OnDamage(this, ZuHeJiSkill);
    }

    public void ClearPawnZuHeJi()
    {
        CurMP = 0;
        m_members.Clear();
        ZuHeJiSkill = null;
    }

    public void EndZuHeSkill(bool bNotify = true)
    {
        if (ZuHeJiPawns != null)
        {
            foreach (var pawn in ZuHeJiPawns)
                if (pawn != null) Object.Destroy(pawn.gameObject);
        }
        ZuHeJiPawns = null;
        ClearPawnZuHeJi();
        // Passing false, as the reset and InitPawnZuHeJi do, skips the event.
        if (bNotify)
            EventManager.Notify(SCEvent.Pawn_ZuHeJiMp, this);
    }
}
