using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Holds only inspector fields; the Unity callbacks do nothing.
/// </summary>
public class LoadLevelHelp : MonoBehaviour {

    public GameObject backgroundGrid;
    public Transform panel;

    private int niveau;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

}
