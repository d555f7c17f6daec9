using System.Collections.Generic;

/// <summary>
/// The activity notice JSON: panel title, main picture, the pictures with their versions and the notices.
/// </summary>
public class GongGaoReturn
{
    public string Name;
    public string MainIcon;
    public List<IconInfo> ItemIconList;
    public List<GongGaoData> GongGaoDataList;
}
