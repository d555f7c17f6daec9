using System.Collections.Generic;

/// <summary>
/// An activity entry that is only claimed by its batch number, with its rewards.
/// </summary>
public class SimpleHuodong
{
    public int Batch;
    public List<RewardItem> RewardItems;
    public List<RewardMoney> RewardMoneys;
}
