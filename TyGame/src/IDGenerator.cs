// Unique run-time ids for actors, pawn data and effects, each kind in its own range.
public static class IDGenerator
{
    private static int s_player, s_otherPlayer = 100000, s_monster = 200000, s_npc = 300000, s_pawnData, s_effect;

    public static int GeneratePlayerID() { return ++s_player; }
    public static int GenerateOtherPlayerID() { return ++s_otherPlayer; }
    public static int GenerateMonsterID() { return ++s_monster; }
    public static int GenerateNPCID() { return ++s_npc; }
    public static int GeneratePawnDataID() { return ++s_pawnData; }
    public static int GenerateEffectID() { return ++s_effect; }
}
