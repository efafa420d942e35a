/*
 * Plays and stops the AudioSource on this GameObject, and marks soundIsPlaying when playback
 * starts.
 */
using UnityEngine;

public class soundScript : MonoBehaviour {
    public bool soundIsPlaying;
    AudioSource audio = new AudioSource();
	// Use this for initialization
	void Start () {
        // Fetched in Start, so playSound and stopSound rely on Start having run.
        audio = GetComponent<AudioSource>();
	}



    public void playSound()
    {
        audio.Play();
        soundIsPlaying = true;
    }
    public void stopSound()
    {
        audio.Stop();
    }
}
