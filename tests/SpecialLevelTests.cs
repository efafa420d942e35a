/*
 * Each test loads a level with Play, drives it with text commands through Run, and checks the
 * returned report, letter counts in the board text, or fields on scene components.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The key, rat, bath and sign levels.</summary>
public class SpecialLevelTests : HostTest
{
    [Fact]
    public void TheCharacterOnTheKeySquareOpensTheLock()
    {
        Assert.Contains("lock: closed", Play(23));
        // Destroys each active tile closer to the key square than sizeCase times height, clearing
        // that spot before the player is placed at 1, 2.
        foreach (TileController tile in Engine.ActiveObjects().Select(g => g.GetComponent<TileController>()).Where(t => t != null))
            if ((tile.transform.position - Find("CaseCle(Clone)").transform.position).magnitude < tile.sizeCase * tile.height) Object.Destroy(tile.gameObject);
        Run("show");
        Place(Find("Player"), 1, 2);
        Assert.Contains("lock: open", Run("show", "wait 0.1"));
        // With the lock open, ShowLock rather than CameraController has playerOn set.
        Assert.False(Find("Main Camera").GetComponent<CameraController>().playerOn);
        Assert.True(Find("Main Camera").GetComponent<ShowLock>().playerOn);
    }

    [Fact]
    public void ARatNextToTheCharacterZapsItAndTheLevelStartsAgain()
    {
        // The starting board is kept so that the board after the restart can be compared with it.
        string start = Board(Play(33));
        Place(Find("Player"), 1, 1);
        Run("wait 3.5");
        Assert.Null(GameObject.FindGameObjectWithTag("playerApp"));
        string again = Run("wait 2");
        Assert.Contains("scenes: _Scene4\n", again);
        Assert.Equal(start, Board(again));
    }

    [Fact]
    public void LightningDestroysATappedRat()
    {
        Assert.Equal(3, Count(Board(Play(33)), 'r'));
        Run("press Lightning");
        Manager.DataPlayer.setPowerEclair(2);
        // With the power set to 2, tapping the rat at 2, 1 twice removes one rat and spends one
        // charge, leaving 1.
        Assert.Equal(2, Count(Board(Run("press Lightning", "tap 2 1", "tap 2 1", "wait 3")), 'r'));
        Assert.Equal(1, Manager.DataPlayer.getPowerEclair());
    }

    [Fact]
    public void TheCharacterOnThePlugSquareDrainsTheWaterAndFallsAgain()
    {
        Assert.Contains("plug: in, water at 5.0", Play(42));
        PlayerController player = Find("Player").GetComponent<PlayerController>();
        Assert.Equal(-1, player.factorGravity);
        // Standing on 3, 2 pulls the plug: the water falls from 5.0 to -8.0 and gravity flips from
        // -1 to 1.
        Place(player.gameObject, 3, 2);
        Run("show", "wait 0.1");
        Assert.Contains("plug: out, water at -8.0", Run("wait 3"));
        Assert.Equal(1, player.factorGravity);
    }

    [Fact]
    public void FourSignsOpenTheHoleThatPullsTheCharacterIn()
    {
        Play(51);
        Run("send SignsGestion addSignLight", "send SignsGestion addSignLight", "send SignsGestion addSignLight");
        Assert.Contains("signs lit: 3, hole closed", Run("show"));
        // The fourth lit sign opens the hole; within 4 seconds the character leaves the board and
        // the solo end panel shows.
        Assert.Contains("signs lit: 4, hole open", Run("send SignsGestion addSignLight"));
        Assert.NotNull(Find("Trou"));
        string end = Run("wait 4");
        Assert.Contains("character not on the board", end);
        Assert.Contains("EndLevelPanelSolo", end);
    }
}
