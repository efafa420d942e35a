/*
 * Stores each save's progress and reads it back. PlayerData is one int-keyed dictionary: keys 1 to
 * 100 hold per-level arrays, and keys 3000, 3100, 4000 and 5000 hold the purchase flag, player
 * level, power charges and difficulty. PlayerDataManager keeps the current PlayerData and writes
 * or reads it with BinaryFormatter as persistentDataPath/games/<name>.dat. It also lists the saved
 * names and reports star progress to Play Games achievements. Load(filename) stores the name that
 * PlayerController reads through getName.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
[Serializable]
class PlayerData
{


    /// <summary>
    /// Per-level arrays hold best score, help count, magic-caught flag (1 when caught) and a magic
    /// count. A best score of -1 means the level is not finished.
    /// </summary>
    Dictionary<int, int[]> levelListe = new Dictionary<int, int[]>();
    //0 best Score, 1 nombre d'aides
    //3000 : achat fait ou non
    /* 4000 pouvoir : 
     * eclair[poweur Eclair], 
     * [nombre téléportations], 
     * [utilisation BigBang] , 
     * [points] points avec lesquels on réutilise les pouvoirs */
    //5000 difficultés : 1 = easy, 2 = normal, 3 = hard


    public PlayerData()
    {
        // The constructor creates every reserved key, so the getters and setters below can index
        // these keys directly.
        levelListe.Add(3000,new int[2]);
        levelListe.Add(3100,new int[2]);
        levelListe.Add(4000,new int[4]);
        levelListe.Add(5000,new int[1]);
     

    }
    /// <summary>
    /// An existing entry shorter than 4, as created by magicIsCaught or addHelpNumber, is rebuilt
    /// with slot 3 set to 10. A result counts only when nbreMagic is at most the stored count; then
    /// a lower score, or any score when no best exists (below 1), replaces the best. Example:
    /// stored {120,0,1,5}, call (100, 4) gives {100,0,1,4}, and a later call (90, 6) is ignored.
    /// </summary>
    public void saveLevelInListe(int level, int score, int nbreMagic)
    {
        int[] tab;
        if (levelListe.TryGetValue(level, out tab))
        {
            if(tab.Length < 4)
            {
                levelListe.Remove(level);
                levelListe.Add(level,new int[] { tab[0], tab[1], tab[2], 10 });
                levelListe.TryGetValue(level, out tab);
            }

                if (nbreMagic <= tab[3])
            {
              if (score < tab[0] || tab[0] < 1)
                {
                    levelListe[level][0] = score;
                }
                levelListe[level][3] = nbreMagic;
            }
          
        }
        else
        {
            levelListe.Add(level, new int[] { score, 0,0, nbreMagic });
        }
    }

    public Dictionary<int, int[]> data()
    {
        return levelListe;
    }
    /// <summary>
    /// Only levels 41 to 50 are collected, and only those that have an entry.
    /// </summary>
    public Dictionary<int,int> getBestScoreCompet()
    {
        Dictionary<int, int> dico = new Dictionary<int, int>();
        for(int i = 41; i <51; i ++)
        {
            if(levelListe.ContainsKey(i))
            {
                dico.Add(i, levelListe[i][0]);
            }
        }
        return dico;
    }
    public int getHelpNumber(int level)
    {
        if (levelListe.ContainsKey(level))
        {
            return levelListe[level][1];
        }
        // A level with no entry reports 1 help.
        return 1;
    }

    public bool isMagicCaught(int level)
    {
        if(levelListe.ContainsKey(level) && levelListe[level][2] ==1)
        {
            return true;
  
        }
        return false;
    }
    public void magicIsCaught(int level)
    {
        if (levelListe.ContainsKey(level))
        {
            levelListe[level][2] = 1;
        }
        else
        {levelListe.Add(level, new int[] { -1, 0, 1 }); }
    }
    public int getBestScore(int level)
    {
        if (levelListe.ContainsKey(level))
        {
            return levelListe[level][0];
        }
        return -1;
    }
    /*nbre niveau solo fini*/
    public int getNumberSoloFinished()
    {
        int nbeSolo = 0;
        for(int i = 1; i <41; i ++)
        {
            if (getBestScore(i) != -1)
            {
                nbeSolo++;
            }
        }
        return nbeSolo;
    }
    /// <summary>
    /// Counts levels 41 to 100 with a best score. getNbreLevelCompet computes the same count.
    /// </summary>
    public int getNumberCompetFinished()
    {
        int nbreEmb = 0;
        for (int i = 41; i <= 100; i++)
        {
            if (getBestScore(i) != -1)
            {
                nbreEmb++;
            }
        }
        return nbreEmb;

    }
    public void saveBestScore(int level, int score)
    {
            // Indexes the dictionary directly, so the level must already have an entry or a
            // KeyNotFoundException is thrown.
            levelListe[level][0] = score;
        
    }
    public void addHelpNumber(int level)
    {
        if (levelListe.ContainsKey(level))
        {
            levelListe[level][1]++;
        }
        else
        {
            // A new entry starts with one help and no best score.
            levelListe.Add(level, new int[] { -1, 1, 0 });
        }
    }

    public void buyApp()
    {
        int[] purchase = new int[2];
        // TryGetValue replaces purchase with the stored array. The flag is therefore set inside
        // the dictionary entry itself, and nothing happens if key 3000 is absent.
        bool flag = levelListe.TryGetValue(3000, out purchase);
        if (flag)
        {
            purchase[0] = 1;
        }
    }

    public void setLevelPlayer(int level)
    {
        int[] levelPlayer;
        if (levelListe.TryGetValue(3100, out levelPlayer))
        {
            levelPlayer[0] = level;
        }
    }

    public bool appIsBought()
    {
        if (levelListe[3000][0] == 1)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public int getLevelPlayer()
    {
        return levelListe[3100][0];
    }

    public int getNbreLevelSolo()
    {
        int nbre = 0;
        for(int i = 1; i <41; i++)
            if(getBestScore(i) != -1)
            {
                nbre++;
            }
        return nbre;

    }
    public int getNbreLevelCompet()
    {
        int nbre = 0;
        for (int i = 41; i <= 100; i++)
            if (getBestScore(i) != -1)
            {
                nbre++;
            }
        return nbre;

    }

    /// <summary>
    /// Charges live in the key 4000 array: index 0 lightning, 1 teleport, 2 big bang, 3 the count
    /// read by getPowerMoveOne.
    /// </summary>
    public int getPowerEclair()
    {
        return levelListe[4000][0];
    }
    public void  setPowerEclair(int nbre)
    {
        // The set* methods add nbre to the charge rather than replace it, so callers pass -1 to
        // spend one charge.
        levelListe[4000][0] += nbre;
    }

    public int getPowerTeleport()
    {
        return levelListe[4000][1];
    }
    public void setPowerTeleport(int nbre)
    {
        levelListe[4000][1] += nbre;
    }

    public int getPowerBigBang()
    {
        return levelListe[4000][2];
    }
    public void setPowerBigBang(int nbre)
    {
        levelListe[4000][2] += nbre;
    }

    public int getPowerMoveOne()
    {
        return levelListe[4000][3];
    }
    public void setPowerMoveOne(int nbre)
    {
        levelListe[4000][3] += nbre;
    }

    public void setDifficulty(int nbre)
    {
        // Values outside 1 to 3 fall back to 2.
        if (nbre > 0 && nbre < 4)

            levelListe[5000][0] = nbre;
        else
        {
            levelListe[5000][0] = 2;
        }
    }

    public int getDifficulty()
    {
        // A dictionary without key 5000 reports difficulty 2.
        if(levelListe.ContainsKey(5000))
        {
        return levelListe[5000][0];
      }
      else 
      {
	      return 2;
      }
    }
    /// <summary>
    /// Gives the star total used as 100 percent in updateAchievements: 110 on 1, 130 on 2, 150 on
    /// 3, and 100 otherwise.
    /// </summary>
    public int getnbreetoileMin()
    {
        switch(getDifficulty()) 
		{
		case 1:
			return 110;
		case 2:
			return 130;
		case 3:
			return 150;
		default :
		return 100;
		}
        
    }

    //lastlevel completé
    public int getLastLevel()
    {
        // Returns the first level number from 1 with no entry, so keys 1, 2, 3 and 5 give 4.
        // Entries made by magicIsCaught or addHelpNumber count as present here.
        int tmp = 1;
        while (levelListe.ContainsKey(tmp) == true)
        {
            tmp = tmp + 1;
        }
        return tmp;
    }
}
public class PlayerDataManager : MonoBehaviour
{
    PlayerData dataPlayer;
    string gameName;
    public int pub;
    public bool pubIsshown;
    public bool final;
    /// <summary>
    /// Kept only in memory and never written with PlayerData.
    /// </summary>
    List<int> threeStarsTab = new List<int>();
    
