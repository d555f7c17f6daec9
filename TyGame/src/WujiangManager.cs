/*
 * Keeps the client-side roster of heroes (PawnObj), the line-up lists built from it, and lazily
 * built lookups from item IDs to PawnInfoConfig rows. Init hooks four server messages. The init
 * message rebuilds the roster, and the add and update messages change it. The Duiwu message fills
 * the line-up ID lists, keyed by server DuiwuID. InitLoginDataFinish then lays line-ups saved in
 * PlayerPrefs over those IDs and resolves them against the roster into m_DicFightPawns, so the
 * roster has to be filled first. Each server init, add and update message also runs the hero
 * through the assist refresh, which feeds AssistManager's ZhanQi and ZhanGu lists.
 */
using System;
using System.Collections.Generic;
using ixtador;
using UnityEngine;
using System.Linq;
using static ixtador.Enums;
public class WujiangManager
{
    // key -- PawnObj.PawnID
    private Dictionary<int, PawnObj> m_PawnObjDict;
    /// <summary>
    /// Line-ups resolved to pawns. Keys come from m_DicFightIDs (a server DuiwuID or an
    /// (int)EFightType), so both share one key space. GetFightPawns hands these lists out by
    /// reference, so callers edit the live line-up.
    /// </summary>
    private Dictionary<int, List<PawnObj>> m_DicFightPawns;
    /// <summary>
    /// Line-up member IDs before they are resolved to pawns. InitDuiwu_S2C_Received fills them, and
    /// InitLoginDataFinish replaces an entry whenever a saved array exists under the same key.
    /// </summary>
    private Dictionary<int, List<int>> m_DicFightIDs;
    /// <summary>
    /// Scratch field that most line-up methods write through out. It holds whichever list the last
    /// call looked up, so it is only meaningful right after being set.
    /// </summary>
    private List<PawnObj> m_TempPawnList;
    private List<int> m_TempIDList;//此为当前阵型的ID列表
    /// <summary>
    /// Holds the pawn last built by the add and init handlers; it is null when CreatePlayerLocal
    /// rejected the hero.
    /// </summary>
    private PawnObj m_TempPawn;

    /// <summary>
    /// 将item的ID对应上所有的武将信息
    /// </summary>
    private Dictionary<int, PawnInfoConfig> DicPawnItemRelatePawnInfo;
    /// <summary>
    /// 转生:将item的ID对应上所有的武将信息
    /// </summary>
    private Dictionary<int, PawnInfoConfig> DicPawnItemRelatePawnInfoLunhui;

    /// <summary>
    /// Init replaces all three dictionaries, so it must run before any other method touches them.
    /// Unsubscribing before subscribing means a second Init leaves one handler per message instead
    /// of two.
    /// </summary>
    public void Init()
    {
        m_PawnObjDict = new Dictionary<int, PawnObj>();
        m_DicFightPawns = new Dictionary<int, List<PawnObj>>();
        m_DicFightIDs = new Dictionary<int, List<int>>();
        Init_Wujiang_S2C.Received -= HandleReceivedInitPlayer;
        Update_Wujiang_S2C.Received -= HandleReceivedUpdatePlayer;
        AddWujiang_S2C.Received -= HandleReceivedAddWujiang;
        InitDuiwu_S2C.Received -= InitDuiwu_S2C_Received;

        Init_Wujiang_S2C.Received += HandleReceivedInitPlayer;
        Update_Wujiang_S2C.Received += HandleReceivedUpdatePlayer;
        AddWujiang_S2C.Received += HandleReceivedAddWujiang;
        InitDuiwu_S2C.Received += InitDuiwu_S2C_Received;
    }

