using System.Collections.Generic;

/// <summary>
/// A level gift: reaching rank level Dengji gives its rewards.
/// </summary>
public class DengjiLibao
{
    public int Batch;
    public int Dengji;
    public List<RewardItem> RewardItems;
    public List<RewardMoney> RewardMoneys;
}
