/// <summary>
/// Plays a one-shot hit reaction. It pushes the pawn back at once, plays the configured attack
/// sound and the "hit" animation, and returns to IDLE after the configured DaoJiShiJian time. Only
/// a GATHER event passed to HandleEvent cuts it short.
/// </summary>
public class PawnStateBeAttack : IState
{
    private float m_fAnimTimer;
    private float m_fAnimTime = 0.7f;
    private float m_fHittedMove;
    private UnityEngine.Vector3 m_VecStartMove;

    public PawnStateBeAttack(StateMachine stateMachine)
        : base(stateMachine)
    {
        m_strAnimName = "hit";
    }

    public override void Enter(StateEvent stateEvent)
    {
        if (stateEvent.State != StateMachine.EState.BEATTACK)
        {
            m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            return;
        }
        m_fAnimTime = m_owner.WuJiang.InfoConfig.DaoJiShiJian;
        m_fAnimTimer = 0f;

        StateEventBeAttack se = stateEvent as StateEventBeAttack;
        if (se != null && se.m_fHittedMove > 0)
        {
            // Knockback is applied once, against PawnDataDir. Example: position (5,0,0), direction
            // (1,0,0) and m_fHittedMove 0.5 give (4.5,0,0).
            m_fHittedMove = se.m_fHittedMove;
            m_VecStartMove = m_owner.Position;
            m_owner.Position = m_VecStartMove - m_owner.PawnDataDir * m_fHittedMove;
        }
        if (this.m_owner.WuJiang.InfoConfig != null)
        {
            SoundManager.PlayPawnSkillSound(this.m_owner.WuJiang.InfoConfig.AttSound);
        }

        // The sound above is played before this check, so it plays even when there is no visual
        // pawn.
        if (this.m_owner.OwnerPawn == null)
        {
            return;
        }

        this.m_owner.OwnerPawn.m_animCtrl.PlayOnceAnim(m_strAnimName);
    }

    public override void OnUpdate(float fTime, float RTime = 0f)
    {
        // The time from Enter always replaces the default of 0.7.
        m_fAnimTimer += fTime;
        if (m_fAnimTimer >= m_fAnimTime)
        {
            m_stateMachine.ChangeState(StateMachine.EState.IDLE);
        }
    }

    public override void Exit()
    {
    }

    public override void HandleEvent(StateEvent stateEvent)
    {
        if (stateEvent == null) { return; }

        if (stateEvent.State == StateMachine.EState.GATHER)
        {
            m_stateMachine.ChangeState(stateEvent.State, stateEvent);
        }
    }
}
