/// <summary>
/// Tells damage from a skill apart from damage from a buff.
/// </summary>
public enum EDamageType
{
   EDT_Skill,
   EDT_Buff
}
