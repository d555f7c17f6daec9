// An item reward of an activity (JSON from HuodongData_S2C).
public class RewardItem
{
    public int TemplateId;
    public int Count;
    public int Level;
    public int Quality;
}
