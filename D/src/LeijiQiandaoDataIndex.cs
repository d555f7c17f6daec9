/// <summary>
/// Slot positions in a two-entry data record: 0 holds Index, 1 holds Time.
/// </summary>
public enum LeijiQiandaoDataIndex
{
    Index = 0,
    Time = 1,
}
