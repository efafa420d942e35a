/*
 * Plays the assigned audio source on request, with no other behavior.
 */
using UnityEngine;

public class RebondScript : MonoBehaviour {
    public AudioSource son;

	public void play(){
		son.Play();
	}
}
