/*
 * Keeps client-side caches of friend and event-activity data that the server pushes, and raises
 * EventManager notifications so the UI can refresh. FriendManager subscribes to nine S2C messages
 * in its constructor. It keeps one sorted list of friends and blocked players, a list of pending
 * requests, and several static lists of user ids. HuodongManager.Init must run before any message
 * arrives or any lookup is made, because it creates the tables and subscribes to HuodongData_S2C.
 * Its handler parses JSON by type and rebuilds the lookup tables, which the static getters and the
 * recharge-sum helpers then read.
 */
using LitJson;
using TyGame;
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;
using UnityEngine;
using ProtoBuf;

public class FriendManager
{
    /// <summary>
    /// Handlers are added here and never removed in this class, so each instance receives every
    /// message. The static lists are shared by all instances.
    /// </summary>
    public FriendManager()
    {
        ixtador.InitFriendRequest_S2C.Received += new InitFriendRequest_S2C.ReceiveHandler(InitFriendRequest_S2C_Received);
        ixtador.DeleteFriend_S2C.Received += new DeleteFriend_S2C.ReceiveHandler(DeleteFriend_S2C_Received);
        ixtador.InitFriend_S2C.Received += new InitFriend_S2C.ReceiveHandler(InitFriend_S2C_Received);
        ixtador.HandleRequestFriend_S2C.Received += new HandleRequestFriend_S2C.ReceiveHandler(HandleRequestFriend_S2C_Received);
        ixtador.InitFriendActivityGiven_S2C.Received += new InitFriendActivityGiven_S2C.ReceiveHandler(InitFriendActivityGiven_S2C_Received);
        ixtador.InitFriendActivityGot_S2C.Received += new InitFriendActivityGot_S2C.ReceiveHandler(InitFriendActivityGot_S2C_Received);
        ixtador.InitRecommendedFriend_S2C.Received += new InitRecommendedFriend_S2C.ReceiveHandler(InitRecommendedFriend_S2C_Received);
        ixtador.InitFriendActivityCanGet_S2C.Received += new InitFriendActivityCanGet_S2C.ReceiveHandler(InitFriendActivityCanGet_S2C_Received);
        ixtador.InitFriendRequested_S2C.Received += new InitFriendRequested_S2C.ReceiveHandler(InitFriendRequested_S2C_Received);
    }

    /// <summary>
    /// Holds both friends and blocked players, told apart by FriendType (0 or 1). AddFriend keeps
    /// it sorted with FriendComparer.
    /// </summary>
    private readonly List<Friend> _friends = new List<Friend>(); 
    public List<Friend> Friends
    {
        get
        { 
            // FindAll builds a new list on each access, so changing the result does not change
            // _friends.
            return _friends.FindAll(friend => friend.FriendType == 0);
        }
    }  
    public List<Friend> BlockedPlayer
    {
        get
        {
            return _friends.FindAll(friend => friend.FriendType == 1);
        }
    }

    private readonly List<Friend> _friendsRequest = new List<Friend>();
    public List<Friend> FriendsRequest
    {
        // Returns the live list, so callers can see later removals made by the handlers.
        get { return _friendsRequest; }
    }
    /// <summary>
    /// The Init handlers replace these static lists by reference, so a caller holding an earlier
    /// reference keeps the old contents.
    /// </summary>
    public static List<string> FriendActivityGiven = new List<string>();
    public static List<string> FriendActivityGot = new List<string>();
    public static List<Friend> _friendsRecommended = new List<Friend>();
    public List<Friend> FriendsRecommended
    {
        get { return _friendsRecommended; }
    }

    public static List<string> FriendActivityCanGet = new List<string>();

