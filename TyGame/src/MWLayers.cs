// The scene's physics/render layers and their raycast masks.
public static class MWLayers
{
    /// <summary>
    /// These numbers must match the project's layer setup; 8 is the first user layer in Unity.
    /// </summary>
    public const int Player = 8;
    public const int Monster = 9;
    public const int NPC = 10;
    public const int Ground = 11;
    public const int BattleSlot = 12;
    public const int HighLight = 13;

    /// <summary>
    /// A mask has one bit per layer, e.g. Ground 11 gives 2048; masks combine with |.
    /// </summary>
    public const int PlayerMask = 1 << Player;
    public const int MonsterMask = 1 << Monster;
    public const int GroundMask = 1 << Ground;
    public const int BattleSlotMask = 1 << BattleSlot;
    /// <summary>
    /// All bits set, so every layer.
    /// </summary>
    public const int AllMask = ~0;
}
