using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// World-map screen that opens the menu for levels 41 to 50.
/// </summary>
public class LevelAdminBain : MonoBehaviour {

	// Use this for initialization
	void Start () {

    }
	
	// Update is called once per frame
	void Update ()
    {
        if (Input.GetMouseButtonDown(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            // If the ray hits nothing, hit stays default and hit.transform is null, which the
            // check below handles.
            Physics.Raycast(ray, out hit);

            if (hit.transform != null)
            {
                if (hit.transform.tag == "Level5")
                {
                    SceneManager.LoadScene("Menu 41_50", LoadSceneMode.Single);
                }
            }
        }
    }

    /// <summary>
    /// Retourne a la scene principale
    /// </summary>
    public void menu()
    {
		// These persistent objects are destroyed so the title scene can start fresh.
		Destroy(GameObject.Find("BackgroundMusic"));
		Destroy(GameObject.Find("PlayerData"));
		Destroy(GameObject.Find("MeilleurScoreGameObject"));
        Destroy(GameObject.Find("Input"));
        SceneManager.LoadScene("Titre");
    }

    /// <summary>
    /// Retourne a l'ecran titre.
    /// </summary>
    public void goHome()
    {
        SceneManager.LoadScene("MenuIni", LoadSceneMode.Single);
    }
}
