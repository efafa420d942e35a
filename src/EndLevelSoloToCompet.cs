/*
 * Shown when solo play leads into competition mode. It displays localized texts and swaps the
 * sign-in and leaderboard buttons every frame according to authentication. Its buttons go to the
 * competition menu or straight into a fixed competition level, and neither shows an ad.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Assets.Assets.Scripts;

public class EndLevelSoloToCompet : MonoBehaviour {
	private SignInScript sign = new SignInScript();
	private Langue langue;
	private string textBravo;
	private string textExplain;
	public Text bravoText;
	public Text ExplainText;
	public GameObject boutonConnexion;
	public GameObject boutonClassement;
	private bool first = true;

	void Awake () {
		langue = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<Langue>();
	}

	void Start () {
		
	}
	

	/// <summary>
	/// The texts are loaded on the first frame. After that, setText rewrites both labels every
	/// frame, so the explanation follows the sign-in state.
	/// </summary>
	void Update () {
		if (first) {
			textBravo = langue.ResourceString("passage_mode_compet_text");
			textExplain = langue.ResourceString("sign_in_for_classement_text");
			first = false;
		}

		setText ();

		if(Social.localUser.authenticated){
			boutonClassement.SetActive (true);
			boutonConnexion.SetActive (false);

		} else {
			boutonClassement.SetActive (false);
			boutonConnexion.SetActive (true);
		}
	}


	void setText(){
		bravoText.text = textBravo;
		if (!Social.localUser.authenticated) {
			ExplainText.text = textExplain;
		} else {
			ExplainText.text = string.Empty;
		}
	}
	public void SignIn(){
		sign.SignIn ();
	}

	public void classement(){
		if (GooglePlayGames.PlayGamesPlatform.Instance.localUser.authenticated) {
			GooglePlayGames.PlayGamesPlatform.Instance.ShowLeaderboardUI();
		} else {
		}
	}
		
	public void LoadMenu()
	{
		DestroyObject(GameObject.FindGameObjectWithTag("levelAdmin"));
		SceneManager.LoadScene ("MenuLevelCompet");

	}
		

	public void LoadNextLevel()
	{
		// Fixed index 40 is level 41 under the index rule the end screens use. Build index 8 is
		// then unloaded, and any exception from that is swallowed.
		int levelToLoad =40;  
		Level current = GameObject.FindGameObjectWithTag ("meilleurScore").GetComponent<BestScore> ().getLevels () [levelToLoad];
		GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().setCurrentLevel(current);
		SceneManager.LoadScene (1);
		try{
			SceneManager.UnloadSceneAsync(8);
		}catch(System.Exception){

		}
	}
}
