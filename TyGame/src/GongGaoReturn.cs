using System.Collections.Generic;

// The activity notice JSON: panel title, main picture, the pictures with their versions and the notices.
public class GongGaoReturn
{
    public string Name;
    public string MainIcon;
    public List<IconInfo> ItemIconList;
    public List<GongGaoData> GongGaoDataList;
}
