/// <summary>
/// Resting state that loops the "idle" animation. It forwards MOVE, PURSUE, SKILL, GATHER, SWAP and
/// BEATTACK events to the state machine and ignores all others.
/// </summary>
public class PawnStateIdle : IState
{
    public PawnStateIdle(StateMachine stateMachine)
        : base(stateMachine)
    {
        m_strAnimName = "idle";
    }

    /// <summary>
    /// Replays the idle loop when the pending wait flag is set, clearing it, or when ReEnter is
    /// true. OwnerPawn is used without a null check, so it must exist when this is called.
    /// </summary>
    public override void PawnEnter(bool ReEnter = false)
    {
        if (WaitPawnEnter)
        {
            WaitPawnEnter = false;
            m_owner.OwnerPawn.m_animCtrl.PlayLoopAnim(m_strAnimName, true);
        }
        else
            if (ReEnter)
            {
                m_owner.OwnerPawn.m_animCtrl.PlayLoopAnim(m_strAnimName, true);
            }
    }

    public override void Enter(StateEvent stateEvent)
    {
        // With no visual pawn or animation controller, Enter plays nothing and sets no wait flag.
        if (this.m_owner.OwnerPawn != null && this.m_owner.OwnerPawn.m_animCtrl != null)
        {
            this.m_owner.OwnerPawn.m_animCtrl.PlayLoopAnim(m_strAnimName, false);
        }
    }

    public override void OnUpdate(float fTime, float RTime = 0)
    {
    }

    public override void Exit()
    {
    }

    public override void HandleEvent(StateEvent stateEvent)
    {
        if (stateEvent == null) { return; }

        if (stateEvent.State == StateMachine.EState.MOVE ||
            stateEvent.State == StateMachine.EState.PURSUE ||
            stateEvent.State == StateMachine.EState.SKILL ||
            stateEvent.State == StateMachine.EState.GATHER ||
            stateEvent.State == StateMachine.EState.SWAP ||
            stateEvent.State == StateMachine.EState.BEATTACK)
        {
            m_stateMachine.ChangeState(stateEvent.State, stateEvent);
        }
    }
}
