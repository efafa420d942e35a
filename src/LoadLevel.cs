/*
 * Runs the level screen's on-screen display. Awake caches the player data and camera. Start reads
 * the level number from BestScore and the saved best score and help count from PlayerDataManager,
 * hides the "magic" object on difficulty 3, and lights the sign objects for levels 51 to 60. The
 * first OnGUI call fills the localized texts and shows the best score. Each Update refreshes the
 * move count and power counters, and when the "grille" preference is 1 it zooms the camera toward
 * size 3 once laps seconds have passed. getTotalStars adds up stars over levels 1 to 70 through
 * getNbreStar.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.Advertisements;
using System.Collections.Generic;
using Assets.Assets.Scripts;

public class LoadLevel : MonoBehaviour
{
    public GameObject backgroundGrid;
    public GameObject upPane;
    public GameObject downPane;
    public GameObject up;
    public GameObject down;
    public GameObject left;
    public GameObject right;
    public float laps;
    public Text textLevel;
    public Text textMeilleurScore;
    public Text textScore;
    public Text explainPurchasePanel;
    public Text explainPurchasePub;
    public Text explainPurchasePackOne;
    public Text explainPurchasePackTwo;
    public Text CloseButton;
    public Text nbreStar;
    public Text nbreStarPanel;
    public Text titreStarPanel;
    public Text explainStarPanel;
    public Text closePanel;
    public int meilleurScore;
    public int helpNumber;
    public Text nbreEclairText;
    public Text nbreTeleportText;
    public Text nbreBigBangText;
    public Text nbreMoveOneText;
    public GameObject[] signes_allumes;
    GameObject clone;
    /// <summary>
    /// Stays false while niveau is 0, so Update calls setLevelText every frame until a level number
    /// other than 0 has been read.
    /// </summary>
    private bool levelIsSet;
    private int niveau;
    /// <summary>
    /// OnGUI can be called several times per frame, so this flag makes the localized texts load
    /// only on the first call.
    /// </summary>
    private bool first=true;
    private PlayerDataManager dataPlayer;
    private string meilleurText;
    private string scoreText;
    private string explainStarText1;
    private string explainStarText2;
    float size;
    bool paneIsOpen;
    GameObject camera;
    /// <summary>
    /// Holds Time.time from Start, so the camera zoom in Update begins only after laps seconds.
    /// </summary>
    float temps;


    void Awake()
    {
        // FindGameObjectWithTag returns null when no object has the tag, and GetComponent on that
        // null throws, so the scene needs objects tagged "playerData" and "MainCamera".
        dataPlayer = GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>();
        camera = GameObject.FindGameObjectWithTag("MainCamera");
    }

    void Start()
    {
        temps = Time.time;
        // With grille set to 1, the parallax and camera controller scripts are turned off and
        // Update's zoom sets the camera size.
        if (PlayerPrefs.GetInt("grille") == 1)
        {
            camera.GetComponent<parallaxScript>().enabled = false;
            camera.GetComponent<CameraController>().enabled = false;
        }
        niveau = 0;
        // -1 marks "no best score". setBestScore shows empty text for any value of 0 or less.
        meilleurScore = -1;

        niveau = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().getCurrentLevel().getNiveau();

    
        meilleurScore = dataPlayer.DataPlayer.getBestScore(niveau);
        helpNumber = dataPlayer.DataPlayer.getHelpNumber(niveau);
        if (dataPlayer.DataPlayer.getDifficulty() == 3)
        {
            GameObject.FindGameObjectWithTag("magic").SetActive(false);
        }
        // Levels above 40 take the empty branch, and only level 1 starts firstHelp.
        if (niveau > 40)
        {
        }
        else if (niveau == 1)
        {
            StartCoroutine("firstHelp");
        }
        int stars = getTotalStars();
        nbreStar.text = stars.ToString();
        nbreStarPanel.text = stars.ToString();
        allumeSignes();
    }
    /// <summary>
    /// Waits two seconds, then one more frame, and then the coroutine ends.
    /// </summary>
    IEnumerator firstHelp()
    {

        yield return new WaitForSeconds(2.0f);

        yield return null;

    }

    void OnGUI()
    {
        if (first)
        {

            Langue language = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<Langue>();
            meilleurText = language.ResourceString("meilleur_score_txt");
            scoreText = language.ResourceString("score_text");

            explainPurchasePanel.text = language.ResourceString ("explain_purchase_panel");
            explainPurchasePub.text = language.ResourceString ("explain_purchase_pub");
            explainPurchasePackOne.text = language.ResourceString ("explain_purchase_pack_one");
            explainPurchasePackTwo.text = language.ResourceString ("explain_purchase_pack_two");
            CloseButton.text = language.ResourceString("explain_text_quality_close");
            titreStarPanel.text = language.ResourceString("titleStarPanel");
            explainStarText1 = language.ResourceString("explain_starPanel1");
            explainStarText2 = language.ResourceString("explain_starPanel2");
            closePanel.text = language.ResourceString("explain_text_quality_close");
            // The sentence is built by putting the minimum star count between the two localized
            // halves.
            explainStarPanel.text = explainStarText1 + dataPlayer.DataPlayer.getnbreetoileMin() + explainStarText2;
            setBestScore(meilleurScore);

        }
        // Set outside the if, so every OnGUI call after the first skips the text setup.
        first = false;
    }


    void Update()
    {
        if (PlayerPrefs.GetInt("grille") == 1)
        {
            
            if (Time.time > temps + laps)
            {
                // Lerp with factor 3·deltaTime closes part of the remaining gap each frame. At 60
                // fps the factor is 0.05, so size 5 becomes 5 + (3 − 5)·0.05 = 4.9, and it nears 3
                // without passing it while the factor stays below 1.
                camera.GetComponent<Camera>().orthographicSize = Mathf.Lerp(camera.GetComponent<Camera>().orthographicSize, 3f, 3.0f * Time.deltaTime);

            }

        }
        // The score shown is the count of the background grid's game history, which is read again
        // each frame.
        textScore.text = scoreText + GameObject.FindGameObjectWithTag("background").GetComponent<ConstructGrid>().getHistoryGame().Count; 
        nbreEclairText.text = dataPlayer.DataPlayer.getPowerEclair().ToString();
        nbreTeleportText.text = dataPlayer.DataPlayer.getPowerTeleport().ToString();
        nbreMoveOneText.text = dataPlayer.DataPlayer.getPowerMoveOne().ToString();
        nbreBigBangText.text = dataPlayer.DataPlayer.getPowerBigBang().ToString();
        if (!levelIsSet)
        {
            setLevelText();
        }
	
    }
    void setLevelText()
    {
		// niveau is 0 until Start has read the level from BestScore.
		if (niveau != 0)
		{
            textLevel.text = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<Langue>().ResourceString("Level_text") + niveau;
			levelIsSet = true;
		}
    }

    void setBestScore(int meilleur)
    {
        // 0 and the -1 "no score" marker both clear the text instead of showing a number.
        if (meilleur > 0)
        {
            textMeilleurScore.text = meilleurText + meilleur;
        }
        else
        {
            textMeilleurScore.text = string.Empty;
        }

    }

    public static int getTotalStars()
    {
        List<Level> levels = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().getLevels();
		PlayerDataManager player = GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>();
        int stars = 0;
        // Level numbers run from 1 to 70 while levels[i] is read with index i, so the levels list
        // needs at least 70 entries.
        for (int i = 0; i < 70; i++)
        {
            if (player.DataPlayer.getBestScore(i + 1) > -1)
            {
                int[] tab = null;
                // Levels with no stored entry, or with 3 or fewer values, earn nothing. tab[3] is
                // the value passed as nbre.
                if (player.DataPlayer.data().TryGetValue(i + 1, out tab) && tab.Length > 3)
                {
                    // The saved best score goes in as score, and the solution length goes in as
                    // the bestScore parameter.
                    stars += getNbreStar(player.DataPlayer.getBestScore(i + 1), levels[i].getSoluce().Length, i, tab[3]);
                }
            }


        }
        return stars;
    }

    /// <summary>
    /// Stars come from the move count compared with the solution length (passed as bestScore) and
    /// nbre, and the first matching branch wins. For a length of 10, the limits are 15 and 20: 10
    /// or fewer moves with nbre 0 gives 3, 11 to 15 moves gives 2 (1 for nbre 1), and 16 to 20 gives 1. A score
    /// within the length gives 2 for nbre 1 and 1 for nbre 2. Integer division rounds down, so a
    /// length of 7 gives limits of 10 and 14.
    /// </summary>
    public static int getNbreStar(int score, int bestScore, int level, int nbre)
    {
        int min_Soluce = bestScore;
        int max_Soluce_first = min_Soluce + min_Soluce / 2;
        int max_Soluce_two = min_Soluce * 2;

        if (score <= min_Soluce && nbre == 0)
        {
            return 3;
        }
        else if (score > min_Soluce && score <= max_Soluce_first && nbre != 1 || (score <= min_Soluce && nbre == 1))
        {
            return 2;
        }
        else if (score > max_Soluce_first && score <= max_Soluce_two || (score <= min_Soluce && nbre == 2) || (score > min_Soluce && score <= max_Soluce_first && nbre == 1))
        {
            return 1;
        }
        // Reached when score is more than twice the length, for example length 10 and score 21. It
        // is also reached when score is within the length and nbre is not 0, 1 or 2.
        return 0;


    }

    void allumeSignes()
    {
        // A level from 51 to 60 lights the first niveau − 50 signs, so level 53 turns on indices 0
        // to 2. The array needs 10 entries, and inside this range the first check always passes.
        if (niveau > 50 && niveau < 61)
        {
            if (niveau > 50)
            {

                signes_allumes[0].SetActive(true);
            }
            if (niveau > 51)
            {

                signes_allumes[1].SetActive(true);
            }
            if (niveau > 52)
            {

                signes_allumes[2].SetActive(true);
            }
            if (niveau > 53)
            {

                signes_allumes[3].SetActive(true);
            }
            if (niveau > 54)
            {

                signes_allumes[4].SetActive(true);
            }
            if (niveau > 55)
            {

                signes_allumes[5].SetActive(true);
            }
            if (niveau > 56)
            {

                signes_allumes[6].SetActive(true);
            }
            if (niveau > 57)
            {

                signes_allumes[7].SetActive(true);
            }
            if (niveau > 58)
            {

                signes_allumes[8].SetActive(true);
            }
            if (niveau > 59)
            {

                signes_allumes[9].SetActive(true);
            }
        }
    }

}
