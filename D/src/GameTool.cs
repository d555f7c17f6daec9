/*
 * Static helpers used across the game: deep-copying config entries, computing local-clock times
 * and countdowns, reading bits, classifying item and currency ids against config tables, masking
 * banned words, and mapping top-up products to an amount. DeepCloneConfig depends on
 * SG_Data_Serializer recognising the type. The currency, word-filter and item checks read data
 * loaded by DataTemplate, so they return meaningful results only after that data is loaded. The
 * product amount table is a static dictionary, built once on first use and shared by all callers.
 */
using static ixtador.Enums;
using ixtador;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Reflection;
/// <summary>
/// 游戏常用工具
/// </summary>
public class GameTool
{
    /// <summary>
    /// 得到配置的深复制
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    public static T DeepCloneConfig<T>(T source) where T : ixtador.EntryBase
    {
        if (Object.ReferenceEquals(source, null))
        {
            return default(T);
        }
        T target = default(T);
        // The copy is a serialize-then-deserialize round trip, so only members the serializer
        // model knows survive. A failure is logged and the method returns null.
        using (MemoryStream ms = new MemoryStream())
        {
            try
            {
                SG_Data_Serializer.Serialize(ms, source);
                // Writing leaves the stream at its end, so it is rewound before reading back.
                ms.Position = 0;
                target = (T)SG_Data_Serializer.Deserialize(ms, typeof(T));
            }
            catch (Exception ex)
            {
                Common.Debug.Output(ex.ToString());
            }
        }
        return target;
    }
    /// <summary>
    /// 获得当前日期的服务器时间某点
    /// </summary>
    /// <param name="hour"></param>
    /// <param name="minute"></param>
    /// <returns></returns>
    public static DateTime GetToDayServerTime(int Hour, int Minute = 0)
    {
        // Uses the local clock's midnight. Hour and minute are plain offsets, so values past 23 or
        // 59 roll into the next day.
        return DateTime.Today + TimeSpan.FromHours(Hour) + TimeSpan.FromMinutes(Minute);
    }
    /// <summary>
    /// 获得昨日的服务器时间某点
    /// </summary>
    /// <param name="hour"></param>
    /// <param name="minute"></param>
    /// <returns></returns>
    public static DateTime GetYesterDayServerTime(int Hour, int Minute = 0)
    {
        // Subtracting 24 hours gives the same clock point one day earlier; for example, Hour 5
        // yields yesterday 05:00.
        return DateTime.Today + TimeSpan.FromHours(Hour - 24) + TimeSpan.FromMinutes(Minute);
    }
    /// <summary>
    /// 获得下一个the + N秒的时间
    /// </summary>
    /// <param name="second"></param>
    /// <param name="from"></param>
    /// <returns></returns>
    public static DateTime GetNextTimeSeconds(int second, int from = 0)
    {
        if (second <= 0)
            return DateTime.Today;

        // from is a tick count, so the default 0 anchors the period grid at DateTime.MinValue.
        DateTime baseTime = new DateTime(from);

        // Number of whole periods elapsed since baseTime. For example, 150 s elapsed with second =
        // 60 gives 2, so the result is baseTime + 180 s.
        long cur = (long)((DateTime.Now - baseTime).TotalSeconds / second);

        DateTime tmp = baseTime + TimeSpan.FromSeconds((cur + 1) * second);

        return tmp;
    }
    /// <summary>
    /// 得到下一个n秒后的到计时
    /// </summary>
    /// <param name="second"></param>
    /// <param name="fromMillSeconds"></param>
    /// <param name="fromSeconds"></param>
    /// <param name="fromMins"></param>
    /// <param name="fromHours"></param>
    /// <returns></returns>
    public static TimeSpan GetNextTimeSpanSeconds(int second, int fromMillSeconds = 0, int fromSeconds = 0, int fromMins = 0, int fromHours = 0)
    {
        if (second <= 0)
            return TimeSpan.Zero;
        DateTime baseTime = DateTime.Today;
        // Only the first positive offset is applied, checked in the order hours, minutes, seconds,
        // milliseconds.
        if (fromHours > 0)
            baseTime += TimeSpan.FromHours(fromHours);
        else if (fromMins > 0)
            baseTime += TimeSpan.FromMinutes(fromMins);
        else if (fromSeconds > 0)
            baseTime += TimeSpan.FromSeconds(fromSeconds);
        else if (fromMillSeconds > 0)
            baseTime += TimeSpan.FromMilliseconds(fromMillSeconds);

        // If now is before baseTime the division is floored, so the result is never later than a
        // full period away.
        int cur = (int)Math.Floor((DateTime.Now - baseTime).TotalSeconds / second);

        // Example: second = 3600, fromHours = 5, now 07:20. The elapsed 8400 s floors to 2, the
        // next boundary is 08:00, and 40 minutes is returned.
        DateTime tmp = baseTime + TimeSpan.FromSeconds((cur + 1) * second);
        return tmp - DateTime.Now;
    }

