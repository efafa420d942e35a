/*
 * Drives the overworld map: on load it hides every player figure and path segment, then shows the
 * path pieces and the figure that match the player's last reached level, or plays the ending
 * sequence when the save data marks the game as finished. Save data comes from the
 * PlayerDataManager tagged playerData and level data from the BestScore component tagged
 * meilleurScore, both fetched in Awake before Start reads them. Between levels 61 and 70 the path
 * advances only once the star total reaches a threshold from the save data; otherwise a panel
 * explaining that threshold opens. Taps are raycast into the 3D scene and the tag of the object
 * hit picks the next scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections.Generic;

namespace Assets.Assets.Scripts
{
    public class LevelAdminInit : MonoBehaviour {

        public Button iconeLevel;
        /// <summary>
        /// Player figures, one per stop on the map; Awake hides all of them and Start shows at most
        /// one, and a Level3 tap swaps player3 for player3zoomBibliotheque.
        /// </summary>
        public GameObject player1;
        public GameObject player2;
        public GameObject player3zoomBibliotheque;
        public GameObject player3;
        public GameObject player4;
        public GameObject player5;
        public GameObject player6;
        public GameObject player7;
        public GameObject fusee;
        /// <summary>
        /// Path segments are revealed cumulatively: each later stop keeps the earlier segments
        /// visible.
        /// </summary>
        public GameObject chemin1;
        public GameObject chemin2;
        public GameObject chemin3;
        public GameObject chemin4;
        public GameObject chemin5;
        public GameObject chemin6;
        public Animator animBallons;
        public Animator cameraZoomBibliotheque;
        public Text congrat;
        public ParticleSystem particule;
        public AudioSource mal;
        public AudioSource aura;
		public GameObject starPanel;
		/// <summary>
		/// Public, but Start overwrites it with the minimum star count read from the save data.
		/// </summary>
		public int nbreRef;
        public Text nbreStarPanel;
		public Text titreStarPanel;
		public Text explainStarPanel;
		public Text closePanel;

        /// <summary>
        /// Read by loadElementsPanel: mode 1 lists levels 1 to 40, mode 2 lists 41 up to the size
        /// of the level list.
        /// </summary>
        [Range(1, 2)]
        public int mode;

		public Level currentLevel;

        private GameObject panel;

        private GameObject star1;
        private GameObject star2;
        private GameObject star3;

        private Dictionary<int, int[]> dataPlayer = new Dictionary<int, int[]>();
        private PlayerDataManager dataManager;

        private List<Level> levels = new List<Level>();
		/// <summary>
		/// Makes OnGUI fill the star panel texts only once, since OnGUI can be called several times
		/// per frame.
		/// </summary>
		private bool first = true;
        // Use this for initialization
        void Awake()
        {
            initLevels();
            dataManager = GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>();
            dataPlayer = dataManager.DataPlayer.data();
            // Everything starts hidden so Start only switches on what the current progress needs.
            player1.SetActive(false);
            player2.SetActive(false);
            player3zoomBibliotheque.SetActive(false);
            player3.SetActive(false);
            player4.SetActive(false);
            player5.SetActive(false);
            player6.SetActive(false);
            player7.SetActive(false);
            fusee.SetActive(false);
            chemin1.SetActive(false);
            chemin2.SetActive(false);
            chemin3.SetActive(false);
            chemin4.SetActive(false);
            chemin5.SetActive(false);
            chemin6.SetActive(false);
            congrat.enabled = false;
			starPanel.SetActive (false);
        }

		void OnGUI()
		{
			// By the first OnGUI call, Start has run on the scene's components, including
			// Langue.Start, which creates the Lang that ResourceString reads.
			if (first == true) {
				Langue lang = GameObject.FindGameObjectWithTag ("meilleurScore").GetComponent<Langue> ();

				titreStarPanel.text = lang.ResourceString ("titleStarPanel");

				string explain1 = lang.ResourceString ("explain_starPanel1");
				string explain2 = lang.ResourceString ("explain_starPanel2");
				closePanel.text = lang.ResourceString ("explain_text_quality_close");


				// The star threshold from the save data is placed between the two localized
				// fragments.
				explainStarPanel.text = explain1 + dataManager.DataPlayer.getnbreetoileMin () + explain2;

				first = false;
			}
		}


        void Start()
        {
            nbreRef = dataManager.DataPlayer.getnbreetoileMin();
            // Star total from LoadLevel, shown on the star panel and compared with nbreRef below.
            int nbreStar = LoadLevel.getTotalStars();
            nbreStarPanel.text = nbreStar.ToString();

            int lastLevel = dataManager.DataPlayer.getLastLevel();

            // The finished state takes priority over the last level; chemin6 stays hidden here
            // because finalAnimation reveals it at the end.
            if (dataManager.final == true)
            {
                chemin1.SetActive(true);
                chemin2.SetActive(true);
                chemin3.SetActive(true);
                chemin4.SetActive(true);
                chemin5.SetActive(true);
                chemin6.SetActive(false);
                player7.SetActive(true);
                StartCoroutine(finalAnimation());
            }
            else if (lastLevel < 11)
            {
                // Levels below 11: balloon animator state 1 and the first figure.
                animBallons.SetInteger("state", 1);
                player1.SetActive(true);
            }
            else if (lastLevel > 10 && lastLevel < 21)
            {
                // Each later range adds one path segment and moves to the next figure; for example
                // lastLevel 45 shows chemin1 to chemin3 and player4.
                chemin1.SetActive(true);
                player2.SetActive(true);
            }
            else if(lastLevel > 20 && lastLevel < 41)
            {
                // This stop spans levels 21 to 40, twice the width of the other ranges.
                chemin1.SetActive(true);
                chemin2.SetActive(true);
                player3.SetActive(true);
                
            }
            else if(lastLevel > 40 && lastLevel < 51)
            {
                chemin1.SetActive(true);
                chemin2.SetActive(true);
                chemin3.SetActive(true);
                player4.SetActive(true);
            }
            else if(lastLevel > 50 && lastLevel < 61)
            {

                chemin1.SetActive(true);
                chemin2.SetActive(true);
                chemin3.SetActive(true);
                chemin4.SetActive(true);
                player5.SetActive(true);

            }
            else if(lastLevel > 60 && lastLevel < 71)
            {
                // Star gate: with lastLevel 65, nbreRef 150 and 140 stars, the figure stays at the
                // previous stop (player5, four segments) and the explanation panel opens; at 150
                // stars or more the fifth segment and player6 appear.
                if (nbreStar >= nbreRef)
                {

                    chemin1.SetActive(true);
                    chemin2.SetActive(true);
                    chemin3.SetActive(true);
                    chemin4.SetActive(true);
                    chemin5.SetActive(true);
                    player6.SetActive(true);
                }
                else
                {

                    chemin1.SetActive(true);
                    chemin2.SetActive(true);
                    chemin3.SetActive(true);
                    chemin4.SetActive(true);
                    player5.SetActive(true);
                    starPanel.SetActive(true);
                }
            }
            else if(lastLevel > 70)
            {

                // Past level 70 all six segments show and no figure is switched on.
                chemin1.SetActive(true);
                chemin2.SetActive(true);
                chemin3.SetActive(true);
                chemin4.SetActive(true);
                chemin5.SetActive(true);
                chemin6.SetActive(true);
            }
        }

        private void animZoomBiblio()
        {
            // Reached from a Level3 tap instead of a scene load: the figure is swapped for its
            // zoom variant and the camera animator gets state 1.
            player3.SetActive(false);
            player3zoomBibliotheque.SetActive(true);
            cameraZoomBibliotheque.SetInteger("state", 1);
        }

        void Update()
        {
            // True only on the frame the button goes down, so one tap triggers one lookup.
            if (Input.GetMouseButtonDown(0))
            {
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;
                // The return value is ignored; on a miss hit keeps its default and hit.transform
                // is null, which the next check covers. Only objects with 3D colliders can be hit.
                Physics.Raycast(ray, out hit);

                if (hit.transform != null)
                {
                    // Tags are tested one after another; an object has a single tag, so at most
                    // one branch runs.
                    if (hit.transform.tag == "Level1")
                    {
                        SceneManager.LoadScene("Menu 1_10", LoadSceneMode.Single);
                    }
                    if (hit.transform.tag == "Level2")
                    {
                        SceneManager.LoadScene("Menu 11_20", LoadSceneMode.Single);
                    }
                    if (hit.transform.tag == "Level3")
                    {
                        animZoomBiblio();
                    }
                    if (hit.transform.tag == "Level4")
                    {
                        // Level4 and Level6 open other MenuIni scenes; the Level5 tag is checked
                        // by LevelAdminBain.
                        SceneManager.LoadScene("MenuIniBain", LoadSceneMode.Single);
                    }
                    if (hit.transform.tag == "Level6")
                    {
                        SceneManager.LoadScene("MenuIniCave", LoadSceneMode.Single);
                    }
                    if (hit.transform.tag == "Level7")
                    {
                        SceneManager.LoadScene("Menu 61_70", LoadSceneMode.Single);
                    }
                }
            }
        }

        /// <summary>
        /// Retourne a la scene principale
        /// </summary>
        public void menu()
        {
			// Unlike goHome, this also destroys the object named Input before returning to Titre.
			Destroy(GameObject.Find("BackgroundMusic"));
			Destroy(GameObject.Find("PlayerData"));
			Destroy(GameObject.Find("MeilleurScoreGameObject"));
            Destroy(GameObject.Find("Input"));
            SceneManager.LoadScene("Titre");
        }

        /// <summary>
        /// Cache le panel
        /// </summary>
        public void hidePanel()
        {
            if (panel != null)
            {
                panel.SetActive(false);
            }
        }

        /// <summary>
        /// Montre le panel.
        /// </summary>
        public void showPanel()
        {
            panel.SetActive(true);
        }

        /// <summary>
        /// Charge les boutons et les niveaux en fonction du mode choisi
        /// </summary>
        protected void loadElementsPanel(int gameMode)
        {

            // Needs an object named Panel in the scene to hold the buttons.
            panel = GameObject.Find("Panel");
            int nbre_levMax = 0;
            int nbre_lev = 0;

            switch (gameMode)
            {
                case 1:
                    nbre_lev = 1;
                    nbre_levMax = 40;
                    break;
                case 2:
                    nbre_lev = 41;
                    // Mode 2 runs to the size of the level list, so the last button is level
                    // levels.Count.
                    nbre_levMax = levels.Count;
                    break;
            }

            for (int i = nbre_lev; i < nbre_levMax + 1; i++)
            {

                Button newButton = Instantiate(iconeLevel);
                newButton.transform.SetParent(panel.transform, false);
                newButton.GetComponentInChildren<Text>().text = "Level " + i;

                newButton.GetComponent<Index>().setIndex(i);
                initStars(newButton);

                // Here a save entry alone marks a level as finished, without the best score test
                // used in LevelAdmin.
                if (dataPlayer.ContainsKey(i) || i == 1)//premier niveau ou le niveau prealablement fini
                {
                    newButton.interactable = true;

                    int[] data;
                    if (dataPlayer.TryGetValue(i, out data))
                        showstars(newButton, data[0], levels[i - 1].getSoluce().Length, i);
                }
                else if (dataPlayer.ContainsKey(i - 1))
                {
                    // The level after a saved one is unlocked but shows no stars.
                    newButton.interactable = true;
                }
                else
                {
                    newButton.interactable = false;
                }
            }
        }

        /// <summary>
        /// Initialise le tableau des niveaux.
        /// </summary>
        private void initLevels()
        {
            levels = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().getLevels();
        }

        /// <summary>
        /// Retourne a l'ecran titre
        /// </summary>
        public void goHome()
        {

            Destroy(GameObject.Find("BackgroundMusic"));
            Destroy(GameObject.Find("PlayerData"));
            Destroy(GameObject.Find("MeilleurScoreGameObject"));

            SceneManager.LoadScene("Titre", LoadSceneMode.Single);
        }

        /// <summary>
        /// Save le best score
        /// </summary>
        /// <param name="level">Level.</param>
        private void saveBestScore(int level)
        {
            int[] data;
            // Nothing is saved if the level has no entry.
            if (dataPlayer.TryGetValue(level, out data))
            {
                GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().saveTempBestScore(data[0]);
            }
        }

        /// <summary>
        /// Desactive les etoiles
        /// </summary>
        private void initStars(Button bouton)
        {
            bouton.transform.Find("star").Find("star1").gameObject.SetActive(false);
            bouton.transform.Find("star").Find("star2").gameObject.SetActive(false);
            bouton.transform.Find("star").Find("star3").gameObject.SetActive(false);
        }

        protected IEnumerator finalAnimation()
        {
            // The effect starts at a tenth of full size and grows toward full size during the
            // 2-second loop below.
            particule.transform.localScale = new Vector3(.1f, .1f, .1f);
            Vector3 final = new Vector3(1, 1, 1);
            yield return new WaitForSeconds(1);
            // Requires an object named roue_aube with a rouescript component; otherwise this line
            // throws.
            GameObject.Find("roue_aube").GetComponent<rouescript>().coef = 500;
            particule.Play();
            aura.Play();
            float elapsedTime = 0;
            while (elapsedTime < 2)
            {
                // Lerp from the current scale with t = elapsedTime / 2 eases toward 1: at t = 0.5
                // the scale moves halfway from where it is. The loop stops once elapsedTime
                // reaches 2, so the last t is just under 1 and the scale ends near, not exactly
                // at, 1.
                particule.transform.localScale = Vector3.Lerp(particule.transform.localScale, final, (elapsedTime / 2));
                elapsedTime += Time.deltaTime;
                // One step per frame; the growth follows real frame time through Time.deltaTime.
                yield return new WaitForEndOfFrame();
            }
            mal.Play();
            // Timing of the sequence: 1 s wait, about 2 s of growth, 4 s, then 2 s before the
            // congratulation text, roughly 9 s after Start.
            yield return new WaitForSeconds(4);
            player7.GetComponent<Animator>().SetBool("final", true);
            fusee.SetActive(true);
            yield return new WaitForSeconds(2);
            congrat.enabled = true;
            // The last path segment appears only now, which is why Start left it hidden.
            chemin6.SetActive(true);
            yield return null;
        }

        /// <summary>
        /// Montre les etoiles en fonction du meilleur score
        /// </summary>
        /// <param name="score">score du niveau en question.</param>
        /// <param name="bestScore">Soluce du niveau.</param>
        private void showstars(Button bouton, int score, int bestScore, int level)
        {
            // Same thresholds as in LevelAdmin; a score of -1 (no score yet) gives no stars.
            int min = bestScore;
            int moyen = min + (min / 2);
            int bon = min * 2;

            // With no nbre argument, any recorded score at or below the solution length earns
            // three stars: with 8 moves, moyen is 12 and bon 16, so scores 8, 11, 15 and 17 give
            // three, two, one and no stars.
            if (score > -1 && score <= min)
            {
                bouton.transform.Find("star").Find("star1").gameObject.SetActive(true);
                bouton.transform.Find("star").Find("star2").gameObject.SetActive(true);
                bouton.transform.Find("star").Find("star3").gameObject.SetActive(true);
                dataManager.addThreeStarListItemInit(level);
            }
            else if (score > min && score <= moyen)
            {
                bouton.transform.Find("star").Find("star1").gameObject.SetActive(true);
                bouton.transform.Find("star").Find("star2").gameObject.SetActive(true);
            }
            else if (score > moyen && score <= bon)
            {
                bouton.transform.Find("star").Find("star1").gameObject.SetActive(true);
            }
            else
            {

            }
        }
    }
}
