/*
 * Factory that maps each StateMachine.EState value to its concrete pawn state class. Each new
 * state receives the same state machine the creator was built with, so all of them share one owner
 * and one machine.
 */
using System;

public class PawnStateCreator : IStateCreator
{
    public PawnStateCreator(StateMachine stateMachine)
        : base(stateMachine)
    { }

    /// <summary>
    /// Returns a fresh instance on every call. Any value not listed throws
    /// NotImplementedException.
    /// </summary>
    public override IState Create(StateMachine.EState state)
    {
        // Thirteen values are handled, and ADJUST builds PawnStateAdjustPos. A new EState value
        // needs a case here, or Create throws for it.
        switch (state)
        {
            case StateMachine.EState.IDLE:
                return new PawnStateIdle(m_stateMachine);
            case StateMachine.EState.MOVE:
                return new PawnStateMove(m_stateMachine);
            case StateMachine.EState.SKILL:
                return new PawnStateSkill(m_stateMachine);
            case StateMachine.EState.DEAD:
                return new PawnStateDead(m_stateMachine);
            case StateMachine.EState.PURSUE:
                return new PawnStatePursue(m_stateMachine);
            case StateMachine.EState.BEATTACK:
                return new PawnStateBeAttack(m_stateMachine);
            case StateMachine.EState.SWAP:
                return new PawnStateSwap(m_stateMachine);
            case StateMachine.EState.DRAGGING:
                return new PawnStateDragging(m_stateMachine);
            case StateMachine.EState.WAITING:
                return new PawnStateWaiting(m_stateMachine);
            case StateMachine.EState.WATCH:
                return new PawnStateWatch(m_stateMachine);
            case StateMachine.EState.WIN:
                return new PawnStateWin(m_stateMachine);
            case StateMachine.EState.GATHER:
                return new PawnStateGather(m_stateMachine);
            case StateMachine.EState.ADJUST:
                return new PawnStateAdjustPos(m_stateMachine);

            default:
                throw new NotImplementedException();
        }
    }
}
