using UnityEngine;

public class InitPlayerData : MonoBehaviour {
	public GameObject playerDataManager;



	// Use this for initialization
	void Start () {
		// Saved player data is loaded in Start, once the manager has run its own Awake.
		playerDataManager.GetComponent<PlayerDataManager> ().Load ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
