/*
 * Follows the player's marker and the map paths as levels are finished, the star gate past level
 * 60, the final animation, the library and bath maps, and the locks and stars on a level menu.
 * Progress is written directly with Finished, and the map is loaded again to read it.
 */
using UnityEngine;
using Xunit;

/// <summary>The world maps and the level menus.</summary>
public class MapTests : HostTest
{
    [Fact]
    public void TheMapFollowsProgressAndAnAreaOpensItsMenu()
    {
        Assert.Contains("scenes: MenuIni", Run("game alice 2"));
        Assert.NotNull(Find("Player1"));
        Assert.Null(Find("Chemin1"));
        Assert.Contains("scenes: Menu 1_10", Run("tap Level1"));
        // Twelve finished levels put the marker in area 2 and draw the first path.
        Finished(12);
        Run("load MenuIni");
        Assert.NotNull(Find("Chemin1"));
        Assert.NotNull(Find("Player2"));
        Assert.Null(Find("Player1"));
        Assert.Contains("scenes: Menu 11_20", Run("tap Level2"));
    }

    [Fact]
    public void PastLevel60TheWayOnNeedsTheStarMinimum()
    {
        Run("game bob 2");
        // At twice the solution's length each level gives one star, 60 in all, short of the normal
        // minimum of 130, so the fifth path stays closed.
        Finished(60, 2);
        string map = Run("load MenuIni");
        Assert.Contains("NbreStar: 60", map);
        Assert.Contains("ExplainStarPanel: You need 130 stars to go on.", map);
        Assert.NotNull(Find("Player5"));
        Assert.Null(Find("Chemin5"));
        Assert.DoesNotContain("Menu 61_70", Run("tap Level7"));
        Run("press Close");
        Assert.Null(Find("StarPanel"));
        // Finished again at the solution's length, the levels give three stars each, 180 in all,
        // enough to open the path to area 6.
        Finished(60);
        Run("load MenuIni");
        Assert.NotNull(Find("Chemin5"));
        Assert.NotNull(Find("Player6"));
        Assert.Null(Find("StarPanel"));
        Assert.Contains("scenes: Menu 61_70", Run("tap Level7"));
    }

    [Fact]
    public void AfterTheLastLevelTheMapPlaysTheFinalAnimation()
    {
        Run("game carol 2");
        Finished(70);
        Manager.final = true;
        // The congratulation shows only after the wait, not on loading.
        Assert.DoesNotContain("Congrat", Run("load MenuIni"));
        string end = Run("wait 9");
        Assert.Contains("Congrat: Well done, you finished the game!", end);
        Assert.NotNull(Find("Chemin6"));
        Assert.NotNull(Find("Fusee"));
        Assert.Equal(500, Find("roue_aube").GetComponent<rouescript>().coef);
    }

    [Fact]
    public void TheLibraryAndBathMapsOpenTheirMenus()
    {
        Run("game ed 2");
        Finished(25);
        // On this map tapping area 3 zooms in first; the camera's loadScene message then opens the
        // library map.
        Run("load MenuIni", "tap Level3");
        Assert.NotNull(Find("Player3Zoom"));
        Assert.Contains("scenes: MenuIniBibliotheque", Run("send Main Camera loadScene"));
        Assert.NotNull(Find("Player1"));
        Assert.Null(Find("Chemin1"));
        Assert.Contains("scenes: Menu 21_30", Run("tap Level3"));
        Run("load MenuIniBain");
        Assert.Contains("scenes: Menu 41_50", Run("tap Level5"));
    }

    [Fact]
    public void OnlyAWinOpensTheNextLevel()
    {
        Play(1);
        // Three of level 1's four moves, even with help, leave level 2 locked.
        Assert.Contains("Level 2: locked", Run("press Help", "right", "up", "right", "press Menu"));
        Run("press Level 1");
        Win1();
        Assert.Contains("Level 2: open", Run("press Level menu"));
    }

    [Fact]
    public void AfterATenthLevelOnlyTheNewBlocksMenuIsKept()
    {
        Play(10);
        Run("m");
        Run("press Next level", "tap Level2");
        string level = Run("press Level 11");
        Assert.Contains("Niveau: Level 11", level);
        Assert.DoesNotContain("Level 12", level);
        // Only one LevelAdmin remains after going from the first menu's level 10 to level 11.
        Assert.Single(Engine.ActiveObjects(), g => g.GetComponent<Assets.Assets.Scripts.LevelAdmin>() != null);
    }

    [Fact]
    public void TheMenuShowsLocksAndStarsAndPlaysTheChosenLevel()
    {
        Run("game dave 2");
        Manager.saveLevelinListe(1, 4, 0);
        // Level 2's solution has 6 moves, so 8 moves give two stars.
        Manager.saveLevelinListe(2, 8, 0);
        string menu = Run("tap Level1");
        Assert.Contains("Titre: Levels 1 to 10", menu);
        Assert.Contains("Level 1: open, 3 stars", menu);
        Assert.Contains("Level 2: open, 2 stars", menu);
        // Level 3 is open because level 2 is finished, but has no stars yet.
        Assert.Contains("Level 3: open, 0 stars", menu);
        Assert.Contains("Level 4: locked", menu);
        Assert.NotNull(Find("Lock"));
        string level = Run("press Level 3");
        Assert.Contains("Niveau: Level 3", level);
        Assert.Contains("board (level 3", level);
        Assert.Null(Find("Panel"));
    }
}
