using UnityEngine;

/// <summary>
/// Both callbacks are empty, so this component adds no behaviour.
/// </summary>
public class BattleGround : MonoBehaviour {

	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {}
}
