/*
 * Drives the host to the end panels and reads its printed screen. Most tests call Play, which
 * makes a new normal game with the earlier levels finished, and then win level 1 with Win1. The
 * competition tests instead load the competition end panel additively over level 41. Ads, the
 * rating prompt and leaderboards are read from the host's log lines and the platform's recorded
 * scores.
 */
using Assets.Assets.Scripts;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The end-of-level panels, the competition screens and the help.</summary>
public class EndTests : HostTest
{
    [Fact]
    public void TheEndPanelRatesTheLevelAndTotalsTheStars()
    {
        Play(1);
        Win1();
        string end = Run("wait 6");
        Assert.Contains("[Etoile1] [Etoile2] [Etoile3]", end);
        // Three stars earned against the normal difficulty's minimum of 130.
        Assert.Contains("EtoilesTotal: 3/130", end);
        Assert.Contains("Bravo: Well done!", end);
        Assert.Contains("Magie: Magic used: 0", end);
    }

    [Fact]
    public void EachMagicUsedDimsOneStar()
    {
        Play(1);
        Grid.addMagic();
        Win1();
        string end = Run("wait 8");
        // One magic used turns four moves at the solution's length from three stars into two.
        Assert.Contains("[Etoile1] [Etoile2] [Etoile3 (off)]", end);
        Assert.Contains("Magie: Magic used: 1", end);
    }

    [Fact]
    public void FewerMovesThanTheBestScoreReadsAsANewBest()
    {
        Run("game erin 2");
        // A saved best of 9 moves makes the 4-move win a new best; level 2, with no earlier score,
        // then reads only as Well done.
        Manager.saveLevelinListe(1, 9, 0);
        Run("load Menu 1_10", "press Level 1");
        Assert.Contains("Bravo: New best score!", Win1());
        Assert.Contains("Bravo: Well done!", Run("press Next level", "m"));
    }

    [Fact]
    public void TheEndPanelReplaysOpensTheNextLevelOrTheMenu()
    {
        Play(1);
        Win1();
        string again = Run("press Play again");
        // The scene list holds only the level again, so the end panel is closed.
        Assert.Contains("scenes: _Scene1\n", again);
        Assert.Contains("Niveau: Level 1", again);
        Win1();
        Assert.Contains("Niveau: Level 2", Run("press Next level"));
        Run("m");
        Assert.Contains("scenes: Menu 1_10", Run("press Level menu"));
    }

    [Fact]
    public void AnAdShowsEverySixthTimeUnlessTheGameIsBought()
    {
        Play(1);
        Win1();
        // With the counter at 6 the trip to the menu shows an ad and restarts the count at 1;
        // after buyApp the same count shows none.
        Manager.pub = 6;
        Assert.Contains("log: Advertisement: ad shown", Run("press Level menu"));
        Assert.Equal(1, Manager.pub);
        Run("press Level 1");
        Win1();
        Manager.pub = 6;
        Manager.DataPlayer.buyApp();
        string menu = Run("press Level menu");
        Assert.DoesNotContain("Advertisement", menu);
        Assert.Contains("scenes: Menu 1_10", menu);
    }

    [Fact]
    public void PastLevel10TheFirstNextAsksForARating()
    {
        Play(11);
        Run("left", "up", "up", "left");
        Assert.Contains("scenes: _Scene2, EndLevelPanelSolo, AskRatePanel", Run("press Next level"));
        // After the prompt askRate is 2, and the next press opens level 12.
        Assert.Equal(2, PlayerPrefs.GetInt("askRate"));
        Assert.Contains("Niveau: Level 12", Run("press Next level"));
    }

    [Fact]
    public void NextAfterLevel70SetsTheFinalFlagAndOpensTheMap()
    {
        Play(70);
        Run("m");
        // Level 70's first Next asks for a rating, as past level 10; the second one opens the map.
        Assert.Contains("AskRatePanel", Run("press Next level"));
        Assert.Contains("scenes: MenuIni", Run("press Next level"));
        Assert.True(Manager.final);
    }

