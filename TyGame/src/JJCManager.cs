/*
 * Tracks which arena point-reward tiers the player has claimed. InitDataCompleted seeds every
 * configured point as unclaimed and subscribes to the server message, which marks the listed
 * points as claimed.
 */
using System.Collections.Generic;
using UnityEngine;
using ixtador;
/// <summary>
/// 竞技场管理类 
/// </summary>
public class JJCManager
{
    private static Dictionary<int, bool> _dicJJCJifenjiangliLingqu = new Dictionary<int, bool>();
    public static Dictionary<int, bool> DicJJCJifenjiangliLingqu
    {
        get { return JJCManager._dicJJCJifenjiangliLingqu; }
        private set { JJCManager._dicJJCJifenjiangliLingqu = value; }
    }
    public static void InitDataCompleted()
    {
        LogOutClearData();

        var viplist = DataTemplate<JJCPointConfig>.GetAllData();
        if (viplist != null)
        {
            foreach (var v in viplist)
            {
                _dicJJCJifenjiangliLingqu[v.Point] = false;
            }
        }

        // Removing before adding keeps a repeated InitDataCompleted from subscribing twice.
        InitJingjichangJifenIsget_S2C.Received -= InitJingjichangJifenIsget_S2C_Received;
        InitJingjichangJifenIsget_S2C.Received += InitJingjichangJifenIsget_S2C_Received;

    }

    private static void InitJingjichangJifenIsget_S2C_Received(InitJingjichangJifenIsget_S2C obj, object data)
    {
        // A null or empty list clears every entry, including the seeded false ones; lookups still
        // answer false through TryGetValue's default.
        if (obj == null || obj.JifenIsgetList == null || obj.JifenIsgetList.Count == 0)
        {
            _dicJJCJifenjiangliLingqu.Clear();
        }
        else
        {
            foreach (var isget in obj.JifenIsgetList)
            {
                // Only sets true; entries go back to unclaimed only through clearing.
                _dicJJCJifenjiangliLingqu[isget.Jifen] = true;
            }
        }
        EventManager.Notify(SCEvent.User_JJCJifen);
    }

    public static bool IsJJCJifenjiangliYilingqu(int point)
    {
        bool isGet = false;
        _dicJJCJifenjiangliLingqu.TryGetValue(point, out isGet);
        return isGet;
    }

    public static void LogOutClearData()
    {
        _dicJJCJifenjiangliLingqu.Clear();
    }

}
