/// <summary>
/// A currency reward of an activity: currency id (ItemDaojuConfig) and amount.
/// </summary>
public class RewardMoney
{
    public int ID;
    public int Count;
}
