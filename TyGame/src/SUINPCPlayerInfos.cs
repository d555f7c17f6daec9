/*
 * A popup that lists nearby NPCs and other players by name. Clicking an NPC runs its function;
 * clicking a player opens their info. ShowNPCPlayerNames stores the target and, if there is no
 * Instance, creates the popup from a bundle prefab. It then fills both grids through Instance,
 * which is set in Awake. Name items are pooled in static lists, created only when a list outgrows
 * the pool, and hidden past the current count. Dictionaries map each item to its actor for click
 * handling. Update hides the popup when the target is gone or the player moves beyond
 * OtherPlayer.m_fPressDistance from it.
 */
using System;
using System.Collections.Generic;
using Ty;
using UnityEngine;
using TyGame;

public class SUINPCPlayerInfos : SGMonoBehaviour
{
    public static SUINPCPlayerInfos Instance
    {
        get;
        set;
    }

    private static GameObject PreObj;
    private static GameObject GameObj;
    private static GameObject PreNameObj;

    /// <summary>
    /// Static, so the pools and mappings outlive any single instance; each dictionary is cleared on
    /// every fill.
    /// </summary>
    public static Dictionary<GameObject, NPC> DictNPCNames = new Dictionary<GameObject, NPC>();
    public static Dictionary<GameObject, OtherPlayer> DictOtherNames = new Dictionary<GameObject, OtherPlayer>();
    public static List<GameObject> ListNPCNames = new List<GameObject>();
    public static List<GameObject> ListOtherNames = new List<GameObject>();
    private UIButton UIButton_Back;
    private UIGrid UIGrid_NPCGrid;
    private UIGrid UIGrid_OtherGrid;
    /// <summary>
    /// The actor the popup was opened for; Update measures the player's distance to it every frame.
    /// </summary>
    public static Actor CurTarget = null;
    /// <summary>
    /// 打开npc和其他人界面显示
    /// </summary>
    /// <param name="NPCs"></param>
    /// <param name="Others"></param>
    public static void ShowNPCPlayerNames(List<NPC> NPCs,List<OtherPlayer> Others,Actor Target)
    {
        CurTarget = Target;
        if (Instance == null)
        {
            InitNPCPlayerInfos();
        }

        // Instance can still be null here if the prefab did not load or no component has run
        // Awake; then nothing is filled.
        if (Instance != null)
        {
            if (PreNameObj == null)
            {
                PreNameObj = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_Name") as GameObject;
            }
            Instance.InitNPCItems(NPCs);
            Instance.InitOtherPlayerItems(Others);
        }
    }
    /// <summary>
    /// 初始化其他玩家 gameobject的item
    /// </summary>
    /// <param name="Others"></param>
    private void InitOtherPlayerItems(List<OtherPlayer> Others)
    {
        // The && binds tighter, so this means null, or no item prefab together with an empty list.
        // An empty list with a loaded prefab still proceeds: it hides every pooled item and shows
        // the popup.
        if (Others == null || PreNameObj == null && Others.Count == 0)
        {
            return;
        }

        // Old mappings are dropped first. The loop below instantiates only what exceeds the pool:
        // for example, 3 pooled items and 5 players create 2 more.
        DictOtherNames.Clear();
        //首先把预设依次add到UIGrid的位置上
        for (int i = ListOtherNames.Count; i < Others.Count; i++)
        {
            var item = Instantiate(PreNameObj) as GameObject;
            item.transform.parent = UIGrid_OtherGrid.transform;
            item.transform.localScale = Vector3.one;
            var itemBtn = item.GetComponent<UIButton>();
            itemBtn.Clicked += OtherButton_Clicked;
            ListOtherNames.Add(item);
        }

        // Items past the list count are hidden. For example, a pool of 5 with 2 players hides
        // items 2 to 4, which then have no mapping.
        for (int i = 0; i < ListOtherNames.Count; i++)
        {
            var item = ListOtherNames[i];
            
            if ( i < Others.Count)
            {
                var other = Others[i];
                item.name = other.ActName;
                var nameLable = GetComp<UILabel>(item, "name");
                nameLable.text = other.ActName;
                DictOtherNames[item] = other;

                item.SetActiveByNGUITools(true);
            }
            else
            {
                item.SetActiveByNGUITools(false);
            }
        }
        GameObj.SetActive(true);
    }

