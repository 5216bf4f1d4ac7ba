using UnityEngine;

/// <summary>
/// Keeps this GameObject alive across scene loads; only root objects persist.
/// </summary>
public class DontdestroythisgameObject : MonoBehaviour {

	// Use this for initialization
	void Start () {
		//The standard code that makes that a GameObject doesn't get destroyed when a new scene is loaded.
		DontDestroyOnLoad(gameObject);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
