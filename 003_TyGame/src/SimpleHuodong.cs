/// <summary>
/// An activity entry that is only claimed by its batch number.
/// </summary>
public class SimpleHuodong
{
    public int Batch;
}
