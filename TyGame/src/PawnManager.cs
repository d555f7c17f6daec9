/*
 * Creates, tracks and destroys the scene's player, monster and NPC pawns through one persistent
 * instance that Awake publishes as Instance. A Create method loads a model through BundleManager,
 * wraps it in a cached shell prefab with AttachModel and initialises the pawn's component. All
 * Create methods except CreateZuHeJiPawn then register the pawn: it gets a fresh ActID from
 * IDGenerator and is keyed into a per-kind dictionary, and players and monsters are also appended
 * to the static lists exposed as ListPlayer and ListMonster. Find methods look pawns up by ActID,
 * type ID or NPC function, and Remove methods destroy the GameObject and drop the dictionary
 * entry. InitBattlePawnManager and EndBattlePawnManager bracket a battle by subscribing to
 * Pawn_Disappear, and OnBeforeChangeStage empties every collection before a stage change.
 */
using TyGame;
using UnityEngine;
using System.Collections.Generic;
using System;
using ixtador;
using static ixtador.Enums;
using System.Linq;

public class PawnManager : MonoBehaviour
{
	/// <summary>
	/// These lists are static, so they are shared through ListPlayer and ListMonster rather than
	/// tied to one instance. CreatePlayer, CreateAssistPlayer and CreateMonster append to them, and
	/// some paths empty them separately from the dictionaries.
	/// </summary>
	private static List<Player> m_listPlayer = new List<Player>();
    private static List<Monster> m_listMonster = new List<Monster>();
	
	public static List<Player> ListPlayer
	{
		get { return m_listPlayer; }
	}
	public static List<Monster> ListMonster
	{
		get { return m_listMonster; }
	}
	
    private static PawnManager ms_instance;
    private static PlayerPawn m_pMainPlayer;	    //主角对象

    /// <summary>
    /// These are keyed by the ActID assigned in AddPlayer, AddMonster and AddNPC. They are created
    /// in Awake, so every lookup depends on Awake having run.
    /// </summary>
    private Dictionary<int, Player> m_dictPlayer = null;
    private Dictionary<int, Monster> m_dictMonster = null;
    private Dictionary<int, NPC> m_dictNPC = null;

	private GameObject m_PawnManager;
	private GameObject m_NPCManager;
    /// <summary>
    /// Shell prefabs are loaded on first use and then reused for every later pawn of the same kind.
    /// Awake resets them to null.
    /// </summary>
    private GameObject m_playerPrefab;
    private GameObject m_zuhejiPawnPre;
    private GameObject m_monsterPrefab;
    private GameObject m_NPCPrefab;

	public static PawnManager Instance
	{
		get { return ms_instance; }
	}
    #region MonoBehaviour
    // Awake is called when the script instance is being loaded.
    void Awake()
    {
        // Each Awake overwrites the static reference, so Instance returns whichever PawnManager
        // woke last.
        ms_instance = this;
        DontDestroyOnLoad(gameObject);

        m_dictPlayer = new Dictionary<int, Player>();
		m_dictMonster = new Dictionary<int, Monster>();
		m_dictNPC = new Dictionary<int, NPC>();

		// MainPlayer is taken from this object's children. CreateZuHeJiPawn and
		// PawnObj.RefreshPawnAttrib both read it.
		MainPlayer = GetComponentInChildren<PlayerPawn>();

        m_playerPrefab = null;
		m_monsterPrefab = null;
		m_NPCPrefab = null;

        EventManager.Subscribe(SCEvent.Battle_Start, new Handler(OnBeginBattle));
        EventManager.Subscribe(SCEvent.Battle_End, new Handler(OnOverBattle));
    }

    private void OnOverBattle(object[] args)
    {
    }
	
	private void OnBeginBattle(object[] args)
	{
    }
	
	void OnDestroy()
	{
        EventManager.UnSubscribe(SCEvent.Battle_Start, new Handler(OnBeginBattle));
        EventManager.UnSubscribe(SCEvent.Battle_End, new Handler(OnOverBattle));
    }
    #endregion
    /// <summary>
    /// This lazily creates the shared parent object that is passed to InitPlayer, InitMonster and
    /// InitPawnZuHeJi, and keeps it across scene loads. Unity's overloaded null check makes a
    /// destroyed parent count as null, so a new one is built in that case.
    /// </summary>
    private GameObject ActorObj
	{
		get
		{
			if (m_PawnManager == null)
			{
				m_PawnManager = new GameObject("PawnManager");
				DontDestroyOnLoad(m_PawnManager);
			}
			return m_PawnManager;
		}
	}

