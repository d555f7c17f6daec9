/// <summary>
/// Holding state that gather movement switches to on arrival. It loops the "idle" animation and
/// leaves only for GATHER or MOVE events. If the visual pawn or its animation controller is missing
/// on entry, it sets WaitPawnEnter so that PawnEnter can play the loop later.
/// </summary>
public class PawnStateWaiting : IState
{
    public PawnStateWaiting(StateMachine stateMachine)
        : base(stateMachine)
    {
        m_strAnimName = "idle";
    }

    /// <summary>
    /// Clears the pending flag or honours ReEnter; OwnerPawn must exist when this is called.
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
        if (this.m_owner.OwnerPawn != null && this.m_owner.OwnerPawn.m_animCtrl != null)
        {
            this.m_owner.OwnerPawn.m_animCtrl.PlayLoopAnim(m_strAnimName, true);
        }
        else
        {
            WaitPawnEnter = true;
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

        if (stateEvent.State == StateMachine.EState.GATHER || stateEvent.State == StateMachine.EState.MOVE)
        {
            m_stateMachine.ChangeState(stateEvent.State, stateEvent);
        }
    }
}
