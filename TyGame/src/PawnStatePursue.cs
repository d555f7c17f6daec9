/// <summary>
/// Chases a target actor along the x axis only, at the owner's speed, facing left or right. Each
/// tick in which buffs allow movement compares the current gap to the target with the previous one.
/// The chase stops, switching to IDLE and passing the target to the event's callback, once the gap
/// is below the event's m_fDist or has grown. A missing target, at entry or during the chase, sends
/// the pawn straight back to IDLE. MOVE, PURSUE, GATHER, BEATTACK and SWAP events switch states.
/// </summary>
public class PawnStatePursue : IState
{
    private StateEventPursue m_purseEvent;
    private float m_fDistance;
    private float m_fMoveSpeed;
    private UnityEngine.Vector3 m_VectDir;

    public PawnStatePursue(StateMachine stateMachine)
        : base(stateMachine)
    {
    }

    public override void Enter(StateEvent stateEvent)
    {
        if (stateEvent.State != StateMachine.EState.PURSUE)
        {
            m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            return;
        }
        m_purseEvent = (StateEventPursue)stateEvent;
        if (m_purseEvent.m_purseActor == null)
        {
            m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            return;
        }
        // Speed is captured on entry and not refreshed during the chase.
        m_fMoveSpeed = m_owner.m_fSpeed;
        UnityEngine.Vector3 vecDir = m_purseEvent.m_purseActor.Position - m_owner.Position;
        m_fDistance = vecDir.magnitude;
        

        // Only the sign of the x offset is kept, so any y or z gap is never closed; an x offset of
        // exactly 0 picks -1.
        m_VectDir = new UnityEngine.Vector3(vecDir.x > 0 ? 1 : -1, 0, 0);

        if (m_owner.OwnerPawn != null)
        {
            m_owner.OwnerPawn.FaceTo(m_VectDir);
            if (m_purseEvent.ReAnim)
            {
                this.m_owner.OwnerPawn.m_animCtrl.PlayRunAnim();
            }
        }
    }

    public override void OnUpdate(float fTime, float RTime = 0)
    {
        if (!m_owner.m_BuffManager.CanMove())
        {
            return;
        }

        if (m_purseEvent.m_purseActor == null)
        {
            m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            return;
        }
        UnityEngine.Vector3 vecTarget = m_purseEvent.m_purseActor.Position;
       
        UnityEngine.Vector3 vecDir = vecTarget - m_owner.Position;
        float vecDis = vecDir.magnitude;
        // The gap is the full 3D distance while movement is along x only. Example: if m_fDistance
        // is 5 and the new gap is 5.2, because the target moved away or the pawn passed it, the
        // chase ends at once.
        if (vecDis < m_purseEvent.m_fDist || vecDis > m_fDistance)
        {
            m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            if (m_purseEvent.m_reachCallback != null) { m_purseEvent.m_reachCallback(m_purseEvent.m_purseActor); }
        }
        else
        {
            m_owner.Position += m_VectDir * m_fMoveSpeed * fTime;
        }
        m_fDistance = vecDis;
    }

    public override void Exit()
    {
    }

    public override void HandleEvent(StateEvent stateEvent)
    {
        if (stateEvent == null) { return; }

        if (stateEvent.State == StateMachine.EState.MOVE ||
            stateEvent.State == StateMachine.EState.PURSUE ||
            stateEvent.State == StateMachine.EState.GATHER ||
            stateEvent.State == StateMachine.EState.BEATTACK ||
            stateEvent.State == StateMachine.EState.SWAP)
        {
            m_stateMachine.ChangeState(stateEvent.State, stateEvent);
        }
    }
}
