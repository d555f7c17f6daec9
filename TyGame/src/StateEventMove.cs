using System;
using UnityEngine;

// Asks for a straight move to m_vecPos; m_reachCallback runs on arrival.
public class StateEventMove : StateEvent
{
    public Vector3 m_vecPos;
    public Action<PawnData> m_reachCallback;

    public StateEventMove() : base(StateMachine.EState.MOVE) { }
}
