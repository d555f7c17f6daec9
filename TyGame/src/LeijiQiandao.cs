using System.Collections.Generic;

// A cumulative sign-in tier of an activity.
public class LeijiQiandao
{
    public int Batch;
    public List<RewardItem> RewardItems;
    public List<RewardMoney> RewardMoneys;
}
