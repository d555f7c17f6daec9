using UnityEngine;

// Marks where the main player enters a stage scene.
public class StartPosition : MonoBehaviour
{
}
