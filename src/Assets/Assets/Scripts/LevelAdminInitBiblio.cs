/*
 * Drives a level-select map scene. On wake it loads the level list from the best-score object,
 * caches the player-data manager and hides both player markers and both paths. On start it reveals
 * markers and paths according to the last level reached. Mouse clicks are raycast into the scene
 * to open the menus for levels 21 to 30 and 31 to 40, and public methods return to the title or
 * home scene. initStars and showstars clear and light a level button's three star images from a
 * score.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
namespace Assets.Assets.Scripts
{
    public class LevelAdminInitBiblio : MonoBehaviour
    {
        private Dictionary<int, int[]> dataPlayer = new Dictionary<int, int[]>();
        List<Level> levels = new List<Level>();
        public Button iconeLevel;
        public GameObject player1;
        public GameObject player2;
        public GameObject chemin1;
        public GameObject chemin2;
        public Level currentLevel;
        GameObject panel;
        GameObject star1;
        GameObject star2;
        GameObject star3;
        PlayerDataManager dataManager;


        // Use this for initialization
        void Awake()
        {

            initLevels();
            // Found by tag in Awake, so it is set before Start reads the last level from it; if no
            // object carries the "playerData" tag, FindGameObjectWithTag returns null and this
            // line throws.
            dataManager = GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>();
            dataPlayer = dataManager.DataPlayer.data();
            player1.SetActive(false);
            player2.SetActive(false);
            chemin1.SetActive(false);
            chemin2.SetActive(false);

        }

        // Use this for initialization
        void Start()
        {


            // For example, 25 shows player1 only, 35 shows chemin1 and player2, and 45 shows both
            // paths and neither marker; 20 or less leaves everything hidden as Awake left it.
            int lastLevel = dataManager.DataPlayer.getLastLevel();
            if (lastLevel > 20 && lastLevel < 31)
            {
                player1.SetActive(true);
            }
            else if (lastLevel > 30 && lastLevel < 41)
            {
                chemin1.SetActive(true);
                player2.SetActive(true);
            }
            else if (lastLevel > 40)
            {
                chemin1.SetActive(true);
                chemin2.SetActive(true);
            }
        }

        // Update is called once per frame
        void Update()
        {
            if (Input.GetMouseButtonDown(0))
            {
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                RaycastHit toucher;
                // When the ray hits nothing, toucher keeps its default value with a null
                // transform, so the test below skips the click.
                Physics.Raycast(ray, out toucher);
                if (toucher.transform != null)
                {
                    if (toucher.transform.tag == "Level3")
                    {
                        SceneManager.LoadScene("Menu 21_30");
                    }
                    if (toucher.transform.tag == "Level4")
                    {
                        SceneManager.LoadScene("Menu 31_40");
                    }
                }
            }
        }


        public void menu()
        {
            Destroy(GameObject.Find("BackgroundMusic"));
            Destroy(GameObject.Find("PlayerData"));
            Destroy(GameObject.Find("MeilleurScoreGameObject"));
            Destroy(GameObject.Find("Input"));
            SceneManager.LoadScene("Titre");
        }

        private void initLevels()
        {
            levels = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().getLevels();
        }

        public void goHome()
        {
            SceneManager.LoadScene("MenuIni");
        }

        private void initStars(Button bouton)
        {

            // Star images are looked up by path: a child named "star", then "star1" to "star3"
            // under it.
            bouton.transform.Find("star").Find("star1").gameObject.SetActive(false);
            bouton.transform.Find("star").Find("star2").gameObject.SetActive(false);
            bouton.transform.Find("star").Find("star3").gameObject.SetActive(false);


        }

        /// <summary>
        /// Lower scores are better. With bestScore 10: 10 or less gives three stars, 11 to 15 two,
        /// 16 to 20 one, above 20 none. Integer division rounds moyen down, so bestScore 5 gives
        /// moyen = 7.
        /// </summary>
        private void showstars(Button bouton, int score, int bestScore, int level)
        {

            // Stars are only switched on here and never off, so initStars should run on the button
            // first or stars from an earlier score stay lit.
            int min = bestScore;
            int moyen = min + (min / 2);
            int bon = min * 2;

            // A score of -1 or lower falls through every branch and lights no star.
            if (score > -1 && score <= min)
            {
                bouton.transform.Find("star").Find("star1").gameObject.SetActive(true);
                bouton.transform.Find("star").Find("star2").gameObject.SetActive(true);
                bouton.transform.Find("star").Find("star3").gameObject.SetActive(true);
                // Only the three-star result is reported to the data manager, keyed by the level
                // number.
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
