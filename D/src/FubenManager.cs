/*
 * Builds static lookup tables from the FubenConfig, FubenMap, LiezhuanConfig, star-award,
 * guoguanzhanjiang and guild config rows, and keeps per-player progress, counters and selection
 * state for them. Init creates the instance collections and, only when IsSubcribeReceived is
 * already true, attaches the server-message handlers. InitDataCompleted must run after Init
 * because it fills dictionaries that Init creates. The handlers write into private dictionaries,
 * and the query methods read them back. Selecting a FubenConfig, guild or liezhuan entry copies
 * its Enemy{wave}{slot}Pro values into three wave arrays and a deduplicated list that the monster
 * and boss queries read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ixtador;

/// <summary>
/// Static members hold configuration shared by every instance; instance members hold one player's
/// progress, which LogOutClearData resets.
/// </summary>
public class FubenManager
{
    #region 数据接收事件
    /// <summary>
    /// boss副本
    /// </summary>
    private Dictionary<int, int> _dicEliteFubenCishu = new Dictionary<int,int>();
    /// <summary>
    /// boss副本星星数量
    /// </summary>
    private Dictionary<int, int> _dicBossFubenStar = new Dictionary<int, int>();
    /// <summary>
    /// boss副本重置次数
    /// </summary>
    private Dictionary<int, int> _dicEliteResetFubenCishu = new Dictionary<int, int>();
    /// <summary>
    /// 烈传今日挑战次数
    /// </summary>
    private Dictionary<int, int> _dicLiezhuanCishuToday = new Dictionary<int, int>();
    /// <summary>
    /// 副本星数宝箱奖励达成列表
    /// </summary>
    private List<int> _listFubenStarAwards = new List<int>();
    /// <summary>
    /// 过关斩将武将状态信息
    /// </summary>
    private Dictionary<int, GuoguanZhanjiangWujiang> _dicGuoguanZhanjiangWujiang = new Dictionary<int, GuoguanZhanjiangWujiang>();
    /// <summary>
    /// 过关斩将敌人武将状态信息,敌人更新的时候会清除 武将状态
    /// </summary>
    private Dictionary<int, GuoguanZhanjiangWujiang> _dicGuoguanZhanjiangEnemy = new Dictionary<int, GuoguanZhanjiangWujiang>();

    //三族定理数据获取完毕之后填充数据
    private Dictionary<int, List<int>> dic_Week_FubenLeixing = new Dictionary<int, List<int>>();
    /// <summary>
    /// 三族定理 副本类型索引 副本挑战次数
    /// </summary>
    private Dictionary<int, int> _dicSanzuDingliFubenCount = new Dictionary<int, int>();
    /// <summary>
    /// 三族定理 副本类型索引 副本重置次数
    /// </summary>
    private Dictionary<int, int> _dicSanzuDingliChongzhiCount = new Dictionary<int, int>();
    /// <summary>
    /// Init reads this flag once, so it has to be set to true before Init runs or no handler is
    /// attached.
    /// </summary>
    public bool IsSubcribeReceived = false;
    #endregion

    #region 配置数据——静态数据
    /// <summary>
    /// Holds only FubenMap rows with MapType 2, kept in ascending ID order by InitDataCompleted.
    /// </summary>
    private static List<FubenMap> _listZhangjies = new List<FubenMap>();
    public static List<FubenMap> ListZhangjies
    {
        get
        {
            return _listZhangjies;
        }
        private set
        {
            _listZhangjies = value;
        }
    }
    /// <summary>
    /// Keyed by ZhangjieName; holds fubeilei 1 rows whose meitiancishu is not 3, in ZhangjieName,
    /// Xulie, ID order.
    /// </summary>
    private static Dictionary<int, List<FubenConfig>> _dicFubenOrdinary = new Dictionary<int, List<FubenConfig>>();
    public static Dictionary<int, List<FubenConfig>> DicFubenOrdinary
    {
        get
        {
            return _dicFubenOrdinary;
        }
        private set
        {
            _dicFubenOrdinary = value;
        }
    }
    /// <summary>
    /// Same layout as the ordinary table, for fubeilei 1 rows whose meitiancishu equals 3.
    /// </summary>
    private static Dictionary<int, List<FubenConfig>> _dicFubenElite = new Dictionary<int, List<FubenConfig>>();
    public static Dictionary<int, List<FubenConfig>> DicFubenElite
    {
        get
        {
            return _dicFubenElite;
        }
        private set
        {
            _dicFubenElite = value;
        }
    }
    /// <summary>
    /// Every FubenMap row keyed by its ID, whatever its MapType.
    /// </summary>
    private static Dictionary<int, FubenMap> _dicFubenMap = new Dictionary<int, FubenMap>();
    public static Dictionary<int, FubenMap> DicFubenMap
    {
        get
        {
            return _dicFubenMap;
        }
        private set
        {
            _dicFubenMap = value;
        }
    }
    /// <summary>
    /// Keyed first by zhenying01 cast to LiezhuanType, then by liezhuanwujiangID. It stays null
    /// until Init creates it.
    /// </summary>
    private static Dictionary<LiezhuanType, Dictionary<int, List<LiezhuanConfig>>> _dicLiezhuanConfig;
    public static Dictionary<LiezhuanType, Dictionary<int, List<LiezhuanConfig>>> DicLiezhuanConfig
    {
        get { return _dicLiezhuanConfig; }
        private set { _dicLiezhuanConfig = value; }
    }
    /// <summary>
    /// Keyed by GuanKaIDHao; when two rows share a key, the later row wins.
    /// </summary>
    private static Dictionary<int, guoguanzhanjiang> _dicGuoguanZhanjiangConfig = new Dictionary<int, guoguanzhanjiang>();
    /// <summary>
    /// 过关斩将关卡配置表，以关卡编号为key
    /// </summary>
    public static Dictionary<int, guoguanzhanjiang> DicGuoguanZhanjiangConfig
    {
        get
        {
            return _dicGuoguanZhanjiangConfig;
        }
        private set
        {
            _dicGuoguanZhanjiangConfig = value;
        }
    }
    /// <summary>
    /// Keyed by paiming01 rather than by stage number; when rows share a key, the last one written
    /// wins.
    /// </summary>
    private static Dictionary<int, guoguanzhanjiangnandu> _dicGuoguanZhanjiangNanduConfig = new Dictionary<int, guoguanzhanjiangnandu>();
    /// <summary>
    /// 过关斩将难度配置表，以关卡编号为key
    /// </summary>
    public static Dictionary<int, guoguanzhanjiangnandu> DicGuoguanZhanjiangNanduConfig
    {
        get
        {
            return _dicGuoguanZhanjiangNanduConfig;
        }
        private set
        {
            _dicGuoguanZhanjiangNanduConfig = value;
        }
    }
    /// <summary>
    /// Keyed by the GuanKaIDHao of the guoguanzhanjiang row whose GuanKaMingChen equals this map's
    /// ID; map rows with no such stage are left out.
    /// </summary>
    private static Dictionary<int, GuoguanzhanjiangMap> _dicGuoGuanZhanjiangMapConfig = new Dictionary<int, GuoguanzhanjiangMap>();
    public static Dictionary<int, GuoguanzhanjiangMap> DicGuoguanZhanjiangMapConfig
    {
        get { return _dicGuoGuanZhanjiangMapConfig; }
        private set { _dicGuoGuanZhanjiangMapConfig = value; }
    }
    /// <summary>
    /// ZhangjieName key, then a flag that is true for rows whose fubeilei is 2, then the rows. Both
    /// flag entries are created together, so any ZhangjieName found here has both lists.
    /// </summary>
    private static Dictionary<int, Dictionary<bool ,List<FubenxingxingConfig>>> _dicFubenXingxingConfig = new Dictionary<int, Dictionary<bool, List<FubenxingxingConfig>>>();
    /// <summary>
    /// Keyed by ID; null until Init creates it.
    /// </summary>
    private static Dictionary<int, GuildfubenConfig> _dicGuildFubenConfig;
    public static Dictionary<int, GuildfubenConfig> DicGuildFubenConfig
    {
        get { return _dicGuildFubenConfig; }
        private set { _dicGuildFubenConfig = value; }
    }

    #endregion

    #region 玩家属性
    //当天最大挑战强度
    public FubenConfig RealMaxFuben;
    /// <summary>
    /// Advanced by SetMaxFuben only to a higher ID, but UpdatePlayerMaxfuben overwrites it
    /// outright. While it is null, IsMaxEnableFuben and GetEnableFuBen treat progress as nothing
    /// cleared.
    /// </summary>
    public FubenConfig MaxFuben;
    /// <summary>
    /// Set by UpdateFubenCount when an elite entry reports a count of 2, keeping the one with the
    /// highest Xulie.
    /// </summary>
    public FubenConfig MaxEliteFuben;
    /// <summary>
    /// Scratch reference reused by SetSelectFubenInfo, GetBossFubenByXuLie and GetBossFubenCount;
    /// it means nothing between calls.
    /// </summary>
    private FubenConfig tempFuben;

    /// <summary>
    /// Keys are the first FubenConfig met for each Xulie whose Cishu is negative; the value is the
    /// highest progress count reported, starting at 0.
    /// </summary>
    public Dictionary<FubenConfig, int> m_DictBossFuBen;
    /// <summary>
    /// Maps each Xulie to the first fubeilei 1 row met for it in the sorted load order. This entry
    /// acts as the base ID that the counts are measured from.
    /// </summary>
    public Dictionary<int, FubenConfig> m_DictXuLie;
    public List<int> m_ListBossXulie;
    /// <summary>
    /// Keyed by KeZhaomuWujiang of each boss-series base entry; a later entry with the same value
    /// replaces an earlier one.
    /// </summary>
    public Dictionary<int, FubenConfig> m_BossFubenID;
    public Dictionary<int, List<FubenConfig>> m_DictZhangJieFubens;                         //根据章节获取对应的副本列表
    /// <summary>
    /// Keyed by ZhangjieName % 6000 and rebuilt entry by entry from the server list.
    /// </summary>
    public Dictionary<int, List<FubenConfig>> m_DictLianwuchangFubens;
    /// <summary>
    /// Keyed by fubeilei, which is always 31, 32 or 33 here.
    /// </summary>
    public Dictionary<int, List<FubenConfig>> m_DictSanzuDingliFubens;
    /// <summary>
    /// Distinct non-zero enemy IDs of the current selection, in first-seen order.
    /// </summary>
    public List<int> m_ListAllMonsters;
    /// <summary>
    /// Number of Enemy slots per wave; each wave array has this length.
    /// </summary>
    private const int FightMonsterNum = 6;
    /// <summary>
    /// Group size for the m_DictZhangJieFubens index: every 20 consecutive ID % 1000 values form
    /// one group.
    /// </summary>
    private const int m_nZhangJieCount = 20;
    /// <summary>
    /// IsMaxEnableFuben treats FirstFuBen + 1 as the only unlocked ID while MaxFuben is null.
    /// </summary>
    private const int FirstFuBen = 10000;
    /// <summary>
    /// Scratch values, overwritten on each use.
    /// </summary>
    private int m_nZhangJie;
    private int m_nCount;
    /// <summary>
    /// Enemy IDs for waves 1 to 3. GetLastGuankaFightMonsterID finds these fields by name, so
    /// renaming them breaks that lookup.
    /// </summary>
    private int[] mFightMonster1;
    private int[] mFightMonster2;
    private int[] mFightMonster3;
    #endregion

    #region 内部方法
    /// <summary>
    /// Must run before InitDataCompleted and before any message arrives, because those paths add
    /// into the collections created here. Calling it again replaces the collections and drops their
    /// contents.
    /// </summary>
    public void Init()
    {
        m_DictBossFuBen = new Dictionary<FubenConfig, int>();
        m_DictXuLie = new Dictionary<int, FubenConfig>();
        m_BossFubenID = new Dictionary<int, FubenConfig>();
        m_ListBossXulie = new List<int>();
        m_ListAllMonsters = new List<int>();
        m_DictZhangJieFubens = new Dictionary<int, List<FubenConfig>>();
        m_DictLianwuchangFubens = new Dictionary<int, List<FubenConfig>>();
        m_DictSanzuDingliFubens = new Dictionary<int, List<FubenConfig>>();
        DicLiezhuanConfig = new Dictionary<LiezhuanType, Dictionary<int, List<LiezhuanConfig>>>();
        DicGuildFubenConfig = new Dictionary<int, GuildfubenConfig>();

        mFightMonster1 = new int[FightMonsterNum];
        mFightMonster2 = new int[FightMonsterNum];
        mFightMonster3 = new int[FightMonsterNum];

        // Every handler below writes into this instance's private collections.
        if (IsSubcribeReceived)
        {
            BossFuben_S2C.Received += HandleReceivedBossFuben;
            InitLianwuchang_S2C.Received += HandleReceivedLianwuchangList;
            InitSanzudingli_S2C.Received += HandleInitSanzudingli_S2C_Received;
            Liezhuan_S2C.Received += HandleLiezhuan_S2C_Received;
            InitFubenStarAwards_S2C.Received += InitFubenStarAwards_S2C_Received;
            InitGuoguanZhanjiang_S2C.Received += HandleInitGuoguanZhanjiang_S2C_Received;
            UpdateGuoguanZhanjiangEnemy_S2C.Received += HandleUpdateGuoguanZhanjiangEnemy_S2C_Received;
        }
    }
    public void InitDataCompleted()
    {
        // The static lists are rebuilt from the tables each time they are loaded.
        _listZhangjies.Clear(); _dicFubenOrdinary.Clear(); _dicFubenElite.Clear(); _dicFubenXingxingConfig.Clear();
        // OrderBy is a stable sort, so chaining three OrderBy calls makes ZhangjieName the primary
        // key, then Xulie, then ID. Each Xulie is therefore first met at its lowest ID within a
        // ZhangjieName.
        List<FubenConfig> listTmp;
        Dictionary<int, List<FubenConfig>> dicTemp;
        foreach (var item in DataTemplate<FubenConfig>.GetAllData().OrderBy(item => item.ID).OrderBy(item => item.Xulie).OrderBy(item => item.ZhangjieName).ToList())
        {
            // Only fubeilei 1 rows feed the ordinary, elite, group, Xulie and boss tables; 31 to
            // 33 feed m_DictSanzuDingliFubens, and every other value is skipped.
            if (item.fubeilei == 1)
            {
                dicTemp = item.meitiancishu == 3 ? _dicFubenElite : _dicFubenOrdinary;
                if (dicTemp.TryGetValue(item.ZhangjieName, out listTmp))
                {
                    if (!listTmp.Contains(item)) listTmp.Add(item);
                }
                else
                {
                    dicTemp.Add(item.ZhangjieName, new List<FubenConfig>() { item });
                }

                // Example: ID 10025 gives (25 - 1) / 20 + 1 = 2, while IDs 10001 through 10020 all
                // give group 1.
                m_nZhangJie = (item.ID % 1000 - 1) / m_nZhangJieCount + 1;
                if (!m_DictZhangJieFubens.TryGetValue(m_nZhangJie, out listTmp))
                {
                    listTmp = new List<FubenConfig>();
                    m_DictZhangJieFubens.Add(m_nZhangJie, listTmp);
                }
                listTmp.Add(item);

                // Only the first row per Xulie becomes the base, and only that row can register a
                // boss series. Later rows with the same Xulie still landed in the group and
                // ZhangjieName tables above.
                if (m_DictXuLie.ContainsKey(item.Xulie))
                    continue;
                m_DictXuLie[item.Xulie] = item;
                // A negative Cishu marks a boss series: it is registered at count 0 so that
                // GetBossFubenCount returns 0 rather than -1.
                if (item.Cishu < 0)
                {
                    SetBossFubenCount(item, 0);
                    if (!m_ListBossXulie.Contains(item.Xulie)) m_ListBossXulie.Add(item.Xulie);
                    m_BossFubenID[item.KeZhaomuWujiang] = item;
                }
            }
            else if (item.fubeilei >= 31 && item.fubeilei <= 33)
            {
                if (!m_DictSanzuDingliFubens.TryGetValue(item.fubeilei, out listTmp))
                {
                    listTmp = new List<FubenConfig>();
                    m_DictSanzuDingliFubens[item.fubeilei] = listTmp;
                }
                listTmp.Add(item);
            }
        }

        // The highest Xulie entry becomes the clamp used by GetFubenByXuLie. Last throws if no
        // fubeilei 1 row was loaded.
        RealMaxFuben = m_DictXuLie.Values.OrderBy(item => item.Xulie).Last();

        //根据配置表生成数据
        List<int> tempFubenIDs;
        // Groups sanzudingli IDs by ZhouJiKaiQi. GetSanzudingliToday looks this up with
        // (int)DayOfWeek, where Sunday is 0 and Saturday is 6.
        foreach (var item in DataTemplate<sanzudingli>.GetAllData())
        {
            if (!dic_Week_FubenLeixing.TryGetValue(item.ZhouJiKaiQi, out tempFubenIDs))
            {
                tempFubenIDs = new List<int>();
                dic_Week_FubenLeixing.Add(item.ZhouJiKaiQi, tempFubenIDs);
            }
            if (tempFubenIDs != null && !tempFubenIDs.Contains(item.SanJuDingLiIDHao)) tempFubenIDs.Add(item.SanJuDingLiIDHao);
        }

        //地图数据
        foreach (var item in DataTemplate<FubenMap>.GetAllData())
        {
            // A later row with the same ID overwrites the earlier one.
            _dicFubenMap[item.ID] = item;
            if (item.MapType == 2 && !ListZhangjies.Contains(item)) ListZhangjies.Add(item);
        }
        // Orders the MapType 2 entries by ascending ID.
        ListZhangjies.Sort((left, right) =>
        {
            if (left.ID > right.ID) return 1;
            else if (left.ID == right.ID) return 0;
            else return -1;
        });

        //烈传配置数据
        var configLiezhuan = DataTemplate<LiezhuanConfig>.GetAllData();
        // Pre-creates an empty entry for every defined LiezhuanType, so lookups by any defined
        // type find a dictionary even when no row uses it.
        foreach (var liezhuanTypeItem in Enum.GetValues(typeof(LiezhuanType)))
        {
            if (!DicLiezhuanConfig.ContainsKey((LiezhuanType)liezhuanTypeItem)) DicLiezhuanConfig.Add((LiezhuanType)liezhuanTypeItem, new Dictionary<int, List<LiezhuanConfig>>());
        }
        Dictionary<int, List<LiezhuanConfig>> dictemp = null;
        List<LiezhuanConfig> listTemp = null;
        if (configLiezhuan != null)
        {
            foreach (var item in configLiezhuan)
            {
                // Covers zhenying01 values outside the enum by adding a new key for them.
                if (!DicLiezhuanConfig.TryGetValue((LiezhuanType)item.zhenying01, out dictemp))
                {
                    dictemp = new Dictionary<int, List<LiezhuanConfig>>();
                    DicLiezhuanConfig.Add((LiezhuanType)item.zhenying01, dictemp);
                }

                // The first row for a general starts a new list holding that row; later rows are
                // appended unless already present.
                if (!dictemp.TryGetValue(item.liezhuanwujiangID, out listTemp))
                {
                    listTemp = new List<LiezhuanConfig>();
                    dictemp.Add(item.liezhuanwujiangID, 
                        new List<LiezhuanConfig>() { item });
                }
                else if (!listTemp.Contains(item)) listTemp.Add(item);
            }
        }

        //星星宝箱配置数据
        var configXingxingAwards = DataTemplate<FubenxingxingConfig>.GetAllData();
        Dictionary<bool, List<FubenxingxingConfig>> tempDic;
        if (configXingxingAwards != null)
        {
            foreach (var item in configXingxingAwards)
            {
                if (!_dicFubenXingxingConfig.TryGetValue(item.zhangjieID, out tempDic))
                {
                    tempDic = new Dictionary<bool, List<FubenxingxingConfig>>();
                    tempDic.Add(true, new List<FubenxingxingConfig>());
                    tempDic.Add(false, new List<FubenxingxingConfig>());
                    _dicFubenXingxingConfig.Add(item.zhangjieID, tempDic);
                }
                // Rows with fubeilei 2 go to the true list, all others to the false list;
                // duplicates are skipped.
                if(!tempDic[item.fubeilei == 2].Contains(item)) tempDic[item.fubeilei == 2].Add(item);
            }
        }

        //国关斩将
        var tempconfig = DataTemplate<guoguanzhanjiang>.GetAllData();
        if (tempconfig != null)
        {
            foreach (var item in tempconfig)
            {
                _dicGuoguanZhanjiangConfig[item.GuanKaIDHao] = item;
            }
        }
        // Counts distinct GuanKaIDHao keys, not raw rows.
        MaxGGZJCount = DicGuoguanZhanjiangConfig.Count;

        var guoguanmap = DataTemplate<GuoguanzhanjiangMap>.GetAllData();
        guoguanzhanjiang temp = null;
        if (guoguanmap != null)
        {
            foreach (var item in guoguanmap)
            {
                // Linear search per map row for the first guoguanzhanjiang row that names this
                // map.
                temp = tempconfig.Where(guanka => guanka.GuanKaMingChen == item.ID).FirstOrDefault();
                if (temp != null) _dicGuoGuanZhanjiangMapConfig[temp.GuanKaIDHao] = item;
            }
        }
        // Because paiming01 is also the key, the descending order only decides which of several
        // rows sharing a key is written last.
        var tempNandu = DataTemplate<guoguanzhanjiangnandu>.GetAllData().OrderByDescending(item => item.paiming01);
        if (tempNandu != null)
        {
            foreach (var item in tempNandu)
            {
                _dicGuoguanZhanjiangNanduConfig[item.paiming01] = item;
            }
        }

        //公会副本
        var guildfuben = DataTemplate<GuildfubenConfig>.GetAllData().OrderBy(item=>item.ID);
        if (guildfuben != null)
        {
            foreach (var item in guildfuben)
            {
                DicGuildFubenConfig[item.ID] = item;
            }
        }
    }

    private void HandleReceivedBossFuben(BossFuben_S2C obj, object data)
    {
        // Each reported BossFuben updates both the progress count and the star, reset and daily
        // counters.
        foreach (var item in obj.BossFubenIDList)
        {
            UpdateFubenCount(item);
        }
    }
    /// <summary>
    /// Works out how far into a boss series the player is from the reported entry. Example: base ID
    /// 10030 and reported ID 10031 give a count of 2. SetBossFubenCount only ever raises the stored
    /// count.
    /// </summary>
    public void UpdateFubenCount(FubenConfig Fuben)
    {
        if (Fuben == null) return;

        // GetFubenByXuLie clamps a Xulie beyond the highest to RealMaxFuben, so the count is then
        // measured from that entry.
        FubenConfig temp = GetFubenByXuLie(Fuben.Xulie);
        if (temp == null) return;
        m_nCount = Fuben.ID - temp.ID + 1;
        SetBossFubenCount(temp, m_nCount);
        // The count of 2 is the only point where MaxEliteFuben moves; it keeps whichever elite
        // entry has the higher Xulie.
        if (m_nCount == 2 && IsEliteFuben(Fuben)) if(MaxEliteFuben != null) {if (MaxEliteFuben.Xulie < Fuben.Xulie) MaxEliteFuben = Fuben; } else MaxEliteFuben = Fuben;
    }
    /// <summary>
    /// The three counters are keyed by BossFubenID. GetZhangjieStar and CheckEliteFubenCanPlay look
    /// them up by FubenConfig ID, so the two numbers must match.
    /// </summary>
    public void UpdateFubenCount(BossFuben Fuben)
    {
        if (Fuben == null) return;

        UpdateFubenCount(Fuben.FubenConfig);
        //bossfuben 存储
        _dicBossFubenStar[Fuben.BossFubenID] = Fuben.Star;
        _dicEliteResetFubenCishu[Fuben.BossFubenID] = Fuben.Reset;
        _dicEliteFubenCishu[Fuben.BossFubenID] = Fuben.CishuToday;
        //派送事件改变
        EventManager.Notify(SCEvent.EliteFuben_RefreshCiShu);
    }
    /// <summary>
    /// An empty or missing list is ignored and keeps the previous state.
    /// </summary>
    private void HandleReceivedLianwuchangList(InitLianwuchang_S2C obj, object data)
    {
        if (obj == null || obj.FubenIDList == null || obj.FubenIDList.Count == 0) return;
        List<FubenConfig> listtemp;
        FubenConfig currentFuben;
        int zhangjie;
        FubenConfig temp;
        foreach (var item in obj.FubenIDList)
        {
            listtemp = new List<FubenConfig>();
            currentFuben = DataTemplate<FubenConfig>.GetData(item);
            // The group key is ZhangjieName % 6000; for example, 6003 gives 3.
            zhangjie = currentFuben.ZhangjieName % 6000;
            listtemp.Add(currentFuben);
            // Adds the next two IDs only when they exist and fall in the same group, so each list
            // holds one to three entries.
            for(int i = 0;i < 2;++i)
            {
                temp = DataTemplate<FubenConfig>.GetData(item + i + 1);
                if (temp != null && temp.ZhangjieName % 6000 == zhangjie) 
                    listtemp.Add(temp); 
            }
            // Replaces, rather than merges, any earlier list for this group.
            m_DictLianwuchangFubens[zhangjie] = listtemp;
        }
    }

    private void HandleInitSanzudingli_S2C_Received(InitSanzudingli_S2C obj, object data)
    {
        // Merges by FubenLeixingID; types absent from the message keep their old values.
        if (obj == null || obj.SanzudingliList == null) return;
        foreach (var item in obj.SanzudingliList)
        {
            _dicSanzuDingliFubenCount[item.FubenLeixingID] = item.Count;
            _dicSanzuDingliChongzhiCount[item.FubenLeixingID] = item.Reset;
        }
    }

    private void HandleLiezhuan_S2C_Received(Liezhuan_S2C obj, object data)
    {
        // Overwrites the daily count per LiezhuanId and leaves other IDs untouched.
        if (obj == null || obj.LiezhuanFubens == null || obj.LiezhuanFubens.Count == 0) return;
        foreach (var item in obj.LiezhuanFubens)
        {
            _dicLiezhuanCishuToday[item.LiezhuanId] = item.CishuToday;
        }
    }

    private void InitFubenStarAwards_S2C_Received(InitFubenStarAwards_S2C obj, object data)
    {
        if (obj == null || obj.AwardIDList == null || obj.AwardIDList.Count == 0) return;
        foreach (var item in obj.AwardIDList)
        {
            // Adds each award ID once; IDs never leave the list until LogOutClearData.
            if (!_listFubenStarAwards.Contains(item)) _listFubenStarAwards.Add(item);
        }
    }

    private void HandleInitGuoguanZhanjiang_S2C_Received(InitGuoguanZhanjiang_S2C obj, object data)
    {
        // Without an EnemyUser, the whole message, including both status lists, is ignored.
        if (obj == null || obj.EnemyUser == null) return;
        CurGuoguanZhanjiangEnemyUser = obj.EnemyUser;
        if (obj.ListWujiang != null)
        {
            foreach (var item in obj.ListWujiang)
            {
                var wj = item;
                // Overwrites by WujiangID; statuses not in this message stay as they were.
                _dicGuoguanZhanjiangWujiang[wj.WujiangID] = wj;
            }
        }
        if (obj.ListEnemyWujiang != null)
        {
            foreach (var item in obj.ListEnemyWujiang)
            {
                var wj = item;
                _dicGuoguanZhanjiangEnemy[wj.WujiangID] = wj;
            }
        }
    }

    private void HandleUpdateGuoguanZhanjiangEnemy_S2C_Received(UpdateGuoguanZhanjiangEnemy_S2C obj, object data)
    {
        if (obj == null || obj.EnemyUser == null) return;
        CurGuoguanZhanjiangEnemyUser = obj.EnemyUser;
        // A new opponent makes the old enemy statuses meaningless, so they are dropped until the
        // next Init message refills them.
        _dicGuoguanZhanjiangEnemy.Clear();
    }
    #endregion

    #region 关卡处理相关

    public bool CheckSelectFubenCanReStart()
    {
        return CheckFubenCanReStart(SelectFuben);
    }

    /// <summary>
    /// A positive Cishu always gives false. Otherwise the ID must be at least the series base plus
    /// 2: with base 10030, ID 10031 gives false and 10032 gives true.
    /// </summary>
    public bool CheckFubenCanReStart(FubenConfig Fuben)
    {
        if (Fuben.Cishu > 0) return false;
        if (Fuben.ID < GetFubenByXuLie(Fuben.Xulie).ID + 2) return false;
        return true;
    }

    /// <summary>
    /// Returns true only for the next playable entry. Example: with no MaxFuben, only ID 10001
    /// qualifies. A boss-series MaxFuben moves to the base ID of the next Xulie, and any other
    /// MaxFuben moves to the next ID.
    /// </summary>
    public bool IsMaxEnableFuben(FubenConfig Fuben)
    {
        if (RealMaxFuben.Xulie == Fuben.Xulie) return true;
        int MaxID;
        if (MaxFuben == null) MaxID = FirstFuBen + 1;
        else
        {
            if (MaxFuben.Cishu < 0)
            {
                MaxID = GetFubenByXuLie(MaxFuben.Xulie + 1).ID;
            }
            else MaxID = MaxFuben.ID + 1;
        }
        return Fuben.ID == MaxID;
    }

    /// <summary>
    /// SetSelectFubenInfo writes this for the regular and liezhuan selections;
    /// GetAllFightMonsterIDs and GetFubenBossID read it.
    /// </summary>
    public FubenConfig SelectFuben { get; set; }

    public void SetSelectFubenInfo(int FuBenID)
    {
        // An unknown ID returns early, leaving the previous selection and wave arrays in place.
        tempFuben = DataTemplate<FubenConfig>.GetData(FuBenID);
        if (tempFuben == null) return;
        SelectFuben = tempFuben;

        Type type = SelectFuben.GetType();
        string Tag = "";
        ClearCurFubenMonsterIDs();
        PropertyInfo prop = null;
        for (int i = 0; i < FightMonsterNum; ++i)
        {
            // The string is built left to right, so i = 0 gives "Enemy11Pro" and i = 5 gives
            // "Enemy16Pro". Without the parentheses, i and 1 would be appended as separate digits.
            Tag = "Enemy" + 1 + (i + 1) + "Pro";
            prop = type.GetProperty(Tag);
            // A missing property gives 0, which AddCurFubenMonsterID skips. An existing property
            // must hold an int for the unboxing cast to succeed.
            mFightMonster1[i] = prop != null ? (int)prop.GetValue(SelectFuben, null) : 0;
            AddCurFubenMonsterID(mFightMonster1[i]);

            Tag = "Enemy" + 2 + (i + 1) + "Pro";
            prop = type.GetProperty(Tag);
            mFightMonster2[i] = prop != null ? (int)prop.GetValue(SelectFuben, null) : 0;
            AddCurFubenMonsterID(mFightMonster2[i]);

            Tag = "Enemy" + 3 + (i + 1) + "Pro";
            prop = type.GetProperty(Tag);
            mFightMonster3[i] = prop != null ? (int)prop.GetValue(SelectFuben, null) : 0;
            AddCurFubenMonsterID(mFightMonster3[i]);
        }
    }

    /// <summary>
    /// CurGuoguanZhanjiangEnemyUser is replaced whenever either guoguanzhanjiang message arrives
    /// with an EnemyUser.
    /// </summary>
    public guoguanzhanjiang CurGuoguanZhanjiangFuben { get; set; }
    public ixtador.ArenaUser CurGuoguanZhanjiangEnemyUser;
    public static int MaxGGZJCount = 0;

    /// <summary>
    /// These selections are static, so they are shared by every instance. The guild overload sets
    /// SelectGuildFuben and leaves SelectFuben as it was.
    /// </summary>
    public static GuildfubenConfig SelectGuildFuben;
    public static WorldBossConfig SelectWorldBoss;
    /// <summary>
    /// Fills the same wave arrays and monster list as the FubenConfig overload.
    /// GetAllFightMonsterIDs still returns null if SelectFuben has never been set.
    /// </summary>
    public void SetSelectFubenInfo(GuildfubenConfig guildFuben)
    {
        if (guildFuben == null) return;
        SelectGuildFuben = guildFuben;
        Type type = SelectGuildFuben.GetType();

        string Tag = "";
        ClearCurFubenMonsterIDs();
        PropertyInfo prop = null;

        for (int i = 0; i < FightMonsterNum; ++i)
        {
            Tag = "Enemy" + 1 + (i + 1) + "Pro";
            prop = type.GetProperty(Tag);
            mFightMonster1[i] = prop != null ? (int)prop.GetValue(SelectGuildFuben, null) : 0;
            AddCurFubenMonsterID(mFightMonster1[i]);

            Tag = "Enemy" + 2 + (i + 1) + "Pro";
            prop = type.GetProperty(Tag);
            mFightMonster2[i] = prop != null ? (int)prop.GetValue(SelectGuildFuben, null) : 0;
            AddCurFubenMonsterID(mFightMonster2[i]);

            Tag = "Enemy" + 3 + (i + 1) + "Pro";
            prop = type.GetProperty(Tag);
            mFightMonster3[i] = prop != null ? (int)prop.GetValue(SelectGuildFuben, null) : 0;
            AddCurFubenMonsterID(mFightMonster3[i]);
        }
    }

    /// <summary>
    /// Copies the liezhuan row into a new FubenConfig so that code reading SelectFuben can treat it
    /// like a normal entry. ZhangjieName carries the general ID.
    /// </summary>
    public void SetSelectFubenInfo(LiezhuanConfig liezhuanConfig)
    {
        if (liezhuanConfig == null) return;
        SelectFuben = new FubenConfig()
            {
                ID = liezhuanConfig.ID,
                fubeilei = liezhuanConfig.zhenying01,
                ZhangjieName = liezhuanConfig.liezhuanwujiangID,//liezhuan 武将ID区分联武场的章节也通过武将ID
                GuankaName = liezhuanConfig.liezhuanfubenming,
                MapResName = liezhuanConfig.MapResName,
                Xulie = liezhuanConfig.Xulie01,
                meitiancishu = liezhuanConfig.meitiancishu,
                Cishu = 1,
                Level = liezhuanConfig.Level,
                CostXingdongli = liezhuanConfig.CostXingdongli,
                Shixian = liezhuanConfig.Shixian,
                FightCount = liezhuanConfig.FightCount,
                BOSSChuChangDuiHuaKuang = liezhuanConfig.BOSSChuChangDuiHuaKuang,
                BOSSSiWangDuiHuaKuang = liezhuanConfig.BOSSSiWangDuiHuaKuang,
                EnemyZhenfa = liezhuanConfig.EnemyZhenfa,
                FuBenBOSSIDHao = liezhuanConfig.FuBenBOSSIDHao,
                KeZhaomuWujiang = liezhuanConfig.KeZhaomuWujiang,
                ZhaomuJilv = liezhuanConfig.ZhaomuJilv,
                CostYuanBao = liezhuanConfig.CostYuanBao,
                CostMoney = liezhuanConfig.CostMoney,
                TongJianDiShengJiLue = liezhuanConfig.TongJianDiShengJiLue,
                YuanBaoDiShengJiLue = liezhuanConfig.YuanBaoDiShengJiLue,
                ShengliWujiangJingyan = liezhuanConfig.ShengliWujiangJingyan,
                ShibaiWujiangJingyan = liezhuanConfig.ShibaiWujiangJingyan,
                ShengliJunzhuWeiming = liezhuanConfig.ShengliJunzhuWeiming,
                ShibaiJunzhuWeiming = liezhuanConfig.ShibaiJunzhuWeiming,
                ZhaomuFail = liezhuanConfig.ZhaomuFail,
                Enemy11Pro = liezhuanConfig.Enemy11Pro,
                Enemy12Pro = liezhuanConfig.Enemy12Pro,
                Enemy13Pro = liezhuanConfig.Enemy13Pro,
                Enemy14Pro = liezhuanConfig.Enemy14Pro,
                Enemy15Pro = liezhuanConfig.Enemy15Pro,
                Enemy16Pro = liezhuanConfig.Enemy16Pro,
                Enemy21Pro = liezhuanConfig.Enemy21Pro,
                Enemy22Pro = liezhuanConfig.Enemy22Pro,
                Enemy23Pro = liezhuanConfig.Enemy23Pro,
                Enemy24Pro = liezhuanConfig.Enemy24Pro,
                Enemy25Pro = liezhuanConfig.Enemy25Pro,
                Enemy26Pro = liezhuanConfig.Enemy26Pro,
                Enemy31Pro = liezhuanConfig.Enemy31Pro,
                Enemy32Pro = liezhuanConfig.Enemy32Pro,
                Enemy33Pro = liezhuanConfig.Enemy33Pro,
                Enemy34Pro = liezhuanConfig.Enemy34Pro,
                Enemy35Pro = liezhuanConfig.Enemy35Pro,
                Enemy36Pro = liezhuanConfig.Enemy36Pro,
                Enmey11DropID = liezhuanConfig.Enmey11DropID,
                Enmey12DropID = liezhuanConfig.Enmey12DropID,
                Enmey13DropID = liezhuanConfig.Enmey13DropID,
                Enmey14DropID = liezhuanConfig.Enmey14DropID,
                Enmey15DropID = liezhuanConfig.Enmey15DropID,
                Enmey16DropID = liezhuanConfig.Enmey16DropID,
                Enemy21DropID = liezhuanConfig.Enemy21DropID,
                Enmey22DropID = liezhuanConfig.Enmey22DropID,
                Enmey23DropID = liezhuanConfig.Enmey23DropID,
                Enmey24DropID = liezhuanConfig.Enmey24DropID,
                Enmey25DropID = liezhuanConfig.Enmey25DropID,
                Enmey26DropID = liezhuanConfig.Enmey26DropID,
                Enmey31DropID = liezhuanConfig.Enmey31DropID,
                Enmey32DropID = liezhuanConfig.Enmey32DropID,
                Enmey33DropID = liezhuanConfig.Enmey33DropID,
                Enmey34DropID = liezhuanConfig.Enmey34DropID,
                Enmey35DropID = liezhuanConfig.Enmey35DropID,
                Enmey36DropID = liezhuanConfig.Enmey36DropID,
            };
        // Reads the Enemy properties back from the copy just built, using the same scheme as the
        // other overloads.
        Type type = SelectFuben.GetType();

        string Tag = "";
        ClearCurFubenMonsterIDs();
        PropertyInfo prop = null;

        for (int i = 0; i < FightMonsterNum; ++i)
        {
            Tag = "Enemy" + 1 + (i + 1) + "Pro";
            prop = type.GetProperty(Tag);
            mFightMonster1[i] = prop != null ? (int)prop.GetValue(SelectFuben, null) : 0;
            AddCurFubenMonsterID(mFightMonster1[i]);

            Tag = "Enemy" + 2 + (i + 1) + "Pro";
            prop = type.GetProperty(Tag);
            mFightMonster2[i] = prop != null ? (int)prop.GetValue(SelectFuben, null) : 0;
            AddCurFubenMonsterID(mFightMonster2[i]);

            Tag = "Enemy" + 3 + (i + 1) + "Pro";
            prop = type.GetProperty(Tag);
            mFightMonster3[i] = prop != null ? (int)prop.GetValue(SelectFuben, null) : 0;
            AddCurFubenMonsterID(mFightMonster3[i]);
        }
    }

    /// <summary>
    /// Called before each refill so that the list reflects only the current selection.
    /// </summary>
    private void ClearCurFubenMonsterIDs()
    {
        m_ListAllMonsters.Clear();
    }

    private void AddCurFubenMonsterID(int MonsterID)
    {
        // Zero marks an empty slot. Duplicates are dropped, so the list keeps first-seen order
        // across waves 1, 2 and 3 for each slot index.
        if (MonsterID == 0) return;
        int id = MonsterID;
        if (!m_ListAllMonsters.Contains(id))
        {
            m_ListAllMonsters.Add(id);
        }
    }

    /// <summary>
    /// Returns 0 for a Xulie that has no entry.
    /// </summary>
    public int GetFubenIDByXuLie(int XuLie)
    {
        FubenConfig temp;
        m_DictXuLie.TryGetValue(XuLie, out temp);
        return temp == null ? 0 : temp.ID;
    }

    /// <summary>
    /// Needs InitDataCompleted to have set RealMaxFuben. A Xulie below the known range, or one with
    /// no entry, returns null.
    /// </summary>
    public FubenConfig GetFubenByXuLie(int XuLie)
    {
        if (XuLie > RealMaxFuben.Xulie)
        {
            return RealMaxFuben;
        }

        FubenConfig temp;
        m_DictXuLie.TryGetValue(XuLie, out temp);
        return temp;
    }

    //获取当前可以挑战的ID
    public FubenConfig GetBossFubenByXuLie(int XuLie)
    {
        // Inverts the UpdateFubenCount formula: a count of 0 gives the base ID, and otherwise base
        // ID + count - 1, so base 10030 with a count of 2 gives 10031. Null means the Xulie is not
        // a boss series.
        tempFuben = GetFubenByXuLie(XuLie);
        if (tempFuben == null || !m_DictBossFuBen.ContainsKey(tempFuben))
        {
            return null;
        }

        int tid;
        if (m_DictBossFuBen[tempFuben] == 0) tid = tempFuben.ID; else tid = tempFuben.ID + m_DictBossFuBen[tempFuben] - 1;
        tempFuben = DataTemplate<FubenConfig>.GetData(tid);
        return tempFuben;
    }

    public int GetBossFubenCount(FubenConfig Fuben)
    {
        // Measures through the series base, so every entry with the same Xulie shares one count;
        // -1 means the series is not a boss series.
        tempFuben = GetFubenByXuLie(Fuben.Xulie);
        if (!m_DictBossFuBen.ContainsKey(tempFuben))
        {
            return -1;
        }
        return m_DictBossFuBen[tempFuben];
    }

    //强制设置当前闯关进度
    public void SetBossFubenCount(FubenConfig Fuben, int count)
    {
        // Negative counts are ignored and stored counts only rise, so stale messages cannot roll
        // progress back; only LogOutClearData lowers them.
        if (count < 0) return;
        if (!m_DictBossFuBen.ContainsKey(Fuben) || m_DictBossFuBen[Fuben] < count) m_DictBossFuBen[Fuben] = count;
    }

    public bool GetEnableFuBen(int FubenID)
    {
        // Unlocked means a Xulie of at most MaxFuben.Xulie + 1: with a MaxFuben Xulie of 5, Xulie
        // 6 passes and 7 fails. With no MaxFuben, only Xulie 0 or 1 passes, and an unknown ID
        // always fails.
        FubenConfig tempFuben = DataTemplate<FubenConfig>.GetData(FubenID);
        int MaxXuLie;
        if (MaxFuben != null)
        {
            MaxXuLie = MaxFuben.Xulie;
        }
        else
            MaxXuLie = 0;

        if (tempFuben == null || tempFuben.Xulie > MaxXuLie + 1)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Wave numbers here start at 0. The arrays returned are the live fields, so the next selection
    /// overwrites their contents.
    /// </summary>
    public int[] GetFightMonsterIDs(int FightCount)
    {
        if (FightCount == 0)
        {
            return mFightMonster1;
        }
        else if (FightCount == 1)
        {
            return mFightMonster2;
        }
        else if (FightCount == 2)
        {
            return mFightMonster3;
        }
        return null;
    }

    public List<int> GetAllFightMonsterIDs()
    {
        if (SelectFuben == null) return null;
        return m_ListAllMonsters;
    }

    /// <summary>
    /// Wave numbers here start at 1 because the field name is built from the value. Any value
    /// without a matching field falls back to wave 1. The result is a new list.
    /// </summary>
    public List<int> GetLastGuankaFightMonsterID(int fubenFightCount)
    {
        FieldInfo fiMonsterID = GetType().GetField("mFightMonster" + fubenFightCount, BindingFlags.NonPublic | BindingFlags.Instance);
        if (fiMonsterID != null)
        {
            int[] arrMonsterInfo = fiMonsterID.GetValue(this) as int[];
            if (arrMonsterInfo != null)
                return arrMonsterInfo.ToList();
        }
        return mFightMonster1.ToList();
    }

    public int GetFubenBossID()
    {
        // Returns -1 when Cishu is positive; otherwise returns the first wave 3 ID from 1 to 100,
        // or 0 when none falls in that range.
        if (SelectFuben.Cishu > 0) return -1;
        foreach (var item in mFightMonster3)
        {
            if (item > 0 && item < 101)
            {
                return item;
            }
        }
        return 0;
    }

    public int GetGuildFubenBossID()
    {
        if (SelectGuildFuben == null) return 0;

        // FightCount is passed straight in as the 1-based wave number, so 2 reads mFightMonster2.
        var monsterIDs = GetLastGuankaFightMonsterID(SelectGuildFuben.FightCount);
        foreach (var id in monsterIDs )
        {
            if (id > 0 && id < 101) return id;
        }
        return 0;
    }

    /// <summary>
    /// Overwrites unconditionally, even with a lower entry, and sets null for an unknown ID.
    /// </summary>
    public void UpdatePlayerMaxfuben(int maxFubenId)
    {
        MaxFuben = DataTemplate<FubenConfig>.GetData(maxFubenId);
    }

    /// <summary>
    /// Only raises MaxFuben, comparing by ID rather than Xulie.
    /// </summary>
    public void SetMaxFuben(FubenConfig fubenConfig)
    {
        if (fubenConfig == null) return;
        if (MaxFuben == null || fubenConfig.ID > MaxFuben.ID)
        {
            MaxFuben = fubenConfig;
        }
    }
    #endregion

    #region 三族定理副本相关
    public List<int> GetSanzudingliToday(DateTime time)
    {
        List<int> tempList;
        // Returns the stored list itself when one exists; otherwise it returns a fresh empty list
        // that is not stored.
        if (!dic_Week_FubenLeixing.TryGetValue((int)time.DayOfWeek, out tempList))
            tempList = new List<int>();
        return tempList;
    }

    public int GetSanzudingliFubenCount(int fubenLeixing)
    {
        // A missing type reads as 0 because TryGetValue leaves value at its default.
        int value = 0;
        _dicSanzuDingliFubenCount.TryGetValue(fubenLeixing, out value);
        return value;
    }

    public int GetSanzudingliChongzhiCount(int fubenLeixing)
    {
        int value = 0;
        _dicSanzuDingliChongzhiCount.TryGetValue(fubenLeixing, out value);
        return value;
    }
    #endregion

    #region BOSS战相关
    public int GetEliteFubenFightTimesToday(int fubenId)
    {
        int times;
        // Returns the BossFuben CishuToday stored by UpdateFubenCount, or 0 if none was reported.
        if (_dicEliteFubenCishu.TryGetValue(fubenId, out times))
            return times;
        return 0;
    }

    public static List<FubenxingxingConfig> GetZhangjieXingxingConfig(int zhangjieId, bool isElite)
    {
        Dictionary<bool, List<FubenxingxingConfig>> tempDic = null;
        List<FubenxingxingConfig> dicTemp = null;
        // Returns a new list sorted by xingxing, or null when the ZhangjieName has no rows.
        if (_dicFubenXingxingConfig.TryGetValue(zhangjieId, out tempDic))
            if (tempDic.TryGetValue(isElite, out dicTemp))
                return dicTemp.OrderBy(item => item.xingxing).ToList();
        return dicTemp;
    }

    /// <summary>
    /// 获取某章节星星
    /// </summary>
    /// <param name="zhangjieId"></param>
    /// <param name="isElite">true为精英副本，false为普通</param>
    /// <returns></returns>
    public int GetZhangjieStar(int zhangjieId, bool isElite)
    {
        // Adds the stored stars of every entry in that ZhangjieName group. Entries with no record
        // add 0, and an unknown group gives 0.
        List<FubenConfig> dicTemp = null;
        int star = 0;
        if (isElite) DicFubenElite.TryGetValue(zhangjieId, out dicTemp);
        else DicFubenOrdinary.TryGetValue(zhangjieId, out dicTemp);
        if (dicTemp != null)
        {
            int starNum = 0;
            foreach (var item in dicTemp)
                if (_dicBossFubenStar.TryGetValue(item.ID, out starNum)) star += starNum;
        }
        return star;
    }

    public int GetBossFubenStar(int fubenId)
    {
        int starNum;
        if (_dicBossFubenStar.TryGetValue(fubenId, out starNum))
            return starNum;
        return 0;
    }

    public void SetBossFubenStar(int fubenId, int starNum)
    {
        // Keeps the highest star count seen for each entry.
        if (!_dicBossFubenStar.ContainsKey(fubenId) || _dicBossFubenStar[fubenId] < starNum) _dicBossFubenStar[fubenId] = starNum;
    }

    public int GetEliteResetFubenCishu(int fubenId)
    {
        int times;
        if (_dicEliteResetFubenCishu.TryGetValue(fubenId, out times))
            return times;
        return 0;
    }

    public static bool IsEliteFuben(int fubenId)
    {
        return IsEliteFuben(DataTemplate<FubenConfig>.GetData(fubenId));
    }

    /// <summary>
    /// Elite here means Cishu exactly -1 with a positive meitiancishu; the elite table built in
    /// InitDataCompleted uses meitiancishu == 3 instead.
    /// </summary>
    public static bool IsEliteFuben(FubenConfig fuben)
    {
        if (fuben == null) return false;
        return fuben.Cishu == -1 && fuben.meitiancishu > 0;
    }

    public bool CheckEliteFubenCanPlay(int fubenId, Func<FubenConfig, int> GetFubenCountHandler = null)
    {
        FubenConfig fuben = DataTemplate<FubenConfig>.GetData(fubenId);
        // Without a MaxFuben, no elite entry is playable.
        if (fuben == null || MaxFuben == null) return false;
        //精英副本
        if (!IsEliteFuben(fuben))
            return false;

        //当前普通关卡没有打完
        if (_dicFubenOrdinary[fuben.ZhangjieName].Last().Xulie > MaxFuben.Xulie)
            return false;

        // Callers may supply their own count source; the default is GetBossFubenCount, where -1
        // means untracked.
        if (GetFubenCountHandler == null)
            GetFubenCountHandler = GetBossFubenCount;

        //小于精英关卡的其他精英副本
        foreach (KeyValuePair<int, List<FubenConfig>> item in _dicFubenElite)
            foreach (var elite in item.Value)
                if (elite.Xulie < fuben.Xulie && GetFubenCountHandler(elite) <= 1)
                    return false;

        return true;
    }

    #endregion

    #region 烈传相关
    public int GetLiezhuanFightCishuToday(int liezhuanFubenId)
    {
        // Returns 0 for IDs with no count reported today.
        return _dicLiezhuanCishuToday.ContainsKey(liezhuanFubenId) ? _dicLiezhuanCishuToday[liezhuanFubenId] : 0;
    }

    public int GetLiezhuanFightCishuToday()
    {
        // Total across all liezhuan entries; 0 when none is stored.
        return _dicLiezhuanCishuToday.Sum(item => item.Value);
    }
    #endregion

    #region 星星宝箱
    public bool IsFubenStarAwardsYilingqu(int starAwardId)
    {
        // True once the server has listed this award ID.
        return _listFubenStarAwards.Contains(starAwardId);
    }
    #endregion

    #region 国关斩将
    public List<GuoguanZhanjiangWujiang> GetGuoguanZhanjiangAllWujiangStatus()
    {
        // Returns a new list, so adding to or removing from it does not change the stored
        // statuses.
        return _dicGuoguanZhanjiangWujiang.Values.ToList();
    }

    public GuoguanZhanjiangWujiang GetGuoguanZhanjiangWujiangStatus(int wujiangID)
    {
        GuoguanZhanjiangWujiang wj;
        _dicGuoguanZhanjiangWujiang.TryGetValue(wujiangID, out wj);
        return wj;
    }

    public void SetGuoguanZhanjiangWujiangStatus(int wujiangID, int hp, int mp)
    {
        // Updates the status stored for this general, or adds a new one when none is stored.
        GuoguanZhanjiangWujiang wj;
        if (_dicGuoguanZhanjiangWujiang.TryGetValue(wujiangID, out wj))
        {
            wj.HP = hp;
            wj.MP = mp;
        }
        else
        {
            _dicGuoguanZhanjiangWujiang.Add(wujiangID, new GuoguanZhanjiangWujiang() { WujiangID = wujiangID, HP = hp, MP = mp });
        }
    }
    #endregion

    #region 
    /// <summary>
    /// 获取所有副本星数总星星数
    /// </summary>
    /// <returns></returns>
    public int GetAllFubenStarNum()
    {
        // Sums the stored stars of every entry, elite and ordinary alike.
        return _dicBossFubenStar.Sum(item => item.Value);
    }
    #endregion

    #region 特殊逻辑
    /// <summary>
    /// 退出登录之后清除数据
    /// </summary>
    public void LogOutClearData()
    {
        // Clears only per-player data. Static config, the Xulie index, the selections and
        // CurGuoguanZhanjiangEnemyUser are left as they are.
        _dicBossFubenStar.Clear();
        _dicEliteFubenCishu.Clear();
        _dicEliteResetFubenCishu.Clear();
        // Boss-series counts are reset to 0 rather than removed, so those series stay registered
        // and GetBossFubenCount still returns 0 rather than -1.
        foreach (var key in m_DictBossFuBen.Keys.ToList()) m_DictBossFuBen[key] = 0;
        MaxFuben = null;
        MaxEliteFuben = null;
        _dicSanzuDingliFubenCount.Clear();
        _dicSanzuDingliChongzhiCount.Clear();
        _dicLiezhuanCishuToday.Clear();
        _listFubenStarAwards.Clear();
        _dicGuoguanZhanjiangEnemy.Clear();
        _dicGuoguanZhanjiangWujiang.Clear();
    }
    #endregion
}
