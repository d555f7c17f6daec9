/*
 * Stores a Pawn reference on a GameObject; no behaviour of its own.
 */
using UnityEngine;

public class AssistWJBattleBar : MonoBehaviour
{
    public Pawn Pawn;
}
