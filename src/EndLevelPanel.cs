/*
 * Runs the end-of-level screen for star-rated levels. It counts the moves and magic uses from the
 * grid and turns the move count into a zero-to-three star rating, measured against the length of
 * the level's solution. The stars are then animated with sound and particles. Awake and the first
 * Update save player data, report the star total to a leaderboard and update achievements, and the
 * first Update also fills in the localized texts. The menu and next-level buttons only ask for an
 * ad and set a flag, so the scene change happens later, in Update.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using Assets.Assets.Scripts;

public class EndLevelPanel : MonoBehaviour {
	/// <summary>
	/// Start fills this from star1 to star3, and index i matches particuleTab[i] in rate.
	/// </summary>
	private Button [] starTab = new Button [3];
	private GameObject background;
	private int nbreCoups;
	private int nbreMagie;
	private int currentLevel;
	private PlayerDataManager dataManager;
	public Button star1;
	public Button star2;
	public Button star3;
	public Text bravoText;
	public Text NbreMagieText;
	public Text MagieTotalText;
	public GameObject Ads;
	public ParticleSystem etoiles1;
	public ParticleSystem etoiles2;
	public ParticleSystem etoiles3;
	/// <summary>
	/// Stays true until the first Update has loaded the localized strings, so that setup block runs
	/// only once.
	/// </summary>
	private bool first = true;
	private AudioSource audio;
	private string textBravo;
	private string textMeilleurScore;
	private string textMagie;
	private string textTotalMagie;
	private int meilleurScore;
	private Langue langue;
	private bool loadMenu = false;
	private bool loadNextLevel = false;
	private Ads ad;
	/// <summary>
	/// Set by showPub when no ad will be shown. Together with ad.adIsShown, it lets Update carry
	/// out a pending menu or next-level load.
	/// </summary>
	private bool notAd;
    private ParticleSystem[] particuleTab;


    void Awake () {
		// Level numbers start at 1. ReloadLevel reads this level from getLevels()[currentLevel -
		// 1], and Update reads the following level from getLevels()[currentLevel].
		currentLevel = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().getCurrentLevel().getNiveau();
		audio = GetComponent<AudioSource> ();
		dataManager = GameObject.FindGameObjectWithTag ("playerData").GetComponent<PlayerDataManager> ();
		langue = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<Langue>();
		notAd = false;
		dataManager.debugAchievements ();

        // The ad object is created here so that ad exists before any button can call showPub.
        GameObject go = GameObject.Instantiate(Ads);
		ad = go.GetComponent<Ads> ();

		dataManager.save (dataManager.getName ());

		// Built in Awake, before Start calls setRatingBar, because the rate coroutine indexes this
		// array.
		particuleTab = new ParticleSystem[] { etoiles1, etoiles2, etoiles3 };

        // The leaderboard and achievements are updated here and again on the first Update frame,
        // so both calls run twice for each panel.
        updateLeaderboards();
        dataManager.updateAchievements();
    }
		
	// Update is called once per frame
	void  Update () {
		// The texts are read here rather than in Awake, and setBravoText needs meilleurScore and
		// nbreCoups, which Start has already filled.
		if (first) {
			textBravo = langue.ResourceString("bravo_text");
			textMeilleurScore = langue.ResourceString("meilleur_score_meilleur_text");
			textMagie = langue.ResourceString("text_magie_use");
			first = false;
			NbreMagieText.text = textMagie;
			// Shows the star total as "total/minimum". For example, 42 from getTotalStars and 60
			// from getnbreetoileMin display as 42/60.
			MagieTotalText.text = LoadLevel.getTotalStars().ToString() + "/" + dataManager.DataPlayer.getnbreetoileMin();
            updateLeaderboards();
            dataManager.updateAchievements();
            setBravoText ();
        }

		// Pending navigation waits until either no ad was needed or the ad reports that it has
		// been shown. Until then, the flags are checked again every frame.
		if(notAd || ad.adIsShown){

			if(loadMenu){
				DestroyObject(GameObject.FindGameObjectWithTag("levelAdmin"));
				// The menu scene is chosen by block of ten: level 35 loads "Menu 31_40", and any
				// level of 10 or less loads "Menu 1_10". Above 100, no branch matches and no scene
				// is loaded.
				if (currentLevel <= 10) {
					SceneManager.LoadScene("Menu 1_10");
				} else if (currentLevel <= 20 && currentLevel > 10) {
					SceneManager.LoadScene("Menu 11_20");
				} else if (currentLevel <= 30 && currentLevel > 20) {
					SceneManager.LoadScene("Menu 21_30");
				} else if (currentLevel <= 40 && currentLevel > 30) {
					SceneManager.LoadScene("Menu 31_40");
				} else if (currentLevel <= 50 && currentLevel > 40) {
					SceneManager.LoadScene("Menu 41_50");
				} else if (currentLevel <= 60 && currentLevel > 50) {
					SceneManager.LoadScene("Menu 51_60");
				} else if (currentLevel <= 70 && currentLevel > 60) {
					SceneManager.LoadScene("Menu 61_70");
				} else if (currentLevel <= 80 && currentLevel > 70) {
					SceneManager.LoadScene("Menu 71_80");
				} else if (currentLevel <= 90 && currentLevel > 80) {
					SceneManager.LoadScene("Menu 81_90");
				} else if (currentLevel <= 100 && currentLevel > 90) {
					SceneManager.LoadScene("Menu 91_100");
				}
            }

            if (loadNextLevel){
				// Because indices are one lower than level numbers, currentLevel is already the
				// index of the next level. For example, finishing level 12 selects
				// getLevels()[12], which is level 13. The current level is only advanced below 70.
				int nextLevel = currentLevel;
				if (nextLevel < 70) {
					Level next = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().getLevels()[nextLevel];
					GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().setCurrentLevel(next);
				}
				// The last level of each block of ten returns to build index 2 after destroying
				// levelAdmin. Level 70 also sets dataManager.final first, and both paths load
				// scene 2.
				if (currentLevel % 10 == 0) {
					DestroyObject(GameObject.FindGameObjectWithTag("levelAdmin"));
					if (currentLevel == 70) {
						dataManager.final = true;
						SceneManager.LoadScene(2);
					}
					SceneManager.LoadScene(2);
				} else {
					// Other levels reload their block's scene from scene() and then try to unload
					// build index 3. Any exception from the unload is swallowed.
					SceneManager.LoadScene(scene());
					try{
						SceneManager.UnloadSceneAsync(3);
					}catch(System.Exception){

					}
				}
			}
			
		}

		
	}

	void Start() {
		starTab[0] = star1;
		starTab[1] = star2;
		starTab[2] = star3;

		star1.interactable = false;
		star2.interactable = false;
		star3.interactable = false;

		meilleurScore = GameObject.FindGameObjectWithTag ("meilleurScore").GetComponent<BestScore> ().meilleurScore;
		background = GameObject.FindGameObjectWithTag("background");
		// The move count is the number of entries in the grid's game history.
		nbreCoups = background.GetComponent<ConstructGrid> ().getHistoryGame ().Count;
		nbreMagie = background.GetComponent<ConstructGrid> ().getNbreMagic ();
		// The rating starts here in Start because Awake must already have built particuleTab.
		setRatingBar (nbreCoups, nbreMagie);

		dataManager.save (dataManager.getName ());
	}

    /// <summary>
    /// Waits 1.5 s, then lights nbre stars one per second with a particle burst and a sound. After
    /// another 1.5 s, it dims one star per magic use, starting from the highest. For example, nbre
    /// 3 and nbreMagic 1 light stars 0, 1 and 2, then dim star 2, leaving two.
    /// </summary>
    IEnumerator rate(int nbre, int nbreMagic)
    {
        yield return new WaitForSeconds(1.5f);
        for (int i = 0; i < nbre; i++)
        {
            starTab[i].interactable = true;
            particuleTab[i].Play();
            audio.Play();
            yield return new WaitForSeconds(1.0f);
        }
        // Capping magic uses at the earned star count keeps the dimming loop from going below
        // index 0.
        if (nbreMagic > nbre)
        {
            nbreMagic = nbre;
        }
        yield return new WaitForSeconds(1.5f);
        // The text shows the field nbreMagie, which is the uncapped count, not the capped
        // parameter.
        NbreMagieText.text = textMagie + nbreMagie.ToString();
        // Runs i from nbre - 1 down to nbre - nbreMagic. For example, nbre 2 with 5 magic uses is
        // capped to 2, so stars 1 and 0 are dimmed.
        for (int i = nbre - 1; i > nbre - 1 - nbreMagic; i--)
        {
            starTab[i].interactable = false;
            audio.Play();
            yield return new WaitForSeconds(1.0f);
        }
    }

    /// <summary>
    /// With solution length L, the rating is three stars for L or fewer moves, two for up to L +
    /// L/2 (integer division), one for up to 2L, and zero beyond that. For L = 6: 6 or fewer gives
    /// three, 7–9 gives two, 10–12 gives one, and 13 or more gives none. Only the three-star case
    /// adds the level to the three-star list, whatever magic was used.
    /// </summary>
    void setRatingBar(int nombre, int nbreMagic)
    {
        Level current = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().getCurrentLevel();
        int soluceLength = current.getSoluce().Length;


        int soluceLength2 = soluceLength + (soluceLength / 2);
        int soluceLength3 = soluceLength * 2;

        if (nombre <= soluceLength)
        {
            StartCoroutine(rate(3, nbreMagic));
            dataManager.addThreeStarListItem(currentLevel);
        }
        else
        {
            if (nombre > soluceLength && nombre <= soluceLength2)
            {
                StartCoroutine(rate(2, nbreMagic));
            }
            else
            {
                if (nombre > soluceLength2 && nombre <= soluceLength3)
                {
                    StartCoroutine(rate(1, nbreMagic));
                }
                else
                {
                    StartCoroutine(rate(0, nbreMagic));
                }
            }
        }
		dataManager.updateAchievements();
    }

    /// <summary>
    /// Only requests an ad and sets a flag; Update loads the menu once the ad condition allows.
    /// </summary>
    public void LoadMenu()
    {
		showPub ();

		loadMenu = true;

	}

    /// <summary>
    /// Unlike the other buttons, reloading skips showPub and changes scene immediately, using the
    /// same level index rule as Update.
    /// </summary>
    public void ReloadLevel()
    {
        Level current = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().getLevels()[currentLevel - 1];
        GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().setCurrentLevel(current);
        SceneManager.LoadScene(scene());
        try{
            SceneManager.UnloadSceneAsync(3);
        }catch(System.Exception){

        }
    }

    /// <summary>
    /// Maps a block of ten levels to a build index. For example, level 15 returns 10, and any level
    /// above 70 returns 0.
    /// </summary>
    int scene()
    {
        if (currentLevel < 11)
            return 1;
        if (currentLevel > 10 && currentLevel < 21)
            return 10;
        if (currentLevel > 20 && currentLevel < 31)
            return 14;
        if (currentLevel > 30 && currentLevel < 41)
            return 16;
        if (currentLevel > 40 && currentLevel < 51)
            return 18;
        if (currentLevel > 50 && currentLevel < 61)
            return 21;
        if (currentLevel > 60 && currentLevel < 71)
            return 23;
        return 0;
    }

    public void LoadNextLevel()
    {
        // After level 10, the first press shows AskRatePanel additively. The stored flag then
        // changes from its default of 1 to 2, so this happens once, and that press does not
        // navigate. Later presses go through showPub.
        if (currentLevel > 10 && PlayerPrefs.GetInt("askRate", 1) == 1)
        {
            SceneManager.LoadScene("AskRatePanel", LoadSceneMode.Additive);
            PlayerPrefs.SetInt("askRate", 2);
        }
        else
        {
            showPub ();
            loadNextLevel = true;
        }
    }

	/// <summary>
	/// Counts calls in the shared dataManager.pub and requests an ad only when the counter exceeds
	/// 5. It then resets the counter to 0 and increments it to 1. Counting from 1, calls at 1 to 5
	/// pass without an ad, so an ad comes on every sixth call.
	/// </summary>
	void showPub(){

		// The counter is reset even when the app is bought and no ad is shown.
		if (dataManager.pub > 5) {
			if(!dataManager.DataPlayer.appIsBought()){
				ad.ShowAd ();
			}else{
				notAd = true;
			}	
			
			dataManager.pub = 0;
		} else {
			notAd = true;
		}
		dataManager.pub++;
	}


	void setBravoText(){
		// The best-score message appears only if a previous best exists (greater than 0) and this
		// run used fewer moves.
		if (meilleurScore > 0 && nbreCoups < meilleurScore) {
			bravoText.text = textMeilleurScore;
		} else {
			bravoText.text = textBravo;
		}
	}
    void updateLeaderboards()
    {
        // Reports the total star count to the leaderboard for difficulty 1, 2 or 3. Any other
        // difficulty reports nothing, and the success result is ignored.
        if (GooglePlayGames.PlayGamesPlatform.Instance.localUser.authenticated)
        {
            switch (dataManager.DataPlayer.getDifficulty())
            {
                case 1:
                    GooglePlayGames.PlayGamesPlatform.Instance.ReportScore(LoadLevel.getTotalStars(), "LEADERBOARD_ID_DIFFICULTY_1", (bool success) => { }); break;
                case 2:
                    GooglePlayGames.PlayGamesPlatform.Instance.ReportScore(LoadLevel.getTotalStars(), "LEADERBOARD_ID_DIFFICULTY_2", (bool success) => { }); break;
                case 3:
                    GooglePlayGames.PlayGamesPlatform.Instance.ReportScore(LoadLevel.getTotalStars(), "LEADERBOARD_ID_DIFFICULTY_3", (bool success) => { }); break;
            }
        }
    }
}
