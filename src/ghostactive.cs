/*
 * Public methods that drive a scene sequence: activating the ghost, switching this object's
 * animator state, starting a dialog and playing sounds. The exclamation method shows a marker for
 * one second through a coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ghostactive : MonoBehaviour {
    public GameObject ghost;
    public GameObject dialogobject;
    public AudioSource rebond;
    public AudioSource ghostSound;
    public GameObject excla;


    public void ghostActive() {
        ghost.SetActive(true);
        ghost.GetComponent<GhostController>().active=true;
        ghostSound.Play();
    }

    public void moshoutremble() {
        // States 1 and 2 are integer parameter values read by this object's animator.
        GetComponent<Animator>().SetInteger("state", 1);
    }

    public void moshouIdle() {
        GetComponent<Animator>().SetInteger("state", 2);
    }

    public void dialog() {
        dialogobject.GetComponent<Dialog>().StartDiag();
    }

    public void rebondSec() {
        rebond.Play();
    }

    public void exclamation() {
        // Started by name, so StopCoroutine with the same string can stop it.
        StartCoroutine("exclamationC");
    }

    protected IEnumerator exclamationC() {
        excla.SetActive(true);
        yield return new WaitForSeconds(1);
        excla.SetActive(false);
    }

    


}
