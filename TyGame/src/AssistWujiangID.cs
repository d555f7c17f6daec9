/*
 * Stores a WujiangId on a GameObject; no behaviour of its own.
 */
using UnityEngine;

public class AssistWujiangID : MonoBehaviour
{
    public int WujiangId;
}
