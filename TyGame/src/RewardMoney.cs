// A currency reward of an activity: currency id (ItemDaojuConfig) and amount.
public class RewardMoney
{
    public int ID;
    public int Count;
}