    public void InitDuiwu_S2C_Received(ixtador.InitDuiwu_S2C obj, object data)
    {
        // Every server line-up is dropped first, so each message carries the full set rather than
        // a change.
        m_DicFightIDs.Clear();
        List<int> list;
        int wujiangId;
        foreach (var duiwu in obj.Duiwus)
        {
            if (!m_DicFightIDs.TryGetValue(duiwu.DuiwuID, out list))
            {
                list = new List<int>();
                m_DicFightIDs.Add(duiwu.DuiwuID, list);
            }
            wujiangId = duiwu.WujiangID;
            // Only line-ups 10 and 3 receive members; any other DuiwuID still gets an empty list
            // above. Duplicate IDs are skipped, and each list stops at MaxFightSelectPlayerNum.
            // With a cap of 5, for example, only the first five distinct IDs are kept.
            if (duiwu.DuiwuID == 10 || duiwu.DuiwuID == 3)
            {
                if (!list.Contains(wujiangId) && list.Count < PlayerPawnDef.MaxFightSelectPlayerNum)
                    list.Add(wujiangId);
            }
        }
    }

    /// <summary>
    /// Appends pawns to any list already stored under the same key and skips IDs not in the roster,
    /// so it must run after the roster is filled. Each list is sorted with PawnObjCompare at the
    /// end.
    /// </summary>
    private void RefreshPawnFightTypeByIDs()
    {
        List<PawnObj> pawnTypeList;
        PawnObj pawnObj;
        foreach (var duiwuID in m_DicFightIDs.Keys)
        {
            if (!m_DicFightPawns.TryGetValue(duiwuID, out pawnTypeList))
            {
                pawnTypeList = new List<PawnObj>();
                m_DicFightPawns.Add(duiwuID, pawnTypeList);
            }

            foreach (var wujiangID in m_DicFightIDs[duiwuID])
            {
                m_PawnObjDict.TryGetValue(wujiangID, out pawnObj);
                if (pawnObj == null)
                    continue;
                if (pawnTypeList.Contains(pawnObj) || pawnTypeList.Count > PlayerPawnDef.MaxFightSelectPlayerNum)
                    continue;
                pawnTypeList.Add(pawnObj);
            }
            pawnTypeList.Sort(new PawnObjCompare());
        }
    }

    public void HandleReceivedUpdatePlayer(ixtador.Update_Wujiang_S2C obj, object data)
    {
        // An ID not in the roster is dropped with no event and no assist refresh.
        PawnObj player = FindPlayer(obj.ID);
        if (player == null)
        {
            return;
        }
        // The property code selects the field: 2 Level, 3 CurExp, 4 Quality, 5 Jinjie. Any other
        // code changes nothing, but the assist refresh at the end still runs.
        if (obj.Property == 2)
        {
            player.Level = obj.Value;
            EventManager.Notify(SCEvent.Wujiang_LevelUp, player);
        }
        else if (obj.Property == 3)
        {
            player.CurExp = obj.Value;
            EventManager.Notify(SCEvent.Wujiang_ExpUp, player);
        }
        else if (obj.Property == 4)
        {
            player.Quality = obj.Value;
            // The quality and Jinjie events carry no pawn, while the level and exp events pass it.
            EventManager.Notify(SCEvent.Wujiang_QualityUp);
        }
        else if (obj.Property == 5)
        {
            player.Jinjie = obj.Value;
            EventManager.Notify(SCEvent.Wujiang_JinJie);
        }
        WujiangAssistRefresh(obj.ID);
    }

    public void HandleReceivedAddWujiang(ixtador.AddWujiang_S2C obj, object data)
    {
        foreach (var wujiang in obj.wujiang)
        {
            // CreatePlayerLocal returns null for a hero missing from CharacterTable or already
            // owned, and AddPlayer ignores null, so an owned hero keeps its existing pawn.
            m_TempPawn = CreatePlayerLocal(wujiang.ID, wujiang);
            AddPlayer(m_TempPawn);
        }
        EventManager.Notify(SCEvent.Wujiang_Add);

        bool notifyRefresh = false;
        foreach (var item in obj.wujiang)
        {
            // Only IDs from 101 through 600 are queued for the obtain panel. The panel is shown
            // once after the loop, however many heroes were queued.
            if (item.ID > 100 && item.ID <= 600)
            {
                SUIHuodeWujiangPanel.QueueWujiang.Enqueue(item);
                notifyRefresh = true;
            }
        }
        if (notifyRefresh)
            SUIHuodeWujiangPanel.ShowHuodeWujiangPanel();
        // This runs after the roster adds so the ID overload can find each pawn via GetPlayer. It
        // uses that pawn's record, which for an already owned hero is the old one.
        foreach (var item in obj.wujiang)
        {
            WujiangAssistRefresh(item.ID);
        }
    }

