/*
 * Stores the audio on/off choice in PlayerPrefs under "audio" and applies it to the global
 * listener volume.
 */
using UnityEngine;

public class OnOffAudio : MonoBehaviour {

	public OnOffAudio()
    {

    }

    public bool audioIsEnable()
    {
        // Only 1 means off, so an unset key reads as on.
        if (PlayerPrefs.GetInt("audio") == 1) {return false;}
        return true;
    }

    public void setAudioEnable(bool condition)
    {
        if (condition)
        {
            PlayerPrefs.SetInt("audio", 2);
            AudioListener.volume = 1f;
        }
        else
        {
            PlayerPrefs.SetInt("audio", 1);
            AudioListener.volume = 0f;
        }
    }
}
