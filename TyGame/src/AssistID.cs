/*
 * Stores Id, GUID, Index, Type, Weizhi and pawn and item references on a GameObject; no behaviour
 * of its own.
 */
using UnityEngine;
using ixtador;
using System;

public class AssistID : MonoBehaviour
{
    public int Id;
    public long GUID;
    public int Index;
    public int Type;
    public int Weizhi;

    [HideInInspector]
    public PawnObj Pawn;
    [HideInInspector]
    public PawnInfoConfig PawnInfo;
    [HideInInspector]
    public Item Item;
    [HideInInspector]
    public ItemInfoConfig ItemInfo;
}
