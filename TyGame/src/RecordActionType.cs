/// <summary>
/// Lists five recorded action kinds: move, attack and three skill kinds.
/// </summary>
public enum RecordActionType
{
    Move,
    Attack,
    RandSkill,
    SmallSkill,
    BigSkill
}
