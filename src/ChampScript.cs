/*
 * Activates the hole and the field, and sets the hole's Animator "state" parameter to 1.
 */
using UnityEngine;

public class ChampScript : MonoBehaviour {

    public GameObject trou;
    public GameObject champ;
    
	public void champOn() {
        trou.SetActive(true);
        trou.GetComponent<Animator>().SetInteger("state", 1);
        champ.SetActive(true);
    }
}
