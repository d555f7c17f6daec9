using System;
using UnityEngine;

// Asks for a small position adjustment to m_destPos while facing the hit target.
public class StateEventAdjust : StateEvent
{
    public Vector3 m_destPos;
    public Action m_reachCallback;

    public StateEventAdjust() : base(StateMachine.EState.ADJUST) { }
}