    public static List<Friend> _friendsYiShenQing = new List<Friend>();
    public static List<string> FriendsYiShenQing = new List<string>();
    /// <summary>
    /// A null message or id list clears the current list and raises no event. Otherwise the
    /// message's list becomes the stored list and FriendRequested_ShenQing fires.
    /// </summary>
    private void InitFriendRequested_S2C_Received(InitFriendRequested_S2C obj, object data)
    {
        if (obj == null || obj.FriendUserIds == null)
        {
            FriendsYiShenQing.Clear();
            return;
        }
        FriendsYiShenQing = obj.FriendUserIds;
        EventManager.Notify(SCEvent.FriendRequested_ShenQing);
    }
    /// <summary>
    /// Same pattern: clear silently on null, otherwise replace and notify FriendActivity_CanGet.
    /// </summary>
    private void InitFriendActivityCanGet_S2C_Received(InitFriendActivityCanGet_S2C obj, object data)
    {
        if (obj == null || obj.FriendUserIds == null)
        {
            FriendActivityCanGet.Clear();
            return;
        }
        FriendActivityCanGet = obj.FriendUserIds; 
        EventManager.Notify(SCEvent.FriendActivity_CanGet);
    }
    private void InitRecommendedFriend_S2C_Received(InitRecommendedFriend_S2C obj, object data)
    {
        // On a null message the previous recommended list is kept and no notification is sent.
        if (obj == null || obj.FriendList == null)
            return;
        _friendsRecommended = obj.FriendList;
        EventManager.Notify(SCEvent.Friend_Recommended);//加载推荐好友，以显示小红点
    }
    private void InitFriendActivityGot_S2C_Received(InitFriendActivityGot_S2C obj, object data)
    {
        if (obj == null || obj.FriendUserIds == null)
        {
            FriendActivityGot.Clear();
            return;
        }
        FriendActivityGot = obj.FriendUserIds;
        // Also copies the message's ActivityTodayGot into the panel's static total before
        // notifying.
        SUIHaoyouPanel.SumActivityTodayGot = obj.ActivityTodayGot;
        EventManager.Notify(SCEvent.FriendActivity_Got);
    }
    /// <summary>
    /// Unlike the sibling handlers, this one notifies FriendActivity_Given in both branches, so
    /// listeners refresh even after a clear.
    /// </summary>
    private void InitFriendActivityGiven_S2C_Received(InitFriendActivityGiven_S2C obj, object data)
    {
        if (obj == null || obj.FriendUserIds == null)
        {
            FriendActivityGiven.Clear();
            EventManager.Notify(SCEvent.FriendActivity_Given);
            return;
        }
        FriendActivityGiven = obj.FriendUserIds;
        EventManager.Notify(SCEvent.FriendActivity_Given);
    }
    private void HandleRequestFriend_S2C_Received(HandleRequestFriend_S2C obj, object data)
    {
        // Removes every pending request whose FriendID matches one of the handled ids, then passes
        // those ids with the event. Expects a non-null FriendIDs list.
        obj.FriendIDs.ForEach(friendids =>_friendsRequest.RemoveAll(friendRquest => friendRquest.FriendID == friendids));
        EventManager.Notify(SCEvent.FriendRequest_Change, obj.FriendIDs);
    }

    private void InitFriend_S2C_Received(InitFriend_S2C obj, object data)
    {
        // Merges rather than replaces: each friend goes through AddFriend and raises its own
        // Friend_Change. Friends missing from this message stay in the list.
        obj.FriendList.ForEach(AddFriend);
    }

    /// <summary>
    /// Replaces by id: any entry with the same FriendID is removed before the add, so repeated ids
    /// collapse to the newest copy. The whole list is then re-sorted, and the id is dropped from
    /// pending requests. Listeners get true plus the id.
    /// </summary>
    private void AddFriend(Friend friend)
    {
        _friends.RemoveAll(fri => fri.FriendID == friend.FriendID);
        _friends.Add(friend);
        _friends.Sort(new FriendComparer());
        _friendsRequest.RemoveAll(friendRquest =>friendRquest.FriendID == friend.FriendID); 

        EventManager.Notify(SCEvent.Friend_Change, true, friend.FriendID);
    }

