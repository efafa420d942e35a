using UnityEngine;
using UnityEngine.UI;
using Assets.Assets.Scripts;

// <summary>
// tHIS CLASS IS USED FOR LEVEL SELECTION. IT IS A LISTENER. WHEN THE PLAYER WANT TO PLAY A LEVEL, THE LEVEL OF THE BUTTON
// IS LOADED.
// </summary>
//  

public class onclickeventScript : MonoBehaviour {

    Button bouton;

	// Use this for initialization
	void Start () {
        bouton = GetComponent<Button>();
        bouton.onClick.AddListener(delegate
        {
            // Each button needs an Index component, and a "levelAdmin" object must exist when
            // clicked.
            GameObject.FindGameObjectWithTag("levelAdmin").GetComponent<LevelAdmin>().loadLevel(bouton.GetComponent<Index>().mIndex);

        });

    }
	
	void Update () {
		
	}
}
