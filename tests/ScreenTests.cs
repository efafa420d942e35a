/*
 * Presses the title screen's settings, restarts the host to see what persists, then plays the cave
 * story and the bath scene's water, reading the engine's state as well as the printed screen.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Water;
using Xunit;

/// <summary>The title screen's settings, the story and effects, and the water.</summary>
public class ScreenTests : HostTest
{
    [Fact]
    public void TheTitleScreenSwitchesSoundAndSlidersAndOpensTheCredits()
    {
        Run("press Sound on/off");
        // An audio preference of 1 means sound off at volume 0; pressing again stores 2 and brings
        // the volume back to 1.
        Assert.Equal(1, PlayerPrefs.GetInt("audio"));
        Assert.Equal(0, AudioListener.volume);
        Run("press Quality +", "press Quality +", "press Quality -", "press Mobile", "press Fixed");
        // Two raises and one lowering leave the quality slider at 1.
        Assert.Equal(1, Find("QualitySlider").GetComponent<Slider>().value);
        Assert.Equal(1, Find("MobilitySlider").GetComponent<Slider>().value);
        Assert.Contains("CreditText: Credits", Run("press Credits"));
        Assert.DoesNotContain("CreditText", Run("press Close credits"));
        Run("press Sign in");
        Assert.True(Social.localUser.authenticated);
        Manager.pub = 4;

        // A new start keeps the settings and the ad counter.
        Run("quit");
        // The volume is forced to 1 before the restart so that the saved preference is seen
        // setting it back to 0.
        AudioListener.volume = 1;
        host.Start();
        Assert.Equal(0, AudioListener.volume);
        Assert.Equal(4, Manager.pub);
        Run("press Sound on/off");
        Assert.Equal(2, PlayerPrefs.GetInt("audio"));
        Assert.Equal(1, AudioListener.volume);
        Play(1);
        Run("wait 5");
        Assert.False(Camera.main.GetComponent<CameraController>().enabled);
        // Five seconds into a level the camera's controller is off and its size is about 3.
        Assert.Equal(3, Camera.main.orthographicSize, 1);
    }

    [Fact]
    public void TheCaveLightsUpThenTheGhostAndTheDialogueLeadToTheSignLevels()
    {
        Run("game gina 2", "load MenuIniCave");
        Assert.Equal(Color.black.r, Find("Fond").GetComponent<SpriteRenderer>().color.r);
        // The background is black on loading and white 2.5 seconds later.
        Run("wait 2.5");
        Assert.Equal(Color.white.r, Find("Fond").GetComponent<SpriteRenderer>().color.r);
        Run("send Moshou ghostActive");
        Assert.True(Find("Ghost").transform.position.x < 8);
        Assert.Contains("DialogText: Who is there?", Run("send Moshou dialog"));
        Assert.Contains("DialogText: Give me back my signs!", Run("wait 4.5"));
        Assert.Equal(2, Find("Moshou").GetComponent<Animator>().GetInteger("state"));
        // The dialogue ends by loading the menu of levels 51 to 60.
        Assert.Contains("scenes: Menu 51_60", Run("wait 12"));
    }

    [Fact]
    public void TheBathSceneTurnsTheWaterDisplacementOnAndOff()
    {
        Play(41);
        Assert.True(Shader.IsKeywordEnabled("WATER_VERTEX_DISPLACEMENT_ON"));
        Find("Eau").GetComponent<GerstnerDisplace>().enabled = false;
        Assert.True(Shader.IsKeywordEnabled("WATER_VERTEX_DISPLACEMENT_OFF"));
        Assert.False(Shader.IsKeywordEnabled("WATER_VERTEX_DISPLACEMENT_ON"));
    }
}
