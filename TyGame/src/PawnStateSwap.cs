/// <summary>
/// 两个单位交换位置状态
/// </summary>
public class PawnStateSwap : IState
{
    private UnityEngine.Vector3 m_swapPosition;
    private StateEventSwap m_swapEvent;
    /// <summary>
    /// The gap from the previous tick, used to detect an overshoot.
    /// </summary>
    private float m_fDistance;

    public PawnStateSwap(StateMachine stateMachine)
        : base(stateMachine)
    {
    }

    /// <summary>
    /// Takes the swap position from a SWAP event, faces it and starts the run animation; any other
    /// event kind drops back to IDLE.
    /// </summary>
    public override void Enter(StateEvent stateEvent)
    {
        if (stateEvent.State != StateMachine.EState.SWAP)
        {
            m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            return;
        }
        m_swapEvent = (StateEventSwap)stateEvent;
        m_swapPosition = m_swapEvent.m_swapPos;
        m_fDistance = UnityEngine.Vector3.Distance(m_swapPosition, m_owner.Position);

        if (m_owner.OwnerPawn != null)
        {
            m_owner.OwnerPawn.FaceToTarget(m_swapPosition);
            m_owner.OwnerPawn.m_animCtrl.PlayRunAnim();
        }
    }

    public override void OnUpdate(float fTime, float RTime = 0)
    {
        if (!m_owner.m_BuffManager.CanMove())
        {
            return;
        }

        UnityEngine.Vector3 vecDir = m_swapPosition - this.m_owner.Position;

        float distance = vecDir.magnitude;

        // Each tick in which buffs allow movement moves the pawn a fraction, speed times fTime, of
        // the remaining gap. The walk ends, switching to IDLE, snapping to the target and then
        // firing the callback, once the gap is below 0.1 or larger than the last tick's. Example:
        // gap 1, speed 4 and fTime 0.05 leave a gap of 0.8.
        if (distance < 0.1 || distance > m_fDistance)
        {
            m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            this.m_owner.Position = m_swapPosition;
            if (m_swapEvent.m_reachCallback != null) { m_swapEvent.m_reachCallback(); }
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

        // Only GATHER or MOVE events interrupt a swap.
        if (stateEvent.State == StateMachine.EState.GATHER || stateEvent.State == StateMachine.EState.MOVE)
        {
            m_stateMachine.ChangeState(stateEvent.State, stateEvent);
        }
    }
}
