using System.Collections.Generic;

// A monthly sign-in reward: day (AwardsType; 40 and above are cumulative tiers), the VIP level that doubles it and the rewards.
public class YueQiandaoAwards
{
    public int AwardsType;
    public int VipShuangbeiLevel;
    public List<RewardItem> RewardItems;
    public List<RewardMoney> RewardMoneys;
    public List<RewardWujiang> RewardWujiangs;
}
