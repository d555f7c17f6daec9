/*
 * Indexes open-tip configs by ID and returns the first one whose Condition matches, optionally
 * also matching Value01.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;

public class OpenTipManager 
{
    public static Dictionary<int, OpenTipConfig> DictOpenTips = new Dictionary<int, OpenTipConfig>();


    public static void InitDataCompleted()
    {
        DictOpenTips.Clear();
        List<OpenTipConfig> lst = DataTemplate<OpenTipConfig>.GetAllData().ToList();
        for (int i = 0; i < lst.Count; ++i)
        {
            OpenTipConfig ot = lst[i];
            // Indexer assignment means a repeated ID keeps the last entry; the Clear above allows
            // reloading.
            DictOpenTips[ot.ID] = ot;
        }
    }

    public static OpenTipConfig FindOpenTip(int Type, int Value1)
    {
        // If several tips match, whichever the dictionary enumerates first is returned; null when
        // none match.
        OpenTipConfig openTip = DictOpenTips.Values.FirstOrDefault(item => item.Condition == Type && item.Value01 == Value1);
        return openTip;
    }

    public static OpenTipConfig FindOpenTip(int Type)
    {
        OpenTipConfig openTip = DictOpenTips.Values.FirstOrDefault(item => item.Condition == Type);
        return openTip;
    }

}