    public void HandleReceivedInitPlayer(ixtador.Init_Wujiang_S2C obj, object data)
    {
        // Clear must come first: CreatePlayerLocal returns null for any ID already in the roster,
        // so without it every hero kept from an earlier init would be rejected. The line-ups hold
        // that roster's pawns and go with it; InitLoginDataFinish fills them again.
        m_PawnObjDict.Clear();
        m_DicFightPawns.Clear();
        for (int i = 0; i < obj.Players.Count; i++)
        {
            m_TempPawn = CreatePlayerLocal(obj.Players[i].ID, obj.Players[i]);
            // The assist refresh below takes the server record directly, so it runs even when
            // CreatePlayerLocal rejected the hero.
            AddPlayer(m_TempPawn);
            //助战
            WujiangAssistRefresh(obj.Players[i]);
        }
    }

    /// <summary>
    /// Looks up the roster and passes on the pawn's own Wujiang. If the ID is not in the roster,
    /// nothing happens and no refresh event fires.
    /// </summary>
    private void WujiangAssistRefresh(int pawnID)
    {
        var pawnObj= GetPlayer(pawnID);
        if (pawnObj != null)
        {
            WujiangAssistRefresh(pawnObj.Pawn);
        }
    }

    /// <summary>
    /// 武将增强算法
    /// </summary>
    /// <param name="wujiang"></param>
    void WujiangAssistRefresh(ixtador.Wujiang wujiang)
    {
        // Adds the hero to AssistManager.DicAssistWujiang under its ZhanQi or ZhanGu type, at most
        // once per ID and only when InfoConfig is set. The list for a type is created on first
        // use.
        AssistPawnType assistPawnType = AssistManager.CheckAssistPawnType(wujiang.ID);

        switch (assistPawnType)
        {
            case AssistPawnType.None:
                break;
            case AssistPawnType.ZhanQi:
                List<ixtador.Wujiang> pawnList1 ;
                if (AssistManager.DicAssistWujiang.TryGetValue(AssistPawnType.ZhanQi, out pawnList1))
                {
                    if (!pawnList1.Any(item => item.ID == wujiang.ID) && wujiang.InfoConfig != null)
                    {
                        pawnList1.Add(wujiang);
                    }
                }
                else if (wujiang.InfoConfig != null)
                {
                    
                    AssistManager.DicAssistWujiang.Add(AssistPawnType.ZhanQi, new List<Wujiang>() { wujiang });
                }
                break;
            case AssistPawnType.ZhanGu:
                List<ixtador.Wujiang> pawnList2;
                if (AssistManager.DicAssistWujiang.TryGetValue(AssistPawnType.ZhanGu, out pawnList2))
                {
                    if (!pawnList2.Any(item => item.ID == wujiang.ID) && wujiang.InfoConfig != null)
                    {
                        pawnList2.Add(wujiang);
                    }
                }
                else if (wujiang.InfoConfig != null)
                {
                   
                    AssistManager.DicAssistWujiang.Add(AssistPawnType.ZhanGu, new List<Wujiang>() { wujiang });
                }
                break;
        }

        // The refresh event fires on every call, including type None and heroes that were not
        // added.
        EventManager.Notify(SCEvent.WujiangAssist_Refresh);
    }
    private void AddPlayer(PawnObj player)
    {
        if (player == null)
            return;
        // The indexer replaces any existing entry with the same PawnID instead of throwing.
        m_PawnObjDict[player.PawnID] = player;
    }

    public PawnObj CreatePlayerLocal(int nTypeID, ixtador.Wujiang wujiang)
    {
        // Builds a pawn without adding it. Returns null when the ID has no CharacterTable row or
        // is already in the roster. The ID serves as both the table key and the roster key.
        PawnObj pPawnObj = null;
        var data = CharacterTable.GetCharacter(nTypeID);
        if (null != data)
        {
            if (m_PawnObjDict.TryGetValue(nTypeID, out pPawnObj))
            {
                return null;
            }

            pPawnObj = new PawnObj(nTypeID, wujiang);
            return pPawnObj;
        }
        return null;
    }

