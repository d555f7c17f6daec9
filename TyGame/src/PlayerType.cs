/// <summary>
/// Classifies pawns into six kinds; PT_Player is the default zero value.
/// </summary>
public enum PlayerType
{
    PT_Player,
    PT_PlayerPawn,
    PT_OtherPlayer,
    PT_Monster,
    PT_NPC,
    PT_PlotPawn,
}
