// Asks to chase m_purseActor until within m_fDist; m_reachCallback gets the chased pawn.
public class StateEventPursue : StateEvent
{
    public delegate void OnReach(PawnData target);

    public PawnData m_purseActor;
    public float m_fDist;
    public OnReach m_reachCallback;

    public StateEventPursue() : base(StateMachine.EState.PURSUE) { }
}
