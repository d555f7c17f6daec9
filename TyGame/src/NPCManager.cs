/*
 * Indexes NPC IDs by the map they appear in and spawns them through PawnManager. InitDataCompleted
 * builds the index from the full NPCConfig table and must run before LoadAllNPCInMap, which only
 * reads it; a second run appends every ID again. The component's GameObject survives scene loads.
 */
using ixtador;
using UnityEngine;
using System.Collections.Generic;


public class NPCManager : MonoBehaviour
{
    void Start()
    {
        DontDestroyOnLoad(gameObject);
    }


    public static NPC CurFucNPC { get; set; }
    public static void CreateNPC(int NPCID)
    {
        ixtador.NPCConfig nPCData = GetNPCConfig(NPCID);
        // A missing config is already logged by GetNPCConfig, so the NPC is skipped.
        if (nPCData == null) return;

        try
        {
            PawnManager.Instance.CreateNPCPlayer(nPCData);
        }
        catch (System.Exception e)
        {
            // Creation errors are logged and swallowed so one failing NPC does not stop
            // LoadAllNPCInMap from creating the rest.
            ClientLog.LogException(e);
        }
    }

    private static Dictionary<string, List<int>> m_DicMapNPCs = new Dictionary<string, List<int>>();
    public static void LoadAllNPCInMap(string MapName)
    {
        List<int> NPCs;

        GetNPCConfigByMap(MapName, out NPCs);

        // A map with no indexed NPCs leaves the list null and spawns nothing.
        if (NPCs == null) return;

        foreach (int npcid in NPCs) 
        {
            CreateNPC(npcid);
        }
    }

    public static void InitDataCompleted()
    {
        foreach (ixtador.NPCConfig Npc in DataTemplate<ixtador.NPCConfig>.GetAllData())
        {
            // Null rows are skipped; otherwise each ID goes into the list for its
            // ChuXianDeTuMingChen key, created the first time that key is seen.
            if (Npc == null) continue;
            List<int> NpcList;
            if (m_DicMapNPCs.TryGetValue(Npc.ChuXianDeTuMingChen, out NpcList))
            {
                NpcList.Add(Npc.NPCIDHao);
            }
            else
            {
                NpcList = new List<int>();
                m_DicMapNPCs.Add(Npc.ChuXianDeTuMingChen, NpcList);
                NpcList.Add(Npc.NPCIDHao);
            }
        }
    }

    /// <summary>
    /// 根据NPCID获取配置数据
    /// </summary>
    /// <returns>The NPCConfig </returns>
    /// <param name="NPCID">The NPC ID.</param>
    public static ixtador.NPCConfig GetNPCConfig(int NPCID)
    {
        ixtador.NPCConfig config = DataTemplate<ixtador.NPCConfig>.GetData(NPCID);

        if (config == null)
        {
            ClientLog.LogError("cant find NPCID:" + NPCID);
        }

        return config;
    }

    /// <summary>
    /// 获取某一地图中的所有NPC
    /// </summary>
    /// <returns><c>true</c>, if NPC config by map was gotten, <c>false</c> otherwise.</returns>
    /// <param name="MapName">Map name.</param>
    /// <param name="ListNPC">The NPC IDs.</param>
    public static bool GetNPCConfigByMap(string MapName, out List<int> ListNPC)
    {
        return m_DicMapNPCs.TryGetValue(MapName, out ListNPC);
    } 
}
