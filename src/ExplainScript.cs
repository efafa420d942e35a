/*
 * Shows a localized explanation when the scene starts. In Awake, mode (1 to 5, set in the
 * Inspector) picks the resource key. Start then runs a coroutine that shows the text and clears it
 * after four seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ExplainScript : MonoBehaviour {
	private string explainLevelText;
	public Text explainText;
	[Range(1,5)]
	public int mode;

	// Use this for initialization
	void Awake () {
		// The modes do not follow the key suffixes: mode 5 reads explain_level_text1. Any mode
		// outside 1 to 5 leaves explainLevelText unset.
		if (mode == 1) {
			explainLevelText = GameObject.FindGameObjectWithTag ("meilleurScore").GetComponent<Langue> ().ResourceString ("explain_level_text");
		}
		if (mode == 2) {
			explainLevelText = GameObject.FindGameObjectWithTag ("meilleurScore").GetComponent<Langue> ().ResourceString ("explain_level_text4");
		}
		if (mode == 3) {
			explainLevelText = GameObject.FindGameObjectWithTag ("meilleurScore").GetComponent<Langue> ().ResourceString ("explain_level_text5");
		}
		if (mode == 4) {
			explainLevelText = GameObject.FindGameObjectWithTag ("meilleurScore").GetComponent<Langue> ().ResourceString ("explain_level_text6");
		}
		if (mode == 5) {
			explainLevelText = GameObject.FindGameObjectWithTag ("meilleurScore").GetComponent<Langue> ().ResourceString ("explain_level_text1");
		}
	}
	
	void Start () {
		// Started by name, so StopCoroutine with the same string can end it early.
		StartCoroutine("explainCoroutine");	
	}

	IEnumerator explainCoroutine() {
		explainText.text = explainLevelText;
		yield return new WaitForSeconds(4f);
		explainText.text = string.Empty;
		yield return null;
	}


}
