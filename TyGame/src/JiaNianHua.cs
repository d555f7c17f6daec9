/*
 * Plain data holders for a main tab, with its open level and sub-tabs keyed by int; each sub-tab
 * holds its own int-to-int map.
 */
using System.Collections.Generic;

public class JiaNianHuaSubTabInfo
{
    public int SubTabID;
    public int SubTabNameID;
    public Dictionary<int, int> DicRenWuInfo = new Dictionary<int, int>();
}

public class JiaNianHuaInfo
{
    public int OpenLevel;
    public Dictionary<int, JiaNianHuaSubTabInfo> DicSubTabInfo = new Dictionary<int, JiaNianHuaSubTabInfo>();
    public int MainTabID;
    public int MainTabNameID;
}
