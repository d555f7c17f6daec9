/*
 * Groups every ItemPath config row by DaoJuIDHao into a static dictionary once, so that the
 * acquisition paths of an item can be looked up by item ID; GetItemPath bypasses the dictionary
 * and queries the template directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;

public class ItemPathManager
{
    private static Dictionary<int, List<ItemPath>> _dic = new Dictionary<int, List<ItemPath>>(); 

    /// <summary>
    /// 初始化
    /// </summary>
    public static void Init()
    {
       var allItemPathList = DataTemplate<ItemPath>.GetAllData();
       if (allItemPathList == null || allItemPathList.Count() == 0)
       {
           return;
       }

       var groups = from itemPath in allItemPathList
             group itemPath by itemPath.DaoJuIDHao into g
             select g;
       foreach (var g in groups)
       {
           // Init must run only once: _dic is never cleared, and Dictionary.Add throws on an
           // existing key.
           _dic.Add(g.Key, g.ToList());
       }
    }

    /// <summary>
    /// 根据id获取获取路径
    /// </summary>
    /// <param name="iteminfoID"></param>
    /// <returns></returns>
    public static List<ItemPath> GetItemPathList(int iteminfoID)
    {
        List<ItemPath> listItemPath = null;
        // An unknown ID gives a fresh empty list, so callers can iterate without a null check;
        // changes to that list are not stored.
        return _dic.TryGetValue(iteminfoID, out listItemPath) ? listItemPath : new List<ItemPath>();
    }
    public static ItemPath GetItemPath(int iteminfoID,int pinzhi = 0,int level =1)
    {
         return   DataTemplate<ItemPath>.GetData(iteminfoID, pinzhi, level);
    }

}
