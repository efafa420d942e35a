/*
 * Handles the level buttons for the menu, reload, next level and help. Awake reads the current
 * level from the object tagged meilleurScore, finds the player data manager and spawns an ads
 * object. A reload first calls showPub, which either shows an ad or sets notAd. Update then
 * performs the pending reload once notAd is set or the ad reports it has been shown.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using Assets.Assets.Scripts;


public class onclickeventScriptScene : MonoBehaviour
{
    public GameObject help;
    PlayerDataManager dataManager;
    Ads ad;
    public GameObject Ads;
    /// <summary>
    /// reloadLevel marks a reload waiting on the ad step, and notAd means no ad will be shown for
    /// it.
    /// </summary>
    bool reloadLevel, notAd;
    Level currentLevel;
    public bool helpIsVisible;


    public void Awake()
    {
        currentLevel = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().getCurrentLevel();
        dataManager = GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>();
        // A new ads object is instantiated from the prefab each time this component wakes.
        GameObject AdsObj = Instantiate(this.Ads);
        ad = AdsObj.GetComponent<Ads>();
        notAd = false;
    


    }

    public void Update()
    {

        if (notAd || ad.adIsShown)
        {
            if (reloadLevel)
            {
                SceneManager.LoadScene(scene());
                try
                {
                    // Unloads build index 3, and any exception thrown by the call is ignored.
                    SceneManager.UnloadSceneAsync(3);
                }
                catch (Exception) { }
            }
        }
    }


    public void LoadMenu()
    {
        Destroy(GameObject.FindGameObjectWithTag("levelAdmin"));
        // Levels are grouped in tens, so level 15 fails the first test and loads Menu 11_20.
        // Levels above 100 load no menu.
        if (currentLevel.getNiveau() <= 10)
        {
            SceneManager.LoadScene("Menu 1_10", LoadSceneMode.Single);

        }
        else if (currentLevel.getNiveau() <= 20 && currentLevel.getNiveau() > 10)
        {
            SceneManager.LoadScene("Menu 11_20", LoadSceneMode.Single);
        }
        else if (currentLevel.getNiveau() <= 30 && currentLevel.getNiveau() > 20)
        {
            SceneManager.LoadScene("Menu 21_30", LoadSceneMode.Single);
        }
        else if (currentLevel.getNiveau() <= 40 && currentLevel.getNiveau() > 30)
        {
            SceneManager.LoadScene("Menu 31_40", LoadSceneMode.Single);
        }
        else if (currentLevel.getNiveau() <= 50 && currentLevel.getNiveau() > 40)
        {
            SceneManager.LoadScene("Menu 41_50", LoadSceneMode.Single);
        }
        else if (currentLevel.getNiveau() <= 60 && currentLevel.getNiveau() > 50)
        {
            SceneManager.LoadScene("Menu 51_60", LoadSceneMode.Single);
        }
        else if (currentLevel.getNiveau() <= 70 && currentLevel.getNiveau() > 60)
        {
            SceneManager.LoadScene("Menu 61_70", LoadSceneMode.Single);
        }

        else if (currentLevel.getNiveau() <= 80 && currentLevel.getNiveau() > 70)
        {
            SceneManager.LoadScene("Menu 71_80", LoadSceneMode.Single);
        }

        else if (currentLevel.getNiveau() <= 90 && currentLevel.getNiveau() > 80)
        {
            SceneManager.LoadScene("Menu 81_90", LoadSceneMode.Single);
        }

        else if (currentLevel.getNiveau() <= 100 && currentLevel.getNiveau() > 90)
        {
            SceneManager.LoadScene("Menu 91_100", LoadSceneMode.Single);
        }



    }

    /// <summary>
    /// Maps the current level to a build index by block of ten. For example, level 25 returns 14,
    /// and levels above 70 return 0.
    /// </summary>
    int scene()
    {
        if (currentLevel.getNiveau() < 11)
        {
            return 1;
        }
        else if (currentLevel.getNiveau() > 10 && currentLevel.getNiveau() < 21)
        {
            return 10;
        }
        else if (currentLevel.getNiveau() > 20 && currentLevel.getNiveau() < 31)
        {
            return 14;
        }
        else if (currentLevel.getNiveau() > 30 && currentLevel.getNiveau() < 41)
        {
            return 16;
        }
        else if (currentLevel.getNiveau() > 40 && currentLevel.getNiveau() < 51)
        {
            return 19;
        }
        else if (currentLevel.getNiveau() > 50 && currentLevel.getNiveau() < 61)
        {
            return 22;
        }
        else if (currentLevel.getNiveau() > 60 && currentLevel.getNiveau() < 71)
        {
            return 24;
        }
        return 0;
    }
    

    public void ReloadLevel()
    {
        reload();
    }
    void reload()
    {
        
            // The ad decision comes first, and Update carries out the actual reload later.
            showPub();
            reloadLevel = true;
        
    }

    public void LoadNextLevel()
    {



      

        // The level admin receives the next level number before scene 1 is loaded.
        int next = currentLevel.getNiveau() + 1;
        GameObject.FindGameObjectWithTag("levelAdmin").GetComponent<LevelAdmin>().loadLevel(next);



        SceneManager.LoadScene(1);
        try
        {
            SceneManager.UnloadSceneAsync(3);
        }
        catch (Exception) { }

    }

    public void LoadHelp()
    {
        if (!helpIsVisible)
        {
            // Reloads the current level scene and adds build index 6 on top of it.
            SceneManager.LoadScene(scene());
            SceneManager.LoadScene(6, LoadSceneMode.Additive);
        }
    }



    void showPub()
    {
        // Starting from 0, six reloads only increment pub, and the seventh shows an ad and resets
        // pub to 0.
        if (dataManager.pub > 5)
        {
            if (!dataManager.DataPlayer.appIsBought())
            {
                ad.ShowAd();
                dataManager.pub = 0;
            }
            else
            {
                // For buyers pub stays above 5, so this branch is taken on every later reload.
                notAd = true;
            }
        }
        else
        {
            notAd = true;
            dataManager.pub++;
        }
    }
}