    private static Action<bool> incrementAchievementCallback;
    private static Action<bool> unlockAchievementCallback;
    private static Action<bool> showAchievementCallback;

    void Awake()
    {
        // pub is read when the component wakes and written back in OnDestroy, so changes made in
        // between only persist if the component is destroyed normally.
        pub = PlayerPrefs.GetInt("pub", 0);
    }
    void OnDestroy()
    {
        PlayerPrefs.SetInt("pub", pub);
    }

    internal PlayerData DataPlayer
    {
        get
        {
            return dataPlayer;
        }

        set
        {
            dataPlayer = value;
        }
    }

    /// <summary>
    /// An existing file is opened and rewritten from the current dataPlayer. When no file exists,
    /// dataPlayer is first replaced with a new PlayerData, so a newly created save always begins
    /// from the defaults. fileTab creates the games folder.
    /// </summary>
    public void save(string name)
    {
        BinaryFormatter bf = new BinaryFormatter();
        FileStream file;


        if (File.Exists(Application.persistentDataPath + "/games/" + name + ".dat"))
        {
            file = File.Open(Application.persistentDataPath + "/games/" + name + ".dat", FileMode.Open);
        }
        else
        {
            dataPlayer = new PlayerData();
            file = File.Create(Application.persistentDataPath + "/games/" + name + ".dat");
        }

        bf.Serialize(file, dataPlayer);


        file.Close();
    }