    /// <summary>
    /// Orders entries with a missing inner UserInfo last, then higher VIP first, then higher
    /// Weiming first. Example: both VIP 3, x Weiming 10, y Weiming 20 gives 1 from the final
    /// branch, so x sorts after y.
    /// </summary>
    public class FriendComparer : IComparer<Friend>
    {
        public int Compare(Friend x, Friend y)
        {
            // Only the inner UserInfo is null-checked; x.UserInfo and y.UserInfo themselves are
            // dereferenced directly.
            if (x.UserInfo.UserInfo == null)
                return y.UserInfo.UserInfo == null ? 0 : 1;
            if (y.UserInfo.UserInfo == null)
                return -1;
            if (x.UserInfo.UserInfo.VIP > y.UserInfo.UserInfo.VIP)
                return -1;
            if (x.UserInfo.UserInfo.VIP < y.UserInfo.UserInfo.VIP)
                return 1;
            if (x.UserInfo.UserInfo.Weiming > y.UserInfo.UserInfo.Weiming)
                return -1;
            if (x.UserInfo.UserInfo.VIP == y.UserInfo.UserInfo.VIP && x.UserInfo.UserInfo.Weiming == y.UserInfo.UserInfo.Weiming)
                return 0;
            else 
                return 1;
        }
    }
    private void InitFriendRequest_S2C_Received(InitFriendRequest_S2C obj, object data)
    {
        // The pending list is replaced only when the message carries at least one request. A null
        // or empty list leaves the old requests in place, yet FriendRequest_Change still fires
        // below.
        if (obj.FriendRequestList != null && obj.FriendRequestList.Count > 0)
        {
            _friendsRequest.Clear();
            obj.FriendRequestList.ForEach(friend =>
                                    {
                                        _friendsRequest.Add(friend);
                                    });
            // Drops requests from players already listed as friends. Only FriendType 0 entries are
            // used for this, so requests from blocked players remain.
            Friends.ForEach(friendids => _friendsRequest.RemoveAll(friendRquest => friendRquest.FriendID == friendids.FriendID));
        }
        EventManager.Notify(SCEvent.FriendRequest_Change);
    }

    private void DeleteFriend_S2C_Received(DeleteFriend_S2C obj, object data)
    {
        // Removes every entry with this id, whether friend or blocked, then notifies
        // FriendRequest_Change with false and the id.
        _friends.RemoveAll(friend => friend.FriendID == obj.FriendID);
        EventManager.Notify(SCEvent.FriendRequest_Change, false, obj.FriendID);
    }


    public bool ReachMaxCount
    {
        get
        { 
            // Friends is already filtered to type 0, so the predicate repeats that filter.
            // MaxFriendsCount is recomputed on every access.
            return Friends.Count(friend => friend.FriendType == 0) >= MaxFriendsCount;
        }
    }
    /// <summary>
    /// Limit = truncated Zhi of CanShuConfig row 218 + FriendsCount of every UserConfig row whose
    /// ID is at most the player's Juewei ID + the current VIP tier's FriendsCount. Example: Zhi
    /// 50.0, rows 1..3 with counts 0,5,5, Juewei ID 2, VIP count 10 gives 50+5+10=65.
    /// </summary>
    public int MaxFriendsCount
    {
        get
        {
            double defaultFriendCount = DataTemplate<ixtador.CanShuConfig>.GetData(218L).Zhi;
           int friendsIncREASE=0;
            foreach (var item in DataTemplate<ixtador.UserConfig>.GetAllData())
            {
                // The sum is cumulative: every tier up to the current one adds its FriendsCount,
                // not only the current tier.
                if (item.ID > PawnManager.MainPlayer.Juewei.ID)
                    continue;
                friendsIncREASE+= item.FriendsCount;
            }
            var vipInfo = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP);
            return (int)defaultFriendCount + friendsIncREASE + vipInfo.FriendsCount;
        }
    }
}


//运营活动管理
public class HuodongManager
{
    //所有活动
    public static Dictionary<long, HuodongDefine> DicAllHuoDong { get; private set; }//nid--huodong
    //所有推荐活动
    public static Dictionary<HuodongType, HuodongDefine> DicHuodong { get; private set; }
    //活动--排行版
    public static Dictionary<HuodongType, List<PaihangbangData>> DicHuodongPaihangData { get; private set; }
    //排行版--道具
    public static Dictionary<PaihangbangData, List<RewardItem>> DicHuodongPaihangItem { get; private set; }
    //排行板--武将
    public static Dictionary<PaihangbangData, List<RewardWujiang>> DicHuodongPaihangWujiang { get; private set; }
    //排行版--金钱
    public static Dictionary<PaihangbangData, List<RewardMoney>> DicHuodongPaihangMoney { get; private set; }

    /// <summary>
    /// Last parsed activity payload; it is replaced on each Huodong message.
    /// </summary>
    private static HuodongReturn _HuodongReturn;