    public PawnObj CreatePlayerObj(int nTypeID)
    {
        // Get-or-create: returns the roster pawn if one exists, otherwise builds one with no
        // server record, refreshes its info and adds it. Returns null only when CharacterTable has
        // no row.
        PawnObj pawnObj = null;
        var data =  CharacterTable.GetCharacter(nTypeID);
        if (null != data)
        {
            if (!m_PawnObjDict.TryGetValue(nTypeID, out pawnObj))
            {
                pawnObj = new PawnObj(nTypeID, null);
                pawnObj.RefreshPawnInfomation();
                AddPlayer(pawnObj);
            }
            return pawnObj;
        }
        return null;
    }

    public void UpdatePlayerInfo(int PawnID, int Level, int Quality)
    {
        // Sets the fields directly, with no events and no assist refresh, unlike the server update
        // handler.
        PawnObj player = FindPlayer(PawnID);

        if (player == null)
            return;

        player.Level = Level;
        player.Quality = Quality;
    }

    // find out the player
    public PawnObj FindPlayer(int nPlayerID)
    {
        PawnObj player = null;
        m_PawnObjDict.TryGetValue(nPlayerID, out player);
        return player;
    }

    // remove player from game
    public bool RemovePlayer(int nID)
    {
        PawnObj pawnobj = null;
        // Removes the pawn from the roster only; any line-up list holding it keeps it.
        if (m_PawnObjDict.TryGetValue(nID, out pawnobj))
        {
            m_PawnObjDict.Remove(nID);
            return true;
        }
        return false;
    }

    public int GetPlayerNumber()
    {
        return m_PawnObjDict.Count;
    }

    public int GetFightPawnNumber(EFightType type)
    {
        int typeValue = (int)type;
        // As a side effect, an empty list is stored for a type that had none.
        if (!m_DicFightPawns.TryGetValue(typeValue, out m_TempPawnList))
        {
            m_TempPawnList = new List<PawnObj>();
            m_DicFightPawns.Add(typeValue, m_TempPawnList);
        }
        return m_TempPawnList.Count;
    }

    public List<PawnObj> GetPlayers()
    {
        // Returns a fresh copy sorted with PawnObjCompare; changing it does not touch the roster.
        var res = m_PawnObjDict.Values.ToList();
        res.Sort(new PawnObjCompare());
        return res;
    }

    public PawnObj GetPlayer(int pawnId)
    {
        PawnObj res;
        m_PawnObjDict.TryGetValue(pawnId, out res);
        return res;
    }

    public bool AddFightPawnObj(int PawnID, EFightType type)
    {
        // Returns false for an unknown pawn or a full line-up. Returns true with no change when
        // the pawn is already a member. The list is re-sorted after each add.
        PawnObj pawn = FindPlayer(PawnID);
        if (pawn == null)
            return false;
        int typeValue = (int)type;
        if (!m_DicFightPawns.TryGetValue(typeValue, out m_TempPawnList))
        {
            m_TempPawnList = new List<PawnObj>();
            m_DicFightPawns.Add(typeValue, m_TempPawnList);
        }
        if (m_TempPawnList.Count >= PlayerPawnDef.MaxFightSelectPlayerNum)
        {
            return false;
        }
        if (!m_TempPawnList.Contains(pawn))
        {
            m_TempPawnList.Add(pawn);
            m_TempPawnList.Sort(new PawnObjCompare());
        }

        return true;
    }

    public void RemoveFightPawnObj(int PawnID, EFightType type)
    {
        PawnObj pawn = FindPlayer(PawnID);
        if (pawn == null)
            return;
        int typeValue = (int)type;
        if (m_DicFightPawns.TryGetValue(typeValue, out m_TempPawnList))
        {
            m_TempPawnList.Remove(pawn);
            if (m_TempPawnList.Count > 0)
            {
                m_TempPawnList.Sort(new PawnObjCompare());
            }
        }
    }