	/// <summary>
	/// Unlike ActorObj, this parent is not marked DontDestroyOnLoad. A scene load therefore
	/// destroys it, and the next NPC creation builds a fresh one.
	/// </summary>
	private GameObject NPCActorObj
	{
		get
		{
			if (m_NPCManager == null)
            {
                m_NPCManager = new GameObject("NPCManager");
            }
            return m_NPCManager; 
		}
	}
    #region Player/Monster/NPC/Other
    public static PlayerPawn MainPlayer
    {
        set { m_pMainPlayer = value; }
        get { return m_pMainPlayer; }
    }

	/// <summary>
	/// This destroys every tracked player, monster and NPC and empties all five collections, so the
	/// next stage starts with none. Destroy is deferred to the end of the frame, so calling it
	/// while enumerating Values does not change the dictionaries mid-loop. HeroPlayer and
	/// MainPlayer are left untouched.
	/// </summary>
	public void OnBeforeChangeStage()
	{
		foreach (Player player in m_dictPlayer.Values)
		{
			Destroy(player.gameObject);
		}
		m_dictPlayer.Clear();
		
		foreach (Monster monster in m_dictMonster.Values)
		{
			Destroy(monster.gameObject);			
		}
		m_dictMonster.Clear();
		
		foreach(NPC npc in m_dictNPC.Values)
		{
			Destroy(npc.gameObject);			
		}
		m_dictNPC.Clear();
		
        m_listPlayer.Clear();
        m_listMonster.Clear();
    }
    
    /// <summary>
    /// Returns null when Pawn is null, when its model does not load, or when AttachModel yields
    /// nothing. Otherwise the player gets an ActID, is listed in both m_dictPlayer and ListPlayer,
    /// is placed at pawnData's position and rotation, and starts inactive unless CreateShow is
    /// true.
    /// </summary>
    public Player CreatePlayer(PawnData pawnData, PawnObj Pawn = null, bool CreateShow = false)
    {
        GameObject childModel = null;
		GameObject parentPrefab = null;
		Player player = null;
		if (null != Pawn)
        {
            childModel = BundleManager.Instance.LoadCharacter(Pawn.m_strModelName) as GameObject;

            if (m_playerPrefab == null)
            {
                m_playerPrefab = BundleManager.Instance.LoadCharacter("Player") as GameObject;
            }

            if (childModel != null)
            {
                parentPrefab = AttachModel(m_playerPrefab, childModel, Pawn.m_strModelName);
            }
            if (parentPrefab != null)
			{
                player = parentPrefab.GetComponent<Player>();
				// InitPlayer runs before AddPlayer, so the player's ActID has not been assigned
				// yet while InitPlayer executes.
				player.InitPlayer(ActorObj, pawnData, Pawn);
                player.PawnModeName = Pawn.m_strModelName;
                AddPlayer(player);

                m_listPlayer.Add(player);
                player.transform.position = pawnData.Position;
				player.transform.rotation = pawnData.Rotation;

                if (!CreateShow)
                {
                    //不是要求初始化就显示的，需要隐藏起来
                    player.gameObject.SetActive(false);
                }
            }
        }

        return player;
    }

    /// <summary>
    /// Builds a hidden pawn for the main player's character that MainPlayer's WujiangManager finds
    /// by pawnID. It gets no ActID and is stored in no collection, so nothing here tracks or
    /// destroys it. Returns null when the character or its model is not found.
    /// </summary>
    public PawnZuHeJi CreateZuHeJiPawn(int pawnID)
    {
        GameObject parentPrefab = null;
        GameObject childModel = null;
        PawnZuHeJi npc = null;

        PawnObj Pawn = PawnManager.MainPlayer.WujiangManager.FindPlayer(pawnID);
        if(Pawn != null)
        {
            childModel = BundleManager.Instance.LoadCharacter(Pawn.m_strModelName) as GameObject;
          
            if ( null == m_zuhejiPawnPre)
            {
                m_zuhejiPawnPre = BundleManager.Instance.LoadCharacter("PawnZuHeJi") as GameObject;
            }

            if (childModel != null)
            {
                parentPrefab = AttachModel(m_zuhejiPawnPre, childModel, Pawn.m_strModelName);
            }

            if (parentPrefab != null )
            {
                npc = parentPrefab.GetComponent<PawnZuHeJi>();
                npc.InitPawnZuHeJi(ActorObj, pawnID);
                npc.name = Pawn.m_strModelName + "_zuheji";
                npc.PawnModeName = Pawn.m_strModelName;
                npc.gameObject.SetActive(false);
            }
        }
        return npc;
    }

