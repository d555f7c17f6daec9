/*
 * Copies all LoadingTipsConfig rows into a static dictionary by ID, clearing it first; if an ID
 * repeats, the later row wins.
 */
using ixtador;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
public class LoadingTipManager
{
    public static Dictionary<int, LoadingTipsConfig> DictLoadingTips = new Dictionary<int, LoadingTipsConfig>();
    public static void InitDataCompleted()
    {
        DictLoadingTips.Clear();
        var tempList = DataTemplate<LoadingTipsConfig>.GetAllData().ToList();
        for (int i = 0; i < tempList.Count; i++)
        {
            var tip = tempList[i];
            DictLoadingTips[tip.ID] = tip;
        }

    }
}
