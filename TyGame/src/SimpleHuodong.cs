using System.Collections.Generic;

// An activity entry that is only claimed by its batch number, with its rewards.
public class SimpleHuodong
{
    public int Batch;
    public List<RewardItem> RewardItems;
    public List<RewardMoney> RewardMoneys;
}