    /// <summary>
    /// 月签到
    /// </summary>
    public static Dictionary<int, YueQiandaoAwards> QianDaoJiangLi { get; private set; }
    public static YueQiandaoReturn QiandaoReturn;
    /// <summary>
    /// Highest AwardsType below 40 seen in sign-in messages. It is never reset here, so it can only
    /// grow.
    /// </summary>
    public static int QianDaoLeijiDay = 0;
    /// <summary>
    /// 充值记录
    /// </summary>
    public static List<UserPayInfo> LstChongZhiJiLu = new List<UserPayInfo>(); 
    public static List<bool> LstTianTianChongZhi = new List<bool>();

    public static GongGaoReturn GongGaoData;

    /// <summary>
    /// Call once before any lookup, since the tables are null until then. Each call adds another
    /// handler subscription and replaces every table with an empty one.
    /// </summary>
    public static void Init()
    {
        ixtador.HuodongData_S2C.Received +=new HuodongData_S2C.ReceiveHandler(HuodongData_S2C_Received);
        DicAllHuoDong = new Dictionary<long, HuodongDefine>();
        DicHuodong = new Dictionary<HuodongType, HuodongDefine>();
        DicHuodongPaihangData = new Dictionary<HuodongType, List<PaihangbangData>>();
        DicHuodongPaihangWujiang = new Dictionary<PaihangbangData, List<RewardWujiang>>();
        DicHuodongPaihangItem = new Dictionary<PaihangbangData, List<RewardItem>>();
        DicHuodongPaihangMoney = new Dictionary<PaihangbangData, List<RewardMoney>>();
        QianDaoJiangLi = new Dictionary<int, YueQiandaoAwards>();
        GongGaoData = new GongGaoReturn();
    }

    private static void HuodongData_S2C_Received(ixtador.HuodongData_S2C obj, object data)
    {
        // Dispatches on the message's JsonType; values other than the two cases are ignored.
        switch ((JsonDataType)obj.JsonType)
        {
            case JsonDataType.Huodong:              
                    // Parsing happens before the Clear calls, so a parse failure keeps the old
                    // tables. A failure during the rebuild, such as a duplicate key from Add,
                    // leaves the tables partly filled. Either way the exception is only logged and
                    // Huodong_Refresh is not raised.
                    try {
                        _HuodongReturn = JsonMapper.ToObject<HuodongReturn>(obj.JsonData);
                        DicAllHuoDong.Clear();
                        DicHuodong.Clear();
                        DicHuodongPaihangData.Clear();
                        DicHuodongPaihangWujiang.Clear();
                        DicHuodongPaihangItem.Clear();
                        DicHuodongPaihangMoney.Clear();
                        if (_HuodongReturn != null && _HuodongReturn.Huodongs != null)
                        {
                            foreach (var item in _HuodongReturn.Huodongs)
                            {
                                // The indexer lets a later activity with the same HuodongID
                                // overwrite an earlier one.
                                DicAllHuoDong[item.HuodongID] = item; //保存模板

                                // The first activity of each type wins in DicHuodong and
                                // DicHuodongPaihangData. Later ones of that type are reachable
                                // only through DicAllHuoDong. The stored ranking list may be null.
                                if (!DicHuodong.Keys.Contains(item.Type))
                                {
                                    DicHuodong.Add(item.Type, item); //保存模板
                                    DicHuodongPaihangData.Add(item.Type, item.PaihangbangDatas); //活动-排行版
                                }

                                if (item.PaihangbangDatas != null)
                                {
                                    foreach (var paihang in item.PaihangbangDatas)
                                    {
                                        // Add throws if the same ranking entry appears twice in
                                        // the payload, which sends control to the catch above.
                                        DicHuodongPaihangItem.Add(paihang, paihang.RewardItems);//板-道具
                                        DicHuodongPaihangWujiang.Add(paihang, paihang.RewardWujiangs);//板-武将
                                        DicHuodongPaihangMoney.Add(paihang, paihang.RewardMoneys);//板-金钱


                                    }
                                }

                             }
                        }
                        EventManager.Notify(SCEvent.Huodong_Refresh);
                    }
                    catch (Exception e) {
                        Debug.Log(e);
                    }
                break;
            case JsonDataType.YueQiandao:
                // No try/catch here, so a parse exception propagates to the caller. QianDaoJiangLi
                // is never cleared: awards accumulate and are overwritten by AwardsType.
                QiandaoReturn = JsonMapper.ToObject<YueQiandaoReturn>(obj.JsonData);
                if (QiandaoReturn != null && QiandaoReturn.Awards != null)
                {
                    foreach (var item in QiandaoReturn.Awards)
                    {
                        QianDaoJiangLi[item.AwardsType] = item; //保存模板
                        // Award types below 40 are treated as day thresholds, and the largest is
                        // kept. Example: types 5, 10 and 40 with a stored value of 0 give 10.
                        if (item.AwardsType < 40 ) {
                            if(item.AwardsType > QianDaoLeijiDay)
                                QianDaoLeijiDay = item.AwardsType;
                        }
                    }
                    // Fires only when the payload and its Awards list are non-null.
                    EventManager.Notify(SCEvent.User_YueQianDaoRefresh);
                }
                break;
        }
    }

