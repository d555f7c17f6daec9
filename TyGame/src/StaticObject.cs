using UnityEngine;

/// <summary>
/// Keeps this GameObject alive across scene loads.
/// </summary>
public class StaticObject : MonoBehaviour {

	// Use this for initialization
	void Awake () {
        DontDestroyOnLoad(gameObject);
	}
}
