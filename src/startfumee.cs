/*
 * Starts the assigned smoke particle system when startFumee is called.
 */
using UnityEngine;

public class startfumee : MonoBehaviour
{
    public ParticleSystem fumee;



    public void startFumee() {
        fumee.Play();
    }
}
