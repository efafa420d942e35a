/*
 * Builds the level-select grid for one block of ten levels and starts the level the player picks.
 * Awake fetches the shared level list from the BestScore component on the object tagged
 * meilleurScore, and the per-level save data from the PlayerDataManager tagged playerData. When
 * the scene has a level panel, Start creates one button per level, locks or unlocks each from that
 * save data and lights up to three stars. loadLevel hands the chosen Level to BestScore, loads the
 * scene named after the mode, then passes the level's stored score back to BestScore.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

namespace Assets.Assets.Scripts
{
    public class LevelAdmin : MonoBehaviour {

        public Button iconeLevel;
        /// <summary>
        /// Selects both the block of levels shown (mode 1 gives levels 1 to 10, mode 4 gives 31 to
        /// 40) and the scene suffix used by loadLevel; mode 6 also gives the buttons a sign
        /// appearance.
        /// </summary>
        [Range(1, 10)]
        public int mode;
        
        public Level currentLevel;

        private GameObject panel;

        private GameObject star1;
        private GameObject star2;
        private GameObject star3;

        /// <summary>
        /// Keyed by level number; the first entry of each value array is read as the stored score
        /// and, when present, the fourth entry is passed to showstars.
        /// </summary>
        private Dictionary<int, int[]> dataPlayer = new Dictionary<int, int[]>();
        private PlayerDataManager dataManager;

        /// <summary>
        /// Indexed from zero, so level n is levels[n - 1]; filled in Awake before Start or
        /// loadLevel index it.
        /// </summary>
        private List<Level> levels = new List<Level>();

        public Text titre;

        private Langue lang;

        // Use this for initialization
        void Awake()
        {
            initLevels();
            dataManager = GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>();
            dataPlayer = dataManager.DataPlayer.data();
            
            lang = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<Langue>();
        }

        void Start ()
        {
            // Buttons are built only when an object tagged panelLevel exists in the scene.
            if (GameObject.FindGameObjectWithTag("panelLevel") != null)
                loadElementsPanel (mode);
        }

        void Update()
        {

        }

        /// <summary>
        /// Charge le niveau donné
        /// </summary>
        /// <param name="level">Level.</param>
        public void loadLevel(int level)
        {
            // Level numbers start at 1, so level 12 reads levels[11].
            currentLevel = levels[level - 1];
            GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().setCurrentLevel(currentLevel);
            hidePanel();
            // With LoadSceneMode.Single the current scene is replaced, but the load completes on a
            // later frame, so saveBestScore below still runs in this frame.
            SceneManager.LoadScene("_Scene" + mode,LoadSceneMode.Single);
            
            saveBestScore(level);
                
        }

        /// <summary>
        /// Cache le panel
        /// </summary>
        public void hidePanel()
        {
            if (panel != null)
            {
                panel.SetActive (false);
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
            // The resource key is built from the mode, so mode 3 looks up title_level3.
            titre.text = lang.ResourceString("title_level" + gameMode);

            // Found by name, so the scene must contain an object called Panel to hold the buttons.
            panel = GameObject.Find("Panel");
            int nbre_levMax = 0;
            int nbre_lev = 0;

            // Each mode covers ten consecutive levels: first = 10 × (mode − 1) + 1, last = 10 ×
            // mode.
            switch (gameMode)
            {
                case 1:
                    nbre_lev = 1;
                    nbre_levMax = 10;
                    break;
                case 2:
                    nbre_lev = 11;
                    nbre_levMax = 20;
                    break;
                case 3:
                    nbre_lev = 21;
                    nbre_levMax = 30;
                    break;
                case 4:
                    nbre_lev = 31;
                    nbre_levMax = 40;
                    break;
                case 5:
                    nbre_lev = 41;
                    nbre_levMax = 50;
                    break;
                case 6:
                    nbre_lev = 51;
                    nbre_levMax = 60;
                    break;
                case 7:
                    nbre_lev = 61;
                    nbre_levMax = 70;
                    break;
                case 8:
                    nbre_lev = 71;
                    nbre_levMax = 80;
                    break;
                case 9:
                    nbre_lev = 81;
                    nbre_levMax = 90;
                    break;
                case 10:
                    nbre_lev = 91;
                    nbre_levMax = 100;
                    break;
            }

            // The upper bound is inclusive, giving ten buttons per mode.
            for (int i = nbre_lev; i < nbre_levMax + 1; i++)
            {

                Button newButton = Instantiate(iconeLevel);
                // Passing false keeps the button's local position, rotation and scale relative to
                // the panel instead of preserving its world placement.
                newButton.transform.SetParent(panel.transform, false);
                newButton.GetComponentInChildren<Text>().text = "Level " + i;

                newButton.GetComponent<Index>().setIndex(i);

                // Tests the field mode, not the gameMode argument; the two match when called from
                // Start.
                if (mode == 6)
                {
                    newButton.GetComponentInChildren<buttonApparence>().signeApparence(i);
                }
                // All three stars start hidden, so a locked or unscored level shows none.
                initStars(newButton);

                // Level 1 is always playable; a level counts as finished only if it has a save
                // entry and a best score above -1.
                if (isLevelFinished(i) || i == 1)//premier niveau ou le niveau prealablement fini
                {
                    newButton.interactable = true;

                    int[] data;
                    if (dataPlayer.TryGetValue(i, out data))
                    {
                        int nbre;
                        // Save entries with fewer than four values get 10, which equals none of
                        // the nbre values 0, 1 or 2 tested in showstars.
                        if (data.Length < 4)
                        {
                            nbre = 10;
                        }
                        else
                        {
                            nbre = data[3];
                        }
                        // Stars are judged against the length of the level's solution sequence.
                        showstars(newButton, data[0], levels[i - 1].getSoluce().Length, i, nbre);
                    }
                        
                }
                else if (isLevelFinished(i - 1))
                {
                    // The level right after a finished one is playable but shows no stars.
                    newButton.interactable = true;
                }
                else
                {
                    newButton.interactable = false;
                }
            }
        }

        /// <summary>
        /// Indique si le niveau en parametre a deja ete fini
        /// </summary>
        /// <returns><c>true</c>, if level level was finishd, <c>false</c> otherwise.</returns>
        /// <param name="level">Level.</param>
        private bool isLevelFinished(int level)
        {
            // Both tests are needed: a saved entry alone does not count when its best score is -1.
            if (dataPlayer.ContainsKey(level) && dataManager.DataPlayer.getBestScore(level) > -1)
                return true;

            return false;
        }

        /// <summary>
        /// Menu principal
        /// </summary>
        public void menu()
        {
            Destroy(gameObject);
            SceneManager.LoadScene("MenuIni");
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

            // These objects are destroyed by name before the title scene loads, with this admin.
            Destroy(gameObject);
            Destroy(GameObject.Find("BackgroundMusic"));
            Destroy(GameObject.Find("PlayerData"));
            Destroy(GameObject.Find("MeilleurScoreGameObject"));

            SceneManager.LoadScene("Titre");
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
                // Passes the stored score, data[0], of the level being started.
                GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().saveTempBestScore(data[0]);
            }
        }

        /// <summary>
        /// Desactive les etoiles
        /// </summary>
        private void initStars(Button bouton)
        {
            // The button prefab needs a child named star holding star1, star2 and star3; if one is
            // missing Find returns null and this line throws.
            bouton.transform.Find("star").Find("star1").gameObject.SetActive(false);
            bouton.transform.Find("star").Find("star2").gameObject.SetActive(false);
            bouton.transform.Find("star").Find("star3").gameObject.SetActive(false);
        }

        /// <summary>
        /// Montre les etoiles en fonction du meilleur score
        /// </summary>
        /// <param name="score">score du niveau en question.</param>
        /// <param name="bestScore">Soluce du niveau.</param>
        private void showstars(Button bouton, int score, int bestScore, int level, int nbre)
        {
            // Thresholds come from the solution length: with 7 moves, min is 7, moyen is 7 + 7/2 =
            // 10 (integer division) and bon is 14.
            int min = bestScore;
            int moyen = min + (min / 2);
            int bon = min * 2;

            if (score > -1)
            {
                // Three stars need a score at or below min and nbre equal to 0; only this case
                // records the level through addThreeStarListItemInit.
                if ((score <= min && nbre == 0))
                {
                    bouton.transform.Find("star").Find("star1").gameObject.SetActive(true);
                    bouton.transform.Find("star").Find("star2").gameObject.SetActive(true);
                    bouton.transform.Find("star").Find("star3").gameObject.SetActive(true);
                    dataManager.addThreeStarListItemInit(level);
                }
                else if ((score > min && score <= moyen && nbre != 1) || (score <= min && nbre == 1))
                {
                    bouton.transform.Find("star").Find("star1").gameObject.SetActive(true);
                    bouton.transform.Find("star").Find("star2").gameObject.SetActive(true);
                }
                else if ((score > moyen && score <= bon) || (score <= min && nbre == 2) || (score > min && score <= moyen && nbre == 1))
                {
                    bouton.transform.Find("star").Find("star1").gameObject.SetActive(true);
                }
                else
                {

                }
            }
        }
    }
}
