/*
 * Toggles a tile's question mark and sign light; only switching the sign on plays the sound, and a
 * null sign is ignored.
 */
using UnityEngine;

public class ScriptInTileApp : MonoBehaviour {
    public GameObject inter;
    public GameObject signLight;
    public AudioSource son;

    public void interroSetActive(bool cond){
        inter.SetActive(cond);
    }

    public void lightSign(bool cond){ 
        if(signLight!=null){
            signLight.SetActive(cond);
            if(cond){
                son.Play();
            }
        }
    }
}
