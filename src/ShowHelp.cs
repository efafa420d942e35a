/*
 * Shows a level's solution as arrow prefabs after an ad: Start loads the solution and may show an
 * ad, and Update starts the help coroutine once the player data reports the ad as shown. Each
 * showing raises the level's help count, which sets how many solution moves appear.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using Assets.Assets.Scripts;

public class ShowHelp : MonoBehaviour {

	public GameObject up;
	public GameObject down;
	public GameObject left;
	public GameObject right;
	private Level currentLevel;
	private Direction[] aide;
	private PlayerDataManager dataPlayer;
	public GameObject ads;
	private Ads ad;
	public bool helpHasShown=false;


	public void Awake() {
		this.currentLevel = GameObject.FindGameObjectWithTag ("meilleurScore").GetComponent<BestScore> ().getCurrentLevel ();
		this.dataPlayer = GameObject.FindGameObjectWithTag ("playerData").GetComponent<PlayerDataManager>();
		this.up.SetActive(true);
	}
	// Use this for initialization
	void Start () {
		this.aide = currentLevel.getSoluce ();
		GameObject ad=Instantiate(ads);
		Ads adScript = ad.GetComponent<Ads>();
		// No ad when one is already showing or the app is bought.
		if(!adScript.adIsShown && !dataPlayer.DataPlayer.appIsBought()){
			adScript.ShowAd();
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(!helpHasShown && GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>().pubIsshown){
				StartCoroutine(showHelp());
				// Clearing this flag together with helpHasShown keeps Update from starting the
				// coroutine again.
				GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>().pubIsshown=false;
			}
	}

	protected IEnumerator showHelp(){
		helpHasShown=true;
		this.dataPlayer.DataPlayer.addHelpNumber (currentLevel.getNiveau ());
		int helpnumber=this.dataPlayer.DataPlayer.getHelpNumber(currentLevel.getNiveau());
		yield return new WaitForSeconds (1);
		// A help count of 2 shows the first two moves, 3 s apart; the count is capped at the
		// solution length.
		for (int i = 0; i < helpnumber && i < aide.Length; i++) {
			if(aide[i]==Direction.left){
				Instantiate(left);
			}
			else if(aide[i]==Direction.right){
				Instantiate(right);
			}
			else if(aide[i]==Direction.up){
				Instantiate(up);
			}
			else if(aide[i]==Direction.down){
				Instantiate(down);
			}
			yield return waitCoroutine;
		}
		try{
			// Unloads the scene with build index 6; any exception here is caught and ignored.
			SceneManager.UnloadSceneAsync(6);
		}
		catch(System.Exception){

		}
	} 
        WaitForSeconds waitCoroutine = new WaitForSeconds(3);

	public void LoadHelp(){
		Advertisement.Show();
        	StartCoroutine("showHelp");
	}
}
