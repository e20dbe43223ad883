using UnityEngine;

/// <summary>
/// Start has an empty body, so this component adds no behaviour.
/// </summary>
public class SceenCapture : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

}
