using System.Collections.Generic;

/// <summary>
/// A recharge tier: the yuanbao to recharge (Dang) and its rewards.
/// </summary>
public class Chongzhi
{
    public int Batch;
    public int Dang;
    public List<RewardItem> RewardItems;
    public List<RewardMoney> RewardMoneys;
}
