/*
 * Starts the comet effect: sets the camera animator state to 1, plays a sound and plays the comet
 * particles.
 */
using UnityEngine;

public class fuseeScript : MonoBehaviour
{
    public ParticleSystem comete;
    public Animator cameraAnimation;
    public AudioSource ah;

    public void cometePLay() {
        cameraAnimation.SetInteger("state",1);
        ah.Play();
        comete.Play();
    }
}
