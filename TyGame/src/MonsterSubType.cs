/// <summary>
/// Ranks monsters as normal, small boss or world boss; PT_Normal is zero.
/// </summary>
public enum MonsterSubType
{
    PT_Normal,
    PT_SmallBoss,
    PT_WorldBoss,
}
