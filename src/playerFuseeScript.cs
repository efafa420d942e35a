/*
 * Public methods that reveal the player object and play the jump and rocket sounds, each on its
 * own.
 */
using UnityEngine;

public class playerFuseeScript : MonoBehaviour
{
    public GameObject player;
    public AudioSource saut;
    public AudioSource fusee;


    public void showPlayer() {
        player.SetActive(true);
    }

    public void sautSound() {
        saut.Play();
    }

    public void fuseeSound() {
        fusee.Play();
    }
}