    private void OtherButton_Clicked(GameObject go)
    {
        // Finds the actor by the clicked item; the popup closes after the click either way.
        var other = DictOtherNames[go];
        if (other != null)
        {
            SUIPlayerInfo.ShowOtherPlayerInfo(other);

        }
        GameObj.SetActive(false);
    }
    /// <summary>
    /// 初始化npc gameobject的item
    /// </summary>
    /// <param name="NPCs"></param>
    private void InitNPCItems(List<NPC> NPCs)
    {
        if (NPCs == null || PreNameObj == null && NPCs.Count == 0)
        {
            return;
        }
        // Same pooling as for other players, with the NPC list, grid and click handler.
        DictNPCNames.Clear();
        //首先把预设依次add到UIGrid的位置上
        for (int i = ListNPCNames.Count; i < NPCs.Count; i++)
        {
            var item = Instantiate(PreNameObj) as GameObject;
            item.transform.parent = UIGrid_NPCGrid.transform;
            item.transform.localScale = Vector3.one;
            var itemBtn = item.GetComponent<UIButton>();
            itemBtn.Clicked += NPCButton_Clicked;
            ListNPCNames.Add(item);
        }

        // Shown items are renamed and labelled with the NPC's ActName, and mapped for
        // NPCButton_Clicked.
        for (int i = 0; i < ListNPCNames.Count; i++)
        {
            var item = ListNPCNames[i];

            if (i < NPCs.Count)
            {
                var npc = NPCs[i];
                item.name = npc.ActName;
                var nameLable = GetComp<UILabel>(item, "name");
                nameLable.text = npc.ActName;
                DictNPCNames[item] = npc;

                item.SetActiveByNGUITools(true);
            }
            else
            {
                item.SetActiveByNGUITools(false);
            }
        }

        GameObj.SetActive(true);
    }

    private void NPCButton_Clicked(GameObject go)
    {
        var npc = DictNPCNames[go];
        if (npc != null)
        {
            npc.ShowNPCFuc();
        }
        GameObj.SetActive(false);
    }

    /// <summary>
    /// 关闭NPC 和其他人列表
    /// </summary>
    public static void CloseNPCPlayerNames()
    {
        // Unity's Destroy takes effect at the end of the frame, so the SetActive call on the next
        // line still reaches the object.
        Destroy(GameObj);
        GameObj.SetActive(false);
    }

    /// <summary>
    /// 初始化当前面板容器
    /// </summary>
    private static void InitNPCPlayerInfos()
    {
        // The prefab is loaded once and cached. The popup is created only once, but it is placed
        // under SUIManager at the origin with unit scale on every call.
        if (PreObj == null)
        {
            PreObj = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_NameGrid") as GameObject;
        }

        if (PreObj != null)
        {
            if (GameObj == null)
            {
                GameObj = Instantiate(PreObj) as GameObject;
            }

            if (GameObj != null)
            {
                GameObj.transform.parent = SUIManager.Instance.transform;
                GameObj.transform.localPosition = Vector3.zero;
                GameObj.transform.localScale = Vector3.one;
            }
        }
    }

    void Awake()
    {
        // Instance always points at the most recently woken component; OnDestroy clears it.
        Instance = this;
        TyGetComponents();
        UIButton_Back.Clicked += UIButton_Back_Clicked;
    }

    private void UIButton_Back_Clicked(GameObject go)
    {
        GameObj.SetActive(false);
    }

    void OnDestroy()
    {
        Instance = null;
        UIButton_Back.Clicked -= UIButton_Back_Clicked;
        foreach (var key in DictNPCNames.Keys)
        {
            var btn = GetComp<UIButton>(key, "Button");
            if (btn != null)
            {
                btn.Clicked -= NPCButton_Clicked;
            }
        }

        foreach (var key in DictOtherNames.Keys)
        {
            var btn = GetComp<UIButton>(key, "Button");
            if (btn != null)
            {
                btn.Clicked -= OtherButton_Clicked;
            }
        }
        // Emptying the pools means the next fill instantiates every item again from zero.
        ListNPCNames.Clear();
        ListOtherNames.Clear();
    }

    void Update()
    {
        if (CurTarget == null)
        {
            GameObj.SetActive(false);
            return;
        }

        // Compares world positions each frame. Beyond the press distance the popup hides, but
        // CurTarget is kept.
        var distance = Vector3.Distance(CurTarget.transform.position, PawnManager.MainPlayer.transform.position);

        if (distance > OtherPlayer.m_fPressDistance)
        {
            GameObj.SetActive(false);
        }
    }

    private void TyGetComponents()
    {
        // Looks up the back button and the two grids by child path.
        UIButton_Back = this.GetComponentInChilds<UIButton>("Back");
        UIGrid_NPCGrid = this.GetComponentInChilds<UIGrid>("NPC/Grid");
        UIGrid_OtherGrid = this.GetComponentInChilds<UIGrid>("Other/Grid");
    }
}
