/*
 * Checks a game written by one PlayerDataManager and loaded by another, then PlayerData's
 * per-level entries, its best-score rule, the last level, the competition count, the difficulty's
 * star minimum and the star rating.
 */
using UnityEngine;
using Xunit;

public class SavedGameTests : EngineTest
{
    [Fact]
    public void ANewGameIsListedAndLoadsBackWithItsProgress()
    {
        PlayerDataManager manager = TitleObjects();
        // No game is loaded until one is created or loaded by name.
        Assert.Null(manager.DataPlayer);
        NewGame(manager, "alice", 3);
        manager.saveLevelinListe(1, 5, 0);
        manager.DataPlayer.addHelpNumber(1);
        manager.DataPlayer.setPowerEclair(2);
        manager.save(manager.getName());

        Assert.Equal(new[] { "alice" }, manager.fileTab());
        Assert.Equal(3, manager.getDifficulty("alice"));
        PlayerDataManager other = new GameObject("other").AddComponent<PlayerDataManager>();
        other.Load("alice");
        Assert.Equal("alice", other.getName());
        Assert.Equal(5, other.DataPlayer.getBestScore(1));
        Assert.Equal(1, other.DataPlayer.getHelpNumber(1));
        Assert.Equal(2, other.DataPlayer.getPowerEclair());
        // A level without an entry reads as -1.
        Assert.Equal(-1, other.DataPlayer.getBestScore(2));
    }

    [Fact]
    public void ABetterScoreCountsOnlyWithNoMoreMagic()
    {
        PlayerData data = new PlayerData();
        data.saveLevelInListe(4, 10, 1);
        // An entry holds the best moves first and the magic used last.
        Assert.Equal(new[] { 10, 0, 0, 1 }, data.data()[4]);
        // More magic than the saved entry keeps the old best, even with fewer moves.
        data.saveLevelInListe(4, 6, 2);
        Assert.Equal(10, data.getBestScore(4));
        // More moves with less magic keep the best of 10 but lower its magic to 0.
        data.saveLevelInListe(4, 12, 0);
        Assert.Equal(new[] { 10, 0, 0, 0 }, data.data()[4]);
        // Fewer moves with no more magic replace the best.
        data.saveLevelInListe(4, 6, 0);
        Assert.Equal(6, data.getBestScore(4));
    }

    [Fact]
    public void AnEntryOfThreeValuesGrowsToFourWhenTheLevelIsFinished()
    {
        PlayerData data = new PlayerData();
        data.magicIsCaught(7);
        data.addHelpNumber(7);
        // Catching the magic and using help before finishing leave an entry of three values with
        // no best score.
        Assert.Equal(3, data.data()[7].Length);
        Assert.Equal(-1, data.getBestScore(7));
        data.saveLevelInListe(7, 9, 1);
        Assert.Equal(new[] { 9, 1, 1, 1 }, data.data()[7]);
    }

    [Fact]
    public void TheLastLevelIsTheFirstWithoutAnEntry()
    {
        PlayerData data = new PlayerData();
        Assert.Equal(1, data.getLastLevel());
        data.saveLevelInListe(1, 4, 0);
        data.saveLevelInListe(2, 4, 0);
        data.saveLevelInListe(4, 4, 0);
        // Level 4 saved out of order does not count: 3 is the first level without an entry.
        Assert.Equal(3, data.getLastLevel());
    }

    [Fact]
    public void TheCompetitionLevelsFinishedAreCounted()
    {
        PlayerData data = new PlayerData();
        data.saveLevelInListe(41, 4, 0);
        data.saveLevelInListe(42, 4, 0);
        Assert.Equal(2, data.getNbreLevelCompet());
    }

    [Fact]
    public void TheDifficultySetsTheStarMinimum()
    {
        PlayerData data = new PlayerData();
        data.setDifficulty(1);
        Assert.Equal(110, data.getnbreetoileMin());
        data.setDifficulty(3);
        Assert.Equal(150, data.getnbreetoileMin());
        // An out-of-range difficulty falls back to 2, with its minimum of 130.
        data.setDifficulty(7);
        Assert.Equal(2, data.getDifficulty());
        Assert.Equal(130, data.getnbreetoileMin());
    }

    [Theory]
    [InlineData(10, 0, 3)]
    [InlineData(10, 1, 2)]
    [InlineData(15, 0, 2)]
    [InlineData(10, 2, 1)]
    [InlineData(20, 0, 1)]
    [InlineData(21, 0, 0)]
    public void StarsComeFromTheMovesAgainstTheSolutionAndTheMagicUsed(int moves, int magic, int stars)
    {
        // With a solution of 10, 10 moves give three stars, 15 two, 20 one and 21 none, and each
        // magic used takes one star away.
        Assert.Equal(stars, LoadLevel.getNbreStar(moves, 10, 0, magic));
    }
}
