/// <summary>
/// Base contract for pawn states, plus the abstract factory that builds them. Each state keeps its
/// machine and that machine's Owner, captured at construction. It reacts through Enter, OnUpdate,
/// HandleEvent and Exit, and moves to another state by calling ChangeState on the shared machine.
/// </summary>
public abstract class IState
{
    protected PawnData m_owner;
    protected StateMachine m_stateMachine;
    protected StateEvent m_nextStateEvent;
    /// <summary>
    /// Set by a state that could not start its animation yet; the PawnEnter overrides read and
    /// clear it.
    /// </summary>
    protected bool WaitPawnEnter;
    protected string m_strAnimName;

    public IState(StateMachine stateMachine)
    {
        m_stateMachine = stateMachine;
        // The owner is copied once, so the machine's Owner must already be set before any state is
        // constructed.
        m_owner = m_stateMachine.Owner;
        m_nextStateEvent = null;
    }

    public StateEvent NextState
    {
        get { return m_nextStateEvent; }
        set { m_nextStateEvent = value; }
    }

    public abstract void Enter(StateEvent stateEvent);
    public abstract void OnUpdate(float fTime, float RTime = 0);
    public abstract void Exit();
    public abstract void HandleEvent(StateEvent stateEvent);
    public virtual void PawnEnter(bool ReEnter = false)
    {

    }


}

public abstract class IStateCreator
{
    public StateMachine m_stateMachine;

    public IStateCreator(StateMachine stateMachine)
    {
        m_stateMachine = stateMachine;
    }

    public abstract IState Create(StateMachine.EState state);
}