    //获取某个标签 里面有几个元素
    public static int GetHuoDongItemNum(long nHuodongID)
    {
        // Returns the entry count of the list that matches the activity's type; unknown ids, null
        // entries and unlisted types give 0. LeijiChongzhi and MeiriChongzhi both count
        // ChongzhiDatas.
        HuodongDefine huodongDefinde = null;
        if (!DicAllHuoDong.TryGetValue(nHuodongID, out huodongDefinde))
            return 0;
        if (huodongDefinde == null)
            return 0;
        switch (huodongDefinde.Type)
        {
            case HuodongType.LeijiQindao:
                return huodongDefinde.LeijiQiandaoDatas != null ? huodongDefinde.LeijiQiandaoDatas.Count : 0;
            case HuodongType.DengjiLibao:
                return huodongDefinde.DengjiLibaoDatas != null ? huodongDefinde.DengjiLibaoDatas.Count : 0;
            case HuodongType.LeijiChongzhi:
                return huodongDefinde.ChongzhiDatas != null ? huodongDefinde.ChongzhiDatas.Count : 0;
            case HuodongType.ChongzhiFanli:
                return huodongDefinde.ChongzhiFanliDatas != null ? huodongDefinde.ChongzhiFanliDatas.Count : 0;
            case HuodongType.LeijiXiaohao:
                return huodongDefinde.LeijiXiaohaoDatas != null ? huodongDefinde.LeijiXiaohaoDatas.Count : 0;
            case HuodongType.MeiriChongzhi:
                return huodongDefinde.ChongzhiDatas != null ? huodongDefinde.ChongzhiDatas.Count : 0;
            default: return 0;
        }
    }

    //得到活动data 累计
    public static LeijiQiandao GetLeiJiQianDaoItem(long nHuodongID, int nIndex)
    {
        // Each indexed getter follows this pattern: null for an unknown id, a null entry, a null
        // list or nIndex at or past the end. Only the upper bound is checked, so callers must pass
        // nIndex ≥ 0.
        HuodongDefine huodongDefinde = null;
        if (!DicAllHuoDong.TryGetValue(nHuodongID, out huodongDefinde))
            return null;
        if (huodongDefinde == null)
            return null;
        if (huodongDefinde.LeijiQiandaoDatas == null || nIndex >= huodongDefinde.LeijiQiandaoDatas.Count)
            return null;

        return huodongDefinde.LeijiQiandaoDatas[nIndex];
    }
    //等级礼包
    public static DengjiLibao GetDengjilibaoItem(long nHuodongID, int nIndex)
    {
        HuodongDefine huodongDefinde = null;
        if (!DicAllHuoDong.TryGetValue(nHuodongID, out huodongDefinde))
            return null;
        if (huodongDefinde == null)
            return null;
        if (huodongDefinde.DengjiLibaoDatas == null || nIndex >= huodongDefinde.DengjiLibaoDatas.Count)
            return null;

        return huodongDefinde.DengjiLibaoDatas[nIndex];
    }
    //武将首集
    public static WujiangShouji GetWuJiangShouJiData(long nHuodongID, int nIndex)
    {
        HuodongDefine huodongDefinde = null;
        if (!DicAllHuoDong.TryGetValue(nHuodongID, out huodongDefinde))
            return null;
        if (huodongDefinde == null)
            return null;
        if (huodongDefinde.WujiangShoujiDatas == null || nIndex >= huodongDefinde.WujiangShoujiDatas.Count)
            return null;

        return huodongDefinde.WujiangShoujiDatas[nIndex];
    }