    /// <summary>
    /// isXieePlayerMonster picks ModelName2 instead of ModelName1, and bPlayerMonster loads that
    /// model from the character bundle instead of the monster bundle. The shell always comes from
    /// the monster bundle. Unlike players, monsters are left active.
    /// </summary>
    public Monster CreateMonster(PawnData monsterData, int Index, bool bPlayerMonster = false , bool isXieePlayerMonster = false)
    {
        Globals.LogSelfWrite("CreateMonster   " , "00000000000000000000000     1");
        GameObject parentPrefab = null;
        string strModelResourceName = null;
        GameObject childModel = null;
        Monster player = null;
        if (null != monsterData.WuJiang.InfoConfig)
        {
            if(isXieePlayerMonster == false)
            {
                strModelResourceName = monsterData.WuJiang.InfoConfig.ModelName1;
            }
            else
            {
                strModelResourceName = monsterData.WuJiang.InfoConfig.ModelName2;
            }

            if (bPlayerMonster)
                childModel = BundleManager.Instance.LoadCharacter(strModelResourceName) as GameObject;
            else
                childModel = BundleManager.Instance.LoadMonster(strModelResourceName) as GameObject;

            if (m_monsterPrefab == null)
            {
                m_monsterPrefab = BundleManager.Instance.LoadMonster("Monster") as GameObject;
            }
            if (childModel != null)
            {
                parentPrefab = AttachModel(m_monsterPrefab, childModel, strModelResourceName);
            }
            Globals.LogSelfWrite("CreateMonster   ", "00000000000000000000000     1" + strModelResourceName + bPlayerMonster + m_monsterPrefab + childModel + parentPrefab);
        
            if (parentPrefab != null)
            {
                player = parentPrefab.GetComponent<Monster>();
                player.PawnModeName = strModelResourceName;
                // PawnModeName is assigned before InitMonster here, so it is already set while
                // InitMonster runs. CreatePlayer assigns it afterwards.
                player.InitMonster(ActorObj, monsterData, Index);
                AddMonster(player);

                m_listMonster.Add(player);
                player.transform.position = monsterData.Position;
                player.transform.rotation = monsterData.Rotation;
                Globals.LogSelfWrite("CreateMonster   ", "00000000000000000000000     2" + parentPrefab);
            }
        }
        return player;
    }

