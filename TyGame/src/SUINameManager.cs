/*
 * Keeps one floating name label per actor, keyed by actor ID, under a GameObject that survives
 * scene loads. Awake loads the label prefabs from the "Pre_NGUI" bundle. When an actor's model
 * attaches, OnActorModelAttached picks a prefab by actor type, then reuses the existing label or
 * instantiates and registers a new one. Name and item events refresh the main player's label, and
 * other members let callers refresh or remove labels by ID.
 */
using UnityEngine;
using System.Collections.Generic;

class SUINameManager : MonoBehaviour
{
    public static SUINameManager Instance
    {
        get;
        set;
    }

    /// <summary>
    /// One label per ActID; entries are added in OnActorModelAttached and removed through
    /// RemoveActorName.
    /// </summary>
    private Dictionary<int, SUIActorName> m_DictActors;
    /// <summary>
    /// Scratch value for the prefab chosen in OnActorModelAttached, reassigned on each call.
    /// </summary>
    private GameObject prefab;

    public GameObject m_NPCNamePre;
	public GameObject m_OtherPlayerNamePre;
	public GameObject m_PlayerNamePre;
    public GameObject m_MonsterNamePre;
	public GameObject m_BossNamePre;

    void Awake()
    {
        Instance = this;
        m_DictActors = new Dictionary<int, SUIActorName>();

        // The manager and its labels survive scene loads.
        DontDestroyOnLoad(gameObject);

        m_NPCNamePre = BundleManager.Instance.LoadResource("Pre_NGUI", "ActorNameNPC", false, typeof(GameObject)) as GameObject;
        m_OtherPlayerNamePre = BundleManager.Instance.LoadResource("Pre_NGUI", "ActorNamePlayerPawn", false, typeof(GameObject)) as GameObject;
        m_PlayerNamePre = BundleManager.Instance.LoadResource("Pre_NGUI", "ActorNamePlayer", false, typeof(GameObject)) as GameObject;
        m_MonsterNamePre = BundleManager.Instance.LoadResource("Pre_NGUI", "ActorNameMonster", false, typeof(GameObject)) as GameObject;
		m_BossNamePre = BundleManager.Instance.LoadResource("Pre_NGUI", "ActorNameBoss", false, typeof(GameObject)) as GameObject;
    }

    /// <summary>
    /// Adds the component to the existing "NameManager" child of SUIManager, which runs Awake and
    /// OnEnable there.
    /// </summary>
    internal static void CreateInstance()
    {
        GameObject go = SUIManager.Instance.FindInChildren("NameManager");
        go.AddComponent<SUINameManager>();
    }

    void OnEnable()
    {
        SUINameManager.Instance = this;

        EventManager.Subscribe(SCEvent.Pawn_ModelAttached, OnActorModelAttached);
        EventManager.Subscribe(SCEvent.User_Name, OnUserNameChanged);
        EventManager.Subscribe(SCEvent.Item_UpdateParentWujiangId, OnUserNameChanged);
    }

    /// <summary>
    /// Ignores its arguments and refreshes only the main player's label, if one exists, turning
    /// following back on.
    /// </summary>
    void OnUserNameChanged(params object[] args)
    {
        SUIActorName sUIActorName;
        m_DictActors.TryGetValue(PawnManager.MainPlayer.ActID, out sUIActorName);
        if (sUIActorName != null)
        {
            sUIActorName.UpdateDisplay();
            sUIActorName.Follow = true;
        }
    }

    void OnActorModelAttached(params object[] args)
    {
        Actor actor = args[0] as Actor;
        if (actor == null)
        {
            return;
        }

        // NPC, other-player and player-pawn actors get a label; small and world bosses get the
        // boss prefab; any other actor type gets none.
        if (actor.m_PlayerType == PlayerType.PT_NPC)
        {
            prefab = (m_NPCNamePre != null) ? m_NPCNamePre.gameObject : null;
        }
        else if (actor.m_PlayerType == PlayerType.PT_OtherPlayer)
        {
            prefab = (m_OtherPlayerNamePre != null) ? m_OtherPlayerNamePre.gameObject : null;
        }
        else if (actor.m_PlayerType == PlayerType.PT_PlayerPawn)
        {
            prefab = (m_OtherPlayerNamePre != null) ? m_OtherPlayerNamePre.gameObject : null;
        }
        else if (actor.m_PlayerType == PlayerType.PT_Monster)
        {
            if (actor.m_MonsterType == MonsterSubType.PT_SmallBoss || actor.m_MonsterType == MonsterSubType.PT_WorldBoss)
            {
                prefab = (m_BossNamePre != null) ? m_BossNamePre.gameObject : null;
            }
            else
            {
                Pawn pawn = actor as Pawn;
                if (pawn == null || pawn.m_PawnData == null)
                    return;
                // Ordinary monsters get a label only when their WuJiang ID is below 900, e.g. ID
                // 950 gets none, as does a pawn without pawn data.
                if (pawn.m_PawnData.WuJiang.ID < 900)
                    prefab = (m_MonsterNamePre != null) ? m_MonsterNamePre.gameObject : null;
                else
                    prefab = null;
            }
        }
        else
            prefab = null;

        if (prefab == null)
        {
            return;
        }

        SUIActorName sUIActorName;
        m_DictActors.TryGetValue(actor.ActID, out sUIActorName);
        // An actor seen before keeps its label: only visibility and following are updated, so no
        // duplicate key is added.
        if (sUIActorName != null)
        {
            sUIActorName.Active = actor.gameObject.activeInHierarchy;
            sUIActorName.Follow = true;
            return;
        }
        // NGUITools.AddChild instantiates the prefab under this manager; the prefab must carry an
        // SUIActorName component.
        GameObject newName = NGUITools.AddChild(gameObject, prefab);
        SUIActorName sAIN = newName.GetComponent<SUIActorName>();
        sAIN.Actor = actor;
        sAIN.name = actor.ActName;

        m_DictActors.Add(actor.ActID, sAIN);

        sAIN.UpdateDisplay();
    }

    void OnDisable()
    {
        SUINameManager.Instance = null;
        EventManager.UnSubscribe(SCEvent.Pawn_ModelAttached, OnActorModelAttached);
    }

    /// <summary>
    /// Only unregisters the actor ID; the label object itself is not touched here.
    /// </summary>
    public void RemoveActorName(SUIActorName sUIActorName)
    {
        if (m_DictActors.ContainsKey(sUIActorName.Actor.ActID))
        {
            m_DictActors.Remove(sUIActorName.Actor.ActID);
        }
    }

    /// <summary>
    /// Static wrapper; a no-op when no manager exists.
    /// </summary>
    public static void RefreshActorNameOrChengHao(int ActID)
    {
        if (SUINameManager.Instance == null)
            return;
        SUINameManager.Instance.RefreshActorNameOrChengHaoNow(ActID);
    }

    /// <summary>
    /// Refreshes the display of the label for ActID; an unknown ID is ignored.
    /// </summary>
    public void RefreshActorNameOrChengHaoNow(int ActID)
    {
        SUIActorName sUIActorName;
        Instance.m_DictActors.TryGetValue(ActID, out sUIActorName);
        if (sUIActorName != null)
        {
            sUIActorName.UpdateDisplay();
        }
    }
}