    /// <summary>
    /// Reads the same ChongzhiDatas list as GetMeiriChongzhiItem, so both return the same entry for
    /// the same id and index.
    /// </summary>
    public static Chongzhi GetLeiJiChongZhiItem(long nHuodongID, int nIndex)
    {
        HuodongDefine huodongDefinde = null;
        if (!DicAllHuoDong.TryGetValue(nHuodongID, out huodongDefinde))
            return null;
        if (huodongDefinde == null)
            return null;
        if (huodongDefinde.ChongzhiDatas == null || nIndex >= huodongDefinde.ChongzhiDatas.Count)
            return null;

        return huodongDefinde.ChongzhiDatas[nIndex];
    }

    public static ChongzhiFanli GetChongZhiFanLiItem(long nHuodongID, int nIndex)
    {
        HuodongDefine huodongDefinde = null;
        if (!DicAllHuoDong.TryGetValue(nHuodongID, out huodongDefinde))
            return null;
        if (huodongDefinde == null)
            return null;
        if (huodongDefinde.ChongzhiFanliDatas == null || nIndex >= huodongDefinde.ChongzhiFanliDatas.Count)
            return null;

        return huodongDefinde.ChongzhiFanliDatas[nIndex];
    }

    public static LeijiXiaohao GetLeiJiXiaoHaoItem(long nHuodongID, int nIndex)
    {
        HuodongDefine huodongDefinde = null;
        if (!DicAllHuoDong.TryGetValue(nHuodongID, out huodongDefinde))
            return null;
        if (huodongDefinde == null)
            return null;
        if (huodongDefinde.LeijiXiaohaoDatas == null || nIndex >= huodongDefinde.LeijiXiaohaoDatas.Count)
            return null;

        return huodongDefinde.LeijiXiaohaoDatas[nIndex];
    }

    public static Chongzhi GetMeiriChongzhiItem(long nHuodongID, int nIndex)
    {
        HuodongDefine huodongDefinde = null;
        if (!DicAllHuoDong.TryGetValue(nHuodongID, out huodongDefinde))
            return null;
        if (huodongDefinde == null)
            return null;
        if (huodongDefinde.ChongzhiDatas == null || nIndex >= huodongDefinde.ChongzhiDatas.Count)
            return null;

        return huodongDefinde.ChongzhiDatas[nIndex];
    }
    public static XianshiXianliang GetXianShiXianLiangItem(long nHuodongID, int nIndex)
    {
        HuodongDefine huodongDefinde = null;
        if (!DicAllHuoDong.TryGetValue(nHuodongID, out huodongDefinde))
            return null;
        if (huodongDefinde == null)
            return null;
        if (huodongDefinde.XianshiXianliangDatas == null || nIndex >= huodongDefinde.XianshiXianliangDatas.Count)
            return null;

        return huodongDefinde.XianshiXianliangDatas[nIndex];
    }
    /// <summary>
    /// Shares LeijiXiaohaoDatas with GetLeiJiXiaoHaoItem.
    /// </summary>
    public static LeijiXiaohao GetMeiriXiaoHaoItem(long nHuodongID, int nIndex)
    {
        HuodongDefine huodongDefinde = null;
        if (!DicAllHuoDong.TryGetValue(nHuodongID, out huodongDefinde))
            return null;
        if (huodongDefinde == null)
            return null;
        if (huodongDefinde.LeijiXiaohaoDatas == null || nIndex >= huodongDefinde.LeijiXiaohaoDatas.Count)
            return null;

        return huodongDefinde.LeijiXiaohaoDatas[nIndex];
    }

