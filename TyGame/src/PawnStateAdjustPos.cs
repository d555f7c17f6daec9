/// <summary>
/// Walks the pawn to the destination carried by an ADJUST event, facing the state machine's hit
/// target while it runs. Each tick in which buffs allow movement moves the pawn a fraction of the
/// remaining gap. Once the gap drops below 0.1 or grows, the state switches to IDLE, snaps the pawn
/// to the destination and fires the event's callback. Of the events passed to HandleEvent, only
/// MOVE changes state.
/// </summary>
public class PawnStateAdjustPos : IState
{

    private StateEventAdjust m_adjustEvent;
    private UnityEngine.Vector3 m_adjustPosition;
    private float m_fDistance;

    public PawnStateAdjustPos(StateMachine stateMachine)
        : base(stateMachine)
    {
    }

    public override void Enter(StateEvent stateEvent)
    {
        if (stateEvent.State != StateMachine.EState.ADJUST)
        {
            m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            return;
        }
        m_adjustEvent = (StateEventAdjust)stateEvent;
        m_adjustPosition = m_adjustEvent.m_destPos;
        m_fDistance = UnityEngine.Vector3.Distance(m_adjustPosition, m_owner.Position);

        if (m_owner.OwnerPawn != null)
        {
            m_owner.OwnerPawn.FaceToTarget(m_owner.m_stateMachine.HitTarget.Position);
            m_owner.OwnerPawn.m_animCtrl.PlayRunAnim();
        }
    }

    public override void OnUpdate(float fTime, float RTime = 0)
    {
        if (!m_owner.m_BuffManager.CanMove())
        {
            return;
        }

        UnityEngine.Vector3 vecDir = m_adjustPosition - this.m_owner.Position;
            
        float distance = vecDir.magnitude;
            
        // m_fDistance holds the gap from the previous tick, so a larger gap now means the last
        // step overshot. Example: with speed 5, fTime 0.05 and a gap of 2, the pawn moves 0.5 and
        // 1.5 is left.
        if (distance < 0.1 || distance > m_fDistance)
        {
            m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            this.m_owner.Position = m_adjustPosition;
            if (m_adjustEvent.m_reachCallback != null) { m_adjustEvent.m_reachCallback(); }
        }
        else
        {
            this.m_owner.Position += vecDir * this.m_owner.m_fSpeed * fTime;
        }
        m_fDistance = distance;
    }

    public override void Exit()
    {
    }

    public override void HandleEvent(StateEvent stateEvent)
    {
        if (stateEvent == null) { return; }

        if (stateEvent.State == StateMachine.EState.MOVE)
        {
            m_stateMachine.ChangeState(stateEvent.State, stateEvent);
        }
    }
}
