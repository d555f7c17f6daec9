/*
 * Drives a battle pawn through its states. Each EState's IState is made once by the creator and
 * reused. ChangeState exits the current state before entering the next one. Events go to the
 * current state, or, before any state exists, start the state they name.
 */
using System.Collections.Generic;

// Base state machine of a battle pawn: one cached IState per EState, switched by ChangeState and fed by HandleEvent.
public class StateMachine
{
    public enum EState
    {
        IDLE, MOVE, SKILL, DEAD, PURSUE, BEATTACK, SWAP, DRAGGING, WAITING, WATCH, WIN, GATHER, ADJUST
    }

    protected IStateCreator m_creator;
    private readonly Dictionary<EState, IState> m_states = new Dictionary<EState, IState>();

    public PawnData Owner { get; private set; }
    public IState CurState { get; private set; }
    public EState CurStateEnum { get; private set; }
    public List<PawnData> SkillTargets = new List<PawnData>();

    public StateMachine(PawnData owner)
    {
        Owner = owner;
        m_creator = new PawnStateCreator(this);
    }

    public void ChangeState(EState state, StateEvent stateEvent = null)
    {
        IState next;
        if (!m_states.TryGetValue(state, out next))
        {
            // States are created on first use and cached, so re-entering a state reuses the same
            // object along with whatever it kept.
            next = m_creator.Create(state);
            m_states[state] = next;
        }
        // Exit also runs when changing to the state that is already current, so such a change
        // re-enters that state.
        if (CurState != null)
            CurState.Exit();
        CurState = next;
        CurStateEnum = state;
        // Without an event, the state is entered with a new StateEvent for its own enum.
        next.Enter(stateEvent ?? new StateEvent(state));
    }

    public void HandleEvent(StateEvent stateEvent)
    {
        if (stateEvent == null) return;
        // Before the first state, the event itself chooses the state to enter and is passed on as
        // its entry event.
        if (CurState == null)
            ChangeState(stateEvent.State, stateEvent);
        else
            CurState.HandleEvent(stateEvent);
    }

    public virtual void OnUpdate(float fTime, float RTime = 0)
    {
        if (CurState != null)
            CurState.OnUpdate(fTime, RTime);
    }
}
