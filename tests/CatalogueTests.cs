/*
 * Checks that BestScore and BestScoreBis start empty and, after one frame, hold 70 and 100 levels
 * numbered from 1 at matching indexes, each with a solution.
 */
using Assets.Assets.Scripts;
using UnityEngine;
using Xunit;

public class CatalogueTests : EngineTest
{
    [Fact]
    public void StartedCataloguesHoldEveryLevelAtItsIndexWithItsSolution()
    {
        BestScore best = new GameObject("best").AddComponent<BestScore>();
        BestScoreBis bis = new GameObject("bis").AddComponent<BestScoreBis>();
        Assert.Empty(best.getLevels());
        Frames(1);

        Assert.Equal(70, best.getLevels().Count);
        Assert.Equal(100, bis.getLevels().Count);
        for (int i = 0; i < 100; i++)
        {
            Assert.Equal(i + 1, bis.getLevels()[i].getNiveau());
            Assert.NotEmpty(bis.getLevels()[i].getSoluce());
            if (i >= 70) continue;
            Level level = best.getLevels()[i];
            Assert.Equal(i + 1, level.getNiveau());
            Assert.NotEmpty(level.getSoluce());
        }
        // Level 1's solution is the same four moves that HostTest plays as Solution1.
        Assert.Equal(new[] { Direction.right, Direction.up, Direction.right, Direction.left }, best.getLevels()[0].getSoluce());
    }
}
