/*
 * An OtherPlayer marked as a plot pawn on Awake; InitPlayer puts it under the given root and sets
 * its name.
 */
using UnityEngine;

public class PlotPlayer : OtherPlayer
{
    public PlotPlayer()
    {
        
    }
    public override void Awake()
    {
        base.Awake();
        m_PlayerType = PlayerType.PT_PlotPawn;
    }

    public void InitPlayer(GameObject ActorObj, string actName)
    {
        transform.parent = ActorObj.transform;
        ActName = actName;
    }

    public void SetPlotFace()
    {
    }
}
