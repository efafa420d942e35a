/*
 * Fills a text field with the localized "final" string from the object tagged meilleurScore,
 * followed by two spaces.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.Assets.Scripts;

public class congratScript : MonoBehaviour {
    public Text texte;

	// Use this for initialization
	void Start () {
        texte.text = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<Langue>().ResourceString("final")+"  ";
	}
}