    //获取字节的某位
    public static long GetIndexByte(long Num, int index = 1)
    {
        // 从右面第1位数值， 1;
        long result = 0;
        // index is 1-based from the least significant bit, and any index of 1 or less reads bit 1.
        // For example, Num = 6 (binary 110) with index 2 gives 1.
        if (index <= 1)
        {
            result = (Num & 0x1);
        }
        else
        {
            result = (((Num >> (index - 1)) & 0x1));
        }
        return result;
    }
    //判断道具类型
    public static bool CheckItemType(ItemInfoConfig itemInfo, int itemType)
    {
        if (itemInfo == null)
            return false;
        if (itemType == 1) //武器
        {
            // Each itemType accepts only its listed LeiXing codes, and any itemType outside 1 to 5
            // is rejected.
            if (itemInfo.LeiXing != 31 && itemInfo.LeiXing != 41)
                return false;
        }
        else if (itemType == 2)  //武将
        {
            if (itemInfo.LeiXing != 21)
                return false;
        }
        else if (itemType == 3)  //经验
        {
            // Rejects only when both tests fail, so either LeiXing 11 or DaoJuIDHao 900100 is
            // enough.
            if (itemInfo.LeiXing != 11 && itemInfo.DaoJuIDHao != 900100)
                return false;
        }
        else if (itemType == 4)  //物品
        {
            if (itemInfo.LeiXing < 1 || itemInfo.LeiXing > 6)
                return false;
        }
        else if (itemType == 5)  //兵书
        {
            if (itemInfo.LeiXing != 41)
                return false;
        }
        else
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 验证是否是货币
    /// </summary>
    /// <param name="huobiID"></param>
    /// <returns></returns>
    public static bool CheckIsHuobi(int huobiID)
    {
        ItemDaojuConfig config = DataTemplate<ItemDaojuConfig>.GetData(huobiID);
        return config != null;
    }
    /// <summary>
    /// 验证是否是武将魂魄
    /// </summary>
    /// <param name="hunposhiId"></param>
    /// <returns></returns>
    public static bool CheckIsHunposhi(int hunposhiId)
    {
        return hunposhiId >= 10101 && hunposhiId <= 10600;
    }
    /// <summary>
    /// 验证是否可以购买
    /// </summary>
    /// <param name="huobiID"></param>
    /// <returns></returns>
    public static bool CheckIsHuobiCanBuy(int huobiID)
    {
        // An id needs both a currency config row and a value above 10100.
        return CheckIsHuobi(huobiID) && huobiID > 10100;
    }
    /// <summary>
    /// 获取装备上宝石的数量
    /// </summary>
    /// <param name="Item"></param>
    /// <returns></returns>
    public static int GetBaoshikongNumByItem(ItemInfoConfig itemInfo)
    {
        // Counts public properties whose name contains "baoshikong" (case-sensitive) and whose
        // value converts to an int above zero. Values that fail conversion are skipped silently.
        System.Reflection.PropertyInfo[] props = itemInfo.GetType().GetProperties();
        int num = 0;
        foreach (var item in props)
        {
            if (item.Name.Contains("baoshikong"))
            {
                try
                {
                    if (Convert.ToInt32(item.GetValue(itemInfo, null)) > 0)
                        num++;
                }
                catch (Exception)
                { }
            }
        }
        return num;
    }
    /// <summary>
    /// 检查非法字段
    /// </summary>
    /// <param name="msg"></param>
    /// <returns></returns>
    public static string CheckForbidWord(string msg)
    {
        var list = DataTemplate<Name1Config>.GetAllData();
        foreach (var item in list)
        {
            // Each banned word is replaced by as many asterisks as it has characters. Because
            // entries are applied in table order, earlier masks change the text that later entries
            // search.
            if (!string.IsNullOrEmpty(item.pingbi) && msg.Contains(item.pingbi))
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < item.pingbi.Length; i++)
                {
                    sb.Append("*");
                }
                msg = msg.Replace(item.pingbi, sb.ToString());
            }
        }
        return msg;
    }
    /// <summary>
    /// 获得台湾的钱
    /// </summary>
    /// <param name="config"></param>
    /// <returns></returns>
    private static Dictionary<int,int> _productIdTwdDic = null;
    public static int GetTwdByConfig(ChongZhiConfig config)
    {
        if (_productIdTwdDic == null)
        {
            _productIdTwdDic = new Dictionary<int, int>();
            _productIdTwdDic[4001] = 30;
            _productIdTwdDic[4002] = 150;
            _productIdTwdDic[4003] = 490;
            _productIdTwdDic[4004] = 990;
            _productIdTwdDic[4005] = 1990;
            _productIdTwdDic[4006] = 2990;
            _productIdTwdDic[4007] = 150;
            _productIdTwdDic[4008] = 2000;
        }
        // Products missing from the table fall back to the configured ChongZhiJinE.
        if(_productIdTwdDic.ContainsKey(config.ChongZhiIDHao))
            return _productIdTwdDic[config.ChongZhiIDHao];
        return config.ChongZhiJinE;
    }
}
