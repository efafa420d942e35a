/*
 * Plays levels through the host and reads the printed board, whose rows mark blocks with # and the
 * magic block with ?, to check moves, swipes, the four powers and the magic block.
 * PlayWithoutMagic marks level 1's magic block as caught, so power stock comes only from what a
 * test sets.
 */
using UnityEngine;
using Xunit;

/// <summary>Playing a level, and the powers.</summary>
public class PlayTests : HostTest
{
    [Fact]
    public void Level1IsWonByItsSolutionAndSaved()
    {
        Play(1);
        string end = Win1();
        Assert.Contains("scenes: _Scene1, EndLevelPanelSolo", end);
        Assert.Contains("character not on the board, moves 4", end);
        // A new manager loads the game from disk, showing that the best of 4 was saved.
        PlayerDataManager saved = new GameObject("saved").AddComponent<PlayerDataManager>();
        saved.Load("player");
        Assert.Equal(4, saved.DataPlayer.getBestScore(1));
    }

    [Fact]
    public void AMoveNothingCanMakeCountsWithoutChangingTheBoard()
    {
        string before = Board(Play(1));
        // Left is blocked at level 1's start, yet the move still counts.
        string after = Run("left");
        Assert.Equal(before, Board(after));
        Assert.Contains("moves 1", after);
    }

    [Fact]
    public void ASwipeMovesLikeItsKeyAndAShortOneIsATap()
    {
        Play(1);
        // A swipe of 10 is short enough to be a tap and moves nothing; one of 200 moves one column
        // right.
        Assert.Contains("column 1, row 0, moves 0", Run("swipe 10 0"));
        Assert.Contains("column 2, row 0, moves 1", Run("swipe 200 0"));
    }

    /// <summary>Level 1 with its magic block already caught, so that no power comes from it.</summary>
    string PlayWithoutMagic()
    {
        Run("game player 2");
        Manager.DataPlayer.magicIsCaught(1);
        return Run("load Menu 1_10", "press Level 1");
    }

    [Fact]
    public void APowerFirstExplainsThenActsOnlyWithStock()
    {
        PlayWithoutMagic();
        Assert.Contains("TeleportPanel", Run("press Teleport"));
        // With no stock the second press closes the panel and the character stays put.
        string none = Run("press Teleport", "wait 4");
        Assert.DoesNotContain("TeleportPanel", none);
        Assert.Contains("character column 1, row 0", none);
        Manager.DataPlayer.setPowerTeleport(1);
        Run("press Teleport");
        string moved = Run("wait 4");
        Assert.DoesNotContain("character column 1, row 0", moved);
        Assert.Equal(0, Manager.DataPlayer.getPowerTeleport());
        // Using a power counts as one magic used, which costs a star at the end.
        Assert.Equal(1, Grid.getNbreMagic());
    }

    [Fact]
    public void LightningDestroysTheTappedBlock()
    {
        string before = Board(PlayWithoutMagic());
        Assert.Contains("EclairPanel", Run("press Lightning"));
        Manager.DataPlayer.setPowerEclair(1);
        string after = Board(Run("press Lightning", "tap 1 1", "wait 3"));
        // The lightning removes exactly one block from the board.
        Assert.Equal(Count(before, '#') - 1, Count(after, '#'));
        Assert.Equal(0, Manager.DataPlayer.getPowerEclair());
        Assert.Equal(1, Grid.getNbreMagic());
    }

    [Fact]
    public void TheBigBangDestroysTheSingleBlocksAroundTheCharacter()
    {
        string before = Board(PlayWithoutMagic());
        Run("press Big bang");
        Manager.DataPlayer.setPowerBigBang(1);
        string after = Board(Run("press Big bang", "wait 3"));
        // Two of the blocks around the character are destroyed on level 1.
        Assert.Equal(Count(before, '#') - 2, Count(after, '#'));
        Assert.Equal(0, Manager.DataPlayer.getPowerBigBang());
    }

    [Fact]
    public void MoveOneLetsOnlyTheChosenBlockMove()
    {
        PlayWithoutMagic();
        Run("press Move one");
        Manager.DataPlayer.setPowerMoveOne(1);
        Run("press Move one", "tap 1 1");
        string[] rows = Board(Run("right")).Split('\n');
        Assert.Equal("    # . . .", rows[0]);
        Assert.Equal("    # . # .", rows[1]);
        Assert.Equal(0, Manager.DataPlayer.getPowerMoveOne());
    }

    [Fact]
    public void TheMagicBlockGivesOnePowerOnce()
    {
        Assert.Contains("?", Board(Play(1)));
        Run("right", "up", "right");
        PlayerData data = Manager.DataPlayer;
        // The sum is checked because the test does not fix which of the four powers the block
        // gives.
        Assert.Equal(1, data.getPowerEclair() + data.getPowerTeleport() + data.getPowerBigBang() + data.getPowerMoveOne());
        Assert.True(data.isMagicCaught(1));
        // Once caught, the magic block is gone when the level is replayed.
        Assert.DoesNotContain("?", Board(Run("press Replay")));
    }

    [Fact]
    public void OnHardTheMagicBlockIsABlockAndThePowersAreHidden()
    {
        string level = Play(1, 3);
        Assert.DoesNotContain("?", Board(level));
        Assert.DoesNotContain("[Teleport]", level);
    }
}