    /// <summary>
    /// Reads the named save into a temporary object without touching dataPlayer, and returns
    /// difficulty 2 when the file does not exist.
    /// </summary>
    public int getDifficulty(string name)
    {
        PlayerData player = new PlayerData();
        if (File.Exists(Application.persistentDataPath + "/games/" + name + ".dat"))
        {
            BinaryFormatter bf = new BinaryFormatter();
            using (FileStream file = File.Open(Application.persistentDataPath + "/games/" + name + ".dat", FileMode.Open))
            {
                player = (PlayerData)bf.Deserialize(file);
                file.Close();
            }
        }
        return player.getDifficulty();
    }



    /// <summary>
    /// Only replaces dataPlayer and the name when the file exists. Otherwise both keep their
    /// earlier values.
    /// </summary>
    public void Load(string filename)
    {
        if (File.Exists(Application.persistentDataPath + "/games/" + filename + ".dat"))
        {
            BinaryFormatter bf = new BinaryFormatter();
            using (FileStream file = File.Open(Application.persistentDataPath + "/games/" + filename + ".dat", FileMode.Open))
            {
                dataPlayer = (PlayerData)bf.Deserialize(file);
                setName(filename);
                file.Close();
            }
        }
    }

    /// <summary>
    /// Creates the folder if needed, then strips the folder path and ".dat" from each file so the
    /// names can be passed straight to Load or save.
    /// </summary>
    public string[] fileTab()
    {
        if (!Directory.Exists(Application.persistentDataPath + "/games"))
            Directory.CreateDirectory(Application.persistentDataPath + "/games");
        string[] tab = Directory.GetFiles(Application.persistentDataPath + "/games/");
        for (int i = 0; i < tab.Length; i++)
        {
            string enleveChemin = tab[i].Replace(Application.persistentDataPath + "/games/", string.Empty);
            tab[i] = enleveChemin.Replace(".dat", string.Empty);
        }
        return tab;


    }


