using System.Collections.Generic;

// A recharge tier: the yuanbao to recharge (Dang) and its rewards.
public class Chongzhi
{
    public int Batch;
    public int Dang;
    public List<RewardItem> RewardItems;
    public List<RewardMoney> RewardMoneys;
}
