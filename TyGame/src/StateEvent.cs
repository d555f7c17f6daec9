// An event sent to a pawn's state machine: the state it asks for and whether the state replays its animation.
public class StateEvent
{
    public StateMachine.EState State;
    public bool ReAnim;

    public StateEvent(StateMachine.EState state)
    {
        State = state;
    }
}
