/*
 * Groups guide steps by their Group value into lists sorted by Step, and returns the list for a
 * guide group, or null when none exists.
 */
using System.Collections.Generic;
using System.Linq;
using ixtador;
using UnityEngine;

public class NoobGuideManager
{
    public static Dictionary<long, List<NoobGuideConfig>> _dicNoobGuide = new Dictionary<long, List<NoobGuideConfig>>();
    
    public static void InitDataCompleted()
    {
        var allData = DataTemplate<NoobGuideConfig>.GetAllData();
        if (allData == null)
            return;

        var groupByData = from noobGuide in allData
                          group noobGuide by noobGuide.Group into g
                          select g;

        foreach (var g in groupByData)
        {
            // Add throws on a repeated group and the dictionary is never cleared, so this must run
            // only once.
            _dicNoobGuide.Add(g.Key, g.OrderBy(item => item.Step).ToList());
        }
    }

    private static List<long> GetXinshouzhiyinList()
    {
        List<long> lst = new List<long>();
        return lst;
    }

    public static List<NoobGuideConfig> GetNoobGuideSteps(NoobGuideGroup ngGroup)
    {
        List<NoobGuideConfig> steps = null;
        // The enum is cast to long to match the grouping key; on a miss, steps stays null.
        _dicNoobGuide.TryGetValue((long)ngGroup, out steps);
        return steps;
    }
}
