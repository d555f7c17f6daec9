/*
 * Splits pawn configuration rows into two groups, ZhanQi and ZhanGu, by the thousands digit of
 * their ID. It also indexes assist configuration rows per pawn ID under the same two groups, and
 * keeps all of this in static dictionaries. InitDataCompleted must run before any dictionary is
 * read, because they stay null until it builds them, and each call throws away the earlier
 * contents. CheckAssistPawnType applies the same thousands-digit rule to a single ID. The two
 * Wujiang dictionaries are only created empty here, and the client listener setup runs at the end
 * only when IsClient is set.
 */
using System.Collections.Generic;
using System.Linq;
using ixtador;

/// <summary>
/// 助战管理器
/// </summary>
public class AssistManager
{
    /// <summary>
    /// 是否客户端
    /// </summary>
    public static bool IsClient = false;

    /// <summary>
    /// 战骑pawnInfodic
    /// </summary>
    public static Dictionary<int, PawnInfoConfig> DicZhanqiInfo { get; private set; }
    /// <summary>
    /// 战鼓pawninfo dic
    /// </summary>
    public static Dictionary<int, PawnInfoConfig> DicZhanguInfo { get; private set; }

    /// <summary>
    /// 战骑助战信息dic
    /// </summary>
    public static Dictionary<int, List<AssistInfoConfig>> DicZhanqiAssistInfo { get; private set; }
    /// <summary>
    /// 战鼓助战信息dic
    /// </summary>
    public static Dictionary<int, List<AssistInfoConfig>> DicZhanguAssistInfo { get; private set; }

    /// <summary>
    /// 助战武将
    /// </summary>
    public static Dictionary<AssistPawnType, List<Wujiang>> DicAssistWujiang { get; set; }

    /// <summary>
    /// 玩家当前选择武将的助战列表
    /// </summary>
    public static Dictionary<AssistPawnType, Wujiang> DicCurSelectWujiang { get; set; }


    /// <summary>
    /// 获取数据完成后进行初始化
    /// </summary>
    public static void InitDataCompleted()
    {
        // Each call creates fresh instances, so running initialisation again replaces old entries
        // instead of merging with them.
        DicZhanqiInfo = new Dictionary<int, PawnInfoConfig>();
        DicZhanguInfo = new Dictionary<int, PawnInfoConfig>();
        DicZhanqiAssistInfo = new Dictionary<int, List<AssistInfoConfig>>();
        DicZhanguAssistInfo = new Dictionary<int, List<AssistInfoConfig>>() ;

        DicAssistWujiang = new Dictionary<AssistPawnType, List<Wujiang>>();
        DicCurSelectWujiang = new Dictionary<AssistPawnType, Wujiang>();

        // The bounds keep only IDs whose thousands digit is 1 or 2. For example, ID 1005 goes to
        // the ZhanQi map, 2010 to the ZhanGu map, and 3000 is dropped. The targets are
        // dictionaries, so ordering by ID only changes the order of insertion.
        var query = DataTemplate<PawnInfoConfig>.GetAllData().Where(item => item.ID > 1000 && item.ID < 3000)
            .OrderBy(item => item.ID);

        if (query != null)
        {
            foreach (PawnInfoConfig item in query)
            {
                //根据id的千位数 确定是战骑还是战鼓
                if (item.ID / 1000 == 1)
                {
                    // Assigning through the indexer means a duplicate ID overwrites the earlier
                    // row instead of throwing.
                    DicZhanqiInfo[item.ID] = item;
                }
                else if (item.ID / 1000 == 2)
                {
                    DicZhanguInfo[item.ID] = item;
                }
            }
        }

        var assistQuery = DataTemplate<AssistInfoConfig>.GetAllData();
        if (assistQuery != null)
        {
            // Assist rows are grouped by PawnInfoID, not by their own ID, so a row with PawnInfoID
            // 1003 joins the ZhanQi list under key 1003. There is no lower bound here, so
            // PawnInfoID 1000 also qualifies, although the pawn query above excludes it.
            var queryZhanqi = assistQuery.Where(item => item.PawnInfoID / 1000 == 1);
            if (queryZhanqi != null)
            {
                foreach (var item in queryZhanqi)
                {
                    var _temp = item;
                    List<AssistInfoConfig> list = null;

                    // This either appends to the list already stored for the pawn or starts a
                    // one-element list, so each key's list keeps the rows in table order.
                    if (DicZhanqiAssistInfo.TryGetValue(_temp.PawnInfoID,out list))
                    {
                        list.Add(_temp);
                    }
                    else
                    {
                        DicZhanqiAssistInfo[_temp.PawnInfoID] = new List<AssistInfoConfig> { _temp };
                    }
                }
            }

            // This is the same grouping for thousands digit 2, for example PawnInfoID 2004.
            var queryZhangu = assistQuery.Where(item => item.PawnInfoID / 1000 == 2);
            if (queryZhangu != null)
            {
                foreach (var item in queryZhangu)
                {
                    var _temp = item;
                    List<AssistInfoConfig> list = null;

                    if (DicZhanguAssistInfo.TryGetValue(_temp.PawnInfoID, out list))
                    {
                        list.Add(_temp);
                    }
                    else
                    {
                        DicZhanguAssistInfo[_temp.PawnInfoID] = new List<AssistInfoConfig> { _temp };
                    }
                }
            }
        }

        // Listener setup happens only if IsClient was set to true before this call.
        if (IsClient)
        {
            InitClientMessageListener();
        }
    }

    private static void InitClientMessageListener()
    {
    }

    /// <summary>
    /// 检查是战鼓还是战骑的助战
    /// </summary>
    public static AssistPawnType CheckAssistPawnType(int pawnID)
    {
        // This uses integer division: 1999/1000 is 1 (ZhanQi) and 2500/1000 is 2 (ZhanGu). Values
        // such as 999, 3000 or -1500 give None.
        if (pawnID / 1000 == 1) return AssistPawnType.ZhanQi;
        else if (pawnID / 1000 == 2) return AssistPawnType.ZhanGu;
        return AssistPawnType.None;
    }
}
