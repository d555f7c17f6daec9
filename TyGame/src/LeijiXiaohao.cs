using System.Collections.Generic;

// A cumulative spending tier: the yuanbao to spend (Xiaohao) and its rewards.
public class LeijiXiaohao
{
    public int Batch;
    public int Xiaohao;
    public List<RewardItem> RewardItems;
    public List<RewardMoney> RewardMoneys;
}
