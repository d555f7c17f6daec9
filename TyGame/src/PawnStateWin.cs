/// <summary>
/// Victory state that loops the "win" animation when a visual pawn and animation controller exist.
/// HandleEvent ignores every event, so no event moves the pawn out of it.
/// </summary>
public class PawnStateWin : IState
{
    public PawnStateWin(StateMachine stateMachine)
        : base(stateMachine)
    {
        m_strAnimName = "win";
    }

    public override void Enter(StateEvent stateEvent)
    {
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
    }
}