    public void ClearFightPawnObj(EFightType type)
    {
        int typeValue = (int)type;
        // Clears the list in place and keeps its key, so lists already returned by GetFightPawns
        // become empty too.
        if (m_DicFightPawns.TryGetValue(typeValue, out m_TempPawnList))
        {
            m_TempPawnList.Clear();
        }
    }

    public List<PawnObj> GetFightPawns(EFightType type)
    {
        int typeValue = (int)type;
        // Returns the live list, creating and storing an empty one if needed.
        if (!m_DicFightPawns.TryGetValue(typeValue, out m_TempPawnList))
        {
            m_TempPawnList = new List<PawnObj>();
            m_DicFightPawns[typeValue] = m_TempPawnList;
        }
        return m_TempPawnList;
    }

    public List<int> GetFightPawnIDs(EFightType type)
    {
        int typeValue = (int)type;
        if (!m_DicFightPawns.TryGetValue(typeValue, out m_TempPawnList))
        {
            m_TempPawnList = new List<PawnObj>();
            m_DicFightPawns[typeValue] = m_TempPawnList;
        }

        // A new list of PawnIDs in line-up order; editing it does not change the line-up.
        List<int> list = new List<int>();
        for (int i = 0; i < m_TempPawnList.Count; i++)
        {
            list.Add(m_TempPawnList[i].PawnID);
        }
        return list;
    }

    public void RefreshWujiangSkill()
    {
        foreach (var pa in m_PawnObjDict)
        {
            pa.Value.RefreshPawnSkill();
        }
    }

    internal void ClearAllPlayer()
    {
        // Each list is emptied before the dictionary is cleared, so lists handed out earlier
        // become empty as well. m_DicFightIDs is kept, unlike in LogOutClearData.
        foreach (var item in m_DicFightPawns.Values)
        {
            item.Clear();
        }
        m_DicFightPawns.Clear();
        m_PawnObjDict.Clear();
    }

    public int GetMaxPawnLevel()
    {
        // Returns int.MinValue when the roster is empty.
        int level = int.MinValue;
        foreach (var item in m_PawnObjDict.Values)
        {
            level = Mathf.Max(level, item.Level);
        }
        return level;
    }

    public Dictionary<int, PawnInfoConfig> GetDicPawnItemRelatePawnInfo()
    {
        // Built on the first call and cached. If the config data was null, the empty dictionary is
        // cached and never rebuilt.
        if (DicPawnItemRelatePawnInfo == null)
        {
            InitPawnItemRelatePawnInfo();
        }
        return DicPawnItemRelatePawnInfo;
    }

    public Dictionary<int, PawnInfoConfig> GetDicPawnItemRelatePawnInfoLunhui()
    {
        if (DicPawnItemRelatePawnInfoLunhui == null)
        {
            InitPawnItemRelatePawnInfoLunhui();
        }
        return DicPawnItemRelatePawnInfoLunhui;
    }

    /// <summary>
    /// 1000以后的武将是为轮回做准备的.
    /// </summary>
    private void InitPawnItemRelatePawnInfo()
    {
        DicPawnItemRelatePawnInfo = new Dictionary<int, PawnInfoConfig>();
        var allData = DataTemplate<PawnInfoConfig>.GetAllData();
        if (allData == null)
            return;
        // Maps only IDs 101 to 599, keyed by item ID. When two configs share an item ID, the first
        // one GetAllData yields wins.
        foreach (var item in allData)
        {
            //WuJiangJinJieDaoJuID是道具ID
            if (item.ID > 100 && item.ID < 600 && !DicPawnItemRelatePawnInfo.ContainsKey(item.WuJiangJinJieDaoJuID))
            {
                DicPawnItemRelatePawnInfo.Add(item.WuJiangJinJieDaoJuID, item);
            }
        }
    }
    /// <summary>
    /// 1000以后的武将是为轮回准备的.
    /// </summary>
    private void InitPawnItemRelatePawnInfoLunhui()
    {
        DicPawnItemRelatePawnInfoLunhui = new Dictionary<int, PawnInfoConfig>();
        var allData = DataTemplate<PawnInfoConfig>.GetAllData();
        if (allData == null)
            return;
        foreach (var item in allData)
        {
            // This reads as (ID > 100 && ID < 600) || ID > 1000, so ID 1001 is mapped and 800 is
            // not. Keys are HunBoDan, and the first config seen for a key wins.
            if (item.ID > 100 && item.ID < 600 || item.ID > 1000)
            {
                if (!DicPawnItemRelatePawnInfoLunhui.ContainsKey(item.HunBoDan))
                {
                    DicPawnItemRelatePawnInfoLunhui[item.HunBoDan] = item;
                }
            }
        }
    }

 

