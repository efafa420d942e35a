/*
 * Checks that updateAchievements reports a signed-in game's stars, as a percentage of its
 * difficulty's star minimum, to that difficulty's achievement alone.
 */
using GooglePlayGames;
using Xunit;

public class AchievementTests : EngineTest
{
    static PlayerDataManager SignedInGame(int difficulty)
    {
        PlayerDataManager manager = TitleObjects();
        NewGame(manager, "game" + difficulty, difficulty);
        PlayGamesPlatform.Instance.Authenticate(success => { }, false);
        // Three levels at their solution's length with no magic: three stars each.
        manager.saveLevelinListe(1, 4, 0);
        manager.saveLevelinListe(2, 6, 0);
        manager.saveLevelinListe(3, 10, 0);
        manager.save(manager.getName());
        return manager;
    }

    [Fact]
    public void AnEasyGameReportsItsStarsAsAShareOfItsMinimum()
    {
        SignedInGame(1).updateAchievements();
        // Nine stars against the easy minimum of 110 give about 8.18 percent, matched to three
        // decimals.
        Assert.Equal(9 / 110.0 * 100, PlayGamesPlatform.Instance.Progress["ACHIEVEMENT_ID_EASY"], 3);
    }

    [Fact]
    public void AHardGameReportsToTheHardAchievement()
    {
        // Clearing the shared Progress first lets the last check see only what this test reported.
        PlayGamesPlatform.Instance.Progress.Clear();
        SignedInGame(3).updateAchievements();
        Assert.Equal(9 / 150.0 * 100, PlayGamesPlatform.Instance.Progress["ACHIEVEMENT_ID_HARD"], 3);
        Assert.False(PlayGamesPlatform.Instance.Progress.ContainsKey("ACHIEVEMENT_ID_NORMAL"));
    }
}
