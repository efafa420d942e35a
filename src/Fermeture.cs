/*
 * ouverture opens a lock by hiding the lock, plank and collider objects and playing particle and
 * sound effects. openCoroutine only yields one frame.
 */
using UnityEngine;
using System.Collections;

public class Fermeture : MonoBehaviour {
	
	public GameObject serrure;
	public GameObject planche;
	public GameObject coll;
	public ParticleSystem particules;
	public AudioSource sonEtoiles;

	public void ouverture(){
		serrure.SetActive (false);
		planche.SetActive (false);
		coll.SetActive (false);
		particules.Play();
		sonEtoiles.Play();
	}

	IEnumerator openCoroutine() {



		yield return null;
	}
}
