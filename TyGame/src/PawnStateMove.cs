/*
 * Moves the pawn in a straight line to a MOVE event's position at the owner's speed, then returns
 * to IDLE and passes the owner to the event's callback. Each tick rebuilds the position from the
 * start point, the direction and the total moving time. Ticks blocked by buffs therefore just
 * pause the clock and leave the pawn where it is. A new MOVE event restarts the walk from the
 * current spot, while SKILL, PURSUE, GATHER, BEATTACK and SWAP switch states.
 */
using System;

public class PawnStateMove : IState
{
    private StateEventMove m_moveEvent;
    private float m_fMoveSpeed;
    private UnityEngine.Vector3 m_vecDir;
    private UnityEngine.Vector3 m_vecOrig;
    private float m_fMoveDist;
    private float m_fMoveTime;

    public PawnStateMove(StateMachine stateMachine)
        : base(stateMachine)
    {
    }

    public override void Enter(StateEvent stateEvent)
    {
        if (stateEvent.State != StateMachine.EState.MOVE)
        {
            m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            return;
        }
        m_moveEvent = (StateEventMove)stateEvent;
        m_vecOrig = m_owner.Position;
        m_vecDir = m_moveEvent.m_vecPos - m_vecOrig;
        m_fMoveDist = m_vecDir.magnitude;

        // Near-zero distance completes inside Enter: the pawn snaps to the target, switches to
        // IDLE, then the callback runs.
        if (m_fMoveDist < 0.0001)
        {
            m_owner.Position = m_moveEvent.m_vecPos;
            m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            if( m_moveEvent.m_reachCallback != null ) { m_moveEvent.m_reachCallback(this.m_owner); }
            return;
        }

        // Speed is read once here, so changing m_fSpeed later does not affect a walk already in
        // progress.
        m_fMoveSpeed = m_owner.m_fSpeed;
        m_vecDir.Normalize();
        m_fMoveTime = 0f;
        if (this.m_owner.OwnerPawn != null)
        {
            this.m_owner.OwnerPawn.FaceToTarget(m_moveEvent.m_vecPos);
            if (m_moveEvent.ReAnim)
            {
                m_owner.OwnerPawn.m_animCtrl.PlayRunAnim();
            }
        }
    }

    public override void OnUpdate(float fTime, float RTime = 0)
    {
        if (!m_owner.m_BuffManager.CanMove())
        {
            return;
        }

        m_fMoveTime += fTime;

        UnityEngine.Vector3 vectMove = m_vecDir * m_fMoveSpeed * m_fMoveTime;
        m_owner.Position = m_vecOrig + vectMove;
        // Example: a distance of 3 at speed 6 is passed just after 0.5 s. The pawn is then placed
        // exactly on the target before the switch to IDLE and the callback.
        if (vectMove.magnitude > m_fMoveDist)
        {
            m_owner.Position = m_moveEvent.m_vecPos;
            m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            if (m_moveEvent.m_reachCallback != null) { m_moveEvent.m_reachCallback(this.m_owner); }
        }
    }

    public override void Exit()
    {
    }

    public override void HandleEvent(StateEvent stateEvent)
    {
        if (stateEvent == null) { return; }

        if (stateEvent.State == StateMachine.EState.MOVE)
        {
            // ReAnim false stops Enter from restarting the run animation, while Enter still resets
            // the origin, direction and timer.
            stateEvent.ReAnim = false;
            Enter(stateEvent);
        }
        else
            if (stateEvent.State == StateMachine.EState.SKILL ||
                stateEvent.State == StateMachine.EState.PURSUE ||
                stateEvent.State == StateMachine.EState.GATHER ||
                stateEvent.State == StateMachine.EState.BEATTACK ||
                stateEvent.State == StateMachine.EState.SWAP)
            {
                m_stateMachine.ChangeState(stateEvent.State, stateEvent);
            }
    }
}
