using System;
using UnityEngine;

// Asks for the regroup move to m_vecPos at m_Speed; m_reachCallback runs on arrival.
public class StateEventGather : StateEvent
{
    public Vector3 m_vecPos;
    public float m_Speed;
    public Action<PawnData> m_reachCallback;

    public StateEventGather() : base(StateMachine.EState.GATHER) { }
}
