/// <summary>
/// A state with no behaviour: Enter, OnUpdate and Exit do nothing, and HandleEvent ignores every
/// event.
/// </summary>
class PawnStateDragging : IState
{
    public PawnStateDragging(StateMachine stateMachine)
        : base(stateMachine)
    {
    }

    public override void Enter(StateEvent stateEvent)
    {
    }

    public override void OnUpdate(float fTime, float RTime = 0f)
    {
    }

    public override void Exit()
    {
    }

    public override void HandleEvent(StateEvent stateEvent)
    {
    }
}