    [Fact]
    public void SignedInTheEndReportsTheStarTotalToTheDifficultysLeaderboard()
    {
        Run("press Sign in");
        Play(1);
        Win1();
        // The star total, 3 after level 1, goes to the leaderboard for difficulty 2.
        Assert.Equal(3, PlayGamesPlatform.Instance.Scores["LEADERBOARD_ID_DIFFICULTY_2"]);
    }

    [Fact]
    public void TheSoloToCompetitionScreenSignsInAndOpensLevel41()
    {
        Run("game frank 2");
        string screen = Run("load EndLevelSoloToCompet");
        Assert.Contains("Explain: Sign in to see the leaderboard.", screen);
        Assert.DoesNotContain("[Leaderboard]", screen);
        string signedIn = Run("press Sign in");
        Assert.Contains("[Leaderboard]", signedIn);
        Assert.DoesNotContain("[Sign in]", signedIn);
        Assert.Contains("log: Play Games: leaderboards shown", Run("press Leaderboard"));
        Assert.Contains("Niveau: Level 41", Run("press Next level"));
    }

    [Fact]
    public void TheCompetitionEndReportsTheMovesAndGoesOnAfterTheAd()
    {
        Play(41);
        PlayGamesPlatform.Instance.Authenticate(success => { }, false);
        Run("right");
        // The panel is loaded without a win, so the one move made is the score sent to level 41's
        // leaderboard.
        SceneManager.LoadScene("EndLevelPanelCompet", LoadSceneMode.Additive);
        Assert.Contains("[Leaderboard]", Run("wait 1"));
        Assert.Equal(1, PlayGamesPlatform.Instance.Scores["YOUR_LEADERBOARD_ID_41"]);
        string next = Run("press Next level");
        Assert.Contains("log: Advertisement: ad shown", next);
        Assert.Contains("Niveau: Level 42", next);
    }

    [Fact]
    public void TheCompetitionEndOfLevel100AndOfABoughtGameStillGoOn()
    {
        Play(41);
        GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>()
            .setCurrentLevel(new Level(100, new[] { 4, 4 }, new[] { 0, 0 }, new int[0][], new Direction[0]));
        SceneManager.LoadScene("EndLevelPanelCompet", LoadSceneMode.Additive);
        Assert.DoesNotContain("[Next level]", Run("wait 1"));
        Assert.Contains("scenes: MenuLevelCompet", Run("press Level menu"));
        Run("press Level 41");
        // Buying the game removes the ad on the way back to the menu.
        Manager.DataPlayer.buyApp();
        SceneManager.LoadScene("EndLevelPanelCompet", LoadSceneMode.Additive);
        string menu = Run("wait 1", "press Level menu");
        Assert.DoesNotContain("Advertisement", menu);
        Assert.Contains("scenes: MenuLevelCompet", menu);
    }

    [Fact]
    public void EachHelpShowsOneMoreMoveOfTheSolution()
    {
        Play(1);
        // Each press shows an ad; the hint shows the solution's first move, then its first two
        // after the second press, and level 1's help count becomes 2.
        Assert.Contains("log: Advertisement: ad shown", Run("press Help"));
        Assert.Contains("help: right\n", Run("wait 1"));
        Run("press Help");
        Assert.Contains("help: right up\n", Run("wait 3.5"));
        Assert.Equal(2, Manager.DataPlayer.getHelpNumber(1));
    }

    [Fact]
    public void TheLevelsButtonsReplayOpenTheNextLevelAndTheMenu()
    {
        Play(1);
        Assert.Contains("moves 1", Run("right"));
        // Replay resets the move count to 0 without leaving the level.
        Assert.Contains("moves 0", Run("press Replay"));
        Assert.Contains("Niveau: Level 2", Run("press Next"));
        Assert.Contains("scenes: Menu 1_10", Run("press Menu"));
    }

    [Fact]
    public void TheLevelsNextFollowsTheLevelBeingPlayed()
    {
        Play(1);
        Win1();
        Run("press Next level");
        // After Next level moved on to level 2, the level's own Next opens level 3, so it counts
        // from the level in play.
        Assert.Contains("Niveau: Level 3", Run("press Next"));
    }
}
