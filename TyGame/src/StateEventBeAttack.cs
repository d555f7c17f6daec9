// Reports a hit; m_fHittedMove is how far the hit pushes the pawn back.
public class StateEventBeAttack : StateEvent
{
    public float m_fHittedMove;

    public StateEventBeAttack() : base(StateMachine.EState.BEATTACK) { }
}
