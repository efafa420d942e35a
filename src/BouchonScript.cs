/*
 * Drains the water when ouverture is called. It hides the bouchon, starts the particle and sound
 * effects and stops the background audio, then lowers both wave objects step by step. As the water
 * falls below the player, it stops the bubbles and sets the player's gravity factor.
 */
using UnityEngine;
using System.Collections;

public class BouchonScript : MonoBehaviour {

    public GameObject bouchon;
    public GameObject player;
    public ParticleSystem particules;
    public ParticleSystem bulle;
    public AudioSource sonEtoiles;
    public GameObject frontWaves;
    public GameObject backWaves;
    public AudioSource vidange;
    public GameObject back;
    public float speedWaves = 1f;
	private WaitForSeconds wait = new WaitForSeconds(0.02f);

	public void ouverture() {
        StartCoroutine("openCoroutine");

    }

	protected IEnumerator openCoroutine() {
        bouchon.SetActive(false);
        Vector3 translation = new Vector3(0, -0.1f, 0);
        particules.Play();
        sonEtoiles.Play();
        vidange.Play();
        back.GetComponent<AudioSource>().Stop();
        // 130 steps of 0.1 lower the waves by 13 units in total. Each step waits 0.02 s, so the
        // whole drain lasts at least 2.6 s.
        for (int i = 0; i < 130; i++) {
			frontWaves.transform.Translate(translation);
			backWaves.transform.Translate(translation);
            if (frontWaves.transform.position.y + 6 <= player.transform.position.y) {
                player.GetComponent<PlayerController>().factorGravity = 1;
            }
			// The waves move down, so this 5-unit gap is reached before the 6-unit gap above. The
			// bubbles stop one unit of fall before the gravity changes.
			if (frontWaves.transform.position.y + 5 <= player.transform.position.y ) {
                bulle.Stop();
            }
			yield return wait;
        }
	}
}
