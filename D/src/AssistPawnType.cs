/// <summary>
/// Kind of assist unit; None is zero, so a default value means none.
/// </summary>
public enum AssistPawnType
{
    None = 0,
    ZhanQi = 1,
    ZhanGu = 2,
}