    /// <summary>
    /// 保存编队信息到本地
    /// </summary>
    /// <param name="type"></param>
    public void SaveFightType(EFightType type)
    {
        // Saves distinct PawnIDs under UserWeiYiStrID + the enum's full type name + "_" + the
        // member name, the same key InitLoginDataFinish builds. A type with no stored list is not
        // saved, so its old data stays.
        int typeValue = (int)type;
        if (m_DicFightPawns.TryGetValue(typeValue, out m_TempPawnList))
        {
            var arrInt = m_TempPawnList.Select(item => item.PawnID).Distinct().ToArray();
            PlayerPrefsEx.SetIntArray(Globals.UserWeiYiStrID + type.GetType().ToString() + "_" + type.ToString(), arrInt);
        }
    }

    public void InitLoginDataFinish()
    {
        // For each EFightType, a saved array replaces the m_DicFightIDs entry with the same int
        // key, even a server line-up key such as 3 or 10 if an enum member has that value. When
        // GetIntArray returns null, the entry stays as the server set it.
        foreach (var item in Enum.GetValues(typeof(EFightType)))
        {
            var arrInt = PlayerPrefsEx.GetIntArray(Globals.UserWeiYiStrID + item.GetType().ToString() + "_" + item.ToString());
            if (arrInt != null)
            {
                m_DicFightIDs[(int)item] = (arrInt.Distinct().ToList());
            }
        }
        RefreshPawnFightTypeByIDs();
    }

    /// <summary>
    /// 助战武将类型保存到本地
    /// </summary>
    public static void SetLocaldataAssistPawnId()
    {
        // Stores, for each assist type in BattleManager.DicAssistPawnData, the owner pawn's
        // PawnInfo.ID.
        foreach (var item in BattleManager.DicAssistPawnData)
        {
            SetLocaldataAssistPawnId(item.Key, item.Value.OwnerPawn.PawnInfo.ID);
        }
    }
    public static void SetLocaldataAssistPawnId(AssistPawnType assistPawnType, int pawnID)
    {
        PlayerPrefs.SetInt(Globals.UserWeiYiStrID + "AssistPawnType" + (int)assistPawnType, pawnID);
    }
    public static int GetLocaldataAssistPawnId(AssistPawnType assistPawnType)
    {
        // Unity's PlayerPrefs.GetInt returns 0 when nothing was saved for the key.
        return PlayerPrefs.GetInt(Globals.UserWeiYiStrID + "AssistPawnType" + (int)assistPawnType);
    }

    internal void CheckPawnLevelUp(int newLevel)
    {
        // Fires only at exactly the configured level; the float config value is truncated to int
        // before the comparison.
        if (newLevel == (int)ConfigHelper.GetCommonConfigValue(CommonConfig.AddFightPawnsLevel))
        {
            var pawns = m_PawnObjDict.Values;
            var allMainPawns = pawns.Where(item => item.PawnInfo != null && item.PawnInfo.MainType == PawnMainType.PMT_Dex).ToList();
            allMainPawns = allMainPawns.GetRandomList(3).ToList();

            var allWarriorPawns = pawns.Where(item => item.PawnInfo != null && item.PawnInfo.MainType == PawnMainType.PMT_Str).ToList().GetRandomList(3);
            var allSorcerer = pawns.Where(item => item.PawnInfo != null && item.PawnInfo.MainType == PawnMainType.PMT_Int).ToList().GetRandomList(3);
            allMainPawns.AddRange(allWarriorPawns);
            allMainPawns.AddRange(allSorcerer);
            // The pool holds GetRandomList(3) draws from the Dex, Str and Int pawns, and
            // GetRandomList(5) is drawn from it. Pawns with null PawnInfo are never picked. The
            // FuBen line-up is then cleared and refilled, and AddFightPawnObj stops adding at
            // MaxFightSelectPlayerNum.
            var randomList = allMainPawns.GetRandomList(5).ToArray();
            ClearFightPawnObj(EFightType.FuBen);
            for (int i = 0; i < randomList.Length; i++)
            {
                AddFightPawnObj(randomList[i].PawnID, EFightType.FuBen);
            }
        }
    }

