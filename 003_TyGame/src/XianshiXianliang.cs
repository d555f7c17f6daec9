/// <summary>
/// A limited-time offer entry of an activity.
/// </summary>
public class XianshiXianliang
{
    public int Batch;
}
