/*
 * Caches VIP tables from DataTemplate and answers which VIP tier a recharge amount reaches.
 * InitCompleted must run first: it loads the configs sorted by descending Level and groups
 * privileges by level, and the lookups read only those static caches. GetVip takes the first
 * config whose Chongzhijine the amount meets, so Chongzhijine must also fall as Level falls.
 * Purchase state for packs arrives through a server message handler, keyed by level.
 */
using ixtador;
using System.Collections.Generic;
using System.Linq;

public class VipManager
{
    static List<VIPConfig> _listVipConfig = new List<VIPConfig>();
    static Dictionary<int, List<VIPPrivilege>> _dicVipPrevilege = new Dictionary<int, List<VIPPrivilege>>();
    static Dictionary<int, VIPXiangouLibao> _dicVipXiangouLibao = new Dictionary<int, VIPXiangouLibao>();

    /// <summary>
    /// Must be true before InitCompleted runs, or the pack handler is never attached.
    /// </summary>
    public static bool IsSubcribeReceived = false;

    public static void InitCompleted()
    {
        _listVipConfig.Clear();
        // The pack dictionary is not cleared here, so purchase state survives a re-init.
        _dicVipPrevilege.Clear();
        var listVipConfig = DataTemplate<VIPConfig>.GetAllData().OrderByDescending(item => item.Level).ToList();
        var previleges = DataTemplate<VIPPrivilege>.GetAllData();
        if (listVipConfig != null)
        {
            foreach (var vipConfig in listVipConfig)
            {
                _listVipConfig.Add(vipConfig);
            }
        }
        if (previleges != null)
        {
            var query = from previlege in previleges
                        group previlege by previlege.Level into g
                        select g;
            foreach (var g in query)
            {
                // Add would throw on a duplicate key, but grouping yields one group per level and
                // the dictionary was just cleared.
                _dicVipPrevilege.Add(g.Key, g.ToList());
            }
        }
        
        if (IsSubcribeReceived)
        {
            InitVIPXiangouLibao_S2C.Received += HandleInitVIPXiangouLibao_S2C_Received;
        }
    }

    private static void HandleInitVIPXiangouLibao_S2C_Received(InitVIPXiangouLibao_S2C obj, object data)
    {
        if(obj == null || obj.List == null){
            return;
        }
        foreach(var item in obj.List){
            // Assignment overwrites, so a later message replaces the entry for the same level.
            _dicVipXiangouLibao[item.Level] = item;
        }
    }

    public static bool IsVipXiangouLibaoBuyed(int vipId)
    {
        VIPXiangouLibao libao;
        if (_dicVipXiangouLibao.TryGetValue(vipId, out libao))
            return libao.IsBuy;
        return false;
    }

    public static VIPConfig GetPreVip(int vipYuanbao)
    {
        return GetVip(vipYuanbao, -1);
    }

    public static VIPConfig GetCurrentVip(int vipYuanbao)
    {
        return GetVip(vipYuanbao, 0);
    }

    public static VIPConfig GetNextVip(int vipYuanbao)
    {
        return GetVip(vipYuanbao, 1);
    }

    static VIPConfig GetVip(int vipYuanbao, int type)
    {
        // Last() throws on an empty list, so configs must be loaded; it is the lowest tier, kept
        // when the amount meets no threshold.
        var vip = _listVipConfig.Last();
        int j = _listVipConfig.Count - 1;
        for (int i = 0; i < _listVipConfig.Count; i++)
        {
            if (vipYuanbao >= _listVipConfig[i].Chongzhijine)
            {
                vip = _listVipConfig[i];
                j = i;
                break;
            }
        }

        // Example: thresholds 500, 100, 0 in list order and amount 150 give j=1 (100); pre is 0
        // and next is 500. At either end pre or next stays on the current tier.
        if (type == -1)
        {
            //pre
            if (j + 1 <= _listVipConfig.Count - 1)
                vip = _listVipConfig[j + 1];
        }
        else if (type == 1)
        {
            //next
            if (j - 1 >= 0)
                vip = _listVipConfig[j - 1];
        }
        else
        {
            //current
            vip = _listVipConfig[j];
        }
        return vip;
    }

    public static int GetNextVipNeedYuanbao(int vipYuanbao)
    {
        var next = GetNextVip(vipYuanbao);
        // At the top tier next equals current, so the result is zero or negative.
        return next.Chongzhijine - vipYuanbao;
    }

    public static List<VIPPrivilege> GetVipPrevilegeList(int vipLevel)
    {
        List<VIPPrivilege> list=null;
        // Returns null for a level with no privileges.
        _dicVipPrevilege.TryGetValue(vipLevel, out list);
        return list;
    }
}
