/*
 * Chooses one of three event configs by hour: the static constructor loads configs 1 to 3 sorted
 * by start hour, latest first, and GetIDByTime returns the first one starting at or before the
 * given hour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;

public class LingquXingdongli
{
    // 活动ID和起始时间
    static HuodongConfig[] configs;

    static LingquXingdongli()
    {
        configs = new HuodongConfig[0];

        var list = new List<HuodongConfig>() {
                    DataTemplate<HuodongConfig>.GetData(1), 
                    DataTemplate<HuodongConfig>.GetData(2),
                    DataTemplate<HuodongConfig>.GetData(3)
                };
        configs = list.OrderByDescending(i => i.KaiShiShiJianDian).ToArray();
    }

    // 根据当前时间返回爆竹活动
    public static HuodongConfig GetIDByTime(DateTime time)
    {
        // 默认开始时间最晚的一场活动
        var result = configs.FirstOrDefault();

        // 当前时间点
        var nowhour = time.Hour;

        foreach (var config in configs)
        {
            // 遍历开始时间点(顺序已排)，第一个满足 >= 时间点的即为目标
            if (nowhour >= config.KaiShiShiJianDian)
            {
                result = config;
                break;
            }
        }

        // Example: with starts 20, 12 and 8, hour 15 gives 12; hour 5 matches none, so 20 is
        // returned.
        return result;
    }
}
