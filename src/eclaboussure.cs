/*
 * Starts a splash sound and two particle systems together when ecla is called.
 */
using UnityEngine;

public class eclaboussure : MonoBehaviour
{
    public ParticleSystem gouttes;
    public ParticleSystem signal;
    public AudioSource splash;

    public void ecla() {
        splash.Play();
        gouttes.Play();
        signal.Play();
    }
}
