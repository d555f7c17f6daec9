/*
 * Holds the squad data pushed by the server in two static collections: an ordered list of squads
 * and a lookup from squad name to that squad's generals. Once InitDataCompleted subscribes the
 * handler, each received message rebuilds both collections and raises a refresh event.
 * GetBianduiWujiangID reads the lookup.
 */
using System.Collections.Generic;
using System.Linq;
using ixtador;
using UnityEngine;

/// <summary>
/// 编队管理器。
/// </summary>
public class BianduiManager
{
    public BianduiManager()
    {

    }
    /// <summary>
    /// 边兜列表
    /// </summary>
    static List<Biandui> _listBiandui = new List<Biandui>();
    /// <summary>
    /// 边兜列表
    /// </summary>
    public static List<Biandui> ListBiandui
    {
        get { return _listBiandui; }
        private set { _listBiandui = value; }
    }
    /// <summary>
    /// 边兜武将列表
    /// </summary>
    static Dictionary<string, List<BianduiWujiang>> _dicBianduiWujiang = new Dictionary<string, List<BianduiWujiang>>();
    /// <summary>
    /// 边兜武将列表
    /// </summary>
    public static Dictionary<string, List<BianduiWujiang>> DicBianduiWujiang
    {
        get { return _dicBianduiWujiang; }
        private set { _dicBianduiWujiang = value; }
    }
    /// <summary>
    /// 初始化绑定事件等等。
    /// </summary>
    public static void InitDataCompleted()
    {
        // Until this runs, incoming squad messages are not handled and both collections stay
        // empty.
        InitBiandui_S2C.Received += InitBiandui_S2C_Received;
    }
    /// <summary>
    /// 接收数据
    /// </summary>
    static void InitBiandui_S2C_Received(InitBiandui_S2C obj, object data)
    {
        // Clearing first makes each message replace the old state instead of merging into it; a
        // null message leaves both empty and raises no refresh.
        _listBiandui.Clear();
        _dicBianduiWujiang.Clear();
        if (obj == null) return;
        if (obj.ListBiandui != null)
        {
            for (int i = 0; i < obj.ListBiandui.Count; i++)
            {
                string str = obj.ListBiandui[i].BianduiName;
                _listBiandui.Add(obj.ListBiandui[i]);
                // Two squads with the same name both stay in the list but share one dictionary
                // entry.
                _dicBianduiWujiang[str] = obj.ListBianduiWujiang.Where(item => item.BianduiName == str).ToList();
            }
        }
        // Listeners are notified only after both collections are rebuilt.
        EventManager.Notify(SCEvent.Biandui_Refresh);
    }
    /// <summary>
    /// 取得武将包括将领的id
    /// </summary>
    public static List<int> GetBianduiWujiangID(string bianduiName)
    {
        List<int> intList = new List<int>();
        //若编队名为空则直接返回
        if (string.IsNullOrEmpty(bianduiName)) return intList;
        List<BianduiWujiang> lisWuJiang = null;
        if (_dicBianduiWujiang.TryGetValue(bianduiName, out lisWuJiang))
            intList = lisWuJiang.Select(item => item.WujiangID).ToList();
        return intList;
    }
}
