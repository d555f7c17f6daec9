using System.Collections.Generic;

/// <summary>
/// The QIANDAO JSON of HuodongData_S2C: the month's sign-in rewards.
/// </summary>
public class YueQiandaoReturn
{
    public List<YueQiandaoAwards> Awards;
}