	/// <summary>
	/// Returns the new NPC's ActID, or -1 when NPCData is null or no model loads. A GongNeng value
	/// of 21 takes the branch that looks up the WorldBossConfig for the current server time. Every
	/// other value loads NPCMoXingZiYuan from the NPC bundle.
	/// </summary>
	public int CreateNPCPlayer(NPCConfig NPCData) 
    {
        GameObject parentPrefab = null;
        GameObject childModel = null;
        NPC player = null;

        Globals.LogSelfWrite( this + "    CreateNPCPlayer    " + NPCData + "    ", string.Empty);

        PawnInfoConfig pawnInfo = null;
        if (null != NPCData)
        {
            bool bWorldBoss = false;
            string strModelResourceName = NPCData.NPCMoXingZiYuan;
			
			if (NPCData.GongNeng != 21)
            {
                childModel = BundleManager.Instance.LoadNPC(strModelResourceName) as GameObject;
            }
            else
            {
                WorldBossConfig worldBoss = ConfigHelper.GetWorldBossWithTime(ServerTime.CurentServerTime);
                Globals.LogSelfWrite(this + "    CreateNPCPlayer    worldBoss = " + worldBoss + "    ", string.Empty);

                if (null != worldBoss)
                {
                    pawnInfo = DataTemplate<PawnInfoConfig>.GetData(worldBoss.PawnInfoID);
                    Globals.LogSelfWrite(this + "    CreateNPCPlayer    pawnInfo = " + pawnInfo + "    " + worldBoss.PawnInfoID, string.Empty);
                    if (null != pawnInfo)
                    {
                        // The model switches to ModelName2 only when the boss's PawnInfoConfig
                        // exists. Otherwise NPCMoXingZiYuan is still used, but it is loaded from
                        // the monster bundle.
                        strModelResourceName = pawnInfo.ModelName2;
                        bWorldBoss = true;
                    }

                    // BossID is published whenever a boss config is found, even if its
                    // PawnInfoConfig lookup failed.
                    UIShiJieBossPanel.BossID = worldBoss.PawnInfoID;
                }

                childModel = BundleManager.Instance.LoadMonster(strModelResourceName) as GameObject;
            }

            if (m_NPCPrefab == null)
            {
                m_NPCPrefab = BundleManager.Instance.LoadNPC("NPC") as GameObject;
            }
            if (childModel != null)
            {
                parentPrefab = AttachModel(m_NPCPrefab, childModel, strModelResourceName);
            }

            Globals.LogSelfWrite(this + "    CreateNPCPlayer    strModelResourceName = " + strModelResourceName + childModel + "    " + parentPrefab, string.Empty);
            if (parentPrefab != null)
            {
                player = parentPrefab.GetComponent<NPC>();
				player.InitNPC(NPCActorObj, NPCData); 
                player.PawnModeName = strModelResourceName;
                Globals.LogSelfWrite(this + "    CreateNPCPlayer    player = " + player + "    " + parentPrefab, string.Empty);

                if (null != pawnInfo)
                {
                    player.AttachWeapon(pawnInfo.LeftWeapon2, pawnInfo.RightWeapon2);
                }
                if (bWorldBoss)
                {
                    // Applied only when a boss model replaced the NPC model. Other NPCs keep the
                    // shell prefab's collider size.
                    player.GetComponent<BoxCollider>().size = new Vector3(1, 4, 0.8f);
                }
                AddNPC(player);
                return player.ActID;
            }
        }
		return -1;
    }
    #endregion
    #region Model
    //附加模型
    public static GameObject AttachModel(GameObject parentPrefab, GameObject modelPrefab, string ModeName = "")
	{
		// Instantiates both prefabs, parents the model copy under the shell copy and returns the
		// shell. The model copy has no parent yet, so its world position equals its prefab
		// position, and that value is reused as its local offset. For example, a model authored at
		// (0, 0.5, 0) ends up 0.5 above the shell's origin.
		GameObject parentModel = Instantiate(parentPrefab) as GameObject;
		GameObject childModel = Instantiate(modelPrefab) as GameObject;
        childModel.name = ModeName;
		Vector3 keepPosition = childModel.transform.position;
		childModel.transform.parent = parentModel.transform;
		childModel.transform.localPosition = keepPosition;

		return parentModel;
	}
    #endregion

    #region Player
    private void AddPlayer(Player player)
    {
		AddPlayer(player, false);
    }

    /// <summary>
    /// A new ID is drawn on every call. In hero mode the player becomes HeroPlayer and never enters
    /// m_dictPlayer, so FindPlayer and RemovePlayer cannot reach it. The ContainsKey check only
    /// guards against IDGenerator returning a key already in use.
    /// </summary>
    private void AddPlayer(Player player, bool bHeroMode)
    {
        if (player == null)
        {
            return;
        }
		player.ActID = IDGenerator.GeneratePlayerID();
        if(bHeroMode)
        {
            HeroPlayer = player;
            return;
        }
        if (!m_dictPlayer.ContainsKey(player.ActID))
        {
            m_dictPlayer.Add(player.ActID, player);
        }
    }

    public Player FindPlayer(int nPlayerID)
    {
        Player player = null;
        if (m_dictPlayer.TryGetValue(nPlayerID, out player))
        {
            return player;
        }
        return null;
    }
	
	/// <summary>
	/// This is a linear scan that returns the first player whose PawnInfo.ID matches. When several
	/// players share a type, which one is returned depends on dictionary enumeration order.
	/// </summary>
	public Player FindPlayerByTypeID(int TypeID)
	{
		foreach(Player player in m_dictPlayer.Values)
		{
			if(player.PawnInfo.ID == TypeID)
			{
				return player;
			}
		}
		return null;
	}
    #endregion
    #region Monster
    private void AddMonster(Monster monster)
    {
        if (monster == null)
        {
            return;
        }

		monster.ActID = IDGenerator.GenerateMonsterID();
        if (!m_dictMonster.ContainsKey(monster.ActID))
        {
            m_dictMonster.Add(monster.ActID, monster);
        }
    }

    public Monster FindMonster(int nMonsterID)
    {
        Monster monster = null;
        if (m_dictMonster.TryGetValue(nMonsterID, out monster))
        {
            return monster;
        }
        return null;
    }
	
