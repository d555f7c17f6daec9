// Which pawns a head item follows: the main player's own heroes.
public static class PawnObjType
{
    public const PlayerType MainPawn = PlayerType.PT_Player;
}
