/*
 * Runs a timed lightning demonstration whenever the object is enabled: OnEnable shows the text
 * label and starts playAnimation. That coroutine reveals three tiles, flashes two lightning
 * objects with their sounds, removes the third tile and then cycles the label through three
 * localized strings. The strings come from the Langue component on the object tagged meilleurScore
 * and are read once, on the first OnGUI call.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class EclairExplainScript : MonoBehaviour
{
	public GameObject player;
	public GameObject tile1;
	public GameObject tile2;
	public GameObject tile3;
	public GameObject lightning1;
	public GameObject lightning2;
	public GameObject explain;
	public GameObject text;
	public GameObject textpoint;

	// Particules Animation
	public ParticleSystem smoke;
	//Audio
	public AudioSource sound1;
	public AudioSource sound2;

	private string texte1; 
	private string texte2; 
	private string texte3; 

	private Boolean first = true ; 

	private void OnGUI(){
		if (first) {
			Langue script = GameObject.FindGameObjectWithTag ("meilleurScore").GetComponent<Langue> () ; 
			texte1 = script.ResourceString ("text_explain_tab1") ; 
			texte2 = script.ResourceString ("text_explain_tab2") ; 
			texte3 = script.ResourceString ("text_explain_tab3") ; 
			first = false ; 
		}
	}

	// Use this for initialization
	void OnEnable()
	{
		text.SetActive(true);

		text.SetActive(true);

		StartCoroutine("playAnimation");
	}

	void OnDisable()
	{
		text.SetActive(false);
		explain.SetActive (false);
	}

	/// <summary>
	/// The full run lasts 19 seconds (2 + 2 + 0.5 + 0.5 + 1 + 1 + 4 + 4 + 4), and the first label
	/// text is set after the opening two-second wait.
	/// </summary>
	protected IEnumerator playAnimation()
	{
		yield return new WaitForSeconds(2.0f);

		tile1.SetActive(true);
		tile2.SetActive(true);
		tile3.SetActive(true);

		this.GetComponent<Animator> ().SetBool ("visible", true);

		text.transform.position = Camera.main.WorldToScreenPoint(textpoint.transform.position);
		text.GetComponent<Text>().text = texte1;
		text.SetActive(true);

		yield return new WaitForSeconds(2.0f);
		lightning1.SetActive (true);
		sound1.Play ();

		yield return new WaitForSeconds(0.5f);
		smoke.Play ();
		lightning1.SetActive (false);

		yield return new WaitForSeconds(0.5f);
		// Tile3 disappears one second after the first strike and half a second after the smoke
		// starts.
		tile3.SetActive (false);

		yield return new WaitForSeconds(1f);
		lightning2.SetActive (true);
		sound2.Play ();

		yield return new WaitForSeconds(1f);
		lightning2.SetActive (false);

		yield return new WaitForSeconds(4.0f);
		text.GetComponent<Text>().text = texte2;

		yield return new WaitForSeconds(4.0f);
		text.GetComponent<Text>().text = texte3;

		yield return new WaitForSeconds(4f);
		this.GetComponent<Animator> ().SetBool ("visible", false);

		text.GetComponent<Text>().text = string.Empty;
		// Deactivating the object runs OnDisable, which hides the label and the explain object
		// until the next enable.
		this.gameObject.SetActive(false);
	}
}
