/*
 * Stores a GuankaId on a GameObject; no behaviour of its own.
 */
using UnityEngine;

public class AssistGuanka : MonoBehaviour
{
    public int GuankaId;
}
