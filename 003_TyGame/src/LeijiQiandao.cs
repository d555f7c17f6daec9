using System.Collections.Generic;

/// <summary>
/// A cumulative sign-in tier of an activity.
/// </summary>
public class LeijiQiandao
{
    public int Batch;
    public List<RewardItem> RewardItems;
    public List<RewardMoney> RewardMoneys;
}
