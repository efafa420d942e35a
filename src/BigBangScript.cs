/*
 * Plays a timed explanation each time the object is enabled: OnEnable shows the text and explain
 * objects and starts playAnimation. That coroutine reveals three tiles, plays the particle effects
 * and steps a label through three localized strings, which are fetched once from the Langue
 * component on the object tagged meilleurScore.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;


public class BigBangScript : MonoBehaviour
{
	public GameObject player;
	public GameObject tile1;
	public GameObject tile2;
	public GameObject tile3;
	public GameObject explain;
	public GameObject text;
	public GameObject textpoint;

	// Particules Animation
	public ParticleSystem smoke1;
	public ParticleSystem smoke2;
	public ParticleSystem aura;

	private string texte1; 
	private string texte2; 
	private string texte3; 

	private Boolean first = true ; 

	/// <summary>
	/// Loads the three strings only on the first call. The coroutine first reads texte1 after its
	/// one-second wait.
	/// </summary>
	private void OnGUI(){
		if (first) {
			Langue script = GameObject.FindGameObjectWithTag ("meilleurScore").GetComponent<Langue> () ; 
			texte1 = script.ResourceString ("text_bigbang_explain_tab1") ; 
			texte2 = script.ResourceString ("text_explain_tab2") ; 
			texte3 = script.ResourceString ("text_explain_tab3") ; 
			first = false ; 
		}
	}

	// Use this for initialization
	void OnEnable()
	{
		text.SetActive(true);
		explain.SetActive (true);

		StartCoroutine("playAnimation");
	}

	void OnDisable()
	{
		text.SetActive(false);
		explain.SetActive (false);
	}

	protected IEnumerator playAnimation()
	{
		tile1.SetActive(true);
		tile2.SetActive(true);
		tile3.SetActive(true);

		this.GetComponent<Animator> ().SetBool ("visible", true);
		yield return new WaitForSeconds(1.0f);

		// Projects textpoint's world position into screen space once, so the label stays at that
		// spot for the rest of the sequence.
		text.transform.position = Camera.main.WorldToScreenPoint(textpoint.transform.position);
		text.GetComponent<Text>().text = texte1;
		text.SetActive(true);


		// animation
		aura.Play ();
		smoke1.Play ();
		smoke2.Play ();


		yield return new WaitForSeconds(1f);
		tile2.SetActive(false);
		tile3.SetActive(false);
		explain.SetActive (true);

		yield return new WaitForSeconds(4.0f);

		text.GetComponent<Text>().text = texte2;

		yield return new WaitForSeconds(4.0f);
		text.GetComponent<Text>().text = texte3;

		yield return new WaitForSeconds(4f);
		this.GetComponent<Animator> ().SetBool ("visible", false);

		text.GetComponent<Text>().text = string.Empty;
		// Deactivating the object triggers OnDisable and stops this coroutine. Enabling it again
		// replays the whole sequence of about 14 seconds (1 + 1 + 4 + 4 + 4).
		this.gameObject.SetActive(false);
	}
}
