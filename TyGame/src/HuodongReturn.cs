using System.Collections.Generic;

// The HUODONG3 JSON of HuodongData_S2C: every running activity.
public class HuodongReturn
{
    public List<HuodongDefine> Huodongs;
}
