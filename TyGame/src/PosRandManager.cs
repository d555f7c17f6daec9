/*
 * Loads position configs into a map keyed by ID, then returns one chosen by random ID, its x and z
 * offset by random amounts, at y = 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;
using UnityEngine;

public class PosRandManager
{
  public static Dictionary<int, PosRandConfig> DictPosRands = new Dictionary<int, PosRandConfig>();


  public static void InitDataCompleted()
  {
    DictPosRands.Clear();
    List<PosRandConfig> configList = DataTemplate<PosRandConfig>.GetAllData().ToList();

    for (int i = 0; i < configList.Count; i++)
    {
      PosRandConfig cfg = configList[i];
      DictPosRands[cfg.ID] = cfg;
    }

  }

  internal static Vector3 GetRandPos()
  {
    // The random value is used directly as a key, so config IDs must be contiguous from 1, or
    // KeyNotFoundException is thrown.
    PosRandConfig cfg = DictPosRands[SGameTool.NextRandInt(1, DictPosRands.Count)];
    float randX = cfg.xPos + (SGameTool.NextRandFloat()) * 2;
    float randZ = cfg.zPos + (SGameTool.NextRandFloat()) * 2;
    return new Vector3(randX, 0, randZ);
  }
}
