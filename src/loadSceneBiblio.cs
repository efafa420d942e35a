/*
 * Button handler that replaces the current scene with the MenuIniBibliotheque scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class loadSceneBiblio : MonoBehaviour {

    public void loadScene() {
        SceneManager.LoadScene("MenuIniBibliotheque", LoadSceneMode.Single);
    }

	
}
