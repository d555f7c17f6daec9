using System.Collections.Generic;

// A level gift: reaching rank level Dengji gives its rewards.
public class DengjiLibao
{
    public int Batch;
    public int Dengji;
    public List<RewardItem> RewardItems;
    public List<RewardMoney> RewardMoneys;
}
