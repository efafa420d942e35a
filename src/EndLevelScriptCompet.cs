/*
 * Runs the end screen for competition levels. It reads the move count, reports it to a per-level
 * leaderboard, saves, and updates achievements. Every frame it swaps between a sign-in button and
 * a leaderboard button according to authentication. The menu, next and reload buttons call showPub
 * and set a flag, and Update carries out the pending action once no ad is needed or the ad has
 * been shown. Localized texts are loaded on the first OnGUI call.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using UnityEngine.SceneManagement;
using Assets.Assets.Scripts;

public class EndLevelScriptCompet : MonoBehaviour {
	/// <summary>
	/// Maps a level number to the leaderboard reference used when reporting the move count.
	/// </summary>
	private TabLeaderboard tab = new TabLeaderboard();
	private SignInScript sign = new SignInScript();
	private GameObject background;
	private int nbreCoups;
	private int currentLevel;
	private PlayerDataManager dataManager;
	public Text bravoText;
	public Text explainText;
	public GameObject boutonConnexion;
	public GameObject boutonClassement;
	public GameObject Ads;
	private bool first = true;
	private string textBravo;
	private string textMeilleurScore;
	private string textExplain;
	private int meilleurScore;
	private Langue langue;
	private bool loadNextLevel = false;
	private bool reloadLevel = false;
	private bool loadMenu = false;
	private bool notAd;
	private Ads ad;

    void Awake () {
		currentLevel = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().getCurrentLevel().getNiveau();
		dataManager = GameObject.FindGameObjectWithTag ("playerData").GetComponent<PlayerDataManager> ();
		langue = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<Langue>();

		GameObject go = GameObject.Instantiate(Ads);
		ad = go.GetComponent<Ads> ();
		notAd = false;
	}

	/// <summary>
	/// Runs the text setup once. setBravoText reads meilleurScore and nbreCoups, which Start fills.
	/// </summary>
	void OnGUI(){
		if (first) {
			textBravo = langue.ResourceString("bravo_text");
			textMeilleurScore = langue.ResourceString("meilleur_score_meilleur_text");
			textExplain = langue.ResourceString("sign_in_for_classement_text");
			setBravoText ();
			first = false;
		}

    }

    // Update is called once per frame
    void Update () {
		// The explanation text is rewritten every frame and stays empty while the user is signed
		// in.
		if(Social.localUser.authenticated){
			boutonClassement.SetActive (true);
			boutonConnexion.SetActive (false);
			explainText.text = string.Empty;
		} else {
			boutonClassement.SetActive (false);
			boutonConnexion.SetActive (true);
			explainText.text = textExplain;
		}

		// Level 100 has no next level, so its button is hidden once.
		if (currentLevel == 100 && GameObject.Find ("SuivantButton") != null) {
			GameObject.Find ("SuivantButton").SetActive (false);
		}

		// If several flags are set, they are handled in this order: menu, then next level, then
		// reload.
		if(notAd || ad.adIsShown){
			if (loadMenu) {
				menu ();
			}
				
			if (loadNextLevel) {
				loadNext ();
			}

			if(reloadLevel){
				reload ();
			}
		}


	}

	void Start(){
		meilleurScore = GameObject.FindGameObjectWithTag ("meilleurScore").GetComponent<BestScore> ().meilleurScore;
		background = GameObject.FindGameObjectWithTag("background");
		nbreCoups = background.GetComponent<ConstructGrid> ().getHistoryGame ().Count;

		updateLeaderboards(currentLevel);

		dataManager.save (dataManager.getName ());
		dataManager.updateAchievements ();
	}

	private void updateLeaderboards(int level){
		if (GooglePlayGames.PlayGamesPlatform.Instance.localUser.authenticated) {
			// The score reported to the level's leaderboard is the move count, and the success
			// result is ignored.
			GooglePlayGames.PlayGamesPlatform.Instance.ReportScore (nbreCoups, tab.getLeaderRef (level), (bool success) => {
			});
		}
	}
	
    public void LoadMenu()
    {
		showPub ();
		loadMenu = true;
	

    }

	private void menu(){
		DestroyObject(GameObject.FindGameObjectWithTag("levelAdmin"));
		SceneManager.LoadScene ("MenuLevelCompet");
	}

    public void ReloadLevel()
    {
        showPub();
        // This class's showPub never reads pub. Clearing it here restarts the counter that
        // EndLevelPanel.showPub reads on the same data manager.
        dataManager.pub = 0;
		reloadLevel = true;

    }

	void reload(){
		// Index currentLevel - 1 is the level just played, and build index 1 is loaded again for
		// it. Any exception from unloading build index 3 is swallowed.
		Level current = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().getLevels()[currentLevel - 1];
		GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().setCurrentLevel(current);
		SceneManager.LoadScene (1);
		try{
		SceneManager.UnloadSceneAsync(3);
		}catch(System.Exception){

		}
	}

    public void LoadNextLevel()
    {
		showPub ();
		loadNextLevel = true;

    }

	void loadNext(){
		// Index currentLevel is the following level. At level 100, Update hides the next button.
		Level current = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().getLevels()[currentLevel];
		GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().setCurrentLevel(current);
		SceneManager.LoadScene (1);
		try{
			SceneManager.UnloadSceneAsync(3);
		}catch(System.Exception){

		}
	}

	/// <summary>
	/// A bought app shows no ad and sets notAd, so navigation goes on without waiting on ad.adIsShown.
	/// </summary>
	void showPub(){

			// There is no call counter here, so every call requests an ad unless the app is
			// bought.
			if (!dataManager.DataPlayer.appIsBought ()) {
				ad.ShowAd ();	
			} else {
				notAd = true;
			}
	}


	void setBravoText(){
		// Shows the best-score text only when a previous best exists and this run used fewer
		// moves.
		if (meilleurScore > 0 && nbreCoups < meilleurScore) {
			bravoText.text = textMeilleurScore;
		} else {
			bravoText.text = textBravo;
		}
		// For the final level, a fixed French line is appended after the localized text.
		if (currentLevel == 100) {
			bravoText.text += " \n Vous avez terminé le jeu!";
		}
	}

	bool UserIsSignIn(){
		return Social.localUser.authenticated;
	}

	public void SignIn(){
		sign.SignIn ();
	}

	public void classement(){
		// When the user is not signed in, nothing happens.
		if (GooglePlayGames.PlayGamesPlatform.Instance.localUser.authenticated) {
			GooglePlayGames.PlayGamesPlatform.Instance.ShowLeaderboardUI();
		} else {
		}
	}
}
