/// <summary>
/// Separates public time from fight time; TT_Public is the default zero.
/// </summary>
public enum TimeType
{
    TT_Public,
    TT_Fight
}
