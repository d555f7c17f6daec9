/*
 * Moves the pawn in a straight line to a GATHER event's position, at the speed the event gives. On
 * arrival it switches to WAITING and passes the owner to the event's callback. Each tick
 * recomputes the position from the start point and the total elapsed time rather than adding
 * steps. Unlike the move, pursue, adjust and swap states, it does not ask the buff manager whether
 * moving is allowed. Only an IDLE event interrupts it.
 */
using System;

public class PawnStateGather : IState
{
    private StateEventGather m_moveEvent;

    private UnityEngine.Vector3 m_vecDir;
    private UnityEngine.Vector3 m_vecOrig;
    private float m_fMoveDist;
    private float m_fMoveTime;
    private float m_fMoveSpeed = 4f;
    

    public PawnStateGather(StateMachine stateMachine)
        : base(stateMachine)
    {
    }

    public override void Enter(StateEvent stateEvent)
    {
        if (stateEvent.State != StateMachine.EState.GATHER)
        {
            m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            return;
        }
        m_moveEvent = (StateEventGather)stateEvent;
        m_vecOrig = m_owner.Position;
        m_vecDir = m_moveEvent.m_vecPos - m_vecOrig;
        m_fMoveDist = m_vecDir.magnitude;
        m_fMoveSpeed = m_moveEvent.m_Speed;
        

        // For a distance below 0.0001 the move finishes inside Enter. Normalising and animation
        // are skipped, but the callback still fires after the switch to WAITING.
        if (m_fMoveDist < 0.0001)
        {
            m_owner.Position = m_moveEvent.m_vecPos;
            m_stateMachine.ChangeState(StateMachine.EState.WAITING);
            if (m_moveEvent.m_reachCallback != null) { m_moveEvent.m_reachCallback(this.m_owner); }
            return;
        }
        m_vecDir.Normalize();
        m_fMoveTime = 0f;

        if (this.m_owner.OwnerPawn != null)
        {
            m_owner.OwnerPawn.FaceToTarget(m_moveEvent.m_vecPos);
            if (m_moveEvent.ReAnim)
            {
                m_owner.OwnerPawn.m_animCtrl.PlayRunAnim();
            }
        }
    }

    public override void OnUpdate(float fTime, float RTime = 0)
    {
        m_fMoveTime += fTime;

        UnityEngine.Vector3 vectMove = m_vecDir * m_fMoveSpeed * m_fMoveTime;
        m_owner.Position = m_vecOrig + vectMove;
        // Arrival requires travel strictly past the distance. Example: a distance of 3 at speed 4
        // reaches exactly 3 at 0.75 s and ends on the next tick, which snaps the pawn back onto
        // the exact point.
        if (vectMove.magnitude > m_fMoveDist)
        {
            m_owner.Position = m_moveEvent.m_vecPos;
            m_stateMachine.ChangeState(StateMachine.EState.WAITING);
            if (m_moveEvent.m_reachCallback != null) { m_moveEvent.m_reachCallback(this.m_owner); }
        }
    }

    public override void Exit()
    {
    }

    public override void HandleEvent(StateEvent stateEvent)
    {
        if (stateEvent == null) { return; }

        if (stateEvent.State == StateMachine.EState.IDLE)
        {
            m_stateMachine.ChangeState(stateEvent.State, stateEvent);
        }
    }
}
