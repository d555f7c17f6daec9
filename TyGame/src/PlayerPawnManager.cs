/*
 * A static registry of other online players, which needs Init to run first to create its
 * dictionaries and subscribe to server messages and scene events. m_DictLoadedPlayers caches the
 * latest info for every known user, m_DictPlayersTime stores when each was last updated, and
 * m_DictOtherPlayers holds the spawned OtherPlayer objects, which are created only when
 * LocalLogic.IsGamePublic is true. Sync messages create, rebuild, rename or move players; a
 * disconnect removes them; a scene load respawns them from the cache. The class also creates and
 * clears plot players. FindOtherPlayer and AddPlayer overwrite the shared field Other, so callers
 * read it right after the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;
using UnityEngine;


    public class PlayerPawnManager
{
    /// <summary>
    /// The number of most recently updated players that CheckPlayerNumer keeps spawned.
    /// </summary>
    public static int LimitOtherPlayerNum = 20;
    public static int MaxOtherPlayerNum = 20;
    public static Dictionary<string, OtherUserInfo> m_DictLoadedPlayers;
    public static Dictionary<string, OtherPlayer> m_DictOtherPlayers;//当前其它玩家
    public static Dictionary<string, long> m_DictPlayersTime;//缓存玩家进入的时间

    /// <summary>
    /// Holds the result of the last FindOtherPlayer or AddPlayer lookup; any later lookup replaces
    /// it.
    /// </summary>
    static private OtherPlayer Other;
    static private GameObject m_playerPrefab = null;
    static private GameObject m_plotPrefab = null;
    private static readonly List<PlotPlayer> m_ListPlotPlayer = new List<PlotPlayer>();
    public static void Init()
    {
        m_DictLoadedPlayers = new Dictionary<string, OtherUserInfo>();
        m_DictOtherPlayers = new Dictionary<string, OtherPlayer>();
        m_DictPlayersTime = new Dictionary<string, long>();
        SyncOtherUsers_S2C.Received += SyncOtherUsers_S2C_Received;
        Diconnect_S2C.Received += Diconnect_S2C_Received;

        //保证玩家之前缓存的玩家可以刚进游戏用的时候传送就能出现
        EventManager.Subscribe(SCEvent.Scene_Loaded, SceneLoadedHandler);

        EventManager.Subscribe(SCEvent.Scene_LoadStart, SceneLoadedStartHandler);
    }

    static void Diconnect_S2C_Received(Diconnect_S2C obj, object data)
    {
        // Acts only for known users. In a public game the player object is destroyed; the cached
        // info and timestamp are removed in every case.
        if (m_DictLoadedPlayers.ContainsKey(obj.UserStrID))
        {
            if (LocalLogic.IsGamePublic())
            {
                DeleteOtherPlayer(obj.UserStrID);
            }
            m_DictLoadedPlayers.Remove(obj.UserStrID);
            m_DictPlayersTime.Remove(obj.UserStrID);
        }
    }

    private static void SceneLoadedStartHandler(object[] args)
    {
        // Only non-public scenes clear the spawned set here; public scenes clear it on
        // Scene_Loaded before respawning.
        if (!LocalLogic.IsGamePublic())
        {
            m_DictOtherPlayers.Clear();
            return;
        }
    }

    private static void SceneLoadedHandler(object[] args)
    {
        if (!LocalLogic.IsGamePublic())
        {
            return;
        }
        else
        {
            m_DictOtherPlayers.Clear();
            m_DictPlayersTime.OrderByDescending(item => item.Value);
            // Respawns every user that has a timestamp, using the cached info. The two
            // dictionaries must share keys, or the indexer throws. Trimming inside
            // CreateOtherPlayer removes entries only from m_DictOtherPlayers, so iterating these
            // keys stays valid.
            foreach (string guid in m_DictPlayersTime.Keys)
            {
                CreateOtherPlayer(guid, m_DictLoadedPlayers[guid]);
            }
        }
    }

    static void SyncOtherUsers_S2C_Received(SyncOtherUsers_S2C obj, object data)//可能会创建新的玩家（guid 区别，头像区别）
    {
        if (obj.IDList == null)
        {
            return;
        }

        bool PositionChange = false;
        OtherUserInfo m_other = null;
        // IDList and OtherUsers line up by index. The local user's own entry is skipped.
        for (int i = 0; i < obj.IDList.Count; i++)
        {
            if (obj.IDList[i] == Globals.UserStrID) continue;
            PositionChange = false;

            m_DictLoadedPlayers.TryGetValue(obj.IDList[i], out m_other);
            // Unknown user: spawn the player if the game is public, then cache the info and stamp
            // the time in any case.
            if (m_other == null)
            {
                if (LocalLogic.IsGamePublic())
                {
                    CreateOtherPlayer(obj.IDList[i], obj.OtherUsers[i]);//进入可见范围才创建对象
                }
                m_DictLoadedPlayers[obj.IDList[i]] = obj.OtherUsers[i];
                m_DictPlayersTime[obj.IDList[i]] = DateTime.Now.Ticks;
            }
            else
            {
                // A changed head rebuilds the object, and only in a public game does it also
                // replace the cached info. A changed title or name instead re-initializes the
                // existing object and refreshes its label.
                if (m_other.UserInfo.Head != obj.OtherUsers[i].UserInfo.Head)
                {
                    if (LocalLogic.IsGamePublic())
                    {
                        DeleteOtherPlayer(obj.IDList[i]);
                        CreateOtherPlayer(obj.IDList[i], obj.OtherUsers[i]);
                        m_DictLoadedPlayers[obj.IDList[i]] = obj.OtherUsers[i];
                    }
                }
                else if (m_other.UserInfo.Chenghao != obj.OtherUsers[i].UserInfo.Chenghao || m_other.UserInfo.Name != obj.OtherUsers[i].UserInfo.Name)
                {
                    FindOtherPlayer(obj.IDList[i]);
                    if (Other != null)
                    {
                        Other.InitPlayer(ActorObj, obj.OtherUsers[i], Other.UserDefine);
                        SUINameManager.RefreshActorNameOrChengHao(Other.ActID);
                    }
                    m_DictLoadedPlayers[obj.IDList[i]] = obj.OtherUsers[i];
                }
                // Compared against the cached info, whose position is refreshed here so a later
                // return to it is seen as a change too.
                if (m_other.UserInfo.PositionX != obj.OtherUsers[i].UserInfo.PositionX || m_other.UserInfo.PositionZ != obj.OtherUsers[i].UserInfo.PositionZ)
                {
                    PositionChange = true;
                    m_other.UserInfo.PositionX = obj.OtherUsers[i].UserInfo.PositionX;
                    m_other.UserInfo.PositionZ = obj.OtherUsers[i].UserInfo.PositionZ;
                }
            }

            //处理移动
            if (LocalLogic.IsGamePublic())
            {
                FindOtherPlayer(obj.IDList[i]);
                if (Other != null)
                {
                    if (PositionChange)
                    {
                        // Walks to the new X and Z over the navmesh and keeps the current height.
                        // This happens only when the position changed and MoveTime is positive.
                        // The timestamp is refreshed for every spawned player, whether it moved or
                        // not.
                        if (Other.MoveTime > 0)
                        {
                            Other.MoveToPosNavMesh(new Vector3(obj.OtherUsers[i].UserInfo.PositionX, Other.transform.position.y, obj.OtherUsers[i].UserInfo.PositionZ), null);
                        }
                    }
                    
                    m_DictPlayersTime[obj.IDList[i]] = DateTime.Now.Ticks;
                }
            }
        }
    }

    /// <summary>
    /// Returns null when the guid has no spawned object; also stores the result in Other.
    /// </summary>
    public static OtherPlayer FindOtherPlayer(string guid)
    {
        m_DictOtherPlayers.TryGetValue(guid, out Other);
        return Other;
    }

    static private GameObject m_PlayerManager = null;
    private static GameObject ActorObj
    {
        get
        {
            // A root object created lazily and passed to InitPlayer as the parent. Unity's null
            // check also treats it as missing after it has been destroyed, so it is created again.
            if (m_PlayerManager == null)
            {
                m_PlayerManager = new GameObject("OtherPlayerManager");
            }
            return m_PlayerManager;
        }
        
    }

    /// <summary>
    /// Loads the shared "OtherPlayer" shell prefab once, then resolves a UserDefine from the head
    /// and model ids. Returns null when there is no define or the model fails to load. The shell
    /// must carry an OtherPlayer component.
    /// </summary>
    public static OtherPlayer CreateOtherPlayer(string guid, OtherUserInfo UserInfo)
    {
        GameObject Obj = null;
        GameObject RealObj = null;
        OtherPlayer player = null;
        if (m_playerPrefab == null)
        {
            m_playerPrefab = (GameObject)BundleManager.Instance.LoadCharacter("OtherPlayer");
        }
        UserDefine ud = UserManager.GetUserDefine(UserInfo.UserInfo.Head, UserInfo.UserInfo.Modle);
        if (ud != null)
        {
            RealObj = (GameObject)BundleManager.Instance.LoadOtherCharacter(ud.Model);
            if (RealObj != null)
            {
                Obj = AttachModel(m_playerPrefab, RealObj);
            }
            if (Obj != null)
            {
                player = Obj.GetComponent<OtherPlayer>();
                player.GUID = guid;
                player.InitPlayer(ActorObj, UserInfo, ud);

                AddPlayer(player);
            }
        }
        return player;
    }

    /// <summary>
    /// Instantiates the shell and the model, puts the model under the shell, and reuses the model
    /// prefab's position as its local offset. For example, a model at (0,0.1,0) ends up 0.1 above
    /// the shell's origin.
    /// </summary>
    private static GameObject AttachModel(GameObject parentPrefab, GameObject modelPrefab)
    {
        GameObject Obj = (GameObject)UnityEngine.Object.Instantiate(parentPrefab);
        GameObject RealObj = (GameObject)UnityEngine.Object.Instantiate(modelPrefab);
        var modelPosition = RealObj.transform.position;
        RealObj.transform.parent = Obj.transform;
        RealObj.transform.localPosition = modelPosition;
        return Obj;
    }

    private static void AddPlayer(OtherPlayer player)
    {
        if (player == null) return;
        // A new ActID is given on every call, even for a GUID that is already registered. A GUID
        // that is already present is not added again; Other then holds the existing player, and no
        // trim takes place.
        player.ActID = IDGenerator.GenerateOtherPlayerID();
        if (!m_DictOtherPlayers.TryGetValue(player.GUID, out Other))
        {
            m_DictOtherPlayers.Add(player.GUID, player);
            CheckPlayerNumer();
        }
    }

    /// <summary>
    /// Removes and destroys only the spawned object. The cached info and timestamp remain, so a
    /// later scene load spawns it again.
    /// </summary>
    private static void DeleteOtherPlayer(string guid)
    {
        FindOtherPlayer(guid);
        if (Other == null) return;
        m_DictOtherPlayers.Remove(guid);
        UnityEngine.Object.Destroy(Other.gameObject);
    }

    //玩家数量过多，控制数量优化性能 guid -- otheruser
    public static void CheckPlayerNumer()
    {
        // Counts cached users, not spawned ones. Guids are sorted newest first and deleted from
        // the end down to the limit. Example: with 23 cached and a limit of 20, the 3 oldest are
        // destroyed but stay in the cache.
        int loadedCount = m_DictLoadedPlayers.Count;
        if (loadedCount > LimitOtherPlayerNum)
        {
            List<string> sortedGuids = m_DictPlayersTime.OrderByDescending(item => item.Value).Select(item => item.Key).ToList();
            for (int i = sortedGuids.Count - 1; i >= LimitOtherPlayerNum; i--)
            {
                string guid = sortedGuids[i];
                DeleteOtherPlayer(guid);
            }
        }
    }

    public static List<OtherPlayer> FindOtherPlayersByPos(Vector3 FindPos, float CheckDis)
    {
        // Compares squared distances to avoid a square root. The test is strict, and destroyed
        // objects are skipped.
        return m_DictOtherPlayers.Values.Where(item => item.gameObject != null && (item.gameObject.transform.position - FindPos).sqrMagnitude < CheckDis * CheckDis).ToList();
    }

    public static List<PlotPlayer> ListPlotPlayer
    {
        get { return PlayerPawnManager.m_ListPlotPlayer; }
    }

    /// <summary>
    /// The model comes from the character bundle inside a cached "PlotPlayer" shell. The object is
    /// named "Plot" plus the model name and listed for ClearPlotPlayers. Returns null when the
    /// model cannot be loaded.
    /// </summary>
    public static PlotPlayer CreatePlotPlayer(string ModeName)
    {
        PlotPlayer player = null;
        GameObject RealObj = null;
        GameObject Obj = null;

        RealObj = (GameObject)BundleManager.Instance.LoadCharacter(ModeName);
        if (m_plotPrefab == null)
        {
            m_plotPrefab = (GameObject)BundleManager.Instance.LoadCharacter("PlotPlayer");
        }
        if (RealObj != null)
        {
            Obj = AttachModel(m_plotPrefab, RealObj);
        }
        if (Obj != null)
        {
            Obj.name = "Plot" + ModeName;
            player = Obj.GetComponent<PlotPlayer>();
            if (player != null)
            {
                ListPlotPlayer.Add(player);
            }
            player.InitPlayer(ActorObj, ModeName);
        }
        return player;
    }

    public static PlotPlayer CreatePlotMonster(string ModeName)
    {
        PlotPlayer player = null;
        GameObject RealObj = null;
        GameObject Obj = null;

        // Same as CreatePlotPlayer, except the model is loaded from the monster bundle.
        RealObj = (GameObject)BundleManager.Instance.LoadMonster(ModeName);
        if (m_plotPrefab == null)
        {
            m_plotPrefab = (GameObject)BundleManager.Instance.LoadCharacter("PlotPlayer");
        }
        if (RealObj != null)
        {
            Obj = AttachModel(m_plotPrefab, RealObj);
        }
        if (Obj != null)
        {
            Obj.name = "Plot" + ModeName;
            player = Obj.GetComponent<PlotPlayer>();
            if (player != null)
            {
                ListPlotPlayer.Add(player);
            }
            player.InitPlayer(ActorObj, ModeName);
        }
        return player;
    }

    //清除剧情临时用到的玩家
    internal static void ClearPlotPlayers()
    {
        // Destroys every plot player listed by the two create methods, then empties the list.
        foreach (PlotPlayer player in ListPlotPlayer)
        {
            UnityEngine.Object.Destroy(player.gameObject);
        }
        ListPlotPlayer.Clear();

    }
}
