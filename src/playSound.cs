/*
 * Plays the AudioSource on this same GameObject on each playS call.
 */
using UnityEngine;

public class playSound : MonoBehaviour {

    public void playS() {
        GetComponent<AudioSource>().Play();
    }

}
