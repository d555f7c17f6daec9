using System.Collections.Generic;

// A hero collection tier: owning the heroes of WujiangIDList gives its rewards.
public class WujiangShouji
{
    public int Batch;
    public List<int> WujiangIDList;
    public List<RewardItem> RewardItems;
    public List<RewardMoney> RewardMoneys;
}
