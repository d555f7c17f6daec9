using System.Collections.Generic;

/// <summary>
/// A hero collection tier: owning the heroes of WujiangIDList gives its rewards.
/// </summary>
public class WujiangShouji
{
    public int Batch;
    public List<int> WujiangIDList;
    public List<RewardItem> RewardItems;
    public List<RewardMoney> RewardMoneys;
}
