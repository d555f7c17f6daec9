using System.Collections.Generic;

// One place band of an activity ranking (places MingciXiaxian..MingciShanxian) with its rewards.
public class PaihangbangData
{
    public int MingciXiaxian;
    public int MingciShanxian;
    public List<RewardItem> RewardItems;
    public List<RewardMoney> RewardMoneys;
    public List<RewardWujiang> RewardWujiangs;
}
