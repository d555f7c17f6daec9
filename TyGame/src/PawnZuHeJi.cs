using UnityEngine;

// The model of one hero taking part in a combo skill; SrcPawnData is the fighting pawn it stands for.
public class PawnZuHeJi : Pawn
{
    public PawnData SrcPawnData;

    public void InitPawnZuHeJi(GameObject parent, int pawnID)
    {
        transform.parent = parent.transform;
        m_PlayerType = PlayerType.PT_Player;
        PawnObj pawn = PawnManager.MainPlayer.WujiangManager.FindPlayer(pawnID);
        if (pawn != null)
            ActName = NameManager.FindNameById(pawn.PawnInfo.Name);
    }
}