    /// <summary>
    /// Reads SimpleHuodongDatas, the same list GetShouChongJiangLiItem uses.
    /// </summary>
    public static SimpleHuodong GetChongZhiFanLi2Item(long nHuodongID, int nIndex)
    {
        HuodongDefine huodongDefinde = null;
        if (!DicAllHuoDong.TryGetValue(nHuodongID, out huodongDefinde))
            return null;
        if (huodongDefinde == null)
            return null;
        if (huodongDefinde.SimpleHuodongDatas == null || nIndex >= huodongDefinde.SimpleHuodongDatas.Count)
            return null;

        return huodongDefinde.SimpleHuodongDatas[nIndex];
    }
    public static SimpleHuodong GetShouChongJiangLiItem(long nHuodongID, int nIndex)
    {
        HuodongDefine huodongDefinde = null;
        if (!DicAllHuoDong.TryGetValue(nHuodongID, out huodongDefinde))
            return null;
        if (huodongDefinde == null)
            return null;
        if (huodongDefinde.SimpleHuodongDatas == null || nIndex >= huodongDefinde.SimpleHuodongDatas.Count)
            return null;

        return huodongDefinde.SimpleHuodongDatas[nIndex];
    }
    /// <summary>
    /// 根据活动ID 取得本活动数据
    /// </summary>
    /// <param name="nHuodongID"></param>
    /// <returns></returns>
    public static HuodongDefine GetHuodongData(long nHuodongID)
    {
        HuodongDefine huodongDefinde = null;
        // Returns the stored value, or null for an unknown id.
        if (!DicAllHuoDong.TryGetValue(nHuodongID, out huodongDefinde))
            return null;
        return huodongDefinde;
    }
    //从服务器取得活动公告
    public static GongGaoData GetHuoDongData(int Index)
    {
        // Returns null when there is no announcement data or the index is past the end. Init sets
        // GongGaoData to an empty object, and a negative index is not checked.
        if (GongGaoData == null || GongGaoData.GongGaoDataList == null || GongGaoData.GongGaoDataList.Count == 0 || Index >= GongGaoData.GongGaoDataList.Count) 
            return null;
        return GongGaoData.GongGaoDataList[Index];
    }

    /// <summary>
    /// 充值记录里是否有，指定活动的领取元宝数量
    /// </summary>
    public static bool ChongzhiJiLuCheck(long HuoDongStartTime, long YuanBaoShu)
    {
        if (LstChongZhiJiLu.Count == 0) {
            return false;
        }
        List<UserPayInfo> LstTempChongZhi = new List<UserPayInfo>();
        // Each record looks up ChongZhiConfig by ProductId and must match YuanBaoShu exactly.
        // Example: a 300-gold purchase made after the start matches only YuanBaoShu 300.
        LstTempChongZhi = LstChongZhiJiLu.Where(item => item.PayTime >= HuoDongStartTime && DataTemplate<ChongZhiConfig>.GetData(item.ProductId).gold == YuanBaoShu).ToList<UserPayInfo>();
        if (LstTempChongZhi.Count > 0) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// 充值记录里，累计领取元宝
    /// </summary>
    public static long GetChongzhiJiLuBySumYuanBao(long HuoDongStartTime, bool FromToDay = false)
    {
        if (LstChongZhiJiLu.Count == 0) {
            return 0;
        }
        // With LToDay at 0 only the start-time bound applies. With FromToDay it becomes the tick
        // count of today's server midnight, so the effective bound is the later of the two. This
        // means PayTime is compared as ticks.
        long LToDay = 0;
        if (FromToDay) {
            LToDay = ServerTime.CurentServerTime.Date.Ticks;
        }
        // The result is the sum of configured gold over the matching records, not of amounts
        // stored in the records.
        return LstChongZhiJiLu.Where(item => item.PayTime >= HuoDongStartTime && (item.PayTime >= LToDay) ).Sum(item => DataTemplate<ChongZhiConfig>.GetData(item.ProductId).gold);
    }
    //获取 开始和结束时间段内的 充值数量
    public static long GetLeiJiChongZhiByShiJianDuan(long StartTime,long EndTime ) 
    {
        if (LstChongZhiJiLu.Count == 0) {
            return 0;
        }
        // The window is half-open: StartTime is included and EndTime is excluded. A payment
        // exactly at EndTime belongs to the next window.
        return LstChongZhiJiLu.Where(item => item.PayTime >= StartTime && item.PayTime < EndTime).Sum(item => DataTemplate<ChongZhiConfig>.GetData(item.ProductId).gold);
    }


}