    /// <summary>
    /// 通过魂魄石ID得到武将信息(轮回武将)
    /// </summary>
    /// <param name="hunposhiId"></param>
    /// <returns></returns>
    public PawnInfoConfig GetPawnInfoByHunposhiID(int hunposhiId)
    {
        // Builds the lookup on first use and returns null for an unknown ID.
        if (DicPawnItemRelatePawnInfoLunhui == null)
        {
            InitPawnItemRelatePawnInfoLunhui();
        }
        PawnInfoConfig res;
        DicPawnItemRelatePawnInfoLunhui.TryGetValue(hunposhiId, out res);
        return res;
    }

    /// <summary>
    /// 用于转生算法:目前累加规则已定,特殊情况无视
    /// </summary>
    /// <returns></returns>
    public static int GetPawnZhesuanHunposhi(int pawnId, int lunhui)
    {
        int res = 0;

        int lunhuiCopy = lunhui;
        Lunhui data;
        // Adds LunHuiRuQiuWuJiangHunBoDan for every lunhui from the given value down to 0,
        // inclusive. Missing rows add nothing.
        for (; lunhui >= 0; lunhui--)
        {
            data = DataTemplate<Lunhui>.GetData(pawnId, lunhui);
            if (data != null)
            {
                res += data.LunHuiRuQiuWuJiangHunBoDan;
            }
        }

        float rateConfig = 0;
        float doneZhesuanHunpo;
        // The rate is chosen by the original lunhui: 0 through 5 pick the 1Xing through 6Xing
        // keys, and any other value leaves the rate at 0, so the result is 0. For example, rows of
        // 10, 20 and 30 for lunhui 0 to 2 sum to 60. A rate of 0.5 then gives 30, and 0.75 gives
        // 45 after truncation.
        switch (lunhuiCopy)
        {
            case 0:
                rateConfig = ConfigHelper.GetCommonConfigValue(CommonConfig.YiyouWujiangZaiHuodeZhengWujiangHunposhiZhesuanXishu1Xing);
                break;
            case 1:
                rateConfig = ConfigHelper.GetCommonConfigValue(CommonConfig.YiyouWujiangZaiHuodeZhengWujiangHunposhiZhesuanXishu2Xing);
                break;
            case 2:
                rateConfig = ConfigHelper.GetCommonConfigValue(CommonConfig.YiyouWujiangZaiHuodeZhengWujiangHunposhiZhesuanXishu3Xing);
                break;
            case 3:
                rateConfig = ConfigHelper.GetCommonConfigValue(CommonConfig.YiyouWujiangZaiHuodeZhengWujiangHunposhiZhesuanXishu4Xing);
                break;
            case 4:
                rateConfig = ConfigHelper.GetCommonConfigValue(CommonConfig.YiyouWujiangZaiHuodeZhengWujiangHunposhiZhesuanXishu5Xing);
                break;
            case 5:
                rateConfig = ConfigHelper.GetCommonConfigValue(CommonConfig.YiyouWujiangZaiHuodeZhengWujiangHunposhiZhesuanXishu6Xing);
                break;
        }
        doneZhesuanHunpo = res * rateConfig;
        return (int)doneZhesuanHunpo;
    }

    public void LogOutClearData()
    {
        // Empties the dictionaries without first emptying the line-up lists, so lists obtained
        // earlier from GetFightPawns keep their pawns. The item lookups and AssistManager's lists
        // are left as they are.
        m_DicFightIDs.Clear();
        m_PawnObjDict.Clear();
        m_DicFightPawns.Clear();
    }

    public bool CheckFightType()
    {
        return true;
    }
}
