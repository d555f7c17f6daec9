using System.Collections.Generic;

// The QIANDAO JSON of HuodongData_S2C: the month's sign-in rewards.
public class YueQiandaoReturn
{
    public List<YueQiandaoAwards> Awards;
}
