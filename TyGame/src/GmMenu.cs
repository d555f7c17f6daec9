/*
 * Component holding one integer ID, set in the Inspector.
 */
using UnityEngine;

public class GmMenu : MonoBehaviour 
{
    public int GmId;
}
