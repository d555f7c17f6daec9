/*
 * Stores an item type and GUID on a GameObject; no behaviour of its own.
 */
using UnityEngine;

public class AssistBaowuBtn : MonoBehaviour
{
    public int BaowuItemType;
    public long BaowuItemGUID;
}
