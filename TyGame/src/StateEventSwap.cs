using System;
using UnityEngine;

// Asks two pawns to trade places: this one walks to m_swapPos.
public class StateEventSwap : StateEvent
{
    public Vector3 m_swapPos;
    public Action m_reachCallback;

    public StateEventSwap() : base(StateMachine.EState.SWAP) { }
}
