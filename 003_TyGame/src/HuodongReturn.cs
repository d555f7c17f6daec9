using System.Collections.Generic;

/// <summary>
/// The HUODONG3 JSON of HuodongData_S2C: every running activity.
/// </summary>
public class HuodongReturn
{
    public List<HuodongDefine> Huodongs;
}