	/// <summary>
	/// Uses the same first-match scan as FindPlayerByTypeID, over monsters.
	/// </summary>
	public Monster FindMonsterByTypeID(int TypeID)
	{
		foreach(Monster monster in m_dictMonster.Values)
		{
			if(monster.PawnInfo.ID == TypeID)
			{
				return monster;
			}
		}
		return null;
	}
    #endregion

    #region NPC

    private void AddNPC(NPC npc)
    {
        if (npc == null)
        {
            return;
        }

		npc.ActID = IDGenerator.GenerateNPCID();
        if (!m_dictNPC.ContainsKey(npc.ActID))
        {
            m_dictNPC.Add(npc.ActID, npc);
        }
    }

    public NPC FindNPC(int NPCID)
    {
        NPC npc = null;
        if (m_dictNPC.TryGetValue(NPCID, out npc))
        {
            return npc;
        }
        return null;
    }

    /// <summary>
    /// Returns the first NPC whose NPCFuc equals Type, skipping null entries, or null when none
    /// match.
    /// </summary>
    public NPC FindNPC(ENPCFucType Type)
	{
        NPC npc = null;
        foreach (NPC obj in m_dictNPC.Values)
		{
			if( null == obj || obj.NPCFuc != Type)
                continue;

            npc = obj;
            break;
		}

        return npc;
	}

    /// <summary>
    /// Removes at most one NPC. The break also ends the loop right after RemoveNPC changes
    /// m_dictNPC, before the enumerator could throw on the modified collection.
    /// </summary>
    public void RemoveNPCModel(ENPCFucType Type)
    {
        foreach (NPC obj in m_dictNPC.Values)
        {
            if (null == obj || obj.NPCFuc != Type)
                continue;

            RemoveNPC(obj.ActID);
            break;
        }
    }
    #endregion
    #region RemoveActor
    /// <summary>
    /// Drops the monster from ListMonster and BattleManager, then destroys it through the ActID
    /// overload. Returns false for null or for an ActID that is not registered.
    /// </summary>
    public bool RemoveMonster(Monster monster)
    {
        if (monster != null)
        {
            m_listMonster.Remove(monster);
            BattleManager.RemoveMonster(monster.m_PawnData);
            return Instance.RemoveMonster(monster.ActID);
        }
        return false;
    }
	
    public bool RemovePlayer(Player player)
    {
        if (player != null)
        {
            m_listPlayer.Remove(player);
            BattleManager.RemovePlayer(player.m_PawnData);
            return Instance.RemovePlayer(player.ActID);
        }
        return false;
    }

    /// <summary>
    /// Looping over m_listMonster is possible here because RemoveMonster(int) only modifies
    /// m_dictMonster. The list is cleared afterwards, and BattleManager is not notified, unlike
    /// with RemoveMonster(Monster).
    /// </summary>
    public void RemoveAllMonster()
    {
        foreach (Monster m in m_listMonster)
        {
            RemoveMonster(m.ActID);
        }

        m_listMonster.Clear();
    }
	
	/// <summary>
	/// Destroy is deferred to the end of the frame. Until then the object can still be referenced,
	/// although it is already gone from the dictionary.
	/// </summary>
	public bool RemoveMonster(int nID)
	{
        Monster monster = null;
        if (m_dictMonster.TryGetValue(nID, out monster))
        {
			Destroy(monster.gameObject);
            m_dictMonster.Remove(nID);
			return true;
        }
        return false;
	}
	
	public bool RemovePlayer(int nID)
	{
        Player player = null;
        if (m_dictPlayer.TryGetValue(nID, out player))
        {
			Destroy(player.gameObject);
            m_dictPlayer.Remove(nID);
			return true;
        }
        return false;
	}

    public bool RemoveNPC(int nID)
    {
        NPC npc = null;
        if (m_dictNPC.TryGetValue(nID, out npc))
        {
            Destroy(npc.gameObject);
            m_dictNPC.Remove(nID);
            return true;
        }
        return false;
    }
    #endregion
    #region Other
    /// <summary>
    /// Routes by numeric ID band: IDs below 100000 are treated as players, 100000 to 399999 as
    /// monsters, and 400000 and above as NPCs. For example, 250000 is looked up only in
    /// m_dictMonster, so it returns null if no monster has that ID.
    /// </summary>
    public Pawn FindActor(int nActorID)
	{
		Pawn pawn;
		if (nActorID < 100000)
		{
			// player id
			pawn = FindPlayer(nActorID);
		}
		else if (nActorID < 400000)
		{
			// monster id
			pawn = FindMonster(nActorID);
		}
		else
		{
			// npc id
			pawn = FindNPC(nActorID);
		}
		return pawn;
	}

