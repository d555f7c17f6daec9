/*
 * Extends the base StateMachine with target choice for one pawn. OnUpdate runs the base update,
 * then Think, but only while idle, after CheckPawnStartSkill has set BattleArrive, and once the
 * battle is really running. Think keeps or replaces the target, pursues it when out of range, and
 * otherwise casts the first skill at the first living pawn returned by SGameTool.GetSkillTarget.
 * Attack lets callers force a target and drops a pursue or move back to idle, so the next Think
 * plans again.
 */
using System.Collections.Generic;
using System.Linq;
using ixtador;

// The battle AI of one pawn: while it stands idle in a running battle it picks the nearest living enemy,
// chases it into range and casts its normal attack; big and small skills come from PawnData's MP logic.
public class PawnStateMachine : StateMachine
{
    public static float DoAttackMpAddTime = 0.3f;
    public static float DoSkillMpAddTime = 0.5f;

    public PawnData AttackTarget;
    public PawnData HitTarget;
    public float AttackDistance = 2.5f;
    public float m_fCheckDistance = 100f;
    public bool BattleArrive;

    public PawnStateMachine(PawnData owner) : base(owner) { }

    PawnSkillConfig NormalSkill
    {
        // The normal attack is slot 0 of PawnSkill; the result is null when the array is empty or
        // that slot is empty.
        get
        {
            var skills = Owner.PawnSkill;
            return skills != null && skills.Length > 0 && skills[0] != null ? skills[0].PawnSkillConfig : null;
        }
    }

    public void MakeSkill()
    {
        var skill = NormalSkill;
        // The skill's cast distance replaces the range only when positive; otherwise 2.5 stays.
        if (skill != null && skill.CastDistance > 0)
            AttackDistance = skill.CastDistance;
    }

    public bool CanGrowMP()
    {
        // MP grows in every state except dead, win and watch.
        return CurStateEnum != EState.DEAD && CurStateEnum != EState.WIN && CurStateEnum != EState.WATCH;
    }

    public void CheckPawnStartSkill()
    {
        BattleArrive = true;
        // Clearing the target makes the first Think pick the nearest enemy.
        AttackTarget = null;
    }

    public void Attack(PawnData monster)
    {
        if (monster == null || monster.Dead) return;
        AttackTarget = monster;
        if (CurStateEnum == EState.PURSUE || CurStateEnum == EState.MOVE)
            ChangeState(EState.IDLE);
    }

    public void CheckSkillHitTarget(PawnSkillConfig skill)
    {
        if (AttackTarget == null || AttackTarget.Dead)
            AttackTarget = FindNearestEnemy();
        // A null target list is replaced by an empty one, so HitTarget then becomes null and no
        // cast happens.
        SkillTargets = SGameTool.GetSkillTarget(skill, Owner) ?? new List<PawnData>();
        HitTarget = SkillTargets.FirstOrDefault(t => t != null && !t.Dead);
    }

    /// <summary>
    /// Scans every enemy; on equal distance the first one found is kept, and the result is null
    /// when none are alive. This uses full distance while Think checks range without Z.
    /// </summary>
    PawnData FindNearestEnemy()
    {
        PawnData best = null;
        float bestDist = float.MaxValue;
        foreach (var enemy in BattleManager.GetEnemysData(Owner))
        {
            if (enemy == null || enemy.Dead) continue;
            float d = GameBattle.GetPawnDistance(Owner.Position, enemy.Position);
            if (d < bestDist) { bestDist = d; best = enemy; }
        }
        return best;
    }

    public override void OnUpdate(float fTime, float RTime = 0)
    {
        base.OnUpdate(fTime, RTime);
        if (CurStateEnum == EState.IDLE && BattleArrive && BattleStage.RealBattleStart)
            Think();
    }

    void Think()
    {
        if (Owner.Dead) return;
        if (AttackTarget == null || AttackTarget.Dead)
            AttackTarget = FindNearestEnemy();
        if (AttackTarget == null) return;

        float dist = GameBattle.GetPawnDistanceNoZ(Owner.Position, AttackTarget.Position);
        if (dist > AttackDistance)
        {
            // A pawn with zero speed stays idle and retries the check on every frame.
            if (Owner.m_fSpeed > 0)
                Owner.Pursue(AttackTarget, AttackDistance, null);
            return;
        }
        var skill = NormalSkill;
        // Each early return leaves the state idle, so the pawn tries again on the next frame.
        if (skill == null || !Owner.CanSkill() || !Owner.m_BuffManager.CanAttack()) return;
        CheckSkillHitTarget(skill);
        if (HitTarget != null)
            Owner.UseSkill(skill, HitTarget, 0);
    }
}