    /// <summary>
    /// Reads a single playerInfo.dat from the root of persistentDataPath and leaves gameName
    /// unchanged.
    /// </summary>
    public void Load()
    {
        if (File.Exists(Application.persistentDataPath + "/playerInfo.dat"))
        {
            BinaryFormatter bf = new BinaryFormatter();
            FileStream file = File.Open(Application.persistentDataPath + "/playerInfo.dat", FileMode.Open);
            dataPlayer = (PlayerData)bf.Deserialize(file);
            file.Close();
        }
    }

    //Levelunlocked est maintenant le dernier niveau joué
    public void saveLevelinListe(int level, int score, int magic)
    {
        dataPlayer.saveLevelInListe(level, score, magic);
    }

    //Simple passage par ici des niveaux d'étoiles à compléter;
    public int getThreeStarListCount()
    {
        return threeStarsTab.Count;
    }
    /// <summary>
    /// Both add methods ignore levels already listed, and they call updateAchievements only when a
    /// level is new.
    /// </summary>
    public void addThreeStarListItemInit(int level)
    {
        if (!threeStarsTab.Contains(level))
        {
            threeStarsTab.Add(level);
            updateAchievements();
        }
    }
    public void addThreeStarListItem(int level)
    {
        if (!threeStarsTab.Contains(level))
        {
            threeStarsTab.Add(level);
            updateAchievements();
        }
    }


    public void updateAchievements()
    {
        //Facile
        if (Social.localUser.authenticated && getDifficulty(gameName) == 1)
        {
            float progress = (float)LoadLevel.getTotalStars() / DataPlayer.getnbreetoileMin() * 100.0f;

            GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress(
                "ACHIEVEMENT_ID_EASY",
                progress, (bool success) =>
                {
                    // handle success or failure 
                });

            int val = GooglePlayGames.PlayGamesPlatform.Instance.GetAchievement("ACHIEVEMENT_ID_EASY").CurrentSteps;
        }
        if (Social.localUser.authenticated && getDifficulty(gameName) == 2)
        {
            float progress = (float)LoadLevel.getTotalStars() / DataPlayer.getnbreetoileMin() * 100.0f;

            GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress(
                "ACHIEVEMENT_ID_NORMAL",
                    progress, (bool success) =>
                    {
                        // handle success or failure
                    });

            int val = GooglePlayGames.PlayGamesPlatform.Instance.GetAchievement("ACHIEVEMENT_ID_EASY").CurrentSteps;

        }
        if (Social.localUser.authenticated && getDifficulty(gameName) == 3)
        {
            float progress = (float)LoadLevel.getTotalStars() / DataPlayer.getnbreetoileMin() * 100.0f;
            GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress(
                "ACHIEVEMENT_ID_HARD",
                    progress, (bool success) =>
                    {
                        // handle success or failure
                    });
            int val = GooglePlayGames.PlayGamesPlatform.Instance.GetAchievement("ACHIEVEMENT_ID_EASY").CurrentSteps;
        }

    }

    public int getPlayerLevel()
    {
        // Needs dataPlayer to be loaded or assigned first.
        return dataPlayer.getLevelPlayer();
    }


    public void debugAchievements()
    {
    }
    public string getName()
    {
        return gameName;
    }
    public void setName(string name)
    {
        gameName = name;
    }

}