    /// <summary>
    /// Returns a copied array, so callers can remove players while looping over it without changing
    /// the dictionary during enumeration.
    /// </summary>
    public Player[] GetPlayers()
    {
        Player[] m_Array = new Player[m_dictPlayer.Count];
        m_dictPlayer.Values.CopyTo(m_Array, 0);
        return m_Array;
    }

    public Monster[] GetMonsters()
    {
        Monster[] m_Array = new Monster[m_dictMonster.Count];
        m_dictMonster.Values.CopyTo(m_Array, 0);
        return m_Array;
    }

    #endregion

    /// <summary>
    /// Set by AddPlayer in hero mode. Neither OnBeforeChangeStage nor the Remove methods clear it.
    /// </summary>
    public Player HeroPlayer { set; get; }    //队长

    /// <summary>
    /// Subscribes to Pawn_Disappear and empties both static lists. It does not destroy their pawns
    /// or touch the dictionaries, so earlier pawns can still be found by ActID.
    /// </summary>
    public void InitBattlePawnManager()
    {
        EventManager.Subscribe(SCEvent.Pawn_Disappear, OnActorDisappear);
        if (m_listMonster == null)
        {
            m_listMonster = new List<Monster>();
        }
        else
        {
            m_listMonster.Clear();
        }

        if (m_listPlayer == null)
        {
            m_listPlayer = new List<Player>();
        }
        else
        {
            m_listPlayer.Clear();
        }
    }
    /// <summary>
    /// args[0] must be the pawn. Pawns that are neither monsters nor players, such as NPCs, are
    /// ignored, and removal also destroys the GameObject.
    /// </summary>
    private void OnActorDisappear( object[] args )
    {
        Pawn pawn = args[0] as Pawn;
        if (null == pawn)
        {
            return;
        }
        if (pawn.m_PlayerType == PlayerType.PT_Monster)
        {
            RemoveMonster(pawn as Monster);
        }
        else if (pawn.m_PlayerType == PlayerType.PT_Player)
        {
            RemovePlayer(pawn as Player);
        }
		
    }

    public void EndBattlePawnManager()
    {
        EventManager.UnSubscribe(SCEvent.Pawn_Disappear, OnActorDisappear);
    }

    public List<NPC> FindOtherNPCByPos(Vector3 FindPos,float CheckDis = 2.0f)
    {
		// Compares squared distances against CheckDis squared, so with the default of 2.0 an NPC
		// matches when its squared distance is below 4. Returns an empty list rather than null
		// when nothing matches.
		return m_dictNPC.Values.Where(item => { return (item.gameObject.transform.position - FindPos).sqrMagnitude < CheckDis * CheckDis; }).ToList();
    }

    /// <summary>
    /// Works like CreatePlayer, but the model name comes from pawnData's ModelName1 and InitPlayer
    /// receives no PawnObj. A null pawnData returns null.
    /// </summary>
    public Player CreateAssistPlayer(PawnData pawnData, bool CreateShow = false)
    {
        GameObject childModel = null;
        GameObject parentPrefab = null;
        Player player = null;

        if (pawnData != null)
        {
            string strModelResourceName = pawnData.WuJiang.InfoConfig.ModelName1;

            childModel = BundleManager.Instance.LoadCharacter(strModelResourceName) as GameObject;
            if (m_playerPrefab == null)
            {
                m_playerPrefab = BundleManager.Instance.LoadCharacter("Player") as GameObject;
            }
            
            if (childModel != null)
            {
                parentPrefab = AttachModel(m_playerPrefab, childModel,strModelResourceName);
            }

            if (parentPrefab != null)
            {
                player = parentPrefab.GetComponent<Player>();
                player.InitPlayer( ActorObj, pawnData, null);
                player.PawnModeName = strModelResourceName;
                AddPlayer(player);

                m_listPlayer.Add(player);
                player.transform.position = pawnData.Position;
                player.transform.rotation = pawnData.Rotation;


                if (!CreateShow)
                {
                    //不是要求初始化就显示的，需要隐藏起来
                    player.gameObject.SetActive(false);
                }
            }
        }

        return player;
    }
}
